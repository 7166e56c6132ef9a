/*
 * Tree view that sets a native extended style through TVM_SETEXTENDEDSTYLE each time its window
 * handle is created. It sends the same value as mask (wParam) and style (lParam), so only that one
 * bit changes.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValdeVan.Common.Controls
{
    public class TaggedTreeView : TreeView
    {
        private const int TVM_SETEXTENDEDSTYLE = 4396;
        private const int TVM_GETEXTENDEDSTYLE = 4397;
        private const int TVM_SETEXTENDEDSTYLE_FLAGS = 4;

        [DllImport("user32.dll")]
        private static extern System.IntPtr SendMessage(System.IntPtr hWnd, int m, System.IntPtr wp, System.IntPtr lp);

        protected override void OnHandleCreated(System.EventArgs e)
        {
            // Done in OnHandleCreated because the message needs a live handle, and handle
            // recreation repeats it.
            SendMessage(this.Handle, TVM_SETEXTENDEDSTYLE, (System.IntPtr)0x04, (System.IntPtr)0x04);

            base.OnHandleCreated(e);
        }
    }
}
