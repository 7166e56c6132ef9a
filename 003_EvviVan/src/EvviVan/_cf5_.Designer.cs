using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan {
    partial class _cf5_ {
        private System.ComponentModel.IContainer components;
        public Button ButtonCancel;
        public Button ButtonOK;
        private ComboBox comboBoxPartsListLanguage;
        private Label label3;
        private Label labelProductCatalogue;
        private ComboBox comboBoxProgramLanguage;
        private Label label1;
        private CheckBox checkBoxSnapRadius;
        private CheckBox checkBoxAutoTypeDisplay;
        private CheckBox checkBoxSnapToGrid;
        private ComboBox comboBoxGridUnit;
        private TextBox textBoxGridWidth;
        private Label labelGridWidth;
        private GroupBox groupBoxView;
        private GroupBox groupBoxGrid;
        private GroupBox groupBoxCatalogue;
        private Label labelGridStyle;
        private ComboBox comboBoxGridStyle;
        private GroupBox groupBoxCircuitFiles;
        private GroupBox groupBoxProjectFiles;
        private Button button3;
        private TextBox textBoxProjectFiles;
        private GroupBox groupBoxLibraryFiles;
        private Button button2;
        private TextBox textBoxLibraryFiles;
        private Button button1;
        private TextBox textBoxCircuitFiles;
        private FolderBrowserDialog folderBrowserDialog;
        private Button buttonResetFolders;
        private TabControl tabControl;
        private TabPage tabPageGeneral;
        private TabPage tabPageFolders;
        private TabPage tabPageLanguages;
        private ComboBox comboBoxCatalogueLanguage;
        public Button _f49_;
        private TextBox textBoxAutoInsertFontSize;
        private Label labelAutoInsertFontSize;
        private CheckBox checkBoxFrameDesignation;
        private TabPage tabPageSave;
        private CheckBox checkBoxSingleFile;
        private CheckBox checkBoxBackupFiles;
        private CheckBox checkBoxCompressFiles;
        private Label labelLimitMaxCount;
        private NumericUpDown numericMaxTextFields;
        private GroupBox groupBox1;
        private GroupBox groupBoxDrawingFrames;
        private Button buttonBrowseFrames;
        private TextBox textBoxDrawingFrames;
        private TabPage tabPageDimension;
        private Label labelDimensionUnit;
        private ComboBox comboBoxDimensionUnit;
        private CheckBox checkBoxDisplayUnit;
        private TextBox textBoxScaleFactor;
        private Label labelScaleFactor;
        private Label labelDecimals;
        private NumericUpDown numericDecimals;
        private CheckBox checkBoxAutoDimensioning;
        private GroupBox groupBoxDimension;
        private TextBox textBoxDimensionFontSize;
        private Label labelDimensionFontSize;
        private ComboBox comboBoxDimensionLayer;
        private Label labelDimensionLayer;
        private GroupBox groupBoxProductSubSet;
        private ComboBox comboBoxProductSubSet;
        private GroupBox groupBoxDataBaseFiles;
        private Button buttonBrowseDataBase;
        private TextBox textBoxDataBaseFiles;
        private TabPage tabPageDesignation;
        private DsgnCtrl._c5f_ DesignationFormatControl;
        private CheckBox checkBoxEnumerateAutomatically;
        private GroupBox groupBoxDesignation;
        private CheckBox checkBoxConsiderAllProjectFiles;
        private TabPage tabPageDrawingWarnings;
        private GroupBox groupBoxDrawingWarnings;
        private CheckBox checkBoxBackgroundCheck;
        private ComboBox comboBoxCustomTranslation;
        private Label labelCustomTranslations;
        private ComboBox comboBoxTranslationTable;
        private TabPage tabPageUpdates;
        private RadioButton radioNotifyUpdates;
        private RadioButton radioDownloadUpdates;
        private RadioButton radioNoUpdateCheck;
        private GroupBox groupBoxUpdates;
        private Button buttonCheckForUpdates;
        private GroupBox groupBoxTranslationTable;
        private TabPage tabPageReferences;
        private GroupBox groupBoxReferences;
        private RefCtrl.CrossReferenceFormatControl crossReferenceControl;
        private TabPage tabPageConnections;
        private GroupBox groupBoxConnectAutomatically;
        private CheckBox checkBoxSameTypeOnly;
        private CheckBox checkBoxElectricVertical;
        private CheckBox checkBoxElectricHorizontal;
        private CheckBox checkBoxPneumaticVertical;
        private CheckBox checkBoxPneumaticHorizontal;
        private GroupBox groupBoxElectricConnector;
        private GroupBox groupBoxPneumaticConnector;
        private CheckBox checkBoxCreateProjectFolder;
        private TabPage tabPageTextSizes;
        private NumericUpDown numericLineIdentification;
        private Label labelConnectorDescription;
        private NumericUpDown numericConnectorDescription;
        private Label labelAttributeValue;
        private NumericUpDown numericComponentIdentification;
        private Label labelComponentIdentification;
        private NumericUpDown numericTerminalStrip;
        private Label labelTextObject;
        private Label labelPartsListSize;
        private NumericUpDown numericAttributeValue;
        private Label labelCableList;
        private Label labelCableMap;
        private Label labelTerminalDiagram;
        private NumericUpDown numericContactImage;
        private NumericUpDown numericPartsList;
        private NumericUpDown numericCableMap;
        private NumericUpDown numericTerminalDiagram;
        private NumericUpDown numericTextObject;
        private NumericUpDown numericCrossReference;
        private Label labelCrossReference;
        private Label labelContactImage;
        private Label labelTerminalStrip;
        private Label labelLineIdentification;
        private GroupBox groupBoxListsAndTables;
        private NumericUpDown numericCableList;
        private GroupBox groupBoxLabelsAndAttributes;
        private NumericUpDown numericDimension;
        private Label labelDimensionText;
        private Button buttonResetTextSizes;
        private GroupBox groupBoxTextSizes;
        private CheckedListBox checkedListDrawingWarnings;
        private GroupBox groupBoxZoom;
        private Label labelMouseWheel;
        private ComboBox comboBoxMouseWheel;
        private TabPage tabPageSimulation;
        private GroupBox groupBoxGrafcetConnector;
        private CheckBox checkBoxGrafcetHorizontal;
        private CheckBox checkBoxGrafcetVertical;
        private GroupBox groupBoxDigitalConnector;
        private CheckBox checkBoxDigitalHorizontal;
        private CheckBox checkBoxDigitalVertical;
        private GroupBox groupBoxHydraulicConnector;
        private CheckBox checkBoxHydraulicHorizontal;
        private CheckBox checkBoxHydraulicVertical;
        private TabPage tabPageGrafcet;
        private _cc0_ grafcetOptionsControl;
        private _c11b_ simulationOptionsControl;
        private TabPage tabPageEnvironment;
        private _c26_ environmentControl;
        private TabPage tabPageFluidProperties;
        private _cbb_ fluidPropertiesControl;
        private CheckBox checkBoxMakeAsBreakContact;
        private TabPage tabPageSound;
        private _c11c_ soundOptionsControl;
        private CheckBox checkBoxElectricFrameDesignation;
        private TabPage tabPageDde;
        private CheckBox checkBoxEnableDde;
        private TextBox textBoxDdeServerName;
        private Label label2;
        private CheckBox checkBoxUnplacedObjects;
        private CheckBox checkBoxReverseWheel;
        private CheckBox checkBoxShowAllSettings;
        private CheckBox checkBoxContactNumber;
        private CheckBox checkBoxFluidDrawSymbol;
        private TabPage tabPageLayers;
        private DrawingLayerCtrl._c5d_ layerControl;
        private GroupBox groupBoxDefaultLayer;
        private ComboBox comboBoxDefaultLayer;
        private GroupBox groupBoxInsertObjects;
        private RadioButton radioPreserveLayer;
        private RadioButton radioDefaultLayer;
        private CheckBox checkBoxHiddenObjects;
        private GroupBox groupBoxTemplates;
        private Button buttonBrowseTemplates;
        private TextBox textBoxTemplates;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            GalriVia.FTCircuit._c153_[] defaultLayers = new GalriVia.FTCircuit._c153_[256];
            for (int i = 0; i < defaultLayers.Length; i++) {
                defaultLayers[i] = new GalriVia.FTCircuit._c153_();
            }
            ButtonCancel = new Button();
            ButtonOK = new Button();
            comboBoxPartsListLanguage = new ComboBox();
            label3 = new Label();
            labelProductCatalogue = new Label();
            comboBoxProgramLanguage = new ComboBox();
            label1 = new Label();
            checkBoxSnapRadius = new CheckBox();
            checkBoxAutoTypeDisplay = new CheckBox();
            comboBoxGridUnit = new ComboBox();
            textBoxGridWidth = new TextBox();
            labelGridWidth = new Label();
            checkBoxSnapToGrid = new CheckBox();
            groupBoxView = new GroupBox();
            checkBoxContactNumber = new CheckBox();
            checkBoxElectricFrameDesignation = new CheckBox();
            checkBoxFrameDesignation = new CheckBox();
            groupBoxGrid = new GroupBox();
            labelGridStyle = new Label();
            comboBoxGridStyle = new ComboBox();
            groupBoxCatalogue = new GroupBox();
            checkBoxFluidDrawSymbol = new CheckBox();
            groupBoxProductSubSet = new GroupBox();
            comboBoxProductSubSet = new ComboBox();
            groupBox1 = new GroupBox();
            labelLimitMaxCount = new Label();
            numericMaxTextFields = new NumericUpDown();
            textBoxAutoInsertFontSize = new TextBox();
            labelAutoInsertFontSize = new Label();
            buttonResetFolders = new Button();
            groupBoxProjectFiles = new GroupBox();
            button3 = new Button();
            textBoxProjectFiles = new TextBox();
            groupBoxLibraryFiles = new GroupBox();
            button2 = new Button();
            textBoxLibraryFiles = new TextBox();
            groupBoxCircuitFiles = new GroupBox();
            button1 = new Button();
            textBoxCircuitFiles = new TextBox();
            folderBrowserDialog = new FolderBrowserDialog();
            tabControl = new TabControl();
            tabPageGeneral = new TabPage();
            checkBoxUnplacedObjects = new CheckBox();
            checkBoxMakeAsBreakContact = new CheckBox();
            groupBoxZoom = new GroupBox();
            checkBoxReverseWheel = new CheckBox();
            labelMouseWheel = new Label();
            comboBoxMouseWheel = new ComboBox();
            tabPageSave = new TabPage();
            checkBoxCreateProjectFolder = new CheckBox();
            checkBoxSingleFile = new CheckBox();
            checkBoxBackupFiles = new CheckBox();
            checkBoxCompressFiles = new CheckBox();
            tabPageFolders = new TabPage();
            groupBoxDataBaseFiles = new GroupBox();
            buttonBrowseDataBase = new Button();
            textBoxDataBaseFiles = new TextBox();
            groupBoxDrawingFrames = new GroupBox();
            buttonBrowseFrames = new Button();
            textBoxDrawingFrames = new TextBox();
            tabPageLanguages = new TabPage();
            groupBoxTranslationTable = new GroupBox();
            comboBoxTranslationTable = new ComboBox();
            labelCustomTranslations = new Label();
            comboBoxCustomTranslation = new ComboBox();
            comboBoxCatalogueLanguage = new ComboBox();
            tabPageDesignation = new TabPage();
            checkBoxConsiderAllProjectFiles = new CheckBox();
            groupBoxDesignation = new GroupBox();
            DesignationFormatControl = new DsgnCtrl._c5f_();
            checkBoxEnumerateAutomatically = new CheckBox();
            tabPageReferences = new TabPage();
            groupBoxReferences = new GroupBox();
            crossReferenceControl = new RefCtrl.CrossReferenceFormatControl();
            tabPageConnections = new TabPage();
            groupBoxConnectAutomatically = new GroupBox();
            groupBoxGrafcetConnector = new GroupBox();
            checkBoxGrafcetHorizontal = new CheckBox();
            checkBoxGrafcetVertical = new CheckBox();
            groupBoxDigitalConnector = new GroupBox();
            checkBoxDigitalHorizontal = new CheckBox();
            checkBoxDigitalVertical = new CheckBox();
            groupBoxHydraulicConnector = new GroupBox();
            checkBoxHydraulicHorizontal = new CheckBox();
            checkBoxHydraulicVertical = new CheckBox();
            groupBoxElectricConnector = new GroupBox();
            checkBoxElectricHorizontal = new CheckBox();
            checkBoxElectricVertical = new CheckBox();
            groupBoxPneumaticConnector = new GroupBox();
            checkBoxPneumaticHorizontal = new CheckBox();
            checkBoxPneumaticVertical = new CheckBox();
            checkBoxSameTypeOnly = new CheckBox();
            tabPageTextSizes = new TabPage();
            groupBoxTextSizes = new GroupBox();
            groupBoxLabelsAndAttributes = new GroupBox();
            numericDimension = new NumericUpDown();
            labelComponentIdentification = new Label();
            labelConnectorDescription = new Label();
            numericLineIdentification = new NumericUpDown();
            numericComponentIdentification = new NumericUpDown();
            labelAttributeValue = new Label();
            numericTextObject = new NumericUpDown();
            numericConnectorDescription = new NumericUpDown();
            numericCrossReference = new NumericUpDown();
            numericTerminalStrip = new NumericUpDown();
            labelDimensionText = new Label();
            labelCrossReference = new Label();
            labelTextObject = new Label();
            numericAttributeValue = new NumericUpDown();
            labelTerminalStrip = new Label();
            labelLineIdentification = new Label();
            buttonResetTextSizes = new Button();
            groupBoxListsAndTables = new GroupBox();
            numericCableList = new NumericUpDown();
            labelTerminalDiagram = new Label();
            numericContactImage = new NumericUpDown();
            labelPartsListSize = new Label();
            numericPartsList = new NumericUpDown();
            labelCableMap = new Label();
            numericCableMap = new NumericUpDown();
            labelCableList = new Label();
            numericTerminalDiagram = new NumericUpDown();
            labelContactImage = new Label();
            tabPageDimension = new TabPage();
            groupBoxDimension = new GroupBox();
            comboBoxDimensionLayer = new ComboBox();
            labelDimensionLayer = new Label();
            textBoxDimensionFontSize = new TextBox();
            labelDimensionFontSize = new Label();
            comboBoxDimensionUnit = new ComboBox();
            checkBoxDisplayUnit = new CheckBox();
            labelDimensionUnit = new Label();
            textBoxScaleFactor = new TextBox();
            checkBoxAutoDimensioning = new CheckBox();
            labelScaleFactor = new Label();
            numericDecimals = new NumericUpDown();
            labelDecimals = new Label();
            tabPageDrawingWarnings = new TabPage();
            checkBoxBackgroundCheck = new CheckBox();
            groupBoxDrawingWarnings = new GroupBox();
            checkedListDrawingWarnings = new CheckedListBox();
            tabPageUpdates = new TabPage();
            buttonCheckForUpdates = new Button();
            groupBoxUpdates = new GroupBox();
            radioNoUpdateCheck = new RadioButton();
            radioNotifyUpdates = new RadioButton();
            radioDownloadUpdates = new RadioButton();
            tabPageSimulation = new TabPage();
            simulationOptionsControl = new _c11b_();
            tabPageGrafcet = new TabPage();
            grafcetOptionsControl = new _cc0_();
            tabPageEnvironment = new TabPage();
            environmentControl = new _c26_();
            tabPageFluidProperties = new TabPage();
            fluidPropertiesControl = new _cbb_();
            tabPageSound = new TabPage();
            soundOptionsControl = new _c11c_();
            tabPageDde = new TabPage();
            checkBoxEnableDde = new CheckBox();
            textBoxDdeServerName = new TextBox();
            label2 = new Label();
            tabPageLayers = new TabPage();
            groupBoxDefaultLayer = new GroupBox();
            comboBoxDefaultLayer = new ComboBox();
            groupBoxInsertObjects = new GroupBox();
            radioPreserveLayer = new RadioButton();
            radioDefaultLayer = new RadioButton();
            checkBoxHiddenObjects = new CheckBox();
            layerControl = new DrawingLayerCtrl._c5d_();
            _f49_ = new Button();
            checkBoxShowAllSettings = new CheckBox();
            groupBoxTemplates = new GroupBox();
            buttonBrowseTemplates = new Button();
            textBoxTemplates = new TextBox();
            groupBoxView.SuspendLayout();
            groupBoxGrid.SuspendLayout();
            groupBoxCatalogue.SuspendLayout();
            groupBoxProductSubSet.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericMaxTextFields).BeginInit();
            groupBoxProjectFiles.SuspendLayout();
            groupBoxLibraryFiles.SuspendLayout();
            groupBoxCircuitFiles.SuspendLayout();
            tabControl.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            groupBoxZoom.SuspendLayout();
            tabPageSave.SuspendLayout();
            tabPageFolders.SuspendLayout();
            groupBoxDataBaseFiles.SuspendLayout();
            groupBoxDrawingFrames.SuspendLayout();
            tabPageLanguages.SuspendLayout();
            groupBoxTranslationTable.SuspendLayout();
            tabPageDesignation.SuspendLayout();
            groupBoxDesignation.SuspendLayout();
            tabPageReferences.SuspendLayout();
            groupBoxReferences.SuspendLayout();
            tabPageConnections.SuspendLayout();
            groupBoxConnectAutomatically.SuspendLayout();
            groupBoxGrafcetConnector.SuspendLayout();
            groupBoxDigitalConnector.SuspendLayout();
            groupBoxHydraulicConnector.SuspendLayout();
            groupBoxElectricConnector.SuspendLayout();
            groupBoxPneumaticConnector.SuspendLayout();
            tabPageTextSizes.SuspendLayout();
            groupBoxTextSizes.SuspendLayout();
            groupBoxLabelsAndAttributes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericDimension).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericLineIdentification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericComponentIdentification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericTextObject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericConnectorDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericCrossReference).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericTerminalStrip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericAttributeValue).BeginInit();
            groupBoxListsAndTables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericCableList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericContactImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericPartsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericCableMap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericTerminalDiagram).BeginInit();
            tabPageDimension.SuspendLayout();
            groupBoxDimension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericDecimals).BeginInit();
            tabPageDrawingWarnings.SuspendLayout();
            groupBoxDrawingWarnings.SuspendLayout();
            tabPageUpdates.SuspendLayout();
            groupBoxUpdates.SuspendLayout();
            tabPageSimulation.SuspendLayout();
            tabPageGrafcet.SuspendLayout();
            tabPageEnvironment.SuspendLayout();
            tabPageFluidProperties.SuspendLayout();
            tabPageSound.SuspendLayout();
            tabPageDde.SuspendLayout();
            tabPageLayers.SuspendLayout();
            groupBoxDefaultLayer.SuspendLayout();
            groupBoxInsertObjects.SuspendLayout();
            groupBoxTemplates.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonCancel.DialogResult = DialogResult.Cancel;
            ButtonCancel.Location = new Point(459, 479);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(75, 23);
            ButtonCancel.TabIndex = 5;
            ButtonCancel.Text = "~ButtonCancel";
            ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonOK.DialogResult = DialogResult.OK;
            ButtonOK.Location = new Point(378, 479);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(75, 23);
            ButtonOK.TabIndex = 4;
            ButtonOK.Text = "~ButtonOK";
            ButtonOK.UseVisualStyleBackColor = true;
            ButtonOK.Click += new EventHandler(ButtonOK_Click);
            // 
            // comboBoxPartsListLanguage
            // 
            comboBoxPartsListLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPartsListLanguage.FormattingEnabled = true;
            comboBoxPartsListLanguage.Location = new Point(152, 236);
            comboBoxPartsListLanguage.Name = "comboBoxPartsListLanguage";
            comboBoxPartsListLanguage.Size = new Size(300, 21);
            comboBoxPartsListLanguage.TabIndex = 6;
            comboBoxPartsListLanguage.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 239);
            label3.Name = "label3";
            label3.Size = new Size(80, 13);
            label3.TabIndex = 5;
            label3.Text = "~LabelPartsList";
            label3.Visible = false;
            // 
            // labelProductCatalogue
            // 
            labelProductCatalogue.AutoSize = true;
            labelProductCatalogue.Location = new Point(6, 50);
            labelProductCatalogue.Name = "labelProductCatalogue";
            labelProductCatalogue.Size = new Size(125, 13);
            labelProductCatalogue.TabIndex = 2;
            labelProductCatalogue.Text = "~LabelProductCatalogue";
            // 
            // comboBoxProgramLanguage
            // 
            comboBoxProgramLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxProgramLanguage.FormattingEnabled = true;
            comboBoxProgramLanguage.Location = new Point(152, 20);
            comboBoxProgramLanguage.Name = "comboBoxProgramLanguage";
            comboBoxProgramLanguage.Size = new Size(300, 21);
            comboBoxProgramLanguage.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 23);
            label1.Name = "label1";
            label1.Size = new Size(99, 13);
            label1.TabIndex = 0;
            label1.Text = "~LabelThisProgram";
            // 
            // checkBoxSnapRadius
            // 
            checkBoxSnapRadius.AutoSize = true;
            checkBoxSnapRadius.Location = new Point(6, 19);
            checkBoxSnapRadius.Name = "checkBoxSnapRadius";
            checkBoxSnapRadius.Size = new Size(228, 17);
            checkBoxSnapRadius.TabIndex = 0;
            checkBoxSnapRadius.Text = "~OptionViewDisplayConnectorSnapRadius";
            checkBoxSnapRadius.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoTypeDisplay
            // 
            checkBoxAutoTypeDisplay.AutoSize = true;
            checkBoxAutoTypeDisplay.Location = new Point(6, 19);
            checkBoxAutoTypeDisplay.Name = "checkBoxAutoTypeDisplay";
            checkBoxAutoTypeDisplay.Size = new Size(169, 17);
            checkBoxAutoTypeDisplay.TabIndex = 0;
            checkBoxAutoTypeDisplay.Text = "~OptionAutomaticTypeDisplay";
            checkBoxAutoTypeDisplay.UseVisualStyleBackColor = true;
            checkBoxAutoTypeDisplay.CheckedChanged += new EventHandler(CheckBoxAutoTypeDisplay_CheckedChanged);
            // 
            // comboBoxGridUnit
            // 
            comboBoxGridUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGridUnit.FormattingEnabled = true;
            comboBoxGridUnit.Items.AddRange(new object[] { "mm", "cm", "in" });
            comboBoxGridUnit.Location = new Point(206, 42);
            comboBoxGridUnit.Name = "comboBoxGridUnit";
            comboBoxGridUnit.Size = new Size(108, 21);
            comboBoxGridUnit.TabIndex = 3;
            // 
            // textBoxGridWidth
            // 
            textBoxGridWidth.Location = new Point(142, 42);
            textBoxGridWidth.Name = "textBoxGridWidth";
            textBoxGridWidth.Size = new Size(58, 20);
            textBoxGridWidth.TabIndex = 2;
            // 
            // labelGridWidth
            // 
            labelGridWidth.AutoSize = true;
            labelGridWidth.Location = new Point(8, 45);
            labelGridWidth.Name = "labelGridWidth";
            labelGridWidth.Size = new Size(87, 13);
            labelGridWidth.TabIndex = 1;
            labelGridWidth.Text = "~LabelGridWidth";
            // 
            // checkBoxSnapToGrid
            // 
            checkBoxSnapToGrid.AutoSize = true;
            checkBoxSnapToGrid.Location = new Point(6, 19);
            checkBoxSnapToGrid.Name = "checkBoxSnapToGrid";
            checkBoxSnapToGrid.Size = new Size(121, 17);
            checkBoxSnapToGrid.TabIndex = 0;
            checkBoxSnapToGrid.Text = "~OptionSnapToGrid";
            checkBoxSnapToGrid.UseVisualStyleBackColor = true;
            // 
            // groupBoxView
            // 
            groupBoxView.Controls.Add(checkBoxContactNumber);
            groupBoxView.Controls.Add(checkBoxElectricFrameDesignation);
            groupBoxView.Controls.Add(checkBoxFrameDesignation);
            groupBoxView.Controls.Add(checkBoxSnapRadius);
            groupBoxView.Location = new Point(6, 6);
            groupBoxView.Name = "groupBoxView";
            groupBoxView.Size = new Size(261, 110);
            groupBoxView.TabIndex = 0;
            groupBoxView.TabStop = false;
            groupBoxView.Text = "~TabOptionsView";
            // 
            // checkBoxContactNumber
            // 
            checkBoxContactNumber.AutoSize = true;
            checkBoxContactNumber.Location = new Point(6, 42);
            checkBoxContactNumber.Name = "checkBoxContactNumber";
            checkBoxContactNumber.Size = new Size(200, 17);
            checkBoxContactNumber.TabIndex = 1;
            checkBoxContactNumber.Text = "~OptionShowElectricContactNumber";
            checkBoxContactNumber.UseVisualStyleBackColor = true;
            // 
            // checkBoxElectricFrameDesignation
            // 
            checkBoxElectricFrameDesignation.AutoSize = true;
            checkBoxElectricFrameDesignation.Location = new Point(6, 88);
            checkBoxElectricFrameDesignation.Name = "checkBoxElectricFrameDesignation";
            checkBoxElectricFrameDesignation.Size = new Size(269, 17);
            checkBoxElectricFrameDesignation.TabIndex = 3;
            checkBoxElectricFrameDesignation.Text = "~OptionViewFrameElectricDesignationAutomatically";
            checkBoxElectricFrameDesignation.UseVisualStyleBackColor = true;
            checkBoxElectricFrameDesignation.Visible = false;
            // 
            // checkBoxFrameDesignation
            // 
            checkBoxFrameDesignation.AutoSize = true;
            checkBoxFrameDesignation.Location = new Point(6, 65);
            checkBoxFrameDesignation.Name = "checkBoxFrameDesignation";
            checkBoxFrameDesignation.Size = new Size(234, 17);
            checkBoxFrameDesignation.TabIndex = 2;
            checkBoxFrameDesignation.Text = "~OptionViewFrameDesignationAutomatically";
            checkBoxFrameDesignation.UseVisualStyleBackColor = true;
            // 
            // groupBoxGrid
            // 
            groupBoxGrid.Controls.Add(labelGridStyle);
            groupBoxGrid.Controls.Add(comboBoxGridStyle);
            groupBoxGrid.Controls.Add(checkBoxSnapToGrid);
            groupBoxGrid.Controls.Add(labelGridWidth);
            groupBoxGrid.Controls.Add(comboBoxGridUnit);
            groupBoxGrid.Controls.Add(textBoxGridWidth);
            groupBoxGrid.Location = new Point(6, 143);
            groupBoxGrid.Name = "groupBoxGrid";
            groupBoxGrid.Size = new Size(526, 100);
            groupBoxGrid.TabIndex = 2;
            groupBoxGrid.TabStop = false;
            groupBoxGrid.Text = "~TabOptionsGrid";
            // 
            // labelGridStyle
            // 
            labelGridStyle.AutoSize = true;
            labelGridStyle.Location = new Point(8, 72);
            labelGridStyle.Name = "labelGridStyle";
            labelGridStyle.Size = new Size(82, 13);
            labelGridStyle.TabIndex = 4;
            labelGridStyle.Text = "~LabelGridStyle";
            // 
            // comboBoxGridStyle
            // 
            comboBoxGridStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGridStyle.FormattingEnabled = true;
            comboBoxGridStyle.Location = new Point(142, 69);
            comboBoxGridStyle.Name = "comboBoxGridStyle";
            comboBoxGridStyle.Size = new Size(172, 21);
            comboBoxGridStyle.TabIndex = 5;
            // 
            // groupBoxCatalogue
            // 
            groupBoxCatalogue.Controls.Add(checkBoxFluidDrawSymbol);
            groupBoxCatalogue.Controls.Add(groupBoxProductSubSet);
            groupBoxCatalogue.Controls.Add(groupBox1);
            groupBoxCatalogue.Controls.Add(textBoxAutoInsertFontSize);
            groupBoxCatalogue.Controls.Add(labelAutoInsertFontSize);
            groupBoxCatalogue.Controls.Add(checkBoxAutoTypeDisplay);
            groupBoxCatalogue.Location = new Point(6, 249);
            groupBoxCatalogue.Name = "groupBoxCatalogue";
            groupBoxCatalogue.Size = new Size(526, 121);
            groupBoxCatalogue.TabIndex = 3;
            groupBoxCatalogue.TabStop = false;
            groupBoxCatalogue.Text = "~TabOptionsDKI";
            // 
            // checkBoxFluidDrawSymbol
            // 
            checkBoxFluidDrawSymbol.AutoSize = true;
            checkBoxFluidDrawSymbol.Location = new Point(6, 42);
            checkBoxFluidDrawSymbol.Name = "checkBoxFluidDrawSymbol";
            checkBoxFluidDrawSymbol.Size = new Size(256, 17);
            checkBoxFluidDrawSymbol.TabIndex = 1;
            checkBoxFluidDrawSymbol.Text = "~InsertFluidDrawSymbolInsteadOfCatalogSymbol";
            checkBoxFluidDrawSymbol.UseVisualStyleBackColor = true;
            // 
            // groupBoxProductSubSet
            // 
            groupBoxProductSubSet.Controls.Add(comboBoxProductSubSet);
            groupBoxProductSubSet.Location = new Point(306, 42);
            groupBoxProductSubSet.Name = "groupBoxProductSubSet";
            groupBoxProductSubSet.Size = new Size(140, 46);
            groupBoxProductSubSet.TabIndex = 5;
            groupBoxProductSubSet.TabStop = false;
            groupBoxProductSubSet.Text = "~LabelProductSubSet";
            // 
            // comboBoxProductSubSet
            // 
            comboBoxProductSubSet.FormattingEnabled = true;
            comboBoxProductSubSet.Location = new Point(6, 18);
            comboBoxProductSubSet.MaxLength = 8;
            comboBoxProductSubSet.Name = "comboBoxProductSubSet";
            comboBoxProductSubSet.Size = new Size(128, 21);
            comboBoxProductSubSet.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(labelLimitMaxCount);
            groupBox1.Controls.Add(numericMaxTextFields);
            groupBox1.Location = new Point(6, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(294, 46);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "~LabelTextFieldsForAccessories";
            // 
            // labelLimitMaxCount
            // 
            labelLimitMaxCount.AutoSize = true;
            labelLimitMaxCount.Location = new Point(6, 21);
            labelLimitMaxCount.Name = "labelLimitMaxCount";
            labelLimitMaxCount.Size = new Size(122, 13);
            labelLimitMaxCount.TabIndex = 0;
            labelLimitMaxCount.Text = "~LabelLimitMaxCountTo";
            // 
            // numericMaxTextFields
            // 
            numericMaxTextFields.Location = new Point(234, 19);
            numericMaxTextFields.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericMaxTextFields.Name = "numericMaxTextFields";
            numericMaxTextFields.Size = new Size(51, 20);
            numericMaxTextFields.TabIndex = 1;
            numericMaxTextFields.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // textBoxAutoInsertFontSize
            // 
            textBoxAutoInsertFontSize.Location = new Point(297, 17);
            textBoxAutoInsertFontSize.Name = "textBoxAutoInsertFontSize";
            textBoxAutoInsertFontSize.Size = new Size(51, 20);
            textBoxAutoInsertFontSize.TabIndex = 4;
            // 
            // labelAutoInsertFontSize
            // 
            labelAutoInsertFontSize.AutoSize = true;
            labelAutoInsertFontSize.Location = new Point(210, 20);
            labelAutoInsertFontSize.Name = "labelAutoInsertFontSize";
            labelAutoInsertFontSize.Size = new Size(81, 13);
            labelAutoInsertFontSize.TabIndex = 3;
            labelAutoInsertFontSize.Text = "~LabelFontSize";
            // 
            // buttonResetFolders
            // 
            buttonResetFolders.Location = new Point(362, 0);
            buttonResetFolders.Name = "buttonResetFolders";
            buttonResetFolders.Size = new Size(96, 23);
            buttonResetFolders.TabIndex = 4;
            buttonResetFolders.Text = "~ButtonReset";
            buttonResetFolders.UseVisualStyleBackColor = true;
            buttonResetFolders.Visible = false;
            buttonResetFolders.Click += new EventHandler(ButtonResetFolders_Click);
            // 
            // groupBoxProjectFiles
            // 
            groupBoxProjectFiles.Controls.Add(button3);
            groupBoxProjectFiles.Controls.Add(textBoxProjectFiles);
            groupBoxProjectFiles.Location = new Point(6, 62);
            groupBoxProjectFiles.Name = "groupBoxProjectFiles";
            groupBoxProjectFiles.Size = new Size(526, 50);
            groupBoxProjectFiles.TabIndex = 1;
            groupBoxProjectFiles.TabStop = false;
            groupBoxProjectFiles.Text = "~FileTypeProjectFiles";
            // 
            // button3
            // 
            button3.Location = new Point(424, 17);
            button3.Name = "button3";
            button3.Size = new Size(96, 23);
            button3.TabIndex = 1;
            button3.Text = "~ButtonBrowse";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(ButtonBrowseProjects_Click);
            // 
            // textBoxProjectFiles
            // 
            textBoxProjectFiles.Location = new Point(6, 19);
            textBoxProjectFiles.Name = "textBoxProjectFiles";
            textBoxProjectFiles.Size = new Size(412, 20);
            textBoxProjectFiles.TabIndex = 0;
            textBoxProjectFiles.TextChanged += new EventHandler(FolderText_TextChanged);
            // 
            // groupBoxLibraryFiles
            // 
            groupBoxLibraryFiles.Controls.Add(button2);
            groupBoxLibraryFiles.Controls.Add(textBoxLibraryFiles);
            groupBoxLibraryFiles.Location = new Point(6, 118);
            groupBoxLibraryFiles.Name = "groupBoxLibraryFiles";
            groupBoxLibraryFiles.Size = new Size(526, 50);
            groupBoxLibraryFiles.TabIndex = 2;
            groupBoxLibraryFiles.TabStop = false;
            groupBoxLibraryFiles.Text = "~FileTypeLibraryFiles";
            // 
            // button2
            // 
            button2.Location = new Point(424, 17);
            button2.Name = "button2";
            button2.Size = new Size(96, 23);
            button2.TabIndex = 1;
            button2.Text = "~ButtonBrowse";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(ButtonBrowseLibraries_Click);
            // 
            // textBoxLibraryFiles
            // 
            textBoxLibraryFiles.Location = new Point(6, 19);
            textBoxLibraryFiles.Name = "textBoxLibraryFiles";
            textBoxLibraryFiles.Size = new Size(412, 20);
            textBoxLibraryFiles.TabIndex = 0;
            textBoxLibraryFiles.TextChanged += new EventHandler(FolderText_TextChanged);
            // 
            // groupBoxCircuitFiles
            // 
            groupBoxCircuitFiles.Controls.Add(button1);
            groupBoxCircuitFiles.Controls.Add(textBoxCircuitFiles);
            groupBoxCircuitFiles.Location = new Point(6, 6);
            groupBoxCircuitFiles.Name = "groupBoxCircuitFiles";
            groupBoxCircuitFiles.Size = new Size(526, 50);
            groupBoxCircuitFiles.TabIndex = 0;
            groupBoxCircuitFiles.TabStop = false;
            groupBoxCircuitFiles.Text = "~FileTypeCircuitFiles";
            // 
            // button1
            // 
            button1.Location = new Point(424, 19);
            button1.Name = "button1";
            button1.Size = new Size(96, 23);
            button1.TabIndex = 1;
            button1.Text = "~ButtonBrowse";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(ButtonBrowseCircuits_Click);
            // 
            // textBoxCircuitFiles
            // 
            textBoxCircuitFiles.Location = new Point(6, 21);
            textBoxCircuitFiles.Name = "textBoxCircuitFiles";
            textBoxCircuitFiles.Size = new Size(412, 20);
            textBoxCircuitFiles.TabIndex = 0;
            textBoxCircuitFiles.TextChanged += new EventHandler(FolderText_TextChanged);
            // 
            // tabControl
            // 
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tabPageGeneral);
            tabControl.Controls.Add(tabPageSave);
            tabControl.Controls.Add(tabPageFolders);
            tabControl.Controls.Add(tabPageLanguages);
            tabControl.Controls.Add(tabPageDesignation);
            tabControl.Controls.Add(tabPageReferences);
            tabControl.Controls.Add(tabPageConnections);
            tabControl.Controls.Add(tabPageTextSizes);
            tabControl.Controls.Add(tabPageDimension);
            tabControl.Controls.Add(tabPageDrawingWarnings);
            tabControl.Controls.Add(tabPageUpdates);
            tabControl.Controls.Add(tabPageSimulation);
            tabControl.Controls.Add(tabPageGrafcet);
            tabControl.Controls.Add(tabPageEnvironment);
            tabControl.Controls.Add(tabPageFluidProperties);
            tabControl.Controls.Add(tabPageSound);
            tabControl.Controls.Add(tabPageDde);
            tabControl.Controls.Add(tabPageLayers);
            tabControl.Location = new Point(12, 12);
            tabControl.Multiline = true;
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(603, 453);
            tabControl.SizeMode = TabSizeMode.FillToRight;
            tabControl.TabIndex = 11;
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.Controls.Add(checkBoxUnplacedObjects);
            tabPageGeneral.Controls.Add(checkBoxMakeAsBreakContact);
            tabPageGeneral.Controls.Add(groupBoxZoom);
            tabPageGeneral.Controls.Add(groupBoxView);
            tabPageGeneral.Controls.Add(groupBoxCatalogue);
            tabPageGeneral.Controls.Add(groupBoxGrid);
            tabPageGeneral.Location = new Point(4, 76);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Padding = new Padding(3);
            tabPageGeneral.Size = new Size(595, 373);
            tabPageGeneral.TabIndex = 0;
            tabPageGeneral.Text = "~TabOptionsGeneral";
            tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnplacedObjects
            // 
            checkBoxUnplacedObjects.AutoSize = true;
            checkBoxUnplacedObjects.Location = new Point(273, 78);
            checkBoxUnplacedObjects.Name = "checkBoxUnplacedObjects";
            checkBoxUnplacedObjects.Size = new Size(177, 17);
            checkBoxUnplacedObjects.TabIndex = 5;
            checkBoxUnplacedObjects.Text = "~OptionCreateUnplacedObjects";
            checkBoxUnplacedObjects.UseVisualStyleBackColor = true;
            // 
            // checkBoxMakeAsBreakContact
            // 
            checkBoxMakeAsBreakContact.AutoSize = true;
            checkBoxMakeAsBreakContact.Location = new Point(12, 120);
            checkBoxMakeAsBreakContact.Name = "checkBoxMakeAsBreakContact";
            checkBoxMakeAsBreakContact.Size = new Size(282, 17);
            checkBoxMakeAsBreakContact.TabIndex = 4;
            checkBoxMakeAsBreakContact.Text = "~OptionDisplayActuatedMakeContactAsBreakContact";
            checkBoxMakeAsBreakContact.UseVisualStyleBackColor = true;
            checkBoxMakeAsBreakContact.Visible = false;
            // 
            // groupBoxZoom
            // 
            groupBoxZoom.Controls.Add(checkBoxReverseWheel);
            groupBoxZoom.Controls.Add(labelMouseWheel);
            groupBoxZoom.Controls.Add(comboBoxMouseWheel);
            groupBoxZoom.Location = new Point(273, 6);
            groupBoxZoom.Name = "groupBoxZoom";
            groupBoxZoom.Size = new Size(259, 66);
            groupBoxZoom.TabIndex = 1;
            groupBoxZoom.TabStop = false;
            groupBoxZoom.Text = "~TabOptionsZoom";
            // 
            // checkBoxReverseWheel
            // 
            checkBoxReverseWheel.AutoSize = true;
            checkBoxReverseWheel.Location = new Point(17, 42);
            checkBoxReverseWheel.Name = "checkBoxReverseWheel";
            checkBoxReverseWheel.Size = new Size(166, 17);
            checkBoxReverseWheel.TabIndex = 2;
            checkBoxReverseWheel.Text = "~ReverseDirectionOfRotation";
            checkBoxReverseWheel.UseVisualStyleBackColor = true;
            // 
            // labelMouseWheel
            // 
            labelMouseWheel.AutoSize = true;
            labelMouseWheel.Location = new Point(14, 20);
            labelMouseWheel.Name = "labelMouseWheel";
            labelMouseWheel.Size = new Size(103, 13);
            labelMouseWheel.TabIndex = 1;
            labelMouseWheel.Text = "~LabelMouseWheel";
            // 
            // comboBoxMouseWheel
            // 
            comboBoxMouseWheel.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxMouseWheel.FormattingEnabled = true;
            comboBoxMouseWheel.Items.AddRange(new object[] { "~KeyNone", "~KeyControl", "~KeyShift" });
            comboBoxMouseWheel.Location = new Point(131, 17);
            comboBoxMouseWheel.Name = "comboBoxMouseWheel";
            comboBoxMouseWheel.Size = new Size(122, 21);
            comboBoxMouseWheel.TabIndex = 0;
            // 
            // tabPageSave
            // 
            tabPageSave.Controls.Add(checkBoxCreateProjectFolder);
            tabPageSave.Controls.Add(checkBoxSingleFile);
            tabPageSave.Controls.Add(checkBoxBackupFiles);
            tabPageSave.Controls.Add(checkBoxCompressFiles);
            tabPageSave.Location = new Point(4, 76);
            tabPageSave.Name = "tabPageSave";
            tabPageSave.Padding = new Padding(3);
            tabPageSave.Size = new Size(595, 373);
            tabPageSave.TabIndex = 3;
            tabPageSave.Text = "~TabOptionsSave";
            tabPageSave.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateProjectFolder
            // 
            checkBoxCreateProjectFolder.AutoSize = true;
            checkBoxCreateProjectFolder.Location = new Point(6, 92);
            checkBoxCreateProjectFolder.Name = "checkBoxCreateProjectFolder";
            checkBoxCreateProjectFolder.Size = new Size(241, 17);
            checkBoxCreateProjectFolder.TabIndex = 6;
            checkBoxCreateProjectFolder.Text = "~OptionAutomaticallyCreateNewProjectFolder";
            checkBoxCreateProjectFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxSingleFile
            // 
            checkBoxSingleFile.AutoSize = true;
            checkBoxSingleFile.Location = new Point(6, 69);
            checkBoxSingleFile.Name = "checkBoxSingleFile";
            checkBoxSingleFile.Size = new Size(206, 17);
            checkBoxSingleFile.TabIndex = 5;
            checkBoxSingleFile.Text = "~OptionSaveNewProjectsAsSingleFile";
            checkBoxSingleFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxBackupFiles
            // 
            checkBoxBackupFiles.AutoSize = true;
            checkBoxBackupFiles.Location = new Point(6, 46);
            checkBoxBackupFiles.Name = "checkBoxBackupFiles";
            checkBoxBackupFiles.Size = new Size(167, 17);
            checkBoxBackupFiles.TabIndex = 4;
            checkBoxBackupFiles.Text = "~OptionDoCreateBackupFiles";
            checkBoxBackupFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxCompressFiles
            // 
            checkBoxCompressFiles.AutoSize = true;
            checkBoxCompressFiles.Location = new Point(6, 23);
            checkBoxCompressFiles.Name = "checkBoxCompressFiles";
            checkBoxCompressFiles.Size = new Size(145, 17);
            checkBoxCompressFiles.TabIndex = 3;
            checkBoxCompressFiles.Text = "~OptionDoCompressFiles";
            checkBoxCompressFiles.UseVisualStyleBackColor = true;
            // 
            // tabPageFolders
            // 
            tabPageFolders.Controls.Add(groupBoxTemplates);
            tabPageFolders.Controls.Add(groupBoxDataBaseFiles);
            tabPageFolders.Controls.Add(groupBoxDrawingFrames);
            tabPageFolders.Controls.Add(buttonResetFolders);
            tabPageFolders.Controls.Add(groupBoxCircuitFiles);
            tabPageFolders.Controls.Add(groupBoxProjectFiles);
            tabPageFolders.Controls.Add(groupBoxLibraryFiles);
            tabPageFolders.Location = new Point(4, 76);
            tabPageFolders.Name = "tabPageFolders";
            tabPageFolders.Padding = new Padding(3);
            tabPageFolders.Size = new Size(595, 373);
            tabPageFolders.TabIndex = 1;
            tabPageFolders.Text = "~TabFileFolderLocations";
            tabPageFolders.UseVisualStyleBackColor = true;
            // 
            // groupBoxDataBaseFiles
            // 
            groupBoxDataBaseFiles.Controls.Add(buttonBrowseDataBase);
            groupBoxDataBaseFiles.Controls.Add(textBoxDataBaseFiles);
            groupBoxDataBaseFiles.Location = new Point(6, 230);
            groupBoxDataBaseFiles.Name = "groupBoxDataBaseFiles";
            groupBoxDataBaseFiles.Size = new Size(526, 50);
            groupBoxDataBaseFiles.TabIndex = 5;
            groupBoxDataBaseFiles.TabStop = false;
            groupBoxDataBaseFiles.Text = "~FileTypeDataBaseFiles";
            // 
            // buttonBrowseDataBase
            // 
            buttonBrowseDataBase.Location = new Point(424, 17);
            buttonBrowseDataBase.Name = "buttonBrowseDataBase";
            buttonBrowseDataBase.Size = new Size(96, 23);
            buttonBrowseDataBase.TabIndex = 1;
            buttonBrowseDataBase.Text = "~ButtonBrowse";
            buttonBrowseDataBase.UseVisualStyleBackColor = true;
            buttonBrowseDataBase.Click += new EventHandler(ButtonBrowseDataBase_Click);
            // 
            // textBoxDataBaseFiles
            // 
            textBoxDataBaseFiles.Location = new Point(6, 19);
            textBoxDataBaseFiles.Name = "textBoxDataBaseFiles";
            textBoxDataBaseFiles.Size = new Size(412, 20);
            textBoxDataBaseFiles.TabIndex = 0;
            textBoxDataBaseFiles.TextChanged += new EventHandler(FolderText_TextChanged);
            // 
            // groupBoxDrawingFrames
            // 
            groupBoxDrawingFrames.Controls.Add(buttonBrowseFrames);
            groupBoxDrawingFrames.Controls.Add(textBoxDrawingFrames);
            groupBoxDrawingFrames.Location = new Point(6, 174);
            groupBoxDrawingFrames.Name = "groupBoxDrawingFrames";
            groupBoxDrawingFrames.Size = new Size(526, 50);
            groupBoxDrawingFrames.TabIndex = 3;
            groupBoxDrawingFrames.TabStop = false;
            groupBoxDrawingFrames.Text = "~FileTypeDrawingFrames";
            // 
            // buttonBrowseFrames
            // 
            buttonBrowseFrames.Location = new Point(424, 17);
            buttonBrowseFrames.Name = "buttonBrowseFrames";
            buttonBrowseFrames.Size = new Size(96, 23);
            buttonBrowseFrames.TabIndex = 1;
            buttonBrowseFrames.Text = "~ButtonBrowse";
            buttonBrowseFrames.UseVisualStyleBackColor = true;
            buttonBrowseFrames.Click += new EventHandler(ButtonBrowseFrames_Click);
            // 
            // textBoxDrawingFrames
            // 
            textBoxDrawingFrames.Location = new Point(6, 19);
            textBoxDrawingFrames.Name = "textBoxDrawingFrames";
            textBoxDrawingFrames.Size = new Size(412, 20);
            textBoxDrawingFrames.TabIndex = 0;
            textBoxDrawingFrames.TextChanged += new EventHandler(FolderText_TextChanged);
            // 
            // tabPageLanguages
            // 
            tabPageLanguages.Controls.Add(groupBoxTranslationTable);
            tabPageLanguages.Controls.Add(comboBoxCatalogueLanguage);
            tabPageLanguages.Controls.Add(comboBoxPartsListLanguage);
            tabPageLanguages.Controls.Add(label1);
            tabPageLanguages.Controls.Add(label3);
            tabPageLanguages.Controls.Add(comboBoxProgramLanguage);
            tabPageLanguages.Controls.Add(labelProductCatalogue);
            tabPageLanguages.Location = new Point(4, 76);
            tabPageLanguages.Name = "tabPageLanguages";
            tabPageLanguages.Padding = new Padding(3);
            tabPageLanguages.Size = new Size(595, 373);
            tabPageLanguages.TabIndex = 2;
            tabPageLanguages.Text = "~TabOptionsLanguage";
            tabPageLanguages.UseVisualStyleBackColor = true;
            // 
            // groupBoxTranslationTable
            // 
            groupBoxTranslationTable.Controls.Add(comboBoxTranslationTable);
            groupBoxTranslationTable.Controls.Add(labelCustomTranslations);
            groupBoxTranslationTable.Controls.Add(comboBoxCustomTranslation);
            groupBoxTranslationTable.Location = new Point(6, 74);
            groupBoxTranslationTable.Name = "groupBoxTranslationTable";
            groupBoxTranslationTable.Size = new Size(526, 88);
            groupBoxTranslationTable.TabIndex = 4;
            groupBoxTranslationTable.TabStop = false;
            groupBoxTranslationTable.Text = "~LabelTranslationTable";
            // 
            // comboBoxTranslationTable
            // 
            comboBoxTranslationTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxTranslationTable.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTranslationTable.FormattingEnabled = true;
            comboBoxTranslationTable.Location = new Point(6, 19);
            comboBoxTranslationTable.Name = "comboBoxTranslationTable";
            comboBoxTranslationTable.Size = new Size(440, 21);
            comboBoxTranslationTable.TabIndex = 0;
            comboBoxTranslationTable.SelectedIndexChanged += new EventHandler(ComboBoxTranslationTable_SelectedIndexChanged);
            // 
            // labelCustomTranslations
            // 
            labelCustomTranslations.AutoSize = true;
            labelCustomTranslations.Location = new Point(6, 55);
            labelCustomTranslations.Name = "labelCustomTranslations";
            labelCustomTranslations.Size = new Size(132, 13);
            labelCustomTranslations.TabIndex = 1;
            labelCustomTranslations.Text = "~LabelCustomTranslations";
            // 
            // comboBoxCustomTranslation
            // 
            comboBoxCustomTranslation.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCustomTranslation.FormattingEnabled = true;
            comboBoxCustomTranslation.Location = new Point(146, 52);
            comboBoxCustomTranslation.Name = "comboBoxCustomTranslation";
            comboBoxCustomTranslation.Size = new Size(300, 21);
            comboBoxCustomTranslation.TabIndex = 2;
            // 
            // comboBoxCatalogueLanguage
            // 
            comboBoxCatalogueLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCatalogueLanguage.FormattingEnabled = true;
            comboBoxCatalogueLanguage.Location = new Point(152, 47);
            comboBoxCatalogueLanguage.Name = "comboBoxCatalogueLanguage";
            comboBoxCatalogueLanguage.Size = new Size(300, 21);
            comboBoxCatalogueLanguage.TabIndex = 3;
            // 
            // tabPageDesignation
            // 
            tabPageDesignation.Controls.Add(checkBoxConsiderAllProjectFiles);
            tabPageDesignation.Controls.Add(groupBoxDesignation);
            tabPageDesignation.Controls.Add(checkBoxEnumerateAutomatically);
            tabPageDesignation.Location = new Point(4, 76);
            tabPageDesignation.Name = "tabPageDesignation";
            tabPageDesignation.Padding = new Padding(3);
            tabPageDesignation.Size = new Size(595, 373);
            tabPageDesignation.TabIndex = 7;
            tabPageDesignation.Text = "~TabPageDesignation";
            tabPageDesignation.UseVisualStyleBackColor = true;
            // 
            // checkBoxConsiderAllProjectFiles
            // 
            checkBoxConsiderAllProjectFiles.AutoSize = true;
            checkBoxConsiderAllProjectFiles.Location = new Point(41, 269);
            checkBoxConsiderAllProjectFiles.Name = "checkBoxConsiderAllProjectFiles";
            checkBoxConsiderAllProjectFiles.Size = new Size(170, 17);
            checkBoxConsiderAllProjectFiles.TabIndex = 10;
            checkBoxConsiderAllProjectFiles.Text = "~OptionConsiderAllProjectFiles";
            checkBoxConsiderAllProjectFiles.UseVisualStyleBackColor = true;
            // 
            // groupBoxDesignation
            // 
            groupBoxDesignation.Controls.Add(DesignationFormatControl);
            groupBoxDesignation.Location = new Point(6, 6);
            groupBoxDesignation.Name = "groupBoxDesignation";
            groupBoxDesignation.Size = new Size(526, 233);
            groupBoxDesignation.TabIndex = 9;
            groupBoxDesignation.TabStop = false;
            groupBoxDesignation.Text = "~LabelDefaultSettings";
            // 
            // DesignationFormatControl
            // 
            DesignationFormatControl._f8e3_ = false;
            DesignationFormatControl._f8e2_ = false;
            DesignationFormatControl._f8e5_ = false;
            DesignationFormatControl._f8e4_ = false;
            DesignationFormatControl.Location = new Point(6, 15);
            DesignationFormatControl.Margin = new Padding(0);
            DesignationFormatControl.Name = "DesignationFormatControl";
            DesignationFormatControl.Size = new Size(327, 215);
            DesignationFormatControl.TabIndex = 0;
            // 
            // checkBoxEnumerateAutomatically
            // 
            checkBoxEnumerateAutomatically.AutoSize = true;
            checkBoxEnumerateAutomatically.Location = new Point(25, 246);
            checkBoxEnumerateAutomatically.Name = "checkBoxEnumerateAutomatically";
            checkBoxEnumerateAutomatically.Size = new Size(177, 17);
            checkBoxEnumerateAutomatically.TabIndex = 8;
            checkBoxEnumerateAutomatically.Text = "~OptionEnumerateAutomatically";
            checkBoxEnumerateAutomatically.UseVisualStyleBackColor = true;
            checkBoxEnumerateAutomatically.CheckedChanged += new EventHandler(CheckBoxEnumerateAutomatically_CheckedChanged);
            // 
            // tabPageReferences
            // 
            tabPageReferences.Controls.Add(groupBoxReferences);
            tabPageReferences.Location = new Point(4, 76);
            tabPageReferences.Name = "tabPageReferences";
            tabPageReferences.Padding = new Padding(3);
            tabPageReferences.Size = new Size(595, 373);
            tabPageReferences.TabIndex = 10;
            tabPageReferences.Text = "~TabPageReferences";
            tabPageReferences.UseVisualStyleBackColor = true;
            // 
            // groupBoxReferences
            // 
            groupBoxReferences.Controls.Add(crossReferenceControl);
            groupBoxReferences.Location = new Point(6, 6);
            groupBoxReferences.Name = "groupBoxReferences";
            groupBoxReferences.Size = new Size(526, 271);
            groupBoxReferences.TabIndex = 1;
            groupBoxReferences.TabStop = false;
            groupBoxReferences.Text = "~LabelDefaultSettings";
            // 
            // crossReferenceControl
            // 
            crossReferenceControl.Location = new Point(6, 19);
            crossReferenceControl.Name = "crossReferenceControl";
            crossReferenceControl.Size = new Size(331, 246);
            crossReferenceControl.TabIndex = 0;
            // 
            // tabPageConnections
            // 
            tabPageConnections.Controls.Add(groupBoxConnectAutomatically);
            tabPageConnections.Controls.Add(checkBoxSameTypeOnly);
            tabPageConnections.Location = new Point(4, 76);
            tabPageConnections.Name = "tabPageConnections";
            tabPageConnections.Padding = new Padding(3);
            tabPageConnections.Size = new Size(595, 373);
            tabPageConnections.TabIndex = 11;
            tabPageConnections.Text = "~TabPageConnections";
            tabPageConnections.UseVisualStyleBackColor = true;
            // 
            // groupBoxConnectAutomatically
            // 
            groupBoxConnectAutomatically.Controls.Add(groupBoxGrafcetConnector);
            groupBoxConnectAutomatically.Controls.Add(groupBoxDigitalConnector);
            groupBoxConnectAutomatically.Controls.Add(groupBoxHydraulicConnector);
            groupBoxConnectAutomatically.Controls.Add(groupBoxElectricConnector);
            groupBoxConnectAutomatically.Controls.Add(groupBoxPneumaticConnector);
            groupBoxConnectAutomatically.Location = new Point(6, 43);
            groupBoxConnectAutomatically.Name = "groupBoxConnectAutomatically";
            groupBoxConnectAutomatically.Size = new Size(526, 235);
            groupBoxConnectAutomatically.TabIndex = 1;
            groupBoxConnectAutomatically.TabStop = false;
            groupBoxConnectAutomatically.Text = "~LabelConnectAutomatically";
            // 
            // groupBoxGrafcetConnector
            // 
            groupBoxGrafcetConnector.Controls.Add(checkBoxGrafcetHorizontal);
            groupBoxGrafcetConnector.Controls.Add(checkBoxGrafcetVertical);
            groupBoxGrafcetConnector.Location = new Point(6, 163);
            groupBoxGrafcetConnector.Name = "groupBoxGrafcetConnector";
            groupBoxGrafcetConnector.Size = new Size(254, 66);
            groupBoxGrafcetConnector.TabIndex = 4;
            groupBoxGrafcetConnector.TabStop = false;
            groupBoxGrafcetConnector.Text = "~OptionGrafcetConnector";
            // 
            // checkBoxGrafcetHorizontal
            // 
            checkBoxGrafcetHorizontal.AutoSize = true;
            checkBoxGrafcetHorizontal.Location = new Point(6, 19);
            checkBoxGrafcetHorizontal.Name = "checkBoxGrafcetHorizontal";
            checkBoxGrafcetHorizontal.Size = new Size(126, 17);
            checkBoxGrafcetHorizontal.TabIndex = 0;
            checkBoxGrafcetHorizontal.Text = "~HorizontalAlignment";
            checkBoxGrafcetHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxGrafcetVertical
            // 
            checkBoxGrafcetVertical.AutoSize = true;
            checkBoxGrafcetVertical.Location = new Point(6, 42);
            checkBoxGrafcetVertical.Name = "checkBoxGrafcetVertical";
            checkBoxGrafcetVertical.Size = new Size(114, 17);
            checkBoxGrafcetVertical.TabIndex = 1;
            checkBoxGrafcetVertical.Text = "~VerticalAlignment";
            checkBoxGrafcetVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxDigitalConnector
            // 
            groupBoxDigitalConnector.Controls.Add(checkBoxDigitalHorizontal);
            groupBoxDigitalConnector.Controls.Add(checkBoxDigitalVertical);
            groupBoxDigitalConnector.Location = new Point(266, 91);
            groupBoxDigitalConnector.Name = "groupBoxDigitalConnector";
            groupBoxDigitalConnector.Size = new Size(254, 66);
            groupBoxDigitalConnector.TabIndex = 3;
            groupBoxDigitalConnector.TabStop = false;
            groupBoxDigitalConnector.Text = "~OptionDigitalConnector";
            // 
            // checkBoxDigitalHorizontal
            // 
            checkBoxDigitalHorizontal.AutoSize = true;
            checkBoxDigitalHorizontal.Location = new Point(6, 19);
            checkBoxDigitalHorizontal.Name = "checkBoxDigitalHorizontal";
            checkBoxDigitalHorizontal.Size = new Size(126, 17);
            checkBoxDigitalHorizontal.TabIndex = 0;
            checkBoxDigitalHorizontal.Text = "~HorizontalAlignment";
            checkBoxDigitalHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxDigitalVertical
            // 
            checkBoxDigitalVertical.AutoSize = true;
            checkBoxDigitalVertical.Location = new Point(6, 42);
            checkBoxDigitalVertical.Name = "checkBoxDigitalVertical";
            checkBoxDigitalVertical.Size = new Size(114, 17);
            checkBoxDigitalVertical.TabIndex = 1;
            checkBoxDigitalVertical.Text = "~VerticalAlignment";
            checkBoxDigitalVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxHydraulicConnector
            // 
            groupBoxHydraulicConnector.Controls.Add(checkBoxHydraulicHorizontal);
            groupBoxHydraulicConnector.Controls.Add(checkBoxHydraulicVertical);
            groupBoxHydraulicConnector.Location = new Point(266, 19);
            groupBoxHydraulicConnector.Name = "groupBoxHydraulicConnector";
            groupBoxHydraulicConnector.Size = new Size(254, 66);
            groupBoxHydraulicConnector.TabIndex = 2;
            groupBoxHydraulicConnector.TabStop = false;
            groupBoxHydraulicConnector.Text = "~OptionHydraulicConnector";
            // 
            // checkBoxHydraulicHorizontal
            // 
            checkBoxHydraulicHorizontal.AutoSize = true;
            checkBoxHydraulicHorizontal.Location = new Point(6, 19);
            checkBoxHydraulicHorizontal.Name = "checkBoxHydraulicHorizontal";
            checkBoxHydraulicHorizontal.Size = new Size(126, 17);
            checkBoxHydraulicHorizontal.TabIndex = 0;
            checkBoxHydraulicHorizontal.Text = "~HorizontalAlignment";
            checkBoxHydraulicHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxHydraulicVertical
            // 
            checkBoxHydraulicVertical.AutoSize = true;
            checkBoxHydraulicVertical.Location = new Point(6, 42);
            checkBoxHydraulicVertical.Name = "checkBoxHydraulicVertical";
            checkBoxHydraulicVertical.Size = new Size(114, 17);
            checkBoxHydraulicVertical.TabIndex = 1;
            checkBoxHydraulicVertical.Text = "~VerticalAlignment";
            checkBoxHydraulicVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxElectricConnector
            // 
            groupBoxElectricConnector.Controls.Add(checkBoxElectricHorizontal);
            groupBoxElectricConnector.Controls.Add(checkBoxElectricVertical);
            groupBoxElectricConnector.Location = new Point(6, 91);
            groupBoxElectricConnector.Name = "groupBoxElectricConnector";
            groupBoxElectricConnector.Size = new Size(254, 66);
            groupBoxElectricConnector.TabIndex = 1;
            groupBoxElectricConnector.TabStop = false;
            groupBoxElectricConnector.Text = "~OptionElectricConnector";
            // 
            // checkBoxElectricHorizontal
            // 
            checkBoxElectricHorizontal.AutoSize = true;
            checkBoxElectricHorizontal.Location = new Point(6, 19);
            checkBoxElectricHorizontal.Name = "checkBoxElectricHorizontal";
            checkBoxElectricHorizontal.Size = new Size(126, 17);
            checkBoxElectricHorizontal.TabIndex = 0;
            checkBoxElectricHorizontal.Text = "~HorizontalAlignment";
            checkBoxElectricHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxElectricVertical
            // 
            checkBoxElectricVertical.AutoSize = true;
            checkBoxElectricVertical.Location = new Point(6, 42);
            checkBoxElectricVertical.Name = "checkBoxElectricVertical";
            checkBoxElectricVertical.Size = new Size(114, 17);
            checkBoxElectricVertical.TabIndex = 1;
            checkBoxElectricVertical.Text = "~VerticalAlignment";
            checkBoxElectricVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxPneumaticConnector
            // 
            groupBoxPneumaticConnector.Controls.Add(checkBoxPneumaticHorizontal);
            groupBoxPneumaticConnector.Controls.Add(checkBoxPneumaticVertical);
            groupBoxPneumaticConnector.Location = new Point(6, 19);
            groupBoxPneumaticConnector.Name = "groupBoxPneumaticConnector";
            groupBoxPneumaticConnector.Size = new Size(254, 66);
            groupBoxPneumaticConnector.TabIndex = 0;
            groupBoxPneumaticConnector.TabStop = false;
            groupBoxPneumaticConnector.Text = "~OptionPneumaticConnector";
            // 
            // checkBoxPneumaticHorizontal
            // 
            checkBoxPneumaticHorizontal.AutoSize = true;
            checkBoxPneumaticHorizontal.Location = new Point(6, 19);
            checkBoxPneumaticHorizontal.Name = "checkBoxPneumaticHorizontal";
            checkBoxPneumaticHorizontal.Size = new Size(126, 17);
            checkBoxPneumaticHorizontal.TabIndex = 0;
            checkBoxPneumaticHorizontal.Text = "~HorizontalAlignment";
            checkBoxPneumaticHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxPneumaticVertical
            // 
            checkBoxPneumaticVertical.AutoSize = true;
            checkBoxPneumaticVertical.Location = new Point(6, 42);
            checkBoxPneumaticVertical.Name = "checkBoxPneumaticVertical";
            checkBoxPneumaticVertical.Size = new Size(114, 17);
            checkBoxPneumaticVertical.TabIndex = 1;
            checkBoxPneumaticVertical.Text = "~VerticalAlignment";
            checkBoxPneumaticVertical.UseVisualStyleBackColor = true;
            // 
            // checkBoxSameTypeOnly
            // 
            checkBoxSameTypeOnly.AutoSize = true;
            checkBoxSameTypeOnly.Location = new Point(18, 16);
            checkBoxSameTypeOnly.Name = "checkBoxSameTypeOnly";
            checkBoxSameTypeOnly.Size = new Size(242, 17);
            checkBoxSameTypeOnly.TabIndex = 0;
            checkBoxSameTypeOnly.Text = "~OptionAllowConnectionsWithSameTypeOnly";
            checkBoxSameTypeOnly.UseVisualStyleBackColor = true;
            // 
            // tabPageTextSizes
            // 
            tabPageTextSizes.Controls.Add(groupBoxTextSizes);
            tabPageTextSizes.Location = new Point(4, 76);
            tabPageTextSizes.Name = "tabPageTextSizes";
            tabPageTextSizes.Padding = new Padding(3);
            tabPageTextSizes.Size = new Size(595, 373);
            tabPageTextSizes.TabIndex = 12;
            tabPageTextSizes.Text = "~TabTextSizes";
            tabPageTextSizes.UseVisualStyleBackColor = true;
            // 
            // groupBoxTextSizes
            // 
            groupBoxTextSizes.Controls.Add(groupBoxLabelsAndAttributes);
            groupBoxTextSizes.Controls.Add(buttonResetTextSizes);
            groupBoxTextSizes.Controls.Add(groupBoxListsAndTables);
            groupBoxTextSizes.Location = new Point(6, 6);
            groupBoxTextSizes.Name = "groupBoxTextSizes";
            groupBoxTextSizes.Size = new Size(526, 280);
            groupBoxTextSizes.TabIndex = 0;
            groupBoxTextSizes.TabStop = false;
            groupBoxTextSizes.Text = "~LabelDefaultSettings";
            // 
            // groupBoxLabelsAndAttributes
            // 
            groupBoxLabelsAndAttributes.Controls.Add(numericDimension);
            groupBoxLabelsAndAttributes.Controls.Add(labelComponentIdentification);
            groupBoxLabelsAndAttributes.Controls.Add(labelConnectorDescription);
            groupBoxLabelsAndAttributes.Controls.Add(numericLineIdentification);
            groupBoxLabelsAndAttributes.Controls.Add(numericComponentIdentification);
            groupBoxLabelsAndAttributes.Controls.Add(labelAttributeValue);
            groupBoxLabelsAndAttributes.Controls.Add(numericTextObject);
            groupBoxLabelsAndAttributes.Controls.Add(numericConnectorDescription);
            groupBoxLabelsAndAttributes.Controls.Add(numericCrossReference);
            groupBoxLabelsAndAttributes.Controls.Add(numericTerminalStrip);
            groupBoxLabelsAndAttributes.Controls.Add(labelDimensionText);
            groupBoxLabelsAndAttributes.Controls.Add(labelCrossReference);
            groupBoxLabelsAndAttributes.Controls.Add(labelTextObject);
            groupBoxLabelsAndAttributes.Controls.Add(numericAttributeValue);
            groupBoxLabelsAndAttributes.Controls.Add(labelTerminalStrip);
            groupBoxLabelsAndAttributes.Controls.Add(labelLineIdentification);
            groupBoxLabelsAndAttributes.Location = new Point(6, 19);
            groupBoxLabelsAndAttributes.Name = "groupBoxLabelsAndAttributes";
            groupBoxLabelsAndAttributes.Padding = new Padding(6);
            groupBoxLabelsAndAttributes.Size = new Size(254, 231);
            groupBoxLabelsAndAttributes.TabIndex = 0;
            groupBoxLabelsAndAttributes.TabStop = false;
            groupBoxLabelsAndAttributes.Text = "~TitleLabelAndAttribute";
            // 
            // numericDimension
            // 
            numericDimension.Location = new Point(192, 199);
            numericDimension.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericDimension.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericDimension.Name = "numericDimension";
            numericDimension.Size = new Size(53, 20);
            numericDimension.TabIndex = 15;
            numericDimension.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // labelComponentIdentification
            // 
            labelComponentIdentification.AutoSize = true;
            labelComponentIdentification.Location = new Point(9, 19);
            labelComponentIdentification.Name = "labelComponentIdentification";
            labelComponentIdentification.Size = new Size(154, 13);
            labelComponentIdentification.TabIndex = 0;
            labelComponentIdentification.Text = "~LabelComponentIdentification";
            // 
            // labelConnectorDescription
            // 
            labelConnectorDescription.AutoSize = true;
            labelConnectorDescription.Location = new Point(9, 71);
            labelConnectorDescription.Name = "labelConnectorDescription";
            labelConnectorDescription.Size = new Size(142, 13);
            labelConnectorDescription.TabIndex = 4;
            labelConnectorDescription.Text = "~LabelConnectorDescription";
            // 
            // numericLineIdentification
            // 
            numericLineIdentification.Location = new Point(192, 43);
            numericLineIdentification.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericLineIdentification.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericLineIdentification.Name = "numericLineIdentification";
            numericLineIdentification.Size = new Size(53, 20);
            numericLineIdentification.TabIndex = 3;
            numericLineIdentification.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericComponentIdentification
            // 
            numericComponentIdentification.Location = new Point(192, 17);
            numericComponentIdentification.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericComponentIdentification.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericComponentIdentification.Name = "numericComponentIdentification";
            numericComponentIdentification.Size = new Size(53, 20);
            numericComponentIdentification.TabIndex = 1;
            numericComponentIdentification.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelAttributeValue
            // 
            labelAttributeValue.AutoSize = true;
            labelAttributeValue.Location = new Point(9, 123);
            labelAttributeValue.Name = "labelAttributeValue";
            labelAttributeValue.Size = new Size(106, 13);
            labelAttributeValue.TabIndex = 8;
            labelAttributeValue.Text = "~LabelAttributeValue";
            // 
            // numericTextObject
            // 
            numericTextObject.Location = new Point(192, 147);
            numericTextObject.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericTextObject.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericTextObject.Name = "numericTextObject";
            numericTextObject.Size = new Size(53, 20);
            numericTextObject.TabIndex = 11;
            numericTextObject.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // numericConnectorDescription
            // 
            numericConnectorDescription.Location = new Point(192, 69);
            numericConnectorDescription.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericConnectorDescription.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericConnectorDescription.Name = "numericConnectorDescription";
            numericConnectorDescription.Size = new Size(53, 20);
            numericConnectorDescription.TabIndex = 5;
            numericConnectorDescription.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // numericCrossReference
            // 
            numericCrossReference.Location = new Point(192, 173);
            numericCrossReference.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericCrossReference.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericCrossReference.Name = "numericCrossReference";
            numericCrossReference.Size = new Size(53, 20);
            numericCrossReference.TabIndex = 13;
            numericCrossReference.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericTerminalStrip
            // 
            numericTerminalStrip.Location = new Point(192, 95);
            numericTerminalStrip.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericTerminalStrip.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericTerminalStrip.Name = "numericTerminalStrip";
            numericTerminalStrip.Size = new Size(53, 20);
            numericTerminalStrip.TabIndex = 7;
            numericTerminalStrip.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelDimensionText
            // 
            labelDimensionText.AutoSize = true;
            labelDimensionText.Location = new Point(9, 201);
            labelDimensionText.Name = "labelDimensionText";
            labelDimensionText.Size = new Size(83, 13);
            labelDimensionText.TabIndex = 14;
            labelDimensionText.Text = "~TitleDimension";
            // 
            // labelCrossReference
            // 
            labelCrossReference.AutoSize = true;
            labelCrossReference.Location = new Point(9, 175);
            labelCrossReference.Name = "labelCrossReference";
            labelCrossReference.Size = new Size(110, 13);
            labelCrossReference.TabIndex = 12;
            labelCrossReference.Text = "~TitleCrossReference";
            // 
            // labelTextObject
            // 
            labelTextObject.AutoSize = true;
            labelTextObject.Location = new Point(9, 149);
            labelTextObject.Name = "labelTextObject";
            labelTextObject.Size = new Size(92, 13);
            labelTextObject.TabIndex = 10;
            labelTextObject.Text = "~LabelTextObject";
            // 
            // numericAttributeValue
            // 
            numericAttributeValue.Location = new Point(192, 121);
            numericAttributeValue.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericAttributeValue.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericAttributeValue.Name = "numericAttributeValue";
            numericAttributeValue.Size = new Size(53, 20);
            numericAttributeValue.TabIndex = 9;
            numericAttributeValue.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelTerminalStrip
            // 
            labelTerminalStrip.AutoSize = true;
            labelTerminalStrip.Location = new Point(9, 97);
            labelTerminalStrip.Name = "labelTerminalStrip";
            labelTerminalStrip.Size = new Size(161, 13);
            labelTerminalStrip.TabIndex = 6;
            labelTerminalStrip.Text = "~LabelTerminalStripIdentification";
            // 
            // labelLineIdentification
            // 
            labelLineIdentification.AutoSize = true;
            labelLineIdentification.Location = new Point(9, 45);
            labelLineIdentification.Name = "labelLineIdentification";
            labelLineIdentification.Size = new Size(120, 13);
            labelLineIdentification.TabIndex = 2;
            labelLineIdentification.Text = "~LabelLineIdentification";
            // 
            // buttonResetTextSizes
            // 
            buttonResetTextSizes.Location = new Point(424, 251);
            buttonResetTextSizes.Name = "buttonResetTextSizes";
            buttonResetTextSizes.Size = new Size(96, 23);
            buttonResetTextSizes.TabIndex = 2;
            buttonResetTextSizes.Text = "~ButtonReset";
            buttonResetTextSizes.UseVisualStyleBackColor = true;
            buttonResetTextSizes.Click += new EventHandler(ButtonResetTextSizes_Click);
            // 
            // groupBoxListsAndTables
            // 
            groupBoxListsAndTables.Controls.Add(numericCableList);
            groupBoxListsAndTables.Controls.Add(labelTerminalDiagram);
            groupBoxListsAndTables.Controls.Add(numericContactImage);
            groupBoxListsAndTables.Controls.Add(labelPartsListSize);
            groupBoxListsAndTables.Controls.Add(numericPartsList);
            groupBoxListsAndTables.Controls.Add(labelCableMap);
            groupBoxListsAndTables.Controls.Add(numericCableMap);
            groupBoxListsAndTables.Controls.Add(labelCableList);
            groupBoxListsAndTables.Controls.Add(numericTerminalDiagram);
            groupBoxListsAndTables.Controls.Add(labelContactImage);
            groupBoxListsAndTables.Location = new Point(266, 19);
            groupBoxListsAndTables.Name = "groupBoxListsAndTables";
            groupBoxListsAndTables.Padding = new Padding(6);
            groupBoxListsAndTables.Size = new Size(254, 152);
            groupBoxListsAndTables.TabIndex = 1;
            groupBoxListsAndTables.TabStop = false;
            groupBoxListsAndTables.Text = "~TitleListAndTable";
            // 
            // numericCableList
            // 
            numericCableList.Location = new Point(192, 95);
            numericCableList.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericCableList.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericCableList.Name = "numericCableList";
            numericCableList.Size = new Size(53, 20);
            numericCableList.TabIndex = 7;
            numericCableList.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelTerminalDiagram
            // 
            labelTerminalDiagram.AutoSize = true;
            labelTerminalDiagram.Location = new Point(9, 45);
            labelTerminalDiagram.Name = "labelTerminalDiagram";
            labelTerminalDiagram.Size = new Size(219, 13);
            labelTerminalDiagram.TabIndex = 2;
            labelTerminalDiagram.Text = "~MenuItemDrawTerminalAssignmentDiagram";
            // 
            // numericContactImage
            // 
            numericContactImage.Location = new Point(192, 121);
            numericContactImage.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericContactImage.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericContactImage.Name = "numericContactImage";
            numericContactImage.Size = new Size(53, 20);
            numericContactImage.TabIndex = 9;
            numericContactImage.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelPartsListSize
            // 
            labelPartsListSize.AutoSize = true;
            labelPartsListSize.Location = new Point(9, 19);
            labelPartsListSize.Name = "labelPartsListSize";
            labelPartsListSize.Size = new Size(126, 13);
            labelPartsListSize.TabIndex = 0;
            labelPartsListSize.Text = "~MenuItemDrawPartsList";
            // 
            // numericPartsList
            // 
            numericPartsList.Location = new Point(192, 17);
            numericPartsList.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericPartsList.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericPartsList.Name = "numericPartsList";
            numericPartsList.Size = new Size(53, 20);
            numericPartsList.TabIndex = 1;
            numericPartsList.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelCableMap
            // 
            labelCableMap.AutoSize = true;
            labelCableMap.Location = new Point(9, 71);
            labelCableMap.Name = "labelCableMap";
            labelCableMap.Size = new Size(169, 13);
            labelCableMap.TabIndex = 4;
            labelCableMap.Text = "~MenuItemDrawElectricCableMap";
            // 
            // numericCableMap
            // 
            numericCableMap.Location = new Point(192, 69);
            numericCableMap.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericCableMap.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericCableMap.Name = "numericCableMap";
            numericCableMap.Size = new Size(53, 20);
            numericCableMap.TabIndex = 5;
            numericCableMap.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelCableList
            // 
            labelCableList.AutoSize = true;
            labelCableList.Location = new Point(9, 97);
            labelCableList.Name = "labelCableList";
            labelCableList.Size = new Size(164, 13);
            labelCableList.TabIndex = 6;
            labelCableList.Text = "~MenuItemDrawElectricCableList";
            // 
            // numericTerminalDiagram
            // 
            numericTerminalDiagram.Location = new Point(192, 43);
            numericTerminalDiagram.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            numericTerminalDiagram.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericTerminalDiagram.Name = "numericTerminalDiagram";
            numericTerminalDiagram.Size = new Size(53, 20);
            numericTerminalDiagram.TabIndex = 3;
            numericTerminalDiagram.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelContactImage
            // 
            labelContactImage.AutoSize = true;
            labelContactImage.Location = new Point(9, 123);
            labelContactImage.Name = "labelContactImage";
            labelContactImage.Size = new Size(106, 13);
            labelContactImage.TabIndex = 8;
            labelContactImage.Text = "~LabelContactImage";
            // 
            // tabPageDimension
            // 
            tabPageDimension.Controls.Add(groupBoxDimension);
            tabPageDimension.Location = new Point(4, 76);
            tabPageDimension.Name = "tabPageDimension";
            tabPageDimension.Padding = new Padding(3);
            tabPageDimension.Size = new Size(595, 373);
            tabPageDimension.TabIndex = 4;
            tabPageDimension.Text = "~TabPageDimension";
            tabPageDimension.UseVisualStyleBackColor = true;
            // 
            // groupBoxDimension
            // 
            groupBoxDimension.Controls.Add(comboBoxDimensionLayer);
            groupBoxDimension.Controls.Add(labelDimensionLayer);
            groupBoxDimension.Controls.Add(textBoxDimensionFontSize);
            groupBoxDimension.Controls.Add(labelDimensionFontSize);
            groupBoxDimension.Controls.Add(comboBoxDimensionUnit);
            groupBoxDimension.Controls.Add(checkBoxDisplayUnit);
            groupBoxDimension.Controls.Add(labelDimensionUnit);
            groupBoxDimension.Controls.Add(textBoxScaleFactor);
            groupBoxDimension.Controls.Add(checkBoxAutoDimensioning);
            groupBoxDimension.Controls.Add(labelScaleFactor);
            groupBoxDimension.Controls.Add(numericDecimals);
            groupBoxDimension.Controls.Add(labelDecimals);
            groupBoxDimension.Location = new Point(6, 6);
            groupBoxDimension.Name = "groupBoxDimension";
            groupBoxDimension.Size = new Size(526, 185);
            groupBoxDimension.TabIndex = 0;
            groupBoxDimension.TabStop = false;
            groupBoxDimension.Text = "~LabelDefaultSettings";
            // 
            // comboBoxDimensionLayer
            // 
            comboBoxDimensionLayer.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDimensionLayer.FormattingEnabled = true;
            comboBoxDimensionLayer.Location = new Point(113, 19);
            comboBoxDimensionLayer.Name = "comboBoxDimensionLayer";
            comboBoxDimensionLayer.Size = new Size(249, 21);
            comboBoxDimensionLayer.TabIndex = 1;
            // 
            // labelDimensionLayer
            // 
            labelDimensionLayer.AutoSize = true;
            labelDimensionLayer.Location = new Point(6, 22);
            labelDimensionLayer.Name = "labelDimensionLayer";
            labelDimensionLayer.Size = new Size(66, 13);
            labelDimensionLayer.TabIndex = 0;
            labelDimensionLayer.Text = "~LabelLayer";
            // 
            // textBoxDimensionFontSize
            // 
            textBoxDimensionFontSize.Location = new Point(113, 148);
            textBoxDimensionFontSize.Name = "textBoxDimensionFontSize";
            textBoxDimensionFontSize.Size = new Size(51, 20);
            textBoxDimensionFontSize.TabIndex = 11;
            textBoxDimensionFontSize.Visible = false;
            // 
            // labelDimensionFontSize
            // 
            labelDimensionFontSize.AutoSize = true;
            labelDimensionFontSize.Location = new Point(6, 151);
            labelDimensionFontSize.Name = "labelDimensionFontSize";
            labelDimensionFontSize.Size = new Size(81, 13);
            labelDimensionFontSize.TabIndex = 10;
            labelDimensionFontSize.Text = "~LabelFontSize";
            labelDimensionFontSize.Visible = false;
            // 
            // comboBoxDimensionUnit
            // 
            comboBoxDimensionUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDimensionUnit.FormattingEnabled = true;
            comboBoxDimensionUnit.Items.AddRange(new object[] { "mm", "cm", "in" });
            comboBoxDimensionUnit.Location = new Point(113, 69);
            comboBoxDimensionUnit.Name = "comboBoxDimensionUnit";
            comboBoxDimensionUnit.Size = new Size(100, 21);
            comboBoxDimensionUnit.TabIndex = 4;
            // 
            // checkBoxDisplayUnit
            // 
            checkBoxDisplayUnit.AutoSize = true;
            checkBoxDisplayUnit.Location = new Point(240, 71);
            checkBoxDisplayUnit.Name = "checkBoxDisplayUnit";
            checkBoxDisplayUnit.Size = new Size(117, 17);
            checkBoxDisplayUnit.TabIndex = 5;
            checkBoxDisplayUnit.Text = "~OptionDisplayUnit";
            checkBoxDisplayUnit.UseVisualStyleBackColor = true;
            // 
            // labelDimensionUnit
            // 
            labelDimensionUnit.AutoSize = true;
            labelDimensionUnit.Location = new Point(6, 72);
            labelDimensionUnit.Name = "labelDimensionUnit";
            labelDimensionUnit.Size = new Size(59, 13);
            labelDimensionUnit.TabIndex = 3;
            labelDimensionUnit.Text = "~LabelUnit";
            // 
            // textBoxScaleFactor
            // 
            textBoxScaleFactor.Location = new Point(113, 122);
            textBoxScaleFactor.Name = "textBoxScaleFactor";
            textBoxScaleFactor.Size = new Size(132, 20);
            textBoxScaleFactor.TabIndex = 9;
            // 
            // checkBoxAutoDimensioning
            // 
            checkBoxAutoDimensioning.AutoSize = true;
            checkBoxAutoDimensioning.Location = new Point(9, 46);
            checkBoxAutoDimensioning.Name = "checkBoxAutoDimensioning";
            checkBoxAutoDimensioning.Size = new Size(149, 17);
            checkBoxAutoDimensioning.TabIndex = 2;
            checkBoxAutoDimensioning.Text = "~OptionAutoDimensioning";
            checkBoxAutoDimensioning.UseVisualStyleBackColor = true;
            // 
            // labelScaleFactor
            // 
            labelScaleFactor.AutoSize = true;
            labelScaleFactor.Location = new Point(6, 125);
            labelScaleFactor.Name = "labelScaleFactor";
            labelScaleFactor.Size = new Size(97, 13);
            labelScaleFactor.TabIndex = 8;
            labelScaleFactor.Text = "~LabelScaleFactor";
            // 
            // numericDecimals
            // 
            numericDecimals.Location = new Point(113, 96);
            numericDecimals.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            numericDecimals.Name = "numericDecimals";
            numericDecimals.Size = new Size(64, 20);
            numericDecimals.TabIndex = 7;
            // 
            // labelDecimals
            // 
            labelDecimals.AutoSize = true;
            labelDecimals.Location = new Point(6, 98);
            labelDecimals.Name = "labelDecimals";
            labelDecimals.Size = new Size(131, 13);
            labelDecimals.TabIndex = 6;
            labelDecimals.Text = "~LabelNumberOfDecimals";
            // 
            // tabPageDrawingWarnings
            // 
            tabPageDrawingWarnings.Controls.Add(checkBoxBackgroundCheck);
            tabPageDrawingWarnings.Controls.Add(groupBoxDrawingWarnings);
            tabPageDrawingWarnings.Location = new Point(4, 76);
            tabPageDrawingWarnings.Name = "tabPageDrawingWarnings";
            tabPageDrawingWarnings.Padding = new Padding(3);
            tabPageDrawingWarnings.Size = new Size(595, 373);
            tabPageDrawingWarnings.TabIndex = 8;
            tabPageDrawingWarnings.Text = "~TabPageDrawingWarnings";
            tabPageDrawingWarnings.UseVisualStyleBackColor = true;
            // 
            // checkBoxBackgroundCheck
            // 
            checkBoxBackgroundCheck.AutoSize = true;
            checkBoxBackgroundCheck.Location = new Point(18, 268);
            checkBoxBackgroundCheck.Name = "checkBoxBackgroundCheck";
            checkBoxBackgroundCheck.Size = new Size(186, 17);
            checkBoxBackgroundCheck.TabIndex = 1;
            checkBoxBackgroundCheck.Text = "~OptionEnableBackgroundCheck";
            checkBoxBackgroundCheck.UseVisualStyleBackColor = true;
            // 
            // groupBoxDrawingWarnings
            // 
            groupBoxDrawingWarnings.Controls.Add(checkedListDrawingWarnings);
            groupBoxDrawingWarnings.Location = new Point(6, 6);
            groupBoxDrawingWarnings.Name = "groupBoxDrawingWarnings";
            groupBoxDrawingWarnings.Size = new Size(526, 256);
            groupBoxDrawingWarnings.TabIndex = 0;
            groupBoxDrawingWarnings.TabStop = false;
            groupBoxDrawingWarnings.Text = "~LabelShowDrawingWarnings";
            // 
            // checkedListDrawingWarnings
            // 
            checkedListDrawingWarnings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            checkedListDrawingWarnings.CheckOnClick = true;
            checkedListDrawingWarnings.FormattingEnabled = true;
            checkedListDrawingWarnings.Location = new Point(12, 19);
            checkedListDrawingWarnings.Margin = new Padding(9, 3, 9, 3);
            checkedListDrawingWarnings.Name = "checkedListDrawingWarnings";
            checkedListDrawingWarnings.Size = new Size(502, 229);
            checkedListDrawingWarnings.TabIndex = 0;
            // 
            // tabPageUpdates
            // 
            tabPageUpdates.Controls.Add(buttonCheckForUpdates);
            tabPageUpdates.Controls.Add(groupBoxUpdates);
            tabPageUpdates.Location = new Point(4, 76);
            tabPageUpdates.Name = "tabPageUpdates";
            tabPageUpdates.Padding = new Padding(3);
            tabPageUpdates.Size = new Size(595, 373);
            tabPageUpdates.TabIndex = 9;
            tabPageUpdates.Text = "~TabPageAutomaticUpdates";
            tabPageUpdates.UseVisualStyleBackColor = true;
            // 
            // buttonCheckForUpdates
            // 
            buttonCheckForUpdates.Location = new Point(6, 120);
            buttonCheckForUpdates.Name = "buttonCheckForUpdates";
            buttonCheckForUpdates.Size = new Size(323, 23);
            buttonCheckForUpdates.TabIndex = 1;
            buttonCheckForUpdates.Text = "~ButtonCheckForUpdatesNow";
            buttonCheckForUpdates.UseVisualStyleBackColor = true;
            buttonCheckForUpdates.Click += new EventHandler(ButtonCheckForUpdates_Click);
            // 
            // groupBoxUpdates
            // 
            groupBoxUpdates.Controls.Add(radioNoUpdateCheck);
            groupBoxUpdates.Controls.Add(radioNotifyUpdates);
            groupBoxUpdates.Controls.Add(radioDownloadUpdates);
            groupBoxUpdates.Location = new Point(6, 6);
            groupBoxUpdates.Name = "groupBoxUpdates";
            groupBoxUpdates.Size = new Size(526, 108);
            groupBoxUpdates.TabIndex = 0;
            groupBoxUpdates.TabStop = false;
            groupBoxUpdates.Text = "~LabelCheckForUpdatesAtStartup";
            // 
            // radioNoUpdateCheck
            // 
            radioNoUpdateCheck.AutoSize = true;
            radioNoUpdateCheck.Location = new Point(6, 19);
            radioNoUpdateCheck.Name = "radioNoUpdateCheck";
            radioNoUpdateCheck.Size = new Size(180, 17);
            radioNoUpdateCheck.TabIndex = 0;
            radioNoUpdateCheck.TabStop = true;
            radioNoUpdateCheck.Text = "~OptionDoNotCheckForUpdates";
            radioNoUpdateCheck.UseVisualStyleBackColor = true;
            // 
            // radioNotifyUpdates
            // 
            radioNotifyUpdates.AutoSize = true;
            radioNotifyUpdates.Location = new Point(6, 42);
            radioNotifyUpdates.Name = "radioNotifyUpdates";
            radioNotifyUpdates.Size = new Size(194, 17);
            radioNotifyUpdates.TabIndex = 1;
            radioNotifyUpdates.TabStop = true;
            radioNotifyUpdates.Text = "~OptionOnlyNotifyAvailableUpdates";
            radioNotifyUpdates.UseVisualStyleBackColor = true;
            // 
            // radioDownloadUpdates
            // 
            radioDownloadUpdates.AutoSize = true;
            radioDownloadUpdates.Location = new Point(6, 65);
            radioDownloadUpdates.Name = "radioDownloadUpdates";
            radioDownloadUpdates.Size = new Size(201, 17);
            radioDownloadUpdates.TabIndex = 2;
            radioDownloadUpdates.TabStop = true;
            radioDownloadUpdates.Text = "~OptionDownLoadAndNotifyUpdates";
            radioDownloadUpdates.UseVisualStyleBackColor = true;
            // 
            // tabPageSimulation
            // 
            tabPageSimulation.Controls.Add(simulationOptionsControl);
            tabPageSimulation.Location = new Point(4, 76);
            tabPageSimulation.Name = "tabPageSimulation";
            tabPageSimulation.Size = new Size(595, 373);
            tabPageSimulation.TabIndex = 13;
            tabPageSimulation.Text = "~TabOptionsSimulation";
            tabPageSimulation.UseVisualStyleBackColor = true;
            // 
            // simulationOptionsControl
            // 
            simulationOptionsControl.Location = new Point(3, 3);
            simulationOptionsControl.Name = "simulationOptionsControl";
            simulationOptionsControl.Size = new Size(522, 313);
            simulationOptionsControl.TabIndex = 0;
            // 
            // tabPageGrafcet
            // 
            tabPageGrafcet.Controls.Add(grafcetOptionsControl);
            tabPageGrafcet.Location = new Point(4, 76);
            tabPageGrafcet.Name = "tabPageGrafcet";
            tabPageGrafcet.Size = new Size(595, 373);
            tabPageGrafcet.TabIndex = 14;
            tabPageGrafcet.Text = "~TabPageOptionsGrafcet";
            tabPageGrafcet.UseVisualStyleBackColor = true;
            // 
            // grafcetOptionsControl
            // 
            grafcetOptionsControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grafcetOptionsControl.AutoSize = true;
            grafcetOptionsControl.Location = new Point(3, 7);
            grafcetOptionsControl.Name = "grafcetOptionsControl";
            grafcetOptionsControl.Size = new Size(590, 773);
            grafcetOptionsControl.TabIndex = 0;
            // 
            // tabPageEnvironment
            // 
            tabPageEnvironment.Controls.Add(environmentControl);
            tabPageEnvironment.Location = new Point(4, 76);
            tabPageEnvironment.Name = "tabPageEnvironment";
            tabPageEnvironment.Size = new Size(595, 373);
            tabPageEnvironment.TabIndex = 15;
            tabPageEnvironment.Text = "~TabPhysicalEnvironmentParameters";
            tabPageEnvironment.UseVisualStyleBackColor = true;
            // 
            // environmentControl
            // 
            environmentControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            environmentControl.Location = new Point(4, 22);
            environmentControl.Margin = new Padding(0);
            environmentControl.Name = "environmentControl";
            environmentControl.Size = new Size(584, 592);
            environmentControl.TabIndex = 0;
            // 
            // tabPageFluidProperties
            // 
            tabPageFluidProperties.Controls.Add(fluidPropertiesControl);
            tabPageFluidProperties.Location = new Point(4, 76);
            tabPageFluidProperties.Name = "tabPageFluidProperties";
            tabPageFluidProperties.Size = new Size(595, 373);
            tabPageFluidProperties.TabIndex = 16;
            tabPageFluidProperties.Text = "~TabFluidProperties";
            tabPageFluidProperties.UseVisualStyleBackColor = true;
            // 
            // fluidPropertiesControl
            // 
            fluidPropertiesControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fluidPropertiesControl.Location = new Point(0, 12);
            fluidPropertiesControl.Margin = new Padding(0);
            fluidPropertiesControl.Name = "fluidPropertiesControl";
            fluidPropertiesControl.Size = new Size(586, 676);
            fluidPropertiesControl.TabIndex = 0;
            // 
            // tabPageSound
            // 
            tabPageSound.Controls.Add(soundOptionsControl);
            tabPageSound.Location = new Point(4, 76);
            tabPageSound.Name = "tabPageSound";
            tabPageSound.Size = new Size(595, 373);
            tabPageSound.TabIndex = 17;
            tabPageSound.Text = "~TabOptionsSound";
            tabPageSound.UseVisualStyleBackColor = true;
            // 
            // soundOptionsControl
            // 
            soundOptionsControl.AutoSize = true;
            soundOptionsControl.Location = new Point(3, 3);
            soundOptionsControl.Name = "soundOptionsControl";
            soundOptionsControl.Size = new Size(328, 247);
            soundOptionsControl.TabIndex = 0;
            // 
            // tabPageDde
            // 
            tabPageDde.Controls.Add(checkBoxEnableDde);
            tabPageDde.Controls.Add(textBoxDdeServerName);
            tabPageDde.Controls.Add(label2);
            tabPageDde.Location = new Point(4, 76);
            tabPageDde.Name = "tabPageDde";
            tabPageDde.Size = new Size(595, 373);
            tabPageDde.TabIndex = 18;
            tabPageDde.Text = "~TabPageDDEConnection";
            tabPageDde.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableDde
            // 
            checkBoxEnableDde.AutoSize = true;
            checkBoxEnableDde.Location = new Point(22, 50);
            checkBoxEnableDde.Name = "checkBoxEnableDde";
            checkBoxEnableDde.Size = new Size(120, 17);
            checkBoxEnableDde.TabIndex = 2;
            checkBoxEnableDde.Text = "~OptionEnableDDE";
            checkBoxEnableDde.UseVisualStyleBackColor = true;
            // 
            // textBoxDdeServerName
            // 
            textBoxDdeServerName.Location = new Point(121, 24);
            textBoxDdeServerName.Name = "textBoxDdeServerName";
            textBoxDdeServerName.Size = new Size(192, 20);
            textBoxDdeServerName.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(19, 27);
            label2.Name = "label2";
            label2.Size = new Size(96, 13);
            label2.TabIndex = 0;
            label2.Text = "~DDEServerName";
            // 
            // tabPageLayers
            // 
            tabPageLayers.Controls.Add(groupBoxDefaultLayer);
            tabPageLayers.Controls.Add(groupBoxInsertObjects);
            tabPageLayers.Controls.Add(checkBoxHiddenObjects);
            tabPageLayers.Controls.Add(layerControl);
            tabPageLayers.Location = new Point(4, 76);
            tabPageLayers.Name = "tabPageLayers";
            tabPageLayers.Size = new Size(595, 373);
            tabPageLayers.TabIndex = 19;
            tabPageLayers.Text = "~TitleDrawingLayers";
            tabPageLayers.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefaultLayer
            // 
            groupBoxDefaultLayer.Controls.Add(comboBoxDefaultLayer);
            groupBoxDefaultLayer.Location = new Point(324, 324);
            groupBoxDefaultLayer.Name = "groupBoxDefaultLayer";
            groupBoxDefaultLayer.Size = new Size(233, 46);
            groupBoxDefaultLayer.TabIndex = 5;
            groupBoxDefaultLayer.TabStop = false;
            groupBoxDefaultLayer.Text = "~LabelDefaultLayer";
            // 
            // comboBoxDefaultLayer
            // 
            comboBoxDefaultLayer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxDefaultLayer.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDefaultLayer.FormattingEnabled = true;
            comboBoxDefaultLayer.Location = new Point(6, 19);
            comboBoxDefaultLayer.Name = "comboBoxDefaultLayer";
            comboBoxDefaultLayer.Size = new Size(221, 21);
            comboBoxDefaultLayer.TabIndex = 0;
            // 
            // groupBoxInsertObjects
            // 
            groupBoxInsertObjects.Controls.Add(radioPreserveLayer);
            groupBoxInsertObjects.Controls.Add(radioDefaultLayer);
            groupBoxInsertObjects.Location = new Point(3, 301);
            groupBoxInsertObjects.Name = "groupBoxInsertObjects";
            groupBoxInsertObjects.Size = new Size(315, 69);
            groupBoxInsertObjects.TabIndex = 7;
            groupBoxInsertObjects.TabStop = false;
            groupBoxInsertObjects.Text = "~OnInsertObjectsToPage";
            // 
            // radioPreserveLayer
            // 
            radioPreserveLayer.AutoSize = true;
            radioPreserveLayer.Location = new Point(6, 19);
            radioPreserveLayer.Name = "radioPreserveLayer";
            radioPreserveLayer.Size = new Size(162, 17);
            radioPreserveLayer.TabIndex = 0;
            radioPreserveLayer.TabStop = true;
            radioPreserveLayer.Text = "~OptionPreserveObjectLayer";
            radioPreserveLayer.UseVisualStyleBackColor = true;
            radioPreserveLayer.CheckedChanged += new EventHandler(RadioPreserveLayer_CheckedChanged);
            // 
            // radioDefaultLayer
            // 
            radioDefaultLayer.AutoSize = true;
            radioDefaultLayer.Location = new Point(6, 42);
            radioDefaultLayer.Name = "radioDefaultLayer";
            radioDefaultLayer.Size = new Size(200, 17);
            radioDefaultLayer.TabIndex = 1;
            radioDefaultLayer.TabStop = true;
            radioDefaultLayer.Text = "~OptionPlaceObjectsOnDefaultLayer";
            radioDefaultLayer.UseVisualStyleBackColor = true;
            radioDefaultLayer.CheckedChanged += new EventHandler(RadioDefaultLayer_CheckedChanged);
            // 
            // checkBoxHiddenObjects
            // 
            checkBoxHiddenObjects.AutoSize = true;
            checkBoxHiddenObjects.Location = new Point(324, 301);
            checkBoxHiddenObjects.Name = "checkBoxHiddenObjects";
            checkBoxHiddenObjects.Size = new Size(222, 17);
            checkBoxHiddenObjects.TabIndex = 6;
            checkBoxHiddenObjects.Text = "~OptionDisplayHiddenObjectsInPartsLists";
            checkBoxHiddenObjects.UseVisualStyleBackColor = true;
            // 
            // layerControl
            // 
            layerControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            layerControl.Layers = defaultLayers;
            layerControl.Location = new Point(3, 3);
            layerControl.Name = "layerControl";
            layerControl.Size = new Size(589, 292);
            layerControl.TabIndex = 0;
            // 
            // _f49_
            // 
            _f49_.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _f49_.Location = new Point(540, 479);
            _f49_.Name = "_f49_";
            _f49_.Size = new Size(75, 23);
            _f49_.TabIndex = 12;
            _f49_.Text = "~ButtonHelp";
            _f49_.UseVisualStyleBackColor = true;
            _f49_.Click += new EventHandler(buttonHelp_Click);
            // 
            // checkBoxShowAllSettings
            // 
            checkBoxShowAllSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBoxShowAllSettings.AutoSize = true;
            checkBoxShowAllSettings.Location = new Point(16, 483);
            checkBoxShowAllSettings.Name = "checkBoxShowAllSettings";
            checkBoxShowAllSettings.Size = new Size(140, 17);
            checkBoxShowAllSettings.TabIndex = 13;
            checkBoxShowAllSettings.Text = "~OptionShowAllSettings";
            checkBoxShowAllSettings.UseVisualStyleBackColor = true;
            checkBoxShowAllSettings.CheckedChanged += new EventHandler(checkBoxShowAllSettings_CheckedChanged);
            // 
            // groupBoxTemplates
            // 
            groupBoxTemplates.Controls.Add(buttonBrowseTemplates);
            groupBoxTemplates.Controls.Add(textBoxTemplates);
            groupBoxTemplates.Location = new Point(6, 286);
            groupBoxTemplates.Name = "groupBoxTemplates";
            groupBoxTemplates.Size = new Size(526, 50);
            groupBoxTemplates.TabIndex = 6;
            groupBoxTemplates.TabStop = false;
            groupBoxTemplates.Text = "~FileTypeProjectTemplates";
            // 
            // buttonBrowseTemplates
            // 
            buttonBrowseTemplates.Location = new Point(424, 17);
            buttonBrowseTemplates.Name = "buttonBrowseTemplates";
            buttonBrowseTemplates.Size = new Size(96, 23);
            buttonBrowseTemplates.TabIndex = 1;
            buttonBrowseTemplates.Text = "~ButtonBrowse";
            buttonBrowseTemplates.UseVisualStyleBackColor = true;
            buttonBrowseTemplates.Click += new EventHandler(ButtonBrowseTemplates_Click);
            // 
            // textBoxTemplates
            // 
            textBoxTemplates.Location = new Point(6, 19);
            textBoxTemplates.Name = "textBoxTemplates";
            textBoxTemplates.Size = new Size(412, 20);
            textBoxTemplates.TabIndex = 0;
            // 
            // _cf5_
            // 
            AcceptButton = ButtonOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = ButtonCancel;
            ClientSize = new Size(627, 514);
            this.Controls.Add(checkBoxShowAllSettings);
            this.Controls.Add(_f49_);
            this.Controls.Add(tabControl);
            this.Controls.Add(ButtonCancel);
            this.Controls.Add(ButtonOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "_cf5_";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "~TitleOptions";
            FormClosed += new FormClosedEventHandler(OptionsDialog_FormClosed);
            Load += new EventHandler(OptionsDialog_Load);
            groupBoxView.ResumeLayout(false);
            groupBoxView.PerformLayout();
            groupBoxGrid.ResumeLayout(false);
            groupBoxGrid.PerformLayout();
            groupBoxCatalogue.ResumeLayout(false);
            groupBoxCatalogue.PerformLayout();
            groupBoxProductSubSet.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericMaxTextFields).EndInit();
            groupBoxProjectFiles.ResumeLayout(false);
            groupBoxProjectFiles.PerformLayout();
            groupBoxLibraryFiles.ResumeLayout(false);
            groupBoxLibraryFiles.PerformLayout();
            groupBoxCircuitFiles.ResumeLayout(false);
            groupBoxCircuitFiles.PerformLayout();
            tabControl.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            tabPageGeneral.PerformLayout();
            groupBoxZoom.ResumeLayout(false);
            groupBoxZoom.PerformLayout();
            tabPageSave.ResumeLayout(false);
            tabPageSave.PerformLayout();
            tabPageFolders.ResumeLayout(false);
            groupBoxDataBaseFiles.ResumeLayout(false);
            groupBoxDataBaseFiles.PerformLayout();
            groupBoxDrawingFrames.ResumeLayout(false);
            groupBoxDrawingFrames.PerformLayout();
            tabPageLanguages.ResumeLayout(false);
            tabPageLanguages.PerformLayout();
            groupBoxTranslationTable.ResumeLayout(false);
            groupBoxTranslationTable.PerformLayout();
            tabPageDesignation.ResumeLayout(false);
            tabPageDesignation.PerformLayout();
            groupBoxDesignation.ResumeLayout(false);
            tabPageReferences.ResumeLayout(false);
            groupBoxReferences.ResumeLayout(false);
            tabPageConnections.ResumeLayout(false);
            tabPageConnections.PerformLayout();
            groupBoxConnectAutomatically.ResumeLayout(false);
            groupBoxGrafcetConnector.ResumeLayout(false);
            groupBoxGrafcetConnector.PerformLayout();
            groupBoxDigitalConnector.ResumeLayout(false);
            groupBoxDigitalConnector.PerformLayout();
            groupBoxHydraulicConnector.ResumeLayout(false);
            groupBoxHydraulicConnector.PerformLayout();
            groupBoxElectricConnector.ResumeLayout(false);
            groupBoxElectricConnector.PerformLayout();
            groupBoxPneumaticConnector.ResumeLayout(false);
            groupBoxPneumaticConnector.PerformLayout();
            tabPageTextSizes.ResumeLayout(false);
            groupBoxTextSizes.ResumeLayout(false);
            groupBoxLabelsAndAttributes.ResumeLayout(false);
            groupBoxLabelsAndAttributes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericDimension).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericLineIdentification).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericComponentIdentification).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericTextObject).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericConnectorDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericCrossReference).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericTerminalStrip).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericAttributeValue).EndInit();
            groupBoxListsAndTables.ResumeLayout(false);
            groupBoxListsAndTables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericCableList).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericContactImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericPartsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericCableMap).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericTerminalDiagram).EndInit();
            tabPageDimension.ResumeLayout(false);
            groupBoxDimension.ResumeLayout(false);
            groupBoxDimension.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericDecimals).EndInit();
            tabPageDrawingWarnings.ResumeLayout(false);
            tabPageDrawingWarnings.PerformLayout();
            groupBoxDrawingWarnings.ResumeLayout(false);
            tabPageUpdates.ResumeLayout(false);
            groupBoxUpdates.ResumeLayout(false);
            groupBoxUpdates.PerformLayout();
            tabPageSimulation.ResumeLayout(false);
            tabPageGrafcet.ResumeLayout(false);
            tabPageGrafcet.PerformLayout();
            tabPageEnvironment.ResumeLayout(false);
            tabPageFluidProperties.ResumeLayout(false);
            tabPageSound.ResumeLayout(false);
            tabPageSound.PerformLayout();
            tabPageDde.ResumeLayout(false);
            tabPageDde.PerformLayout();
            tabPageLayers.ResumeLayout(false);
            tabPageLayers.PerformLayout();
            groupBoxDefaultLayer.ResumeLayout(false);
            groupBoxInsertObjects.ResumeLayout(false);
            groupBoxInsertObjects.PerformLayout();
            groupBoxTemplates.ResumeLayout(false);
            groupBoxTemplates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
