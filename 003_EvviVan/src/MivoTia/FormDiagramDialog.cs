/*
 * Edits diagram layout settings in a modal dialog. The caller passes the current values to the
 * constructor, which writes them into text boxes and a color panel, and reads them back through
 * the internal properties after the dialog returns OK. Each property parses its text box on every
 * read, so the controls themselves hold the state, and text that does not parse reads as -1. Width
 * and height fields are paired with a unit combo box, reached through the text box's Tag, which
 * selects the conversion used in both directions. The OK handler checks the values against fixed
 * bounds in order and keeps the dialog open at the first failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using FunctionDiagramGUI;
using GalriVia;

namespace MivoTia
{
    internal partial class FormDiagramDialog : Form
    {
        /// <summary>
        /// Upper bound for the text column count. The designer also uses it as the width bound of
        /// the three unit combo boxes.
        /// </summary>
        private const int MaxDescriptionColumnCount = 50;
        /// <summary>
        /// Upper bound for the diagram column count. When separators are enabled, it is also the
        /// bound for the separator count and the start column.
        /// </summary>
        private const int MaxDiagramColumnCount = 10000;
        /// <summary>
        /// Upper bound for the three length values as their getters return them; the OK handler's
        /// lower bound for them is 1.
        /// </summary>
        private const int MaxLength = 4000;

        /// <summary>
        /// Called with a help topic name by the Help button. It may be null, in which case Help
        /// does nothing.
        /// </summary>
        private FunctionDiagramGUI.OpenHelp openHelp;

        /// <summary>
        /// Width and height arguments go through the property setters, which round them to whole
        /// numbers before converting them for display.
        /// </summary>
        internal FormDiagramDialog(int descriptionColumnCount, double descriptionColumnWidth_px, int diagramColumnCount, int separatorCount, int beginSeparationColumn, double diagramColumnWidth, double rowHeight, Color diagramColor, OpenHelp openHelp)
        {
            InitializeComponent();
            // Links each unit combo and its text box in both directions. The Tag assignments must
            // come before the property setters below, because the width and height setters read
            // Tag and fall back to the millimetre branch when it is not a _c300_.
            comboBoxTextColumnWidthUnit._f52bd_ = textBoxTextColumnWidth;
            comboBoxRowHeightUnit._f52bd_ = textBoxRowHeight;
            comboBoxDiagramColumnWidthUnit._f52bd_ = textBoxDiagramColumnWidth;
            textBoxTextColumnWidth.Tag = comboBoxTextColumnWidthUnit;
            textBoxRowHeight.Tag = comboBoxRowHeightUnit;
            textBoxDiagramColumnWidth.Tag = comboBoxDiagramColumnWidthUnit;

            this.DescriptionColumnCount = descriptionColumnCount;
            this.DescriptionColumnWidth = descriptionColumnWidth_px;
            this.DiagramColumnCount = diagramColumnCount;
            this.SeparatorCount = separatorCount;
            this.BeginSeparationColumn = beginSeparationColumn;
            this.DiagramColumnWidth = diagramColumnWidth;
            this.RowHeight = rowHeight;

            this.DiagramColor = diagramColor;
            _c300_._f52c1_(this, _c300_._f52bb_);
            FunctionDiagramGUI.Picasso.Localize(this);
            this.openHelp = openHelp;
        }

        internal int DescriptionColumnCount
        {
            get
            {
                // Returns -1 when the text is not an integer, which the OK handler then rejects as
                // below the minimum of 1.
                int length;
                if (int.TryParse(textBoxTextColumnCount.Text, out length))
                {
                    return length;
                }

                return -1;
            }
            set
            {
                textBoxTextColumnCount.Text = value.ToString();
            }
        }

        internal double DescriptionColumnWidth
        {
            get
            {
                double valueMm;
                // Commas are turned into points and parsed with the invariant culture, so "12,5"
                // and "12.5" both read as 12.5. The parsed number and the combo's flag are handed
                // to Dsd._f5107_ for the returned value; a parse failure returns -1.
                if (double.TryParse(this.textBoxTextColumnWidth.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out valueMm))
                {
                    _c300_ comboBox = textBoxTextColumnWidth.Tag as _c300_;

                    if (comboBox != null)
                    {
                        double converted = Dsd._f5107_(valueMm, comboBox._f52bf_);
                        return converted;
                    }
                    else
                    {
                        // Without a linked combo the flag is fixed to true, the same flag for
                        // which the setters choose millimetres.
                        double convertedMm = Dsd._f5107_(valueMm, true);
                        return convertedMm;
                    }
                }

                return -1;
            }
            set
            {
                // Rounds to a whole number first, midpoint away from zero, so 12.5 becomes 13 and
                // 12.4 becomes 12. The converted result is shown with at most two decimals, so
                // 13.0 displays as "13".
                value = Math.Round(value, MidpointRounding.AwayFromZero);
                _c300_ comboBox = textBoxTextColumnWidth.Tag as _c300_;
                if (comboBox != null)
                {
                    // A true combo flag shows the number in millimetres and a false one in inches.
                    this.textBoxTextColumnWidth.Text = GalriVia.FTConvert._f3c70_(value, comboBox._f52bf_ ? FTUnitLength.Unit_mm : FTUnitLength.Unit_inch).ToString("0.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    this.textBoxTextColumnWidth.Text = GalriVia.FTConvert._f3c70_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
                }
            }
        }

        internal int DiagramColumnCount
        {
            get
            {
                int columns;
                if (int.TryParse(textBoxDiagramColumnCount.Text, out columns))
                {
                    return columns;
                }

                return -1;
            }
            set
            {
                textBoxDiagramColumnCount.Text = value.ToString();
            }
        }

        internal int SeparatorCount
        {
            get
            {
                int separator;
                // A parse failure gives -1, which lies outside the 0 to MaxDiagramColumnCount
                // range that OK enforces when separators are enabled.
                if (int.TryParse(textBoxSeparator.Text, out separator))
                {
                    return separator;
                }

                return -1;
            }
            set
            {
                textBoxSeparator.Text = value.ToString();
            }
        }

        internal int BeginSeparationColumn
        {
            get
            {
                int beginSeparator;
                // Same -1 convention as SeparatorCount; this value is only validated when the
                // separator check box is on.
                if (int.TryParse(textBoxBeginSeparation.Text, out beginSeparator))
                {
                    return beginSeparator;
                }

                return -1;
            }
            set
            {
                textBoxBeginSeparation.Text = value.ToString();
            }
        }

        internal double DiagramColumnWidth
        {
            get
            {
                double valueMm;
                // Parsed and converted the same way as DescriptionColumnWidth, but through this
                // field's own unit combo.
                if (double.TryParse(this.textBoxDiagramColumnWidth.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out valueMm))
                {
                    _c300_ comboBox = textBoxDiagramColumnWidth.Tag as _c300_;
                    if (comboBox != null)
                    {
                        double converted = Dsd._f5107_(valueMm, comboBox._f52bf_);
                        return converted;
                    }
                    else
                    {
                        double convertedMm = Dsd._f5107_(valueMm, true);
                        return convertedMm;
                    }
                }

                return -1;
            }
            set
            {
                // Same rounding and two-decimal display as the text column width setter.
                value = Math.Round(value, MidpointRounding.AwayFromZero);
                _c300_ comboBox = textBoxDiagramColumnWidth.Tag as _c300_;
                if (comboBox != null)
                {
                    this.textBoxDiagramColumnWidth.Text = GalriVia.FTConvert._f3c70_(value, comboBox._f52bf_ ? FTUnitLength.Unit_mm : FTUnitLength.Unit_inch).ToString("0.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    this.textBoxDiagramColumnWidth.Text = GalriVia.FTConvert._f3c70_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
                }
            }
        }

        internal double RowHeight
        {
            get
            {
                double valueMm;
                // Same parsing as the other lengths; -1 on failure fails the OK handler's lower
                // bound of 1.
                if (double.TryParse(this.textBoxRowHeight.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out valueMm))
                {
                    _c300_ comboBox = textBoxRowHeight.Tag as _c300_;
                    if (comboBox != null)
                    {
                        double converted = Dsd._f5107_(valueMm, comboBox._f52bf_);
                        return converted;
                    }
                    else
                    {
                        double convertedMm = Dsd._f5107_(valueMm, true);
                        return convertedMm;
                    }
                }

                return -1;
            }
            set
            {
                value = Math.Round(value, MidpointRounding.AwayFromZero);
                _c300_ comboBox = textBoxRowHeight.Tag as _c300_;
                if (comboBox != null)
                {
                    this.textBoxRowHeight.Text = GalriVia.FTConvert._f3c70_(value, comboBox._f52bf_ ? FTUnitLength.Unit_mm : FTUnitLength.Unit_inch).ToString("0.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    this.textBoxRowHeight.Text = GalriVia.FTConvert._f3c70_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
                }
            }
        }

        internal System.Drawing.Color DiagramColor
        {
            get
            {
                // The panel's background is the only place the color is kept, so reading returns
                // whatever was last set or picked.
                return this.panelColor.BackColor;
            }
            set
            {
                this.panelColor.BackColor = value;
            }
        }


        private void checkBoxSeparator_CheckedChanged(object sender, EventArgs e)
        {
            // Both separator fields follow the check box. The designer starts the start-column box
            // disabled.
            this.textBoxSeparator.Enabled = checkBoxSeparator.Checked;
            this.textBoxBeginSeparation.Enabled = checkBoxSeparator.Checked;
        }

        private void FormDiagramDialog_Load(object sender, EventArgs e)
        {
            // Separators start enabled only when the incoming count is positive. Setting Checked
            // raises CheckedChanged only when the value changes, so for a count of 0 the
            // start-column box keeps its disabled designer state. The next line sets the separator
            // box in either case.
            this.checkBoxSeparator.Checked = (this.SeparatorCount > 0);
            this.textBoxSeparator.Enabled = this.checkBoxSeparator.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The bounds shown in all three length warnings use the unit of the text column width
            // combo.
            FTUnitLength unit = comboBoxTextColumnWidthUnit._f52bf_ ? FTUnitLength.Unit_mm : FTUnitLength.Unit_inch;
            // Checks run in field order. The first failure shows a warning, focuses and selects
            // that field, and returns without setting DialogResult, so the dialog stays open.
            if (this.DescriptionColumnCount < 1 || this.DescriptionColumnCount > MaxDescriptionColumnCount)
            {
                MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(1, MaxDescriptionColumnCount, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxTextColumnCount.Focus();
                this.textBoxTextColumnCount.SelectAll();
                return;
            }

            // Text that fails to parse reads as -1 here and so fails the lower bound.
            if (this.DescriptionColumnWidth < 1 || this.DescriptionColumnWidth > MaxLength)
            {
                MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(FTConvert._f3c70_(1, unit), FTConvert._f3c70_(MaxLength, unit), "0.##"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxTextColumnWidth.Focus();
                this.textBoxTextColumnWidth.SelectAll();
                return;
            }

            if (this.DiagramColumnCount < 1 || this.DiagramColumnCount > MaxDiagramColumnCount)
            {
                MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(1, MaxDiagramColumnCount, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxDiagramColumnCount.Focus();
                this.textBoxDiagramColumnCount.SelectAll();
                return;
            }

            if (this.DiagramColumnWidth < 1 || this.DiagramColumnWidth > MaxLength)
            {
                MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(FTConvert._f3c70_(1, unit), FTConvert._f3c70_(MaxLength, unit), "0.##"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxDiagramColumnWidth.Focus();
                this.textBoxDiagramColumnWidth.SelectAll();
                return;
            }

            if (this.RowHeight < 1 || this.RowHeight > MaxLength)
            {
                MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(FTConvert._f3c70_(1, unit), FTConvert._f3c70_(MaxLength, unit), "0.##"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxRowHeight.Focus();
                this.textBoxRowHeight.SelectAll();
                return;
            }

            // The separator count and start column are only checked when separators are enabled,
            // and 0 is allowed for both.
            if (this.checkBoxSeparator.Checked)
            {
                if (this.SeparatorCount < 0 || this.SeparatorCount > MaxDiagramColumnCount)
                {
                    MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(0, MaxDiagramColumnCount, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxSeparator.Focus();
                    this.textBoxSeparator.SelectAll();
                    return;
                }
            }

            if (this.checkBoxSeparator.Checked)
            {
                if (this.BeginSeparationColumn < 0 || this.BeginSeparationColumn > MaxDiagramColumnCount)
                {
                    MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(0, MaxDiagramColumnCount, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxBeginSeparation.Focus();
                    this.textBoxBeginSeparation.SelectAll();
                    return;
                }
            }
            // With separators off, the count is written back as 0, so the caller reads 0 whatever
            // the box held. The start column is left as typed.
            if (!this.checkBoxSeparator.Checked)
            {
                this.SeparatorCount = 0;
            }

            // Setting DialogResult closes a modal form; this is the only path that returns OK.
            this.DialogResult = DialogResult.OK;

        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            // The picker starts at the current color, and only an OK from it changes the panel.
            // The using block disposes the picker either way.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = this.DiagramColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    this.DiagramColor = colorDialog.Color;
                }
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            string helpTopic = "";

            // Fixed topic name passed to the host's help delegate.
            helpTopic = "dsd-diagram-dialog";

            if (openHelp != null)
            {
                openHelp(helpTopic);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog with Cancel. The properties are not reset, so they still
            // return whatever was typed.
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
