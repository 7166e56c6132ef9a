/*
 * Holds the event arguments that option cells send when a value changes or an option is clicked, a
 * parser from lowercase type names to CellType, and several WinForms controls for the option
 * dialog. OptionTablePanel hosts an OptionTable: it passes the table its HasChanges state and
 * itself as the viewport, then paints the table's background during its own background pass.
 * WatermarkTextBox paints a gray hint over an empty box after normal painting. ColoredGroupBox
 * replaces the stock group box frame with one drawn in BorderColor and a title drawn in TextColor.
 */
using FTControls;
using FTools;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace FSOptionDialog
{
    /// <summary>
    /// Carries the option identifier and new value string from a cell to value-changed handlers.
    /// Valid starts true and is the only settable member, so a handler can mark the new value as
    /// rejected.
    /// </summary>
    public class OptionValueChangedEventArgs : EventArgs
    {
        public string Option { get; }
        public string Value { get; }

        public bool Indeterminate { get; }
        public bool Valid { get; set; } = true;

        /// <summary>
        /// Constructor for an event args sent by an option cell when its value has changed
        /// </summary>
        /// <param name="option"></param>
        /// <param name="value"></param>
        public OptionValueChangedEventArgs(string option, string value)
        {
            Value = value;
            Option = option;
        }

        /// <summary>
        /// Only this overload sets Indeterminate; the two-argument constructor leaves it false.
        /// </summary>
        public OptionValueChangedEventArgs(string option, string value, bool indeterminate)
        {
            Value = value;
            Option = option;
            Indeterminate = indeterminate;
        }

        public override string ToString()
        {
            return "Option: " + Option + "; New Value= " + Value;
        }
    }

    /// <summary>
    /// Read-only argument naming the option whose cell was clicked.
    /// </summary>
    public class OptionClickedEventArgs : EventArgs
    {
        private string _option;
        public string Option
        {
            get
            {
                return _option;
            }
        }
        public OptionClickedEventArgs(string option)
        {
            _option = option;
        }

        public override string ToString()
        {
            return "Option: " + Option + " clicked.";
        }
    }
}

