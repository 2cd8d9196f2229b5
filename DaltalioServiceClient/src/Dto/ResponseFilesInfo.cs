/*
 * The File part of the upload reply, filled by JSON deserialization. CreateDate is parsed into a
 * DateTimeOffset, and Size is an int, so a value outside int range fails deserialization, which
 * ReadContentAsync rethrows with the type name. Absent fields keep their defaults.
 */
using System;

namespace Daltalio.ServiceClient.Dto
{
    public class ResponseFilesInfo
    {
        public string Checksum { get; set; }
        public DateTimeOffset CreateDate { get; set; }
        public string CreatedBy { get; set; }
        public string Documentname { get; set; }
        public string Encoding { get; set; }
        public string FileExtension { get; set; }
        public string FileId { get; set; }
        public string FileType { get; set; }
        public string Hash { get; set; }
        public string Mimetype { get; set; }
        public string Originalname { get; set; }
        public string Path { get; set; }
        public int Revision { get; set; }
        public int Size { get; set; }
        public bool Temp { get; set; }
        public string Intent { get; set; }
        public bool HasPassword { get; set; }
        public bool IsSigned { get; set; }
        public string Id { get; set; }
        public bool IsConvertible { get; set; }
    }
}
