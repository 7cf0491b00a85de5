/*
 * Starts and stops an Outlook add-in that links Outlook appointments and tasks to Belrodex records
 * through a Web API. On startup it configures rolling-file logging, wires background workers,
 * collection handlers, window, send and sync events, and monitors on the default calendar and
 * tasks folders. It then tries a silent login and runs the auto-sync check only if that succeeds.
 * A successful login stores the session in a shared static field, which CurrentEmployerUserId and
 * the update methods read when they build request URLs. The update methods copy Outlook item
 * fields into a contract, post or put it, link new records to the Outlook entry, and stamp the
 * item with the record id.
 */
namespace Belrodex.OutlookConnector.AddIn
{
    using Outlook = Microsoft.Office.Interop.Outlook;
    using WebApiClient.Belrodex.Suite;
    using System.Windows.Forms;
    using System.Threading.Tasks;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Office.Interop.Outlook;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using Belrodex.OutlookConnector.AddIn.OutlookViews;
    using log4net;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Layout;

    public partial class ThisAddIn
    {
        #region ThisAddIn_Startup

        /// <summary>
        /// One static logger, used by the instance handlers and the static helpers alike.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger(typeof(ThisAddIn));
        internal static string version;
        internal static Outlook.Application applicationObj;
        internal static Microsoft.Office.Core.IRibbonUI ribbon;
        /// <summary>
        /// Only CreateSession assigns this, and only after both logins succeed; it stays null until
        /// the first successful login.
        /// </summary>
        internal static SessionContract currentSession;
        internal static Guid CurrentEmployerUserId
        {
            // Falls back to Guid.Empty when there is no session or the session has no employer
            // user, so URLs built from it then carry an empty guid.
            get { return currentSession == null ? Guid.Empty : currentSession.EmployerUserId ?? Guid.Empty; }
        }
        internal const string EmployeeEntityType = "Employee";
        internal const string ContactEntityType = "Contact";

        /// <summary>
        /// Changes to these shared collections are handled by Tasks_CollectionChanged and
        /// Appointments_CollectionChanged, subscribed in startup and removed in shutdown.
        /// </summary>
        internal static readonly ObservableCollection<string> Tasks = new ObservableCollection<string>();
        internal static readonly ObservableCollection<string> Appointments = new ObservableCollection<string>();
        internal static BackgroundWorker TaskWorker;
        private BackgroundWorker AppointmentWorker;
        private static bool syncInProcess;
        private static bool autoSyncNewAppointments;
        private static bool autoSyncNewTasks;
        private static DateTime appointmentCreateDate;
        private static DateTime taskCreateDate;
        private static Hashtable notificationDisabledTasks;
        private OutlookSyncOptions outlookSyncOption;

        private static MailItem mailItemToSave;
        private static DataTable dtContactEmployee;
        internal stdole.IPictureDisp PictureDisplay;
        private readonly List<OutlookExplorer> explorerWindows = new List<OutlookExplorer>();
        private readonly List<OutlookInspector> inspectorWindows = new List<OutlookInspector>();
        private CalendarMonitor calendarMonitor;
        private TaskMonitor taskMonitor;

        /// <summary>
        /// Being async void, this handler hands control back to Outlook at the first await that
        /// does not complete at once, so all wiring above the login is done before the login prompt
        /// can appear.
        /// </summary>
        private async void ThisAddIn_Startup(object sender, EventArgs e)
        {
            // Stored first because every later step and the static helpers reach Outlook through
            // this field.
            applicationObj = Application;
            var appender = new RollingFileAppender
            {
                File = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Belrodex", "OutlookConnector.log"),
                AppendToFile = true,
                MaxSizeRollBackups = 5,
                Layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline")
            };
            // log4net requires ActivateOptions after the properties are set and before the
            // appender is attached to the root logger below.
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);

            WebApiAgent.Initialize();
            // This starting URL comes from settings; CreateSession overwrites it with the URL the
            // user enters in the login form.
            WebApiAgent.environmentWebApiUrl = Properties.Settings.Default.WebApiUrl;