namespace FSOptionDialog
{
    public static class CellTypeParser
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "TextBox", a null string or any unlisted name
        /// returns CellType.None. For example, "num-textbox" yields NumericTextBoxCell while "spin"
        /// yields SpinCell.
        /// </summary>
        public static CellType Parse(string cellTypeString)
        {
            switch (cellTypeString)
            {
                case "textbox": return CellType.TextBoxCell;
                case "checkbox": return CellType.CheckBoxCell;
                case "label": return CellType.LabelCell;
                case "button": return CellType.ButtonCell;
                case "combobox": return CellType.ComboBoxCell;
                case "radio": return CellType.RadioButtonCell;
                case "spin": return CellType.SpinCell;
                case "num-textbox": return CellType.NumericTextBoxCell;
                case "custom": return CellType.CustomCell;
                case "path-textbox": return CellType.PathTextBoxCell;
                default: return CellType.None;
            }
        }
    }

    /// <summary>
    /// Panel using composited painting to reduce flickering; hosts an OptionTable
    /// </summary>
    public class OptionTablePanel : Panel
    {
        private OptionTable m_OptionTable;

        /// <summary>
        /// Whether the owning OptionDialog currently contains changes
        /// </summary>
        public bool HasChanges { get; set; }

        public OptionTablePanel()
        {
            Dock = DockStyle.Fill;
            Margin = new Padding(0);
            Padding = new Padding(0);
            MouseDoubleClick += OptionTablePanel_MouseDoubleClick;
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended window style, which makes Windows paint the
                // panel and its child controls bottom-up in one double-buffered pass.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Assigning a table pushes the panel's current HasChanges into it and makes this panel the
        /// table's viewport. A later change to the panel's HasChanges is not copied again until a
        /// table is assigned.
        /// </summary>
        internal OptionTable OptionTable
        {
            get { return m_OptionTable; }
            set
            {
                m_OptionTable = value;
                if (m_OptionTable != null)
                {
                    m_OptionTable.HasChanges = HasChanges;
                    m_OptionTable.Viewport = this;
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The table's background is drawn after the default fill so the fill does not cover
            // it; with no table, only the default fill is painted.
            base.OnPaintBackground(e);
            if (m_OptionTable != null)
            {
                m_OptionTable.DrawBackground(e.Graphics);
            }
        }

        private void OptionTablePanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Ctrl+Shift+double-click toggles ShowDebugLayout. The flag is static, so it switches
            // debug layout for every OptionTable; Refresh repaints this panel at once.
            if ((ModifierKeys & Keys.Control) == Keys.Control && (ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                FSOptionDialog.OptionTable.ShowDebugLayout = !FSOptionDialog.OptionTable.ShowDebugLayout;
                this.Refresh();
            }
        }
    }

    /// <summary>
    /// A TextBox which can have a watermark, i.e. text, which will be shown when the control has no content.
    /// </summary>
    public class WatermarkTextBox : TextBox
    {
        string _watermark;
        public string Watermark
        {
            get { return _watermark; }
            set
            {
                _watermark = value;
                // Invalidating forces a repaint so the new watermark shows or disappears
                // immediately.
                Invalidate();
            }
        }

        public bool HideWatermarkOnFocus { get; set; }

        protected override void WndProc(ref Message m)
        {
            // The watermark is drawn after the base paint, so it lands on top of the empty text
            // box instead of being painted over by it.
            base.WndProc(ref m);

            // WM_PAINT is 15
            if (m.Msg == 15)
            {
                // With HideWatermarkOnFocus set, a focused box keeps only the base painting.
                if (HideWatermarkOnFocus && Focused)
                {
                    return;
                }

                if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(Watermark))
                {
                    using (Graphics g = CreateGraphics())
                    {
                        // Gray text is drawn over the whole client area, on BackColor when enabled
                        // and on SystemColors.Control when disabled, with text-box style layout.
                        TextRenderer.DrawText(g, Watermark, Font, ClientRectangle,
                            SystemColors.GrayText, Enabled ? BackColor : SystemColors.Control,
                            TextFormatFlags.TextBoxControl);
                    }
                }
            }
        }
    }

    /// <summary>
    /// GroupBox which allows DisabledColor of the border and title
    /// </summary>
    public class ColoredGroupBox : GroupBox
    {
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }
        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; Invalidate(); }
        }
        /// <summary>
        /// The border defaults to ControlLight. An empty TextColor makes the title fall back to
        /// ForeColor when painted.
        /// </summary>
        private Color _borderColor = SystemColors.ControlLight;
        private Color textColor = Color.Empty;

        public ColoredGroupBox()
        {
            // SupportsTransparentBackColor lets the box accept Color.Transparent as its BackColor.
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            System.Windows.Forms.VisualStyles.GroupBoxState state =
                (Enabled ? System.Windows.Forms.VisualStyles.GroupBoxState.Normal : System.Windows.Forms.VisualStyles.GroupBoxState.Disabled);
            TextFormatFlags flags = TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak |
                TextFormatFlags.PreserveGraphicsClipping | TextFormatFlags.PreserveGraphicsTranslateTransform;
            // Title color precedence: TextColor if set, otherwise ForeColor, and GrayText whenever
            // the box is disabled, overriding both.
            Color titleColor = TextColor;
            if (!ShowKeyboardCues)
                flags |= TextFormatFlags.HidePrefix;
            if (RightToLeft == RightToLeft.Yes)
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            if (titleColor.IsEmpty)
                titleColor = ForeColor;
            if (!Enabled)
                titleColor = SystemColors.GrayText;

            // This calls the private DrawGroupBox below, so the frame is drawn with BorderColor.
            DrawGroupBox(e.Graphics, new Rectangle(0, 0, Width, Height), Text, Font, titleColor, flags, state);

            // base.OnPaint is not called, so the stock group box frame is never drawn.
            // RaisePaintEvent still raises Paint for subscribers after the custom frame.
            RaisePaintEvent(this, e);
        }

        // Auxiliary code for GroupBoxRenderer
        private void DrawGroupBox(Graphics g, Rectangle bounds, string text, Font font, Color titleColor, TextFormatFlags flags, System.Windows.Forms.VisualStyles.GroupBoxState state)
        {
            // The caption is laid out in a rectangle 8 pixels narrower than the box and then
            // shrunk to its measured size, so long titles word-wrap within the box width.
            Rectangle textRect = bounds;
            textRect.Width -= 8;

            Size textSize = TextRenderer.MeasureText(g, text, font, new Size(textRect.Width, textRect.Height), flags);
            textRect.Width = textSize.Width;
            textRect.Height = textSize.Height;

            // Right-to-left captions sit 8 pixels from the right edge; other captions sit 8 pixels
            // from the left.
            if ((flags & TextFormatFlags.Right) == TextFormatFlags.Right)
            {
                textRect.X = bounds.Right - textRect.Width - 8;
            }
            else
            {
                textRect.X += 8;
            }

            TextRenderer.DrawText(g, text, font, textRect, titleColor, flags);

            // Widening the caption rectangle by 2 pixels on each side leaves a gap in the top
            // border around the title. A caption measured at zero width is not widened.
            if (textRect.Width > 0)
                textRect.Inflate(2, 0);

            using (Pen pen = new Pen(BorderColor))
            {
                // The top border runs through the middle of the first text line. Example: a font
                // height of 16 gives top = 8, so the top segments lie at y = 7. A 40-pixel
                // left-aligned caption at X = 8 becomes X = 6 with width 44 after widening, so the
                // left segment ends at x = 3 and the right one starts at x = 52.
                int top = bounds.Top + font.Height / 2;

                // The segments are the left edge, the bottom, the top up to the caption, the top
                // after the caption, and the right edge. The bottom and right edges sit 2 pixels
                // inside the bounds.
                g.DrawLine(pen, bounds.Left, top - 1, bounds.Left, bounds.Height - 2);
                g.DrawLine(pen, bounds.Left, bounds.Height - 2, bounds.Width - 1, bounds.Height - 2);
                g.DrawLine(pen, bounds.Left, top - 1, textRect.X - 3, top - 1);
                g.DrawLine(pen, textRect.X + textRect.Width + 2, top - 1, bounds.Width - 2, top - 1);
                g.DrawLine(pen, bounds.Width - 2, top - 1, bounds.Width - 2, bounds.Height - 2);
            }
        }
    }
}
