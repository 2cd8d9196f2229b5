/*
 * Walks the settings form through one session against a local server. It checks the labels after
 * sign-in, then signs out and signs in again through the sign-in dialog. Next it saves a custom
 * server from the advanced dialog after an invalid URL is refused, and then resets to the default
 * server. A second test saves a predefined server option and checks that loading returns that same
 * instance.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Daltalio.Office.Shared.Controls;
using Daltalio.Office.Shared.Forms;
using Daltalio.Office.Shared.Settings;
using Xunit;

namespace Daltalio.Tests
{
    public class SettingsTests : ServerTest
    {
        [Fact]
        public async Task SettingsFormSignsOutSignsInSavesAServerAndResets()
        {
            SignIn();
            SettingsForm form = null;
            string Status() => Ui.Find<Label>(form, "labelStatus").Text;
            Ui.Run(() =>
            {
                form = new SettingsForm(context);
                form.Show();
            });
            Assert.Equal("Signed in", Status());
            Assert.Equal(TestServer.User, Ui.Find<Label>(form, "labelEmail").Text);
            Assert.Equal(url, Ui.Find<Label>(form, "labelRegionUrl").Text);

            // LinkLabel has no PerformClick, so Ui.Click raises its link event instead.
            Ui.Run(() => Ui.Click(Ui.Find<LinkLabel>(form, "linkSignOut")));
            Assert.Equal("Signed out", Status());
            Assert.Equal("", context.SettingsService.Load().AuthToken);

            // The watcher is started before the click because the dialog is modal. Ui.Run does not
            // return until the dialog closes.
            var signIn = Ui.OnForms<SignInForm>(f => SignInTests.Answer(f, TestServer.Password));
            Ui.Run(() => Ui.Find<Button>(form, "buttonSignIn").PerformClick());
            await signIn;
            Assert.Equal("Signed in", Status());

            var refused = false;
            var advanced = Ui.OnForms<ServerSettingsForm>(f =>
            {
                var textUrl = Ui.Find<FlatTextBox>(f, "textUrl");
                textUrl.Text = "not a url";
                Ui.Find<Button>(f, "buttonOk").PerformClick();
                // A DialogResult still None after OK means the form rejected the text and stayed
                // open.
                refused = f.DialogResult == DialogResult.None;
                textUrl.Text = "http://127.0.0.1:9/";
                Ui.Find<FlatTextBox>(f, "textTenant").Text = "acme";
                Ui.Find<Button>(f, "buttonOk").PerformClick();
            });
            Ui.Run(() => Ui.Click(Ui.Find<LinkLabel>(form, "linkAdvanced")));
            await advanced;
            Assert.True(refused);
            var server = context.SettingsService.Load().Server;
            Assert.Equal(ServerOptions.CustomServerCode, server.Code);
            Assert.Equal("http://127.0.0.1:9/", server.Url);
            Assert.Equal("acme", server.Tenant);

            // The reset link asks for confirmation first. Answering Yes restores the default
            // server and signs out.
            var reset = Ui.OnForms<Form>(f => f.DialogResult = DialogResult.Yes);
            Ui.Run(() => Ui.Click(Ui.Find<LinkLabel>(form, "linkReset")));
            await reset;
            Assert.Equal(ServerOptions.DefaultOption.Code, context.SettingsService.Load().Server.Code);
            Assert.Equal("Signed out", Status());
            Ui.Run(form.Close);
        }

        [Fact]
        public void SavedServerIsRestoredByItsKind()
        {
            var settings = context.SettingsService.Load();
            Assert.Equal(url, settings.Server.Url);

            // Load must hand back the same static USA object, not a copy with equal fields.
            settings.Server = ServerOptions.USA;
            context.SettingsService.Save(settings);

            Assert.Same(ServerOptions.USA, context.SettingsService.Load().Server);
        }
    }
}
