/*
 * Turns an Outlook mail item into a message, appointment or task record and posts it to a web API,
 * with links to the entities it concerns. Load reads employer and user settings, fills the fixed
 * drop-downs, builds a GUID-keyed table of links and pre-attaches any Employee or Contact rows
 * handed to the constructor. Pressing Enter in the search box loads matches for the chosen entity
 * type from a service proxy. Picking a match fetches the entity, asks for confirmation and adds a
 * link row. The "Make This" choice sets the isTask and isAppointment flags that Save reads to
 * build, post and expose the matching contract before closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Belrodex.OutlookConnector.AddIn.OutlookAddInService;
using MailItem = Microsoft.Office.Interop.Outlook.MailItem;
using Utility = Belrodex.OutlookConnector.AddIn.Utility;
using WebApiAgent = Belrodex.OutlookConnector.AddIn.WebApiAgent;
using Belrodex.OutlookConnector.AddIn.Models;
using Belrodex.WebApiClient.Belrodex.Suite;
using Belrodex.WebApiClient.Belrodex.Suite.Web.Service.Api.Contracts;
using Microsoft.Win32;
using System.Configuration;
using System.Threading.Tasks;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    /// <summary>
    /// Save leaves its result in the public fields message, appointment or task (only the one for
    /// the chosen type is assigned) and in addToOutlook, so those fields carry meaning only after
    /// Save has run.
    /// </summary>
    public class frmNewMessage : Form
    {
        /// <summary>
        /// Filled from the user setting SyncOutlook at load (case-insensitive "true"). The Task and
        /// Appointment layouts pass it to ShowHideAddToOutLookCheckBox, while the Message layout
        /// always passes false.
        /// </summary>
        private bool isAddToOutLookCheckBoxVisible;
        private bool isSharedAppointment;
        private MailItem item;
        /// <summary>
        /// Rows with FKGUID and EntityType columns given to the second constructor;
        /// CreateNewMessage turns each Employee or Contact row into a link at load. It is null
        /// after the parameterless constructor, and then nothing is pre-attached.
        /// </summary>
        private DataTable newMessageDT;
        /// <summary>
        /// Link table shown in grdAttachedTo and read by Save to build Relations. The empty table
        /// made here is replaced at load by CreateStaffingActionFKDataTable, whose FKGUID primary
        /// key lets AttachToFKEntity drop duplicates, so anything that adds rows must run after
        /// that replacement.
        /// </summary>
        private DataTable grdAttachedToDT = new DataTable();
        /// <summary>
        /// Grid row under the last right-click, or null when that click missed every row;
        /// cmsDeleteAttachedTo_Opening cancels the menu while it is null.
        /// </summary>
        private DataGridViewRow currentAttachToRow;
        /// <summary>
        /// Id of the action type whose IsDefault is "true" for the current attach-to type, set by
        /// PopulateAllActionTypeConfigChoice and then selected in cmbActionType.
        /// </summary>
        private int defaultActionTypeConfigChoiceID;
        /// <summary>
        /// Set only by cmbMessageType_SelectedValueChanged, together with isTask: both false means
        /// Message, and each branch there sets both, so they are never true together.
        /// </summary>
        private bool isAppointment;
        private bool isTask;
        /// <summary>
        /// Set to true by Save only when chkAddToOutlook is checked; otherwise it keeps its default
        /// false.
        /// </summary>
        public bool addToOutlook;
        /// <summary>
        /// Maps the fixed choice ids 62, 63 and 64 to "Task", "Appointment" and "Message" so the
        /// type handler can branch on names; filled once in PopulateMessageTypeDropDown.
        /// </summary>
        private Dictionary<int, string> messageTypeDictionary = new Dictionary<int, string>();
        /// <summary>
        /// Assigned by Save when the Message type is chosen; unlike appointment and task, it does
        /// not get the Id from the API response.
        /// </summary>
        public MessageContract message;
        public AppointmentContract appointment;
        public TaskContract task;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbMessage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbActionType;
        private System.Windows.Forms.Label lblActionType;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtUserCreatedBy;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtCreateDate;
        private System.Windows.Forms.GroupBox groupMakeThis;
        private System.Windows.Forms.ComboBox cmbEndTime;
        private System.Windows.Forms.ComboBox cmbStartTime;
        private System.Windows.Forms.CheckBox chkShareThis;
        private System.Windows.Forms.CheckBox chkComplete;
        private System.Windows.Forms.ComboBox cmbReminder;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.ComboBox cmbMessageType;
        private System.Windows.Forms.CheckBox chkReminder;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblMakeThis;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.GroupBox grbMessageLink;
        private System.Windows.Forms.ComboBox cmbAttachTo;
        private System.Windows.Forms.Label lblAttachTo;
        private ColumnComboBox cmbSearchResult;
        private System.Windows.Forms.Label lblSearchResult;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.Label lblSearchType;
        private System.Windows.Forms.TextBox txtSearchText;
        private System.Windows.Forms.Label lblSearchText;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chkAddToOutlook;
        private System.Windows.Forms.GroupBox grbAttachedTo;
        private System.Windows.Forms.DataGridView grdAttachedTo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ContextMenuStrip cmsDeleteAttachedTo;
        private System.Windows.Forms.ToolStripMenuItem deleteContactMethodToolStripMenuItem;
        private System.Windows.Forms.Label lblCreatedBy;
        private System.Windows.Forms.Label lblCreateDate;

        /// <summary>
        /// Leaves the mail item and entity table null, so the mail fields start empty and
        /// CreateNewMessage attaches nothing.
        /// </summary>
        public frmNewMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the mail subject and body into the editable boxes at once; dtContactEmployee may
        /// be null, and its rows are resolved to links only when the form loads.
        /// </summary>
        public frmNewMessage(MailItem mailItem, DataTable dtContactEmployee)
        {
            InitializeComponent();

            item = mailItem;
            newMessageDT = dtContactEmployee;
            txtSubject.Text = mailItem.Subject;
            txtMessage.Text = mailItem.Body;
        }

        /// <summary>
        /// Order matters here: the link table must be rebuilt before CreateNewMessage adds rows to
        /// it, and the time lists must exist before the user can switch to the Appointment layout.
        /// Because this is async void, the try block is what keeps a failed API call from becoming
        /// an unhandled exception. Each await resumes on the UI thread, so the control updates
        /// after it happen there.
        /// </summary>
        private async void frmNewMessage_Load(object sender, EventArgs e)
        {
            try
            {
                // Reminder choices come from Reminder.GetReminderCollection; Save later casts the
                // selected value back to Reminder.
                InitializeReminderDropDown();
                // Both lists start from midnight today. Under a culture whose short time reads
                // "12:00 AM", GetTimeDropDowns matches index 0, so the start shows 12:00 AM and
                // the end index 1, 12:30 AM.
                initializeTimeDropDowns(DateTime.Today, DateTime.Today);

                // Employer-scoped singleton; a null result leaves isSharedAppointment at false.
                var url =
                    $"Employers({ThisAddIn.currentSession.EmployerId})/Setting";
                var result = await WebApiAgent.GetSingletonFromApi<EmployerSettingContract>(url);
                if (result != null)
                {
                    isSharedAppointment = result.ShareAppointment.Equals("true", StringComparison.OrdinalIgnoreCase);
                }

                // Per-user setting: a SyncOutlook value of "true" in any case lets the Task and
                // Appointment layouts show the add-to-Outlook box, and a null result leaves the
                // box hidden.
                var urlUserSetting = $"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Setting";
                var resultUserSetting = await WebApiAgent.GetSingletonFromApi<UserSettingContract>(urlUserSetting);
                if (resultUserSetting != null)
                {
                    isAddToOutLookCheckBoxVisible = resultUserSetting.SyncOutlook.Equals("true", StringComparison.OrdinalIgnoreCase);
                }

                // Selects Message (value 64), so the form opens with the end date, times, reminder
                // and add-to-Outlook box hidden.
                PopulateMessageTypeDropDown();
                // When binding selects the first entry, "Employee",
                // cmbAttachTo_SelectedValueChanged loads its search types and action types.
                PopulateAttachToType();

                // That handler awaits the API before filling cmbActionType, so the list may still
                // be empty here. In that case this check skips the description, and
                // PopulateAllActionTypeConfigChoice sets it once the types arrive.
                if (cmbActionType.SelectedItem != null)
                {
                    txtDescription.Text = ((ActionTypeContract) cmbActionType.SelectedItem).Description;
                }

                // Must come before CreateNewMessage: AttachToFKEntity writes FKGUID,
                // StaffingActionOrigin and StaffingActionOriginValue, which only this table
                // defines.
                grdAttachedToDT = CreateStaffingActionFKDataTable();
                // Binding now generates the grid columns, so ShowgrdAttachedTo can hide FKGUID and
                // title the others even while the table is empty.
                ShowgrdAttachedTo();

                // Display only, in the current culture's short date format; Save reads neither
                // this box nor the creator box.
                txtCreateDate.Text = DateTime.Now.ToShortDateString();
                txtUserCreatedBy.Text = ThisAddIn.currentSession.UserName;

                // populate all fields if message is loaded
                CreateNewMessage();
            }
            catch (Exception exc)
            {
                // Logs message and stack trace, then shows only the message; the form stays open
                // with whatever was filled before the failure.
                ThisAddIn.logger.ErrorFormat("New Message Form Load Error: {0} {1}", exc.Message, exc.StackTrace);
                MessageBox.Show(exc.Message, "New Message Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Choice is shown and ChoiceValue is the selected value. Save casts that value to
        /// Reminder, so each ChoiceValue must be a Reminder instance or the cast throws.
        /// </summary>
        private void InitializeReminderDropDown()
        {
            cmbReminder.DisplayMember = "Choice";
            cmbReminder.ValueMember = "ChoiceValue";
            cmbReminder.DataSource = Reminder.GetReminderCollection();
        }

        /// <summary>
        /// Binds the 48 half-hour labels to both time lists and selects the start and end slots
        /// that GetTimeDropDowns matched for pmStartDT.
        /// </summary>
        private void initializeTimeDropDowns(DateTime pmStartDT, DateTime pmEndDT)
        {
            string[] arrStartTimes;
            string[] arrEndTimes;
            int startTimeIndex;
            int endTimeIndex;

            pmStartDT = GetTimeDropDowns(pmStartDT, out arrStartTimes, out arrEndTimes, out startTimeIndex,
                out endTimeIndex);

            cmbStartTime.DataSource = arrStartTimes;
            cmbEndTime.DataSource = arrEndTimes;

            cmbStartTime.SelectedIndex = startTimeIndex;
            cmbEndTime.SelectedIndex = endTimeIndex;
        }

        /// <summary>
        /// Builds two identical 48-entry lists of half-hour labels from "12:00 AM" to "11:30 PM",
        /// zero-padded ("01:00 AM"), and returns pmStartDT unchanged. The indices come from
        /// comparing pmStartDT.ToShortTimeString() with an unpadded label such as "9:30 AM". They
        /// are found only under a culture whose short time looks like that, and only for times on
        /// the hour or half hour; otherwise both stay 0. Example: 9:30 AM gives start 19 and end 20
        /// (10:00 AM).
        /// </summary>
        public static DateTime GetTimeDropDowns(DateTime pmStartDT, out string[] arrStartTimes, out string[] arrEndTimes,
            out int startTimeIndex, out int endTimeIndex)
        {
            // 24 hours of two half-hour slots each; every loop pass fills one hour, two entries in
            // each array.
            const int cintNoOfItems = 48;
            const int cintHour = 12;
            // Starts at 12 AM. The hour counter goes 12, 1, ..., 11 and flips to PM when it
            // reaches 12 again, at index 24.
            var strAMPM = "AM";
            arrStartTimes = new string[cintNoOfItems];
            arrEndTimes = new string[cintNoOfItems];
            var intCurrHour = cintHour;
            startTimeIndex = endTimeIndex = 0;

            // store  48 items

            for (var intSetIndex = 0; intSetIndex < cintNoOfItems; intSetIndex += 2)
            {
                // Pads single-digit hours with a leading zero: hour 1 at index 2 becomes "01:00
                // AM", and index 3 becomes "01:30 AM".
                arrStartTimes[intSetIndex] = (intCurrHour.ToString().Length == 2 ? intCurrHour.ToString() : "0" + intCurrHour) +
                                             ":00 " + strAMPM;
                arrStartTimes[intSetIndex + 1] = (intCurrHour.ToString().Length == 2 ? intCurrHour.ToString() : "0" + intCurrHour) +
                                                 ":30 " + strAMPM;
                arrEndTimes[intSetIndex] = (intCurrHour.ToString().Length == 2 ? intCurrHour.ToString() : "0" + intCurrHour) + ":00 " +
                                           strAMPM;
                arrEndTimes[intSetIndex + 1] = (intCurrHour.ToString().Length == 2 ? intCurrHour.ToString() : "0" + intCurrHour) +
                                               ":30 " + strAMPM;
                // Matching uses the unpadded hour, so "9:00 AM" matches at index 18 (hour 9 AM),
                // giving start 18 and an end of 19, one half hour later.
                if (pmStartDT.ToShortTimeString() == intCurrHour + ":00 " + strAMPM)
                {
                    startTimeIndex = intSetIndex;
                    endTimeIndex = intSetIndex + 1;
                }
                else if (pmStartDT.ToShortTimeString() == intCurrHour + ":30 " + strAMPM)
                {
                    startTimeIndex = intSetIndex + 1;
                    // 11:30 PM sits at index 47, the last slot, so the end wraps to index 0
                    // ("12:00 AM") instead of index 48, which does not exist.
                    if (pmStartDT.ToShortTimeString() == "11:30 PM") //set the endtime to the following day
                    {
                        endTimeIndex = 0;
                    }
                    else
                    {
                        endTimeIndex = intSetIndex + 2;
                    }
                }

                // The 12 to 1 step keeps the AM/PM marker and only the 11 to 12 step switches it,
                // so index 22 is "11:00 AM" and index 24 is "12:00 PM".
                if (intCurrHour == cintHour)
                {
                    intCurrHour = 1;
                }
                else
                {
                    intCurrHour++;
                    if (intCurrHour == cintHour)
                    {
                        strAMPM = "PM";
                    }
                }
            }
            return pmStartDT;
        }

        /// <summary>
        /// For each row of the constructor table, parses FKGUID; a non-GUID string throws
        /// FormatException, which the load handler's catch reports. Employee and Contact rows are
        /// looked up through the service proxy and added as links named "first middle last", and
        /// other EntityType values are skipped. An empty middle name leaves two spaces, as in "Ann
        /// Lee". Without a proxy nothing is attached.
        /// </summary>
        private void CreateNewMessage()
        {
            if (newMessageDT != null) //If a message is passed in it will pass in a new message datatable
            {
                string entityType = string.Empty;
                Guid fkGuid = Guid.Empty;

                OutlookAddInService.OutlookAddInService client =
                    ServiceCallUtility.GetOutlookAddInServiceReference();
               
                if (client != null)
                {
                    foreach (DataRow row in newMessageDT.Rows)
                    {
                        fkGuid = new Guid(row["FKGUID"].ToString());
                        entityType = row["EntityType"].ToString();
                        switch (entityType)
                        {
                            case "Employee":
                                Employee employeeEntity = client.GetEmployeeEntity(fkGuid);
                                var employeeName = $"{employeeEntity.firstName} {employeeEntity.middleName} {employeeEntity.lastName}";
                                AttachToFKEntity(fkGuid, entityType, employeeName);
                                break;
                            case "Contact":
                                Contact contactEntity = client.GetContactEntity(fkGuid);
                                var contactName = $"{contactEntity.firstName} {contactEntity.middleName} {contactEntity.lastName}";
                                AttachToFKEntity(fkGuid, entityType, contactName);
                                break;
                        }
                        // Called once per row; the grid is already bound to the same DefaultView,
                        // so each call only re-sets the source and the column widths, the hidden
                        // FKGUID column and the headers.
                        ShowgrdAttachedTo();
                    }

                    // Reached after all rows; an exception from a lookup skips this call and
                    // propagates to the load handler.
                    client.Dispose();
                }
            }
        }

        /// <summary>
        /// The three choices and their ids are fixed here, not fetched, and selecting value 64
        /// starts the form as a Message. Any SelectedValueChanged raised by these assignments runs
        /// before the dictionary below is filled. Its lookup then misses and the handler takes the
        /// Message layout, which agrees with 64.
        /// </summary>
        private void PopulateMessageTypeDropDown()
        {
            var messageTypes = new List<ConfigSystemChoice>();
            var task = new ConfigSystemChoice
            {
                ChoiceCode = "Task",
                ConfigSystemChoiceId = 62
            };
            var appointment = new ConfigSystemChoice
            {
                ChoiceCode = "Appointment",
                ConfigSystemChoiceId = 63
            };
            var message = new ConfigSystemChoice
            {
                ChoiceCode = "Message",
                ConfigSystemChoiceId = 64
            };
            messageTypes.Add(task);
            messageTypes.Add(appointment);
            messageTypes.Add(message);

            cmbMessageType.DisplayMember = "ChoiceCode";
            cmbMessageType.ValueMember = "ConfigSystemChoiceId";
            cmbMessageType.DataSource = messageTypes;
            cmbMessageType.SelectedValue = 64;
            // Dictionary.Add throws ArgumentException on a repeated key, so this method can run
            // only once per form instance.
            messageTypeDictionary.Add(62, "Task");
            messageTypeDictionary.Add(63, "Appointment");
            messageTypeDictionary.Add(64, "Message");
        }

        private void PopulateAttachToType()
        {
            cmbAttachTo.DataSource = LoadcmbAttachToBoxData();
        }

        /// <summary>
        /// These strings double as keys. The search and selection handlers switch on them,
        /// GetActionTypes builds its filter from them and GetConfigUserSearchType receives them, so
        /// renaming one breaks its case in each place.
        /// </summary>
        private string[] LoadcmbAttachToBoxData()
        {
            string[] attachToTypes = new[]
            {
                "Employee", "Customer", "Contact", "Order_Temp", "Order_DH", "Assignment", "Invoice", "Paycheck",
                "Agency", "AR", "Unemployment", "WcClaim"
            };
            return attachToTypes;
        }

        /// <summary>
        /// Binds the action types for the given attach-to type and selects the one marked default.
        /// First throws InvalidOperationException when no item has IsDefault "true"
        /// (case-insensitive), including when the list is empty, and
        /// cmbAttachTo_SelectedValueChanged reports that as a configuration error. An empty or null
        /// type returns before any call.
        /// </summary>
        private async Task PopulateAllActionTypeConfigChoice(string entityType)
        {
            if (string.IsNullOrEmpty(entityType)) return;
            List<ActionTypeContract> source = await GetActionTypes(entityType);
            if (source != null)
            {
                cmbActionType.DisplayMember = "Name";
                cmbActionType.ValueMember = "Id";
                cmbActionType.DataSource = source;

                var defaultMessageActionType = source.First(a => a.IsDefault.ToLower() == "true");
                if (defaultMessageActionType != null)
                {
                    defaultActionTypeConfigChoiceID = defaultMessageActionType.Id;

                    cmbActionType.SelectedValue = defaultActionTypeConfigChoiceID;

                    // Set here because SelectionChangeCommitted, which also fills the description,
                    // fires only on user selections and not on this programmatic SelectedValue.
                    if (cmbActionType.SelectedItem != null)
                    {
                        txtDescription.Text = ((ActionTypeContract)cmbActionType.SelectedItem).Description;
                    }
                }
            }
        }

        /// <summary>
        /// Both order kinds share one set of action types: Order_Temp and Order_DH become "Order"
        /// before the filter is built. Returns an empty list, never null, when the API yields null
        /// or no items.
        /// </summary>
        private async Task<List<ActionTypeContract>> GetActionTypes(string entityType)
        {
            var result = new List<ActionTypeContract>();
            if (entityType == "Order_Temp" || entityType == "Order_DH")
            {
                entityType = "Order";
            }
            // Example: "Order_DH" requests Branches(n)/ActionTypes?$filter=contains(SubCategory,
            // 'Order'). Because contains matches substrings, a SubCategory that lists several
            // types matches each of them.
            var url = $"Branches({ThisAddIn.currentSession.BranchId})/ActionTypes?$filter=contains(SubCategory, '{entityType}')";

            var list = await WebApiAgent.GetCollectionFromApi<ActionTypeContract>(url);
            if (list != null && list.Count > 0)
            {
                result = list;
            }

            return result;
        }

        /// <summary>
        /// Three string columns: StaffingActionOrigin (type name), StaffingActionOriginValue
        /// (display text) and FKGUID, the primary key. Key lookups must use the GUID's string form
        /// exactly as stored, which AttachToFKEntity does with Guid.ToString().
        /// </summary>
        private DataTable CreateStaffingActionFKDataTable()
        {
            var dataTable = new DataTable();

            var column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.ColumnName = "StaffingActionOrigin";
            dataTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.ColumnName = "StaffingActionOriginValue";
            dataTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.ColumnName = "FKGUID";
            dataTable.Columns.Add(column);

            dataTable.PrimaryKey = new[] { dataTable.Columns["FKGUID"] };

            return dataTable;
        }

        private void ShowgrdAttachedTo()
        {
            grdAttachedTo.DataSource = grdAttachedToDT.DefaultView;

            if (grdAttachedTo.Columns.Contains("FKGUID"))
                grdAttachedTo.Columns["FKGUID"].Visible = false;

            if (grdAttachedTo.Columns.Contains("StaffingActionOrigin"))
            {
                grdAttachedTo.Columns["StaffingActionOrigin"].Width = 70;
                grdAttachedTo.Columns["StaffingActionOrigin"].HeaderText = @"Type";
            }

            if (grdAttachedTo.Columns.Contains("StaffingActionOriginValue"))
            {
                grdAttachedTo.Columns["StaffingActionOriginValue"].Width = 100;
                grdAttachedTo.Columns["StaffingActionOriginValue"].HeaderText = @"Value";
            }
        }

        /// <summary>
        /// Adds one link row unless a row with the same GUID string already exists, so attaching
        /// the same employee twice leaves one row and the second attempt is dropped silently. The
        /// GUID is stored through Guid.ToString(), the lowercase hyphenated form, so the key check
        /// matches however the GUID was written in its source. Exceptions are logged and not shown
        /// to the user.
        /// </summary>
        private void AttachToFKEntity(Guid fkGuid, string staffingActionOrigin, string staffingActionOriginValue, int staffingActionOriginValueId=0)
        {
            try
            {
                var newRow = grdAttachedToDT.NewRow();
                newRow["FKGUID"] = fkGuid.ToString();
                newRow["StaffingActionOrigin"] = staffingActionOrigin;
                newRow["StaffingActionOriginValue"] = staffingActionOriginValue;

                // The row is built before this check; when the key already exists it is never
                // added and is simply discarded.
                if (!grdAttachedToDT.Rows.Contains(fkGuid.ToString()))
                {
                    grdAttachedToDT.Rows.Add(newRow);
                }
            }
            catch (Exception exc)
            {
                ThisAddIn.logger.ErrorFormat("New Message Error: {0} {1}", exc.Message, exc.StackTrace);
            }
        }

        private void grdAttachedTo_Initialized(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only Enter starts a search. The attach-to type picks the proxy search method and column
        /// layout, while the search type and text are passed through as typed.
        /// </summary>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //do the search
                if (e.KeyCode == Keys.Return)
                {
                    // A blank search type stops with a warning and clears the typed text, so the
                    // user must choose a type and retype.
                    if (cmbSearchType.Text == "")
                    {
                        MessageBox.Show("Please select the Search Type.", "Search Type Not Found", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        txtSearchText.Text = "";
                        return;
                    }

                    // Blank text does nothing and keeps the result list as it was.
                    if (txtSearchText.Text == "") return;

                    OutlookAddInService.OutlookAddInService client =
                        ServiceCallUtility.GetOutlookAddInServiceReference();
                    // Without a proxy the search is skipped, but the text is still cleared and the
                    // list opened below.
                    if (client != null)
                    {
                        // temporarily unsubscribe selected value changed event
                        cmbSearchResult.SelectedIndexChanged -= cmbSearchResult_SelectedIndexChanged;

                        // clear the data and selected index to ensure new data is updated on next step
                        cmbSearchResult.DataTable = null;
                        cmbSearchResult.SelectedIndex = -1;

                        // Cases match the fixed attach-to strings; any other text leaves DataTable
                        // null, so the list opens empty.
                        var search = cmbAttachTo.Text;
                        switch (search)
                        {
                            case "Employee":
                                cmbSearchResult.DisplayMember = @"Name";
                                cmbSearchResult.DataTable = client.GetEmployeeSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 2;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "EmployeeGUID",
                                    "SSN",
                                    "OnAssignment",
                                    "Record Type",
                                    "TCQ",
                                    "Tax Credit Qualified"
                                },false);
                                break;
                            case "Customer":
                                cmbSearchResult.DisplayMember = @"CustomerName";
                                cmbSearchResult.DataTable = client.GetCustomerSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text, false);
                                cmbSearchResult.ViewColumn = 2;
                                // Customer is the only layout that also hides column 0 directly
                                // before calling SetColumnDisplay.
                                cmbSearchResult.Columns[0].Display = false;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "CustomerGUID",
                                    "Status",
                                    "Entered By"
                                },false);
                                break;

                            case "Contact":
                                cmbSearchResult.DisplayMember = @"FullName";
                                cmbSearchResult.DataTable = client.GetContactSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 2;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "ContactGUID",
                                    "FKEntityName",
                                    "IsCustomerContact"
                                },false);
                                break;
                            case "Order_Temp":
                                cmbSearchResult.DisplayMember = @"CustomerName";
                                cmbSearchResult.DataTable = client.GetOrder_TempSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 2;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "StaffingOrderGUID",
                                    "OrderScheduleGUID",
                                    "Shift",
                                    "Order Status",
                                    "State",
                                    "StartDate",
                                    "EndDate"
                                },false);
                                break;

                            case "Order_DH":
                                cmbSearchResult.DisplayMember = @"CustomerName";
                                cmbSearchResult.DataTable = client.GetOrder_DHSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                // ViewColumn differs per type (0, 1, 2 or 4 here) and is tied to
                                // the column order each search method returns, so a change to that
                                // order needs a matching change here.
                                cmbSearchResult.ViewColumn = 0;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "StaffingOrderGUID",
                                    "Fee",
                                    "JobTitle"
                                },false);
                                break;
                            case "Assignment":
                                cmbSearchResult.DisplayMember = @"Name";
                                cmbSearchResult.DataTable = client.GetAssignmentSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 2;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "AssignmentGUID",
                                    "JobTitle",
                                    "DepartmentName"
                                },false);
                                break;
                            case "Invoice":
                                cmbSearchResult.DisplayMember = @"CustomerName";
                                cmbSearchResult.DataTable = client.GetInvoiceSearchResults(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 2;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "InvoiceGUID",
                                    "InvoiceAmount"
                                },false);
                                break;

                            case "Paycheck":
                                cmbSearchResult.DisplayMember = @"Name";
                                cmbSearchResult.DataTable = client.GetPayCheckSearchResults(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 1;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "PaymentCheckGUID",
                                    "SSN"
                                },false);
                                break;
                            case "AR":
                                cmbSearchResult.DisplayMember = @"Name";
                                cmbSearchResult.DataTable = client.GetARBatchSearchResults(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 0;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "ARBatchGUID"
                                },false);
                                break;

                            case "Agency":
                                cmbSearchResult.DisplayMember = @"FullName";
                                cmbSearchResult.DataTable = client.GetAgencySearchResult(txtSearchText.Text,
                                    cmbSearchType.Text, false);
                                cmbSearchResult.ViewColumn = 1; //show the ID instead of the GUID
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "AgencyGUID",
                                    "ReferenceID",
                                    "Status",
                                    "Street1",
                                    "Street2",
                                    "City",
                                    "State",
                                    "ZipCode"
                                },false);
                                break;
                            case "Unemployment":
                                cmbSearchResult.DisplayMember = @"Name";
                                cmbSearchResult.DataTable = client.GetUnemploymentSearchResult(txtSearchText.Text,
                                    cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 1; //show the ID instead of the GUID
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "UnemploymentGUID"
                                },false);
                                break;
                            case "WcClaim":
                                cmbSearchResult.DisplayMember = @"Name";
                                cmbSearchResult.DataTable = client.GetWcClaimSearchResult(txtSearchText.Text,
                                       cmbSearchType.Text);
                                cmbSearchResult.ViewColumn = 4;
                                cmbSearchResult.SetColumnDisplay(new string[] {
                                    "WcClaimGUID"
                                },false);
                                break;
                        }

                        // resubscribe selected value changed event now that the data source is set
                        cmbSearchResult.SelectedIndexChanged += cmbSearchResult_SelectedIndexChanged;

                        //dispose the proxy to release the connection
                        client.Dispose();
                    }
                    txtSearchText.Text = "";
                    // Opens the result list; while it stays open,
                    // cmbSearchResult_SelectedIndexChanged ignores index changes, so moving
                    // through results does not trigger attach prompts.
                    cmbSearchResult.DroppedDown = true;
                }
            }
            catch (Exception exc)
            {
                // A failed search call skips the resubscribe above, so the handler is put back
                // here (taken off first, in case it was never removed).
                cmbSearchResult.SelectedIndexChanged -= cmbSearchResult_SelectedIndexChanged;
                cmbSearchResult.SelectedIndexChanged += cmbSearchResult_SelectedIndexChanged;
                ThisAddIn.logger.ErrorFormat("New Message Entity Search Error: {0} {1}", exc.Message, exc.StackTrace);
                MessageBox.Show(exc.Message, "New Message Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes only on Yes; No keeps every field and link as entered.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Are you sure you want to cancel?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs when the attach-to choice changes, including when binding sets the first entry.
        /// Search types are loaded for the type, the first is preselected, and then the type's
        /// action types are reloaded. An InvalidOperationException is treated as the
        /// missing-default case from First in PopulateAllActionTypeConfigChoice and shown as a
        /// configuration warning. Other errors are logged and shown.
        /// </summary>
        private async void cmbAttachTo_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Drops any text typed while the previous attach-to type was chosen.
                txtSearchText.Text = string.Empty;
                if (cmbAttachTo.SelectedValue != null)
                {
                    cmbSearchType.ValueMember = "SearchType";
                    cmbSearchType.DisplayMember = "SearchType";

                    OutlookAddInService.OutlookAddInService client =
                           ServiceCallUtility.GetOutlookAddInServiceReference();

                    if (client != null)
                    {
                        // The proxy gets 0 and the attach-to type name; the returned list replaces
                        // the previous search types.
                        cmbSearchType.DataSource =
                            client.GetConfigUserSearchType(0, cmbAttachTo.SelectedValue.ToString());
                        client.Dispose();
                    }

                    if (cmbSearchType.Items.Count > 0)
                    {
                        cmbSearchType.SelectedIndex =
                            0; //automatically select the first item instead of (none) when # of items > 0 
                    }

                    // Awaited inside the try, so a missing default reaches the catch below as
                    // InvalidOperationException instead of escaping this async void handler.
                    await PopulateAllActionTypeConfigChoice(cmbAttachTo.SelectedValue.ToString());
                }
                txtSearchText.Focus();
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show(
                    "There is an error in Config Choice. One Config Choice of Type=Message must have its property isDefault=True and the list in its property SubCategory must begin with the value of Employee.",
                    "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exc)
            {
                ThisAddIn.logger.ErrorFormat("New Message Error: {0} {1}", exc.Message, exc.StackTrace);
                MessageBox.Show(exc.Message, "New Message Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both checks run, so an empty subject and no links produce two messages, and the result
        /// is false if either fails. The grid's row count equals the link count because the grid
        /// disallows user-added rows and so has no placeholder row.
        /// </summary>
        private bool ValidateData()
        {
            var result = true;
            if (string.IsNullOrWhiteSpace(txtSubject.Text))
            {
                MessageBox.Show("Please enter a subject.", "Save as message", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                result = false;
            }

            if (grdAttachedTo.Rows.Count == 0)
            {
                MessageBox.Show("Please attach this message to at least one entity.", "Save Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Failed validation returns without closing. Otherwise the flags set by the type handler
        /// pick one contract, each with one relation per link row, and that contract is posted; a
        /// null response counts as failure. The form closes after success, failure or an exception
        /// alike, so the user cannot retry from the same form.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (ValidateData())
            {
                try
                {
                    var result = false;
                    // Message is the case where both flags are false. Its date is the picker value
                    // re-parsed from its string form in the current culture, which drops fractions
                    // of a second. The cast on SelectedValue throws when no action type is
                    // selected, and the catch below reports it.
                    if (!isAppointment && !isTask)
                    {
                        //Save Message
                        message = new MessageContract
                        {
                            Subject = txtSubject.Text,
                            Body = txtMessage.Text,
                            MessageDate = DateTime.Parse(dtpStartDate.Value.ToString()),
                            ActionTypeId = (int)cmbActionType.SelectedValue
                        };
                        // Each FKGUID string becomes one RelationContract, in the order of the
                        // table rows.
                        foreach (DataRow drAttachTo in grdAttachedToDT.Rows)
                        {
                            var relation = new RelationContract()
                            {
                                RelationId = new Guid(drAttachTo["FKGUID"].ToString())
                            };

                            message.Relations.Add(relation);
                        }

                        var rs = await SaveMessage(message);
                        if (rs != null)
                        {
                            result = true;
                        }
                    }
                    else if (isAppointment)
                    {
                        //Save Appointment
                        appointment = new AppointmentContract
                        {
                            Subject = txtSubject.Text,
                            Body = txtMessage.Text,
                            StartDate = Utility.ConvertToDateTime(dtpStartDate.Text, cmbStartTime.Text),
                            EndDate = Utility.ConvertToDateTime(dtpEndDate.Text, cmbEndTime.Text),
                            ActionTypeId = (int)cmbActionType.SelectedValue,
                            ReminderEnabled = chkReminder.Checked
                        };
                        // Reminder values are copied whenever a choice is selected, even if
                        // chkReminder is unchecked; ReminderEnabled carries the checkbox state.
                        // getReminderIntVal turns the Reminder's IntervalUnits into the number
                        // sent as ReminderUnits.
                        if (cmbReminder.SelectedValue != null && cmbReminder.Items.Count > 0)
                        {
                            var curReminder = (Reminder) cmbReminder.SelectedValue;
                            appointment.ReminderInterval = curReminder.DisplayInterval;
                            appointment.ReminderUnits = curReminder.getReminderIntVal(curReminder.IntervalUnits);
                        }

                        foreach (DataRow drAttachTo in grdAttachedToDT.Rows)
                        {
                            var relation = new AppointmentRelationContract()
                            {
                                RelationId = new Guid(drAttachTo["FKGUID"].ToString())
                            };

                            appointment.Relations.Add(relation);
                        }

                        var res = await SaveAppointment(appointment);
                        if (res != null)
                        {
                            // Copies the server-assigned Id into the public appointment field; the
                            // task branch does the same, while a message keeps no id.
                            appointment.Id = res.Id;
                            result = true;
                        }
                    }
                    else if (isTask)
                    {
                        //Save Task
                        task = new TaskContract
                        {
                            Subject = txtSubject.Text,
                            Body = txtMessage.Text,
                            StartDate = DateTime.Parse(dtpStartDate.Value.ToShortDateString()),
                            DueDate = DateTime.Parse(dtpEndDate.Value.ToShortDateString()),
                            ActionTypeId = (int)cmbActionType.SelectedValue,
                            IsComplete = chkComplete.Checked
                        };

                        // The task dates above keep only the date: a picker showing 3:45 PM yields
                        // midnight of that day, through ToShortDateString and DateTime.Parse in
                        // the current culture.
                        foreach (DataRow drAttachTo in grdAttachedToDT.Rows)
                        {
                            var relation = new TaskRelationContract()
                            {
                                RelationId = new Guid(drAttachTo["FKGUID"].ToString())
                            };

                            task.Relations.Add(relation);
                        }

                        var res = await SaveTask(task);
                        if (res != null)
                        {
                            task.Id = res.Id;
                            result = true;
                        }
                    }

                    // The flag is only raised here, never lowered. The box is unchecked whenever
                    // it is hidden (ShowHideAddToOutLookCheckBox), so a Message save leaves the
                    // flag false.
                    if(chkAddToOutlook.Checked)
                    {
                        addToOutlook = true;
                    }
                    // The same success text is shown for messages, appointments and tasks.
                    if (result)
                        MessageBox.Show("The email has been successfully saved as a message.", "Save Success",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        MessageBox.Show(string.Format(@"An error occurred while creating the message."), @"Error Occurred",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception exc)
                {
                    ThisAddIn.logger.ErrorFormat("New Message Error: {0} {1}", exc.Message, exc.StackTrace);
                    MessageBox.Show(string.Format("An error occurred while creating the message: {0}", exc.Message), "New Message Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Outside the try, so the form also closes after an exception has been reported.
                Close();
               
            }
        }

        /// <summary>
        /// Posts to the current employer user's Messages collection and returns what PostToApi
        /// returns; btnSave_Click treats null as failure.
        /// </summary>
        private async Task<MessageContract> SaveMessage(MessageContract message)
        {
            var url = $"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Messages";
            return await WebApiAgent.PostToApi<MessageContract>(url, message);
        }

        /// <summary>
        /// Same pattern as SaveMessage, against the user's Appointments collection; the caller
        /// copies the returned Id.
        /// </summary>
        private async Task<AppointmentContract> SaveAppointment(AppointmentContract appointment)
        {
            var url = $"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Appointments";
            return await WebApiAgent.PostToApi<AppointmentContract>(url, appointment);
        }

        /// <summary>
        /// Same pattern against the user's Tasks collection; the caller copies the returned Id into
        /// the public task field.
        /// </summary>
        private async Task<TaskContract> SaveTask(TaskContract task)
        {
            var url = $"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Tasks";
            return await WebApiAgent.PostToApi<TaskContract>(url, task);
        }

        private async Task SaveOutlookEntryItem(Guid parentId)
        {
            // ExternalId, UserId, IsRead, EntityId(Action id), ParentEntityId(Relation id), ParentEntityTypeId(Relation type id), ExternalApplication (Outlook)
            var externalItem = new ExternalApplicationItemContract()
            {
                ExternalId = item.EntryID,
                ParentEntityId = parentId,
                UserId = ThisAddIn.CurrentEmployerUserId
            };

            var url = "ExternalApplicationItems";

            await WebApiAgent.PostToApi<ExternalApplicationItemContract>(url, externalItem);
        }

        /// <summary>
        /// Fires only when the user commits a choice, not on programmatic selection, so loading the
        /// list does not pass through here.
        /// </summary>
        private void cmbActionType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbActionType.SelectedItem != null)
            {
                var actionType = cmbActionType.SelectedItem as ActionTypeContract;
                txtDescription.Text = actionType.Description;
            }
        }

        /// <summary>
        /// Lays out the "Make This" group for the chosen type and sets the isTask and isAppointment
        /// flags that Save branches on. The value is unboxed to int, matching the ids bound in
        /// PopulateMessageTypeDropDown. A value missing from the dictionary leaves msgTypeName null
        /// and falls to the Message layout, which hides end date and times and relabels the start
        /// date "Message Date".
        /// </summary>
        private void cmbMessageType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbMessageType.SelectedValue != null && !cmbMessageType.SelectedValue.ToString().Trim().Equals(string.Empty))
            {
                string msgTypeName = string.Empty;
                messageTypeDictionary.TryGetValue((int)cmbMessageType.SelectedValue, out msgTypeName);

                if (msgTypeName == "Task")
                {
                    lblStartDate.Visible = true;
                    lblStartDate.Text = @"Start Date";
                    dtpStartDate.Visible = true;
                    lblEndDate.Visible = true;
                    lblEndDate.Text = @"Due Date";
                    dtpEndDate.Visible = true;

                    cmbStartTime.Visible = false;
                    cmbEndTime.Visible = false;
                    lblStartTime.Visible = false;
                    lblEndTime.Visible = false;
                    chkReminder.Visible = false;
                    cmbReminder.Visible = false;
                    chkComplete.Visible = true;

                    isTask = true;
                    isAppointment = false;

                    // Task and Appointment show the add-to-Outlook box only if the user setting
                    // loaded at form start allowed it.
                    ShowHideAddToOutLookCheckBox(isAddToOutLookCheckBoxVisible);
                }
                else if (msgTypeName == "Appointment")
                {
                    dtpStartDate.Visible = true;
                    lblStartDate.Text = @"Start Date";
                    dtpEndDate.Visible = true;
                    lblStartDate.Visible = true;
                    lblEndDate.Visible = true;
                    lblEndDate.Text = @"End Date";

                    cmbStartTime.Visible = true;
                    cmbEndTime.Visible = true;
                    lblStartTime.Visible = true;
                    lblEndTime.Visible = true;
                    chkComplete.Visible = false;
                    chkReminder.Visible = true;
                    // The reminder list follows the checkbox state kept from earlier, and
                    // chkReminder_CheckedChanged keeps it in step afterwards.
                    cmbReminder.Visible = chkReminder.Checked;

                    isAppointment = true;
                    isTask = false;

                    ShowHideAddToOutLookCheckBox(isAddToOutLookCheckBoxVisible);
                }
                else
                {
                    dtpEndDate.Visible = false;
                    lblEndDate.Visible = false;
                    lblStartDate.Text = @"Message Date";

                    cmbStartTime.Visible = false;
                    cmbEndTime.Visible = false;
                    lblStartTime.Visible = false;
                    lblEndTime.Visible = false;
                    chkReminder.Visible = false;
                    cmbReminder.Visible = false;
                    chkComplete.Visible = false;

                    isAppointment = false;
                    isTask = false;

                    // Messages never offer the add-to-Outlook box, and hiding it also unchecks it.
                    ShowHideAddToOutLookCheckBox(false);
                }
            }
        }

        /// <summary>
        /// Checked mirrors Visible, so the box starts checked whenever it is shown and is cleared
        /// whenever it is hidden; the user's earlier choice is lost on each type change.
        /// </summary>
        private void ShowHideAddToOutLookCheckBox(bool visible)
        {
            chkAddToOutlook.Checked = visible;
            chkAddToOutlook.Visible = visible;
        }

        /// <summary>
        /// Handles a click anywhere on the strip, which holds one item. Only indices that still
        /// exist in the table are collected, each as the table row its grid row shows (the grid
        /// may be sorted), and all are gathered before any row is deleted: Delete takes a newly
        /// added row out of the table at once.
        /// </summary>
        private void cmsDeleteAttachedTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdAttachedTo.SelectedRows.Count > 0)
                {
                    ArrayList rowsToDelete = new ArrayList();
                    for (int i = 0; i < grdAttachedTo.SelectedRows.Count; i++)
                    {
                        int row = grdAttachedTo.SelectedRows[i].Index;
                        if (grdAttachedToDT.Rows.Count > row)
                        {
                            rowsToDelete.Add(((DataRowView)grdAttachedTo.Rows[row].DataBoundItem).Row);
                        }
                    }

                    foreach (DataRow dataRow in rowsToDelete)
                    {
                        // Delete removes rows added since the last AcceptChanges at once and only
                        // marks the others as Deleted.
                        dataRow.Delete();
                    }

                    if (rowsToDelete.Count > 0)
                    {
                        // Makes the marked deletions final and turns every remaining row
                        // Unchanged.
                        grdAttachedToDT.AcceptChanges();
                    }
                }
            }
            catch (Exception exc)
            {
                ThisAddIn.logger.ErrorFormat("New Message Remove Entity Error: {0} {1}", exc.Message, exc.StackTrace);
                MessageBox.Show(exc.Message, "New Message Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only on a selection made while the list is closed. The chosen row's GUID column is
        /// sent to the service to fetch the entity before the confirmation, so a lookup happens
        /// even when the user answers No. On Yes a link is added with the type string and a display
        /// value: a name for employees, contacts, customers and agencies, and an id or number for
        /// the other types. The box text is then cleared.
        /// </summary>
        private void cmbSearchResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSearchResult.SelectedItem != null && !cmbSearchResult.DroppedDown)
                {
                    // The row comes from the combo's item at the selected index; each case reads
                    // its own GUID column from it, which must be among the columns the matching
                    // search returned.
                    var row = cmbSearchResult.Items[cmbSearchResult.SelectedIndex].Row;

                    OutlookAddInService.OutlookAddInService client =
                        ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (client != null)
                    {
                        var cmbSelected = cmbAttachTo.Text;
                        switch (cmbSelected)
                        {
                            case "Employee":
                                var employeeEntity = client.GetEmployeeEntity(new Guid(row["EmployeeGUID"].ToString()));
                                var employeeName= $"{employeeEntity.firstName} {employeeEntity.middleName} {employeeEntity.lastName}";
                                if (MessageBox.Show($"Are you sure you want to attach this employee {employeeName} to this message?", "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Employee and Contact attach the GUID read from the search
                                    // row; every other case uses the GUID on the fetched entity.
                                    var employeeGuid = row["EmployeeGUID"].ToString();
                                    AttachToFKEntity(new Guid(employeeGuid), "Employee", employeeName);
                                }
                                break;
                            case "Customer":
                                var customerEntity = client.GetCustomerEntity(new Guid(row["CustomerGUID"].ToString()));
                                var customerName = customerEntity.CustomerName;
                                if (MessageBox.Show($"Are you sure you want to attach this customer {customerName} to this message?", "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    AttachToFKEntity(customerEntity.CustomerGUID, "Customer", customerName, customerEntity.CustomerID);
                                }
                                break;
                            case "Contact":
                                var contactEntity = client.GetContactEntity(new Guid(row["ContactGUID"].ToString()));
                                var contactName= $"{contactEntity.firstName} {contactEntity.middleName} {contactEntity.lastName}";
                                if (MessageBox.Show($"Are you sure you want to attach this contact {contactName} to this message?", "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var contactGuid = row["ContactGUID"].ToString();
                                    AttachToFKEntity(new Guid(contactGuid), "Contact", contactName);
                                }
                                break;
                            case "Order_Temp":
                                Order tempOrderEntity = client.GetOrderEntity(new Guid(row["StaffingOrderGUID"].ToString()));
                                // The prompt shows the customer name from the search row, while
                                // the link text is the order id from the entity, so a confirmed
                                // order shows a value such as "1234" in the grid.
                                var customerNameTemp = row["CustomerName"].ToString();
                                if (MessageBox.Show(
                                        $"Are you sure you want to attach this Temp Order with customer name  {customerNameTemp} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    AttachToFKEntity(tempOrderEntity.StaffingOrderGUID, "Order_Temp", tempOrderEntity.StaffingOrderId.ToString(), tempOrderEntity.StaffingOrderId);
                                }
                                break;
                            case "Order_DH":
                                Order dhOrderEntity =
                                    client.GetOrderEntity(new Guid(row["StaffingOrderGUID"].ToString()));
                                var customerNameDH = row["CustomerName"].ToString();
                                if (MessageBox.Show(
                                        $"Are you sure you want to attach this DH Order with customer name {customerNameDH} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    AttachToFKEntity(dhOrderEntity.StaffingOrderGUID, "Order_DH", dhOrderEntity.StaffingOrderId.ToString(), dhOrderEntity.StaffingOrderId);
                                }
                                break;
                            case "Assignment":
                                Assignment assignmentEntity =
                                    client.GetAssignmentEntity(new Guid(row["AssignmentGUID"].ToString()));
                                var assignmentNumber = row["Name"].ToString();
                                if (MessageBox.Show(
                                        $"Are you sure you want to attach this assignment with name {assignmentNumber} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    AttachToFKEntity(assignmentEntity.AssignmentGUID, "Assignment", assignmentEntity.AssignmentId.ToString(), assignmentEntity.AssignmentId);
                                }
                                break;
                            case "Invoice":
                                Invoice invoiceEntity = client.GetInvoiceEntity(new Guid(row["InvoiceGUID"].ToString()));
                                string invoiceCustomerName = row["CustomerName"].ToString();
                                if (
                                    MessageBox.Show(
                                        $"Are you sure you want to attach this invoice with customer name {invoiceCustomerName} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    var invoiceNumber = 0;
                                    // A non-numeric InvoiceNumber leaves invoiceNumber at 0; the
                                    // raw text is still what the link shows.
                                    int.TryParse(row["InvoiceNumber"].ToString(), out invoiceNumber);

                                    AttachToFKEntity(invoiceEntity.InvoiceGUID, "Invoice", row["InvoiceNumber"].ToString(), invoiceNumber);
                                }
                                else
                                    cmbSearchResult.Text = string.Empty;
                                break;
                            case "Paycheck":
                                PaymentCheck paycheckEntity =
                                    client.GetPaycheckEntity(new Guid(row["PaymentCheckGUID"].ToString()));
                                var paycheckNumber = row["CheckNumber"].ToString();

                                if (MessageBox.Show(
                                        $"Are you sure you want to attach this paycheck with Paycheck #{paycheckNumber} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    AttachToFKEntity(paycheckEntity.PaymentCheckGUID, "Paycheck", paycheckNumber);
                                }
                                break;
                            case "AR":
                                Arbatch arEntity = client.GetARBatchEntity(new Guid(row["ARBatchGUID"].ToString()));
                                var batchId = row["BatchID"].ToString();
                                if (
                                    MessageBox.Show(
                                        $"Are you sure you want to attach this AR with BatchID {batchId} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    AttachToFKEntity(arEntity.ArbatchGUID, "AR", batchId);
                                }
                                break;
                            case "Agency":
                                var agencyEntity = client.GetAgencyEntity(new Guid(row["AgencyGUID"].ToString()));
                                if (MessageBox.Show(
                                        $"Are you sure you want to attach this agency with name {agencyEntity.FullName} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    AttachToFKEntity(agencyEntity.AgencyGUID, "Agency", agencyEntity.FullName, agencyEntity.AgencyID);
                                }
                                break;
                            case "Unemployment":
                                Unemployment unEntity = client.GetUnemploymentEntity(new Guid(row["UnemploymentGUID"].ToString()));
                                if (
                                    MessageBox.Show(
                                        $"Are you sure you want to attach this Unemployment claim with claim number {unEntity.ClaimNumber.ToString()} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    AttachToFKEntity(unEntity.UnemploymentGUID, "Unemployment", unEntity.ClaimNumber.ToString());
                                }
                                break;
                            case "WcClaim":
                                WcClaim wceEntity = client.GetWcClaimEntity(new Guid(row["WcClaimGUID"].ToString()));
                                if (MessageBox.Show(
                                        $"Are you sure you want to attach this WC Claim with claim number {wceEntity.ClaimNumber} to this message?",
                                        "Message Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    AttachToFKEntity(wceEntity.WcClaimGUID, "WcClaim", wceEntity.ClaimNumber);
                                }
                                break;
                        }

                        client.Dispose();
                    }
                    // Cleared after every handled selection, confirmed or not, and also when no
                    // proxy was obtained.
                    cmbSearchResult.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                ThisAddIn.logger.ErrorFormat("New Message Error: {0} {1}", exc.Message, exc.StackTrace);
                MessageBox.Show(exc.Message, "New Message Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels the menu unless the last right-click landed on a row, so Remove Link does not
        /// open over empty grid space or headers.
        /// </summary>
        private void cmsDeleteAttachedTo_Opening(object sender, CancelEventArgs e)
        {
            if (currentAttachToRow == null)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Right-click only: resets the remembered row, then selects the row under the pointer so
        /// the delete handler's SelectedRows includes it. Rows already selected stay selected, and
        /// the delete handler removes every selected row. A hit on a header or empty area has
        /// RowIndex -1 and leaves the remembered row null.
        /// </summary>
        private void grdAttachedTo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitTestInfo = grdAttachedTo.HitTest(e.X, e.Y);
                currentAttachToRow = null;

                //Во избежание неприятного бага:
                if (hitTestInfo.RowIndex >= 0)
                {
                    // Устанавливаем "выбранную" строчку, над которой произведён RMB-клик:
                    currentAttachToRow = grdAttachedTo.Rows[hitTestInfo.RowIndex];
                    grdAttachedTo.Rows[hitTestInfo.RowIndex].Selected = true;
                }
            }
        }

        private void cmbSearchResult_DropDownClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the reminder list only when the box is checked and is itself visible, the same
        /// rule the Appointment branch applies when switching types.
        /// </summary>
        private void chkReminder_CheckedChanged(object sender, EventArgs e)
        {
            cmbReminder.Visible = chkReminder.Checked && chkReminder.Visible;
        }

        /// <summary>
        /// Puts back the normal cursor when the result list opens.
        /// </summary>
        private void cmbSearchResult_DropDown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disposes the designer components, which include the context menu created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers, including Load, the context
        /// strip's own Click and Opening, and the grid's MouseDown. The grid is read-only with no
        /// user-added rows, and chkAddToOutlook, chkReminder and chkShareThis start hidden.
        /// cmbActionType is a drop-down list, so its value always comes from the bound action
        /// types.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewMessage));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.chkAddToOutlook = new System.Windows.Forms.CheckBox();
            this.grbAttachedTo = new System.Windows.Forms.GroupBox();
            this.grdAttachedTo = new System.Windows.Forms.DataGridView();
            this.cmsDeleteAttachedTo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteContactMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grbMessageLink = new System.Windows.Forms.GroupBox();
            this.txtSearchText = new System.Windows.Forms.TextBox();
            this.lblSearchText = new System.Windows.Forms.Label();
            this.cmbSearchResult = new ColumnComboBox();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.lblSearchType = new System.Windows.Forms.Label();
            this.cmbAttachTo = new System.Windows.Forms.ComboBox();
            this.lblAttachTo = new System.Windows.Forms.Label();
            this.grbMessage = new System.Windows.Forms.GroupBox();
            this.groupMakeThis = new System.Windows.Forms.GroupBox();
            this.cmbEndTime = new System.Windows.Forms.ComboBox();
            this.cmbStartTime = new System.Windows.Forms.ComboBox();
            this.chkShareThis = new System.Windows.Forms.CheckBox();
            this.chkComplete = new System.Windows.Forms.CheckBox();
            this.cmbReminder = new System.Windows.Forms.ComboBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.cmbMessageType = new System.Windows.Forms.ComboBox();
            this.chkReminder = new System.Windows.Forms.CheckBox();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblMakeThis = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtUserCreatedBy = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtCreateDate = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.cmbActionType = new System.Windows.Forms.ComboBox();
            this.lblActionType = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.grbAttachedTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAttachedTo)).BeginInit();
            this.cmsDeleteAttachedTo.SuspendLayout();
            this.grbMessageLink.SuspendLayout();
            this.grbMessage.SuspendLayout();
            this.groupMakeThis.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.chkAddToOutlook);
            this.panel1.Controls.Add(this.grbAttachedTo);
            this.panel1.Controls.Add(this.grbMessageLink);
            this.panel1.Controls.Add(this.grbMessage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 416);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(643, 377);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(562, 377);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(612, 303);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print this message";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // chkAddToOutlook
            // 
            this.chkAddToOutlook.AutoSize = true;
            this.chkAddToOutlook.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddToOutlook.Location = new System.Drawing.Point(495, 307);
            this.chkAddToOutlook.Name = "chkAddToOutlook";
            this.chkAddToOutlook.Size = new System.Drawing.Size(101, 17);
            this.chkAddToOutlook.TabIndex = 3;
            this.chkAddToOutlook.Text = "Add To Outlook";
            this.chkAddToOutlook.UseVisualStyleBackColor = true;
            this.chkAddToOutlook.Visible = false;
            // 
            // grbAttachedTo
            // 
            this.grbAttachedTo.Controls.Add(this.grdAttachedTo);
            this.grbAttachedTo.Location = new System.Drawing.Point(492, 148);
            this.grbAttachedTo.Name = "grbAttachedTo";
            this.grbAttachedTo.Size = new System.Drawing.Size(229, 137);
            this.grbAttachedTo.TabIndex = 2;
            this.grbAttachedTo.TabStop = false;
            this.grbAttachedTo.Text = "Attached To";
            // 
            // grdAttachedTo
            // 
            this.grdAttachedTo.AllowUserToAddRows = false;
            this.grdAttachedTo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdAttachedTo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAttachedTo.ContextMenuStrip = this.cmsDeleteAttachedTo;
            this.grdAttachedTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAttachedTo.Location = new System.Drawing.Point(3, 16);
            this.grdAttachedTo.Name = "grdAttachedTo";
            this.grdAttachedTo.ReadOnly = true;
            this.grdAttachedTo.Size = new System.Drawing.Size(223, 118);
            this.grdAttachedTo.TabIndex = 0;
            this.grdAttachedTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdAttachedTo_MouseDown);
            // 
            // cmsDeleteAttachedTo
            // 
            this.cmsDeleteAttachedTo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteContactMethodToolStripMenuItem});
            this.cmsDeleteAttachedTo.Name = "contextMenuStrip1";
            this.cmsDeleteAttachedTo.Size = new System.Drawing.Size(143, 26);
            this.cmsDeleteAttachedTo.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDeleteAttachedTo_Opening);
            this.cmsDeleteAttachedTo.Click += new System.EventHandler(this.cmsDeleteAttachedTo_Click);
            // 
            // deleteContactMethodToolStripMenuItem
            // 
            this.deleteContactMethodToolStripMenuItem.Name = "deleteContactMethodToolStripMenuItem";
            this.deleteContactMethodToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.deleteContactMethodToolStripMenuItem.Text = "Remove Link";
            // 
            // grbMessageLink
            // 
            this.grbMessageLink.Controls.Add(this.txtSearchText);
            this.grbMessageLink.Controls.Add(this.lblSearchText);
            this.grbMessageLink.Controls.Add(this.cmbSearchResult);
            this.grbMessageLink.Controls.Add(this.lblSearchResult);
            this.grbMessageLink.Controls.Add(this.cmbSearchType);
            this.grbMessageLink.Controls.Add(this.lblSearchType);
            this.grbMessageLink.Controls.Add(this.cmbAttachTo);
            this.grbMessageLink.Controls.Add(this.lblAttachTo);
            this.grbMessageLink.Location = new System.Drawing.Point(492, 12);
            this.grbMessageLink.Name = "grbMessageLink";
            this.grbMessageLink.Size = new System.Drawing.Size(229, 130);
            this.grbMessageLink.TabIndex = 1;
            this.grbMessageLink.TabStop = false;
            this.grbMessageLink.Text = "Message Link";
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(90, 73);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.Size = new System.Drawing.Size(121, 20);
            this.txtSearchText.TabIndex = 5;
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // lblSearchText
            // 
            this.lblSearchText.AutoSize = true;
            this.lblSearchText.Location = new System.Drawing.Point(9, 76);
            this.lblSearchText.Name = "lblSearchText";
            this.lblSearchText.Size = new System.Drawing.Size(65, 13);
            this.lblSearchText.TabIndex = 4;
            this.lblSearchText.Text = "Search Text";
            // 
            // cmbSearchResult
            // 
            this.cmbSearchResult.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSearchResult.DropDownWidth = 17;
            this.cmbSearchResult.FormattingEnabled = true;
            this.cmbSearchResult.Location = new System.Drawing.Point(90, 99);
            this.cmbSearchResult.Name = "cmbSearchResult";
            this.cmbSearchResult.Size = new System.Drawing.Size(121, 21);
            this.cmbSearchResult.TabIndex = 7;
            this.cmbSearchResult.ViewColumn = 0;
            this.cmbSearchResult.DropDown += new System.EventHandler(this.cmbSearchResult_DropDown);
            this.cmbSearchResult.SelectedIndexChanged += new System.EventHandler(this.cmbSearchResult_SelectedIndexChanged);
            this.cmbSearchResult.DropDownClosed += new System.EventHandler(this.cmbSearchResult_DropDownClosed);
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.AutoSize = true;
            this.lblSearchResult.Location = new System.Drawing.Point(9, 102);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(74, 13);
            this.lblSearchResult.TabIndex = 6;
            this.lblSearchResult.Text = "Search Result";
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.Location = new System.Drawing.Point(90, 45);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(121, 21);
            this.cmbSearchType.TabIndex = 3;
            // 
            // lblSearchType
            // 
            this.lblSearchType.AutoSize = true;
            this.lblSearchType.Location = new System.Drawing.Point(9, 48);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(68, 13);
            this.lblSearchType.TabIndex = 2;
            this.lblSearchType.Text = "Search Type";
            // 
            // cmbAttachTo
            // 
            this.cmbAttachTo.FormattingEnabled = true;
            this.cmbAttachTo.Location = new System.Drawing.Point(90, 17);
            this.cmbAttachTo.Name = "cmbAttachTo";
            this.cmbAttachTo.Size = new System.Drawing.Size(121, 21);
            this.cmbAttachTo.TabIndex = 1;
            this.cmbAttachTo.SelectedValueChanged += new System.EventHandler(this.cmbAttachTo_SelectedValueChanged);
            // 
            // lblAttachTo
            // 
            this.lblAttachTo.AutoSize = true;
            this.lblAttachTo.Location = new System.Drawing.Point(9, 20);
            this.lblAttachTo.Name = "lblAttachTo";
            this.lblAttachTo.Size = new System.Drawing.Size(54, 13);
            this.lblAttachTo.TabIndex = 0;
            this.lblAttachTo.Text = "Attach To";
            // 
            // grbMessage
            // 
            this.grbMessage.Controls.Add(this.groupMakeThis);
            this.grbMessage.Controls.Add(this.groupBox1);
            this.grbMessage.Location = new System.Drawing.Point(10, 3);
            this.grbMessage.Name = "grbMessage";
            this.grbMessage.Size = new System.Drawing.Size(467, 359);
            this.grbMessage.TabIndex = 0;
            this.grbMessage.TabStop = false;
            this.grbMessage.Text = "Message";
            // 
            // groupMakeThis
            // 
            this.groupMakeThis.Controls.Add(this.cmbEndTime);
            this.groupMakeThis.Controls.Add(this.cmbStartTime);
            this.groupMakeThis.Controls.Add(this.chkShareThis);
            this.groupMakeThis.Controls.Add(this.chkComplete);
            this.groupMakeThis.Controls.Add(this.cmbReminder);
            this.groupMakeThis.Controls.Add(this.dtpEndDate);
            this.groupMakeThis.Controls.Add(this.dtpStartDate);
            this.groupMakeThis.Controls.Add(this.cmbMessageType);
            this.groupMakeThis.Controls.Add(this.chkReminder);
            this.groupMakeThis.Controls.Add(this.lblEndTime);
            this.groupMakeThis.Controls.Add(this.lblStartTime);
            this.groupMakeThis.Controls.Add(this.lblEndDate);
            this.groupMakeThis.Controls.Add(this.lblStartDate);
            this.groupMakeThis.Controls.Add(this.lblMakeThis);
            this.groupMakeThis.Location = new System.Drawing.Point(11, 208);
            this.groupMakeThis.Name = "groupMakeThis";
            this.groupMakeThis.Size = new System.Drawing.Size(444, 145);
            this.groupMakeThis.TabIndex = 1;
            this.groupMakeThis.TabStop = false;
            // 
            // cmbEndTime
            // 
            this.cmbEndTime.FormattingEnabled = true;
            this.cmbEndTime.Location = new System.Drawing.Point(245, 70);
            this.cmbEndTime.Name = "cmbEndTime";
            this.cmbEndTime.Size = new System.Drawing.Size(78, 21);
            this.cmbEndTime.TabIndex = 10;
            // 
            // cmbStartTime
            // 
            this.cmbStartTime.FormattingEnabled = true;
            this.cmbStartTime.Location = new System.Drawing.Point(245, 44);
            this.cmbStartTime.Name = "cmbStartTime";
            this.cmbStartTime.Size = new System.Drawing.Size(78, 21);
            this.cmbStartTime.TabIndex = 6;
            // 
            // chkShareThis
            // 
            this.chkShareThis.AutoSize = true;
            this.chkShareThis.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShareThis.Location = new System.Drawing.Point(246, 100);
            this.chkShareThis.Name = "chkShareThis";
            this.chkShareThis.Size = new System.Drawing.Size(77, 17);
            this.chkShareThis.TabIndex = 13;
            this.chkShareThis.Text = "Share This";
            this.chkShareThis.UseVisualStyleBackColor = true;
            this.chkShareThis.Visible = false;
            // 
            // chkComplete
            // 
            this.chkComplete.AutoSize = true;
            this.chkComplete.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkComplete.Location = new System.Drawing.Point(253, 18);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Size = new System.Drawing.Size(70, 17);
            this.chkComplete.TabIndex = 2;
            this.chkComplete.Text = "Complete";
            this.chkComplete.UseVisualStyleBackColor = true;
            // 
            // cmbReminder
            // 
            this.cmbReminder.FormattingEnabled = true;
            this.cmbReminder.Location = new System.Drawing.Point(82, 96);
            this.cmbReminder.Name = "cmbReminder";
            this.cmbReminder.Size = new System.Drawing.Size(121, 21);
            this.cmbReminder.TabIndex = 12;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(82, 70);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(121, 20);
            this.dtpEndDate.TabIndex = 8;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(82, 44);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(121, 20);
            this.dtpStartDate.TabIndex = 4;
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.FormattingEnabled = true;
            this.cmbMessageType.Location = new System.Drawing.Point(82, 16);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Size = new System.Drawing.Size(121, 21);
            this.cmbMessageType.TabIndex = 1;
            this.cmbMessageType.SelectedValueChanged += new System.EventHandler(this.cmbMessageType_SelectedValueChanged);
            // 
            // chkReminder
            // 
            this.chkReminder.AutoSize = true;
            this.chkReminder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReminder.Location = new System.Drawing.Point(6, 98);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Size = new System.Drawing.Size(71, 17);
            this.chkReminder.TabIndex = 11;
            this.chkReminder.Text = "Reminder";
            this.chkReminder.UseVisualStyleBackColor = true;
            this.chkReminder.Visible = false;
            this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(209, 73);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(30, 13);
            this.lblEndTime.TabIndex = 9;
            this.lblEndTime.Text = "Time";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(209, 47);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(30, 13);
            this.lblStartTime.TabIndex = 5;
            this.lblStartTime.Text = "Time";
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(7, 73);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(52, 13);
            this.lblEndDate.TabIndex = 7;
            this.lblEndDate.Text = "End Date";
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(7, 47);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(55, 13);
            this.lblStartDate.TabIndex = 3;
            this.lblStartDate.Text = "Start Date";
            // 
            // lblMakeThis
            // 
            this.lblMakeThis.AutoSize = true;
            this.lblMakeThis.Location = new System.Drawing.Point(7, 20);
            this.lblMakeThis.Name = "lblMakeThis";
            this.lblMakeThis.Size = new System.Drawing.Size(57, 13);
            this.lblMakeThis.TabIndex = 0;
            this.lblMakeThis.Text = "Make This";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCreatedBy);
            this.groupBox1.Controls.Add(this.lblCreateDate);
            this.groupBox1.Controls.Add(this.txtMessage);
            this.groupBox1.Controls.Add(this.lblMessage);
            this.groupBox1.Controls.Add(this.txtSubject);
            this.groupBox1.Controls.Add(this.lblSubject);
            this.groupBox1.Controls.Add(this.txtUserCreatedBy);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.txtCreateDate);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.cmbActionType);
            this.groupBox1.Controls.Add(this.lblActionType);
            this.groupBox1.Location = new System.Drawing.Point(11, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 186);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.AutoSize = true;
            this.lblCreatedBy.Location = new System.Drawing.Point(257, 42);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(59, 13);
            this.lblCreatedBy.TabIndex = 11;
            this.lblCreatedBy.Text = "Created By";
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Location = new System.Drawing.Point(257, 16);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(64, 13);
            this.lblCreateDate.TabIndex = 10;
            this.lblCreateDate.Text = "Create Date";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(82, 91);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(352, 82);
            this.txtMessage.TabIndex = 9;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(6, 94);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(50, 13);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.Text = "Message";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(82, 65);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(352, 20);
            this.txtSubject.TabIndex = 7;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(7, 68);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(43, 13);
            this.lblSubject.TabIndex = 6;
            this.lblSubject.Text = "Subject";
            // 
            // txtUserCreatedBy
            // 
            this.txtUserCreatedBy.Location = new System.Drawing.Point(327, 39);
            this.txtUserCreatedBy.Name = "txtUserCreatedBy";
            this.txtUserCreatedBy.ReadOnly = true;
            this.txtUserCreatedBy.Size = new System.Drawing.Size(107, 20);
            this.txtUserCreatedBy.TabIndex = 5;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(82, 39);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(160, 20);
            this.txtDescription.TabIndex = 4;
            // 
            // txtCreateDate
            // 
            this.txtCreateDate.Location = new System.Drawing.Point(327, 13);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.ReadOnly = true;
            this.txtCreateDate.Size = new System.Drawing.Size(107, 20);
            this.txtCreateDate.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(6, 42);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Description";
            // 
            // cmbActionType
            // 
            this.cmbActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbActionType.FormattingEnabled = true;
            this.cmbActionType.Location = new System.Drawing.Point(82, 12);
            this.cmbActionType.Name = "cmbActionType";
            this.cmbActionType.Size = new System.Drawing.Size(160, 21);
            this.cmbActionType.TabIndex = 1;
            this.cmbActionType.SelectionChangeCommitted += new System.EventHandler(this.cmbActionType_SelectionChangeCommitted);
            // 
            // lblActionType
            // 
            this.lblActionType.AutoSize = true;
            this.lblActionType.Location = new System.Drawing.Point(6, 16);
            this.lblActionType.Name = "lblActionType";
            this.lblActionType.Size = new System.Drawing.Size(64, 13);
            this.lblActionType.TabIndex = 0;
            this.lblActionType.Text = "Action Type";
            // 
            // frmNewMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(731, 416);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Email as Message";
            this.Load += new System.EventHandler(this.frmNewMessage_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbAttachedTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAttachedTo)).EndInit();
            this.cmsDeleteAttachedTo.ResumeLayout(false);
            this.grbMessageLink.ResumeLayout(false);
            this.grbMessageLink.PerformLayout();
            this.grbMessage.ResumeLayout(false);
            this.groupMakeThis.ResumeLayout(false);
            this.groupMakeThis.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
