/*
 * Checks that the ribbon's tab callback shows the tab only when the explorer selection is exactly
 * one sent mail. The callback is asked three times on the UI thread: for a sent mail, for an
 * unsent draft and for both together.
 */
using System.Threading.Tasks;
using Microsoft.Office.Core;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.Tests
{
    [Collection("Belrodex")]
    public class RibbonTests
    {
        private readonly BelrodexFixture fixture;

        public RibbonTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public async Task The_tab_shows_only_for_one_selected_sent_mail()
        {
            var ribbon = (AddIn.Ribbon.Ribbon)fixture.AddIn.GetRibbonExtensibility();
            var explorer = fixture.Application.ActiveExplorer();
            // The control passed to the callback carries the tab id and the explorer as its
            // context.
            var tab = new RibbonControl("MyTab", explorer);
            // Filled on the UI thread and compared only after Run returns.
            var visible = new bool[3];
            await fixture.Ui.Run(() =>
            {
                var sent = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
                sent.Sent = true;
                var draft = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
                explorer.SetSelection(sent);
                visible[0] = ribbon.MyTab_GetVisible(tab);
                explorer.SetSelection(draft);
                visible[1] = ribbon.MyTab_GetVisible(tab);
                explorer.SetSelection(sent, draft);
                visible[2] = ribbon.MyTab_GetVisible(tab);
            });

            Assert.Equal(new[] { true, false, false }, visible);
        }
    }
}
