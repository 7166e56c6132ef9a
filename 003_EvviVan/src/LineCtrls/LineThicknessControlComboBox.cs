/*
 * Offers line thicknesses in millimetres in an owner-drawn drop-down, each row showing its value
 * beside a line drawn at that width. Callers fill the list through lineThicknessList and read or
 * set the choice through thickness, and any change of the selected index, by user or code, raises
 * ValueChanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LineCtrls
{
    /// <summary>
    /// Drop-down of line thicknesses (in mm), each drawn as a sample line beside its value.
    /// </summary>
    public class LineThicknessControlComboBox : ComboBox
    {
        public LineThicknessControlComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Raised when another thickness was chosen or set.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The thicknesses offered.
        /// </summary>
        public double[] lineThicknessList
        {
            set
            {
                // Keeps the current choice across the refill; the thickness setter adds it back if
                // the new list lacks it.
                double current = thickness;
                Items.Clear();
                foreach (double t in value)
                    Items.Add(t);
                thickness = current;
            }
        }

        /// <summary>
        /// The chosen thickness; setting one not in the list adds it.
        /// </summary>
        public double thickness
        {
            get { return SelectedItem is double ? (double)SelectedItem : 0; }
            set
            {
                // IndexOf matches an equal double; a missing value is appended, e.g. setting 0.7
                // on [0.25, 0.5] adds it at index 2.
                int index = Items.IndexOf(value);
                if (index < 0)
                    index = Items.Add(value);
                SelectedIndex = index;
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
                double t = (double)Items[e.Index];
                // Shows at most two decimals in the user's culture, e.g. 1.0 as "1".
                string text = t.ToString("0.##", CultureInfo.CurrentCulture);
                using (Brush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, brush, e.Bounds.Left + 2, e.Bounds.Top);
                // Converts mm to device pixels, at least 1: 0.5 mm at 96 dpi gives about 1.9
                // pixels.
                float width = Math.Max(1f, (float)(t * e.Graphics.DpiX / 25.4));
                using (Pen pen = new Pen(e.ForeColor, width))
                {
                    int y = e.Bounds.Top + e.Bounds.Height / 2;
                    // Starts 40 pixels in, leaving room for the value text.
                    e.Graphics.DrawLine(pen, e.Bounds.Left + 40, y, e.Bounds.Right - 4, y);
                }
            }
            e.DrawFocusRectangle();
        }
    }
}
