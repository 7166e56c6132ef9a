using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>
    /// A tab control whose tabs may carry a close button (new: the library window and the object
    /// browser show their libraries and projects in it). A click on the button raises
    /// TabCloseClicked with the tab's index; the owner decides whether the tab goes.
    /// </summary>
    public class TabControlEx : TabControl
    {
        /// <summary>Tells which tab's close button was clicked.</summary>
        public class _c124_ : EventArgs
        {
            public readonly int Index;

            public _c124_(int index)
            {
                Index = index;
            }
        }

        public delegate void _f26cb_(object sender, _c124_ e);

        /// <summary>Raised when the close button of a tab is clicked.</summary>
        public event _f26cb_ TabCloseClicked;

        /// <summary>Picture of the close button (a cross is drawn without one).</summary>
        public Image CloseImage { get; set; }

        private readonly HashSet<TabPage> closable = new HashSet<TabPage>();
        private const int ButtonSize = 12;
        /// <summary>Room made in the tab text for the button.</summary>
        private const string ButtonSpace = "      ";

        public TabControlEx()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>Names the tab and gives it a close button or none.</summary>
        public void _f26cc_(TabPage tab, string text, bool can_close)
        {
            if (can_close) closable.Add(tab); else closable.Remove(tab);
            tab.Text = can_close ? text + ButtonSpace : text;
            Invalidate();
        }

        /// <summary>Names the tab and keeps whether it has a close button.</summary>
        public void _f26cc_(TabPage tab, string text)
        {
            _f26cc_(tab, text, closable.Contains(tab));
        }

        /// <summary>Where the close button of tab index is drawn.</summary>
        public Rectangle CloseButtonRect(int index)
        {
            Rectangle r = GetTabRect(index);
            return new Rectangle(r.Right - ButtonSize - 4, r.Top + (r.Height - ButtonSize) / 2, ButtonSize, ButtonSize);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabCount) return;
            TabPage tab = TabPages[e.Index];
            Rectangle r = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            using (Brush back = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
            {
                e.Graphics.FillRectangle(back, r);
            }
            string text = closable.Contains(tab) ? tab.Text.TrimEnd() : tab.Text;
            Rectangle text_rect = new Rectangle(r.Left + 4, r.Top, r.Width - 8 - (closable.Contains(tab) ? ButtonSize + 4 : 0), r.Height);
            TextRenderer.DrawText(e.Graphics, text, Font, text_rect, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (closable.Contains(tab))
            {
                Rectangle b = CloseButtonRect(e.Index);
                if (CloseImage != null)
                {
                    e.Graphics.DrawImage(CloseImage, b);
                }
                else
                {
                    e.Graphics.DrawLine(SystemPens.ControlDarkDark, b.Left + 2, b.Top + 2, b.Right - 2, b.Bottom - 2);
                    e.Graphics.DrawLine(SystemPens.ControlDarkDark, b.Right - 2, b.Top + 2, b.Left + 2, b.Bottom - 2);
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            for (int i = 0; i < TabCount; i++)
            {
                if (closable.Contains(TabPages[i]) && CloseButtonRect(i).Contains(e.Location))
                {
                    if (TabCloseClicked != null) TabCloseClicked(this, new _c124_(i));
                    return;
                }
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            closable.Remove(e.Control as TabPage);
            base.OnControlRemoved(e);
        }
    }
}
