/*
 * Runs an upload of documents to the Daltalio service and records the outcome in history. Process
 * first gets an authenticated session through EnsureAuthenticatedStep and then asks the subclass
 * for documents. UploadDocuments sends each document, asks the service to create a PDF document
 * from it, and collects a HistoryItemFile for each success. Subclasses supply the operation type,
 * the document list and the way a created document's link is built. The collected files feed both
 * the progress form's result links and the single history item pushed at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Daltalio.Office.Shared.Forms;
using Daltalio.Office.Shared.History;
using Daltalio.Office.Shared.History.Service;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings;
using Daltalio.Office.Shared.Util;

using Daltalio.ServiceClient;

namespace Daltalio.Office.Outlook.Process
{
    public abstract class DocumentUploadProcessBase : PluginProcessBase
    {
        private readonly OfficeProcessContext context;
        private readonly IHistoryService historyService;
        private readonly SynchronizationContext synchronizationContext;

        public DocumentUploadProcessBase(OfficeProcessContext context)
        {
            this.context = context;
            this.historyService = context.HistoryService;
            this.synchronizationContext = context.SynchronizationContext;
        }

        /// <summary>
        /// Recorded as the Operation of the history item pushed after each run.
        /// </summary>
        protected abstract HistoryItemOperation OperationType { get; }
        /// <summary>
        /// Builds the URL that is kept in history and shown as a result link. It is called only
        /// after CreatePdfDocument succeeds, with the id that call returned.
        /// </summary>
        protected abstract string GetFileLink(ServerOption server, string documentId);

        protected abstract IEnumerable<IUploadDocument> GetDocumentsToUpload();

        protected override void Process()
        {
            var authStep = new EnsureAuthenticatedStep(context);
            var authentication = authStep.GetAuthentication();
            if (!authentication.IsAuthenticated)
            {
                // A cancelled or failed sign-in ends the run silently, before any document is
                // read.
                return;
            }
            // Materialized once, so the subclass's sequence is enumerated a single time and its
            // count can size the progress bar. With no documents, nothing is shown and no history
            // item is written.
            var documents = GetDocumentsToUpload().ToArray();
            if (documents.Length == 0)
            {
                return;
            }
            UploadDocuments(authentication, documents);
        }


        private void UploadDocuments(EnsureAuthenticatedProcessResult authentication, IUploadDocument[] documents)
        {
            var server = authentication.Settings.Server;
            var service = new DaltalioServiceClient(server.Url);
            // Each document takes three progress steps: before upload, after upload and after PDF
            // creation. Two documents give a maximum of 6, with document 0 reaching 1, 2, 3 and
            // document 1 reaching 4, 5, 6.
            var progress = new ProgressForm(documents.Length * 3, "", "Uploading to Daltalio", synchronizationContext);
            progress.Show(synchronizationContext);
            progress.SetProgress(0, "");

            // The timestamp is taken before any upload, so it marks the start of the run.
            // LocalFileHistoryService also builds the history file name from it.
            var item = new HistoryItem
            {
                Timestamp = DateTime.Now,
                Operation = OperationType,
                User = authentication.Settings.Login,
            };
            var files = new List<HistoryItemFile>();
            for (int i = 0; i < documents.Length; i++)
            {
                var document = documents[i];
                try
                {
                    // Content is read inside the try, so a document whose content cannot be
                    // produced is reported and skipped like a failed upload.
                    var content = document.Content;
                    var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(document.FileName);
                    progress.SetProgress(i * 3 + 1, document.FileName);
                    var uploadResponse = service.UploadFile(authentication.Settings.AuthToken, document.FileName, content);
                    progress.SetProgress(i * 3 + 2, document.FileName);
                    // The uploaded file's id becomes a document named without its extension, so
                    // Report.docx is created as Report. The server option supplies the document,
                    // workflow and definition types.
                    var createPdfDocumentResponse = service.CreatePdfDocument(authentication.Settings.AuthToken, uploadResponse.File.Id, fileNameWithoutExtension, server.DocumentType, server.WorkflowType, server.DefinitionType);
                    progress.SetProgress(i * 3 + 3, document.FileName);

                    files.Add(new HistoryItemFile
                    {
                        Id = createPdfDocumentResponse.Id,
                        Url = GetFileLink(server, createPdfDocumentResponse.Id),
                        FileName = document.FileName,
                    });
                }
                catch (Exception e)
                {
                    // A failure stops only this document. The loop goes on, progress stays at the
                    // last step set, and no HistoryItemFile is added for it.
                    MessageBox.Show($"Could not upload file {document.FileName}\r\n\r\n\r\nError: {e.Message}", "Error occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            progress.SetFinishedMessage("Finished");
            progress.SetResultLinks(files.Select(HistoryItemToResultLink));

            // The item is pushed even when every upload failed, and then it holds an empty Files
            // array.
            item.Files = files.ToArray();
            this.historyService.PushItem(item);
        }

        private static ProgressForm.ResultLink HistoryItemToResultLink(HistoryItemFile f)
        {
            return new ProgressForm.ResultLink
            {
                Name = f.FileName,
                Url = f.Url,
            };
        }
    }
}
