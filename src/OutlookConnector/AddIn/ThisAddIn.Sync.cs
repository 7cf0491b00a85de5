/*
 * Moves tasks and appointments between Outlook and the Belrodex web API in both directions. Items
 * built from service records are written into Outlook, stamped with the record's Id in a
 * StaffingActionGUID user property, and linked by posting their Outlook EntryID to
 * ExternalApplicationItems. The pull direction looks those links up by ParentEntityId to refresh
 * the Outlook copies. The push direction walks the default Calendar and Tasks folders and hands
 * each item to per-item sync methods. Outlook task add and change events hand items to
 * QueueTaskItem, and SyncTask drains the shared Tasks list of EntryIDs from the front.
 */
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Outlook;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Security.Cryptography;
using Belrodex.WebApiClient.Belrodex.Suite;
using Belrodex.OutlookConnector.AddIn.OutlookViews;
using log4net;
using log4net.Config;
using log4net.Repository.Hierarchy;
using log4net.Repository;
using log4net.Appender;
using log4net.Layout;
using log4net.Filter;
using System.Threading.Tasks;
using System.Collections;
using System.Windows;

namespace Belrodex.OutlookConnector.AddIn
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Does nothing for a null task or an empty Id. Any failure, including the POST, is logged
        /// and not rethrown, so a task already saved in Outlook can be left without a service link.
        /// </summary>
        internal static async Task AddTaskItem(TaskContract task)
        {
            TaskItem taskItem = null;
            try
            {
                if (task != null && task.Id != Guid.Empty)
                {
                    taskItem = applicationObj.CreateItem(OlItemType.olTaskItem);
                    taskItem.Subject = task.Subject;
                    taskItem.Body = task.Body;
                    // DateTimeOffset.DateTime keeps the offset's own clock time without converting
                    // to local or UTC. The appointment path instead sets StartUTC from
                    // UtcDateTime.
                    taskItem.StartDate = task.StartDate.DateTime;
                    taskItem.DueDate = task.DueDate.DateTime;
                    taskItem.ReminderSet = task.ReminderEnabled;
                    if (task.ReminderEnabled)
                    {
                        // The reminder fires the interval, in its units, before the due time. For
                        // example, a due time of 09:00 with 30 minutes gives 08:30.
                        taskItem.ReminderTime = task.DueDate.DateTime.AddMinutes(-Utility.ReturnNoOfMinutes(task.ReminderInterval, task.ReminderUnits));
                    }
                    // Complete is only ever set to true here; an incomplete task keeps Outlook's
                    // default.
                    if (task.IsComplete)
                    {
                        taskItem.Complete = task.IsComplete;
                    }

                    // The stored value is the Guid in its hyphenated form, upper-cased.
                    var taskIdProp = taskItem.UserProperties.Add("StaffingActionGUID", OlUserPropertyType.olText, OlDefaultFolders.olFolderTasks, OlUserPropertyType.olText);
                    taskIdProp.Value = task.Id.ToString().ToUpper();

                    // Stamped immediately before Save, so the shared field holds the moment of
                    // this add-in's own save.
                    taskCreateDate = DateTime.Now;
                    taskItem.Save();

                    var externalItem = new ExternalApplicationItemContract();
                    // EntryID is read only after Save, because Outlook assigns an EntryID once the
                    // item has been saved.
                    externalItem.ExternalId = taskItem.EntryID;
                    externalItem.ParentEntityId = task.Id;
                    externalItem.UserId = CurrentEmployerUserId;
                    // Record the Outlook EntryID against the service record's Id.
                    // SyncFromBelrodexToOutlook later looks this link up by ParentEntityId to find
                    // the Outlook item to refresh.
                    await WebApiAgent.PostToApi("ExternalApplicationItems", externalItem);

                    // The COM reference is released here on success. If anything above throws, the
                    // catch below logs the error and the finally releases the item.
                    if (Marshal.IsComObject(taskItem)) Marshal.ReleaseComObject(taskItem);
                    // Clearing the variable stops the finally block from releasing the same object
                    // a second time.
                    taskItem = null;
                }
            }
            catch (System.Exception ex)
            {
                logger.ErrorFormat("Add task to Outlook failed: {0} {1}", ex.Message, ex.StackTrace);
            }
            finally
            {
                if (taskItem != null && Marshal.IsComObject(taskItem)) Marshal.ReleaseComObject(taskItem);
            }
        }
        /// <summary>
        /// Only Outlook items that already have a link are refreshed. Records without one are
        /// skipped, and nothing here creates items. One extensions query is made per record. Any
        /// exception stops the rest of both loops and is only logged.
        /// </summary>
        internal static async Task SyncFromBelrodexToOutlook()
        {
            try
            {
                var entityName = String.Format("EmployerUsers({0})/Appointments", CurrentEmployerUserId);
                var appointments = await WebApiAgent.GetCollectionFromApi<AppointmentContract>(entityName);
                if (appointments != null && appointments.Count > 0)
                {
                    foreach (var app in appointments)
                    {
                        // ParentEntityId is the service record's Id, as posted by
                        // AddAppointmentItem and AddTaskItem.
                        var extensionsEndpoint = "ExternalApplicationItemExtensions?$filter=ParentEntityId eq {0}";

                        var response = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(string.Format(extensionsEndpoint, (app.Id.ToString())));

                        if (response != null && response.Count > 0)
                        {
                            // When a record has several links, only the first one returned is
                            // used.
                            var entry = response.First();
                            UpdateAppointmentItemInOutlook(app, entry.ExternalId);
                        }
                    }
                }

                // The tasks pass runs only if the appointments pass did not throw, since both
                // share one try block.
                entityName = string.Format("EmployerUsers({0})/Tasks", CurrentEmployerUserId);
                var tasks = await WebApiAgent.GetCollectionFromApi<TaskContract>(entityName);
                if (tasks != null && tasks.Count > 0)
                {
                    foreach (var t in tasks)
                    {
                        var extensionsEndpoint = "ExternalApplicationItemExtensions?$filter=ParentEntityId eq {0}";

                        var response = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(string.Format(extensionsEndpoint, (t.Id.ToString())));

                        if (response != null && response.Count > 0)
                        {
                            var entry = response.First();
                            UpdateTaskItemInOutlook(t, entry.ExternalId);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.ErrorFormat("Sync from Belrodex to Outlook failed: {0} {1}", ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// Creates an Outlook appointment from a service appointment, stamps its Id and registers
        /// the link on the service, as AddTaskItem does for tasks.
        /// </summary>
        internal static async Task AddAppointmentItem(AppointmentContract appointment)
        {
            AppointmentItem appointmentItem = null;
            try
            {
                if (appointment != null && appointment.Id != Guid.Empty)
                {
                    appointmentItem = applicationObj.CreateItem(OlItemType.olAppointmentItem);
                    appointmentItem.Subject = appointment.Subject;
                    appointmentItem.Body = appointment.Body;
                    appointmentItem.BusyStatus = OlBusyStatus.olBusy;
                    appointmentItem.Location = appointment.Location;
                    // StartUTC and EndUTC take UtcDateTime, so the offset is converted. For
                    // example, 09:00+02:00 is stored as 07:00 UTC.
                    appointmentItem.StartUTC = appointment.StartDate.UtcDateTime;
                    appointmentItem.EndUTC = appointment.EndDate.UtcDateTime;
                    appointmentItem.AllDayEvent = appointment.IsAllDayEvent;
                    // End is read back after AllDayEvent is set and moved one day later. For
                    // example, an End of midnight on the 10th becomes midnight on the 11th.
                    if (appointment.IsAllDayEvent)
                        appointmentItem.End = appointmentItem.End.AddDays(1);
                    appointmentItem.ReminderSet = appointment.ReminderEnabled;
                    // ReminderSet follows the flag, but the minutes are set only for a positive
                    // interval with non-negative units. Otherwise Outlook's default lead time
                    // stays.
                    if (appointment.ReminderInterval > 0 && appointment.ReminderUnits >= 0)
                        appointmentItem.ReminderMinutesBeforeStart = Utility.ReturnNoOfMinutes(appointment.ReminderInterval, appointment.ReminderUnits);

                    var appointmentIdProp = appointmentItem.UserProperties.Add("StaffingActionGUID", OlUserPropertyType.olText, OlDefaultFolders.olFolderCalendar, OlUserPropertyType.olText);
                    appointmentIdProp.Value = appointment.Id.ToString().ToUpper();
                    // Same stamp-before-Save step as for tasks, kept in its own shared field.
                    appointmentCreateDate = DateTime.Now;
                    appointmentItem.Save();

                    var externalItem = new ExternalApplicationItemContract
                    {
                        ExternalId = appointmentItem.EntryID,
                        ParentEntityId = appointment.Id,
                        UserId = CurrentEmployerUserId
                    };
                    await WebApiAgent.PostToApi("ExternalApplicationItems", externalItem);

                    if (Marshal.IsComObject(appointmentItem)) Marshal.ReleaseComObject(appointmentItem);
                    appointmentItem = null;
                }
            }
            catch (System.Exception ex)
            {
                logger.ErrorFormat("Add appointment to Outlook failed: {0} {1}", ex.Message, ex.StackTrace);
            }
            finally
            {
                if (appointmentItem != null && Marshal.IsComObject(appointmentItem)) Marshal.ReleaseComObject(appointmentItem);
            }
        }

        /// <summary>
        /// Pushes every appointment of the default calendar to Belrodex: linked ones are updated,
        /// the others created and linked.
        /// </summary>
        internal static async Task SyncAppointmentsFromOutlookToBelrodex()
        {
            // Only the default calendar of the MAPI store is read. With no try block here, an
            // exception from SyncAppointmentItem stops the loop and reaches the caller.
            var calendarFolder = applicationObj.GetNamespace("MAPI").GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
            // The items are copied to a list first, so the loop does not walk the live Items
            // collection across awaits. OfType skips anything in the folder that is not an
            // AppointmentItem.
            foreach (var appointmentItem in calendarFolder.Items.OfType<AppointmentItem>().ToList())
                await SyncAppointmentItem(appointmentItem, false);
        }

        /// <summary>
        /// Pushes every task of the default task folder to Belrodex, as for appointments.
        /// </summary>
        internal static async Task SyncTasksFromOutlookToBelrodex()
        {
            var taskFolder = applicationObj.GetNamespace("MAPI").GetDefaultFolder(OlDefaultFolders.olFolderTasks);
            // The task folder is copied and filtered to TaskItem in the same way before each
            // awaited sync.
            foreach (var taskItem in taskFolder.Items.OfType<TaskItem>().ToList())
                await SyncTaskItem(taskItem, false);
        }

        /// <summary>
        /// Brings the server's changes into the linked Outlook items first, then pushes every
        /// Outlook item, so items that exist only in Outlook are created in Belrodex.
        /// </summary>
        internal static async Task SyncWithBothBelrodexAndOutlook()
        {
            // Each step awaits the one before it. The pull logs its own errors, so both pushes
            // still run after it fails.
            await SyncFromBelrodexToOutlook();
            await SyncAppointmentsFromOutlookToBelrodex();
            await SyncTasksFromOutlookToBelrodex();
        }

        #region Tasks

        /// <summary>
        /// As an async void method, it hands control back to the caller at the first await. Nothing
        /// is created unless the dialog reports addToOutlook. An appointment takes precedence over
        /// a task when both are set.
        /// </summary>
        public async void ShowNewMessageForm()
        {

            // The wait cursor covers construction of the form from mailItemToSave and
            // dtContactEmployee.
            Cursor.Current = Cursors.WaitCursor;
            // Display the frmNewMessage dialog box
            using (frmNewMessage newMessageForm = new frmNewMessage(mailItemToSave, dtContactEmployee))
            {
                newMessageForm.StartPosition = FormStartPosition.CenterScreen;
                newMessageForm.ShowDialog();

                if (newMessageForm.addToOutlook)
                {
                    if (newMessageForm.appointment != null)
                    {
                        await ThisAddIn.AddAppointmentItem(newMessageForm.appointment);
                    }
                    else if (newMessageForm.task != null)
                    {
                        await AddTaskItem(newMessageForm.task);
                    }
                }
            }
            // The cursor is reset only after the form is disposed and any add has finished.
            Cursor.Current = Cursors.Default;
        }
        #endregion
        /// <summary>
        /// Removes each EntryID from the front of the shared Tasks list before syncing it, so a
        /// failing id is not retried. Remove drops the first equal string, which is the one at
        /// index 0. A duplicate further down the list is therefore synced again. On an exception
        /// the background worker is asked to cancel, but the loop still runs while entries remain.
        /// Callers cannot await this async void method.
        /// </summary>
        public static async void SyncTask()
        {
            while (Tasks.Count > 0)
            {
                try
                {
                    string entryId = Tasks[0];
                    Tasks.Remove(entryId);
                    await SyncTaskByEntryId(entryId, false);
                }
                catch { TaskWorker.CancelAsync(); }
            }
        }

        public static async void ThisApplication_ItemAdd_Task(object item)
        {
            try
            {
                // The short-circuit || means LoginToBelrodex runs only when no user is logged in.
                // Nothing is queued when that login fails.
                if (ThisAddIn.IsUserLoggedIn() || await LoginToBelrodex(false))   //Need to make sure user is logged in before queuing task
                {

                    if (autoSyncNewTasks)
                    {
                        if (item is Outlook.TaskItem)
                        {
                            // QueueTaskItem receives the wrapped TaskItem inside the using block.
                            // The wrapper is disposed as soon as the call returns.
                            using (DispResolver<Outlook.TaskItem> taskResolver = new DispResolver<Outlook.TaskItem>(item as Outlook.TaskItem))
                            {
                                logger.Debug(String.Format("Task Queue (Add) - {0}", taskResolver.Value.Subject));
                                QueueTaskItem(taskResolver.Value);
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                logger.ErrorFormat("Task Queue (Add) failed: {0} {1}", ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// Follows the same path as the add handler and is gated by the same autoSyncNewTasks flag.
        /// Changed tasks are therefore queued only when that flag is on. Only the log label
        /// differs.
        /// </summary>
        public static async void ThisApplication_ItemChange_Task(object item)
        {
            try
            {
                if (ThisAddIn.IsUserLoggedIn() || await LoginToBelrodex(false))   //Need to make sure user is logged in before queuing task
                {

                    if (autoSyncNewTasks)
                    {
                        if (item is Outlook.TaskItem)
                        {
                            using (DispResolver<Outlook.TaskItem> taskResolver = new DispResolver<Outlook.TaskItem>(item as Outlook.TaskItem))
                            {
                                logger.Debug(String.Format("Task Queue (Update) - {0}", taskResolver.Value.Subject));
                                QueueTaskItem(taskResolver.Value);
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                logger.ErrorFormat("Task Queue (Update) failed: {0} {1}", ex.Message, ex.StackTrace);
            }
        }
    }
}
