/*
 * Check the add-in's login state against the Belrodex server: the session that startup opens, the
 * logged-in check when the session cookie is close to expiry, and the login form's retry after a
 * refused password. Tests that change shared add-in state put it back before they end.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Belrodex.OutlookConnector.AddIn;
using Belrodex.OutlookConnector.AddIn.OutlookViews;
using Belrodex.WebApiClient.Belrodex.Suite;
using Microsoft.Office.Core;
using Xunit;

namespace Belrodex.OutlookConnector.Tests
{
    /// <summary>
    /// xUnit runs classes in the same collection one at a time, so these tests do not race on the
    /// add-in's static session and cookie container.
    /// </summary>
    [Collection("Belrodex")]
    public class StartAndLoginTests
    {
        private readonly BelrodexFixture fixture;

        public StartAndLoginTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public async Task Startup_logs_in_and_the_session_serves_both_services()
        {
            Assert.True(ThisAddIn.IsUserLoggedIn());
            Assert.Equal(BelrodexFixture.UserName, ThisAddIn.currentSession.UserName);
            Assert.NotNull(ServiceCallUtility.GetOutlookAddInServiceReference());
            Assert.Equal(ThisAddIn.CurrentEmployerUserId, ServiceCallUtility.GetUserGUID());

            // Later Web API calls carry the session cookie.
            var setting = await WebApiAgent.GetSingletonFromApi<UserSettingContract>($"EmployerUsers({ThisAddIn.CurrentEmployerUserId})/Setting");
            Assert.Equal("true", setting.SyncOutlook);

            var ribbonXml = fixture.AddIn.GetRibbonExtensibility().GetCustomUI("Microsoft.Outlook.Explorer");
            Assert.Contains("id=\"LoginButton\"", ribbonXml);
        }

        [Fact]
        public void A_session_whose_cookie_expires_within_five_minutes_counts_as_logged_out()
        {
            var uri = new Uri(WebApiAgent.environmentWebApiUrl);
            var session = WebApiAgent.cookieContainer.GetCookies(uri)[".AspNet.Cookie"];
            // The expiry is kept in UTC because the R format writes the value as given and labels
            // it GMT.
            var expires = session.Expires.ToUniversalTime();
            try
            {
                // Rewrites the cookie with the same value and an expiry four minutes ahead, inside
                // the five-minute window the test name describes.
                WebApiAgent.cookieContainer.SetCookies(uri, $"{session.Name}={session.Value}; expires={DateTime.UtcNow.AddMinutes(4):R}; path=/");
                Assert.False(ThisAddIn.IsUserLoggedIn());
            }
            finally
            {
                WebApiAgent.cookieContainer.SetCookies(uri, $"{session.Name}={session.Value}; expires={expires:R}; path=/");
            }
            // Passing again after the restore shows that the expiry alone caused the logged-out
            // result, and leaves the session usable for later tests.
            Assert.True(ThisAddIn.IsUserLoggedIn());
        }

        [Fact]
        public async Task A_wrong_password_is_refused_and_the_form_asks_again()
        {
            var attempts = 0;
            // Runs each time the login form opens: the first call submits a wrong password and any
            // later call cancels, so attempts counts how often the form was shown.
            fixture.Dialogs.Answer<frmLogin>(form =>
            {
                if (attempts++ == 0)
                {
                    DialogDriver.Type(form, "txtUserName", BelrodexFixture.UserName);
                    DialogDriver.Type(form, "txtPassword", "wrong");
                    DialogDriver.Click(form, "btnLogin");
                }
                else
                {
                    DialogDriver.Click(form, "btnCancel");
                }
            });
            // Drains earlier messages so the final check sees only those raised by this login.
            fixture.Dialogs.TakeMessages();
            // Starts true, so the false assertion proves the login call itself returned false.
            bool loggedIn = true;
            await fixture.Ui.Run(async () => loggedIn = await ThisAddIn.LoginToBelrodex(true));
            // Restores the fixture's normal login answer for later tests that open the form.
            fixture.Dialogs.Answer<frmLogin>(BelrodexFixture.LogIn);

            Assert.False(loggedIn);
            Assert.Equal(2, attempts);
            Assert.Contains(fixture.Dialogs.TakeMessages(), m => m.StartsWith("Belrodex Login"));
        }
    }
}
