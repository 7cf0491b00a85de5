/*
 * Runs the add-in's sync between Outlook and Belrodex in the direction given by a sync option, and
 * brings single appointments or tasks across. BackgroundCheckAndRun makes sure a user is logged
 * in, then dispatches on the outlookSyncOption field. ProcessSyncOutlook runs the same dispatch
 * from an argument, then fetches each selected row of a DataTable and hands it to
 * AddAppointmentItem or AddTaskItem. SyncAppointment finds the Belrodex appointment linked to an
 * Outlook appointment through external-item extension records and passes both to
 * UpdateAppointmentFromAppointmentItem. All server reads go through WebApiAgent with OData-style
 * filter URLs, most of them scoped to CurrentEmployerUserId.
 */
using Belrodex.WebApiClient.Belrodex.Suite;
using log4net;
using log4net.Config;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using Exception = System.Exception;
using ITask = Belrodex.WebApiClient.Belrodex.Suite.ITask;
using Outlook = Microsoft.Office.Interop.Outlook;
using Type = System.Type;

namespace Belrodex.OutlookConnector.AddIn
{
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : global::Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        /// <summary>
        /// Declared async void, so callers cannot await it or observe its exceptions; control
        /// returns to the caller at the first await.
        /// </summary>
        private async void BackgroundCheckAndRun()
        {
            var userLoggedIn = IsUserLoggedIn();
            if (!userLoggedIn)
            {
                // A login is tried only when no user is logged in already, and its result decides
                // whether any sync runs at all.
                userLoggedIn = await LoginToBelrodex(false);
            }

            if (userLoggedIn)
            {

                // An option value outside these three cases leaves the method without syncing
                // anything.
                switch (outlookSyncOption)
                {
                    case OutlookSyncOptions.SyncFromBelrodexToOutlook:
                        await SyncFromBelrodexToOutlook();
                        break;
                    case OutlookSyncOptions.SyncFromOutlookToBelrodex:
                        // Appointments finish before tasks start, because each call is awaited in
                        // turn.
                        await SyncAppointmentsFromOutlookToBelrodex();
                        await SyncTasksFromOutlookToBelrodex();
                        break;
                    case OutlookSyncOptions.SyncBothBelrodexAndOutlook:
                        await SyncWithBothBelrodexAndOutlook();
                        break;
                }

            }
        }

