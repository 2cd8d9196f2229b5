/*
 * Names the Office host applications the shared code tells apart.
 */
namespace Daltalio.Office.Shared.Process
{
    public enum OfficeApplication
    {
        Outlook,
        Word
    }
}
