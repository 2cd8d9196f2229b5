/*
 * Tests the authentication step and the sign-in form it shows. The form retries until the
 * credentials work, then saves the login and token. A stopped server shows a connection error, and
 * cancelling leaves no token. A stored valid token is kept without a prompt, and empty settings
 * select the default server. Answer fills in and submits the form, and the settings tests use it
 * too.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Daltalio.Office.Shared.Forms;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings;
using Daltalio.ServiceClient;
using Xunit;

namespace Daltalio.Tests
{
    public class SignInTests : ServerTest
    {
        internal static void Answer(SignInForm form, string password)
        {
            Ui.Find<Daltalio.Office.Shared.Controls.FlatTextBox>(form, "textLogin").Text = TestServer.User;
            Ui.Find<Daltalio.Office.Shared.Controls.FlatTextBox>(form, "textPassword").Text = password;
            Ui.Find<Button>(form, "buttonOk").PerformClick();
        }

        [Fact]
        public async Task SignInRetriesUntilTheCredentialsAreRight()
        {
            string error = null;
            var staysOpen = false;
            // Each action takes the next sign-in form not yet answered. The first submits an empty
            // password, then a wrong one. The second acts on the form shown after that failure: it
            // reads the error and submits the right password.
            var driver = Ui.OnForms<SignInForm>(form =>
            {
                // An empty password is refused on the form itself.
                Answer(form, "");
                staysOpen = form.DialogResult == DialogResult.None
                    && Ui.All(form).Any(c => c is Label && c.Text == "Should not be empty");
                Answer(form, "wrong");
            }, form =>
            {
                error = Ui.Find<Label>(form, "labelError").Text;
                Answer(form, TestServer.Password);
            });

            // GetAuthentication blocks this thread while the driver task answers the modal forms.
            var result = new EnsureAuthenticatedStep(context).GetAuthentication();
            await driver;

            Assert.True(staysOpen);
            Assert.StartsWith("Invalid credentials", error);
            Assert.True(result.IsAuthenticated);
            var saved = context.SettingsService.Load();
            Assert.Equal(TestServer.User, saved.Login);
            Assert.True(new DaltalioServiceClient(url).SignInWithToken(saved.AuthToken).Logged);
        }

        [Fact]
        public async Task StoppedServerShowsTheConnectionErrorAndCancelEnds()
        {
            // Stopping the server first makes even the right password fail, with a connection
            // error rather than a credentials error.
            server.Stop();
            string error = null;
            var driver = Ui.OnForms<SignInForm>(form => Answer(form, TestServer.Password), form =>
            {
                error = Ui.Find<Label>(form, "labelError").Text;
                form.DialogResult = DialogResult.Cancel;
            });

            var result = new EnsureAuthenticatedStep(context).GetAuthentication();
            await driver;

            Assert.StartsWith("Could not connect", error);
            Assert.False(result.IsAuthenticated);
            Assert.Null(context.SettingsService.Load().AuthToken);
        }

        [Fact]
        public void SettingsWithNoServerOfferTheDefaultServer()
        {
            ServerOption server = null;
            Ui.Run(() =>
            {
                // Blank settings carry no server, so the form falls back to the default option
                // instance.
                using var form = new SignInForm("Daltalio", new DaltalioSettings(), "", SignInForm.SignInState.Default);
                server = form.Server;
            });

            Assert.Same(ServerOptions.DefaultOption, server);
        }

        [Fact]
        public void StoredTokenIsKeptWhileValid()
        {
            var token = SignIn();

            var result = new EnsureAuthenticatedStep(context).GetAuthentication();

            Assert.True(result.IsAuthenticated);
            Assert.Equal(token, context.SettingsService.Load().AuthToken);
        }
    }
}
