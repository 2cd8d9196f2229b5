/*
 * Holds the documents reply; CreatePdfDocumentAsync reads only the first entry's id.
 */
using System.Collections.Generic;

namespace Daltalio.ServiceClient.Dto
{
    public class ResponseDocuments
    {
        public List<ResponseDocumentsItem> Results { get; set; }
    }
}
