/*
 * Defines two cells. The first is a text box cell that carries a numeric range, which it uses in
 * its error message and in an optional tooltip. The second is a placeholder cell, drawn as a red
 * crossed box, for a cell type that has no real control. The numeric cell builds its error message
 * from the range each time the message is read. Its tooltip exists only after EnableRangeToolTip
 * is called and is released on disposal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace FSOptionDialog
{
    /// <summary>
    /// Cell containing Textbox for entering numeric Text within a range.
    /// </summary>
    public class NumericTextBoxCell : TextBoxCell, IRangeCell
    {
        protected ToolTip _toolTip = null;
        public double MinValue { get; set; }
        public double MaxValue { get; set; }

        public override string ErrorMessage
        {
            get
            {
                if (!string.IsNullOrEmpty(base.ErrorMessage))
                {
                    // The placeholders #Min# and #Max# become format items, and every item is
                    // filled with the range as G8 in invariant culture. For example, "Between
                    // #Min# and #Max#" with 0 and 10 gives "Between 0 and 10".
                    return string.Format(System.Globalization.CultureInfo.InvariantCulture, base.ErrorMessage.Replace("#Min#", "{0:G8}").Replace("#Max#", "{1:G8}"), MinValue, MaxValue);
                }
                else
                {
                    return "Value outside of valid range!";
                }
            }
            set
            {
                base.ErrorMessage = value;
            }
        }

        public NumericTextBoxCell(string option, string value, bool flag) :
            base(option, value, flag)
        {
            // The default range is the whole double range, so until it is narrowed the message
            // shows -1.7976931E+308 and 1.7976931E+308.
            MinValue = double.MinValue;
            MaxValue = double.MaxValue;
            ErrorMessage = "Please enter a numeric value between {0:G8} and {1:G8}.";
        }

        public NumericTextBoxCell(string option, string value) :
            this(option, value, false)
        { }

        private void CellControl_Enter(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            string range = string.Format(System.Globalization.CultureInfo.InvariantCulture
                , "{0:G8} .. {1:G8}", MinValue, MaxValue);

            if (_toolTip != null)
            {
                // The tooltip sits just below the text box, offset by its height plus its bottom
                // margin, and shows text such as "0 .. 10".
                _toolTip.Show(range, textBox, 0, textBox.Height + textBox.Margin.Bottom);
            }
        }

        private void CellControl_Leave(object sender, EventArgs e)
        {
            if(_toolTip != null)
            {
                _toolTip.Hide((TextBox)sender); 
            }            
        }

        /// <summary>
        /// Creates the tooltip and subscribes the focus handlers; without this call no range
        /// tooltip appears.
        /// </summary>
        public void EnableRangeToolTip()
        {
            _toolTip = new ToolTip();
            
            this.CellControl.Enter += CellControl_Enter;
            this.CellControl.Leave += CellControl_Leave;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if(_toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
        }
    }

    public class UnsupportedCell: OptionCell
    {
        public UnsupportedCell(CellType type, string option, string controlText) :
            base(type)
        {
            Ident = option;
            Text = controlText;
        }

        internal override void DrawBackground(Graphics g)
        {
            base.DrawBackground(g);

            // The cell bounds are shrunk by one pixel on each side and truncated to whole pixels
            // before the red frame and both diagonals are drawn.
            RectangleF r = CellBounds;
            r.Inflate(-1, -1);
            int left = (int)r.X;
            int top = (int)r.Y;
            int width = (int)r.Width;
            int height = (int)r.Height;

            g.DrawRectangle(Pens.Red, left, top, width, height);
            g.DrawLine(Pens.Red, left, top, left + width, top + height);
            g.DrawLine(Pens.Red, left, top + height, left + width, top);
        }

        protected internal override void CalcLayout(Control viewport, float x, float y, float width, float height)
        {
            base.CalcLayout(viewport, x, y, width, height);
        }
    }
}
