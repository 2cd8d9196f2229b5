/*
 * Keeps the Outlook ribbon's buttons in step with the current window's mail selection and runs the
 * chosen action when a button is clicked. On load, the window context is either an inspector,
 * whose current item is the selection, or an explorer, whose selected mail items are re-read on
 * every selection change. InitializeButtonsInternal sets the Enabled state and SuperTip of both
 * buttons in each pair, one per tab. Click handlers do not rely on that state: they resolve the
 * item again through GetMailItem and start a process only when it returns a mail item.
 */
using Daltalio.Office.Outlook.Process;
using Daltalio.Office.Outlook.Properties;
using Daltalio.Office.Shared.Forms;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Daltalio.Office.Outlook
{
    public partial class EmailRibbon
    {
        /// <summary>
        /// Sets the buttons for the window the ribbon is shown in; an explorer's buttons follow
        /// its selection.
        /// </summary>
        private void EmailRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            if (Context is Inspector inspector)
            {
                InitializeButtonsForInspector(inspector);
            }
            else if (Context is Explorer explorer)
            {
                InitializeButtonsForExplorer(explorer);
                // The lambda keeps the explorer reference, so later selection changes recompute
                // the buttons for that same window.
                explorer.SelectionChange += () => InitializeButtonsForExplorer(explorer);
            }
        }

        private void buttonArchiveEmail_Click(object sender, RibbonControlEventArgs e)
        {
            // Null means nothing starts: either the item is not a MailItem, or the selection was
            // empty or multiple, in which case a message box has already been shown.
            MailItem mailItem = GetMailItem(e);

            if (mailItem != null)
            {
                new ArchiveEmailProcess(Globals.ThisAddIn.Context, mailItem).Start();
            }
        }

        private void buttonArchiveAttachments_Click(object sender, RibbonControlEventArgs e)
        {
            MailItem mailItem = GetMailItem(e);

            if (mailItem != null)
            {
                // GetAttachments is lazy, so ToArray reads every attachment before the process is
                // created; a mail with no attachments gives an empty array.
                var attachments = GetAttachments(mailItem.Attachments);
            
                new ArchiveAttachmentsProcess(Globals.ThisAddIn.Context, attachments.ToArray()).Start();
            }
        }

        private void buttonSignAttachments_Click(object sender, RibbonControlEventArgs e)
        {
            MailItem mailItem = GetMailItem(e);

            if (mailItem != null)
            {
                var attachments = GetAttachments(mailItem.Attachments);

                new SignAttachmentsProcess(Globals.ThisAddIn.Context, attachments.ToArray()).Start();
            }
        }

        private void buttonSettings_Click(object sender, RibbonControlEventArgs e)
        {
            // Settings opens modally, while History and Help below open modeless with Show.
            new SettingsForm(Globals.ThisAddIn.Context).ShowDialog();
        }

        private void buttonHistory_Click(object sender, RibbonControlEventArgs e)
        {
            new HistoryForm(Globals.ThisAddIn.Context.HistoryService).Show();
        }

        private void buttonHelp_Click(object sender, RibbonControlEventArgs e)
        {
            new HelpForm(Globals.ThisAddIn.Context.ApplicationTitle).Show();
        }

        private static MailItem GetMailItem(RibbonControlEventArgs e)
        {
            var context = e.Control.Context;
            if (context is Inspector inspector)
            {
                return inspector.CurrentItem as MailItem;
            }

            if (context is Explorer explorer)
            {
                // This counts all selected items, not only mail, so one selected appointment
                // passes both checks and the cast below returns null with no message.
                var selectedItemsCount = explorer.Selection.Count;
                if (selectedItemsCount == 0)
                {
                    MessageBox.Show(NoEmailsTip, "Daltalio", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }

                if (selectedItemsCount > 1)
                {
                    MessageBox.Show("Multiple email items selected", "Daltalio", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }

                // Outlook collections are 1-based, so index 1 is the single selected item.
                var selection = explorer.Selection[1];
                return selection as MailItem;
            }

            return null;
        }

        private void InitializeButtonsForInspector(Inspector inspector)
        {
            // A non-mail inspector item gives a one-element array holding null: the count is 1, so
            // Archive email is enabled, but mailSelected is null, so the attachment buttons stay
            // disabled.
            InitializeButtonsInternal(new[] { inspector.CurrentItem as MailItem });
        }

        private void InitializeButtonsForExplorer(Explorer explorer)
        {
            // Non-mail items are dropped first, so two appointments plus one email count as one
            // selection and enable the buttons.
            var selectedEmails = GetSelectedEmails(explorer.Selection).ToArray();

            InitializeButtonsInternal(selectedEmails);
        }

        private void InitializeButtonsInternal(IEnumerable<MailItem> selection)
        {
            // With 0 emails, all buttons are disabled and show NoEmailsTip; with 2 or more, they
            // are disabled and show MultipleEmailsTip; only exactly 1 enables Archive email.
            var selectedItemsCount = selection.Count();

            var hasItems = selectedItemsCount == 1;

            // Single runs only when the count is exactly 1, so it cannot fail on a count mismatch.
            var mailSelected = hasItems ? selection.Single() : null;

            var hasAttachments = mailSelected != null && mailSelected.Attachments.Count > 0;

            buttonArchiveEmail.Enabled = hasItems;
            buttonArchiveEmail2.Enabled = hasItems;

            buttonArchiveAttachments.Enabled = hasAttachments;
            buttonArchiveAttachments2.Enabled = hasAttachments;

            buttonSignAttachments.Enabled = hasAttachments;
            buttonSignAttachments2.Enabled = hasAttachments;

            var attachmentsButtonTooltip = GetAttachmentsTooltip(selectedItemsCount, hasAttachments);

            buttonSignAttachments.SuperTip = attachmentsButtonTooltip;
            buttonSignAttachments2.SuperTip = attachmentsButtonTooltip;

            buttonArchiveAttachments.SuperTip = attachmentsButtonTooltip;
            buttonArchiveAttachments2.SuperTip = attachmentsButtonTooltip;

            var archiveButtonTooltip = GetArchiveButtonTooltip(selectedItemsCount);
            buttonArchiveEmail.SuperTip = archiveButtonTooltip;
            buttonArchiveEmail2.SuperTip = archiveButtonTooltip;
        }

        /// <summary>
        /// An empty or multiple selection wins over the attachment check; an empty string clears
        /// the tooltip when the buttons are usable.
        /// </summary>
        private static string GetAttachmentsTooltip(int selectedItemsCount, bool hasAttachments)
        {
            if (selectedItemsCount == 0)
            {
                return NoEmailsTip;
            }

            if (selectedItemsCount > 1)
            {
                return MultipleEmailsTip;
            }

            return hasAttachments
                ? string.Empty
                : NoAttachmentsTip;
        }

        private static string GetArchiveButtonTooltip(int selectedItemsCount)
        {
            // The cases match GetAttachmentsTooltip, and an empty string clears the tip when one
            // email is selected.
            switch (selectedItemsCount)
            {
                case 0: return NoEmailsTip;
                case 1: return string.Empty;
                default: return MultipleEmailsTip;
            }
        }

        private IEnumerable<Attachment> GetAttachments(Attachments attachments)
        {
            // Attachments is a non-generic COM collection; the typed loop variable casts each
            // element, and iteration runs only when the caller enumerates.
            foreach (Attachment att in attachments)
            {
                yield return att;
            }
        }

        private IEnumerable<MailItem> GetSelectedEmails(Selection selection)
        {
            // Selection yields plain objects, and the pattern match keeps only MailItem entries.
            foreach (var selected in selection)
            {
                if (selected is MailItem selectedMail)
                {
                    yield return selectedMail;
                }
            }
        }

        /// <summary>
        /// NoEmailsTip is also the message-box text GetMailItem shows for an empty explorer
        /// selection.
        /// </summary>
        private const string NoEmailsTip = "No email selected";
        private const string MultipleEmailsTip = "Multiple emails selected";
        private const string NoAttachmentsTip = "Email has no attachments";
    }
}
