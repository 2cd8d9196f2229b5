/*
 * Lets a form be dragged from any area. It releases mouse capture and sends WM_NCLBUTTONDOWN with
 * HT_CAPTION, so Windows treats the press as a click on the title bar and starts moving the
 * window.
 */
using System;
using System.Runtime.InteropServices;

namespace Daltalio.Office.Shared.Util
{
    public static class FormDragUtil
    {
        private const int WM_NCLBUTTONDOWN = 0xa1;
        private const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImportAttribute("user32.dll")]
        private static extern bool ReleaseCapture();

        public static void BeginFormDrag(IntPtr handle)
        {
            ReleaseCapture();
            SendMessage(handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
        }
    }
}
