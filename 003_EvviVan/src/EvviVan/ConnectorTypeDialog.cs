/*
 * Shows a modal dialog for choosing a connector kind. In line-drawing mode it also collects a line
 * count, a spacing with its unit, and the appearance of the start and end points. The caller
 * passes current values to the constructor, which stores them in public fields and adapts captions
 * and visibility to the line or potential mode. Dialog_Load copies those fields into the controls,
 * and ButtonOK_Click copies the controls back into the same fields. The caller therefore reads its
 * results from the fields after the dialog closes with OK, and the order is constructor, then
 * load, then OK click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using GalriVia;

namespace EvviVan
{
    public class ConnectorTypeDialog : Form
    {
        /// <summary>
        /// US format built with useUserOverride false, so parsing in ButtonOK_Click always treats
        /// '.' as the decimal separator whatever the user's regional settings are.
        /// </summary>
        public static NumberFormatInfo UsNumberFormat = new CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// Mirrors checkMultiple, which also decides whether the Esc hint label is shown.
        /// </summary>
        public bool setMulti;

        /// <summary>
        /// Unit and distance are only shown and read back in line mode, and otherwise pass through
        /// unchanged.
        /// </summary>
        public GalriVia.FTUnitLength unit;
        public double distance;

        public GalriVia.FTObject._c2f0_ connectorType = GalriVia.FTObject._c2f0_.Pneumatic;
        /// <summary>
        /// The constructor takes no value for this. It stays true in potential mode and is forced
        /// to false otherwise.
        /// </summary>
        public bool showObjectID = true;
        /// <summary>
        /// numericLineCount accepts 1 to 500. An out-of-range value throws inside the try in
        /// Dialog_Load, and every line-mode assignment after it is then skipped.
        /// </summary>
        public int lineCount = 1;
        public GalriVia.SydaRo.ComponentGraphics.TriConStyle startStyle = GalriVia.SydaRo.ComponentGraphics.TriConStyle.Undefined;
        public GalriVia.SydaRo.ComponentGraphics.TriConStyle endStyle = GalriVia.SydaRo.ComponentGraphics.TriConStyle.Undefined;

        /// <summary>
        /// The cross-reference checkboxes are hidden by InitializeComponent, so their two flags
        /// only round-trip the values the caller passed in.
        /// </summary>
        public bool startShowObjectID;
        public bool startCrossReference;
        public bool endShowObjectID;
        public bool endCrossReference;

        /// <summary>
        /// Mode flags set once in the constructor. They choose captions, visible controls, the
        /// layout shrink in Dialog_Load and the help topic.
        /// </summary>
        bool isLine;
        bool isPotential;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button buttonHelp;
        public System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.RadioButton radioPneumatic;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioElectric;
        private System.Windows.Forms.CheckBox checkMultiple;
        private System.Windows.Forms.RadioButton radioElectricLabel;
        private System.Windows.Forms.Label labelDistance;
        private System.Windows.Forms.ComboBox comboUnit;
        private System.Windows.Forms.TextBox textDistance;
        private System.Windows.Forms.Label labelLineCount;
        private System.Windows.Forms.NumericUpDown numericLineCount;
        private System.Windows.Forms.GroupBox groupLines;
        private System.Windows.Forms.Label labelFinishWithEsc;
        private _c139_ startStylePicker;
        private System.Windows.Forms.GroupBox groupStartPoint;
        private _c139_ endStylePicker;
        private System.Windows.Forms.CheckBox checkEndCrossReference;
        private System.Windows.Forms.CheckBox checkEndObjectID;
        private System.Windows.Forms.CheckBox checkStartCrossReference;
        private System.Windows.Forms.CheckBox checkStartObjectID;
        private System.Windows.Forms.GroupBox groupEndPoint;
        private System.Windows.Forms.RadioButton radioHydraulic;
        private System.Windows.Forms.RadioButton radioGrafcet;
        private System.Windows.Forms.RadioButton radioDigital;
        private System.Windows.Forms.CheckBox checkShowObjectID;
        private System.Windows.Forms.RadioButton radioElectricSinglePole;

        public ConnectorTypeDialog(FTObject._c2f0_ type, bool set_multi, bool line, bool potential, int lines, GalriVia.FTUnitLength u, double dist, GalriVia.SydaRo.ComponentGraphics.TriConStyle styleStart, GalriVia.SydaRo.ComponentGraphics.TriConStyle styleEnd, bool startId, bool endId, bool startCrossRef, bool endCrossRef)
        {
            // Controls must exist before their visibility and text can be changed below.
            InitializeComponent();
            isLine = line;
            isPotential = potential;
            // Outside potential mode the shared object-ID box is hidden. Because showObjectID is
            // false, Dialog_Load leaves the box unchecked and OK returns false.
            if (!isPotential)
            {
                showObjectID = false;
                checkShowObjectID.Visible = false;
            }
            else
            {
                checkShowObjectID.Visible = true;
            }
            if (isLine)
            {
                // Captions are "~" resource keys that TranslateControls resolves later, so they
                // must be assigned before that call.
                this.Text = "~MenuItemDrawConductionLine";
                groupBox1.Text = "~LabelConnectionLineType";
                radioElectric.Text = "~OptionElectricLine";
                radioPneumatic.Text = "~OptionPneumaticLine";
                radioHydraulic.Text = "~OptionHydraulicLine";
                radioDigital.Text = "~OptionDigitalLine";
                radioGrafcet.Text = "~OptionGRAFCETLine";

                radioHydraulic.Visible = true;
                radioDigital.Visible = false;
                radioGrafcet.Visible = false;
                radioElectricLabel.Visible = false;
                checkMultiple.Text = "~OptionDefineMultipleLines";
            }
            else
            {
                // Connector mode drops the whole line-settings group. ElectricLabel stays
                // selectable unless the dialog defines a potential.
                groupLines.Visible = false;
                radioHydraulic.Visible = true;
                radioDigital.Visible = false;
                radioGrafcet.Visible = false;

                if (potential)
                {
                    this.Text = "~MenuItemDefineElectricalPotential";
                    radioElectricLabel.Visible = false;
                }
            }
            SharedResources.TranslateControls(this);
            // Help-button clicks are routed to Dialog_HelpButtonClicked, which cancels them and
            // opens the same topic as buttonHelp.
            SharedResources.ReplaceHelpButton(this, buttonHelp, new CancelEventHandler(Dialog_HelpButtonClicked));
            // Strips trailing periods from the translated title, so "Define connector..." becomes
            // "Define connector".
            Text = Text.TrimEnd(".".ToCharArray());
            // Only fields are filled here. The controls receive these values in Dialog_Load.
            connectorType = type;
            setMulti = set_multi;
            lineCount = lines;
            unit = u;
            distance = dist;
            startStyle = styleStart;
            endStyle = styleEnd;
            startShowObjectID = startId;
            startCrossReference = startCrossRef;
            endShowObjectID = endId;
            endCrossReference = endCrossRef;
        }

        /// <summary>
        /// Maps connectorType to a radio button. ElectricLabel is only selected while its radio is
        /// visible, and that case, like any unlisted value, falls back to Pneumatic.
        /// </summary>
        void Dialog_Load(object sender, System.EventArgs e)
        {
            if (connectorType == GalriVia.FTObject._c2f0_.Electric)
            {
                radioElectric.Checked = true;
            }
            else if (connectorType == GalriVia.FTObject._c2f0_.ElectricSinglePole)
            {
                radioElectricSinglePole.Checked = true;
            }
            else if (radioElectricLabel.Visible && connectorType == GalriVia.FTObject._c2f0_.ElectricLabel)
            {
                radioElectricLabel.Checked = true;
            }
            else if (connectorType == GalriVia.FTObject._c2f0_.Hydraulic)
            {
                radioHydraulic.Checked = true;
            }
            else if (connectorType == GalriVia.FTObject._c2f0_.Digital)
            {
                radioDigital.Checked = true;
            }
            else if (connectorType == GalriVia.FTObject._c2f0_.Grafcet)
            {
                radioGrafcet.Checked = true;
            }
            else
            {
                radioPneumatic.Checked = true;
            }
            checkMultiple.Checked = setMulti;
            checkShowObjectID.Checked = showObjectID;
            // Sets the hint to match at load time, and checkMultiple_CheckedChanged keeps it in
            // sync afterwards.
            labelFinishWithEsc.Visible = checkMultiple.Checked;
            if (isLine)
            {
                try
                {
                    numericLineCount.Value = lineCount;
                    // Rounds to two decimals and formats in the current culture, so 12.3456 shows
                    // as "12.35", or "12,35" in a comma culture. The comma is undone when parsing
                    // on OK.
                    textDistance.Text = string.Format("{0:G}", Math.Round(distance, 2));
                    // Indices follow the item order mm, cm, in, M set in InitializeComponent. Any
                    // other unit leaves no item selected.
                    if (unit == GalriVia.FTUnitLength.Unit_mm)
                    {
                        comboUnit.SelectedIndex = 0;
                    }
                    else if (unit == GalriVia.FTUnitLength.Unit_cm)
                    {
                        comboUnit.SelectedIndex = 1;
                    }
                    else if (unit == GalriVia.FTUnitLength.Unit_in)
                    {
                        comboUnit.SelectedIndex = 2;
                    }
                    else if (unit == GalriVia.FTUnitLength.Unit_Modul)
                    {
                        comboUnit.SelectedIndex = 3;
                    }
                    startStylePicker.style = startStyle;
                    endStylePicker.style = endStyle;
                    checkStartObjectID.Checked = startShowObjectID;
                    checkStartCrossReference.Checked = startCrossReference;
                    checkEndObjectID.Checked = endShowObjectID;
                    checkEndCrossReference.Checked = endCrossReference;
                }
                catch
                {
                }
            }
            else
            {
                // Without the line settings the form narrows so that its client width equals
                // groupBox1 plus equal left and right margins. Its height drops by the line group
                // and start-point group, which is 74 + 112 at design size. The end-point group
                // sits beside the start group, so it needs no extra subtraction.
                Width = groupBox1.Width + groupBox1.Left * 2 + Width - ClientRectangle.Width;
                Height = Height - groupLines.Height;
                Height = Height - groupStartPoint.Height;
                groupStartPoint.Visible = false;
                groupEndPoint.Visible = false;
            }
        }

        /// <summary>
        /// Runs before the form closes with OK, because the button's DialogResult is OK. If no
        /// radio is checked, connectorType keeps its previous value.
        /// </summary>
        void ButtonOK_Click(object sender, System.EventArgs e)
        {
            if (radioPneumatic.Checked)
            {
                connectorType = GalriVia.FTObject._c2f0_.Pneumatic;
            }
            else if (radioHydraulic.Checked)
            {
                connectorType = GalriVia.FTObject._c2f0_.Hydraulic;
            }
            else if (radioElectric.Checked)
            {
                connectorType = GalriVia.FTObject._c2f0_.Electric;
            }
            else if (radioElectricSinglePole.Checked)
            {
                connectorType = GalriVia.FTObject._c2f0_.ElectricSinglePole;
            }
            else if (radioElectricLabel.Checked)
            {
                connectorType = GalriVia.FTObject._c2f0_.ElectricLabel;
            }
            else if (radioDigital.Checked)
            {
                connectorType = GalriVia.FTObject._c2f0_.Digital;
            }
            else if (radioGrafcet.Checked)
            {
                connectorType = GalriVia.FTObject._c2f0_.Grafcet;
            }
            setMulti = checkMultiple.Checked;
            showObjectID = checkShowObjectID.Checked;

            if (isLine)
            {
                // NumericUpDown already limits the value to 1–500, so the cast cannot overflow.
                lineCount = (int)numericLineCount.Value;
                try
                {
                    // Replacing ',' lets both "2,5" and "2.5" parse to 2.5. On a parse failure the
                    // previous distance is kept.
                    distance = double.Parse(textDistance.Text.Replace(',', '.'), UsNumberFormat);
                }
                catch
                {
                }
                // With no selection (index -1) the unit is left unchanged.
                if (comboUnit.SelectedIndex == 0)
                {
                    unit = GalriVia.FTUnitLength.Unit_mm;
                }
                else if (comboUnit.SelectedIndex == 1)
                {
                    unit = GalriVia.FTUnitLength.Unit_cm;
                }
                else if (comboUnit.SelectedIndex == 2)
                {
                    unit = GalriVia.FTUnitLength.Unit_in;
                }
                else if (comboUnit.SelectedIndex == 3)
                {
                    unit = GalriVia.FTUnitLength.Unit_Modul;
                }
                startStyle = startStylePicker.style;
                endStyle = endStylePicker.style;
                startShowObjectID = checkStartObjectID.Checked;
                startCrossReference = checkStartCrossReference.Checked;
                endShowObjectID = checkEndObjectID.Checked;
                endCrossReference = checkEndCrossReference.Checked;
            }
        }

        /// <summary>
        /// Shows the Esc hint only while multiple placement is checked.
        /// </summary>
        void checkMultiple_CheckedChanged(object sender, EventArgs e)
        {
            labelFinishWithEsc.Visible = checkMultiple.Checked;
        }

        /// <summary>
        /// Line mode takes precedence over potential mode when choosing the help topic.
        /// </summary>
        void buttonHelp_Click(object sender, EventArgs e)
        {
            if (isLine)
            {
                SharedResources.OpenHelp(this, "dlg-draw-conduction-line");
            }
            else if (isPotential)
            {
                SharedResources.OpenHelp(this, "dlg-define-potential");
            }
            else
            {
                SharedResources.OpenHelp(this, "dlg-define-connector");
            }
        }

        void Dialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling suppresses the default help handling before the dialog's own help is
            // shown.
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        void radioElectric_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Standard designer dispose. It releases the components container when it exists and then
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. All texts are "~" keys replaced by
        /// SharedResources.TranslateControls, the comboUnit item order defines the unit index
        /// mapping, the style pickers start at None until Dialog_Load applies the caller's styles,
        /// and both cross-reference boxes start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHelp = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.radioPneumatic = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioGrafcet = new System.Windows.Forms.RadioButton();
            this.radioDigital = new System.Windows.Forms.RadioButton();
            this.radioHydraulic = new System.Windows.Forms.RadioButton();
            this.radioElectricLabel = new System.Windows.Forms.RadioButton();
            this.radioElectric = new System.Windows.Forms.RadioButton();
            this.checkMultiple = new System.Windows.Forms.CheckBox();
            this.labelDistance = new System.Windows.Forms.Label();
            this.comboUnit = new System.Windows.Forms.ComboBox();
            this.textDistance = new System.Windows.Forms.TextBox();
            this.labelLineCount = new System.Windows.Forms.Label();
            this.numericLineCount = new System.Windows.Forms.NumericUpDown();
            this.groupLines = new System.Windows.Forms.GroupBox();
            this.labelFinishWithEsc = new System.Windows.Forms.Label();
            this.groupStartPoint = new System.Windows.Forms.GroupBox();
            this.checkStartObjectID = new System.Windows.Forms.CheckBox();
            this.startStylePicker = new _c139_();
            this.checkStartCrossReference = new System.Windows.Forms.CheckBox();
            this.checkEndCrossReference = new System.Windows.Forms.CheckBox();
            this.checkEndObjectID = new System.Windows.Forms.CheckBox();
            this.groupEndPoint = new System.Windows.Forms.GroupBox();
            this.endStylePicker = new _c139_();
            this.checkShowObjectID = new System.Windows.Forms.CheckBox();
            this.radioElectricSinglePole = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLineCount)).BeginInit();
            this.groupLines.SuspendLayout();
            this.groupStartPoint.SuspendLayout();
            this.groupEndPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(390, 427);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(309, 427);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(228, 427);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // radioPneumatic
            // 
            this.radioPneumatic.AutoSize = true;
            this.radioPneumatic.Location = new System.Drawing.Point(6, 19);
            this.radioPneumatic.Name = "radioPneumatic";
            this.radioPneumatic.Size = new System.Drawing.Size(162, 17);
            this.radioPneumatic.TabIndex = 0;
            this.radioPneumatic.TabStop = true;
            this.radioPneumatic.Text = "~OptionPneumaticConnector";
            this.radioPneumatic.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioElectricSinglePole);
            this.groupBox1.Controls.Add(this.radioGrafcet);
            this.groupBox1.Controls.Add(this.radioDigital);
            this.groupBox1.Controls.Add(this.radioHydraulic);
            this.groupBox1.Controls.Add(this.radioElectricLabel);
            this.groupBox1.Controls.Add(this.radioElectric);
            this.groupBox1.Controls.Add(this.radioPneumatic);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(453, 113);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~LabelConnectorType";
            // 
            // radioGrafcet
            // 
            this.radioGrafcet.AutoSize = true;
            this.radioGrafcet.Location = new System.Drawing.Point(247, 65);
            this.radioGrafcet.Name = "radioGrafcet";
            this.radioGrafcet.Size = new System.Drawing.Size(147, 17);
            this.radioGrafcet.TabIndex = 6;
            this.radioGrafcet.TabStop = true;
            this.radioGrafcet.Text = "~OptionGrafcetConnector";
            this.radioGrafcet.UseVisualStyleBackColor = true;
            // 
            // radioDigital
            // 
            this.radioDigital.AutoSize = true;
            this.radioDigital.Location = new System.Drawing.Point(247, 42);
            this.radioDigital.Name = "radioDigital";
            this.radioDigital.Size = new System.Drawing.Size(141, 17);
            this.radioDigital.TabIndex = 5;
            this.radioDigital.TabStop = true;
            this.radioDigital.Text = "~OptionDigitalConnector";
            this.radioDigital.UseVisualStyleBackColor = true;
            // 
            // radioHydraulic
            // 
            this.radioHydraulic.AutoSize = true;
            this.radioHydraulic.Location = new System.Drawing.Point(6, 42);
            this.radioHydraulic.Name = "radioHydraulic";
            this.radioHydraulic.Size = new System.Drawing.Size(156, 17);
            this.radioHydraulic.TabIndex = 1;
            this.radioHydraulic.TabStop = true;
            this.radioHydraulic.Text = "~OptionHydraulicConnector";
            this.radioHydraulic.UseVisualStyleBackColor = true;
            // 
            // radioElectricLabel
            // 
            this.radioElectricLabel.AutoSize = true;
            this.radioElectricLabel.Location = new System.Drawing.Point(247, 19);
            this.radioElectricLabel.Name = "radioElectricLabel";
            this.radioElectricLabel.Size = new System.Drawing.Size(124, 17);
            this.radioElectricLabel.TabIndex = 4;
            this.radioElectricLabel.TabStop = true;
            this.radioElectricLabel.Text = "~OptionElectricLabel";
            this.radioElectricLabel.UseVisualStyleBackColor = true;
            // 
            // radioElectric
            // 
            this.radioElectric.AutoSize = true;
            this.radioElectric.Location = new System.Drawing.Point(6, 65);
            this.radioElectric.Name = "radioElectric";
            this.radioElectric.Size = new System.Drawing.Size(147, 17);
            this.radioElectric.TabIndex = 2;
            this.radioElectric.TabStop = true;
            this.radioElectric.Text = "~OptionElectricConnector";
            this.radioElectric.UseVisualStyleBackColor = true;
            this.radioElectric.CheckedChanged += new System.EventHandler(this.radioElectric_CheckedChanged);
            // 
            // checkMultiple
            // 
            this.checkMultiple.AutoSize = true;
            this.checkMultiple.Location = new System.Drawing.Point(18, 131);
            this.checkMultiple.Name = "checkMultiple";
            this.checkMultiple.Size = new System.Drawing.Size(185, 17);
            this.checkMultiple.TabIndex = 0;
            this.checkMultiple.Text = "~OptionDefineMultipleConnectors";
            this.checkMultiple.UseVisualStyleBackColor = true;
            this.checkMultiple.CheckedChanged += new System.EventHandler(this.checkMultiple_CheckedChanged);
            // 
            // labelDistance
            // 
            this.labelDistance.AutoSize = true;
            this.labelDistance.Location = new System.Drawing.Point(6, 47);
            this.labelDistance.Name = "labelDistance";
            this.labelDistance.Size = new System.Drawing.Size(102, 13);
            this.labelDistance.TabIndex = 3;
            this.labelDistance.Text = "~LabelLineDistance";
            // 
            // comboUnit
            // 
            this.comboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUnit.FormattingEnabled = true;
            this.comboUnit.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in",
            "M"});
            this.comboUnit.Location = new System.Drawing.Point(183, 44);
            this.comboUnit.Name = "comboUnit";
            this.comboUnit.Size = new System.Drawing.Size(108, 21);
            this.comboUnit.TabIndex = 5;
            // 
            // textDistance
            // 
            this.textDistance.Location = new System.Drawing.Point(119, 44);
            this.textDistance.Name = "textDistance";
            this.textDistance.Size = new System.Drawing.Size(58, 20);
            this.textDistance.TabIndex = 4;
            // 
            // labelLineCount
            // 
            this.labelLineCount.AutoSize = true;
            this.labelLineCount.Location = new System.Drawing.Point(6, 20);
            this.labelLineCount.Name = "labelLineCount";
            this.labelLineCount.Size = new System.Drawing.Size(113, 13);
            this.labelLineCount.TabIndex = 1;
            this.labelLineCount.Text = "~LabelNumberOfLines";
            // 
            // numericLineCount
            // 
            this.numericLineCount.Location = new System.Drawing.Point(183, 18);
            this.numericLineCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericLineCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericLineCount.Name = "numericLineCount";
            this.numericLineCount.Size = new System.Drawing.Size(51, 20);
            this.numericLineCount.TabIndex = 2;
            this.numericLineCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupLines
            // 
            this.groupLines.Controls.Add(this.numericLineCount);
            this.groupLines.Controls.Add(this.labelLineCount);
            this.groupLines.Controls.Add(this.comboUnit);
            this.groupLines.Controls.Add(this.textDistance);
            this.groupLines.Controls.Add(this.labelDistance);
            this.groupLines.Location = new System.Drawing.Point(12, 179);
            this.groupLines.Name = "groupLines";
            this.groupLines.Size = new System.Drawing.Size(297, 74);
            this.groupLines.TabIndex = 1;
            this.groupLines.TabStop = false;
            // 
            // labelFinishWithEsc
            // 
            this.labelFinishWithEsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFinishWithEsc.Location = new System.Drawing.Point(15, 151);
            this.labelFinishWithEsc.Name = "labelFinishWithEsc";
            this.labelFinishWithEsc.Size = new System.Drawing.Size(450, 25);
            this.labelFinishWithEsc.TabIndex = 5;
            this.labelFinishWithEsc.Text = "~FinishOperationWithESCKey";
            this.labelFinishWithEsc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupStartPoint
            // 
            this.groupStartPoint.Controls.Add(this.checkStartObjectID);
            this.groupStartPoint.Controls.Add(this.startStylePicker);
            this.groupStartPoint.Location = new System.Drawing.Point(12, 259);
            this.groupStartPoint.Name = "groupStartPoint";
            this.groupStartPoint.Size = new System.Drawing.Size(224, 112);
            this.groupStartPoint.TabIndex = 7;
            this.groupStartPoint.TabStop = false;
            this.groupStartPoint.Text = "~StartPointAppearance";
            // 
            // checkStartObjectID
            // 
            this.checkStartObjectID.AutoSize = true;
            this.checkStartObjectID.Location = new System.Drawing.Point(6, 84);
            this.checkStartObjectID.Name = "checkStartObjectID";
            this.checkStartObjectID.Size = new System.Drawing.Size(140, 17);
            this.checkStartObjectID.TabIndex = 1;
            this.checkStartObjectID.Text = "~OptionDisplayObjectID";
            this.checkStartObjectID.UseVisualStyleBackColor = true;
            // 
            // startStylePicker
            // 
            this.startStylePicker.Location = new System.Drawing.Point(6, 23);
            this.startStylePicker.Name = "startStylePicker";
            this.startStylePicker.Size = new System.Drawing.Size(72, 55);
            this.startStylePicker.style = GalriVia.SydaRo.ComponentGraphics.TriConStyle.None;
            this.startStylePicker.TabIndex = 0;
            this.startStylePicker._f2a77_ = false;
            // 
            // checkStartCrossReference
            // 
            this.checkStartCrossReference.AutoSize = true;
            this.checkStartCrossReference.Location = new System.Drawing.Point(18, 377);
            this.checkStartCrossReference.Name = "checkStartCrossReference";
            this.checkStartCrossReference.Size = new System.Drawing.Size(171, 17);
            this.checkStartCrossReference.TabIndex = 2;
            this.checkStartCrossReference.Text = "~OptionCreateCrossReference";
            this.checkStartCrossReference.UseVisualStyleBackColor = true;
            this.checkStartCrossReference.Visible = false;
            // 
            // checkEndCrossReference
            // 
            this.checkEndCrossReference.AutoSize = true;
            this.checkEndCrossReference.Location = new System.Drawing.Point(259, 377);
            this.checkEndCrossReference.Name = "checkEndCrossReference";
            this.checkEndCrossReference.Size = new System.Drawing.Size(171, 17);
            this.checkEndCrossReference.TabIndex = 5;
            this.checkEndCrossReference.Text = "~OptionCreateCrossReference";
            this.checkEndCrossReference.UseVisualStyleBackColor = true;
            this.checkEndCrossReference.Visible = false;
            // 
            // checkEndObjectID
            // 
            this.checkEndObjectID.AutoSize = true;
            this.checkEndObjectID.Location = new System.Drawing.Point(17, 84);
            this.checkEndObjectID.Name = "checkEndObjectID";
            this.checkEndObjectID.Size = new System.Drawing.Size(140, 17);
            this.checkEndObjectID.TabIndex = 4;
            this.checkEndObjectID.Text = "~OptionDisplayObjectID";
            this.checkEndObjectID.UseVisualStyleBackColor = true;
            // 
            // groupEndPoint
            // 
            this.groupEndPoint.Controls.Add(this.endStylePicker);
            this.groupEndPoint.Controls.Add(this.checkEndObjectID);
            this.groupEndPoint.Location = new System.Drawing.Point(242, 259);
            this.groupEndPoint.Name = "groupEndPoint";
            this.groupEndPoint.Size = new System.Drawing.Size(224, 112);
            this.groupEndPoint.TabIndex = 8;
            this.groupEndPoint.TabStop = false;
            this.groupEndPoint.Text = "~EndPointAppearance";
            // 
            // endStylePicker
            // 
            this.endStylePicker.Location = new System.Drawing.Point(17, 23);
            this.endStylePicker.Name = "endStylePicker";
            this.endStylePicker.Size = new System.Drawing.Size(72, 55);
            this.endStylePicker.style = GalriVia.SydaRo.ComponentGraphics.TriConStyle.None;
            this.endStylePicker.TabIndex = 3;
            this.endStylePicker._f2a77_ = false;
            // 
            // checkShowObjectID
            // 
            this.checkShowObjectID.AutoSize = true;
            this.checkShowObjectID.Location = new System.Drawing.Point(259, 131);
            this.checkShowObjectID.Name = "checkShowObjectID";
            this.checkShowObjectID.Size = new System.Drawing.Size(140, 17);
            this.checkShowObjectID.TabIndex = 9;
            this.checkShowObjectID.Text = "~OptionDisplayObjectID";
            this.checkShowObjectID.UseVisualStyleBackColor = true;
            // 
            // radioElectricSinglePole
            // 
            this.radioElectricSinglePole.AutoSize = true;
            this.radioElectricSinglePole.Location = new System.Drawing.Point(6, 88);
            this.radioElectricSinglePole.Name = "radioElectricSinglePole";
            this.radioElectricSinglePole.Size = new System.Drawing.Size(197, 17);
            this.radioElectricSinglePole.TabIndex = 3;
            this.radioElectricSinglePole.TabStop = true;
            this.radioElectricSinglePole.Text = "~OptionElectricSinglePoleConnector";
            this.radioElectricSinglePole.UseVisualStyleBackColor = true;
            // 
            // ConnectorTypeDialog
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(477, 462);
            this.Controls.Add(this.checkShowObjectID);
            this.Controls.Add(this.checkStartCrossReference);
            this.Controls.Add(this.checkEndCrossReference);
            this.Controls.Add(this.groupEndPoint);
            this.Controls.Add(this.groupStartPoint);
            this.Controls.Add(this.labelFinishWithEsc);
            this.Controls.Add(this.checkMultiple);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.groupLines);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectorTypeDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~MenuItemDrawDefineConnector";
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLineCount)).EndInit();
            this.groupLines.ResumeLayout(false);
            this.groupLines.PerformLayout();
            this.groupStartPoint.ResumeLayout(false);
            this.groupStartPoint.PerformLayout();
            this.groupEndPoint.ResumeLayout(false);
            this.groupEndPoint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
