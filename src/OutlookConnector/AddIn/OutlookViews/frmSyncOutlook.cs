/*
 * Shows a modal dialog that loads the current user's Outlook sync settings and lists Belrodex
 * appointments and tasks that have no linked external item, so the user can tick rows to bring
 * into Outlook. Load reads the settings and sets the direction radios and checkboxes from them. It
 * then fills addToOutlookDT from two Web API queries and binds it to the grid. The two auto-create
 * checkboxes save their value to the service as soon as they change. The Sync button saves the
 * direction and startup options, copies them into the public fields, commits the table and closes
 * the dialog, and the caller reads those fields and the table afterwards.
 */
using Belrodex.OutlookConnector.AddIn.OutlookAddInService;
using Belrodex.WebApiClient.Belrodex.Suite;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.OData.Client;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    public class frmSyncOutlook : Form
    {
        /// <summary>
        /// Built in Load with one row per unlinked appointment or task. Its bool "Select" column
        /// holds the user's ticks for the caller once the dialog closes.
        /// </summary>
        public DataTable addToOutlookDT;
        /// <summary>
        /// Assigned only in btnSync_Click, and only when a service reference is returned; otherwise
        /// it keeps its previous value.
        /// </summary>
        public OutlookSyncOptions outlookSyncOption;
        public bool autoSyncOutlook;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grbChooseOption;
        private System.Windows.Forms.Label lblSyncFromBelrodex;
        private System.Windows.Forms.Label lblSyncFromOutlook;
        private System.Windows.Forms.RadioButton rdbSyncFromOutlook;
        private System.Windows.Forms.RadioButton rdbSyncFromBelrodex;
        private System.Windows.Forms.DataGridView grdSelection;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.GroupBox grbSaveCancel;
        private System.Windows.Forms.CheckBox chkAutoSyncAtStartup;
        private System.Windows.Forms.Label lblSyncBoth;
        private System.Windows.Forms.RadioButton rdbSyncBoth;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.GroupBox grbAdd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.CheckBox chkAutoSyncTasks;
        private System.Windows.Forms.CheckBox chkAutoSyncAppointments;
        private System.Windows.Forms.Label label1;

        public frmSyncOutlook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With null settings the controls keep their designer state: the Belrodex radio is checked
        /// and both auto-create boxes are enabled and unchecked.
        /// </summary>
        private async void frmSyncOutlook_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Hides the both-ways choice, so the user can pick only one of two directions.
            rdbSyncBoth.Visible = false;
            lblSyncBoth.Visible = false;

            try
            {
                UserSettingContract userSettingContract = await GetUserSettings();
                if (userSettingContract != null)
                {
                    // A null OutlookSyncOptions throws here and lands in the catch, which leaves
                    // the grid unbound. The designer has already checked this radio, so setting it
                    // again raises no event, and the next lines do the handler's work by hand.
                    if (userSettingContract.OutlookSyncOptions.Equals("SyncFromBelrodexToOutlook", StringComparison.OrdinalIgnoreCase))
                    {
                        rdbSyncFromBelrodex.Checked = true;
                        chkAutoSyncAppointments.Checked = false;
                        chkAutoSyncAppointments.Enabled = false;
                        chkAutoSyncTasks.Checked = false;
                        chkAutoSyncTasks.Enabled = false;
                    }
                    else if (userSettingContract.OutlookSyncOptions.Equals("SyncFromOutlookToBelrodex", StringComparison.OrdinalIgnoreCase))
                    {
                        // Checking this radio unchecks rdbSyncFromBelrodex, and that radio's
                        // handler also runs, clearing and disabling both auto-create boxes.
                        rdbSyncFromOutlook.Checked = true;
                        chkAutoSyncAppointments.Enabled = true;
                        chkAutoSyncTasks.Enabled = true;
                    }
                    else
                    {
                        // Any other stored value loads as Outlook-to-Belrodex, including
                        // "SyncWithBoth", which btnSync_Click can write.
                        rdbSyncFromOutlook.Checked = true;
                        chkAutoSyncAppointments.Enabled = true;
                        chkAutoSyncTasks.Enabled = true;
                    }

                    // The comparison ignores case, so it matches the "TRUE" that btnSync_Click
                    // writes. Any other text counts as false.
                    if (userSettingContract.AutoSyncOutlook.Equals("true", StringComparison.OrdinalIgnoreCase))
                        chkAutoSyncAtStartup.Checked = true;
                    else
                        chkAutoSyncAtStartup.Checked = false;

                    // This must run after the radio choice, because the Belrodex radio's handler
                    // clears these boxes. A change here raises the box's CheckedChanged handler,
                    // which writes the same value back to the service.
                    if (userSettingContract.OutlookAutoSyncAppointments.Equals("true", StringComparison.OrdinalIgnoreCase))
                        chkAutoSyncAppointments.Checked = true;
                    else
                        chkAutoSyncAppointments.Checked = false;

                    if (userSettingContract.OutlookAutoSyncTasks.Equals("true", StringComparison.OrdinalIgnoreCase))
                        chkAutoSyncTasks.Checked = true;
                    else
                        chkAutoSyncTasks.Checked = false;
                }

                // Columns added without a type hold strings, so ids and dates are stored as text.
                // "Select" is bool and starts as DBNull, which the grid shows as unticked.
                addToOutlookDT = new DataTable();
                addToOutlookDT.Columns.Add("StaffingActionGUID");
                addToOutlookDT.Columns.Add("Type");
                addToOutlookDT.Columns.Add("Subject");
                addToOutlookDT.Columns.Add("Comments");
                addToOutlookDT.Columns.Add("StartDateTime");
                addToOutlookDT.Columns.Add("EndDateTime");
                addToOutlookDT.Columns.Add("Select", typeof(bool));

                // Appointments are added before tasks, so the grid lists every appointment first,
                // and "Type" tells the two apart.
                List<AppointmentContract> appointmentContracts = await GetAppointmentsForSync();
                if (appointmentContracts != null)
                {
                    foreach (AppointmentContract appointment in appointmentContracts)
                    {
                        DataRow newRow = addToOutlookDT.NewRow();
                        newRow["StaffingActionGUID"] = appointment.Id;
                        newRow["Type"] = "Appointment";
                        newRow["Subject"] = appointment.Subject;
                        newRow["Comments"] = appointment.Body;
                        newRow["StartDateTime"] = appointment.StartDate;
                        newRow["EndDateTime"] = appointment.EndDate;
                        addToOutlookDT.Rows.Add(newRow);
                    }
                }

                List<TaskContract> tasks = await GetTasksForSync();
                if (tasks != null)
                {
                    foreach (TaskContract task in tasks)
                    {
                        DataRow newRow = addToOutlookDT.NewRow();
                        newRow["StaffingActionGUID"] = task.Id;
                        newRow["Type"] = "Task";
                        newRow["Subject"] = task.Subject;
                        newRow["Comments"] = task.Body;
                        newRow["StartDateTime"] = task.StartDate;
                        // A task has no end date of its own, so its due date fills EndDateTime.
                        newRow["EndDateTime"] = task.DueDate;
                        addToOutlookDT.Rows.Add(newRow);
                    }
                }

                if (addToOutlookDT != null)
                {
                    // Binding generates one grid column per table column. Every column except
                    // "Select" is made read-only, and the id is hidden but stays in the table for
                    // the caller.
                    grdSelection.DataSource = addToOutlookDT;

                    if (grdSelection.Columns.Contains("StaffingActionGUID"))
                        grdSelection.Columns["StaffingActionGUID"].Visible = false;

                    if (grdSelection.Columns.Contains("Subject"))
                        grdSelection.Columns["Subject"].ReadOnly = true;

                    if (grdSelection.Columns.Contains("Comments"))
                        grdSelection.Columns["Comments"].ReadOnly = true;

                    if (grdSelection.Columns.Contains("StartDateTime"))
                        grdSelection.Columns["StartDateTime"].ReadOnly = true;

                    if (grdSelection.Columns.Contains("EndDateTime"))
                        grdSelection.Columns["EndDateTime"].ReadOnly = true;

                    if (grdSelection.Columns.Contains("Type"))
                        grdSelection.Columns["Type"].ReadOnly = true;
                }

            }
            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Sync Outlook Form Load Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Sync Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor.Current = Cursors.Default;
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grdSelection.Rows)
            {
                // Writes every row, so it overwrites individual ticks. Unticking the box clears
                // all rows.
                row.Cells["Select"].Value = chkSelectAll.Checked;
            }
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // If no reference comes back, nothing is saved and the public fields are left
                // unchanged.
                OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
                if (outlookAddInService != null)
                {
                    if (rdbSyncFromBelrodex.Checked)
                    {
                        // The value is stored in upper case, and Load compares without case, so it
                        // still matches on the next open.
                        outlookAddInService.UpdateConfigOptionEntityValue("User_UserSetting", "OutlookSyncOptions", "SYNCFROMBELRODEXTOOUTLOOK");
                        outlookSyncOption = OutlookSyncOptions.SyncFromBelrodexToOutlook;
                    }
                    else if (rdbSyncFromOutlook.Checked)
                    {
                        outlookAddInService.UpdateConfigOptionEntityValue("User_UserSetting", "OutlookSyncOptions", "SYNCFROMOUTLOOKTOBELRODEX");
                        outlookSyncOption = OutlookSyncOptions.SyncFromOutlookToBelrodex;
                    }
                    else
                    {
                        // Reached only when neither visible radio is checked, since rdbSyncBoth is
                        // hidden in Load.
                        outlookAddInService.UpdateConfigOptionEntityValue("User_UserSetting", "OutlookSyncOptions", "SyncWithBoth");
                        outlookSyncOption = OutlookSyncOptions.SyncBothBelrodexAndOutlook;
                    }


                    // The startup option is saved only here. The two auto-create boxes are saved
                    // each time they change.
                    if (chkAutoSyncAtStartup.Checked)
                    {
                        outlookAddInService.UpdateConfigOptionEntityValue("User_UserSetting", "AutoSyncOutlook", "TRUE");
                        autoSyncOutlook = true;
                    }
                    else
                    {
                        outlookAddInService.UpdateConfigOptionEntityValue("User_UserSetting", "AutoSyncOutlook", "FALSE");
                        autoSyncOutlook = false;
                    }
                    outlookAddInService.Dispose();
                }

                // Commits the grid edits so the caller sees the chosen rows. A load that failed
                // before the table was made leaves none, and the caller then syncs without rows.
                if (addToOutlookDT != null)
                {
                    addToOutlookDT.AcceptChanges();
                }
            }

            catch (Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Sync Outlook Error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Sync Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor.Current = Cursors.Default;
            // This also runs after a caught error, so the dialog closes in either case. The
            // designer gives btnSync the OK DialogResult.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No keeps the dialog open. Auto-create values already saved by their
            // handlers stay saved whichever answer is given.
            if (MessageBox.Show("Are you sure you want to cancel?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Close();
        }

        private async System.Threading.Tasks.Task<UserSettingContract> GetUserSettings()
        {
            // For a current user id of 42 the path is "EmployerUsers(42)/Setting".
            string url = string.Format("EmployerUsers({0})/Setting", ThisAddIn.CurrentEmployerUserId);
            return await WebApiAgent.GetSingletonFromApi<UserSettingContract>(url);
        }


        /// <summary>
        /// Returns only the appointments that no ExternalApplicationItemExtension record points at.
        /// It makes one request for the list and then one awaited request per appointment, so 5
        /// appointments cost 6 sequential calls. It always returns a list, empty if none qualify,
        /// so the null check in Load is never hit from here.
        /// </summary>
        private async System.Threading.Tasks.Task<List<AppointmentContract>> GetAppointmentsForSync()
        {
            List<AppointmentContract> result = new List<AppointmentContract>();
            string url = string.Format("EmployerUsers({0})/Appointments", ThisAddIn.CurrentEmployerUserId);

            List<AppointmentContract> appointments = await WebApiAgent.GetCollectionFromApi<AppointmentContract>(url);
            if (appointments != null && appointments.Count > 0)
            {
                foreach (AppointmentContract item in appointments)
                {
                    //If there is not corresponding Outlook item then add new Outlook item
                    string filter = "ExternalApplicationItemExtensions?$filter=ParentEntityId eq {0}";
                    // The id's text goes unquoted into the OData $filter on ParentEntityId.
                    string customFilterUrl = string.Format(filter, item.Id.ToString());
                    List<ExternalApplicationItemExtensionContract> linkedItems = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(customFilterUrl);
                    // An empty result and a null result both count as "not linked yet".
                    if (linkedItems == null || linkedItems.Count == 0)
                    {
                        result.Add(item);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Works the same way as GetAppointmentsForSync, with one link lookup per task. Only tasks
        /// with no linked record are returned.
        /// </summary>
        private async System.Threading.Tasks.Task<List<TaskContract>> GetTasksForSync()
        {
            List<TaskContract> result = new List<TaskContract>();
            string url = string.Format("EmployerUsers({0})/Tasks", ThisAddIn.CurrentEmployerUserId);

            List<TaskContract> tasks = await WebApiAgent.GetCollectionFromApi<TaskContract>(url);

            if (tasks != null && tasks.Count > 0)
            {
                foreach (TaskContract item in tasks)
                {
                    //If there is not corresponding Outlook item then add new Outlook item
                    string filter = "ExternalApplicationItemExtensions?$filter=ParentEntityId eq {0}";
                    string customFilterUrl = string.Format(filter, item.Id.ToString());
                    List<ExternalApplicationItemExtensionContract> linkedItems = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(customFilterUrl);
                    if (linkedItems == null || linkedItems.Count == 0)
                    {
                        result.Add(item);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Saves the value immediately, including changes made by code in Load or by the Belrodex
        /// radio handler, not only clicks by the user.
        /// </summary>
        private void chkAutoSyncAppointments_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoSyncAppointments.Checked)
                UpdateSyncOption("OutlookAutoSyncAppointments", "TRUE");
            else
                UpdateSyncOption("OutlookAutoSyncAppointments", "FALSE");
        }


        private void chkAutoSyncTasks_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoSyncTasks.Checked)
                UpdateSyncOption("OutlookAutoSyncTasks", "TRUE");
            else
                UpdateSyncOption("OutlookAutoSyncTasks", "FALSE");
        }


        /// <summary>
        /// Gets a new service reference for each call and disposes it in the finally, even if the
        /// update throws. The exception still reaches the calling handler. A null reference saves
        /// nothing and raises no error.
        /// </summary>
        private void UpdateSyncOption(string syncOption, string value)
        {
            OutlookAddInService.OutlookAddInService outlookAddInService = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (outlookAddInService != null)
            {
                try
                {
                    outlookAddInService.UpdateConfigOptionEntityValue("User_UserSetting", syncOption, value);
                }
                finally
                {
                    outlookAddInService.Dispose();
                }
            }
        }

        /// <summary>
        /// Sync all Belrodex appointments and tasks to Outlook
        /// Without creating corresponding records on Belrodex for newly created Outlook appointments and tasks
        /// </summary>
        private void rdbSyncFromBelrodex_CheckedChanged(object sender, EventArgs e)
        {
            // The handler ignores Checked, so it also runs when this radio is unchecked. Choosing
            // Outlook therefore clears both boxes too, and each cleared box saves FALSE through
            // its own handler.
            chkAutoSyncAppointments.Checked = false;
            chkAutoSyncAppointments.Enabled = false;

            chkAutoSyncTasks.Checked = false;
            chkAutoSyncTasks.Enabled = false;
        }


        private void rdbSyncFromOutlook_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the boxes. Ticks cleared by the Belrodex handler are not restored.
            chkAutoSyncAppointments.Enabled = true;
            chkAutoSyncTasks.Enabled = true;
        }

        private void rdbSyncBoth_CheckedChanged(object sender, EventArgs e)
        {
            // rdbSyncBoth is hidden in Load, so the user cannot reach this handler by clicking.
            chkAutoSyncAppointments.Enabled = true;
            chkAutoSyncTasks.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Belrodex radio to checked before its CheckedChanged handler is attached, so
        /// that handler does not run during setup. It also gives btnSync the OK DialogResult and
        /// attaches every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSyncOutlook));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkAutoSyncTasks = new System.Windows.Forms.CheckBox();
            this.chkAutoSyncAppointments = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.chkAutoSyncAtStartup = new System.Windows.Forms.CheckBox();
            this.grbChooseOption = new System.Windows.Forms.GroupBox();
            this.lblSyncBoth = new System.Windows.Forms.Label();
            this.rdbSyncBoth = new System.Windows.Forms.RadioButton();
            this.lblSyncFromBelrodex = new System.Windows.Forms.Label();
            this.lblSyncFromOutlook = new System.Windows.Forms.Label();
            this.rdbSyncFromOutlook = new System.Windows.Forms.RadioButton();
            this.rdbSyncFromBelrodex = new System.Windows.Forms.RadioButton();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.grbAdd = new System.Windows.Forms.GroupBox();
            this.grdSelection = new System.Windows.Forms.DataGridView();
            this.grbSaveCancel = new System.Windows.Forms.GroupBox();
            this.btnSync = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grbChooseOption.SuspendLayout();
            this.grbAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelection)).BeginInit();
            this.grbSaveCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.chkAutoSyncTasks);
            this.splitContainer1.Panel1.Controls.Add(this.chkAutoSyncAppointments);
            this.splitContainer1.Panel1.Controls.Add(this.lblDescription);
            this.splitContainer1.Panel1.Controls.Add(this.chkAutoSyncAtStartup);
            this.splitContainer1.Panel1.Controls.Add(this.grbChooseOption);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chkSelectAll);
            this.splitContainer1.Panel2.Controls.Add(this.grbAdd);
            this.splitContainer1.Panel2.Controls.Add(this.grbSaveCancel);
            this.splitContainer1.Size = new System.Drawing.Size(505, 479);
            this.splitContainer1.SplitterDistance = 190;
            this.splitContainer1.TabIndex = 0;
            // 
            // chkAutoSyncTasks
            // 
            this.chkAutoSyncTasks.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoSyncTasks.Location = new System.Drawing.Point(244, 142);
            this.chkAutoSyncTasks.Name = "chkAutoSyncTasks";
            this.chkAutoSyncTasks.Size = new System.Drawing.Size(245, 33);
            this.chkAutoSyncTasks.TabIndex = 4;
            this.chkAutoSyncTasks.Text = "Auto create corresponding task in Avionté for all created Outlook tasks*";
            this.chkAutoSyncTasks.UseVisualStyleBackColor = true;
            this.chkAutoSyncTasks.CheckedChanged += new System.EventHandler(this.chkAutoSyncTasks_CheckedChanged);
            // 
            // chkAutoSyncAppointments
            // 
            this.chkAutoSyncAppointments.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoSyncAppointments.Location = new System.Drawing.Point(244, 97);
            this.chkAutoSyncAppointments.Name = "chkAutoSyncAppointments";
            this.chkAutoSyncAppointments.Size = new System.Drawing.Size(245, 45);
            this.chkAutoSyncAppointments.TabIndex = 3;
            this.chkAutoSyncAppointments.Text = "Auto create corresponding appointment in Avionté for all created Outlook appointments*";
            this.chkAutoSyncAppointments.UseVisualStyleBackColor = true;
            this.chkAutoSyncAppointments.CheckedChanged += new System.EventHandler(this.chkAutoSyncAppointments_CheckedChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(13, 13);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(476, 44);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = resources.GetString("lblDescription.Text");
            // 
            // chkAutoSyncAtStartup
            // 
            this.chkAutoSyncAtStartup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoSyncAtStartup.Location = new System.Drawing.Point(312, 79);
            this.chkAutoSyncAtStartup.Name = "chkAutoSyncAtStartup";
            this.chkAutoSyncAtStartup.Size = new System.Drawing.Size(177, 18);
            this.chkAutoSyncAtStartup.TabIndex = 0;
            this.chkAutoSyncAtStartup.Text = "Auto sync Outlook at startup";
            this.chkAutoSyncAtStartup.UseVisualStyleBackColor = true;
            // 
            // grbChooseOption
            // 
            this.grbChooseOption.Controls.Add(this.lblSyncBoth);
            this.grbChooseOption.Controls.Add(this.rdbSyncBoth);
            this.grbChooseOption.Controls.Add(this.lblSyncFromBelrodex);
            this.grbChooseOption.Controls.Add(this.lblSyncFromOutlook);
            this.grbChooseOption.Controls.Add(this.rdbSyncFromOutlook);
            this.grbChooseOption.Controls.Add(this.rdbSyncFromBelrodex);
            this.grbChooseOption.Location = new System.Drawing.Point(12, 73);
            this.grbChooseOption.Name = "grbChooseOption";
            this.grbChooseOption.Size = new System.Drawing.Size(226, 78);
            this.grbChooseOption.TabIndex = 1;
            this.grbChooseOption.TabStop = false;
            this.grbChooseOption.Text = "Sync Option";
            // 
            // lblSyncBoth
            // 
            this.lblSyncBoth.AutoSize = true;
            this.lblSyncBoth.Location = new System.Drawing.Point(6, 53);
            this.lblSyncBoth.Name = "lblSyncBoth";
            this.lblSyncBoth.Size = new System.Drawing.Size(177, 13);
            this.lblSyncBoth.TabIndex = 4;
            this.lblSyncBoth.Text = "Sync with both Belrodex and Outlook";
            // 
            // rdbSyncBoth
            // 
            this.rdbSyncBoth.AutoSize = true;
            this.rdbSyncBoth.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbSyncBoth.Location = new System.Drawing.Point(199, 53);
            this.rdbSyncBoth.Name = "rdbSyncBoth";
            this.rdbSyncBoth.Size = new System.Drawing.Size(14, 13);
            this.rdbSyncBoth.TabIndex = 5;
            this.rdbSyncBoth.UseVisualStyleBackColor = true;
            this.rdbSyncBoth.CheckedChanged += new System.EventHandler(this.rdbSyncBoth_CheckedChanged);
            // 
            // lblSyncFromBelrodex
            // 
            this.lblSyncFromBelrodex.AutoSize = true;
            this.lblSyncFromBelrodex.Location = new System.Drawing.Point(6, 16);
            this.lblSyncFromBelrodex.Name = "lblSyncFromBelrodex";
            this.lblSyncFromBelrodex.Size = new System.Drawing.Size(145, 13);
            this.lblSyncFromBelrodex.TabIndex = 0;
            this.lblSyncFromBelrodex.Text = "Sync from Belrodex to Outlook";
            // 
            // lblSyncFromOutlook
            // 
            this.lblSyncFromOutlook.AutoSize = true;
            this.lblSyncFromOutlook.Location = new System.Drawing.Point(6, 35);
            this.lblSyncFromOutlook.Name = "lblSyncFromOutlook";
            this.lblSyncFromOutlook.Size = new System.Drawing.Size(145, 13);
            this.lblSyncFromOutlook.TabIndex = 2;
            this.lblSyncFromOutlook.Text = "Sync from Outlook to Belrodex";
            // 
            // rdbSyncFromOutlook
            // 
            this.rdbSyncFromOutlook.AutoSize = true;
            this.rdbSyncFromOutlook.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbSyncFromOutlook.Location = new System.Drawing.Point(199, 34);
            this.rdbSyncFromOutlook.Name = "rdbSyncFromOutlook";
            this.rdbSyncFromOutlook.Size = new System.Drawing.Size(14, 13);
            this.rdbSyncFromOutlook.TabIndex = 3;
            this.rdbSyncFromOutlook.UseVisualStyleBackColor = true;
            this.rdbSyncFromOutlook.CheckedChanged += new System.EventHandler(this.rdbSyncFromOutlook_CheckedChanged);
            // 
            // rdbSyncFromBelrodex
            // 
            this.rdbSyncFromBelrodex.AutoSize = true;
            this.rdbSyncFromBelrodex.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbSyncFromBelrodex.Checked = true;
            this.rdbSyncFromBelrodex.Location = new System.Drawing.Point(199, 15);
            this.rdbSyncFromBelrodex.Name = "rdbSyncFromBelrodex";
            this.rdbSyncFromBelrodex.Size = new System.Drawing.Size(14, 13);
            this.rdbSyncFromBelrodex.TabIndex = 1;
            this.rdbSyncFromBelrodex.TabStop = true;
            this.rdbSyncFromBelrodex.UseVisualStyleBackColor = true;
            this.rdbSyncFromBelrodex.CheckedChanged += new System.EventHandler(this.rdbSyncFromBelrodex_CheckedChanged);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSelectAll.Location = new System.Drawing.Point(421, 3);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(69, 17);
            this.chkSelectAll.TabIndex = 1;
            this.chkSelectAll.Text = "Select all";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // grbAdd
            // 
            this.grbAdd.Controls.Add(this.grdSelection);
            this.grbAdd.Location = new System.Drawing.Point(12, 15);
            this.grbAdd.Name = "grbAdd";
            this.grbAdd.Size = new System.Drawing.Size(481, 233);
            this.grbAdd.TabIndex = 0;
            this.grbAdd.TabStop = false;
            this.grbAdd.Text = "Import Appointments\\Tasks from Belrodex";
            // 
            // grdSelection
            // 
            this.grdSelection.AllowUserToAddRows = false;
            this.grdSelection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSelection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSelection.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelection.Location = new System.Drawing.Point(3, 16);
            this.grdSelection.Name = "grdSelection";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelection.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSelection.Size = new System.Drawing.Size(475, 214);
            this.grdSelection.TabIndex = 0;
            // 
            // grbSaveCancel
            // 
            this.grbSaveCancel.Controls.Add(this.btnSync);
            this.grbSaveCancel.Controls.Add(this.btnCancel);
            this.grbSaveCancel.Location = new System.Drawing.Point(12, 244);
            this.grbSaveCancel.Name = "grbSaveCancel";
            this.grbSaveCancel.Size = new System.Drawing.Size(481, 39);
            this.grbSaveCancel.TabIndex = 2;
            this.grbSaveCancel.TabStop = false;
            // 
            // btnSync
            // 
            this.btnSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSync.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSync.Location = new System.Drawing.Point(300, 10);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(75, 23);
            this.btnSync.TabIndex = 0;
            this.btnSync.Text = "Sync";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(381, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(223, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(267, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "*These settings require restarting Outlook to take effect";
            // 
            // frmSyncOutlook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(505, 479);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSyncOutlook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sync Outlook";
            this.Load += new System.EventHandler(this.frmSyncOutlook_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grbChooseOption.ResumeLayout(false);
            this.grbChooseOption.PerformLayout();
            this.grbAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelection)).EndInit();
            this.grbSaveCancel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
