/*
 * Shows a small dialog that asks the user to pick a document type for a contact or employee,
 * identified by a type string and a GUID. On load it fetches the entity's name and the branch's
 * document types from the web API. It fills a DataTable that backs the combo box, then preselects
 * either the only type or the one whose system name is "Document". Clicking OK checks that a row
 * is selected, parses its id into the public docTypeConfigChoiceId field and sets DialogResult to
 * OK so the caller can read the choice. With the parameterless constructor the entity is unset, so
 * loading fetches nothing and the list stays empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belrodex.WebApiClient.Belrodex.Suite;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    public class frmGetDocumentType : Form
    {
        // VARIABLES
        private string entityType;
        /// <summary>
        /// An empty GUID or a blank entityType makes Load skip every API call.
        /// </summary>
        private Guid entityGuid;
        private DataTable docTypes;
        /// <summary>
        /// Holds the chosen id after a successful OK; it stays 0 until then, and also stays 0 if
        /// the stored id text does not parse.
        /// </summary>
        public int docTypeConfigChoiceId;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblTitle;
        private ColumnComboBox cmbDocType;
        private System.Windows.Forms.Label lblEntityDescription;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        // CONSTRUCTORS
        public frmGetDocumentType()
        {
            this.InitializeComponent();
        }

        public frmGetDocumentType(string entityType, Guid entityGUID)
        {
            this.InitializeComponent();

            this.entityType = entityType;
            this.entityGuid = entityGUID;
        }

        // PRIVATE FUNCTIONS
        private async void frmGetDocumentType_Load(object sender, EventArgs e)
        {
            // Load is async void, so failures from the awaited API calls must be caught here; they
            // are logged and shown in a message box rather than reaching the caller.
            try
            {
                // Detaches any previous data before the members are set and the new table is
                // built.
                this.cmbDocType.DataTable = null;
                this.cmbDocType.DisplayMember = "ChoiceCode";
                this.cmbDocType.ValueMember = "ConfigChoiceId";

                // Remains 0 when no document type has system name "Document" (case-insensitive,
                // current culture); the filter below then matches nothing unless some row has id
                // 0.
                var documentTypeConfigChoiceId = 0;

                // Columns are added without a type, so they are string columns and ids are stored
                // as text, which is why btnOK_Click parses the id back.
                this.docTypes = new DataTable();
                this.docTypes.Columns.Add("ConfigChoiceId");
                this.docTypes.Columns.Add("ChoiceCode");
                this.docTypes.Columns.Add("ChoiceCodeDescription");
                this.docTypes.Columns.Add("IsVisible");

                // Both an entity type and a non-empty GUID are needed; otherwise the table stays
                // empty and only the empty combo is bound.
                if (!String.IsNullOrWhiteSpace(this.entityType) && this.entityGuid != Guid.Empty)
                {
                    // Only "Contact" and "Employee" with exact case load data; any other value
                    // falls to default and leaves the list empty.
                    switch (this.entityType)
                    {
                        case "Contact":
                            var currentContact = await this.GetContact();

                            if (currentContact != null)
                            {
                                this.lblEntityDescription.Text = string.Format("Contact: {0} {1}", currentContact.FirstName, currentContact.LastName);
                            }

                            // The name and the type list are fetched one after the other; a null
                            // contact leaves the label blank but the list still loads.
                            var contactDocTypes = await this.GetDocumentTypes();

                            if (contactDocTypes != null)
                            {
                                foreach (var docType in contactDocTypes)
                                {
                                    var docTypeRow = this.docTypes.NewRow();
                                    docTypeRow["ConfigChoiceId"] = docType.Id;
                                    docTypeRow["ChoiceCode"] = docType.Name;
                                    docTypeRow["ChoiceCodeDescription"] = docType.Description;
                                    docTypeRow["IsVisible"] = docType.IsVisible;

                                    this.docTypes.Rows.Add(docTypeRow);

                                    // If several types have system name "Document", the last one
                                    // in the list wins.
                                    if (docType.SystemName.Equals("Document", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        documentTypeConfigChoiceId = docType.Id;
                                    }
                                }
                            }

                            break;
                        // Same flow as the contact case, but against the employee endpoints.
                        case "Employee":
                            var currentEmployee = await this.GetEmployee();

                            if (currentEmployee != null)
                            {
                                this.lblEntityDescription.Text = string.Format("Employee: {0} {1}", currentEmployee.FirstName, currentEmployee.LastName);
                            }

                            var employeeDocTypes = await this.GetDocumentTypes();

                            if (employeeDocTypes != null)
                            {
                                foreach (var docType in employeeDocTypes)
                                {
                                    var docTypeRow = this.docTypes.NewRow();
                                    docTypeRow["ConfigChoiceId"] = docType.Id;
                                    docTypeRow["ChoiceCode"] = docType.Name;
                                    docTypeRow["ChoiceCodeDescription"] = docType.Description;
                                    docTypeRow["IsVisible"] = docType.IsVisible;

                                    this.docTypes.Rows.Add(docTypeRow);

                                    if (docType.SystemName.Equals("Document", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        documentTypeConfigChoiceId = docType.Id;
                                    }
                                }
                            }

                            break;
                        default:
                            break;
                    }
                }

                // The table is bound only after all rows have been added.
                this.cmbDocType.DataTable = this.docTypes;
                this.cmbDocType.ViewColumn = 2;
                this.cmbDocType.SetColumnDisplay(new string[] { "ConfigChoiceId", "IsVisible" }, false);

                if (this.docTypes != null)
                {
                    // With exactly one type, that type is preselected whatever its system name.
                    if (this.docTypes.Rows.Count == 1)
                    {
                        this.cmbDocType.Text = this.docTypes.Rows[0]["ChoiceCode"].ToString();
                    }
                    else
                    {
                        // Example: with three rows whose "Document" row has Id 7, the filter is
                        // "ConfigChoiceId = 7" and that row's Name becomes the combo text.
                        var filteredDocTypes = this.docTypes.Select("ConfigChoiceId = " + documentTypeConfigChoiceId);

                        if (filteredDocTypes.Length > 0)
                        {
                            this.cmbDocType.Text = filteredDocTypes[0]["ChoiceCode"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("GetDocumentType SetEntity Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "GetDocumentType Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool isValid = true;

            // A negative index means nothing is selected; the error icon is shown and the dialog
            // stays open.
            if (this.cmbDocType.SelectedIndex < 0)
            {
                isValid = false;
                this.errorProvider1.SetError(this.cmbDocType, "Please select a document type.");
            }

            if (isValid)
            {
                // The id is looked up by combo index in the DataTable's Rows, so this depends on
                // the combo listing rows in table order.
                var docTypeConfigChoiceId = this.docTypes.Rows[this.cmbDocType.SelectedIndex]["ConfigChoiceId"].ToString();

                Int32.TryParse(docTypeConfigChoiceId, out this.docTypeConfigChoiceId);

                // Setting DialogResult closes a form shown modally; the caller then reads
                // docTypeConfigChoiceId.
                this.DialogResult = DialogResult.OK;
            }
        }

        // API AGENT
        private async Task<ContactContract> GetContact()
        {
            // The GUID goes into the key of the resource path, giving "Contacts(<guid>)".
            var endpoint = string.Format("Contacts({0})", this.entityGuid.ToString());

            return await WebApiAgent.GetSingletonFromApi<ContactContract>(endpoint);
        }

        private async Task<EmployeeContract> GetEmployee()
        {
            var endpoint = string.Format("Employees({0})", this.entityGuid.ToString());

            return await WebApiAgent.GetSingletonFromApi<EmployeeContract>(endpoint);
        }

        /// <summary>
        /// Any entityType other than "Contact" gets employee document types; Load calls this only
        /// for Contact or Employee.
        /// </summary>
        private async Task<List<DocumentTypeContract>> GetDocumentTypes()
        {
            
            if (this.entityType == "Contact")
            {
                // The branch id comes from the add-in's current session, so a session must exist
                // before the form loads.
                var endpoint = string.Format("Branches({0})/ContactDocumentTypes", ThisAddIn.currentSession.BranchId);

                return await WebApiAgent.GetCollectionFromApi<DocumentTypeContract>(endpoint);
            }
            else
            {
                var endpoint = string.Format("Branches({0})/EmployeeDocumentTypes", ThisAddIn.currentSession.BranchId);

                return await WebApiAgent.GetCollectionFromApi<DocumentTypeContract>(endpoint);
            }
        }

        // DO NOT MODIFY
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires btnOK_Click and the Load handler; Load runs the fetch when
        /// the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetDocumentType));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblEntityDescription = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbDocType = new ColumnComboBox();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            
            this.SuspendLayout();

            // btnOK
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(15, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            
            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 30);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(113, 13);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Select document type:";

            // lblEntityDescription
            this.lblEntityDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEntityDescription.Location = new System.Drawing.Point(12, 9);
            this.lblEntityDescription.Name = "lblEntityDescription";
            this.lblEntityDescription.Size = new System.Drawing.Size(265, 13);
            this.lblEntityDescription.TabIndex = 0;

            // errorProvider1
            this.errorProvider1.ContainerControl = this;

            // cmbDocType
            this.cmbDocType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDocType.DropDownWidth = 17;
            this.cmbDocType.FormattingEnabled = true;
            this.cmbDocType.Location = new System.Drawing.Point(15, 46);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(255, 21);
            this.cmbDocType.TabIndex = 2;
            this.cmbDocType.ViewColumn = 0;

            // frmGetDocumentType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(289, 115);
            this.Controls.Add(this.lblEntityDescription);
            this.Controls.Add(this.cmbDocType);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Belrodex.OutlookConnector.AddIn.Properties.Resources.BelrodexIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetDocumentType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Attachment as Document";
            this.Load += new System.EventHandler(this.frmGetDocumentType_Load);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