            // Both workers are built and given their handlers here, before any monitor event that
            // might start them can fire.
            TaskWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
            TaskWorker.DoWork += TaskWorker_DoWork;
            TaskWorker.RunWorkerCompleted += TaskWorker_RunWorkerCompleted;
            AppointmentWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
            AppointmentWorker.DoWork += AppointmentWorker_DoWork;
            AppointmentWorker.RunWorkerCompleted += AppointmentWorker_RunWorkerCompleted;
            Tasks.CollectionChanged += Tasks_CollectionChanged;
            Appointments.CollectionChanged += Appointments_CollectionChanged;

            applicationObj.Explorers.NewExplorer += Explorers_NewExplorer;
            applicationObj.Inspectors.NewInspector += Inspectors_NewInspector;
            // NewExplorer fires only for windows opened later, so the explorer already open at
            // startup is passed to the handler by hand.
            if (applicationObj.ActiveExplorer() != null)
                Explorers_NewExplorer(applicationObj.ActiveExplorer());
            ((ApplicationEvents_11_Event)applicationObj).ItemSend += applicationObj_ItemSend;
            // Each sync object gets its own start and end handlers, so every send/receive group is
            // observed.
            foreach (SyncObject syncObject in applicationObj.Session.SyncObjects)
            {
                syncObject.SyncStart += sync_SyncStart;
                syncObject.SyncEnd += sync_SyncEnd;
            }

            // The MAPI namespace gives access to the default calendar and tasks folders and to the
            // current user.
            var outlookNs = applicationObj.GetNamespace("MAPI");
            calendarMonitor = new CalendarMonitor(outlookNs.GetDefaultFolder(OlDefaultFolders.olFolderCalendar));
            calendarMonitor.AppointmentAdded += calendarMonitor_AppointmentAdded;
            calendarMonitor.AppointmentModified += calendarMonitor_AppointmentModified;
            taskMonitor = new TaskMonitor(outlookNs.GetDefaultFolder(OlDefaultFolders.olFolderTasks));
            taskMonitor.TaskAdded += taskMonitor_TaskAdded;
            taskMonitor.TaskModified += taskMonitor_TaskModified;

            var currentUser = outlookNs.CurrentUser.AddressEntry;
            // GetExchangeUser applies only to Exchange entries, whose type is "EX"; for any other
            // account PictureDisplay stays null.
            if (currentUser.Type == "EX")
                PictureDisplay = currentUser.GetExchangeUser().GetPicture();

            // Passing false reuses a still-valid session and shows the form only when there is
            // none; auto-sync is checked only after a successful login.
            if (await LoginToBelrodex(false))
                await CheckForAutoSync();
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            Tasks.CollectionChanged -= Tasks_CollectionChanged;
            Appointments.CollectionChanged -= Appointments_CollectionChanged;
            calendarMonitor.AppointmentAdded -= calendarMonitor_AppointmentAdded;
            calendarMonitor.AppointmentModified -= calendarMonitor_AppointmentModified;
            taskMonitor.TaskAdded -= taskMonitor_TaskAdded;
            taskMonitor.TaskModified -= taskMonitor_TaskModified;
            ((ApplicationEvents_11_Event)applicationObj).ItemSend -= applicationObj_ItemSend;
            // Called last so that log4net flushes and closes the appender after the handlers are
            // removed.
            LogManager.Shutdown();
        }

        internal static bool IsUserLoggedIn()
        {
            // A session object alone does not count; the authentication cookie must also still be
            // valid.
            return currentSession != null && HasValidAuthenticationCookie();
        }

