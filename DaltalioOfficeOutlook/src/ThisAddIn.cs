/*
 * Creates the add-in, publishes it and the host's factory through Globals, and waits for Startup.
 * On Startup it sets the service security protocols and then builds the shared process context.
 * That context holds the Outlook application kind, a display title, local file history and
 * settings services, and a synchronization context for the UI thread.
 */
using System;
using System.Windows.Forms;
using Daltalio.Office.Shared.History.Service;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings.Service;
using Daltalio.Office.Shared.Util;
using Microsoft.Office.Tools.Outlook;

namespace Daltalio.Office.Outlook
{
    /// <summary>
    /// The add-in, created by the host with its factory; Startup runs on the host's UI thread.
    /// </summary>
    public partial class ThisAddIn : OutlookAddInBase
    {
        public OfficeProcessContext Context { get; private set; }

        public ThisAddIn(Factory factory)
        {
            // Globals is filled before Startup runs, but Context stays null until Startup has run.
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
            Startup += ThisAddIn_Startup;
        }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            ServicesUtil.InitializeServiceSecurityProtocols();
            // The WindowsFormsSynchronizationContext captures the thread running Startup, so work
            // sent through it later reaches the host's UI thread.
            Context = new OfficeProcessContext(OfficeApplication.Outlook, "Daltalio for Outlook", new LocalFileHistoryService(), new LocalFileSettingsService(), new WindowsFormsSynchronizationContext());
        }
    }

    internal sealed partial class Globals
    {
        private static ThisAddIn _ThisAddIn;
    }
}
