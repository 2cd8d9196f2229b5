/*
 * Counts, lists and appends history entries; implementations decide where they are kept.
 */
using System.Collections.Generic;

namespace Daltalio.Office.Shared.History.Service
{
    public interface IHistoryService
    {
        int GetItemsCount();
        IEnumerable<HistoryItem> GetItems();
        void PushItem(HistoryItem item);
    }
}
