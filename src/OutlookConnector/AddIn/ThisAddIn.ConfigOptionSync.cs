/*
 * Keeps Outlook items and the web service's records in step. UpdateOutlookAppointment finds the
 * extension record that links an Outlook EntryID to a service appointment and fetches that
 * appointment for the current employer user. It then hands the appointment, or an empty contract
 * when no link is found, to UpdateAppointmentFromAppointmentItem. CheckConfigOptionSync makes sure
 * a session exists, then runs the sync routines chosen by outlookSyncOption.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Office.Tools.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;
using Belrodex.OutlookConnector.AddIn;
using System.Linq;
using System.Security.Permissions;
using Belrodex.WebApiClient.Belrodex.Suite;
using System.Configuration;
using System.Net.Http;
using stdole;

namespace Belrodex.OutlookConnector.AddIn
{
    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        /// <summary>
        /// When alertOnComplete is true, a message box confirms success after the update call
        /// returns.
        /// </summary>
        private async Task UpdateOutlookAppointment(Outlook.AppointmentItem appointmentItem, bool alertOnComplete = false)
        {
            try
            {
                var subj = appointmentItem.Subject;
                logger.DebugFormat("Appointment Sync 1 {0}", subj);
                AppointmentContract belrodexAppointment = new AppointmentContract();
                // OData $filter that matches extension records whose ExternalId equals this
                // Outlook item's EntryID.
                var extensionsUrl = $"ExternalApplicationItemExtensions?$filter=ExternalId eq '{appointmentItem.EntryID.ToString()}'";
                var items = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(extensionsUrl);
                logger.DebugFormat("Appointment Sync 2 {0}", subj);
                // With no matching link, belrodexAppointment stays a fresh AppointmentContract, so
                // the update call works on a new, empty record.
                if (items != null && items.Count > 0)
                {
                    // If several extension records match, only the first one is used.
                    var item = items.First();
                    // The query is scoped to the current employer user, so an appointment owned by
                    // someone else yields no rows and the empty contract is kept.
                    var appointmentUrl = $"EmployerUsers({CurrentEmployerUserId})/Appointments?$filter=Id eq {item.ParentEntityId}";
                    var appts = await WebApiAgent.GetCollectionFromApi<AppointmentContract>(appointmentUrl);
                    logger.DebugFormat("Appointment Sync 3 {0}", subj);
                    if (appts != null && appts.Count > 0)
                        belrodexAppointment = appts.First();
                }
                logger.DebugFormat("Appointment Sync 4 {0}", subj);
                await UpdateAppointmentFromAppointmentItem(appointmentItem, belrodexAppointment);
                logger.DebugFormat("Appointment Sync 5 {0}", subj);
                logger.DebugFormat("Appointment sync complete {0}", subj);
                if (alertOnComplete)
                    MessageBox.Show("Appointment sync complete.", "Sync Appointment Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                subj = null;
                belrodexAppointment = null;
            }
            catch (Exception ex)
            {
                // Errors are logged and shown but not rethrown, so awaiting callers always see
                // normal completion.
                logger.ErrorFormat("Sync Outlook Appointment error: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Sync Outlook Appointment Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task CheckConfigOptionSync()
        {
            // Login is tried only when no user is already logged in, and nothing syncs if it
            // fails.
            if (IsUserLoggedIn() || await LoginToBelrodex(false))
            {
                // Any option value not listed here performs no sync.
                switch (outlookSyncOption)
                {
                    case OutlookSyncOptions.SyncFromBelrodexToOutlook:
                        await SyncFromBelrodexToOutlook();
                        break;

                    case OutlookSyncOptions.SyncFromOutlookToBelrodex:
                        // Appointments are synced fully before tasks start.
                        await SyncAppointmentsFromOutlookToBelrodex();
                        await SyncTasksFromOutlookToBelrodex();
                        break;

                    case OutlookSyncOptions.SyncBothBelrodexAndOutlook:
                        await SyncWithBothBelrodexAndOutlook();
                        break;
                }
            }
        }
    }
}