        /// <summary>
        /// true always shows the login form; false returns a still-valid session without it and
        /// shows the form only when there is none.
        /// </summary>
        internal static async Task<bool> LoginToBelrodex(bool alwaysPrompt)
        {
            if (!alwaysPrompt && IsUserLoggedIn())
                return true;

            // The user name from the previous session, if any, is passed to the form so the user
            // can log in again without retyping it.
            using (var loginForm = new frmLogin(WebApiAgent.environmentWebApiUrl, currentSession == null ? null : currentSession.UserName))
            {
                // Each OK triggers a login attempt; a failure shows an error and reopens the form,
                // and any other result ends the loop and returns false. The using block disposes
                // the form on every exit path.
                while (loginForm.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        await CreateSession(loginForm.WebApiUrl, loginForm.UserName, loginForm.Password);
                        // Invalidating the ribbon makes it query its controls again so they
                        // reflect the logged-in state; it is null until the ribbon has loaded.
                        if (ribbon != null)
                            ribbon.Invalidate();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat("Login failed: {0} {1}", ex.Message, ex.StackTrace);
                        // The inner exception's message is shown when there is one, otherwise the
                        // exception's own; the full message and stack trace go to the log.
                        MessageBox.Show("Login failed: " + (ex.InnerException ?? ex).Message, "Belrodex Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Opens a Web API session (its cookie lands in WebApiAgent) and then authenticates the
        /// SOAP service with the same credentials.
        /// </summary>
        internal static async Task CreateSession(string webApiUrl, string userName, string password)
        {
            // Set before the request so WebApiAgent's later calls use the URL the user just
            // entered.
            WebApiAgent.environmentWebApiUrl = webApiUrl;
            var container = new ApiContainer(new Uri(webApiUrl));
            // The handlers are attached before the session request is sent, so both that request
            // and its response pass through WebApiAgent.
            container.SendingRequest2 += WebApiAgent.OnSendingRequest;
            container.ReceivingResponse += WebApiAgent.OnReceivingResponse;
            var session = await container.CreateSession(new CredentialsContract { UserName = userName, Password = password }).GetValueAsync();
            // The SOAP service is authenticated for the host of the entered Web API URL, with the
            // same user name and password.
            ServiceCallUtility.SetAuthenticationHeader(new Uri(webApiUrl).Host, string.Empty, Properties.Settings.Default.Belrodex_OutlookConnector_AddIn_OutlookAddInService_OutlookAddInService, userName, password);
            // Assigned only after both calls succeed; if either throws, the previous session, if
            // any, is kept.
            currentSession = session;
            logger.InfoFormat("Logged in as {0}", session.UserName);
        }

        /// <summary>
        /// Pushes an Outlook appointment to Belrodex: it copies fields into the contract, posts it
        /// when the id is empty or puts it otherwise, stamps the item with the record id, and
        /// finally releases the item's COM object.
        /// </summary>
        internal static async Task UpdateAppointmentFromAppointmentItem(AppointmentItem item, AppointmentContract appointment)
        {
            appointment.Subject = item.Subject;
            appointment.StartDate = item.Start;
            appointment.EndDate = item.End;
            string location = string.Empty;
            if (item.Location != null)
            {
                // Locations longer than 50 characters are cut; a 60-character location keeps its
                // first 50, and a null location is sent as an empty string.
                if (item.Location.Length > 50)
                {
                    location = item.Location.Substring(0, 50);
                }
                else
                {
                    location = item.Location;
                }
            }

            appointment.Location = location;
            if (item.AllDayEvent)
            {
                // Outlook ends an all-day event at midnight after its last day, so a one-day event
                // on the 10th has End on the 11th at 00:00 and is stored with EndDate on the 10th.
                appointment.EndDate = item.End.AddDays(-1);
            }

            appointment.IsAllDayEvent = item.AllDayEvent;
            appointment.Body = item.Body;
            appointment.ReminderEnabled = item.ReminderSet;

            int reminderUnit = 0;
            // Outlook's minutes-before-start value is split into an interval, which is returned,
            // and a unit, which comes back through the out parameter.
            var reminderInterval = Reminder.GetReminderInterval(item.ReminderMinutesBeforeStart, out reminderUnit);
            appointment.ReminderUnits = reminderUnit;
            appointment.ReminderInterval = reminderInterval;

            // Asks for the branch's default action types whose SubCategory contains 'Employee';
            // the first one is used only when the contract has no action type yet (0).
            var url = $"Branches({currentSession.BranchId})/ActionTypes?$filter=contains(SubCategory, 'Employee') and tolower(IsDefault) eq 'true'";
            var actionTypes = await WebApiAgent.GetCollectionFromApi<ActionTypeContract>(url);

            if (actionTypes != null && actionTypes.Count > 0 && appointment.ActionTypeId == 0)
            {
                appointment.ActionTypeId = actionTypes.First().Id;
            }

            url = $"EmployerUsers({CurrentEmployerUserId})/Appointments";

            Guid appointmentId = appointment.Id;
            // A contract with an empty id is new and is posted; a linked one is updated in place.
            if (appointment.Id == Guid.Empty)
            {
                // A null result is treated as failure: the user is told, appointmentId stays
                // empty, and the item is not stamped.
                var result = await WebApiAgent.PostToApi(url, appointment);
                if (result != null)
                {
                    appointmentId = result.Id;
                    var extensionContract = new ExternalApplicationItemContract
                    {
                        ExternalId = item.EntryID,
                        ParentEntityId = result.Id,
                        UserId = CurrentEmployerUserId
                    };

                    // This link record maps the Outlook EntryID to the new Belrodex id for the
                    // current employer user.
                    await WebApiAgent.PostToApi("ExternalApplicationItems", extensionContract);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(
                        $"Failed to create the appointment '{item.Subject}' in Belrodex. Please see log file for details.",
                        "Save Appointment Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // An update keeps the existing id, so the stamp below is written only if the item
                // does not already carry it.
                url = $"EmployerUsers({CurrentEmployerUserId})/Appointments({appointment.Id})";
                await WebApiAgent.PutToApi(url, appointment);
            }

            if (appointmentId != Guid.Empty)
            {
                // Find returns null when the item has no such property yet, and a text property is
                // then added.
                var staffingActionGuidProperty = item.UserProperties.Find("StaffingActionGUID", System.Type.Missing);
                if (staffingActionGuidProperty == null)
                {
                    staffingActionGuidProperty = item.UserProperties.Add("StaffingActionGUID", Outlook.OlUserPropertyType.olText,
                        Outlook.OlDefaultFolders.olFolderCalendar, Outlook.OlUserPropertyType.olText);
                }

                var prop = staffingActionGuidProperty.Value;
                // The id is stored in upper case, and the item is saved only when the stored value
                // differs, so an item that is already stamped is not saved again.
                if (prop == null || prop != appointmentId.ToString().ToUpper())
                {
                    staffingActionGuidProperty.Value = appointmentId.ToString().ToUpper();
                    item.Save();
                }
            }

            // After this the caller's reference to the item is unusable.
            if (Marshal.IsComObject(item)) Marshal.ReleaseComObject(item);
        }


        /// <summary>
        /// Pushes an Outlook task to Belrodex: a contract with an empty id is posted and linked to
        /// the item, a linked one is updated in place; the item is stamped with the record id.
        /// </summary>
        internal static async Task UpdateTaskFromTaskItem(TaskItem item, TaskContract task)
        {
            task.Subject = item.Subject;
            task.Body = item.Body;
            task.StartDate = item.StartDate;
            task.DueDate = item.DueDate;
            task.IsComplete = item.Complete;
            task.ReminderEnabled = item.ReminderSet;
            // Only a set reminder is converted; a due time of 10:00 with a reminder at 09:30
            // passes 30 minutes. Otherwise the contract's interval and unit are left as they were.
            if (item.ReminderSet)
            {
                // The inverse of AddTaskItem: the reminder's distance before the due time, as an
                // interval and unit pair.
                int reminderUnit;
                task.ReminderInterval = Reminder.GetReminderInterval((int)(item.DueDate - item.ReminderTime).TotalMinutes, out reminderUnit);
                task.ReminderUnits = reminderUnit;
            }

            var url = $"Branches({currentSession.BranchId})/ActionTypes?$filter=contains(SubCategory, 'Employee') and tolower(IsDefault) eq 'true'";
            var actionTypes = await WebApiAgent.GetCollectionFromApi<ActionTypeContract>(url);
            if (actionTypes != null && actionTypes.Count > 0 && task.ActionTypeId == 0)
                task.ActionTypeId = actionTypes.First().Id;

            Guid taskId = task.Id;
            if (task.Id == Guid.Empty)
            {
                // A null result leaves taskId empty, so the task is neither linked nor stamped;
                // the user sees an error instead.
                var result = await WebApiAgent.PostToApi($"EmployerUsers({CurrentEmployerUserId})/Tasks", task);
                if (result != null)
                {
                    taskId = result.Id;
                    var extensionContract = new ExternalApplicationItemContract
                    {
                        ExternalId = item.EntryID,
                        ParentEntityId = result.Id,
                        UserId = CurrentEmployerUserId
                    };
                    await WebApiAgent.PostToApi("ExternalApplicationItems", extensionContract);
                }
                else
                {
                    MessageBox.Show($"Failed to create the task '{item.Subject}' in Belrodex. Please see log file for details.",
                        "Save Task Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                await WebApiAgent.PutToApi($"EmployerUsers({CurrentEmployerUserId})/Tasks({task.Id})", task);
            }

            if (taskId != Guid.Empty)
            {
                // Same find-or-add step as for appointments, but the new property is created for
                // the tasks folder.
                var staffingActionGuidProperty = item.UserProperties.Find("StaffingActionGUID", System.Type.Missing) ??
                    item.UserProperties.Add("StaffingActionGUID", Outlook.OlUserPropertyType.olText, Outlook.OlDefaultFolders.olFolderTasks, Outlook.OlUserPropertyType.olText);
                var prop = staffingActionGuidProperty.Value;
                if (prop == null || prop != taskId.ToString().ToUpper())
                {
                    staffingActionGuidProperty.Value = taskId.ToString().ToUpper();
                    item.Save();
                }
            }
        }

        /// <summary>
        /// Finds Belrodex contacts and employees that have a contact method equal to the given
        /// email address, matched without regard to case. The parameters ContactEntityType and
        /// EmployeeEntityType hide the class constants, so the entity types come from the caller.
        /// </summary>
        private static async Task<List<ExternalApplicationItemExtensionContract>> GetUsers(string outlookItemEntryId, string ContactEntityType, string EmployeeEntityType, string emailAddress)
        {
            var outlookEntryItems = new List<ExternalApplicationItemExtensionContract>();
            // The address is lowercased to match tolower(Value), and each single quote is doubled
            // to escape it inside the OData string literal. A null address throws here.
            var escapedEmail = emailAddress.ToLower().Replace("'", "''");
            string url = $"Contacts/GetAggregatedContactMethods?$filter=tolower(Value) eq '{escapedEmail}'";
            var contacts = await WebApiAgent.GetCollectionFromApi<ContactContactMethodContract>(url);

            if (contacts != null && contacts.Count > 0)
            {
                foreach (var contactMethod in contacts)
                {
                    // Several contact methods of one contact with the same value produce only one
                    // entry.
                    if (!outlookEntryItems.Any(i => i.ParentEntityId == contactMethod.ContactId))
                    {
                        var outlookEntryItem = new ExternalApplicationItemExtensionContract()
                        {
                            ExternalId = outlookItemEntryId,
                            ParentEntityId = contactMethod.ContactId, // contactId
                            UserId = Guid.Empty,
                            EntityType = ContactEntityType
                        };

                        outlookEntryItems.Add(outlookEntryItem);
                    }
                }
            }

            // The same escaped value is reused for the employee search.
            url = $"Employees/GetAggregatedContactMethods?$filter=tolower(Value) eq '{escapedEmail}'";

            var employees = await WebApiAgent.GetCollectionFromApi<EmployeeContactMethodContract>(url);

            if (employees != null && employees.Count > 0)
            {
                foreach (var contactMethod in employees)
                {
                    // The duplicate check covers the whole list, so an employee whose id equals an
                    // already added contact id is skipped.
                    if (!outlookEntryItems.Any(i => i.ParentEntityId == contactMethod.EmployeeId))
                    {
                        var outlookEntryItem = new ExternalApplicationItemExtensionContract()
                        {
                            ExternalId = outlookItemEntryId,
                            ParentEntityId = contactMethod.EmployeeId, // employeeId
                            UserId = Guid.Empty,
                            EntityType = EmployeeEntityType
                        };

                        outlookEntryItems.Add(outlookEntryItem);
                    }
                }
            }

            // The list is empty when neither search finds a match or both calls return null; every
            // entry has an empty UserId.
            return outlookEntryItems;
        }

        #endregion
    }
}
