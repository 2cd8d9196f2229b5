/*
 * Built by CreatePdfDocumentAsync from the first returned document, not deserialized.
 */
namespace Daltalio.ServiceClient.Dto
{
    public class ResponseId
    {
        public string Id { get; set; }
    }
}
