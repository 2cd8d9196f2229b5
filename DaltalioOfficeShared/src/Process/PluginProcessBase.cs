/*
 * Base for plugin work that runs off the calling thread. Start launches Process on a new
 * single-threaded-apartment thread, as Windows Forms needs for dialogs. Any exception escaping
 * Process is shown in an error message box instead of ending the application.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Daltalio.Office.Shared.Process
{
    public abstract class PluginProcessBase
    {
        protected abstract void Process();

        public void Start()
        {
            var thread = new Thread(RunProcess);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private void RunProcess()
        {
            try
            {
                this.Process();
            }
            catch (Exception e)
            {
                var message = "Unexpected error occured:" + e.Message;
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
