/*
 * A ListView that cuts flicker by painting through a double buffer and dropping background-erase
 * messages. Setting CustomDraw clears the per-item dictionary before it stores the flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvviVan
{
    internal class FlickerFreeListView : ListView
    {
        public bool IsCustomDraw = false;

        public bool CustomDraw
        {
            set
            {
                done.Clear();
                IsCustomDraw = value;
            }
        }

        Dictionary<ListViewItem, bool> done = new Dictionary<ListViewItem, bool>();

        public FlickerFreeListView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Without EnableNotifyMessage, OnNotifyMessage below would never be called.
            SetStyle(ControlStyles.EnableNotifyMessage, true);
        }

        // Ignore the WM_ERASEBKGND to reduce erasing.
        protected override void OnNotifyMessage(Message m)
        {
            if (m.Msg != 0x14)
            {
                base.OnNotifyMessage(m);
            }
        }
    }
}
