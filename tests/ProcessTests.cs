/*
 * Drives each Outlook process end to end against a local test server. Run signs in, starts the
 * process, and polls the history file until one entry appears. It then reads the result links from
 * the newest progress form and closes that form. The tests compare the entry's operation, file
 * names and URLs with what the server stored. One test shows that an attachment whose file is
 * missing raises an error dialog while the other attachment is still uploaded.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Daltalio.Office.Outlook.Process;
using Daltalio.Office.Shared.Forms;
using Daltalio.Office.Shared.History;
using Daltalio.Office.Shared.Process;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json;
using Xunit;

namespace Daltalio.Tests
{
    public class ProcessTests : ServerTest
    {
        /// <summary>
        /// Runs a process with a valid stored token, as the ribbon starts it, and returns its
        /// history entry and the result links the progress form shows.
        /// </summary>
        private (HistoryItem Item, string[] Links) Run(PluginProcessBase process)
        {
            SignIn();
            process.Start();
            HistoryItem item = null;
            // Polls up to 200 times at 50 ms, about ten seconds, and stops at the first read that
            // returns an entry. SingleOrDefault would throw rather than pick one if more than one
            // entry were stored.
            for (var i = 0; i < 200 && item == null; i++)
            {
                Thread.Sleep(50);
                try
                {
                    item = context.HistoryService.GetItems().SingleOrDefault();
                }
                catch (JsonException)
                {
                    // The entry is still being written.
                }
            }
            Assert.NotNull(item);

            string[] links = null;
            Ui.Run(() =>
            {
                // Last takes the most recently opened progress form that is still open.
                var progress = Application.OpenForms.OfType<ProgressForm>().Last();
                links = Ui.All(progress).OfType<LinkLabel>().Select(l => l.Text).ToArray();
                progress.Close();
            });
            return (item, links);
        }

        [Fact]
        public void ArchiveEmailUploadsTheSavedMail()
        {
            var (item, links) = Run(new ArchiveEmailProcess(context, RibbonTests.Mail("Quarterly report", "q3.pdf")));

            Assert.Equal(HistoryItemOperation.ArchiveEmail, item.Operation);
            Assert.Equal(TestServer.User, item.User);
            var file = item.Files.Single();
            Assert.Equal("Quarterly report.msg", file.FileName);
            Assert.Equal($"{url}/documents/{file.Id}", file.Url);
            // The server's stored record keeps the request body. Its documentTitle is the bare
            // subject, without the .msg extension the file name got.
            Assert.Equal("Quarterly report", (string)server.Documents[file.Id].SelectToken("body.documentTitle"));
            Assert.Equal(new[] { "Quarterly report.msg" }, links);
        }

        [Fact]
        public void ArchiveAttachmentsUploadsEachAttachment()
        {
            var mail = RibbonTests.Mail("Report", "a.pdf", "b.docx");
            var (item, links) = Run(new ArchiveAttachmentsProcess(context, mail.Attachments.Cast<Attachment>().ToArray()));

            Assert.Equal(HistoryItemOperation.ArchiveAttachments, item.Operation);
            Assert.Equal(new[] { "a.pdf", "b.docx" }, item.Files.Select(f => f.FileName));
            Assert.All(item.Files, f => Assert.True(server.Documents.ContainsKey(f.Id)));
            Assert.Equal(new[] { "a.pdf", "b.docx" }, links);
        }

        [Fact]
        public void SignAttachmentsLinksToTheSigningPage()
        {
            var mail = RibbonTests.Mail("Contract", "contract.pdf");
            var (item, _) = Run(new SignAttachmentsProcess(context, mail.Attachments.Cast<Attachment>().ToArray()));

            Assert.Equal(HistoryItemOperation.SignAttachments, item.Operation);
            var file = item.Files.Single();
            Assert.Equal($"{url}/documents/{file.Id}/sign", file.Url);
        }
    

        [Fact]
        public async Task FailedFileIsReportedAndTheRestGoOn()
        {
            var kept = RibbonTests.Mail("Report", "kept.pdf").Attachments.Cast<Attachment>().Single();
            // Points at a file inside a random folder that is never created, so reading this
            // attachment fails.
            var gone = new Attachment(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "gone.pdf"));
            string caption = null;
            // The watcher starts before the process so it is already waiting when the modal error
            // dialog appears. Setting OK closes that dialog.
            var error = Ui.OnForms<Form>(f =>
            {
                caption = f.Text;
                f.DialogResult = DialogResult.OK;
            });

            var (item, links) = Run(new ArchiveAttachmentsProcess(context, new[] { gone, kept }));
            await error;

            Assert.Equal("Error occured", caption);
            Assert.Equal(new[] { "kept.pdf" }, item.Files.Select(f => f.FileName));
            Assert.Equal(new[] { "kept.pdf" }, links);
        }
    }
}
