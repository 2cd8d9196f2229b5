/*
 * One entry of ResponseFilesUpload.SignFields, filled by JSON deserialization of the upload reply.
 * Fields absent from the reply keep their defaults: value types stay 0 or false, while strings,
 * Position and the two collections stay null.
 */
using System.Collections.Generic;

namespace Daltalio.ServiceClient.Dto
{
    public class ResponseDocumentsSignatureFields
    {
        public string User { get; set; }
        public string Type { get; set; }
        public string Id { get; set; }
        public string Align { get; set; }
        public string Text { get; set; }
        public string Color { get; set; }
        public bool Timestamp { get; set; }
        public bool Bold { get; set; }
        /// <summary>
        /// Newtonsoft.Json fills this interface-typed collection with a List&lt;int&gt; when the
        /// key is present.
        /// </summary>
        public ICollection<int> Page { get; set; }
        public int Order { get; set; }
        public ResponseDocumentsSignatureItem Position { get; set; }
        public string Subtype { get; set; }
        public bool Required { get; set; }
        public double FontSize { get; set; }
        public string Tooltip { get; set; }
        public string Usage { get; set; }
        public ICollection<string> Values { get; set; }
        public string BackgroundColor { get; set; }
        public string Link { get; set; }
        public int NumberOfLines { get; set; }
    }
}
