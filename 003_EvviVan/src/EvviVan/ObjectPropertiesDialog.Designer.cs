namespace EvviVan
{
    partial class ObjectPropertiesDialog : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            GalriVia.HatchingSettings hatchingSettings = new GalriVia.HatchingSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectPropertiesDialog));
            this.buttonReset = new System.Windows.Forms.Button();
            this.labelDegrees = new System.Windows.Forms.Label();
            this.textBoxArcEnd = new System.Windows.Forms.TextBox();
            this.textBoxArcStart = new System.Windows.Forms.TextBox();
            this.labelLineWidth = new System.Windows.Forms.Label();
            this.labelArcEnd = new System.Windows.Forms.Label();
            this.groupBoxArc = new System.Windows.Forms.GroupBox();
            this.labelArcStart = new System.Windows.Forms.Label();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.labelEndCap = new System.Windows.Forms.Label();
            this.labelStartCap = new System.Windows.Forms.Label();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.groupBoxImageLocation = new System.Windows.Forms.GroupBox();
            this.radioButtonForeground = new System.Windows.Forms.RadioButton();
            this.radioButtonBackground = new System.Windows.Forms.RadioButton();
            this.checkBoxFillColor = new System.Windows.Forms.CheckBox();
            this.labelLineStyle = new System.Windows.Forms.Label();
            this.textBoxRotation = new System.Windows.Forms.TextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.groupBoxScale = new System.Windows.Forms.GroupBox();
            this.labelX = new System.Windows.Forms.Label();
            this.textBoxScaleX = new System.Windows.Forms.TextBox();
            this.textBoxScaleY = new System.Windows.Forms.TextBox();
            this.checkBoxColor = new System.Windows.Forms.CheckBox();
            this.labelRotation = new System.Windows.Forms.Label();
            this.buttonFont = new System.Windows.Forms.Button();
            this.checkBoxPartsLists = new System.Windows.Forms.CheckBox();
            this._f114f_ = new System.Windows.Forms.FontDialog();
            this.checkBoxFrameText = new System.Windows.Forms.CheckBox();
            this._f49_ = new System.Windows.Forms.Button();
            this.comboBoxLayer = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageDrawing = new System.Windows.Forms.TabPage();
            this.groupBoxFillMode = new System.Windows.Forms.GroupBox();
            this.radioButtonSector = new System.Windows.Forms.RadioButton();
            this.radioButtonPie = new System.Windows.Forms.RadioButton();
            this.checkBoxHatching = new System.Windows.Forms.CheckBox();
            this.endCapControl = new LineCtrls._c282_();
            this.lineStyleControl = new LineCtrls.LineStyleControl();
            this.colorControl = new LineCtrls.ColorControl();
            this.lineWidthControl = new LineCtrls.LineThicknessControlComboBox();
            this.startCapControl = new LineCtrls._c282_();
            this.groupBoxColor = new System.Windows.Forms.GroupBox();
            this.groupBoxFillColor = new System.Windows.Forms.GroupBox();
            this.fillColorControl = new LineCtrls.ColorControl();
            this.groupBoxHatching = new System.Windows.Forms.GroupBox();
            this.hatchingControl = new FTHatchingControl.HatchingControl();
            this.tabPageRepresentation = new System.Windows.Forms.TabPage();
            this.representationControl = new CompCtrls.TriConStyleControl();
            this.tabPageContact = new System.Windows.Forms.TabPage();
            this.contactControl = new LabelCtrl._c281_();
            this.tabPageTerminal = new System.Windows.Forms.TabPage();
            this.checkBoxTargetDescription = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonStripProperties = new System.Windows.Forms.Button();
            this.checkBoxStripID = new System.Windows.Forms.CheckBox();
            this.buttonNewStrip = new System.Windows.Forms.Button();
            this.comboBoxStrip = new System.Windows.Forms.ComboBox();
            this.groupBoxDirection = new System.Windows.Forms.GroupBox();
            this.radioButtonReverse = new System.Windows.Forms.RadioButton();
            this.checkBoxDirectionArrow = new System.Windows.Forms.CheckBox();
            this.radioButtonIntExt = new System.Windows.Forms.RadioButton();
            this.radioButtonExtInt = new System.Windows.Forms.RadioButton();
            this.checkBoxObjectID = new System.Windows.Forms.CheckBox();
            this.checkBoxTubeLists = new System.Windows.Forms.CheckBox();
            this.checkBoxWiringLists = new System.Windows.Forms.CheckBox();
            this.tabPageIdent = new System.Windows.Forms.TabPage();
            this.designationControl = new DsgnCtrl.DetailedDesignationControl();
            this.groupBoxArc.SuspendLayout();
            this.groupBoxImageLocation.SuspendLayout();
            this.groupBoxScale.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageDrawing.SuspendLayout();
            this.groupBoxFillMode.SuspendLayout();
            this.groupBoxFillColor.SuspendLayout();
            this.groupBoxHatching.SuspendLayout();
            this.tabPageRepresentation.SuspendLayout();
            this.tabPageContact.SuspendLayout();
            this.tabPageTerminal.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxDirection.SuspendLayout();
            this.tabPageIdent.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(439, 256);
            this.buttonReset.Name = "_f257_";
            this.buttonReset.Size = new System.Drawing.Size(118, 23);
            this.buttonReset.TabIndex = 21;
            this.buttonReset.Text = "~ButtonReset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // labelDegrees
            // 
            this.labelDegrees.AutoSize = true;
            this.labelDegrees.Location = new System.Drawing.Point(249, 106);
            this.labelDegrees.Name = "_f113d_";
            this.labelDegrees.Size = new System.Drawing.Size(90, 13);
            this.labelDegrees.TabIndex = 4;
            this.labelDegrees.Text = "~AngularDegrees";
            // 
            // textBoxArcEnd
            // 
            this.textBoxArcEnd.Location = new System.Drawing.Point(123, 41);
            this.textBoxArcEnd.Name = "_f113f_";
            this.textBoxArcEnd.Size = new System.Drawing.Size(77, 20);
            this.textBoxArcEnd.TabIndex = 3;
            this.textBoxArcEnd.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBoxArcStart
            // 
            this.textBoxArcStart.Location = new System.Drawing.Point(123, 15);
            this.textBoxArcStart.Name = "_f1141_";
            this.textBoxArcStart.Size = new System.Drawing.Size(77, 20);
            this.textBoxArcStart.TabIndex = 1;
            this.textBoxArcStart.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelLineWidth
            // 
            this.labelLineWidth.AutoSize = true;
            this.labelLineWidth.Location = new System.Drawing.Point(32, 218);
            this.labelLineWidth.Name = "_f113e_";
            this.labelLineWidth.Size = new System.Drawing.Size(88, 13);
            this.labelLineWidth.TabIndex = 14;
            this.labelLineWidth.Text = "~LabelLineWidth";
            // 
            // labelArcEnd
            // 
            this.labelArcEnd.AutoSize = true;
            this.labelArcEnd.Location = new System.Drawing.Point(6, 44);
            this.labelArcEnd.Name = "_f806_";
            this.labelArcEnd.Size = new System.Drawing.Size(90, 13);
            this.labelArcEnd.TabIndex = 2;
            this.labelArcEnd.Text = "~ArcEndingAngle";
            // 
            // groupBoxArc
            // 
            this.groupBoxArc.Controls.Add(this.textBoxArcEnd);
            this.groupBoxArc.Controls.Add(this.textBoxArcStart);
            this.groupBoxArc.Controls.Add(this.labelArcEnd);
            this.groupBoxArc.Controls.Add(this.labelArcStart);
            this.groupBoxArc.Location = new System.Drawing.Point(351, 51);
            this.groupBoxArc.Name = "_f1142_";
            this.groupBoxArc.Size = new System.Drawing.Size(206, 68);
            this.groupBoxArc.TabIndex = 1;
            this.groupBoxArc.TabStop = false;
            this.groupBoxArc.Text = "~MathArc";
            // 
            // labelArcStart
            // 
            this.labelArcStart.AutoSize = true;
            this.labelArcStart.Location = new System.Drawing.Point(6, 18);
            this.labelArcStart.Name = "_f7f5_";
            this.labelArcStart.Size = new System.Drawing.Size(93, 13);
            this.labelArcStart.TabIndex = 0;
            this.labelArcStart.Text = "~ArcStartingAngle";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(434, 413);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 8;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // labelEndCap
            // 
            this.labelEndCap.AutoSize = true;
            this.labelEndCap.Location = new System.Drawing.Point(313, 218);
            this.labelEndCap.Name = "_f1144_";
            this.labelEndCap.Size = new System.Drawing.Size(98, 13);
            this.labelEndCap.TabIndex = 18;
            this.labelEndCap.Text = "~LabelLineEndCap";
            // 
            // labelStartCap
            // 
            this.labelStartCap.AutoSize = true;
            this.labelStartCap.Location = new System.Drawing.Point(313, 190);
            this.labelStartCap.Name = "_f1145_";
            this.labelStartCap.Size = new System.Drawing.Size(101, 13);
            this.labelStartCap.TabIndex = 16;
            this.labelStartCap.Text = "~LabelLineStartCap";
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(353, 413);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 7;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxImageLocation
            // 
            this.groupBoxImageLocation.Controls.Add(this.radioButtonForeground);
            this.groupBoxImageLocation.Controls.Add(this.radioButtonBackground);
            this.groupBoxImageLocation.Location = new System.Drawing.Point(6, 245);
            this.groupBoxImageLocation.Name = "_f1146_";
            this.groupBoxImageLocation.Size = new System.Drawing.Size(427, 38);
            this.groupBoxImageLocation.TabIndex = 20;
            this.groupBoxImageLocation.TabStop = false;
            // 
            // radioButtonForeground
            // 
            this.radioButtonForeground.AutoSize = true;
            this.radioButtonForeground.Location = new System.Drawing.Point(206, 14);
            this.radioButtonForeground.Name = "_f1147_";
            this.radioButtonForeground.Size = new System.Drawing.Size(187, 17);
            this.radioButtonForeground.TabIndex = 1;
            this.radioButtonForeground.TabStop = true;
            this.radioButtonForeground.Text = "~OptionImageLocationForeground";
            this.radioButtonForeground.UseVisualStyleBackColor = true;
            // 
            // radioButtonBackground
            // 
            this.radioButtonBackground.AutoSize = true;
            this.radioButtonBackground.Location = new System.Drawing.Point(9, 14);
            this.radioButtonBackground.Name = "_f1148_";
            this.radioButtonBackground.Size = new System.Drawing.Size(191, 17);
            this.radioButtonBackground.TabIndex = 0;
            this.radioButtonBackground.TabStop = true;
            this.radioButtonBackground.Text = "~OptionImageLocationBackground";
            this.radioButtonBackground.UseVisualStyleBackColor = true;
            // 
            // checkBoxFillColor
            // 
            this.checkBoxFillColor.AutoSize = true;
            this.checkBoxFillColor.Location = new System.Drawing.Point(160, 131);
            this.checkBoxFillColor.Name = "_f1149_";
            this.checkBoxFillColor.Size = new System.Drawing.Size(113, 17);
            this.checkBoxFillColor.TabIndex = 7;
            this.checkBoxFillColor.Text = "~FillAreaWithColor";
            this.checkBoxFillColor.UseVisualStyleBackColor = true;
            this.checkBoxFillColor.CheckedChanged += new System.EventHandler(this.checkBoxFillColor_CheckedChanged);
            // 
            // labelLineStyle
            // 
            this.labelLineStyle.AutoSize = true;
            this.labelLineStyle.Location = new System.Drawing.Point(32, 190);
            this.labelLineStyle.Name = "_f114a_";
            this.labelLineStyle.Size = new System.Drawing.Size(83, 13);
            this.labelLineStyle.TabIndex = 12;
            this.labelLineStyle.Text = "~LabelLineStyle";
            // 
            // textBoxRotation
            // 
            this.textBoxRotation.Location = new System.Drawing.Point(156, 103);
            this.textBoxRotation.Name = "_f266_";
            this.textBoxRotation.Size = new System.Drawing.Size(87, 20);
            this.textBoxRotation.TabIndex = 3;
            this.textBoxRotation.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(228, 15);
            this.labelY.Name = "_f391_";
            this.labelY.Size = new System.Drawing.Size(12, 13);
            this.labelY.TabIndex = 2;
            this.labelY.Text = "y";
            // 
            // groupBoxScale
            // 
            this.groupBoxScale.Controls.Add(this.labelY);
            this.groupBoxScale.Controls.Add(this.labelX);
            this.groupBoxScale.Controls.Add(this.textBoxScaleX);
            this.groupBoxScale.Controls.Add(this.textBoxScaleY);
            this.groupBoxScale.Location = new System.Drawing.Point(6, 51);
            this.groupBoxScale.Name = "_f114b_";
            this.groupBoxScale.Size = new System.Drawing.Size(339, 38);
            this.groupBoxScale.TabIndex = 0;
            this.groupBoxScale.TabStop = false;
            this.groupBoxScale.Text = "~LabelScale";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(72, 15);
            this.labelX.Name = "_f2a0_";
            this.labelX.Size = new System.Drawing.Size(12, 13);
            this.labelX.TabIndex = 0;
            this.labelX.Text = "x";
            // 
            // textBoxScaleX
            // 
            this.textBoxScaleX.Location = new System.Drawing.Point(90, 12);
            this.textBoxScaleX.Name = "_f262_";
            this.textBoxScaleX.Size = new System.Drawing.Size(87, 20);
            this.textBoxScaleX.TabIndex = 1;
            this.textBoxScaleX.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBoxScaleY
            // 
            this.textBoxScaleY.Location = new System.Drawing.Point(246, 12);
            this.textBoxScaleY.Name = "_f263_";
            this.textBoxScaleY.Size = new System.Drawing.Size(87, 20);
            this.textBoxScaleY.TabIndex = 3;
            this.textBoxScaleY.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // checkBoxColor
            // 
            this.checkBoxColor.AutoSize = true;
            this.checkBoxColor.Location = new System.Drawing.Point(14, 131);
            this.checkBoxColor.Name = "_f395_";
            this.checkBoxColor.Size = new System.Drawing.Size(111, 17);
            this.checkBoxColor.TabIndex = 5;
            this.checkBoxColor.Text = "~DoOverrideColor";
            this.checkBoxColor.UseVisualStyleBackColor = true;
            this.checkBoxColor.CheckedChanged += new System.EventHandler(this.checkBoxColor_CheckedChanged);
            // 
            // labelRotation
            // 
            this.labelRotation.AutoSize = true;
            this.labelRotation.Location = new System.Drawing.Point(32, 106);
            this.labelRotation.Name = "_f114c_";
            this.labelRotation.Size = new System.Drawing.Size(80, 13);
            this.labelRotation.TabIndex = 2;
            this.labelRotation.Text = "~LabelRotation";
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(6, 16);
            this.buttonFont.Name = "_f114d_";
            this.buttonFont.Size = new System.Drawing.Size(128, 23);
            this.buttonFont.TabIndex = 22;
            this.buttonFont.Text = "~ButtonFont";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // checkBoxPartsLists
            // 
            this.checkBoxPartsLists.AutoSize = true;
            this.checkBoxPartsLists.Location = new System.Drawing.Point(367, 14);
            this.checkBoxPartsLists.Name = "_f114e_";
            this.checkBoxPartsLists.Size = new System.Drawing.Size(166, 17);
            this.checkBoxPartsLists.TabIndex = 0;
            this.checkBoxPartsLists.Text = "~OptionDoDisplayInPartsLists";
            this.checkBoxPartsLists.UseVisualStyleBackColor = true;
            // 
            // _f114f_
            // 
            this._f114f_.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // checkBoxFrameText
            // 
            this.checkBoxFrameText.AutoSize = true;
            this.checkBoxFrameText.Location = new System.Drawing.Point(140, 20);
            this.checkBoxFrameText.Name = "_f1150_";
            this.checkBoxFrameText.Size = new System.Drawing.Size(114, 17);
            this.checkBoxFrameText.TabIndex = 23;
            this.checkBoxFrameText.Text = "~OptionFrameText";
            this.checkBoxFrameText.UseVisualStyleBackColor = true;
            // 
            // _f49_
            // 
            this._f49_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._f49_.Location = new System.Drawing.Point(515, 413);
            this._f49_.Name = "_f49_";
            this._f49_.Size = new System.Drawing.Size(75, 23);
            this._f49_.TabIndex = 0;
            this._f49_.Text = "~ButtonHelp";
            this._f49_.UseVisualStyleBackColor = true;
            this._f49_.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // comboBoxLayer
            // 
            this.comboBoxLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayer.FormattingEnabled = true;
            this.comboBoxLayer.Location = new System.Drawing.Point(93, 12);
            this.comboBoxLayer.Name = "_f302_";
            this.comboBoxLayer.Size = new System.Drawing.Size(249, 21);
            this.comboBoxLayer.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "~LabelLayer";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageIdent);
            this.tabControl.Controls.Add(this.tabPageDrawing);
            this.tabControl.Controls.Add(this.tabPageRepresentation);
            this.tabControl.Controls.Add(this.tabPageContact);
            this.tabControl.Controls.Add(this.tabPageTerminal);
            this.tabControl.Location = new System.Drawing.Point(12, 83);
            this.tabControl.Name = "_f24f_";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(578, 316);
            this.tabControl.TabIndex = 9;
            // 
            // tabPageDrawing
            // 
            this.tabPageDrawing.Controls.Add(this.groupBoxFillMode);
            this.tabPageDrawing.Controls.Add(this.checkBoxHatching);
            this.tabPageDrawing.Controls.Add(this.groupBoxScale);
            this.tabPageDrawing.Controls.Add(this.buttonReset);
            this.tabPageDrawing.Controls.Add(this.endCapControl);
            this.tabPageDrawing.Controls.Add(this.labelRotation);
            this.tabPageDrawing.Controls.Add(this.checkBoxFrameText);
            this.tabPageDrawing.Controls.Add(this.labelEndCap);
            this.tabPageDrawing.Controls.Add(this.buttonFont);
            this.tabPageDrawing.Controls.Add(this.labelDegrees);
            this.tabPageDrawing.Controls.Add(this.lineStyleControl);
            this.tabPageDrawing.Controls.Add(this.checkBoxColor);
            this.tabPageDrawing.Controls.Add(this.labelStartCap);
            this.tabPageDrawing.Controls.Add(this.colorControl);
            this.tabPageDrawing.Controls.Add(this.groupBoxArc);
            this.tabPageDrawing.Controls.Add(this.textBoxRotation);
            this.tabPageDrawing.Controls.Add(this.groupBoxImageLocation);
            this.tabPageDrawing.Controls.Add(this.lineWidthControl);
            this.tabPageDrawing.Controls.Add(this.startCapControl);
            this.tabPageDrawing.Controls.Add(this.labelLineStyle);
            this.tabPageDrawing.Controls.Add(this.checkBoxFillColor);
            this.tabPageDrawing.Controls.Add(this.labelLineWidth);
            this.tabPageDrawing.Controls.Add(this.groupBoxColor);
            this.tabPageDrawing.Controls.Add(this.groupBoxFillColor);
            this.tabPageDrawing.Controls.Add(this.groupBoxHatching);
            this.tabPageDrawing.Location = new System.Drawing.Point(4, 22);
            this.tabPageDrawing.Name = "_f256_";
            this.tabPageDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDrawing.Size = new System.Drawing.Size(570, 290);
            this.tabPageDrawing.TabIndex = 0;
            this.tabPageDrawing.Text = "~TabDrawingProperties";
            this.tabPageDrawing.UseVisualStyleBackColor = true;
            // 
            // groupBoxFillMode
            // 
            this.groupBoxFillMode.Controls.Add(this.radioButtonSector);
            this.groupBoxFillMode.Controls.Add(this.radioButtonPie);
            this.groupBoxFillMode.Location = new System.Drawing.Point(444, 131);
            this.groupBoxFillMode.Name = "_f1164_";
            this.groupBoxFillMode.Size = new System.Drawing.Size(113, 50);
            this.groupBoxFillMode.TabIndex = 11;
            this.groupBoxFillMode.TabStop = false;
            this.groupBoxFillMode.Text = "~TitleFillMode";
            // 
            // radioButtonSector
            // 
            this.radioButtonSector.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSector.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonSector.Image = global::EvviVan.Properties.Resources.filled_arc_sector;
            this.radioButtonSector.Location = new System.Drawing.Point(59, 19);
            this.radioButtonSector.Name = "_f1165_";
            this.radioButtonSector.Size = new System.Drawing.Size(48, 25);
            this.radioButtonSector.TabIndex = 1;
            this.radioButtonSector.UseVisualStyleBackColor = true;
            // 
            // radioButtonPie
            // 
            this.radioButtonPie.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPie.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonPie.Image = global::EvviVan.Properties.Resources.filled_arc_pie;
            this.radioButtonPie.Location = new System.Drawing.Point(6, 19);
            this.radioButtonPie.Name = "_f1166_";
            this.radioButtonPie.Size = new System.Drawing.Size(48, 25);
            this.radioButtonPie.TabIndex = 0;
            this.radioButtonPie.UseVisualStyleBackColor = true;
            // 
            // checkBoxHatching
            // 
            this.checkBoxHatching.AutoSize = true;
            this.checkBoxHatching.Location = new System.Drawing.Point(306, 131);
            this.checkBoxHatching.Name = "_f115f_";
            this.checkBoxHatching.Size = new System.Drawing.Size(96, 17);
            this.checkBoxHatching.TabIndex = 9;
            this.checkBoxHatching.Text = "~TitleHatching";
            this.checkBoxHatching.UseVisualStyleBackColor = true;
            this.checkBoxHatching.CheckedChanged += new System.EventHandler(this.checkBoxHatching_CheckedChanged);
            // 
            // endCapControl
            // 
            this.endCapControl.cap = GalriVia.LineEndCap.CAP_NONE;
            this.endCapControl.Location = new System.Drawing.Point(423, 214);
            this.endCapControl.Name = "_f1143_";
            this.endCapControl.Size = new System.Drawing.Size(128, 21);
            this.endCapControl.TabIndex = 19;
            // 
            // lineStyleControl
            // 
            this.lineStyleControl.Location = new System.Drawing.Point(156, 187);
            this.lineStyleControl.Name = "_f393_";
            this.lineStyleControl.Size = new System.Drawing.Size(128, 21);
            this.lineStyleControl.style = GalriVia.LineStyle.STY_STDLINE;
            this.lineStyleControl.TabIndex = 13;
            // 
            // colorControl
            // 
            this.colorControl.color = System.Drawing.Color.Black;
            this.colorControl.Location = new System.Drawing.Point(12, 152);
            this.colorControl.Name = "_f228_";
            this.colorControl.Size = new System.Drawing.Size(128, 21);
            this.colorControl.TabIndex = 6;
            // 
            // lineWidthControl
            // 
            this.lineWidthControl.Location = new System.Drawing.Point(156, 214);
            this.lineWidthControl.Name = "_f394_";
            this.lineWidthControl.Size = new System.Drawing.Size(128, 21);
            this.lineWidthControl.TabIndex = 15;
            this.lineWidthControl.thickness = 0D;
            // 
            // startCapControl
            // 
            this.startCapControl.cap = GalriVia.LineEndCap.CAP_NONE;
            this.startCapControl.Location = new System.Drawing.Point(423, 187);
            this.startCapControl.Name = "_f1140_";
            this.startCapControl.Size = new System.Drawing.Size(128, 21);
            this.startCapControl.TabIndex = 17;
            // 
            // groupBoxColor
            // 
            this.groupBoxColor.Location = new System.Drawing.Point(6, 131);
            this.groupBoxColor.Name = "_f1160_";
            this.groupBoxColor.Size = new System.Drawing.Size(140, 50);
            this.groupBoxColor.TabIndex = 6;
            this.groupBoxColor.TabStop = false;
            // 
            // groupBoxFillColor
            // 
            this.groupBoxFillColor.Controls.Add(this.fillColorControl);
            this.groupBoxFillColor.Location = new System.Drawing.Point(152, 131);
            this.groupBoxFillColor.Name = "_f1161_";
            this.groupBoxFillColor.Size = new System.Drawing.Size(140, 50);
            this.groupBoxFillColor.TabIndex = 8;
            this.groupBoxFillColor.TabStop = false;
            // 
            // fillColorControl
            // 
            this.fillColorControl.color = System.Drawing.Color.Black;
            this.fillColorControl.Location = new System.Drawing.Point(6, 21);
            this.fillColorControl.Name = "_f115e_";
            this.fillColorControl.Size = new System.Drawing.Size(128, 21);
            this.fillColorControl.TabIndex = 18;
            // 
            // groupBoxHatching
            // 
            this.groupBoxHatching.Controls.Add(this.hatchingControl);
            this.groupBoxHatching.Location = new System.Drawing.Point(298, 131);
            this.groupBoxHatching.Name = "_f1162_";
            this.groupBoxHatching.Size = new System.Drawing.Size(140, 50);
            this.groupBoxHatching.TabIndex = 10;
            this.groupBoxHatching.TabStop = false;
            // 
            // hatchingControl
            // 
            hatchingSettings.Angle = 45D;
            hatchingSettings.LineColor = System.Drawing.Color.Black;
            hatchingSettings.LineStyle = GalriVia.LineStyle.STY_STDLINE;
            hatchingSettings._f3c8a_ = 0.6D;
            hatchingSettings.Spacing = 5D;
            hatchingSettings._f3c8e_ = "mm";
            this.hatchingControl.HatchingSettings = hatchingSettings;
            this.hatchingControl.Location = new System.Drawing.Point(6, 21);
            this.hatchingControl.Name = "_f1163_";
            this.hatchingControl.Size = new System.Drawing.Size(128, 21);
            this.hatchingControl.TabIndex = 0;
            // 
            // tabPageRepresentation
            // 
            this.tabPageRepresentation.Controls.Add(this.representationControl);
            this.tabPageRepresentation.Location = new System.Drawing.Point(4, 22);
            this.tabPageRepresentation.Name = "_f1151_";
            this.tabPageRepresentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRepresentation.Size = new System.Drawing.Size(570, 290);
            this.tabPageRepresentation.TabIndex = 1;
            this.tabPageRepresentation.Text = "~LabelRepresentation";
            this.tabPageRepresentation.UseVisualStyleBackColor = true;
            // 
            // representationControl
            // 
            this.representationControl.Location = new System.Drawing.Point(6, 6);
            this.representationControl.Margin = new System.Windows.Forms.Padding(0);
            this.representationControl.Name = "_f10ab_";
            this.representationControl.Size = new System.Drawing.Size(561, 280);
            this.representationControl.TabIndex = 0;
            // 
            // tabPageContact
            // 
            this.tabPageContact.Controls.Add(this.contactControl);
            this.tabPageContact.Location = new System.Drawing.Point(4, 22);
            this.tabPageContact.Name = "_f1152_";
            this.tabPageContact.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageContact.Size = new System.Drawing.Size(570, 290);
            this.tabPageContact.TabIndex = 2;
            this.tabPageContact.Text = "~ElectricContact";
            this.tabPageContact.UseVisualStyleBackColor = true;
            // 
            // contactControl
            // 
            this.contactControl.Location = new System.Drawing.Point(16, 23);
            this.contactControl.Margin = new System.Windows.Forms.Padding(0);
            this.contactControl.Name = "_f3f7_";
            this.contactControl.Size = new System.Drawing.Size(272, 92);
            this.contactControl.TabIndex = 0;
            // 
            // tabPageTerminal
            // 
            this.tabPageTerminal.Controls.Add(this.checkBoxTargetDescription);
            this.tabPageTerminal.Controls.Add(this.groupBox1);
            this.tabPageTerminal.Controls.Add(this.groupBoxDirection);
            this.tabPageTerminal.Location = new System.Drawing.Point(4, 22);
            this.tabPageTerminal.Name = "_f1153_";
            this.tabPageTerminal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTerminal.Size = new System.Drawing.Size(570, 290);
            this.tabPageTerminal.TabIndex = 3;
            this.tabPageTerminal.Text = "~TitleElectricalTerminal";
            this.tabPageTerminal.UseVisualStyleBackColor = true;
            // 
            // checkBoxTargetDescription
            // 
            this.checkBoxTargetDescription.AutoSize = true;
            this.checkBoxTargetDescription.Location = new System.Drawing.Point(12, 16);
            this.checkBoxTargetDescription.Name = "_f1158_";
            this.checkBoxTargetDescription.Size = new System.Drawing.Size(182, 17);
            this.checkBoxTargetDescription.TabIndex = 0;
            this.checkBoxTargetDescription.Text = "~OptionDisplayTargetDescription";
            this.checkBoxTargetDescription.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonStripProperties);
            this.groupBox1.Controls.Add(this.checkBoxStripID);
            this.groupBox1.Controls.Add(this.buttonNewStrip);
            this.groupBox1.Controls.Add(this.comboBoxStrip);
            this.groupBox1.Location = new System.Drawing.Point(6, 167);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 77);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~TitleTerminalStrip";
            // 
            // buttonStripProperties
            // 
            this.buttonStripProperties.Location = new System.Drawing.Point(132, 17);
            this.buttonStripProperties.Name = "_f1159_";
            this.buttonStripProperties.Size = new System.Drawing.Size(113, 23);
            this.buttonStripProperties.TabIndex = 1;
            this.buttonStripProperties.Text = "~ButtonProperties";
            this.buttonStripProperties.UseVisualStyleBackColor = true;
            this.buttonStripProperties.Click += new System.EventHandler(this.buttonStripProperties_Click);
            // 
            // checkBoxStripID
            // 
            this.checkBoxStripID.AutoSize = true;
            this.checkBoxStripID.Location = new System.Drawing.Point(6, 48);
            this.checkBoxStripID.Name = "_f1156_";
            this.checkBoxStripID.Size = new System.Drawing.Size(140, 17);
            this.checkBoxStripID.TabIndex = 3;
            this.checkBoxStripID.Text = "~OptionDisplayObjectID";
            this.checkBoxStripID.UseVisualStyleBackColor = true;
            // 
            // buttonNewStrip
            // 
            this.buttonNewStrip.Location = new System.Drawing.Point(251, 17);
            this.buttonNewStrip.Name = "_f115a_";
            this.buttonNewStrip.Size = new System.Drawing.Size(113, 23);
            this.buttonNewStrip.TabIndex = 2;
            this.buttonNewStrip.Text = "~ButtonCreateNewTerminalStrip";
            this.buttonNewStrip.UseVisualStyleBackColor = true;
            this.buttonNewStrip.Click += new System.EventHandler(this.buttonNewStrip_Click);
            // 
            // comboBoxStrip
            // 
            this.comboBoxStrip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStrip.FormattingEnabled = true;
            this.comboBoxStrip.Location = new System.Drawing.Point(6, 19);
            this.comboBoxStrip.Name = "_f1157_";
            this.comboBoxStrip.Size = new System.Drawing.Size(120, 21);
            this.comboBoxStrip.TabIndex = 0;
            this.comboBoxStrip.SelectedIndexChanged += new System.EventHandler(this.comboBoxStrip_SelectedIndexChanged);
            // 
            // groupBoxDirection
            // 
            this.groupBoxDirection.Controls.Add(this.radioButtonReverse);
            this.groupBoxDirection.Controls.Add(this.checkBoxDirectionArrow);
            this.groupBoxDirection.Controls.Add(this.radioButtonIntExt);
            this.groupBoxDirection.Controls.Add(this.radioButtonExtInt);
            this.groupBoxDirection.Location = new System.Drawing.Point(6, 39);
            this.groupBoxDirection.Name = "_f251_";
            this.groupBoxDirection.Size = new System.Drawing.Size(372, 122);
            this.groupBoxDirection.TabIndex = 1;
            this.groupBoxDirection.TabStop = false;
            this.groupBoxDirection.Text = "~LabelDirection";
            // 
            // radioButtonReverse
            // 
            this.radioButtonReverse.AutoSize = true;
            this.radioButtonReverse.Location = new System.Drawing.Point(126, 38);
            this.radioButtonReverse.Name = "_f1155_";
            this.radioButtonReverse.Size = new System.Drawing.Size(176, 17);
            this.radioButtonReverse.TabIndex = 2;
            this.radioButtonReverse.TabStop = true;
            this.radioButtonReverse.Text = "~ButtonReverseInternalExternal";
            this.radioButtonReverse.UseVisualStyleBackColor = true;
            // 
            // checkBoxDirectionArrow
            // 
            this.checkBoxDirectionArrow.AutoSize = true;
            this.checkBoxDirectionArrow.Location = new System.Drawing.Point(6, 89);
            this.checkBoxDirectionArrow.Name = "_f1154_";
            this.checkBoxDirectionArrow.Size = new System.Drawing.Size(160, 17);
            this.checkBoxDirectionArrow.TabIndex = 3;
            this.checkBoxDirectionArrow.Text = "~OptionShowDirectionArrow";
            this.checkBoxDirectionArrow.UseVisualStyleBackColor = true;
            // 
            // radioButtonIntExt
            // 
            this.radioButtonIntExt.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonIntExt.AutoSize = true;
            this.radioButtonIntExt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonIntExt.Image = global::EvviVan.Properties.Resources.radioButtonIntExt_Image;
            this.radioButtonIntExt.Location = new System.Drawing.Point(6, 19);
            this.radioButtonIntExt.Name = "radioButtonIntExt";
            this.radioButtonIntExt.Size = new System.Drawing.Size(54, 54);
            this.radioButtonIntExt.TabIndex = 0;
            this.radioButtonIntExt.TabStop = true;
            this.radioButtonIntExt.UseVisualStyleBackColor = true;
            // 
            // radioButtonExtInt
            // 
            this.radioButtonExtInt.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonExtInt.AutoSize = true;
            this.radioButtonExtInt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonExtInt.Image = global::EvviVan.Properties.Resources.radioButtonExtInt_Image;
            this.radioButtonExtInt.Location = new System.Drawing.Point(66, 19);
            this.radioButtonExtInt.Name = "radioButtonExtInt";
            this.radioButtonExtInt.Size = new System.Drawing.Size(54, 54);
            this.radioButtonExtInt.TabIndex = 1;
            this.radioButtonExtInt.TabStop = true;
            this.radioButtonExtInt.UseVisualStyleBackColor = true;
            // 
            // checkBoxObjectID
            // 
            this.checkBoxObjectID.AutoSize = true;
            this.checkBoxObjectID.Location = new System.Drawing.Point(12, 49);
            this.checkBoxObjectID.Name = "_f115b_";
            this.checkBoxObjectID.Size = new System.Drawing.Size(140, 17);
            this.checkBoxObjectID.TabIndex = 10;
            this.checkBoxObjectID.Text = "~OptionDisplayObjectID";
            this.checkBoxObjectID.UseVisualStyleBackColor = true;
            // 
            // checkBoxTubeLists
            // 
            this.checkBoxTubeLists.AutoSize = true;
            this.checkBoxTubeLists.Location = new System.Drawing.Point(367, 37);
            this.checkBoxTubeLists.Name = "_f115c_";
            this.checkBoxTubeLists.Size = new System.Drawing.Size(167, 17);
            this.checkBoxTubeLists.TabIndex = 43;
            this.checkBoxTubeLists.Text = "~OptionDoDisplayInTubeLists";
            this.checkBoxTubeLists.UseVisualStyleBackColor = true;
            // 
            // checkBoxWiringLists
            // 
            this.checkBoxWiringLists.AutoSize = true;
            this.checkBoxWiringLists.Location = new System.Drawing.Point(367, 60);
            this.checkBoxWiringLists.Name = "_f115d_";
            this.checkBoxWiringLists.Size = new System.Drawing.Size(172, 17);
            this.checkBoxWiringLists.TabIndex = 44;
            this.checkBoxWiringLists.Text = "~OptionDoDisplayInWiringLists";
            this.checkBoxWiringLists.UseVisualStyleBackColor = true;
            // 
            // tabPageIdent
            // 
            this.tabPageIdent.Controls.Add(this.designationControl);
            this.tabPageIdent.Location = new System.Drawing.Point(4, 22);
            this.tabPageIdent.Name = "tabPageIdent";
            this.tabPageIdent.Size = new System.Drawing.Size(570, 290);
            this.tabPageIdent.TabIndex = 4;
            this.tabPageIdent.Text = "~TabIdentificationDetails";
            this.tabPageIdent.UseVisualStyleBackColor = true;
            // 
            // designationControl
            // 
            this.designationControl.Location = new System.Drawing.Point(3, 20);
            this.designationControl.Name = "_f1168_";
            this.designationControl.Size = new System.Drawing.Size(551, 214);
            this.designationControl.TabIndex = 1;
            // 
            // ObjectPropertiesDialog
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(602, 448);
            this.Controls.Add(this.checkBoxWiringLists);
            this.Controls.Add(this.checkBoxTubeLists);
            this.Controls.Add(this.checkBoxObjectID);
            this.Controls.Add(this.checkBoxPartsLists);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.comboBoxLayer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._f49_);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_c97_";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~TitleObjectProperties";
            this.Activated += new System.EventHandler(this.Dialog_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Dialog_FormClosed);
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.groupBoxArc.ResumeLayout(false);
            this.groupBoxArc.PerformLayout();
            this.groupBoxImageLocation.ResumeLayout(false);
            this.groupBoxImageLocation.PerformLayout();
            this.groupBoxScale.ResumeLayout(false);
            this.groupBoxScale.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageDrawing.ResumeLayout(false);
            this.tabPageDrawing.PerformLayout();
            this.groupBoxFillMode.ResumeLayout(false);
            this.groupBoxFillColor.ResumeLayout(false);
            this.groupBoxHatching.ResumeLayout(false);
            this.tabPageRepresentation.ResumeLayout(false);
            this.tabPageContact.ResumeLayout(false);
            this.tabPageTerminal.ResumeLayout(false);
            this.tabPageTerminal.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxDirection.ResumeLayout(false);
            this.groupBoxDirection.PerformLayout();
            this.tabPageIdent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label labelDegrees;
        private LineCtrls.ColorControl colorControl;
        private LineCtrls.LineThicknessControlComboBox lineWidthControl;
        private System.Windows.Forms.Label labelLineWidth;
        private System.Windows.Forms.TextBox textBoxArcEnd;
        private LineCtrls._c282_ startCapControl;
        private System.Windows.Forms.TextBox textBoxArcStart;
        private System.Windows.Forms.Label labelArcEnd;
        private System.Windows.Forms.GroupBox groupBoxArc;
        private System.Windows.Forms.Label labelArcStart;
        private LineCtrls.LineStyleControl lineStyleControl;
        private LineCtrls._c282_ endCapControl;
        public System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Label labelEndCap;
        private System.Windows.Forms.Label labelStartCap;
        public System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.GroupBox groupBoxImageLocation;
        private System.Windows.Forms.RadioButton radioButtonForeground;
        private System.Windows.Forms.RadioButton radioButtonBackground;
        private System.Windows.Forms.CheckBox checkBoxFillColor;
        private System.Windows.Forms.Label labelLineStyle;
        private System.Windows.Forms.TextBox textBoxRotation;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.GroupBox groupBoxScale;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.TextBox textBoxScaleX;
        private System.Windows.Forms.TextBox textBoxScaleY;
        private System.Windows.Forms.CheckBox checkBoxColor;
        private System.Windows.Forms.Label labelRotation;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.CheckBox checkBoxPartsLists;
        public System.Windows.Forms.FontDialog _f114f_;
        private System.Windows.Forms.CheckBox checkBoxFrameText;
        public System.Windows.Forms.Button _f49_;
        private System.Windows.Forms.ComboBox comboBoxLayer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageDrawing;
        private System.Windows.Forms.TabPage tabPageRepresentation;
        private CompCtrls.TriConStyleControl representationControl;
        private System.Windows.Forms.TabPage tabPageContact;
        private LabelCtrl._c281_ contactControl;
        private System.Windows.Forms.TabPage tabPageTerminal;
        private System.Windows.Forms.GroupBox groupBoxDirection;
        private System.Windows.Forms.CheckBox checkBoxDirectionArrow;
        private System.Windows.Forms.RadioButton radioButtonIntExt;
        private System.Windows.Forms.RadioButton radioButtonExtInt;
        private System.Windows.Forms.RadioButton radioButtonReverse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxStripID;
        private System.Windows.Forms.ComboBox comboBoxStrip;
        private System.Windows.Forms.CheckBox checkBoxTargetDescription;
        private System.Windows.Forms.Button buttonStripProperties;
        private System.Windows.Forms.Button buttonNewStrip;
        private System.Windows.Forms.CheckBox checkBoxObjectID;
        private System.Windows.Forms.CheckBox checkBoxTubeLists;
        private System.Windows.Forms.CheckBox checkBoxWiringLists;
        private LineCtrls.ColorControl fillColorControl;
        private System.Windows.Forms.CheckBox checkBoxHatching;
        private System.Windows.Forms.GroupBox groupBoxColor;
        private System.Windows.Forms.GroupBox groupBoxFillColor;
        private System.Windows.Forms.GroupBox groupBoxHatching;
        private FTHatchingControl.HatchingControl hatchingControl;
        private System.Windows.Forms.GroupBox groupBoxFillMode;
        private System.Windows.Forms.RadioButton radioButtonSector;
        private System.Windows.Forms.RadioButton radioButtonPie;
        private System.Windows.Forms.TabPage tabPageIdent;
        private DsgnCtrl.DetailedDesignationControl designationControl;
    }
}
