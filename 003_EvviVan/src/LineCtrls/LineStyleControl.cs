using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalriVia;

namespace LineCtrls
{
    /// <summary>
    /// Drop-down of the line styles, each drawn as a sample line.
    /// </summary>
    public class LineStyleControl : ComboBox
    {
        private static readonly LineStyle[] Styles = { LineStyle.STY_STDLINE, LineStyle.STY_DASH, LineStyle.STY_DOT, LineStyle.STY_DASHDOT };

        public LineStyleControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            foreach (LineStyle s in Styles)
                Items.Add(s);
            SelectedIndex = 0;
        }

        /// <summary>
        /// Raised when the user or the code picks another style.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The chosen style (only its dash bits count).
        /// </summary>
        public LineStyle style
        {
            get { return SelectedItem is LineStyle ? (LineStyle)SelectedItem : LineStyle.STY_STDLINE; }
            set
            {
                int index = Array.IndexOf(Styles, value & LineStyle.STY_BITMASK);
                SelectedIndex = index < 0 ? 0 : index;
            }
        }

        /// <summary>
        /// The dash style GDI+ draws a line style with.
        /// </summary>
        public static DashStyle ToDashStyle(LineStyle s)
        {
            switch (s & LineStyle.STY_BITMASK)
            {
                case LineStyle.STY_DASH: return DashStyle.Dash;
                case LineStyle.STY_DOT: return DashStyle.Dot;
                case LineStyle.STY_DASHDOT: return DashStyle.DashDot;
                default: return DashStyle.Solid;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                using (Pen pen = new Pen(e.ForeColor, 2))
                {
                    pen.DashStyle = ToDashStyle((LineStyle)Items[e.Index]);
                    int y = e.Bounds.Top + e.Bounds.Height / 2;
                    e.Graphics.DrawLine(pen, e.Bounds.Left + 4, y, e.Bounds.Right - 4, y);
                }
            }
            e.DrawFocusRectangle();
        }
    }
}
