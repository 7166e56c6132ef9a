/*
 * Draws the cell as the plain combo-box cell without its text, then paints a colour swatch and the
 * colour's name over it. The name shown is also the cell's value. The nested column sets this cell
 * as its template, so every row of the column gets one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalriVia
{
    /// <summary>
    /// Grid cell choosing a colour from a drop-down list; the cell and the list entries show a
    /// swatch of the colour before its name. The value is the colour's name.
    /// </summary>
    public class DataGridViewColorListBoxCell : DataGridViewComboBoxCell
    {
        public DataGridViewColorListBoxCell()
        {
            // Only known colour names are listed, so Color.FromName in Paint can turn each value
            // back into its colour.
            foreach (Color c in new[] { Color.Black, Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Orange, Color.Magenta, Color.Cyan, Color.Gray, Color.White })
                Items.Add(c.Name);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // ContentForeground is masked out so the base cell draws no text of its own and the
            // name is not drawn twice.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~(DataGridViewPaintParts.ContentForeground));
            string name = formattedValue as string;
            if (string.IsNullOrEmpty(name))
                return;
            // A square swatch inset 3 px. For a cell 22 px high it is 15 by 15.
            Rectangle swatch = new Rectangle(cellBounds.X + 3, cellBounds.Y + 3, cellBounds.Height - 7, cellBounds.Height - 7);
            using (SolidBrush brush = new SolidBrush(Color.FromName(name)))
                graphics.FillRectangle(brush, swatch);
            graphics.DrawRectangle(Pens.Black, swatch);
            // Keeps 24 px free at the right edge. Math.Max stops the width going negative in
            // narrow cells. Example: X 0, width 100, height 22 gives swatch right 18 and text
            // width 58.
            Rectangle text = new Rectangle(swatch.Right + 4, cellBounds.Y, Math.Max(0, cellBounds.Right - swatch.Right - 24), cellBounds.Height);
            TextRenderer.DrawText(graphics, name, cellStyle.Font, text, cellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        /// <summary>Column of colour cells.</summary>
        public class DataGridViewColorListBoxColumn : DataGridViewComboBoxColumn
        {
            public DataGridViewColorListBoxColumn()
            {
                CellTemplate = new DataGridViewColorListBoxCell();
            }
        }
    }
}
