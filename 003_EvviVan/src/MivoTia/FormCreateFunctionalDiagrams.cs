/*
 * Modal dialog that collects the settings for new functional diagrams: description and diagram
 * column counts, column widths, row height, separator step and start column, and diagram color.
 * The constructor links each length text box to its unit combo in both directions and then writes
 * the initial values through the property setters, which format them for display. The getters
 * parse the text back, returning -1 when it is not a number. buttonOK_Click checks the values in a
 * fixed order and sets DialogResult to OK only when every check passes.
 */
using GalriVia;
using FunctionDiagramGUI;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MivoTia {
	////////////////////////////////////////////////////////////////////////
	// internal partial class FormCreateFunctionalDiagrams
	////////////////////////////////////////////////////////////////////////
	/// <summary>	Dialog for creating functional diagrams
	/// </summary>
	internal partial class FormCreateFunctionalDiagrams : Form {
		#region Constants
		/// <summary>
		/// Upper bound for the description column count checked in buttonOK_Click.
		/// </summary>
		private const int MaxDescriptionColumnCount = 50;
        /// <summary>
        /// Upper bound shared by the diagram column count, the separator step and the separator
        /// start column.
        /// </summary>
        private const int MaxCount = 10000;
        /// <summary>
        /// Upper bound for both widths and the row height, compared against the converted getter
        /// result, not the typed text.
        /// </summary>
        private const int MaxLength = 4000;
		#endregion Constants

		/// <summary>
		/// Taken from the constructor and possibly null; buttonHelp_Click calls it with ?.Invoke.
		/// </summary>
		private OpenHelp openHelpHandler;

		#region Properties
		/// <summary>Number of description columns to create</summary>
		internal int DescriptionColumnCount {
			get {
				// An empty or non-integer entry yields -1, so it fails the lower bound of 1 in
				// buttonOK_Click.
				if (int.TryParse(textNumberDescriptionColumns.Text, out var result)) return result;
				return -1;
			}
			set {
				textNumberDescriptionColumns.Text = value.ToString();
			}
		}
		/// <summary>Width of the description columns (in settings defined metric units)</summary>
		internal double DescriptionColumnWidth {
			get {
				// Commas are turned into dots and the text is parsed with the invariant culture,
				// so "12,5" and "12.5" both give 12.5. The Tag holds the unit combo assigned in
				// the constructor; without it, the true branch of Dsd._f554f_ is used.
				if (!double.TryParse(textWidthDescriptionColumns.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var result)) return -1;
                return textWidthDescriptionColumns.Tag is _c325_ unitCombo ?
                    Dsd._f554f_(result, unitCombo._f5707_) : Dsd._f554f_(result, true);
			}
			set {
				// The value is rounded away from zero before display, so 12.5 becomes 13. It is
				// then converted by NorvoDex._f401b_ to mm when the combo's _f5707_ is true, else
				// to inch, and printed with at most two decimals, so a whole 13 shows as "13".
				value = Math.Round(value, MidpointRounding.AwayFromZero);
                if (textWidthDescriptionColumns.Tag is _c325_ unitCombo) textWidthDescriptionColumns.Text = NorvoDex._f401b_(value, unitCombo._f5707_ ? BrileVik.Unit_mm : BrileVik.Unit_Inch).ToString("0.##", CultureInfo.InvariantCulture);
                else textWidthDescriptionColumns.Text = NorvoDex._f401b_(value, BrileVik.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>Number of diagram columns to create</summary>
		internal int DiagramColumnCount {
			get {
				if (int.TryParse(textNumberDiagramColumns.Text, out var result)) return result;
				return -1;
			}
			set {
				textNumberDiagramColumns.Text = value.ToString();
			}
		}
        /// <summary>Step for separator</summary>
        internal int SeparatorStep {
			get {
				if (int.TryParse(textStepIntervalDiagramColumns.Text, out var result)) return result;
				return -1;
			}
            set {
				textStepIntervalDiagramColumns.Text = value.ToString();
            }
        }
        /// <summary>
        /// Same -1 convention as the other counts; buttonOK_Click checks it only while the
        /// separator box is checked.
        /// </summary>
        internal int SeparatorStartColumn {
			get {
				if (int.TryParse(textSeparatorStartColumn.Text, out var result)) return result;
				return -1;
			}
            set {
				textSeparatorStartColumn.Text = value.ToString();
            }
        }
        /// <summary>Width of the diagram columns (in settings defined metric units)</summary>
        internal double DiagramColumnWidth {
			get {
				if (!double.TryParse(textWidthDiagramColumns.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var result)) return -1;
                // Same parse and conversion path as DescriptionColumnWidth, using the diagram
                // width combo.
                return textWidthDiagramColumns.Tag is _c325_ unitCombo ? Dsd._f554f_(result, unitCombo._f5707_) : Dsd._f554f_(result, true);
			}
			set {
				value = Math.Round(value, MidpointRounding.AwayFromZero);
                if (textWidthDiagramColumns.Tag is _c325_ unitCombo) textWidthDiagramColumns.Text = NorvoDex._f401b_(value, unitCombo._f5707_ ? BrileVik.Unit_mm : BrileVik.Unit_Inch).ToString("0.##", CultureInfo.InvariantCulture);
                else textWidthDiagramColumns.Text = NorvoDex._f401b_(value, BrileVik.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>Row height of the diagram (in settings defined metric units)</summary>
		internal double RowHeight {
			get {
				if (!double.TryParse(textRowHeight.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var result)) return -1;
                // Same parse and conversion path as DescriptionColumnWidth, using the row height
                // combo.
                return textRowHeight.Tag is _c325_ unitCombo ?
                    Dsd._f554f_(result, unitCombo._f5707_) : Dsd._f554f_(result, true);
			}
			set {
				value = Math.Round(value, MidpointRounding.AwayFromZero);
                if (textRowHeight.Tag is _c325_ unitCombo) textRowHeight.Text = NorvoDex._f401b_(value, unitCombo._f5707_ ? BrileVik.Unit_mm : BrileVik.Unit_Inch).ToString("0.##", CultureInfo.InvariantCulture);
                else textRowHeight.Text = NorvoDex._f401b_(value, BrileVik.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>Color of the diagram columns</summary>
		internal Color DiagramColor {
			// The swatch panel's BackColor is the only storage for the color, so changing the
			// panel changes the result.
			get { return panelColorDiagramColumns.BackColor; }
			set { panelColorDiagramColumns.BackColor = value; }
		}
        #endregion Properties

        #region Constructor
        /// <summary>	Create a new instance of the class. </summary>
        internal FormCreateFunctionalDiagrams(
			int descriptionColumnCount, double descriptionColumnWidth_px, int diagramColumnCount,
			int separatorStep, int startSeparatorIndex, double diagramColumnWidth, double rowHeight, Color diagramColor, OpenHelp openHelp) {
			// Must run first, because every control field is created here.
			InitializeComponent();

            // Gives each unit combo the text box it belongs to.
            comboUnitWidthDescriptionColumns._f5705_ = textWidthDescriptionColumns; comboUnitRowHeight._f5705_ = textRowHeight; comboUnitWidthDiagramColumns._f5705_ = textWidthDiagramColumns;

            // Tags must be set before the property assignments below; otherwise the setters take
            // the else branch and always format in mm.
            textWidthDescriptionColumns.Tag = comboUnitWidthDescriptionColumns; textRowHeight.Tag = comboUnitRowHeight; textWidthDiagramColumns.Tag = comboUnitWidthDiagramColumns;

			DescriptionColumnCount = descriptionColumnCount;
			DescriptionColumnWidth = descriptionColumnWidth_px;
			DiagramColumnCount = diagramColumnCount;
			SeparatorStep = separatorStep;
            SeparatorStartColumn = startSeparatorIndex;
			DiagramColumnWidth = diagramColumnWidth;
			RowHeight = rowHeight;
			DiagramColor = diagramColor;
			_c325_._f5709_(this, _c325_._f5703_);

			_c314_._f556a_(this);
			openHelpHandler = openHelp;
		}
		#endregion Constructor

		/// <summary>Step change has changed - update the dependand fields</summary>
		/// <param name="sender">The check box</param>
		/// <param name="e">Event arguments</param>
		private void checkStepIntervalDiagramColumns_CheckedChanged(object sender, EventArgs e)
        {
            // Both separator fields follow the check box, so they can only be edited while it is
            // checked.
            textStepIntervalDiagramColumns.Enabled = checkStepIntervalDiagramColumns.Checked;
            textSeparatorStartColumn.Enabled = checkStepIntervalDiagramColumns.Checked;
        }

		/// <summary>Dialog is loaded - intialize fields</summary>
		/// <param name="sender">The dialog</param>
		/// <param name="e">Event arguments</param>
		private void FormCreateFunctionalDiagrams_Load(object sender, EventArgs e)
        {
            // The box is checked only for a positive step, so a step of 0 leaves it unchecked.
            // CheckedChanged fires only when Checked actually changes, so the explicit Enabled
            // assignment disables the step field when the box stays unchecked.
            checkStepIntervalDiagramColumns.Checked = SeparatorStep > 0; textStepIntervalDiagramColumns.Enabled = checkStepIntervalDiagramColumns.Checked;
        }

		/// <summary>Is is verified, that the entered values are valid</summary>
		/// <param name="sender">The OK button</param>
		/// <param name="e">Event arguments</param>
		private void buttonOK_Click(object sender, EventArgs e) {
			// The unit of the description width combo is used for the range text of all three
			// length messages.
			BrileVik displayUnitLength = comboUnitWidthDescriptionColumns._f5707_ ? BrileVik.Unit_mm : BrileVik.Unit_Inch;
			// Each failed check shows a warning, focuses and selects the field, and returns
			// without setting DialogResult, so the dialog stays open and later checks are skipped.
			if (DescriptionColumnCount < 1 || DescriptionColumnCount > MaxDescriptionColumnCount) {
				MessageBox.Show(_c314_._f5556_._f5591_(1, MaxDescriptionColumnCount, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textNumberDescriptionColumns.Focus(); textNumberDescriptionColumns.SelectAll();
				return;
			}
			// The range message converts the bounds 1 and MaxLength to the display unit so they
			// match what the user types.
			if (DescriptionColumnWidth < 1 || DescriptionColumnWidth > MaxLength) {
				MessageBox.Show(_c314_._f5556_._f5591_(NorvoDex._f401b_(1, displayUnitLength), NorvoDex._f401b_(MaxLength, displayUnitLength), "0.##"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textWidthDescriptionColumns.Focus(); textWidthDescriptionColumns.SelectAll();
				return;
			}
			if (DiagramColumnCount < 1 || DiagramColumnCount > MaxCount) {
				MessageBox.Show(_c314_._f5556_._f5591_(1, MaxCount, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textNumberDiagramColumns.Focus(); textNumberDiagramColumns.SelectAll();
				return;
			}
			if (DiagramColumnWidth < 1 || DiagramColumnWidth > MaxLength) {
				MessageBox.Show(_c314_._f5556_._f5591_(NorvoDex._f401b_(1, displayUnitLength), NorvoDex._f401b_(MaxLength, displayUnitLength), "0.##"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textWidthDiagramColumns.Focus(); textWidthDiagramColumns.SelectAll();
				return;
			}
			if (RowHeight < 1 || RowHeight > MaxLength) {
				MessageBox.Show(_c314_._f5556_._f5591_(NorvoDex._f401b_(1, displayUnitLength), NorvoDex._f401b_(MaxLength, displayUnitLength), "0.##"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textRowHeight.Focus(); textRowHeight.SelectAll();
				return;
			}

			// Separator values are checked only when the box is checked; 0 is allowed here, unlike
			// the counts and lengths.
			if (checkStepIntervalDiagramColumns.Checked) {
				if (SeparatorStep < 0 || SeparatorStep > MaxCount) {
					MessageBox.Show(_c314_._f5556_._f5591_(0, MaxCount, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textStepIntervalDiagramColumns.Focus(); textStepIntervalDiagramColumns.SelectAll();
					return;
				}
                if (SeparatorStartColumn < 0 || SeparatorStartColumn > MaxCount)
                {
                    MessageBox.Show(_c314_._f5556_._f5591_(0, MaxCount, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textSeparatorStartColumn.Focus(); textSeparatorStartColumn.SelectAll();
                    return;
                }
            }
			// An unchecked box stores a step of 0, so the caller reads 0 and the next Load leaves
			// the box unchecked; the start column is kept as typed.
			if (!checkStepIntervalDiagramColumns.Checked) SeparatorStep = 0;

			// For a form shown modally, assigning DialogResult closes it.
			DialogResult = DialogResult.OK;
		}

		/// <summary>Show the colo dialog if the color souldbe changed</summary>
		/// <param name="sender">The color button</param>
		/// <param name="e">Event arguments</param>
		private void buttonColorSelector_Click(object sender, EventArgs e) {
			// The using block disposes the dialog; the color changes only when the user confirms
			// with OK.
			using (ColorDialog ColorDialog = new ColorDialog()) {
				ColorDialog.Color = DiagramColor;
				if (ColorDialog.ShowDialog() == DialogResult.OK) DiagramColor = ColorDialog.Color;
			}
		}

		/// <summary>Open the help page</summary>
		/// <param name="sender">The help button</param>
		/// <param name="e">Event arguments</param>
		private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Passes the help key to the handler given in the constructor; nothing happens when
            // none was given.
            openHelpHandler?.Invoke("dsd-diagram-dialog");
        }

        /// <summary>Dialog is causled, do not show the diagram</summary>
        /// <param name="sender">The cancel button</param>
        /// <param name="e">Event arguments</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog with Cancel; the property values are left as typed and not
            // reset.
            DialogResult = DialogResult.Cancel;
        }
    }
}
