/*
 * Result of UploadFile: file details, storage figures and any signature fields, deserialized from
 * the multipart post's reply.
 */
using System.Collections.Generic;

namespace Daltalio.ServiceClient.Dto
{
    public class ResponseFilesUpload
    {
        public ResponseFilesInfo File { get; set; }
        public ResponseFilesStorageCapacity Storage { get; set; }
        public ICollection<ResponseDocumentsSignatureFields> SignFields { get; set; }
    }
}
