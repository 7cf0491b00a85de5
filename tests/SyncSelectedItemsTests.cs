/*
 * Check per-item sync of Outlook appointments and tasks: an item built and saved on the UI thread
 * goes to SyncAppointmentItem or SyncTaskItem, then the server copy is fetched by its GUID-tagged
 * subject and compared field by field. The tests also check the link record holding the Outlook
 * EntryID, and that syncing a linked item again edits its record rather than adding one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Belrodex.OutlookConnector.AddIn;
using Belrodex.WebApiClient.Belrodex.Suite;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.Tests
{
    [Collection("Belrodex")]
    public class SyncSelectedItemsTests
    {
        private readonly BelrodexFixture fixture;

        public SyncSelectedItemsTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Queries the logged-in user's records in the named set by exact subject; T must fit the
        /// set, as in AppointmentContract with Appointments and TaskContract with Tasks.
        /// </summary>
        private static Task<List<T>> ServerItems<T>(string set, string subject)
        {
            return WebApiAgent.GetCollectionFromApi<T>($"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/{set}?$filter=Subject eq '{subject}'");
        }

        [Fact]
        public async Task A_new_appointment_is_created_on_the_server_and_linked()
        {
            var subject = "Interview " + Guid.NewGuid();
            Outlook.AppointmentItem item = null;
            await fixture.Ui.Run(async () =>
            {
                item = (Outlook.AppointmentItem)fixture.Application.CreateItem(Outlook.OlItemType.olAppointmentItem);
                item.Subject = subject;
                item.Body = "Second round";
                item.Location = "Room 4";
                item.Start = new DateTime(2027, 1, 5, 10, 0, 0);
                item.End = new DateTime(2027, 1, 5, 11, 0, 0);
                item.ReminderSet = true;
                item.ReminderMinutesBeforeStart = 120;
                item.Save();
                // Passing true here is followed by the appointment-complete message checked at the
                // end.
                await ThisAddIn.SyncAppointmentItem(item, true);
            });

            var appointment = Assert.Single(await ServerItems<AppointmentContract>("Appointments", subject));
            Assert.Equal("Second round", appointment.Body);
            Assert.Equal("Room 4", appointment.Location);
            // DateTime drops the offset, so only the clock time set in Outlook is compared.
            Assert.Equal(new DateTime(2027, 1, 5, 10, 0, 0), appointment.StartDate.DateTime);
            Assert.True(appointment.ReminderEnabled);
            // Interval and units are turned back into minutes, so any pair that makes 120 minutes
            // passes.
            Assert.Equal(120, Utility.ReturnNoOfMinutes(appointment.ReminderInterval, appointment.ReminderUnits));
            Assert.NotEqual(0, appointment.ActionTypeId);
            var link = Assert.Single(await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>($"ExternalApplicationItemExtensions?$filter=ParentEntityId eq {appointment.Id}"));
            Assert.Equal(item.EntryID, link.ExternalId);
            // The Outlook item also gets a StaffingActionGUID user property holding the server id
            // in upper case.
            Assert.Equal(appointment.Id.ToString().ToUpper(), (string)item.UserProperties.Find("StaffingActionGUID").Value);
            Assert.Contains(fixture.Dialogs.TakeMessages(), m => m.Contains("Appointment sync complete."));
        }

        [Fact]
        public async Task A_new_task_is_created_on_the_server_and_linked()
        {
            var subject = "Call back " + Guid.NewGuid();
            Outlook.TaskItem item = null;
            await fixture.Ui.Run(async () =>
            {
                item = (Outlook.TaskItem)fixture.Application.CreateItem(Outlook.OlItemType.olTaskItem);
                item.Subject = subject;
                item.Body = "About the offer";
                item.StartDate = new DateTime(2027, 2, 1);
                item.DueDate = new DateTime(2027, 2, 3);
                item.ReminderSet = true;
                // Two hours before the midnight due date, so the server is expected to hold a
                // 120-minute reminder.
                item.ReminderTime = new DateTime(2027, 2, 3).AddHours(-2);
                item.Save();
                await ThisAddIn.SyncTaskItem(item, true);
            });

            var task = Assert.Single(await ServerItems<TaskContract>("Tasks", subject));
            Assert.Equal("About the offer", task.Body);
            Assert.Equal(new DateTime(2027, 2, 3), task.DueDate.DateTime);
            Assert.True(task.ReminderEnabled);
            Assert.Equal(120, Utility.ReturnNoOfMinutes(task.ReminderInterval, task.ReminderUnits));
            var link = Assert.Single(await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>($"ExternalApplicationItemExtensions?$filter=ParentEntityId eq {task.Id}"));
            Assert.Equal(item.EntryID, link.ExternalId);
            Assert.Contains(fixture.Dialogs.TakeMessages(), m => m.Contains("Task sync complete."));
        }

        [Fact]
        public async Task A_linked_item_synced_again_updates_its_record_instead_of_adding_one()
        {
            var subject = "Review " + Guid.NewGuid();
            await fixture.Ui.Run(async () =>
            {
                var item = (Outlook.TaskItem)fixture.Application.CreateItem(Outlook.OlItemType.olTaskItem);
                item.Subject = subject;
                item.DueDate = new DateTime(2027, 3, 1);
                item.Save();
                // The first sync creates the record; the second, after the body and completion
                // change, must update it, as the single-record assertion below requires.
                await ThisAddIn.SyncTaskItem(item, false);
                item.Body = "Edited in Outlook";
                item.Complete = true;
                item.Save();
                await ThisAddIn.SyncTaskItem(item, false);
            });

            var task = Assert.Single(await ServerItems<TaskContract>("Tasks", subject));
            Assert.Equal("Edited in Outlook", task.Body);
            Assert.True(task.IsComplete);
        }
    }
}
