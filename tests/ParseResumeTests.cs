/*
 * Drives the add-in's resume parsing on a mock Outlook and checks the result on the server. One
 * test attaches two files to a mail, selects them and runs ParseResumeAttachments on the UI
 * thread. It then reads each file back as a resume import and checks its content, its batch and
 * the message that names it. The other test answers the text form that ParseEmail opens and
 * records what the form showed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Belrodex.OutlookConnector.AddIn;
using Belrodex.OutlookConnector.AddIn.OutlookViews.ResumeParser;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.Tests
{
    [Collection("Belrodex")]
    public class ParseResumeTests
    {
        /// <summary>A resume import as the server stores it.</summary>
        private class ResumeImport
        {
            public int ResumeParseBatchID { get; set; }
            public byte[] Content { get; set; }
        }

        private readonly BelrodexFixture fixture;

        public ParseResumeTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        private Outlook.MailItem NewMail(string body)
        {
            var mail = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
            mail.Body = body;
            return mail;
        }

        [Fact]
        public async Task Each_selected_attachment_is_stored_on_the_server_as_a_resume_import()
        {
            // A fresh GUID in each name keeps the server filter below to this run's two files, one
            // .txt and one .pdf.
            var names = new[] { "Resume " + Guid.NewGuid() + ".txt", "Resume " + Guid.NewGuid() + ".pdf" };
            // The folder that the ribbon makes before it calls the parse.
            Directory.CreateDirectory(@"C:\Temp\ResumeParserTempFolder");
            await fixture.Ui.Run(() =>
            {
                var mail = NewMail("Resumes attached");
                var explorer = fixture.Application.ActiveExplorer();
                // Each name becomes an attachment whose bytes are the UTF-8 text "CV of " plus the
                // name, and all of them are selected at once.
                explorer.SetAttachmentSelection(names.Select(n => mail.Attachments.Add(n, Encoding.UTF8.GetBytes("CV of " + n))).ToArray());
                ThisAddIn.ParseResumeAttachments(explorer.AttachmentSelection);
            });

            // Taken after the run ends, so it holds every message the parse showed.
            var messages = fixture.Dialogs.TakeMessages();
            // The lambda is lazy: the lookups and asserts inside it run only when Distinct
            // enumerates it below.
            var batches = names.Select(name =>
            {
                var import = Assert.Single(WebApiAgent.GetCollectionFromApi<ResumeImport>($"ResumeImports?$filter=FileName eq '{name}'").Result);
                Assert.Equal("CV of " + name, Encoding.UTF8.GetString(import.Content));
                Assert.Contains($"Resume Parse: {name} was sent to the resume parser (batch {import.ResumeParseBatchID}).", messages);
                return import.ResumeParseBatchID;
            });
            // Two distinct ids mean each attachment went into its own batch.
            Assert.Equal(2, batches.Distinct().Count());
        }

        [Fact]
        public async Task The_mail_text_opens_in_the_form()
        {
            string shown = null;
            // Set before ParseEmail runs, since the form opens during that call; the handler reads
            // the text box, then clicks parse.
            fixture.Dialogs.Answer<frmResumeTextFile>(form =>
            {
                shown = form.Controls.Find("txtResumeParseText", true).Single().Text;
                DialogDriver.Click(form, "btnParseResume");
            });
            await fixture.Ui.Run(() => ThisAddIn.ParseEmail(NewMail("Frank Miller\r\nForklift Operator")));

            Assert.Equal("Frank Miller\r\nForklift Operator", shown);
            // Mono has no InternetCache folder here, so the parse stops at its own message (README).
            fixture.Dialogs.TakeMessages();
        }
    }
}