        /// <summary>
        /// Uses its option argument rather than the instance field; a null or empty table means
        /// only the bulk sync runs.
        /// </summary>
        internal static async Task ProcessSyncOutlook(OutlookSyncOptions outlookSyncOption, DataTable dt)
        {
            switch (outlookSyncOption)
            {
                case OutlookSyncOptions.SyncFromBelrodexToOutlook:
                    await SyncFromBelrodexToOutlook();
                    break;
                case OutlookSyncOptions.SyncFromOutlookToBelrodex:
                    await SyncAppointmentsFromOutlookToBelrodex();
                    await SyncTasksFromOutlookToBelrodex();
                    break;
                case OutlookSyncOptions.SyncBothBelrodexAndOutlook:
                    await SyncWithBothBelrodexAndOutlook();
                    break;
            }

            // The selected rows are handled only after the bulk sync has completed.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The Select value is compared as text, ignoring case, so a boolean true that
                    // prints as "True" matches; DBNull prints as empty and the row is skipped.
                    if (dr["Select"].ToString().Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        // Rows whose Type is neither Appointment nor Task are ignored.
                        if (dr["Type"].ToString().Equals("Appointment", StringComparison.CurrentCultureIgnoreCase))
                        {
                            AppointmentContract localAppointmentContract = null;

                            // The GUID goes into the filter unquoted; for user 42 and GUID g the
                            // URL becomes EmployerUsers(42)/Appointments?$filter=Id eq g.
                            string getAppointmentUrl =
                                $"EmployerUsers({CurrentEmployerUserId})/Appointments?$filter=Id eq {dr["StaffingActionGUID"].ToString()}";
                            var appointmentContracts =
                                await WebApiAgent.GetCollectionFromApi<AppointmentContract>(
                                    getAppointmentUrl);
                            // A null or empty result adds nothing, and only the first match is
                            // used.
                            if (appointmentContracts != null && appointmentContracts.Count > 0)
                            {
                                localAppointmentContract = appointmentContracts.First();
                                await AddAppointmentItem(localAppointmentContract);
                            }
                        }
                        else if (dr["Type"].ToString().Equals("Task", StringComparison.CurrentCultureIgnoreCase))
                        {
                            TaskContract localTaskContract = null;
                            // Tasks follow the same lookup-then-add pattern as appointments,
                            // against the Tasks resource.
                            string getTaskUrl =
                              $"EmployerUsers({CurrentEmployerUserId})/Tasks?$filter=Id eq {dr["StaffingActionGUID"].ToString()}";
                            var taskContracts =
                                await WebApiAgent.GetCollectionFromApi<TaskContract>(getTaskUrl);
                            if (taskContracts != null && taskContracts.Count > 0)
                            {
                                localTaskContract = taskContracts.First();
                                await AddTaskItem(localTaskContract);
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// async void, so the catch below is the only place its failures are handled; any exception
        /// is logged and shown to the user.
        /// </summary>
        async void SyncAppointment(bool alertOnComplete, AppointmentItem appointmentItem)
        {
            try
            {
                var subject = appointmentItem.Subject;
                logger.DebugFormat("Appointment Sync 1 {0}", subject);

                // Starts as a blank contract, so an Outlook appointment with no link to Belrodex
                // still reaches the update step.
                var belrodexAppointment = new AppointmentContract();

                // Search for the external app item linked to this Outlook appointment
                var getExternalApplicationItemResourceUrl = $"ExternalApplicationItemExtensions?$filter=ExternalId eq '{appointmentItem.EntryID.ToString()}'";
                var externalApplicationCollectionContract = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(getExternalApplicationItemResourceUrl);
                logger.DebugFormat("Appointment Sync 2 {0}", subject);
                if (externalApplicationCollectionContract != null && externalApplicationCollectionContract.Count > 0)
                {
                    // Only the first linked record is used; its ParentEntityId is the Id of the
                    // Belrodex appointment.
                    var firstExternalApplicationItemExtensionContract = externalApplicationCollectionContract.First();
                    // get Belrodex appointment
                    var getAppointmentResourceUrl = $"EmployerUsers({CurrentEmployerUserId})/Appointments?$filter=Id eq {firstExternalApplicationItemExtensionContract.ParentEntityId}";
                    var belrodexAppointmentCollectionContract = await WebApiAgent.GetCollectionFromApi<AppointmentContract>(getAppointmentResourceUrl);
                    logger.DebugFormat("Appointment Sync 3 {0}", subject);
                    if (belrodexAppointmentCollectionContract != null && belrodexAppointmentCollectionContract.Count > 0)
                    {
                        // If this lookup finds nothing, the blank contract from above is kept.
                        belrodexAppointment = belrodexAppointmentCollectionContract.First();
                    }
                }

                logger.DebugFormat("Appointment Sync 4 {0}", subject);
                await UpdateAppointmentFromAppointmentItem(appointmentItem, belrodexAppointment);
                logger.DebugFormat("Appointment Sync 5 {0}", subject);

                logger.DebugFormat("Appointment sync complete {0}", subject);
                // The success box appears only on request, while errors are always shown in a box.
                if (alertOnComplete)
                {
                    MessageBox.Show(@"Appointment sync complete.", @"Sync Appointment Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Sync Outlook Appointment error: {0} {1}", e.Message, e.StackTrace);
                MessageBox.Show(e.Message, @"Sync Outlook Appointment Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
