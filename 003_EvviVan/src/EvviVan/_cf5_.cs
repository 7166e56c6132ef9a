/*
 * Lets the user view and edit the program settings held in a MainFrame._ceb_ object, which the
 * constructor receives and keeps in options. OptionsDialog_Load runs in a fixed order: it first
 * removes tab pages and hides groups whose SharedResources feature check fails, then copies each
 * setting into its control, and last picks the requested tab. ButtonOK_Click writes the controls
 * back into the same settings fields. Folder text boxes are checked on every change and turn red
 * when the folder is missing, and OK refuses to close once while any of them is invalid. Removed
 * tab pages are tracked so OptionsDialog_FormClosed can dispose them, and the default-layer list
 * is rebuilt whenever a layer description is edited in the layer grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using GalriVia;
using DsgnCtrl;
using RefCtrl;
using DrawingLayerCtrl;
using System.Globalization;

namespace EvviVan {
    public partial class _cf5_ : Form {
        /// <summary>
        /// Fixed en-US number format, so ButtonOK_Click parses the grid width with '.' as decimal
        /// separator whatever the user's culture is.
        /// </summary>
        public static NumberFormatInfo _f125_ = new CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// Separator between layer number and description in the default-layer entries, e.g. "3:
        /// description". LayerControl_CellEndEdit builds text in the same form to compare with
        /// these entries.
        /// </summary>
        internal const string sep_str = ": ";

        /// <summary>
        /// Names the tab to show on opening. _e5a_ means restore the page at index _f224a_. Each
        /// other value is matched to one tab page near the end of OptionsDialog_Load, and that
        /// value is ignored when its page was removed.
        /// </summary>
        public enum _f224c_ { _e5a_, _e70_, _e71_, _e72_, _e73_, _e74_, _e75_, _e76_, _e77_, _e78_, _e79_, _e7a_, _e7b_, _e7c_, _e7d_, _e7e_, _e7f_, _e80_, _e81_ }

        /// <summary>
        /// Index of the selected tab. ButtonOK_Click stores it on every OK click, and Load reads it
        /// back only when the requested tab is _e5a_ and the index lies within the current page
        /// count.
        /// </summary>
        public int _f224a_;
        /// <summary>
        /// Settings read in OptionsDialog_Load and written back by ButtonOK_Click.
        /// </summary>
        private MainFrame._ceb_ options;

        /// <summary>
        /// Catalogue languages from the constructor. Load shows display copies of them, and
        /// ComboBoxTranslationTable_SelectedIndexChanged passes them to _f30d5_.
        /// </summary>
        private GalriVia.AdoDb._s12_[] dataLanguages;
        /// <summary>
        /// Program languages from the constructor. Load shows display copies of them, not the
        /// entries themselves.
        /// </summary>
        private GalriVia.AdoDb._s12_[] programLanguages;
        /// <summary>
        /// Translation table file names. Load lists them after an empty first entry, which stands
        /// for no table.
        /// </summary>
        private String[] translationFiles;

        /// <summary>
        /// When true at load time and the product catalogue check passes, the subset combo starts
        /// disabled. A double-click on its group box enables it again. It has to be set before the
        /// dialog loads to have any effect.
        /// </summary>
        public bool _f1896_;
        /// <summary>
        /// Set after the first failed folder check on OK. A second OK click then skips the message
        /// and closes even with invalid folders.
        /// </summary>
        private bool folderWarningShown;

        /// <summary>
        /// Update check callback. When it is null, the check button does nothing.
        /// </summary>
        private MainFrame.CheckForUpdateDelegate checkForUpdate;

        /// <summary>
        /// Tab requested by the caller. It is applied once, at the end of Load.
        /// </summary>
        private _f224c_ selectedTab;

        /// <summary>
        /// Takes a page out of the tab control and records it once, so OptionsDialog_FormClosed can
        /// dispose it, because a page no longer under the form is not disposed with the form. A
        /// call for a page that is already removed does nothing, which lets Load remove the same
        /// page under several conditions.
        /// </summary>
        private void RemoveTabPage(TabPage page) {
            if (this.tabControl.TabPages.Contains(page)) {
                this.tabControl.TabPages.Remove(page);
                if (!removedTabPages.Contains(page)) {
                    removedTabPages.Add(page);
                }
            }
        }

        /// <summary>
        /// Pages taken out by RemoveTabPage. Entries that are back in the tab control are dropped
        /// again before disposal.
        /// </summary>
        private List<TabPage> removedTabPages = new List<TabPage>();

        /// <summary>
        /// Only stores the arguments and prepares list items. The settings are copied into the
        /// controls later, in OptionsDialog_Load.
        /// </summary>
        public _cf5_(MainFrame._ceb_ opts, MainFrame.CheckForUpdateDelegate ftupd,
            GalriVia.AdoDb._s12_[] plangs, GalriVia.AdoDb._s12_[] dlangs, string[] trans_files, _f224c_ selected_tab) {
            InitializeComponent();

            GalriVia.SharedResources.TranslateControls(this);
            // FormHelpButtonClicked is passed along; it cancels the default help request and calls
            // buttonHelp_Click.
            GalriVia.SharedResources.ReplaceHelpButton(this, this._f49_, FormHelpButtonClicked);

            // The designer items are replaced by translated ones. Their order None, Control, Shift
            // fixes the indices 0, 1 and 2 that Load and ButtonOK_Click map to FTConst values.
            comboBoxMouseWheel.Items.Clear();
            this.comboBoxMouseWheel.Items.Add(GalriVia.SharedResources.TransProg(GalriVia.FTConst._f3b89_));     // None
            this.comboBoxMouseWheel.Items.Add(GalriVia.SharedResources.TransProg(GalriVia.FTConst._f3b8a_));     // Control
            this.comboBoxMouseWheel.Items.Add(GalriVia.SharedResources.TransProg(GalriVia.FTConst._f3b8b_));     // Shift
            labelMouseWheel.Text += "  +";

            options = opts;
            checkForUpdate = ftupd;
            programLanguages = plangs;
            dataLanguages = dlangs;
            translationFiles = trans_files;
            selectedTab = selected_tab;
            // Fourth grid unit after mm, cm and in. Index 3 maps to FTUnitLength.Unit_Modul in
            // both Load and ButtonOK_Click.
            comboBoxGridUnit.Items.Add("M");

            checkBoxShowAllSettings.Visible = false;

        }

        /// <summary>
        /// Fills the dimension layer combo so that the item index equals the layer number: index 0
        /// holds the default-layer label and indices 1 to 255 hold the numbers. The stored layer is
        /// clamped to that range. For example, -1 (the value ButtonOK_Click writes for the default
        /// entry) selects index 0, 7 selects "7" and 300 falls back to 0.
        /// </summary>
        private void FillDimensionLayers(FTCircuit circ) {
            comboBoxDimensionLayer.SuspendLayout();
            this.comboBoxDimensionLayer.Items.Clear();
            this.comboBoxDimensionLayer.Items.Add(GalriVia.SharedResources.TransProg("~LabelDefaultLayer"));
            for (int i = 1; i < 256; i++) {
                comboBoxDimensionLayer.Items.Add(i.ToString());
            }
            int k = Math.Max(0, options._f207f_);
            if (k < 0 || k > 255) {
                k = 0;
            }
            this.comboBoxDimensionLayer.SelectedIndex = k;

            comboBoxDimensionLayer.ResumeLayout();
        }

        /// <summary>
        /// Feature checks remove pages before any setting is copied, and the requested tab is
        /// chosen only at the end, so a removed page can never be selected.
        /// </summary>
        private void OptionsDialog_Load(object sender, EventArgs e) {
            // Only the two FTConst key values are recognised. Any other stored value shows the
            // first entry.
            if (options._f22f7_ == FTConst._f3b8a_) {
                this.comboBoxMouseWheel.SelectedIndex = 1;
            } else if (options._f22f7_ == FTConst._f3b8b_) {
                this.comboBoxMouseWheel.SelectedIndex = 2;
            } else {
                this.comboBoxMouseWheel.SelectedIndex = 0;
            }
            checkBoxReverseWheel.Checked = options._f22f8_;

            // Only the grafcet connector group is hidden here. The grafcet tab itself is also
            // removed unconditionally just below.
            if (!SharedResources._f3025_(SharedResources._f301f_.Grafcet)) {
                groupBoxGrafcetConnector.Visible = false;
                RemoveTabPage(tabPageGrafcet);
            }

            // These six pages are removed whatever the feature checks say. Later conditional
            // removals of the same pages are ignored by RemoveTabPage.
            RemoveTabPage(tabPageSimulation);
            RemoveTabPage(tabPageGrafcet);
            RemoveTabPage(tabPageEnvironment);
            RemoveTabPage(tabPageFluidProperties);
            RemoveTabPage(tabPageSound);
            RemoveTabPage(tabPageDde);

            groupBoxHydraulicConnector.Visible = false;
            groupBoxDigitalConnector.Visible = false;

            checkBoxMakeAsBreakContact.Visible = false;

            checkBoxContactNumber.Visible = false;

            DesignationFormatControl._f404_ = true;
            crossReferenceControl._f404_ = true;

            if (!SharedResources._f3025_(SharedResources._f301f_.Dimensioning)) {
                RemoveTabPage(this.tabPageDimension);
            }

            if (!SharedResources._f3025_(SharedResources._f301f_.ProductCatalog)) {
                groupBoxCatalogue.Visible = false;
                labelProductCatalogue.Visible = false;
                this.comboBoxCatalogueLanguage.Visible = false;
            }

            if (!SharedResources._f3025_(SharedResources._f301f_.AdvancedPhysicalProperties)) {
                RemoveTabPage(tabPageEnvironment);
                RemoveTabPage(tabPageFluidProperties);
            }

            if (!SharedResources._f3025_(SharedResources._f301f_.CustomProductDataBase)) {
                groupBoxDataBaseFiles.Visible = false;
            }

            if (!SharedResources._f3025_(SharedResources._f301f_.DetailedDesignation)) {
                RemoveTabPage(this.tabPageDesignation);
            }

            if (!SharedResources._f3025_(SharedResources._f301f_.CrossReferences)) {
                RemoveTabPage(tabPageReferences);
            }

            if (!SharedResources._f3025_(SharedResources._f301f_._f2f54_)) {
                RemoveTabPage(tabPageDrawingWarnings);
            }

            if (!SharedResources._f3025_(SharedResources._f301f_._f1658_)) {
                RemoveTabPage(tabPageUpdates);
            }

            if (!SharedResources._f3025_(SharedResources._f301f_.CustomLanguages)) {
                groupBoxTranslationTable.Visible = false;
            }

            if (!SharedResources._f3025_(SharedResources._f301f_._ff3e_)) {
                RemoveTabPage(tabPageConnections);
            }

            if (!SharedResources._f3025_(SharedResources._f301f_.TextSizes)) {
                RemoveTabPage(tabPageTextSizes);
            }

            // Each block like this fills a page when either _f3025_ or _f3026_ passes for the
            // feature. That is wider than the removal checks above, which use _f3025_ alone, so a
            // page can be filled while it is not shown. ButtonOK_Click uses the same wider
            // condition when writing back.
            if (SharedResources._f3025_(SharedResources._f301f_.Dimensioning) || SharedResources._f3026_(SharedResources._f301f_.Dimensioning)) {
                FillDimensionLayers(null);
            }

            if (SharedResources._f3025_(SharedResources._f301f_.DetailedDesignation) || SharedResources._f3026_(SharedResources._f301f_.DetailedDesignation)) {
                // The second argument is false. The same four flags are set again on the control
                // further down.
                DesignationFormatControl._f8df_(new DesignationFormat(options._f205a_, options._f205b_, options._f205c_, options._f3e7_, options._f3e8_, options._f20c0_, options._f20c1_), false);
            }

            if (SharedResources._f3025_(SharedResources._f301f_.CrossReferences) || SharedResources._f3026_(SharedResources._f301f_.CrossReferences)) {
                crossReferenceControl._f8db_(options._f205f_, options._f22e8_);
            }

            if (SharedResources._f3025_(SharedResources._f301f_.DetailedDesignation) || SharedResources._f3026_(SharedResources._f301f_.DetailedDesignation)) {
                this.checkBoxEnumerateAutomatically.Checked = options._f205d_;
                this.checkBoxConsiderAllProjectFiles.Checked = options._f205e_;
                // Setting Checked above fires the handler only when the value changes, so the
                // enabled state is set explicitly for the case where it stays the same.
                this.checkBoxConsiderAllProjectFiles.Enabled = this.checkBoxEnumerateAutomatically.Checked;
            }

            if (SharedResources._f3025_(SharedResources._f301f_._f2f54_) || SharedResources._f3026_(SharedResources._f301f_._f2f54_)) {
                // Each warning object is added with its own flag as the check state.
                // ButtonOK_Click writes the flags back onto these same objects.
                foreach (FTCircuit._c182_ c in options._f15af_._f2f54_) {
                    checkedListDrawingWarnings.Items.Add(c, c._f2f35_);
                }
            }
            checkBoxBackgroundCheck.Checked = options._f2066_;

            // With _f230b_ set, the folder boxes and browse buttons are disabled, but their paths
            // are still filled in below.
            if (options._f230b_) {
                textBoxCircuitFiles.Enabled = button1.Enabled = false;
                textBoxDrawingFrames.Enabled = button3.Enabled = false;
                textBoxLibraryFiles.Enabled = button2.Enabled = false;
                textBoxProjectFiles.Enabled = buttonBrowseFrames.Enabled = false;
                textBoxTemplates.Enabled = buttonBrowseTemplates.Enabled = false;
            }

            // Each assignment fires FolderText_TextChanged, so missing folders already show in red
            // when the dialog opens.
            textBoxCircuitFiles.Text = options._f2080_;
            textBoxProjectFiles.Text = options._f2081_;
            textBoxTemplates.Text = options._f2303_;
            textBoxLibraryFiles.Text = options._f2082_;
            textBoxDrawingFrames.Text = options._f2083_;
            textBoxDataBaseFiles.Text = options._f2084_;

            checkBoxUnplacedObjects.Checked = options._f22f4_;

            if (SharedResources._f3025_(SharedResources._f301f_._f1658_) || SharedResources._f3026_(SharedResources._f301f_._f1658_)) {
                // Three-way split of the stored mode: below 1 is none, exactly 1 is notify, above
                // 1 is download. For example, 5 selects download, and ButtonOK_Click then stores
                // 2.
                this.radioNoUpdateCheck.Checked = options._f208e_ < 1;
                this.radioNotifyUpdates.Checked = options._f208e_ == 1;
                this.radioDownloadUpdates.Checked = options._f208e_ > 1;
            }

            this.checkBoxCompressFiles.Checked = options._f2086_;
            this.checkBoxBackupFiles.Checked = options._f2087_;
            this.checkBoxSingleFile.Checked = options._f2088_;

            // When _f3073_ is set, both boxes still show their stored values but cannot be
            // changed.
            if (SharedResources._f3073_) {
                this.checkBoxSingleFile.Enabled = false;
                this.checkBoxCompressFiles.Enabled = false;
            }

            this.checkBoxCreateProjectFolder.Checked = options._f2089_;

            this.checkBoxSnapRadius.Checked = options._fdd7_;

            // With detailed designation the frame flags live in the format control and the plain
            // check box is hidden. Otherwise only _f20c1_ is edited, through
            // checkBoxFrameDesignation. ButtonOK_Click follows the same split.
            if (SharedResources._f3025_(SharedResources._f301f_.DetailedDesignation) || SharedResources._f3026_(SharedResources._f301f_.DetailedDesignation)) {
                checkBoxFrameDesignation.Visible = false;

                DesignationFormatControl._f8e2_ = options._f3e7_;
                DesignationFormatControl._f8e3_ = options._f3e8_;
                DesignationFormatControl._f8e4_ = options._f20c0_;
                DesignationFormatControl._f8e5_ = options._f20c1_;
            } else {
                checkBoxFrameDesignation.Visible = true;
                checkBoxFrameDesignation.Checked = options._f20c1_;
            }

            checkBoxSnapToGrid.Checked = options._f2070_;
            // Rounded to two places and formatted in the current culture, so the text may read
            // "2,5". ButtonOK_Click turns the comma back into '.' before parsing with _f125_.
            textBoxGridWidth.Text = string.Format("{0:G}", Math.Round(options._f1050_, 2));
            // A unit outside these four leaves no selection. ButtonOK_Click then keeps the stored
            // unit, because SelectedIndex -1 matches none of its branches.
            if (options._f2067_ == FTUnitLength.Unit_mm) {
                comboBoxGridUnit.SelectedIndex = 0;
            } else if (options._f2067_ == FTUnitLength.Unit_cm) {
                comboBoxGridUnit.SelectedIndex = 1;
            } else if (options._f2067_ == FTUnitLength.Unit_in) {
                comboBoxGridUnit.SelectedIndex = 2;
            } else if (options._f2067_ == FTUnitLength.Unit_Modul) {
                comboBoxGridUnit.SelectedIndex = 3;
            }

            // Items are added here so they come out translated. Any style other than Point or
            // Cross shows as Line.
            comboBoxGridStyle.Items.Add(GalriVia.SharedResources.TransProg("~LabelGridStylePoint"));
            comboBoxGridStyle.Items.Add(GalriVia.SharedResources.TransProg("~LabelGridStyleCross"));
            comboBoxGridStyle.Items.Add(GalriVia.SharedResources.TransProg("~LabelGridStyleLine"));
            if (options._f2068_ == _f2013_.Point) {
                comboBoxGridStyle.SelectedIndex = 0;
            } else if (options._f2068_ == _f2013_.Cross) {
                comboBoxGridStyle.SelectedIndex = 1;
            } else {
                comboBoxGridStyle.SelectedIndex = 2;
            }

            checkBoxAutoTypeDisplay.Checked = options._f20bd_;
            checkBoxFluidDrawSymbol.Checked = options._f2329_;

            textBoxAutoInsertFontSize.Text = Math.Round(Options.GeneralOptions.AutoInsertFontSize.Value, 1).ToString();
            // NumericUpDown throws for values outside its range (minimum 1 here). The empty catch
            // keeps the designer value 1 in that case.
            try { numericMaxTextFields.Value = (decimal)options._f20bf_; } catch { }
            textBoxAutoInsertFontSize.Enabled = checkBoxAutoTypeDisplay.Checked;

            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.ProductCatalog)) {
                try {
                    comboBoxProductSubSet.Items.Clear();
                    comboBoxProductSubSet.Items.Add(GalriVia.SharedResources.TransProg("~OptionDKIcatalogueRangeWorld"));
                    comboBoxProductSubSet.Items.Add(GalriVia.SharedResources.TransProg("~OptionDKIcatalogueRangeEurope"));
                    // Stored values 0 and 1 select the two range entries. Larger values are shown
                    // as typed text, since the combo is editable (up to 8 characters). A negative
                    // value makes the SelectedIndex setter throw, and the catch then selects the
                    // first entry.
                    if (options._f20c5_ < 2) {
                        comboBoxProductSubSet.SelectedIndex = options._f20c5_;
                    } else {
                        comboBoxProductSubSet.Text = options._f20c5_.ToString();
                    }
                } catch {
                    comboBoxProductSubSet.SelectedIndex = 0;
                }
                // The double-click handler is the only way back to an enabled combo.
                if (_f1896_) {
                    comboBoxProductSubSet.Enabled = false;
                    groupBoxProductSubSet.MouseDoubleClick += GroupBoxProductSubSet_MouseDoubleClick;
                }
            }

            if (programLanguages != null) {
                // Each entry is copied before its display name is set, so the caller's array is
                // left as it was.
                foreach (GalriVia.AdoDb._s12_ lng in programLanguages) {
                    GalriVia.AdoDb._s12_ lng2 = new GalriVia.AdoDb._s12_();
                    lng2.ident = lng.ident;
                    lng2._f2a62_ = lng._f2a62_;

                    string lngname = GalriVia.SharedResources.TransProg(lng._f2a62_);
                    string lngname2 = GalriVia.SharedResources._f30e2_(lng._f2a62_, lng.ident);

                    // The name shows once when both lookups agree; otherwise it shows as "first -
                    // second".
                    if (lngname == lngname2) {
                        lng2._f2a63_ = lngname;
                    } else {
                        lng2._f2a63_ = lngname + " - " + lngname2;
                    }

                    comboBoxProgramLanguage.Items.Add(lng2);

                    // Matching is by ident. With no match the combo stays without a selection, and
                    // ButtonOK_Click then keeps the stored language.
                    if (options._f1181_ == lng2.ident) {
                        comboBoxProgramLanguage.SelectedItem = lng2;
                    }
                }
            }

            this.comboBoxPartsListLanguage.Items.Add(GalriVia.SharedResources.TransProg("~LanguageEnglish"));
            this.comboBoxPartsListLanguage.Items.Add(GalriVia.SharedResources.TransProg("~LanguageGerman"));
            // Only "ENUS" selects English; any other code, including null, selects German.
            // ButtonOK_Click writes back either "ENUS" or "DE".
            if (options._f2060_ == "ENUS") {
                comboBoxPartsListLanguage.SelectedIndex = 0;
            } else {
                comboBoxPartsListLanguage.SelectedIndex = 1;
            }

            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.ProductCatalog) && dataLanguages != null) {
                foreach (GalriVia.AdoDb._s12_ lng in dataLanguages) {
                    GalriVia.AdoDb._s12_ lng2 = new GalriVia.AdoDb._s12_();
                    lng2.ident = lng.ident;
                    lng2._f2a62_ = lng._f2a62_;

                    string lngname = GalriVia.SharedResources.TransProg(lng._f2a62_);
                    string lngname2 = GalriVia.SharedResources._f30e2_(lng._f2a62_, lng.ident);

                    if (lngname == lngname2) {
                        lng2._f2a63_ = lngname;
                    } else {
                        lng2._f2a63_ = lngname + " - " + lngname2;
                    }

                    comboBoxCatalogueLanguage.Items.Add(lng2);

                    if (options._f2061_ == lng2.ident) {
                        comboBoxCatalogueLanguage.SelectedItem = lng2;
                    }
                }
            }

            // Disabled first. It is enabled again only if selecting a table below fills it.
            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.CustomLanguages)) {
                comboBoxCustomTranslation.Enabled = false;

                if (this.translationFiles != null) {
                    comboBoxTranslationTable.Items.Add("");
                    foreach (string s in translationFiles) {
                        comboBoxTranslationTable.Items.Add(s);
                        // Case-insensitive match. Setting SelectedItem fires
                        // ComboBoxTranslationTable_SelectedIndexChanged, which fills
                        // comboBoxCustomTranslation, so the loop below has items to search. A null
                        // stored name matches no file.
                        if (s.ToUpper() == options._f2063_?.ToUpper()) {
                            comboBoxTranslationTable.SelectedItem = s;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(options._f2062_)) {
                    foreach (GalriVia.AdoDb._s12_ i in comboBoxCustomTranslation.Items) {
                        if (i._f2a62_ == options._f2062_) {
                            comboBoxCustomTranslation.SelectedItem = i;
                            break;
                        }
                    }
                }
            }


            // Matched case-insensitively against the designer items mm, cm and in. An unknown unit
            // leaves no selection.
            string unit = GalriVia.FTConvert.GetUnitLengthStr(options._f207a_);
            foreach (String s in comboBoxDimensionUnit.Items) {
                if (0 == string.Compare(s, unit, true)) {
                    comboBoxDimensionUnit.SelectedItem = s;
                }
            }

            checkBoxDisplayUnit.Checked = options._f207b_;
            checkBoxAutoDimensioning.Checked = options._f207e_;

            textBoxDimensionFontSize.Text = Math.Round(Options.GeneralOptions.DimensionFontSize.Value, 1).ToString();
            // The stored count must lie within the box's range of 0 to 10.
            numericDecimals.Value = options._f207c_;
            // Six places keep small factors visible; for example, 0.0001234567 shows as 0.000123.
            textBoxScaleFactor.Text = Math.Round(options._f207d_, 6).ToString();

            // Any failure while selecting falls back to the first page.
            try {
                // The index is bounds-checked because pages may have been removed since it was
                // stored.
                if (selectedTab == _f224c_._e5a_ && _f224a_ >= 0 && _f224a_ < tabControl.TabPages.Count) {
                    tabControl.SelectedIndex = _f224a_;
                }
                // Each remaining value selects its page only if that page survived the removals
                // above. Otherwise the page shown by default stays selected.
                if (selectedTab == _f224c_._e76_ && tabControl.TabPages.Contains(tabPageConnections)) {
                    tabControl.SelectedTab = tabPageConnections;
                }
                if (selectedTab == _f224c_._e75_ && tabControl.TabPages.Contains(tabPageReferences)) {
                    tabControl.SelectedTab = tabPageReferences;
                }
                if (selectedTab == _f224c_._e7b_ && tabControl.TabPages.Contains(tabPageDde)) {
                    tabControl.SelectedTab = tabPageDde;
                }
                if (selectedTab == _f224c_._e80_ && tabControl.TabPages.Contains(tabPageDesignation)) {
                    tabControl.SelectedTab = tabPageDesignation;
                }
                if (selectedTab == _f224c_._e74_ && tabControl.TabPages.Contains(tabPageDimension)) {
                    tabControl.SelectedTab = tabPageDimension;
                }
                if (selectedTab == _f224c_._e7c_ && tabControl.TabPages.Contains(tabPageEnvironment)) {
                    tabControl.SelectedTab = tabPageEnvironment;
                }
                if (selectedTab == _f224c_._e7d_ && tabControl.TabPages.Contains(tabPageFluidProperties)) {
                    tabControl.SelectedTab = tabPageFluidProperties;
                }
                if (selectedTab == _f224c_._e7a_ && tabControl.TabPages.Contains(tabPageGrafcet)) {
                    tabControl.SelectedTab = tabPageGrafcet;
                }
                if (selectedTab == _f224c_._e73_ && tabControl.TabPages.Contains(tabPageLanguages)) {
                    tabControl.SelectedTab = tabPageLanguages;
                }
                if (selectedTab == _f224c_._e72_ && tabControl.TabPages.Contains(tabPageFolders)) {
                    tabControl.SelectedTab = tabPageFolders;
                }
                if (selectedTab == _f224c_._e70_ && tabControl.TabPages.Contains(tabPageGeneral)) {
                    tabControl.SelectedTab = tabPageGeneral;
                }
                if (selectedTab == _f224c_._e71_ && tabControl.TabPages.Contains(tabPageSave)) {
                    tabControl.SelectedTab = tabPageSave;
                }
                if (selectedTab == _f224c_._e79_ && tabControl.TabPages.Contains(tabPageSimulation)) {
                    tabControl.SelectedTab = tabPageSimulation;
                }
                if (selectedTab == _f224c_._e7e_ && tabControl.TabPages.Contains(tabPageSound)) {
                    tabControl.SelectedTab = tabPageSound;
                }
                if (selectedTab == _f224c_._e7f_ && tabControl.TabPages.Contains(tabPageTextSizes)) {
                    tabControl.SelectedTab = tabPageTextSizes;
                }
                if (selectedTab == _f224c_._e78_ && tabControl.TabPages.Contains(tabPageUpdates)) {
                    tabControl.SelectedTab = tabPageUpdates;
                }
                if (selectedTab == _f224c_._e77_ && tabControl.TabPages.Contains(tabPageDrawingWarnings)) {
                    tabControl.SelectedTab = tabPageDrawingWarnings;
                }
                if (selectedTab == _f224c_._e81_ && tabControl.TabPages.Contains(tabPageLayers)) {
                    tabControl.SelectedTab = tabPageLayers;
                }
            } catch {
                tabControl.SelectedIndex = 0;
            }

            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_._ff3e_)) {
                checkBoxSameTypeOnly.Checked = options._fdbb_;
                checkBoxPneumaticHorizontal.Checked = options._f2076_;
                checkBoxPneumaticVertical.Checked = options._f2077_;
                checkBoxElectricHorizontal.Checked = options._f2078_;
                checkBoxElectricVertical.Checked = options._f2079_;
                checkBoxHydraulicHorizontal.Checked = options._f22fa_;
                checkBoxHydraulicVertical.Checked = options._f22fb_;
                checkBoxDigitalHorizontal.Checked = options._f22fc_;
                checkBoxDigitalVertical.Checked = options._f22fd_;
                checkBoxGrafcetHorizontal.Checked = options._f22fe_;
                checkBoxGrafcetVertical.Checked = options._f22ff_;
            }

            // When text sizes are handled here, the catalogue font size box is hidden. Values are
            // rounded to whole points, and any value outside the boxes' range of 4 to 48 keeps the
            // designer default: 10.4 gives 10, and 60 keeps 10. Math.Round rounds halves to even,
            // so 10.5 also gives 10.
            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.TextSizes) || GalriVia.SharedResources._f3026_(GalriVia.SharedResources._f301f_.TextSizes)) {
                textBoxAutoInsertFontSize.Visible = false;
                labelAutoInsertFontSize.Visible = false;
                try { this.numericPartsList.Value = (int)Math.Round(options._f20b7_); }
                catch { }
                try { this.numericTerminalDiagram.Value = (int)Math.Round(options._f20b8_); }
                catch { }
                try { this.numericCableMap.Value = (int)Math.Round(options._f20b9_); }
                catch { }
                try { this.numericCableList.Value = (int)Math.Round(options._f20ba_); }
                catch { }
                try { this.numericContactImage.Value = (int)Math.Round(options._f20bb_); }
                catch { }
            }

            // The control is given the stored layer array. SaveDrawingLayers later reads the
            // control's array back.
            this.layerControl.Layers = options._f22e7_.Layers;
            // Subscribed after the layers are set, so later description edits rebuild the
            // default-layer list.
            this.layerControl.CellEndEdit += LayerControl_CellEndEdit;
            this.LoadDrawingLayers(options._f22e7_);

        }

        /// <summary>
        /// Runs before the dialog closes with OK. Setting DialogResult to None keeps it open.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e) {
            this._f224a_ = tabControl.SelectedIndex;
            // On the first OK with an invalid folder, Check shows the message, the flag is set and
            // closing is cancelled. A second OK calls Check(false), which only recolours, and the
            // condition then fails on the flag, so the dialog closes with the paths as typed.
            if (!Check(!folderWarningShown) && !folderWarningShown) {
                folderWarningShown = true;
                DialogResult = DialogResult.None;
                return;
            }

            // Indices follow the constructor's item order. No selection writes the first constant.
            if (comboBoxMouseWheel.SelectedIndex == 1) {
                options._f22f7_ = FTConst._f3b8a_;
            } else if (this.comboBoxMouseWheel.SelectedIndex == 2) {
                options._f22f7_ = FTConst._f3b8b_;
            } else {
                options._f22f7_ = FTConst._f3b89_;
            }
            options._f22f8_ = checkBoxReverseWheel.Checked;

            if (SharedResources._f3025_(SharedResources._f301f_.DetailedDesignation) || SharedResources._f3026_(SharedResources._f301f_.DetailedDesignation)) {
                options._f205a_ = DesignationFormatControl._f8e7_();
                options._f205b_ = DesignationFormatControl._f8e8_();
                options._f205c_ = DesignationFormatControl._f8e9_();
                options._f205d_ = this.checkBoxEnumerateAutomatically.Checked;
                options._f205e_ = this.checkBoxConsiderAllProjectFiles.Checked;
            }

            if (SharedResources._f3025_(SharedResources._f301f_.CrossReferences) || SharedResources._f3026_(SharedResources._f301f_.CrossReferences)) {
                options._f205f_ = crossReferenceControl._f8e6_();
                options._f22e8_ = crossReferenceControl._f4923_();
            }

            if (SharedResources._f3025_(SharedResources._f301f_._f1658_) || SharedResources._f3026_(SharedResources._f301f_._f1658_)) {
                if (this.radioDownloadUpdates.Checked) {
                    options._f208e_ = 2;
                } else if (this.radioNotifyUpdates.Checked) {
                    options._f208e_ = 1;
                } else {
                    options._f208e_ = 0;
                }
            }

            options._f22f4_ = checkBoxUnplacedObjects.Checked;

            if (SharedResources._f3025_(SharedResources._f301f_._f2f54_) || SharedResources._f3026_(SharedResources._f301f_._f2f54_)) {
                // A warning is enabled exactly when its item is checked.
                foreach (FTCircuit._c182_ c in checkedListDrawingWarnings.Items) {
                    c._f2f35_ = checkedListDrawingWarnings.CheckedItems.Contains(c);
                }
                options._f2066_ = this.checkBoxBackgroundCheck.Checked;
            }

            // An empty box stores the program's default folder from SharedResources instead of an
            // empty path. This matches CheckFolder, which accepts empty text.
            if (textBoxCircuitFiles.Text.Length > 0) {
                options._f2080_ = textBoxCircuitFiles.Text;
            } else {
                options._f2080_ = GalriVia.SharedResources._f309e_;
            }

            if (textBoxProjectFiles.Text.Length > 0) {
                options._f2081_ = textBoxProjectFiles.Text;
            } else {
                options._f2081_ = GalriVia.SharedResources._f30a0_;
            }

            if (textBoxTemplates.Text.Length > 0) {
                options._f2303_ = textBoxTemplates.Text;
            } else {
                options._f2303_ = GalriVia.SharedResources._f30a5_;
            }

            if (textBoxLibraryFiles.Text.Length > 0) {
                options._f2082_ = textBoxLibraryFiles.Text;
            } else {
                options._f2082_ = GalriVia.SharedResources._f309f_;
            }

            if (textBoxDrawingFrames.Text.Length > 0) {
                options._f2083_ = textBoxDrawingFrames.Text;
            } else {
                options._f2083_ = GalriVia.SharedResources._f30a1_;
            }

            // Only _f3025_, without _f3026_, guards the data base folder. Both settings below take
            // the same text but fall back to different defaults.
            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.CustomProductDataBase)) {
                if (textBoxDataBaseFiles.Text.Length > 0) {
                    options._f2084_ = textBoxDataBaseFiles.Text;
                } else {
                    options._f2084_ = GalriVia.SharedResources._f30a3_;
                }

                if (textBoxDataBaseFiles.Text.Length > 0) {
                    options._f2085_ = textBoxDataBaseFiles.Text;
                } else {
                    options._f2085_ = GalriVia.SharedResources._f30a4_;
                }
            }

            options._f2086_ = this.checkBoxCompressFiles.Checked;
            options._f2087_ = this.checkBoxBackupFiles.Checked;
            options._f2088_ = this.checkBoxSingleFile.Checked;
            options._f2089_ = this.checkBoxCreateProjectFolder.Checked;
            options._fdd7_ = checkBoxSnapRadius.Checked;

            if (SharedResources._f3025_(SharedResources._f301f_.DetailedDesignation) || SharedResources._f3026_(SharedResources._f301f_.DetailedDesignation)) {
                options._f3e7_ = DesignationFormatControl._f8e2_;
                options._f3e8_ = DesignationFormatControl._f8e3_;
                options._f20c0_ = DesignationFormatControl._f8e4_;
                options._f20c1_ = DesignationFormatControl._f8e5_;
            } else {
                options._f20c1_ = this.checkBoxFrameDesignation.Checked;
            }

            options._f2070_ = checkBoxSnapToGrid.Checked;
            if (comboBoxGridStyle.SelectedIndex == 0) {
                options._f2068_ = _f2013_.Point;
            } else if (comboBoxGridStyle.SelectedIndex == 1) {
                options._f2068_ = _f2013_.Cross;
            } else {
                options._f2068_ = _f2013_.Line;
            }
            // Commas become points before parsing with the en-US format, so "2,5" and "2.5" both
            // give 2.5. Text that does not parse leaves the stored width unchanged.
            try {
                options._f1050_ = double.Parse(textBoxGridWidth.Text.Replace(',', '.'), _f125_);
            } catch {
            }
            if (comboBoxGridUnit.SelectedIndex == 0) {
                options._f2067_ = FTUnitLength.Unit_mm;
            } else if (comboBoxGridUnit.SelectedIndex == 1) {
                options._f2067_ = FTUnitLength.Unit_cm;
            } else if (comboBoxGridUnit.SelectedIndex == 2) {
                options._f2067_ = FTUnitLength.Unit_in;
            } else if (comboBoxGridUnit.SelectedIndex == 3) {
                options._f2067_ = FTUnitLength.Unit_Modul;
            }

            options._f20bd_ = checkBoxAutoTypeDisplay.Checked;
            options._f2329_ = checkBoxFluidDrawSymbol.Checked;

            try {
                options._f20bf_ = (int)numericMaxTextFields.Value;
            } catch {
            }
            try {
                int intVal;
                // A typed number wins, so "7" stores 7. Choosing one of the two range entries
                // leaves non-numeric text, so its index 0 or 1 is stored instead. With neither,
                // the old value stays.
                if (int.TryParse(this.comboBoxProductSubSet.Text, out intVal)) {
                    options._f20c5_ = intVal;
                } else if (this.comboBoxProductSubSet.SelectedIndex >= 0) {
                    options._f20c5_ = this.comboBoxProductSubSet.SelectedIndex;
                }
            } catch {
            }

            // No selection leaves the stored ident unchanged.
            if (comboBoxProgramLanguage.SelectedItem != null && comboBoxProgramLanguage.SelectedItem is GalriVia.AdoDb._s12_) {
                GalriVia.AdoDb._s12_ itm = (GalriVia.AdoDb._s12_)comboBoxProgramLanguage.SelectedItem;
                options._f1181_ = itm.ident;
            }

            if (comboBoxPartsListLanguage.SelectedIndex == 0) {
                options._f2060_ = "ENUS";
            } else {
                options._f2060_ = "DE";
            }

            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.ProductCatalog) && comboBoxCatalogueLanguage.SelectedItem != null && comboBoxCatalogueLanguage.SelectedItem is GalriVia.AdoDb._s12_) {
                GalriVia.AdoDb._s12_ itm = (GalriVia.AdoDb._s12_)comboBoxCatalogueLanguage.SelectedItem;
                options._f2061_ = itm.ident;
            }

            // The translation table is stored as an empty string when nothing is selected or when
            // the empty first entry is selected.
            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.CustomLanguages)) {
                if (comboBoxCustomTranslation.SelectedItem != null && comboBoxCustomTranslation.SelectedItem is GalriVia.AdoDb._s12_) {
                    GalriVia.AdoDb._s12_ itm = (GalriVia.AdoDb._s12_)comboBoxCustomTranslation.SelectedItem;
                    options._f2062_ = itm._f2a62_;
                }

                if (comboBoxTranslationTable.SelectedItem != null && comboBoxTranslationTable.SelectedItem is string) {
                    string s = (string)comboBoxTranslationTable.SelectedItem;
                    options._f2063_ = s;
                } else {
                    options._f2063_ = "";
                }
            }

            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.Dimensioning) || GalriVia.SharedResources._f3026_(GalriVia.SharedResources._f301f_.Dimensioning)) {
                options._f207a_ = GalriVia.FTConvert.GetFTUnitLength((string)comboBoxDimensionUnit.SelectedItem);
                options._f207e_ = checkBoxAutoDimensioning.Checked;
                options._f207b_ = checkBoxDisplayUnit.Checked;

                // Index 0, the default-layer label, is stored as -1. Other indices are layer
                // numbers, so 5 stores 5. FillDimensionLayers maps -1 back to index 0.
                options._f207f_ = this.comboBoxDimensionLayer.SelectedIndex;
                if (options._f207f_ < 1) {
                    options._f207f_ = -1;
                }
            }

            // Parsed with the current culture, unlike the grid width. Text that does not parse
            // keeps the old factor.
            try {
                options._f207d_ = double.Parse(textBoxScaleFactor.Text);
            } catch {
            }
            try {
                options._f207c_ = (int)numericDecimals.Value;
            } catch {
            }

            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_._ff3e_) || GalriVia.SharedResources._f3026_(GalriVia.SharedResources._f301f_._ff3e_)) {
                options._fdbb_ = checkBoxSameTypeOnly.Checked;
                options._f2076_ = checkBoxPneumaticHorizontal.Checked;
                options._f2077_ = checkBoxPneumaticVertical.Checked;
                options._f2078_ = checkBoxElectricHorizontal.Checked;
                options._f2079_ = checkBoxElectricVertical.Checked;
                options._f22fa_ = checkBoxHydraulicHorizontal.Checked;
                options._f22fb_ = checkBoxHydraulicVertical.Checked;
                options._f22fc_ = checkBoxDigitalHorizontal.Checked;
                options._f22fd_ = checkBoxDigitalVertical.Checked;
                options._f22fe_ = checkBoxGrafcetHorizontal.Checked;
                options._f22ff_ = checkBoxGrafcetVertical.Checked;
            }

            if (GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.TextSizes) || GalriVia.SharedResources._f3026_(GalriVia.SharedResources._f301f_.TextSizes)) {
                options._f20b7_ = (double)this.numericPartsList.Value;
                options._f20b8_ = (double)this.numericTerminalDiagram.Value;
                options._f20b9_ = (double)this.numericCableMap.Value;
                options._f20ba_ = (double)this.numericCableList.Value;
                options._f20bb_ = (double)this.numericContactImage.Value;
            }

            // Runs last and unconditionally, so layer settings are saved whichever feature checks
            // passed above.
            this.SaveDrawingLayers();
        }

        /// <summary>
        /// Combo index plus one is the default layer number, since the list starts at layer 1; for
        /// example, index 2 ("3: ...") stores 3. An exception skips the assignments after the
        /// failing one.
        /// </summary>
        private void SaveDrawingLayers() {
            try {
                options._f22e7_.Layers = this.layerControl.Layers;
                options._f22e7_._f2b39_ = this.comboBoxDefaultLayer.SelectedIndex + 1;
                options._f22e7_._f2b3a_ = this.radioPreserveLayer.Checked;
                options._f22e7_._f1931_ = this.checkBoxHiddenObjects.Checked;
            } catch {
            }
        }

        /// <summary>
        /// The inverse of SaveDrawingLayers: layer number n selects index n - 1. The radio
        /// assignments fire the CheckedChanged handlers, so the combo's enabled state is set
        /// explicitly afterwards to match the preserve flag.
        /// </summary>
        private void LoadDrawingLayers(FTCircuit._c157_ DrawingLayers) {
            this.FillDefaultLayerCombo(DrawingLayers.Layers);
            this.comboBoxDefaultLayer.SelectedIndex = DrawingLayers._f2b39_ - 1;
            this.radioPreserveLayer.Checked = DrawingLayers._f2b3a_;
            this.radioDefaultLayer.Checked = !DrawingLayers._f2b3a_;
            this.comboBoxDefaultLayer.Enabled = !DrawingLayers._f2b3a_;
            this.checkBoxHiddenObjects.Checked = DrawingLayers._f1931_;
        }

        /// <summary>
        /// Rebuilds entries "j: description" for layers 1 to Length - 1. Layer 0 is left out, so
        /// entry index j - 1 stands for layer j. The previous selection index is kept; if it no
        /// longer fits, the exception is swallowed and the list stays without a selection.
        /// </summary>
        private void FillDefaultLayerCombo(FTCircuit._c153_[] layers) {
            int i = this.comboBoxDefaultLayer.SelectedIndex;
            this.comboBoxDefaultLayer.SuspendLayout();

            try {
                this.comboBoxDefaultLayer.Items.Clear();
                for (int j = 1; j < layers.Length; j++) {
                    // A missing layer or description gives empty text, e.g. "5: ". Descriptions
                    // starting with '~' are translated first.
                    string s = (layers[j] == null || layers[j].description == null) ? "" : layers[j].description;
                    if (s.StartsWith("~")) {
                        s = GalriVia.SharedResources.TransProg(s);
                    }
                    this.comboBoxDefaultLayer.Items.Add(j.ToString() + sep_str + s);
                }
                this.comboBoxDefaultLayer.SelectedIndex = i;
            } catch {
            }

            this.comboBoxDefaultLayer.ResumeLayout();
        }

        /// <summary>
        /// Reacts only to description edits of layer 1 and above, since row 0 has no entry in the
        /// combo. It builds the text the edited row's entry would have, so row 3 with "Valves"
        /// gives "3: Valves". The whole list is rebuilt only when that text differs from the
        /// current entry at index 2. Errors, such as a row beyond the list, are swallowed.
        /// </summary>
        private void LayerControl_CellEndEdit(object sender, _c5d_._c5e_ e) {
            try {
                if (e.RowIndex > 0 && e.Name == "LayerDescription") {
                    string s;
                    if (e.Text != null) {
                        s = e.RowIndex.ToString() + sep_str + e.Text;
                    } else {
                        s = e.RowIndex.ToString();
                    }
                    string s2 = this.comboBoxDefaultLayer.Items[e.RowIndex - 1].ToString();
                    if (s != s2) {
                        FillDefaultLayerCombo(this.layerControl.Layers);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// All six boxes are checked without stopping at the first failure, so each one gets its
        /// colour. With showMessage set, the folders page is brought to the front and a translated
        /// message is shown.
        /// </summary>
        private bool Check(bool showMessage) {
            bool ret = true;
            if (!CheckFolder(textBoxCircuitFiles)) {
                ret = false;
            }
            if (!CheckFolder(textBoxProjectFiles)) {
                ret = false;
            }
            if (!CheckFolder(textBoxTemplates)) {
                ret = false;
            }
            if (!CheckFolder(textBoxLibraryFiles)) {
                ret = false;
            }
            if (!CheckFolder(textBoxDrawingFrames)) {
                ret = false;
            }
            if (!CheckFolder(textBoxDataBaseFiles)) {
                ret = false;
            }
            if (!ret && showMessage) {
                tabControl.SelectedTab = tabPageFolders;
                string s = GalriVia.SharedResources.TransProg("~MessageFolderNotFound");
                try {
                    // Breaks the message after its second ". ". For "A. B. C." the second search
                    // finds index 4, giving "A. B.", a new line, and "C.". With fewer than two
                    // such breaks, idx ends at -1 and the text stays as it is.
                    int idx = 0;
                    for (int i = 0; i < 2; i++) {
                        idx = s.IndexOf(". ", idx + 1);
                    }
                    if (idx > 0) {
                        s = s.Substring(0, idx + 1) + System.Environment.NewLine + s.Substring(idx + 2);
                    }
                } catch {
                }
                MessageBox.Show(s, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return ret;
        }

        /// <summary>
        /// Empty text passes, because ButtonOK_Click replaces it with a default folder. Text naming
        /// a folder that does not exist turns red and fails.
        /// </summary>
        private bool CheckFolder(TextBox text_box) {
            bool ret = true;
            if (text_box.Text.Length > 0 && !Directory.Exists(text_box.Text)) {
                text_box.ForeColor = System.Drawing.Color.Red;
                ret = false;
            } else {
                text_box.ForeColor = Control.DefaultForeColor;
            }
            return ret;
        }

        /// <summary>
        /// Starts the browser at the current path and titles it with the group caption. Writing the
        /// chosen path fires FolderText_TextChanged, and Check(true) then reports any folder that
        /// is still invalid, including the other five.
        /// </summary>
        private void ButtonBrowseCircuits_Click(object sender, EventArgs e) {
            folderBrowserDialog.SelectedPath = textBoxCircuitFiles.Text;
            folderBrowserDialog.Description = groupBoxCircuitFiles.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                textBoxCircuitFiles.Text = folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        private void ButtonBrowseProjects_Click(object sender, EventArgs e) {
            folderBrowserDialog.SelectedPath = textBoxProjectFiles.Text;
            folderBrowserDialog.Description = groupBoxProjectFiles.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                textBoxProjectFiles.Text = folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        private void ButtonBrowseLibraries_Click(object sender, EventArgs e) {
            folderBrowserDialog.SelectedPath = textBoxLibraryFiles.Text;
            folderBrowserDialog.Description = groupBoxLibraryFiles.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                textBoxLibraryFiles.Text = folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        private void ButtonBrowseFrames_Click(object sender, EventArgs e) {
            folderBrowserDialog.SelectedPath = textBoxDrawingFrames.Text;
            folderBrowserDialog.Description = groupBoxDrawingFrames.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                textBoxDrawingFrames.Text = folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        private void ButtonBrowseDataBase_Click(object sender, EventArgs e) {
            folderBrowserDialog.SelectedPath = textBoxDataBaseFiles.Text;
            folderBrowserDialog.Description = groupBoxDataBaseFiles.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                textBoxDataBaseFiles.Text = folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        /// <summary>
        /// Same pattern as the other browse handlers, for the templates folder.
        /// </summary>
        private void ButtonBrowseTemplates_Click(object sender, EventArgs e) {
            folderBrowserDialog.SelectedPath = textBoxTemplates.Text;
            folderBrowserDialog.Description = groupBoxTemplates.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                textBoxTemplates.Text = folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        /// <summary>
        /// Recolours all folder boxes on every keystroke without showing a message.
        /// </summary>
        private void FolderText_TextChanged(object sender, EventArgs e) {
            Check(false);
        }

        /// <summary>
        /// Each assignment fires FolderText_TextChanged, so the colours update. The data base box
        /// gets _f30a3_, the same default that ButtonOK_Click uses for _f2084_.
        /// </summary>
        private void ButtonResetFolders_Click(object sender, EventArgs e) {
            textBoxCircuitFiles.Text = GalriVia.SharedResources._f309e_;
            textBoxProjectFiles.Text = GalriVia.SharedResources._f30a0_;
            textBoxTemplates.Text = GalriVia.SharedResources._f30a5_;
            textBoxLibraryFiles.Text = GalriVia.SharedResources._f309f_;
            textBoxDrawingFrames.Text = GalriVia.SharedResources._f30a1_;
            textBoxDataBaseFiles.Text = GalriVia.SharedResources._f30a3_;
        }

        /// <summary>
        /// Keeps the font size box usable only while automatic type display is on, as Load also
        /// does.
        /// </summary>
        private void CheckBoxAutoTypeDisplay_CheckedChanged(object sender, EventArgs e) {
            textBoxAutoInsertFontSize.Enabled = checkBoxAutoTypeDisplay.Checked;
        }

        /// <summary>
        /// Wired in Load only when _f1896_ was set.
        /// </summary>
        private void GroupBoxProductSubSet_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.comboBoxProductSubSet.Enabled = true;
        }

        private void CheckBoxEnumerateAutomatically_CheckedChanged(object sender, EventArgs e) {
            checkBoxConsiderAllProjectFiles.Enabled = checkBoxEnumerateAutomatically.Checked;
        }

        /// <summary>
        /// Rebuilds the custom translation list for the chosen table from _f30d5_. It keeps the
        /// previously shown language when an entry with the same text exists, and otherwise picks
        /// the first entry. If _f30d5_ returns null or throws, the list stays empty, and the combo
        /// is enabled only when it has entries.
        /// </summary>
        private void ComboBoxTranslationTable_SelectedIndexChanged(object sender, EventArgs e) {
            string langstr = this.comboBoxCustomTranslation.Text;
            this.comboBoxCustomTranslation.Items.Clear();

            string tableFile = this.comboBoxTranslationTable.Text;
            try {
                GalriVia.AdoDb._s12_[] av = GalriVia.SharedResources._f30d5_(tableFile, this.dataLanguages);
                if (av != null) {
                    foreach (GalriVia.AdoDb._s12_ ds in av) {
                        this.comboBoxCustomTranslation.Items.Add(ds);
                        if (langstr == ds.ToString()) {
                            this.comboBoxCustomTranslation.SelectedItem = ds;
                        }
                    }
                    if (this.comboBoxCustomTranslation.SelectedIndex < 0) {
                        this.comboBoxCustomTranslation.SelectedIndex = 0;
                    }
                }
            } catch {
            }
            this.comboBoxCustomTranslation.Enabled = this.comboBoxCustomTranslation.Items.Count > 0;
        }

        /// <summary>
        /// Asks the callback first with both flags false. A true result offers the download and, on
        /// Yes, calls the callback again with both flags true. On a false result, the second out
        /// value chooses between the no-connection message and the no-update message.
        /// </summary>
        private void ButtonCheckForUpdates_Click(object sender, EventArgs e) {
            bool b1;
            bool b2;
            if (checkForUpdate != null) {
                if (checkForUpdate(false, false, out b1, out b2)) {
                    if (MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageNewUpdateAvailable") + "\n" + GalriVia.SharedResources.TransProg("~QuestionDownloadNewUpdateNow"), "FluidDraw Professional " + Application.ProductVersion.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                        checkForUpdate(true, true, out b1, out b2);
                    }
                } else {
                    if (b2) {
                        MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageNoInternetConnectionAvailable"), "FluidDraw Professional " + Application.ProductVersion.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } else {
                        MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageNoUpdateAvailable"), "FluidDraw Professional " + Application.ProductVersion.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the help topic for the selected page. Pages not listed here, such as the layer
        /// page, open nothing.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e) {
            if (this.tabControl.SelectedTab == this.tabPageGeneral) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-general");
            } else if (this.tabControl.SelectedTab == this.tabPageSave) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-save");
            } else if (this.tabControl.SelectedTab == this.tabPageFolders) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-folders");
            } else if (this.tabControl.SelectedTab == this.tabPageLanguages) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-langs");
            } else if (this.tabControl.SelectedTab == this.tabPageReferences) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-references");
            } else if (this.tabControl.SelectedTab == this.tabPageConnections) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-connections");
            } else if (this.tabControl.SelectedTab == this.tabPageDesignation) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-designation");
            } else if (this.tabControl.SelectedTab == this.tabPageDimension) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-dimension");
            } else if (this.tabControl.SelectedTab == this.tabPageDrawingWarnings) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-drawing-warnings");
            } else if (this.tabControl.SelectedTab == this.tabPageUpdates) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-automatic-updates");
            } else if (this.tabControl.SelectedTab == this.tabPageTextSizes) {
                GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-fonts");
            }
        }

        /// <summary>
        /// Defaults come from a new MainFrame._ceb_. Only the five list and table sizes are reset, and
        /// a default outside 4..48 leaves that box unchanged.
        /// </summary>
        private void ButtonResetTextSizes_Click(object sender, EventArgs e) {
            MainFrame._ceb_ opts = new MainFrame._ceb_();
            try { this.numericPartsList.Value = (int)Math.Round(opts._f20b7_); }
            catch { }
            try { this.numericTerminalDiagram.Value = (int)Math.Round(opts._f20b8_); }
            catch { }
            try { this.numericCableMap.Value = (int)Math.Round(opts._f20b9_); }
            catch { }
            try { this.numericCableList.Value = (int)Math.Round(opts._f20ba_); }
            catch { }
            try { this.numericContactImage.Value = (int)Math.Round(opts._f20bb_); }
            catch { }
        }

        /// <summary>
        /// Pages that are back in the tab control are disposed with the form, so they are dropped
        /// from the list first. The rest were taken out by RemoveTabPage and are disposed here.
        /// </summary>
        private void OptionsDialog_FormClosed(object sender, FormClosedEventArgs e) {
            foreach (TabPage tabpage in this.tabControl.TabPages) {
                if (removedTabPages.Contains(tabpage)) {
                    removedTabPages.Remove(tabpage);
                }
            }
            foreach (TabPage tabpage in removedTabPages) {
                tabpage.Dispose();
            }
        }

        /// <summary>
        /// Cancels the default help handling and shows the same tab-dependent help as the Help
        /// button.
        /// </summary>
        private void FormHelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        private void checkBoxShowAllSettings_CheckedChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Disables the default-layer combo whenever this button's state changes, whether it
        /// becomes checked or unchecked.
        /// </summary>
        private void RadioPreserveLayer_CheckedChanged(object sender, EventArgs e) {
            comboBoxDefaultLayer.Enabled = false;
        }

        /// <summary>
        /// Enables the default-layer combo whenever this button's state changes.
        /// </summary>
        private void RadioDefaultLayer_CheckedChanged(object sender, EventArgs e) {
            comboBoxDefaultLayer.Enabled = true;
        }
    }
}
