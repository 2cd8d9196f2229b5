/*
 * Immutable bundle that processes and their steps share: the host application, the title passed to
 * the sign-in form, history and settings storage, and the SynchronizationContext through which
 * forms are shown from worker threads.
 */
using Daltalio.Office.Shared.History.Service;
using Daltalio.Office.Shared.Settings.Service;
using System.Threading;

namespace Daltalio.Office.Shared.Process
{
    public class OfficeProcessContext
    {
        public OfficeApplication Application { get; }
        public string ApplicationTitle { get; }
        public IHistoryService HistoryService { get; }
        public ISettingsService SettingsService { get; }
        public SynchronizationContext SynchronizationContext { get; }

        public OfficeProcessContext(OfficeApplication application, string applicationTitle, IHistoryService historyService, ISettingsService settingsService, SynchronizationContext synchronizationContext)
        {
            Application = application;
            ApplicationTitle = applicationTitle;
            HistoryService = historyService;
            SettingsService = settingsService;
            SynchronizationContext = synchronizationContext;
        }
    }
}
