/*
 * Extension methods that run Form calls on the thread behind a SynchronizationContext, so worker
 * threads can drive forms owned by the UI thread. Show and Close post without waiting, while
 * ShowDialog sends and blocks the caller until the dialog closes.
 */
using System.Threading;
using System.Windows.Forms;

namespace Daltalio.Office.Shared.Util
{
    public static class FormContexts
    {
        public static void Show(this Form form, SynchronizationContext synchronizationContext)
        {
            synchronizationContext.Post((_) => form.Show(), null);
            // Gives the posted Show a moment to run before the caller continues.
            Thread.Sleep(100);
        }

        public static void Close(this Form form, SynchronizationContext synchronizationContext)
        {
            synchronizationContext.Post((_) =>
            {
                form.Close();
                Application.DoEvents();
            }, null);
        }

        public static DialogResult ShowDialog(this Form form, SynchronizationContext synchronizationContext)
        {
            var result = DialogResult.OK;

            // A disposed form is not shown, and the call counts as OK.
            if (form.IsDisposed)
            {
                return result;
            }

            synchronizationContext.Send((_) =>
            {
                result = form.ShowDialog();
                Application.DoEvents();
            }, null);
            return result;
        }
    }
}
