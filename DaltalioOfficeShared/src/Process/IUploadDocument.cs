/*
 * Describes a document to upload by its file name and raw bytes.
 */
namespace Daltalio.Office.Shared.Process
{
    public interface IUploadDocument
    {
        string FileName { get; }
        byte[] Content { get; }
    }
}
