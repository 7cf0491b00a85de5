using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Belrodex.OutlookConnector.AddIn.OutlookAddInService;
using System.Web.Services.Protocols;
using System.Xml;
using System.Linq;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    /// <summary>
    /// User control to create a new contact
    /// </summary>
    public partial class ucContactAdd : UserControl
    {
        #region variables
        private string firstName = string.Empty;
        private string middleName = string.Empty;
        private string lastName = string.Empty;
        private string email = string.Empty;
        /// <summary>
        /// Guid of the Staffing Supplier
        /// </summary>
        private Guid currentUserStaffingSupplierGuid = Guid.Empty;
        /// <summary>
        /// Guid of the staffing supplier site
        /// </summary>
        private Guid currentUserStaffingSupplierSiteGUID = Guid.Empty;
        /// <summary>
        /// Contact guid of the current user
        /// </summary>
        private Guid currentUserGuid = Guid.Empty;
        /// <summary>
        /// The node id of the current user
        /// </summary>
        private int currentUserNodeId;
        /// <summary>
        /// Default country code of user
        /// </summary>
        private string defaultCountryCode = "US";
        /// <summary>
        /// Default state of a user
        /// </summary>
        private string defaultState = string.Empty;
        /// <summary>
        /// Bool of PopulateContactContactMethodFromRelatedTo of the user setting 
        /// </summary>
        private bool populateContactContactMethodFromRelatedTo = true;
        /// <summary>
        /// Datatable to hold the state name
        /// </summary>
        private DataTable stateCodeDT;
        /// <summary>
        /// data table holds the branch 
        /// </summary>
        private DataTable branchCollection;
        /// <summary>
        /// Holds the contact methods
        /// </summary>
        private DataTable contactMethodDT = new DataTable();
        /// <summary>
        /// Holds the outlook Entry Id of the selected contact
        /// </summary>
        private string outlookEntryID = string.Empty;
        /// <summary>
        /// Used to validate data in the grid cell
        /// </summary>
        private MaskedTextBox maskedTextBox;
        #endregion variables



        /// <summary>
        /// Constructor
        /// </summary>
        public ucContactAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="firstName">The firstname of the contact being added</param>
        /// <param name="middleName">The middlename of the contact being added</param>
        /// <param name="lastName">The lastname of the contact being added</param>
        /// <param name="email">The email of the contact being added</param>
        public ucContactAdd(string firstName, string middleName, string lastName, string email, string outlookEntryId)
        {
            InitializeComponent();
            // These values come from the Outlook item. The names fill the text boxes at the end of
            // load, and email seeds the Email row.
            this.firstName = firstName;
            this.middleName = middleName;
            this.lastName = lastName;
            this.email = email;
            this.outlookEntryID = outlookEntryId;

            this.Load += new EventHandler(ucContactAdd_Load);
        }

        /// <summary>
        /// Event triggered on the load of user control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucContactAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // The hidden masked box sits inside the grid so it can be laid over a value cell
                // while editing. It must exist before PopulateContactMethodGrid, which formats
                // existing values through it.
                maskedTextBox = new MaskedTextBox();
                maskedTextBox.Visible = false;
                grdContactMethod.Controls.Add(maskedTextBox);
                //Initialize the web service interface and get the current user's information
                OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (ws != null)
                {
                    //Get current user info before populating the comboboxes
                    DataTable currentUserInfoDT = ws.GetCurrentUserInformation();
                    //Parse the data table for current user info
                    foreach (DataRow dr in currentUserInfoDT.Rows)
                    {
                        // Each row is an Info/Value pair, and unknown Info names are ignored. A
                        // malformed Guid or number throws, and the catch below then ends the load
                        // before the combo boxes and grid are filled.
                        if (dr["Info"].ToString() == "UserGUID")
                        {
                            currentUserGuid = new Guid(dr["Value"].ToString());
                        }

                        if (dr["Info"].ToString() == "StaffingSupplierSiteGUID")
                        {
                            currentUserStaffingSupplierSiteGUID = new Guid(dr["Value"].ToString());
                        }

                        if (dr["Info"].ToString() == "StaffingSupplierGUID")
                        {
                            currentUserStaffingSupplierGuid = new Guid(dr["Value"].ToString());
                        }
                        if (dr["Info"].ToString() == "UserNodeID")
                        {
                            currentUserNodeId = int.Parse(dr["Value"].ToString());
                        }
                    }

                    //Get the default country and state code for the users staffing 
                    //supplier site
                    defaultCountryCode = ws.GetConfigOptionEntityValue("user_UserSetting", 0, "DefaultCountryCode");
                    // defaultState must be loaded before PopulateComboBoxes. Binding and selecting
                    // a country there fires cmbCountry_SelectedValueChanged, which selects this
                    // state.
                    defaultState = ws.GetConfigOptionEntityValue("user_UserSetting", 0, "DefaultState");
                    // Only the text "TRUE" in any case turns the option on. Anything else turns
                    // off copying contact methods from the related customer or agency.
                    populateContactContactMethodFromRelatedTo = ws.GetConfigOptionEntityValue("EmployerSetting", 0, "PopulateContactContactMethodFromRelatedTo").ToUpper() == "TRUE" ? true : false;
                    ws.Dispose();

                }
                //To populate the combo boxes
                PopulateComboBoxes();

                // The table must exist before LoadDefaultContactMethod adds rows to it. The user
                // info read above must come first, since every later lookup uses
                // currentUserNodeId.
                contactMethodDT = CreateDataTable();

                //Create a default contact method
                LoadDefaultContactMethod();

                //Populate the grid
                PopulateContactMethodGrid();

                txtFirstName.Text = firstName;
                txtMiddleName.Text = middleName;
                txtLastName.Text = lastName;
            }
            catch (Exception exception)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control load Error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Create a new blank DataTable for contact meta data.
        /// </summary>
        /// <returns>Datatable object</returns>
        private DataTable CreateDataTable()
        {
            //Create a new blank table
            DataTable t = new DataTable();

            //Create the columns for the Table
            DataColumn c = new DataColumn();
            c.DataType = System.Type.GetType("System.Int32");
            c.ColumnName = "ContactTypeConfigChoiceID";
            t.Columns.Add(c);

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.String");
            c.ColumnName = "ContactMethodValue";
            t.Columns.Add(c);

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.Boolean");
            c.ColumnName = "IsActive";
            t.Columns.Add(c);

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.Boolean");
            c.ColumnName = "IsPrimary";
            t.Columns.Add(c);


            // There is one row per contact method type. Rows.Contains in AddRowToContactMethodDT
            // and AddNewContactMethod looks rows up by this key. Adding a second row with the same
            // type would throw a constraint error.
            t.PrimaryKey = new DataColumn[] { t.Columns["ContactTypeConfigChoiceID"] };
            return t;
        }

        /// <summary>
        /// To populate the combo boxes
        /// </summary>
        private void PopulateComboBoxes()
        {
            //Initialize the web service interface and get the current user's information
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                //Country        
                cmbCountry.DisplayMember = "Country";
                cmbCountry.ValueMember = "CountryCode";

                DataTable countryDT = ws.GetStaffingSupplierCountryCode(currentUserStaffingSupplierGuid);

                if (countryDT != null)
                {
                    cmbCountry.DataSource = countryDT;
                }
                // With no default country, one is chosen here only when the list holds exactly
                // one. Otherwise the selection is left as binding set it.
                if (defaultCountryCode.Length == 0)
                {
                    if (cmbCountry.Items.Count == 1)
                    {
                        DataRow countryDR = ((DataRowView)cmbCountry.Items[0]).Row;
                        cmbCountry.SelectedValue = countryDR["CountryCode"].ToString();
                    }
                }
                else
                {
                    cmbCountry.SelectedValue = defaultCountryCode;
                }

                //Salutation
                cmbSalutation.DisplayMember = "ChoiceCode";
                cmbSalutation.ValueMember = "ConfigSystemChoiceID";
                cmbSalutation.DataSource = ws.GetConfigSystemChoicePropertyCollection(0, "Salutation", "SortOrder", null);
                // Salutation is optional, so the box starts blank. CreateNewContact sends it only
                // when a value is chosen.
                cmbSalutation.SelectedIndex = -1;

                //Status
                cmbStatus.DisplayMember = "ChoiceCode";
                cmbStatus.ValueMember = "ConfigChoiceID";
                cmbStatus.DataSource = ws.GetConfigChoicePropertyCollection2(currentUserNodeId, 0, "ContactStatus", "IsDefault", null, true, false, false, true);
                // The status the service marks IsDefault is preselected.
                cmbStatus.SelectedValue = ws.GetConfigChoicePropertyEntityConfigChoiceID(currentUserNodeId, 0, "ContactStatus", "IsDefault", "True");


                //Branch
                cmbBranch.DisplayMember = "SiteName";
                cmbBranch.ValueMember = "StaffingSupplierSiteGUID";

                branchCollection = ws.GetBranchCollection(currentUserGuid);
                cmbBranch.DataSource = branchCollection;

                // The branch starts as the user's own site. Picking a customer or agency may
                // switch it through CheckIfBranchExists.
                cmbBranch.SelectedValue = currentUserStaffingSupplierSiteGUID;

                //Contact Method Type
                cmbContactMethodType.DisplayMember = "ChoiceCode";
                cmbContactMethodType.ValueMember = "ConfigChoiceID";
                // The same type query fills the grid's type column in PopulateContactMethodGrid.
                cmbContactMethodType.DataSource = ws.GetConfigChoicePropertyCollection2(currentUserNodeId, 0, "CustomerContactContactMethod", "SubCategory", "Contact", true, true, true, false);

                cmbContactMethodType.SelectedValue = ws.GetConfigChoicePropertyEntityConfigChoiceID(currentUserNodeId, 0, "CustomerContactContactMethod", "IsPrimaryPhone", "True");
                ws.Dispose();
            }


        }

        /// <summary>
        /// Create default entries for the contact method grid
        /// </summary>
        private void LoadDefaultContactMethod()
        {
            //Initialize the web service interface and get the current user's information
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                DataTable ContactMethodTypeDT = ws.GetConfigChoiceNodeCollection(currentUserNodeId, 0, "CustomerContactContactMethod");

                //Add the default email address
                for (int i = 0; i < ContactMethodTypeDT.Rows.Count; i++)
                {
                    // The default Email row is found by its ChoiceCode text.
                    if (ContactMethodTypeDT.Rows[i]["ChoiceCode"].ToString() == "Email")
                    {
                        AddRowToContactMethodDT(ContactMethodTypeDT, i);
                    }
                }
                ws.Dispose();
            }
        }

        /// <summary>
        /// This adds a row to the contactMethods data table
        /// for a standardized look.
        /// </summary>
        /// <param name="i">THe index of the DataRow</param>
        private void AddRowToContactMethodDT(DataTable ContactMethodTypeDT, int i)
        {
            DataRow defaultRow = contactMethodDT.NewRow();
            // The source is either the type list, whose id column is ConfigChoiceID, or a related
            // record's contact methods, whose id column is ContactTypeConfigChoiceID. The second
            // check wins when both columns exist.
            string fieldNameConfigID = "ConfigChoiceID";
            if (ContactMethodTypeDT.Columns.Contains("ConfigChoiceID"))
                fieldNameConfigID = "ConfigChoiceID";
            if (ContactMethodTypeDT.Columns.Contains("ContactTypeConfigChoiceID"))
                fieldNameConfigID = "ContactTypeConfigChoiceID";


            defaultRow["ContactTypeConfigChoiceID"] = ContactMethodTypeDT.Rows[i][fieldNameConfigID].ToString();
            // The type list has no value column, so rows seeded from it start empty apart from the
            // Email row.
            if (ContactMethodTypeDT.Columns.Contains("ContactMethodValue"))
                defaultRow["ContactMethodValue"] = ContactMethodTypeDT.Rows[i]["ContactMethodValue"].ToString();
            // The Email type always takes the email passed to the constructor, even when the row
            // is copied from a related customer or agency.
            if (ContactMethodTypeDT.Rows[i]["ChoiceCode"].ToString() == "Email")
            {
                defaultRow["ContactMethodValue"] = email;
            }
            defaultRow["IsActive"] = true;

            //Initialize the web service interface and get the current user's information
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                // A type is primary only when its IsPrimaryPhone property reads "TRUE" in any
                // case.
                if (ws.GetConfigChoicePropertyEntityValue(currentUserNodeId, int.Parse(ContactMethodTypeDT.Rows[i][fieldNameConfigID].ToString()), "CustomerContactContactMethod", "IsPrimaryPhone", null).ToString().ToUpper() == "TRUE")
                {
                    defaultRow["IsPrimary"] = true;
                }
                else
                {
                    defaultRow["IsPrimary"] = false;
                }
                ws.Dispose();
            }
            // The first row for a type wins. ShowContactMethod seeds the Email row before copying
            // the related record's rows, so a related email is dropped and the email passed to the
            // constructor is kept.
            if (!contactMethodDT.Rows.Contains((ContactMethodTypeDT.Rows[i][fieldNameConfigID].ToString())))
                contactMethodDT.Rows.Add(defaultRow);
        }

        /// <summary>
        /// Populate contact mehtod grid
        /// </summary>
        private void PopulateContactMethodGrid()
        {
            //Initialize the web service interface and get the current user's information
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                grdContactMethod.DataSource = contactMethodDT;

                //Populate the Combo box in grid Contact type column
                cmbContactType.DisplayMember = "ChoiceCode";
                cmbContactType.ValueMember = "ConfigChoiceID";
                // Every type id in contactMethodDT must be in this list. A row whose id is missing
                // makes the grid raise DataError, which grdContactMethod_DataError shows on the
                // cell.
                cmbContactType.DataSource = ws.GetConfigChoicePropertyCollection2(currentUserNodeId, 0, "CustomerContactContactMethod", "SubCategory", "Contact", true, true, true, false);
                ws.Dispose();
            }

            //specify the source of the datagridview combobox
            cmbContactType.DataPropertyName = "ContactTypeConfigChoiceID"; //this directs the control to the "ContactTypeConfigChoiceID" column of the datatable

            cmbContactType.HeaderText = "Type";

            //The ContactTypeConfigChoiceID is an id and should not be displayed. Mono generates
            //no column for it once cmbContactType is bound to it (every bind after the first).
            if (grdContactMethod.Columns.Contains("ContactTypeConfigChoiceID"))
                grdContactMethod.Columns["ContactTypeConfigChoiceID"].Visible = false;
            // The id is shown through the Type combo column and IsActive is true for every new
            // row, so both raw columns are hidden. These named columns exist only because the grid
            // generates them from the bound table.
            grdContactMethod.Columns["IsActive"].Visible = false;
            //Format the display grid
            grdContactMethod.Columns["ContactMethodValue"].Width = 100;
            grdContactMethod.Columns["ContactMethodValue"].HeaderText = "Value";
            // Every repopulate reformats all values, at one or two service calls per row.
            FormatContactMethodGrid();
        }


        /// <summary>
        /// Populate Contact Role combo
        /// </summary>
        private void PopulateContactRoleCombo(Guid StaffingSupplierSiteGUID)
        {
            //Initialize the web service interface and get the current user's information
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                cmbContactRole.DataSource = ws.GetConfigChoiceNodeCollection(currentUserNodeId, 0, "ContactRole");
                cmbContactRole.ValueMember = "ConfigChoiceID";
                cmbContactRole.DisplayMember = "ChoiceCode";
                cmbContactRole.SelectedIndex = -1;

                int defaultRoleId = 0;
                // A default role is applied only when the service returns an id above zero;
                // otherwise the box stays blank.
                defaultRoleId = ws.GetConfigChoicePropertyEntityConfigChoiceID(currentUserNodeId, 0, "ContactRole", "IsDefault", "True");
                if (defaultRoleId > 0)
                {
                    cmbContactRole.SelectedValue = defaultRoleId;
                }

                ws.Dispose();
            }
        }

        /// <summary>
        /// Event triggered on click of the Add button control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddNewContactMethod();
                cmbContactMethodType.Focus();
            }
            catch (Exception exception)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control Error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Method to add a new contact method
        /// </summary>
        private void AddNewContactMethod()
        {

            if (ValidateContactMethodControl())
            {

                // The Text check catches typed text that matches no item in the list.
                if (cmbContactMethodType.SelectedValue != null && cmbContactMethodType.Text != string.Empty)
                {
                    DataRow defaultRow = contactMethodDT.NewRow();
                    // The id is set as text; the row converts it to the Int32 column.
                    defaultRow["ContactTypeConfigChoiceID"] = cmbContactMethodType.SelectedValue.ToString();
                    defaultRow["ContactMethodValue"] = mskContactMethod.Text;
                    defaultRow["IsActive"] = true;

                    //Initialize the web service interface and get the current user's information
                    OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (ws != null)
                    {
                        if (ws.GetConfigChoicePropertyEntityValue(currentUserNodeId, int.Parse(cmbContactMethodType.SelectedValue.ToString()), "CustomerContactContactMethod", "IsPrimaryPhone", null).ToString().ToUpper() == "TRUE")
                        {
                            defaultRow["IsPrimary"] = true;
                        }
                        else
                        {
                            defaultRow["IsPrimary"] = false;
                        }
                        ws.Dispose();
                    }
                    // A type already in the grid is refused with an error on the entry box instead
                    // of replacing the existing row.
                    if (!contactMethodDT.Rows.Contains(cmbContactMethodType.SelectedValue.ToString()))
                    {
                        contactMethodDT.Rows.Add(defaultRow);
                        PopulateContactMethodGrid();
                    }
                    else
                    {
                        errorProvider.Clear();
                        string error = "Cannot enter  duplicate Contact Method Type.";
                        errorProvider.SetError(mskContactMethod, error);
                    }
                }

            }

        }

        /// <summary>
        /// Validate the contact method user controls
        /// </summary>
        /// <returns>A boolean value reflecting if the contact method 
        /// controls are valid or not</returns>
        private bool ValidateContactMethodControl()
        {
            string error = null;
            this.errorProvider.Clear();
            bool valid = true;

            if (cmbContactMethodType.SelectedValue == null)
            {
                error = "Please select a contact method type (required)";
                errorProvider.SetError(cmbContactMethodType, error);
                valid = false;
            }

            // The entry box uses ExcludePromptAndLiterals, so Text is empty when nothing was typed
            // even though the mask's literals are on screen.
            if (mskContactMethod.Text == "")
            {
                error = "Please enter contact method value (required)";
                errorProvider.SetError(mskContactMethod, error);
                valid = false;
            }
            //Method to validate based on the formatted
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {

                // This service check runs even when the checks above failed, but only once a type
                // is selected. A rejected value returns false at once.
                if (cmbContactMethodType.SelectedValue != null && !ws.ValidateContactMethodValue(currentUserNodeId, (int)cmbContactMethodType.SelectedValue, mskContactMethod.Text))
                {
                    error = "Invalid " + cmbContactMethodType.Text.ToLower() + ". Please enter valid " + cmbContactMethodType.Text.ToLower() + ".";
                    errorProvider.SetError(mskContactMethod, error);
                    ws.Dispose();
                    return false;
                }
                ws.Dispose();
            }
            return valid;
        }

        /// <summary>
        /// Event triggered on click of the save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // When validation fails the errors are already shown and nothing is sent.
            if (ValidateData())
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    //Save the contact, contact method, and contact address.
                    //Show message if successful
                    OutlookAddInService.Contact contact = CreateNewContact();

                    OutlookAddInService.ContactMethod method = new OutlookAddInService.ContactMethod();

                    //Save Address
                    OutlookAddInService.Address address = CreateNewAddress();


                    OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (ws != null)
                    {
                        string contactGuid = ws.SaveContact(contact);
                        contact.ContactGUID = contactGuid;
                        Cursor.Current = Cursors.Default;
                        // An empty id from SaveContact skips the address, the methods, the Outlook
                        // link and the success message. The form still closes below.
                        if (contactGuid != string.Empty)
                        {

                            //Save Contact Role
                            if (contact.FkGUID != null)
                            {
                                // SaveContactRole needs FkGUID as a Guid, so it runs only when
                                // CreateNewContact set one from a picked customer or agency.
                                SaveContactRole(contact);
                            }
                            Cursor.Current = Cursors.WaitCursor;
                            // The address is tied to the new contact's id.
                            address.FkGUID = contactGuid;
                            ws.SaveContactAddress(address);

                            //Loop through contact method table and save each method          
                            for (int i = 0; i < contactMethodDT.Rows.Count; i++)
                            {
                                // Each method is sent on its own. A failure is logged and shown
                                // and the loop goes on, so the contact can end up with only some
                                // of its methods.
                                method.FKGUID = contactGuid;
                                // The column is named ContactTypeConfigChoiceID. DataTable column
                                // lookup falls back to a case-insensitive match, so this spelling
                                // finds it.
                                method.ContactTypeConfigChoiceId = contactMethodDT.Rows[i]["ContactTypeConfigChoiceId"].ToString();
                                method.ContactMethodValue = contactMethodDT.Rows[i]["ContactMethodValue"].ToString();
                                if (!string.IsNullOrEmpty(contactMethodDT.Rows[i]["IsActive"].ToString()))
                                {
                                    method.Active = contactMethodDT.Rows[i]["IsActive"].ToString();
                                }
                                if (!string.IsNullOrEmpty(contactMethodDT.Rows[i]["IsPrimary"].ToString()))
                                {
                                    method.IsPrimaryContactMethod = contactMethodDT.Rows[i]["IsPrimary"].ToString();
                                }
                                try
                                {
                                    ws.SaveContactMethod(method);
                                }
                                catch (SoapException soapEx)
                                {
                                    XmlDocument xmlDocument = new XmlDocument();
                                    // Faults carry an Error element holding ErrorMessage in the
                                    // service's namespace. When that element is missing, the
                                    // message shown is empty.
                                    xmlDocument.LoadXml(soapEx.Detail.OuterXml);
                                    XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(xmlDocument.NameTable);
                                    xmlnsManager.AddNamespace("errorNS", "http://belrodex.com/OutlookAddInWebService/");
                                    XmlNode errorNode = xmlDocument.DocumentElement.SelectSingleNode("errorNS:Error", xmlnsManager);
                                    string errorMessage = string.Empty;
                                    if (errorNode != null)
                                        errorMessage = errorNode.SelectSingleNode("errorNS:ErrorMessage", xmlnsManager).InnerText;
                                    ThisAddIn.logger.ErrorFormat("Add Contact - save contact method Error: {0}", errorMessage);
                                    MessageBox.Show(errorMessage, "Save Contact Method Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                                }
                                catch (Exception be)
                                {
                                    ThisAddIn.logger.ErrorFormat("Add Contact - save contact method Error: {0} {1}", be.Message, be.StackTrace);
                                    MessageBox.Show(be.ToString(), "Add Contact Save Contact Method Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                                }
                            }
                            // The Outlook item is linked to the new contact only when the form was
                            // opened with an entry id.
                            if (outlookEntryID.Trim() != "")
                                ws.InsertOutlookEntryID(new Guid(contactGuid), outlookEntryID);
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("New contact was created successfully.", "New Contact", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        ws.Dispose();
                        this.ParentForm.Close();
                    }
                }
                catch (Exception exception)
                {
                    ThisAddIn.logger.ErrorFormat("Add Contact user control save Error: {0} {1}", exception.Message, exception.StackTrace);
                    MessageBox.Show(exception.Message, "Add Contact Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Validate the contact.
        /// </summary>
        /// <returns>A boolean value reflecting if the data is valid or not</returns>
        private bool ValidateContactMethodGrid()
        {
            bool valid = true;
            string error = null;

            // Errors from the last pass are cleared first, since this runs after every validated
            // cell.
            foreach (DataRow dr in contactMethodDT.Rows)
            {
                if (dr.HasErrors)
                    dr.ClearErrors();
            }
            // When more than one row is flagged primary, all of them are marked. Rows with an
            // empty IsPrimary never match.
            DataRow[] isPrimaryRows = contactMethodDT.Select("IsPrimary=1");

            if (isPrimaryRows.Length > 1)
            {
                foreach (DataRow dr in isPrimaryRows)
                {
                    error = "You can only have one primary contact method.";
                    dr.SetColumnError("IsPrimary", error);
                    valid = false;
                }
            }
            foreach (DataRow dr in contactMethodDT.Rows)
            {
                int id = 0;
                // An empty or non-numeric type counts as 0 and is reported as missing.
                int.TryParse(dr["ContactTypeConfigChoiceId"].ToString(), out id);

                if (id == 0)
                {
                    error = "Please select the contact method type (required)";
                    dr.SetColumnError("ContactTypeConfigChoiceId", error);
                    valid = false;
                }

                if (string.IsNullOrEmpty(dr["ContactMethodValue"].ToString()) && id > 0)
                {
                    error = "Please enter the contact method value (required)";
                    dr.SetColumnError("ContactMethodValue", error);
                    valid = false;
                }

                // Only the first of the rows sharing a type gets the error, because of the break
                // below.
                DataRow[] foundRows = (grdContactMethod.DataSource as DataTable).Select("ContactTypeConfigChoiceID=" + id.ToString());
                if (foundRows.Length > 1)
                {
                    foreach (DataRow duplicateRow in foundRows)
                    {
                        error = "Cannot enter duplicate Contact Method Type.";
                        duplicateRow.SetColumnError("ContactTypeConfigChoiceID", error);
                        valid = false;
                        break;
                    }
                }
                OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (ws != null)
                {
                    string CtypeValue = dr["ContactMethodValue"].ToString();
                    string configEditMaskTypeID = ws.GetConfigChoicePropertyEntityValue(currentUserNodeId, id, null, "ConfigEditMaskTypeID", null);
                    string configEditMaskType = "";
                    if (!string.IsNullOrEmpty(configEditMaskTypeID))
                        configEditMaskType = ws.GetConfigEditMaskType(int.Parse(configEditMaskTypeID));
                    // Grid values carry the mask's literals (see FormatContactMethodGrid). For a
                    // mask type whose name contains Phone, only the digits are sent for
                    // validation.
                    if (configEditMaskType.Contains("Phone"))
                        CtypeValue = Utility.ExtractNumbers(CtypeValue);
                    // An empty value skips the service check; the required check above has already
                    // flagged it.
                    if (!(string.IsNullOrEmpty(CtypeValue)))
                    {
                        if (id > 0 && !ws.ValidateContactMethodValue(currentUserNodeId, id, CtypeValue))
                        {
                            error = "Please enter valid data.";
                            dr.SetColumnError("ContactMethodValue", error);
                            valid = false;

                        }
                    }
                    ws.Dispose();
                }

            }
            return valid;
        }

        /// <summary>
        /// Create a new contact object
        /// This object will then be used to save a contact 
        /// </summary>
        /// <returns>A contact object</returns>
        private OutlookAddInService.Contact CreateNewContact()
        {
            OutlookAddInService.Contact contact = new OutlookAddInService.Contact();
            contact.firstName = txtFirstName.Text;
            contact.middleName = txtMiddleName.Text;
            contact.lastName = txtLastName.Text;
            contact.Title = txtTitle.Text;
            if (cmbStatus.SelectedValue != null)
            {
                contact.ContactStatusConfigChoiceId = (cmbStatus.SelectedValue).ToString();
            }
            if (cmbBranch.SelectedValue != null)
            {
                contact.StaffingSupplierSiteGUID = (cmbBranch.SelectedValue).ToString();
            }
            contact.Department = txtDepartmentName.Text;
            if (cmbSalutation.SelectedValue != null)
            {
                contact.SalutationConfigSystemChoiceID = (cmbSalutation.SelectedValue).ToString();
            }
            if (rdbCustomer.Checked == true)
            {
                contact.IsCustomerContact = "True";
            }
            else
            {
                contact.IsCustomerContact = "False";
            }
            if (this.cmbFKName.SelectedItem != null)
            {
                if (this.cmbFKName.DataTable != null &&
                     this.cmbFKName.DataTable.Columns.Contains("CustomerGUID"))
                {
                    // The selected row's id is used only if it parses as a Guid. Otherwise FkGUID
                    // stays null and no role is saved.
                    if (IsGuid(cmbFKName.Items[cmbFKName.SelectedIndex].Row["CustomerGUID"].ToString()))
                    {
                        contact.FkGUID = cmbFKName.Items[cmbFKName.SelectedIndex].Row["CustomerGUID"].ToString();
                    }
                }
                else if (this.cmbFKName.DataTable != null &&
                   this.cmbFKName.DataTable.Columns.Contains("AgencyGUID"))
                {
                    if (IsGuid(cmbFKName.Items[cmbFKName.SelectedIndex].Row["AgencyGUID"].ToString()))
                    {
                        contact.FkGUID = cmbFKName.Items[cmbFKName.SelectedIndex].Row["AgencyGUID"].ToString();
                    }
                }
            }
            else
            {
                contact.FkGUID = null;
            }
            // The typed name is sent even when no record was picked, so the contact can carry a
            // name with no linked record.
            if (cmbFKName.Text != "")
            {
                contact.FkEntityName = cmbFKName.Text;
            }
            return contact;
        }

        /// <summary>
        /// Save contact role
        /// </summary>
        private void SaveContactRole(OutlookAddInService.Contact contact)
        {
            //Initialize the web service interface and get the current user's information
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                int result = 0;
                if (cmbContactRole.SelectedValue != null)
                {
                    if (int.TryParse(cmbContactRole.SelectedValue.ToString(), out result))
                    {
                        ws.InsertContactRole(new Guid(contact.ContactGUID), new Guid(contact.FkGUID), result);
                    }
                    else
                    {
                        ws.InsertContactRole(new Guid(contact.ContactGUID), new Guid(contact.FkGUID), result);
                    }

                }
                else
                {
                    ws.InsertContactRole(new Guid(contact.ContactGUID), new Guid(contact.FkGUID), result);
                }
                ws.Dispose();
            }

        }

        /// <summary>
        /// Create a new address object
        /// This object will be used to save the address
        /// </summary>
        /// <returns>Address object</returns>
        private OutlookAddInService.Address CreateNewAddress()
        {
            OutlookAddInService.Address address = new OutlookAddInService.Address();
            address.street1 = txtAddress1.Text;
            address.street2 = txtAddress2.Text;
            address.city = txtCity.Text;
            // The state is sent as its display text, and only when an item is selected.
            address.state = cmbState.SelectedValue == null ? null : cmbState.Text;
            address.zipCode = mskZipCode.Text;
            address.CountryCode = cmbCountry.SelectedValue.ToString();
            return address;
        }

        /// <summary>
        /// Validate the data entered by the user
        /// </summary>
        /// <returns>A boolean indicating if the data is valid</returns>
        private bool ValidateData()
        {
            Cursor.Current = Cursors.WaitCursor;
            bool valid = true;
            try
            {
                // ValidateContactControl clears the error provider before setting its own errors,
                // and ValidateAddress does not clear it. This call must stay first, or the address
                // errors would be wiped. All three run even after a failure so every error shows
                // at once.
                if (!ValidateContactControl())
                {
                    valid = false;
                }
                if (!ValidateAddress())
                {
                    valid = false;
                }
                if (!ValidateContactMethodGrid())
                {
                    valid = false;
                }
            }
            catch (Exception exception)
            {
                valid = false;
                ThisAddIn.logger.ErrorFormat("Add Contact user control save Error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
            return valid;
        }

        /// <summary>
        /// Validate the contact user controls
        /// </summary>
        /// <returns>A boolean value reflecting if the controls are valid or not</returns>
        private bool ValidateContactControl()
        {
            bool valid = true;
            string error = null;
            this.errorProvider.Clear();

            if (string.IsNullOrEmpty(txtFirstName.Text))
            {
                error = "Please enter the first name of the contact (required)";
                errorProvider.SetError(txtFirstName, error);
                valid = false;
            }
            string LNAMEREQUIRED = "False";
            string TITLEREQUIRED = "False";
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                LNAMEREQUIRED = ws.GetConfigOptionEntityValue("ContactPermission", 0, "IsLastnameRequired");
                TITLEREQUIRED = ws.GetConfigOptionEntityValue("ContactPermission", 0, "IsTitleRequired");
                ws.Dispose();
            }
            // Last name is required unless the option reads exactly "False" in any case, so any
            // other value counts as required. With no service the default "False" leaves it
            // optional. Title follows the same rule below.
            if (!LNAMEREQUIRED.Equals("False", StringComparison.OrdinalIgnoreCase))
            {
                string lastname = txtLastName.Text.Trim();

                if (string.IsNullOrEmpty(lastname))
                {
                    error = "Please enter a last name (required)";
                    errorProvider.SetError(txtLastName, error);
                    valid = false;
                }

            }
            if (!TITLEREQUIRED.Equals("False", StringComparison.OrdinalIgnoreCase))
            {
                string title = txtTitle.Text.Trim();

                if (string.IsNullOrEmpty(title))
                {
                    error = "Please enter a Title (required)";
                    errorProvider.SetError(txtTitle, error);
                    valid = false;
                }

            }
            string branch = cmbBranch.Text.Trim();
            if (string.IsNullOrEmpty(branch))
            {
                error = "Please select a branch (required)";
                errorProvider.SetError(cmbBranch, error);
                valid = false;
            }

            string status = cmbStatus.Text.Trim();
            if (string.IsNullOrEmpty(status))
            {
                error = "Please select a status (required)";
                errorProvider.SetError(cmbStatus, error);
                valid = false;
            }


            return valid;
        }

        /// <summary>
        /// Validate the address user controls
        /// </summary>
        /// <returns>a boolean value reflecting if the address user controls are valid or not</returns>
        private bool ValidateAddress()
        {
            bool valid = true;
            string error = null;
            string ADDRREQUIRED = "False";
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (ws != null)
            {
                ADDRREQUIRED = ws.GetConfigOptionEntityValue("ContactPermission", 0, "IsAddressRequired");
                ws.Dispose();
            }
            // Unlike the contact options, the address is required only when the option reads
            // "True" in any case. Any other value, or no service, skips every address check.
            if (ADDRREQUIRED.Equals("True", StringComparison.OrdinalIgnoreCase))
            {
                if (this.cmbCountry.SelectedValue == null ||
                    string.IsNullOrEmpty(cmbCountry.Text.Trim()))
                {
                    error = "Please select a country for the contact (required)";
                    errorProvider.SetError(cmbCountry, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(txtAddress1.Text.Trim()))
                {
                    error = "Please enter the address of the contact (required)";
                    errorProvider.SetError(txtAddress1, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(txtCity.Text.Trim()))
                {
                    error = "Please enter the city name (required)";
                    errorProvider.SetError(txtCity, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(cmbState.Text.Trim()))
                {
                    error = "Please select a state (required)";
                    errorProvider.SetError(cmbState, error);
                    valid = false;
                }
                string zipCodeErrorMessage;
                string countryCode = string.Empty;
                // The zip check uses the country code on the selected state's row. With no state
                // selected an empty code is passed.
                if (cmbState.SelectedItem != null)
                {
                    countryCode = ((DataRowView)cmbState.SelectedItem).Row["CountryCode"].ToString();
                }
                bool isValidZip = Utility.IsValidZip(this.mskZipCode.Text, true, countryCode, out zipCodeErrorMessage);
                if (!isValidZip)
                {
                    error = "Please enter a valid zip code (required)";
                    errorProvider.SetError(this.mskZipCode, error);
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Event triggered on click of the cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// Event triggered when the selected country changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCountry_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbCountry.SelectedValue != null && cmbCountry.Text != "")
                {
                    //Initialize the web service interface and get the current user's information
                    OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (ws != null)
                    {
                        stateCodeDT = ws.GetStateDataTable(this.cmbCountry.SelectedValue.ToString());
                        ws.Dispose();
                    }
                    // The data source is cleared first so that changing the members does not
                    // rebind the old state list.
                    cmbState.DataSource = null;
                    cmbState.DisplayMember = "StateCode";
                    cmbState.ValueMember = "StateCode";
                    cmbState.DataSource = stateCodeDT;
                    cmbState.SelectedValue = defaultState;
                    // The address field labels and the zip mask come from the selected country's
                    // row.
                    lblAddress1.Text = ((DataRowView)cmbCountry.SelectedItem).Row["Address1Label"].ToString();
                    lblAddress2.Text = ((DataRowView)cmbCountry.SelectedItem).Row["Address2Label"].ToString();
                    lblCity.Text = ((DataRowView)cmbCountry.SelectedItem).Row["CityLabel"].ToString();
                    lblState.Text = ((DataRowView)cmbCountry.SelectedItem).Row["StateLabel"].ToString();
                    lblZipCode.Text = ((DataRowView)cmbCountry.SelectedItem).Row["ZipCodeLabel"].ToString();
                    mskZipCode.Mask = ((DataRowView)cmbCountry.SelectedItem).Row["ZipCodeMask"].ToString();//zipmask
                    mskZipCode.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    // The zip text is cleared so characters typed under the old mask are not
                    // carried into the new one. Empty, not null: Mono's MaskedTextBox throws on null.
                    mskZipCode.Text = string.Empty;
                }
            }
            catch (Exception exception)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This event is triggered before the key is up for the Contact -> FK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFKName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    //Clean the row first.
                    cmbFKName.DataTable = null;
                    DataTable dt = new DataTable();
                    DataTable agencyDT = new DataTable();

                    //Initialize the web service interface and get the current user's information
                    OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (ws != null)
                    {
                        // if by customer
                        if (rdbCustomer.Checked == true)
                        {
                            if (this.cmbFKName.Text.Length != 0)
                            {
                                dt = ws.GetCustomerSearchResult(this.cmbFKName.Text, "Name Search",
                                                           true);


                                cmbFKName.DisplayMember = "CustomerName";
                                cmbFKName.ValueMember = "CustomerGUID";
                                cmbFKName.ViewColumn = 2;
                                cmbFKName.DataTable = dt;
                                if (cmbFKName.Columns.Count > 0)
                                {
                                    cmbFKName.SetColumnDisplay(new string[] { "CustomerGUID", "Entered By" }, false);
                                }
                            }
                        }
                        else if (this.cmbFKName.Text.Length != 0)
                        {
                            agencyDT = ws.GetAgencySearchResult(this.cmbFKName.Text, "Full Name Search",
                                      true);
                            cmbFKName.DisplayMember = "FullName";
                            cmbFKName.ValueMember = "AgencyGUID";
                            cmbFKName.ViewColumn = 2;
                            cmbFKName.DataTable = agencyDT;
                            if (cmbFKName.Columns.Count > 0)
                            {
                                cmbFKName.Columns["AgencyGUID"].Display = false;
                                cmbFKName.Columns["ReferenceID"].Display = false;
                                cmbFKName.Columns["Street1"].Display = false;
                                cmbFKName.Columns["Street2"].Display = false;
                                cmbFKName.Columns["City"].Display = false;
                                cmbFKName.Columns["State"].Display = false;
                                cmbFKName.Columns["ZipCode"].Display = false;
                            }
                        }
                        ws.Dispose();
                    }
                    // With no results, a customer search keeps the typed text so a name with no
                    // match can still be entered. An agency search clears it.
                    if (cmbFKName.Items.Count == 0)
                    {
                        if (rdbCustomer.Checked == true)
                        {
                            cmbFKName.SelectedValue = null;
                        }
                        else
                        {
                            cmbFKName.SelectedIndex = -1;
                            cmbFKName.Text = "";
                            cmbFKName.SelectedValue = null;
                        }
                    }
                    // A typed name with no match opens the department box for free entry. The Tab
                    // check below does the same.
                    if (cmbFKName.Text != string.Empty && cmbFKName.SelectedValue == null)
                    {
                        txtDepartmentName.Enabled = true;
                    }
                    cmbFKName.Focus();
                }
                if (e.KeyCode == Keys.Tab && cmbFKName.Text != string.Empty && cmbFKName.SelectedValue == null)
                {
                    txtDepartmentName.Enabled = true;
                }

            }
            catch (Exception exception)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Event triggered on KeyUpEvent of the cmbFKName
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFKName_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyDown loaded the results; the list is opened here once they are in.
            if (e.KeyCode == Keys.Return && cmbFKName.Items.Count > 0)
            {
                cmbFKName.Focus();
                cmbFKName.DroppedDown = true;
            }
        }

        /// <summary>
        /// Event triggered on selectedvaluechanged of the cmbFKName
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFKName_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {

                OutlookAddInService.Customer customer = null;
                OutlookAddInService.Agency agency = null;

                if (rdbCustomer.Checked == true)
                {
                    // Changes while the list is open are ignored, so the record is fetched only
                    // once the user settles on an item.
                    if (this.cmbFKName.SelectedItem != null && !cmbFKName.DroppedDown)
                    {

                        if (cmbFKName.DataTable != null && cmbFKName.DataTable.Columns.Contains("CustomerGUID")
                            && IsGuid(cmbFKName.Items[cmbFKName.SelectedIndex].Row["CustomerGUID"].ToString()))
                        {
                            //Initialize the web service interface and get the current user's information
                            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                            if (ws != null)
                            {
                                customer = ws.GetCustomer(Guid.Parse(cmbFKName.Items[cmbFKName.SelectedIndex].Row["CustomerGUID"].ToString()));
                                ws.Dispose();
                            }
                        }
                        if (customer != null)
                        {
                            this.cmbFKName.SelectedValue = customer.CustomerGUID;
                            txtDepartmentName.Text = customer.DepartmentName;
                            // The branch follows the record only when it is one of the user's
                            // branches.
                            CheckIfBranchExists(customer.StaffingSupplierSiteGUID);
                            // The department comes from the record, so it is locked.
                            txtDepartmentName.Enabled = false;
                            lblContactRole.Visible = true;
                            cmbContactRole.Visible = true;
                            // The role box appears only once a customer or agency is linked, since
                            // the role is saved against that link.
                            PopulateContactRoleCombo(customer.StaffingSupplierSiteGUID);
                            ShowContactMethod(customer.CustomerGUID);
                            ShowAddress(customer.CustomerGUID);
                        }
                    }
                    else
                    {
                        txtDepartmentName.Enabled = true;
                    }
                }
                else
                {
                    if (this.cmbFKName.SelectedItem != null && !cmbFKName.DroppedDown)
                    {
                        if (cmbFKName.DataTable != null &&
                            cmbFKName.DataTable.Columns.Contains("AgencyGUID")
                            && IsGuid(cmbFKName.Items[cmbFKName.SelectedIndex].Row["AgencyGUID"].ToString()))
                        {
                            //Initialize the web service interface and get the current user's information
                            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                            if (ws != null)
                            {
                                agency = ws.GetAgency(Guid.Parse(cmbFKName.Items[cmbFKName.SelectedIndex].Row["AgencyGUID"].ToString()));
                                ws.Dispose();
                            }
                        }
                        if (agency != null)
                        {
                            this.cmbFKName.SelectedValue = agency.AgencyGUID;
                            txtDepartmentName.Text = agency.DepartmentName;
                            CheckIfBranchExists(agency.StaffingSupplierSiteGUID);
                            txtDepartmentName.Enabled = false;
                            lblContactRole.Visible = true;
                            cmbContactRole.Visible = true;
                            PopulateContactRoleCombo(agency.StaffingSupplierSiteGUID);
                            ShowAddress(agency.AgencyGUID);
                            ShowContactMethod(agency.AgencyGUID);
                        }
                    }
                    else
                    {
                        txtDepartmentName.Enabled = true;
                    }
                }
                
            }
            catch (Exception exception)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Populate the address info based on the FKGUID
        /// </summary>
        /// <param name="FKGUID">The Guid of the related to record</param>
        private void ShowAddress(Guid FKGUID)
        {
            //Initialize the web service interface and get the current user's information
            OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
            DataTable addressDT = null;
            if (ws != null)
            {
                addressDT = ws.GetGetPrimaryAddress(FKGUID);
                ws.Dispose();
            }

            // When several rows come back, the last one fills the fields.
            foreach (DataRow dr in addressDT.Rows)
            {
                txtAddress1.Text = dr["Street1"].ToString();
                txtAddress2.Text = dr["Street2"].ToString();
                txtCity.Text = dr["City"].ToString();
                cmbState.Text = dr["State"].ToString();
                mskZipCode.Text = dr["ZipCode"].ToString();
            }
        }

        /// <summary>
        /// Clear the address info
        /// </summary>
        private void ClearAddress()
        {
            contactMethodDT.Clear();
            PopulateContactMethodGrid();
            LoadDefaultContactMethod();
            txtAddress1.Text = null;
            txtAddress2.Text = null;
            txtCity.Text = null;
            cmbState.Text = null;
            cmbState.Text = defaultState;
            mskZipCode.Text = null;
            txtDepartmentName.Text = null;
            cmbBranch.SelectedIndex = 0;
        }

        /// <summary>
        /// Check if the branch exists in the branch combobox list
        /// </summary>
        /// <param name="StaffingSupplierSiteGUID">the guid of the branch</param>
        private void CheckIfBranchExists(Guid StaffingSupplierSiteGUID)
        {
            DataRow[] dr = null;
            if (branchCollection != null)
            {
                // The filter compares the column with the Guid text in quotes.
                dr = branchCollection.Select("StaffingSupplierSiteGUID= '" + StaffingSupplierSiteGUID.ToString() + "'");
                if (dr.Length != 0)
                {
                    cmbBranch.SelectedValue = StaffingSupplierSiteGUID;
                }
            }
        }

        /// <summary>
        /// Show contact method based on the fkguid
        /// </summary>
        /// <param name="FKGUID">the guid of the contact</param>
        private void ShowContactMethod(Guid FKGUID)
        {
            // The table is cleared and reseeded so the constructor's Email row is in place before
            // the related methods are copied. See AddRowToContactMethodDT for the first-row-wins
            // rule.
            contactMethodDT.Clear();
            LoadDefaultContactMethod();
            // The option read at load decides whether the related record's methods are copied.
            if (populateContactContactMethodFromRelatedTo)
            {
                DataTable contactMethodFromCustomerDT = null;
                //Initialize the web service interface and get the current user's information
                OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (ws != null)
                {
                    contactMethodFromCustomerDT = ws.GetContactMethodFromRelatesTo(FKGUID);
                    ws.Dispose();
                }

                //rearrange it so that it is the correct order for the grdContactMehod to 
                //utilize properly
                for (int i = 0; i < contactMethodFromCustomerDT.Rows.Count; i++)
                {
                    AddRowToContactMethodDT(contactMethodFromCustomerDT, i);
                }
            }
            PopulateContactMethodGrid();
        }

        /// <summary>
        /// Check if the string is valid guid or not
        /// </summary>
        /// <param name="possibleGuid">string to check</param>
        /// <returns>a boolean indicating if the string is a vlid guid</returns>
        private bool IsGuid(string possibleGuid)
        {
            try
            {
                // A string counts as a Guid if the constructor accepts it; any exception means it
                // does not.
                System.Guid gid = new Guid(possibleGuid);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Event triggered on click of the delete contact method 
        /// in the context menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteContactMethodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdContactMethod.SelectedRows.Count > 0)
                {
                    DataTable dt = grdContactMethod.DataSource as DataTable;
                    ArrayList rowsToDelete = new ArrayList();
                    for (int i = 0; i < grdContactMethod.SelectedRows.Count; i++)
                    {
                        int rowIndex = 0;
                        rowIndex = grdContactMethod.SelectedRows[i].Index;                        
                        // The grid's blank new-row line has an index equal to dt.Rows.Count and no
                        // DataRow behind it, so it is left out.
                        if(dt.Rows.Count > rowIndex)
                        {
                            rowsToDelete.Add(dt.Rows[rowIndex]);
                        }
                    }
                    // The rows themselves are collected, not their indexes: Delete removes a row
                    // added since the last AcceptChanges from dt.Rows at once, which shifts every
                    // later index; other rows are only marked Deleted until AcceptChanges below.
                    foreach (DataRow row in rowsToDelete)
                    {
                        row.Delete();
                    }
                    if (rowsToDelete.Count > 0)
                    {
                        // AcceptChanges removes the rows marked Deleted. Later loops over
                        // contactMethodDT.Rows, such as the save loop, then never meet a deleted
                        // row, whose fields cannot be read.
                        dt.AcceptChanges();
                    }
                }
            }
            catch (Exception error)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control error: {0} {1}", error.Message, error.StackTrace);
                MessageBox.Show(error.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event triggered on leave of the cmbContactMethodType
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbContactMethodType_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbContactMethodType.SelectedValue != null)
                {
                    FormatContactMethod();
                    mskContactMethod.Enabled = true;
                    errorProvider.Clear();
                    mskContactMethod.Focus();
                }
                else
                {
                    mskContactMethod.Enabled = false;
                }
            }
            catch (Exception error)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control error: {0} {1}", error.Message, error.StackTrace);
                MessageBox.Show(error.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Format the contact method mask
        /// </summary>
        private void FormatContactMethod()
        {
            if (cmbContactMethodType.SelectedValue != null)
            {
                //Initialize the web service interface and get the current user's information
                OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (ws != null)
                {
                    string configEditMaskTypeId = ws.GetConfigChoicePropertyEntityValue(currentUserNodeId, int.Parse(cmbContactMethodType.SelectedValue.ToString()), null, "ConfigEditMaskTypeID", null);
                    // A type with no edit mask clears the mask of the type picked before.
                    string editMaskType = string.Empty;
                    if (!string.IsNullOrEmpty(configEditMaskTypeId))
                        editMaskType = ws.GetEditMaskType(int.Parse(configEditMaskTypeId));
                    if (editMaskType != null)
                    {
                        // Each 'n' in the service's mask becomes '0', a required digit, so the
                        // entry box accepts only a complete value. For example "(nnn) nnn-nnnn"
                        // becomes "(000) 000-0000". The grid uses '#' instead.
                        mskContactMethod.Mask = editMaskType.Replace('n', '0');
                    }
                    ws.Dispose();
                }
            }
        }

        /// <summary>
        /// Format the contact method grid
        /// </summary>
        private void FormatContactMethodGrid()
        {
            // Each row costs one or two service calls to find its mask.
            DataTable dt = grdContactMethod.DataSource as DataTable;
            foreach (DataRow row in dt.Rows)
            {
                int contactMethodTypeConfigchoiceId = 0;
                int.TryParse(row["ContactTypeConfigChoiceID"].ToString(), out contactMethodTypeConfigchoiceId);
                string contactMethodVal = row["ContactMethodValue"].ToString();
                //Initialize the web service interface and get the current user's information
                OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (ws != null)
                {
                    string ConfigEditMaskTypeId = ws.GetConfigChoicePropertyEntityValue(currentUserNodeId, contactMethodTypeConfigchoiceId, null, "ConfigEditMaskTypeID", null);
                    string editMask = "";
                    if (!string.IsNullOrEmpty(ConfigEditMaskTypeId))
                        editMask = ws.GetEditMaskType(int.Parse(ConfigEditMaskTypeId));
                    if (!string.IsNullOrEmpty(editMask))
                    {
                        // The value is run through the hidden masked box to get it back with the
                        // mask's literals, then written into the row. For example, with mask
                        // "(###) ###-####" the digits 5551234567 come back as "(555) 123-4567".
                        editMask = editMask.Replace('n', '#');
                        maskedTextBox.Mask = editMask;
                        maskedTextBox.Text = contactMethodVal;
                        maskedTextBox.Visible = false;
                        row["ContactMethodValue"] = (maskedTextBox.Text);
                    }
                    ws.Dispose();
                }
            }
        }

        /// <summary>
        /// Event triggered on the validating of the data grid cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdContactMethod_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// Event triggered on the end of edit of the data grid cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdContactMethod_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The row's error text is cleared when editing ends; validation sets it again if
            // needed.
            grdContactMethod.Rows[e.RowIndex].ErrorText = string.Empty;
            //Set the values in the grid and the mask off after cell ends edit and then 
            //for the next point of editing set the cell masked with the values
            if (maskedTextBox.Visible)
            {
                // The overlay box's text is copied into the cell and the box hidden, so the next
                // edit starts from the cell value.
                grdContactMethod.CurrentCell.Value = maskedTextBox.Text;
                maskedTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Event triggered on cell validated of the datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdContactMethod_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Full grid validation, with service calls per row, runs after each validated
                // cell. Exceptions are shown instead of escaping the grid event.
                ValidateContactMethodGrid();
            }
            catch (Exception error)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control error: {0} {1}", error.Message, error.StackTrace);
                MessageBox.Show(error.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private DataGridViewRow currentDataGridViewRow;

        /// <summary>
        /// Event triggered on the opening of the context menu strip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsDeleteContactMethod_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opening is cancelled unless a right click has landed on a row.
            if (currentDataGridViewRow == null)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event triggered on the mouse down of the data grid view
        /// Used here mainly for the right click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdContactMethod_MouseDown(object sender, MouseEventArgs e)
        {
            //Choose the current row on right click. This will 
            //enable the context menu to be built based on the data
            //in that grid row.
            if (e.Button == MouseButtons.Right)
            {
                System.Windows.Forms.DataGridView.HitTestInfo hittestInformation = grdContactMethod.HitTest(e.X, e.Y);
                currentDataGridViewRow = null;
                // HitTest gives -1 for headers or empty area. currentDataGridViewRow then stays
                // null and the menu is cancelled.
                if (hittestInformation.RowIndex >= 0)
                {
                    //this is the current data gridview row on which the context menu will operate
                    currentDataGridViewRow = grdContactMethod.Rows[hittestInformation.RowIndex];
                    grdContactMethod.Rows[hittestInformation.RowIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// Event triggered on the scroll event of the grid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdContactMethod_Scroll(object sender, ScrollEventArgs e)
        {
            // Mono raises Scroll while InitializeComponent sizes the grid, before Load creates the overlay.
            if (maskedTextBox != null && maskedTextBox.Visible)
            {
                System.Drawing.Rectangle r = grdContactMethod.GetCellDisplayRectangle(grdContactMethod.CurrentCell.ColumnIndex,
                    grdContactMethod.CurrentCell.RowIndex, true);
                // This keeps the overlay over its cell while the grid scrolls.
                maskedTextBox.Location = r.Location;
            }
        }

        /// <summary>
        /// Event triggered on beginning of the editing at the data grid cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdContactMethod_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Only the value column of a real row with a type set gets the overlay. The
                // new-row line is left to the grid.
                if (e.ColumnIndex == grdContactMethod.Columns["ContactMethodValue"].Index && e.RowIndex < this.grdContactMethod.NewRowIndex
                    && !string.IsNullOrEmpty(grdContactMethod["cmbContactType", e.RowIndex].Value.ToString()))
                {
                    int ContactTypeConfigChoiceId = 0;
                    int.TryParse(grdContactMethod["cmbContactType", e.RowIndex].Value.ToString(), out ContactTypeConfigChoiceId);
                    //Initialize the web service interface and get the current user's information
                    OutlookAddInService.OutlookAddInService ws = ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (ws != null)
                    {
                        string ConfigEditMaskTypeId = ws.GetConfigChoicePropertyEntityValue(currentUserNodeId, ContactTypeConfigChoiceId, null, "ConfigEditMaskTypeID", null);
                        if (!string.IsNullOrEmpty(ConfigEditMaskTypeId))
                        {
                            string editMask = ws.GetEditMaskType(int.Parse(ConfigEditMaskTypeId));
                            if (!string.IsNullOrEmpty(editMask))
                            {
                                // '#' allows a digit or a space, so partly filled values can be
                                // edited here. The entry box above uses '0'.
                                editMask = editMask.Replace('n', '#');
                                maskedTextBox.Mask = editMask;
                                Rectangle r = grdContactMethod.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                                maskedTextBox.Location = r.Location;
                                // The overlay is sized to the cell so it covers the grid's own
                                // editor.
                                maskedTextBox.Size = r.Size;
                                maskedTextBox.Text = String.Empty;
                                if (grdContactMethod[e.ColumnIndex, e.RowIndex].Value != null)
                                {
                                    maskedTextBox.Text = grdContactMethod[e.ColumnIndex, e.RowIndex].Value.ToString();
                                }
                                maskedTextBox.Visible = true;
                            }
                        }
                        ws.Dispose();
                    }
                }
            }
            catch (Exception error)
            {
                ThisAddIn.logger.ErrorFormat("Add Contact user control edit contact method error: {0} {1}", error.Message, error.StackTrace);
                MessageBox.Show(error.Message, "Add Contact Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event triggered on data error of the data grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdContactMethod_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid's default error dialog; the message is shown on
            // the cell instead.
            grdContactMethod.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
            e.Cancel = false;
        }
    }
}
