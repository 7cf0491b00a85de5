/*
 * Lets the user search employees or contacts, gather the chosen records in a grid and, on Save,
 * link one sender email address to each of them through the web API. Load requests the branch's
 * default email contact method types, loads the employee search types and binds an empty selection
 * table to the grid. The radio buttons switch the entity type and reload the search types.
 * Pressing Enter in the search box fills the result combo box from the add-in service; choosing a
 * result adds a row to selectListDT once it passes the duplicate and existing-link checks. Save
 * posts one contact method per row and closes the form, and the grid's context menu removes rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belrodex.WebApiClient.Belrodex.Suite;
using Belrodex.OutlookConnector.AddIn.OutlookAddInService;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    public partial class frmLinkEmail : Form
    {

        /// <summary>
        /// Rows waiting to be linked, bound to grdSelection; each row carries its own Type, so
        /// employees and contacts can sit in the table together. Null if CreateDataTable failed.
        /// </summary>
        private DataTable selectListDT;
        /// <summary>
        /// Either "Employee" or "Contact" in the shown code; it picks the search method in
        /// txtSearchText_KeyDown and the column names in cmbSearchResult_SelectedIndexChanged.
        /// </summary>
        private string entityType;
        /// <summary>
        /// Column names in the current search result table, set for each selection from entityType,
        /// used to read the GUID, numeric ID and display name of the chosen record.
        /// </summary>
        private string FKGUIDName;
        private string FKIDName;
        private string columnName;
        /// <summary>
        /// Posted as the Value of each new contact method; stays empty when the parameterless
        /// constructor is used.
        /// </summary>
        private string senderEmailAddress = String.Empty;
        /// <summary>
        /// Default email type ids and edit mask type ids for employees and contacts, filled by
        /// SetDefaultContactMethodType; until a request returns a match they hold zero.
        /// </summary>
        private int employeeContactTypeConfigChoiceId;
        private int employeeConfigEditMaskTypeId;
        private int contactContactTypeConfigChoiceId;
        private int contactConfigEditMaskTypeId;
        /// <summary>
        /// Row under the last right-click in the grid, or null when the click missed every row;
        /// cmsDeleteLink_Opening reads it to decide whether the menu shows.
        /// </summary>
        private DataGridViewRow currentLinkRow;

        #region Constructors

        public frmLinkEmail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when a sender address is known; the title changes and the address is kept for Save.
        /// </summary>
        public frmLinkEmail(string linkEmailSenderAddress)
        {
            InitializeComponent();
            this.Text = "Link Email Address";
            this.senderEmailAddress = linkEmailSenderAddress;
        }
        #endregion

        /// <summary>
        /// Builds the schema of selectListDT with six columns: Type, FKGUID, RelatedID, Name,
        /// Branch and ContactTypeConfigChoiceID. Load hides FKGUID and ContactTypeConfigChoiceID in
        /// the grid. On any exception the message is shown and null is returned, so later handlers
        /// touching selectListDT throw and report through their own catch blocks.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable table = new DataTable();
            try
            {
                DataColumn column;
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "Type";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = Type.GetType("System.Guid");
                column.ColumnName = "FKGUID";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = Type.GetType("System.Int32");
                column.ColumnName = "RelatedID";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "Name";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "Branch";
                table.Columns.Add(column);

                column = new DataColumn();
                column.DataType = Type.GetType("System.Int32");
                column.ColumnName = "ContactTypeConfigChoiceID";
                table.Columns.Add(column);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                table = null;
            }
            return table;
        }

        /// <summary>
        /// Rebinding to the same table after a row is added keeps the grid pointed at selectListDT.
        /// </summary>
        private void PopulategrdSelection(DataTable SearchResult)
        {
            this.grdSelection.DataSource = SearchResult;
        }

        /// <summary>
        /// Fills cmbSearchType with the search types the service returns for the given category
        /// ("Employee" or "Contact").
        /// </summary>
        private void PopulateSearchTypeDropDown(string Category)
        {
            if (cmbSearchType != null)
            {
                cmbSearchType.Text = string.Empty;
                // ValueMember and DisplayMember are set before DataSource so the bound list shows
                // SearchType text from the start.
                cmbSearchType.ValueMember = "ConfigSearchTypeUserID";
                cmbSearchType.DisplayMember = "SearchType";
                // If no service reference is returned the DataSource is left as it was, so the
                // previous category's list stays.
                OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    try
                    {
                        cmbSearchType.DataSource = outlookAddInService.GetConfigUserSearchType(0, Category);
                    }
                    finally
                    {
                        // The service is disposed in finally, so it is released even when the
                        // search type request throws.
                        outlookAddInService.Dispose();
                    }
                }

                // Selecting the first entry means a search type is chosen by default, which
                // txtSearchText_KeyDown checks before searching.
                if (cmbSearchType.Items.Count > 0)
                {
                    cmbSearchType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Asks the API, per branch, for the employee and the customer contact method type marked
        /// IsDefaultEmail and keeps the first match of each. The type id goes into new grid rows as
        /// ContactTypeConfigChoiceID and the mask id is sent on Save; a null MaskTypeId becomes 0.
        /// When a request returns null or an empty list, that pair of fields keeps its value. Being
        /// async void, the caller continues before either request finishes.
        /// </summary>
        private async void SetDefaultContactMethodType()
        {
            //Emp
            var url = $"Branches({ThisAddIn.currentSession.BranchId})/EmployeeContactMethodTypeConfigurations?$filter=IsDefaultEmail eq true";
            var employeeDefaultContactTypeConfig = await WebApiAgent.GetCollectionFromApi<ContactMethodTypeContract>(url);
            if (employeeDefaultContactTypeConfig != null && employeeDefaultContactTypeConfig.Count > 0)
            {
                var config = employeeDefaultContactTypeConfig.First();
                employeeContactTypeConfigChoiceId = config.Id;
                employeeConfigEditMaskTypeId = config.MaskTypeId ?? 0;
            }
            //Contact
            url = $"Branches({ThisAddIn.currentSession.BranchId})/CustomerContactMethodTypeConfigurations?$filter=IsDefaultEmail eq true";
            var contactDefaultContactTypeConfig = await WebApiAgent.GetCollectionFromApi<ContactMethodTypeContract>(url);
            if (contactDefaultContactTypeConfig != null && contactDefaultContactTypeConfig.Count > 0)
            {
                var config = contactDefaultContactTypeConfig.First();
                contactContactTypeConfigChoiceId = config.Id;
                contactConfigEditMaskTypeId = config.MaskTypeId ?? 0;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice changes; only the one now
        /// checked acts. Switching reloads the search types and empties the result combo box, but
        /// rows already in selectListDT are kept.
        /// </summary>
        private void rdbEmployee_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbEmployee.Checked == true)
                {
                    entityType = "Employee";
                    PopulateSearchTypeDropDown(entityType);

                    if (cmbSearchResult != null)
                    {
                        cmbSearchResult.Text = String.Empty;
                        cmbSearchResult.DataTable = null;
                        cmbSearchResult.SelectedIndex = -1;       
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Link Email Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Link Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Posts one contact method per row of selectListDT: an EmployeeContactMethodContract to
        /// Employees({guid})/ContactMethods or a ContactContactMethodContract to
        /// Contacts({guid})/ContactMethods, chosen by the row's Type. Each row gets its own success
        /// or failure message. The form closes afterwards whatever the outcome.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {

            // display the Wait cursor icon while processing
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (selectListDT.Rows.Count > 0)
                {
                    foreach (DataRow RowItem in selectListDT.Rows)
                    {

                        // If FKGUID does not parse, relatedIdGuid stays Guid.Empty and that value
                        // goes into the request and the URL.
                        Guid.TryParse(RowItem["FKGUID"].ToString(), out var relatedIdGuid);
                        var name = RowItem["Name"].ToString();

                        // The inner try makes a failure on one row show its own message and
                        // continue with the next row instead of stopping the loop.
                        try
                        {
                            if (RowItem["Type"].ToString() == "Employee")
                            {
                                // TypeId comes from the row, captured when the record was
                                // selected, while MaskTypeId is read from the field at save time.
                                var request = new EmployeeContactMethodContract
                                {
                                    EmployeeId = relatedIdGuid,
                                    TypeId = (int)RowItem["ContactTypeConfigChoiceID"],
                                    Value = senderEmailAddress,
                                    MaskTypeId = employeeConfigEditMaskTypeId,
                                    IsActive = true
                                };

                                var url = $"Employees({relatedIdGuid})/ContactMethods";

                                // A null reply is reported as a failure; thrown exceptions are
                                // caught below with the row's name.
                                var employeeContactMethod = await WebApiAgent.PostToApi<EmployeeContactMethodContract>(url, request);

                                if (employeeContactMethod == null)
                                {
                                    MessageBox.Show($"Failed to link email with {name}.", "Link Email Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show($"Email address has been linked with {name}.", "Save Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }

                            // Rows whose Type is neither "Employee" nor "Contact" are skipped
                            // without a message.
                            if (RowItem["Type"].ToString() == "Contact")
                            {
                                var request = new ContactContactMethodContract
                                {
                                    ContactId = relatedIdGuid,
                                    TypeId = (int)RowItem["ContactTypeConfigChoiceID"],
                                    Value = senderEmailAddress,
                                    MaskTypeId = contactConfigEditMaskTypeId,
                                    IsActive = true
                                };

                                var url = $"Contacts({relatedIdGuid})/ContactMethods";

                                var contactContactMethod = await WebApiAgent.PostToApi<ContactContactMethodContract>(url, request);

                                if (contactContactMethod == null)
                                {
                                    MessageBox.Show($"Failed to link email with {name}.", "Link Email Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show($"Email address has been linked with {name}.", "Save Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Failed to link email with '{2}': {0} {1}", ex.Message, ex.StackTrace, name);
                            MessageBox.Show($"Failed to link email with '{name}': {ex.Message}", "Link Email Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Reached when selectListDT itself is unusable, for example null after a failed
                // CreateDataTable; the form still closes below.
                ThisAddIn.logger.ErrorFormat("Link Email Save Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Link Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


            // display the Default cursor icon 
            Cursor.Current = Cursors.Default;
            Close();
        }

        /// <summary>
        /// Closes only after the user confirms with Yes; rows in the grid are not saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel?", "Confirmation",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {             
                this.Close();
            }
        }


        /// <summary>
        /// Sets the starting entity type to match rdbEmployee, which the designer checks by
        /// default.
        /// </summary>
        private void frmLinkEmail_Load(object sender, EventArgs e)
        {
            // display the Wait cursor icon while processing
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                entityType = "Employee";
                // Starts the default type lookup without waiting; if the user selects a record
                // before it finishes, that row gets type id 0.
                SetDefaultContactMethodType();
                PopulateSearchTypeDropDown(entityType);

                // The grid columns exist only after the DataSource is set, which is why the
                // Contains checks follow this binding.
                this.selectListDT = CreateDataTable();
                this.grdSelection.DataSource = this.selectListDT;

                if (this.grdSelection.Columns.Contains("ContactTypeConfigChoiceID"))
                {
                    this.grdSelection.Columns["ContactTypeConfigChoiceID"].Visible = false;
                }
                if (this.grdSelection.Columns.Contains("FKGUID"))
                {
                    this.grdSelection.Columns["FKGUID"].Visible = false;
                }
            }

            catch (Exception ex)
            { 
                ThisAddIn.logger.ErrorFormat("Link Email Form Load Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Link Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // display the Default cursor icon 
           Cursor.Current = Cursors.Default;          
        }

        /// <summary>
        /// Mirrors rdbEmployee_CheckedChanged for contacts: acts only when this button becomes
        /// checked.
        /// </summary>
        private void rdbContact_CheckedChanged(object sender, EventArgs e)
        {
          try
           {
            if (rdbContact.Checked == true)
            {
                entityType = "Contact";
                PopulateSearchTypeDropDown(entityType);
                if (cmbSearchResult != null)
                {
                    cmbSearchResult.Text = "";
                    cmbSearchResult.DataTable = null;
                    cmbSearchResult.SelectedIndex = -1;
                }
            }
           }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Link Email Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Link Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// On Enter, searches the current entity type with the typed text and the chosen search
        /// type, binds the result table to cmbSearchResult and opens its list. Example: with
        /// Contact chosen, GetContactSearchResult fills the combo box, FullName is displayed and
        /// the ContactGUID, FKEntityName and IsCustomerContact columns are hidden.
        /// </summary>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            try { 
                if (e.KeyCode == Keys.Enter)
                {
                    // Without a search type no search is made and the typed text is cleared.
                    if (cmbSearchType.Text == string.Empty)
                    {
                        MessageBox.Show("Please select the Search Type.", "Search Type Not Found",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtSearchText.Text = string.Empty;
                        return;
                    }

                    OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (outlookAddInService != null)
                    {
                        switch (entityType)
                        {
                            case "Employee":
                                this.cmbSearchResult.DataTable = outlookAddInService.GetEmployeeSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                this.cmbSearchResult.DisplayMember = "Name";
                                // ViewColumn 2 matches both cases; the hidden column lists keep
                                // the GUID and flag columns out of the drop-down.
                                this.cmbSearchResult.ViewColumn = 2;
                                this.cmbSearchResult.SetColumnDisplay(new string[] { "EmployeeGUID", "SSN", "OnAssignment", "Record Type", "TCQ", "Tax Credit Qualified" }, false);
                                break;
                            case "Contact":
                                this.cmbSearchResult.DataTable = outlookAddInService.GetContactSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                this.cmbSearchResult.DisplayMember = "FullName";
                                this.cmbSearchResult.ViewColumn = 2;
                                this.cmbSearchResult.SetColumnDisplay(new string[] { "ContactGUID", "FKEntityName", "IsCustomerContact" }, false);
                                break;
                        }
                        outlookAddInService.Dispose();
                    }
                    // Runs even when no service reference was returned, so the box clears and the
                    // list opens with its old contents.
                    this.txtSearchText.Text = string.Empty;
                    this.cmbSearchResult.Focus();
                    this.cmbSearchResult.DroppedDown = true;
                }
            }

            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Link Email Entity Search Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Link Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Adds the chosen search result to selectListDT unless it is already there or already has
        /// an email of the default type. The DroppedDown check means selection changes while the
        /// list is open are ignored; only the item chosen once it closes is handled. Example:
        /// selecting employee g with default type id 7 queries both aggregated endpoints with "...
        /// eq g and TypeId eq 7" and adds a row only when neither returns anything.
        /// </summary>
        private async void cmbSearchResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.cmbSearchResult.SelectedItem != null) && (!this.cmbSearchResult.Items.Count.Equals(0)) &&
                    (!this.cmbSearchResult.DroppedDown))
                {
                    var selectedSearchResult = this.cmbSearchResult.Items[this.cmbSearchResult.SelectedIndex].Row;
                    bool existsInDataTable = false;
                    int contactTypeConfigId = 0;

                    // Sets the column names to read from the result row and the default type id to
                    // store; entityType in the shown code is always one of these two values.
                    if (entityType == "Employee")
                    {
                        this.FKGUIDName = "EmployeeGUID";
                        this.FKIDName = "EmployeeID";
                        this.columnName = "Name";
                        contactTypeConfigId = this.employeeContactTypeConfigChoiceId;
                    }
                    else if (entityType == "Contact")
                    {
                        this.FKGUIDName = "ContactGUID";
                        this.FKIDName = "ContactID";
                        this.columnName = "FullName";
                        contactTypeConfigId = this.contactContactTypeConfigChoiceId;
                    }

                    // Duplicate check by GUID only; the loop keeps going after a match, but the
                    // flag cannot go back to false.
                    foreach (DataRow dtRow in this.selectListDT.Rows)
                    {
                        if (((Guid)dtRow["FKGUID"]) == (new Guid(selectedSearchResult[this.FKGUIDName].ToString())))
                        {
                            existsInDataTable = true;
                        }
                    }

                    if (!existsInDataTable)
                    {
                        // Both the contact and the employee endpoints are queried with the same
                        // GUID and type id; a result from either blocks adding the row.
                        var url = $"Contacts/GetAggregatedContactMethods?$filter=ContactId eq {selectedSearchResult[this.FKGUIDName]} and TypeId eq {contactTypeConfigId}";

                        var contacts = await WebApiAgent.GetCollectionFromApi<ContactContactMethodContract>(url);

                        url = $"Employees/GetAggregatedContactMethods?$filter=EmployeeId eq {selectedSearchResult[this.FKGUIDName]} and TypeId eq {contactTypeConfigId}";

                        var employees = await WebApiAgent.GetCollectionFromApi<EmployeeContactMethodContract>(url);

                        // Handling for the existence of contact emails
                        if (contacts != null && contacts.Any())
                        {
                            var contact = contacts.First();
                            string contactEmail = contact.Value;

                            // The owner is fetched only to show a name; if it comes back null a
                            // generic message is shown instead.
                            var existingContact = await GetContact(contact.ContactId);

                            if (existingContact != null)
                            {
                                MessageBox.Show($"{existingContact.FirstName} {existingContact.LastName} has already been linked with {contactEmail}.", "Email is already linked.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show($"The contact has already been linked with {contactEmail}.", "Email is already linked.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // Handling for the existence of employee emails
                        else if (employees != null && employees.Any())
                        {
                            var employee = employees.First();
                            string employeeEmail = employee.Value;

                            var existingEmp = await GetEmployee(employee.EmployeeId);

                            if (existingEmp != null)
                            {
                                MessageBox.Show($"{existingEmp.FirstName} {existingEmp.LastName} has already been linked with {employeeEmail}.", "Email is already linked.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show($"The employee has already been linked with {employeeEmail}.", "Email is already linked.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // Copies GUID, numeric ID, display name and Branch from the result
                            // row; int.Parse throws if the ID column is not numeric, and the outer
                            // catch reports it.
                            var row = selectListDT.NewRow();
                            row["FKGUID"] = (new Guid(selectedSearchResult[this.FKGUIDName].ToString()));
                            row["RelatedID"] = int.Parse(selectedSearchResult[this.FKIDName].ToString());
                            row["Name"] = selectedSearchResult[this.columnName].ToString();
                            row["Branch"] = selectedSearchResult["Branch"].ToString();
                            row["Type"] = entityType;
                            // The default type id known at selection time is stored per row and
                            // later sent by Save as TypeId.
                            row["ContactTypeConfigChoiceID"] = contactTypeConfigId;

                            this.selectListDT.Rows.Add(row);
                            this.PopulategrdSelection(this.selectListDT);
                        }
                    }
                    else
                    {
                        MessageBox.Show("This " + entityType + " is already added", "Duplicate " + entityType,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Link Email Entity Select Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Link Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Delete link(s) from grid
        /// </summary>
        private void deleteLink_Click(object sender, EventArgs e)
        {
            try
            {
                // Only fully selected rows count, including the row selected by the right-click in
                // grdSelection_MouseDown.
                if (grdSelection.SelectedRows.Count > 0)
                {
                    var removeRowList = new ArrayList();

                    // Each selected grid row is mapped to its own table row: a sorted grid lists
                    // the rows in another order, and Delete takes a newly added row out of the
                    // table at once, which moves the rows after it. Indexes past the end of the
                    // table are skipped.
                    for (int x = 0; x < grdSelection.SelectedRows.Count; x++)
                    {
                        var index = grdSelection.SelectedRows[x].Index;
                        var name = grdSelection.Rows[index].Cells["Name"].Value.ToString();

                        if (this.selectListDT.Rows.Count > index)
                        {
                            removeRowList.Add(((DataRowView)grdSelection.Rows[index].DataBoundItem).Row);
                        }
                    }

                    // Deleting only after all rows are collected keeps the grid's SelectedRows
                    // list intact while it is read.
                    foreach (DataRow row in removeRowList)
                    {
                        row.Delete();
                    }

                    if (removeRowList.Count > 0)
                    {
                        // Rows that were already committed are only marked Deleted by Delete;
                        // AcceptChanges removes them from the table so they leave the grid and are
                        // not posted by Save.
                        this.selectListDT.AcceptChanges();
                    }

                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Link Email Remove Entity Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Link Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Cancels the context menu when the last right-click did not land on a row, so there is
        /// nothing to delete.
        /// </summary>
        private void cmsDeleteLink_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.currentLinkRow == null)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On a right-click, records the row under the pointer and selects it so the delete command
        /// acts on it; other rows already selected stay selected. A click on a header or on empty
        /// space clears currentLinkRow.
        /// </summary>
        private void grdSelection_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = this.grdSelection.HitTest(e.X, e.Y);
                this.currentLinkRow = null;
                if (hit.RowIndex >= 0)
                {
                    this.currentLinkRow = this.grdSelection.Rows[hit.RowIndex];
                    this.grdSelection.Rows[hit.RowIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// Fetches one contact by GUID from Contacts({id}); used only to name the owner of an
        /// existing email link.
        /// </summary>
        private async Task<ContactContract> GetContact(Guid id)
        {
            var url = $"Contacts({id})";

            return await WebApiAgent.GetSingletonFromApi<ContactContract>(url);
        }

        /// <summary>
        /// Fetches one employee by GUID from Employees({id}), for the same already-linked message.
        /// </summary>
        private async Task<EmployeeContract> GetEmployee(Guid id)
        {
            var url = $"Employees({id})";

            return await WebApiAgent.GetSingletonFromApi<EmployeeContract>(url);
        }
    }
}
