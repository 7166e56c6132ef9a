/*
 * Edits one text element: its content, font, colour, frame and negate flags, alignment, and width
 * and height. The constructor fills the controls through the public properties, so callers pass
 * sizes in pixels and read them back in pixels after the dialog closes. Each size text box is
 * linked to its unit drop-down through Tag, and the size properties use it to convert between
 * pixels and the unit the user sees. OnOkClick checks both sizes before accepting; cancelling goes
 * through the form's CancelButton. The Tag links must be set before the sizes are assigned, or the
 * setters format the values in mm.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace MivoTia
{
    public partial class DsdTextDialog : Form
    {
        /// <summary>
        /// Upper size limit in pixels for width and height, checked in OnOkClick; the lower limit
        /// there is 1.
        /// </summary>
        const int MaxSize = 4000;

        private FunctionDiagramGUI.OpenHelp openHelp;

        /// <summary>
        /// Owned by the dialog: the TextFont setter disposes the previous font. For that reason the
        /// constructor and OnFontClick assign clones, never a font held by the caller or by a
        /// FontDialog.
        /// </summary>
        private System.Drawing.Font textFont;
        public System.Drawing.Font TextFont
        {
            get { return textFont; }
            set
            {
                textFont?.Dispose();
                textFont = value;
            }
        }

        public double TextHeight
        {
            get
            {
                // Commas are turned into dots and the text is parsed with the invariant culture,
                // so "12,5" and "12.5" both read as 12.5. Text that does not parse yields -1,
                // which OnOkClick rejects because it is below 1.
                if (!Double.TryParse(heightTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out double v))
                {
                    return -1.0;
                }

                // Tag holds the unit drop-down set in the constructor, and its IsKLC flag selects
                // the conversion to pixels.
                var userInfo = heightTextBox.Tag as DropDownKLCorMM;
                if (userInfo != null)
                {
                    return Dsd.UnitToPixel(v, userInfo.IsKLC);
                }

                return Dsd.UnitToPixel(v, true);
            }

            set
            {
                // Rounds to whole pixels, with midpoints away from zero (12.5 becomes 13). The
                // value is then shown in the linked unit with at most two decimals in invariant
                // format, which the getter can parse back. With no linked drop-down it is shown in
                // mm.
                value = Math.Round(value, MidpointRounding.AwayFromZero);

                var userInfo = heightTextBox.Tag as DropDownKLCorMM;
                if (userInfo != null)
                {
                    heightTextBox.Text = GalriVia.FTConvert.PixelToUnit(value, userInfo.IsKLC ? GalriVia.FTUnitLength.Unit_KLC : GalriVia.FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    heightTextBox.Text = GalriVia.FTConvert.PixelToUnit(value, GalriVia.FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
                }
            }
        }

        public double TextWidth
        {
            get
            {
                // Same parsing and conversion as TextHeight, but for the width text box and its
                // own drop-down.
                if (!Double.TryParse(widthTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out double v))
                {
                    return -1.0;
                }

                var userInfo = widthTextBox.Tag as DropDownKLCorMM;
                if (userInfo != null)
                {
                    return Dsd.UnitToPixel(v, userInfo.IsKLC);
                }

                return Dsd.UnitToPixel(v, true);
            }
            
            set
            {
                // Same rounding and formatting as the TextHeight setter.
                value = Math.Round(value, MidpointRounding.AwayFromZero);

                var userInfo = widthTextBox.Tag as DropDownKLCorMM;
                if (userInfo != null)
                {
                    widthTextBox.Text = GalriVia.FTConvert.PixelToUnit(value, userInfo.IsKLC ? GalriVia.FTUnitLength.Unit_KLC : GalriVia.FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    widthTextBox.Text = GalriVia.FTConvert.PixelToUnit(value, GalriVia.FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
                }
            }
        }

        public System.Drawing.Color TextColor
        {
            get { return colorPanel.BackColor; }
            set { colorPanel.BackColor = value; }
        }

        public String TextContent
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public Boolean Frame
        {
            get { return frameCheckBox.Checked; }
            set { frameCheckBox.Checked = value; }
        }

        public Boolean Negate
        {
            get { return negateCheckBox.Checked; }
            set { negateCheckBox.Checked = value; }
        }

        /// <summary>
        /// Combo indexes 0, 1 and 2 match the item order Left, Center, Right. Any other index,
        /// including -1 when nothing is selected, reads as Left. The setter leaves the selection
        /// unchanged for values outside these three.
        /// </summary>
        internal HorizontalAlignment HAlign
        {
            get
            {
                switch (hAlignComboBox.SelectedIndex)
                {
                    default: return HorizontalAlignment.Left;
                    case 1: return HorizontalAlignment.Center;
                    case 2: return HorizontalAlignment.Right;
                }
            }

            set
            {
                switch (value)
                {
                    default: break;
                    case HorizontalAlignment.Left: hAlignComboBox.SelectedIndex = 0; break;
                    case HorizontalAlignment.Center: hAlignComboBox.SelectedIndex = 1; break;
                    case HorizontalAlignment.Right: hAlignComboBox.SelectedIndex = 2; break;
                }
            }
        }

        /// <summary>
        /// Same mapping as HAlign with Top, Center and Bottom; an unselected combo reads as Top.
        /// </summary>
        internal MivoTia.DsdTextElement.VerticalAlignment VAlign
        {
            get
            {
                switch (vAlignComboBox.SelectedIndex)
                {
                    default: return MivoTia.DsdTextElement.VerticalAlignment.Top;
                    case 1: return MivoTia.DsdTextElement.VerticalAlignment.Center;
                    case 2: return MivoTia.DsdTextElement.VerticalAlignment.Bottom;
                }
            }

            set
            {
                switch (value)
                {
                    default: break;
                    case MivoTia.DsdTextElement.VerticalAlignment.Top: vAlignComboBox.SelectedIndex = 0; break;
                    case MivoTia.DsdTextElement.VerticalAlignment.Center: vAlignComboBox.SelectedIndex = 1; break;
                    case MivoTia.DsdTextElement.VerticalAlignment.Bottom: vAlignComboBox.SelectedIndex = 2; break;
                }
            }
        }

        /// <summary>
        /// Sizes arrive in pixels. A non-negative position hides the frame option, and the default
        /// of -2 keeps it.
        /// </summary>
        internal DsdTextDialog(
            String text,
            Boolean frame,
            Boolean negate,
            HorizontalAlignment halign,
            MivoTia.DsdTextElement.VerticalAlignment valign,
            System.Drawing.Color color,
            Double height_px,
            Double width_px,
            System.Drawing.Font f,
            FunctionDiagramGUI.OpenHelp openHelp,
            Int32 position = -2)
        {
            InitializeComponent();

            // Links each drop-down and text box both ways; this happens before the size setters
            // below run, because they read the text box Tag.
            widthUnitDropDown.LinkedTextBox = widthTextBox;
            heightUnitDropDown.LinkedTextBox = heightTextBox;
            widthTextBox.Tag = widthUnitDropDown;
            heightTextBox.Tag = heightUnitDropDown;

            this.TextContent = text;
            this.Frame = frame;
            this.VAlign = valign;
            this.HAlign = halign;
            this.TextColor = color;
            this.TextHeight = height_px;
            this.TextWidth = width_px;
            this.Negate = negate;
            // Clones the caller's font so that replacing TextFont later never disposes it; a null
            // f throws here.
            this.TextFont = f.Clone() as System.Drawing.Font;

            // OnOptionLabelClick reads these Tags to find which check box a clicked label toggles.
            frameLabel.Tag = frameCheckBox;
            negateLabel.Tag = negateCheckBox;

            DropDownKLCorMM.InitializeAll(this, DropDownKLCorMM.UseKLC);

            FunctionDiagramGUI.Picasso.Localize(this);
            this.openHelp = openHelp;

            // Hides both the check box and its label, so the frame option cannot be toggled from
            // the label either.
            if (position >= 0)
            {
                frameCheckBox.Visible = frameLabel.Visible = false;
            }
        }

        void OnOkClick(Object sender, EventArgs e)
        {
            // The width drop-down's unit is used for both messages. The limits 1 and MaxSize
            // pixels are converted into it, so the message shows the allowed range in the unit the
            // user is working in.
            GalriVia.FTUnitLength unit = widthUnitDropDown.IsKLC ? GalriVia.FTUnitLength.Unit_KLC : GalriVia.FTUnitLength.Unit_mm;

            // Width is checked before height, so one click reports at most one field. Returning
            // without setting DialogResult keeps the dialog open, with the bad field focused and
            // selected for correction.
            if (TextWidth < 1 || TextWidth > MaxSize)
            {
                MessageBox.Show(
                    FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(GalriVia.FTConvert.PixelToUnit(1, unit), GalriVia.FTConvert.PixelToUnit(MaxSize, unit), "0.##"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                widthTextBox.Focus();
                widthTextBox.SelectAll();
                return;
            }

            if (TextHeight < 1 || TextHeight > MaxSize)
            {
                MessageBox.Show(
                    FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(GalriVia.FTConvert.PixelToUnit(1, unit), GalriVia.FTConvert.PixelToUnit(MaxSize, unit), "0.##"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                heightTextBox.Focus();
                heightTextBox.SelectAll();
                return;
            }

            // Setting DialogResult to OK closes the modal dialog and tells the caller to read the
            // properties.
            DialogResult = DialogResult.OK;
        }

        void OnColorClick(Object sender, EventArgs e)
        {
            try
            {
                // Opens with the current colour. Any exception is swallowed, which leaves the
                // colour as it was.
                using (var colorDialog = new ColorDialog())
                {
                    colorDialog.Color = this.TextColor;
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        this.TextColor = colorDialog.Color;
                    }
                }
            }
            catch
            {
            }
        }

        void OnFontClick(Object sender, EventArgs e)
        {
            try
            {
                using (var fontDialog = new CalnoLin.FontDialog())
                {
                    // The dialog works on a temporary clone, which the using block disposes. The
                    // chosen font is cloned again before fontDialog is disposed, and the setter
                    // then disposes the old font. Sizes are limited to 1 to 100.
                    using (var font = (this.TextFont.Clone() as System.Drawing.Font))
                    {
                        fontDialog.Font = font;
                        fontDialog.MinSize = 1;
                        fontDialog.MaxSize = 100;
                        if (fontDialog.ShowDialog() == DialogResult.OK)
                        {
                            this.TextFont = (fontDialog.Font.Clone() as System.Drawing.Font);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clicking an option label toggles the check box stored in its Tag. A sender that is not a
        /// Label, or a label without a CheckBox Tag, is ignored.
        /// </summary>
        void OnOptionLabelClick(Object sender, EventArgs e)
        {
            var label = sender as Label;
            if (label != null)
            {
                var checkBox = label.Tag as CheckBox;
                if (checkBox != null)
                {
                    checkBox.Checked = !checkBox.Checked;
                }
            }
        }

        void OnHelpClick(Object sender, EventArgs e)
        {
            // Passes this dialog's help topic key to the callback; with no callback nothing
            // happens.
            openHelp?.Invoke("dsd-textbox-dialog");
        }
    }
}
