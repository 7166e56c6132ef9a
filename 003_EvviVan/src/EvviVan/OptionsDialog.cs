/*
 * Shows a tabbed options dialog that edits the MainFrame.ProgramOptions instance passed to the
 * constructor. The constructor translates the designer texts and stores its arguments, and the
 * Load handler removes tab pages according to license features and copies option values into the
 * controls. ButtonOK_Click checks the folder boxes and then copies the controls back into that
 * same instance; nothing outside the OK handler and StoreDrawingLayers writes to it. Folder boxes
 * turn red while their directory is missing, and the default-layer combo is rebuilt whenever a
 * layer description in the layer grid changes. Pages removed during Load are tracked in
 * removedPages and disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

using static GalriVia.AdoDb;
using GalriVia;
using Options = GalriVia.Options;
using FTCircuit = GalriVia.FTCircuit;

namespace EvviVan
{
    /// <summary>
    /// Must be built with the constructor and then shown, because all control filling happens in
    /// OptionsDialog_Load. Public fields such as LockProductSubSet and LastTabIndex therefore have
    /// to be set before the dialog is shown to have any effect.
    /// </summary>
    public class OptionsDialog : Form
    {
        /// <summary>
        /// A fixed en-US number format built with useUserOverride false, so its decimal separator
        /// is a period whatever the user's regional settings are. The grid width is parsed with it
        /// after commas have been replaced by periods.
        /// </summary>
        public static NumberFormatInfo EnglishNumberFormat = new CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// Separator between a layer number and its description in comboBoxDefaultLayer.
        /// DrawingLayers_CellEndEdit builds the same "number: text" form to detect changes, so both
        /// places must keep using this constant.
        /// </summary>
        internal const string sep_str = ": ";

		/// <summary>
		/// Chooses which page OptionsDialog_Load selects. LastSelected falls back to LastTabIndex.
		/// Any other value selects its page only if that page is still in the tab control after the
		/// license-based removals.
		/// </summary>
		public enum OptionsTab : int
		{
			LastSelected = 0,           // zuletzt gewählter Reiter
			General = 1,                // Reiter Optionen-Allgemein
			Save = 2,                   // Reiter Optionen-Speichern
			Folders = 3,                // Reiter Ordner/Dateien
			Languages = 4,              // Reiter Optionen-Sprachen
			Dimensioning = 5,           // Reiter Optionen-Bemassungen
			PageReferences = 6,         // Reiter Optionen-Seitenweiser
			ConnectionTransfer = 7,     // Reiter Optionen-Anschlussübergabe
			DrawingWarnings = 8,        // Reiter Optionen-Warnungen
			UpdateCheck = 9,            // Reiter Optionen-Aktualisierungsprüfung
			Simulation = 10,            // Reiter Optionen-Simulation
			Grafcet = 11,               // Reiter Optionen-Grafcet
			DdeConnection = 12,         // Reiter Optionen-DDE-Verbindung
			PhysicalEnvironment = 13,   // Reiter Physikalische Umgebungsparameter
			FluidProperties = 14,       // Reiter Fluid-Eigenschaften
			Sounds = 15,                // Reiter Optionen-Geräusche
			TextSizes = 16,             // Reiter Schriftgröße
			Designation = 17,           // Reiter Stromlaufbezeichnung
			DrawingLayers = 18          // Reiter Zeichnungsebenen editieren
		}

        /// <summary>
        /// Index of the page that was showing when OK was pressed. Load uses it only when the
        /// selected tab is LastSelected and the index is within the current page count, so the
        /// caller has to carry it from one dialog to the next.
        /// </summary>
        public int LastTabIndex;

		/// <summary>
		/// The options object being edited. It is shared with the caller, and changes made in the
		/// OK handler land directly in it.
		/// </summary>
		MainFrame.ProgramOptions options;
        /// <summary>
        /// dataLanguages also feeds SharedResources.GetLocalisationList when a translation file is
        /// chosen. Either array may be null, in which case its combo stays empty.
        /// </summary>
        _s13_[] dataLanguages, programLanguages;
        string[] translationFiles;
        /// <summary>
        /// When true at load time, the product subset combo is disabled and a double click on its
        /// group box enables it again.
        /// </summary>
        public bool LockProductSubSet;
        /// <summary>
        /// Set after the first failed folder check on OK. A second OK press then saves even though
        /// a folder is still missing.
        /// </summary>
        bool folderWarningShown;
        /// <summary>
        /// Callback used by the update button. It may be null, and then the button does nothing.
        /// </summary>
        MainFrame.CheckForUpdateDelegate checkForUpdate;
        OptionsTab selectedTab;

        /// <summary>
        /// Only stores its arguments and prepares combo contents here. Option values are copied
        /// into the controls later, in OptionsDialog_Load.
        /// </summary>
        public OptionsDialog(MainFrame.ProgramOptions opts, MainFrame.CheckForUpdateDelegate ftupd, _s13_[] plangs, _s13_[] dlangs, string[] trans_files, OptionsTab selected_tab)
        {
            // Has to run before TranslateControls, because the designer sets "~Key" texts that the
            // translation pass replaces.
            InitializeComponent();

            // ----- Übersetzungen setzen ------
            SharedResources.TranslateControls(this);
            SharedResources.ReplaceHelpButton(this, ButtonHelp, OnHelpRequested);

            // The designer items are replaced by three translated entries. Their order must stay
            // in step with Load and OK: index 0 is _f3f31_, index 1 is _f3f32_ and index 2 is
            // _f3f33_.
            comboBoxMouseWheelKey.Items.Clear();
            comboBoxMouseWheelKey.Items.Add(SharedResources.TransProg(FTConst._f3f31_));
            comboBoxMouseWheelKey.Items.Add(SharedResources.TransProg(FTConst._f3f32_));
            comboBoxMouseWheelKey.Items.Add(SharedResources.TransProg(FTConst._f3f33_));
            // Appended after translation so that the suffix is not treated as part of the
            // translation key.
            labelMouseWheel.Text += "  +";

            options = opts;
            checkForUpdate = ftupd;
            programLanguages = plangs;
            dataLanguages = dlangs;
            translationFiles = trans_files;
            selectedTab = selected_tab;

            // Adds a fourth grid unit after the designer's "mm", "cm" and "in". Index 3 therefore
            // maps to FTUnitLength.Unit_Modul on load and on save.
            comboBoxGridUnit.Items.Add("M");

            checkBoxShowAllSettings.Visible = false;
        }

        /// <summary>
        /// Builds 256 entries: index 0 is the translated default-layer label, and indices 1 to 255
        /// show the layer number. The combo index equals the stored layer number, except that
        /// stored values below 1 map to index 0. The circ argument is not read.
        /// </summary>
        void FillDimensionLayers(FTCircuit circ)
        {
            comboBoxDimensionLayer.SuspendLayout();
            comboBoxDimensionLayer.Items.Clear();
            comboBoxDimensionLayer.Items.Add(SharedResources.TransProg("~LabelDefaultLayer"));
            for( int i = 1; i < 256; i++ ) comboBoxDimensionLayer.Items.Add(i.ToString());
            // Math.Max turns the stored -1 (the default layer) into 0, which selects the label
            // entry. A stored 5 selects "5", and anything above 255 falls back to 0.
            int lay = Math.Max(0, options._f22d1_);
            if( lay < 0 || lay > 255 ) lay = 0;
            comboBoxDimensionLayer.SelectedIndex = lay;
            comboBoxDimensionLayer.ResumeLayout();
        }

        /// <summary>
        /// Copies option values into the controls. Pages are removed first, and the tab is selected
        /// after the removals so that it is only chosen among pages still present. Values are
        /// loaded when either HasFeature or HasOpcFeature is true, but pages are removed only on
        /// HasFeature, so a page may be filled without being shown.
        /// </summary>
        private void OptionsDialog_Load(object sender, EventArgs e)
        {
			// Any value other than _f3f32_ or _f3f33_ shows index 0, the same choice the OK
			// handler maps back to _f3f31_.
			if( options._f2549_ == FTConst._f3f32_ )
			{
				comboBoxMouseWheelKey.SelectedIndex = 1;
			}
			else if( options._f2549_ == FTConst._f3f33_ )
			{
				comboBoxMouseWheelKey.SelectedIndex = 2;
			}
			else
			{
				comboBoxMouseWheelKey.SelectedIndex = 0;
			}
			checkBoxReverseWheel.Checked = options._f254a_;

			// RemovePage ignores pages that are already gone, so removing a page more than once
			// here and below is harmless.
			if( !SharedResources.HasFeature(SharedResources.LicenseFeature.Grafcet) )
			{
				groupBoxGrafcetConnector.Visible = false;
				RemovePage(tabPageGrafcet);
			}

			// These pages are removed whatever the license, so requests for Simulation, Grafcet,
			// PhysicalEnvironment, FluidProperties, Sounds or DdeConnection never find their page
			// in the selection block below.
			RemovePage(tabPageSimulation);

            RemovePage(tabPageGrafcet);			// Optionen-Grafcet

            RemovePage(tabPagePhysical);            // physikalische Umgebungsparameter
            RemovePage(tabPageFluid);            // Fluid-Eigenschaften

            RemovePage(tabPageSounds);            // Geräusche
            
            RemovePage(tabPageDde);

            // in dieser Version immer ausgeblendet
            groupBoxHydraulicConnector.Visible = false;
            groupBoxDigitalConnector.Visible = false;
            checkBoxActuatedContact.Visible = false;
            checkBoxContactNumber.Visible = false;

			DesignationFormatControl.ShowResetButton = true;
			referenceFormatControl._f404_ = true;

            // Each feature check below either removes a whole page or hides a group, and
            // RemovePage records the page so that it can be disposed on close.
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.Dimensioning) )
            {
                RemovePage(tabPageDimension);
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.ProductCatalog) )
            {
                groupBoxCatalogue.Visible = false;
                labelProductCatalogue.Visible = false;
                comboBoxCatalogueLanguage.Visible = false;
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.AdvancedPhysicalProperties) )
            {
				RemovePage(tabPagePhysical);
				RemovePage(tabPageFluid);
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.CustomProductDataBase) )
            {
                groupBoxDatabaseFolder.Visible = false;
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation) )
            {
                RemovePage(tabPageDesignation);
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.CrossReferences) )
            {
                RemovePage(tabPageReferences);
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature._f3225_) )
            {
				RemovePage(tabPageWarnings);
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature._f17e8_) )
            {
                RemovePage(tabPageUpdates);
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages) )
            {
				groupBoxTranslationTable.Visible = false;
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature._f104a_) )
            {
                RemovePage(tabPageConnections);
            }
            if( !SharedResources.HasFeature(SharedResources.LicenseFeature.TextSizes) )
            {
				RemovePage(tabPageTextSizes);
            }

            // Filled only when the feature is present. Otherwise comboBoxDimensionLayer stays
            // empty, and the OK handler also skips saving the dimension values then.
            if (SharedResources.HasFeature(SharedResources.LicenseFeature.Dimensioning) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.Dimensioning))
            {
                FillDimensionLayers(null);
            }

            if (SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.DetailedDesignation))
            {
                DesignationFormatControl.SetDesignationFormat(new DesignationFormat(
                    options._f22ad_,
                    options._f22ae_,
                    options._f22af_,
                    options._f404_,
                    options._f405_,
                    options._f2312_,
                    options._f2313_,
                    options._f2589_),
                false
                );
            }
            if (SharedResources.HasFeature(SharedResources.LicenseFeature.CrossReferences) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.CrossReferences))
            {
                referenceFormatControl._f8db_(options._f22b1_, options._f253a_);
            }

            if (SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.DetailedDesignation))
            {
                checkBoxEnumerate.Checked = options._f1089_;
                checkBoxAllProjectFiles.Checked = options._f22b0_;
                // The "all project files" option depends on automatic enumeration.
                // CheckBoxEnumerate_CheckedChanged keeps this in step afterwards, but it only
                // fires when the value changes, so the state is also set here.
                checkBoxAllProjectFiles.Enabled = checkBoxEnumerate.Checked;
            }

            if (SharedResources.HasFeature(SharedResources.LicenseFeature._f3225_) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature._f3225_))
            {
                // Each warning object is added with its _f3206_ flag as the initial check state.
                // The OK handler writes the check states back onto these same objects.
                foreach (FTCircuit._c193_ ewep in options._f1733_._f3225_)
                {
                    checkedListBoxWarnings.Items.Add(ewep, ewep._f3206_);
                }
            }

            checkBoxBackgroundCheck.Checked = options._f22b8_;

			// When _f255d_ is set, the circuit, project, template, library and frames boxes are
			// disabled together with five browse buttons. The database folder stays editable.
			if( options._f255d_ )
			{
				textBoxCircuitFolder.Enabled = button1.Enabled = false;
				textBoxFramesFolder.Enabled = button3.Enabled = false;
				textBoxLibraryFolder.Enabled = button2.Enabled = false;
				textBoxProjectFolder.Enabled = buttonBrowseFrames.Enabled = false;
                textBoxTemplatesFolder.Enabled = buttonBrowseTemplates.Enabled = false;
            }

			textBoxCircuitFolder.Text = options._f22d2_;
			textBoxProjectFolder.Text = options._f22d3_;
            textBoxTemplatesFolder.Text = options._f2555_;
            textBoxLibraryFolder.Text = options._f22d4_;
			textBoxFramesFolder.Text = options._f22d5_;
			textBoxDatabaseFolder.Text = options._f22d6_;
			checkBoxUnplacedObjects.Checked = options._f2546_;

            if( SharedResources.HasFeature(SharedResources.LicenseFeature._f17e8_) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature._f17e8_) )
            {
				// The stored number is split into three ranges. Below 1 means no check, exactly 1
				// means notify, and anything above 1 means download; for example, a stored 5
				// checks the download radio and is saved back as 2.
				radioNoUpdateCheck.Checked = options._f22e0_ < 1;
				radioNotifyUpdates.Checked = options._f22e0_ == 1;
				radioDownloadUpdates.Checked = options._f22e0_ > 1;
            }

            checkBoxCompress.Checked = options._f22d8_;                  // Projektdateien packen
            checkBoxBackup.Checked = options._f22d9_;                  // Sicherung erstellen
            checkBoxSingleFile.Checked = options._f22da_;                  // alle Seiten in einer Datei
            // When SharedResources._f3358_ is set, the single-file and compress boxes keep their
            // loaded values but cannot be changed.
            if (SharedResources._f3358_)
            {
                checkBoxSingleFile.Enabled = false;
                checkBoxCompress.Enabled = false;
            }
            checkBoxNewProjectFolder.Checked = options._f22db_;

			checkBoxSnapRadius.Checked = options._fedc_;
            if( SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.DetailedDesignation) )
            {
                checkBoxFrameDesignation.Visible = false;
				DesignationFormatControl.FluidicFrameDesignationAutomatic = options._f404_;
				DesignationFormatControl.ElectricFrameDesignationAutomatic = options._f405_;
				DesignationFormatControl.UserDefinedFrameDesignationAutomatic = options._f2312_;
				DesignationFormatControl.FreeInputFrameDesignationAutomatic = options._f2313_;
				DesignationFormatControl.NumberBeforeComponent = options._f2589_;
			}
			else
			{
                checkBoxFrameDesignation.Visible = true;
				checkBoxFrameDesignation.Checked = options._f2313_;
            }
            checkBoxSnapToGrid.Checked = options._f22c2_;			// Gitter benutzen
			// The width is rounded to two decimals and formatted with the current culture. Because
			// the OK handler replaces commas with periods before parsing, a German "2,5" is read
			// back as 2.5.
			textBoxGridWidth.Text = string.Format("{0:G}", Math.Round(options._f117a_, 2));
			if( options._f22b9_ == FTUnitLength.Unit_mm )
			{
				comboBoxGridUnit.SelectedIndex = 0;
			}
			else if( options._f22b9_ == FTUnitLength.Unit_cm )
			{
				comboBoxGridUnit.SelectedIndex = 1;
			}
			else if( options._f22b9_ == FTUnitLength.Unit_in )
			{
				comboBoxGridUnit.SelectedIndex = 2;
			}
			else if( options._f22b9_ == FTUnitLength.Unit_Modul )
			{
				comboBoxGridUnit.SelectedIndex = 3;
			}

			comboBoxGridStyle.Items.Add( SharedResources.TransProg("~LabelGridStylePoint") );
			comboBoxGridStyle.Items.Add( SharedResources.TransProg("~LabelGridStyleCross") );
			comboBoxGridStyle.Items.Add( SharedResources.TransProg("~LabelGridStyleLine") );
			// Point maps to index 0 and Cross to index 1. Every other value shows the line style,
			// which the OK handler saves as _f2266_.Line.
			if( options._f22ba_ == _f2266_.Point )
			{
				comboBoxGridStyle.SelectedIndex = 0;
			}
			else if( options._f22ba_ == _f2266_.Cross )
			{
				comboBoxGridStyle.SelectedIndex = 1;
			}
			else
			{
				comboBoxGridStyle.SelectedIndex = 2;
			}

			checkBoxAutoTypeDisplay.Checked = options._f230f_;
			checkBoxFluidDrawSymbol.Checked = options._f2583_;

			// Formatted with the current culture to one decimal place, which matches the
			// culture-dependent parse used when saving.
			textBoxAutoInsertFontSize.Text = Math.Round(Options.GeneralOptions.AutoInsertFontSize.Value, 1).ToString();
			// Setting a NumericUpDown value outside its Minimum or Maximum throws. The empty catch
			// then leaves the designer value of 1 in place.
			try{
				numericMaxTextFields.Value = options._f2311_;
            }catch{}
            textBoxAutoInsertFontSize.Enabled = checkBoxAutoTypeDisplay.Checked;

            if( SharedResources.HasFeature(SharedResources.LicenseFeature.ProductCatalog) )
            {
				try{
                    comboBoxProductSubSet.Items.Clear();
                    comboBoxProductSubSet.Items.Add( SharedResources.TransProg("~OptionDKIcatalogueRangeWorld") );
                    comboBoxProductSubSet.Items.Add( SharedResources.TransProg("~OptionDKIcatalogueRangeEurope") );
					// Stored values 0 and 1 select one of the two translated entries. Larger
					// values are shown as plain text, so a stored 7 appears as "7" in the editable
					// combo.
					if( options._f2317_ < 2 ) comboBoxProductSubSet.SelectedIndex = options._f2317_; else comboBoxProductSubSet.Text = options._f2317_.ToString();
				}catch{ comboBoxProductSubSet.SelectedIndex = 0; }

				// The double-click handler is attached only here, so the group box can unlock the
				// combo only when the lock was requested before loading.
				if( LockProductSubSet )
				{
					comboBoxProductSubSet.Enabled = false;
					groupBoxProductSubSet.MouseDoubleClick += new MouseEventHandler(GroupBoxProductSubSet_MouseDoubleClick);
				}
            }

			// The display text is the translated name, or "translated - native" when the two
			// differ. The entry whose ident equals options.language_program becomes the selection;
			// if none matches, nothing is selected and the OK handler keeps the old language.
			if( programLanguages != null ) foreach( _s13_ lang in programLanguages )
			{
                _s13_ item = new _s13_();
				item.ident = lang.ident;
				item._f2bca_ = lang._f2bca_;
				string st = SharedResources.TransProg(lang._f2bca_);
				string s = SharedResources.TransLanguage(lang._f2bca_, lang.ident);
				if (st == s)
					item._f2bcb_ = st;
                else
					item._f2bcb_ = st + " - " + s;
                comboBoxProgramLanguage.Items.Add(item);
                if (options.language_program == item.ident)
                {
                    comboBoxProgramLanguage.SelectedItem = item;
                }
            }

            comboBoxPartsListLanguage.Items.Add( SharedResources.TransProg("~LanguageEnglish") );
            comboBoxPartsListLanguage.Items.Add( SharedResources.TransProg("~LanguageGerman") );
            // Only "ENUS" selects English. Every other stored value shows German, which is saved
            // back as "DE".
            if( options._f22b2_ == "ENUS" ) comboBoxPartsListLanguage.SelectedIndex = 0;
            else comboBoxPartsListLanguage.SelectedIndex = 1;

			if( SharedResources.HasFeature(SharedResources.LicenseFeature.ProductCatalog) && dataLanguages != null )
			{
				foreach( _s13_ lang in dataLanguages )
				{
					_s13_ item = new _s13_();
					item.ident = lang.ident;
					item._f2bca_ = lang._f2bca_;
					string st = SharedResources.TransProg(lang._f2bca_);
					string s = SharedResources.TransLanguage(lang._f2bca_, lang.ident);
					if( st == s )
						item._f2bcb_ = st;
					else
						item._f2bcb_ = st + " - " + s;
					comboBoxCatalogueLanguage.Items.Add(item);
					if( options._f22b3_ == item.ident ) comboBoxCatalogueLanguage.SelectedItem = item;
				}
			}
			if( SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages) )
			{
                // Starts disabled. ComboBoxTranslationFile_SelectedIndexChanged enables it once it
                // has loaded at least one language.
                comboBoxCustomTranslation.Enabled = false;
				if( translationFiles != null )
				{
                    // The empty first entry stands for no translation file. When it is selected,
                    // the OK handler stores "" in _f22b5_.
                    comboBoxTranslationFile.Items.Add("");
                    foreach( string language_file in translationFiles )
                    {
                        comboBoxTranslationFile.Items.Add(language_file);
                        // The match ignores case, and a null _f22b5_ matches no file. Setting
                        // SelectedItem raises SelectedIndexChanged, which fills
                        // comboBoxCustomTranslation before the loop below searches it.
                        if( language_file.ToUpper() == options._f22b5_?.ToUpper() ) comboBoxTranslationFile.SelectedItem = language_file;
                    }
				}
                // Depends on the list filled by the translation-file handler above. If no file was
                // selected, the list is empty and nothing is selected here.
                if (!string.IsNullOrEmpty(options._f22b4_))
                {
                    foreach (_s13_ lang in comboBoxCustomTranslation.Items)
                    {
                        if (lang._f2bca_ == options._f22b4_)
                        {
                            comboBoxCustomTranslation.SelectedItem = lang;
                            break;
                        }
                    }
                }
			}

			// The unit string is matched against the combo entries without regard to case. If no
			// entry matches, the combo is left without a selection.
			string s_unit = FTConvert.GetUnitLengthStr(options._f22cc_);
			foreach (string unit in comboBoxDimensionUnit.Items)
			{
				if( string.Compare(unit, s_unit, true) == 0 ) comboBoxDimensionUnit.SelectedItem = unit;
			}
			checkBoxDisplayUnit.Checked = options._f22cd_;
			checkBoxAutoDimensioning.Checked = options._f22d0_;
			textBoxDimensionFontSize.Text = Math.Round(Options.GeneralOptions.DimensionFontSize.Value, 1).ToString();
			// If the stored decimal count lies outside the range 0 to 10, this assignment throws,
			// because only this part of the method is not wrapped in a try.
			numericDecimals.Value = options._f22ce_;
			// Rounded to six decimals and written with the current culture. The OK handler parses
			// it back with the current culture too.
			textBoxScaleFactor.Text = Math.Round(options._f22cf_, 6).ToString();

			try{
				// LastSelected restores the index only when it lies within the current page count.
				// Each later line selects its page only if RemovePage left it in place; otherwise
				// the control keeps its default first page.
				if( selectedTab == OptionsTab.LastSelected && LastTabIndex >= 0 && LastTabIndex < tabControl.TabPages.Count) tabControl.SelectedIndex = LastTabIndex;
				if( selectedTab == OptionsTab.ConnectionTransfer && tabControl.TabPages.Contains(tabPageConnections) ) tabControl.SelectedTab = tabPageConnections;
				if( selectedTab == OptionsTab.PageReferences && tabControl.TabPages.Contains(tabPageReferences) ) tabControl.SelectedTab = tabPageReferences;
				if( selectedTab == OptionsTab.DdeConnection && tabControl.TabPages.Contains(tabPageDde) ) tabControl.SelectedTab = tabPageDde;
                if ( selectedTab == OptionsTab.Designation && tabControl.TabPages.Contains(tabPageDesignation)) tabControl.SelectedTab = tabPageDesignation;
                if ( selectedTab == OptionsTab.Dimensioning && tabControl.TabPages.Contains(tabPageDimension)) tabControl.SelectedTab = tabPageDimension;
                if ( selectedTab == OptionsTab.PhysicalEnvironment && tabControl.TabPages.Contains(tabPagePhysical)) tabControl.SelectedTab = tabPagePhysical;
                if ( selectedTab == OptionsTab.FluidProperties && tabControl.TabPages.Contains(tabPageFluid)) tabControl.SelectedTab = tabPageFluid;
                if ( selectedTab == OptionsTab.Grafcet && tabControl.TabPages.Contains(tabPageGrafcet)) tabControl.SelectedTab = tabPageGrafcet;
                if ( selectedTab == OptionsTab.Languages && tabControl.TabPages.Contains(tabPageLanguages)) tabControl.SelectedTab = tabPageLanguages;
                if ( selectedTab == OptionsTab.Folders && tabControl.TabPages.Contains(tabPageFolders)) tabControl.SelectedTab = tabPageFolders;
                if ( selectedTab == OptionsTab.General && tabControl.TabPages.Contains(tabPageGeneral)) tabControl.SelectedTab = tabPageGeneral;
                if ( selectedTab == OptionsTab.Save && tabControl.TabPages.Contains(tabPageSave)) tabControl.SelectedTab = tabPageSave;
                if ( selectedTab == OptionsTab.Simulation && tabControl.TabPages.Contains(tabPageSimulation)) tabControl.SelectedTab = tabPageSimulation;
                if ( selectedTab == OptionsTab.Sounds && tabControl.TabPages.Contains(tabPageSounds)) tabControl.SelectedTab = tabPageSounds;
                if ( selectedTab == OptionsTab.TextSizes && tabControl.TabPages.Contains(tabPageTextSizes)) tabControl.SelectedTab = tabPageTextSizes;
                if ( selectedTab == OptionsTab.UpdateCheck && tabControl.TabPages.Contains(tabPageUpdates)) tabControl.SelectedTab = tabPageUpdates;
                if ( selectedTab == OptionsTab.DrawingWarnings && tabControl.TabPages.Contains(tabPageWarnings)) tabControl.SelectedTab = tabPageWarnings;
                if ( selectedTab == OptionsTab.DrawingLayers && tabControl.TabPages.Contains(tabPageLayers)) tabControl.SelectedTab = tabPageLayers;
            }
            catch
            {
                // If selecting a page throws, the first remaining page is shown instead.
                tabControl.SelectedIndex = 0;
            }

            if( SharedResources.HasFeature(SharedResources.LicenseFeature._f104a_) )
            {
				checkBoxSameTypeOnly.Checked = options._febb_;
				checkBoxPneumaticHorizontal.Checked = options._f22c8_;
				checkBoxPneumaticVertical.Checked = options._f22c9_;
				checkBoxElectricHorizontal.Checked = options._f22ca_;
				checkBoxElectricVertical.Checked = options._f22cb_;

				checkBoxHydraulicHorizontal.Checked = options._f254c_;
				checkBoxHydraulicVertical.Checked = options._f254d_;
				checkBoxDigitalHorizontal.Checked = options._f254e_;
				checkBoxDigitalVertical.Checked = options._f254f_;
				checkBoxGrafcetHorizontal.Checked = options._f2550_;
				checkBoxGrafcetVertical.Checked = options._f2551_;
			}

			if( SharedResources.HasFeature(SharedResources.LicenseFeature.TextSizes) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.TextSizes) )
			{
				textBoxAutoInsertFontSize.Visible = false;
				labelAutoInsertFontSize.Visible = false;
				// Each size is rounded to a whole number. A value outside the range 4 to 48 makes
				// the setter throw, and the catch keeps the designer default of 8 or 10.
				try{ numericPartsList.Value = (int) Math.Round(options._f2309_); }catch{}
				try{ numericTerminalDiagram.Value = (int) Math.Round(options._f230a_); }catch{}
				try{ numericCableMap.Value = (int) Math.Round(options._f230b_); }catch{}
				try{ numericCableList.Value = (int) Math.Round(options._f230c_); }catch{}
				try{ numericContactImage.Value = (int) Math.Round(options._f230d_); }catch{}
				try{ numericComponentIdentification.Value = (int) Math.Round(options.ComponentIdentificationSize); }catch{}
				try{ numericLineIdentification.Value = (int) Math.Round(options.LineIdentificationSize); }catch{}
				try{ numericConnectorDescription.Value = (int) Math.Round(options.ConnectorDescriptionSize); }catch{}
				try{ numericTerminalStrip.Value = (int) Math.Round(options.TerminalStripSize); }catch{}
				try{ numericAttributeValue.Value = (int) Math.Round(options.AttributeValueSize); }catch{}
				try{ numericTextObject.Value = (int) Math.Round(options.TextObjectSize); }catch{}
				try{ numericCrossReference.Value = (int) Math.Round(options.CrossReferenceSize); }catch{}
				try{ numericDimension.Value = (int) Math.Round(options.DimensionSize); }catch{}
			}

			// Zeichnungsebenenreiter
			drawingLayerControl.Layers = options._f2539_.Layers;
			// The handler is attached after the layer table has been assigned. It rebuilds
			// comboBoxDefaultLayer whenever a description cell changes, so the combo follows edits
			// made in the grid.
			drawingLayerControl.CellEndEdit += new EventHandler<DrawingLayerCtrl._c62_._c63_>(DrawingLayers_CellEndEdit);
			LoadDrawingLayers(options._f2539_);
        }

        /// <summary>
        /// The form closes with DialogResult.OK only if this handler does not reset DialogResult.
        /// All values are copied from the controls into options after the folder check.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
			LastTabIndex = tabControl.SelectedIndex;
			// On the first press, Check(true) shows the missing-folder message; the dialog then
			// stays open because DialogResult is set to None, and the flag is set. On a later
			// press, Check(false) runs silently and the condition is false, so saving goes ahead.
			if( !Check(!folderWarningShown) && !folderWarningShown ) // true => nochmal prüfen, weil Meldung kam!
			{
				folderWarningShown = true;
				DialogResult = DialogResult.None;
				return;
			}

			// Index 0, or no selection, falls through to _f3f31_.
			if( comboBoxMouseWheelKey.SelectedIndex == 1 )
			{
				options._f2549_ = FTConst._f3f32_;
			}
			else if( comboBoxMouseWheelKey.SelectedIndex == 2 )
			{
				options._f2549_ = FTConst._f3f33_;
			}
			else
			{
				options._f2549_ = FTConst._f3f31_;
			}
			options._f254a_ = checkBoxReverseWheel.Checked;

			if( SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.DetailedDesignation) )
			{
				options._f22ad_ = DesignationFormatControl.GetFluidicFormat();
				options._f22ae_ = DesignationFormatControl.GetElectricFormat();
				options._f22af_ = DesignationFormatControl.GetUserDefinedFormat();
				options._f1089_ = checkBoxEnumerate.Checked;
				options._f22b0_ = checkBoxAllProjectFiles.Checked;
			}
			if( SharedResources.HasFeature(SharedResources.LicenseFeature.CrossReferences) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.CrossReferences) )
			{
                options._f22b1_ = referenceFormatControl._f8e6_();
                options._f253a_ = referenceFormatControl._f4923_();
            }

            if( SharedResources.HasFeature(SharedResources.LicenseFeature._f17e8_) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature._f17e8_) )
            {
                // The radios map to 2, 1 or 0, the three values that Load maps back onto the same
                // radios.
                if( radioDownloadUpdates.Checked ) options._f22e0_ = 2;
                else if( radioNotifyUpdates.Checked ) options._f22e0_ = 1;
                else options._f22e0_ = 0;
            }

            options._f2546_ = checkBoxUnplacedObjects.Checked;

            if( SharedResources.HasFeature(SharedResources.LicenseFeature._f3225_) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature._f3225_) )
            {
                // The check state is read from CheckedItems membership and written straight onto
                // the warning objects. Those objects are the ones taken from
                // options._f1733_._f3225_.
                foreach (FTCircuit._c193_ ewp in checkedListBoxWarnings.Items)
                    ewp._f3206_ = checkedListBoxWarnings.CheckedItems.Contains(ewp);
                options._f22b8_ = checkBoxBackgroundCheck.Checked;
            }

			// An empty box is not saved as empty: it falls back to the matching GeneralOptions
			// default. The other folder boxes below follow the same rule.
			if( textBoxCircuitFolder.Text.Length > 0 )
			{
				options._f22d2_ = textBoxCircuitFolder.Text;
			}
			else
			{
				options._f22d2_ = GalriVia.Options.GeneralOptions.FolderLocationCircuits.Value;
			}
			if( textBoxProjectFolder.Text.Length > 0 )
			{
				options._f22d3_ = textBoxProjectFolder.Text;
			}
			else
			{
				options._f22d3_ = GalriVia.Options.GeneralOptions.FolderLocationProjects.Value;
			}
            if (textBoxTemplatesFolder.Text.Length > 0)
            {
                options._f2555_ = textBoxTemplatesFolder.Text;
            }
            else
            {
                options._f2555_ = GalriVia.Options.GeneralOptions.FolderLocationProjectTemplates.Value;
            }
			if( textBoxLibraryFolder.Text.Length > 0 )
			{
				options._f22d4_ = textBoxLibraryFolder.Text;
			}
			else
			{
				options._f22d4_ = GalriVia.Options.GeneralOptions.FolderLocationLibraries.Value;
			}
			if( textBoxFramesFolder.Text.Length > 0 )
			{
				options._f22d5_ = textBoxFramesFolder.Text;
			}
			else
			{
				options._f22d5_ = GalriVia.Options.GeneralOptions.FolderLocationDrawingFrames.Value;
			}

			if( SharedResources.HasFeature(SharedResources.LicenseFeature.CustomProductDataBase) )
			{
				// Both database paths come from the same box. When the box is empty, _f22d6_ falls
				// back to db_path and _f22d7_ to _f338c_.
				if( textBoxDatabaseFolder.Text.Length > 0 )
				{
					options._f22d6_ = textBoxDatabaseFolder.Text;
				}
				else
				{
					options._f22d6_ = SharedResources.db_path;
				}
				if( textBoxDatabaseFolder.Text.Length > 0 )
				{
					options._f22d7_ = textBoxDatabaseFolder.Text;
				}
				else
				{
					options._f22d7_ = SharedResources._f338c_;
				}
			}

			options._f22d8_ = checkBoxCompress.Checked;
			options._f22d9_ = checkBoxBackup.Checked;
			options._f22da_ = checkBoxSingleFile.Checked;
            options._f22db_ = checkBoxNewProjectFolder.Checked;

			options._fedc_ = checkBoxSnapRadius.Checked;
			if( SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.DetailedDesignation) )
			{
				options._f404_ = DesignationFormatControl.FluidicFrameDesignationAutomatic;
				options._f405_ = DesignationFormatControl.ElectricFrameDesignationAutomatic;
				options._f2312_ = DesignationFormatControl.UserDefinedFrameDesignationAutomatic;
				options._f2313_ = DesignationFormatControl.FreeInputFrameDesignationAutomatic;
				options._f2589_ = DesignationFormatControl.NumberBeforeComponent;
			}
			else
			{
				options._f2313_ = checkBoxFrameDesignation.Checked;
			}
			options._f22c2_ = checkBoxSnapToGrid.Checked;			// Gitter benutzen
			if( comboBoxGridStyle.SelectedIndex == 0 )
			{
				options._f22ba_ = _f2266_.Point;
			}
			else if( comboBoxGridStyle.SelectedIndex == 1 )
			{
				options._f22ba_ = _f2266_.Cross;
			}
			else
			{
				options._f22ba_ = _f2266_.Line;
			}
			// Commas are replaced by periods so that "2,5" and "2.5" both parse as 2.5 with the
			// fixed English format. Text that still fails to parse leaves the old width in place.
			try{ options._f117a_ = (double) double.Parse(textBoxGridWidth.Text.Replace(',', '.'), EnglishNumberFormat); }catch{}
			if( comboBoxGridUnit.SelectedIndex == 0 )
			{
				options._f22b9_ = FTUnitLength.Unit_mm;
			}
			else if( comboBoxGridUnit.SelectedIndex == 1 )
			{
				options._f22b9_ = FTUnitLength.Unit_cm;
			}
			else if( comboBoxGridUnit.SelectedIndex == 2 )
			{
				options._f22b9_ = FTUnitLength.Unit_in;
			}
			else if( comboBoxGridUnit.SelectedIndex == 3 )
			{
				options._f22b9_ = FTUnitLength.Unit_Modul;
			}
			options._f230f_ = checkBoxAutoTypeDisplay.Checked;
			options._f2583_ = checkBoxFluidDrawSymbol.Checked;
			// Parsed with the current culture, matching the ToString used on load. Text that does
			// not parse keeps the old size.
			if( textBoxAutoInsertFontSize.Enabled )
			{
				try{ Options.GeneralOptions.AutoInsertFontSize.Value = double.Parse(textBoxAutoInsertFontSize.Text); }catch{}
			}
			try{ options._f2311_ = (int)numericMaxTextFields.Value; }catch{}

			// The text is parsed as a number first, so a typed "7" is stored as 7. Choosing the
			// second translated entry has non-numeric text, so its index 1 is stored instead. With
			// no selection and non-numeric text, the old value stays.
			try{
				int num;
				if( Int32.TryParse(comboBoxProductSubSet.Text, out num) )
				{
					options._f2317_ = num;
				}
				else if( comboBoxProductSubSet.SelectedIndex >= 0 )
				{
					options._f2317_ = comboBoxProductSubSet.SelectedIndex;
				}
			}catch{}

			// If nothing is selected, the stored program language is left unchanged.
			if( comboBoxProgramLanguage.SelectedItem != null && comboBoxProgramLanguage.SelectedItem is _s13_ )
			{
				_s13_ language = (_s13_) comboBoxProgramLanguage.SelectedItem;
                options.language_program = language.ident;
			}

            if( comboBoxPartsListLanguage.SelectedIndex == 0 )
            {
                options._f22b2_ = "ENUS";
            }
            else
            {
                options._f22b2_ = "DE";
            }

			if( SharedResources.HasFeature(SharedResources.LicenseFeature.ProductCatalog) && comboBoxCatalogueLanguage.SelectedItem != null  && comboBoxCatalogueLanguage.SelectedItem is _s13_ )
			{
				_s13_ language = (_s13_) comboBoxCatalogueLanguage.SelectedItem;
				options._f22b3_ = language.ident;
			}

			if( SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages) )
			{
				if( comboBoxCustomTranslation.SelectedItem != null && comboBoxCustomTranslation.SelectedItem is _s13_ )
				{
					_s13_ item = (_s13_) comboBoxCustomTranslation.SelectedItem;
					options._f22b4_ = item._f2bca_;
				}
				// The empty first entry is also a string, so choosing it stores "". The else
				// branch covers the case where nothing is selected.
				if( comboBoxTranslationFile.SelectedItem != null && comboBoxTranslationFile.SelectedItem is string )
				{
					string s = (string) comboBoxTranslationFile.SelectedItem;
					options._f22b5_ = s;
				}
				else
				{
					options._f22b5_ = "";
				}
			}

			if( SharedResources.HasFeature(SharedResources.LicenseFeature.Dimensioning) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.Dimensioning) )
			{
				options._f22cc_ = FTConvert.GetFTUnitLength((string) comboBoxDimensionUnit.SelectedItem);
				options._f22d0_ = checkBoxAutoDimensioning.Checked;
				options._f22cd_ = checkBoxDisplayUnit.Checked;
				// The combo index is the layer number, because of how FillDimensionLayers builds
				// its entries.
				options._f22d1_ = comboBoxDimensionLayer.SelectedIndex;
				// Index 0 (the default-layer label), or -1 when nothing is selected, is stored as
				// -1. FillDimensionLayers maps -1 back to index 0. For example, index 7 is stored
				// as 7.
				if( options._f22d1_ < 1 ) options._f22d1_ = -1;
			}
			// Parsed with the current culture to match the load formatting. Text that does not
			// parse keeps the old scale factor.
			try{ options._f22cf_ = double.Parse(textBoxScaleFactor.Text); }catch{}
			try{ options._f22ce_ = (int) numericDecimals.Value; }catch{}
			
			if( SharedResources.HasFeature(SharedResources.LicenseFeature._f104a_) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature._f104a_) )
			{
				options._febb_ = checkBoxSameTypeOnly.Checked;
				options._f22c8_ = checkBoxPneumaticHorizontal.Checked;
				options._f22c9_ = checkBoxPneumaticVertical.Checked;
				options._f22ca_ = checkBoxElectricHorizontal.Checked;
				options._f22cb_ = checkBoxElectricVertical.Checked;
				options._f254c_ = checkBoxHydraulicHorizontal.Checked;
				options._f254d_ = checkBoxHydraulicVertical.Checked;
				options._f254e_ = checkBoxDigitalHorizontal.Checked;
				options._f254f_ = checkBoxDigitalVertical.Checked;
				options._f2550_ = checkBoxGrafcetHorizontal.Checked;
				options._f2551_ = checkBoxGrafcetVertical.Checked;
			}

            if( SharedResources.HasFeature(SharedResources.LicenseFeature.TextSizes) || SharedResources.HasOpcFeature(SharedResources.LicenseFeature.TextSizes) )
            {
                options._f2309_ = (double) numericPartsList.Value;
                options._f230a_ = (double) numericTerminalDiagram.Value;
                options._f230b_ = (double) numericCableMap.Value;
                options._f230c_ = (double) numericCableList.Value;
                options._f230d_ = (double) numericContactImage.Value;
                options.ComponentIdentificationSize = (double) numericComponentIdentification.Value;
                options.LineIdentificationSize = (double) numericLineIdentification.Value;
                options.ConnectorDescriptionSize = (double) numericConnectorDescription.Value;
                options.TerminalStripSize = (double) numericTerminalStrip.Value;
                options.AttributeValueSize = (double) numericAttributeValue.Value;
                options.TextObjectSize = (double) numericTextObject.Value;
                options.CrossReferenceSize = (double) numericCrossReference.Value;
                options.DimensionSize = (double) numericDimension.Value;
            }

			// Layer settings are stored last, after every other option has been written.
			StoreDrawingLayers();
        }

		/// <summary>
		/// Writes the layer table and the default-layer settings back into options._f2539_. The
		/// combo index is shifted by one because layer 0 is not listed, and the catch leaves the
		/// remaining fields unchanged if a step throws.
		/// </summary>
		void StoreDrawingLayers()
		{
			// Zeichnungsebenen
			try
			{
				options._f2539_.Layers = drawingLayerControl.Layers;
				// For example, combo index 2 is stored as layer 3. No selection (-1) is stored as
				// 0.
				options._f2539_._f2cab_ = comboBoxDefaultLayer.SelectedIndex + 1;
				options._f2539_._f2cac_ = radioPreserveLayer.Checked;
				options._f2539_._f1b15_ = checkBoxHiddenObjects.Checked;
			}
			catch{}
		}

		/// <summary>
		/// Fills the default-layer combo before selecting in it, because selecting in an empty
		/// combo would fail. Layer number n appears at index n - 1.
		/// </summary>
		void LoadDrawingLayers(FTCircuit._c15f_ DrawingLayers)
		{
			// Zeichnungsebenen
			FillDefaultLayerCombo(DrawingLayers.Layers);
			// A stored layer outside the listed range makes this setter throw, because this method
			// has no try.
			comboBoxDefaultLayer.SelectedIndex = DrawingLayers._f2cab_ - 1;
			radioPreserveLayer.Checked = DrawingLayers._f2cac_;
			radioDefaultLayer.Checked = !DrawingLayers._f2cac_;
            // Enabled is set directly after both radios, so the combo state follows the stored
            // flag whichever radio handler ran last.
            comboBoxDefaultLayer.Enabled = !DrawingLayers._f2cac_;
            checkBoxHiddenObjects.Checked = DrawingLayers._f1b15_;
		}

		/// <summary>
		/// Lists the layers from index 1 upward as "n: description" and skips layer 0. A null entry
		/// or a null name gives an empty description, and names starting with "~" are translated.
		/// </summary>
		void FillDefaultLayerCombo(FTCircuit._c161_[] layers)
		{
			// The previous selection is kept by index and restored after the refill.
			int index = comboBoxDefaultLayer.SelectedIndex;
			comboBoxDefaultLayer.SuspendLayout();
			try
			{
				comboBoxDefaultLayer.Items.Clear();
				for( int i = 1; i < layers.Length; i++ )
				{
					string description = layers[i] == null || layers[i].name == null ? "" : layers[i].name;
					if( description.StartsWith("~") ) description = SharedResources.TransProg(description);
					comboBoxDefaultLayer.Items.Add(i.ToString() + sep_str + description);
				}
				// If the old index is past the new item count, this throws. The catch then leaves
				// the refilled combo without a selection.
				comboBoxDefaultLayer.SelectedIndex = index;
			}
			catch{}
			comboBoxDefaultLayer.ResumeLayout();
		}
    
		/// <summary>
		/// Rebuilds the default-layer combo only when a description cell's new text differs from
		/// the combo entry for that row.
		/// </summary>
		void DrawingLayers_CellEndEdit(object sender, DrawingLayerCtrl._c62_._c63_ e)
		{
			try
			{
				// Row 0 is excluded because layer 0 has no combo entry. Edits to other columns are
				// ignored.
				if( e.RowIndex > 0 && e.Name == "LayerDescription" )
				{
					string input_str;
					if( e.Text != null )
					{
						input_str = e.RowIndex.ToString() + sep_str + e.Text;
					}
					else
					{
						input_str = e.RowIndex.ToString();
					}
					// Row n is shown at combo index n - 1. For example, row 4 edited to "Pipes"
					// gives "4: Pipes", which is compared with Items[3].
					string combo_str = comboBoxDefaultLayer.Items[e.RowIndex - 1].ToString();
					if( input_str != combo_str ) FillDefaultLayerCombo(drawingLayerControl.Layers);
				}
			}
			catch{}
		}

		/// <summary>
		/// Checks all six folder boxes without stopping at the first failure, so that every bad box
		/// is colored. The warning and the switch to the folders page happen only when showMessage
		/// is true.
		/// </summary>
		bool Check(bool showMessage /* Verzeichnis-Fehlermeldung ausgeben */)
		{
			bool ok = true;
			if( !CheckFolder(textBoxCircuitFolder) ) ok = false;
			if( !CheckFolder(textBoxProjectFolder) ) ok = false;
            if (!CheckFolder(textBoxTemplatesFolder)) ok = false;
            if (!CheckFolder(textBoxLibraryFolder)) ok = false;
			if( !CheckFolder(textBoxFramesFolder) ) ok = false;
			if( !CheckFolder(textBoxDatabaseFolder) ) ok = false;
            if ( !ok && showMessage )
			{
				tabControl.SelectedTab = tabPageFolders;
				string s = SharedResources.TransProg("~MessageFolderNotFound");
				try
				{
					int index = 0;
					// Finds the second ". " in the message. For example, in "A. B. C" the first is
					// at 1 and the second at 4.
					for( int i = 0; i < 2; i++ ) index = s.IndexOf(". ", index + 1);
					if( index > 0 )
					{
						// Keeps the text up to and including the second period, adds a line break,
						// and drops the following space. In the example this gives "A. B." and "C"
						// on two lines. With fewer than two ". " the text stays unchanged.
						s = s.Substring(0, index+1) + Environment.NewLine + s.Substring(index+2);
					}
				}catch{}
				MessageBox.Show(s, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return ok;
		}
		
		/// <summary>
		/// An empty box counts as valid, because empty folders are replaced by defaults on save. A
		/// non-empty path that does not exist turns the box red and returns false.
		/// </summary>
		bool CheckFolder(TextBox text_box)
		{
			bool b_return = true;
			if( text_box.Text.Length > 0 && !Directory.Exists(text_box.Text) )
			{
				text_box.ForeColor = Color.Red;
				b_return = false;
			}
			else
            {
                text_box.ForeColor = Control.DefaultForeColor;
			}
			return b_return;
		}

		/// <summary>
		/// The browse dialog starts at the current box text and uses the group box caption as its
		/// description. Only OK updates the box and runs a check with a message; the other browse
		/// handlers follow the same pattern.
		/// </summary>
		private void ButtonBrowseCircuits_Click(object sender, EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxCircuitFolder.Text;
			folderBrowserDialog.Description = groupBoxCircuitFolder.Text;
			if( folderBrowserDialog.ShowDialog() == DialogResult.OK )
			{
				textBoxCircuitFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		private void ButtonBrowseProjects_Click(object sender, EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxProjectFolder.Text;
			folderBrowserDialog.Description = groupBoxProjectFolder.Text;
			if( folderBrowserDialog.ShowDialog() == DialogResult.OK )
			{
				textBoxProjectFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		private void ButtonBrowseLibraries_Click(object sender, EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxLibraryFolder.Text;
			folderBrowserDialog.Description = groupBoxLibraryFolder.Text;
			if( folderBrowserDialog.ShowDialog() == DialogResult.OK )
			{
				textBoxLibraryFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		private void ButtonBrowseFrames_Click(object sender, EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxFramesFolder.Text;
			folderBrowserDialog.Description = groupBoxFramesFolder.Text;
			if( folderBrowserDialog.ShowDialog() == DialogResult.OK )
			{
				textBoxFramesFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		private void ButtonBrowseDatabase_Click(object sender, EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxDatabaseFolder.Text;
			folderBrowserDialog.Description = groupBoxDatabaseFolder.Text;
			if( folderBrowserDialog.ShowDialog() == DialogResult.OK )
			{
				textBoxDatabaseFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

        private void ButtonBrowseTemplates_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = textBoxTemplatesFolder.Text;
            folderBrowserDialog.Description = groupBoxTemplatesFolder.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxTemplatesFolder.Text = folderBrowserDialog.SelectedPath;
                Check(true);
            }
        }

        /// <summary>
        /// Recolors all folder boxes on every edit, without showing a message.
        /// </summary>
        private void FolderText_TextChanged(object sender, EventArgs e)
		{
			Check(false);
		}

		/// <summary>
		/// Fills each box with its GeneralOptions default, and the database box with db_path.
		/// </summary>
		private void ButtonResetFolders_Click(object sender, EventArgs e)
		{
			textBoxCircuitFolder.Text = GalriVia.Options.GeneralOptions.FolderLocationCircuits.Value;
			textBoxProjectFolder.Text = GalriVia.Options.GeneralOptions.FolderLocationProjects.Value;
            textBoxTemplatesFolder.Text = GalriVia.Options.GeneralOptions.FolderLocationProjectTemplates.Value;
            textBoxLibraryFolder.Text = GalriVia.Options.GeneralOptions.FolderLocationLibraries.Value;
			textBoxFramesFolder.Text = GalriVia.Options.GeneralOptions.FolderLocationDrawingFrames.Value;
			textBoxDatabaseFolder.Text = SharedResources.db_path;
		}

        private void CheckBoxAutoTypeDisplay_CheckedChanged(object sender, EventArgs e)
        {
            textBoxAutoInsertFontSize.Enabled = checkBoxAutoTypeDisplay.Checked;
        }

		/// <summary>
		/// Attached only when LockProductSubSet was set before loading.
		/// </summary>
		private void GroupBoxProductSubSet_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			comboBoxProductSubSet.Enabled = true;
		}

		private void CheckBoxEnumerate_CheckedChanged(object sender, EventArgs e)
		{
			checkBoxAllProjectFiles.Enabled = checkBoxEnumerate.Checked;
		}

		/// <summary>
		/// Reloads the custom translation list for the chosen file and keeps the previously
		/// selected name when the new list contains it. Otherwise the first entry is selected.
		/// </summary>
		private void ComboBoxTranslationFile_SelectedIndexChanged(object sender, EventArgs e)
		{
			string selected_language_name = comboBoxCustomTranslation.Text;
			comboBoxCustomTranslation.Items.Clear();
			string custom_language_file = comboBoxTranslationFile.Text;
            try
			{
				// dataLanguages is passed along with the file name. A null result leaves the list
				// empty, and the combo is then disabled below.
				_s13_[] new_languages = SharedResources.GetLocalisationList(custom_language_file, dataLanguages);
				if( new_languages != null )
				{
					foreach( _s13_ language in new_languages )
					{
						comboBoxCustomTranslation.Items.Add(language);
						// Matches by display text, because the previous selection has already been
						// cleared along with the items.
						if( selected_language_name == language.ToString() )
						{
							comboBoxCustomTranslation.SelectedItem = language;
						}
					}
					// Falls back to the first language whenever the old name is not in the new
					// list.
					if( comboBoxCustomTranslation.SelectedIndex < 0 ) comboBoxCustomTranslation.SelectedIndex = 0;
				}
            }
			catch{}
            comboBoxCustomTranslation.Enabled = comboBoxCustomTranslation.Items.Count > 0;
        }

        /// <summary>
        /// Calls the update callback twice when needed. The first call, with (false, false), only
        /// checks whether an update exists; after a Yes answer it is called again with (true,
        /// true).
        /// </summary>
        private void ButtonCheckForUpdates_Click(object sender, EventArgs e)
        {
            if (checkForUpdate != null)
            {
                bool update_available, connection_error;
                // A false result is split by connection_error into "no connection" and "no update"
                // messages.
                if (checkForUpdate(false, false, out update_available, out connection_error))
                {
					if( MainFrame._f206a_(SharedResources.TransProg("~MessageNewUpdateAvailable"), SharedResources.TransProg("~ButtonDownloadNewUpdateNow"), "FluidDraw Professional " + Application.ProductVersion.ToString(), MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                    {
                        checkForUpdate(true, true, out update_available, out connection_error);
                    }
                }
                else
                {
                    if (connection_error)
                    {
						MessageBox.Show(SharedResources.TransProg("~MessageNoInternetConnectionAvailable"), "FluidDraw Professional " + Application.ProductVersion.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
                    else
                    {
						MessageBox.Show(SharedResources.TransProg("~MessageNoUpdateAvailable"), "FluidDraw Professional " + Application.ProductVersion.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
                }
            }
        }

        /// <summary>
        /// Removes a page only if it is present and records it once in removedPages. A detached
        /// page is no longer disposed with the form, so OptionsDialog_FormClosed disposes it.
        /// </summary>
        void RemovePage(TabPage page)
        {
            if (tabControl.TabPages.Contains(page))
            {
                tabControl.TabPages.Remove(page);
                if (!removedPages.Contains(page))
                {
                    removedPages.Add(page);
                }
            }
        }

        /// <summary>
        /// Opens the help topic for the current page. Pages without a branch here, such as the
        /// layer page, open nothing.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
			if( tabControl.SelectedTab == tabPageGeneral )
			{
				// Optionen-Allgemein
				SharedResources.OpenHelp(this, "dialog-options-tab-general");
			}
			else if( tabControl.SelectedTab == tabPageSave )
			{
				// Optionen-Speichern
				SharedResources.OpenHelp(this, "dialog-options-tab-save");
			}
			else if( tabControl.SelectedTab == tabPageFolders )
            {
				// Optionen-Ordner
				SharedResources.OpenHelp(this, "dialog-options-tab-folders");
			}
			else if( tabControl.SelectedTab == tabPageLanguages )
            {
				// Optionen-Sprachen
				SharedResources.OpenHelp(this, "dialog-options-tab-langs");
			}
			else if( tabControl.SelectedTab == tabPageReferences )
			{
				// Optionen-Seitenweiser
				SharedResources.OpenHelp(this, "dialog-options-tab-page-references");
			}
			else if( tabControl.SelectedTab == tabPageConnections )
			{
				// Optionen-Anschlussübergabe
				SharedResources.OpenHelp(this, "dialog-options-tab-page-connections");
			}
			else if( tabControl.SelectedTab == tabPageDesignation )
			{
				// Optionen-Stromlaufbezeichnung
				SharedResources.OpenHelp(this, "dialog-options-tab-page-designation");
			}
			else if (tabControl.SelectedTab == tabPageDimension)
            {
                // Optionen-Bemassung
                SharedResources.OpenHelp(this, "dialog-options-tab-dimension");
            }
			else if( tabControl.SelectedTab == tabPageWarnings )
			{
				// Optionen-Warnungen
				SharedResources.OpenHelp(this, "dialog-options-tab-page-drawing-warnings");
			}
			else if( tabControl.SelectedTab == tabPageUpdates )
			{
				// Optionen-Aktualisierungsprüfung
				SharedResources.OpenHelp(this, "dialog-options-tab-page-automatic-updates");
			}
			else if( tabControl.SelectedTab == tabPageTextSizes )
			{
				// Optionen-Schriftgrößen
				SharedResources.OpenHelp(this, "dialog-options-tab-fonts");
			}
		}

		/// <summary>
		/// A new ProgramOptions supplies the default sizes. Only the controls change here; options
		/// is updated only when OK is pressed, and defaults outside the range 4 to 48 leave a
		/// control unchanged.
		/// </summary>
		private void ButtonResetTextSizes_Click(object sender, EventArgs e)
		{
			MainFrame.ProgramOptions default_options = new MainFrame.ProgramOptions();
			try{ numericPartsList.Value = (int) Math.Round(default_options._f2309_); }catch{}
			try{ numericTerminalDiagram.Value = (int) Math.Round(default_options._f230a_); }catch{}
			try{ numericCableMap.Value = (int) Math.Round(default_options._f230b_); }catch{}
			try{ numericCableList.Value = (int) Math.Round(default_options._f230c_); }catch{}
			try{ numericContactImage.Value = (int) Math.Round(default_options._f230d_); }catch{}
			try{ numericComponentIdentification.Value = (int) Math.Round(default_options.ComponentIdentificationSize); }catch{}
			try{ numericLineIdentification.Value = (int) Math.Round(default_options.LineIdentificationSize); }catch{}
			try{ numericConnectorDescription.Value = (int) Math.Round(default_options.ConnectorDescriptionSize); }catch{}
			try{ numericTerminalStrip.Value = (int) Math.Round(default_options.TerminalStripSize); }catch{}
			try{ numericAttributeValue.Value = (int) Math.Round(default_options.AttributeValueSize); }catch{}
			try{ numericTextObject.Value = (int) Math.Round(default_options.TextObjectSize); }catch{}
			try{ numericCrossReference.Value = (int) Math.Round(default_options.CrossReferenceSize); }catch{}
			try{ numericDimension.Value = (int) Math.Round(default_options.DimensionSize); }catch{}
		}

		/// <summary>
		/// Pages detached by RemovePage. They are disposed on close because they no longer belong
		/// to the form's control tree.
		/// </summary>
		List<TabPage> removedPages = new List<TabPage>();
		/// <summary>
		/// Pages that are back in the tab control are dropped from the list first, since the form
		/// disposes them itself. Only pages still detached are disposed in the loop below.
		/// </summary>
		private void OptionsDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			foreach( TabPage page in tabControl.TabPages )
			{
				if( removedPages.Contains(page) )
				{
					removedPages.Remove(page);
				}
			}
			foreach( TabPage page in removedPages )
			{
                page.Dispose();
			}
		}

        /// <summary>
        /// Cancels the default help request and routes it to the same page-specific help as the
        /// Help button.
        /// </summary>
        void OnHelpRequested(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        private void checkBoxShowAllSettings_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also runs when the radio is cleared, which is why LoadDrawingLayers sets the combo's
        /// Enabled state itself after setting both radios.
        /// </summary>
        private void RadioPreserveLayer_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxDefaultLayer.Enabled = false;
        }

        private void RadioDefaultLayer_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxDefaultLayer.Enabled = true;
        }

        /// <summary>
        /// Disposes the components container, if present, before the base form cleanup.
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
        /// Creates, places and wires all controls. Texts are "~Key" translation keys that the
        /// constructor replaces afterwards. The layer control starts with a 256-entry table, so the
        /// grid has rows before Load assigns the stored layers.
        /// </summary>
        private void InitializeComponent()
        {
            FTCircuit._c161_[] defaultLayers = new FTCircuit._c161_[256];
            for (int i = 0; i < defaultLayers.Length; i++) defaultLayers[i] = new FTCircuit._c161_();
            this.ButtonCancel = new Button();
            this.ButtonOK = new Button();
            this.comboBoxPartsListLanguage = new ComboBox();
            this.label3 = new Label();
            this.labelProductCatalogue = new Label();
            this.comboBoxProgramLanguage = new ComboBox();
            this.label1 = new Label();
            this.checkBoxSnapRadius = new CheckBox();
            this.checkBoxAutoTypeDisplay = new CheckBox();
            this.comboBoxGridUnit = new ComboBox();
            this.textBoxGridWidth = new TextBox();
            this.labelGridWidth = new Label();
            this.checkBoxSnapToGrid = new CheckBox();
            this.groupBoxView = new GroupBox();
            this.checkBoxContactNumber = new CheckBox();
            this.checkBoxFrameElectricDesignation = new CheckBox();
            this.checkBoxFrameDesignation = new CheckBox();
            this.groupBoxGrid = new GroupBox();
            this.labelGridStyle = new Label();
            this.comboBoxGridStyle = new ComboBox();
            this.groupBoxCatalogue = new GroupBox();
            this.checkBoxFluidDrawSymbol = new CheckBox();
            this.groupBoxProductSubSet = new GroupBox();
            this.comboBoxProductSubSet = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.labelLimitMaxCount = new Label();
            this.numericMaxTextFields = new NumericUpDown();
            this.textBoxAutoInsertFontSize = new TextBox();
            this.labelAutoInsertFontSize = new Label();
            this.buttonResetFolders = new Button();
            this.groupBoxProjectFolder = new GroupBox();
            this.button3 = new Button();
            this.textBoxProjectFolder = new TextBox();
            this.groupBoxLibraryFolder = new GroupBox();
            this.button2 = new Button();
            this.textBoxLibraryFolder = new TextBox();
            this.groupBoxCircuitFolder = new GroupBox();
            this.button1 = new Button();
            this.textBoxCircuitFolder = new TextBox();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.tabControl = new TabControl();
            this.tabPageGeneral = new TabPage();
            this.checkBoxUnplacedObjects = new CheckBox();
            this.checkBoxActuatedContact = new CheckBox();
            this.groupBoxZoom = new GroupBox();
            this.checkBoxReverseWheel = new CheckBox();
            this.labelMouseWheel = new Label();
            this.comboBoxMouseWheelKey = new ComboBox();
            this.tabPageSave = new TabPage();
            this.checkBoxNewProjectFolder = new CheckBox();
            this.checkBoxSingleFile = new CheckBox();
            this.checkBoxBackup = new CheckBox();
            this.checkBoxCompress = new CheckBox();
            this.tabPageFolders = new TabPage();
            this.groupBoxDatabaseFolder = new GroupBox();
            this.buttonBrowseDatabase = new Button();
            this.textBoxDatabaseFolder = new TextBox();
            this.groupBoxFramesFolder = new GroupBox();
            this.buttonBrowseFrames = new Button();
            this.textBoxFramesFolder = new TextBox();
            this.tabPageLanguages = new TabPage();
            this.groupBoxTranslationTable = new GroupBox();
            this.comboBoxTranslationFile = new ComboBox();
            this.labelCustomTranslations = new Label();
            this.comboBoxCustomTranslation = new ComboBox();
            this.comboBoxCatalogueLanguage = new ComboBox();
            this.tabPageDesignation = new TabPage();
            this.checkBoxAllProjectFiles = new CheckBox();
            this.groupBoxDesignationDefaults = new GroupBox();
            this.DesignationFormatControl = new DsgnCtrl.DesignationFormatControl();
            this.checkBoxEnumerate = new CheckBox();
            this.tabPageReferences = new TabPage();
            this.groupBoxReferenceDefaults = new GroupBox();
            this.referenceFormatControl = new RefCtrl.CrossReferenceFormatControl();
            this.tabPageConnections = new TabPage();
            this.groupBoxConnectAutomatically = new GroupBox();
            this.groupBoxGrafcetConnector = new GroupBox();
            this.checkBoxGrafcetHorizontal = new CheckBox();
            this.checkBoxGrafcetVertical = new CheckBox();
            this.groupBoxDigitalConnector = new GroupBox();
            this.checkBoxDigitalHorizontal = new CheckBox();
            this.checkBoxDigitalVertical = new CheckBox();
            this.groupBoxHydraulicConnector = new GroupBox();
            this.checkBoxHydraulicHorizontal = new CheckBox();
            this.checkBoxHydraulicVertical = new CheckBox();
            this.groupBoxElectricConnector = new GroupBox();
            this.checkBoxElectricHorizontal = new CheckBox();
            this.checkBoxElectricVertical = new CheckBox();
            this.groupBoxPneumaticConnector = new GroupBox();
            this.checkBoxPneumaticHorizontal = new CheckBox();
            this.checkBoxPneumaticVertical = new CheckBox();
            this.checkBoxSameTypeOnly = new CheckBox();
            this.tabPageTextSizes = new TabPage();
            this.groupBoxTextSizeDefaults = new GroupBox();
            this.groupBoxLabelsAndAttributes = new GroupBox();
            this.numericDimension = new NumericUpDown();
            this.labelComponentIdentification = new Label();
            this.labelConnectorDescription = new Label();
            this.numericLineIdentification = new NumericUpDown();
            this.numericComponentIdentification = new NumericUpDown();
            this.labelAttributeValue = new Label();
            this.numericTextObject = new NumericUpDown();
            this.numericConnectorDescription = new NumericUpDown();
            this.numericCrossReference = new NumericUpDown();
            this.numericTerminalStrip = new NumericUpDown();
            this.labelDimension = new Label();
            this.labelCrossReference = new Label();
            this.labelTextObject = new Label();
            this.numericAttributeValue = new NumericUpDown();
            this.labelTerminalStrip = new Label();
            this.labelLineIdentification = new Label();
            this.buttonResetTextSizes = new Button();
            this.groupBoxListsAndTables = new GroupBox();
            this.numericCableList = new NumericUpDown();
            this.labelTerminalDiagram = new Label();
            this.numericContactImage = new NumericUpDown();
            this.labelPartsListSize = new Label();
            this.numericPartsList = new NumericUpDown();
            this.labelCableMap = new Label();
            this.numericCableMap = new NumericUpDown();
            this.labelCableList = new Label();
            this.numericTerminalDiagram = new NumericUpDown();
            this.labelContactImage = new Label();
            this.tabPageDimension = new TabPage();
            this.groupBoxDimensionDefaults = new GroupBox();
            this.comboBoxDimensionLayer = new ComboBox();
            this.labelLayer = new Label();
            this.textBoxDimensionFontSize = new TextBox();
            this.labelDimensionFontSize = new Label();
            this.comboBoxDimensionUnit = new ComboBox();
            this.checkBoxDisplayUnit = new CheckBox();
            this.labelUnit = new Label();
            this.textBoxScaleFactor = new TextBox();
            this.checkBoxAutoDimensioning = new CheckBox();
            this.labelScaleFactor = new Label();
            this.numericDecimals = new NumericUpDown();
            this.labelDecimals = new Label();
            this.tabPageWarnings = new TabPage();
            this.checkBoxBackgroundCheck = new CheckBox();
            this.groupBoxWarnings = new GroupBox();
            this.checkedListBoxWarnings = new CheckedListBox();
            this.tabPageUpdates = new TabPage();
            this.buttonCheckForUpdates = new Button();
            this.groupBoxUpdateCheck = new GroupBox();
            this.radioNoUpdateCheck = new RadioButton();
            this.radioNotifyUpdates = new RadioButton();
            this.radioDownloadUpdates = new RadioButton();
            this.tabPageSimulation = new TabPage();
            this.simulationOptionsControl = new OptionsGeneral();
            this.tabPageGrafcet = new TabPage();
            this.grafcetOptionsControl = new GrafcetOptionsControl();
            this.tabPagePhysical = new TabPage();
            this.physicalParametersControl = new _c2a_();
            this.tabPageFluid = new TabPage();
            this.fluidPropertiesControl = new _cc6_();
            this.tabPageSounds = new TabPage();
            this.soundOptionsControl = new SoundOptionsControl();
            this.tabPageDde = new TabPage();
            this.checkBoxEnableDde = new CheckBox();
            this.textBoxDdeServer = new TextBox();
            this.label2 = new Label();
            this.tabPageLayers = new TabPage();
            this.groupBoxDefaultLayer = new GroupBox();
            this.comboBoxDefaultLayer = new ComboBox();
            this.groupBoxInsertObjects = new GroupBox();
            this.radioPreserveLayer = new RadioButton();
            this.radioDefaultLayer = new RadioButton();
            this.checkBoxHiddenObjects = new CheckBox();
            this.drawingLayerControl = new DrawingLayerCtrl._c62_();
            this.ButtonHelp = new Button();
            this.checkBoxShowAllSettings = new CheckBox();
            this.groupBoxTemplatesFolder = new GroupBox();
            this.buttonBrowseTemplates = new Button();
            this.textBoxTemplatesFolder = new TextBox();
            this.groupBoxView.SuspendLayout();
            this.groupBoxGrid.SuspendLayout();
            this.groupBoxCatalogue.SuspendLayout();
            this.groupBoxProductSubSet.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.numericMaxTextFields)).BeginInit();
            this.groupBoxProjectFolder.SuspendLayout();
            this.groupBoxLibraryFolder.SuspendLayout();
            this.groupBoxCircuitFolder.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxZoom.SuspendLayout();
            this.tabPageSave.SuspendLayout();
            this.tabPageFolders.SuspendLayout();
            this.groupBoxDatabaseFolder.SuspendLayout();
            this.groupBoxFramesFolder.SuspendLayout();
            this.tabPageLanguages.SuspendLayout();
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
            this.groupBoxLabelsAndAttributes.SuspendLayout();
            ((ISupportInitialize)(this.numericDimension)).BeginInit();
            ((ISupportInitialize)(this.numericLineIdentification)).BeginInit();
            ((ISupportInitialize)(this.numericComponentIdentification)).BeginInit();
            ((ISupportInitialize)(this.numericTextObject)).BeginInit();
            ((ISupportInitialize)(this.numericConnectorDescription)).BeginInit();
            ((ISupportInitialize)(this.numericCrossReference)).BeginInit();
            ((ISupportInitialize)(this.numericTerminalStrip)).BeginInit();
            ((ISupportInitialize)(this.numericAttributeValue)).BeginInit();
            this.groupBoxListsAndTables.SuspendLayout();
            ((ISupportInitialize)(this.numericCableList)).BeginInit();
            ((ISupportInitialize)(this.numericContactImage)).BeginInit();
            ((ISupportInitialize)(this.numericPartsList)).BeginInit();
            ((ISupportInitialize)(this.numericCableMap)).BeginInit();
            ((ISupportInitialize)(this.numericTerminalDiagram)).BeginInit();
            this.tabPageDimension.SuspendLayout();
            this.groupBoxDimensionDefaults.SuspendLayout();
            ((ISupportInitialize)(this.numericDecimals)).BeginInit();
            this.tabPageWarnings.SuspendLayout();
            this.groupBoxWarnings.SuspendLayout();
            this.tabPageUpdates.SuspendLayout();
            this.groupBoxUpdateCheck.SuspendLayout();
            this.tabPageSimulation.SuspendLayout();
            this.tabPageGrafcet.SuspendLayout();
            this.tabPagePhysical.SuspendLayout();
            this.tabPageFluid.SuspendLayout();
            this.tabPageSounds.SuspendLayout();
            this.tabPageDde.SuspendLayout();
            this.tabPageLayers.SuspendLayout();
            this.groupBoxDefaultLayer.SuspendLayout();
            this.groupBoxInsertObjects.SuspendLayout();
            this.groupBoxTemplatesFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(459, 479);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Location = new Point(378, 479);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // comboBoxPartsListLanguage
            // 
            this.comboBoxPartsListLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPartsListLanguage.FormattingEnabled = true;
            this.comboBoxPartsListLanguage.Location = new Point(152, 236);
            this.comboBoxPartsListLanguage.Name = "comboBoxPartsListLanguage";
            this.comboBoxPartsListLanguage.Size = new Size(300, 21);
            this.comboBoxPartsListLanguage.TabIndex = 6;
            this.comboBoxPartsListLanguage.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 239);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "~LabelPartsList";
            this.label3.Visible = false;
            // 
            // labelProductCatalogue
            // 
            this.labelProductCatalogue.AutoSize = true;
            this.labelProductCatalogue.Location = new Point(6, 50);
            this.labelProductCatalogue.Name = "labelProductCatalogue";
            this.labelProductCatalogue.Size = new Size(125, 13);
            this.labelProductCatalogue.TabIndex = 2;
            this.labelProductCatalogue.Text = "~LabelProductCatalogue";
            // 
            // comboBoxProgramLanguage
            // 
            this.comboBoxProgramLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxProgramLanguage.FormattingEnabled = true;
            this.comboBoxProgramLanguage.Location = new Point(152, 20);
            this.comboBoxProgramLanguage.Name = "comboBoxProgramLanguage";
            this.comboBoxProgramLanguage.Size = new Size(300, 21);
            this.comboBoxProgramLanguage.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(99, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "~LabelThisProgram";
            // 
            // checkBoxSnapRadius
            // 
            this.checkBoxSnapRadius.AutoSize = true;
            this.checkBoxSnapRadius.Location = new Point(6, 19);
            this.checkBoxSnapRadius.Name = "checkBoxSnapRadius";
            this.checkBoxSnapRadius.Size = new Size(228, 17);
            this.checkBoxSnapRadius.TabIndex = 0;
            this.checkBoxSnapRadius.Text = "~OptionViewDisplayConnectorSnapRadius";
            this.checkBoxSnapRadius.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoTypeDisplay
            // 
            this.checkBoxAutoTypeDisplay.AutoSize = true;
            this.checkBoxAutoTypeDisplay.Location = new Point(6, 19);
            this.checkBoxAutoTypeDisplay.Name = "checkBoxAutoTypeDisplay";
            this.checkBoxAutoTypeDisplay.Size = new Size(169, 17);
            this.checkBoxAutoTypeDisplay.TabIndex = 0;
            this.checkBoxAutoTypeDisplay.Text = "~OptionAutomaticTypeDisplay";
            this.checkBoxAutoTypeDisplay.UseVisualStyleBackColor = true;
            this.checkBoxAutoTypeDisplay.CheckedChanged += new EventHandler(this.CheckBoxAutoTypeDisplay_CheckedChanged);
            // 
            // comboBoxGridUnit
            // 
            this.comboBoxGridUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGridUnit.FormattingEnabled = true;
            this.comboBoxGridUnit.Items.AddRange(new object[] { "mm", "cm", "in" });
            this.comboBoxGridUnit.Location = new Point(206, 42);
            this.comboBoxGridUnit.Name = "comboBoxGridUnit";
            this.comboBoxGridUnit.Size = new Size(108, 21);
            this.comboBoxGridUnit.TabIndex = 3;
            // 
            // textBoxGridWidth
            // 
            this.textBoxGridWidth.Location = new Point(142, 42);
            this.textBoxGridWidth.Name = "textBoxGridWidth";
            this.textBoxGridWidth.Size = new Size(58, 20);
            this.textBoxGridWidth.TabIndex = 2;
            // 
            // labelGridWidth
            // 
            this.labelGridWidth.AutoSize = true;
            this.labelGridWidth.Location = new Point(8, 45);
            this.labelGridWidth.Name = "labelGridWidth";
            this.labelGridWidth.Size = new Size(87, 13);
            this.labelGridWidth.TabIndex = 1;
            this.labelGridWidth.Text = "~LabelGridWidth";
            // 
            // checkBoxSnapToGrid
            // 
            this.checkBoxSnapToGrid.AutoSize = true;
            this.checkBoxSnapToGrid.Location = new Point(6, 19);
            this.checkBoxSnapToGrid.Name = "checkBoxSnapToGrid";
            this.checkBoxSnapToGrid.Size = new Size(121, 17);
            this.checkBoxSnapToGrid.TabIndex = 0;
            this.checkBoxSnapToGrid.Text = "~OptionSnapToGrid";
            this.checkBoxSnapToGrid.UseVisualStyleBackColor = true;
            // 
            // groupBoxView
            // 
            this.groupBoxView.Controls.Add(this.checkBoxContactNumber);
            this.groupBoxView.Controls.Add(this.checkBoxFrameElectricDesignation);
            this.groupBoxView.Controls.Add(this.checkBoxFrameDesignation);
            this.groupBoxView.Controls.Add(this.checkBoxSnapRadius);
            this.groupBoxView.Location = new Point(6, 6);
            this.groupBoxView.Name = "groupBoxView";
            this.groupBoxView.Size = new Size(261, 110);
            this.groupBoxView.TabIndex = 0;
            this.groupBoxView.TabStop = false;
            this.groupBoxView.Text = "~TabOptionsView";
            // 
            // checkBoxContactNumber
            // 
            this.checkBoxContactNumber.AutoSize = true;
            this.checkBoxContactNumber.Location = new Point(6, 42);
            this.checkBoxContactNumber.Name = "checkBoxContactNumber";
            this.checkBoxContactNumber.Size = new Size(200, 17);
            this.checkBoxContactNumber.TabIndex = 1;
            this.checkBoxContactNumber.Text = "~OptionShowElectricContactNumber";
            this.checkBoxContactNumber.UseVisualStyleBackColor = true;
            // 
            // checkBoxFrameElectricDesignation
            // 
            this.checkBoxFrameElectricDesignation.AutoSize = true;
            this.checkBoxFrameElectricDesignation.Location = new Point(6, 88);
            this.checkBoxFrameElectricDesignation.Name = "checkBoxFrameElectricDesignation";
            this.checkBoxFrameElectricDesignation.Size = new Size(269, 17);
            this.checkBoxFrameElectricDesignation.TabIndex = 3;
            this.checkBoxFrameElectricDesignation.Text = "~OptionViewFrameElectricDesignationAutomatically";
            this.checkBoxFrameElectricDesignation.UseVisualStyleBackColor = true;
            this.checkBoxFrameElectricDesignation.Visible = false;
            // 
            // checkBoxFrameDesignation
            // 
            this.checkBoxFrameDesignation.AutoSize = true;
            this.checkBoxFrameDesignation.Location = new Point(6, 65);
            this.checkBoxFrameDesignation.Name = "checkBoxFrameDesignation";
            this.checkBoxFrameDesignation.Size = new Size(234, 17);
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
            this.groupBoxGrid.Location = new Point(6, 143);
            this.groupBoxGrid.Name = "groupBoxGrid";
            this.groupBoxGrid.Size = new Size(526, 100);
            this.groupBoxGrid.TabIndex = 2;
            this.groupBoxGrid.TabStop = false;
            this.groupBoxGrid.Text = "~TabOptionsGrid";
            // 
            // labelGridStyle
            // 
            this.labelGridStyle.AutoSize = true;
            this.labelGridStyle.Location = new Point(8, 72);
            this.labelGridStyle.Name = "labelGridStyle";
            this.labelGridStyle.Size = new Size(82, 13);
            this.labelGridStyle.TabIndex = 4;
            this.labelGridStyle.Text = "~LabelGridStyle";
            // 
            // comboBoxGridStyle
            // 
            this.comboBoxGridStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGridStyle.FormattingEnabled = true;
            this.comboBoxGridStyle.Location = new Point(142, 69);
            this.comboBoxGridStyle.Name = "comboBoxGridStyle";
            this.comboBoxGridStyle.Size = new Size(172, 21);
            this.comboBoxGridStyle.TabIndex = 5;
            // 
            // groupBoxCatalogue
            // 
            this.groupBoxCatalogue.Controls.Add(this.checkBoxFluidDrawSymbol);
            this.groupBoxCatalogue.Controls.Add(this.groupBoxProductSubSet);
            this.groupBoxCatalogue.Controls.Add(this.groupBox1);
            this.groupBoxCatalogue.Controls.Add(this.textBoxAutoInsertFontSize);
            this.groupBoxCatalogue.Controls.Add(this.labelAutoInsertFontSize);
            this.groupBoxCatalogue.Controls.Add(this.checkBoxAutoTypeDisplay);
            this.groupBoxCatalogue.Location = new Point(6, 249);
            this.groupBoxCatalogue.Name = "groupBoxCatalogue";
            this.groupBoxCatalogue.Size = new Size(526, 121);
            this.groupBoxCatalogue.TabIndex = 3;
            this.groupBoxCatalogue.TabStop = false;
            this.groupBoxCatalogue.Text = "~TabOptionsDKI";
            // 
            // checkBoxFluidDrawSymbol
            // 
            this.checkBoxFluidDrawSymbol.AutoSize = true;
            this.checkBoxFluidDrawSymbol.Location = new Point(6, 42);
            this.checkBoxFluidDrawSymbol.Name = "checkBoxFluidDrawSymbol";
            this.checkBoxFluidDrawSymbol.Size = new Size(256, 17);
            this.checkBoxFluidDrawSymbol.TabIndex = 1;
            this.checkBoxFluidDrawSymbol.Text = "~InsertFluidDrawSymbolInsteadOfCatalogSymbol";
            this.checkBoxFluidDrawSymbol.UseVisualStyleBackColor = true;
            // 
            // groupBoxProductSubSet
            // 
            this.groupBoxProductSubSet.Controls.Add(this.comboBoxProductSubSet);
            this.groupBoxProductSubSet.Location = new Point(306, 42);
            this.groupBoxProductSubSet.Name = "groupBoxProductSubSet";
            this.groupBoxProductSubSet.Size = new Size(140, 46);
            this.groupBoxProductSubSet.TabIndex = 5;
            this.groupBoxProductSubSet.TabStop = false;
            this.groupBoxProductSubSet.Text = "~LabelProductSubSet";
            // 
            // comboBoxProductSubSet
            // 
            this.comboBoxProductSubSet.FormattingEnabled = true;
            this.comboBoxProductSubSet.Location = new Point(6, 18);
            this.comboBoxProductSubSet.MaxLength = 8;
            this.comboBoxProductSubSet.Name = "comboBoxProductSubSet";
            this.comboBoxProductSubSet.Size = new Size(128, 21);
            this.comboBoxProductSubSet.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelLimitMaxCount);
            this.groupBox1.Controls.Add(this.numericMaxTextFields);
            this.groupBox1.Location = new Point(6, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(294, 46);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~LabelTextFieldsForAccessories";
            // 
            // labelLimitMaxCount
            // 
            this.labelLimitMaxCount.AutoSize = true;
            this.labelLimitMaxCount.Location = new Point(6, 21);
            this.labelLimitMaxCount.Name = "labelLimitMaxCount";
            this.labelLimitMaxCount.Size = new Size(122, 13);
            this.labelLimitMaxCount.TabIndex = 0;
            this.labelLimitMaxCount.Text = "~LabelLimitMaxCountTo";
            // 
            // numericMaxTextFields
            // 
            this.numericMaxTextFields.Location = new Point(234, 19);
            this.numericMaxTextFields.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxTextFields.Name = "numericMaxTextFields";
            this.numericMaxTextFields.Size = new Size(51, 20);
            this.numericMaxTextFields.TabIndex = 1;
            this.numericMaxTextFields.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // textBoxAutoInsertFontSize
            // 
            this.textBoxAutoInsertFontSize.Location = new Point(297, 17);
            this.textBoxAutoInsertFontSize.Name = "textBoxAutoInsertFontSize";
            this.textBoxAutoInsertFontSize.Size = new Size(51, 20);
            this.textBoxAutoInsertFontSize.TabIndex = 4;
            // 
            // labelAutoInsertFontSize
            // 
            this.labelAutoInsertFontSize.AutoSize = true;
            this.labelAutoInsertFontSize.Location = new Point(210, 20);
            this.labelAutoInsertFontSize.Name = "labelAutoInsertFontSize";
            this.labelAutoInsertFontSize.Size = new Size(81, 13);
            this.labelAutoInsertFontSize.TabIndex = 3;
            this.labelAutoInsertFontSize.Text = "~LabelFontSize";
            // 
            // buttonResetFolders
            // 
            this.buttonResetFolders.Location = new Point(362, 0);
            this.buttonResetFolders.Name = "buttonResetFolders";
            this.buttonResetFolders.Size = new Size(96, 23);
            this.buttonResetFolders.TabIndex = 4;
            this.buttonResetFolders.Text = "~ButtonReset";
            this.buttonResetFolders.UseVisualStyleBackColor = true;
            this.buttonResetFolders.Visible = false;
            this.buttonResetFolders.Click += new EventHandler(this.ButtonResetFolders_Click);
            // 
            // groupBoxProjectFolder
            // 
            this.groupBoxProjectFolder.Controls.Add(this.button3);
            this.groupBoxProjectFolder.Controls.Add(this.textBoxProjectFolder);
            this.groupBoxProjectFolder.Location = new Point(6, 62);
            this.groupBoxProjectFolder.Name = "groupBoxProjectFolder";
            this.groupBoxProjectFolder.Size = new Size(526, 50);
            this.groupBoxProjectFolder.TabIndex = 1;
            this.groupBoxProjectFolder.TabStop = false;
            this.groupBoxProjectFolder.Text = "~FileTypeProjectFiles";
            // 
            // button3
            // 
            this.button3.Location = new Point(424, 17);
            this.button3.Name = "button3";
            this.button3.Size = new Size(96, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "~ButtonBrowse";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.ButtonBrowseProjects_Click);
            // 
            // textBoxProjectFolder
            // 
            this.textBoxProjectFolder.Location = new Point(6, 19);
            this.textBoxProjectFolder.Name = "textBoxProjectFolder";
            this.textBoxProjectFolder.Size = new Size(412, 20);
            this.textBoxProjectFolder.TabIndex = 0;
            this.textBoxProjectFolder.TextChanged += new EventHandler(this.FolderText_TextChanged);
            // 
            // groupBoxLibraryFolder
            // 
            this.groupBoxLibraryFolder.Controls.Add(this.button2);
            this.groupBoxLibraryFolder.Controls.Add(this.textBoxLibraryFolder);
            this.groupBoxLibraryFolder.Location = new Point(6, 118);
            this.groupBoxLibraryFolder.Name = "groupBoxLibraryFolder";
            this.groupBoxLibraryFolder.Size = new Size(526, 50);
            this.groupBoxLibraryFolder.TabIndex = 2;
            this.groupBoxLibraryFolder.TabStop = false;
            this.groupBoxLibraryFolder.Text = "~FileTypeLibraryFiles";
            // 
            // button2
            // 
            this.button2.Location = new Point(424, 17);
            this.button2.Name = "button2";
            this.button2.Size = new Size(96, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "~ButtonBrowse";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.ButtonBrowseLibraries_Click);
            // 
            // textBoxLibraryFolder
            // 
            this.textBoxLibraryFolder.Location = new Point(6, 19);
            this.textBoxLibraryFolder.Name = "textBoxLibraryFolder";
            this.textBoxLibraryFolder.Size = new Size(412, 20);
            this.textBoxLibraryFolder.TabIndex = 0;
            this.textBoxLibraryFolder.TextChanged += new EventHandler(this.FolderText_TextChanged);
            // 
            // groupBoxCircuitFolder
            // 
            this.groupBoxCircuitFolder.Controls.Add(this.button1);
            this.groupBoxCircuitFolder.Controls.Add(this.textBoxCircuitFolder);
            this.groupBoxCircuitFolder.Location = new Point(6, 6);
            this.groupBoxCircuitFolder.Name = "groupBoxCircuitFolder";
            this.groupBoxCircuitFolder.Size = new Size(526, 50);
            this.groupBoxCircuitFolder.TabIndex = 0;
            this.groupBoxCircuitFolder.TabStop = false;
            this.groupBoxCircuitFolder.Text = "~FileTypeCircuitFiles";
            // 
            // button1
            // 
            this.button1.Location = new Point(424, 19);
            this.button1.Name = "button1";
            this.button1.Size = new Size(96, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "~ButtonBrowse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.ButtonBrowseCircuits_Click);
            // 
            // textBoxCircuitFolder
            // 
            this.textBoxCircuitFolder.Location = new Point(6, 21);
            this.textBoxCircuitFolder.Name = "textBoxCircuitFolder";
            this.textBoxCircuitFolder.Size = new Size(412, 20);
            this.textBoxCircuitFolder.TabIndex = 0;
            this.textBoxCircuitFolder.TextChanged += new EventHandler(this.FolderText_TextChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageSave);
            this.tabControl.Controls.Add(this.tabPageFolders);
            this.tabControl.Controls.Add(this.tabPageLanguages);
            this.tabControl.Controls.Add(this.tabPageDesignation);
            this.tabControl.Controls.Add(this.tabPageReferences);
            this.tabControl.Controls.Add(this.tabPageConnections);
            this.tabControl.Controls.Add(this.tabPageTextSizes);
            this.tabControl.Controls.Add(this.tabPageDimension);
            this.tabControl.Controls.Add(this.tabPageWarnings);
            this.tabControl.Controls.Add(this.tabPageUpdates);
            this.tabControl.Controls.Add(this.tabPageSimulation);
            this.tabControl.Controls.Add(this.tabPageGrafcet);
            this.tabControl.Controls.Add(this.tabPagePhysical);
            this.tabControl.Controls.Add(this.tabPageFluid);
            this.tabControl.Controls.Add(this.tabPageSounds);
            this.tabControl.Controls.Add(this.tabPageDde);
            this.tabControl.Controls.Add(this.tabPageLayers);
            this.tabControl.Location = new Point(12, 12);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(603, 453);
            this.tabControl.SizeMode = TabSizeMode.FillToRight;
            this.tabControl.TabIndex = 11;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.checkBoxUnplacedObjects);
            this.tabPageGeneral.Controls.Add(this.checkBoxActuatedContact);
            this.tabPageGeneral.Controls.Add(this.groupBoxZoom);
            this.tabPageGeneral.Controls.Add(this.groupBoxView);
            this.tabPageGeneral.Controls.Add(this.groupBoxCatalogue);
            this.tabPageGeneral.Controls.Add(this.groupBoxGrid);
            this.tabPageGeneral.Location = new Point(4, 76);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new Padding(3);
            this.tabPageGeneral.Size = new Size(595, 373);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "~TabOptionsGeneral";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnplacedObjects
            // 
            this.checkBoxUnplacedObjects.AutoSize = true;
            this.checkBoxUnplacedObjects.Location = new Point(273, 78);
            this.checkBoxUnplacedObjects.Name = "checkBoxUnplacedObjects";
            this.checkBoxUnplacedObjects.Size = new Size(177, 17);
            this.checkBoxUnplacedObjects.TabIndex = 5;
            this.checkBoxUnplacedObjects.Text = "~OptionCreateUnplacedObjects";
            this.checkBoxUnplacedObjects.UseVisualStyleBackColor = true;
            // 
            // checkBoxActuatedContact
            // 
            this.checkBoxActuatedContact.AutoSize = true;
            this.checkBoxActuatedContact.Location = new Point(12, 120);
            this.checkBoxActuatedContact.Name = "checkBoxActuatedContact";
            this.checkBoxActuatedContact.Size = new Size(282, 17);
            this.checkBoxActuatedContact.TabIndex = 4;
            this.checkBoxActuatedContact.Text = "~OptionDisplayActuatedMakeContactAsBreakContact";
            this.checkBoxActuatedContact.UseVisualStyleBackColor = true;
            this.checkBoxActuatedContact.Visible = false;
            // 
            // groupBoxZoom
            // 
            this.groupBoxZoom.Controls.Add(this.checkBoxReverseWheel);
            this.groupBoxZoom.Controls.Add(this.labelMouseWheel);
            this.groupBoxZoom.Controls.Add(this.comboBoxMouseWheelKey);
            this.groupBoxZoom.Location = new Point(273, 6);
            this.groupBoxZoom.Name = "groupBoxZoom";
            this.groupBoxZoom.Size = new Size(259, 66);
            this.groupBoxZoom.TabIndex = 1;
            this.groupBoxZoom.TabStop = false;
            this.groupBoxZoom.Text = "~TabOptionsZoom";
            // 
            // checkBoxReverseWheel
            // 
            this.checkBoxReverseWheel.AutoSize = true;
            this.checkBoxReverseWheel.Location = new Point(17, 42);
            this.checkBoxReverseWheel.Name = "checkBoxReverseWheel";
            this.checkBoxReverseWheel.Size = new Size(166, 17);
            this.checkBoxReverseWheel.TabIndex = 2;
            this.checkBoxReverseWheel.Text = "~ReverseDirectionOfRotation";
            this.checkBoxReverseWheel.UseVisualStyleBackColor = true;
            // 
            // labelMouseWheel
            // 
            this.labelMouseWheel.AutoSize = true;
            this.labelMouseWheel.Location = new Point(14, 20);
            this.labelMouseWheel.Name = "labelMouseWheel";
            this.labelMouseWheel.Size = new Size(103, 13);
            this.labelMouseWheel.TabIndex = 1;
            this.labelMouseWheel.Text = "~LabelMouseWheel";
            // 
            // comboBoxMouseWheelKey
            // 
            this.comboBoxMouseWheelKey.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMouseWheelKey.FormattingEnabled = true;
            this.comboBoxMouseWheelKey.Items.AddRange(new object[] { "~KeyNone", "~KeyControl", "~KeyShift" });
            this.comboBoxMouseWheelKey.Location = new Point(131, 17);
            this.comboBoxMouseWheelKey.Name = "comboBoxMouseWheelKey";
            this.comboBoxMouseWheelKey.Size = new Size(122, 21);
            this.comboBoxMouseWheelKey.TabIndex = 0;
            // 
            // tabPageSave
            // 
            this.tabPageSave.Controls.Add(this.checkBoxNewProjectFolder);
            this.tabPageSave.Controls.Add(this.checkBoxSingleFile);
            this.tabPageSave.Controls.Add(this.checkBoxBackup);
            this.tabPageSave.Controls.Add(this.checkBoxCompress);
            this.tabPageSave.Location = new Point(4, 76);
            this.tabPageSave.Name = "tabPageSave";
            this.tabPageSave.Padding = new Padding(3);
            this.tabPageSave.Size = new Size(595, 373);
            this.tabPageSave.TabIndex = 3;
            this.tabPageSave.Text = "~TabOptionsSave";
            this.tabPageSave.UseVisualStyleBackColor = true;
            // 
            // checkBoxNewProjectFolder
            // 
            this.checkBoxNewProjectFolder.AutoSize = true;
            this.checkBoxNewProjectFolder.Location = new Point(6, 92);
            this.checkBoxNewProjectFolder.Name = "checkBoxNewProjectFolder";
            this.checkBoxNewProjectFolder.Size = new Size(241, 17);
            this.checkBoxNewProjectFolder.TabIndex = 6;
            this.checkBoxNewProjectFolder.Text = "~OptionAutomaticallyCreateNewProjectFolder";
            this.checkBoxNewProjectFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxSingleFile
            // 
            this.checkBoxSingleFile.AutoSize = true;
            this.checkBoxSingleFile.Location = new Point(6, 69);
            this.checkBoxSingleFile.Name = "checkBoxSingleFile";
            this.checkBoxSingleFile.Size = new Size(206, 17);
            this.checkBoxSingleFile.TabIndex = 5;
            this.checkBoxSingleFile.Text = "~OptionSaveNewProjectsAsSingleFile";
            this.checkBoxSingleFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxBackup
            // 
            this.checkBoxBackup.AutoSize = true;
            this.checkBoxBackup.Location = new Point(6, 46);
            this.checkBoxBackup.Name = "checkBoxBackup";
            this.checkBoxBackup.Size = new Size(167, 17);
            this.checkBoxBackup.TabIndex = 4;
            this.checkBoxBackup.Text = "~OptionDoCreateBackupFiles";
            this.checkBoxBackup.UseVisualStyleBackColor = true;
            // 
            // checkBoxCompress
            // 
            this.checkBoxCompress.AutoSize = true;
            this.checkBoxCompress.Location = new Point(6, 23);
            this.checkBoxCompress.Name = "checkBoxCompress";
            this.checkBoxCompress.Size = new Size(145, 17);
            this.checkBoxCompress.TabIndex = 3;
            this.checkBoxCompress.Text = "~OptionDoCompressFiles";
            this.checkBoxCompress.UseVisualStyleBackColor = true;
            // 
            // tabPageFolders
            // 
            this.tabPageFolders.Controls.Add(this.groupBoxTemplatesFolder);
            this.tabPageFolders.Controls.Add(this.groupBoxDatabaseFolder);
            this.tabPageFolders.Controls.Add(this.groupBoxFramesFolder);
            this.tabPageFolders.Controls.Add(this.buttonResetFolders);
            this.tabPageFolders.Controls.Add(this.groupBoxCircuitFolder);
            this.tabPageFolders.Controls.Add(this.groupBoxProjectFolder);
            this.tabPageFolders.Controls.Add(this.groupBoxLibraryFolder);
            this.tabPageFolders.Location = new Point(4, 76);
            this.tabPageFolders.Name = "tabPageFolders";
            this.tabPageFolders.Padding = new Padding(3);
            this.tabPageFolders.Size = new Size(595, 373);
            this.tabPageFolders.TabIndex = 1;
            this.tabPageFolders.Text = "~TabFileFolderLocations";
            this.tabPageFolders.UseVisualStyleBackColor = true;
            // 
            // groupBoxDatabaseFolder
            // 
            this.groupBoxDatabaseFolder.Controls.Add(this.buttonBrowseDatabase);
            this.groupBoxDatabaseFolder.Controls.Add(this.textBoxDatabaseFolder);
            this.groupBoxDatabaseFolder.Location = new Point(6, 230);
            this.groupBoxDatabaseFolder.Name = "groupBoxDatabaseFolder";
            this.groupBoxDatabaseFolder.Size = new Size(526, 50);
            this.groupBoxDatabaseFolder.TabIndex = 5;
            this.groupBoxDatabaseFolder.TabStop = false;
            this.groupBoxDatabaseFolder.Text = "~FileTypeDataBaseFiles";
            // 
            // buttonBrowseDatabase
            // 
            this.buttonBrowseDatabase.Location = new Point(424, 17);
            this.buttonBrowseDatabase.Name = "buttonBrowseDatabase";
            this.buttonBrowseDatabase.Size = new Size(96, 23);
            this.buttonBrowseDatabase.TabIndex = 1;
            this.buttonBrowseDatabase.Text = "~ButtonBrowse";
            this.buttonBrowseDatabase.UseVisualStyleBackColor = true;
            this.buttonBrowseDatabase.Click += new EventHandler(this.ButtonBrowseDatabase_Click);
            // 
            // textBoxDatabaseFolder
            // 
            this.textBoxDatabaseFolder.Location = new Point(6, 19);
            this.textBoxDatabaseFolder.Name = "textBoxDatabaseFolder";
            this.textBoxDatabaseFolder.Size = new Size(412, 20);
            this.textBoxDatabaseFolder.TabIndex = 0;
            this.textBoxDatabaseFolder.TextChanged += new EventHandler(this.FolderText_TextChanged);
            // 
            // groupBoxFramesFolder
            // 
            this.groupBoxFramesFolder.Controls.Add(this.buttonBrowseFrames);
            this.groupBoxFramesFolder.Controls.Add(this.textBoxFramesFolder);
            this.groupBoxFramesFolder.Location = new Point(6, 174);
            this.groupBoxFramesFolder.Name = "groupBoxFramesFolder";
            this.groupBoxFramesFolder.Size = new Size(526, 50);
            this.groupBoxFramesFolder.TabIndex = 3;
            this.groupBoxFramesFolder.TabStop = false;
            this.groupBoxFramesFolder.Text = "~FileTypeDrawingFrames";
            // 
            // buttonBrowseFrames
            // 
            this.buttonBrowseFrames.Location = new Point(424, 17);
            this.buttonBrowseFrames.Name = "buttonBrowseFrames";
            this.buttonBrowseFrames.Size = new Size(96, 23);
            this.buttonBrowseFrames.TabIndex = 1;
            this.buttonBrowseFrames.Text = "~ButtonBrowse";
            this.buttonBrowseFrames.UseVisualStyleBackColor = true;
            this.buttonBrowseFrames.Click += new EventHandler(this.ButtonBrowseFrames_Click);
            // 
            // textBoxFramesFolder
            // 
            this.textBoxFramesFolder.Location = new Point(6, 19);
            this.textBoxFramesFolder.Name = "textBoxFramesFolder";
            this.textBoxFramesFolder.Size = new Size(412, 20);
            this.textBoxFramesFolder.TabIndex = 0;
            this.textBoxFramesFolder.TextChanged += new EventHandler(this.FolderText_TextChanged);
            // 
            // tabPageLanguages
            // 
            this.tabPageLanguages.Controls.Add(this.groupBoxTranslationTable);
            this.tabPageLanguages.Controls.Add(this.comboBoxCatalogueLanguage);
            this.tabPageLanguages.Controls.Add(this.comboBoxPartsListLanguage);
            this.tabPageLanguages.Controls.Add(this.label1);
            this.tabPageLanguages.Controls.Add(this.label3);
            this.tabPageLanguages.Controls.Add(this.comboBoxProgramLanguage);
            this.tabPageLanguages.Controls.Add(this.labelProductCatalogue);
            this.tabPageLanguages.Location = new Point(4, 76);
            this.tabPageLanguages.Name = "tabPageLanguages";
            this.tabPageLanguages.Padding = new Padding(3);
            this.tabPageLanguages.Size = new Size(595, 373);
            this.tabPageLanguages.TabIndex = 2;
            this.tabPageLanguages.Text = "~TabOptionsLanguage";
            this.tabPageLanguages.UseVisualStyleBackColor = true;
            // 
            // groupBoxTranslationTable
            // 
            this.groupBoxTranslationTable.Controls.Add(this.comboBoxTranslationFile);
            this.groupBoxTranslationTable.Controls.Add(this.labelCustomTranslations);
            this.groupBoxTranslationTable.Controls.Add(this.comboBoxCustomTranslation);
            this.groupBoxTranslationTable.Location = new Point(6, 74);
            this.groupBoxTranslationTable.Name = "groupBoxTranslationTable";
            this.groupBoxTranslationTable.Size = new Size(526, 88);
            this.groupBoxTranslationTable.TabIndex = 4;
            this.groupBoxTranslationTable.TabStop = false;
            this.groupBoxTranslationTable.Text = "~LabelTranslationTable";
            // 
            // comboBoxTranslationFile
            // 
            this.comboBoxTranslationFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxTranslationFile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTranslationFile.FormattingEnabled = true;
            this.comboBoxTranslationFile.Location = new Point(6, 19);
            this.comboBoxTranslationFile.Name = "comboBoxTranslationFile";
            this.comboBoxTranslationFile.Size = new Size(440, 21);
            this.comboBoxTranslationFile.TabIndex = 0;
            this.comboBoxTranslationFile.SelectedIndexChanged += new EventHandler(this.ComboBoxTranslationFile_SelectedIndexChanged);
            // 
            // labelCustomTranslations
            // 
            this.labelCustomTranslations.AutoSize = true;
            this.labelCustomTranslations.Location = new Point(6, 55);
            this.labelCustomTranslations.Name = "labelCustomTranslations";
            this.labelCustomTranslations.Size = new Size(132, 13);
            this.labelCustomTranslations.TabIndex = 1;
            this.labelCustomTranslations.Text = "~LabelCustomTranslations";
            // 
            // comboBoxCustomTranslation
            // 
            this.comboBoxCustomTranslation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCustomTranslation.FormattingEnabled = true;
            this.comboBoxCustomTranslation.Location = new Point(146, 52);
            this.comboBoxCustomTranslation.Name = "comboBoxCustomTranslation";
            this.comboBoxCustomTranslation.Size = new Size(300, 21);
            this.comboBoxCustomTranslation.TabIndex = 2;
            // 
            // comboBoxCatalogueLanguage
            // 
            this.comboBoxCatalogueLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCatalogueLanguage.FormattingEnabled = true;
            this.comboBoxCatalogueLanguage.Location = new Point(152, 47);
            this.comboBoxCatalogueLanguage.Name = "comboBoxCatalogueLanguage";
            this.comboBoxCatalogueLanguage.Size = new Size(300, 21);
            this.comboBoxCatalogueLanguage.TabIndex = 3;
            // 
            // tabPageDesignation
            // 
            this.tabPageDesignation.Controls.Add(this.checkBoxAllProjectFiles);
            this.tabPageDesignation.Controls.Add(this.groupBoxDesignationDefaults);
            this.tabPageDesignation.Controls.Add(this.checkBoxEnumerate);
            this.tabPageDesignation.Location = new Point(4, 76);
            this.tabPageDesignation.Name = "tabPageDesignation";
            this.tabPageDesignation.Padding = new Padding(3);
            this.tabPageDesignation.Size = new Size(595, 373);
            this.tabPageDesignation.TabIndex = 7;
            this.tabPageDesignation.Text = "~TabPageDesignation";
            this.tabPageDesignation.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllProjectFiles
            // 
            this.checkBoxAllProjectFiles.AutoSize = true;
            this.checkBoxAllProjectFiles.Location = new Point(41, 269);
            this.checkBoxAllProjectFiles.Name = "checkBoxAllProjectFiles";
            this.checkBoxAllProjectFiles.Size = new Size(170, 17);
            this.checkBoxAllProjectFiles.TabIndex = 10;
            this.checkBoxAllProjectFiles.Text = "~OptionConsiderAllProjectFiles";
            this.checkBoxAllProjectFiles.UseVisualStyleBackColor = true;
            // 
            // groupBoxDesignationDefaults
            // 
            this.groupBoxDesignationDefaults.Controls.Add(this.DesignationFormatControl);
            this.groupBoxDesignationDefaults.Location = new Point(6, 6);
            this.groupBoxDesignationDefaults.Name = "groupBoxDesignationDefaults";
            this.groupBoxDesignationDefaults.Size = new Size(526, 233);
            this.groupBoxDesignationDefaults.TabIndex = 9;
            this.groupBoxDesignationDefaults.TabStop = false;
            this.groupBoxDesignationDefaults.Text = "~LabelDefaultSettings";
            // 
            // DesignationFormatControl
            // 
            this.DesignationFormatControl.ElectricFrameDesignationAutomatic = false;
            this.DesignationFormatControl.FluidicFrameDesignationAutomatic = false;
            this.DesignationFormatControl.FreeInputFrameDesignationAutomatic = false;
            this.DesignationFormatControl.UserDefinedFrameDesignationAutomatic = false;
            this.DesignationFormatControl.Location = new Point(6, 15);
            this.DesignationFormatControl.Margin = new Padding(0);
            this.DesignationFormatControl.Name = "DesignationFormatControl";
            this.DesignationFormatControl.Size = new Size(327, 215);
            this.DesignationFormatControl.TabIndex = 0;
            // 
            // checkBoxEnumerate
            // 
            this.checkBoxEnumerate.AutoSize = true;
            this.checkBoxEnumerate.Location = new Point(25, 246);
            this.checkBoxEnumerate.Name = "checkBoxEnumerate";
            this.checkBoxEnumerate.Size = new Size(177, 17);
            this.checkBoxEnumerate.TabIndex = 8;
            this.checkBoxEnumerate.Text = "~OptionEnumerateAutomatically";
            this.checkBoxEnumerate.UseVisualStyleBackColor = true;
            this.checkBoxEnumerate.CheckedChanged += new EventHandler(this.CheckBoxEnumerate_CheckedChanged);
            // 
            // tabPageReferences
            // 
            this.tabPageReferences.Controls.Add(this.groupBoxReferenceDefaults);
            this.tabPageReferences.Location = new Point(4, 76);
            this.tabPageReferences.Name = "tabPageReferences";
            this.tabPageReferences.Padding = new Padding(3);
            this.tabPageReferences.Size = new Size(595, 373);
            this.tabPageReferences.TabIndex = 10;
            this.tabPageReferences.Text = "~TabPageReferences";
            this.tabPageReferences.UseVisualStyleBackColor = true;
            // 
            // groupBoxReferenceDefaults
            // 
            this.groupBoxReferenceDefaults.Controls.Add(this.referenceFormatControl);
            this.groupBoxReferenceDefaults.Location = new Point(6, 6);
            this.groupBoxReferenceDefaults.Name = "groupBoxReferenceDefaults";
            this.groupBoxReferenceDefaults.Size = new Size(526, 271);
            this.groupBoxReferenceDefaults.TabIndex = 1;
            this.groupBoxReferenceDefaults.TabStop = false;
            this.groupBoxReferenceDefaults.Text = "~LabelDefaultSettings";
            // 
            // referenceFormatControl
            // 
            this.referenceFormatControl.Location = new Point(6, 19);
            this.referenceFormatControl.Name = "referenceFormatControl";
            this.referenceFormatControl.Size = new Size(331, 246);
            this.referenceFormatControl.TabIndex = 0;
            // 
            // tabPageConnections
            // 
            this.tabPageConnections.Controls.Add(this.groupBoxConnectAutomatically);
            this.tabPageConnections.Controls.Add(this.checkBoxSameTypeOnly);
            this.tabPageConnections.Location = new Point(4, 76);
            this.tabPageConnections.Name = "tabPageConnections";
            this.tabPageConnections.Padding = new Padding(3);
            this.tabPageConnections.Size = new Size(595, 373);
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
            this.groupBoxConnectAutomatically.Location = new Point(6, 43);
            this.groupBoxConnectAutomatically.Name = "groupBoxConnectAutomatically";
            this.groupBoxConnectAutomatically.Size = new Size(526, 235);
            this.groupBoxConnectAutomatically.TabIndex = 1;
            this.groupBoxConnectAutomatically.TabStop = false;
            this.groupBoxConnectAutomatically.Text = "~LabelConnectAutomatically";
            // 
            // groupBoxGrafcetConnector
            // 
            this.groupBoxGrafcetConnector.Controls.Add(this.checkBoxGrafcetHorizontal);
            this.groupBoxGrafcetConnector.Controls.Add(this.checkBoxGrafcetVertical);
            this.groupBoxGrafcetConnector.Location = new Point(6, 163);
            this.groupBoxGrafcetConnector.Name = "groupBoxGrafcetConnector";
            this.groupBoxGrafcetConnector.Size = new Size(254, 66);
            this.groupBoxGrafcetConnector.TabIndex = 4;
            this.groupBoxGrafcetConnector.TabStop = false;
            this.groupBoxGrafcetConnector.Text = "~OptionGrafcetConnector";
            // 
            // checkBoxGrafcetHorizontal
            // 
            this.checkBoxGrafcetHorizontal.AutoSize = true;
            this.checkBoxGrafcetHorizontal.Location = new Point(6, 19);
            this.checkBoxGrafcetHorizontal.Name = "checkBoxGrafcetHorizontal";
            this.checkBoxGrafcetHorizontal.Size = new Size(126, 17);
            this.checkBoxGrafcetHorizontal.TabIndex = 0;
            this.checkBoxGrafcetHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxGrafcetHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxGrafcetVertical
            // 
            this.checkBoxGrafcetVertical.AutoSize = true;
            this.checkBoxGrafcetVertical.Location = new Point(6, 42);
            this.checkBoxGrafcetVertical.Name = "checkBoxGrafcetVertical";
            this.checkBoxGrafcetVertical.Size = new Size(114, 17);
            this.checkBoxGrafcetVertical.TabIndex = 1;
            this.checkBoxGrafcetVertical.Text = "~VerticalAlignment";
            this.checkBoxGrafcetVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxDigitalConnector
            // 
            this.groupBoxDigitalConnector.Controls.Add(this.checkBoxDigitalHorizontal);
            this.groupBoxDigitalConnector.Controls.Add(this.checkBoxDigitalVertical);
            this.groupBoxDigitalConnector.Location = new Point(266, 91);
            this.groupBoxDigitalConnector.Name = "groupBoxDigitalConnector";
            this.groupBoxDigitalConnector.Size = new Size(254, 66);
            this.groupBoxDigitalConnector.TabIndex = 3;
            this.groupBoxDigitalConnector.TabStop = false;
            this.groupBoxDigitalConnector.Text = "~OptionDigitalConnector";
            // 
            // checkBoxDigitalHorizontal
            // 
            this.checkBoxDigitalHorizontal.AutoSize = true;
            this.checkBoxDigitalHorizontal.Location = new Point(6, 19);
            this.checkBoxDigitalHorizontal.Name = "checkBoxDigitalHorizontal";
            this.checkBoxDigitalHorizontal.Size = new Size(126, 17);
            this.checkBoxDigitalHorizontal.TabIndex = 0;
            this.checkBoxDigitalHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxDigitalHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxDigitalVertical
            // 
            this.checkBoxDigitalVertical.AutoSize = true;
            this.checkBoxDigitalVertical.Location = new Point(6, 42);
            this.checkBoxDigitalVertical.Name = "checkBoxDigitalVertical";
            this.checkBoxDigitalVertical.Size = new Size(114, 17);
            this.checkBoxDigitalVertical.TabIndex = 1;
            this.checkBoxDigitalVertical.Text = "~VerticalAlignment";
            this.checkBoxDigitalVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxHydraulicConnector
            // 
            this.groupBoxHydraulicConnector.Controls.Add(this.checkBoxHydraulicHorizontal);
            this.groupBoxHydraulicConnector.Controls.Add(this.checkBoxHydraulicVertical);
            this.groupBoxHydraulicConnector.Location = new Point(266, 19);
            this.groupBoxHydraulicConnector.Name = "groupBoxHydraulicConnector";
            this.groupBoxHydraulicConnector.Size = new Size(254, 66);
            this.groupBoxHydraulicConnector.TabIndex = 2;
            this.groupBoxHydraulicConnector.TabStop = false;
            this.groupBoxHydraulicConnector.Text = "~OptionHydraulicConnector";
            // 
            // checkBoxHydraulicHorizontal
            // 
            this.checkBoxHydraulicHorizontal.AutoSize = true;
            this.checkBoxHydraulicHorizontal.Location = new Point(6, 19);
            this.checkBoxHydraulicHorizontal.Name = "checkBoxHydraulicHorizontal";
            this.checkBoxHydraulicHorizontal.Size = new Size(126, 17);
            this.checkBoxHydraulicHorizontal.TabIndex = 0;
            this.checkBoxHydraulicHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxHydraulicHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxHydraulicVertical
            // 
            this.checkBoxHydraulicVertical.AutoSize = true;
            this.checkBoxHydraulicVertical.Location = new Point(6, 42);
            this.checkBoxHydraulicVertical.Name = "checkBoxHydraulicVertical";
            this.checkBoxHydraulicVertical.Size = new Size(114, 17);
            this.checkBoxHydraulicVertical.TabIndex = 1;
            this.checkBoxHydraulicVertical.Text = "~VerticalAlignment";
            this.checkBoxHydraulicVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxElectricConnector
            // 
            this.groupBoxElectricConnector.Controls.Add(this.checkBoxElectricHorizontal);
            this.groupBoxElectricConnector.Controls.Add(this.checkBoxElectricVertical);
            this.groupBoxElectricConnector.Location = new Point(6, 91);
            this.groupBoxElectricConnector.Name = "groupBoxElectricConnector";
            this.groupBoxElectricConnector.Size = new Size(254, 66);
            this.groupBoxElectricConnector.TabIndex = 1;
            this.groupBoxElectricConnector.TabStop = false;
            this.groupBoxElectricConnector.Text = "~OptionElectricConnector";
            // 
            // checkBoxElectricHorizontal
            // 
            this.checkBoxElectricHorizontal.AutoSize = true;
            this.checkBoxElectricHorizontal.Location = new Point(6, 19);
            this.checkBoxElectricHorizontal.Name = "checkBoxElectricHorizontal";
            this.checkBoxElectricHorizontal.Size = new Size(126, 17);
            this.checkBoxElectricHorizontal.TabIndex = 0;
            this.checkBoxElectricHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxElectricHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxElectricVertical
            // 
            this.checkBoxElectricVertical.AutoSize = true;
            this.checkBoxElectricVertical.Location = new Point(6, 42);
            this.checkBoxElectricVertical.Name = "checkBoxElectricVertical";
            this.checkBoxElectricVertical.Size = new Size(114, 17);
            this.checkBoxElectricVertical.TabIndex = 1;
            this.checkBoxElectricVertical.Text = "~VerticalAlignment";
            this.checkBoxElectricVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxPneumaticConnector
            // 
            this.groupBoxPneumaticConnector.Controls.Add(this.checkBoxPneumaticHorizontal);
            this.groupBoxPneumaticConnector.Controls.Add(this.checkBoxPneumaticVertical);
            this.groupBoxPneumaticConnector.Location = new Point(6, 19);
            this.groupBoxPneumaticConnector.Name = "groupBoxPneumaticConnector";
            this.groupBoxPneumaticConnector.Size = new Size(254, 66);
            this.groupBoxPneumaticConnector.TabIndex = 0;
            this.groupBoxPneumaticConnector.TabStop = false;
            this.groupBoxPneumaticConnector.Text = "~OptionPneumaticConnector";
            // 
            // checkBoxPneumaticHorizontal
            // 
            this.checkBoxPneumaticHorizontal.AutoSize = true;
            this.checkBoxPneumaticHorizontal.Location = new Point(6, 19);
            this.checkBoxPneumaticHorizontal.Name = "checkBoxPneumaticHorizontal";
            this.checkBoxPneumaticHorizontal.Size = new Size(126, 17);
            this.checkBoxPneumaticHorizontal.TabIndex = 0;
            this.checkBoxPneumaticHorizontal.Text = "~HorizontalAlignment";
            this.checkBoxPneumaticHorizontal.UseVisualStyleBackColor = true;
            // 
            // checkBoxPneumaticVertical
            // 
            this.checkBoxPneumaticVertical.AutoSize = true;
            this.checkBoxPneumaticVertical.Location = new Point(6, 42);
            this.checkBoxPneumaticVertical.Name = "checkBoxPneumaticVertical";
            this.checkBoxPneumaticVertical.Size = new Size(114, 17);
            this.checkBoxPneumaticVertical.TabIndex = 1;
            this.checkBoxPneumaticVertical.Text = "~VerticalAlignment";
            this.checkBoxPneumaticVertical.UseVisualStyleBackColor = true;
            // 
            // checkBoxSameTypeOnly
            // 
            this.checkBoxSameTypeOnly.AutoSize = true;
            this.checkBoxSameTypeOnly.Location = new Point(18, 16);
            this.checkBoxSameTypeOnly.Name = "checkBoxSameTypeOnly";
            this.checkBoxSameTypeOnly.Size = new Size(242, 17);
            this.checkBoxSameTypeOnly.TabIndex = 0;
            this.checkBoxSameTypeOnly.Text = "~OptionAllowConnectionsWithSameTypeOnly";
            this.checkBoxSameTypeOnly.UseVisualStyleBackColor = true;
            // 
            // tabPageTextSizes
            // 
            this.tabPageTextSizes.Controls.Add(this.groupBoxTextSizeDefaults);
            this.tabPageTextSizes.Location = new Point(4, 76);
            this.tabPageTextSizes.Name = "tabPageTextSizes";
            this.tabPageTextSizes.Padding = new Padding(3);
            this.tabPageTextSizes.Size = new Size(595, 373);
            this.tabPageTextSizes.TabIndex = 12;
            this.tabPageTextSizes.Text = "~TabTextSizes";
            this.tabPageTextSizes.UseVisualStyleBackColor = true;
            // 
            // groupBoxTextSizeDefaults
            // 
            this.groupBoxTextSizeDefaults.Controls.Add(this.groupBoxLabelsAndAttributes);
            this.groupBoxTextSizeDefaults.Controls.Add(this.buttonResetTextSizes);
            this.groupBoxTextSizeDefaults.Controls.Add(this.groupBoxListsAndTables);
            this.groupBoxTextSizeDefaults.Location = new Point(6, 6);
            this.groupBoxTextSizeDefaults.Name = "groupBoxTextSizeDefaults";
            this.groupBoxTextSizeDefaults.Size = new Size(526, 280);
            this.groupBoxTextSizeDefaults.TabIndex = 0;
            this.groupBoxTextSizeDefaults.TabStop = false;
            this.groupBoxTextSizeDefaults.Text = "~LabelDefaultSettings";
            // 
            // groupBoxLabelsAndAttributes
            // 
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericDimension);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelComponentIdentification);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelConnectorDescription);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericLineIdentification);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericComponentIdentification);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelAttributeValue);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericTextObject);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericConnectorDescription);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericCrossReference);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericTerminalStrip);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelDimension);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelCrossReference);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelTextObject);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.numericAttributeValue);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelTerminalStrip);
            this.groupBoxLabelsAndAttributes.Controls.Add(this.labelLineIdentification);
            this.groupBoxLabelsAndAttributes.Location = new Point(6, 19);
            this.groupBoxLabelsAndAttributes.Name = "groupBoxLabelsAndAttributes";
            this.groupBoxLabelsAndAttributes.Padding = new Padding(6);
            this.groupBoxLabelsAndAttributes.Size = new Size(254, 231);
            this.groupBoxLabelsAndAttributes.TabIndex = 0;
            this.groupBoxLabelsAndAttributes.TabStop = false;
            this.groupBoxLabelsAndAttributes.Text = "~TitleLabelAndAttribute";
            // 
            // numericDimension
            // 
            this.numericDimension.Location = new Point(192, 199);
            this.numericDimension.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericDimension.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericDimension.Name = "numericDimension";
            this.numericDimension.Size = new Size(53, 20);
            this.numericDimension.TabIndex = 15;
            this.numericDimension.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // labelComponentIdentification
            // 
            this.labelComponentIdentification.AutoSize = true;
            this.labelComponentIdentification.Location = new Point(9, 19);
            this.labelComponentIdentification.Name = "labelComponentIdentification";
            this.labelComponentIdentification.Size = new Size(154, 13);
            this.labelComponentIdentification.TabIndex = 0;
            this.labelComponentIdentification.Text = "~LabelComponentIdentification";
            // 
            // labelConnectorDescription
            // 
            this.labelConnectorDescription.AutoSize = true;
            this.labelConnectorDescription.Location = new Point(9, 71);
            this.labelConnectorDescription.Name = "labelConnectorDescription";
            this.labelConnectorDescription.Size = new Size(142, 13);
            this.labelConnectorDescription.TabIndex = 4;
            this.labelConnectorDescription.Text = "~LabelConnectorDescription";
            // 
            // numericLineIdentification
            // 
            this.numericLineIdentification.Location = new Point(192, 43);
            this.numericLineIdentification.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericLineIdentification.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericLineIdentification.Name = "numericLineIdentification";
            this.numericLineIdentification.Size = new Size(53, 20);
            this.numericLineIdentification.TabIndex = 3;
            this.numericLineIdentification.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericComponentIdentification
            // 
            this.numericComponentIdentification.Location = new Point(192, 17);
            this.numericComponentIdentification.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericComponentIdentification.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericComponentIdentification.Name = "numericComponentIdentification";
            this.numericComponentIdentification.Size = new Size(53, 20);
            this.numericComponentIdentification.TabIndex = 1;
            this.numericComponentIdentification.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelAttributeValue
            // 
            this.labelAttributeValue.AutoSize = true;
            this.labelAttributeValue.Location = new Point(9, 123);
            this.labelAttributeValue.Name = "labelAttributeValue";
            this.labelAttributeValue.Size = new Size(106, 13);
            this.labelAttributeValue.TabIndex = 8;
            this.labelAttributeValue.Text = "~LabelAttributeValue";
            // 
            // numericTextObject
            // 
            this.numericTextObject.Location = new Point(192, 147);
            this.numericTextObject.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericTextObject.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericTextObject.Name = "numericTextObject";
            this.numericTextObject.Size = new Size(53, 20);
            this.numericTextObject.TabIndex = 11;
            this.numericTextObject.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // numericConnectorDescription
            // 
            this.numericConnectorDescription.Location = new Point(192, 69);
            this.numericConnectorDescription.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericConnectorDescription.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericConnectorDescription.Name = "numericConnectorDescription";
            this.numericConnectorDescription.Size = new Size(53, 20);
            this.numericConnectorDescription.TabIndex = 5;
            this.numericConnectorDescription.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // numericCrossReference
            // 
            this.numericCrossReference.Location = new Point(192, 173);
            this.numericCrossReference.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericCrossReference.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericCrossReference.Name = "numericCrossReference";
            this.numericCrossReference.Size = new Size(53, 20);
            this.numericCrossReference.TabIndex = 13;
            this.numericCrossReference.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericTerminalStrip
            // 
            this.numericTerminalStrip.Location = new Point(192, 95);
            this.numericTerminalStrip.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericTerminalStrip.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericTerminalStrip.Name = "numericTerminalStrip";
            this.numericTerminalStrip.Size = new Size(53, 20);
            this.numericTerminalStrip.TabIndex = 7;
            this.numericTerminalStrip.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelDimension
            // 
            this.labelDimension.AutoSize = true;
            this.labelDimension.Location = new Point(9, 201);
            this.labelDimension.Name = "labelDimension";
            this.labelDimension.Size = new Size(83, 13);
            this.labelDimension.TabIndex = 14;
            this.labelDimension.Text = "~TitleDimension";
            // 
            // labelCrossReference
            // 
            this.labelCrossReference.AutoSize = true;
            this.labelCrossReference.Location = new Point(9, 175);
            this.labelCrossReference.Name = "labelCrossReference";
            this.labelCrossReference.Size = new Size(110, 13);
            this.labelCrossReference.TabIndex = 12;
            this.labelCrossReference.Text = "~TitleCrossReference";
            // 
            // labelTextObject
            // 
            this.labelTextObject.AutoSize = true;
            this.labelTextObject.Location = new Point(9, 149);
            this.labelTextObject.Name = "labelTextObject";
            this.labelTextObject.Size = new Size(92, 13);
            this.labelTextObject.TabIndex = 10;
            this.labelTextObject.Text = "~LabelTextObject";
            // 
            // numericAttributeValue
            // 
            this.numericAttributeValue.Location = new Point(192, 121);
            this.numericAttributeValue.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericAttributeValue.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericAttributeValue.Name = "numericAttributeValue";
            this.numericAttributeValue.Size = new Size(53, 20);
            this.numericAttributeValue.TabIndex = 9;
            this.numericAttributeValue.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelTerminalStrip
            // 
            this.labelTerminalStrip.AutoSize = true;
            this.labelTerminalStrip.Location = new Point(9, 97);
            this.labelTerminalStrip.Name = "labelTerminalStrip";
            this.labelTerminalStrip.Size = new Size(161, 13);
            this.labelTerminalStrip.TabIndex = 6;
            this.labelTerminalStrip.Text = "~LabelTerminalStripIdentification";
            // 
            // labelLineIdentification
            // 
            this.labelLineIdentification.AutoSize = true;
            this.labelLineIdentification.Location = new Point(9, 45);
            this.labelLineIdentification.Name = "labelLineIdentification";
            this.labelLineIdentification.Size = new Size(120, 13);
            this.labelLineIdentification.TabIndex = 2;
            this.labelLineIdentification.Text = "~LabelLineIdentification";
            // 
            // buttonResetTextSizes
            // 
            this.buttonResetTextSizes.Location = new Point(424, 251);
            this.buttonResetTextSizes.Name = "buttonResetTextSizes";
            this.buttonResetTextSizes.Size = new Size(96, 23);
            this.buttonResetTextSizes.TabIndex = 2;
            this.buttonResetTextSizes.Text = "~ButtonReset";
            this.buttonResetTextSizes.UseVisualStyleBackColor = true;
            this.buttonResetTextSizes.Click += new EventHandler(this.ButtonResetTextSizes_Click);
            // 
            // groupBoxListsAndTables
            // 
            this.groupBoxListsAndTables.Controls.Add(this.numericCableList);
            this.groupBoxListsAndTables.Controls.Add(this.labelTerminalDiagram);
            this.groupBoxListsAndTables.Controls.Add(this.numericContactImage);
            this.groupBoxListsAndTables.Controls.Add(this.labelPartsListSize);
            this.groupBoxListsAndTables.Controls.Add(this.numericPartsList);
            this.groupBoxListsAndTables.Controls.Add(this.labelCableMap);
            this.groupBoxListsAndTables.Controls.Add(this.numericCableMap);
            this.groupBoxListsAndTables.Controls.Add(this.labelCableList);
            this.groupBoxListsAndTables.Controls.Add(this.numericTerminalDiagram);
            this.groupBoxListsAndTables.Controls.Add(this.labelContactImage);
            this.groupBoxListsAndTables.Location = new Point(266, 19);
            this.groupBoxListsAndTables.Name = "groupBoxListsAndTables";
            this.groupBoxListsAndTables.Padding = new Padding(6);
            this.groupBoxListsAndTables.Size = new Size(254, 152);
            this.groupBoxListsAndTables.TabIndex = 1;
            this.groupBoxListsAndTables.TabStop = false;
            this.groupBoxListsAndTables.Text = "~TitleListAndTable";
            // 
            // numericCableList
            // 
            this.numericCableList.Location = new Point(192, 95);
            this.numericCableList.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericCableList.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericCableList.Name = "numericCableList";
            this.numericCableList.Size = new Size(53, 20);
            this.numericCableList.TabIndex = 7;
            this.numericCableList.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelTerminalDiagram
            // 
            this.labelTerminalDiagram.AutoSize = true;
            this.labelTerminalDiagram.Location = new Point(9, 45);
            this.labelTerminalDiagram.Name = "labelTerminalDiagram";
            this.labelTerminalDiagram.Size = new Size(219, 13);
            this.labelTerminalDiagram.TabIndex = 2;
            this.labelTerminalDiagram.Text = "~MenuItemDrawTerminalAssignmentDiagram";
            // 
            // numericContactImage
            // 
            this.numericContactImage.Location = new Point(192, 121);
            this.numericContactImage.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericContactImage.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericContactImage.Name = "numericContactImage";
            this.numericContactImage.Size = new Size(53, 20);
            this.numericContactImage.TabIndex = 9;
            this.numericContactImage.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelPartsListSize
            // 
            this.labelPartsListSize.AutoSize = true;
            this.labelPartsListSize.Location = new Point(9, 19);
            this.labelPartsListSize.Name = "labelPartsListSize";
            this.labelPartsListSize.Size = new Size(126, 13);
            this.labelPartsListSize.TabIndex = 0;
            this.labelPartsListSize.Text = "~MenuItemDrawPartsList";
            // 
            // numericPartsList
            // 
            this.numericPartsList.Location = new Point(192, 17);
            this.numericPartsList.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericPartsList.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericPartsList.Name = "numericPartsList";
            this.numericPartsList.Size = new Size(53, 20);
            this.numericPartsList.TabIndex = 1;
            this.numericPartsList.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelCableMap
            // 
            this.labelCableMap.AutoSize = true;
            this.labelCableMap.Location = new Point(9, 71);
            this.labelCableMap.Name = "labelCableMap";
            this.labelCableMap.Size = new Size(169, 13);
            this.labelCableMap.TabIndex = 4;
            this.labelCableMap.Text = "~MenuItemDrawElectricCableMap";
            // 
            // numericCableMap
            // 
            this.numericCableMap.Location = new Point(192, 69);
            this.numericCableMap.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericCableMap.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericCableMap.Name = "numericCableMap";
            this.numericCableMap.Size = new Size(53, 20);
            this.numericCableMap.TabIndex = 5;
            this.numericCableMap.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelCableList
            // 
            this.labelCableList.AutoSize = true;
            this.labelCableList.Location = new Point(9, 97);
            this.labelCableList.Name = "labelCableList";
            this.labelCableList.Size = new Size(164, 13);
            this.labelCableList.TabIndex = 6;
            this.labelCableList.Text = "~MenuItemDrawElectricCableList";
            // 
            // numericTerminalDiagram
            // 
            this.numericTerminalDiagram.Location = new Point(192, 43);
            this.numericTerminalDiagram.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.numericTerminalDiagram.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericTerminalDiagram.Name = "numericTerminalDiagram";
            this.numericTerminalDiagram.Size = new Size(53, 20);
            this.numericTerminalDiagram.TabIndex = 3;
            this.numericTerminalDiagram.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelContactImage
            // 
            this.labelContactImage.AutoSize = true;
            this.labelContactImage.Location = new Point(9, 123);
            this.labelContactImage.Name = "labelContactImage";
            this.labelContactImage.Size = new Size(106, 13);
            this.labelContactImage.TabIndex = 8;
            this.labelContactImage.Text = "~LabelContactImage";
            // 
            // tabPageDimension
            // 
            this.tabPageDimension.Controls.Add(this.groupBoxDimensionDefaults);
            this.tabPageDimension.Location = new Point(4, 76);
            this.tabPageDimension.Name = "tabPageDimension";
            this.tabPageDimension.Padding = new Padding(3);
            this.tabPageDimension.Size = new Size(595, 373);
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
            this.groupBoxDimensionDefaults.Location = new Point(6, 6);
            this.groupBoxDimensionDefaults.Name = "groupBoxDimensionDefaults";
            this.groupBoxDimensionDefaults.Size = new Size(526, 185);
            this.groupBoxDimensionDefaults.TabIndex = 0;
            this.groupBoxDimensionDefaults.TabStop = false;
            this.groupBoxDimensionDefaults.Text = "~LabelDefaultSettings";
            // 
            // comboBoxDimensionLayer
            // 
            this.comboBoxDimensionLayer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDimensionLayer.FormattingEnabled = true;
            this.comboBoxDimensionLayer.Location = new Point(113, 19);
            this.comboBoxDimensionLayer.Name = "comboBoxDimensionLayer";
            this.comboBoxDimensionLayer.Size = new Size(249, 21);
            this.comboBoxDimensionLayer.TabIndex = 1;
            // 
            // labelLayer
            // 
            this.labelLayer.AutoSize = true;
            this.labelLayer.Location = new Point(6, 22);
            this.labelLayer.Name = "labelLayer";
            this.labelLayer.Size = new Size(66, 13);
            this.labelLayer.TabIndex = 0;
            this.labelLayer.Text = "~LabelLayer";
            // 
            // textBoxDimensionFontSize
            // 
            this.textBoxDimensionFontSize.Location = new Point(113, 148);
            this.textBoxDimensionFontSize.Name = "textBoxDimensionFontSize";
            this.textBoxDimensionFontSize.Size = new Size(51, 20);
            this.textBoxDimensionFontSize.TabIndex = 11;
            this.textBoxDimensionFontSize.Visible = false;
            // 
            // labelDimensionFontSize
            // 
            this.labelDimensionFontSize.AutoSize = true;
            this.labelDimensionFontSize.Location = new Point(6, 151);
            this.labelDimensionFontSize.Name = "labelDimensionFontSize";
            this.labelDimensionFontSize.Size = new Size(81, 13);
            this.labelDimensionFontSize.TabIndex = 10;
            this.labelDimensionFontSize.Text = "~LabelFontSize";
            this.labelDimensionFontSize.Visible = false;
            // 
            // comboBoxDimensionUnit
            // 
            this.comboBoxDimensionUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDimensionUnit.FormattingEnabled = true;
            this.comboBoxDimensionUnit.Items.AddRange(new object[] { "mm", "cm", "in" });
            this.comboBoxDimensionUnit.Location = new Point(113, 69);
            this.comboBoxDimensionUnit.Name = "comboBoxDimensionUnit";
            this.comboBoxDimensionUnit.Size = new Size(100, 21);
            this.comboBoxDimensionUnit.TabIndex = 4;
            // 
            // checkBoxDisplayUnit
            // 
            this.checkBoxDisplayUnit.AutoSize = true;
            this.checkBoxDisplayUnit.Location = new Point(240, 71);
            this.checkBoxDisplayUnit.Name = "checkBoxDisplayUnit";
            this.checkBoxDisplayUnit.Size = new Size(117, 17);
            this.checkBoxDisplayUnit.TabIndex = 5;
            this.checkBoxDisplayUnit.Text = "~OptionDisplayUnit";
            this.checkBoxDisplayUnit.UseVisualStyleBackColor = true;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new Point(6, 72);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new Size(59, 13);
            this.labelUnit.TabIndex = 3;
            this.labelUnit.Text = "~LabelUnit";
            // 
            // textBoxScaleFactor
            // 
            this.textBoxScaleFactor.Location = new Point(113, 122);
            this.textBoxScaleFactor.Name = "textBoxScaleFactor";
            this.textBoxScaleFactor.Size = new Size(132, 20);
            this.textBoxScaleFactor.TabIndex = 9;
            // 
            // checkBoxAutoDimensioning
            // 
            this.checkBoxAutoDimensioning.AutoSize = true;
            this.checkBoxAutoDimensioning.Location = new Point(9, 46);
            this.checkBoxAutoDimensioning.Name = "checkBoxAutoDimensioning";
            this.checkBoxAutoDimensioning.Size = new Size(149, 17);
            this.checkBoxAutoDimensioning.TabIndex = 2;
            this.checkBoxAutoDimensioning.Text = "~OptionAutoDimensioning";
            this.checkBoxAutoDimensioning.UseVisualStyleBackColor = true;
            // 
            // labelScaleFactor
            // 
            this.labelScaleFactor.AutoSize = true;
            this.labelScaleFactor.Location = new Point(6, 125);
            this.labelScaleFactor.Name = "labelScaleFactor";
            this.labelScaleFactor.Size = new Size(97, 13);
            this.labelScaleFactor.TabIndex = 8;
            this.labelScaleFactor.Text = "~LabelScaleFactor";
            // 
            // numericDecimals
            // 
            this.numericDecimals.Location = new Point(113, 96);
            this.numericDecimals.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericDecimals.Name = "numericDecimals";
            this.numericDecimals.Size = new Size(64, 20);
            this.numericDecimals.TabIndex = 7;
            // 
            // labelDecimals
            // 
            this.labelDecimals.AutoSize = true;
            this.labelDecimals.Location = new Point(6, 98);
            this.labelDecimals.Name = "labelDecimals";
            this.labelDecimals.Size = new Size(131, 13);
            this.labelDecimals.TabIndex = 6;
            this.labelDecimals.Text = "~LabelNumberOfDecimals";
            // 
            // tabPageWarnings
            // 
            this.tabPageWarnings.Controls.Add(this.checkBoxBackgroundCheck);
            this.tabPageWarnings.Controls.Add(this.groupBoxWarnings);
            this.tabPageWarnings.Location = new Point(4, 76);
            this.tabPageWarnings.Name = "tabPageWarnings";
            this.tabPageWarnings.Padding = new Padding(3);
            this.tabPageWarnings.Size = new Size(595, 373);
            this.tabPageWarnings.TabIndex = 8;
            this.tabPageWarnings.Text = "~TabPageDrawingWarnings";
            this.tabPageWarnings.UseVisualStyleBackColor = true;
            // 
            // checkBoxBackgroundCheck
            // 
            this.checkBoxBackgroundCheck.AutoSize = true;
            this.checkBoxBackgroundCheck.Location = new Point(18, 268);
            this.checkBoxBackgroundCheck.Name = "checkBoxBackgroundCheck";
            this.checkBoxBackgroundCheck.Size = new Size(186, 17);
            this.checkBoxBackgroundCheck.TabIndex = 1;
            this.checkBoxBackgroundCheck.Text = "~OptionEnableBackgroundCheck";
            this.checkBoxBackgroundCheck.UseVisualStyleBackColor = true;
            // 
            // groupBoxWarnings
            // 
            this.groupBoxWarnings.Controls.Add(this.checkedListBoxWarnings);
            this.groupBoxWarnings.Location = new Point(6, 6);
            this.groupBoxWarnings.Name = "groupBoxWarnings";
            this.groupBoxWarnings.Size = new Size(526, 256);
            this.groupBoxWarnings.TabIndex = 0;
            this.groupBoxWarnings.TabStop = false;
            this.groupBoxWarnings.Text = "~LabelShowDrawingWarnings";
            // 
            // checkedListBoxWarnings
            // 
            this.checkedListBoxWarnings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.checkedListBoxWarnings.CheckOnClick = true;
            this.checkedListBoxWarnings.FormattingEnabled = true;
            this.checkedListBoxWarnings.Location = new Point(12, 19);
            this.checkedListBoxWarnings.Margin = new Padding(9, 3, 9, 3);
            this.checkedListBoxWarnings.Name = "checkedListBoxWarnings";
            this.checkedListBoxWarnings.Size = new Size(502, 229);
            this.checkedListBoxWarnings.TabIndex = 0;
            // 
            // tabPageUpdates
            // 
            this.tabPageUpdates.Controls.Add(this.buttonCheckForUpdates);
            this.tabPageUpdates.Controls.Add(this.groupBoxUpdateCheck);
            this.tabPageUpdates.Location = new Point(4, 76);
            this.tabPageUpdates.Name = "tabPageUpdates";
            this.tabPageUpdates.Padding = new Padding(3);
            this.tabPageUpdates.Size = new Size(595, 373);
            this.tabPageUpdates.TabIndex = 9;
            this.tabPageUpdates.Text = "~TabPageAutomaticUpdates";
            this.tabPageUpdates.UseVisualStyleBackColor = true;
            // 
            // buttonCheckForUpdates
            // 
            this.buttonCheckForUpdates.Location = new Point(6, 120);
            this.buttonCheckForUpdates.Name = "buttonCheckForUpdates";
            this.buttonCheckForUpdates.Size = new Size(323, 23);
            this.buttonCheckForUpdates.TabIndex = 1;
            this.buttonCheckForUpdates.Text = "~ButtonCheckForUpdatesNow";
            this.buttonCheckForUpdates.UseVisualStyleBackColor = true;
            this.buttonCheckForUpdates.Click += new EventHandler(this.ButtonCheckForUpdates_Click);
            // 
            // groupBoxUpdateCheck
            // 
            this.groupBoxUpdateCheck.Controls.Add(this.radioNoUpdateCheck);
            this.groupBoxUpdateCheck.Controls.Add(this.radioNotifyUpdates);
            this.groupBoxUpdateCheck.Controls.Add(this.radioDownloadUpdates);
            this.groupBoxUpdateCheck.Location = new Point(6, 6);
            this.groupBoxUpdateCheck.Name = "groupBoxUpdateCheck";
            this.groupBoxUpdateCheck.Size = new Size(526, 108);
            this.groupBoxUpdateCheck.TabIndex = 0;
            this.groupBoxUpdateCheck.TabStop = false;
            this.groupBoxUpdateCheck.Text = "~LabelCheckForUpdatesAtStartup";
            // 
            // radioNoUpdateCheck
            // 
            this.radioNoUpdateCheck.AutoSize = true;
            this.radioNoUpdateCheck.Location = new Point(6, 19);
            this.radioNoUpdateCheck.Name = "radioNoUpdateCheck";
            this.radioNoUpdateCheck.Size = new Size(180, 17);
            this.radioNoUpdateCheck.TabIndex = 0;
            this.radioNoUpdateCheck.TabStop = true;
            this.radioNoUpdateCheck.Text = "~OptionDoNotCheckForUpdates";
            this.radioNoUpdateCheck.UseVisualStyleBackColor = true;
            // 
            // radioNotifyUpdates
            // 
            this.radioNotifyUpdates.AutoSize = true;
            this.radioNotifyUpdates.Location = new Point(6, 42);
            this.radioNotifyUpdates.Name = "radioNotifyUpdates";
            this.radioNotifyUpdates.Size = new Size(194, 17);
            this.radioNotifyUpdates.TabIndex = 1;
            this.radioNotifyUpdates.TabStop = true;
            this.radioNotifyUpdates.Text = "~OptionOnlyNotifyAvailableUpdates";
            this.radioNotifyUpdates.UseVisualStyleBackColor = true;
            // 
            // radioDownloadUpdates
            // 
            this.radioDownloadUpdates.AutoSize = true;
            this.radioDownloadUpdates.Location = new Point(6, 65);
            this.radioDownloadUpdates.Name = "radioDownloadUpdates";
            this.radioDownloadUpdates.Size = new Size(201, 17);
            this.radioDownloadUpdates.TabIndex = 2;
            this.radioDownloadUpdates.TabStop = true;
            this.radioDownloadUpdates.Text = "~OptionDownLoadAndNotifyUpdates";
            this.radioDownloadUpdates.UseVisualStyleBackColor = true;
            // 
            // tabPageSimulation
            // 
            this.tabPageSimulation.Controls.Add(this.simulationOptionsControl);
            this.tabPageSimulation.Location = new Point(4, 76);
            this.tabPageSimulation.Name = "tabPageSimulation";
            this.tabPageSimulation.Size = new Size(595, 373);
            this.tabPageSimulation.TabIndex = 13;
            this.tabPageSimulation.Text = "~TabOptionsSimulation";
            this.tabPageSimulation.UseVisualStyleBackColor = true;
            // 
            // simulationOptionsControl
            // 
            this.simulationOptionsControl.Location = new Point(3, 3);
            this.simulationOptionsControl.Name = "simulationOptionsControl";
            this.simulationOptionsControl.Size = new Size(522, 313);
            this.simulationOptionsControl.TabIndex = 0;
            // 
            // tabPageGrafcet
            // 
            this.tabPageGrafcet.Controls.Add(this.grafcetOptionsControl);
            this.tabPageGrafcet.Location = new Point(4, 76);
            this.tabPageGrafcet.Name = "tabPageGrafcet";
            this.tabPageGrafcet.Size = new Size(595, 373);
            this.tabPageGrafcet.TabIndex = 14;
            this.tabPageGrafcet.Text = "~TabPageOptionsGrafcet";
            this.tabPageGrafcet.UseVisualStyleBackColor = true;
            // 
            // grafcetOptionsControl
            // 
            this.grafcetOptionsControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grafcetOptionsControl.AutoSize = true;
            this.grafcetOptionsControl.Location = new Point(3, 7);
            this.grafcetOptionsControl.Name = "grafcetOptionsControl";
            this.grafcetOptionsControl.Size = new Size(590, 773);
            this.grafcetOptionsControl.TabIndex = 0;
            // 
            // tabPagePhysical
            // 
            this.tabPagePhysical.Controls.Add(this.physicalParametersControl);
            this.tabPagePhysical.Location = new Point(4, 76);
            this.tabPagePhysical.Name = "tabPagePhysical";
            this.tabPagePhysical.Size = new Size(595, 373);
            this.tabPagePhysical.TabIndex = 15;
            this.tabPagePhysical.Text = "~TabPhysicalEnvironmentParameters";
            this.tabPagePhysical.UseVisualStyleBackColor = true;
            // 
            // physicalParametersControl
            // 
            this.physicalParametersControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.physicalParametersControl.Location = new Point(4, 22);
            this.physicalParametersControl.Margin = new Padding(0);
            this.physicalParametersControl.Name = "physicalParametersControl";
            this.physicalParametersControl.Size = new Size(584, 592);
            this.physicalParametersControl.TabIndex = 0;
            // 
            // tabPageFluid
            // 
            this.tabPageFluid.Controls.Add(this.fluidPropertiesControl);
            this.tabPageFluid.Location = new Point(4, 76);
            this.tabPageFluid.Name = "tabPageFluid";
            this.tabPageFluid.Size = new Size(595, 373);
            this.tabPageFluid.TabIndex = 16;
            this.tabPageFluid.Text = "~TabFluidProperties";
            this.tabPageFluid.UseVisualStyleBackColor = true;
            // 
            // fluidPropertiesControl
            // 
            this.fluidPropertiesControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fluidPropertiesControl.Location = new Point(0, 12);
            this.fluidPropertiesControl.Margin = new Padding(0);
            this.fluidPropertiesControl.Name = "fluidPropertiesControl";
            this.fluidPropertiesControl.Size = new Size(586, 676);
            this.fluidPropertiesControl.TabIndex = 0;
            // 
            // tabPageSounds
            // 
            this.tabPageSounds.Controls.Add(this.soundOptionsControl);
            this.tabPageSounds.Location = new Point(4, 76);
            this.tabPageSounds.Name = "tabPageSounds";
            this.tabPageSounds.Size = new Size(595, 373);
            this.tabPageSounds.TabIndex = 17;
            this.tabPageSounds.Text = "~TabOptionsSound";
            this.tabPageSounds.UseVisualStyleBackColor = true;
            // 
            // soundOptionsControl
            // 
            this.soundOptionsControl.AutoSize = true;
            this.soundOptionsControl.Location = new Point(3, 3);
            this.soundOptionsControl.Name = "soundOptionsControl";
            this.soundOptionsControl.Size = new Size(328, 247);
            this.soundOptionsControl.TabIndex = 0;
            // 
            // tabPageDde
            // 
            this.tabPageDde.Controls.Add(this.checkBoxEnableDde);
            this.tabPageDde.Controls.Add(this.textBoxDdeServer);
            this.tabPageDde.Controls.Add(this.label2);
            this.tabPageDde.Location = new Point(4, 76);
            this.tabPageDde.Name = "tabPageDde";
            this.tabPageDde.Size = new Size(595, 373);
            this.tabPageDde.TabIndex = 18;
            this.tabPageDde.Text = "~TabPageDDEConnection";
            this.tabPageDde.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableDde
            // 
            this.checkBoxEnableDde.AutoSize = true;
            this.checkBoxEnableDde.Location = new Point(22, 50);
            this.checkBoxEnableDde.Name = "checkBoxEnableDde";
            this.checkBoxEnableDde.Size = new Size(120, 17);
            this.checkBoxEnableDde.TabIndex = 2;
            this.checkBoxEnableDde.Text = "~OptionEnableDDE";
            this.checkBoxEnableDde.UseVisualStyleBackColor = true;
            // 
            // textBoxDdeServer
            // 
            this.textBoxDdeServer.Location = new Point(121, 24);
            this.textBoxDdeServer.Name = "textBoxDdeServer";
            this.textBoxDdeServer.Size = new Size(192, 20);
            this.textBoxDdeServer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(19, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "~DDEServerName";
            // 
            // tabPageLayers
            // 
            this.tabPageLayers.Controls.Add(this.groupBoxDefaultLayer);
            this.tabPageLayers.Controls.Add(this.groupBoxInsertObjects);
            this.tabPageLayers.Controls.Add(this.checkBoxHiddenObjects);
            this.tabPageLayers.Controls.Add(this.drawingLayerControl);
            this.tabPageLayers.Location = new Point(4, 76);
            this.tabPageLayers.Name = "tabPageLayers";
            this.tabPageLayers.Size = new Size(595, 373);
            this.tabPageLayers.TabIndex = 19;
            this.tabPageLayers.Text = "~TitleDrawingLayers";
            this.tabPageLayers.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefaultLayer
            // 
            this.groupBoxDefaultLayer.Controls.Add(this.comboBoxDefaultLayer);
            this.groupBoxDefaultLayer.Location = new Point(324, 324);
            this.groupBoxDefaultLayer.Name = "groupBoxDefaultLayer";
            this.groupBoxDefaultLayer.Size = new Size(233, 46);
            this.groupBoxDefaultLayer.TabIndex = 5;
            this.groupBoxDefaultLayer.TabStop = false;
            this.groupBoxDefaultLayer.Text = "~LabelDefaultLayer";
            // 
            // comboBoxDefaultLayer
            // 
            this.comboBoxDefaultLayer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxDefaultLayer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDefaultLayer.FormattingEnabled = true;
            this.comboBoxDefaultLayer.Location = new Point(6, 19);
            this.comboBoxDefaultLayer.Name = "comboBoxDefaultLayer";
            this.comboBoxDefaultLayer.Size = new Size(221, 21);
            this.comboBoxDefaultLayer.TabIndex = 0;
            // 
            // groupBoxInsertObjects
            // 
            this.groupBoxInsertObjects.Controls.Add(this.radioPreserveLayer);
            this.groupBoxInsertObjects.Controls.Add(this.radioDefaultLayer);
            this.groupBoxInsertObjects.Location = new Point(3, 301);
            this.groupBoxInsertObjects.Name = "groupBoxInsertObjects";
            this.groupBoxInsertObjects.Size = new Size(315, 69);
            this.groupBoxInsertObjects.TabIndex = 7;
            this.groupBoxInsertObjects.TabStop = false;
            this.groupBoxInsertObjects.Text = "~OnInsertObjectsToPage";
            // 
            // radioPreserveLayer
            // 
            this.radioPreserveLayer.AutoSize = true;
            this.radioPreserveLayer.Location = new Point(6, 19);
            this.radioPreserveLayer.Name = "radioPreserveLayer";
            this.radioPreserveLayer.Size = new Size(162, 17);
            this.radioPreserveLayer.TabIndex = 0;
            this.radioPreserveLayer.TabStop = true;
            this.radioPreserveLayer.Text = "~OptionPreserveObjectLayer";
            this.radioPreserveLayer.UseVisualStyleBackColor = true;
            this.radioPreserveLayer.CheckedChanged += new EventHandler(this.RadioPreserveLayer_CheckedChanged);
            // 
            // radioDefaultLayer
            // 
            this.radioDefaultLayer.AutoSize = true;
            this.radioDefaultLayer.Location = new Point(6, 42);
            this.radioDefaultLayer.Name = "radioDefaultLayer";
            this.radioDefaultLayer.Size = new Size(200, 17);
            this.radioDefaultLayer.TabIndex = 1;
            this.radioDefaultLayer.TabStop = true;
            this.radioDefaultLayer.Text = "~OptionPlaceObjectsOnDefaultLayer";
            this.radioDefaultLayer.UseVisualStyleBackColor = true;
            this.radioDefaultLayer.CheckedChanged += new EventHandler(this.RadioDefaultLayer_CheckedChanged);
            // 
            // checkBoxHiddenObjects
            // 
            this.checkBoxHiddenObjects.AutoSize = true;
            this.checkBoxHiddenObjects.Location = new Point(324, 301);
            this.checkBoxHiddenObjects.Name = "checkBoxHiddenObjects";
            this.checkBoxHiddenObjects.Size = new Size(222, 17);
            this.checkBoxHiddenObjects.TabIndex = 6;
            this.checkBoxHiddenObjects.Text = "~OptionDisplayHiddenObjectsInPartsLists";
            this.checkBoxHiddenObjects.UseVisualStyleBackColor = true;
            // 
            // drawingLayerControl
            // 
            this.drawingLayerControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.drawingLayerControl.Layers = defaultLayers;
            this.drawingLayerControl.Location = new Point(3, 3);
            this.drawingLayerControl.Name = "drawingLayerControl";
            this.drawingLayerControl.Size = new Size(589, 292);
            this.drawingLayerControl.TabIndex = 0;
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonHelp.Location = new Point(540, 479);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new Size(75, 23);
            this.ButtonHelp.TabIndex = 12;
            this.ButtonHelp.Text = "~ButtonHelp";
            this.ButtonHelp.UseVisualStyleBackColor = true;
            this.ButtonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // checkBoxShowAllSettings
            // 
            this.checkBoxShowAllSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkBoxShowAllSettings.AutoSize = true;
            this.checkBoxShowAllSettings.Location = new Point(16, 483);
            this.checkBoxShowAllSettings.Name = "checkBoxShowAllSettings";
            this.checkBoxShowAllSettings.Size = new Size(140, 17);
            this.checkBoxShowAllSettings.TabIndex = 13;
            this.checkBoxShowAllSettings.Text = "~OptionShowAllSettings";
            this.checkBoxShowAllSettings.UseVisualStyleBackColor = true;
            this.checkBoxShowAllSettings.CheckedChanged += new EventHandler(this.checkBoxShowAllSettings_CheckedChanged);
            // 
            // groupBoxTemplatesFolder
            // 
            this.groupBoxTemplatesFolder.Controls.Add(this.buttonBrowseTemplates);
            this.groupBoxTemplatesFolder.Controls.Add(this.textBoxTemplatesFolder);
            this.groupBoxTemplatesFolder.Location = new Point(6, 286);
            this.groupBoxTemplatesFolder.Name = "groupBoxTemplatesFolder";
            this.groupBoxTemplatesFolder.Size = new Size(526, 50);
            this.groupBoxTemplatesFolder.TabIndex = 6;
            this.groupBoxTemplatesFolder.TabStop = false;
            this.groupBoxTemplatesFolder.Text = "~FileTypeProjectTemplates";
            // 
            // buttonBrowseTemplates
            // 
            this.buttonBrowseTemplates.Location = new Point(424, 17);
            this.buttonBrowseTemplates.Name = "buttonBrowseTemplates";
            this.buttonBrowseTemplates.Size = new Size(96, 23);
            this.buttonBrowseTemplates.TabIndex = 1;
            this.buttonBrowseTemplates.Text = "~ButtonBrowse";
            this.buttonBrowseTemplates.UseVisualStyleBackColor = true;
            this.buttonBrowseTemplates.Click += new EventHandler(this.ButtonBrowseTemplates_Click);
            // 
            // textBoxTemplatesFolder
            // 
            this.textBoxTemplatesFolder.Location = new Point(6, 19);
            this.textBoxTemplatesFolder.Name = "textBoxTemplatesFolder";
            this.textBoxTemplatesFolder.Size = new Size(412, 20);
            this.textBoxTemplatesFolder.TabIndex = 0;
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(627, 514);
            this.Controls.Add(this.checkBoxShowAllSettings);
            this.Controls.Add(this.ButtonHelp);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "~TitleOptions";
            this.FormClosed += new FormClosedEventHandler(this.OptionsDialog_FormClosed);
            this.Load += new EventHandler(this.OptionsDialog_Load);
            this.groupBoxView.ResumeLayout(false);
            this.groupBoxView.PerformLayout();
            this.groupBoxGrid.ResumeLayout(false);
            this.groupBoxGrid.PerformLayout();
            this.groupBoxCatalogue.ResumeLayout(false);
            this.groupBoxCatalogue.PerformLayout();
            this.groupBoxProductSubSet.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.numericMaxTextFields)).EndInit();
            this.groupBoxProjectFolder.ResumeLayout(false);
            this.groupBoxProjectFolder.PerformLayout();
            this.groupBoxLibraryFolder.ResumeLayout(false);
            this.groupBoxLibraryFolder.PerformLayout();
            this.groupBoxCircuitFolder.ResumeLayout(false);
            this.groupBoxCircuitFolder.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.groupBoxZoom.ResumeLayout(false);
            this.groupBoxZoom.PerformLayout();
            this.tabPageSave.ResumeLayout(false);
            this.tabPageSave.PerformLayout();
            this.tabPageFolders.ResumeLayout(false);
            this.groupBoxDatabaseFolder.ResumeLayout(false);
            this.groupBoxDatabaseFolder.PerformLayout();
            this.groupBoxFramesFolder.ResumeLayout(false);
            this.groupBoxFramesFolder.PerformLayout();
            this.tabPageLanguages.ResumeLayout(false);
            this.tabPageLanguages.PerformLayout();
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
            this.groupBoxLabelsAndAttributes.ResumeLayout(false);
            this.groupBoxLabelsAndAttributes.PerformLayout();
            ((ISupportInitialize)(this.numericDimension)).EndInit();
            ((ISupportInitialize)(this.numericLineIdentification)).EndInit();
            ((ISupportInitialize)(this.numericComponentIdentification)).EndInit();
            ((ISupportInitialize)(this.numericTextObject)).EndInit();
            ((ISupportInitialize)(this.numericConnectorDescription)).EndInit();
            ((ISupportInitialize)(this.numericCrossReference)).EndInit();
            ((ISupportInitialize)(this.numericTerminalStrip)).EndInit();
            ((ISupportInitialize)(this.numericAttributeValue)).EndInit();
            this.groupBoxListsAndTables.ResumeLayout(false);
            this.groupBoxListsAndTables.PerformLayout();
            ((ISupportInitialize)(this.numericCableList)).EndInit();
            ((ISupportInitialize)(this.numericContactImage)).EndInit();
            ((ISupportInitialize)(this.numericPartsList)).EndInit();
            ((ISupportInitialize)(this.numericCableMap)).EndInit();
            ((ISupportInitialize)(this.numericTerminalDiagram)).EndInit();
            this.tabPageDimension.ResumeLayout(false);
            this.groupBoxDimensionDefaults.ResumeLayout(false);
            this.groupBoxDimensionDefaults.PerformLayout();
            ((ISupportInitialize)(this.numericDecimals)).EndInit();
            this.tabPageWarnings.ResumeLayout(false);
            this.tabPageWarnings.PerformLayout();
            this.groupBoxWarnings.ResumeLayout(false);
            this.tabPageUpdates.ResumeLayout(false);
            this.groupBoxUpdateCheck.ResumeLayout(false);
            this.groupBoxUpdateCheck.PerformLayout();
            this.tabPageSimulation.ResumeLayout(false);
            this.tabPageGrafcet.ResumeLayout(false);
            this.tabPageGrafcet.PerformLayout();
            this.tabPagePhysical.ResumeLayout(false);
            this.tabPageFluid.ResumeLayout(false);
            this.tabPageSounds.ResumeLayout(false);
            this.tabPageSounds.PerformLayout();
            this.tabPageDde.ResumeLayout(false);
            this.tabPageDde.PerformLayout();
            this.tabPageLayers.ResumeLayout(false);
            this.tabPageLayers.PerformLayout();
            this.groupBoxDefaultLayer.ResumeLayout(false);
            this.groupBoxInsertObjects.ResumeLayout(false);
            this.groupBoxInsertObjects.PerformLayout();
            this.groupBoxTemplatesFolder.ResumeLayout(false);
            this.groupBoxTemplatesFolder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container checked in Dispose. It is disposed only when it is not null.
        /// </summary>
        private IContainer components;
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
        private GroupBox groupBoxCircuitFolder;
        private GroupBox groupBoxProjectFolder;
        private Button button3;
        private TextBox textBoxProjectFolder;
        private GroupBox groupBoxLibraryFolder;
        private Button button2;
        private TextBox textBoxLibraryFolder;
        private Button button1;
        private TextBox textBoxCircuitFolder;
        private FolderBrowserDialog folderBrowserDialog;
        private Button buttonResetFolders;
        private TabControl tabControl;
        private TabPage tabPageGeneral;
        private TabPage tabPageFolders;
        private TabPage tabPageLanguages;
        private ComboBox comboBoxCatalogueLanguage;
        public Button ButtonHelp;
        private TextBox textBoxAutoInsertFontSize;
        private Label labelAutoInsertFontSize;
        private CheckBox checkBoxFrameDesignation;
        private TabPage tabPageSave;
        private CheckBox checkBoxSingleFile;
        private CheckBox checkBoxBackup;
        private CheckBox checkBoxCompress;
        private Label labelLimitMaxCount;
        private NumericUpDown numericMaxTextFields;
        private GroupBox groupBox1;
        private GroupBox groupBoxFramesFolder;
        private Button buttonBrowseFrames;
        private TextBox textBoxFramesFolder;
        private TabPage tabPageDimension;
        private Label labelUnit;
        private ComboBox comboBoxDimensionUnit;
        private CheckBox checkBoxDisplayUnit;
        private TextBox textBoxScaleFactor;
        private Label labelScaleFactor;
        private Label labelDecimals;
        private NumericUpDown numericDecimals;
        private CheckBox checkBoxAutoDimensioning;
        private GroupBox groupBoxDimensionDefaults;
        private TextBox textBoxDimensionFontSize;
        private Label labelDimensionFontSize;
        private ComboBox comboBoxDimensionLayer;
        private Label labelLayer;
        private GroupBox groupBoxProductSubSet;
        private ComboBox comboBoxProductSubSet;
        private GroupBox groupBoxDatabaseFolder;
        private Button buttonBrowseDatabase;
        private TextBox textBoxDatabaseFolder;
        private TabPage tabPageDesignation;
        private DsgnCtrl.DesignationFormatControl DesignationFormatControl;
        private CheckBox checkBoxEnumerate;
        private GroupBox groupBoxDesignationDefaults;
        private CheckBox checkBoxAllProjectFiles;
        private TabPage tabPageWarnings;
        private GroupBox groupBoxWarnings;
        private CheckBox checkBoxBackgroundCheck;
        private ComboBox comboBoxCustomTranslation;
        private Label labelCustomTranslations;
        private ComboBox comboBoxTranslationFile;
        private TabPage tabPageUpdates;
        private RadioButton radioNotifyUpdates;
        private RadioButton radioDownloadUpdates;
        private RadioButton radioNoUpdateCheck;
        private GroupBox groupBoxUpdateCheck;
        private Button buttonCheckForUpdates;
        private GroupBox groupBoxTranslationTable;
        private TabPage tabPageReferences;
        private GroupBox groupBoxReferenceDefaults;
        private RefCtrl.CrossReferenceFormatControl referenceFormatControl;
        private TabPage tabPageConnections;
        private GroupBox groupBoxConnectAutomatically;
        private CheckBox checkBoxSameTypeOnly;
        private CheckBox checkBoxElectricVertical;
        private CheckBox checkBoxElectricHorizontal;
        private CheckBox checkBoxPneumaticVertical;
        private CheckBox checkBoxPneumaticHorizontal;
        private GroupBox groupBoxElectricConnector;
        private GroupBox groupBoxPneumaticConnector;
        private CheckBox checkBoxNewProjectFolder;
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
        private Label labelDimension;
        private Button buttonResetTextSizes;
        private GroupBox groupBoxTextSizeDefaults;
        private CheckedListBox checkedListBoxWarnings;
        private GroupBox groupBoxZoom;
        private Label labelMouseWheel;
        private ComboBox comboBoxMouseWheelKey;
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
        private GrafcetOptionsControl grafcetOptionsControl;
        private OptionsGeneral simulationOptionsControl;
        private TabPage tabPagePhysical;
        private _c2a_ physicalParametersControl;
        private TabPage tabPageFluid;
        private _cc6_ fluidPropertiesControl;
        private CheckBox checkBoxActuatedContact;
        private TabPage tabPageSounds;
        private SoundOptionsControl soundOptionsControl;
        private CheckBox checkBoxFrameElectricDesignation;
        private TabPage tabPageDde;
        private CheckBox checkBoxEnableDde;
        private TextBox textBoxDdeServer;
        private Label label2;
        private CheckBox checkBoxUnplacedObjects;
        private CheckBox checkBoxReverseWheel;
        private CheckBox checkBoxShowAllSettings;
        private CheckBox checkBoxContactNumber;
        private CheckBox checkBoxFluidDrawSymbol;
        private TabPage tabPageLayers;
        private DrawingLayerCtrl._c62_ drawingLayerControl;
        private GroupBox groupBoxDefaultLayer;
        private ComboBox comboBoxDefaultLayer;
        private GroupBox groupBoxInsertObjects;
        private RadioButton radioPreserveLayer;
        private RadioButton radioDefaultLayer;
        private CheckBox checkBoxHiddenObjects;
        private GroupBox groupBoxTemplatesFolder;
        private Button buttonBrowseTemplates;
        private TextBox textBoxTemplatesFolder;
    }
}
