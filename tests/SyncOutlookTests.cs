/*
 * Drive the add-in's two-way sync between Outlook and the Belrodex server. Settings are written
 * through the add-in's service reference, sync entry points run on the fixture's UI thread, and
 * results are checked in Outlook's stores and through the Web API. Each test puts a fresh GUID in
 * its subjects and queries the server by subject, so records from other tests or runs do not
 * match. Settings a test changes are reset in a finally block, because the server and the add-in's
 * static state outlive the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belrodex.OutlookConnector.AddIn;
using Belrodex.OutlookConnector.AddIn.OutlookViews;
using Belrodex.WebApiClient.Belrodex.Suite;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.Tests
{
    [Collection("Belrodex")]
    public class SyncOutlookTests
    {
        private readonly BelrodexFixture fixture;

        public SyncOutlookTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Built at each use, so it picks up the user id set at login.
        /// </summary>
        private static string AppointmentsUrl => $"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Appointments";

        private static async Task<List<AppointmentContract>> WaitForServerAppointments(string subject, int atLeast = 1)
        {
            var found = new List<AppointmentContract>();
            // Polls until the subject filter returns at least atLeast records; the assignment
            // inside the predicate keeps the latest response, which is what the caller gets.
            DialogDriver.WaitFor(() => (found = WebApiAgent.GetCollectionFromApi<AppointmentContract>($"{AppointmentsUrl}?$filter=Subject eq '{subject}'").Result).Count >= atLeast);
            return found;
        }

        private Task SetOption(string property, string value)
        {
            // Writes one User_UserSetting property on the UI thread; passing null leaves the
            // setting without a value.
            return fixture.Ui.Run(() => ServiceCallUtility.GetOutlookAddInServiceReference().UpdateConfigOptionEntityValue("User_UserSetting", property, value));
        }

        private Task CheckForAutoSync()
        {
            // CheckForAutoSync is non-public and static, so it is found by reflection, invoked
            // with no target, and its returned Task is awaited.
            var method = typeof(ThisAddIn).GetMethod("CheckForAutoSync", BindingFlags.NonPublic | BindingFlags.Static);
            return fixture.Ui.Run(() => (Task)method.Invoke(null, null));
        }

        private Task<Outlook.AppointmentItem> AddOutlookAppointment(string subject)
        {
            Outlook.AppointmentItem item = null;
            return fixture.Ui.Run(() =>
            {
                // Created and saved on the UI thread where Outlook's objects are used; the
                // continuation below hands the saved item to the caller.
                item = (Outlook.AppointmentItem)fixture.Application.CreateItem(Outlook.OlItemType.olAppointmentItem);
                item.Subject = subject;
                item.Start = new DateTime(2027, 4, 1, 9, 0, 0);
                item.End = new DateTime(2027, 4, 1, 9, 30, 0);
                item.Save();
            }).ContinueWith(t => item);
        }

        [Fact]
        public async Task The_dialog_adds_the_picked_server_appointments_to_Outlook_and_links_them()
        {
            var subject = "Site visit " + Guid.NewGuid();
            var serverAppointment = await WebApiAgent.PostToApi(AppointmentsUrl, new AppointmentContract
            {
                Subject = subject,
                StartDate = new DateTimeOffset(2027, 5, 2, 14, 0, 0, TimeSpan.FromHours(-6)),
                EndDate = new DateTimeOffset(2027, 5, 2, 15, 0, 0, TimeSpan.FromHours(-6))
            });
            // The grid fills after the form opens, so the handler waits for the row with this
            // subject before ticking its Select cell and pressing Sync.
            fixture.Dialogs.Answer<frmSyncOutlook>(form =>
            {
                var grid = (DataGridView)form.Controls.Find("grdSelection", true).Single();
                DataGridViewRow row = null;
                DialogDriver.WaitFor(() => (row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells["Subject"].Value, subject))) != null, true);
                row.Cells["Select"].Value = true;
                DialogDriver.Click(form, "btnSync");
            });
            // Drains earlier messages so the wait below sees this sync's messages.
            fixture.Dialogs.TakeMessages();

            await fixture.Ui.Run(() => ThisAddIn.SyncOutlook());
            var messages = fixture.Dialogs.WaitForMessage("Sync Complete");

            Assert.Contains(messages, m => m.StartsWith("Sync Complete"));
            var calendar = fixture.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
            var item = Assert.Single(calendar.Items.OfType<Outlook.AppointmentItem>(), a => a.Subject == subject);
            // The server start was 14:00 at UTC-6, which is 20:00 UTC; comparing StartUTC keeps
            // the check free of the test machine's time zone.
            Assert.Equal(new DateTime(2027, 5, 2, 20, 0, 0), item.StartUTC);
            // Exactly one link record must exist for the server appointment, and it must carry the
            // Outlook item's EntryID.
            var link = Assert.Single(await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>($"ExternalApplicationItemExtensions?$filter=ParentEntityId eq {serverAppointment.Id}"));
            Assert.Equal(item.EntryID, link.ExternalId);
        }

        [Fact]
        public async Task Sync_after_a_load_that_found_a_setting_missing_saves_and_syncs_without_failing()
        {
            var shown = new List<string>();
            fixture.Dialogs.Answer<frmSyncOutlook>(form =>
            {
                // Sync is not pressed until a message has appeared, so the failure shown while the
                // dialog loaded is already collected; it goes into shown because later draining
                // would drop it.
                DialogDriver.WaitFor(() => { shown.AddRange(fixture.Dialogs.TakeMessages()); return shown.Count > 0; }, true);
                DialogDriver.Click(form, "btnSync");
            });
            // Leaves the setting without a value before the dialog loads; the finally block stores
            // FALSE afterwards.
            await SetOption("OutlookAutoSyncTasks", null);
            try
            {
                fixture.Dialogs.TakeMessages();
                await fixture.Ui.Run(() => ThisAddIn.SyncOutlook());
                shown.AddRange(fixture.Dialogs.WaitForMessage("Sync Complete"));
            }
            finally
            {
                await SetOption("OutlookAutoSyncTasks", "FALSE");
            }

            // The load's own failure is shown once; Sync itself does not fail.
            Assert.Single(shown, m => m.StartsWith("Sync Fail"));
            Assert.Contains(shown, m => m.StartsWith("Sync Complete"));
        }

        [Theory]
        [InlineData("SYNCFROMOUTLOOKTOBELRODEX")]
        [InlineData("SyncWithBoth")]
        public async Task Startup_auto_sync_pushes_Outlook_appointments_when_the_settings_ask_for_it(string syncOption)
        {
            // The appointment is saved before auto-sync is switched on, so only the startup check
            // below can push it.
            var subject = "Startup push " + Guid.NewGuid();
            await AddOutlookAppointment(subject);
            await SetOption("OutlookSyncOptions", syncOption);
            await SetOption("AutoSyncOutlook", "TRUE");
            try
            {
                // One server record with this subject means the push happened; the theory runs
                // this for both the one-way and the two-way option.
                await CheckForAutoSync();
                Assert.Single(await WaitForServerAppointments(subject));
            }
            finally
            {
                // Turns auto-sync off and sets the direction back to Belrodex-to-Outlook for the
                // tests that follow.
                await SetOption("AutoSyncOutlook", "FALSE");
                await SetOption("OutlookSyncOptions", "SYNCFROMBELRODEXTOOUTLOOK");
            }
        }

        [Fact]
        public async Task Belrodex_to_Outlook_takes_the_reminders_and_completion_changed_on_the_server()
        {
            var subject = "Cleared on the server " + Guid.NewGuid();
            Outlook.AppointmentItem appointmentItem = null;
            Outlook.TaskItem taskItem = null;
            // Both items are made in Outlook and synced once, so each has a server record the test
            // can then change.
            await fixture.Ui.Run(async () =>
            {
                appointmentItem = (Outlook.AppointmentItem)fixture.Application.CreateItem(Outlook.OlItemType.olAppointmentItem);
                appointmentItem.Subject = subject;
                appointmentItem.ReminderSet = true;
                appointmentItem.ReminderMinutesBeforeStart = 15;
                appointmentItem.Save();
                await ThisAddIn.SyncAppointmentItem(appointmentItem, false);
                taskItem = (Outlook.TaskItem)fixture.Application.CreateItem(Outlook.OlItemType.olTaskItem);
                taskItem.Subject = subject;
                taskItem.DueDate = new DateTime(2027, 4, 3);
                taskItem.Complete = true;
                taskItem.Save();
                await ThisAddIn.SyncTaskItem(taskItem, false);
            });
            var appointment = (await WaitForServerAppointments(subject)).Single();
            // The server now differs from Outlook: the appointment's reminder is off, and the task
            // is reopened and given a reminder.
            appointment.ReminderEnabled = false;
            await WebApiAgent.PutToApi($"{AppointmentsUrl}({appointment.Id})", appointment);
            var task = (await WebApiAgent.GetCollectionFromApi<TaskContract>($"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Tasks?$filter=Subject eq '{subject}'")).Single();
            task.IsComplete = false;
            task.ReminderEnabled = true;
            task.ReminderInterval = 1;
            task.ReminderUnits = 1;
            await WebApiAgent.PutToApi($"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Tasks({task.Id})", task);

            await fixture.Ui.Run(() => ThisAddIn.SyncFromBelrodexToOutlook());

            Assert.False(appointmentItem.ReminderSet);
            Assert.False(taskItem.Complete);
            // The due date is midnight, and the expected reminder time is one hour before it.
            Assert.Equal(new DateTime(2027, 4, 2, 23, 0, 0), taskItem.ReminderTime);
        }

        [Fact]
        public async Task With_automatic_appointments_on_a_new_Outlook_appointment_reaches_the_server_once()
        {
            var subject = "Added in Outlook " + Guid.NewGuid();
            // The option is set and CheckForAutoSync rerun before the item is added; the finally
            // block does the same with FALSE.
            await SetOption("OutlookAutoSyncAppointments", "TRUE");
            await CheckForAutoSync();
            try
            {
                await AddOutlookAppointment(subject);
                Assert.NotEmpty(await WaitForServerAppointments(subject));
                // The item's own re-save after its first sync is queued too; it must update, not add.
                DialogDriver.WaitFor(() => ThisAddIn.Appointments.Count == 0);
                // After the queue empties, a one-second pause gives a late duplicate time to
                // appear before the record count is checked.
                Thread.Sleep(1000);
                Assert.Single(await WaitForServerAppointments(subject));
            }
            finally
            {
                await SetOption("OutlookAutoSyncAppointments", "FALSE");
                await CheckForAutoSync();
            }
        }

        [Fact]
        public async Task With_automatic_tasks_on_a_new_task_saved_twice_reaches_the_server_once()
        {
            var subject = "Task added in Outlook " + Guid.NewGuid();
            await SetOption("OutlookAutoSyncTasks", "TRUE");
            await CheckForAutoSync();
            try
            {
                await fixture.Ui.Run(() =>
                {
                    var item = (Outlook.TaskItem)fixture.Application.CreateItem(Outlook.OlItemType.olTaskItem);
                    item.Subject = subject;
                    item.DueDate = new DateTime(2027, 4, 2);
                    item.Save();
                    // Two saves in quick succession are the case under test: they must end in a
                    // single server task.
                    item.Body = "Edited right away";
                    item.Save();
                });
                // Waits for an empty queue and an idle worker, since an empty queue alone does not
                // show that the last item has finished sending.
                DialogDriver.WaitFor(() => ThisAddIn.Tasks.Count == 0 && !ThisAddIn.TaskWorker.IsBusy);
                Thread.Sleep(1000);
                Assert.Single(await WebApiAgent.GetCollectionFromApi<TaskContract>($"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Tasks?$filter=Subject eq '{subject}'"));
            }
            finally
            {
                await SetOption("OutlookAutoSyncTasks", "FALSE");
                await CheckForAutoSync();
            }
        }
    }
}
