/*
 * Tests the link-email ribbon button end to end. Each test registers a handler for the link form
 * on the shared fixture, clicks the button with the explorer as context, and then checks the
 * message boxes the driver collected or queries the back end. A new handler registered for the
 * same form type replaces the previous test's handler. Addresses and last names carry fresh GUID
 * parts, so runs against the same server never match data left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belrodex.OutlookConnector.AddIn;
using Belrodex.OutlookConnector.AddIn.OutlookViews;
using Belrodex.WebApiClient.Belrodex.Suite;
using Microsoft.Office.Core;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.Tests
{
    [Collection("Belrodex")]
    public class LinkEmailTests
    {
        private const string HenryWard = "44444444-0000-0000-0000-000000000004";
        private readonly BelrodexFixture fixture;

        public LinkEmailTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>Clicks a ribbon button as Outlook does and collects the messages until one contains the awaited text.</summary>
        internal static async Task<List<string>> Click(BelrodexFixture fixture, string controlId, object context, string awaited)
        {
            // Discards earlier messages, so only messages caused by this click are returned.
            fixture.Dialogs.TakeMessages();
            var ribbon = (AddIn.Ribbon.Ribbon)fixture.AddIn.GetRibbonExtensibility();
            await fixture.Ui.Run(() => ribbon.OnMyButtonClick(new RibbonControl(controlId, context)));
            // Returns every message seen up to and including the first one that contains the
            // awaited text, or everything seen once a minute has passed.
            return fixture.Dialogs.WaitForMessage(awaited);
        }

        /// <summary>A received mail from the sender (none when address is null), selected in the explorer.</summary>
        internal static Task<Outlook.MailItem> SelectMail(BelrodexFixture fixture, string name, string address)
        {
            // The mail is assigned on the UI thread, and ContinueWith hands it back only after
            // that work has finished.
            Outlook.MailItem mail = null;
            return fixture.Ui.Run(() =>
            {
                mail = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
                // A null address leaves the mail with no sender at all, which the no-sender test
                // relies on.
                mail.Sender = address == null ? null : new Outlook.AddressEntry(name, address, "SMTP");
                mail.Sent = true;
                mail.Save();
                fixture.Application.ActiveExplorer().SetSelection(mail);
            }).ContinueWith(t => mail);
        }

        private static void PumpUntil(Func<bool> done)
        {
            // Pumping is needed because the handlers run on the UI thread through BeginInvoke, so
            // the form's own events would stall without it.
            DialogDriver.WaitFor(done, true);
        }

        [Fact]
        public async Task A_picked_employee_gets_the_senders_address_and_linking_again_is_refused()
        {
            var address = $"henry.{Guid.NewGuid():N}@example.net";
            await SelectMail(fixture, "Henry Ward", address);
            fixture.Dialogs.Answer<frmLinkEmail>(form =>
            {
                // The form's private choice id starts at 0; searching waits until the form has set
                // it.
                var typeId = form.GetType().GetField("employeeContactTypeConfigChoiceId", BindingFlags.Instance | BindingFlags.NonPublic);
                PumpUntil(() => (int)typeId.GetValue(form) != 0);
                var searchText = form.Controls.Find("txtSearchText", true).Single();
                searchText.Text = "a";
                // OnKeyDown is protected, so reflection raises an Enter key press on the search
                // box to start the search.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(searchText, new object[] { new KeyEventArgs(Keys.Enter) });
                // Picked in the open list, which the search leaves dropped down.
                var results = (ColumnComboBox)form.Controls.Find("cmbSearchResult", true).Single();
                // Picks the result row with the expected employee GUID; FindIndex gives -1 if that
                // row is missing.
                results.SelectedIndex = results.Items.Cast<DataRowView>().ToList().FindIndex(r => r["EmployeeGUID"].ToString() == HenryWard);
                results.DroppedDown = false;
                var grid = (DataGridView)form.Controls.Find("grdSelection", true).Single();
                // Saves only after the pick has shown up as a row in the selection grid.
                PumpUntil(() => grid.Rows.Count > 0);
                DialogDriver.Click(form, "btnSave");
            });

            var messages = await Click(fixture, "LinkEmailButton", fixture.Application.ActiveExplorer(), "linked with");

            Assert.Equal(new[] { "Save Success: Email address has been linked with Ward, Henry." }, messages);
            // Asks the back end for the employee's contact methods and requires exactly one with
            // the new address, of type 1 and active.
            var method = Assert.Single(await WebApiAgent.GetCollectionFromApi<EmployeeContactMethodContract>($"Employees({HenryWard})/ContactMethods"), m => m.Value == address);
            Assert.Equal(1, method.TypeId);
            Assert.True(method.IsActive);

            // A second click on the same selected mail must be refused, because the address is now
            // linked.
            messages = await Click(fixture, "LinkEmailButton", fixture.Application.ActiveExplorer(), "already been linked");
            Assert.Contains("Link Email Address: This email has already been linked with an employee or contact.", messages);
        }

        [Fact]
        public async Task Added_rows_selected_together_are_all_deleted()
        {
            // An eight-character GUID suffix gives a last name that only the two employees created
            // here share, so the search returns exactly those two.
            var lastName = "Zed" + Guid.NewGuid().ToString("N").Substring(0, 8);
            await fixture.Ui.Run(() =>
            {
                foreach (var firstName in new[] { "Ann", "Ben" })
                    ServiceCallUtility.GetOutlookAddInServiceReference().SaveEmployee(new AddIn.OutlookAddInService.Employee { firstName = firstName, lastName = lastName, StaffingSupplierSiteGUID = "22222222-0000-0000-0000-000000000001" });
            });
            await SelectMail(fixture, "Ann Zed", $"ann.{Guid.NewGuid():N}@example.net");
            // -1 means the handler has not run yet; the test waits until the handler writes the
            // row count.
            int left = -1;
            fixture.Dialogs.Answer<frmLinkEmail>(form =>
            {
                var typeId = form.GetType().GetField("employeeContactTypeConfigChoiceId", BindingFlags.Instance | BindingFlags.NonPublic);
                PumpUntil(() => (int)typeId.GetValue(form) != 0);
                var searchText = form.Controls.Find("txtSearchText", true).Single();
                var results = (ColumnComboBox)form.Controls.Find("cmbSearchResult", true).Single();
                var grid = (DataGridView)form.Controls.Find("grdSelection", true).Single();
                // Searches again on each pass and picks result 0 and then result 1, waiting until
                // the grid holds pick + 1 rows.
                for (int pick = 0; pick < 2; pick++)
                {
                    searchText.Text = lastName;
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(searchText, new object[] { new KeyEventArgs(Keys.Enter) });
                    results.SelectedIndex = pick;
                    results.DroppedDown = false;
                    PumpUntil(() => grid.Rows.Count > pick);
                }
                // Selects both rows, row 1 before row 0, so that the delete acts on a selection of
                // more than one row.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.Rows[0].Selected = true;
                // Invokes the first item of the grid's context menu; the test expects it to remove
                // both selected rows.
                grid.ContextMenuStrip.Items[0].PerformClick();
                left = grid.Rows.Count;
                // Closes the form without saving, so the click produces no success message to wait
                // for.
                form.Close();
            });

            fixture.Dialogs.TakeMessages();
            var ribbon = (AddIn.Ribbon.Ribbon)fixture.AddIn.GetRibbonExtensibility();
            await fixture.Ui.Run(() => ribbon.OnMyButtonClick(new RibbonControl("LinkEmailButton", fixture.Application.ActiveExplorer())));
            // The plain click call is used instead of Click, since no message is awaited; the test
            // waits for the handler's row count.
            DialogDriver.WaitFor(() => left != -1);

            Assert.Equal(0, left);
            // A delete that fails would show a message box whose caption starts with "Link Email
            // Error".
            Assert.DoesNotContain(fixture.Dialogs.TakeMessages(), m => m.StartsWith("Link Email Error"));
        }

        [Fact]
        public async Task A_mail_without_a_sender_address_is_not_linked()
        {
            await SelectMail(fixture, null, null);

            var messages = await Click(fixture, "LinkEmailButton", fixture.Application.ActiveExplorer(), "does not exist");

            Assert.Contains("Link Email Address Result: The email address does not exist.", messages);
        }
    }
}
