using System;
using System.IO;
using Daltalio.Office.Shared.Process;

namespace Daltalio.Office.Outlook.Process
{
    /// <summary>
    /// A mail or attachment that Outlook saves to a temporary file; Content reads it back.
    /// </summary>
    public class SavedFileDocument : IUploadDocument
    {
        private readonly Action<string> save;

        public SavedFileDocument(string fileName, Action<string> save)
        {
            FileName = fileName;
            this.save = save;
        }

        public string FileName { get; }

        public byte[] Content
        {
            get
            {
                var path = Path.GetTempFileName();
                try
                {
                    save(path);
                    return File.ReadAllBytes(path);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
    }
}
