/*
 * Lists the kinds of operation a history entry can record.
 */
namespace Daltalio.Office.Shared.History
{
    public enum HistoryItemOperation
    {
        ArchiveEmail,
        ArchiveAttachments,
        SignAttachments,
        ArchiveWord,
        SignWord
    }
}
