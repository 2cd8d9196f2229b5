/*
 * Turns each given Outlook attachment into an upload document for the shared upload base class,
 * and supplies that class with this operation's history type and the link built for each uploaded
 * document. An attachment's bytes are produced only when its document's Content is read: Outlook
 * saves the attachment to a temporary file, which is read back and deleted.
 */
using System.Collections.Generic;
using System.Linq;
using Daltalio.Office.Shared.History;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings;
using Microsoft.Office.Interop.Outlook;

namespace Daltalio.Office.Outlook.Process
{
    /// <summary>
    /// Uploads each attachment as a document of its own.
    /// </summary>
    public class ArchiveAttachmentsProcess : DocumentUploadProcessBase
    {
        /// <summary>
        /// Kept as passed in; SignAttachmentsProcess hands its array through unchanged.
        /// </summary>
        private readonly Attachment[] attachments;

        public ArchiveAttachmentsProcess(OfficeProcessContext context, Attachment[] attachments)
            : base(context)
        {
            this.attachments = attachments;
        }

        protected override HistoryItemOperation OperationType => HistoryItemOperation.ArchiveAttachments;

        protected override string GetFileLink(ServerOption server, string documentId)
        {
            // For a server Url "U" and document id "42" this yields "U/documents/42".
            return $"{server.Url}/documents/{documentId}";
        }

        protected override IEnumerable<IUploadDocument> GetDocumentsToUpload()
        {
            // Select is lazy, so nothing is saved yet; every read of a document's Content calls
            // SaveAsFile again, and an empty array yields no documents.
            return attachments.Select(a => new SavedFileDocument(a.FileName, a.SaveAsFile));
        }
    }
}
