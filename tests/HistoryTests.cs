/*
 * Checks the history service and the history form together. An empty store shows one placeholder
 * label. Two pushed entries come back newest first, each with its files. The form then lists one
 * label per entry, followed by one label for each of that entry's files.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Daltalio.Office.Shared.Forms;
using Daltalio.Office.Shared.History;
using Xunit;

namespace Daltalio.Tests
{
    public class HistoryTests
    {
        [Fact]
        public void HistoryIsKeptAndListedNewestFirst()
        {
            var history = Ui.NewContext().HistoryService;
            // Shows the form so its labels exist and are visible, collects the visible label texts
            // depth first in control order, then closes it. It must run on the UI thread, so both
            // callers wrap it in Ui.Run.
            string[] Texts(HistoryForm form)
            {
                form.Show();
                var texts = Ui.All(form).OfType<Label>().Where(l => l.Visible).Select(l => l.Text).ToArray();
                form.Close();
                return texts;
            }

            Ui.Run(() => Assert.Equal(new[] { "There is no history yet." }, Texts(new HistoryForm(history))));

            var file = new HistoryItemFile { Id = "1", FileName = "report.pdf", Url = "http://127.0.0.1/documents/1" };
            history.PushItem(new HistoryItem { Timestamp = new DateTime(2026, 1, 1), Operation = HistoryItemOperation.ArchiveEmail, User = "old", Files = new HistoryItemFile[0] });
            history.PushItem(new HistoryItem { Timestamp = new DateTime(2026, 2, 1), Operation = HistoryItemOperation.SignAttachments, User = "new", Files = new[] { file } });

            Assert.Equal(2, history.GetItemsCount());
            Assert.Equal(new[] { "new", "old" }, history.GetItems().Select(i => i.User));
            Assert.Equal("report.pdf", history.GetItems().First().Files.Single().FileName);
            Ui.Run(() =>
            {
                var texts = Texts(new HistoryForm(history));
                Assert.Equal(3, texts.Length);
                Assert.EndsWith("SignAttachments  new", texts[0]);
                Assert.Equal("report.pdf", texts[1]);
                Assert.EndsWith("ArchiveEmail  old", texts[2]);
            });
        }
    }
}
