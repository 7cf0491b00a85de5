/*
 * Checks SaveEmailAsMessage on a mock mail. The test registers a handler for frmNewMessage,
 * SaveMail builds the mail and runs the add-in on the UI thread, and the handler fills and saves
 * the form. Answer waits until the form's load has attached the sender and picked an action type,
 * so handlers never act on a half-loaded form. Results are read back from the server by a
 * GUID-made subject, and for an appointment also from the Outlook calendar and from the link
 * between the two.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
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
    public class SaveEmailAsMessageTests
    {
        private readonly BelrodexFixture fixture;

        public SaveEmailAsMessageTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Finds the one control with this name anywhere in the form and casts it; Single fails on
        /// zero or several.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Answers frmNewMessage once its load has attached the sender and picked the default action type.</summary>
        private void Answer(Action<frmNewMessage> fill)
        {
            fixture.Dialogs.Answer<frmNewMessage>(form =>
            {
                DialogDriver.WaitFor(() => Find<DataGridView>(form, "grdAttachedTo").Rows.Count > 0 && Find<ComboBox>(form, "cmbActionType").SelectedValue != null, true);
                fill(form);
            });
        }

        /// <summary>
        /// The mail is created, given its sender and body, and passed to the add-in inside one UI
        /// run, which opens the form the handler answers.
        /// </summary>
        private Task SaveMail(string senderName, string senderAddress, string body)
        {
            return fixture.Ui.Run(async () =>
            {
                var mail = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
                mail.Sender = new Outlook.AddressEntry(senderName, senderAddress, "SMTP");
                mail.Body = body;
                await ThisAddIn.SaveEmailAsMessage(mail);
            });
        }

        [Fact]
        public async Task A_mail_saved_as_an_appointment_reaches_the_server_with_its_sender_and_is_added_to_the_calendar_linked()
        {
            var subject = "Interview " + Guid.NewGuid();
            string actionType = null;
            Answer(form =>
            {
                // Read before any change, so it records the default action type the load picked.
                actionType = Find<ComboBox>(form, "cmbActionType").Text;
                Find<ComboBox>(form, "cmbMessageType").SelectedValue = 63;
                DialogDriver.Type(form, "txtSubject", subject);
                Find<DateTimePicker>(form, "dtpStartDate").Value = new DateTime(2027, 4, 6);
                Find<DateTimePicker>(form, "dtpEndDate").Value = new DateTime(2027, 4, 6);
                DialogDriver.Type(form, "cmbStartTime", "10:00 AM");
                DialogDriver.Type(form, "cmbEndTime", "11:30 AM");
                Find<CheckBox>(form, "chkReminder").Checked = true;
                // Index 5 of the reminder list is stored as 60 minutes, both on the server and on
                // the calendar item.
                Find<ComboBox>(form, "cmbReminder").SelectedIndex = 5;
                DialogDriver.Click(form, "btnSave");
            });
            await SaveMail("Alice Smith", "Alice.Smith@example.com", "Can we meet on Tuesday?");

            var appointment = Assert.Single(await WebApiAgent.GetCollectionFromApi<AppointmentContract>($"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Appointments?$filter=Subject eq '{subject}'"));
            Assert.Equal("Can we meet on Tuesday?", appointment.Body);
            // The form's date and the typed times combine into a start of 10:00 and an end of
            // 11:30 on the same day.
            Assert.Equal(new DateTime(2027, 4, 6, 10, 0, 0), appointment.StartDate.DateTime);
            Assert.Equal(new DateTime(2027, 4, 6, 11, 30, 0), appointment.EndDate.DateTime);
            Assert.True(appointment.ReminderEnabled);
            // Interval and units are turned into minutes to compare with the 60 picked above.
            Assert.Equal(60, Utility.ReturnNoOfMinutes(appointment.ReminderInterval, appointment.ReminderUnits));
            Assert.Equal("General", actionType);
            Assert.Equal(1, appointment.ActionTypeId);
            Assert.Equal(new Guid("44444444-0000-0000-0000-000000000001"), Assert.Single(appointment.Relations).RelationId);

            Outlook.AppointmentItem item = null;
            var calendar = fixture.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
            // Polls the calendar until an item with this subject appears; the lambda assigns it to
            // item for the checks below.
            Assert.True(DialogDriver.WaitFor(() => (item = calendar.Items.OfType<Outlook.AppointmentItem>().FirstOrDefault(a => a.Subject == subject)) != null));
            Assert.Equal(appointment.StartDate.DateTime, item.Start);
            Assert.Equal(60, item.ReminderMinutesBeforeStart);
            var link = Assert.Single(await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>($"ExternalApplicationItemExtensions?$filter=ParentEntityId eq {appointment.Id}"));
            // The server link for the appointment must point at that calendar item's EntryID.
            Assert.Equal(item.EntryID, link.ExternalId);
            Assert.Contains("Save Success: The email has been successfully saved as a message.", fixture.Dialogs.TakeMessages());
        }

        [Fact]
        public async Task Remove_Link_on_a_sorted_grid_removes_the_selected_link()
        {
            var address = $"shared.{Guid.NewGuid():N}@example.com";
            // Both employees get the same address, so a mail from it matches two records and the
            // grid shows two rows.
            foreach (var employee in new[] { "44444444-0000-0000-0000-000000000002", "44444444-0000-0000-0000-000000000003" })
                await WebApiAgent.PostToApi($"Employees({employee})/ContactMethods", new EmployeeContactMethodContract { EmployeeId = new Guid(employee), TypeId = 1, Value = address, IsActive = true });
            string left = null;
            Answer(form =>
            {
                var grid = Find<DataGridView>(form, "grdAttachedTo");
                DialogDriver.WaitFor(() => grid.Rows.Count == 2, true);
                // Bob K Jones, then Carla Diaz; sorted by name the other way round.
                grid.Sort(grid.Columns["StaffingActionOriginValue"], ListSortDirection.Descending);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // OnClick is protected, so reflection raises the context menu's Click with only
                // the top sorted row selected.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid.ContextMenuStrip, new object[] { EventArgs.Empty });
                // Records the FKGUID of each row left before the form closes.
                left = string.Join(", ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FKGUID"].Value));
                form.Close();
            });
            await SaveMail("Shared Inbox", address, "Both of us.");

            // Only the id ending in 0002 remains, so the row removed was the one on top after
            // sorting.
            Assert.Equal("44444444-0000-0000-0000-000000000002", left);
        }

        [Fact]
        public async Task An_empty_subject_is_refused_and_the_message_is_saved_once_one_is_entered()
        {
            var subject = "Availability " + Guid.NewGuid();
            bool openAfterRefusal = false;
            Answer(form =>
            {
                // A single space counts as no subject, so this first save is refused and the form
                // stays open.
                DialogDriver.Type(form, "txtSubject", " ");
                DialogDriver.Click(form, "btnSave");
                openAfterRefusal = form.Visible;
                // The same form is then given a real subject and saved again.
                DialogDriver.Type(form, "txtSubject", subject);
                DialogDriver.Click(form, "btnSave");
            });
            await SaveMail("Bob Jones", "bob.jones@example.com", "Nights from Monday.");

            Assert.True(openAfterRefusal);
            var message = Assert.Single(await WebApiAgent.GetCollectionFromApi<MessageContract>($"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Messages?$filter=Subject eq '{subject}'"));
            Assert.Equal("Nights from Monday.", message.Body);
            Assert.Equal(new Guid("44444444-0000-0000-0000-000000000002"), Assert.Single(message.Relations).RelationId);
            var messages = fixture.Dialogs.TakeMessages();
            // Both the refusal and the success message were shown during the one run.
            Assert.Contains("Save as message: Please enter a subject.", messages);
            Assert.Contains("Save Success: The email has been successfully saved as a message.", messages);
        }
    }
}
