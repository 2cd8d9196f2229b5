/*
 * A borderless progress dialog that other threads update. The constructor sets the title, message
 * and bar maximum. After that, SetProgress moves the bar, SetFinishedMessage reveals the green
 * message and checkmark, and SetResultLinks appends links. Each update is passed synchronously
 * through the given SynchronizationContext, so the controls are touched only on the thread that
 * context targets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Daltalio.Office.Shared.Util;

namespace Daltalio.Office.Shared.Forms
{
    /// <summary>
    /// Shows the progress of a process. The setters are called from the process's worker thread,
    /// so each one reaches the controls on the UI thread through the given context.
    /// </summary>
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// Shared by every setter; it must target the thread that created the form's controls.
        /// </summary>
        private readonly SynchronizationContext synchronizationContext;

        public class ResultLink
        {
            public string Name { get; set; }
            public string Url { get; set; }
        }

        /// <summary>
        /// maximum becomes the bar's upper bound; Minimum stays 0, so SetProgress values must lie
        /// in 0..maximum.
        /// </summary>
        public ProgressForm(int maximum, string message, string title, SynchronizationContext synchronizationContext)
        {
            InitializeComponent();
            this.synchronizationContext = synchronizationContext;
            Text = title;
            labelTitle.Text = title;
            labelText.Text = message;
            progressBar.Maximum = maximum;
        }

        public void SetProgress(int value, string text)
        {
            OnUiThread(() =>
            {
                // A value outside 0..Maximum makes ProgressBar throw ArgumentOutOfRangeException.
                progressBar.Value = value;
                labelText.Text = FileNameUtil.Truncate(text);
            });
        }

        public void SetFinishedMessage(string message)
        {
            OnUiThread(() =>
            {
                // The label and checkmark start hidden in the designer and are only shown here.
                labelFinished.Text = message;
                labelFinished.Visible = true;
                pictureBoxFinished.Visible = true;
            });
        }

        public void SetResultLinks(IEnumerable<ResultLink> links)
        {
            // Enumerated on the calling thread before marshalling, so a lazy query runs there and
            // the UI thread sees a fixed array.
            var resultLinks = links.ToArray();
            OnUiThread(() =>
            {
                foreach (var link in resultLinks)
                {
                    var linkLabel = new LinkLabel
                    {
                        Text = FileNameUtil.Truncate(link.Name),
                        AutoSize = true,
                        LinkColor = System.Drawing.Color.FromArgb(0, 120, 212),
                    };
                    // Each lambda captures its own foreach variable, so each label opens its own
                    // Url.
                    linkLabel.LinkClicked += (_, __) => System.Diagnostics.Process.Start(link.Url);
                    // Links are appended; calling again adds to the earlier links rather than
                    // replacing them.
                    linksPanel.Controls.Add(linkLabel);
                }
            });
        }

        private void OnUiThread(Action action)
        {
            // Send blocks the caller until the action has run on the context's thread.
            synchronizationContext.Send(_ => action(), null);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
