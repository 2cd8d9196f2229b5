/*
 * Plain data for one upload run, serialized as JSON by LocalFileHistoryService: who ran it, when,
 * which operation, and each file created with its id and link.
 */
using System;

namespace Daltalio.Office.Shared.History
{
    public class HistoryItem
    {
        public string User { get; set; }
        public DateTime Timestamp { get; set; }
        public HistoryItemFile[] Files { get; set; }
        public HistoryItemOperation Operation { get; set; }
    }

    public class HistoryItemFile
    {
        public string Id { get; set; }
        public string Url { get; set; }
        public string FileName { get; set; }
    }
}
