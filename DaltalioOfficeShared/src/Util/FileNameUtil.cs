/*
 * Shortens long file names for display while keeping the extension.
 */
using System;
using System.IO;

namespace Daltalio.Office.Shared.Util
{
    public static class FileNameUtil
    {
        private const int DefaultLengthLimit = 50;
        private const string Ellipsis = "…";

        public static string Truncate(string fileName, int lengthLimit = DefaultLengthLimit)
        {
            if (fileName.Length > lengthLimit)
            {
                var extension = Path.GetExtension(fileName);
                // Example: a 60-character name ending in .pdf exceeds 50, so nameMaxLength is
                // min(56, 50) = 50. The result is the first 50 characters, an ellipsis and .pdf,
                // 55 characters in all.
                var nameMaxLength = Math.Min(fileName.Length - extension.Length, lengthLimit);
                return fileName.Substring(0, nameMaxLength) + Ellipsis + extension;
            }
            else
            {
                return fileName;
            }
        }
    }
}
