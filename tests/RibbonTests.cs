/*
 * Loads the add-in once for the class and checks how the email ribbon enables its buttons and sets
 * their tips. These follow the current window: an explorer's selection or an inspector's mail.
 * Mail builds mail items whose attachments are real temporary files. The last test opens the
 * settings, history and help forms from the ribbon buttons.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Daltalio.Office.Outlook;
using Daltalio.Office.Shared.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Xunit;

namespace Daltalio.Tests
{
    public class RibbonTests
    {
        private static readonly ThisAddIn AddIn;

        /// <summary>
        /// Startup goes through Ui.Run so it happens on the same shared UI thread that the later
        /// tests use.
        /// </summary>
        static RibbonTests()
        {
            // The host loads the add-in once; ribbons are made with its factory.
            AddIn = new ThisAddIn(new Factory());
            Ui.Run(AddIn.PerformStartup);
        }

        internal static MailItem Mail(string subject, params string[] attachments)
        {
            // Each call gets a fresh random folder, so equal attachment names in different mails
            // do not overwrite each other.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            foreach (var name in attachments)
            {
                File.WriteAllText(Path.Combine(folder, name), "content of " + name);
            }
            return new MailItem(subject, new Attachments(attachments.Select(a => new Attachment(Path.Combine(folder, a)))));
        }

        /// <summary>
        /// Context is set before PerformLoad, so the ribbon has its window when it loads.
        /// </summary>
        private static EmailRibbon Load(object window)
        {
            var ribbon = new EmailRibbon { Context = window };
            ribbon.PerformLoad();
            return ribbon;
        }

        [Fact]
        public void ExplorerButtonsFollowTheSelection()
        {
            var explorer = new Explorer();
            var ribbon = Load(explorer);
            Assert.False(ribbon.buttonArchiveEmail2.Enabled);
            Assert.Equal("No email selected", ribbon.buttonArchiveAttachments2.SuperTip);

            // With two mails selected, the single-mail buttons stay disabled and the tip names the
            // reason.
            explorer.Select(new object[] { Mail("a"), Mail("b", "b.pdf") });
            Assert.False(ribbon.buttonArchiveEmail2.Enabled);
            Assert.Equal("Multiple emails selected", ribbon.buttonArchiveEmail2.SuperTip);

            explorer.Select(new object[] { Mail("a") });
            Assert.True(ribbon.buttonArchiveEmail2.Enabled);
            Assert.False(ribbon.buttonSignAttachments2.Enabled);
            Assert.Equal("Email has no attachments", ribbon.buttonSignAttachments2.SuperTip);

            // A mail with one attachment enables signing, and a button with nothing to refuse gets
            // an empty tip.
            explorer.Select(new object[] { Mail("b", "b.pdf") });
            Assert.True(ribbon.buttonSignAttachments2.Enabled);
            Assert.Equal("", ribbon.buttonArchiveAttachments2.SuperTip);
        }

        [Fact]
        public void InspectorButtonsFollowItsMail()
        {
            var ribbon = Load(new Inspector(Mail("a")));

            Assert.True(ribbon.buttonArchiveEmail.Enabled);
            Assert.False(ribbon.buttonArchiveAttachments.Enabled);
        }

        [Fact]
        public async Task SettingsHistoryAndHelpOpenFromTheRibbon()
        {
            var ribbon = Load(new Explorer());
            // Only the settings form goes through the watcher, which finds modal forms. History
            // and help are looked up in OpenForms right after their clicks.
            var settings = Ui.OnForms<SettingsForm>(f => f.DialogResult = DialogResult.Cancel);
            Ui.Run(ribbon.buttonSettings2.PerformClick);
            await settings;

            Ui.Run(() =>
            {
                ribbon.buttonHistory2.PerformClick();
                ribbon.buttonHelp2.PerformClick();
                var opened = Application.OpenForms.Cast<Form>().Where(f => f is HistoryForm || f is HelpForm).ToArray();
                Assert.Equal(2, opened.Length);
                Assert.Contains(opened, f => Ui.All(f).Any(c => c.Text == AddIn.Context.ApplicationTitle));
                foreach (var form in opened)
                {
                    form.Close();
                }
            });
        }
    }
}
