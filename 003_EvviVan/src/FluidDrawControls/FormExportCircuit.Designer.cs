namespace FluidDrawControls {
    /// <summary>
    /// Export FluidDRAW circuit dialog form
    /// </summary>
    partial class FormExportCircuit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupBoxTargetSize = new System.Windows.Forms.GroupBox();
            this.labelAbsPixelHeight = new System.Windows.Forms.Label();
            this.textBoxAbsPixelHeight = new System.Windows.Forms.TextBox();
            this.labelAbsPixelHeightUnit = new System.Windows.Forms.Label();
            this.labelAbsPixelWidth = new System.Windows.Forms.Label();
            this.textBoxAbsPixelWidth = new System.Windows.Forms.TextBox();
            this.labelAbsPixelWidthUnit = new System.Windows.Forms.Label();
            this.radioButtonAbsPixels = new System.Windows.Forms.RadioButton();
            this.labelAbsMilliHeight = new System.Windows.Forms.Label();
            this.textBoxAbsMilliHeight = new System.Windows.Forms.TextBox();
            this.labelAbsMilliHeightUnit = new System.Windows.Forms.Label();
            this.labelAbsMilliWidth = new System.Windows.Forms.Label();
            this.textBoxAbsMilliWidth = new System.Windows.Forms.TextBox();
            this.labelAbsMilliWidthUnit = new System.Windows.Forms.Label();
            this.radioButtonAbsMillimeters = new System.Windows.Forms.RadioButton();
            this.radioButtonPercent = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMapScale = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxPrintOverview = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxImageProperties = new System.Windows.Forms.GroupBox();
            this.checkBoxCreateMultiPageTiff = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintGrid = new System.Windows.Forms.CheckBox();
            this.checkBoxTransparentBackground = new System.Windows.Forms.CheckBox();
            this.comboBoxColors = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelColorDepth = new System.Windows.Forms.Label();
            this.textBoxResDpi = new System.Windows.Forms.TextBox();
            this.labelDpi = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonSVG = new System.Windows.Forms.RadioButton();
            this.radioButtonPDF = new System.Windows.Forms.RadioButton();
            this.radioButtonWMF = new System.Windows.Forms.RadioButton();
            this.radioButtonJPG = new System.Windows.Forms.RadioButton();
            this.radioButtonTIF = new System.Windows.Forms.RadioButton();
            this.radioButtonPNG = new System.Windows.Forms.RadioButton();
            this.radioButtonGIF = new System.Windows.Forms.RadioButton();
            this.radioButtonBMP = new System.Windows.Forms.RadioButton();
            this.radioButtonDXF = new System.Windows.Forms.RadioButton();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.checkBoxExportMultipleCircuits = new System.Windows.Forms.CheckBox();
            this.groupBoxExportMultipleCircuits = new System.Windows.Forms.GroupBox();
            this.checkBoxUseOnlyPrintedPages = new System.Windows.Forms.CheckBox();
            this.buttonInvertSelection = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.checkedListBoxPrintCollection = new System.Windows.Forms.CheckedListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.checkBoxPrintCrossReferenceLinks = new System.Windows.Forms.CheckBox();
            this.groupBoxPDF = new System.Windows.Forms.GroupBox();
            this.checkBoxUseLinkColorOverride = new System.Windows.Forms.CheckBox();
            this.colorControlPDFCustomLinkColor = new LineCtrls.ColorControl();
            this.checkBoxEncodeUnicode = new System.Windows.Forms.CheckBox();
            this.labelHiddenLayers = new System.Windows.Forms.Label();
            this.buttonDrawingLayers = new System.Windows.Forms.Button();
            this.groupBoxTargetSize.SuspendLayout();
            this.groupBoxImageProperties.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxExportMultipleCircuits.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
            this.groupBoxPreview.SuspendLayout();
            this.groupBoxPDF.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTargetSize
            // 
            this.groupBoxTargetSize.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsPixelHeight );
            this.groupBoxTargetSize.Controls.Add( this.textBoxAbsPixelHeight );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsPixelHeightUnit );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsPixelWidth );
            this.groupBoxTargetSize.Controls.Add( this.textBoxAbsPixelWidth );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsPixelWidthUnit );
            this.groupBoxTargetSize.Controls.Add( this.radioButtonAbsPixels );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsMilliHeight );
            this.groupBoxTargetSize.Controls.Add( this.textBoxAbsMilliHeight );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsMilliHeightUnit );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsMilliWidth );
            this.groupBoxTargetSize.Controls.Add( this.textBoxAbsMilliWidth );
            this.groupBoxTargetSize.Controls.Add( this.labelAbsMilliWidthUnit );
            this.groupBoxTargetSize.Controls.Add( this.radioButtonAbsMillimeters );
            this.groupBoxTargetSize.Controls.Add( this.radioButtonPercent );
            this.groupBoxTargetSize.Controls.Add( this.label1 );
            this.groupBoxTargetSize.Controls.Add( this.textBoxMapScale );
            this.groupBoxTargetSize.Controls.Add( this.label3 );
            this.groupBoxTargetSize.Location = new System.Drawing.Point( 333, 353 );
            this.groupBoxTargetSize.Name = "groupBoxTargetSize";
            this.groupBoxTargetSize.Size = new System.Drawing.Size( 323, 238 );
            this.groupBoxTargetSize.TabIndex = 1;
            this.groupBoxTargetSize.TabStop = false;
            this.groupBoxTargetSize.Text = "~TitleTargetSize";
            // 
            // labelAbsPixelHeight
            // 
            this.labelAbsPixelHeight.AutoSize = true;
            this.labelAbsPixelHeight.Location = new System.Drawing.Point( 44, 206 );
            this.labelAbsPixelHeight.Name = "labelAbsPixelHeight";
            this.labelAbsPixelHeight.Size = new System.Drawing.Size( 110, 13 );
            this.labelAbsPixelHeight.TabIndex = 15;
            this.labelAbsPixelHeight.Text = "~LabelDrawingHeight";
            // 
            // textBoxAbsPixelHeight
            // 
            this.textBoxAbsPixelHeight.Location = new System.Drawing.Point( 139, 203 );
            this.textBoxAbsPixelHeight.Name = "textBoxAbsPixelHeight";
            this.textBoxAbsPixelHeight.Size = new System.Drawing.Size( 51, 20 );
            this.textBoxAbsPixelHeight.TabIndex = 16;
            this.textBoxAbsPixelHeight.TextChanged += new System.EventHandler( this.textBoxAbsPixelHeight_TextChanged );
            // 
            // labelAbsPixelHeightUnit
            // 
            this.labelAbsPixelHeightUnit.AutoSize = true;
            this.labelAbsPixelHeightUnit.Location = new System.Drawing.Point( 196, 206 );
            this.labelAbsPixelHeightUnit.Name = "labelAbsPixelHeightUnit";
            this.labelAbsPixelHeightUnit.Size = new System.Drawing.Size( 65, 13 );
            this.labelAbsPixelHeightUnit.TabIndex = 17;
            this.labelAbsPixelHeightUnit.Text = "~ImagePixel";
            // 
            // labelAbsPixelWidth
            // 
            this.labelAbsPixelWidth.AutoSize = true;
            this.labelAbsPixelWidth.Location = new System.Drawing.Point( 44, 181 );
            this.labelAbsPixelWidth.Name = "labelAbsPixelWidth";
            this.labelAbsPixelWidth.Size = new System.Drawing.Size( 107, 13 );
            this.labelAbsPixelWidth.TabIndex = 12;
            this.labelAbsPixelWidth.Text = "~LabelDrawingWidth";
            // 
            // textBoxAbsPixelWidth
            // 
            this.textBoxAbsPixelWidth.Location = new System.Drawing.Point( 139, 178 );
            this.textBoxAbsPixelWidth.Name = "textBoxAbsPixelWidth";
            this.textBoxAbsPixelWidth.Size = new System.Drawing.Size( 51, 20 );
            this.textBoxAbsPixelWidth.TabIndex = 13;
            this.textBoxAbsPixelWidth.TextChanged += new System.EventHandler( this.textBoxAbsPixelWidth_TextChanged );
            // 
            // labelAbsPixelWidthUnit
            // 
            this.labelAbsPixelWidthUnit.AutoSize = true;
            this.labelAbsPixelWidthUnit.Location = new System.Drawing.Point( 196, 181 );
            this.labelAbsPixelWidthUnit.Name = "labelAbsPixelWidthUnit";
            this.labelAbsPixelWidthUnit.Size = new System.Drawing.Size( 65, 13 );
            this.labelAbsPixelWidthUnit.TabIndex = 14;
            this.labelAbsPixelWidthUnit.Text = "~ImagePixel";
            // 
            // radioButtonAbsPixels
            // 
            this.radioButtonAbsPixels.AutoSize = true;
            this.radioButtonAbsPixels.Location = new System.Drawing.Point( 28, 155 );
            this.radioButtonAbsPixels.Name = "radioButtonAbsPixels";
            this.radioButtonAbsPixels.Size = new System.Drawing.Size( 93, 17 );
            this.radioButtonAbsPixels.TabIndex = 11;
            this.radioButtonAbsPixels.TabStop = true;
            this.radioButtonAbsPixels.Text = "~AbsoluteSize";
            this.radioButtonAbsPixels.UseVisualStyleBackColor = true;
            this.radioButtonAbsPixels.CheckedChanged += new System.EventHandler( this.radioButtonScale_CheckedChanged );
            // 
            // labelAbsMilliHeight
            // 
            this.labelAbsMilliHeight.AutoSize = true;
            this.labelAbsMilliHeight.Location = new System.Drawing.Point( 42, 129 );
            this.labelAbsMilliHeight.Name = "labelAbsMilliHeight";
            this.labelAbsMilliHeight.Size = new System.Drawing.Size( 110, 13 );
            this.labelAbsMilliHeight.TabIndex = 8;
            this.labelAbsMilliHeight.Text = "~LabelDrawingHeight";
            // 
            // textBoxAbsMilliHeight
            // 
            this.textBoxAbsMilliHeight.Location = new System.Drawing.Point( 137, 126 );
            this.textBoxAbsMilliHeight.Name = "textBoxAbsMilliHeight";
            this.textBoxAbsMilliHeight.Size = new System.Drawing.Size( 51, 20 );
            this.textBoxAbsMilliHeight.TabIndex = 9;
            this.textBoxAbsMilliHeight.TextChanged += new System.EventHandler( this.textBoxAbsMilliHeight_TextChanged );
            // 
            // labelAbsMilliHeightUnit
            // 
            this.labelAbsMilliHeightUnit.AutoSize = true;
            this.labelAbsMilliHeightUnit.Location = new System.Drawing.Point( 194, 129 );
            this.labelAbsMilliHeightUnit.Name = "labelAbsMilliHeightUnit";
            this.labelAbsMilliHeightUnit.Size = new System.Drawing.Size( 23, 13 );
            this.labelAbsMilliHeightUnit.TabIndex = 10;
            this.labelAbsMilliHeightUnit.Text = "mm";
            // 
            // labelAbsMilliWidth
            // 
            this.labelAbsMilliWidth.AutoSize = true;
            this.labelAbsMilliWidth.Location = new System.Drawing.Point( 42, 104 );
            this.labelAbsMilliWidth.Name = "labelAbsMilliWidth";
            this.labelAbsMilliWidth.Size = new System.Drawing.Size( 107, 13 );
            this.labelAbsMilliWidth.TabIndex = 5;
            this.labelAbsMilliWidth.Text = "~LabelDrawingWidth";
            // 
            // textBoxAbsMilliWidth
            // 
            this.textBoxAbsMilliWidth.Location = new System.Drawing.Point( 137, 101 );
            this.textBoxAbsMilliWidth.Name = "textBoxAbsMilliWidth";
            this.textBoxAbsMilliWidth.Size = new System.Drawing.Size( 51, 20 );
            this.textBoxAbsMilliWidth.TabIndex = 6;
            this.textBoxAbsMilliWidth.TextChanged += new System.EventHandler( this.textBoxAbsMilliWidth_TextChanged );
            // 
            // labelAbsMilliWidthUnit
            // 
            this.labelAbsMilliWidthUnit.AutoSize = true;
            this.labelAbsMilliWidthUnit.Location = new System.Drawing.Point( 194, 104 );
            this.labelAbsMilliWidthUnit.Name = "labelAbsMilliWidthUnit";
            this.labelAbsMilliWidthUnit.Size = new System.Drawing.Size( 23, 13 );
            this.labelAbsMilliWidthUnit.TabIndex = 7;
            this.labelAbsMilliWidthUnit.Text = "mm";
            // 
            // radioButtonAbsMillimeters
            // 
            this.radioButtonAbsMillimeters.AutoSize = true;
            this.radioButtonAbsMillimeters.Location = new System.Drawing.Point( 26, 78 );
            this.radioButtonAbsMillimeters.Name = "radioButtonAbsMillimeters";
            this.radioButtonAbsMillimeters.Size = new System.Drawing.Size( 93, 17 );
            this.radioButtonAbsMillimeters.TabIndex = 4;
            this.radioButtonAbsMillimeters.TabStop = true;
            this.radioButtonAbsMillimeters.Text = "~AbsoluteSize";
            this.radioButtonAbsMillimeters.UseVisualStyleBackColor = true;
            this.radioButtonAbsMillimeters.CheckedChanged += new System.EventHandler( this.radioButtonScale_CheckedChanged );
            // 
            // radioButtonPercent
            // 
            this.radioButtonPercent.AutoSize = true;
            this.radioButtonPercent.Location = new System.Drawing.Point( 26, 27 );
            this.radioButtonPercent.Name = "radioButtonPercent";
            this.radioButtonPercent.Size = new System.Drawing.Size( 96, 17 );
            this.radioButtonPercent.TabIndex = 0;
            this.radioButtonPercent.TabStop = true;
            this.radioButtonPercent.Text = "~PercentScale";
            this.radioButtonPercent.UseVisualStyleBackColor = true;
            this.radioButtonPercent.CheckedChanged += new System.EventHandler( this.radioButtonScale_CheckedChanged );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 42, 53 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 67, 13 );
            this.label1.TabIndex = 1;
            this.label1.Text = "~LabelScale";
            // 
            // textBoxMapScale
            // 
            this.textBoxMapScale.Location = new System.Drawing.Point( 137, 50 );
            this.textBoxMapScale.Name = "textBoxMapScale";
            this.textBoxMapScale.Size = new System.Drawing.Size( 51, 20 );
            this.textBoxMapScale.TabIndex = 2;
            this.textBoxMapScale.TextChanged += new System.EventHandler( this.textBoxMapScale_TextChanged );
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 194, 53 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 15, 13 );
            this.label3.TabIndex = 3;
            this.label3.Text = "%";
            // 
            // checkBoxPrintOverview
            // 
            this.checkBoxPrintOverview.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.checkBoxPrintOverview.AutoSize = true;
            this.checkBoxPrintOverview.Location = new System.Drawing.Point( 6, 283 );
            this.checkBoxPrintOverview.Name = "checkBoxPrintOverview";
            this.checkBoxPrintOverview.Size = new System.Drawing.Size( 155, 17 );
            this.checkBoxPrintOverview.TabIndex = 18;
            this.checkBoxPrintOverview.Text = "~OptionPrintOverviewPage";
            this.checkBoxPrintOverview.UseVisualStyleBackColor = true;
            this.checkBoxPrintOverview.CheckedChanged += new System.EventHandler( this.checkBoxPrintOverview_CheckedChanged );
            this.checkBoxPrintOverview.EnabledChanged += new System.EventHandler( this.checkBoxPrintOverview_EnabledChanged );
            // 
            // groupBoxImageProperties
            // 
            this.groupBoxImageProperties.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.groupBoxImageProperties.Controls.Add( this.checkBoxCreateMultiPageTiff );
            this.groupBoxImageProperties.Controls.Add( this.checkBoxPrintGrid );
            this.groupBoxImageProperties.Controls.Add( this.checkBoxTransparentBackground );
            this.groupBoxImageProperties.Controls.Add( this.comboBoxColors );
            this.groupBoxImageProperties.Controls.Add( this.label2 );
            this.groupBoxImageProperties.Controls.Add( this.labelColorDepth );
            this.groupBoxImageProperties.Controls.Add( this.textBoxResDpi );
            this.groupBoxImageProperties.Controls.Add( this.labelDpi );
            this.groupBoxImageProperties.Location = new System.Drawing.Point( 12, 384 );
            this.groupBoxImageProperties.Name = "groupBoxImageProperties";
            this.groupBoxImageProperties.Size = new System.Drawing.Size( 311, 141 );
            this.groupBoxImageProperties.TabIndex = 2;
            this.groupBoxImageProperties.TabStop = false;
            this.groupBoxImageProperties.Text = "~LabelImageProperties";
            // 
            // checkBoxCreateMultiPageTiff
            // 
            this.checkBoxCreateMultiPageTiff.AutoSize = true;
            this.checkBoxCreateMultiPageTiff.Location = new System.Drawing.Point( 13, 117 );
            this.checkBoxCreateMultiPageTiff.Name = "checkBoxCreateMultiPageTiff";
            this.checkBoxCreateMultiPageTiff.Size = new System.Drawing.Size( 157, 17 );
            this.checkBoxCreateMultiPageTiff.TabIndex = 7;
            this.checkBoxCreateMultiPageTiff.Text = "~OptionCreateMultiPageTiff";
            this.checkBoxCreateMultiPageTiff.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintGrid
            // 
            this.checkBoxPrintGrid.AutoSize = true;
            this.checkBoxPrintGrid.Location = new System.Drawing.Point( 13, 94 );
            this.checkBoxPrintGrid.Name = "checkBoxPrintGrid";
            this.checkBoxPrintGrid.Size = new System.Drawing.Size( 108, 17 );
            this.checkBoxPrintGrid.TabIndex = 6;
            this.checkBoxPrintGrid.Text = "~OptionDrawGrid";
            this.checkBoxPrintGrid.UseVisualStyleBackColor = true;
            // 
            // checkBoxTransparentBackground
            // 
            this.checkBoxTransparentBackground.AutoSize = true;
            this.checkBoxTransparentBackground.Location = new System.Drawing.Point( 13, 71 );
            this.checkBoxTransparentBackground.Name = "checkBoxTransparentBackground";
            this.checkBoxTransparentBackground.Size = new System.Drawing.Size( 179, 17 );
            this.checkBoxTransparentBackground.TabIndex = 5;
            this.checkBoxTransparentBackground.Text = "~OptionTransparentBackground";
            this.checkBoxTransparentBackground.UseVisualStyleBackColor = true;
            // 
            // comboBoxColors
            // 
            this.comboBoxColors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColors.FormattingEnabled = true;
            this.comboBoxColors.Items.AddRange( new object[] {
            "24 bit",
            "16 bit",
            "8 bit",
            "4 bit",
            "1 bit"} );
            this.comboBoxColors.Location = new System.Drawing.Point( 159, 44 );
            this.comboBoxColors.Name = "comboBoxColors";
            this.comboBoxColors.Size = new System.Drawing.Size( 78, 21 );
            this.comboBoxColors.TabIndex = 4;
            this.comboBoxColors.SelectedIndexChanged += new System.EventHandler( this.comboBoxColors_SelectedIndexChanged );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 10, 21 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 135, 13 );
            this.label2.TabIndex = 0;
            this.label2.Text = "~LabelImageResolutionDpi";
            // 
            // labelColorDepth
            // 
            this.labelColorDepth.AutoSize = true;
            this.labelColorDepth.Location = new System.Drawing.Point( 10, 47 );
            this.labelColorDepth.Name = "labelColorDepth";
            this.labelColorDepth.Size = new System.Drawing.Size( 93, 13 );
            this.labelColorDepth.TabIndex = 3;
            this.labelColorDepth.Text = "~LabelColorDepth";
            // 
            // textBoxResDpi
            // 
            this.textBoxResDpi.Location = new System.Drawing.Point( 159, 18 );
            this.textBoxResDpi.Name = "textBoxResDpi";
            this.textBoxResDpi.Size = new System.Drawing.Size( 51, 20 );
            this.textBoxResDpi.TabIndex = 1;
            this.textBoxResDpi.TextChanged += new System.EventHandler( this.textBoxResDpi_TextChanged );
            // 
            // labelDpi
            // 
            this.labelDpi.AutoSize = true;
            this.labelDpi.Location = new System.Drawing.Point( 216, 21 );
            this.labelDpi.Name = "labelDpi";
            this.labelDpi.Size = new System.Drawing.Size( 21, 13 );
            this.labelDpi.TabIndex = 2;
            this.labelDpi.Text = "dpi";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "*.*";
            this.saveFileDialog.FileName = "*.*";
            this.saveFileDialog.Filter = "All Files|*.*";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.groupBox1.Controls.Add( this.radioButtonSVG );
            this.groupBox1.Controls.Add( this.radioButtonPDF );
            this.groupBox1.Controls.Add( this.radioButtonWMF );
            this.groupBox1.Controls.Add( this.radioButtonJPG );
            this.groupBox1.Controls.Add( this.radioButtonTIF );
            this.groupBox1.Controls.Add( this.radioButtonPNG );
            this.groupBox1.Controls.Add( this.radioButtonGIF );
            this.groupBox1.Controls.Add( this.radioButtonBMP );
            this.groupBox1.Controls.Add( this.radioButtonDXF );
            this.groupBox1.Location = new System.Drawing.Point( 12, 272 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 311, 106 );
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~TileExportFileFormat";
            // 
            // radioButtonSVG
            // 
            this.radioButtonSVG.AutoSize = true;
            this.radioButtonSVG.Location = new System.Drawing.Point( 219, 79 );
            this.radioButtonSVG.Name = "radioButtonSVG";
            this.radioButtonSVG.Size = new System.Drawing.Size( 47, 17 );
            this.radioButtonSVG.TabIndex = 8;
            this.radioButtonSVG.TabStop = true;
            this.radioButtonSVG.Text = "SVG";
            this.radioButtonSVG.UseVisualStyleBackColor = true;
            this.radioButtonSVG.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonPDF
            // 
            this.radioButtonPDF.AutoSize = true;
            this.radioButtonPDF.Location = new System.Drawing.Point( 122, 79 );
            this.radioButtonPDF.Name = "radioButtonPDF";
            this.radioButtonPDF.Size = new System.Drawing.Size( 46, 17 );
            this.radioButtonPDF.TabIndex = 7;
            this.radioButtonPDF.TabStop = true;
            this.radioButtonPDF.Text = "PDF";
            this.radioButtonPDF.UseVisualStyleBackColor = true;
            this.radioButtonPDF.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonWMF
            // 
            this.radioButtonWMF.AutoSize = true;
            this.radioButtonWMF.Location = new System.Drawing.Point( 219, 50 );
            this.radioButtonWMF.Name = "radioButtonWMF";
            this.radioButtonWMF.Size = new System.Drawing.Size( 51, 17 );
            this.radioButtonWMF.TabIndex = 5;
            this.radioButtonWMF.TabStop = true;
            this.radioButtonWMF.Text = "WMF";
            this.radioButtonWMF.UseVisualStyleBackColor = true;
            this.radioButtonWMF.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonJPG
            // 
            this.radioButtonJPG.AutoSize = true;
            this.radioButtonJPG.Location = new System.Drawing.Point( 122, 19 );
            this.radioButtonJPG.Name = "radioButtonJPG";
            this.radioButtonJPG.Size = new System.Drawing.Size( 45, 17 );
            this.radioButtonJPG.TabIndex = 1;
            this.radioButtonJPG.TabStop = true;
            this.radioButtonJPG.Text = "JPG";
            this.radioButtonJPG.UseVisualStyleBackColor = true;
            this.radioButtonJPG.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonTIF
            // 
            this.radioButtonTIF.AutoSize = true;
            this.radioButtonTIF.Location = new System.Drawing.Point( 122, 50 );
            this.radioButtonTIF.Name = "radioButtonTIF";
            this.radioButtonTIF.Size = new System.Drawing.Size( 41, 17 );
            this.radioButtonTIF.TabIndex = 4;
            this.radioButtonTIF.TabStop = true;
            this.radioButtonTIF.Text = "TIF";
            this.radioButtonTIF.UseVisualStyleBackColor = true;
            this.radioButtonTIF.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonPNG
            // 
            this.radioButtonPNG.AutoSize = true;
            this.radioButtonPNG.Location = new System.Drawing.Point( 22, 50 );
            this.radioButtonPNG.Name = "radioButtonPNG";
            this.radioButtonPNG.Size = new System.Drawing.Size( 48, 17 );
            this.radioButtonPNG.TabIndex = 3;
            this.radioButtonPNG.TabStop = true;
            this.radioButtonPNG.Text = "PNG";
            this.radioButtonPNG.UseVisualStyleBackColor = true;
            this.radioButtonPNG.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonGIF
            // 
            this.radioButtonGIF.AutoSize = true;
            this.radioButtonGIF.Location = new System.Drawing.Point( 219, 19 );
            this.radioButtonGIF.Name = "radioButtonGIF";
            this.radioButtonGIF.Size = new System.Drawing.Size( 42, 17 );
            this.radioButtonGIF.TabIndex = 2;
            this.radioButtonGIF.TabStop = true;
            this.radioButtonGIF.Text = "GIF";
            this.radioButtonGIF.UseVisualStyleBackColor = true;
            this.radioButtonGIF.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonBMP
            // 
            this.radioButtonBMP.AutoSize = true;
            this.radioButtonBMP.Location = new System.Drawing.Point( 22, 19 );
            this.radioButtonBMP.Name = "radioButtonBMP";
            this.radioButtonBMP.Size = new System.Drawing.Size( 48, 17 );
            this.radioButtonBMP.TabIndex = 0;
            this.radioButtonBMP.TabStop = true;
            this.radioButtonBMP.Text = "BMP";
            this.radioButtonBMP.UseVisualStyleBackColor = true;
            this.radioButtonBMP.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // radioButtonDXF
            // 
            this.radioButtonDXF.AutoSize = true;
            this.radioButtonDXF.Location = new System.Drawing.Point( 22, 79 );
            this.radioButtonDXF.Name = "radioButtonDXF";
            this.radioButtonDXF.Size = new System.Drawing.Size( 46, 17 );
            this.radioButtonDXF.TabIndex = 6;
            this.radioButtonDXF.TabStop = true;
            this.radioButtonDXF.Text = "DXF";
            this.radioButtonDXF.UseVisualStyleBackColor = true;
            this.radioButtonDXF.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ButtonOK.Location = new System.Drawing.Point( 418, 598 );
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size( 75, 23 );
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler( this.buttonOK_Click );
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point( 499, 598 );
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size( 75, 23 );
            this.ButtonCancel.TabIndex = 6;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonHelp.Location = new System.Drawing.Point( 580, 598 );
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size( 75, 23 );
            this.buttonHelp.TabIndex = 9;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler( this.buttonHelp_Click );
            // 
            // checkBoxExportMultipleCircuits
            // 
            this.checkBoxExportMultipleCircuits.AutoSize = true;
            this.checkBoxExportMultipleCircuits.Location = new System.Drawing.Point( 9, 0 );
            this.checkBoxExportMultipleCircuits.Name = "checkBoxExportMultipleCircuits";
            this.checkBoxExportMultipleCircuits.Size = new System.Drawing.Size( 148, 17 );
            this.checkBoxExportMultipleCircuits.TabIndex = 3;
            this.checkBoxExportMultipleCircuits.Text = "~OptionExportProjectFiles";
            this.checkBoxExportMultipleCircuits.UseVisualStyleBackColor = true;
            this.checkBoxExportMultipleCircuits.CheckedChanged += new System.EventHandler( this.checkBoxExportMultipleCircuits_CheckedChanged );
            // 
            // groupBoxExportMultipleCircuits
            // 
            this.groupBoxExportMultipleCircuits.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxExportMultipleCircuits.Controls.Add( this.checkBoxPrintOverview );
            this.groupBoxExportMultipleCircuits.Controls.Add( this.checkBoxUseOnlyPrintedPages );
            this.groupBoxExportMultipleCircuits.Controls.Add( this.checkBoxExportMultipleCircuits );
            this.groupBoxExportMultipleCircuits.Controls.Add( this.buttonInvertSelection );
            this.groupBoxExportMultipleCircuits.Controls.Add( this.buttonSelectAll );
            this.groupBoxExportMultipleCircuits.Controls.Add( this.checkedListBoxPrintCollection );
            this.groupBoxExportMultipleCircuits.Location = new System.Drawing.Point( 333, 12 );
            this.groupBoxExportMultipleCircuits.Name = "groupBoxExportMultipleCircuits";
            this.groupBoxExportMultipleCircuits.Size = new System.Drawing.Size( 323, 306 );
            this.groupBoxExportMultipleCircuits.TabIndex = 7;
            this.groupBoxExportMultipleCircuits.TabStop = false;
            // 
            // checkBoxUseOnlyPrintedPages
            // 
            this.checkBoxUseOnlyPrintedPages.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.checkBoxUseOnlyPrintedPages.AutoSize = true;
            this.checkBoxUseOnlyPrintedPages.Location = new System.Drawing.Point( 6, 260 );
            this.checkBoxUseOnlyPrintedPages.Name = "checkBoxUseOnlyPrintedPages";
            this.checkBoxUseOnlyPrintedPages.Size = new System.Drawing.Size( 145, 17 );
            this.checkBoxUseOnlyPrintedPages.TabIndex = 4;
            this.checkBoxUseOnlyPrintedPages.Text = "~CountOnlyPrintedPages";
            this.checkBoxUseOnlyPrintedPages.UseVisualStyleBackColor = true;
            // 
            // buttonInvertSelection
            // 
            this.buttonInvertSelection.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonInvertSelection.Location = new System.Drawing.Point( 165, 231 );
            this.buttonInvertSelection.Name = "buttonInvertSelection";
            this.buttonInvertSelection.Size = new System.Drawing.Size( 152, 23 );
            this.buttonInvertSelection.TabIndex = 1;
            this.buttonInvertSelection.Text = "~ButtonInvertSelection";
            this.buttonInvertSelection.UseVisualStyleBackColor = true;
            this.buttonInvertSelection.Click += new System.EventHandler( this.buttonInvertSelection_Click );
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonSelectAll.Location = new System.Drawing.Point( 6, 231 );
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size( 152, 23 );
            this.buttonSelectAll.TabIndex = 0;
            this.buttonSelectAll.Text = "~ButtonSelectAll";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler( this.buttonSelectAll_Click );
            // 
            // checkedListBoxPrintCollection
            // 
            this.checkedListBoxPrintCollection.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.checkedListBoxPrintCollection.CheckOnClick = true;
            this.checkedListBoxPrintCollection.FormattingEnabled = true;
            this.checkedListBoxPrintCollection.Location = new System.Drawing.Point( 6, 19 );
            this.checkedListBoxPrintCollection.Name = "checkedListBoxPrintCollection";
            this.checkedListBoxPrintCollection.Size = new System.Drawing.Size( 311, 199 );
            this.checkedListBoxPrintCollection.TabIndex = 0;
            this.checkedListBoxPrintCollection.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler( this.checkedListBoxPrintCollection_ItemCheck );
            this.checkedListBoxPrintCollection.SelectedIndexChanged += new System.EventHandler( this.checkedListBoxPrintCollection_SelectedIndexChanged );
            this.checkedListBoxPrintCollection.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.checkedListBoxPrintCollection_KeyPress );
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point( 6, 19 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size( 299, 229 );
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // groupBoxPreview
            // 
            this.groupBoxPreview.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxPreview.Controls.Add( this.pictureBox1 );
            this.groupBoxPreview.Location = new System.Drawing.Point( 12, 12 );
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.Size = new System.Drawing.Size( 311, 254 );
            this.groupBoxPreview.TabIndex = 8;
            this.groupBoxPreview.TabStop = false;
            // 
            // checkBoxPrintCrossReferenceLinks
            // 
            this.checkBoxPrintCrossReferenceLinks.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.checkBoxPrintCrossReferenceLinks.AutoSize = true;
            this.checkBoxPrintCrossReferenceLinks.Checked = true;
            this.checkBoxPrintCrossReferenceLinks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrintCrossReferenceLinks.Location = new System.Drawing.Point( 7, 0 );
            this.checkBoxPrintCrossReferenceLinks.Name = "checkBoxPrintCrossReferenceLinks";
            this.checkBoxPrintCrossReferenceLinks.Size = new System.Drawing.Size( 195, 17 );
            this.checkBoxPrintCrossReferenceLinks.TabIndex = 19;
            this.checkBoxPrintCrossReferenceLinks.Text = "~OptionExportCrossReferenceLinks";
            this.checkBoxPrintCrossReferenceLinks.UseVisualStyleBackColor = true;
            this.checkBoxPrintCrossReferenceLinks.CheckedChanged += new System.EventHandler( this.checkBoxPrintCrossReferenceLinks_CheckedChanged );
            // 
            // groupBoxPDF
            // 
            this.groupBoxPDF.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.groupBoxPDF.Controls.Add( this.checkBoxUseLinkColorOverride );
            this.groupBoxPDF.Controls.Add( this.checkBoxPrintCrossReferenceLinks );
            this.groupBoxPDF.Controls.Add( this.colorControlPDFCustomLinkColor );
            this.groupBoxPDF.Location = new System.Drawing.Point( 12, 556 );
            this.groupBoxPDF.Name = "groupBoxPDF";
            this.groupBoxPDF.Size = new System.Drawing.Size( 311, 56 );
            this.groupBoxPDF.TabIndex = 4;
            this.groupBoxPDF.TabStop = false;
            // 
            // checkBoxUseLinkColorOverride
            // 
            this.checkBoxUseLinkColorOverride.AutoSize = true;
            this.checkBoxUseLinkColorOverride.Checked = true;
            this.checkBoxUseLinkColorOverride.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseLinkColorOverride.Location = new System.Drawing.Point( 13, 27 );
            this.checkBoxUseLinkColorOverride.Name = "checkBoxUseLinkColorOverride";
            this.checkBoxUseLinkColorOverride.Size = new System.Drawing.Size( 111, 17 );
            this.checkBoxUseLinkColorOverride.TabIndex = 20;
            this.checkBoxUseLinkColorOverride.Text = "~DoOverrideColor";
            this.checkBoxUseLinkColorOverride.UseVisualStyleBackColor = true;
            this.checkBoxUseLinkColorOverride.CheckedChanged += new System.EventHandler( this.checkBoxUseLinkColorOverride_CheckedChanged );
            // 
            // colorControlPDFCustomLinkColor
            // 
            this.colorControlPDFCustomLinkColor.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.colorControlPDFCustomLinkColor.color = System.Drawing.Color.MediumBlue;
            this.colorControlPDFCustomLinkColor.Location = new System.Drawing.Point( 199, 23 );
            this.colorControlPDFCustomLinkColor.Name = "colorControlPDFCustomLinkColor";
            this.colorControlPDFCustomLinkColor.Size = new System.Drawing.Size( 100, 21 );
            this.colorControlPDFCustomLinkColor.TabIndex = 6;
            // 
            // checkBoxEncodeUnicode
            // 
            this.checkBoxEncodeUnicode.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.checkBoxEncodeUnicode.AutoSize = true;
            this.checkBoxEncodeUnicode.Location = new System.Drawing.Point( 18, 532 );
            this.checkBoxEncodeUnicode.Name = "checkBoxEncodeUnicode";
            this.checkBoxEncodeUnicode.Size = new System.Drawing.Size( 192, 17 );
            this.checkBoxEncodeUnicode.TabIndex = 3;
            this.checkBoxEncodeUnicode.Text = "~OptionEncodeUnicodeCharacters";
            this.checkBoxEncodeUnicode.UseVisualStyleBackColor = true;
            // 
            // labelHiddenLayers
            // 
            this.labelHiddenLayers.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelHiddenLayers.AutoSize = true;
            this.labelHiddenLayers.Location = new System.Drawing.Point( 489, 329 );
            this.labelHiddenLayers.Name = "labelHiddenLayers";
            this.labelHiddenLayers.Size = new System.Drawing.Size( 104, 13 );
            this.labelHiddenLayers.TabIndex = 11;
            this.labelHiddenLayers.Text = "~NoOfHiddenLayers";
            // 
            // buttonDrawingLayers
            // 
            this.buttonDrawingLayers.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonDrawingLayers.Location = new System.Drawing.Point( 339, 324 );
            this.buttonDrawingLayers.Name = "buttonDrawingLayers";
            this.buttonDrawingLayers.Size = new System.Drawing.Size( 144, 23 );
            this.buttonDrawingLayers.TabIndex = 10;
            this.buttonDrawingLayers.Text = "~MenuItemViewDrawingLayers";
            this.buttonDrawingLayers.UseVisualStyleBackColor = true;
            this.buttonDrawingLayers.Click += new System.EventHandler( this.buttonDrawingLayers_Click );
            // 
            // FormExportCircuit
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size( 667, 633 );
            this.Controls.Add( this.labelHiddenLayers );
            this.Controls.Add( this.buttonDrawingLayers );
            this.Controls.Add( this.checkBoxEncodeUnicode );
            this.Controls.Add( this.groupBoxPDF );
            this.Controls.Add( this.groupBoxPreview );
            this.Controls.Add( this.groupBoxExportMultipleCircuits );
            this.Controls.Add( this.buttonHelp );
            this.Controls.Add( this.groupBoxTargetSize );
            this.Controls.Add( this.groupBoxImageProperties );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.ButtonOK );
            this.Controls.Add( this.ButtonCancel );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 680, 640 );
            this.Name = "FormExportCircuit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~TitleExportCircuit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormExportCircuit_FormClosing );
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.FormExportCircuit_FormClosed );
            this.Load += new System.EventHandler( this.FormExportCircuit_Load );
            this.Resize += new System.EventHandler( this.FormExportCircuit_Resize );
            this.groupBoxTargetSize.ResumeLayout( false );
            this.groupBoxTargetSize.PerformLayout();
            this.groupBoxImageProperties.ResumeLayout( false );
            this.groupBoxImageProperties.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.groupBoxExportMultipleCircuits.ResumeLayout( false );
            this.groupBoxExportMultipleCircuits.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
            this.groupBoxPreview.ResumeLayout( false );
            this.groupBoxPDF.ResumeLayout( false );
            this.groupBoxPDF.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTargetSize;
        private System.Windows.Forms.Label labelAbsPixelHeight;
        private System.Windows.Forms.TextBox textBoxAbsPixelHeight;
        private System.Windows.Forms.Label labelAbsPixelHeightUnit;
        private System.Windows.Forms.Label labelAbsPixelWidth;
        private System.Windows.Forms.TextBox textBoxAbsPixelWidth;
        private System.Windows.Forms.Label labelAbsPixelWidthUnit;
        private System.Windows.Forms.RadioButton radioButtonAbsPixels;
        private System.Windows.Forms.Label labelAbsMilliHeight;
        private System.Windows.Forms.TextBox textBoxAbsMilliHeight;
        private System.Windows.Forms.Label labelAbsMilliHeightUnit;
        private System.Windows.Forms.Label labelAbsMilliWidth;
        private System.Windows.Forms.TextBox textBoxAbsMilliWidth;
        private System.Windows.Forms.Label labelAbsMilliWidthUnit;
        private System.Windows.Forms.RadioButton radioButtonAbsMillimeters;
        private System.Windows.Forms.RadioButton radioButtonPercent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMapScale;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.GroupBox groupBoxImageProperties;
        private System.Windows.Forms.ComboBox comboBoxColors;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelColorDepth;
        private System.Windows.Forms.TextBox textBoxResDpi;
        private System.Windows.Forms.Label labelDpi;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonDXF;
        private System.Windows.Forms.RadioButton radioButtonWMF;
        private System.Windows.Forms.RadioButton radioButtonJPG;
        private System.Windows.Forms.RadioButton radioButtonTIF;
        private System.Windows.Forms.RadioButton radioButtonPNG;
        private System.Windows.Forms.RadioButton radioButtonGIF;
        private System.Windows.Forms.RadioButton radioButtonBMP;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.RadioButton radioButtonPDF;
        public System.Windows.Forms.CheckBox checkBoxExportMultipleCircuits;
        private System.Windows.Forms.GroupBox groupBoxExportMultipleCircuits;
        private System.Windows.Forms.Button buttonInvertSelection;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.CheckedListBox checkedListBoxPrintCollection;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBoxPreview;
        private LineCtrls.ColorControl colorControlPDFCustomLinkColor;
        private System.Windows.Forms.CheckBox checkBoxPrintCrossReferenceLinks;
        private System.Windows.Forms.GroupBox groupBoxPDF;
        private System.Windows.Forms.CheckBox checkBoxUseLinkColorOverride;
        private System.Windows.Forms.CheckBox checkBoxEncodeUnicode;
        private System.Windows.Forms.RadioButton radioButtonSVG;
        private System.Windows.Forms.CheckBox checkBoxTransparentBackground;
        private System.Windows.Forms.CheckBox checkBoxPrintGrid;
        private System.Windows.Forms.CheckBox checkBoxUseOnlyPrintedPages;
        private System.Windows.Forms.Label labelHiddenLayers;
        private System.Windows.Forms.Button buttonDrawingLayers;
        private System.Windows.Forms.CheckBox checkBoxPrintOverview;
        private System.Windows.Forms.CheckBox checkBoxCreateMultiPageTiff;
    }
}
