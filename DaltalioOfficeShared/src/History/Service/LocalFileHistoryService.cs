/*
 * Keeps upload history as one JSON file per HistoryItem in a folder under the user's application
 * data. PushItem writes a file named from the item's timestamp ticks plus a random suffix.
 * GetItems reads the files back newest first, and GetItemsCount counts them without reading them.
 * A missing folder means an empty history and is created on the first push.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace Daltalio.Office.Shared.History.Service
{
    public class LocalFileHistoryService : IHistoryService
    {
        private static readonly string HistoryFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\daltalio.outlook\history";

        public IEnumerable<HistoryItem> GetItems()
        {
            if (!Directory.Exists(HistoryFolderPath))
            {
                return Enumerable.Empty<HistoryItem>();
            }
            // The result is lazy: files are read and deserialized only as it is enumerated, and
            // again on each enumeration. Names start with the ticks, so descending path order is
            // newest first as long as tick values keep the same digit count.
            return Directory.EnumerateFiles(HistoryFolderPath)
                .OrderByDescending(path => path)
                .Select(path => File.ReadAllText(path))
                .Select(json => JsonConvert.DeserializeObject<HistoryItem>(json))
                ;
        }

        public int GetItemsCount()
        {
            if (!Directory.Exists(HistoryFolderPath))
            {
                return 0;
            }
            // Counts every file in the folder, whatever its extension.
            return Directory.EnumerateFiles(HistoryFolderPath)
                .Count();
        }

        public void PushItem(HistoryItem item)
        {
            var itemContents = JsonConvert.SerializeObject(item, Formatting.None);
            if (!Directory.Exists(HistoryFolderPath))
            {
                Directory.CreateDirectory(HistoryFolderPath);
            }
            // NOTE: potential conflict here if two items emited at the same time
            // (file name is based on item timestamps); 
            // hence adding a random number
            var random = new Random();
            // Next excludes its upper bound, so the suffix is three digits from 100 to 998. It is
            // appended with no separator: ticks 1234 and suffix 567 give 1234567.json.
            var randomPart = random.Next(100, 999);
            var filePath = String.Format(@"{0}\{1}{2}.json", HistoryFolderPath, item.Timestamp.Ticks, randomPart);
            File.WriteAllText(filePath, itemContents);
        }
    }
}
