/*
 * Options dialog that copies values from a shared MainFrame._cf6_ object into its controls, lets
 * the user edit them across tab pages, and writes them back when OK is clicked. The constructor
 * only builds and translates the controls and stores the caller's options, update delegate,
 * language arrays, translation file names and requested tab. Options_Load runs on the Load event:
 * it removes tab pages and group boxes for which SharedResources._f32db_ returns false, fills the
 * controls, and picks the starting tab. ButtonOK_Click checks the folder boxes through Check and
 * CheckFolder, then copies control values back into the same options object, finishing with
 * SaveDrawingLayers. Removed pages are kept in hiddenPages and disposed when the form closes.
 */
using System;
using System.Windows.Forms;
using GalriVia;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace EvviVan
{
    /// <summary>
    /// Summary description for Options.
    /// </summary>
    public class _c100_ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Separator between the layer number and its description in comboBoxDefaultLayer items.
        /// FillDefaultLayerList builds the items with it and DrawingLayerCtrl_CellEndEdit builds
        /// the same string to compare with them, so both must keep using this constant; for layer 3
        /// described as Pipes the item reads "3: Pipes".
        /// </summary>
        internal const string sep_str = ": ";
        /// <summary>
        /// Index of the tab page that was showing when OK was last clicked; ButtonOK_Click stores
        /// it before the folder check. Options_Load selects it again only when selectedTab is _e5a_
        /// and the index lies between 0 and the current page count minus one, so a caller can carry
        /// it from one dialog to the next by setting it before the form loads.
        /// </summary>
        public int _f2477_;
        /// <summary>
        /// en-US number format used to parse the grid width. ButtonOK_Click first turns every comma
        /// into a period, so "2,5" and "2.5" both parse as 2.5 whatever the current culture is.
        /// </summary>
        public static NumberFormatInfo _f138_ = new CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// Options object passed in by the caller. Options_Load reads from it, and ButtonOK_Click
        /// and SaveDrawingLayers write into it directly, so the caller's object itself changes when
        /// OK is clicked.
        /// </summary>
        MainFrame._cf6_ options;
        /// <summary>
        /// Catalog languages fill comboBoxCatalogLanguage and are also handed to
        /// SharedResources._f3399_ whenever the translation table selection changes; program
        /// languages fill comboBoxProgramLanguage. Options_Load skips either list when its array is
        /// null, leaving that combo box empty.
        /// </summary>
        AdoDb._s15_[] catalogLanguages = null;
        AdoDb._s15_[] programLanguages = null;

        /// <summary>
        /// Translation file names offered in comboBoxTranslationTable after an empty first entry;
        /// when this is null the table list gets no entries at all.
        /// </summary>
        string[] translationFiles = null;
        /// <summary>
        /// When the caller sets this true before the form loads, Options_Load disables the product
        /// subset list and hooks a double-click on its group box that enables the list again.
        /// </summary>
        public bool _f1a57_ = false;
        /// <summary>
        /// Records that the missing-folder warning was shown from the OK button once; the next OK
        /// click then accepts the folders as they are.
        /// </summary>
        private bool folderWarningShown = false;
        /// <summary>
        /// Delegate that performs the update check; when it is null the check-now button does
        /// nothing.
        /// </summary>
        private MainFrame.CheckForUpdateDelegate checkForUpdate = null;
        /// <summary>
        /// Selects which tab page Options_Load opens. _e5a_ means restore the index held in
        /// _f2477_; each other value maps to one tab page, and a value whose page has been removed
        /// leaves the selection unchanged.
        /// </summary>
        public enum _f2479_
        {
            _e5a_,
            _e70_,
            _e71_,
            _e72_,
            _e73_,
            _e74_,
            _e75_,
            _e76_,
            _e77_,
            _e78_,
            _e79_,
            _e7a_,
            _e7b_,
            _e7c_,
            _e7d_,
            _e7e_,
            _e7f_,
            _e80_,
            _e81_,
        }
        _f2479_ selectedTab;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.ComboBox comboBoxPartsListLanguage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelProductCatalogue;
        private System.Windows.Forms.ComboBox comboBoxProgramLanguage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxShowSnapRadius;
        private System.Windows.Forms.CheckBox checkBoxAutoTypeDisplay;
        private System.Windows.Forms.CheckBox checkBoxSnapToGrid;
        private System.Windows.Forms.ComboBox comboBoxGridUnit;
        private System.Windows.Forms.TextBox textBoxGridWidth;
        private System.Windows.Forms.Label labelGridWidth;
        private System.Windows.Forms.GroupBox groupBoxView;
        private System.Windows.Forms.GroupBox groupBoxGrid;
        private System.Windows.Forms.GroupBox groupBoxCatalog;
        private System.Windows.Forms.Label labelGridStyle;
        private System.Windows.Forms.ComboBox comboBoxGridStyle;
        private System.Windows.Forms.GroupBox groupBoxCircuitFiles;
        private System.Windows.Forms.GroupBox groupBoxProjectFiles;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBoxProjectFiles;
        private System.Windows.Forms.GroupBox groupBoxLibraryFiles;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBoxLibraryFiles;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBoxCircuitFiles;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button buttonResetFolders;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageFolders;
        private System.Windows.Forms.TabPage tabPageLanguage;
        private System.Windows.Forms.ComboBox comboBoxCatalogLanguage;
        /// <summary>
        /// Help button; the constructor hands it to SharedResources.ReplaceHelpButton, and
        /// InitializeComponent wires its Click event to buttonHelp_Click.
        /// </summary>
        public System.Windows.Forms.Button _f5c_;
        private System.Windows.Forms.TextBox textBoxAutoInsertFontSize;
        private System.Windows.Forms.Label labelAutoInsertFontSize;
        private System.Windows.Forms.CheckBox checkBoxFrameDesignation;
        private System.Windows.Forms.TabPage tabPageSave;
        private System.Windows.Forms.CheckBox checkBoxSaveAsSingleFile;
        private System.Windows.Forms.CheckBox checkBoxCreateBackupFiles;
        private System.Windows.Forms.CheckBox checkBoxCompressFiles;
        private System.Windows.Forms.Label labelLimitMaxCount;
        private System.Windows.Forms.NumericUpDown numericMaxTextFields;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxDrawingFrames;
        private System.Windows.Forms.Button buttonBrowseDrawingFrames;
        private System.Windows.Forms.TextBox textBoxDrawingFrames;
        private System.Windows.Forms.TabPage tabPageDimension;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.ComboBox comboBoxDimensionUnit;
        private System.Windows.Forms.CheckBox checkBoxDisplayUnit;
        private System.Windows.Forms.TextBox textBoxScaleFactor;
        private System.Windows.Forms.Label labelScaleFactor;
        private System.Windows.Forms.Label labelDecimals;
        private System.Windows.Forms.NumericUpDown numericDecimals;
        private System.Windows.Forms.CheckBox checkBoxAutoDimensioning;
        private System.Windows.Forms.GroupBox groupBoxDimensionDefaults;
        private System.Windows.Forms.TextBox textBoxDimensionFontSize;
        private System.Windows.Forms.Label labelDimensionFontSize;
        private System.Windows.Forms.ComboBox comboBoxDimensionLayer;
        private System.Windows.Forms.Label labelLayer;
        private System.Windows.Forms.GroupBox groupBoxProductSubSet;
        private System.Windows.Forms.ComboBox comboBoxProductSubSet;
        private System.Windows.Forms.GroupBox groupBoxDataBaseFiles;
        private System.Windows.Forms.Button buttonBrowseDataBaseFiles;
        private System.Windows.Forms.TextBox textBoxDataBaseFiles;
        private System.Windows.Forms.TabPage tabPageDesignation;
        private DsgnCtrl._c64_ DesignationFormatControl;
        private System.Windows.Forms.CheckBox checkBoxEnumerateAutomatically;
        private System.Windows.Forms.GroupBox groupBoxDesignationDefaults;
        private System.Windows.Forms.CheckBox checkBoxConsiderAllProjectFiles;
        private System.Windows.Forms.TabPage tabPageDrawingWarnings;
        private System.Windows.Forms.GroupBox groupBoxDrawingWarnings;
        private System.Windows.Forms.CheckBox checkBoxBackgroundCheck;
        private System.Windows.Forms.ComboBox comboBoxCustomTranslation;
        private System.Windows.Forms.Label labelCustomTranslations;
        private System.Windows.Forms.ComboBox comboBoxTranslationTable;
        private System.Windows.Forms.TabPage tabPageUpdates;
        private System.Windows.Forms.RadioButton radioNotifyUpdates;
        private System.Windows.Forms.RadioButton radioDownloadUpdates;
        private System.Windows.Forms.RadioButton radioNoUpdateCheck;
        private System.Windows.Forms.GroupBox groupBoxUpdateCheck;
        private System.Windows.Forms.Button buttonCheckForUpdatesNow;
        private System.Windows.Forms.GroupBox groupBoxTranslationTable;
        private System.Windows.Forms.TabPage tabPageReferences;
        private System.Windows.Forms.GroupBox groupBoxReferenceDefaults;
        private RefCtrl._c2b2_ referenceFormatControl;
        private System.Windows.Forms.TabPage tabPageConnections;
        private System.Windows.Forms.GroupBox groupBoxConnectAutomatically;
        private System.Windows.Forms.CheckBox checkBoxSameTypeOnly;
        private System.Windows.Forms.CheckBox checkBoxElectricVertical;
        private System.Windows.Forms.CheckBox checkBoxElectricHorizontal;
        private System.Windows.Forms.CheckBox checkBoxPneumaticVertical;
        private System.Windows.Forms.CheckBox checkBoxPneumaticHorizontal;
        private System.Windows.Forms.GroupBox groupBoxElectricConnector;
        private System.Windows.Forms.GroupBox groupBoxPneumaticConnector;
        private System.Windows.Forms.CheckBox checkBoxCreateProjectFolder;
        private System.Windows.Forms.TabPage tabPageTextSizes;
        private System.Windows.Forms.NumericUpDown numericLineIdentification;
        private System.Windows.Forms.Label labelConnectorDescription;
        private System.Windows.Forms.NumericUpDown numericConnectorDescription;
        private System.Windows.Forms.Label labelAttributeValue;
        private System.Windows.Forms.NumericUpDown numericComponentIdentification;
        private System.Windows.Forms.Label labelComponentIdentification;
        private System.Windows.Forms.NumericUpDown numericTerminalStrip;
        private System.Windows.Forms.Label labelTextObject;
        private System.Windows.Forms.Label labelPartsList;
        private System.Windows.Forms.NumericUpDown numericAttributeValue;
        private System.Windows.Forms.Label labelCableList;
        private System.Windows.Forms.Label labelCableMap;
        private System.Windows.Forms.Label labelTerminalDiagram;
        private System.Windows.Forms.NumericUpDown numericContactImage;
        private System.Windows.Forms.NumericUpDown numericPartsList;
        private System.Windows.Forms.NumericUpDown numericCableMap;
        private System.Windows.Forms.NumericUpDown numericTerminalDiagram;
        private System.Windows.Forms.NumericUpDown numericTextObject;
        private System.Windows.Forms.NumericUpDown numericCrossReference;
        private System.Windows.Forms.Label labelCrossReference;
        private System.Windows.Forms.Label labelContactImage;
        private System.Windows.Forms.Label labelTerminalStrip;
        private System.Windows.Forms.Label labelLineIdentification;
        private System.Windows.Forms.GroupBox groupBoxListAndTable;
        private System.Windows.Forms.NumericUpDown numericCableList;
        private System.Windows.Forms.GroupBox groupBoxLabelAndAttribute;
        private System.Windows.Forms.NumericUpDown numericDimension;
        private System.Windows.Forms.Label labelDimension;
        private System.Windows.Forms.Button buttonResetTextSizes;
        private System.Windows.Forms.GroupBox groupBoxTextSizeDefaults;
        private System.Windows.Forms.CheckedListBox checkedListBoxWarnings;
        private System.Windows.Forms.GroupBox groupBoxZoom;
        private System.Windows.Forms.Label labelMouseWheel;
        private System.Windows.Forms.ComboBox comboBoxMouseWheelKey;
        private System.Windows.Forms.TabPage tabPageSimulation;
        private System.Windows.Forms.GroupBox groupBoxGrafcetConnector;
        private System.Windows.Forms.CheckBox checkBoxGrafcetHorizontal;
        private System.Windows.Forms.CheckBox checkBoxGrafcetVertical;
        private System.Windows.Forms.GroupBox groupBoxDigitalConnector;
        private System.Windows.Forms.CheckBox checkBoxDigitalHorizontal;
        private System.Windows.Forms.CheckBox checkBoxDigitalVertical;
        private System.Windows.Forms.GroupBox groupBoxHydraulicConnector;
        private System.Windows.Forms.CheckBox checkBoxHydraulicHorizontal;
        private System.Windows.Forms.CheckBox checkBoxHydraulicVertical;
        private System.Windows.Forms.TabPage tabPageGrafcet;
        private _ccb_ grafcetOptionsControl;
        private _c12a_ simulationOptionsControl;
        private System.Windows.Forms.TabPage tabPagePhysicalEnvironment;
        private _c2a_ physicalEnvironmentControl;
        private System.Windows.Forms.TabPage tabPageFluidProperties;
        private _cc6_ fluidPropertiesControl;
        private System.Windows.Forms.CheckBox checkBoxMakeContactAsBreak;
        private System.Windows.Forms.TabPage tabPageSound;
        private _c12b_ soundOptionsControl;
        private System.Windows.Forms.CheckBox checkBoxFrameElectricDesignation;
        private System.Windows.Forms.TabPage tabPageDDE;
        private System.Windows.Forms.CheckBox checkBoxEnableDDE;
        private System.Windows.Forms.TextBox textBoxDDEServerName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxCreateUnplacedObjects;
        private System.Windows.Forms.CheckBox checkBoxReverseWheel;
        private System.Windows.Forms.CheckBox checkBoxShowAllSettings;
        private System.Windows.Forms.CheckBox checkBoxShowContactNumber;
        private System.Windows.Forms.CheckBox checkBoxInsertFluidDrawSymbol;
        private System.Windows.Forms.TabPage tabPageDrawingLayers;
        private DrawingLayerCtrl._c62_ drawingLayerControl;
        private System.Windows.Forms.GroupBox groupBoxDefaultLayer;
        private System.Windows.Forms.ComboBox comboBoxDefaultLayer;
        private System.Windows.Forms.GroupBox groupBoxInsertObjects;
        private System.Windows.Forms.RadioButton radioPreserveObjectLayer;
        private System.Windows.Forms.RadioButton radioPlaceOnDefaultLayer;
        private System.Windows.Forms.CheckBox checkBoxShowHiddenObjects;
        private System.Windows.Forms.GroupBox groupBoxProjectTemplates;
        private System.Windows.Forms.Button buttonBrowseProjectTemplates;
        private System.Windows.Forms.TextBox textBoxProjectTemplates;

        /// <summary>
        /// Builds the controls, translates them and stores the arguments. Filling the controls from
        /// opts waits until Options_Load, so the caller can still set _f2477_ and _f1a57_ after
        /// construction. InitializeComponent must run first because every later line works on
        /// controls it creates.
        /// </summary>
        public _c100_(MainFrame._cf6_ opts, MainFrame.CheckForUpdateDelegate ftupd, AdoDb._s15_[] plangs, AdoDb._s15_[] dlangs, string[] trans_files, _f2479_ selected_tab)
        {
            InitializeComponent();

            // Translate
            SharedResources.TranslateControls(this);
            // The CancelEventHandler passed here is HelpButton_Clicked, which cancels the event
            // and opens the same help topic as the Help button.
            SharedResources.ReplaceHelpButton(this, this._f5c_, new CancelEventHandler(HelpButton_Clicked));
            // Fill mouse wheel key list
            this.comboBoxMouseWheelKey.Items.Clear();
            // The designer's three placeholder keys were cleared and are replaced by translated
            // texts in a fixed order: index 0 for FTConst._f3eec_, 1 for _f3eed_ and 2 for
            // _f3eee_. Options_Load and ButtonOK_Click convert between key and index by this
            // order, so it must not change.
            this.comboBoxMouseWheelKey.Items.Add(SharedResources.TransProg(FTConst._f3eec_));
            this.comboBoxMouseWheelKey.Items.Add(SharedResources.TransProg(FTConst._f3eed_));
            this.comboBoxMouseWheelKey.Items.Add(SharedResources.TransProg(FTConst._f3eee_));
            // Appended after TranslateControls has run, so the suffix is added to the translated
            // label text.
            this.labelMouseWheel.Text += "  +";

            // Set member variables
            this.options = opts;
            this.checkForUpdate = ftupd;
            this.programLanguages = plangs;
            this.catalogLanguages = dlangs;
            this.translationFiles = trans_files;
            this.selectedTab = selected_tab;

            // Override by base-class if suited
            this.comboBoxGridUnit.Items.Add("M");
            this.checkBoxShowAllSettings.Visible = false; // Only useful for base class
        }

        /// <summary>
        /// Fills comboBoxDimensionLayer with 256 entries: index 0 is the translated default-layer
        /// text and indexes 1 to 255 show their own number, so the selected index equals the layer
        /// number. The stored layer comes from options._f22ad_. Math.Max maps the -1 that
        /// ButtonOK_Click saves for the default entry to index 0, and anything above 255 also falls
        /// back to 0. Example: 12 selects the item "12", while -1 and 300 both select the default
        /// entry.
        /// </summary>
        private void FillLayerList(FTCircuit circ)
        {
            // Layout is suspended while the 256 items are added and resumed once the selection is
            // set.
            this.comboBoxDimensionLayer.SuspendLayout();
            this.comboBoxDimensionLayer.Items.Clear();
            this.comboBoxDimensionLayer.Items.Add(SharedResources.TransProg("~LabelDefaultLayer"));
            for (int ix = 1; ix < 256; ix++)
            {
                this.comboBoxDimensionLayer.Items.Add(ix.ToString());
            }
            int d_index = Math.Max(0, options._f22ad_);
            if (d_index < 0 || d_index > 255) d_index = 0;
            this.comboBoxDimensionLayer.SelectedIndex = d_index;
            this.comboBoxDimensionLayer.ResumeLayout();
        }

        /// <summary>
        /// Runs on the Load event, after the constructor and any settings the caller made. It
        /// removes pages and groups first, then fills the controls, then chooses the start tab, so
        /// a requested tab that was removed is simply not found. For the mouse wheel key,
        /// FTConst._f3eed_ selects index 1, _f3eee_ index 2, and any other value index 0.
        /// </summary>
        private void Options_Load(object sender, System.EventArgs e)
        {
            // Zoom
            if (this.options._f2524_ == FTConst._f3eed_) this.comboBoxMouseWheelKey.SelectedIndex = 1;
            else if (this.options._f2524_ == FTConst._f3eee_) this.comboBoxMouseWheelKey.SelectedIndex = 2;
            else this.comboBoxMouseWheelKey.SelectedIndex = 0;
            this.checkBoxReverseWheel.Checked = options._f2525_;

            // When _f32db_ returns false for Grafcet, the Grafcet connector group is hidden too.
            // The page is removed again just below, which HideTabPage tolerates because it checks
            // membership first.
            if (!SharedResources._f32db_(SharedResources._f32d5_.Grafcet))
            {
                this.groupBoxGrafcetConnector.Visible = false;
                HideTabPage(this.tabPageGrafcet);
            }

            // Hide original controls
            HideTabPage(this.tabPageSimulation); // Simulation
            HideTabPage(this.tabPageGrafcet); // Grafcet options
            HideTabPage(this.tabPagePhysicalEnvironment); // Physical environment
            HideTabPage(this.tabPageFluidProperties); // Fluid properties
            HideTabPage(this.tabPageSound); // Sound options
            HideTabPage(this.tabPageDDE); // DDE options
            this.groupBoxHydraulicConnector.Visible = false; // Hide hydraulic connector options
            this.groupBoxDigitalConnector.Visible = false; // Hide digital connector options
            this.checkBoxMakeContactAsBreak.Visible = false; // Hide electrical option: make contact as normally closed contact
            this.checkBoxShowContactNumber.Visible = false; // Hide electrical option: contact numbers
            this.DesignationFormatControl._f41c_ = true; // General bypass ctrl
            this.referenceFormatControl._f41c_ = true; // General bypass ctrl

            // Remove Labels
            if (!SharedResources._f32db_(SharedResources._f32d5_.Dimensioning))
            {
                // Each block from here removes a page or hides a group when _f32db_ returns false
                // for its feature. Removal happens before the start tab is chosen, so the Contains
                // tests in the tab selection fail for removed pages.
                HideTabPage(this.tabPageDimension);
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_.ProductCatalog))
            {
                // Without the product catalog, the whole catalog group on the General page is
                // hidden together with the catalog language label and list on the Language page.
                this.groupBoxCatalog.Visible = false;
                this.labelProductCatalogue.Visible = false;
                this.comboBoxCatalogLanguage.Visible = false;
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_.AdvancedPhysicalProperties))
            {
                HideTabPage(this.tabPagePhysicalEnvironment);
                HideTabPage(this.tabPageFluidProperties);
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_.CustomProductDataBase))
            {
                // Only the database folder group is hidden; its text box still takes part in
                // Check, where an empty box or an existing path passes.
                this.groupBoxDataBaseFiles.Visible = false;
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_.DetailedDesignation))
            {
                // Remove Card.
                HideTabPage(this.tabPageDesignation);
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_.CrossReferences))
            {
                // Remove Card.
                HideTabPage(this.tabPageReferences);
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_._f31fc_))
            {
                HideTabPage(this.tabPageDrawingWarnings);
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_._f17e1_))
            {
                HideTabPage(this.tabPageUpdates);
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_.CustomLanguages))
            {
                // Hide controls
                this.groupBoxTranslationTable.Visible = false;
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_._f1043_))
            {
                HideTabPage(this.tabPageConnections);
            }
            if (!SharedResources._f32db_(SharedResources._f32d5_.TextSizes))
            {
                HideTabPage(this.tabPageTextSizes);
            }

            // Update controls
            if (SharedResources._f32db_(SharedResources._f32d5_.Dimensioning) || SharedResources._f32dc_(SharedResources._f32d5_.Dimensioning))
            {
                // Filling tests _f32db_ or _f32dc_, which is wider than the removal above, so
                // controls may be filled on a page that was removed. ButtonOK_Click uses the same
                // pair of tests when writing these values back.
                FillLayerList(null);
            }
            if (SharedResources._f32db_(SharedResources._f32d5_.DetailedDesignation) || SharedResources._f32dc_(SharedResources._f32d5_.DetailedDesignation))
            {
                // The eight designation values are wrapped in a DesignationFormat and passed with
                // false to _f987_. ButtonOK_Click reads three of them back through _f98f_, _f990_
                // and _f991_ and the other five through properties.
                DesignationFormatControl._f987_(new DesignationFormat(this.options._f2289_, this.options._f228a_, this.options._f228b_, this.options._f400_, this.options._f401_, this.options._f22ee_, this.options._f22ef_, options._f2564_), false);
            }
            if (SharedResources._f32db_(SharedResources._f32d5_.CrossReferences) || SharedResources._f32dc_(SharedResources._f32d5_.CrossReferences))
            {
                // The reference format gets two values, which ButtonOK_Click reads back with
                // _f98e_ and _f4d0e_.
                this.referenceFormatControl._f983_(this.options._f228d_, this.options._f2515_);
            }
            if (SharedResources._f32db_(SharedResources._f32d5_.DetailedDesignation) || SharedResources._f32dc_(SharedResources._f32d5_.DetailedDesignation))
            {
                this.checkBoxEnumerateAutomatically.Checked = this.options._f1082_;
                this.checkBoxConsiderAllProjectFiles.Checked = this.options._f228c_;
                // The second check box is enabled only while automatic enumeration is checked;
                // CheckBoxEnumerateAutomatically_CheckedChanged keeps the two in step afterwards.
                this.checkBoxConsiderAllProjectFiles.Enabled = this.checkBoxEnumerateAutomatically.Checked;
            }
            if (SharedResources._f32db_(SharedResources._f32d5_._f31fc_) || SharedResources._f32dc_(SharedResources._f32d5_._f31fc_))
            {
                // Drawing warnings
                foreach (FTCircuit._c192_ plist in options._f172c_._f31fc_)
                {
                    // The list holds the very _c192_ objects from options._f172c_._f31fc_, each
                    // added with its _f31dd_ flag as its check state. ButtonOK_Click writes the
                    // check states back into these same objects, so no separate copy of the
                    // warning list exists.
                    this.checkedListBoxWarnings.Items.Add(plist, plist._f31dd_);
                }
            }
            // Loaded for every feature set, but ButtonOK_Click saves it only inside the
            // drawing-warnings block.
            this.checkBoxBackgroundCheck.Checked = options._f2294_;

            // Files and Folders
            if (this.options._f2538_)
            {
                // When _f2538_ is true, five folder boxes and the five browse buttons are
                // disabled; the database folder box and its browse button stay enabled.
                this.textBoxCircuitFiles.Enabled = this.button1.Enabled = false;
                this.textBoxDrawingFrames.Enabled = this.button3.Enabled = false;
                this.textBoxLibraryFiles.Enabled = this.button2.Enabled = false;
                this.textBoxProjectFiles.Enabled = this.buttonBrowseDrawingFrames.Enabled = false;
                this.textBoxProjectTemplates.Enabled = this.buttonBrowseProjectTemplates.Enabled = false;
            }
            // Setting Text raises FolderTextBox_TextChanged for the circuit, project, library,
            // drawing frame and database boxes, so each of them is recoloured by Check(false) as
            // it is filled. The project template box has no such handler.
            this.textBoxCircuitFiles.Text = this.options._f22ae_;
            this.textBoxProjectFiles.Text = this.options._f22af_;
            this.textBoxProjectTemplates.Text = this.options._f2530_;
            this.textBoxLibraryFiles.Text = this.options._f22b0_;
            this.textBoxDrawingFrames.Text = this.options._f22b1_;
            this.textBoxDataBaseFiles.Text = this.options._f22b2_;
            this.checkBoxCreateUnplacedObjects.Checked = this.options._f2521_;
            if (SharedResources._f32db_(SharedResources._f32d5_._f17e1_) || SharedResources._f32dc_(SharedResources._f32d5_._f17e1_))
            {
                // The stored mode maps onto three radio buttons: below 1 is no check, exactly 1 is
                // notify, above 1 is download. ButtonOK_Click writes back 0, 1 or 2, so a stored 5
                // shows as download and is saved as 2.
                radioNoUpdateCheck.Checked = this.options._f22bc_ < 1;
                radioNotifyUpdates.Checked = this.options._f22bc_ == 1;
                radioDownloadUpdates.Checked = this.options._f22bc_ > 1;
            }
            this.checkBoxCompressFiles.Checked = this.options._f22b4_;
            this.checkBoxCreateBackupFiles.Checked = this.options._f22b5_;
            this.checkBoxSaveAsSingleFile.Checked = this.options._f22b6_;
            // When _f3330_ is true, the single-file and compression check boxes are locked, but
            // they still show and save their loaded values.
            if (SharedResources._f3330_)
            {
                this.checkBoxSaveAsSingleFile.Enabled = false;
                this.checkBoxCompressFiles.Enabled = false;
            }
            this.checkBoxCreateProjectFolder.Checked = options._f22b7_;
            this.checkBoxShowSnapRadius.Checked = this.options._fed5_;

            // Designation
            if (SharedResources._f32db_(SharedResources._f32d5_.DetailedDesignation) || SharedResources._f32dc_(SharedResources._f32d5_.DetailedDesignation))
            {
                // With detailed designation the simple frame check box is hidden and _f22ef_
                // travels with the other four values through the format control. Without it, the
                // check box alone carries _f22ef_. ButtonOK_Click follows the same split.
                this.checkBoxFrameDesignation.Visible = false;
                DesignationFormatControl._f98a_ = this.options._f400_;
                DesignationFormatControl._f98b_ = this.options._f401_;
                DesignationFormatControl._f98c_ = this.options._f22ee_;
                DesignationFormatControl._f98d_ = this.options._f22ef_;
                DesignationFormatControl.NumberBeforeComponent = options._f2564_;
            }
            else
            {
                this.checkBoxFrameDesignation.Visible = true;
                this.checkBoxFrameDesignation.Checked = this.options._f22ef_;
            }

            // View
            this.checkBoxSnapToGrid.Checked = this.options._f229e_;
            // The grid width is rounded to two decimals and formatted with the current culture, so
            // 2.5 may show as "2,5". The comma replacement in ButtonOK_Click parses both forms.
            textBoxGridWidth.Text = string.Format("{0:G}", Math.Round(this.options._f1173_, 2));
            // A unit other than these four leaves the list with no selection. ButtonOK_Click then
            // leaves _f2295_ unchanged, because none of its four branches matches index -1.
            if (this.options._f2295_ == FTUnitLength.Unit_mm) comboBoxGridUnit.SelectedIndex = 0;
            else if (this.options._f2295_ == FTUnitLength.Unit_cm) comboBoxGridUnit.SelectedIndex = 1;
            else if (this.options._f2295_ == FTUnitLength.Unit_in) comboBoxGridUnit.SelectedIndex = 2;
            else if (this.options._f2295_ == FTUnitLength.Unit_Modul) comboBoxGridUnit.SelectedIndex = 3;
            // Grid style items are added here in a fixed order: index 0 point, 1 cross, 2 line.
            // Any stored style other than point or cross selects line, and ButtonOK_Click maps any
            // index other than 0 and 1 to line.
            this.comboBoxGridStyle.Items.Add(SharedResources.TransProg("~LabelGridStylePoint"));
            this.comboBoxGridStyle.Items.Add(SharedResources.TransProg("~LabelGridStyleCross"));
            this.comboBoxGridStyle.Items.Add(SharedResources.TransProg("~LabelGridStyleLine"));
            if (this.options._f2296_ == _f2242_.Point) this.comboBoxGridStyle.SelectedIndex = 0;
            else if (this.options._f2296_ == _f2242_.Cross) this.comboBoxGridStyle.SelectedIndex = 1;
            else this.comboBoxGridStyle.SelectedIndex = 2;
            this.checkBoxAutoTypeDisplay.Checked = this.options._f22eb_;
            this.checkBoxInsertFluidDrawSymbol.Checked = this.options._f255e_;
            // The size is read from Options._c1e2_.AutoInsertFontSize rather than from the options
            // object, rounded to one decimal.
            this.textBoxAutoInsertFontSize.Text = Math.Round(Options._c1e2_.AutoInsertFontSize.Value, 1).ToString();
            try
            {
                // The control's minimum is 1, set in the designer, and its maximum is the
                // NumericUpDown default of 100. A stored value outside that range throws, and the
                // empty catch keeps the current value.
                this.numericMaxTextFields.Value = (decimal)this.options._f22ed_;
            }
            catch { }
            this.textBoxAutoInsertFontSize.Enabled = this.checkBoxAutoTypeDisplay.Checked;
            if (SharedResources._f32db_(SharedResources._f32d5_.ProductCatalog))
            {
                // DKI range
                try
                {
                    // The subset list has two translated entries. Stored values 0 and 1 select
                    // them, while 2 and above are written as text into the editable box, which the
                    // designer limits to 8 characters. A value below -1 makes SelectedIndex throw
                    // and the catch falls back to entry 0; -1 itself just clears the selection.
                    this.comboBoxProductSubSet.Items.Clear();
                    this.comboBoxProductSubSet.Items.Add(SharedResources.TransProg("~OptionDKIcatalogueRangeWorld"));
                    this.comboBoxProductSubSet.Items.Add(SharedResources.TransProg("~OptionDKIcatalogueRangeEurope"));
                    if (this.options._f22f3_ < 2)
                    {
                        this.comboBoxProductSubSet.SelectedIndex = this.options._f22f3_;
                    }
                    else
                    {
                        this.comboBoxProductSubSet.Text = this.options._f22f3_.ToString();
                    }
                }
                catch
                {
                    this.comboBoxProductSubSet.SelectedIndex = 0;
                }

                if (this._f1a57_)
                {
                    // DON'T change the DKI product range in the base version.
                    // This results in an undefined behavior of the whole application.
                    // The only work-around would be a complete restart of the program.
                    this.comboBoxProductSubSet.Enabled = false;
                    this.groupBoxProductSubSet.MouseDoubleClick += new MouseEventHandler(GroupBoxProductSubSet_MouseDoubleClick);
                }
            }

            // Translations
            if (this.programLanguages != null)
            {
                // Each language gets a fresh _s15_ holding ident and _f2cda_, plus a display text
                // built from two lookups of _f2cda_. TransProg gives s1 and _f33a6_ gives s2; when
                // they differ the text is s1 + " - " + s2, for example "A - B", otherwise it is
                // just s1. The entry whose ident equals options.language_program becomes the
                // selection.
                foreach (AdoDb._s15_ dlang in this.programLanguages)
                {
                    AdoDb._s15_ cur_dlang = new AdoDb._s15_();
                    cur_dlang.ident = dlang.ident;
                    cur_dlang._f2cda_ = dlang._f2cda_;
                    string s1 = SharedResources.TransProg(dlang._f2cda_);
                    string s2 = SharedResources._f33a6_(dlang._f2cda_, dlang.ident, false);
                    if (s1 == s2) cur_dlang._f2cdb_ = s1;
                    else cur_dlang._f2cdb_ = s1 + " - " + s2;
                    this.comboBoxProgramLanguage.Items.Add(cur_dlang);
                    if (this.options.language_program == cur_dlang.ident)
                        this.comboBoxProgramLanguage.SelectedItem = cur_dlang;
                }
            }
            // There are two fixed entries. Only "ENUS" selects the first; every other stored code
            // selects the second. ButtonOK_Click writes back "ENUS" or "DE", so an unknown code is
            // saved as "DE". The designer hides this list and its label.
            this.comboBoxPartsListLanguage.Items.Add(SharedResources.TransProg("~LanguageEnglish"));
            this.comboBoxPartsListLanguage.Items.Add(SharedResources.TransProg("~LanguageGerman"));
            if (this.options._f228e_ == "ENUS") this.comboBoxPartsListLanguage.SelectedIndex = 0;
            else this.comboBoxPartsListLanguage.SelectedIndex = 1;

            // Product catalog
            if (SharedResources._f32db_(SharedResources._f32d5_.ProductCatalog))
            {
                if (this.catalogLanguages != null)
                {
                    // Built the same way as the program language list, but matched against
                    // _f228f_.
                    foreach (AdoDb._s15_ dlang in this.catalogLanguages)
                    {
                        AdoDb._s15_ cur_dlang = new AdoDb._s15_();
                        cur_dlang.ident = dlang.ident;
                        cur_dlang._f2cda_ = dlang._f2cda_;
                        string s1 = SharedResources.TransProg(dlang._f2cda_);
                        string s2 = SharedResources._f33a6_(dlang._f2cda_, dlang.ident, false);
                        if (s1 == s2) cur_dlang._f2cdb_ = s1;
                        else cur_dlang._f2cdb_ = s1 + " - " + s2;
                        this.comboBoxCatalogLanguage.Items.Add(cur_dlang);
                        if (this.options._f228f_ == cur_dlang.ident)
                            this.comboBoxCatalogLanguage.SelectedItem = cur_dlang;
                    }
                }
            }

            // Custom languages
            if (SharedResources._f32db_(SharedResources._f32d5_.CustomLanguages))
            {
                // Starts disabled; ComboBoxTranslationTable_SelectedIndexChanged enables it once a
                // translation table yields entries.
                comboBoxCustomTranslation.Enabled = false;
                if (this.translationFiles != null)
                {
                    // The empty first entry stands for no table; ButtonOK_Click stores it as an
                    // empty string.
                    this.comboBoxTranslationTable.Items.Add("");

                    foreach (string file in this.translationFiles)
                    {
                        this.comboBoxTranslationTable.Items.Add(file);
                        // Matching ignores case through ToUpper, and the null-conditional means a
                        // null stored name matches nothing. Setting SelectedItem raises
                        // SelectedIndexChanged at once, which fills comboBoxCustomTranslation
                        // before the loop below searches it.
                        if (file.ToUpper() == options._f2291_?.ToUpper())
                            this.comboBoxTranslationTable.SelectedItem = file;
                    }
                }
                if (!string.IsNullOrEmpty(options._f2290_))
                {
                    // Every item in this list is an _s15_ from _f3399_, so the foreach cast holds.
                    // The first entry whose _f2cda_ equals the stored name is selected.
                    foreach (AdoDb._s15_ dlang in this.comboBoxCustomTranslation.Items)
                    {
                        if (dlang._f2cda_ == this.options._f2290_)
                        {
                            this.comboBoxCustomTranslation.SelectedItem = dlang;
                            break;
                        }
                    }
                }
            }

            // Dimensioning
            string strTmp001 = FTConvert.GetUnitLengthStr(this.options._f22a8_);
            // Looks for the text from FTConvert.GetUnitLengthStr among the designer's mm, cm and
            // in entries, ignoring case; no match leaves nothing selected.
            foreach (string strTmp002 in this.comboBoxDimensionUnit.Items)
            {
                if (string.Compare(strTmp002, strTmp001, true) == 0)
                {
                    this.comboBoxDimensionUnit.SelectedItem = strTmp002;
                    break;
                }
            }
            this.checkBoxDisplayUnit.Checked = this.options._f22a9_;
            this.checkBoxAutoDimensioning.Checked = this.options._f22ac_;
            this.textBoxDimensionFontSize.Text = Math.Round(Options._c1e2_.DimensionFontSize.Value, 1).ToString();
            // The designer limits this control to between 0 and 10 decimals.
            this.numericDecimals.Value = (decimal)this.options._f22aa_;
            // Rounded to six decimals and formatted with the current culture; ButtonOK_Click
            // parses it back with that same culture.
            this.textBoxScaleFactor.Text = Math.Round(this.options._f22ab_, 6).ToString();
            try
            {
                // _e5a_ restores the saved index only when it is in range. Every other value
                // selects its page only if that page is still in the tab control. Any exception
                // here falls back to the first page.
                if (this.selectedTab == _f2479_._e5a_ && this._f2477_ >= 0 && this._f2477_ < this.tabControl.TabPages.Count)
                    this.tabControl.SelectedIndex = this._f2477_;
                if (this.selectedTab == _f2479_._e76_ && this.tabControl.TabPages.Contains(this.tabPageConnections)) this.tabControl.SelectedTab = this.tabPageConnections;
                if (this.selectedTab == _f2479_._e75_ && this.tabControl.TabPages.Contains(this.tabPageReferences)) this.tabControl.SelectedTab = this.tabPageReferences;
                if (this.selectedTab == _f2479_._e7b_ && this.tabControl.TabPages.Contains(this.tabPageDDE)) this.tabControl.SelectedTab = this.tabPageDDE;
                if (this.selectedTab == _f2479_._e80_ && this.tabControl.TabPages.Contains(this.tabPageDesignation)) this.tabControl.SelectedTab = this.tabPageDesignation;
                if (this.selectedTab == _f2479_._e74_ && this.tabControl.TabPages.Contains(this.tabPageDimension)) this.tabControl.SelectedTab = this.tabPageDimension;
                if (this.selectedTab == _f2479_._e7c_ && this.tabControl.TabPages.Contains(this.tabPagePhysicalEnvironment)) this.tabControl.SelectedTab = this.tabPagePhysicalEnvironment;
                if (this.selectedTab == _f2479_._e7d_ && this.tabControl.TabPages.Contains(this.tabPageFluidProperties)) this.tabControl.SelectedTab = this.tabPageFluidProperties;
                if (this.selectedTab == _f2479_._e7a_ && this.tabControl.TabPages.Contains(this.tabPageGrafcet)) this.tabControl.SelectedTab = this.tabPageGrafcet;
                if (this.selectedTab == _f2479_._e73_ && this.tabControl.TabPages.Contains(this.tabPageLanguage)) this.tabControl.SelectedTab = this.tabPageLanguage;
                if (this.selectedTab == _f2479_._e72_ && this.tabControl.TabPages.Contains(this.tabPageFolders)) this.tabControl.SelectedTab = this.tabPageFolders;
                if (this.selectedTab == _f2479_._e70_ && this.tabControl.TabPages.Contains(this.tabPageGeneral)) this.tabControl.SelectedTab = this.tabPageGeneral;
                if (this.selectedTab == _f2479_._e71_ && this.tabControl.TabPages.Contains(this.tabPageSave)) this.tabControl.SelectedTab = this.tabPageSave;

                if (this.selectedTab == _f2479_._e79_ && this.tabControl.TabPages.Contains(this.tabPageSimulation)) this.tabControl.SelectedTab = this.tabPageSimulation;
                if (this.selectedTab == _f2479_._e7e_ && this.tabControl.TabPages.Contains(this.tabPageSound)) this.tabControl.SelectedTab = this.tabPageSound;
                if (this.selectedTab == _f2479_._e7f_ && this.tabControl.TabPages.Contains(this.tabPageTextSizes)) this.tabControl.SelectedTab = this.tabPageTextSizes;
                if (this.selectedTab == _f2479_._e78_ && this.tabControl.TabPages.Contains(this.tabPageUpdates)) this.tabControl.SelectedTab = this.tabPageUpdates;
                if (this.selectedTab == _f2479_._e77_ && this.tabControl.TabPages.Contains(this.tabPageDrawingWarnings)) this.tabControl.SelectedTab = this.tabPageDrawingWarnings;
                if (this.selectedTab == _f2479_._e81_ && this.tabControl.TabPages.Contains(this.tabPageDrawingLayers)) this.tabControl.SelectedTab = this.tabPageDrawingLayers;
            }
            catch
            {
                this.tabControl.SelectedIndex = 0;
            }

            // Connectors
            if (SharedResources._f32db_(SharedResources._f32d5_._f1043_))
            {
                // Loading here tests _f32db_ alone, while ButtonOK_Click saves these check boxes
                // under _f32db_ or _f32dc_. The hydraulic and digital boxes hidden earlier are
                // loaded all the same.
                this.checkBoxSameTypeOnly.Checked = this.options._feb4_;
                // Pneumatics
                this.checkBoxPneumaticHorizontal.Checked = this.options._f22a4_;
                this.checkBoxPneumaticVertical.Checked = this.options._f22a5_;
                // Electrics
                this.checkBoxElectricHorizontal.Checked = this.options._f22a6_;
                this.checkBoxElectricVertical.Checked = this.options._f22a7_;
                // Hydraulics
                this.checkBoxHydraulicHorizontal.Checked = this.options._f2527_;
                this.checkBoxHydraulicVertical.Checked = this.options._f2528_;
                // Digital Pneumatics
                this.checkBoxDigitalHorizontal.Checked = this.options._f2529_;
                this.checkBoxDigitalVertical.Checked = this.options._f252a_;
                // Grafcet
                this.checkBoxGrafcetHorizontal.Checked = this.options._f252b_;
                this.checkBoxGrafcetVertical.Checked = this.options._f252c_;
            }

            // Text Sizes
            if (SharedResources._f32db_(SharedResources._f32d5_.TextSizes) || SharedResources._f32dc_(SharedResources._f32d5_.TextSizes))
            {
                // While the text sizes block is active, the font size box and its label in the
                // catalog group are hidden.
                this.textBoxAutoInsertFontSize.Visible = false;
                this.labelAutoInsertFontSize.Visible = false;
                // Each size is rounded to a whole number before going into a control that the
                // designer limits to 4 through 48. For example, 9.6 becomes 10, while 60 throws
                // and the empty catch keeps the designer default of 10.
                try { this.numericPartsList.Value = (decimal)(int)Math.Round(options._f22e5_); } catch { }
                try { this.numericTerminalDiagram.Value = (decimal)(int)Math.Round(options._f22e6_); } catch { }
                try { this.numericCableMap.Value = (decimal)(int)Math.Round(options._f22e7_); } catch { }
                try { this.numericCableList.Value = (decimal)(int)Math.Round(options._f22e8_); } catch { }
                try { this.numericContactImage.Value = (decimal)(int)Math.Round(options._f22e9_); } catch { }
            }

            // Drawing layers
            this.drawingLayerControl.Layers = options._f2514_.Layers;
            this.drawingLayerControl.CellEndEdit += new EventHandler<DrawingLayerCtrl._c62_._c63_>(DrawingLayerCtrl_CellEndEdit);
            LoadDrawingLayers(options._f2514_);

        }

        /// <summary>
        /// ButtonOK carries DialogResult.OK, so the form closes once this handler returns unless
        /// DialogResult is set to None. The folder check below does that to keep the dialog open.
        /// </summary>
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // Stored before the folder check, so the tab index is kept even when the dialog stays
            // open.
            _f2477_ = this.tabControl.SelectedIndex;

            // Check paths
            if (!Check(!folderWarningShown) && !folderWarningShown)
            {
                folderWarningShown = true;
                this.DialogResult = DialogResult.None;
                return;
            }

            // Zoom
            if (this.comboBoxMouseWheelKey.SelectedIndex == 1) this.options._f2524_ = FTConst._f3eed_;
            else if (this.comboBoxMouseWheelKey.SelectedIndex == 2) this.options._f2524_ = FTConst._f3eee_;
            else this.options._f2524_ = FTConst._f3eec_;
            options._f2525_ = this.checkBoxReverseWheel.Checked;

            // Designation
            if (SharedResources._f32db_(SharedResources._f32d5_.DetailedDesignation) || SharedResources._f32dc_(SharedResources._f32d5_.DetailedDesignation))
            {
                // The three formats come from getter methods. The four flags and
                // NumberBeforeComponent are copied further down, in a second designation block.
                this.options._f2289_ = this.DesignationFormatControl._f98f_();
                this.options._f228a_ = this.DesignationFormatControl._f990_();
                this.options._f228b_ = this.DesignationFormatControl._f991_();
                this.options._f1082_ = this.checkBoxEnumerateAutomatically.Checked;
                this.options._f228c_ = this.checkBoxConsiderAllProjectFiles.Checked;
            }
            if (SharedResources._f32db_(SharedResources._f32d5_.CrossReferences) || SharedResources._f32dc_(SharedResources._f32d5_.CrossReferences))
            {
                this.options._f228d_ = this.referenceFormatControl._f98e_();
                options._f2515_ = referenceFormatControl._f4d0e_();
            }
            if (SharedResources._f32db_(SharedResources._f32d5_._f17e1_) || SharedResources._f32dc_(SharedResources._f32d5_._f17e1_))
            {
                // The three radio buttons map back to 2, 1 and 0, the same scale Options_Load
                // reads.
                if (this.radioDownloadUpdates.Checked) this.options._f22bc_ = 2;
                else if (this.radioNotifyUpdates.Checked) this.options._f22bc_ = 1;
                else this.options._f22bc_ = 0;
            }
            this.options._f2521_ = this.checkBoxCreateUnplacedObjects.Checked;
            if (SharedResources._f32db_(SharedResources._f32d5_._f31fc_) || SharedResources._f32dc_(SharedResources._f32d5_._f31fc_))
            {
                // Drawing warnings
                foreach (FTCircuit._c192_ plist in this.checkedListBoxWarnings.Items)
                {
                    // The check state of each shared item is written straight into that object by
                    // testing whether it is in CheckedItems.
                    plist._f31dd_ = this.checkedListBoxWarnings.CheckedItems.Contains(plist);
                }
                options._f2294_ = this.checkBoxBackgroundCheck.Checked;
            }

            // Files and Folders
            if (this.textBoxCircuitFiles.Text.Length > 0) { this.options._f22ae_ = this.textBoxCircuitFiles.Text; } else { this.options._f22ae_ = SharedResources._f335e_; }
            // Here and for the circuit folder above, an empty box stores the program default from
            // SharedResources, the same defaults ButtonResetFolders_Click writes into the boxes.
            // Clearing a box therefore resets that folder instead of storing an empty path.
            if (this.textBoxProjectFiles.Text.Length > 0) { this.options._f22af_ = this.textBoxProjectFiles.Text; } else { this.options._f22af_ = SharedResources._f3360_; }
            if (this.textBoxProjectTemplates.Text.Length > 0) { this.options._f2530_ = this.textBoxProjectTemplates.Text; } else { options._f2530_ = SharedResources._f3365_; }
            if (this.textBoxLibraryFiles.Text.Length > 0) { this.options._f22b0_ = this.textBoxLibraryFiles.Text; } else { this.options._f22b0_ = SharedResources._f335f_; }
            if (this.textBoxDrawingFrames.Text.Length > 0) { this.options._f22b1_ = this.textBoxDrawingFrames.Text; } else { this.options._f22b1_ = SharedResources._f3361_; }
            if (SharedResources._f32db_(SharedResources._f32d5_.CustomProductDataBase))
            {
                // The database box feeds two settings. Non-empty text goes into both _f22b2_ and
                // _f22b3_, while an empty box gives them two different defaults, _f3363_ and
                // _f3364_.
                if (this.textBoxDataBaseFiles.Text.Length > 0) { this.options._f22b2_ = this.textBoxDataBaseFiles.Text; } else { this.options._f22b2_ = SharedResources._f3363_; }
                if (this.textBoxDataBaseFiles.Text.Length > 0) { this.options._f22b3_ = this.textBoxDataBaseFiles.Text; } else { this.options._f22b3_ = SharedResources._f3364_; }
            }
            this.options._f22b4_ = this.checkBoxCompressFiles.Checked;
            this.options._f22b5_ = this.checkBoxCreateBackupFiles.Checked;
            this.options._f22b6_ = this.checkBoxSaveAsSingleFile.Checked;
            options._f22b7_ = checkBoxCreateProjectFolder.Checked;
            this.options._fed5_ = this.checkBoxShowSnapRadius.Checked;

            // Designation
            if (SharedResources._f32db_(SharedResources._f32d5_.DetailedDesignation) || SharedResources._f32dc_(SharedResources._f32d5_.DetailedDesignation))
            {
                options._f400_ = DesignationFormatControl._f98a_;
                options._f401_ = DesignationFormatControl._f98b_;
                options._f22ee_ = DesignationFormatControl._f98c_;
                options._f22ef_ = DesignationFormatControl._f98d_;
                options._f2564_ = DesignationFormatControl.NumberBeforeComponent;
            }
            else
            {
                options._f22ef_ = this.checkBoxFrameDesignation.Checked;
            }

            // View
            this.options._f229e_ = this.checkBoxSnapToGrid.Checked;
            if (this.comboBoxGridStyle.SelectedIndex == 0) this.options._f2296_ = _f2242_.Point;
            else if (this.comboBoxGridStyle.SelectedIndex == 1) this.options._f2296_ = _f2242_.Cross;
            else this.options._f2296_ = _f2242_.Line;

            // Commas become periods before parsing with the en-US format, so "2,5" gives 2.5. Text
            // that still fails, such as "1,000.5", which becomes "1.000.5", leaves the old width
            // in place.
            try { this.options._f1173_ = double.Parse(this.textBoxGridWidth.Text.Replace(',', '.'), _f138_); }
            catch { }
            // Index 3 is the "M" entry added by the constructor. Index -1 matches no branch and
            // leaves the unit unchanged.
            if (this.comboBoxGridUnit.SelectedIndex == 0) this.options._f2295_ = FTUnitLength.Unit_mm;
            else if (this.comboBoxGridUnit.SelectedIndex == 1) this.options._f2295_ = FTUnitLength.Unit_cm;
            else if (this.comboBoxGridUnit.SelectedIndex == 2) this.options._f2295_ = FTUnitLength.Unit_in;
            else if (this.comboBoxGridUnit.SelectedIndex == 3) this.options._f2295_ = FTUnitLength.Unit_Modul;
            this.options._f22eb_ = this.checkBoxAutoTypeDisplay.Checked;
            this.options._f255e_ = this.checkBoxInsertFluidDrawSymbol.Checked;

            try
            {
                // The designer leaves DecimalPlaces at its default of zero, so the cast to int
                // loses nothing.
                this.options._f22ed_ = (int)this.numericMaxTextFields.Value;
            }
            catch { }

            try
            {
                int dki_cat_range;
                // Text that parses as a whole number wins; this covers values of 2 and above,
                // typed or loaded into the box. The translated entries do not parse, so for them
                // the selected index, 0 or 1, is stored. If the text is not a number and nothing
                // is selected, the stored value stays as it was.
                if (int.TryParse(this.comboBoxProductSubSet.Text, out dki_cat_range))
                {
                    this.options._f22f3_ = dki_cat_range;
                }
                else if (this.comboBoxProductSubSet.SelectedIndex >= 0)
                {
                    this.options._f22f3_ = this.comboBoxProductSubSet.SelectedIndex;
                }
            }
            catch { }

            // Language
            if (this.comboBoxProgramLanguage.SelectedItem != null && this.comboBoxProgramLanguage.SelectedItem is AdoDb._s15_)
            {
                // The selected item is the _s15_ copy built in Options_Load; only its ident is
                // stored.
                AdoDb._s15_ slang = (AdoDb._s15_)this.comboBoxProgramLanguage.SelectedItem;
                this.options.language_program = slang.ident;
            }
            if (this.comboBoxPartsListLanguage.SelectedIndex == 0) this.options._f228e_ = "ENUS"; else this.options._f228e_ = "DE";
            if (SharedResources._f32db_(SharedResources._f32d5_.ProductCatalog))
            {
                if (this.comboBoxCatalogLanguage.SelectedItem != null && this.comboBoxCatalogLanguage.SelectedItem is AdoDb._s15_)
                {
                    AdoDb._s15_ slang = (AdoDb._s15_)this.comboBoxCatalogLanguage.SelectedItem;
                    this.options._f228f_ = slang.ident;
                }
            }
            if (SharedResources._f32db_(SharedResources._f32d5_.CustomLanguages))
            {
                if (this.comboBoxCustomTranslation.SelectedItem != null && this.comboBoxCustomTranslation.SelectedItem is AdoDb._s15_)
                {
                    AdoDb._s15_ slang = (AdoDb._s15_)this.comboBoxCustomTranslation.SelectedItem;
                    // The custom translation is stored by its _f2cda_ name, which Options_Load
                    // matches again after the table selection refills the entries.
                    this.options._f2290_ = slang._f2cda_;
                }
                if (this.comboBoxTranslationTable.SelectedItem != null && this.comboBoxTranslationTable.SelectedItem is string)
                {
                    // Any string selection, including the empty first entry, is stored; no
                    // selection also stores an empty string.
                    string file = (string)this.comboBoxTranslationTable.SelectedItem;
                    this.options._f2291_ = file;
                }
                else this.options._f2291_ = "";
            }

            // Dimensioning
            if (SharedResources._f32db_(SharedResources._f32d5_.Dimensioning) || SharedResources._f32dc_(SharedResources._f32d5_.Dimensioning))
            {
                // The selected unit text is converted back through FTConvert.GetFTUnitLength.
                this.options._f22a8_ = FTConvert.GetFTUnitLength((string)this.comboBoxDimensionUnit.SelectedItem);
                this.options._f22ac_ = this.checkBoxAutoDimensioning.Checked;
                this.options._f22a9_ = this.checkBoxDisplayUnit.Checked;
                // The default-layer entry at index 0, or no selection at all, is stored as -1.
                // Options_Load turns -1 back into index 0 through Math.Max. Selecting the item "7"
                // stores 7.
                this.options._f22ad_ = this.comboBoxDimensionLayer.SelectedIndex;
                if (this.options._f22ad_ < 1) this.options._f22ad_ = -1;
            }
            // Parsed with the current culture, the same one that formatted it in Options_Load; a
            // failure keeps the old factor. This value and the decimals below are saved outside
            // the dimensioning feature test.
            try { this.options._f22ab_ = double.Parse(this.textBoxScaleFactor.Text); }
            catch { }
            try { this.options._f22aa_ = (int)this.numericDecimals.Value; }
            catch { }

            // Connectors
            if (SharedResources._f32db_(SharedResources._f32d5_._f1043_) || SharedResources._f32dc_(SharedResources._f32d5_._f1043_))
            {
                this.options._feb4_ = this.checkBoxSameTypeOnly.Checked;
                // Pneumatics
                this.options._f22a4_ = this.checkBoxPneumaticHorizontal.Checked;
                this.options._f22a5_ = this.checkBoxPneumaticVertical.Checked;
                // Electrics
                this.options._f22a6_ = this.checkBoxElectricHorizontal.Checked;
                this.options._f22a7_ = this.checkBoxElectricVertical.Checked;
                // Hydraulics
                this.options._f2527_ = this.checkBoxHydraulicHorizontal.Checked;
                this.options._f2528_ = this.checkBoxHydraulicVertical.Checked;
                // Digital Pneumatics
                this.options._f2529_ = this.checkBoxDigitalHorizontal.Checked;
                this.options._f252a_ = this.checkBoxDigitalVertical.Checked;
                // Grafcet
                this.options._f252b_ = this.checkBoxGrafcetHorizontal.Checked;
                this.options._f252c_ = this.checkBoxGrafcetVertical.Checked;
            }

            // Text Sizes
            if (SharedResources._f32db_(SharedResources._f32d5_.TextSizes) || SharedResources._f32dc_(SharedResources._f32d5_.TextSizes))
            {
                // These are the five list and table sizes that Options_Load fills; each converts
                // from decimal to double.
                this.options._f22e5_ = (double)this.numericPartsList.Value;
                this.options._f22e6_ = (double)this.numericTerminalDiagram.Value;
                this.options._f22e7_ = (double)this.numericCableMap.Value;
                this.options._f22e8_ = (double)this.numericCableList.Value;
                this.options._f22e9_ = (double)this.numericContactImage.Value;
            }

            // Drawing layers
            SaveDrawingLayers();
        }

        /// <summary>
        /// Copies the layer array from the layer control, and the default-layer settings, into
        /// options._f2514_. The combo list starts at layer 1, so index + 1 gives the layer number:
        /// item 2, shown as "3: ...", stores 3. Any exception is swallowed, and assignments made
        /// before it stay in place.
        /// </summary>
        private void SaveDrawingLayers()
        {
            // Drawing layers
            try
            {
                options._f2514_.Layers = this.drawingLayerControl.Layers;
                options._f2514_._f2dbe_ = this.comboBoxDefaultLayer.SelectedIndex + 1;
                options._f2514_._f2dbf_ = this.radioPreserveObjectLayer.Checked;
                options._f2514_._f1af7_ = this.checkBoxShowHiddenObjects.Checked;
            }
            catch { }
        }

        /// <summary>
        /// Fills the default-layer list from the given layers, then selects _f2dbe_ - 1, so layer 3
        /// selects item 2. The insert-mode radio buttons are set from _f2dbf_ and the hidden-object
        /// check box from _f1af7_.
        /// </summary>
        private void LoadDrawingLayers(FTCircuit._c164_ DrawingLayers)
        {
            // Drawing layers
            FillDefaultLayerList(DrawingLayers.Layers);
            this.comboBoxDefaultLayer.SelectedIndex = DrawingLayers._f2dbe_ - 1;
            this.radioPreserveObjectLayer.Checked = DrawingLayers._f2dbf_;
            this.radioPlaceOnDefaultLayer.Checked = !DrawingLayers._f2dbf_;
            // Both radio CheckedChanged handlers set Enabled without looking at Checked, and they
            // also fire for the button that loses its check. This line therefore sets the final
            // state directly after the two assignments.
            this.comboBoxDefaultLayer.Enabled = !DrawingLayers._f2dbf_;
            this.checkBoxShowHiddenObjects.Checked = DrawingLayers._f1af7_;
        }
        /// <summary>
        /// Rebuilds the default-layer list from layers[1] onward, skipping layer 0, so item i - 1
        /// shows layer i as number, separator and description. A null layer or description shows as
        /// empty text, and a description starting with "~" is passed through TransProg as a
        /// translation key. Example: layers[3].description "Pipes" becomes item 2, "3: Pipes". The
        /// previous selection index is restored afterwards; if the new list is too short the setter
        /// throws and the catch leaves no selection.
        /// </summary>
        private void FillDefaultLayerList(FTCircuit._c160_[] layers)
        {
            int index = comboBoxDefaultLayer.SelectedIndex;
            comboBoxDefaultLayer.SuspendLayout();
            try
            {
                // Set layer list
                comboBoxDefaultLayer.Items.Clear();
                for (int i = 1; i < layers.Length; i++)
                {
                    string txt = layers[i] == null || layers[i].description == null ? "" : layers[i].description;
                    if (txt.StartsWith("~"))
                        txt = SharedResources.TransProg(txt);
                    comboBoxDefaultLayer.Items.Add(i.ToString() + sep_str + txt);
                }
                comboBoxDefaultLayer.SelectedIndex = index;
            }
            catch { }
            comboBoxDefaultLayer.ResumeLayout();
        }
        /// <summary>
        /// Reacts only to LayerDescription edits on rows above 0, since row 0 has no entry in the
        /// default-layer list; row r corresponds to item r - 1. The edited text is rebuilt in the
        /// list's own "r: text" form and compared with the current item, and the list is rebuilt
        /// only when they differ. Example: editing row 3 to "Pipes" while item 2 reads "3: Cables"
        /// triggers a rebuild. A null text gives just "3", which never equals an item, so it
        /// rebuilds too.
        /// </summary>
        private void DrawingLayerCtrl_CellEndEdit(object sender, DrawingLayerCtrl._c62_._c63_ e)
        {
            // Drawing layers
            try
            {
                if (e.RowIndex > 0 && e.Name == "LayerDescription")
                {
                    string edited = e.RowIndex.ToString();
                    if (e.Text != null) edited += sep_str + e.Text;
                    string original = comboBoxDefaultLayer.Items[e.RowIndex - 1].ToString();

                    if (edited != original)
                        FillDefaultLayerList(drawingLayerControl.Layers);
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks all six folder boxes through CheckFolder. Every call runs even after a failure,
        /// so each box is recoloured. When showWarning is set and any box fails, the folders page
        /// is brought forward and a translated message box is shown. The result is false when at
        /// least one non-empty box names a folder that does not exist.
        /// </summary>
        private bool Check(bool showWarning)
        {
            bool retval = true;

            // Checks the boxes for compliant folder paths.
            if (!CheckFolder(textBoxCircuitFiles)) retval = false;
            if (!CheckFolder(textBoxProjectFiles)) retval = false;
            if (!CheckFolder(textBoxProjectTemplates)) retval = false;
            if (!CheckFolder(textBoxLibraryFiles)) retval = false;
            if (!CheckFolder(textBoxDrawingFrames)) retval = false;
            if (!CheckFolder(textBoxDataBaseFiles)) retval = false;

            // Display a warning if all paths do not exist.
            if (!retval && showWarning)
            {
                this.tabControl.SelectedTab = this.tabPageFolders;
                string text = SharedResources.TransProg("~MessageFolderNotFound");
                try
                {
                    // Inserts a line break after the second ". " in the message. Example: for "A.
                    // B. C" the first search, from index 1, finds 1, and the second, from 2, finds
                    // 4; the text becomes "A. B." plus a new line plus "C". With only one match,
                    // the second search returns -1 and the text is left alone.
                    int pos = 0;
                    for (int ix = 0; ix < 2; ix++)
                        pos = text.IndexOf(". ", pos + 1);
                    if (pos > 0)
                        text = text.Substring(0, pos + 1) + Environment.NewLine + text.Substring(pos + 2);
                }
                catch { }
                MessageBox.Show(text, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return retval;
        }

        /// <summary>
        /// An empty box passes, because ButtonOK_Click stores the default folder for it. A
        /// non-empty path that Directory.Exists rejects turns the text red and fails. A box that
        /// passes is reset to the default colour, so correcting a path clears the red.
        /// </summary>
        private bool CheckFolder(TextBox text_box)
        {
            bool retval = true;

            if ((text_box.Text.Length > 0) && (!Directory.Exists(text_box.Text)))
            {
                text_box.ForeColor = Color.Red;
                retval = false;
            }
            else
            {
                text_box.ForeColor = Control.DefaultForeColor;
            }

            return retval;
        }

        /// <summary>
        /// Opens the folder dialog at the box's current path, with the group caption as its
        /// description. On OK the chosen path goes into the box, which already triggers
        /// Check(false) through TextChanged, and Check(true) then shows the warning at once if any
        /// folder is still missing. The other browse handlers below repeat this pattern for their
        /// own box and group.
        /// </summary>
        private void ButtonBrowseCircuitFiles_Click(object sender, System.EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.textBoxCircuitFiles.Text;
            this.folderBrowserDialog.Description = this.groupBoxCircuitFiles.Text;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxCircuitFiles.Text = this.folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        private void ButtonBrowseProjectFiles_Click(object sender, System.EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.textBoxProjectFiles.Text;
            this.folderBrowserDialog.Description = this.groupBoxProjectFiles.Text;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxProjectFiles.Text = this.folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        private void ButtonBrowseLibraryFiles_Click(object sender, System.EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.textBoxLibraryFiles.Text;
            this.folderBrowserDialog.Description = this.groupBoxLibraryFiles.Text;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxLibraryFiles.Text = this.folderBrowserDialog.SelectedPath;
                Check(true);
           }
        }

        private void ButtonBrowseDrawingFrames_Click(object sender, System.EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.textBoxDrawingFrames.Text;
            this.folderBrowserDialog.Description = this.groupBoxDrawingFrames.Text;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxDrawingFrames.Text = this.folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        private void ButtonBrowseDataBaseFiles_Click(object sender, System.EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.textBoxDataBaseFiles.Text;
            this.folderBrowserDialog.Description = this.groupBoxDataBaseFiles.Text;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxDataBaseFiles.Text = this.folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        /// <summary>
        /// Same pattern as the other browse handlers; because this box has no TextChanged handler,
        /// the Check(true) here is what recolours it after browsing.
        /// </summary>
        private void ButtonBrowseProjectTemplates_Click(object sender, System.EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.textBoxProjectTemplates.Text;
            this.folderBrowserDialog.Description = this.groupBoxProjectTemplates.Text;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxProjectTemplates.Text = this.folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        /// <summary>
        /// Shared TextChanged handler of five folder boxes; it recolours every box without showing
        /// a warning.
        /// </summary>
        private void FolderTextBox_TextChanged(object sender, System.EventArgs e)
        {
            Check(false);
        }

        /// <summary>
        /// Writes the default folders into the boxes; the designer makes this button invisible.
        /// Five of the six assignments raise TextChanged and so recolour the boxes. The values
        /// reach the options only when OK is clicked.
        /// </summary>
        private void ButtonResetFolders_Click(object sender, System.EventArgs e)
        {
            this.textBoxCircuitFiles.Text = SharedResources._f335e_;
            this.textBoxProjectFiles.Text = SharedResources._f3360_;
            this.textBoxProjectTemplates.Text = SharedResources._f3365_;
            this.textBoxLibraryFiles.Text = SharedResources._f335f_;
            this.textBoxDrawingFrames.Text = SharedResources._f3361_;
            this.textBoxDataBaseFiles.Text = SharedResources._f3363_;
        }

        private void CheckBoxAutoTypeDisplay_CheckedChanged(object sender, System.EventArgs e)
        {
            this.textBoxAutoInsertFontSize.Enabled = this.checkBoxAutoTypeDisplay.Checked;
        }

        /// <summary>
        /// Re-enables the product subset list that Options_Load locked when _f1a57_ was set.
        /// </summary>
        private void GroupBoxProductSubSet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.comboBoxProductSubSet.Enabled = true;
        }

        private void CheckBoxEnumerateAutomatically_CheckedChanged(object sender, System.EventArgs e)
        {
            this.checkBoxConsiderAllProjectFiles.Enabled = this.checkBoxEnumerateAutomatically.Checked;
        }

        /// <summary>
        /// Rebuilds the custom translation list for the selected table. It remembers the previous
        /// choice's text, clears the list, and asks SharedResources._f3399_ for entries using the
        /// table name and catalogLanguages. The entry whose ToString equals the old text is
        /// selected again, otherwise the first. A null result leaves the list empty, an empty array
        /// makes SelectedIndex = 0 throw into the catch, and the list ends enabled only when it
        /// holds entries.
        /// </summary>
        private void ComboBoxTranslationTable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Fill translations
            string translation_before = this.comboBoxCustomTranslation.Text;
            this.comboBoxCustomTranslation.Items.Clear();

            string lang = this.comboBoxTranslationTable.Text;
            try
            {
                AdoDb._s15_[] dlangs = SharedResources._f3399_(lang, this.catalogLanguages);
                if (dlangs != null)
                {
                    foreach (AdoDb._s15_ dlang in dlangs)
                    {
                        this.comboBoxCustomTranslation.Items.Add(dlang);
                        if (translation_before == dlang.ToString()) this.comboBoxCustomTranslation.SelectedItem = dlang;
                    }
                    if (this.comboBoxCustomTranslation.SelectedIndex < 0) this.comboBoxCustomTranslation.SelectedIndex = 0;
                }
            }
            catch { }

            comboBoxCustomTranslation.Enabled = comboBoxCustomTranslation.Items.Count > 0;
        }

        /// <summary>
        /// Runs the stored update delegate once with both flags false. A true result leads to a
        /// yes/no prompt through MainFrame._f204f_, and Yes calls the delegate again with both
        /// flags true. A false result shows one of two message boxes chosen by err_box: the warning
        /// when it is true, the information message otherwise. Titles are a fixed name plus
        /// Application.ProductVersion.
        /// </summary>
        private void ButtonCheckForUpdatesNow_Click(object sender, System.EventArgs e)
        {
            if (this.checkForUpdate != null)
            {
                bool new_version, err_box;
                if (this.checkForUpdate(false, false, out new_version, out err_box))
                {
                    if (MainFrame._f204f_(SharedResources.TransProg("~MessageNewUpdateAvailable"), // Message
                        SharedResources.TransProg("~ButtonDownloadNewUpdateNow"), // Caption
                        "FluidDraw Professional " + Application.ProductVersion.ToString(), // Title FluidDraw Professional
                        MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                    {
                        checkForUpdate(true, true, out new_version, out err_box);
                    }
                }
                else
                {
                    if (err_box)
                    {
                        MessageBox.Show(SharedResources.TransProg("~MessageNoInternetConnectionAvailable"), // Message
                            "FluidDraw Professional " + Application.ProductVersion.ToString(), // Title FluidDraw Professional
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(SharedResources.TransProg("~MessageNoUpdateAvailable"), // Message
                            "FluidDraw Professional " + Application.ProductVersion.ToString(), // Title FluidDraw Professional
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the selected page to a help topic. The drawing layers page and the removed pages
        /// have no mapping, so Help opens nothing for them.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Open context help
            if (this.tabControl.SelectedTab == this.tabPageGeneral)
                SharedResources.OpenHelp(this, "dialog-options-tab-general");
            else if (this.tabControl.SelectedTab == this.tabPageSave)
                SharedResources.OpenHelp(this, "dialog-options-tab-save");
            else if (this.tabControl.SelectedTab == this.tabPageFolders)
                SharedResources.OpenHelp(this, "dialog-options-tab-folders");
            else if (this.tabControl.SelectedTab == this.tabPageLanguage)
                SharedResources.OpenHelp(this, "dialog-options-tab-langs");
            else if (this.tabControl.SelectedTab == this.tabPageReferences)
                SharedResources.OpenHelp(this, "dialog-options-tab-page-references");
            else if (this.tabControl.SelectedTab == this.tabPageConnections)
                SharedResources.OpenHelp(this, "dialog-options-tab-page-connections");
            else if (this.tabControl.SelectedTab == this.tabPageDesignation)
                SharedResources.OpenHelp(this, "dialog-options-tab-page-designation");
            else if (this.tabControl.SelectedTab == this.tabPageDimension)
                SharedResources.OpenHelp(this, "dialog-options-tab-dimension");
            else if (this.tabControl.SelectedTab == this.tabPageDrawingWarnings)
                SharedResources.OpenHelp(this, "dialog-options-tab-page-drawing-warnings");
            else if (this.tabControl.SelectedTab == this.tabPageUpdates)
                SharedResources.OpenHelp(this, "dialog-options-tab-page-automatic-updates");
            else if (this.tabControl.SelectedTab == this.tabPageTextSizes)
                SharedResources.OpenHelp(this, "dialog-options-tab-fonts");
        }

        /// <summary>
        /// A freshly constructed MainFrame._cf6_ supplies the default sizes, which go through the
        /// same rounding and range handling as in Options_Load. Only the five list and table sizes
        /// are reset, and nothing reaches the options until OK is clicked.
        /// </summary>
        private void ButtonResetTextSizes_Click(object sender, EventArgs e)
        {
            MainFrame._cf6_ op1 = new MainFrame._cf6_();

            try { this.numericPartsList.Value = (decimal)(int)Math.Round(op1._f22e5_); } catch { }
            try { this.numericTerminalDiagram.Value = (decimal)(int)Math.Round(op1._f22e6_); } catch { }
            try { this.numericCableMap.Value = (decimal)(int)Math.Round(op1._f22e7_); } catch { }
            try { this.numericCableList.Value = (decimal)(int)Math.Round(op1._f22e8_); } catch { }
            try { this.numericContactImage.Value = (decimal)(int)Math.Round(op1._f22e9_); } catch { }
        }

        // Removes a tab page from the dialog and keeps it for disposal when the dialog closes.
        private void HideTabPage(TabPage page)
        {
            // The Contains test makes a repeat call for the same page do nothing, which matters
            // because Options_Load removes the Grafcet page twice. A removed page is no longer a
            // child of the tab control, so disposing the form would not reach it; hiddenPages
            // keeps it for Options_FormClosed.
            if (tabControl.TabPages.Contains(page))
            {
                tabControl.TabPages.Remove(page);
                if (!hiddenPages.Contains(page))
                {
                    hiddenPages.Add(page);
                }
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this list already exists when
        /// Options_Load first calls HideTabPage.
        /// </summary>
        List<TabPage> hiddenPages = new List<TabPage>();

        /// <summary>
        /// Pages still in the tab control are first taken off the list, since the form disposes
        /// them with its other child controls. Only pages that stayed removed are disposed here, so
        /// this handler never disposes a page the form also disposes.
        /// </summary>
        private void Options_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (TabPage tp in this.tabControl.TabPages)
            {
                if (this.hiddenPages.Contains(tp)) this.hiddenPages.Remove(tp);
            }
            foreach (TabPage tp in this.hiddenPages)
            {
                tp.Dispose();
            }
        }

        /// <summary>
        /// Setting Cancel marks the CancelEventArgs as handled for the code that raised it; then
        /// the same help topic as the Help button opens.
        /// </summary>
        private void HelpButton_Clicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        private void checkBoxShowAllSettings_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioPreserveObjectLayer_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxDefaultLayer.Enabled = false;
        }

        private void RadioPlaceOnDefaultLayer_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxDefaultLayer.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GalriVia.FTCircuit._c160_[] defaultLayers = new GalriVia.FTCircuit._c160_[256];
            for (int ix = 0; ix < defaultLayers.Length; ix++)
            {
                defaultLayers[ix] = new GalriVia.FTCircuit._c160_();
            }
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.comboBoxPartsListLanguage = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelProductCatalogue = new System.Windows.Forms.Label();
            this.comboBoxProgramLanguage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxShowSnapRadius = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoTypeDisplay = new System.Windows.Forms.CheckBox();
            this.comboBoxGridUnit = new System.Windows.Forms.ComboBox();
            this.textBoxGridWidth = new System.Windows.Forms.TextBox();
            this.labelGridWidth = new System.Windows.Forms.Label();
            this.checkBoxSnapToGrid = new System.Windows.Forms.CheckBox();
            this.groupBoxView = new System.Windows.Forms.GroupBox();
            this.checkBoxShowContactNumber = new System.Windows.Forms.CheckBox();
            this.checkBoxFrameElectricDesignation = new System.Windows.Forms.CheckBox();
            this.checkBoxFrameDesignation = new System.Windows.Forms.CheckBox();
            this.groupBoxGrid = new System.Windows.Forms.GroupBox();
            this.labelGridStyle = new System.Windows.Forms.Label();
            this.comboBoxGridStyle = new System.Windows.Forms.ComboBox();
            this.groupBoxCatalog = new System.Windows.Forms.GroupBox();
            this.checkBoxInsertFluidDrawSymbol = new System.Windows.Forms.CheckBox();
            this.groupBoxProductSubSet = new System.Windows.Forms.GroupBox();
            this.comboBoxProductSubSet = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelLimitMaxCount = new System.Windows.Forms.Label();
            this.numericMaxTextFields = new System.Windows.Forms.NumericUpDown();
            this.textBoxAutoInsertFontSize = new System.Windows.Forms.TextBox();
            this.labelAutoInsertFontSize = new System.Windows.Forms.Label();
            this.buttonResetFolders = new System.Windows.Forms.Button();
            this.groupBoxProjectFiles = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.textBoxProjectFiles = new System.Windows.Forms.TextBox();
            this.groupBoxLibraryFiles = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBoxLibraryFiles = new System.Windows.Forms.TextBox();
            this.groupBoxCircuitFiles = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBoxCircuitFiles = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.checkBoxCreateUnplacedObjects = new System.Windows.Forms.CheckBox();
            this.checkBoxMakeContactAsBreak = new System.Windows.Forms.CheckBox();
            this.groupBoxZoom = new System.Windows.Forms.GroupBox();
            this.checkBoxReverseWheel = new System.Windows.Forms.CheckBox();
            this.labelMouseWheel = new System.Windows.Forms.Label();
            this.comboBoxMouseWheelKey = new System.Windows.Forms.ComboBox();
            this.tabPageSave = new System.Windows.Forms.TabPage();
            this.checkBoxCreateProjectFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveAsSingleFile = new System.Windows.Forms.CheckBox();
            this.checkBoxCreateBackupFiles = new System.Windows.Forms.CheckBox();
            this.checkBoxCompressFiles = new System.Windows.Forms.CheckBox();
            this.tabPageFolders = new System.Windows.Forms.TabPage();
            this.groupBoxDataBaseFiles = new System.Windows.Forms.GroupBox();
            this.buttonBrowseDataBaseFiles = new System.Windows.Forms.Button();
            this.textBoxDataBaseFiles = new System.Windows.Forms.TextBox();
            this.groupBoxDrawingFrames = new System.Windows.Forms.GroupBox();
            this.buttonBrowseDrawingFrames = new System.Windows.Forms.Button();
            this.textBoxDrawingFrames = new System.Windows.Forms.TextBox();
            this.tabPageLanguage = new System.Windows.Forms.TabPage();
            this.groupBoxTranslationTable = new System.Windows.Forms.GroupBox();
            this.comboBoxTranslationTable = new System.Windows.Forms.ComboBox();
            this.labelCustomTranslations = new System.Windows.Forms.Label();
            this.comboBoxCustomTranslation = new System.Windows.Forms.ComboBox();
            this.comboBoxCatalogLanguage = new System.Windows.Forms.ComboBox();
            this.tabPageDesignation = new System.Windows.Forms.TabPage();
            this.checkBoxConsiderAllProjectFiles = new System.Windows.Forms.CheckBox();
            this.groupBoxDesignationDefaults = new System.Windows.Forms.GroupBox();
            this.DesignationFormatControl = new DsgnCtrl._c64_();
            this.checkBoxEnumerateAutomatically = new System.Windows.Forms.CheckBox();
            this.tabPageReferences = new System.Windows.Forms.TabPage();
            this.groupBoxReferenceDefaults = new System.Windows.Forms.GroupBox();
            this.referenceFormatControl = new RefCtrl._c2b2_();
            this.tabPageConnections = new System.Windows.Forms.TabPage();
            this.groupBoxConnectAutomatically = new System.Windows.Forms.GroupBox();
            this.groupBoxGrafcetConnector = new System.Windows.Forms.GroupBox();
            this.checkBoxGrafcetHorizontal = new System.Windows.Forms.CheckBox();
            this.checkBoxGrafcetVertical = new System.Windows.Forms.CheckBox();
            this.groupBoxDigitalConnector = new System.Windows.Forms.GroupBox();
            this.checkBoxDigitalHorizontal = new System.Windows.Forms.CheckBox();
            this.checkBoxDigitalVertical = new System.Windows.Forms.CheckBox();
            this.groupBoxHydraulicConnector = new System.Windows.Forms.GroupBox();
            this.checkBoxHydraulicHorizontal = new System.Windows.Forms.CheckBox();
            this.checkBoxHydraulicVertical = new System.Windows.Forms.CheckBox();
            this.groupBoxElectricConnector = new System.Windows.Forms.GroupBox();
            this.checkBoxElectricHorizontal = new System.Windows.Forms.CheckBox();
            this.checkBoxElectricVertical = new System.Windows.Forms.CheckBox();
            this.groupBoxPneumaticConnector = new System.Windows.Forms.GroupBox();
            this.checkBoxPneumaticHorizontal = new System.Windows.Forms.CheckBox();
            this.checkBoxPneumaticVertical = new System.Windows.Forms.CheckBox();
            this.checkBoxSameTypeOnly = new System.Windows.Forms.CheckBox();
            this.tabPageTextSizes = new System.Windows.Forms.TabPage();
            this.groupBoxTextSizeDefaults = new System.Windows.Forms.GroupBox();
            this.groupBoxLabelAndAttribute = new System.Windows.Forms.GroupBox();
            this.numericDimension = new System.Windows.Forms.NumericUpDown();
            this.labelComponentIdentification = new System.Windows.Forms.Label();
            this.labelConnectorDescription = new System.Windows.Forms.Label();
            this.numericLineIdentification = new System.Windows.Forms.NumericUpDown();
            this.numericComponentIdentification = new System.Windows.Forms.NumericUpDown();
            this.labelAttributeValue = new System.Windows.Forms.Label();
            this.numericTextObject = new System.Windows.Forms.NumericUpDown();
            this.numericConnectorDescription = new System.Windows.Forms.NumericUpDown();
            this.numericCrossReference = new System.Windows.Forms.NumericUpDown();
            this.numericTerminalStrip = new System.Windows.Forms.NumericUpDown();
            this.labelDimension = new System.Windows.Forms.Label();
            this.labelCrossReference = new System.Windows.Forms.Label();
            this.labelTextObject = new System.Windows.Forms.Label();
            this.numericAttributeValue = new System.Windows.Forms.NumericUpDown();
            this.labelTerminalStrip = new System.Windows.Forms.Label();
            this.labelLineIdentification = new System.Windows.Forms.Label();
            this.buttonResetTextSizes = new System.Windows.Forms.Button();
            this.groupBoxListAndTable = new System.Windows.Forms.GroupBox();
            this.numericCableList = new System.Windows.Forms.NumericUpDown();
            this.labelTerminalDiagram = new System.Windows.Forms.Label();
            this.numericContactImage = new System.Windows.Forms.NumericUpDown();
            this.labelPartsList = new System.Windows.Forms.Label();
            this.numericPartsList = new System.Windows.Forms.NumericUpDown();
            this.labelCableMap = new System.Windows.Forms.Label();
            this.numericCableMap = new System.Windows.Forms.NumericUpDown();
            this.labelCableList = new System.Windows.Forms.Label();
            this.numericTerminalDiagram = new System.Windows.Forms.NumericUpDown();
            this.labelContactImage = new System.Windows.Forms.Label();
            this.tabPageDimension = new System.Windows.Forms.TabPage();
            this.groupBoxDimensionDefaults = new System.Windows.Forms.GroupBox();
            this.comboBoxDimensionLayer = new System.Windows.Forms.ComboBox();
            this.labelLayer = new System.Windows.Forms.Label();
            this.textBoxDimensionFontSize = new System.Windows.Forms.TextBox();
            this.labelDimensionFontSize = new System.Windows.Forms.Label();
            this.comboBoxDimensionUnit = new System.Windows.Forms.ComboBox();
            this.checkBoxDisplayUnit = new System.Windows.Forms.CheckBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.textBoxScaleFactor = new System.Windows.Forms.TextBox();
            this.checkBoxAutoDimensioning = new System.Windows.Forms.CheckBox();
            this.labelScaleFactor = new System.Windows.Forms.Label();
            this.numericDecimals = new System.Windows.Forms.NumericUpDown();
            this.labelDecimals = new System.Windows.Forms.Label();
            this.tabPageDrawingWarnings = new System.Windows.Forms.TabPage();
            this.checkBoxBackgroundCheck = new System.Windows.Forms.CheckBox();
            this.groupBoxDrawingWarnings = new System.Windows.Forms.GroupBox();
            this.checkedListBoxWarnings = new System.Windows.Forms.CheckedListBox();
            this.tabPageUpdates = new System.Windows.Forms.TabPage();
            this.buttonCheckForUpdatesNow = new System.Windows.Forms.Button();
            this.groupBoxUpdateCheck = new System.Windows.Forms.GroupBox();
            this.radioNoUpdateCheck = new System.Windows.Forms.RadioButton();
            this.radioNotifyUpdates = new System.Windows.Forms.RadioButton();
            this.radioDownloadUpdates = new System.Windows.Forms.RadioButton();
            this.tabPageSimulation = new System.Windows.Forms.TabPage();
            this.simulationOptionsControl = new EvviVan._c12a_();
            this.tabPageGrafcet = new System.Windows.Forms.TabPage();
            this.grafcetOptionsControl = new EvviVan._ccb_();
            this.tabPagePhysicalEnvironment = new System.Windows.Forms.TabPage();
            this.physicalEnvironmentControl = new EvviVan._c2a_();
            this.tabPageFluidProperties = new System.Windows.Forms.TabPage();
            this.fluidPropertiesControl = new EvviVan._cc6_();
            this.tabPageSound = new System.Windows.Forms.TabPage();
            this.soundOptionsControl = new EvviVan._c12b_();
            this.tabPageDDE = new System.Windows.Forms.TabPage();
            this.checkBoxEnableDDE = new System.Windows.Forms.CheckBox();
            this.textBoxDDEServerName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageDrawingLayers = new System.Windows.Forms.TabPage();
            this.groupBoxDefaultLayer = new System.Windows.Forms.GroupBox();
            this.comboBoxDefaultLayer = new System.Windows.Forms.ComboBox();
            this.groupBoxInsertObjects = new System.Windows.Forms.GroupBox();
            this.radioPreserveObjectLayer = new System.Windows.Forms.RadioButton();
            this.radioPlaceOnDefaultLayer = new System.Windows.Forms.RadioButton();
            this.checkBoxShowHiddenObjects = new System.Windows.Forms.CheckBox();
            this.drawingLayerControl = new DrawingLayerCtrl._c62_();
            this._f5c_ = new System.Windows.Forms.Button();
            this.checkBoxShowAllSettings = new System.Windows.Forms.CheckBox();
            this.groupBoxProjectTemplates = new System.Windows.Forms.GroupBox();
            this.buttonBrowseProjectTemplates = new System.Windows.Forms.Button();
            this.textBoxProjectTemplates = new System.Windows.Forms.TextBox();
            this.groupBoxView.SuspendLayout();
            this.groupBoxGrid.SuspendLayout();
            this.groupBoxCatalog.SuspendLayout();
            this.groupBoxProductSubSet.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxTextFields)).BeginInit();
            this.groupBoxProjectFiles.SuspendLayout();
            this.groupBoxLibraryFiles.SuspendLayout();
            this.groupBoxCircuitFiles.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxZoom.SuspendLayout();
            this.tabPageSave.SuspendLayout();
            this.tabPageFolders.SuspendLayout();
            this.groupBoxDataBaseFiles.SuspendLayout();
            this.groupBoxDrawingFrames.SuspendLayout();
            this.tabPageLanguage.SuspendLayout();
            this.groupBoxTranslationTable.SuspendLayout();
            this.tabPageDesignation.SuspendLayout();
            this.groupBoxDesignationDefaults.SuspendLayout();
            this.tabPageReferences.SuspendLayout();
            this.groupBoxReferenceDefaults.SuspendLayout();
            this.tabPageConnections.SuspendLayout();
            this.groupBoxConnectAutomatically.SuspendLayout();
            this.groupBoxGrafcetConnector.SuspendLayout();
            this.groupBoxDigitalConnector.SuspendLayout();
            this.groupBoxHydraulicConnector.SuspendLayout();
            this.groupBoxElectricConnector.SuspendLayout();
            this.groupBoxPneumaticConnector.SuspendLayout();
            this.tabPageTextSizes.SuspendLayout();
            this.groupBoxTextSizeDefaults.SuspendLayout();
            this.groupBoxLabelAndAttribute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLineIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericComponentIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTextObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericConnectorDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCrossReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTerminalStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAttributeValue)).BeginInit();
            this.groupBoxListAndTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericContactImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPartsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCableMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTerminalDiagram)).BeginInit();
            this.tabPageDimension.SuspendLayout();
            this.groupBoxDimensionDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimals)).BeginInit();
            this.tabPageDrawingWarnings.SuspendLayout();
            this.groupBoxDrawingWarnings.SuspendLayout();
            this.tabPageUpdates.SuspendLayout();
            this.groupBoxUpdateCheck.SuspendLayout();
            this.tabPageSimulation.SuspendLayout();
            this.tabPageGrafcet.SuspendLayout();
            this.tabPagePhysicalEnvironment.SuspendLayout();
            this.tabPageFluidProperties.SuspendLayout();
            this.tabPageSound.SuspendLayout();
            this.tabPageDDE.SuspendLayout();
            this.tabPageDrawingLayers.SuspendLayout();
            this.groupBoxDefaultLayer.SuspendLayout();
            this.groupBoxInsertObjects.SuspendLayout();
            this.groupBoxProjectTemplates.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(459, 479);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(378, 479);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // comboBoxPartsListLanguage
            // 
            this.comboBoxPartsListLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPartsListLanguage.FormattingEnabled = true;
            this.comboBoxPartsListLanguage.Location = new System.Drawing.Point(152, 236);
            this.comboBoxPartsListLanguage.Name = "comboBoxPartsListLanguage";
            this.comboBoxPartsListLanguage.Size = new System.Drawing.Size(300, 21);
            this.comboBoxPartsListLanguage.TabIndex = 6;
            this.comboBoxPartsListLanguage.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "~LabelPartsList";
            this.label3.Visible = false;
            // 
            // labelProductCatalogue
            // 
            this.labelProductCatalogue.AutoSize = true;
            this.labelProductCatalogue.Location = new System.Drawing.Point(6, 50);
            this.labelProductCatalogue.Name = "labelProductCatalogue";
            this.labelProductCatalogue.Size = new System.Drawing.Size(125, 13);
            this.labelProductCatalogue.TabIndex = 2;
            this.labelProductCatalogue.Text = "~LabelProductCatalogue";
            // 
            // comboBoxProgramLanguage
            // 
            this.comboBoxProgramLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProgramLanguage.FormattingEnabled = true;
            this.comboBoxProgramLanguage.Location = new System.Drawing.Point(152, 20);
            this.comboBoxProgramLanguage.Name = "comboBoxProgramLanguage";
            this.comboBoxProgramLanguage.Size = new System.Drawing.Size(300, 21);
            this.comboBoxProgramLanguage.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "~LabelThisProgram";
            // 
            // checkBoxShowSnapRadius
            // 
            this.checkBoxShowSnapRadius.AutoSize = true;
            this.checkBoxShowSnapRadius.Location = new System.Drawing.Point(6, 19);
            this.checkBoxShowSnapRadius.Name = "checkBoxShowSnapRadius";
            this.checkBoxShowSnapRadius.Size = new System.Drawing.Size(228, 17);
            this.checkBoxShowSnapRadius.TabIndex = 0;
            this.checkBoxShowSnapRadius.Text = "~OptionViewDisplayConnectorSnapRadius";
            this.checkBoxShowSnapRadius.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoTypeDisplay
            // 
            this.checkBoxAutoTypeDisplay.AutoSize = true;
            this.checkBoxAutoTypeDisplay.Location = new System.Drawing.Point(6, 19);
            this.checkBoxAutoTypeDisplay.Name = "checkBoxAutoTypeDisplay";
            this.checkBoxAutoTypeDisplay.Size = new System.Drawing.Size(169, 17);
            this.checkBoxAutoTypeDisplay.TabIndex = 0;
            this.checkBoxAutoTypeDisplay.Text = "~OptionAutomaticTypeDisplay";
            this.checkBoxAutoTypeDisplay.UseVisualStyleBackColor = true;
            this.checkBoxAutoTypeDisplay.CheckedChanged += new System.EventHandler(this.CheckBoxAutoTypeDisplay_CheckedChanged);
            // 
            // comboBoxGridUnit
            // 
            this.comboBoxGridUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGridUnit.FormattingEnabled = true;
            this.comboBoxGridUnit.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in"});
            this.comboBoxGridUnit.Location = new System.Drawing.Point(206, 42);
            this.comboBoxGridUnit.Name = "comboBoxGridUnit";
            this.comboBoxGridUnit.Size = new System.Drawing.Size(108, 21);
            this.comboBoxGridUnit.TabIndex = 3;
            // 
            // textBoxGridWidth
            // 
            this.textBoxGridWidth.Location = new System.Drawing.Point(142, 42);
            this.textBoxGridWidth.Name = "textBoxGridWidth";
            this.textBoxGridWidth.Size = new System.Drawing.Size(58, 20);
            this.textBoxGridWidth.TabIndex = 2;
            // 
            // labelGridWidth
            // 
            this.labelGridWidth.AutoSize = true;
            this.labelGridWidth.Location = new System.Drawing.Point(8, 45);
            this.labelGridWidth.Name = "labelGridWidth";
            this.labelGridWidth.Size = new System.Drawing.Size(87, 13);
            this.labelGridWidth.TabIndex = 1;
            this.labelGridWidth.Text = "~LabelGridWidth";
            // 
            // checkBoxSnapToGrid
            // 
            this.checkBoxSnapToGrid.AutoSize = true;
            this.checkBoxSnapToGrid.Location = new System.Drawing.Point(6, 19);
            this.checkBoxSnapToGrid.Name = "checkBoxSnapToGrid";
            this.checkBoxSnapToGrid.Size = new System.Drawing.Size(121, 17);
            this.checkBoxSnapToGrid.TabIndex = 0;
            this.checkBoxSnapToGrid.Text = "~OptionSnapToGrid";
            this.checkBoxSnapToGrid.UseVisualStyleBackColor = true;
            // 
            // groupBoxView
            // 
            this.groupBoxView.Controls.Add(this.checkBoxShowContactNumber);
            this.groupBoxView.Controls.Add(this.checkBoxFrameElectricDesignation);
            this.groupBoxView.Controls.Add(this.checkBoxFrameDesignation);
            this.groupBoxView.Controls.Add(this.checkBoxShowSnapRadius);
            this.groupBoxView.Location = new System.Drawing.Point(6, 6);
            this.groupBoxView.Name = "groupBoxView";
            this.groupBoxView.Size = new System.Drawing.Size(261, 110);
            this.groupBoxView.TabIndex = 0;
            this.groupBoxView.TabStop = false;
            this.groupBoxView.Text = "~TabOptionsView";
            // 
            // checkBoxShowContactNumber
            // 
            this.checkBoxShowContactNumber.AutoSize = true;
            this.checkBoxShowContactNumber.Location = new System.Drawing.Point(6, 42);
            this.checkBoxShowContactNumber.Name = "checkBoxShowContactNumber";
            this.checkBoxShowContactNumber.Size = new System.Drawing.Size(200, 17);
            this.checkBoxShowContactNumber.TabIndex = 1;
            this.checkBoxShowContactNumber.Text = "~OptionShowElectricContactNumber";
            this.checkBoxShowContactNumber.UseVisualStyleBackColor = true;
            // 
            // checkBoxFrameElectricDesignation
            // 
            this.checkBoxFrameElectricDesignation.AutoSize = true;
            this.checkBoxFrameElectricDesignation.Location = new System.Drawing.Point(6, 88);
            this.checkBoxFrameElectricDesignation.Name = "checkBoxFrameElectricDesignation";
            this.checkBoxFrameElectricDesignation.Size = new System.Drawing.Size(269, 17);
            this.checkBoxFrameElectricDesignation.TabIndex = 3;
            this.checkBoxFrameElectricDesignation.Text = "~OptionViewFrameElectricDesignationAutomatically";
            this.checkBoxFrameElectricDesignation.UseVisualStyleBackColor = true;
            this.checkBoxFrameElectricDesignation.Visible = false;
            // 
            // checkBoxFrameDesignation
            // 
            this.checkBoxFrameDesignation.AutoSize = true;
            this.checkBoxFrameDesignation.Location = new System.Drawing.Point(6, 65);
            this.checkBoxFrameDesignation.Name = "checkBoxFrameDesignation";
            this.checkBoxFrameDesignation.Size = new System.Drawing.Size(234, 17);
            this.checkBoxFrameDesignation.TabIndex = 2;
            this.checkBoxFrameDesignation.Text = "~OptionViewFrameDesignationAutomatically";
            this.checkBoxFrameDesignation.UseVisualStyleBackColor = true;
            // 
            // groupBoxGrid
            // 
            this.groupBoxGrid.Controls.Add(this.labelGridStyle);
            this.groupBoxGrid.Controls.Add(this.comboBoxGridStyle);
            this.groupBoxGrid.Controls.Add(this.checkBoxSnapToGrid);
            this.groupBoxGrid.Controls.Add(this.labelGridWidth);
            this.groupBoxGrid.Controls.Add(this.comboBoxGridUnit);
            this.groupBoxGrid.Controls.Add(this.textBoxGridWidth);
            this.groupBoxGrid.Location = new System.Drawing.Point(6, 143);
            this.groupBoxGrid.Name = "groupBoxGrid";
            this.groupBoxGrid.Size = new System.Drawing.Size(526, 100);
            this.groupBoxGrid.TabIndex = 2;
            this.groupBoxGrid.TabStop = false;
            this.groupBoxGrid.Text = "~TabOptionsGrid";
            // 
            // labelGridStyle
            // 
            this.labelGridStyle.AutoSize = true;
            this.labelGridStyle.Location = new System.Drawing.Point(8, 72);
            this.labelGridStyle.Name = "labelGridStyle";
            this.labelGridStyle.Size = new System.Drawing.Size(82, 13);
            this.labelGridStyle.TabIndex = 4;
            this.labelGridStyle.Text = "~LabelGridStyle";
            // 
            // comboBoxGridStyle
            // 
            this.comboBoxGridStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGridStyle.FormattingEnabled = true;
            this.comboBoxGridStyle.Location = new System.Drawing.Point(142, 69);
            this.comboBoxGridStyle.Name = "comboBoxGridStyle";
            this.comboBoxGridStyle.Size = new System.Drawing.Size(172, 21);
            this.comboBoxGridStyle.TabIndex = 5;
            // 
            // groupBoxCatalog
            // 
            this.groupBoxCatalog.Controls.Add(this.checkBoxInsertFluidDrawSymbol);
            this.groupBoxCatalog.Controls.Add(this.groupBoxProductSubSet);
            this.groupBoxCatalog.Controls.Add(this.groupBox1);
            this.groupBoxCatalog.Controls.Add(this.textBoxAutoInsertFontSize);
            this.groupBoxCatalog.Controls.Add(this.labelAutoInsertFontSize);
            this.groupBoxCatalog.Controls.Add(this.checkBoxAutoTypeDisplay);
            this.groupBoxCatalog.Location = new System.Drawing.Point(6, 249);
            this.groupBoxCatalog.Name = "groupBoxCatalog";
            this.groupBoxCatalog.Size = new System.Drawing.Size(526, 121);
            this.groupBoxCatalog.TabIndex = 3;
            this.groupBoxCatalog.TabStop = false;
            this.groupBoxCatalog.Text = "~TabOptionsDKI";
            // 
            // checkBoxInsertFluidDrawSymbol
            // 
            this.checkBoxInsertFluidDrawSymbol.AutoSize = true;
            this.checkBoxInsertFluidDrawSymbol.Location = new System.Drawing.Point(6, 42);
            this.checkBoxInsertFluidDrawSymbol.Name = "checkBoxInsertFluidDrawSymbol";
            this.checkBoxInsertFluidDrawSymbol.Size = new System.Drawing.Size(256, 17);
            this.checkBoxInsertFluidDrawSymbol.TabIndex = 1;
            this.checkBoxInsertFluidDrawSymbol.Text = "~InsertFluidDrawSymbolInsteadOfCatalogSymbol";
            this.checkBoxInsertFluidDrawSymbol.UseVisualStyleBackColor = true;
            // 
            // groupBoxProductSubSet
            // 
            this.groupBoxProductSubSet.Controls.Add(this.comboBoxProductSubSet);
            this.groupBoxProductSubSet.Location = new System.Drawing.Point(306, 42);
            this.groupBoxProductSubSet.Name = "groupBoxProductSubSet";
            this.groupBoxProductSubSet.Size = new System.Drawing.Size(140, 46);
            this.groupBoxProductSubSet.TabIndex = 5;
            this.groupBoxProductSubSet.TabStop = false;
            this.groupBoxProductSubSet.Text = "~LabelProductSubSet";
            // 
            // comboBoxProductSubSet
            // 
            this.comboBoxProductSubSet.FormattingEnabled = true;
            this.comboBoxProductSubSet.Location = new System.Drawing.Point(6, 18);
            this.comboBoxProductSubSet.MaxLength = 8;
            this.comboBoxProductSubSet.Name = "comboBoxProductSubSet";
            this.comboBoxProductSubSet.Size = new System.Drawing.Size(128, 21);
            this.comboBoxProductSubSet.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelLimitMaxCount);
            this.groupBox1.Controls.Add(this.numericMaxTextFields);
            this.groupBox1.Location = new System.Drawing.Point(6, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 46);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~LabelTextFieldsForAccessories";
            // 
            // labelLimitMaxCount
            // 
            this.labelLimitMaxCount.AutoSize = true;
            this.labelLimitMaxCount.Location = new System.Drawing.Point(6, 21);
            this.labelLimitMaxCount.Name = "labelLimitMaxCount";
            this.labelLimitMaxCount.Size = new System.Drawing.Size(122, 13);
            this.labelLimitMaxCount.TabIndex = 0;
            this.labelLimitMaxCount.Text = "~LabelLimitMaxCountTo";
            // 
            // numericMaxTextFields
            // 
            this.numericMaxTextFields.Location = new System.Drawing.Point(234, 19);
            this.numericMaxTextFields.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxTextFields.Name = "numericMaxTextFields";
            this.numericMaxTextFields.Size = new System.Drawing.Size(51, 20);
            this.numericMaxTextFields.TabIndex = 1;
            this.numericMaxTextFields.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBoxAutoInsertFontSize
            // 
            this.textBoxAutoInsertFontSize.Location = new System.Drawing.Point(297, 17);
            this.textBoxAutoInsertFontSize.Name = "textBoxAutoInsertFontSize";
            this.textBoxAutoInsertFontSize.Size = new System.Drawing.Size(51, 20);
            this.textBoxAutoInsertFontSize.TabIndex = 4;
            // 
            // labelAutoInsertFontSize
            // 
            this.labelAutoInsertFontSize.AutoSize = true;
            this.labelAutoInsertFontSize.Location = new System.Drawing.Point(210, 20);
            this.labelAutoInsertFontSize.Name = "labelAutoInsertFontSize";
            this.labelAutoInsertFontSize.Size = new System.Drawing.Size(81, 13);
            this.labelAutoInsertFontSize.TabIndex = 3;
            this.labelAutoInsertFontSize.Text = "~LabelFontSize";
            // 
            // buttonResetFolders
            // 
            this.buttonResetFolders.Location = new System.Drawing.Point(362, 0);
            this.buttonResetFolders.Name = "buttonResetFolders";
            this.buttonResetFolders.Size = new System.Drawing.Size(96, 23);
            this.buttonResetFolders.TabIndex = 4;
            this.buttonResetFolders.Text = "~ButtonReset";
            this.buttonResetFolders.UseVisualStyleBackColor = true;
            this.buttonResetFolders.Visible = false;
            this.buttonResetFolders.Click += new System.EventHandler(this.ButtonResetFolders_Click);
            // 
            // groupBoxProjectFiles
            // 
            this.groupBoxProjectFiles.Controls.Add(this.button3);
            this.groupBoxProjectFiles.Controls.Add(this.textBoxProjectFiles);
            this.groupBoxProjectFiles.Location = new System.Drawing.Point(6, 62);
            this.groupBoxProjectFiles.Name = "groupBoxProjectFiles";
            this.groupBoxProjectFiles.Size = new System.Drawing.Size(526, 50);
            this.groupBoxProjectFiles.TabIndex = 1;
            this.groupBoxProjectFiles.TabStop = false;
            this.groupBoxProjectFiles.Text = "~FileTypeProjectFiles";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(424, 17);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(96, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "~ButtonBrowse";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.ButtonBrowseProjectFiles_Click);
            // 
            // textBoxProjectFiles
            // 
            this.textBoxProjectFiles.Location = new System.Drawing.Point(6, 19);
            this.textBoxProjectFiles.Name = "textBoxProjectFiles";
            this.textBoxProjectFiles.Size = new System.Drawing.Size(412, 20);
            this.textBoxProjectFiles.TabIndex = 0;
            this.textBoxProjectFiles.TextChanged += new System.EventHandler(this.FolderTextBox_TextChanged);
            // 
            // groupBoxLibraryFiles
            // 
            this.groupBoxLibraryFiles.Controls.Add(this.button2);
            this.groupBoxLibraryFiles.Controls.Add(this.textBoxLibraryFiles);
            this.groupBoxLibraryFiles.Location = new System.Drawing.Point(6, 118);
            this.groupBoxLibraryFiles.Name = "groupBoxLibraryFiles";
            this.groupBoxLibraryFiles.Size = new System.Drawing.Size(526, 50);
            this.groupBoxLibraryFiles.TabIndex = 2;
            this.groupBoxLibraryFiles.TabStop = false;
            this.groupBoxLibraryFiles.Text = "~FileTypeLibraryFiles";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(424, 17);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "~ButtonBrowse";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.ButtonBrowseLibraryFiles_Click);
            // 
            // textBoxLibraryFiles
            // 
            this.textBoxLibraryFiles.Location = new System.Drawing.Point(6, 19);
            this.textBoxLibraryFiles.Name = "textBoxLibraryFiles";
            this.textBoxLibraryFiles.Size = new System.Drawing.Size(412, 20);
            this.textBoxLibraryFiles.TabIndex = 0;
            this.textBoxLibraryFiles.TextChanged += new System.EventHandler(this.FolderTextBox_TextChanged);
            // 
            // groupBoxCircuitFiles
            // 
            this.groupBoxCircuitFiles.Controls.Add(this.button1);
            this.groupBoxCircuitFiles.Controls.Add(this.textBoxCircuitFiles);
            this.groupBoxCircuitFiles.Location = new System.Drawing.Point(6, 6);
            this.groupBoxCircuitFiles.Name = "groupBoxCircuitFiles";
            this.groupBoxCircuitFiles.Size = new System.Drawing.Size(526, 50);
            this.groupBoxCircuitFiles.TabIndex = 0;
            this.groupBoxCircuitFiles.TabStop = false;
            this.groupBoxCircuitFiles.Text = "~FileTypeCircuitFiles";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(424, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "~ButtonBrowse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.ButtonBrowseCircuitFiles_Click);
            // 
            // textBoxCircuitFiles
            // 
            this.textBoxCircuitFiles.Location = new System.Drawing.Point(6, 21);
            this.textBoxCircuitFiles.Name = "textBoxCircuitFiles";
            this.textBoxCircuitFiles.Size = new System.Drawing.Size(412, 20);
            this.textBoxCircuitFiles.TabIndex = 0;
            this.textBoxCircuitFiles.TextChanged += new System.EventHandler(this.FolderTextBox_TextChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageSave);
            this.tabControl.Controls.Add(this.tabPageFolders);
            this.tabControl.Controls.Add(this.tabPageLanguage);
            this.tabControl.Controls.Add(this.tabPageDesignation);
            this.tabControl.Controls.Add(this.tabPageReferences);
            this.tabControl.Controls.Add(this.tabPageConnections);
            this.tabControl.Controls.Add(this.tabPageTextSizes);
            this.tabControl.Controls.Add(this.tabPageDimension);
            this.tabControl.Controls.Add(this.tabPageDrawingWarnings);
            this.tabControl.Controls.Add(this.tabPageUpdates);
            this.tabControl.Controls.Add(this.tabPageSimulation);
            this.tabControl.Controls.Add(this.tabPageGrafcet);
            this.tabControl.Controls.Add(this.tabPagePhysicalEnvironment);
            this.tabControl.Controls.Add(this.tabPageFluidProperties);
            this.tabControl.Controls.Add(this.tabPageSound);
            this.tabControl.Controls.Add(this.tabPageDDE);
            this.tabControl.Controls.Add(this.tabPageDrawingLayers);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(603, 453);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl.TabIndex = 11;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.checkBoxCreateUnplacedObjects);
            this.tabPageGeneral.Controls.Add(this.checkBoxMakeContactAsBreak);
            this.tabPageGeneral.Controls.Add(this.groupBoxZoom);
            this.tabPageGeneral.Controls.Add(this.groupBoxView);
            this.tabPageGeneral.Controls.Add(this.groupBoxCatalog);
            this.tabPageGeneral.Controls.Add(this.groupBoxGrid);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 76);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(595, 373);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "~TabOptionsGeneral";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateUnplacedObjects
            // 
            this.checkBoxCreateUnplacedObjects.AutoSize = true;
            this.checkBoxCreateUnplacedObjects.Location = new System.Drawing.Point(273, 78);
            this.checkBoxCreateUnplacedObjects.Name = "checkBoxCreateUnplacedObjects";
            this.checkBoxCreateUnplacedObjects.Size = new System.Drawing.Size(177, 17);
            this.checkBoxCreateUnplacedObjects.TabIndex = 5;
            this.checkBoxCreateUnplacedObjects.Text = "~OptionCreateUnplacedObjects";
            this.checkBoxCreateUnplacedObjects.UseVisualStyleBackColor = true;
            // 
            // checkBoxMakeContactAsBreak
            // 
            this.checkBoxMakeContactAsBreak.AutoSize = true;
            this.checkBoxMakeContactAsBreak.Location = new System.Drawing.Point(12, 120);
            this.checkBoxMakeContactAsBreak.Name = "checkBoxMakeContactAsBreak";
            this.checkBoxMakeContactAsBreak.Size = new System.Drawing.Size(282, 17);
            this.checkBoxMakeContactAsBreak.TabIndex = 4;
            this.checkBoxMakeContactAsBreak.Text = "~OptionDisplayActuatedMakeContactAsBreakContact";
            this.checkBoxMakeContactAsBreak.UseVisualStyleBackColor = true;
            this.checkBoxMakeContactAsBreak.Visible = false;
            // 
            // groupBoxZoom
            // 
            this.groupBoxZoom.Controls.Add(this.checkBoxReverseWheel);
            this.groupBoxZoom.Controls.Add(this.labelMouseWheel);
            this.groupBoxZoom.Controls.Add(this.comboBoxMouseWheelKey);
            this.groupBoxZoom.Location = new System.Drawing.Point(273, 6);
            this.groupBoxZoom.Name = "groupBoxZoom";
            this.groupBoxZoom.Size = new System.Drawing.Size(259, 66);
            this.groupBoxZoom.TabIndex = 1;
            this.groupBoxZoom.TabStop = false;
            this.groupBoxZoom.Text = "~TabOptionsZoom";
            // 
            // checkBoxReverseWheel
            // 
            this.checkBoxReverseWheel.AutoSize = true;
            this.checkBoxReverseWheel.Location = new System.Drawing.Point(17, 42);
            this.checkBoxReverseWheel.Name = "checkBoxReverseWheel";
            this.checkBoxReverseWheel.Size = new System.Drawing.Size(166, 17);
            this.checkBoxReverseWheel.TabIndex = 2;
            this.checkBoxReverseWheel.Text = "~ReverseDirectionOfRotation";
            this.checkBoxReverseWheel.UseVisualStyleBackColor = true;
            // 
            // labelMouseWheel
            // 
            this.labelMouseWheel.AutoSize = true;
            this.labelMouseWheel.Location = new System.Drawing.Point(14, 20);
            this.labelMouseWheel.Name = "labelMouseWheel";
            this.labelMouseWheel.Size = new System.Drawing.Size(103, 13);
            this.labelMouseWheel.TabIndex = 1;
            this.labelMouseWheel.Text = "~LabelMouseWheel";
            // 
            // comboBoxMouseWheelKey
            // 
            this.comboBoxMouseWheelKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMouseWheelKey.FormattingEnabled = true;
            this.comboBoxMouseWheelKey.Items.AddRange(new object[] {
            "~KeyNone",
            "~KeyControl",
            "~KeyShift"});
            this.comboBoxMouseWheelKey.Location = new System.Drawing.Point(131, 17);
            this.comboBoxMouseWheelKey.Name = "comboBoxMouseWheelKey";
            this.comboBoxMouseWheelKey.Size = new System.Drawing.Size(122, 21);
            this.comboBoxMouseWheelKey.TabIndex = 0;
            // 
            // tabPageSave
            // 
            this.tabPageSave.Controls.Add(this.checkBoxCreateProjectFolder);
            this.tabPageSave.Controls.Add(this.checkBoxSaveAsSingleFile);
            this.tabPageSave.Controls.Add(this.checkBoxCreateBackupFiles);
            this.tabPageSave.Controls.Add(this.checkBoxCompressFiles);
            this.tabPageSave.Location = new System.Drawing.Point(4, 76);
            this.tabPageSave.Name = "tabPageSave";
            this.tabPageSave.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSave.Size = new System.Drawing.Size(595, 373);
            this.tabPageSave.TabIndex = 3;
            this.tabPageSave.Text = "~TabOptionsSave";
            this.tabPageSave.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateProjectFolder
            // 
            this.checkBoxCreateProjectFolder.AutoSize = true;
            this.checkBoxCreateProjectFolder.Location = new System.Drawing.Point(6, 92);
            this.checkBoxCreateProjectFolder.Name = "checkBoxCreateProjectFolder";
            this.checkBoxCreateProjectFolder.Size = new System.Drawing.Size(241, 17);
            this.checkBoxCreateProjectFolder.TabIndex = 6;
            this.checkBoxCreateProjectFolder.Text = "~OptionAutomaticallyCreateNewProjectFolder";
            this.checkBoxCreateProjectFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveAsSingleFile
            // 
            this.checkBoxSaveAsSingleFile.AutoSize = true;
            this.checkBoxSaveAsSingleFile.Location = new System.Drawing.Point(6, 69);
            this.checkBoxSaveAsSingleFile.Name = "checkBoxSaveAsSingleFile";
            this.checkBoxSaveAsSingleFile.Size = new System.Drawing.Size(206, 17);
            this.checkBoxSaveAsSingleFile.TabIndex = 5;
            this.checkBoxSaveAsSingleFile.Text = "~OptionSaveNewProjectsAsSingleFile";
            this.checkBoxSaveAsSingleFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateBackupFiles
            // 
            this.checkBoxCreateBackupFiles.AutoSize = true;
            this.checkBoxCreateBackupFiles.Location = new System.Drawing.Point(6, 46);
            this.checkBoxCreateBackupFiles.Name = "checkBoxCreateBackupFiles";
            this.checkBoxCreateBackupFiles.Size = new System.Drawing.Size(167, 17);
            this.checkBoxCreateBackupFiles.TabIndex = 4;
            this.checkBoxCreateBackupFiles.Text = "~OptionDoCreateBackupFiles";
            this.checkBoxCreateBackupFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxCompressFiles
            // 
            this.checkBoxCompressFiles.AutoSize = true;
            this.checkBoxCompressFiles.Location = new System.Drawing.Point(6, 23);
            this.checkBoxCompressFiles.Name = "checkBoxCompressFiles";
            this.checkBoxCompressFiles.Size = new System.Drawing.Size(145, 17);
            this.checkBoxCompressFiles.TabIndex = 3;
            this.checkBoxCompressFiles.Text = "~OptionDoCompressFiles";
            this.checkBoxCompressFiles.UseVisualStyleBackColor = true;
            // 
            // tabPageFolders
            // 
            this.tabPageFolders.Controls.Add(this.groupBoxProjectTemplates);
            this.tabPageFolders.Controls.Add(this.groupBoxDataBaseFiles);
            this.tabPageFolders.Controls.Add(this.groupBoxDrawingFrames);
            this.tabPageFolders.Controls.Add(this.buttonResetFolders);
            this.tabPageFolders.Controls.Add(this.groupBoxCircuitFiles);
            this.tabPageFolders.Controls.Add(this.groupBoxProjectFiles);
            this.tabPageFolders.Controls.Add(this.groupBoxLibraryFiles);
            this.tabPageFolders.Location = new System.Drawing.Point(4, 76);
            this.tabPageFolders.Name = "tabPageFolders";
            this.tabPageFolders.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFolders.Size = new System.Drawing.Size(595, 373);
            this.tabPageFolders.TabIndex = 1;
            this.tabPageFolders.Text = "~TabFileFolderLocations";
            this.tabPageFolders.UseVisualStyleBackColor = true;
            // 
            // groupBoxDataBaseFiles
            // 
            this.groupBoxDataBaseFiles.Controls.Add(this.buttonBrowseDataBaseFiles);
            this.groupBoxDataBaseFiles.Controls.Add(this.textBoxDataBaseFiles);
            this.groupBoxDataBaseFiles.Location = new System.Drawing.Point(6, 230);
            this.groupBoxDataBaseFiles.Name = "groupBoxDataBaseFiles";
            this.groupBoxDataBaseFiles.Size = new System.Drawing.Size(526, 50);
            this.groupBoxDataBaseFiles.TabIndex = 5;
            this.groupBoxDataBaseFiles.TabStop = false;
            this.groupBoxDataBaseFiles.Text = "~FileTypeDataBaseFiles";
            // 
            // buttonBrowseDataBaseFiles
            // 
            this.buttonBrowseDataBaseFiles.Location = new System.Drawing.Point(424, 17);
            this.buttonBrowseDataBaseFiles.Name = "buttonBrowseDataBaseFiles";
            this.buttonBrowseDataBaseFiles.Size = new System.Drawing.Size(96, 23);
            this.buttonBrowseDataBaseFiles.TabIndex = 1;
            this.buttonBrowseDataBaseFiles.Text = "~ButtonBrowse";
            this.buttonBrowseDataBaseFiles.UseVisualStyleBackColor = true;
            this.buttonBrowseDataBaseFiles.Click += new System.EventHandler(this.ButtonBrowseDataBaseFiles_Click);
            // 
            // textBoxDataBaseFiles
            // 
            this.textBoxDataBaseFiles.Location = new System.Drawing.Point(6, 19);
            this.textBoxDataBaseFiles.Name = "textBoxDataBaseFiles";
            this.textBoxDataBaseFiles.Size = new System.Drawing.Size(412, 20);
            this.textBoxDataBaseFiles.TabIndex = 0;
            this.textBoxDataBaseFiles.TextChanged += new System.EventHandler(this.FolderTextBox_TextChanged);
            // 
            // groupBoxDrawingFrames
            // 
            this.groupBoxDrawingFrames.Controls.Add(this.buttonBrowseDrawingFrames);
            this.groupBoxDrawingFrames.Controls.Add(this.textBoxDrawingFrames);
            this.groupBoxDrawingFrames.Location = new System.Drawing.Point(6, 174);
            this.groupBoxDrawingFrames.Name = "groupBoxDrawingFrames";
            this.groupBoxDrawingFrames.Size = new System.Drawing.Size(526, 50);
            this.groupBoxDrawingFrames.TabIndex = 3;
            this.groupBoxDrawingFrames.TabStop = false;
            this.groupBoxDrawingFrames.Text = "~FileTypeDrawingFrames";
            // 
            // buttonBrowseDrawingFrames
            // 
            this.buttonBrowseDrawingFrames.Location = new System.Drawing.Point(424, 17);
            this.buttonBrowseDrawingFrames.Name = "buttonBrowseDrawingFrames";
            this.buttonBrowseDrawingFrames.Size = new System.Drawing.Size(96, 23);
            this.buttonBrowseDrawingFrames.TabIndex = 1;
            this.buttonBrowseDrawingFrames.Text = "~ButtonBrowse";
            this.buttonBrowseDrawingFrames.UseVisualStyleBackColor = true;
            this.buttonBrowseDrawingFrames.Click += new System.EventHandler(this.ButtonBrowseDrawingFrames_Click);
            // 
            // textBoxDrawingFrames
            // 
            this.textBoxDrawingFrames.Location = new System.Drawing.Point(6, 19);
            this.textBoxDrawingFrames.Name = "textBoxDrawingFrames";
            this.textBoxDrawingFrames.Size = new System.Drawing.Size(412, 20);
            this.textBoxDrawingFrames.TabIndex = 0;
            this.textBoxDrawingFrames.TextChanged += new System.EventHandler(this.FolderTextBox_TextChanged);
            // 
            // tabPageLanguage
            // 
            this.tabPageLanguage.Controls.Add(this.groupBoxTranslationTable);
            this.tabPageLanguage.Controls.Add(this.comboBoxCatalogLanguage);
            this.tabPageLanguage.Controls.Add(this.comboBoxPartsListLanguage);
            this.tabPageLanguage.Controls.Add(this.label1);
            this.tabPageLanguage.Controls.Add(this.label3);
            this.tabPageLanguage.Controls.Add(this.comboBoxProgramLanguage);
            this.tabPageLanguage.Controls.Add(this.labelProductCatalogue);
            this.tabPageLanguage.Location = new System.Drawing.Point(4, 76);
            this.tabPageLanguage.Name = "tabPageLanguage";
            this.tabPageLanguage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLanguage.Size = new System.Drawing.Size(595, 373);
            this.tabPageLanguage.TabIndex = 2;
            this.tabPageLanguage.Text = "~TabOptionsLanguage";
            this.tabPageLanguage.UseVisualStyleBackColor = true;
            // 
            // groupBoxTranslationTable
            // 
            this.groupBoxTranslationTable.Controls.Add(this.comboBoxTranslationTable);
            this.groupBoxTranslationTable.Controls.Add(this.labelCustomTranslations);
            this.groupBoxTranslationTable.Controls.Add(this.comboBoxCustomTranslation);
            this.groupBoxTranslationTable.Location = new System.Drawing.Point(6, 74);
            this.groupBoxTranslationTable.Name = "groupBoxTranslationTable";
            this.groupBoxTranslationTable.Size = new System.Drawing.Size(526, 88);
            this.groupBoxTranslationTable.TabIndex = 4;
            this.groupBoxTranslationTable.TabStop = false;
            this.groupBoxTranslationTable.Text = "~LabelTranslationTable";
            // 
            // comboBoxTranslationTable
            // 
            this.comboBoxTranslationTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTranslationTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTranslationTable.FormattingEnabled = true;
            this.comboBoxTranslationTable.Location = new System.Drawing.Point(6, 19);
            this.comboBoxTranslationTable.Name = "comboBoxTranslationTable";
            this.comboBoxTranslationTable.Size = new System.Drawing.Size(440, 21);
            this.comboBoxTranslationTable.TabIndex = 0;
            this.comboBoxTranslationTable.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTranslationTable_SelectedIndexChanged);
            // 
            // labelCustomTranslations
            // 
            this.labelCustomTranslations.AutoSize = true;
            this.labelCustomTranslations.Location = new System.Drawing.Point(6, 55);
            this.labelCustomTranslations.Name = "labelCustomTranslations";
            this.labelCustomTranslations.Size = new System.Drawing.Size(132, 13);
            this.labelCustomTranslations.TabIndex = 1;
            this.labelCustomTranslations.Text = "~LabelCustomTranslations";
            // 
            // comboBoxCustomTranslation
            // 
            this.comboBoxCustomTranslation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomTranslation.FormattingEnabled = true;
            this.comboBoxCustomTranslation.Location = new System.Drawing.Point(146, 52);
            this.comboBoxCustomTranslation.Name = "comboBoxCustomTranslation";
            this.comboBoxCustomTranslation.Size = new System.Drawing.Size(300, 21);
            this.comboBoxCustomTranslation.TabIndex = 2;
            // 
            // comboBoxCatalogLanguage
            // 
            this.comboBoxCatalogLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCatalogLanguage.FormattingEnabled = true;
            this.comboBoxCatalogLanguage.Location = new System.Drawing.Point(152, 47);
            this.comboBoxCatalogLanguage.Name = "comboBoxCatalogLanguage";
            this.comboBoxCatalogLanguage.Size = new System.Drawing.Size(300, 21);
            this.comboBoxCatalogLanguage.TabIndex = 3;
            // 
            // tabPageDesignation
            // 
            this.tabPageDesignation.Controls.Add(this.checkBoxConsiderAllProjectFiles);
            this.tabPageDesignation.Controls.Add(this.groupBoxDesignationDefaults);
            this.tabPageDesignation.Controls.Add(this.checkBoxEnumerateAutomatically);
            this.tabPageDesignation.Location = new System.Drawing.Point(4, 76);
            this.tabPageDesignation.Name = "tabPageDesignation";
            this.tabPageDesignation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDesignation.Size = new System.Drawing.Size(595, 373);
            this.tabPageDesignation.TabIndex = 7;
            this.tabPageDesignation.Text = "~TabPageDesignation";
            this.tabPageDesignation.UseVisualStyleBackColor = true;
            // 
            // checkBoxConsiderAllProjectFiles
            // 
            this.checkBoxConsiderAllProjectFiles.AutoSize = true;
            this.checkBoxConsiderAllProjectFiles.Location = new System.Drawing.Point(41, 269);
            this.checkBoxConsiderAllProjectFiles.Name = "checkBoxConsiderAllProjectFiles";
            this.checkBoxConsiderAllProjectFiles.Size = new System.Drawing.Size(170, 17);
            this.checkBoxConsiderAllProjectFiles.TabIndex = 10;
            this.checkBoxConsiderAllProjectFiles.Text = "~OptionConsiderAllProjectFiles";
            this.checkBoxConsiderAllProjectFiles.UseVisualStyleBackColor = true;
            // 
            // groupBoxDesignationDefaults
            // 
            this.groupBoxDesignationDefaults.Controls.Add(this.DesignationFormatControl);
            this.groupBoxDesignationDefaults.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDesignationDefaults.Name = "groupBoxDesignationDefaults";
            this.groupBoxDesignationDefaults.Size = new System.Drawing.Size(526, 233);
            this.groupBoxDesignationDefaults.TabIndex = 9;
            this.groupBoxDesignationDefaults.TabStop = false;
            this.groupBoxDesignationDefaults.Text = "~LabelDefaultSettings";
            // 
            // DesignationFormatControl
            // 
            this.DesignationFormatControl._f98b_ = false;
            this.DesignationFormatControl._f98a_ = false;
            this.DesignationFormatControl._f98d_ = false;
            this.DesignationFormatControl._f98c_ = false;
            this.DesignationFormatControl.Location = new System.Drawing.Point(6, 15);
            this.DesignationFormatControl.Margin = new System.Windows.Forms.Padding(0);
            this.DesignationFormatControl.Name = "DesignationFormatControl";
            this.DesignationFormatControl.Size = new System.Drawing.Size(327, 215);
            this.DesignationFormatControl.TabIndex = 0;
            // 
            // checkBoxEnumerateAutomatically
            // 
            this.checkBoxEnumerateAutomatically.AutoSize = true;
            this.checkBoxEnumerateAutomatically.Location = new System.Drawing.Point(25, 246);
            this.checkBoxEnumerateAutomatically.Name = "checkBoxEnumerateAutomatically";
            this.checkBoxEnumerateAutomatically.Size = new System.Drawing.Size(177, 17);
            this.checkBoxEnumerateAutomatically.TabIndex = 8;
            this.checkBoxEnumerateAutomatically.Text = "~OptionEnumerateAutomatically";
            this.checkBoxEnumerateAutomatically.UseVisualStyleBackColor = true;
            this.checkBoxEnumerateAutomatically.CheckedChanged += new System.EventHandler(this.CheckBoxEnumerateAutomatically_CheckedChanged);
            // 
            // tabPageReferences
            // 
            this.tabPageReferences.Controls.Add(this.groupBoxReferenceDefaults);
            this.tabPageReferences.Location = new System.Drawing.Point(4, 76);
            this.tabPageReferences.Name = "tabPageReferences";
            this.tabPageReferences.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReferences.Size = new System.Drawing.Size(595, 373);
            this.tabPageReferences.TabIndex = 10;
            this.tabPageReferences.Text = "~TabPageReferences";
            this.tabPageReferences.UseVisualStyleBackColor = true;
            // 
            // groupBoxReferenceDefaults
            // 
            this.groupBoxReferenceDefaults.Controls.Add(this.referenceFormatControl);
            this.groupBoxReferenceDefaults.Location = new System.Drawing.Point(6, 6);
            this.groupBoxReferenceDefaults.Name = "groupBoxReferenceDefaults";
            this.groupBoxReferenceDefaults.Size = new System.Drawing.Size(526, 271);
            this.groupBoxReferenceDefaults.TabIndex = 1;
            this.groupBoxReferenceDefaults.TabStop = false;
            this.groupBoxReferenceDefaults.Text = "~LabelDefaultSettings";
            // 
            // referenceFormatControl
            // 
            this.referenceFormatControl.Location = new System.Drawing.Point(6, 19);
            this.referenceFormatControl.Name = "referenceFormatControl";
            this.referenceFormatControl.Size = new System.Drawing.Size(331, 246);
            this.referenceFormatControl.TabIndex = 0;
            // 
            // tabPageConnections
            // 
            this.tabPageConnections.Controls.Add(this.groupBoxConnectAutomatically);
            this.tabPageConnections.Controls.Add(this.checkBoxSameTypeOnly);
            this.tabPageConnections.Location = new System.Drawing.Point(4, 76);
            this.tabPageConnections.Name = "tabPageConnections";
            this.tabPageConnections.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConnections.Size = new System.Drawing.Size(595, 373);
            this.tabPageConnections.TabIndex = 11;
            this.tabPageConnections.Text = "~TabPageConnections";
            this.tabPageConnections.UseVisualStyleBackColor = true;
            // 
            // groupBoxConnectAutomatically
            // 
            this.groupBoxConnectAutomatically.Controls.Add(this.groupBoxGrafcetConnector);
            this.groupBoxConnectAutomatically.Controls.Add(this.groupBoxDigitalConnector);
            this.groupBoxConnectAutomatically.Controls.Add(this.groupBoxHydraulicConnector);
            this.groupBoxConnectAutomatically.Controls.Add(this.groupBoxElectricConnector);
            this.groupBoxConnectAutomatically.Controls.Add(this.groupBoxPneumaticConnector);
            this.groupBoxConnectAutomatically.Location = new System.Drawing.Point(6, 43);
            this.groupBoxConnectAutomatically.Name = "groupBoxConnectAutomatically";
            this.groupBoxConnectAutomatically.Size = new System.Drawing.Size(526, 235);
            this.groupBoxConnectAutomatically.TabIndex = 1;
            this.groupBoxConnectAutomatically.TabStop = false;
            this.groupBoxConnectAutomatically.Text = "~LabelConnectAutomatically";
            // 
            // groupBoxGrafcetConnector
            // 
            this.groupBoxGrafcetConnector.Controls.Add(this.checkBoxGrafcetHorizontal);
            this.groupBoxGrafcetConnector.Controls.Add(this.checkBoxGrafcetVertical);
            this.groupBoxGrafcetConnector.Location = new System.Drawing.Point(6, 163);
            this.groupBoxGrafcetConnector.Name = "groupBoxGrafcetConnector";
            this.groupBoxGrafcetConnector.Size = new System.Drawing.Size(254, 66);
            this.groupBoxGrafcetConnector.TabIndex = 4;
            this.groupBoxGrafcetConnector.TabStop = false;
            this.groupBoxGrafcetConnector.Text = "~OptionGrafcetConnector";
            // 
            // checkBoxGrafcetHorizontal
            // 
            this.checkBoxGrafcetHorizontal.AutoSize = true;
            this.checkBoxGrafcetHorizontal.Location = new System.Drawing.Point(6, 19);
            this.checkBoxGrafcetHorizontal.Name = "checkBoxGrafcetHorizontal";
            this.checkBoxGrafcetHorizontal.Size = new System.Drawing.Size(126, 17);
            this.checkBoxGrafcetHorizontal.TabIndex = 0;
            this.checkBoxGrafcetHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxGrafcetHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxGrafcetVertical
            // 
            this.checkBoxGrafcetVertical.AutoSize = true;
            this.checkBoxGrafcetVertical.Location = new System.Drawing.Point(6, 42);
            this.checkBoxGrafcetVertical.Name = "checkBoxGrafcetVertical";
            this.checkBoxGrafcetVertical.Size = new System.Drawing.Size(114, 17);
            this.checkBoxGrafcetVertical.TabIndex = 1;
            this.checkBoxGrafcetVertical.Text = "~VerticalAlignment";
            this.checkBoxGrafcetVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxDigitalConnector
            // 
            this.groupBoxDigitalConnector.Controls.Add(this.checkBoxDigitalHorizontal);
            this.groupBoxDigitalConnector.Controls.Add(this.checkBoxDigitalVertical);
            this.groupBoxDigitalConnector.Location = new System.Drawing.Point(266, 91);
            this.groupBoxDigitalConnector.Name = "groupBoxDigitalConnector";
            this.groupBoxDigitalConnector.Size = new System.Drawing.Size(254, 66);
            this.groupBoxDigitalConnector.TabIndex = 3;
            this.groupBoxDigitalConnector.TabStop = false;
            this.groupBoxDigitalConnector.Text = "~OptionDigitalConnector";
            // 
            // checkBoxDigitalHorizontal
            // 
            this.checkBoxDigitalHorizontal.AutoSize = true;
            this.checkBoxDigitalHorizontal.Location = new System.Drawing.Point(6, 19);
            this.checkBoxDigitalHorizontal.Name = "checkBoxDigitalHorizontal";
            this.checkBoxDigitalHorizontal.Size = new System.Drawing.Size(126, 17);
            this.checkBoxDigitalHorizontal.TabIndex = 0;
            this.checkBoxDigitalHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxDigitalHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxDigitalVertical
            // 
            this.checkBoxDigitalVertical.AutoSize = true;
            this.checkBoxDigitalVertical.Location = new System.Drawing.Point(6, 42);
            this.checkBoxDigitalVertical.Name = "checkBoxDigitalVertical";
            this.checkBoxDigitalVertical.Size = new System.Drawing.Size(114, 17);
            this.checkBoxDigitalVertical.TabIndex = 1;
            this.checkBoxDigitalVertical.Text = "~VerticalAlignment";
            this.checkBoxDigitalVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxHydraulicConnector
            // 
            this.groupBoxHydraulicConnector.Controls.Add(this.checkBoxHydraulicHorizontal);
            this.groupBoxHydraulicConnector.Controls.Add(this.checkBoxHydraulicVertical);
            this.groupBoxHydraulicConnector.Location = new System.Drawing.Point(266, 19);
            this.groupBoxHydraulicConnector.Name = "groupBoxHydraulicConnector";
            this.groupBoxHydraulicConnector.Size = new System.Drawing.Size(254, 66);
            this.groupBoxHydraulicConnector.TabIndex = 2;
            this.groupBoxHydraulicConnector.TabStop = false;
            this.groupBoxHydraulicConnector.Text = "~OptionHydraulicConnector";
            // 
            // checkBoxHydraulicHorizontal
            // 
            this.checkBoxHydraulicHorizontal.AutoSize = true;
            this.checkBoxHydraulicHorizontal.Location = new System.Drawing.Point(6, 19);
            this.checkBoxHydraulicHorizontal.Name = "checkBoxHydraulicHorizontal";
            this.checkBoxHydraulicHorizontal.Size = new System.Drawing.Size(126, 17);
            this.checkBoxHydraulicHorizontal.TabIndex = 0;
            this.checkBoxHydraulicHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxHydraulicHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxHydraulicVertical
            // 
            this.checkBoxHydraulicVertical.AutoSize = true;
            this.checkBoxHydraulicVertical.Location = new System.Drawing.Point(6, 42);
            this.checkBoxHydraulicVertical.Name = "checkBoxHydraulicVertical";
            this.checkBoxHydraulicVertical.Size = new System.Drawing.Size(114, 17);
            this.checkBoxHydraulicVertical.TabIndex = 1;
            this.checkBoxHydraulicVertical.Text = "~VerticalAlignment";
            this.checkBoxHydraulicVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxElectricConnector
            // 
            this.groupBoxElectricConnector.Controls.Add(this.checkBoxElectricHorizontal);
            this.groupBoxElectricConnector.Controls.Add(this.checkBoxElectricVertical);
            this.groupBoxElectricConnector.Location = new System.Drawing.Point(6, 91);
            this.groupBoxElectricConnector.Name = "groupBoxElectricConnector";
            this.groupBoxElectricConnector.Size = new System.Drawing.Size(254, 66);
            this.groupBoxElectricConnector.TabIndex = 1;
            this.groupBoxElectricConnector.TabStop = false;
            this.groupBoxElectricConnector.Text = "~OptionElectricConnector";
            // 
            // checkBoxElectricHorizontal
            // 
            this.checkBoxElectricHorizontal.AutoSize = true;
            this.checkBoxElectricHorizontal.Location = new System.Drawing.Point(6, 19);
            this.checkBoxElectricHorizontal.Name = "checkBoxElectricHorizontal";
            this.checkBoxElectricHorizontal.Size = new System.Drawing.Size(126, 17);
            this.checkBoxElectricHorizontal.TabIndex = 0;
            this.checkBoxElectricHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxElectricHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxElectricVertical
            // 
            this.checkBoxElectricVertical.AutoSize = true;
            this.checkBoxElectricVertical.Location = new System.Drawing.Point(6, 42);
            this.checkBoxElectricVertical.Name = "checkBoxElectricVertical";
            this.checkBoxElectricVertical.Size = new System.Drawing.Size(114, 17);
            this.checkBoxElectricVertical.TabIndex = 1;
            this.checkBoxElectricVertical.Text = "~VerticalAlignment";
            this.checkBoxElectricVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxPneumaticConnector
            // 
            this.groupBoxPneumaticConnector.Controls.Add(this.checkBoxPneumaticHorizontal);
            this.groupBoxPneumaticConnector.Controls.Add(this.checkBoxPneumaticVertical);
            this.groupBoxPneumaticConnector.Location = new System.Drawing.Point(6, 19);
            this.groupBoxPneumaticConnector.Name = "groupBoxPneumaticConnector";
            this.groupBoxPneumaticConnector.Size = new System.Drawing.Size(254, 66);
            this.groupBoxPneumaticConnector.TabIndex = 0;
            this.groupBoxPneumaticConnector.TabStop = false;
            this.groupBoxPneumaticConnector.Text = "~OptionPneumaticConnector";
            // 
            // checkBoxPneumaticHorizontal
            // 
            this.checkBoxPneumaticHorizontal.AutoSize = true;
            this.checkBoxPneumaticHorizontal.Location = new System.Drawing.Point(6, 19);
            this.checkBoxPneumaticHorizontal.Name = "checkBoxPneumaticHorizontal";
            this.checkBoxPneumaticHorizontal.Size = new System.Drawing.Size(126, 17);
            this.checkBoxPneumaticHorizontal.TabIndex = 0;
            this.checkBoxPneumaticHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxPneumaticHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxPneumaticVertical
            // 
            this.checkBoxPneumaticVertical.AutoSize = true;
            this.checkBoxPneumaticVertical.Location = new System.Drawing.Point(6, 42);
            this.checkBoxPneumaticVertical.Name = "checkBoxPneumaticVertical";
            this.checkBoxPneumaticVertical.Size = new System.Drawing.Size(114, 17);
            this.checkBoxPneumaticVertical.TabIndex = 1;
            this.checkBoxPneumaticVertical.Text = "~VerticalAlignment";
            this.checkBoxPneumaticVertical.UseVisualStyleBackColor = true;
            // 
            // checkBoxSameTypeOnly
            // 
            this.checkBoxSameTypeOnly.AutoSize = true;
            this.checkBoxSameTypeOnly.Location = new System.Drawing.Point(18, 16);
            this.checkBoxSameTypeOnly.Name = "checkBoxSameTypeOnly";
            this.checkBoxSameTypeOnly.Size = new System.Drawing.Size(242, 17);
            this.checkBoxSameTypeOnly.TabIndex = 0;
            this.checkBoxSameTypeOnly.Text = "~OptionAllowConnectionsWithSameTypeOnly";
            this.checkBoxSameTypeOnly.UseVisualStyleBackColor = true;
            // 
            // tabPageTextSizes
            // 
            this.tabPageTextSizes.Controls.Add(this.groupBoxTextSizeDefaults);
            this.tabPageTextSizes.Location = new System.Drawing.Point(4, 76);
            this.tabPageTextSizes.Name = "tabPageTextSizes";
            this.tabPageTextSizes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTextSizes.Size = new System.Drawing.Size(595, 373);
            this.tabPageTextSizes.TabIndex = 12;
            this.tabPageTextSizes.Text = "~TabTextSizes";
            this.tabPageTextSizes.UseVisualStyleBackColor = true;
            // 
            // groupBoxTextSizeDefaults
            // 
            this.groupBoxTextSizeDefaults.Controls.Add(this.groupBoxLabelAndAttribute);
            this.groupBoxTextSizeDefaults.Controls.Add(this.buttonResetTextSizes);
            this.groupBoxTextSizeDefaults.Controls.Add(this.groupBoxListAndTable);
            this.groupBoxTextSizeDefaults.Location = new System.Drawing.Point(6, 6);
            this.groupBoxTextSizeDefaults.Name = "groupBoxTextSizeDefaults";
            this.groupBoxTextSizeDefaults.Size = new System.Drawing.Size(526, 280);
            this.groupBoxTextSizeDefaults.TabIndex = 0;
            this.groupBoxTextSizeDefaults.TabStop = false;
            this.groupBoxTextSizeDefaults.Text = "~LabelDefaultSettings";
            // 
            // groupBoxLabelAndAttribute
            // 
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericDimension);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelComponentIdentification);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelConnectorDescription);
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericLineIdentification);
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericComponentIdentification);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelAttributeValue);
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericTextObject);
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericConnectorDescription);
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericCrossReference);
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericTerminalStrip);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelDimension);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelCrossReference);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelTextObject);
            this.groupBoxLabelAndAttribute.Controls.Add(this.numericAttributeValue);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelTerminalStrip);
            this.groupBoxLabelAndAttribute.Controls.Add(this.labelLineIdentification);
            this.groupBoxLabelAndAttribute.Location = new System.Drawing.Point(6, 19);
            this.groupBoxLabelAndAttribute.Name = "groupBoxLabelAndAttribute";
            this.groupBoxLabelAndAttribute.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxLabelAndAttribute.Size = new System.Drawing.Size(254, 231);
            this.groupBoxLabelAndAttribute.TabIndex = 0;
            this.groupBoxLabelAndAttribute.TabStop = false;
            this.groupBoxLabelAndAttribute.Text = "~TitleLabelAndAttribute";
            // 
            // numericDimension
            // 
            this.numericDimension.Location = new System.Drawing.Point(192, 199);
            this.numericDimension.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericDimension.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericDimension.Name = "numericDimension";
            this.numericDimension.Size = new System.Drawing.Size(53, 20);
            this.numericDimension.TabIndex = 15;
            this.numericDimension.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // labelComponentIdentification
            // 
            this.labelComponentIdentification.AutoSize = true;
            this.labelComponentIdentification.Location = new System.Drawing.Point(9, 19);
            this.labelComponentIdentification.Name = "labelComponentIdentification";
            this.labelComponentIdentification.Size = new System.Drawing.Size(154, 13);
            this.labelComponentIdentification.TabIndex = 0;
            this.labelComponentIdentification.Text = "~LabelComponentIdentification";
            // 
            // labelConnectorDescription
            // 
            this.labelConnectorDescription.AutoSize = true;
            this.labelConnectorDescription.Location = new System.Drawing.Point(9, 71);
            this.labelConnectorDescription.Name = "labelConnectorDescription";
            this.labelConnectorDescription.Size = new System.Drawing.Size(142, 13);
            this.labelConnectorDescription.TabIndex = 4;
            this.labelConnectorDescription.Text = "~LabelConnectorDescription";
            // 
            // numericLineIdentification
            // 
            this.numericLineIdentification.Location = new System.Drawing.Point(192, 43);
            this.numericLineIdentification.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericLineIdentification.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericLineIdentification.Name = "numericLineIdentification";
            this.numericLineIdentification.Size = new System.Drawing.Size(53, 20);
            this.numericLineIdentification.TabIndex = 3;
            this.numericLineIdentification.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // numericComponentIdentification
            // 
            this.numericComponentIdentification.Location = new System.Drawing.Point(192, 17);
            this.numericComponentIdentification.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericComponentIdentification.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericComponentIdentification.Name = "numericComponentIdentification";
            this.numericComponentIdentification.Size = new System.Drawing.Size(53, 20);
            this.numericComponentIdentification.TabIndex = 1;
            this.numericComponentIdentification.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelAttributeValue
            // 
            this.labelAttributeValue.AutoSize = true;
            this.labelAttributeValue.Location = new System.Drawing.Point(9, 123);
            this.labelAttributeValue.Name = "labelAttributeValue";
            this.labelAttributeValue.Size = new System.Drawing.Size(106, 13);
            this.labelAttributeValue.TabIndex = 8;
            this.labelAttributeValue.Text = "~LabelAttributeValue";
            // 
            // numericTextObject
            // 
            this.numericTextObject.Location = new System.Drawing.Point(192, 147);
            this.numericTextObject.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericTextObject.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericTextObject.Name = "numericTextObject";
            this.numericTextObject.Size = new System.Drawing.Size(53, 20);
            this.numericTextObject.TabIndex = 11;
            this.numericTextObject.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericConnectorDescription
            // 
            this.numericConnectorDescription.Location = new System.Drawing.Point(192, 69);
            this.numericConnectorDescription.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericConnectorDescription.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericConnectorDescription.Name = "numericConnectorDescription";
            this.numericConnectorDescription.Size = new System.Drawing.Size(53, 20);
            this.numericConnectorDescription.TabIndex = 5;
            this.numericConnectorDescription.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericCrossReference
            // 
            this.numericCrossReference.Location = new System.Drawing.Point(192, 173);
            this.numericCrossReference.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericCrossReference.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericCrossReference.Name = "numericCrossReference";
            this.numericCrossReference.Size = new System.Drawing.Size(53, 20);
            this.numericCrossReference.TabIndex = 13;
            this.numericCrossReference.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // numericTerminalStrip
            // 
            this.numericTerminalStrip.Location = new System.Drawing.Point(192, 95);
            this.numericTerminalStrip.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericTerminalStrip.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericTerminalStrip.Name = "numericTerminalStrip";
            this.numericTerminalStrip.Size = new System.Drawing.Size(53, 20);
            this.numericTerminalStrip.TabIndex = 7;
            this.numericTerminalStrip.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelDimension
            // 
            this.labelDimension.AutoSize = true;
            this.labelDimension.Location = new System.Drawing.Point(9, 201);
            this.labelDimension.Name = "labelDimension";
            this.labelDimension.Size = new System.Drawing.Size(83, 13);
            this.labelDimension.TabIndex = 14;
            this.labelDimension.Text = "~TitleDimension";
            // 
            // labelCrossReference
            // 
            this.labelCrossReference.AutoSize = true;
            this.labelCrossReference.Location = new System.Drawing.Point(9, 175);
            this.labelCrossReference.Name = "labelCrossReference";
            this.labelCrossReference.Size = new System.Drawing.Size(110, 13);
            this.labelCrossReference.TabIndex = 12;
            this.labelCrossReference.Text = "~TitleCrossReference";
            // 
            // labelTextObject
            // 
            this.labelTextObject.AutoSize = true;
            this.labelTextObject.Location = new System.Drawing.Point(9, 149);
            this.labelTextObject.Name = "labelTextObject";
            this.labelTextObject.Size = new System.Drawing.Size(92, 13);
            this.labelTextObject.TabIndex = 10;
            this.labelTextObject.Text = "~LabelTextObject";
            // 
            // numericAttributeValue
            // 
            this.numericAttributeValue.Location = new System.Drawing.Point(192, 121);
            this.numericAttributeValue.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericAttributeValue.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericAttributeValue.Name = "numericAttributeValue";
            this.numericAttributeValue.Size = new System.Drawing.Size(53, 20);
            this.numericAttributeValue.TabIndex = 9;
            this.numericAttributeValue.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelTerminalStrip
            // 
            this.labelTerminalStrip.AutoSize = true;
            this.labelTerminalStrip.Location = new System.Drawing.Point(9, 97);
            this.labelTerminalStrip.Name = "labelTerminalStrip";
            this.labelTerminalStrip.Size = new System.Drawing.Size(161, 13);
            this.labelTerminalStrip.TabIndex = 6;
            this.labelTerminalStrip.Text = "~LabelTerminalStripIdentification";
            // 
            // labelLineIdentification
            // 
            this.labelLineIdentification.AutoSize = true;
            this.labelLineIdentification.Location = new System.Drawing.Point(9, 45);
            this.labelLineIdentification.Name = "labelLineIdentification";
            this.labelLineIdentification.Size = new System.Drawing.Size(120, 13);
            this.labelLineIdentification.TabIndex = 2;
            this.labelLineIdentification.Text = "~LabelLineIdentification";
            // 
            // buttonResetTextSizes
            // 
            this.buttonResetTextSizes.Location = new System.Drawing.Point(424, 251);
            this.buttonResetTextSizes.Name = "buttonResetTextSizes";
            this.buttonResetTextSizes.Size = new System.Drawing.Size(96, 23);
            this.buttonResetTextSizes.TabIndex = 2;
            this.buttonResetTextSizes.Text = "~ButtonReset";
            this.buttonResetTextSizes.UseVisualStyleBackColor = true;
            this.buttonResetTextSizes.Click += new System.EventHandler(this.ButtonResetTextSizes_Click);
            // 
            // groupBoxListAndTable
            // 
            this.groupBoxListAndTable.Controls.Add(this.numericCableList);
            this.groupBoxListAndTable.Controls.Add(this.labelTerminalDiagram);
            this.groupBoxListAndTable.Controls.Add(this.numericContactImage);
            this.groupBoxListAndTable.Controls.Add(this.labelPartsList);
            this.groupBoxListAndTable.Controls.Add(this.numericPartsList);
            this.groupBoxListAndTable.Controls.Add(this.labelCableMap);
            this.groupBoxListAndTable.Controls.Add(this.numericCableMap);
            this.groupBoxListAndTable.Controls.Add(this.labelCableList);
            this.groupBoxListAndTable.Controls.Add(this.numericTerminalDiagram);
            this.groupBoxListAndTable.Controls.Add(this.labelContactImage);
            this.groupBoxListAndTable.Location = new System.Drawing.Point(266, 19);
            this.groupBoxListAndTable.Name = "groupBoxListAndTable";
            this.groupBoxListAndTable.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxListAndTable.Size = new System.Drawing.Size(254, 152);
            this.groupBoxListAndTable.TabIndex = 1;
            this.groupBoxListAndTable.TabStop = false;
            this.groupBoxListAndTable.Text = "~TitleListAndTable";
            // 
            // numericCableList
            // 
            this.numericCableList.Location = new System.Drawing.Point(192, 95);
            this.numericCableList.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericCableList.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericCableList.Name = "numericCableList";
            this.numericCableList.Size = new System.Drawing.Size(53, 20);
            this.numericCableList.TabIndex = 7;
            this.numericCableList.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelTerminalDiagram
            // 
            this.labelTerminalDiagram.AutoSize = true;
            this.labelTerminalDiagram.Location = new System.Drawing.Point(9, 45);
            this.labelTerminalDiagram.Name = "labelTerminalDiagram";
            this.labelTerminalDiagram.Size = new System.Drawing.Size(219, 13);
            this.labelTerminalDiagram.TabIndex = 2;
            this.labelTerminalDiagram.Text = "~MenuItemDrawTerminalAssignmentDiagram";
            // 
            // numericContactImage
            // 
            this.numericContactImage.Location = new System.Drawing.Point(192, 121);
            this.numericContactImage.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericContactImage.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericContactImage.Name = "numericContactImage";
            this.numericContactImage.Size = new System.Drawing.Size(53, 20);
            this.numericContactImage.TabIndex = 9;
            this.numericContactImage.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelPartsList
            // 
            this.labelPartsList.AutoSize = true;
            this.labelPartsList.Location = new System.Drawing.Point(9, 19);
            this.labelPartsList.Name = "labelPartsList";
            this.labelPartsList.Size = new System.Drawing.Size(126, 13);
            this.labelPartsList.TabIndex = 0;
            this.labelPartsList.Text = "~MenuItemDrawPartsList";
            // 
            // numericPartsList
            // 
            this.numericPartsList.Location = new System.Drawing.Point(192, 17);
            this.numericPartsList.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericPartsList.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericPartsList.Name = "numericPartsList";
            this.numericPartsList.Size = new System.Drawing.Size(53, 20);
            this.numericPartsList.TabIndex = 1;
            this.numericPartsList.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelCableMap
            // 
            this.labelCableMap.AutoSize = true;
            this.labelCableMap.Location = new System.Drawing.Point(9, 71);
            this.labelCableMap.Name = "labelCableMap";
            this.labelCableMap.Size = new System.Drawing.Size(169, 13);
            this.labelCableMap.TabIndex = 4;
            this.labelCableMap.Text = "~MenuItemDrawElectricCableMap";
            // 
            // numericCableMap
            // 
            this.numericCableMap.Location = new System.Drawing.Point(192, 69);
            this.numericCableMap.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericCableMap.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericCableMap.Name = "numericCableMap";
            this.numericCableMap.Size = new System.Drawing.Size(53, 20);
            this.numericCableMap.TabIndex = 5;
            this.numericCableMap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelCableList
            // 
            this.labelCableList.AutoSize = true;
            this.labelCableList.Location = new System.Drawing.Point(9, 97);
            this.labelCableList.Name = "labelCableList";
            this.labelCableList.Size = new System.Drawing.Size(164, 13);
            this.labelCableList.TabIndex = 6;
            this.labelCableList.Text = "~MenuItemDrawElectricCableList";
            // 
            // numericTerminalDiagram
            // 
            this.numericTerminalDiagram.Location = new System.Drawing.Point(192, 43);
            this.numericTerminalDiagram.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericTerminalDiagram.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericTerminalDiagram.Name = "numericTerminalDiagram";
            this.numericTerminalDiagram.Size = new System.Drawing.Size(53, 20);
            this.numericTerminalDiagram.TabIndex = 3;
            this.numericTerminalDiagram.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelContactImage
            // 
            this.labelContactImage.AutoSize = true;
            this.labelContactImage.Location = new System.Drawing.Point(9, 123);
            this.labelContactImage.Name = "labelContactImage";
            this.labelContactImage.Size = new System.Drawing.Size(106, 13);
            this.labelContactImage.TabIndex = 8;
            this.labelContactImage.Text = "~LabelContactImage";
            // 
            // tabPageDimension
            // 
            this.tabPageDimension.Controls.Add(this.groupBoxDimensionDefaults);
            this.tabPageDimension.Location = new System.Drawing.Point(4, 76);
            this.tabPageDimension.Name = "tabPageDimension";
            this.tabPageDimension.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDimension.Size = new System.Drawing.Size(595, 373);
            this.tabPageDimension.TabIndex = 4;
            this.tabPageDimension.Text = "~TabPageDimension";
            this.tabPageDimension.UseVisualStyleBackColor = true;
            // 
            // groupBoxDimensionDefaults
            // 
            this.groupBoxDimensionDefaults.Controls.Add(this.comboBoxDimensionLayer);
            this.groupBoxDimensionDefaults.Controls.Add(this.labelLayer);
            this.groupBoxDimensionDefaults.Controls.Add(this.textBoxDimensionFontSize);
            this.groupBoxDimensionDefaults.Controls.Add(this.labelDimensionFontSize);
            this.groupBoxDimensionDefaults.Controls.Add(this.comboBoxDimensionUnit);
            this.groupBoxDimensionDefaults.Controls.Add(this.checkBoxDisplayUnit);
            this.groupBoxDimensionDefaults.Controls.Add(this.labelUnit);
            this.groupBoxDimensionDefaults.Controls.Add(this.textBoxScaleFactor);
            this.groupBoxDimensionDefaults.Controls.Add(this.checkBoxAutoDimensioning);
            this.groupBoxDimensionDefaults.Controls.Add(this.labelScaleFactor);
            this.groupBoxDimensionDefaults.Controls.Add(this.numericDecimals);
            this.groupBoxDimensionDefaults.Controls.Add(this.labelDecimals);
            this.groupBoxDimensionDefaults.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDimensionDefaults.Name = "groupBoxDimensionDefaults";
            this.groupBoxDimensionDefaults.Size = new System.Drawing.Size(526, 185);
            this.groupBoxDimensionDefaults.TabIndex = 0;
            this.groupBoxDimensionDefaults.TabStop = false;
            this.groupBoxDimensionDefaults.Text = "~LabelDefaultSettings";
            // 
            // comboBoxDimensionLayer
            // 
            this.comboBoxDimensionLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDimensionLayer.FormattingEnabled = true;
            this.comboBoxDimensionLayer.Location = new System.Drawing.Point(113, 19);
            this.comboBoxDimensionLayer.Name = "comboBoxDimensionLayer";
            this.comboBoxDimensionLayer.Size = new System.Drawing.Size(249, 21);
            this.comboBoxDimensionLayer.TabIndex = 1;
            // 
            // labelLayer
            // 
            this.labelLayer.AutoSize = true;
            this.labelLayer.Location = new System.Drawing.Point(6, 22);
            this.labelLayer.Name = "labelLayer";
            this.labelLayer.Size = new System.Drawing.Size(66, 13);
            this.labelLayer.TabIndex = 0;
            this.labelLayer.Text = "~LabelLayer";
            // 
            // textBoxDimensionFontSize
            // 
            this.textBoxDimensionFontSize.Location = new System.Drawing.Point(113, 148);
            this.textBoxDimensionFontSize.Name = "textBoxDimensionFontSize";
            this.textBoxDimensionFontSize.Size = new System.Drawing.Size(51, 20);
            this.textBoxDimensionFontSize.TabIndex = 11;
            this.textBoxDimensionFontSize.Visible = false;
            // 
            // labelDimensionFontSize
            // 
            this.labelDimensionFontSize.AutoSize = true;
            this.labelDimensionFontSize.Location = new System.Drawing.Point(6, 151);
            this.labelDimensionFontSize.Name = "labelDimensionFontSize";
            this.labelDimensionFontSize.Size = new System.Drawing.Size(81, 13);
            this.labelDimensionFontSize.TabIndex = 10;
            this.labelDimensionFontSize.Text = "~LabelFontSize";
            this.labelDimensionFontSize.Visible = false;
            // 
            // comboBoxDimensionUnit
            // 
            this.comboBoxDimensionUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDimensionUnit.FormattingEnabled = true;
            this.comboBoxDimensionUnit.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in"});
            this.comboBoxDimensionUnit.Location = new System.Drawing.Point(113, 69);
            this.comboBoxDimensionUnit.Name = "comboBoxDimensionUnit";
            this.comboBoxDimensionUnit.Size = new System.Drawing.Size(100, 21);
            this.comboBoxDimensionUnit.TabIndex = 4;
            // 
            // checkBoxDisplayUnit
            // 
            this.checkBoxDisplayUnit.AutoSize = true;
            this.checkBoxDisplayUnit.Location = new System.Drawing.Point(240, 71);
            this.checkBoxDisplayUnit.Name = "checkBoxDisplayUnit";
            this.checkBoxDisplayUnit.Size = new System.Drawing.Size(117, 17);
            this.checkBoxDisplayUnit.TabIndex = 5;
            this.checkBoxDisplayUnit.Text = "~OptionDisplayUnit";
            this.checkBoxDisplayUnit.UseVisualStyleBackColor = true;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(6, 72);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(59, 13);
            this.labelUnit.TabIndex = 3;
            this.labelUnit.Text = "~LabelUnit";
            // 
            // textBoxScaleFactor
            // 
            this.textBoxScaleFactor.Location = new System.Drawing.Point(113, 122);
            this.textBoxScaleFactor.Name = "textBoxScaleFactor";
            this.textBoxScaleFactor.Size = new System.Drawing.Size(132, 20);
            this.textBoxScaleFactor.TabIndex = 9;
            // 
            // checkBoxAutoDimensioning
            // 
            this.checkBoxAutoDimensioning.AutoSize = true;
            this.checkBoxAutoDimensioning.Location = new System.Drawing.Point(9, 46);
            this.checkBoxAutoDimensioning.Name = "checkBoxAutoDimensioning";
            this.checkBoxAutoDimensioning.Size = new System.Drawing.Size(149, 17);
            this.checkBoxAutoDimensioning.TabIndex = 2;
            this.checkBoxAutoDimensioning.Text = "~OptionAutoDimensioning";
            this.checkBoxAutoDimensioning.UseVisualStyleBackColor = true;
            // 
            // labelScaleFactor
            // 
            this.labelScaleFactor.AutoSize = true;
            this.labelScaleFactor.Location = new System.Drawing.Point(6, 125);
            this.labelScaleFactor.Name = "labelScaleFactor";
            this.labelScaleFactor.Size = new System.Drawing.Size(97, 13);
            this.labelScaleFactor.TabIndex = 8;
            this.labelScaleFactor.Text = "~LabelScaleFactor";
            // 
            // numericDecimals
            // 
            this.numericDecimals.Location = new System.Drawing.Point(113, 96);
            this.numericDecimals.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericDecimals.Name = "numericDecimals";
            this.numericDecimals.Size = new System.Drawing.Size(64, 20);
            this.numericDecimals.TabIndex = 7;
            // 
            // labelDecimals
            // 
            this.labelDecimals.AutoSize = true;
            this.labelDecimals.Location = new System.Drawing.Point(6, 98);
            this.labelDecimals.Name = "labelDecimals";
            this.labelDecimals.Size = new System.Drawing.Size(131, 13);
            this.labelDecimals.TabIndex = 6;
            this.labelDecimals.Text = "~LabelNumberOfDecimals";
            // 
            // tabPageDrawingWarnings
            // 
            this.tabPageDrawingWarnings.Controls.Add(this.checkBoxBackgroundCheck);
            this.tabPageDrawingWarnings.Controls.Add(this.groupBoxDrawingWarnings);
            this.tabPageDrawingWarnings.Location = new System.Drawing.Point(4, 76);
            this.tabPageDrawingWarnings.Name = "tabPageDrawingWarnings";
            this.tabPageDrawingWarnings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDrawingWarnings.Size = new System.Drawing.Size(595, 373);
            this.tabPageDrawingWarnings.TabIndex = 8;
            this.tabPageDrawingWarnings.Text = "~TabPageDrawingWarnings";
            this.tabPageDrawingWarnings.UseVisualStyleBackColor = true;
            // 
            // checkBoxBackgroundCheck
            // 
            this.checkBoxBackgroundCheck.AutoSize = true;
            this.checkBoxBackgroundCheck.Location = new System.Drawing.Point(18, 268);
            this.checkBoxBackgroundCheck.Name = "checkBoxBackgroundCheck";
            this.checkBoxBackgroundCheck.Size = new System.Drawing.Size(186, 17);
            this.checkBoxBackgroundCheck.TabIndex = 1;
            this.checkBoxBackgroundCheck.Text = "~OptionEnableBackgroundCheck";
            this.checkBoxBackgroundCheck.UseVisualStyleBackColor = true;
            // 
            // groupBoxDrawingWarnings
            // 
            this.groupBoxDrawingWarnings.Controls.Add(this.checkedListBoxWarnings);
            this.groupBoxDrawingWarnings.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDrawingWarnings.Name = "groupBoxDrawingWarnings";
            this.groupBoxDrawingWarnings.Size = new System.Drawing.Size(526, 256);
            this.groupBoxDrawingWarnings.TabIndex = 0;
            this.groupBoxDrawingWarnings.TabStop = false;
            this.groupBoxDrawingWarnings.Text = "~LabelShowDrawingWarnings";
            // 
            // checkedListBoxWarnings
            // 
            this.checkedListBoxWarnings.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.checkedListBoxWarnings.CheckOnClick = true;
            this.checkedListBoxWarnings.FormattingEnabled = true;
            this.checkedListBoxWarnings.Location = new System.Drawing.Point(12, 19);
            this.checkedListBoxWarnings.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.checkedListBoxWarnings.Name = "checkedListBoxWarnings";
            this.checkedListBoxWarnings.Size = new System.Drawing.Size(502, 229);
            this.checkedListBoxWarnings.TabIndex = 0;
            // 
            // tabPageUpdates
            // 
            this.tabPageUpdates.Controls.Add(this.buttonCheckForUpdatesNow);
            this.tabPageUpdates.Controls.Add(this.groupBoxUpdateCheck);
            this.tabPageUpdates.Location = new System.Drawing.Point(4, 76);
            this.tabPageUpdates.Name = "tabPageUpdates";
            this.tabPageUpdates.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUpdates.Size = new System.Drawing.Size(595, 373);
            this.tabPageUpdates.TabIndex = 9;
            this.tabPageUpdates.Text = "~TabPageAutomaticUpdates";
            this.tabPageUpdates.UseVisualStyleBackColor = true;
            // 
            // buttonCheckForUpdatesNow
            // 
            this.buttonCheckForUpdatesNow.Location = new System.Drawing.Point(6, 120);
            this.buttonCheckForUpdatesNow.Name = "buttonCheckForUpdatesNow";
            this.buttonCheckForUpdatesNow.Size = new System.Drawing.Size(323, 23);
            this.buttonCheckForUpdatesNow.TabIndex = 1;
            this.buttonCheckForUpdatesNow.Text = "~ButtonCheckForUpdatesNow";
            this.buttonCheckForUpdatesNow.UseVisualStyleBackColor = true;
            this.buttonCheckForUpdatesNow.Click += new System.EventHandler(this.ButtonCheckForUpdatesNow_Click);
            // 
            // groupBoxUpdateCheck
            // 
            this.groupBoxUpdateCheck.Controls.Add(this.radioNoUpdateCheck);
            this.groupBoxUpdateCheck.Controls.Add(this.radioNotifyUpdates);
            this.groupBoxUpdateCheck.Controls.Add(this.radioDownloadUpdates);
            this.groupBoxUpdateCheck.Location = new System.Drawing.Point(6, 6);
            this.groupBoxUpdateCheck.Name = "groupBoxUpdateCheck";
            this.groupBoxUpdateCheck.Size = new System.Drawing.Size(526, 108);
            this.groupBoxUpdateCheck.TabIndex = 0;
            this.groupBoxUpdateCheck.TabStop = false;
            this.groupBoxUpdateCheck.Text = "~LabelCheckForUpdatesAtStartup";
            // 
            // radioNoUpdateCheck
            // 
            this.radioNoUpdateCheck.AutoSize = true;
            this.radioNoUpdateCheck.Location = new System.Drawing.Point(6, 19);
            this.radioNoUpdateCheck.Name = "radioNoUpdateCheck";
            this.radioNoUpdateCheck.Size = new System.Drawing.Size(180, 17);
            this.radioNoUpdateCheck.TabIndex = 0;
            this.radioNoUpdateCheck.TabStop = true;
            this.radioNoUpdateCheck.Text = "~OptionDoNotCheckForUpdates";
            this.radioNoUpdateCheck.UseVisualStyleBackColor = true;
            // 
            // radioNotifyUpdates
            // 
            this.radioNotifyUpdates.AutoSize = true;
            this.radioNotifyUpdates.Location = new System.Drawing.Point(6, 42);
            this.radioNotifyUpdates.Name = "radioNotifyUpdates";
            this.radioNotifyUpdates.Size = new System.Drawing.Size(194, 17);
            this.radioNotifyUpdates.TabIndex = 1;
            this.radioNotifyUpdates.TabStop = true;
            this.radioNotifyUpdates.Text = "~OptionOnlyNotifyAvailableUpdates";
            this.radioNotifyUpdates.UseVisualStyleBackColor = true;
            // 
            // radioDownloadUpdates
            // 
            this.radioDownloadUpdates.AutoSize = true;
            this.radioDownloadUpdates.Location = new System.Drawing.Point(6, 65);
            this.radioDownloadUpdates.Name = "radioDownloadUpdates";
            this.radioDownloadUpdates.Size = new System.Drawing.Size(201, 17);
            this.radioDownloadUpdates.TabIndex = 2;
            this.radioDownloadUpdates.TabStop = true;
            this.radioDownloadUpdates.Text = "~OptionDownLoadAndNotifyUpdates";
            this.radioDownloadUpdates.UseVisualStyleBackColor = true;
            // 
            // tabPageSimulation
            // 
            this.tabPageSimulation.Controls.Add(this.simulationOptionsControl);
            this.tabPageSimulation.Location = new System.Drawing.Point(4, 76);
            this.tabPageSimulation.Name = "tabPageSimulation";
            this.tabPageSimulation.Size = new System.Drawing.Size(595, 373);
            this.tabPageSimulation.TabIndex = 13;
            this.tabPageSimulation.Text = "~TabOptionsSimulation";
            this.tabPageSimulation.UseVisualStyleBackColor = true;
            // 
            // simulationOptionsControl
            // 
            this.simulationOptionsControl.Location = new System.Drawing.Point(3, 3);
            this.simulationOptionsControl.Name = "simulationOptionsControl";
            this.simulationOptionsControl.Size = new System.Drawing.Size(522, 313);
            this.simulationOptionsControl.TabIndex = 0;
            // 
            // tabPageGrafcet
            // 
            this.tabPageGrafcet.Controls.Add(this.grafcetOptionsControl);
            this.tabPageGrafcet.Location = new System.Drawing.Point(4, 76);
            this.tabPageGrafcet.Name = "tabPageGrafcet";
            this.tabPageGrafcet.Size = new System.Drawing.Size(595, 373);
            this.tabPageGrafcet.TabIndex = 14;
            this.tabPageGrafcet.Text = "~TabPageOptionsGrafcet";
            this.tabPageGrafcet.UseVisualStyleBackColor = true;
            // 
            // grafcetOptionsControl
            // 
            this.grafcetOptionsControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grafcetOptionsControl.AutoSize = true;
            this.grafcetOptionsControl.Location = new System.Drawing.Point(3, 7);
            this.grafcetOptionsControl.Name = "grafcetOptionsControl";
            this.grafcetOptionsControl.Size = new System.Drawing.Size(590, 773);
            this.grafcetOptionsControl.TabIndex = 0;
            // 
            // tabPagePhysicalEnvironment
            // 
            this.tabPagePhysicalEnvironment.Controls.Add(this.physicalEnvironmentControl);
            this.tabPagePhysicalEnvironment.Location = new System.Drawing.Point(4, 76);
            this.tabPagePhysicalEnvironment.Name = "tabPagePhysicalEnvironment";
            this.tabPagePhysicalEnvironment.Size = new System.Drawing.Size(595, 373);
            this.tabPagePhysicalEnvironment.TabIndex = 15;
            this.tabPagePhysicalEnvironment.Text = "~TabPhysicalEnvironmentParameters";
            this.tabPagePhysicalEnvironment.UseVisualStyleBackColor = true;
            // 
            // physicalEnvironmentControl
            // 
            this.physicalEnvironmentControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.physicalEnvironmentControl.Location = new System.Drawing.Point(4, 22);
            this.physicalEnvironmentControl.Margin = new System.Windows.Forms.Padding(0);
            this.physicalEnvironmentControl.Name = "physicalEnvironmentControl";
            this.physicalEnvironmentControl.Size = new System.Drawing.Size(584, 592);
            this.physicalEnvironmentControl.TabIndex = 0;
            // 
            // tabPageFluidProperties
            // 
            this.tabPageFluidProperties.Controls.Add(this.fluidPropertiesControl);
            this.tabPageFluidProperties.Location = new System.Drawing.Point(4, 76);
            this.tabPageFluidProperties.Name = "tabPageFluidProperties";
            this.tabPageFluidProperties.Size = new System.Drawing.Size(595, 373);
            this.tabPageFluidProperties.TabIndex = 16;
            this.tabPageFluidProperties.Text = "~TabFluidProperties";
            this.tabPageFluidProperties.UseVisualStyleBackColor = true;
            // 
            // fluidPropertiesControl
            // 
            this.fluidPropertiesControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fluidPropertiesControl.Location = new System.Drawing.Point(0, 12);
            this.fluidPropertiesControl.Margin = new System.Windows.Forms.Padding(0);
            this.fluidPropertiesControl.Name = "fluidPropertiesControl";
            this.fluidPropertiesControl.Size = new System.Drawing.Size(586, 676);
            this.fluidPropertiesControl.TabIndex = 0;
            // 
            // tabPageSound
            // 
            this.tabPageSound.Controls.Add(this.soundOptionsControl);
            this.tabPageSound.Location = new System.Drawing.Point(4, 76);
            this.tabPageSound.Name = "tabPageSound";
            this.tabPageSound.Size = new System.Drawing.Size(595, 373);
            this.tabPageSound.TabIndex = 17;
            this.tabPageSound.Text = "~TabOptionsSound";
            this.tabPageSound.UseVisualStyleBackColor = true;
            // 
            // soundOptionsControl
            // 
            this.soundOptionsControl.AutoSize = true;
            this.soundOptionsControl.Location = new System.Drawing.Point(3, 3);
            this.soundOptionsControl.Name = "soundOptionsControl";
            this.soundOptionsControl.Size = new System.Drawing.Size(328, 247);
            this.soundOptionsControl.TabIndex = 0;
            // 
            // tabPageDDE
            // 
            this.tabPageDDE.Controls.Add(this.checkBoxEnableDDE);
            this.tabPageDDE.Controls.Add(this.textBoxDDEServerName);
            this.tabPageDDE.Controls.Add(this.label2);
            this.tabPageDDE.Location = new System.Drawing.Point(4, 76);
            this.tabPageDDE.Name = "tabPageDDE";
            this.tabPageDDE.Size = new System.Drawing.Size(595, 373);
            this.tabPageDDE.TabIndex = 18;
            this.tabPageDDE.Text = "~TabPageDDEConnection";
            this.tabPageDDE.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableDDE
            // 
            this.checkBoxEnableDDE.AutoSize = true;
            this.checkBoxEnableDDE.Location = new System.Drawing.Point(22, 50);
            this.checkBoxEnableDDE.Name = "checkBoxEnableDDE";
            this.checkBoxEnableDDE.Size = new System.Drawing.Size(120, 17);
            this.checkBoxEnableDDE.TabIndex = 2;
            this.checkBoxEnableDDE.Text = "~OptionEnableDDE";
            this.checkBoxEnableDDE.UseVisualStyleBackColor = true;
            // 
            // textBoxDDEServerName
            // 
            this.textBoxDDEServerName.Location = new System.Drawing.Point(121, 24);
            this.textBoxDDEServerName.Name = "textBoxDDEServerName";
            this.textBoxDDEServerName.Size = new System.Drawing.Size(192, 20);
            this.textBoxDDEServerName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "~DDEServerName";
            // 
            // tabPageDrawingLayers
            // 
            this.tabPageDrawingLayers.Controls.Add(this.groupBoxDefaultLayer);
            this.tabPageDrawingLayers.Controls.Add(this.groupBoxInsertObjects);
            this.tabPageDrawingLayers.Controls.Add(this.checkBoxShowHiddenObjects);
            this.tabPageDrawingLayers.Controls.Add(this.drawingLayerControl);
            this.tabPageDrawingLayers.Location = new System.Drawing.Point(4, 76);
            this.tabPageDrawingLayers.Name = "tabPageDrawingLayers";
            this.tabPageDrawingLayers.Size = new System.Drawing.Size(595, 373);
            this.tabPageDrawingLayers.TabIndex = 19;
            this.tabPageDrawingLayers.Text = "~TitleDrawingLayers";
            this.tabPageDrawingLayers.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefaultLayer
            // 
            this.groupBoxDefaultLayer.Controls.Add(this.comboBoxDefaultLayer);
            this.groupBoxDefaultLayer.Location = new System.Drawing.Point(324, 324);
            this.groupBoxDefaultLayer.Name = "groupBoxDefaultLayer";
            this.groupBoxDefaultLayer.Size = new System.Drawing.Size(233, 46);
            this.groupBoxDefaultLayer.TabIndex = 5;
            this.groupBoxDefaultLayer.TabStop = false;
            this.groupBoxDefaultLayer.Text = "~LabelDefaultLayer";
            // 
            // comboBoxDefaultLayer
            // 
            this.comboBoxDefaultLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDefaultLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefaultLayer.FormattingEnabled = true;
            this.comboBoxDefaultLayer.Location = new System.Drawing.Point(6, 19);
            this.comboBoxDefaultLayer.Name = "comboBoxDefaultLayer";
            this.comboBoxDefaultLayer.Size = new System.Drawing.Size(221, 21);
            this.comboBoxDefaultLayer.TabIndex = 0;
            // 
            // groupBoxInsertObjects
            // 
            this.groupBoxInsertObjects.Controls.Add(this.radioPreserveObjectLayer);
            this.groupBoxInsertObjects.Controls.Add(this.radioPlaceOnDefaultLayer);
            this.groupBoxInsertObjects.Location = new System.Drawing.Point(3, 301);
            this.groupBoxInsertObjects.Name = "groupBoxInsertObjects";
            this.groupBoxInsertObjects.Size = new System.Drawing.Size(315, 69);
            this.groupBoxInsertObjects.TabIndex = 7;
            this.groupBoxInsertObjects.TabStop = false;
            this.groupBoxInsertObjects.Text = "~OnInsertObjectsToPage";
            // 
            // radioPreserveObjectLayer
            // 
            this.radioPreserveObjectLayer.AutoSize = true;
            this.radioPreserveObjectLayer.Location = new System.Drawing.Point(6, 19);
            this.radioPreserveObjectLayer.Name = "radioPreserveObjectLayer";
            this.radioPreserveObjectLayer.Size = new System.Drawing.Size(162, 17);
            this.radioPreserveObjectLayer.TabIndex = 0;
            this.radioPreserveObjectLayer.TabStop = true;
            this.radioPreserveObjectLayer.Text = "~OptionPreserveObjectLayer";
            this.radioPreserveObjectLayer.UseVisualStyleBackColor = true;
            this.radioPreserveObjectLayer.CheckedChanged += new System.EventHandler(this.RadioPreserveObjectLayer_CheckedChanged);
            // 
            // radioPlaceOnDefaultLayer
            // 
            this.radioPlaceOnDefaultLayer.AutoSize = true;
            this.radioPlaceOnDefaultLayer.Location = new System.Drawing.Point(6, 42);
            this.radioPlaceOnDefaultLayer.Name = "radioPlaceOnDefaultLayer";
            this.radioPlaceOnDefaultLayer.Size = new System.Drawing.Size(200, 17);
            this.radioPlaceOnDefaultLayer.TabIndex = 1;
            this.radioPlaceOnDefaultLayer.TabStop = true;
            this.radioPlaceOnDefaultLayer.Text = "~OptionPlaceObjectsOnDefaultLayer";
            this.radioPlaceOnDefaultLayer.UseVisualStyleBackColor = true;
            this.radioPlaceOnDefaultLayer.CheckedChanged += new System.EventHandler(this.RadioPlaceOnDefaultLayer_CheckedChanged);
            // 
            // checkBoxShowHiddenObjects
            // 
            this.checkBoxShowHiddenObjects.AutoSize = true;
            this.checkBoxShowHiddenObjects.Location = new System.Drawing.Point(324, 301);
            this.checkBoxShowHiddenObjects.Name = "checkBoxShowHiddenObjects";
            this.checkBoxShowHiddenObjects.Size = new System.Drawing.Size(222, 17);
            this.checkBoxShowHiddenObjects.TabIndex = 6;
            this.checkBoxShowHiddenObjects.Text = "~OptionDisplayHiddenObjectsInPartsLists";
            this.checkBoxShowHiddenObjects.UseVisualStyleBackColor = true;
            // 
            // drawingLayerControl
            // 
            this.drawingLayerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.drawingLayerControl.Layers = defaultLayers;
            this.drawingLayerControl.Location = new System.Drawing.Point(3, 3);
            this.drawingLayerControl.Name = "drawingLayerControl";
            this.drawingLayerControl.Size = new System.Drawing.Size(589, 292);
            this.drawingLayerControl.TabIndex = 0;
            // 
            // _f5c_
            // 
            this._f5c_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._f5c_.Location = new System.Drawing.Point(540, 479);
            this._f5c_.Name = "_f5c_";
            this._f5c_.Size = new System.Drawing.Size(75, 23);
            this._f5c_.TabIndex = 12;
            this._f5c_.Text = "~ButtonHelp";
            this._f5c_.UseVisualStyleBackColor = true;
            this._f5c_.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // checkBoxShowAllSettings
            // 
            this.checkBoxShowAllSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxShowAllSettings.AutoSize = true;
            this.checkBoxShowAllSettings.Location = new System.Drawing.Point(16, 483);
            this.checkBoxShowAllSettings.Name = "checkBoxShowAllSettings";
            this.checkBoxShowAllSettings.Size = new System.Drawing.Size(140, 17);
            this.checkBoxShowAllSettings.TabIndex = 13;
            this.checkBoxShowAllSettings.Text = "~OptionShowAllSettings";
            this.checkBoxShowAllSettings.UseVisualStyleBackColor = true;
            this.checkBoxShowAllSettings.CheckedChanged += new System.EventHandler(this.checkBoxShowAllSettings_CheckedChanged);
            // 
            // groupBoxProjectTemplates
            // 
            this.groupBoxProjectTemplates.Controls.Add(this.buttonBrowseProjectTemplates);
            this.groupBoxProjectTemplates.Controls.Add(this.textBoxProjectTemplates);
            this.groupBoxProjectTemplates.Location = new System.Drawing.Point(6, 286);
            this.groupBoxProjectTemplates.Name = "groupBoxProjectTemplates";
            this.groupBoxProjectTemplates.Size = new System.Drawing.Size(526, 50);
            this.groupBoxProjectTemplates.TabIndex = 6;
            this.groupBoxProjectTemplates.TabStop = false;
            this.groupBoxProjectTemplates.Text = "~FileTypeProjectTemplates";
            // 
            // buttonBrowseProjectTemplates
            // 
            this.buttonBrowseProjectTemplates.Location = new System.Drawing.Point(424, 17);
            this.buttonBrowseProjectTemplates.Name = "buttonBrowseProjectTemplates";
            this.buttonBrowseProjectTemplates.Size = new System.Drawing.Size(96, 23);
            this.buttonBrowseProjectTemplates.TabIndex = 1;
            this.buttonBrowseProjectTemplates.Text = "~ButtonBrowse";
            this.buttonBrowseProjectTemplates.UseVisualStyleBackColor = true;
            this.buttonBrowseProjectTemplates.Click += new System.EventHandler(this.ButtonBrowseProjectTemplates_Click);
            // 
            // textBoxProjectTemplates
            // 
            this.textBoxProjectTemplates.Location = new System.Drawing.Point(6, 19);
            this.textBoxProjectTemplates.Name = "textBoxProjectTemplates";
            this.textBoxProjectTemplates.Size = new System.Drawing.Size(412, 20);
            this.textBoxProjectTemplates.TabIndex = 0;
            // 
            // _c100_
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(627, 514);
            this.Controls.Add(this.checkBoxShowAllSettings);
            this.Controls.Add(this._f5c_);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_c100_";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~TitleOptions";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Options_FormClosed);
            this.Load += new System.EventHandler(this.Options_Load);
            this.groupBoxView.ResumeLayout(false);
            this.groupBoxView.PerformLayout();
            this.groupBoxGrid.ResumeLayout(false);
            this.groupBoxGrid.PerformLayout();
            this.groupBoxCatalog.ResumeLayout(false);
            this.groupBoxCatalog.PerformLayout();
            this.groupBoxProductSubSet.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxTextFields)).EndInit();
            this.groupBoxProjectFiles.ResumeLayout(false);
            this.groupBoxProjectFiles.PerformLayout();
            this.groupBoxLibraryFiles.ResumeLayout(false);
            this.groupBoxLibraryFiles.PerformLayout();
            this.groupBoxCircuitFiles.ResumeLayout(false);
            this.groupBoxCircuitFiles.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.groupBoxZoom.ResumeLayout(false);
            this.groupBoxZoom.PerformLayout();
            this.tabPageSave.ResumeLayout(false);
            this.tabPageSave.PerformLayout();
            this.tabPageFolders.ResumeLayout(false);
            this.groupBoxDataBaseFiles.ResumeLayout(false);
            this.groupBoxDataBaseFiles.PerformLayout();
            this.groupBoxDrawingFrames.ResumeLayout(false);
            this.groupBoxDrawingFrames.PerformLayout();
            this.tabPageLanguage.ResumeLayout(false);
            this.tabPageLanguage.PerformLayout();
            this.groupBoxTranslationTable.ResumeLayout(false);
            this.groupBoxTranslationTable.PerformLayout();
            this.tabPageDesignation.ResumeLayout(false);
            this.tabPageDesignation.PerformLayout();
            this.groupBoxDesignationDefaults.ResumeLayout(false);
            this.tabPageReferences.ResumeLayout(false);
            this.groupBoxReferenceDefaults.ResumeLayout(false);
            this.tabPageConnections.ResumeLayout(false);
            this.tabPageConnections.PerformLayout();
            this.groupBoxConnectAutomatically.ResumeLayout(false);
            this.groupBoxGrafcetConnector.ResumeLayout(false);
            this.groupBoxGrafcetConnector.PerformLayout();
            this.groupBoxDigitalConnector.ResumeLayout(false);
            this.groupBoxDigitalConnector.PerformLayout();
            this.groupBoxHydraulicConnector.ResumeLayout(false);
            this.groupBoxHydraulicConnector.PerformLayout();
            this.groupBoxElectricConnector.ResumeLayout(false);
            this.groupBoxElectricConnector.PerformLayout();
            this.groupBoxPneumaticConnector.ResumeLayout(false);
            this.groupBoxPneumaticConnector.PerformLayout();
            this.tabPageTextSizes.ResumeLayout(false);
            this.groupBoxTextSizeDefaults.ResumeLayout(false);
            this.groupBoxLabelAndAttribute.ResumeLayout(false);
            this.groupBoxLabelAndAttribute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLineIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericComponentIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTextObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericConnectorDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCrossReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTerminalStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAttributeValue)).EndInit();
            this.groupBoxListAndTable.ResumeLayout(false);
            this.groupBoxListAndTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericContactImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPartsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCableMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTerminalDiagram)).EndInit();
            this.tabPageDimension.ResumeLayout(false);
            this.groupBoxDimensionDefaults.ResumeLayout(false);
            this.groupBoxDimensionDefaults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimals)).EndInit();
            this.tabPageDrawingWarnings.ResumeLayout(false);
            this.tabPageDrawingWarnings.PerformLayout();
            this.groupBoxDrawingWarnings.ResumeLayout(false);
            this.tabPageUpdates.ResumeLayout(false);
            this.groupBoxUpdateCheck.ResumeLayout(false);
            this.groupBoxUpdateCheck.PerformLayout();
            this.tabPageSimulation.ResumeLayout(false);
            this.tabPageGrafcet.ResumeLayout(false);
            this.tabPageGrafcet.PerformLayout();
            this.tabPagePhysicalEnvironment.ResumeLayout(false);
            this.tabPageFluidProperties.ResumeLayout(false);
            this.tabPageSound.ResumeLayout(false);
            this.tabPageSound.PerformLayout();
            this.tabPageDDE.ResumeLayout(false);
            this.tabPageDDE.PerformLayout();
            this.tabPageDrawingLayers.ResumeLayout(false);
            this.tabPageDrawingLayers.PerformLayout();
            this.groupBoxDefaultLayer.ResumeLayout(false);
            this.groupBoxInsertObjects.ResumeLayout(false);
            this.groupBoxInsertObjects.PerformLayout();
            this.groupBoxProjectTemplates.ResumeLayout(false);
            this.groupBoxProjectTemplates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
