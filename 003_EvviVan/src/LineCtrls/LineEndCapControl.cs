using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalriVia;

namespace LineCtrls
{
    /// <summary>
    /// Drop-down of line end caps (start and end cap of the object properties dialog), each
    /// drawn as a sample line ending in the cap. CAP_NO_VALUE shows an empty selection.
    /// </summary>
    public class _c282_ : ComboBox
    {
        public _c282_()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            foreach (LineEndCap c in Enum.GetValues(typeof(LineEndCap)))
                if (c != LineEndCap.CAP_NO_VALUE)
                    Items.Add(c);
        }

        /// <summary>
        /// The chosen cap; CAP_NO_VALUE while none is chosen (objects with different caps).
        /// </summary>
        public LineEndCap cap
        {
            get { return SelectedItem is LineEndCap ? (LineEndCap)SelectedItem : LineEndCap.CAP_NO_VALUE; }
            set { SelectedIndex = Items.IndexOf(value); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                int y = e.Bounds.Top + e.Bounds.Height / 2;
                using (Pen pen = new Pen(e.ForeColor, 2f))
                {
                    if ((LineEndCap)Items[e.Index] != LineEndCap.CAP_NONE)
                        pen.EndCap = LineCap.ArrowAnchor;
                    e.Graphics.DrawLine(pen, e.Bounds.Left + 4, y, e.Bounds.Right - 8, y);
                }
            }
            e.DrawFocusRectangle();
        }
    }
}
