/*
 * Shows a modal WinForms dialog for editing diagram settings: a state count and base state,
 * numbering values, display options, and a line colour and dash style. The constructor builds the
 * controls, links each option label to its check box, passes the form to
 * FunctionDiagramGUI._c314_._f556a_, and then loads the caller's values through the public
 * properties. The properties convert between control contents and typed values, returning negative
 * sentinels for text that does not parse. OkButton_Click checks each numeric field against fixed
 * ranges and sets DialogResult.OK only when all of them pass, so callers should read the
 * properties after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Drawing2D;

namespace MivoTia {
    /// <summary>
    /// Values go in through the constructor and come back out through the public properties once
    /// the dialog has closed.
    /// </summary>
    public class DiagramColumnDialog : Form {
        /// <summary>
        /// Upper bounds for the range checks in OkButton_Click. StartColumn's lower bound is 1; the
        /// others start at 0.
        /// </summary>
        private const Int32 MaxStateCount = 20;
        private const Int32 MaxStartColumn = 10000;
        private const Int32 MaxStartNumber = 10000;
        private const Int32 MaxNumber = 10000;
        /// <summary>
        /// Scratch out-targets for the parsing getters. Every getter overwrites them, so they carry
        /// no value from one call to the next.
        /// </summary>
        private Int32 temp = 0;
        private double tempDouble = 0;
        /// <summary>
        /// Backing value for LineColor. The colour panel only mirrors it, so reads come from this
        /// field and not from the panel.
        /// </summary>
        private Color lineColor;
        /// <summary>
        /// Help callback supplied by the caller. It may be null, and then the Help button does
        /// nothing.
        /// </summary>
        private FunctionDiagramGUI.OpenHelp openHelp;

        private IContainer components;
        private GroupBox statesGroupBox;
        private Label baseStateLabel;
        private Label stateCountLabel;
        private TextBox baseStateTextBox;
        private TextBox stateCountTextBox;
        private GroupBox representationGroupBox;
        private CheckBox displayText2CheckBox;
        private CheckBox displayText1CheckBox;
        private CheckBox displayGridVerticalCheckBox;
        private CheckBox displayArrowsCheckBox;
        private Label lineColorLabel;
        private Label lineStyleLabel;
        private GroupBox numberingGroupBox;
        private CheckBox loopCheckBox;
        private Label stepWidthLabel;
        private Label numberLabel;
        private Label startNumberLabel;
        private Label startColumnLabel;
        private TextBox stepWidthTextBox;
        private TextBox startColumnTextBox;
        private TextBox startNumberTextBox;
        private TextBox numberTextBox;
        private Button okButton;
        private Button cancelButton;
        private Button helpButton;
        private Panel lineColorPanel;
        private Button lineColorButton;
        private TableLayoutPanel numberingTableLayoutPanel;
        private Label loopLabel;
        private TableLayoutPanel representationTableLayoutPanel;
        private Label displayArrowsLabel;
        private Label displayGridVerticalLabel;
        private Label displayText1Label;
        private Label displayText2Label;
        private TableLayoutPanel statesTableLayoutPanel;
        private LineCtrls.LineStyleControl lineStyleControl;
        private TableLayoutPanel buttonsTableLayoutPanel;
        private Label displayGridHorizontalLabel;
        private CheckBox displayGridHorizontalCheckBox;

        /// <summary>
        /// Reads the box as an integer and returns -1 when it does not parse, so bad text fails the
        /// range check in OkButton_Click just as a negative count would.
        /// </summary>
        public Int32 StateCount {
            get {
                if (Int32.TryParse(stateCountTextBox.Text, out temp))
                    return temp;
                else
                    return -1;
            }
            set {
                if (stateCountTextBox != null)
                    stateCountTextBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// The box shows the state one-based while the property is zero-based: setting 2 shows "3",
        /// and text "0" reads back as -1. Unparsable text gives -2, which is below the -1 that
        /// OkButton_Click still accepts, so it is rejected.
        /// </summary>
        public Int32 BaseState {
            get {
                if (Int32.TryParse(baseStateTextBox.Text, out temp))
                    return (temp - 1);
                else
                    return -2;
            }
            set {
                if (baseStateTextBox != null)
                    baseStateTextBox.Text = (value + 1).ToString();
            }
        }

        /// <summary>
        /// Values below 1 read as -1, the same as unparsable text, so 0 and negative numbers are
        /// caught by the lower bound of 1.
        /// </summary>
        public Int32 StartColumn {
            get {
                if (Int32.TryParse(startColumnTextBox.Text, out temp) && (temp >= 1))
                    return temp;
                else
                    return -1;
            }
            set {
                if (startColumnTextBox != null)
                    startColumnTextBox.Text = value.ToString();
            }
        }


        public Int32 StartNumber {
            get {
                if (Int32.TryParse(startNumberTextBox.Text, out temp))
                    return temp;
                else
                    return -1;
            }
            set {
                if (startNumberTextBox != null)
                    startNumberTextBox.Text = value.ToString();
            }
        }

        public Int32 Number {
            get {
                if (Int32.TryParse(numberTextBox.Text, out temp))
                    return temp;
                else
                    return -1;
            }
            set {
                if (numberTextBox != null)
                    numberTextBox.Text = value.ToString();
            }
        }


        /// <summary>
        /// Commas become dots before an invariant-culture parse, so "2,5" and "2.5" both read as
        /// 2.5; a missing box or bad text gives -1. The setter writes at most one decimal, so 3.0
        /// shows as "3" and 1.24 as "1.2".
        /// </summary>
        public double StepWidth {
            get {
                if (double.TryParse(stepWidthTextBox?.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble))
                    return tempDouble;
                else
                    return -1;
            }

            set {
                if (stepWidthTextBox != null)
                    stepWidthTextBox.Text = value.ToString("0.#", CultureInfo.InvariantCulture);
            }
        }


        /// <summary>
        /// The option getters return false when their check box does not exist, and the setters
        /// then do nothing.
        /// </summary>
        public bool Loop {
            get {
                return loopCheckBox?.Checked ?? false;
            }

            set {
                if (loopCheckBox != null)
                    loopCheckBox.Checked = value;
            }
        }

        public bool DisplayArrows {
            get {
                return displayArrowsCheckBox?.Checked ?? false;
            }

            set {
                if (displayArrowsCheckBox != null)
                    displayArrowsCheckBox.Checked = value;
            }
        }


        public bool DisplayGridHorizontal {
            get {
                return displayGridHorizontalCheckBox?.Checked ?? false;
            }

            set {
                if (displayGridHorizontalCheckBox != null)
                    displayGridHorizontalCheckBox.Checked = value;
            }
        }

        public bool DisplayGridVertical {
            get {
                return displayGridVerticalCheckBox?.Checked ?? false;
            }

            set {
                if (displayGridVerticalCheckBox != null)
                    displayGridVerticalCheckBox.Checked = value;
            }
        }

        public bool DisplayText1 {
            get {
                return displayText1CheckBox?.Checked ?? false;
            }

            set {
                if (displayText1CheckBox != null)
                    displayText1CheckBox.Checked = value;
            }
        }

        public bool DisplayText2 {
            get {
                return displayText2CheckBox?.Checked ?? false;
            }

            set {
                if (displayText2CheckBox != null)
                    displayText2CheckBox.Checked = value;
            }
        }

        public Color LineColor {
            get {
                return lineColor;
            }
            set {
                // The value is stored in the field before the panel is updated, so it is kept even
                // when the panel is absent.
                lineColor = value;
                if (lineColorPanel != null)
                    lineColorPanel.BackColor = lineColor;
            }
        }

        /// <summary>
        /// Maps between GDI+ dash styles and the control's own styles. Only Dash, DashDot and Dot
        /// have counterparts, so DashDotDot or Custom set here read back as Solid.
        /// </summary>
        public DashStyle LineStyle {
            get {
                switch (lineStyleControl.style) {
                    case GalriVia.LineStyle.STY_DASH:
                        return DashStyle.Dash;
                    case GalriVia.LineStyle.STY_DASHDOT:
                        return DashStyle.DashDot;
                    case GalriVia.LineStyle.STY_DOT:
                        return DashStyle.Dot;
                    default:
                        return DashStyle.Solid;
                }
            }
            set {
                switch (value) {
                    case DashStyle.Dash:
                        lineStyleControl.style = GalriVia.LineStyle.STY_DASH;
                        break;
                    case DashStyle.DashDot:
                        lineStyleControl.style = GalriVia.LineStyle.STY_DASHDOT;
                        break;
                    case DashStyle.Dot:
                        lineStyleControl.style = GalriVia.LineStyle.STY_DOT;
                        break;
                    // Solid and every unmatched dash style fall back to STY_STDLINE.
                    default:
                        lineStyleControl.style = GalriVia.LineStyle.STY_STDLINE;
                        break;
                }
            }
        }

        public DiagramColumnDialog(Int32 stateCount, Int32 baseState, Int32 startColumn, Int32 startNumber, Int32 number, double stepwidth, bool loop,
                    bool displayArrows, bool displayGridHorizontal, bool displayGridVertical, bool displayText1, bool displayText2, 
                    Color lineColor, DashStyle lineStyle, FunctionDiagramGUI.OpenHelp openHelp) {
            // The controls must exist before the tags below and the property setters in Initialize
            // can touch them.
            InitializeComponent();
            // Each option label carries its check box in Tag so that OptionLabel_Click can toggle
            // it.
            displayArrowsLabel.Tag = displayArrowsCheckBox;
            displayGridVerticalLabel.Tag = displayGridVerticalCheckBox;
            displayGridHorizontalLabel.Tag = displayGridHorizontalCheckBox;
            displayText1Label.Tag = displayText1CheckBox;
            displayText2Label.Tag = displayText2CheckBox;
            loopLabel.Tag = loopCheckBox;
            // The form is handed over after the label tags are set and before the caller's values
            // are loaded.
            FunctionDiagramGUI._c314_._f556a_(this);
            Initialize(stateCount, baseState, startColumn, startNumber, number, stepwidth, loop, displayArrows, displayGridHorizontal, displayGridVertical,
                    displayText1, displayText2, lineColor, lineStyle, openHelp);
        }

        private void Initialize(Int32 stateCount, Int32 baseState, Int32 startColumn, Int32 startNumber, Int32 number, double stepwidth, bool loop,
                    bool displayArrows, bool displayGridHorizontal, bool displayGridVertical, bool displayText1, bool displayText2,
                    Color lineColor, DashStyle lineStyle, FunctionDiagramGUI.OpenHelp openHelp) {
            // Writes each value through its property setter so the controls show it. BaseState
            // becomes one-based text at this step.
            StateCount = stateCount;
            BaseState = baseState;
            StartColumn = startColumn;
            StartNumber = startNumber;
            Number = number;
            StepWidth = stepwidth;
            Loop = loop;
            DisplayArrows = displayArrows;
            DisplayGridHorizontal = displayGridHorizontal;
            DisplayGridVertical = displayGridVertical;
            DisplayText1 = displayText1;
            DisplayText2 = displayText2;
            LineColor = lineColor;
            LineStyle = lineStyle;
            this.openHelp = openHelp;
        }

        private void OkButton_Click(object sender, EventArgs e) {
            // Fields are checked in a fixed order and only the first failure is reported. That
            // field's box gets focus with its text selected, and DialogResult stays unset, so the
            // dialog remains open.
            if (this.StateCount < 0 || this.StateCount > MaxStateCount) {
                MessageBox.Show(FunctionDiagramGUI._c314_._f5556_._f5591_(0, MaxStateCount, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                stateCountTextBox.Focus();
                stateCountTextBox.SelectAll();
            }
            else if (this.StateCount != 0 && (this.BaseState < -1 || this.BaseState >= this.StateCount)) {
                MessageBox.Show(FunctionDiagramGUI._c314_._f5556_._f5591_(0, this.StateCount, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                baseStateTextBox.Focus();
                baseStateTextBox.SelectAll();
            }
            else if (this.Number < 0 || this.Number > MaxNumber) {
                MessageBox.Show(FunctionDiagramGUI._c314_._f5556_._f5591_(0, MaxNumber, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                numberTextBox.Focus();
                numberTextBox.SelectAll();
            }
            else if (this.StartColumn < 1 || this.StartColumn > MaxStartColumn) {
                MessageBox.Show(FunctionDiagramGUI._c314_._f5556_._f5591_(1, MaxStartColumn, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                startColumnTextBox.Focus();
                startColumnTextBox.SelectAll();
            }
            else if (this.StartNumber < 0 || this.StartNumber > MaxStartNumber) {
                MessageBox.Show(FunctionDiagramGUI._c314_._f5556_._f5591_(0, MaxStartNumber, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                startNumberTextBox.Focus();
                startNumberTextBox.SelectAll();
            }
            else if (this.StepWidth < 0.1 || this.StepWidth > 1000) {
                MessageBox.Show(FunctionDiagramGUI._c314_._f5556_._f5591_(0.1, 1000, "0.#"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                stepWidthTextBox.Focus();
                stepWidthTextBox.SelectAll();
            }
            else
                DialogResult = DialogResult.OK;
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            // cancelButton also carries DialogResult.Cancel and is the form's CancelButton. Both
            // the button and Esc end the dialog without running the checks in OkButton_Click.
            DialogResult = DialogResult.Cancel;
        }

        private void LineColorButton_Click(object sender, EventArgs e) {
            try {
                // The picker starts at the current colour. Cancelling it leaves LineColor
                // unchanged, and any exception it throws is swallowed with the colour left as it
                // was.
                using (var dlg = new ColorDialog()) {
                    dlg.Color = this.LineColor;
                    if (dlg.ShowDialog() == DialogResult.OK)
                        this.LineColor = dlg.Color;
                }
            }
            catch {
            }
        }

        private void OptionLabel_Click(object sender, EventArgs e) {
            // Clicks on a label whose Tag is not a CheckBox are ignored.
            if (sender is Label control && control.Tag is CheckBox cb)
                cb.Checked = !cb.Checked;
        }

        private void HelpButton_Click(object sender, EventArgs e) {
            // Passes a fixed topic key to the caller's callback; nothing happens when no callback
            // was given.
            openHelp?.Invoke("dsd-diagram-column-dialog");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls for three group boxes (states, representation and numbering) and a
        /// right-aligned button row. Layout is suspended while the table panels are filled and
        /// resumed at the end. Option labels span two columns and are wired to OptionLabel_Click,
        /// and the texts starting with "~" are the values assigned here.
        /// </summary>
        private void InitializeComponent() {
            this.statesGroupBox = new GroupBox();
            this.statesTableLayoutPanel = new TableLayoutPanel();
            this.baseStateTextBox = new TextBox();
            this.baseStateLabel = new Label();
            this.stateCountLabel = new Label();
            this.stateCountTextBox = new TextBox();
            this.representationGroupBox = new GroupBox();
            this.representationTableLayoutPanel = new TableLayoutPanel();
            this.lineStyleControl = new LineCtrls.LineStyleControl();
            this.lineStyleLabel = new Label();
            this.lineColorButton = new Button();
            this.lineColorPanel = new Panel();
            this.lineColorLabel = new Label();
            this.displayArrowsCheckBox = new CheckBox();
            this.displayGridVerticalCheckBox = new CheckBox();
            this.displayText2CheckBox = new CheckBox();
            this.displayText1CheckBox = new CheckBox();
            this.displayArrowsLabel = new Label();
            this.displayGridVerticalLabel = new Label();
            this.displayText1Label = new Label();
            this.displayText2Label = new Label();
            this.displayGridHorizontalLabel = new Label();
            this.displayGridHorizontalCheckBox = new CheckBox();
            this.numberingGroupBox = new GroupBox();
            this.numberingTableLayoutPanel = new TableLayoutPanel();
            this.stepWidthTextBox = new TextBox();
            this.loopCheckBox = new CheckBox();
            this.numberTextBox = new TextBox();
            this.loopLabel = new Label();
            this.stepWidthLabel = new Label();
            this.startColumnTextBox = new TextBox();
            this.numberLabel = new Label();
            this.startColumnLabel = new Label();
            this.startNumberLabel = new Label();
            this.startNumberTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.helpButton = new Button();
            this.buttonsTableLayoutPanel = new TableLayoutPanel();
            this.statesGroupBox.SuspendLayout();
            this.statesTableLayoutPanel.SuspendLayout();
            this.representationGroupBox.SuspendLayout();
            this.representationTableLayoutPanel.SuspendLayout();
            this.numberingGroupBox.SuspendLayout();
            this.numberingTableLayoutPanel.SuspendLayout();
            this.buttonsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            this.statesGroupBox.Controls.Add(this.statesTableLayoutPanel);
            this.statesGroupBox.Location = new Point(12, 12);
            this.statesGroupBox.Name = "statesGroupBox";
            this.statesGroupBox.Size = new Size(198, 97);
            this.statesGroupBox.TabIndex = 0;
            this.statesGroupBox.TabStop = false;
            this.statesGroupBox.Text = "~LabelStates";

            this.statesTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.statesTableLayoutPanel.ColumnCount = 2;
            this.statesTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.statesTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.statesTableLayoutPanel.Controls.Add(this.baseStateTextBox, 1, 1);
            this.statesTableLayoutPanel.Controls.Add(this.baseStateLabel, 0, 1);
            this.statesTableLayoutPanel.Controls.Add(this.stateCountLabel, 0, 0);
            this.statesTableLayoutPanel.Controls.Add(this.stateCountTextBox, 1, 0);
            this.statesTableLayoutPanel.Location = new Point(6, 19);
            this.statesTableLayoutPanel.Name = "statesTableLayoutPanel";
            this.statesTableLayoutPanel.RowCount = 3;
            this.statesTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.statesTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.statesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.statesTableLayoutPanel.Size = new Size(186, 72);
            this.statesTableLayoutPanel.TabIndex = 5;

            this.baseStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.baseStateTextBox.Location = new Point(98, 38);
            this.baseStateTextBox.Margin = new Padding(3, 6, 3, 6);
            this.baseStateTextBox.Name = "baseStateTextBox";
            this.baseStateTextBox.Size = new Size(85, 20);
            this.baseStateTextBox.TabIndex = 1;

            this.baseStateLabel.Anchor = AnchorStyles.Right;
            this.baseStateLabel.AutoSize = true;
            this.baseStateLabel.Location = new Point(3, 41);
            this.baseStateLabel.Name = "baseStateLabel";
            this.baseStateLabel.Size = new Size(89, 13);
            this.baseStateLabel.TabIndex = 2;
            this.baseStateLabel.Text = "~LabelBaseState";

            this.stateCountLabel.Anchor = AnchorStyles.Right;
            this.stateCountLabel.AutoSize = true;
            this.stateCountLabel.Location = new Point(15, 9);
            this.stateCountLabel.Name = "stateCountLabel";
            this.stateCountLabel.Size = new Size(77, 13);
            this.stateCountLabel.TabIndex = 0;
            this.stateCountLabel.Text = "~LabelNumber";

            this.stateCountTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.stateCountTextBox.Location = new Point(98, 6);
            this.stateCountTextBox.Margin = new Padding(3, 6, 3, 6);
            this.stateCountTextBox.Name = "stateCountTextBox";
            this.stateCountTextBox.Size = new Size(85, 20);
            this.stateCountTextBox.TabIndex = 0;

            this.representationGroupBox.Controls.Add(this.representationTableLayoutPanel);
            this.representationGroupBox.Location = new Point(12, 115);
            this.representationGroupBox.Name = "representationGroupBox";
            this.representationGroupBox.Size = new Size(198, 228);
            this.representationGroupBox.TabIndex = 2;
            this.representationGroupBox.TabStop = false;
            this.representationGroupBox.Text = "~LabelRepresentation";

            this.representationTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.representationTableLayoutPanel.ColumnCount = 3;
            this.representationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.representationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.representationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.representationTableLayoutPanel.Controls.Add(this.lineStyleControl, 1, 6);
            this.representationTableLayoutPanel.Controls.Add(this.lineStyleLabel, 0, 6);
            this.representationTableLayoutPanel.Controls.Add(this.lineColorButton, 2, 5);
            this.representationTableLayoutPanel.Controls.Add(this.lineColorPanel, 1, 5);
            this.representationTableLayoutPanel.Controls.Add(this.lineColorLabel, 0, 5);
            this.representationTableLayoutPanel.Controls.Add(this.displayArrowsCheckBox, 2, 0);
            this.representationTableLayoutPanel.Controls.Add(this.displayGridVerticalCheckBox, 2, 2);
            this.representationTableLayoutPanel.Controls.Add(this.displayText2CheckBox, 2, 4);
            this.representationTableLayoutPanel.Controls.Add(this.displayText1CheckBox, 2, 3);
            this.representationTableLayoutPanel.Controls.Add(this.displayArrowsLabel, 0, 0);
            this.representationTableLayoutPanel.Controls.Add(this.displayGridVerticalLabel, 0, 2);
            this.representationTableLayoutPanel.Controls.Add(this.displayText1Label, 0, 3);
            this.representationTableLayoutPanel.Controls.Add(this.displayText2Label, 0, 4);
            this.representationTableLayoutPanel.Controls.Add(this.displayGridHorizontalLabel, 0, 1);
            this.representationTableLayoutPanel.Controls.Add(this.displayGridHorizontalCheckBox, 2, 1);
            this.representationTableLayoutPanel.Location = new Point(6, 16);
            this.representationTableLayoutPanel.Name = "representationTableLayoutPanel";
            this.representationTableLayoutPanel.RowCount = 8;
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.representationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.representationTableLayoutPanel.Size = new Size(186, 206);
            this.representationTableLayoutPanel.TabIndex = 5;

            this.lineStyleControl.Anchor = AnchorStyles.Left;
            this.representationTableLayoutPanel.SetColumnSpan(this.lineStyleControl, 2);
            this.lineStyleControl.Location = new Point(102, 171);
            this.lineStyleControl.Margin = new Padding(3, 6, 3, 6);
            this.lineStyleControl.Name = "lineStyleControl";
            this.lineStyleControl.Size = new Size(81, 21);
            this.lineStyleControl.style = GalriVia.LineStyle.STY_STDLINE;
            this.lineStyleControl.TabIndex = 6;

            this.lineStyleLabel.Anchor = AnchorStyles.Right;
            this.lineStyleLabel.AutoSize = true;
            this.lineStyleLabel.Location = new Point(13, 175);
            this.lineStyleLabel.Name = "lineStyleLabel";
            this.lineStyleLabel.Size = new Size(83, 13);
            this.lineStyleLabel.TabIndex = 13;
            this.lineStyleLabel.Text = "~LabelLineStyle";

            this.lineColorButton.Anchor = AnchorStyles.Right;
            this.lineColorButton.AutoSize = true;
            this.lineColorButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.lineColorButton.Location = new Point(157, 136);
            this.lineColorButton.Name = "lineColorButton";
            this.lineColorButton.Size = new Size(26, 23);
            this.lineColorButton.TabIndex = 5;
            this.lineColorButton.Text = "...";
            this.lineColorButton.UseVisualStyleBackColor = true;
            this.lineColorButton.Click += new EventHandler(this.LineColorButton_Click);

            this.lineColorPanel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lineColorPanel.BackColor = Color.White;
            this.lineColorPanel.BorderStyle = BorderStyle.FixedSingle;
            this.lineColorPanel.Location = new Point(102, 136);
            this.lineColorPanel.Margin = new Padding(3, 6, 3, 6);
            this.lineColorPanel.Name = "lineColorPanel";
            this.lineColorPanel.Size = new Size(49, 23);
            this.lineColorPanel.TabIndex = 5;

            this.lineColorLabel.Anchor = AnchorStyles.Right;
            this.lineColorLabel.AutoSize = true;
            this.lineColorLabel.Location = new Point(12, 141);
            this.lineColorLabel.Name = "lineColorLabel";
            this.lineColorLabel.Size = new Size(84, 13);
            this.lineColorLabel.TabIndex = 10;
            this.lineColorLabel.Text = "~LabelLineColor";

            this.displayArrowsCheckBox.Anchor = AnchorStyles.Left;
            this.displayArrowsCheckBox.AutoSize = true;
            this.displayArrowsCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.displayArrowsCheckBox.Location = new Point(157, 6);
            this.displayArrowsCheckBox.Margin = new Padding(3, 6, 3, 6);
            this.displayArrowsCheckBox.Name = "displayArrowsCheckBox";
            this.displayArrowsCheckBox.Size = new Size(15, 14);
            this.displayArrowsCheckBox.TabIndex = 0;
            this.displayArrowsCheckBox.UseVisualStyleBackColor = true;

            this.displayGridVerticalCheckBox.Anchor = AnchorStyles.Left;
            this.displayGridVerticalCheckBox.AutoSize = true;
            this.displayGridVerticalCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.displayGridVerticalCheckBox.Location = new Point(157, 58);
            this.displayGridVerticalCheckBox.Margin = new Padding(3, 6, 3, 6);
            this.displayGridVerticalCheckBox.Name = "displayGridVerticalCheckBox";
            this.displayGridVerticalCheckBox.Size = new Size(15, 14);
            this.displayGridVerticalCheckBox.TabIndex = 2;
            this.displayGridVerticalCheckBox.UseVisualStyleBackColor = true;

            this.displayText2CheckBox.Anchor = AnchorStyles.Left;
            this.displayText2CheckBox.AutoSize = true;
            this.displayText2CheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.displayText2CheckBox.Location = new Point(157, 110);
            this.displayText2CheckBox.Margin = new Padding(3, 6, 3, 6);
            this.displayText2CheckBox.Name = "displayText2CheckBox";
            this.displayText2CheckBox.Size = new Size(15, 14);
            this.displayText2CheckBox.TabIndex = 4;
            this.displayText2CheckBox.UseVisualStyleBackColor = true;

            this.displayText1CheckBox.Anchor = AnchorStyles.Left;
            this.displayText1CheckBox.AutoSize = true;
            this.displayText1CheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.displayText1CheckBox.Location = new Point(157, 84);
            this.displayText1CheckBox.Margin = new Padding(3, 6, 3, 6);
            this.displayText1CheckBox.Name = "displayText1CheckBox";
            this.displayText1CheckBox.Size = new Size(15, 14);
            this.displayText1CheckBox.TabIndex = 3;
            this.displayText1CheckBox.UseVisualStyleBackColor = true;

            this.displayArrowsLabel.Anchor = AnchorStyles.Right;
            this.displayArrowsLabel.AutoSize = true;
            this.representationTableLayoutPanel.SetColumnSpan(this.displayArrowsLabel, 2);
            this.displayArrowsLabel.Location = new Point(40, 6);
            this.displayArrowsLabel.Name = "displayArrowsLabel";
            this.displayArrowsLabel.Size = new Size(111, 13);
            this.displayArrowsLabel.TabIndex = 0;
            this.displayArrowsLabel.Text = "~OptionDisplayArrows";
            this.displayArrowsLabel.Click += new EventHandler(this.OptionLabel_Click);

            this.displayGridVerticalLabel.Anchor = AnchorStyles.Right;
            this.displayGridVerticalLabel.AutoSize = true;
            this.representationTableLayoutPanel.SetColumnSpan(this.displayGridVerticalLabel, 2);
            this.displayGridVerticalLabel.Location = new Point(18, 58);
            this.displayGridVerticalLabel.Name = "displayGridVerticalLabel";
            this.displayGridVerticalLabel.Size = new Size(133, 13);
            this.displayGridVerticalLabel.TabIndex = 4;
            this.displayGridVerticalLabel.Text = "~OptionDisplayGridVertical";
            this.displayGridVerticalLabel.Click += new EventHandler(this.OptionLabel_Click);

            this.displayText1Label.Anchor = AnchorStyles.Right;
            this.displayText1Label.AutoSize = true;
            this.representationTableLayoutPanel.SetColumnSpan(this.displayText1Label, 2);
            this.displayText1Label.Location = new Point(45, 84);
            this.displayText1Label.Name = "displayText1Label";
            this.displayText1Label.Size = new Size(106, 13);
            this.displayText1Label.TabIndex = 6;
            this.displayText1Label.Text = "~OptionDisplayText1";
            this.displayText1Label.Click += new EventHandler(this.OptionLabel_Click);

            this.displayText2Label.Anchor = AnchorStyles.Right;
            this.displayText2Label.AutoSize = true;
            this.representationTableLayoutPanel.SetColumnSpan(this.displayText2Label, 2);
            this.displayText2Label.Location = new Point(45, 110);
            this.displayText2Label.Name = "displayText2Label";
            this.displayText2Label.Size = new Size(106, 13);
            this.displayText2Label.TabIndex = 8;
            this.displayText2Label.Text = "~OptionDisplayText2";
            this.displayText2Label.Click += new EventHandler(this.OptionLabel_Click);

            this.displayGridHorizontalLabel.Anchor = AnchorStyles.Right;
            this.displayGridHorizontalLabel.AutoSize = true;
            this.representationTableLayoutPanel.SetColumnSpan(this.displayGridHorizontalLabel, 2);
            this.displayGridHorizontalLabel.Location = new Point(6, 32);
            this.displayGridHorizontalLabel.Name = "displayGridHorizontalLabel";
            this.displayGridHorizontalLabel.Size = new Size(145, 13);
            this.displayGridHorizontalLabel.TabIndex = 2;
            this.displayGridHorizontalLabel.Text = "~OptionDisplayGridHorizontal";
            this.displayGridHorizontalLabel.Click += new EventHandler(this.OptionLabel_Click);

            this.displayGridHorizontalCheckBox.Anchor = AnchorStyles.Left;
            this.displayGridHorizontalCheckBox.AutoSize = true;
            this.displayGridHorizontalCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.displayGridHorizontalCheckBox.Location = new Point(157, 32);
            this.displayGridHorizontalCheckBox.Margin = new Padding(3, 6, 3, 6);
            this.displayGridHorizontalCheckBox.Name = "displayGridHorizontalCheckBox";
            this.displayGridHorizontalCheckBox.Size = new Size(15, 14);
            this.displayGridHorizontalCheckBox.TabIndex = 1;
            this.displayGridHorizontalCheckBox.UseVisualStyleBackColor = true;

            this.numberingGroupBox.Controls.Add(this.numberingTableLayoutPanel);
            this.numberingGroupBox.Location = new Point(227, 12);
            this.numberingGroupBox.Name = "numberingGroupBox";
            this.numberingGroupBox.Size = new Size(173, 189);
            this.numberingGroupBox.TabIndex = 1;
            this.numberingGroupBox.TabStop = false;
            this.numberingGroupBox.Text = "~LabelNumbering";

            this.numberingTableLayoutPanel.AutoSize = true;
            this.numberingTableLayoutPanel.ColumnCount = 2;
            this.numberingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.numberingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.numberingTableLayoutPanel.Controls.Add(this.stepWidthTextBox, 1, 3);
            this.numberingTableLayoutPanel.Controls.Add(this.loopCheckBox, 1, 4);
            this.numberingTableLayoutPanel.Controls.Add(this.numberTextBox, 1, 0);
            this.numberingTableLayoutPanel.Controls.Add(this.loopLabel, 0, 4);
            this.numberingTableLayoutPanel.Controls.Add(this.stepWidthLabel, 0, 3);
            this.numberingTableLayoutPanel.Controls.Add(this.startColumnTextBox, 1, 1);
            this.numberingTableLayoutPanel.Controls.Add(this.numberLabel, 0, 0);
            this.numberingTableLayoutPanel.Controls.Add(this.startColumnLabel, 0, 1);
            this.numberingTableLayoutPanel.Controls.Add(this.startNumberLabel, 0, 2);
            this.numberingTableLayoutPanel.Controls.Add(this.startNumberTextBox, 1, 2);
            this.numberingTableLayoutPanel.Location = new Point(9, 19);
            this.numberingTableLayoutPanel.Name = "numberingTableLayoutPanel";
            this.numberingTableLayoutPanel.RowCount = 6;
            this.numberingTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.numberingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.numberingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.numberingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.numberingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.numberingTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.numberingTableLayoutPanel.Size = new Size(158, 160);
            this.numberingTableLayoutPanel.TabIndex = 5;

            this.stepWidthTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.stepWidthTextBox.Location = new Point(108, 102);
            this.stepWidthTextBox.Margin = new Padding(3, 6, 3, 6);
            this.stepWidthTextBox.Name = "stepWidthTextBox";
            this.stepWidthTextBox.Size = new Size(47, 20);
            this.stepWidthTextBox.TabIndex = 3;

            this.loopCheckBox.Anchor = AnchorStyles.Left;
            this.loopCheckBox.AutoSize = true;
            this.loopCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.loopCheckBox.Location = new Point(108, 134);
            this.loopCheckBox.Margin = new Padding(3, 6, 3, 6);
            this.loopCheckBox.Name = "loopCheckBox";
            this.loopCheckBox.Size = new Size(15, 14);
            this.loopCheckBox.TabIndex = 4;
            this.loopCheckBox.UseVisualStyleBackColor = true;

            this.numberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.numberTextBox.Location = new Point(108, 6);
            this.numberTextBox.Margin = new Padding(3, 6, 3, 6);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new Size(47, 20);
            this.numberTextBox.TabIndex = 0;

            this.loopLabel.Anchor = AnchorStyles.Right;
            this.loopLabel.AutoSize = true;
            this.loopLabel.Location = new Point(33, 134);
            this.loopLabel.Name = "loopLabel";
            this.loopLabel.Size = new Size(69, 13);
            this.loopLabel.TabIndex = 8;
            this.loopLabel.Text = "~OptionLoop";
            this.loopLabel.Click += new EventHandler(this.OptionLabel_Click);

            this.stepWidthLabel.Anchor = AnchorStyles.Right;
            this.stepWidthLabel.AutoSize = true;
            this.stepWidthLabel.Location = new Point(12, 105);
            this.stepWidthLabel.Name = "stepWidthLabel";
            this.stepWidthLabel.Size = new Size(90, 13);
            this.stepWidthLabel.TabIndex = 6;
            this.stepWidthLabel.Text = "~LabelStepWidth";

            this.startColumnTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.startColumnTextBox.Location = new Point(108, 38);
            this.startColumnTextBox.Margin = new Padding(3, 6, 3, 6);
            this.startColumnTextBox.Name = "startColumnTextBox";
            this.startColumnTextBox.Size = new Size(47, 20);
            this.startColumnTextBox.TabIndex = 1;

            this.numberLabel.Anchor = AnchorStyles.Right;
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new Point(25, 9);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new Size(77, 13);
            this.numberLabel.TabIndex = 4;
            this.numberLabel.Text = "~LabelNumber";

            this.startColumnLabel.Anchor = AnchorStyles.Right;
            this.startColumnLabel.AutoSize = true;
            this.startColumnLabel.Location = new Point(5, 41);
            this.startColumnLabel.Name = "startColumnLabel";
            this.startColumnLabel.Size = new Size(97, 13);
            this.startColumnLabel.TabIndex = 0;
            this.startColumnLabel.Text = "~LabelStartColumn";

            this.startNumberLabel.Anchor = AnchorStyles.Right;
            this.startNumberLabel.AutoSize = true;
            this.startNumberLabel.Location = new Point(3, 73);
            this.startNumberLabel.Name = "startNumberLabel";
            this.startNumberLabel.Size = new Size(99, 13);
            this.startNumberLabel.TabIndex = 2;
            this.startNumberLabel.Text = "~LabelStartNumber";

            this.startNumberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.startNumberTextBox.Location = new Point(108, 70);
            this.startNumberTextBox.Margin = new Padding(3, 6, 3, 6);
            this.startNumberTextBox.Name = "startNumberTextBox";
            this.startNumberTextBox.Size = new Size(47, 20);
            this.startNumberTextBox.TabIndex = 2;

            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(11, 11);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(89, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "~ButtonOK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkButton_Click);

            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(106, 11);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(89, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "~ButtonCancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);

            this.helpButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.helpButton.Location = new Point(201, 11);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new Size(89, 23);
            this.helpButton.TabIndex = 2;
            this.helpButton.Text = "~ButtonHelp";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new EventHandler(this.HelpButton_Click);

            this.buttonsTableLayoutPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonsTableLayoutPanel.ColumnCount = 4;
            this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.buttonsTableLayoutPanel.Controls.Add(this.okButton, 1, 1);
            this.buttonsTableLayoutPanel.Controls.Add(this.helpButton, 3, 1);
            this.buttonsTableLayoutPanel.Controls.Add(this.cancelButton, 2, 1);
            this.buttonsTableLayoutPanel.Location = new Point(107, 349);
            this.buttonsTableLayoutPanel.Name = "buttonsTableLayoutPanel";
            this.buttonsTableLayoutPanel.RowCount = 2;
            this.buttonsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.buttonsTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.buttonsTableLayoutPanel.Size = new Size(293, 37);
            this.buttonsTableLayoutPanel.TabIndex = 5;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(412, 398);
            this.Controls.Add(this.buttonsTableLayoutPanel);
            this.Controls.Add(this.representationGroupBox);
            this.Controls.Add(this.numberingGroupBox);
            this.Controls.Add(this.statesGroupBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagramColumnDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "~LabelDiagram";
            this.statesGroupBox.ResumeLayout(false);
            this.statesTableLayoutPanel.ResumeLayout(false);
            this.statesTableLayoutPanel.PerformLayout();
            this.representationGroupBox.ResumeLayout(false);
            this.representationTableLayoutPanel.ResumeLayout(false);
            this.representationTableLayoutPanel.PerformLayout();
            this.numberingGroupBox.ResumeLayout(false);
            this.numberingGroupBox.PerformLayout();
            this.numberingTableLayoutPanel.ResumeLayout(false);
            this.numberingTableLayoutPanel.PerformLayout();
            this.buttonsTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
