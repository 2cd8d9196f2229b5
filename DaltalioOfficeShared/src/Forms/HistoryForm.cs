/*
 * Builds a read-only list of past operations from a history service, all at construction. Each
 * history item becomes a bold header line followed by one clickable link per uploaded file. A link
 * opens its file's URL.
 */
using System;
using System.Windows.Forms;
using Daltalio.Office.Shared.History.Service;
using Daltalio.Office.Shared.Util;

namespace Daltalio.Office.Shared.Forms
{
    /// <summary>
    /// Lists past operations in the service's order, newest first, with a link to each uploaded
    /// file.
    /// </summary>
    public partial class HistoryForm : Form
    {
        public HistoryForm(IHistoryService historyService)
        {
            InitializeComponent();
            // The count and the items are fetched by separate calls. labelEmpty sits inside
            // itemsPanel as its first control, so it stays above any added items and is only
            // hidden, never removed.
            labelEmpty.Visible = historyService.GetItemsCount() == 0;
            foreach (var item in historyService.GetItems())
            {
                // The 12-pixel top margin separates each item's header from the links of the item
                // before it.
                itemsPanel.Controls.Add(new Label
                {
                    Text = $"{item.Timestamp:g}  {item.Operation}  {item.User}",
                    Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold),
                    AutoSize = true,
                    Margin = new Padding(3, 12, 3, 3),
                });
                foreach (var file in item.Files)
                {
                    // Only the displayed name is truncated; the click still opens the full Url.
                    var link = new LinkLabel { Text = FileNameUtil.Truncate(file.FileName), AutoSize = true };
                    // The foreach variable is fresh on each pass, so every link opens its own
                    // file.
                    link.LinkClicked += (_, __) => System.Diagnostics.Process.Start(file.Url);
                    itemsPanel.Controls.Add(link);
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
