// Stand-in: a minimal Outlook that loads the add-in and shows its ribbon, so that a person can run
// it here. Each folder given on the command line is one mail: its name is the subject and its
// files are the attachments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Daltalio.Office.Outlook;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace OutlookHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var mails = args.Select(dir => new MailItem(
                new DirectoryInfo(dir).Name,
                new Attachments(Directory.GetFiles(dir).OrderBy(f => f).Select(f => new Attachment(f))))).ToList();

            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            new ThisAddIn(new Factory()).PerformStartup();
            Application.Run(new ExplorerWindow(mails));
        }

        private static string AttachmentNames(MailItem mail)
        {
            return string.Join(", ", mail.Attachments.Cast<Attachment>().Select(a => a.FileName));
        }

        /// <summary>
        /// The mail list with the add-in's TabMail buttons; the selection goes to the explorer.
        /// </summary>
        private class ExplorerWindow : Form
        {
            public ExplorerWindow(IEnumerable<MailItem> mails)
            {
                Text = "Outlook (stand-in)";
                Width = 1200;
                Height = 400;
                var explorer = new Explorer();
                var ribbon = new EmailRibbon { Context = explorer };
                ribbon.PerformLoad();
                var bar = new RibbonBar(ribbon, "TabMail");

                var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = true, HideSelection = false };
                list.Columns.Add("Subject", 300);
                list.Columns.Add("Attachments", 550);
                foreach (var mail in mails)
                {
                    list.Items.Add(new ListViewItem(new[] { mail.Subject, AttachmentNames(mail) }) { Tag = mail });
                }
                list.SelectedIndexChanged += (_, __) =>
                {
                    explorer.Select(list.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag));
                    bar.UpdateButtons();
                };
                list.DoubleClick += (_, __) =>
                {
                    if (list.SelectedItems.Count == 1)
                    {
                        new InspectorWindow((MailItem)list.SelectedItems[0].Tag).Show();
                    }
                };

                Controls.Add(list);
                Controls.Add(bar);
            }
        }

        /// <summary>
        /// One open mail with the add-in's TabReadMessage buttons.
        /// </summary>
        private class InspectorWindow : Form
        {
            public InspectorWindow(MailItem mail)
            {
                Text = mail.Subject;
                Width = 1200;
                Height = 300;
                var ribbon = new EmailRibbon { Context = new Inspector(mail) };
                ribbon.PerformLoad();
                Controls.Add(new TextBox
                {
                    Dock = DockStyle.Fill,
                    Multiline = true,
                    ReadOnly = true,
                    Text = $"Subject: {mail.Subject}\r\nAttachments: {AttachmentNames(mail)}",
                });
                Controls.Add(new RibbonBar(ribbon, "TabReadMessage"));
            }
        }

        /// <summary>
        /// Shows the buttons of one ribbon tab; a click raises the ribbon button's Click. Disabled
        /// buttons show no tooltip here, so the tips also stand in a line after the buttons.
        /// </summary>
        private class RibbonBar : FlowLayoutPanel
        {
            private readonly ToolTip toolTip = new ToolTip();
            private readonly Label tips = new Label { AutoSize = true, Padding = new Padding(6, 8, 0, 0) };
            private readonly Dictionary<RibbonButton, Button> buttons = new Dictionary<RibbonButton, Button>();

            public RibbonBar(RibbonBase ribbon, string officeTabId)
            {
                Dock = DockStyle.Top;
                Height = 70;
                var tab = ribbon.Tabs.Single(t => t.ControlId.OfficeId == officeTabId);
                foreach (var ribbonButton in tab.Groups.SelectMany(g => g.Items).OfType<RibbonButton>())
                {
                    var button = new Button { Text = ribbonButton.Label, AutoSize = true };
                    button.Click += (_, __) => ribbonButton.PerformClick();
                    Controls.Add(button);
                    buttons[ribbonButton] = button;
                }
                Controls.Add(tips);
                UpdateButtons();
            }

            public void UpdateButtons()
            {
                foreach (var pair in buttons)
                {
                    pair.Value.Enabled = pair.Key.Enabled;
                    toolTip.SetToolTip(pair.Value, pair.Key.SuperTip);
                }
                tips.Text = string.Join("  ", buttons.Keys.Where(b => !string.IsNullOrEmpty(b.SuperTip)).Select(b => $"{b.Label}: {b.SuperTip}."));
            }
        }
    }
}
