using Daltalio.Office.Shared.History;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings;
using Microsoft.Office.Interop.Outlook;

namespace Daltalio.Office.Outlook.Process
{
    /// <summary>
    /// Uploads each attachment as the archive does, and links to the signing page of each.
    /// </summary>
    public class SignAttachmentsProcess : ArchiveAttachmentsProcess
    {
        public SignAttachmentsProcess(OfficeProcessContext context, Attachment[] attachments)
            : base(context, attachments)
        {
        }

        protected override HistoryItemOperation OperationType => HistoryItemOperation.SignAttachments;

        protected override string GetFileLink(ServerOption server, string documentId)
        {
            return $"{server.Url}/documents/{documentId}/sign";
        }
    }
}
