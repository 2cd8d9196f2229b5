/*
 * Wraps one Outlook mail as a single upload document named after its subject. The shared upload
 * base class gets this operation's history type and the link built for the uploaded document. The
 * mail is written in MSG format to a temporary file only when the document's Content is read.
 */
using System.Collections.Generic;
using Daltalio.Office.Shared.History;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings;
using Microsoft.Office.Interop.Outlook;

namespace Daltalio.Office.Outlook.Process
{
    /// <summary>
    /// Uploads the mail itself, saved as "subject.msg".
    /// </summary>
    public class ArchiveEmailProcess : DocumentUploadProcessBase
    {
        private readonly MailItem mailItem;

        public ArchiveEmailProcess(OfficeProcessContext context, MailItem mailItem)
            : base(context)
        {
            this.mailItem = mailItem;
        }

        protected override HistoryItemOperation OperationType => HistoryItemOperation.ArchiveEmail;

        protected override string GetFileLink(ServerOption server, string documentId)
        {
            // Same link form as the attachment archive: Url "U" and id "42" give "U/documents/42".
            return $"{server.Url}/documents/{documentId}";
        }

        protected override IEnumerable<IUploadDocument> GetDocumentsToUpload()
        {
            // The subject is used as is for the file name; a null or empty subject gives just
            // ".msg". The iterator runs only when enumerated, and SaveAs runs on each read of
            // Content.
            yield return new SavedFileDocument(mailItem.Subject + ".msg", path => mailItem.SaveAs(path, OlSaveAsType.olMSG));
        }
    }
}
