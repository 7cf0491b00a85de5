/*
 * Checks the Save As Document button on the attachments of a mail. When the mail's EntryID is
 * linked to a contact, the test answers the document type form and clicks the button. Each
 * selected attachment must then come back as a document of that contact, with its content and
 * extension. A mail linked to no one must be refused with a message.
 */
using System;
using System.Linq;
using System.Text;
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
    public class SaveAsDocTests
    {
        /// <summary>
        /// Id of a contact the server already holds; the link and the documents query both use it.
        /// </summary>
        private static readonly Guid DanBrown = new Guid("55555555-0000-0000-0000-000000000001");
        private readonly BelrodexFixture fixture;

        public SaveAsDocTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Adds the files on the UI thread, then selects every attachment of the mail, each holding
        /// the UTF-8 text "content of " plus its name.
        /// </summary>
        private async Task<Outlook.AttachmentSelection> SelectAttachments(Outlook.MailItem mail, params string[] fileNames)
        {
            var explorer = fixture.Application.ActiveExplorer();
            await fixture.Ui.Run(() =>
            {
                foreach (var fileName in fileNames)
                    mail.Attachments.Add(fileName, Encoding.UTF8.GetBytes("content of " + fileName));
                explorer.SetAttachmentSelection(mail.Attachments.Cast<Outlook.Attachment>().ToArray());
            });
            return explorer.AttachmentSelection;
        }

        [Fact]
        public async Task The_selected_attachments_of_a_linked_mail_are_stored_as_documents_of_the_contact_with_the_picked_type()
        {
            var mail = await LinkEmailTests.SelectMail(fixture, "Dan Brown", "dan.brown@globex.example.com");
            // The link from the mail's EntryID to the contact is what lets the save find whom the
            // documents belong to.
            await WebApiAgent.PostToApi("ExternalApplicationItems", new ExternalApplicationItemContract { ExternalId = mail.EntryID, ParentEntityId = DanBrown, UserId = ThisAddIn.CurrentEmployerUserId });
            var names = new[] { $"Contract {Guid.NewGuid()}.pdf", $"Rates {Guid.NewGuid()}.txt" };
            var selection = await SelectAttachments(mail, names);
            fixture.Dialogs.Answer<frmGetDocumentType>(form =>
            {
                var types = (ColumnComboBox)form.Controls.Find("cmbDocType", true).Single();
                // Waits until the type list has a selection, a sign its items are loaded;
                // FindStringExact then gives the index of the Contract entry.
                DialogDriver.WaitFor(() => types.SelectedIndex >= 0, true);
                types.SelectedIndex = types.FindStringExact("Contract");
                DialogDriver.Click(form, "btnOK");
            });

            var messages = await LinkEmailTests.Click(fixture, "SaveAsDoc", selection, "saved as documents");

            Assert.Contains("Save Attachment As Document: 2 of 2 attachment(s) saved as documents.", messages);
            // Filtered to this run's names, since the contact may hold other documents.
            var documents = (await WebApiAgent.GetCollectionFromApi<DocumentContract>($"Contacts({DanBrown})/Documents")).Where(d => names.Contains(d.FileName)).ToList();
            Assert.Equal(2, documents.Count);
            // Each document carries type id 102, the id expected for the Contract entry picked.
            Assert.All(documents, d => Assert.Equal(102, d.DocumentTypeId));
            Assert.Equal("content of " + names[1], Encoding.UTF8.GetString(documents.Single(d => d.FileName == names[1]).Content));
            // The file type is the extension with its dot, .txt for the second name.
            Assert.Equal(".txt", documents.Single(d => d.FileName == names[1]).FileType);
        }

        [Fact]
        public async Task Attachments_of_a_mail_linked_to_no_one_are_not_saved()
        {
            var mail = await LinkEmailTests.SelectMail(fixture, "Grace Lee", "grace.lee@example.org");
            // No link is posted for this mail, so the save stops at the not-linked message.
            var selection = await SelectAttachments(mail, "Staff request.txt");

            var messages = await LinkEmailTests.Click(fixture, "SaveAsDoc", selection, "not linked");

            Assert.Contains("Save Attachment As Document: This email is not linked with an employee or contact. Please link the email address first.", messages);
        }
    }
}
