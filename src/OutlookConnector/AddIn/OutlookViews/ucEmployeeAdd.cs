/*
 * Collects a new employee's name, SSN or SIN, branch, status, address, tax settings and contact
 * methods on one control, and saves them through the add-in web service. On Load it reads the
 * current user's supplier, site and node from the service, fills the combo boxes, and seeds the
 * contact-method table with the email passed in. The selected country drives the SSN and zip
 * masks, the address labels, the state list held in stateCodeDT, and which pair of exemption boxes
 * is shown. The geo code and school district lists fill only when their boxes get focus. Save
 * validates everything, then saves the employee, its address, each contact method and the Outlook
 * entry link in that order, keyed by the id the first save returns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml;
using Belrodex.OutlookConnector.AddIn.OutlookAddInService;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    /// <summary>
    /// Hosted on a parent form: a finished save and a confirmed cancel both call ParentForm.Close,
    /// so the control must be placed on a form before those buttons are used.
    /// </summary>
    public class ucEmployeeAdd : UserControl
    {
        #region Private members
        /// <summary>
        /// The five-argument constructor sets these three names; Load copies them into the name
        /// text boxes after the lists are filled.
        /// </summary>
        private string firstName;
        private string middleName;
        private string lastName;
        /// <summary>
        /// Becomes the value of each contact-method row whose type carries IsDefaultEmail = True
        /// when LoadDefaultContactMethod runs.
        /// </summary>
        private string email;
        /// <summary>
        /// Data source of the contact grid. CreateDataTable replaces it on Load with a table keyed
        /// by ContactTypeConfigChoiceID, so each contact type can appear at most once, and the save
        /// loop sends one ContactMethod per row.
        /// </summary>
        private DataTable contactMethodDT;
        /// <summary>
        /// Starts as "US"; Load overwrites it with the user setting. An empty value makes
        /// PopulateComboBoxes select the country only when exactly one is offered.
        /// </summary>
        private string defaultCountryCode;
        /// <summary>
        /// Selected in cmbState every time the country changes, so a new country starts with this
        /// state when its list contains it.
        /// </summary>
        private string defaultState;
        /// <summary>
        /// Filled from the StaffingSupplierGUID row of GetCurrentUserInformation;
        /// PopulateComboBoxes passes it to fetch the countries offered.
        /// </summary>
        private Guid currentUserStaffingSupplierGuid;
        /// <summary>
        /// Filled from the StaffingSupplierSiteGUID row; PopulateComboBoxes preselects this branch.
        /// </summary>
        private Guid currentUserStaffingSupplierSiteGuid;
        /// <summary>
        /// Node passed to almost every config-choice lookup; it stays 0 when the user information
        /// has no UserNodeID row.
        /// </summary>
        private int currentUserNodeId;
        /// <summary>
        /// Read from ThisAddIn in both constructors and passed to GetBranchCollection to list the
        /// branches.
        /// </summary>
        private Guid currentUserGuid;
        /// <summary>
        /// Mail item id to link to the saved employee; a blank or whitespace value skips
        /// InsertOutlookEntryID.
        /// </summary>
        private string outlookEntryId;
        /// <summary>
        /// States of the selected country, replaced on each country change. It stays null until a
        /// country has been selected, and the geo code, zip and state checks read it.
        /// </summary>
        private DataTable stateCodeDT;
        /// <summary>
        /// Row under the last right-click in the grid; null makes the delete menu cancel its own
        /// opening.
        /// </summary>
        private DataGridViewRow currentDataGridViewRow;
        /// <summary>
        /// Only Load reads this field, and it disposes it after reading the user information; every
        /// other method obtains and disposes its own reference.
        /// </summary>
        private OutlookAddInService.OutlookAddInService outlookAddInService;
        #endregion

        #region Designer members
        private IContainer components;
        private Panel panel1;
        private GroupBox grbName;
        private Label lblFirstName;
        private Label lblSSN;
        private Label lblStatus;
        private Label lblBranchName;
        private MaskedTextBox mskSSN;
        private ComboBox cmbStatus;
        private ComboBox cmbBranchName;
        private TextBox txtLastName;
        private Label lblLastName;
        private TextBox txtMiddleName;
        private Label lblMiddleName;
        private TextBox txtFirstName;
        private GroupBox grbAddress;
        private TextBox txtAddress1;
        private Label label1;
        private TextBox txtCity;
        private Label lblState;
        private TextBox txtAddress2;
        private MaskedTextBox mskZipCode;
        private ComboBox cmbCountry;
        private Label lblCity;
        private Label lblAddress2;
        private Label lblAddress1;
        private Label lblCountry;
        private ComboBox cmbState;
        private Label lblZipCode;
        private ComboBox cmbSchoolDistrict;
        private Label lblSchoolDistrict;
        private GroupBox grbContactMethod;
        private Button btnAdd;
        private MaskedTextBox mskContactMethod;
        private ComboBox cmbContactMethodType;
        private GroupBox grbTax;
        private ComboBox cmbCheckDelivery;
        /// <summary>
        /// Used for exemptions when the country is not CA; their text must parse to 0 through 99.
        /// </summary>
        private NumericUpDown numStateExemptions;
        private NumericUpDown numFederalExemptions;
        private Label lblCheckDelivery;
        private Label lblStateExemptions;
        private Label lblFederalExemptions;
        private ComboBox cmbMaritalStatus;
        private Label lblFederalMaritalStatus;
        /// <summary>
        /// Bound to contactMethodDT; its columns are generated from the table each time
        /// PopulateContactMethodGrid rebinds it, beside the designer's type combo column.
        /// </summary>
        private DataGridView grdContactMethod;
        /// <summary>
        /// Designer column bound to ContactTypeConfigChoiceID, so the grid shows type names while
        /// the row keeps the id.
        /// </summary>
        private DataGridViewComboBoxColumn cmbContactType;
        private Button btnCancel;
        private Button btnSave;
        /// <summary>
        /// All validation messages appear through this provider; it holds one message per control,
        /// so a later SetError on the same control replaces an earlier one.
        /// </summary>
        private ErrorProvider errorProvider;
        private ContextMenuStrip cmsDeleteContactMethod;
        private ToolStripMenuItem deleteContactMethodToolStripMenuItem;
        /// <summary>
        /// Geo code picker whose items expose their source DataRow through Row, which the geo code
        /// handlers read for GeoCode and Local.
        /// </summary>
        private ColumnComboBox cmbGeoCode;
        /// <summary>
        /// Hidden masked overlay placed over a grid cell while it is edited, and also used off
        /// screen by FormatContactMethodGrid to format stored values.
        /// </summary>
        private MaskedTextBox maskedTextBox;
        /// <summary>
        /// Shown only for CA, in place of the numeric boxes at the same location; its "$###,###"
        /// mask allows up to six digits.
        /// </summary>
        private MaskedTextBox mskStateExemptions;
        private MaskedTextBox mskFederalExemptions;
        #endregion

        #region Constructors
        /// <summary>
        /// Unlike the other constructor, this one does not attach ucEmployeeAdd_Load, so the lists,
        /// defaults and contact grid are never filled for a control built this way.
        /// </summary>
        public ucEmployeeAdd()
        {
            firstName = string.Empty;
            middleName = string.Empty;
            lastName = string.Empty;
            contactMethodDT = new DataTable();
            defaultCountryCode = "US";
            defaultState = string.Empty;
            currentUserStaffingSupplierGuid = Guid.Empty;
            currentUserStaffingSupplierSiteGuid = Guid.Empty;
            currentUserGuid = ThisAddIn.CurrentEmployerUserId;
            outlookEntryId = string.Empty;
            // The designer controls must exist before the service reference is taken and before
            // any handler can run.
            InitializeComponent();
            outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
        }

        /// <summary>
        /// Fields get the same defaults as the parameterless constructor first; the arguments are
        /// stored after InitializeComponent and reach the text boxes only on Load.
        /// </summary>
        public ucEmployeeAdd(string fName, string mName, string lName, string emailId, string outlookEntryId)
        {
            firstName = string.Empty;
            middleName = string.Empty;
            lastName = string.Empty;
            contactMethodDT = new DataTable();
            defaultCountryCode = "US";
            defaultState = string.Empty;
            currentUserStaffingSupplierGuid = Guid.Empty;
            currentUserStaffingSupplierSiteGuid = Guid.Empty;
            currentUserGuid = ThisAddIn.CurrentEmployerUserId;
            this.outlookEntryId = string.Empty;
            InitializeComponent();
            firstName = fName;
            middleName = mName;
            lastName = lName;
            email = emailId;
            this.outlookEntryId = outlookEntryId;
            // This reference is the one Load reads the user information from and then disposes.
            outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
            // Attached last, so the data loading below runs when the control is first shown, after
            // all fields are set.
            Load += ucEmployeeAdd_Load;
        }
        #endregion
        #region Events and Handlers

        private void ucEmployeeAdd_Load(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end whether the body completes or the catch below
            // handles an exception.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The overlay is a child of the grid so that its Location uses grid coordinates,
                // the same ones GetCellDisplayRectangle returns in CellBeginEdit.
                maskedTextBox = new MaskedTextBox();
                maskedTextBox.Visible = false;
                grdContactMethod.Controls.Add(maskedTextBox);

                // Without a service the defaults stay ("US", no default state, empty guids, node
                // 0); PopulateComboBoxes still runs and tries its own reference.
                if (outlookAddInService != null)
                {
                    // Rows are Info/Value pairs; three keys are read and others ignored. A
                    // malformed GUID or node value throws here and lands in the catch, which stops
                    // the rest of Load.
                    DataTable user = outlookAddInService.GetCurrentUserInformation();

                    foreach (DataRow dr in user.Rows)
                    {
                        if (dr["Info"].ToString() == "StaffingSupplierSiteGUID")
                        {
                            currentUserStaffingSupplierSiteGuid = new Guid(dr["Value"].ToString());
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

                    // May return an empty string, which PopulateComboBoxes treats as no default
                    // country.
                    defaultCountryCode =
                        outlookAddInService.GetConfigOptionEntityValue("user_UserSetting", 0, "DefaultCountryCode");
                    defaultState =
                        outlookAddInService.GetConfigOptionEntityValue("user_UserSetting", 0, "DefaultState");

                    // The field is not used again after this call.
                    outlookAddInService.Dispose();
                }

                // The order matters: the lists are filled first, which also sets the country and
                // loads its states; then a fresh keyed table is created; and only then are the
                // default email rows added to that table and bound to the grid.
                PopulateComboBoxes();
                contactMethodDT = CreateDataTable();
                LoadDefaultContactMethod();

                // The names are set last, so a failure earlier in Load leaves the name boxes
                // empty.
                txtFirstName.Text = firstName;
                txtMiddleName.Text = middleName;
                txtLastName.Text = lastName;
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown; the control stays open with whatever had been
                // filled so far.
                ThisAddIn.logger.ErrorFormat("Add Employee user control load error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the four-column contact table. The primary key on ContactTypeConfigChoiceID lets
        /// AddNewContactMethod test for a type with Rows.Contains and makes Rows.Add reject a
        /// second row of the same type. The local table shadows the field; the caller assigns the
        /// result.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable contactMethodDT = new DataTable();
            DataColumn dc = new DataColumn();
            dc.DataType = Type.GetType("System.Int32");
            dc.ColumnName = "ContactTypeConfigChoiceID";
            contactMethodDT.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = Type.GetType("System.String");
            dc.ColumnName = "ContactMethodValue";
            contactMethodDT.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = Type.GetType("System.Boolean");
            dc.ColumnName = "IsActive";
            contactMethodDT.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = Type.GetType("System.Boolean");
            dc.ColumnName = "IsPrimary";
            contactMethodDT.Columns.Add(dc);

            contactMethodDT.PrimaryKey = new DataColumn[] { contactMethodDT.Columns["ContactTypeConfigChoiceID"] };
            return contactMethodDT;
        }

        /// <summary>
        /// Fixed two-row list, not read from the service: Value 1 is Single and Value 2 is Married.
        /// CreateNewEmployee sends the selected Value as a string, for example "2" for Married.
        /// </summary>
        public DataTable GetMaritalStatusDataTable()
        {
            DataTable maritalStatusDT = new DataTable("MaritalStatus");
            maritalStatusDT.Columns.Add("Value", typeof(int));
            maritalStatusDT.Columns.Add("Data", typeof(string));
            maritalStatusDT.Rows.Add(new object[] { 1, "Single" });
            maritalStatusDT.Rows.Add(new object[] { 2, "Married" });
            return maritalStatusDT;
        }

        private void PopulateComboBoxes()
        {
            // With no reference nothing below runs, and every list stays empty.
            OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (outlookAddInService != null)
            {
                cmbCountry.DisplayMember = "Country";
                cmbCountry.ValueMember = "CountryCode";

                // The country table is bound only when the service returns one; binding already
                // raises cmbCountry_SelectedValueChanged, which loads the states and masks for the
                // first country.
                DataTable countryDT =
                    outlookAddInService.GetStaffingSupplierCountryCode(currentUserStaffingSupplierGuid);
                if (countryDT != null)
                {
                    cmbCountry.DataSource = countryDT;
                }

                // With no default, the sole country is chosen explicitly when the list has exactly
                // one entry; with several entries the selection made by binding stands.
                if (defaultCountryCode.Length == 0)
                {
                    if (cmbCountry.Items.Count == 1)
                    {
                        DataRow dr = ((DataRowView)cmbCountry.Items[0]).Row;
                        cmbCountry.SelectedValue = dr["CountryCode"].ToString();
                    }
                }
                else
                {
                    cmbCountry.SelectedValue = defaultCountryCode;
                }

                cmbBranchName.DisplayMember = "SiteName";
                cmbBranchName.ValueMember = "StaffingSupplierSiteGUID";

                // Branches are listed for the current user and valued by StaffingSupplierSiteGUID;
                // later checks cast SelectedValue to Guid, so that column has to hold Guid values.
                cmbBranchName.DataSource = outlookAddInService.GetBranchCollection(currentUserGuid);
                cmbBranchName.SelectedValue = currentUserStaffingSupplierSiteGuid;

                cmbMaritalStatus.DisplayMember = "Data";
                cmbMaritalStatus.ValueMember = "Value";
                cmbMaritalStatus.DataSource =
                    GetMaritalStatusDataTable();
                // Index 0 is Single, so every new employee starts as Single.
                cmbMaritalStatus.SelectedIndex = 0;

                cmbStatus.DisplayMember = "ChoiceCode";
                cmbStatus.ValueMember = "ConfigChoiceID";
                // Statuses are the node's EmployeeStatus choices; the one whose IsDefault property
                // is True is preselected.
                cmbStatus.DataSource = outlookAddInService.GetConfigChoiceNodeCollection(currentUserNodeId, 0,
                                                                                         "EmployeeStatus");
                cmbStatus.SelectedValue = outlookAddInService.GetConfigChoicePropertyEntityConfigChoiceID(currentUserNodeId,
                                                                                                          0,
                                                                                                          "EmployeeStatus",
                                                                                                          "IsDefault",
                                                                                                          "True");

                cmbContactMethodType.DisplayMember = "ChoiceCode";
                cmbContactMethodType.ValueMember = "ConfigChoiceID";

                // The same EmployeeContactMethod choice list feeds this picker, the grid's type
                // column and the default email lookup; the type flagged IsPrimaryPhone is
                // preselected.
                cmbContactMethodType.DataSource = outlookAddInService.GetConfigChoiceNodeCollection(currentUserNodeId, 0, "EmployeeContactMethod");
                cmbContactMethodType.SelectedValue =
                   outlookAddInService.GetConfigChoicePropertyEntityConfigChoiceID(currentUserNodeId, 0,
                                                                                       "EmployeeContactMethod",
                                                                                       "IsPrimaryPhone", "True");

                cmbCheckDelivery.DisplayMember = "ChoiceCode";
                cmbCheckDelivery.ValueMember = "ConfigChoiceID";

                // Only choices returned for the IsDefault property are offered; with no rows
                // nothing is bound, SelectedValue stays null, and CreateNewEmployee then sends a
                // null check delivery choice.
                DataTable dtCheckDelivery = outlookAddInService.GetConfigChoicePropertyCollection(currentUserNodeId, 0, "CheckDelivery", "IsDefault", null, true, false, false);

                if (dtCheckDelivery.Rows.Count > 0)
                {
                    cmbCheckDelivery.DataSource = dtCheckDelivery;
                    cmbCheckDelivery.SelectedIndex = 0;
                }

                outlookAddInService.Dispose();
            }
        }

        /// <summary>
        /// Adds the typed contact method and returns focus to the type box for the next entry,
        /// whether or not the entry was accepted.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddNewContactMethod();
                    cmbContactMethodType.Focus();
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control Add Contact Method error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AddNewContactMethod()
        {
            // A failed check leaves its error icon set and adds nothing.
            if (ValidateContactMethodControl())
            {
                if ((cmbContactMethodType.SelectedValue != null) && (cmbContactMethodType.Text != string.Empty))
                {
                    // The row is built before the duplicate test; it joins the table only when its
                    // type is not already present.
                    DataRow dr = contactMethodDT.NewRow();

                    dr["ContactTypeConfigChoiceID"] = cmbContactMethodType.SelectedValue.ToString();
                    dr["ContactMethodValue"] = mskContactMethod.Text;
                    // Entries added here are always active.
                    dr["IsActive"] = 1;

                    OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();

                    if (outlookAddInService != null)
                    {
                        // IsPrimary comes from the chosen type's IsPrimaryPhone property. Without
                        // a service the column stays DBNull, whose ToString is empty, so the save
                        // loop leaves IsPrimaryContactMethod unset for that row.
                        if (
                            outlookAddInService.GetConfigChoicePropertyEntityValue(currentUserNodeId, int.Parse(cmbContactMethodType.SelectedValue.ToString()),
                                                                                   "EmployeeContactMethod",
                                                                                   "IsPrimaryPhone", null).ToString().ToUpper() == "TRUE")
                        {
                            dr["IsPrimary"] = 1;
                        }
                        else
                        {
                            dr["IsPrimary"] = 0;
                        }
                        outlookAddInService.Dispose();
                    }
                    // Contains searches the primary key, so a second entry of the same type gets
                    // an error icon on the value box instead of a ConstraintException from
                    // Rows.Add.
                    if (!contactMethodDT.Rows.Contains(cmbContactMethodType.SelectedValue.ToString()))
                    {
                        contactMethodDT.Rows.Add(dr);
                        PopulateContactMethodGrid();
                    }
                    else
                    {
                        errorProvider.Clear();
                        string error = "Cannot enter duplicate Contact Method Type.";
                        errorProvider.SetError(mskContactMethod, error);
                    }
                    // The grid is rebound in both branches, which also reapplies each row's mask
                    // through FormatContactMethodGrid.
                    PopulateContactMethodGrid();
                }
            }
        }

        /// <summary>
        /// Returns true only when a type is chosen, a value is typed and, when the service is
        /// reachable, the service accepts the value for that type. Every check runs, so several
        /// icons can show at once.
        /// </summary>
        private bool ValidateContactMethodControl()
        {
            string error = null;
            // Clears every error icon on the control, including those left by an earlier save
            // attempt.
            errorProvider.Clear();
            bool valid = true;

            if (cmbContactMethodType.SelectedValue == null)
            {
                error = "Please select a contact method type (required)";
                errorProvider.SetError(cmbContactMethodType, error);
                valid = false;
            }
            if (string.IsNullOrEmpty(mskContactMethod.Text.Trim()))
            {
                error = "Please enter contact method value (required)";
                errorProvider.SetError(mskContactMethod, error);
                valid = false;
            }

            // With no service the server-side check is skipped and only the two required-field
            // checks decide the result.
            OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();

            if (outlookAddInService != null)
            {
                // The cast unboxes SelectedValue, so it holds only while the ConfigChoiceID column
                // from the service is Int32. For a type shown as "Phone", a rejected value gives
                // "Invalid phone. Please enter a valid phone."
                if (cmbContactMethodType.SelectedValue != null &&
                    !outlookAddInService.ValidateContactMethodValue(currentUserNodeId,
                                                                    (int)cmbContactMethodType.SelectedValue,
                                                                    mskContactMethod.Text))
                {
                    error = "Invalid " + cmbContactMethodType.Text.ToLower() + ". Please enter a valid " + cmbContactMethodType.Text.ToLower() + ".";
                    errorProvider.SetError(mskContactMethod, error);
                    valid = false;
                }
                outlookAddInService.Dispose();
            }
            return valid;
        }

        /// <summary>
        /// Looks at every EmployeeContactMethod type and adds one row, with the passed email as its
        /// value, for each type whose IsDefaultEmail property is True. If several types carry the
        /// flag, each gets its own row.
        /// </summary>
        private void LoadDefaultContactMethod()
        {
            OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();

            if (outlookAddInService != null)
            {
                DataTable dt = outlookAddInService.GetConfigChoiceNodeCollection(currentUserNodeId, 0, "EmployeeContactMethod");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Two service calls are made for each flagged type, and one for each other
                    // type.
                    if (outlookAddInService.GetConfigChoicePropertyEntityValue(currentUserNodeId, int.Parse(dt.Rows[i]["ConfigChoiceID"].ToString()),
                                                                               "EmployeeContactMethod",
                                                                               "IsDefaultEmail",null).ToString().ToUpper() == "TRUE")
                    {
                        DataRow dr = contactMethodDT.NewRow();
                        dr["ContactTypeConfigChoiceID"] = dt.Rows[i]["ConfigChoiceID"].ToString(); 
                        dr["ContactMethodValue"] = email;
                        dr["IsActive"] = 1;
                        if (
                            outlookAddInService.GetConfigChoicePropertyEntityValue(currentUserNodeId, int.Parse(dt.Rows[i]["ConfigChoiceID"].ToString()),
                                                                                   "EmployeeContactMethod",
                                                                                   "IsPrimaryPhone", null).ToString().ToUpper() == "TRUE")
                        {
                            dr["IsPrimary"] = 1;
                        }
                        else
                        {
                            dr["IsPrimary"] = 0;
                        }

                        // Distinct type ids cannot collide here, since each flagged type is
                        // visited once.
                        contactMethodDT.Rows.Add(dr);
                    }
                }
                outlookAddInService.Dispose();
            }

            // The grid is bound even when the service is unavailable, so its columns exist for
            // later adds.
            PopulateContactMethodGrid();
        }

        /// <summary>
        /// Rebinds the grid to contactMethodDT and configures its columns; every caller relies on
        /// this to refresh the display after changing the table.
        /// </summary>
        private void PopulateContactMethodGrid()
        {
            // Binding generates one column per table column next to the designer's type column,
            // which is why the raw id and IsActive columns are hidden below.
            grdContactMethod.DataSource = contactMethodDT;
            cmbContactType.DisplayMember = "ChoiceCode";
            cmbContactType.ValueMember = "ConfigChoiceID";
            OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();

            if (outlookAddInService != null)
            {
                // The type column's choices are fetched again on every call; without a service the
                // previous list stays.
                cmbContactType.DataSource = outlookAddInService.GetConfigChoiceNodeCollection(currentUserNodeId, 0,
                                                                                      "EmployeeContactMethod");
                outlookAddInService.Dispose();
            }
            // Ties the combo column to the id column, so each row shows the name of its type.
            cmbContactType.DataPropertyName = "ContactTypeConfigChoiceID";

            cmbContactType.HeaderText = "Type";

            grdContactMethod.Columns["ContactTypeConfigChoiceID"].Visible = false;
            grdContactMethod.Columns["IsActive"].Visible = false;
            grdContactMethod.Columns["ContactMethodValue"].HeaderText = "Value";
            // Runs after binding because it reads the grid's DataSource to reformat each stored
            // value.
            FormatContactMethodGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing reaches the service unless every check in ValidateData passes.
                if (ValidateData())
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Both objects are read from the controls before any service call, so later
                    // failures cannot change what is sent.
                    Employee employee = CreateNewEmployee();
                    Address address = CreateNewAddress();

                    OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();

                    if (outlookAddInService != null)
                    {
                        // Stays empty when SaveEmployee throws; then the address, contact methods
                        // and Outlook link are skipped, but the control still closes its form
                        // below.
                        string fkGuid = string.Empty;

                        try
                        {
                            fkGuid = outlookAddInService.SaveEmployee(employee);
                        }
                        catch (SoapException soapEx)
                        {
                            // A SOAP fault carries an Error element in the service namespace; its
                            // ErrorMessage text is logged and shown. With no Error element an
                            // empty message is shown.
                            System.Xml.XmlDocument doc = new XmlDocument();
                            doc.LoadXml((soapEx.Detail.OuterXml));
                            //variable declaration
                            XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(doc.NameTable);
                            //addnamespace for soaperror.
                            xmlnsManager.AddNamespace("errorNS", "http://belrodex.com/OutlookAddInWebService/");
                            XmlNode errorNode = doc.DocumentElement.SelectSingleNode("errorNS:Error", xmlnsManager);
                            string errorMessage = string.Empty;
                            if (errorNode != null)
                            {
                                errorMessage = errorNode.SelectSingleNode("errorNS:ErrorMessage", xmlnsManager).InnerText;
                            }
                            ThisAddIn.logger.ErrorFormat("Add Employee user control save Soap Error: {0}", errorMessage);
                            MessageBox.Show(errorMessage, "Save Employee Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Add Employee user control save error: {0} {1}", ex.Message, ex.StackTrace);
                            MessageBox.Show(ex.Message, "Save Employee Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        Cursor.Current = Cursors.Default;

                        // The key returned for the new employee is stamped on the address and on
                        // every contact method.
                        if (fkGuid != string.Empty)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            address.FkGUID = fkGuid;
                            try
                            {
                                // An address failure is reported but does not stop the contact
                                // methods from being saved.
                                outlookAddInService.SaveEmployeeAddress(address);
                            }
                            catch (SoapException soapEx)
                            {
                                System.Xml.XmlDocument doc = new XmlDocument();
                                doc.LoadXml((soapEx.Detail.OuterXml));
                                //variable declaration
                                XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(doc.NameTable);
                                //addnamespace for soaperror.
                                xmlnsManager.AddNamespace("errorNS", "http://belrodex.com/OutlookAddInWebService/");
                                XmlNode errorNode = doc.DocumentElement.SelectSingleNode("errorNS:Error", xmlnsManager);
                                string errorMessage = string.Empty;
                                if (errorNode != null)
                                {
                                    errorMessage = errorNode.SelectSingleNode("errorNS:ErrorMessage", xmlnsManager).InnerText;
                                }
                                ThisAddIn.logger.ErrorFormat("Add Employee user control save address Soap Error: {0}", errorMessage);
                                MessageBox.Show(errorMessage, "Save Employee Address Error", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                            }
                            catch (Exception ex)
                            {
                                ThisAddIn.logger.ErrorFormat("Add Employee user control save address error: {0} {1}", ex.Message, ex.StackTrace);
                                MessageBox.Show(ex.ToString(), "Save Employee Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            // Each row is saved in its own call; a failure reports and moves on to
                            // the next row. Boolean columns become "True" or "False", and DBNull
                            // values are skipped, leaving the property unset.
                            for (int i = 0; i < contactMethodDT.Rows.Count; i++)
                            {
                                ContactMethod cm = new ContactMethod();
                                cm.FKGUID = fkGuid;
                                // The name differs in case from the column CreateDataTable
                                // creates; DataTable column lookup falls back to a
                                // case-insensitive match, so the same column is read.
                                cm.ContactTypeConfigChoiceId = contactMethodDT.Rows[i]["ContactTypeConfigChoiceId"].ToString();
                                cm.ContactMethodValue = contactMethodDT.Rows[i]["ContactMethodValue"].ToString();
                                if (!string.IsNullOrEmpty(contactMethodDT.Rows[i]["IsActive"].ToString()))
                                {
                                    cm.Active = contactMethodDT.Rows[i]["IsActive"].ToString();
                                }

                                if (!string.IsNullOrEmpty(contactMethodDT.Rows[i]["IsPrimary"].ToString()))
                                {
                                    cm.IsPrimaryContactMethod = contactMethodDT.Rows[i]["IsPrimary"].ToString();
                                }
                                try
                                {
                                    outlookAddInService.SaveContactMethod(cm);
                                }
                                catch (SoapException soapEx)
                                {
                                    System.Xml.XmlDocument doc = new XmlDocument();
                                    doc.LoadXml((soapEx.Detail.OuterXml));
                                    //variable declaration
                                    XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(doc.NameTable);
                                    //addnamespace for soaperror.
                                    xmlnsManager.AddNamespace("errorNS", "http://belrodex.com/OutlookAddInWebService/");
                                    XmlNode errorNode = doc.DocumentElement.SelectSingleNode("errorNS:Error", xmlnsManager);
                                    string errorMessage = string.Empty;
                                    if (errorNode != null)
                                    {
                                        errorMessage = errorNode.SelectSingleNode("errorNS:ErrorMessage", xmlnsManager).InnerText;
                                    }
                                    ThisAddIn.logger.ErrorFormat("Add Employee user control save contact method Soap Error: {0}", errorMessage);
                                    MessageBox.Show(errorMessage, "Save Contact Method Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                catch (Exception ex)
                                {
                                    ThisAddIn.logger.ErrorFormat("Add Employee user control save contact method error: {0} {1}", ex.Message, ex.StackTrace);
                                    MessageBox.Show(ex.ToString(), "Save Contact Method Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // new Guid throws when the key is not in GUID form; that escapes to
                            // the outer catch, which skips the success message and the Close
                            // below.
                            if (outlookEntryId.Trim() != string.Empty)
                            {
                                outlookAddInService.InsertOutlookEntryID(new Guid(fkGuid),
                                                                         outlookEntryId);
                            }
                            Cursor.Current = Cursors.Default;
                            // Shown after any address or contact-method failures, since those were
                            // only reported.
                            MessageBox.Show("New employee was created successfully.", "New Employee",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        outlookAddInService.Dispose();
                        // Reached whether SaveEmployee succeeded or failed, so the user is not
                        // returned to the filled form after a failed save; with no service
                        // reference the form stays open.
                        ParentForm.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control save error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the form into an Employee; every value goes out as text. Status, branch, marital
        /// status and country must have a selected value, because their ToString is called
        /// directly.
        /// </summary>
        private Employee CreateNewEmployee()
        {
            Employee employee = new Employee();
            employee.firstName = txtFirstName.Text;
            employee.middleName = txtMiddleName.Text;
            employee.lastName = txtLastName.Text;
            employee.ssn = mskSSN.Text;
            employee.EmployeeStatusConfigChoiceId = cmbStatus.SelectedValue.ToString();
            employee.StaffingSupplierSiteGUID = cmbBranchName.SelectedValue.ToString();
            employee.MaritalStatus = cmbMaritalStatus.SelectedValue.ToString();
            employee.CheckDeliveryConfigChoiceID = cmbCheckDelivery.SelectedValue == null ? null : cmbCheckDelivery.SelectedValue.ToString();
            // For countries other than CA the numeric box text is sent, for example "2".
            employee.FederalExemptions = numFederalExemptions.Text;
            employee.StateExemptions = numStateExemptions.Text;

            // For CA the masked boxes replace those values; their Text excludes the "$" and ","
            // literals, so a box showing $12,000 sends "12000".
            if (cmbCountry.SelectedValue.ToString().ToUpper() == "CA")
            {
                employee.FederalExemptions = mskFederalExemptions.Text;
                employee.StateExemptions = mskStateExemptions.Text;
            }

            return employee;
        }

        /// <summary>
        /// Copies the address controls into an Address; FkGUID is filled in by the save handler
        /// once the employee key is known.
        /// </summary>
        private Address CreateNewAddress()
        {
            Address address = new Address();
            address.street1 = txtAddress1.Text;
            address.street2 = txtAddress2.Text;
            address.city = txtCity.Text;
            // The state text is sent only when a state is actually selected; otherwise null.
            address.state = cmbState.SelectedValue == null ? null : cmbState.Text;
            address.zipCode = mskZipCode.Text;
            address.GeoCode = cmbGeoCode.Text;
            // The school district is optional and goes out as null when none is selected.
            address.SchoolDistrictCode = cmbSchoolDistrict.SelectedValue == null ? null : cmbSchoolDistrict.SelectedValue.ToString();
            address.CountryCode = cmbCountry.SelectedValue.ToString();
            return address;
        }

        /// <summary>
        /// Runs every check on the form and returns false if any fails. Each failing check sets its
        /// own error icon, and valid is only ever cleared, never reset to true. error just carries
        /// the last message between the helpers; the icons are what the user sees.
        /// </summary>
        private bool ValidateData()
        {
            bool valid = true;
            string error = null;
            try
            {
                errorProvider.Clear();
                // The duplicate check runs first and receives true, so its result is the starting
                // point for the checks after it.
                valid = CheckForDuplicateEmployee(valid);
                ValidateFederalExemption(ref valid, ref error);
                ValidateStateExemption(ref valid, ref error);
                ValidateSSN(ref valid, ref error);

                if (string.IsNullOrEmpty(txtFirstName.Text.Trim()))
                {
                    error = "Please enter the first name of the employee (required)";
                    errorProvider.SetError(txtFirstName, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(txtLastName.Text.Trim()))
                {
                    error = "Please enter the last name of the employee (required)";
                    errorProvider.SetError(txtLastName, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(cmbBranchName.Text.Trim()))
                {
                    error = "Please select a branch (required)";
                    errorProvider.SetError(cmbBranchName, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(cmbStatus.Text.Trim()))
                {
                    error = "Please select a status (required)";
                    errorProvider.SetError(cmbStatus, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(cmbMaritalStatus.Text.Trim()))
                {
                    // Defaults to required: without a service, or with any option value except
                    // "False" in any case, an empty marital status is an error.
                    string isMaritalStatusRequired = "True";
                    OutlookAddInService.OutlookAddInService outlookAddInService =
                      ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (outlookAddInService != null)
                    {
                        isMaritalStatusRequired = outlookAddInService.GetConfigOptionEntityValue("EmployeePermission",
                                                                                                 0,
                                                                                                 "IsMaritalStatusRequired");
                        outlookAddInService.Dispose();
                    }
                    if (!(isMaritalStatusRequired.Equals("False", StringComparison.OrdinalIgnoreCase)))
                    {
                        error = "Please select a marital status (required)";
                        errorProvider.SetError(cmbMaritalStatus, error);
                        valid = false;
                    }
                }

                // The address and the grid are checked last; the grid check sets row errors in the
                // grid rather than icons.
                ValidateEmployeeAddress(ref valid, ref error);

                if (!ValidateContactMethodGrid())
                {
                    valid = false;
                }
            }
            catch (Exception ex)
            {
                // An exception in any check fails validation, so nothing is saved.
                valid = false;
                ThisAddIn.logger.ErrorFormat("Add Employee user control validation error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return valid;
        }

        /// <summary>
        /// Checks the address only when both the employer's Outlook option and the employee
        /// permission require it. One service reference serves the whole method and is disposed at
        /// its end.
        /// </summary>
        private void ValidateEmployeeAddress(ref bool valid, ref string error)
        {
            OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();
            int isPrimary = 0;
            // The primary address type is looked up at the selected branch's node, not the user's
            // node; 0 means no such type is configured there.
            if (cmbBranchName.SelectedValue != null)
            {
                int nodeID = 0;
                if (outlookAddInService != null)
                {
                    nodeID = outlookAddInService.GetNodeID((Guid)cmbBranchName.SelectedValue);
                    if (nodeID != 0)
                    {
                        isPrimary =
                            outlookAddInService.GetConfigChoicePropertyEntityConfigChoiceID(nodeID, 0,
                                                                                            "EmployeeAddress",
                                                                                            "IsPrimary", "True");
                    }
                }
            }
            // Both options default to "False", so without a service no address check runs.
            string isOutlookAddressRequired = "False";
            string isAddressRequired = "False";
            if (outlookAddInService != null)
            {
                isOutlookAddressRequired =
                    outlookAddInService.GetConfigOptionEntityValue("EmployerSetting", 0,
                                                                   "OutlookEmployeeIsAddressRequired");
                isAddressRequired = outlookAddInService.GetConfigOptionEntityValue("EmployeePermission",
                                                               0, "IsAddressRequired");
            }
            // Every check below, including the zip and geo code checks, runs only when both
            // options are something other than "False".
            if (!(isOutlookAddressRequired.Equals("False", StringComparison.OrdinalIgnoreCase)) && !(isAddressRequired.Equals("False", StringComparison.OrdinalIgnoreCase)))
            {
                if (isPrimary == 0)
                {
                    error = "Primary address type has not been set up. Please contact your administrator (required)";
                    errorProvider.SetError(txtAddress1, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(txtAddress1.Text.Trim()))
                {
                    error = "Please enter the address of the employee (required)";
                    errorProvider.SetError(txtAddress1, error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(txtCity.Text.Trim()))
                {
                    error = "Please enter the city name (required)";
                    errorProvider.SetError(txtCity, error);
                    valid = false;
                }
                // A state is required only when the selected country has states loaded.
                if (cmbState.Items.Count > 0)
                {
                    if (string.IsNullOrEmpty(cmbState.Text.Trim()))
                    {
                        error = "Please select a state (required)";
                        errorProvider.SetError(cmbState, error);
                        valid = false;
                    }
                }
                string formattedZip;
                string countryCode = cmbCountry.SelectedValue.ToString().ToUpper();
                // The true argument marks the zip as required, so an empty zip fails too.
                bool isValid = Utility.IsValidZip(mskZipCode.Text, true, countryCode, out formattedZip);

                if (!isValid)
                {
                    error = "Please enter a valid zip code (required)";
                    errorProvider.SetError(mskZipCode, error);
                    valid = false;
                }

                // The geo code checks default to not required when the service is unavailable.
                string isGeoCodeRequired = "False";
                if (outlookAddInService != null)
                {
                    isGeoCodeRequired = outlookAddInService.GetConfigOptionEntityValue("EmployeePermission",
                                                                                        0, "IsGeoCodeRequired");
                }

                if (!(isGeoCodeRequired.Equals("False", StringComparison.OrdinalIgnoreCase)))
                {
                    // For US addresses a required geo code must be exactly nine characters long.
                    if (cmbGeoCode.Text.Length != 9 && cmbCountry.SelectedValue != null &&
                        cmbCountry.SelectedValue.ToString().ToUpper() == "US")
                    {
                        error = "Please enter a 9 digit GEO Code (required)";
                        errorProvider.SetError(cmbGeoCode, error);
                        valid = false;
                    }

                    // The first two characters of the geo code must match the first two of the
                    // state's VertexGeoCode. For example, a state whose VertexGeoCode starts "39"
                    // accepts "390490000" but rejects "420490000". A state without a VertexGeoCode
                    // skips this check.
                    if ((!(String.IsNullOrEmpty(GetVertexGeoCode(cmbState.Text.Trim())))) && (cmbGeoCode.Text.Length > 1) && (cmbGeoCode.Text.Trim().Substring(0, 2) !=
                        GetVertexGeoCode(cmbState.Text.Trim()).Substring(0, 2)))
                    {
                        error = "The State does not match the GEO Code. (required)";
                        errorProvider.SetError(cmbState, error);
                        valid = false;
                    }
                }
                // The zip and geo code cross-check runs whether or not the geo code is required.
                ValidateZipCodewithGeoCode(ref valid, ref error);
                if (cmbCountry.SelectedValue.ToString().ToUpper() == "US")
                {
                    // A blank geo code gets its own message for US addresses when the permission
                    // requires one.
                    if (string.IsNullOrEmpty(cmbGeoCode.Text.Trim()) &&
                        !(isGeoCodeRequired.Equals("False", StringComparison.OrdinalIgnoreCase)))
                    {
                        error = "Please select a valid GEO Code (required)";
                        errorProvider.SetError(cmbGeoCode, error);
                        valid = false;
                    }
                }
            }
            if (outlookAddInService != null)
            {
                outlookAddInService.Dispose();
            }
        }

        /// <summary>
        /// Cross-checks the zip against the service's geo code data: when the zip is valid, the geo
        /// code and, for US addresses, the selected state must agree with the first row returned
        /// for the zip.
        /// </summary>
        private void ValidateZipCodewithGeoCode(ref bool valid, ref string error)
        {
            string formattedZip = null;
            if ((Utility.IsValidZip(mskZipCode.Text.Trim(), true, cmbCountry.SelectedValue.ToString(), out formattedZip)) &&
                cmbGeoCode.Text != null)
            {
                DataTable zipCodeDT = new DataTable();
                OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    // Only the first five characters of the zip are looked up, and only the first
                    // returned row is used.
                    zipCodeDT = outlookAddInService.GetGeoCode(mskZipCode.Text.Trim().Substring(0, 5));
                    outlookAddInService.Dispose();
                }
                if (zipCodeDT.Rows.Count > 0)
                {
                    string geoCodeZip = null;
                    geoCodeZip = zipCodeDT.Rows[0]["GeoCode"].ToString();
                    // A geo code, once entered, must agree with the zip code's geo code in their
                    // first two characters.
                    if (geoCodeZip.Length > 0 && cmbGeoCode.Text.Trim().Length > 1 && geoCodeZip.Substring(0, 2) != cmbGeoCode.Text.Trim().Substring(0, 2))
                    {
                        error = "The zip code does not match the GEO Code. (required)";
                        errorProvider.SetError(mskZipCode, error);
                        valid = false;
                    }
                    if (cmbCountry.SelectedValue.ToString().ToUpper() == "US")
                    {
                        string zipCodeState = null, state = null;
                        // The zip data names the state by its description, so it is matched
                        // against StateDescription to find the code shown in cmbState.
                        zipCodeState = zipCodeDT.Rows[0]["State"].ToString();

                        DataTable matchingStateDT = new DataTable();

                        // With no state list loaded for the country, the state comparison is
                        // skipped.
                        if (stateCodeDT != null)
                        {
                            matchingStateDT = stateCodeDT.Clone();

                            string filterExpression = string.Empty;
                            if (zipCodeState != null)
                            {
                                // Apostrophes are doubled so the quoted filter value stays one
                                // literal.
                                filterExpression = String.Format("StateDescription='{0}'", zipCodeState.Trim().Replace("'", "''"));
                            }

                            DataRow[] rows = stateCodeDT.Select(filterExpression);

                            if (rows.Length != 0)
                            {
                                foreach (DataRow dr in rows)
                                {
                                    matchingStateDT.Rows.Add(dr.ItemArray);
                                }
                            }

                            if (matchingStateDT.Rows.Count > 0)
                            {
                                // The first matching state's code is compared, ignoring case, with
                                // the text of the state box.
                                state = matchingStateDT.Rows[0]["StateCode"].ToString().Trim();
                            }

                            if (state.ToUpper().Trim() != cmbState.Text.ToUpper().Trim())
                            {
                                error = "The State does not match the zip code. (required)";
                                errorProvider.SetError(cmbState, error);
                                valid = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the VertexGeoCode of the first loaded state whose StateCode matches, or an empty
        /// string when no states are loaded or none match. An empty result makes
        /// ValidateEmployeeAddress skip its state-to-geo-code comparison.
        /// </summary>
        public string GetVertexGeoCode(string stateCode)
        {
            DataTable matchingStateDT = new DataTable();
            string vertexGeoCode = string.Empty;
            // A null code becomes an empty string, and apostrophes are doubled for the filter.
            string filterExpression = string.Format("StateCode='{0}'", (stateCode ?? string.Empty).Replace("'", "''"));

            if (stateCodeDT != null && stateCodeDT.Rows.Count > 0)
            {
                matchingStateDT = stateCodeDT.Clone();
                DataRow[] rows = stateCodeDT.Select(filterExpression);

                if (rows.Length != 0)
                {
                    foreach (DataRow dr in rows)
                    {
                        matchingStateDT.Rows.Add(dr.ItemArray);
                    }
                }

                if (matchingStateDT.Rows.Count > 0)
                {
                    vertexGeoCode = matchingStateDT.Rows[0]["VertexGeoCode"].ToString();
                }
            }

            return vertexGeoCode;
        }

        /// <summary>
        /// An empty number is an error unless the IsSSNRequired option is "False"; a typed number
        /// must pass IsValidSSN. The message says SIN for CA and SSN otherwise.
        /// </summary>
        private void ValidateSSN(ref  bool valid, ref string error)
        {
            if (mskSSN.Text.Length == 0)
            {
                // Starts empty rather than "False", so without a service an empty number counts as
                // required.
                string isSSNRequired = string.Empty;
                OutlookAddInService.OutlookAddInService outlookAddInService =
                  ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    isSSNRequired = outlookAddInService.GetConfigOptionEntityValue("EmployeePermission",
                                                                                   0, "IsSSNRequired");
                    outlookAddInService.Dispose();
                }

                if (!(isSSNRequired.Equals("False", StringComparison.OrdinalIgnoreCase)))
                {
                    error = "Please enter a valid SSN (required)";
                    if (cmbCountry.SelectedValue.ToString().ToUpper() == "CA")
                    {
                        error = "Please enter a valid SIN (required)";
                    }
                    errorProvider.SetError(mskSSN, error);
                    valid = false;
                }
            }
            else
            {
                // The mask's Text excludes literals, so a number shown as 123-45-6789 arrives here
                // as "123456789".
                bool validSSN = IsValidSSN(mskSSN.Text, cmbCountry.SelectedValue.ToString().ToUpper());
                if (!validSSN)
                {
                    error = "Please enter a valid SSN (required)";
                    if (cmbCountry.SelectedValue.ToString().ToUpper() == "CA")
                    {
                        error = "Please enter a valid SIN (required)";
                    }
                    errorProvider.SetError(mskSSN, error);
                    valid = false;
                }
            }
        }

        /// <summary>
        /// Checks whichever exemption box the country shows: for CA the masked box must hold a
        /// number from 0 to 100001, and otherwise the numeric box must hold 0 to 99. An empty box,
        /// non-numeric text and an out-of-range number each fail.
        /// </summary>
        private void ValidateStateExemption(ref bool valid, ref string error)
        {
            if (cmbCountry.SelectedValue.ToString().ToUpper() == "CA")
            {
                if (mskStateExemptions.Text.Length == 0)
                {
                    error = "Please enter a number between 0-100001";
                    errorProvider.SetError(mskStateExemptions, error);
                    valid = false;
                }
                else
                {
                    if (!Utility.IsNumeric(mskStateExemptions.Text))
                    {
                        error = "Please enter a number between 0-100001";
                        errorProvider.SetError(mskStateExemptions, error);
                        valid = false;
                    }
                    else
                    {
                        // The CA mask allows six digits, so "150000" parses but fails the range,
                        // while "100001" passes.
                        int stateExemptions = int.Parse(mskStateExemptions.Text);
                        if (stateExemptions < 0 || stateExemptions > 100001)
                        {
                            error = "Please enter a number between 0-100001";
                            errorProvider.SetError(mskStateExemptions, error);
                            valid = false;
                        }
                    }
                }
            }
            else
            {
                if (numStateExemptions.Text.Length == 0)
                {
                    error = "State Exemptions must be a number between 0-99 (if Employee is exempt, enter 99)";
                    errorProvider.SetError(numStateExemptions, error);
                    valid = false;
                }
                else
                {
                    if (!Utility.IsNumeric(numStateExemptions.Text))
                    {
                        error = "State Exemptions must be a number between 0-99 (if Employee is exempt, enter 99)";
                        errorProvider.SetError(numStateExemptions, error);
                        valid = false;
                    }
                    else
                    {
                        // For example, a value of 99 passes, the figure the message asks for when
                        // the employee is exempt.
                        int stateExemptions = int.Parse(numStateExemptions.Text);
                        if (stateExemptions < 0 || stateExemptions > 99)
                        {
                            error = "State Exemptions must be a number between 0-99 (if Employee is exempt, enter 99)";
                            errorProvider.SetError(numStateExemptions, error);
                            valid = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as ValidateStateExemption, applied to the federal boxes: 0 to 100001 for CA
        /// and 0 to 99 otherwise.
        /// </summary>
        private void ValidateFederalExemption(ref bool valid, ref string error)
        {
            if (cmbCountry.SelectedValue.ToString().ToUpper() == "CA")
            {
                if (mskFederalExemptions.Text.Length == 0)
                {
                    error = "Please enter a number between 0-100001";
                    errorProvider.SetError(mskFederalExemptions, error);
                    valid = false;
                }
                else
                {
                    if (!Utility.IsNumeric(mskFederalExemptions.Text))
                    {

                        error = "Please enter a number between 0-100001";
                        errorProvider.SetError(mskFederalExemptions, error);
                        valid = false;
                    }
                    else
                    {
                        int federalExemptions = int.Parse(mskFederalExemptions.Text);

                        if (federalExemptions < 0 || federalExemptions > 100001)
                        {
                            error = "Please enter a number between 0-100001";
                            errorProvider.SetError(mskFederalExemptions, error);
                            valid = false;
                        }
                    }
                }
            }
            else
            {
                if (numFederalExemptions.Text.Length == 0)
                {
                    error = "Please enter a number between 0-99 (if Employee is exempt, enter 99)";
                    errorProvider.SetError(numFederalExemptions, error);
                    valid = false;
                }
                else
                {
                    if (!Utility.IsNumeric(numFederalExemptions.Text))
                    {
                        error = "Please enter a number between 0-99 (if Employee is exempt, enter 99)";
                        errorProvider.SetError(numFederalExemptions, error);
                        valid = false;
                    }
                    else
                    {
                        int federalExemptions = int.Parse(numFederalExemptions.Text);
                        if (federalExemptions < 0 || federalExemptions > 99)
                        {
                            error = "Please enter a number between 0-99 (if Employee is exempt, enter 99)";
                            errorProvider.SetError(numFederalExemptions, error);
                            valid = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the service whether an employee with this SSN already exists in the selected
        /// branch, and returns false with an icon naming that branch if one does; otherwise returns
        /// the value it was given.
        /// </summary>
        private bool CheckForDuplicateEmployee(bool valid)
        {
            if (mskSSN.Text.Length > 0)
            {
                DataTable duplicateEmployeeDT = null;
                OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    Guid guid = Guid.Empty;
                    // The branch value is parsed first, so the service is asked only for a real,
                    // non-empty branch GUID.
                    Guid.TryParse(cmbBranchName.SelectedValue.ToString(), out guid);

                    if (guid != Guid.Empty)
                    {
                        duplicateEmployeeDT = outlookAddInService.CheckDuplicateEmployee(mskSSN.Text, (Guid)cmbBranchName.SelectedValue);
                    }
                    outlookAddInService.Dispose();
                }
                // The count is unboxed with a cast, so the EmployeeCount column has to be Int32.
                if (duplicateEmployeeDT.Rows.Count > 0 && (int)duplicateEmployeeDT.Rows[0]["EmployeeCount"] != 0)
                {
                    string branchName = duplicateEmployeeDT.Rows[0]["BranchName"].ToString();
                    errorProvider.SetError(mskSSN, "An employee already exists with this SSN in the " + branchName + " branch. Please enter a different SSN.");
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Marks bad grid rows with column errors and returns false if any exist: more than one
        /// primary method, a missing type, a missing value, a repeated type, or a value the service
        /// rejects. Save calls it, and so does CellValidated after every cell edit.
        /// </summary>
        private bool ValidateContactMethodGrid()
        {
            bool valid = true;
            string error = null;

            // Clears errors from the previous run so that only the current problems are shown.
            foreach (DataRow dr in contactMethodDT.Rows)
            {
                if (dr.HasErrors)
                {
                    dr.ClearErrors();
                }
            }

            // Every primary row is marked when there are two or more of them.
            DataRow[] isPrimaryRows = contactMethodDT.Select("IsPrimary=1");
            if (isPrimaryRows.Length > 1)
            {
                foreach (DataRow dRow in isPrimaryRows)
                {
                    error = "You can only have one primary contact method.";
                    dRow.SetColumnError("IsPrimary", error);
                    valid = false;
                }
            }

            foreach (DataRow dRow in contactMethodDT.Rows)
            {
                int configChoiceId = 0;
                // A missing or unparsable type becomes 0, which is reported as missing; the value
                // checks below need a type above 0.
                int.TryParse(dRow["ContactTypeConfigChoiceId"].ToString(), out configChoiceId);

                if (configChoiceId == 0)
                {
                    error = "Please select the contact method type (required)";
                    dRow.SetColumnError("ContactTypeConfigChoiceId", error);
                    valid = false;
                }
                if (string.IsNullOrEmpty(dRow["ContactMethodValue"].ToString()) && configChoiceId > 0)
                {
                    error = "Please enter the contact method value (required)";
                    dRow.SetColumnError("ContactMethodValue", error);
                    valid = false;
                }

                DataRow[] foundRows;
                // The grid's source is the same table as contactMethodDT. The break marks only the
                // first row of a repeated type, and every pass for that type marks that same first
                // row.
                foundRows = (grdContactMethod.DataSource as DataTable).Select("ContactTypeConfigChoiceID=" + configChoiceId.ToString());
                if (foundRows.Length > 1)
                {
                    foreach (DataRow duplicateRow in foundRows)
                    {
                        error = "Cannot enter a duplicate Contact Method Type.";
                        duplicateRow.SetColumnError("ContactTypeConfigChoiceID", error);
                        valid = false;
                        break;
                    }
                }

                OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    string strValue = dRow["ContactMethodValue"].ToString();

                    // This check reads the mask through GetConfigEditMaskType and tests its text
                    // for "Phone"; the masks applied to controls come from GetEditMaskType.
                    string configEditMaskTypeID = outlookAddInService.GetConfigChoicePropertyEntityValue(currentUserNodeId, configChoiceId, null, "ConfigEditMaskTypeID", null);
                    string maskText = string.Empty;
                    if (!string.IsNullOrEmpty(configEditMaskTypeID))
                    {
                        maskText = outlookAddInService.GetConfigEditMaskType(int.Parse(configEditMaskTypeID));
                    }

                    // Phone values in the grid hold the literals the overlay adds, so they pass
                    // through Utility.ExtractNumbers before the service checks them.
                    if (maskText.Contains("Phone"))
                    {
                        strValue = Utility.ExtractNumbers(strValue);
                    }

                    if ((!string.IsNullOrEmpty(strValue)) && configChoiceId > 0)
                    {

                        // One service reference and one validation call are made for each row.
                        if (!outlookAddInService.ValidateContactMethodValue(currentUserNodeId, configChoiceId, strValue))
                        {
                            error = "Please enter valid data.";
                            dRow.SetColumnError("ContactMethodValue", error);
                            valid = false;
                        }
                    }
                    outlookAddInService.Dispose();
                }
            }
            return valid;
        }

        /// <summary>
        /// For CA the service's Result decides. For other countries the number must match a fixed
        /// US-style pattern. A number made of nine identical digits is rejected before either
        /// check.
        /// </summary>
        private bool IsValidSSN(string ssn, string countryCode)
        {
            //regex to check nine of the same digit
            Regex regex = new Regex(@"^(1{9}|2{9}|3{9}|4{9}|5{9}|6{9}|7{9}|8{9}|9{9}|0{9})$");
            // For example, "111111111" or "000000000" fails at once, with no service call.
            Match match = regex.Match(ssn);
            if (match != null && match.Length > 0)
            {
                return false;
            }

            DataTable ssnValidationDT = new DataTable();
            OutlookAddInService.OutlookAddInService outlookAddInService =
                        ServiceCallUtility.GetOutlookAddInServiceReference();
            if (outlookAddInService != null)
            {
                ssnValidationDT = outlookAddInService.GetSSNValidationResult(countryCode, ssn);
                outlookAddInService.Dispose();
            }
            string validationFormula = string.Empty;
            // With no rows the formula is empty, which still reaches the country branch below.
            if (ssnValidationDT.Rows.Count > 0)
            {
                validationFormula = ssnValidationDT.Rows[0]["Result"].ToString();
            }
            if (validationFormula != null)
            {
                if (countryCode == "CA")
                {
                    // Any case of "true" counts as valid for CA; every other result, including an
                    // empty one, is invalid.
                    if (validationFormula.ToUpper() == "TRUE")
                    {
                        return true;
                    }
                    return false;
                }
                regex = new Regex(validationFormula);
            }
            else
            {
                return false;
            }


            // The area may not be 000 or 666 or start with 8 or 9 and must fall in 000 to 772; the
            // optional space or hyphen must repeat between the later groups; the group may not be
            // 00 and the serial may not be 0000. "123456789" and "123-45-6789" pass, while
            // "773456789" and "123006789" fail.
            regex = new Regex(@"^(?!000)(?!8)(?!9)(?!666)([0-6]\d{2}|7([0-6]\d|7[012]))([ -]?)(?!00)\d\d\3(?!0000)\d{4}$");
            match = regex.Match(ssn);
            return match != null && match.Length > 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No keeps the form open with its data.
            if (MessageBox.Show("Are you sure you want to cancel?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Reconfigures the address and tax controls for the newly selected country. This also runs
        /// while PopulateComboBoxes binds and selects countries, so at that point it loads the
        /// first country's states.
        /// </summary>
        private void cmbCountry_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the moments during binding when nothing is selected yet.
                if (cmbCountry.SelectedValue != null && !string.IsNullOrEmpty(cmbCountry.Text.Trim()))
                {
                    OutlookAddInService.OutlookAddInService outlookAddInService =
                           ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (outlookAddInService != null)
                    {
                        // Replaces the shared state list that the geo code, zip and state checks
                        // read.
                        stateCodeDT = outlookAddInService.GetStateDataTable(cmbCountry.SelectedValue.ToString());
                        outlookAddInService.Dispose();
                    }

                    // A country change clears the geo code, city and both address lines, and the
                    // zip below, so no address parts from another country remain.
                    cmbGeoCode.SelectedValue = null;
                    cmbState.DataSource = null;
                    cmbState.SelectedValue = string.Empty;
                    txtCity.Text = string.Empty;
                    txtAddress1.Text = string.Empty;
                    txtAddress2.Text = string.Empty;
                    cmbState.DisplayMember = "StateCode";
                    cmbState.ValueMember = "StateCode";
                    cmbState.DataSource = stateCodeDT;
                    // The configured default state is selected; a country whose list lacks that
                    // code shows no matching state.
                    cmbState.SelectedValue = defaultState;
                    // The labels and zip mask come from columns of the selected country row, so
                    // the country list must be bound to a DataTable whose items are DataRowViews.
                    lblAddress1.Text = ((DataRowView)(cmbCountry.SelectedItem)).Row["Address1Label"].ToString();
                    lblAddress2.Text = ((DataRowView)(cmbCountry.SelectedItem)).Row["Address2Label"].ToString();
                    lblCity.Text = ((DataRowView)(cmbCountry.SelectedItem)).Row["CityLabel"].ToString();
                    lblState.Text = ((DataRowView)(cmbCountry.SelectedItem)).Row["StateLabel"].ToString();
                    lblZipCode.Text = ((DataRowView)(cmbCountry.SelectedItem)).Row["ZipCodeLabel"].ToString();
                    mskZipCode.Mask = ((DataRowView)(cmbCountry.SelectedItem)).Row["ZipCodeMask"].ToString();
                    // With prompts and literals excluded, the zip checks and the geo code lookup
                    // see only the characters the user typed.
                    mskZipCode.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    // Empty, not null: Mono's MaskedTextBox throws on null.
                    mskZipCode.Text = string.Empty;
                    // CA hides marital status, uses a nine-digit SIN mask with groups of three,
                    // and swaps the numeric exemption boxes for the dollar-masked ones.
                    if (cmbCountry.SelectedValue.ToString().ToUpper() == "CA")
                    {
                        cmbMaritalStatus.Visible = false;
                        lblFederalMaritalStatus.Visible = false;
                        mskSSN.Mask = "###-###-###";
                        mskSSN.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                        lblSSN.Text = "SIN";
                        mskFederalExemptions.Visible = true;
                        mskStateExemptions.Visible = true;
                        numFederalExemptions.Visible = false;
                        numStateExemptions.Visible = false;
                        try
                        {
                            decimal stateExemptions;
                            // The default comes from a config option; text that does not parse
                            // becomes 1, and any exception also leaves "1" in the box.
                            if (!decimal.TryParse(outlookAddInService.GetConfigOptionEntityValue("BranchSetting", 0, "DefaultStateExemptions"), out stateExemptions))
                            {
                                stateExemptions = 1;
                            }
                            mskStateExemptions.Text = stateExemptions.ToString();
                        }
                        catch (Exception)
                        {
                            mskStateExemptions.Text = "1";
                        }
                        try
                        {
                            decimal fedExemptions;
                            if (!decimal.TryParse(outlookAddInService.GetConfigOptionEntityValue("EmployerSetting", 0, "DefaultFederalExemptions"), out fedExemptions))
                            {
                                fedExemptions = 1;
                            }
                            mskFederalExemptions.Text = fedExemptions.ToString();
                        }
                        catch (Exception)
                        {
                            mskFederalExemptions.Text = "1";
                        }
                    }
                    else
                    {
                        cmbMaritalStatus.Visible = true;
                        lblFederalMaritalStatus.Visible = true;
                        // All other countries use the nine-digit SSN mask and the 0 to 99 numeric
                        // exemption boxes.
                        mskSSN.Mask = "###-##-####";
                        mskSSN.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                        lblSSN.Text = "SSN";
                        mskFederalExemptions.Visible = false;
                        mskStateExemptions.Visible = false;
                        numFederalExemptions.Visible = true;
                        numStateExemptions.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On entering the geo code box, the list is rebuilt from the current zip. The previous
        /// code is remembered only when the list had items, so PopulateGEOCodeDropDown can tell
        /// whether the state changed.
        /// </summary>
        private void cmbGeoCode_Enter(object sender, EventArgs e)
        {
            try
            {
                string geocode = "";
	            if(cmbGeoCode.Items.Count > 0)
	            {
	                geocode = cmbGeoCode.Text;
	            }
	            cmbGeoCode.DataTable = null;
	            // With no zip typed, the list stays empty.
	            if(mskZipCode.Text.Length > 0)
	            {
	                PopulateGEOCodeDropDown(geocode);
	            }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the geo codes for the first five characters of the zip (US and CA only), then
        /// picks the first code when there was none before or the old code's first two characters
        /// differ from the new first entry, and opens the list.
        /// </summary>
        private void PopulateGEOCodeDropDown(String GeoCode)
        {
            cmbGeoCode.DisplayMember = "GeoCode";
            cmbGeoCode.ValueMember = "GeoCode";
            if ((cmbCountry.SelectedValue.ToString().ToUpper() == "US" || cmbCountry.SelectedValue.ToString().ToUpper() == "CA"))
            {
                // Fewer than five characters gives a message instead of a lookup.
                if (mskZipCode.Text.Length >= 5)
                {
                    try
                    {
                        OutlookAddInService.OutlookAddInService outlookAddInService =
                           ServiceCallUtility.GetOutlookAddInServiceReference();
                        if (outlookAddInService != null)
                        {
                            cmbGeoCode.DataTable = outlookAddInService.GetGeoCode(mskZipCode.Text.Substring(0,5));
                            outlookAddInService.Dispose();
                        }
                    }
                    catch (SoapException soapEx)
                    {
                        //Soap Error
                        System.Xml.XmlDocument doc = new XmlDocument();
                        doc.LoadXml((soapEx.Detail.OuterXml));
                        XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(doc.NameTable);
                        xmlnsManager.AddNamespace("errorNS", "http://belrodex.com/OutlookAddInWebService/");
                        XmlNode errorNode = doc.DocumentElement.SelectSingleNode("errorNS:Error", xmlnsManager);
                        string errorMessage = string.Empty;
                        if (errorNode != null)
                        {
                            errorMessage = errorNode.SelectSingleNode("errorNS:ErrorMessage", xmlnsManager).InnerText;
                        }
                        ThisAddIn.logger.ErrorFormat("GeoCode Webservice error: {0}", errorMessage);
                        MessageBox.Show(errorMessage, "GeoCode Webservice Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        ThisAddIn.logger.ErrorFormat("GeoCode Webservice error: {0} {1}", ex.Message, ex.StackTrace);
                        MessageBox.Show(ex.ToString(), "GeoCode Webservice Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Invalid zip code. Please enter a valid zip code", "Invalid Zip Code", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Countries other than US and CA get no geo code list.
                cmbGeoCode.DataTable = null;
            }
            if (cmbGeoCode.Items.Count > 0)
            {
                if (!string.IsNullOrEmpty(GeoCode))
                {
                    // For example, an old code starting "39" and a new first entry starting "42"
                    // count as a change of state: the user is told and the first entry replaces
                    // the old one.
                    if (GeoCode.Substring(0, 2) != cmbGeoCode.Items[0].Row["GeoCode"].ToString().Substring(0, 2))
                    {
                        MessageBox.Show("Since the zip code belongs to a different state than the current address, the current GEO Code is set to the default of the new address.",
                                            "Address Change",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                        cmbGeoCode.SelectedItem = cmbGeoCode.Items[0];
                    }
                }
                else
                {
                    cmbGeoCode.SelectedItem = cmbGeoCode.Items[0];
                }
                // The list opens whenever it has entries, even when the old code was kept.
                cmbGeoCode.DroppedDown = true;
            }
        }

        /// <summary>
        /// Rebuilds the school district list from the geo code text each time the box gets focus;
        /// with no geo code list the district list stays empty.
        /// </summary>
        private void cmbSchoolDistrict_Enter(object sender, EventArgs e)
        {
            try
            {
                cmbSchoolDistrict.DataSource = null;

                if (cmbGeoCode.Items.Count > 0)
                {
                    cmbSchoolDistrict.DisplayMember = "TaxCodeID";
                    cmbSchoolDistrict.ValueMember = "TaxCodeID";

                    OutlookAddInService.OutlookAddInService outlookAddInService =
                           ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (outlookAddInService != null && !string.IsNullOrEmpty(cmbGeoCode.Text))
                    {
                        cmbSchoolDistrict.DataSource = outlookAddInService.GetSchoolDistrictCode(cmbGeoCode.Text);
                        outlookAddInService.Dispose();
                    }

                    // Results open the list at once; with no results, any leftover text is
                    // cleared.
                    if (cmbSchoolDistrict.Items.Count > 0)
                    {
                        cmbSchoolDistrict.DroppedDown = true;
                    }
                    else
                    {
                        cmbSchoolDistrict.ResetText();
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdContactMethod_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void deleteContactMethodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A right-click in the grid selects the row under the pointer, so the menu usually
                // has a selected row to act on.
                if (grdContactMethod.SelectedRows.Count > 0)
                {
                    DataTable dt = grdContactMethod.DataSource as DataTable;
                    ArrayList rowsToDelete = new ArrayList();
                    for (int i = 0; i < grdContactMethod.SelectedRows.Count; i++)
                    {
                        int index = 0;
                        index = grdContactMethod.SelectedRows[i].Index;
                        // Skips selected indexes past the table's last row, such as the grid's
                        // placeholder row for new entries.
                        if (dt.Rows.Count > index)
                        {
                            rowsToDelete.Add(dt.Rows[index]);
                        }
                    }
                    // The rows are collected before any is deleted, and the rows themselves, not
                    // their indexes: Delete removes a row added since the last AcceptChanges from
                    // Rows at once, which shifts every later index; other rows are only marked.
                    foreach (DataRow row in rowsToDelete)
                    {
                        row.Delete();
                    }
                    if (rowsToDelete.Count > 0)
                    {
                        // Committing removes the rows marked for deletion from the table, so they
                        // also leave the grid.
                        dt.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control - Remove Contact Method error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handling the event keeps the grid from raising its own error dialog; the conversion
        /// message is shown as the cell's error text instead.
        /// </summary>
        private void grdContactMethod_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            grdContactMethod.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
            e.Cancel = false;
        }

        /// <summary>
        /// When a row's first cell is empty, it gets the previous row's value plus one, for example
        /// 5 after 4. Anything that makes this fail, such as row 0 having no previous row or a
        /// non-numeric previous value, sets it to 1 instead.
        /// </summary>
        private void grdContactMethod_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdContactMethod.Rows[e.RowIndex].Cells[0].Value == null)
            {
                try
                {
                    grdContactMethod.Rows[e.RowIndex].Cells[0].Value =
                        long.Parse(grdContactMethod.Rows[e.RowIndex - 1].Cells[0].Value.ToString()) + 1;
                }
                catch
                {
                    grdContactMethod.Rows[e.RowIndex].Cells[0].Value = 1;
                }
            }
        }

        /// <summary>
        /// Remembers the selected row's categoryName and categoryID cells, then asks for
        /// confirmation; on No those values are written into the grid's last row. Any exception is
        /// logged and shown.
        /// </summary>
        private void grdContactMethod_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                int rowCount = grdContactMethod.RowCount;
                string categoryNameValue = string.Empty;
                long categoryIdValue = 0;


                int index = 0;
                index = grdContactMethod.SelectedRows[0].Index;

                categoryNameValue = grdContactMethod.Rows[index].Cells["categoryName"].Value.ToString();
                categoryIdValue = long.Parse(grdContactMethod.Rows[index].Cells["categoryID"].Value.ToString());

                DialogResult returnVal = MessageBox.Show("Do you want to delete the record?", "Confirm", MessageBoxButtons.YesNo,MessageBoxIcon.Warning);

                if (returnVal == DialogResult.Yes)
                {
                    MessageBox.Show("Data Saved Successfully", "Message", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                else
                {
                    grdContactMethod.Rows[rowCount - 1].Cells["categoryName"].Value = categoryNameValue;
                    grdContactMethod.Rows[rowCount - 1].Cells["categoryID"].Value = categoryIdValue;
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control - Remove Contact Method error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaving the type box with a type chosen applies that type's mask to the value box,
        /// enables it, clears all icons and moves focus to it; with no type the value box is
        /// disabled.
        /// </summary>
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
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the value box's mask from the chosen type's edit mask, replacing 'n' with '0' so
        /// each of those positions requires a digit; for example "(nnn) nnn-nnnn" becomes "(000)
        /// 000-0000".
        /// </summary>
        private void FormatContactMethod()
        {
            if (cmbContactMethodType.SelectedValue != null)
            {
                OutlookAddInService.OutlookAddInService outlookAddInService =
                          ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    string configEditMaskTypeID = outlookAddInService.GetConfigChoicePropertyEntityValue(currentUserNodeId,
                                               int.Parse(cmbContactMethodType.SelectedValue.ToString()), null, "ConfigEditMaskTypeID", null);

                    // A type with no edit mask clears the mask of the type picked before.
                    String mask = String.Empty;
                    if (!string.IsNullOrEmpty(configEditMaskTypeID))
                    {
                        mask = outlookAddInService.GetEditMaskType(int.Parse(configEditMaskTypeID));
                    }
                    // A null mask from the service leaves the previous mask in place.
                    if (mask != null)
                    {
                        mskContactMethod.Mask = mask.Replace('n', '0');
                    }
                    outlookAddInService.Dispose();
                }
            }
        }

        /// <summary>
        /// While the list is open, selection changes are ignored, so only a settled choice fills in
        /// the city and the state.
        /// </summary>
        private void cmbGeoCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbGeoCode.SelectedItem != null && !cmbGeoCode.DroppedDown)
                {
                    // The city comes from the geo code row's Local column in proper case.
                    txtCity.Text =
                        ServiceCallUtility.ProperCase(
                            cmbGeoCode.Items[cmbGeoCode.SelectedIndex].Row["Local"].ToString());
                    OutlookAddInService.OutlookAddInService outlookAddInService =
                           ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (outlookAddInService != null)
                    {
                        DataTable dt =
                            outlookAddInService.GetCountryStateCode(
                                ServiceCallUtility.ProperCase(
                                    cmbGeoCode.Items[cmbGeoCode.SelectedIndex].Row["GeoCode"].ToString()));
                        if (dt.Rows.Count > 0)
                        {
                            // The returned state is selected only when it exists in the loaded
                            // state list; otherwise the state is cleared.
                            if (CheckStateCode(dt.Rows[0]["StateCode"].ToString()))
                            {
                                cmbState.SelectedValue = dt.Rows[0]["StateCode"].ToString();
                            }
                            else
                            {
                                cmbState.SelectedValue = null;
                            }
                        }
                        outlookAddInService.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when the loaded state list is empty, since there is nothing to check
        /// against, or when it contains the code; false only when states are loaded and the code is
        /// not among them.
        /// </summary>
        private bool CheckStateCode(string stateCode)
        {
            bool status = true;
            if (stateCodeDT.Rows.Count > 0)
            {
                string filterExpression = string.Format("StateCode='{0}'", (stateCode ?? string.Empty).Replace("'", "''"));
                DataRow[] rows = stateCodeDT.Select(filterExpression);
                if (rows.Length == 0)
                {
                    status = false;
                }
            }


            return status;
        }

        /// <summary>
        /// The whole grid is revalidated after any cell changes, so row errors show while the user
        /// is still editing.
        /// </summary>
        private void grdContactMethod_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ValidateContactMethodGrid();
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A right-click selects the row under the pointer and remembers it; a right-click outside
        /// any row clears it, which cancels the delete menu.
        /// </summary>
        private void grdContactMethod_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitResult = grdContactMethod.HitTest(e.X, e.Y);
                currentDataGridViewRow = null;

                if (hitResult.RowIndex >= 0)
                {
                    currentDataGridViewRow = grdContactMethod.Rows[hitResult.RowIndex];
                    grdContactMethod.Rows[hitResult.RowIndex].Selected = true;
                }
            }
        }

        private void cmsDeleteContactMethod_Opening(object sender, CancelEventArgs e)
        {
            if (currentDataGridViewRow == null)
            {
                e.Cancel = true;
            }
        }

        private void grdContactMethod_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }
        /// <summary>
        /// When an existing row's value cell is edited and the row has a type, places the masked
        /// overlay over the cell with that type's mask ('n' becomes '#', an optional digit) and
        /// copies in the current value. Types without a mask keep the grid's own editor.
        /// </summary>
        private void grdContactMethod_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex == grdContactMethod.Columns["ContactMethodValue"].Index) && (e.RowIndex < grdContactMethod.NewRowIndex) && (!string.IsNullOrEmpty(grdContactMethod["cmbContactType", e.RowIndex].Value.ToString())))
                {
                    int contactTypeConfigChoiceId = 0;
                    int.TryParse(grdContactMethod["cmbContactType", e.RowIndex].Value.ToString(), out contactTypeConfigChoiceId);
                    OutlookAddInService.OutlookAddInService outlookAddInService =
                                                              ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (outlookAddInService != null)
                    {
                        string configEditMaskTypeID = outlookAddInService.GetConfigChoicePropertyEntityValue(currentUserNodeId,
                                                       contactTypeConfigChoiceId, null, "ConfigEditMaskTypeID", null);
                        if (!string.IsNullOrEmpty(configEditMaskTypeID))
                        {
                            string mask = outlookAddInService.GetEditMaskType(int.Parse(configEditMaskTypeID));
                            if (!string.IsNullOrEmpty(mask))
                            {
                                mask = mask.Replace('n', '#');
                                maskedTextBox.Mask = mask;
                                // The overlay is a grid child, so the cell rectangle's location
                                // places it exactly over the cell.
                                Rectangle r = grdContactMethod.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                                maskedTextBox.Location = r.Location;
                                maskedTextBox.Size = r.Size;
                                maskedTextBox.Text = "";
                                if(grdContactMethod[e.ColumnIndex, e.RowIndex].Value != null)
                                {
                                    maskedTextBox.Text = grdContactMethod[e.ColumnIndex, e.RowIndex].Value.ToString();    
                                }
                                maskedTextBox.Visible = true;
                            }
                        }
                        outlookAddInService.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Add Employee user control error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Add Employee Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes the overlay's text back into the edited cell and hides the overlay. Its text
        /// keeps the mask literals, which is why ValidateContactMethodGrid strips phone values to
        /// numbers before the service check.
        /// </summary>
        private void grdContactMethod_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (maskedTextBox.Visible)
            {
                grdContactMethod.CurrentCell.Value = maskedTextBox.Text;
                maskedTextBox.Visible = false;
            }
        }
        private void grdContactMethod_Scroll(object sender, ScrollEventArgs e)
        {
            // Mono raises Scroll while InitializeComponent sizes the grid, before Load creates the overlay.
            if (maskedTextBox != null && maskedTextBox.Visible)
            {
                // Keeps the visible overlay over the cell being edited as the grid scrolls.
                Rectangle r = grdContactMethod.GetCellDisplayRectangle(grdContactMethod.CurrentCell.ColumnIndex, grdContactMethod.CurrentCell.RowIndex, true);
                maskedTextBox.Location = r.Location;
            }
        }

        /// <summary>
        /// Runs each stored value through the hidden overlay with its type's mask, so the table
        /// holds the masked text with literals. For example "5550100000" under "(###) ###-####"
        /// becomes "(555) 010-0000". Types without a mask keep their value unchanged.
        /// </summary>
        private void FormatContactMethodGrid()
        {
            DataTable dt = grdContactMethod.DataSource as DataTable;
            foreach (DataRow dRow in dt.Rows)
            {
                int configChoiceId = 0;
                int.TryParse(dRow["ContactTypeConfigChoiceID"].ToString(), out configChoiceId);

                string strValue = dRow["ContactMethodValue"].ToString();

                 // One service reference and two lookups are made for every row on each rebind.
                 OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    string configEditMaskTypeID = outlookAddInService.GetConfigChoicePropertyEntityValue(currentUserNodeId,
                                               configChoiceId, null, "ConfigEditMaskTypeID", null);
                    String mask = String.Empty;
                    if (!string.IsNullOrEmpty(configEditMaskTypeID))
                    {
                        mask = outlookAddInService.GetEditMaskType(int.Parse(configEditMaskTypeID));
                    }
                    if (!string.IsNullOrEmpty(mask))
                    {
                        mask = mask.Replace('n', '#');
                        maskedTextBox.Mask = mask;
                        maskedTextBox.Text = strValue;
                        maskedTextBox.Visible = false;
                        dRow["ContactMethodValue"] =maskedTextBox.Text;
                    }
                    outlookAddInService.Dispose();
                }
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer's component container, which owns the context menu and the error
        /// provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. The CA dollar boxes sit at the same positions
        /// and tab indexes as the numeric exemption boxes, and only one pair is visible at a time.
        /// The zip box has no mask until a country is selected.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            btnCancel = new Button();
            btnSave = new Button();
            grbTax = new GroupBox();
            mskStateExemptions = new MaskedTextBox();
            mskFederalExemptions = new MaskedTextBox();
            cmbCheckDelivery = new ComboBox();
            numStateExemptions = new NumericUpDown();
            numFederalExemptions = new NumericUpDown();
            lblCheckDelivery = new Label();
            lblStateExemptions = new Label();
            lblFederalExemptions = new Label();
            cmbMaritalStatus = new ComboBox();
            lblFederalMaritalStatus = new Label();
            grbContactMethod = new GroupBox();
            grdContactMethod = new DataGridView();
            cmbContactType = new DataGridViewComboBoxColumn();
            cmsDeleteContactMethod = new ContextMenuStrip(components);
            deleteContactMethodToolStripMenuItem = new ToolStripMenuItem();
            btnAdd = new Button();
            mskContactMethod = new MaskedTextBox();
            cmbContactMethodType = new ComboBox();
            grbAddress = new GroupBox();
            cmbGeoCode = new ColumnComboBox();
            cmbState = new ComboBox();
            lblZipCode = new Label();
            cmbSchoolDistrict = new ComboBox();
            txtAddress1 = new TextBox();
            lblSchoolDistrict = new Label();
            label1 = new Label();
            txtCity = new TextBox();
            lblState = new Label();
            txtAddress2 = new TextBox();
            mskZipCode = new MaskedTextBox();
            cmbCountry = new ComboBox();
            lblCity = new Label();
            lblAddress2 = new Label();
            lblAddress1 = new Label();
            lblCountry = new Label();
            grbName = new GroupBox();
            txtLastName = new TextBox();
            lblLastName = new Label();
            txtMiddleName = new TextBox();
            lblMiddleName = new Label();
            txtFirstName = new TextBox();
            mskSSN = new MaskedTextBox();
            cmbStatus = new ComboBox();
            cmbBranchName = new ComboBox();
            lblFirstName = new Label();
            lblSSN = new Label();
            lblStatus = new Label();
            lblBranchName = new Label();
            errorProvider = new ErrorProvider(components);
            panel1.SuspendLayout();
            grbTax.SuspendLayout();
            ((ISupportInitialize)numStateExemptions).BeginInit();
            ((ISupportInitialize)numFederalExemptions).BeginInit();
            grbContactMethod.SuspendLayout();
            ((ISupportInitialize)grdContactMethod).BeginInit();
            cmsDeleteContactMethod.SuspendLayout();
            grbAddress.SuspendLayout();
            grbName.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(btnSave);
            panel1.Controls.Add(grbTax);
            panel1.Controls.Add(grbContactMethod);
            panel1.Controls.Add(grbAddress);
            panel1.Controls.Add(grbName);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(657, 385);
            panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(564, 348);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(474, 348);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 4;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // grbTax
            // 
            grbTax.Controls.Add(mskStateExemptions);
            grbTax.Controls.Add(mskFederalExemptions);
            grbTax.Controls.Add(cmbCheckDelivery);
            grbTax.Controls.Add(numStateExemptions);
            grbTax.Controls.Add(numFederalExemptions);
            grbTax.Controls.Add(lblCheckDelivery);
            grbTax.Controls.Add(lblStateExemptions);
            grbTax.Controls.Add(lblFederalExemptions);
            grbTax.Controls.Add(cmbMaritalStatus);
            grbTax.Controls.Add(lblFederalMaritalStatus);
            grbTax.Location = new Point(329, 213);
            grbTax.Name = "grbTax";
            grbTax.Size = new Size(313, 129);
            grbTax.TabIndex = 3;
            grbTax.TabStop = false;
            grbTax.Text = "Taxes";
            // 
            // mskStateExemptions
            // 
            mskStateExemptions.Location = new Point(119, 64);
            mskStateExemptions.Mask = "$###,###";
            mskStateExemptions.Name = "mskStateExemptions";
            mskStateExemptions.Size = new Size(153, 20);
            mskStateExemptions.TabIndex = 5;
            mskStateExemptions.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            // 
            // mskFederalExemptions
            // 
            mskFederalExemptions.Location = new Point(119, 44);
            mskFederalExemptions.Mask = "$###,###";
            mskFederalExemptions.Name = "mskFederalExemptions";
            mskFederalExemptions.Size = new Size(154, 20);
            mskFederalExemptions.TabIndex = 3;
            mskFederalExemptions.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            // 
            // cmbCheckDelivery
            // 
            cmbCheckDelivery.FormattingEnabled = true;
            cmbCheckDelivery.Location = new Point(119, 84);
            cmbCheckDelivery.Name = "cmbCheckDelivery";
            cmbCheckDelivery.Size = new Size(154, 21);
            cmbCheckDelivery.TabIndex = 7;
            // 
            // numStateExemptions
            // 
            numStateExemptions.Location = new Point(119, 64);
            numStateExemptions.Name = "numStateExemptions";
            numStateExemptions.Size = new Size(154, 20);
            numStateExemptions.TabIndex = 5;
            // 
            // numFederalExemptions
            // 
            numFederalExemptions.Location = new Point(119, 44);
            numFederalExemptions.Name = "numFederalExemptions";
            numFederalExemptions.Size = new Size(154, 20);
            numFederalExemptions.TabIndex = 3;
            // 
            // lblCheckDelivery
            // 
            lblCheckDelivery.AutoSize = true;
            lblCheckDelivery.Location = new Point(7, 88);
            lblCheckDelivery.Name = "lblCheckDelivery";
            lblCheckDelivery.Size = new Size(79, 13);
            lblCheckDelivery.TabIndex = 6;
            lblCheckDelivery.Text = "Check Delivery";
            // 
            // lblStateExemptions
            // 
            lblStateExemptions.AutoSize = true;
            lblStateExemptions.Location = new Point(7, 67);
            lblStateExemptions.Name = "lblStateExemptions";
            lblStateExemptions.Size = new Size(89, 13);
            lblStateExemptions.TabIndex = 4;
            lblStateExemptions.Text = "State Exemptions";
            // 
            // lblFederalExemptions
            // 
            lblFederalExemptions.AutoSize = true;
            lblFederalExemptions.Location = new Point(7, 46);
            lblFederalExemptions.Name = "lblFederalExemptions";
            lblFederalExemptions.Size = new Size(99, 13);
            lblFederalExemptions.TabIndex = 2;
            lblFederalExemptions.Text = "Federal Exemptions";
            // 
            // cmbMaritalStatus
            // 
            cmbMaritalStatus.FormattingEnabled = true;
            cmbMaritalStatus.Location = new Point(119, 22);
            cmbMaritalStatus.Name = "cmbMaritalStatus";
            cmbMaritalStatus.Size = new Size(154, 21);
            cmbMaritalStatus.TabIndex = 1;
            // 
            // lblFederalMaritalStatus
            // 
            lblFederalMaritalStatus.AutoSize = true;
            lblFederalMaritalStatus.Location = new Point(7, 25);
            lblFederalMaritalStatus.Name = "lblFederalMaritalStatus";
            lblFederalMaritalStatus.Size = new Size(109, 13);
            lblFederalMaritalStatus.TabIndex = 0;
            lblFederalMaritalStatus.Text = "Federal Marital Status";
            // 
            // grbContactMethod
            // 
            grbContactMethod.Controls.Add(grdContactMethod);
            grbContactMethod.Controls.Add(btnAdd);
            grbContactMethod.Controls.Add(mskContactMethod);
            grbContactMethod.Controls.Add(cmbContactMethodType);
            grbContactMethod.Location = new Point(329, 11);
            grbContactMethod.Name = "grbContactMethod";
            grbContactMethod.Size = new Size(313, 191);
            grbContactMethod.TabIndex = 2;
            grbContactMethod.TabStop = false;
            grbContactMethod.Text = "Contact Method";
            // 
            // grdContactMethod
            // 
            grdContactMethod.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdContactMethod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdContactMethod.Columns.AddRange(new DataGridViewColumn[] { cmbContactType });
            grdContactMethod.ContextMenuStrip = cmsDeleteContactMethod;
            grdContactMethod.Dock = DockStyle.Bottom;
            grdContactMethod.Location = new Point(3, 83);
            grdContactMethod.Name = "grdContactMethod";
            grdContactMethod.Size = new Size(307, 105);
            grdContactMethod.TabIndex = 3;
            grdContactMethod.CellBeginEdit += grdContactMethod_CellBeginEdit;
            grdContactMethod.CellEndEdit += grdContactMethod_CellEndEdit;
            grdContactMethod.CellFormatting += grdContactMethod_CellFormatting;
            grdContactMethod.CellValidated += grdContactMethod_CellValidated;
            grdContactMethod.CellValidating += grdContactMethod_CellValidating;
            grdContactMethod.DataError += grdContactMethod_DataError;
            grdContactMethod.Scroll += grdContactMethod_Scroll;
            grdContactMethod.MouseDown += grdContactMethod_MouseDown;
            // 
            // cmbContactType
            // 
            cmbContactType.HeaderText = "Contact Type";
            cmbContactType.Name = "cmbContactType";
            // 
            // cmsDeleteContactMethod
            // 
            cmsDeleteContactMethod.Items.AddRange(new ToolStripItem[] { deleteContactMethodToolStripMenuItem });
            cmsDeleteContactMethod.Name = "contextMenuStrip1";
            cmsDeleteContactMethod.Size = new Size(198, 26);
            cmsDeleteContactMethod.Opening += cmsDeleteContactMethod_Opening;
            // 
            // deleteContactMethodToolStripMenuItem
            // 
            deleteContactMethodToolStripMenuItem.Name = "deleteContactMethodToolStripMenuItem";
            deleteContactMethodToolStripMenuItem.Size = new Size(197, 22);
            deleteContactMethodToolStripMenuItem.Text = "Delete Contact Method";
            deleteContactMethodToolStripMenuItem.Click += deleteContactMethodToolStripMenuItem_Click;
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(6, 58);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 23);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // mskContactMethod
            // 
            mskContactMethod.Location = new Point(6, 35);
            mskContactMethod.Mask = "(999) 000-0000";
            mskContactMethod.Name = "mskContactMethod";
            mskContactMethod.Size = new Size(192, 20);
            mskContactMethod.TabIndex = 1;
            mskContactMethod.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            // 
            // cmbContactMethodType
            // 
            cmbContactMethodType.FormattingEnabled = true;
            cmbContactMethodType.Location = new Point(6, 14);
            cmbContactMethodType.Name = "cmbContactMethodType";
            cmbContactMethodType.Size = new Size(192, 21);
            cmbContactMethodType.TabIndex = 0;
            cmbContactMethodType.Leave += cmbContactMethodType_Leave;
            // 
            // grbAddress
            // 
            grbAddress.Controls.Add(cmbGeoCode);
            grbAddress.Controls.Add(cmbState);
            grbAddress.Controls.Add(lblZipCode);
            grbAddress.Controls.Add(cmbSchoolDistrict);
            grbAddress.Controls.Add(txtAddress1);
            grbAddress.Controls.Add(lblSchoolDistrict);
            grbAddress.Controls.Add(label1);
            grbAddress.Controls.Add(txtCity);
            grbAddress.Controls.Add(lblState);
            grbAddress.Controls.Add(txtAddress2);
            grbAddress.Controls.Add(mskZipCode);
            grbAddress.Controls.Add(cmbCountry);
            grbAddress.Controls.Add(lblCity);
            grbAddress.Controls.Add(lblAddress2);
            grbAddress.Controls.Add(lblAddress1);
            grbAddress.Controls.Add(lblCountry);
            grbAddress.Location = new Point(12, 171);
            grbAddress.Name = "grbAddress";
            grbAddress.Size = new Size(311, 171);
            grbAddress.TabIndex = 1;
            grbAddress.TabStop = false;
            grbAddress.Text = "Address";
            // 
            // cmbGeoCode
            // 
            cmbGeoCode.DrawMode = DrawMode.OwnerDrawVariable;
            cmbGeoCode.DropDownWidth = 17;
            cmbGeoCode.FormattingEnabled = true;
            cmbGeoCode.Location = new Point(103, 117);
            cmbGeoCode.Name = "cmbGeoCode";
            cmbGeoCode.Size = new Size(192, 21);
            cmbGeoCode.TabIndex = 13;
            cmbGeoCode.ViewColumn = 0;
            cmbGeoCode.SelectedValueChanged += cmbGeoCode_SelectedValueChanged;
            cmbGeoCode.Enter += cmbGeoCode_Enter;
            // 
            // cmbState
            // 
            cmbState.FormattingEnabled = true;
            cmbState.Location = new Point(103, 97);
            cmbState.Name = "cmbState";
            cmbState.Size = new Size(47, 21);
            cmbState.TabIndex = 9;
            // 
            // lblZipCode
            // 
            lblZipCode.AutoSize = true;
            lblZipCode.Location = new Point(154, 101);
            lblZipCode.Name = "lblZipCode";
            lblZipCode.Size = new Size(50, 13);
            lblZipCode.TabIndex = 10;
            lblZipCode.Text = "Zip Code";
            // 
            // cmbSchoolDistrict
            // 
            cmbSchoolDistrict.FormattingEnabled = true;
            cmbSchoolDistrict.Location = new Point(103, 138);
            cmbSchoolDistrict.Name = "cmbSchoolDistrict";
            cmbSchoolDistrict.Size = new Size(192, 21);
            cmbSchoolDistrict.TabIndex = 15;
            cmbSchoolDistrict.Enter += cmbSchoolDistrict_Enter;
            // 
            // txtAddress1
            // 
            txtAddress1.Location = new Point(103, 37);
            txtAddress1.Name = "txtAddress1";
            txtAddress1.Size = new Size(192, 20);
            txtAddress1.TabIndex = 3;
            // 
            // lblSchoolDistrict
            // 
            lblSchoolDistrict.AutoSize = true;
            lblSchoolDistrict.Location = new Point(18, 141);
            lblSchoolDistrict.Name = "lblSchoolDistrict";
            lblSchoolDistrict.Size = new Size(75, 13);
            lblSchoolDistrict.TabIndex = 14;
            lblSchoolDistrict.Text = "School District";
            lblSchoolDistrict.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(18, 120);
            label1.Name = "label1";
            label1.Size = new Size(58, 13);
            label1.TabIndex = 12;
            label1.Text = "GEO Code";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCity
            // 
            txtCity.Location = new Point(103, 77);
            txtCity.Name = "txtCity";
            txtCity.Size = new Size(192, 20);
            txtCity.TabIndex = 7;
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.Location = new Point(18, 100);
            lblState.Name = "lblState";
            lblState.Size = new Size(32, 13);
            lblState.TabIndex = 8;
            lblState.Text = "State";
            lblState.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAddress2
            // 
            txtAddress2.Location = new Point(103, 57);
            txtAddress2.Name = "txtAddress2";
            txtAddress2.Size = new Size(192, 20);
            txtAddress2.TabIndex = 5;
            // 
            // mskZipCode
            // 
            mskZipCode.Location = new Point(221, 97);
            mskZipCode.Name = "mskZipCode";
            mskZipCode.Size = new Size(74, 20);
            mskZipCode.TabIndex = 11;
            mskZipCode.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            // 
            // cmbCountry
            // 
            cmbCountry.FormattingEnabled = true;
            cmbCountry.Location = new Point(103, 17);
            cmbCountry.Name = "cmbCountry";
            cmbCountry.Size = new Size(192, 21);
            cmbCountry.TabIndex = 1;
            cmbCountry.SelectedValueChanged += cmbCountry_SelectedValueChanged;
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.Location = new Point(18, 80);
            lblCity.Name = "lblCity";
            lblCity.Size = new Size(24, 13);
            lblCity.TabIndex = 6;
            lblCity.Text = "City";
            lblCity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAddress2
            // 
            lblAddress2.AutoSize = true;
            lblAddress2.Location = new Point(18, 62);
            lblAddress2.Name = "lblAddress2";
            lblAddress2.Size = new Size(54, 13);
            lblAddress2.TabIndex = 4;
            lblAddress2.Text = "Address 2";
            lblAddress2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAddress1
            // 
            lblAddress1.AutoSize = true;
            lblAddress1.Location = new Point(18, 41);
            lblAddress1.Name = "lblAddress1";
            lblAddress1.Size = new Size(54, 13);
            lblAddress1.TabIndex = 2;
            lblAddress1.Text = "Address 1";
            lblAddress1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCountry
            // 
            lblCountry.AutoSize = true;
            lblCountry.Location = new Point(18, 20);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new Size(43, 13);
            lblCountry.TabIndex = 0;
            lblCountry.Text = "Country";
            lblCountry.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grbName
            // 
            grbName.Controls.Add(txtLastName);
            grbName.Controls.Add(lblLastName);
            grbName.Controls.Add(txtMiddleName);
            grbName.Controls.Add(lblMiddleName);
            grbName.Controls.Add(txtFirstName);
            grbName.Controls.Add(mskSSN);
            grbName.Controls.Add(cmbStatus);
            grbName.Controls.Add(cmbBranchName);
            grbName.Controls.Add(lblFirstName);
            grbName.Controls.Add(lblSSN);
            grbName.Controls.Add(lblStatus);
            grbName.Controls.Add(lblBranchName);
            grbName.Location = new Point(12, 9);
            grbName.Name = "grbName";
            grbName.Size = new Size(311, 158);
            grbName.TabIndex = 0;
            grbName.TabStop = false;
            grbName.Text = "Name";
            // 
            // txtLastName
            // 
            txtLastName.Location = new Point(102, 122);
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new Size(192, 20);
            txtLastName.TabIndex = 11;
            // 
            // lblLastName
            // 
            lblLastName.AutoSize = true;
            lblLastName.Location = new Point(14, 126);
            lblLastName.Name = "lblLastName";
            lblLastName.Size = new Size(58, 13);
            lblLastName.TabIndex = 10;
            lblLastName.Text = "Last Name";
            // 
            // txtMiddleName
            // 
            txtMiddleName.Location = new Point(102, 102);
            txtMiddleName.Name = "txtMiddleName";
            txtMiddleName.Size = new Size(192, 20);
            txtMiddleName.TabIndex = 9;
            // 
            // lblMiddleName
            // 
            lblMiddleName.AutoSize = true;
            lblMiddleName.Location = new Point(14, 105);
            lblMiddleName.Name = "lblMiddleName";
            lblMiddleName.Size = new Size(69, 13);
            lblMiddleName.TabIndex = 8;
            lblMiddleName.Text = "Middle Name";
            // 
            // txtFirstName
            // 
            txtFirstName.Location = new Point(102, 82);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new Size(192, 20);
            txtFirstName.TabIndex = 7;
            // 
            // mskSSN
            // 
            mskSSN.Location = new Point(102, 62);
            mskSSN.Mask = "###-##-####";
            mskSSN.Name = "mskSSN";
            mskSSN.Size = new Size(192, 20);
            mskSSN.TabIndex = 5;
            mskSSN.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            // 
            // cmbStatus
            // 
            cmbStatus.FormattingEnabled = true;
            cmbStatus.Location = new Point(102, 41);
            cmbStatus.Name = "cmbStatus";
            cmbStatus.Size = new Size(192, 21);
            cmbStatus.TabIndex = 3;
            // 
            // cmbBranchName
            // 
            cmbBranchName.FormattingEnabled = true;
            cmbBranchName.Location = new Point(102, 20);
            cmbBranchName.Name = "cmbBranchName";
            cmbBranchName.Size = new Size(192, 21);
            cmbBranchName.TabIndex = 1;
            // 
            // lblFirstName
            // 
            lblFirstName.AutoSize = true;
            lblFirstName.Location = new Point(14, 84);
            lblFirstName.Name = "lblFirstName";
            lblFirstName.Size = new Size(57, 13);
            lblFirstName.TabIndex = 6;
            lblFirstName.Text = "First Name";
            // 
            // lblSSN
            // 
            lblSSN.AutoSize = true;
            lblSSN.Location = new Point(14, 63);
            lblSSN.Name = "lblSSN";
            lblSSN.Size = new Size(29, 13);
            lblSSN.TabIndex = 4;
            lblSSN.Text = "SSN";
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new Point(14, 42);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(37, 13);
            lblStatus.TabIndex = 2;
            lblStatus.Text = "Status";
            // 
            // lblBranchName
            // 
            lblBranchName.AutoSize = true;
            lblBranchName.Location = new Point(14, 21);
            lblBranchName.Name = "lblBranchName";
            lblBranchName.Size = new Size(69, 13);
            lblBranchName.TabIndex = 0;
            lblBranchName.Text = "BranchName";
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            // 
            // ucEmployeeAdd
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(panel1);
            Name = "ucEmployeeAdd";
            Size = new Size(657, 385);
            panel1.ResumeLayout(false);
            grbTax.ResumeLayout(false);
            grbTax.PerformLayout();
            ((ISupportInitialize)numStateExemptions).EndInit();
            ((ISupportInitialize)numFederalExemptions).EndInit();
            grbContactMethod.ResumeLayout(false);
            grbContactMethod.PerformLayout();
            ((ISupportInitialize)grdContactMethod).EndInit();
            cmsDeleteContactMethod.ResumeLayout(false);
            grbAddress.ResumeLayout(false);
            grbAddress.PerformLayout();
            grbName.ResumeLayout(false);
            grbName.PerformLayout();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
