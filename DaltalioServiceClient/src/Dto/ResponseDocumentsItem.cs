/*
 * One documents reply entry, whose DocumentId CreatePdfDocumentAsync copies into ResponseId.
 */
namespace Daltalio.ServiceClient.Dto
{
    public class ResponseDocumentsItem
    {
        public string DocumentId { get; set; }
    }
}
