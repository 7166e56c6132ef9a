/*
 * A settings dialog that copies the values of a MainFrame._cf5_ object into its controls in
 * OptionsDialog_Load and writes the edited values back into that same object in ButtonOK_Click.
 * Cancel writes nothing back. Which tab pages and groups stay visible depends on
 * GalriVia.SharedResources._f325d_ and _f325e_ tests. Pages that are removed are parked in
 * hiddenTabPages and disposed when the form closes. Folder text boxes are checked as the user
 * types and again on OK. The drawing-layer tab keeps the default-layer combo box in step with
 * edits made in the layer grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Globalization;
using DrawingLayerCtrl;

namespace EvviVan
{
	/// <summary>
	/// The caller sets LastTabIndex and ProductSubsetLocked before the dialog loads. After
	/// ShowDialog it reads back LastTabIndex and the changed options object. Every control is
	/// filled in Load rather than in the constructor, so these public fields must be assigned
	/// between construction and showing.
	/// </summary>
	public class OptionsDialog : Form
	{
		/// <summary>
		/// Joins a layer number and its description in the default-layer items, for example "3:
		/// Pipes". DrawingLayerControl_CellEndEdit rebuilds the same string to compare with an
		/// item, so both places must use this separator.
		/// </summary>
		internal const string sep_str = ": ";

		/// <summary>
		/// Built with useUserOverride false, so the decimal separator is always '.' whatever the
		/// user changed in the regional settings. The grid width is parsed with it after commas are
		/// replaced by dots.
		/// </summary>
		public static System.Globalization.NumberFormatInfo UsNumberFormat = new System.Globalization.CultureInfo("en-US", false).NumberFormat;

		/// <summary>
		/// The tab index is saved on OK and restored in Load only when the requested tab is
		/// LastSelected and the index is in range. Indices count only the visible pages, so hiding
		/// a page shifts the meaning of a stored value.
		/// </summary>
		public int LastTabIndex;

		 /// <summary>
		 /// The caller's object, changed in place. ButtonOK_Click writes into it directly, and no
		 /// copy exists to undo a partly applied OK.
		 /// </summary>
		 MainFrame._cf5_ options;

		 /// <summary>
		 /// May be null; Load then adds no catalogue languages. The array is also passed to
		 /// SharedResources._f331a_ when a translation table is chosen.
		 /// </summary>
		 GalriVia.AdoDb._s15_[] documentLanguages;

		 /// <summary>
		 /// May be null; Load then leaves the program-language list empty.
		 /// </summary>
		 GalriVia.AdoDb._s15_[] programLanguages;

		 /// <summary>
		 /// File names offered in the translation-table list after a leading empty entry, which
		 /// stands for no table.
		 /// </summary>
		 string[] translationFiles;

		/// <summary>
		/// When true, Load disables the product-subset combo box. A double-click on its group box
		/// enables it again.
		/// </summary>
		public bool ProductSubsetLocked;

		// helps to prevent that folders will be accepted although they do not exist and
		// user usually expects that a click on OK will apply all settings and close the dialog
		private bool folderWarningShown;

		 /// <summary>
		 /// Called by ButtonCheckForUpdatesNow_Click, which checks it for null first. The button
		 /// then does nothing.
		 /// </summary>
		 MainFrame.CheckForUpdateDelegate checkForUpdate;

		/// <summary>
		/// The page that Load should bring to front. LastSelected means restore LastTabIndex. Any
		/// other value selects its page only if that page is still in the tab control after hiding.
		/// </summary>
		public enum OptionsTab
		{
			LastSelected,
			General,
			Save,
			Folders,
			Language,
			Dimension,
			References,
			Connections,
			DrawingWarnings,
			AutomaticUpdates,
			Simulation,
			Grafcet,
			DdeConnection,
			PhysicalEnvironment,
			FluidProperties,
			Sound,
			TextSizes,
			Designation,
			DrawingLayers
		}

		/// <summary>
		/// Set from the constructor argument and read only in Load.
		/// </summary>
		private OptionsTab selectedTab = OptionsTab.LastSelected;
		
		/// <summary>
		/// Controls exist only after InitializeComponent, so every other step must follow it. The
		/// arguments are stored for Load, which does the real filling.
		/// </summary>
		public OptionsDialog(
			MainFrame._cf5_ opts, 
			MainFrame.CheckForUpdateDelegate ftupd, 
			GalriVia.AdoDb._s15_[] plangs, 
			GalriVia.AdoDb._s15_[] dlangs, 
			string[] trans_files, 
			OptionsTab selected_tab)
		{
			InitializeComponent();

			// The designer texts are keys starting with "~", as passed to TransProg elsewhere in
			// this class. They are processed here once the controls exist.
			GalriVia.SharedResources.TranslateControls(this);
			GalriVia.SharedResources.ReplaceHelpButton(this, ButtonHelp, OptionsDialog_HelpButtonClicked);
			
			// The designer's three "~Key…" entries are replaced with TransProg texts of _f3e51_,
			// _f3e52_ and _f3e53_, in that order. Load and ButtonOK_Click map indices 0, 1 and 2
			// to these same constants, so the order must not change.
			comboBoxMouseWheelKey.Items.Clear();
			comboBoxMouseWheelKey.Items.Add(GalriVia.SharedResources.TransProg(GalriVia.FTConst._f3e51_));
			comboBoxMouseWheelKey.Items.Add(GalriVia.SharedResources.TransProg(GalriVia.FTConst._f3e52_));
			comboBoxMouseWheelKey.Items.Add(GalriVia.SharedResources.TransProg(GalriVia.FTConst._f3e53_));

			// Runs after the translation, so the sign follows the translated label text, placed
			// ahead of the key combo box.
			labelMouseWheel.Text += "  +";

			options = opts;
			checkForUpdate = ftupd;
			programLanguages = plangs;
			documentLanguages = dlangs;
			translationFiles = trans_files;
			selectedTab = selected_tab;

			// The designer lists "mm", "cm" and "in". This fourth entry becomes index 3, which
			// Load and OK map to FTUnitLength.Unit_Modul.
			comboBoxGridUnit.Items.Add("M");
			
			checkBoxShowAllSettings.Visible = false;
		}

		/// <summary>
		/// Fills 256 entries: index 0 is the translated default-layer entry, and indices 1 to 255
		/// show their own layer number. A combo index therefore equals the layer number.
		/// </summary>
		private void FillDimensionLayers(GalriVia.FTCircuit circ)
		{
			comboBoxDimensionLayer.SuspendLayout();
			comboBoxDimensionLayer.Items.Clear();
			comboBoxDimensionLayer.Items.Add(GalriVia.SharedResources.TransProg("~LabelDefaultLayer"));
			for (int i = 1; i < 256; ++i)
			{
				comboBoxDimensionLayer.Items.Add(i.ToString());
			}

			// Maps the stored value to an index. The -1 that OK writes for the default layer
			// becomes 0 through Math.Max, and anything above 255 also falls back to 0. For
			// example, a stored 7 selects "7", and a stored -1 selects the default entry.
			int layer_index = Math.Max(0, options._f2243_);
			if (layer_index < 0 || layer_index > 255) layer_index = 0;
			comboBoxDimensionLayer.SelectedIndex = layer_index;
			comboBoxDimensionLayer.ResumeLayout();
		}

		/// <summary>
		/// Load runs in this order: hide pages and groups, fill each control from options, pick the
		/// start tab, then set up drawing layers. Parts of it are guarded by _f325d_ or _f325e_
		/// tests on GalriVia.SharedResources._f3257_ values. Pages are hidden using _f325d_ alone,
		/// while most loading uses _f325d_ || _f325e_, so some controls are filled even when their
		/// page is removed.
		/// </summary>
		private void OptionsDialog_Load(object sender, EventArgs e)
		{
			// Any value other than _f3e52_ or _f3e53_ shows index 0. OK then stores _f3e51_, so an
			// unknown value is saved back as _f3e51_.
			if (options._f24bb_ == GalriVia.FTConst._f3e52_)
			{
				comboBoxMouseWheelKey.SelectedIndex = 1;
			}
			else if (options._f24bb_ == GalriVia.FTConst._f3e53_)
			{
				comboBoxMouseWheelKey.SelectedIndex = 2;
			}
			else
			{
				comboBoxMouseWheelKey.SelectedIndex = 0;
			}
			
			checkBoxReverseWheelDirection.Checked = options._f24bc_;

			// hide controls that are not supported or not licensed
			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.Grafcet))
			{
				groupBoxGrafcetConnector.Visible = false;
				HideTabPage(tabPageGrafcet);
			}

			// These pages are removed whatever the tests above returned. HideTabPage ignores a
			// page that is already gone, so the second Grafcet call does nothing when the first
			// one already removed it.
			HideTabPage(tabPageSimulation); // Options Simulation
			HideTabPage(tabPageGrafcet); // Grafcet

			HideTabPage(tabPagePhysicalEnvironment); // physical environment parameters
			HideTabPage(tabPageFluidProperties); // fluid properties
			HideTabPage(tabPageSound); // calculation sound
			HideTabPage(tabPageDdeConnection); // DDE server

			groupBoxHydraulicConnector.Visible = false;
			groupBoxDigitalConnector.Visible = false;
			checkBoxActuatedMakeAsBreakContact.Visible = false;

			checkBoxShowElectricContactNumber.Visible = false; // no catalog contents in FluidDraw

			DesignationFormatControl._f41c_ = true;
			crossReferenceFormatControl._f41c_ = true;
			
			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.Dimensioning))
			{
				HideTabPage(tabPageDimension);
			}

			// if program is without product catalogue, hide unnecessary panels
			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.ProductCatalog))
			{
				groupBoxCatalogue.Visible = false;
				labelProductCatalogue.Visible = false;
				comboBoxCatalogueLanguage.Visible = false;
			}

			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.AdvancedPhysicalProperties))
			{
				HideTabPage(tabPagePhysicalEnvironment);
				HideTabPage(tabPageFluidProperties);
			}

			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CustomProductDataBase))
			{
				groupBoxDataBaseFiles.Visible = false;
			}

			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.DetailedDesignation)) HideTabPage(tabPageDesignation);
			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CrossReferences)) HideTabPage(tabPageReferences);
			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._f3181_)) HideTabPage(tabPageDrawingWarnings);
			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._f177c_)) HideTabPage(tabPageAutomaticUpdates);

			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CustomLanguages))
			{
				groupBoxTranslationTable.Visible = false;
			}

			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._ffeb_)) HideTabPage(tabPageConnections);
			if (!GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.TextSizes)) HideTabPage(tabPageTextSizes);

			// Layer items are built only for this case. Without them comboBoxDimensionLayer stays
			// empty, and OK, under the same condition, never reads it.
			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.Dimensioning)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.Dimensioning))
			{
				FillDimensionLayers(null);
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.DetailedDesignation)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.DetailedDesignation))
			{
				// Hands eight stored values to the control as one GalriVia.DesignationFormat. OK
				// reads three of them back through _f93d_, _f93e_ and _f93f_, and the other five
				// through the properties set further down.
				DesignationFormatControl._f935_(new GalriVia.DesignationFormat(
					options._f221f_,
					options._f2220_,
					options._f2221_,
					
					options._f400_,
					options._f401_,

					options._f2284_,
					options._f2285_,
					options._f24fb_), false);
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CrossReferences)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.CrossReferences))
			{
				 crossReferenceFormatControl._f931_(
					 options._f2223_, 
					 options._f24ac_);
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.DetailedDesignation)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.DetailedDesignation))
			{
				checkBoxEnumerateAutomatically.Checked = options._f1028_;
				checkBoxConsiderAllProjectFiles.Checked = options._f2222_;
				// Shows that the second check box only applies while automatic numbering is on.
				// CheckBoxEnumerateAutomatically_CheckedChanged keeps this link when the user
				// toggles it.
				checkBoxConsiderAllProjectFiles.Enabled = checkBoxEnumerateAutomatically.Checked;
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._f3181_)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_._f3181_))
			{
				// Adds the objects from options._f16c7_._f3181_ themselves, each checked according
				// to its own _f3162_. Because _f3162_ is assigned on the loop variable, the type
				// is a class, so OK writes the new checked state straight into these shared
				// objects.
				foreach (GalriVia.FTCircuit._c18f_ con in options._f16c7_._f3181_)
				{
					checkedListBoxDrawingWarnings.Items.Add(con, con._f3162_);
				}
			}
			
			checkBoxBackgroundCheck.Checked = options._f222a_;

			// if settings are stated by administrator only they are not changeable for user by dialog
			// or exe parameters (but by xml file to be copied and placed by user before)
			if (options._f24cf_) // Einstellungen vom Administrator
			{
				// Disables the text boxes and Browse buttons of the folder settings. The texts are
				// still filled below, written back on OK and checked by Check.
				textBoxCircuitFolder.Enabled = button1.Enabled = false;
				textBoxDrawingFramesFolder.Enabled = button3.Enabled = false;
				textBoxLibraryFolder.Enabled = button2.Enabled = false;
				textBoxProjectFolder.Enabled = buttonBrowseDrawingFrames.Enabled = false;
				textBoxProjectTemplatesFolder.Enabled = buttonBrowseProjectTemplates.Enabled = false;
			}

			textBoxCircuitFolder.Text = options._f2244_;
			textBoxProjectFolder.Text = options._f2245_;
			textBoxProjectTemplatesFolder.Text = options._f24c7_;
			textBoxLibraryFolder.Text = options._f2246_;
			textBoxDrawingFramesFolder.Text = options._f2247_;

			textBoxDataBaseFolder.Text = options._f2248_;

			checkBoxCreateUnplacedObjects.Checked = options._f24b8_;

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._f177c_)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_._f177c_))
			{
				// Maps the stored number to three radio buttons: below 1, exactly 1, above 1. OK
				// stores 0, 1 or 2, so a stored 5 shows the download choice and is saved back as
				// 2.
				radioButtonNoUpdateCheck.Checked = options._f2252_ < 1;
				radioButtonNotifyUpdates.Checked = options._f2252_ == 1;
				radioButtonDownloadUpdates.Checked = options._f2252_ > 1;
			}

			checkBoxCompressFiles.Checked = options._f224a_;
			checkBoxCreateBackupFiles.Checked = options._f224b_;
			checkBoxSaveAsSingleFile.Checked = options._f224c_;

			// Both boxes keep their loaded state and are still written back on OK. They are only
			// locked against editing here.
			if (GalriVia.SharedResources._f32b2_)
			{
				checkBoxSaveAsSingleFile.Enabled = false;
				checkBoxCompressFiles.Enabled = false;
			}
			
			checkBoxCreateProjectFolder.Checked = options._f224d_;
			checkBoxDisplayConnectorSnapRadius.Checked = options._fe7d_;

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.DetailedDesignation)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.DetailedDesignation))
			{
				// With this branch the frame-designation check box is hidden and _f2285_ goes to
				// the designation control. In the else branch the same field is shown through the
				// check box. OK follows the same split.
				checkBoxViewFrameDesignation.Visible = false;
				
				DesignationFormatControl._f938_ = options._f400_;
				DesignationFormatControl._f939_ = options._f401_;
				DesignationFormatControl._f93a_ = options._f2284_;
				DesignationFormatControl._f93b_ = options._f2285_;
				DesignationFormatControl.NumberBeforeComponent = options._f24fb_;
			}
			else
			{
				checkBoxViewFrameDesignation.Visible = true;
				checkBoxViewFrameDesignation.Checked = options._f2285_;
			}

			checkBoxSnapToGrid.Checked = options._f2234_;
			// Rounded to two decimals and formatted with the current culture, so a German system
			// may show "2,5". OK turns commas into dots before parsing with UsNumberFormat, so
			// either separator reads back as 2.5.
			textBoxGridWidth.Text = string.Format("{0:G}", Math.Round(options._f1117_, 2));
			// A unit other than these four selects nothing. OK then leaves _f222b_ unchanged,
			// because no index branch matches -1.
			if (options._f222b_ == GalriVia.FTUnitLength.Unit_mm) comboBoxGridUnit.SelectedIndex = 0;
			else if (options._f222b_ == GalriVia.FTUnitLength.Unit_cm) comboBoxGridUnit.SelectedIndex = 1;
			else if (options._f222b_ == GalriVia.FTUnitLength.Unit_in) comboBoxGridUnit.SelectedIndex = 2;
			else if (options._f222b_ == GalriVia.FTUnitLength.Unit_Modul) comboBoxGridUnit.SelectedIndex = 3;

			// Items are added in Load, so their indices 0, 1 and 2 line up with Point, Cross and
			// the fallback Line used here and in OK.
			comboBoxGridStyle.Items.Add(GalriVia.SharedResources.TransProg("~LabelGridStylePoint"));
			comboBoxGridStyle.Items.Add(GalriVia.SharedResources.TransProg("~LabelGridStyleCross"));
			comboBoxGridStyle.Items.Add(GalriVia.SharedResources.TransProg("~LabelGridStyleLine"));

			// Any style other than Point or Cross shows as Line, and OK saves it as Line.
			if (options._f222c_ == GalriVia._f21d8_.Point) comboBoxGridStyle.SelectedIndex = 0;
			else if (options._f222c_ == GalriVia._f21d8_.Cross) comboBoxGridStyle.SelectedIndex = 1;
			else comboBoxGridStyle.SelectedIndex = 2;			

			checkBoxAutomaticTypeDisplay.Checked = options._f2281_;
			checkBoxInsertDrawingSymbol.Checked = options._f24f5_;

			string s;
			
			// Read from the static GalriVia.Options._c1de_ and rounded to one decimal, not taken
			// from the options object.
			s = System.Math.Round(GalriVia.Options._c1de_.AutoInsertFontSize.Value, 1).ToString();
			textBoxAutoInsertFontSize.Text = s;
			
			try
			{
				// The control's minimum is 1 and it keeps the NumericUpDown default maximum of
				// 100. A stored value outside that range throws, and the catch leaves the designer
				// value of 1.
				numericMaxAccessoryTextFields.Value = (decimal)(options._f2283_);
			}
			catch { }

			textBoxAutoInsertFontSize.Enabled = checkBoxAutomaticTypeDisplay.Checked;

			// Items 0 and 1 are the two translated range names. Larger numbers are typed as text,
			// limited to 8 characters by the designer MaxLength.
			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.ProductCatalog))
			{
				try
				{
					comboBoxProductSubset.Items.Clear();
					comboBoxProductSubset.Items.Add(GalriVia.SharedResources.TransProg("~OptionDKIcatalogueRangeWorld"));
					comboBoxProductSubset.Items.Add(GalriVia.SharedResources.TransProg("~OptionDKIcatalogueRangeEurope"));
					// For example, a stored 1 selects the second item, and a stored 7 shows "7" as
					// free text. If anything fails, the first item is selected.
					if (options._f2289_ < 2)
					{
						comboBoxProductSubset.SelectedIndex = options._f2289_;
					}
					else
					{
						comboBoxProductSubset.Text = options._f2289_.ToString();
					}
				}
				catch
				{
					comboBoxProductSubset.SelectedIndex = 0;
				}
				if (ProductSubsetLocked)
				{
					comboBoxProductSubset.Enabled = false;
					groupBoxProductSubset.MouseDoubleClick += new MouseEventHandler(GroupBoxProductSubset_MouseDoubleClick);
				}
			}

			// adds languages supported by program
			if (programLanguages != null)
			{
				// Each entry is copied into a new value with only ident and _f2c6c_. The display
				// text _f2c6d_ is the translated name, plus " - " and the _f3327_ result when the
				// two differ. For example, the same text twice gives just one name.
				foreach (GalriVia.AdoDb._s15_ lang in programLanguages)
				{
					GalriVia.AdoDb._s15_ l = default(GalriVia.AdoDb._s15_);
					l.ident = lang.ident;
					l._f2c6c_ = lang._f2c6c_;

					string name = GalriVia.SharedResources.TransProg(lang._f2c6c_);
					string trans = GalriVia.SharedResources._f3327_(lang._f2c6c_, lang.ident, false);
					if (name == trans)
					{
						l._f2c6d_ = name;
					}
					else
					{
						l._f2c6d_ = name + " - " + trans;
					}

					comboBoxProgramLanguage.Items.Add(l);
					// The entry whose ident matches the stored program language is selected. With
					// no match nothing is selected, and OK then leaves language_program unchanged.
					if (options.language_program == l.ident)
					{
						comboBoxProgramLanguage.SelectedItem = l;
					}
				}
			}

			// default circuit language is always available even without this option
			comboBoxPartsListLanguage.Items.Add(GalriVia.SharedResources.TransProg("~LanguageEnglish"));
			comboBoxPartsListLanguage.Items.Add(GalriVia.SharedResources.TransProg("~LanguageGerman"));
			// Only "ENUS" selects English. Any other stored code shows German, and OK then saves
			// "DE". Both this combo box and its label are hidden in the designer.
			if (options._f2224_ == "ENUS")
				comboBoxPartsListLanguage.SelectedIndex = 0;
			else 
				comboBoxPartsListLanguage.SelectedIndex = 1;

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.ProductCatalog))
			{
				// Built the same way as the program languages. The stored catalogue language is
				// matched against ident.
				if (documentLanguages != null)
				{
					foreach (GalriVia.AdoDb._s15_ lang in documentLanguages)
					{
						GalriVia.AdoDb._s15_ l = default(GalriVia.AdoDb._s15_);
						l.ident = lang.ident;
						l._f2c6c_ = lang._f2c6c_;

						string name = GalriVia.SharedResources.TransProg(lang._f2c6c_);
						string trans = GalriVia.SharedResources._f3327_(lang._f2c6c_, lang.ident, false);
						if (name == trans)
						{
							l._f2c6d_ = name;
						}
						else
						{
							l._f2c6d_ = name + " - " + trans;
						}

						comboBoxCatalogueLanguage.Items.Add(l);
						if (options._f2225_ == l.ident)
						{
							comboBoxCatalogueLanguage.SelectedItem = l;
						}
					}
				}
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CustomLanguages))
			{
				// Stays disabled until ComboBoxTranslationTable_SelectedIndexChanged fills the
				// list and finds entries.
				comboBoxCustomTranslation.Enabled = false;

				if (translationFiles != null)
				{
					// The empty first entry stands for no table. OK stores it as "" because it is
					// still a string.
					comboBoxTranslationTable.Items.Add("");
					foreach (string trans_file in translationFiles)
					{
						comboBoxTranslationTable.Items.Add(trans_file);
						// A case-insensitive match. Setting SelectedItem raises
						// SelectedIndexChanged, which fills comboBoxCustomTranslation. This is why
						// the loop below can already search that list. When _f2227_ is null, the
						// ?. yields null and no file matches.
						if (trans_file.ToUpper() == options._f2227_?.ToUpper())
						{
							comboBoxTranslationTable.SelectedItem = trans_file;
						}
					}
				}

				// The search runs over the items just added by the event handler. If no table file
				// matched, the list is empty and the stored _f2226_ is not shown.
				if (!String.IsNullOrEmpty(options._f2226_))
				{
					foreach (GalriVia.AdoDb._s15_ trans in comboBoxCustomTranslation.Items)
					{
						if (trans._f2c6c_ == options._f2226_)
						{
							comboBoxCustomTranslation.SelectedItem = trans;
							break;
						}
					}
				}
			}

			// A case-insensitive match against the designer items "mm", "cm" and "in". A unit
			// whose string is not listed leaves no item selected.
			string lua = GalriVia.FTConvert.GetUnitLengthStr(options._f223e_);
			foreach (string item in comboBoxDimensionUnit.Items)
			{
				if (string.Compare(item, lua, true) == 0)
				{
					comboBoxDimensionUnit.SelectedItem = item;
				}
			}
			checkBoxDisplayDimensionUnit.Checked = options._f223f_;
			checkBoxAutoDimensioning.Checked = options._f2242_;
			textBoxDimensionFontSize.Text = System.Math.Round(GalriVia.Options._c1de_.DimensionFontSize.Value, 1).ToString();
			numericNumberOfDecimals.Value = (decimal)(options._f2240_);
			textBoxScaleFactor.Text = System.Math.Round(options._f2241_, 6).ToString();
			
			try
			{
				// Each request is honoured only if its page survived hiding. Otherwise the first
				// visible page stays selected. Any exception from setting the selection falls back
				// to index 0.
				if (selectedTab == OptionsTab.LastSelected && LastTabIndex >= 0 && LastTabIndex < tabControl.TabPages.Count)
				{
					tabControl.SelectedIndex = LastTabIndex;
				}
				if (selectedTab == OptionsTab.Connections && tabControl.TabPages.Contains(tabPageConnections))
				{
					tabControl.SelectedTab = tabPageConnections;
				}
				if (selectedTab == OptionsTab.References && tabControl.TabPages.Contains(tabPageReferences))
				{
					tabControl.SelectedTab = tabPageReferences;
				}
				if (selectedTab == OptionsTab.DdeConnection && tabControl.TabPages.Contains(tabPageDdeConnection))
				{
					tabControl.SelectedTab = tabPageDdeConnection;
				}
				if (selectedTab == OptionsTab.Designation && tabControl.TabPages.Contains(tabPageDesignation))
				{
					tabControl.SelectedTab = tabPageDesignation;
				}
				if (selectedTab == OptionsTab.Dimension && tabControl.TabPages.Contains(tabPageDimension))
				{
					tabControl.SelectedTab = tabPageDimension;
				}
				if (selectedTab == OptionsTab.PhysicalEnvironment && tabControl.TabPages.Contains(tabPagePhysicalEnvironment))
				{
					tabControl.SelectedTab = tabPagePhysicalEnvironment;
				}
				if (selectedTab == OptionsTab.FluidProperties && tabControl.TabPages.Contains(tabPageFluidProperties))
				{
					tabControl.SelectedTab = tabPageFluidProperties;
				}
				if (selectedTab == OptionsTab.Grafcet && tabControl.TabPages.Contains(tabPageGrafcet))
				{
					tabControl.SelectedTab = tabPageGrafcet;
				}
				if (selectedTab == OptionsTab.Language && tabControl.TabPages.Contains(tabPageLanguage))
				{
					tabControl.SelectedTab = tabPageLanguage;
				}
				if (selectedTab == OptionsTab.Folders && tabControl.TabPages.Contains(tabPageFolders))
				{
					tabControl.SelectedTab = tabPageFolders;
				}
				if (selectedTab == OptionsTab.General && tabControl.TabPages.Contains(tabPageGeneral))
				{
					tabControl.SelectedTab = tabPageGeneral;
				}
				if (selectedTab == OptionsTab.Save && tabControl.TabPages.Contains(tabPageSave))
				{
					tabControl.SelectedTab = tabPageSave;
				}
				if (selectedTab == OptionsTab.Simulation && tabControl.TabPages.Contains(tabPageSimulation))
				{
					tabControl.SelectedTab = tabPageSimulation;
				}
				if (selectedTab == OptionsTab.Sound && tabControl.TabPages.Contains(tabPageSound))
				{
					tabControl.SelectedTab = tabPageSound;
				}
				if (selectedTab == OptionsTab.TextSizes && tabControl.TabPages.Contains(tabPageTextSizes))
				{
					tabControl.SelectedTab = tabPageTextSizes;
				}
				if (selectedTab == OptionsTab.AutomaticUpdates && tabControl.TabPages.Contains(tabPageAutomaticUpdates))
				{
					tabControl.SelectedTab = tabPageAutomaticUpdates;
				}
				if (selectedTab == OptionsTab.DrawingWarnings && tabControl.TabPages.Contains(tabPageDrawingWarnings))
				{
					tabControl.SelectedTab = tabPageDrawingWarnings;
				}
				if (selectedTab == OptionsTab.DrawingLayers && tabControl.TabPages.Contains(tabPageDrawingLayers))
				{
					tabControl.SelectedTab = tabPageDrawingLayers;
				}
			}
			catch
			{
				tabControl.SelectedIndex = 0;
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._ffeb_))
			{
				checkBoxSameTypeConnectionsOnly.Checked = options._fe5c_;
				checkBoxPneumaticHorizontal.Checked = options._f223a_;
				checkBoxPneumaticVertical.Checked = options._f223b_;
				checkBoxElectricHorizontal.Checked = options._f223c_;
				checkBoxElectricVertical.Checked = options._f223d_;
				checkBoxHydraulicHorizontal.Checked = options._f24be_;
				checkBoxHydraulicVertical.Checked = options._f24bf_;
				checkBoxDigitalHorizontal.Checked = options._f24c0_;
				checkBoxDigitalVertical.Checked = options._f24c1_;
				checkBoxGrafcetHorizontal.Checked = options._f24c2_;
				checkBoxGrafcetVertical.Checked = options._f24c3_;
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.TextSizes)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.TextSizes))
			{
				textBoxAutoInsertFontSize.Visible = false;
				labelAutoInsertFontSize.Visible = false;

				// Values are rounded to whole numbers. The designer range is 4 to 48, so a stored
				// 60 throws, the catch keeps the designer value of 10, and OK would then write 10
				// back.
				try { numericPartsList.Value = (int)Math.Round(options._f227b_); } catch { }
				try { numericTerminalDiagram.Value = (int)Math.Round(options._f227c_); } catch { }
				try { numericCableMap.Value = (int)Math.Round(options._f227d_); } catch { }
				try { numericCableList.Value = (int)Math.Round(options._f227e_); } catch { }
				try { numericContactImage.Value = (int)Math.Round(options._f227f_); } catch { }
			}

			// drawing layers
			drawingLayerControl.Layers = options._f24ab_.Layers;
			drawingLayerControl.CellEndEdit += new EventHandler<_c61_._c62_>(DrawingLayerControl_CellEndEdit);
			ShowDrawingLayers(options._f24ab_);
		}

		/// <summary>
		/// The Click handler runs before the form closes, because the button's DialogResult is OK.
		/// Setting DialogResult to None here keeps the dialog open. On success every setting is
		/// written into options in one pass, and StoreDrawingLayers comes last.
		/// </summary>
		void ButtonOK_Click(object sender, System.EventArgs e)
		{
			// Saved even when the dialog stays open, so the caller always gets the tab that was
			// active at the last OK.
			LastTabIndex = tabControl.SelectedIndex;
			
			// On the first OK, Check(true) shows the message when a folder is missing, and the
			// dialog stays open with the flag set. On the next OK, Check(false) only recolours the
			// boxes and the flag skips the condition, so missing folders are then accepted.
			if (!Check(!folderWarningShown) && !folderWarningShown)
			{
				folderWarningShown = true; // wird beim 2. Mal nicht wieder angezeigt
				this.DialogResult = DialogResult.None;
				return;
			}

			if (comboBoxMouseWheelKey.SelectedIndex == 1)
			{
				options._f24bb_ = GalriVia.FTConst._f3e52_;
			}
			else if (comboBoxMouseWheelKey.SelectedIndex == 2)
			{
				options._f24bb_ = GalriVia.FTConst._f3e53_;
			}
			else
			{
				options._f24bb_ = GalriVia.FTConst._f3e51_;
			}

			options._f24bc_ = checkBoxReverseWheelDirection.Checked;

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.DetailedDesignation)
			|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.DetailedDesignation))
			{
				// The three _f93d_, _f93e_, _f93f_ calls return what Load passed in through
				// _f935_. The remaining designation flags are read from properties further down.
				options._f221f_ = DesignationFormatControl._f93d_();
				options._f2220_ = DesignationFormatControl._f93e_();
				options._f2221_ = DesignationFormatControl._f93f_();
				
				options._f1028_ = checkBoxEnumerateAutomatically.Checked;
				options._f2222_ = checkBoxConsiderAllProjectFiles.Checked;
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CrossReferences)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.CrossReferences))
			{
				options._f2223_ = crossReferenceFormatControl._f93c_();
				options._f24ac_ = crossReferenceFormatControl._f4c6b_();
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._f177c_)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_._f177c_))
			{
				// Stores exactly 2, 1 or 0. Load reads any value above 1 as download and below 1
				// as none.
				if (radioButtonDownloadUpdates.Checked)
				{
					options._f2252_ = 2;
				}
				else if (radioButtonNotifyUpdates.Checked)
				{
					options._f2252_ = 1;
				}
				else
				{
					options._f2252_ = 0;
				}
			}

			options._f24b8_ = checkBoxCreateUnplacedObjects.Checked;

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._f3181_)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_._f3181_))
			{
				foreach (GalriVia.FTCircuit._c18f_ con in checkedListBoxDrawingWarnings.Items)
				{
					// Writes the checked state back onto the shared warning objects that Load
					// placed in the list.
					con._f3162_ = checkedListBoxDrawingWarnings.CheckedItems.Contains(con);
				}

				options._f222a_ = checkBoxBackgroundCheck.Checked;
			}

			// An empty box falls back to the matching SharedResources default path. Text that is
			// not empty is stored even if Check found the folder missing.
			if (textBoxCircuitFolder.Text.Length > 0)
			{
				options._f2244_ = textBoxCircuitFolder.Text;
			}
			else
			{
				options._f2244_ = GalriVia.SharedResources._f32e0_;
			}

			if (textBoxProjectFolder.Text.Length > 0)
			{
				options._f2245_ = textBoxProjectFolder.Text;
			}
			else
			{
				options._f2245_ = GalriVia.SharedResources._f32e2_;
			}

			if (textBoxProjectTemplatesFolder.Text.Length > 0)
			{
				options._f24c7_ = textBoxProjectTemplatesFolder.Text;
			}
			else
			{
				options._f24c7_ = GalriVia.SharedResources._f32e7_;
			}

			if (textBoxLibraryFolder.Text.Length > 0)
			{
				options._f2246_ = textBoxLibraryFolder.Text;
			}
			else
			{
				options._f2246_ = GalriVia.SharedResources._f32e1_;
			}

			if (textBoxDrawingFramesFolder.Text.Length > 0)
			{
				options._f2247_ = textBoxDrawingFramesFolder.Text;
			}
			else
			{
				options._f2247_ = GalriVia.SharedResources._f32e3_;
			}

			// Both fields take the same folder text. Only their defaults differ, _f32e5_ for the
			// first and _f32e6_ for the second.
			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CustomProductDataBase))
			{
				if (textBoxDataBaseFolder.Text.Length > 0)
				{
					options._f2248_ = textBoxDataBaseFolder.Text;
				}
				else
				{
					options._f2248_ = GalriVia.SharedResources._f32e5_;
				}

				if (textBoxDataBaseFolder.Text.Length > 0)
				{
					options._f2249_ = textBoxDataBaseFolder.Text;
				}
				else
				{
					options._f2249_ = GalriVia.SharedResources._f32e6_;
				}
			}

			options._f224a_ = checkBoxCompressFiles.Checked;
			options._f224b_ = checkBoxCreateBackupFiles.Checked;
			options._f224c_ = checkBoxSaveAsSingleFile.Checked;
			options._f224d_ = checkBoxCreateProjectFolder.Checked;

			options._fe7d_ = checkBoxDisplayConnectorSnapRadius.Checked;

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.DetailedDesignation)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.DetailedDesignation))
			{
				options._f400_ = DesignationFormatControl._f938_;
				options._f401_ = DesignationFormatControl._f939_;
				options._f2284_ = DesignationFormatControl._f93a_;
				options._f2285_ = DesignationFormatControl._f93b_;
				options._f24fb_ = DesignationFormatControl.NumberBeforeComponent;
			}
			else
			{
				// Without detailed designation the check box is the only source of _f2285_.
				options._f2285_ = checkBoxViewFrameDesignation.Checked;
			}

			options._f2234_ = checkBoxSnapToGrid.Checked;
			if (comboBoxGridStyle.SelectedIndex == 0)
			{
				options._f222c_ = GalriVia._f21d8_.Point;
			}
			else if (comboBoxGridStyle.SelectedIndex == 1)
			{
				options._f222c_ = GalriVia._f21d8_.Cross;
			}
			else
			{
				options._f222c_ = GalriVia._f21d8_.Line;
			}

			try
			{
				// Commas become dots and the text is parsed with UsNumberFormat. For example,
				// "2,5" becomes 2.5. Text that cannot be parsed throws, and the catch keeps the
				// old grid width.
				options._f1117_ = Double.Parse(textBoxGridWidth.Text.Replace(',', '.'), UsNumberFormat);
			}
			catch { }
			if (comboBoxGridUnit.SelectedIndex == 0) options._f222b_ = GalriVia.FTUnitLength.Unit_mm;
			else if (comboBoxGridUnit.SelectedIndex == 1) options._f222b_ = GalriVia.FTUnitLength.Unit_cm;
			else if (comboBoxGridUnit.SelectedIndex == 2) options._f222b_ = GalriVia.FTUnitLength.Unit_in;
			else if (comboBoxGridUnit.SelectedIndex == 3) options._f222b_ = GalriVia.FTUnitLength.Unit_Modul;

			options._f2281_ = checkBoxAutomaticTypeDisplay.Checked;
			options._f24f5_ = checkBoxInsertDrawingSymbol.Checked;

			try
			{
				options._f2283_ = (int)(numericMaxAccessoryTextFields.Value);
			}
			catch { }

			try
			{
				int value;
				// Numeric text wins, so a typed "7" stores 7. A translated range name is not
				// numeric, so the selected index, 0 or 1, is stored instead. Text that is neither
				// leaves the old value.
				if (Int32.TryParse(comboBoxProductSubset.Text, out value))
				{
					options._f2289_ = value;
				}
				else if (comboBoxProductSubset.SelectedIndex >= 0)
				{
					options._f2289_ = comboBoxProductSubset.SelectedIndex;
				}
			}
			catch
			{
			}

			// A null selection, for example when no language matched in Load, leaves the stored
			// program language unchanged.
			if (comboBoxProgramLanguage.SelectedItem != null && comboBoxProgramLanguage.SelectedItem is GalriVia.AdoDb._s15_)
			{
				GalriVia.AdoDb._s15_ lang = (GalriVia.AdoDb._s15_)comboBoxProgramLanguage.SelectedItem;
				options.language_program = lang.ident;
			}
			
			if (comboBoxPartsListLanguage.SelectedIndex == 0)
			{
				options._f2224_ = "ENUS";
			}
			else
			{
				options._f2224_ = "DE";
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.ProductCatalog))
			{
				if (comboBoxCatalogueLanguage.SelectedItem != null && comboBoxCatalogueLanguage.SelectedItem is GalriVia.AdoDb._s15_)
				{
					GalriVia.AdoDb._s15_ lang = (GalriVia.AdoDb._s15_)comboBoxCatalogueLanguage.SelectedItem;
					options._f2225_ = lang.ident;
				}
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.CustomLanguages))
			{
				if (comboBoxCustomTranslation.SelectedItem != null && comboBoxCustomTranslation.SelectedItem is GalriVia.AdoDb._s15_)
				{
					GalriVia.AdoDb._s15_ t = (GalriVia.AdoDb._s15_)comboBoxCustomTranslation.SelectedItem;
					options._f2226_ = t._f2c6c_;
				}

				// Any string selection is stored, including the empty first entry. No selection
				// also stores "", so no table is set.
				if (comboBoxTranslationTable.SelectedItem != null && comboBoxTranslationTable.SelectedItem is string)
				{
					string n = (string)comboBoxTranslationTable.SelectedItem;
					options._f2227_ = n;
				}
				else
				{
					options._f2227_ = "";
				}
			}
			
			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.Dimensioning)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.Dimensioning))
			{
				options._f223e_ = GalriVia.FTConvert.GetFTUnitLength((string)comboBoxDimensionUnit.SelectedItem);
				options._f2242_ = checkBoxAutoDimensioning.Checked;
				options._f223f_ = checkBoxDisplayDimensionUnit.Checked;
				// The combo index equals the layer number, and index 0, the default entry, is
				// stored as -1. For example, index 5 stores 5, and index 0 stores -1, which
				// FillDimensionLayers maps back to index 0.
				options._f2243_ = comboBoxDimensionLayer.SelectedIndex;
				if (options._f2243_ < 1)
				{
					options._f2243_ = -1; // means default layer
				}
			}

			try
			{
				// Parsed with the current culture, unlike the grid width, so the separator must
				// match the user's regional setting. Invalid text keeps the old factor.
				options._f2241_ = Double.Parse(textBoxScaleFactor.Text);
			}
			catch { }
			
			try
			{
				options._f2240_ = (int)(numericNumberOfDecimals.Value);
			}
			catch { }

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_._ffeb_)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_._ffeb_))
			{
				options._fe5c_ = checkBoxSameTypeConnectionsOnly.Checked;
				options._f223a_ = checkBoxPneumaticHorizontal.Checked;
				options._f223b_ = checkBoxPneumaticVertical.Checked;
				options._f223c_ = checkBoxElectricHorizontal.Checked;
				options._f223d_ = checkBoxElectricVertical.Checked;
				options._f24be_ = checkBoxHydraulicHorizontal.Checked;
				options._f24bf_ = checkBoxHydraulicVertical.Checked;
				options._f24c0_ = checkBoxDigitalHorizontal.Checked;
				options._f24c1_ = checkBoxDigitalVertical.Checked;
				options._f24c2_ = checkBoxGrafcetHorizontal.Checked;
				options._f24c3_ = checkBoxGrafcetVertical.Checked;
			}

			if (GalriVia.SharedResources._f325d_(GalriVia.SharedResources._f3257_.TextSizes)
				|| GalriVia.SharedResources._f325e_(GalriVia.SharedResources._f3257_.TextSizes))
			{
				// NumericUpDown values are whole numbers within 4 to 48, stored as doubles.
				options._f227b_ = (double)numericPartsList.Value;
				options._f227c_ = (double)numericTerminalDiagram.Value;
				options._f227d_ = (double)numericCableMap.Value;
				options._f227e_ = (double)numericCableList.Value;
				options._f227f_ = (double)numericContactImage.Value;
			}

			// Runs last and catches its own exceptions, so a layer problem cannot undo the
			// settings already written above.
			StoreDrawingLayers();
		}

		/// <summary>
		/// The whole layer array is taken from the grid control. The default layer is stored as
		/// combo index plus one, so item 0 means layer 1. With no selection the index -1 stores 0.
		/// </summary>
		void StoreDrawingLayers()
		{
			try
			{
				options._f24ab_.Layers = drawingLayerControl.Layers;
				options._f24ab_._f2d50_ = comboBoxDefaultLayer.SelectedIndex + 1;
				options._f24ab_._f2d51_ = radioButtonPreserveObjectLayer.Checked;
				options._f24ab_._f1a97_ = checkBoxDisplayHiddenObjects.Checked;
			}
			catch {
			}
		}

		/// <summary>
		/// Must run after drawingLayerControl.Layers is set, because the combo box is built from
		/// the layers passed in. A stored default layer of 3 selects index 2, which is the item "3:
		/// …". Enabled is set explicitly after both radio buttons are set.
		/// </summary>
		void ShowDrawingLayers(GalriVia.FTCircuit._c162_ DrawingLayers)
		{
			FillDefaultLayerItems(DrawingLayers.Layers);
			comboBoxDefaultLayer.SelectedIndex = DrawingLayers._f2d50_ - 1;
			radioButtonPreserveObjectLayer.Checked = DrawingLayers._f2d51_;
			radioButtonPlaceOnDefaultLayer.Checked = !DrawingLayers._f2d51_;
			comboBoxDefaultLayer.Enabled = !DrawingLayers._f2d51_;
			checkBoxDisplayHiddenObjects.Checked = DrawingLayers._f1a97_;
		}

		/// <summary>
		/// Layer 0 is left out, so item i-1 belongs to layer i. Null layers or descriptions give an
		/// empty text, and "~" descriptions are translated. Any exception, such as a saved index
		/// that no longer exists, is swallowed and leaves the list without a selection.
		/// </summary>
		void FillDefaultLayerItems(GalriVia.FTCircuit._c15e_[] layers)
		{
			// save selection index (hopefully identical to layer selection controller)
			int sel_index = comboBoxDefaultLayer.SelectedIndex;

			// reset item content
			comboBoxDefaultLayer.SuspendLayout();
			try
			{
				comboBoxDefaultLayer.Items.Clear();
				for (int i = 1; i < layers.Length; i++)
				{
					string desc = layers[i] == null || layers[i].description == null ? "" : layers[i].description;
					if (desc.StartsWith("~"))
					{
						desc = GalriVia.SharedResources.TransProg(desc);
					}
					comboBoxDefaultLayer.Items.Add(i.ToString() + sep_str + desc);
				}

				// reselect index (hopefully still existing)
				comboBoxDefaultLayer.SelectedIndex = sel_index;
			}
			catch
			{
			}
			comboBoxDefaultLayer.ResumeLayout();
		}

		// refresh layer selection names after changing names in layer setting table
		private void DrawingLayerControl_CellEndEdit(object sender, _c61_._c62_ e)
		{
			try
			{
				// Row 0 is skipped because the combo box has no item for layer 0. Only edits in
				// the description column can change item texts.
				if (e.RowIndex > 0 && e.Name == "LayerDescription")
				{
					string item_str;
					if (e.Text != null)
					{
						// Built like the items in FillDefaultLayerItems, except that a null text
						// gives just the number while the list would show "n: ". For example, row
						// 4 renamed "Pipes" gives "4: Pipes", compared with item 3.
						item_str = e.RowIndex.ToString() + sep_str + e.Text;
					}
					else
					{
						item_str = e.RowIndex.ToString();
					}

					// The list is rebuilt only when the text differs. A "~" key always differs
					// from its translated item, so it always triggers a rebuild.
					string compare_str = comboBoxDefaultLayer.Items[e.RowIndex - 1].ToString();
					if (item_str != compare_str)
					{
						FillDefaultLayerItems(drawingLayerControl.Layers);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Every folder is tested without stopping early, so each box gets its colour updated. When
		/// showMessage is true and any folder is missing, the Folders tab is brought to front and
		/// the message is shown.
		/// </summary>
		bool Check(bool showMessage)
		{
			bool result = true;

			if (!CheckFolder(textBoxCircuitFolder))
			{
				result = false;
			}
			if (!CheckFolder(textBoxProjectFolder))
			{
				result = false;
			}
			if (!CheckFolder(textBoxProjectTemplatesFolder))
			{
				result = false;
			}
			if (!CheckFolder(textBoxLibraryFolder))
			{
				result = false;
			}
			if (!CheckFolder(textBoxDrawingFramesFolder))
			{
				result = false;
			}
			if (!CheckFolder(textBoxDataBaseFolder))
			{
				result = false;
			}

			if (!result && showMessage)
			{
				tabControl.SelectedTab = tabPageFolders;

				string s = GalriVia.SharedResources.TransProg("~MessageFolderNotFound");
				try
				{
					// TrennZeichen für mehrzeilige Meldung einfügen.
					int p = 0;
					// Finds the second ". " in the message and breaks the line after its dot. For
					// example, "A. B. C." finds positions 1 and 4 and becomes "A. B." then a new
					// line with "C.". With fewer than two matches p ends at -1 and the text stays
					// as it is.
					for (int i = 0; i < 2; ++i)
					{
						p = s.IndexOf(". ", p + 1);
					}
					if (p > 0)
					{
						s = s.Substring(0, p + 1) + Environment.NewLine + s.Substring(p + 2);
					}
				}
				catch { }

				// for new users it's important to be informed when they try to leave the dialog
				// without giving valid folder names.
				MessageBox.Show(s, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			return result;
		}

		/// <summary>
		/// An empty box counts as valid, because OK replaces empty text with a default path. A box
		/// with text naming a missing directory turns red and makes the result false.
		/// </summary>
		bool CheckFolder(TextBox text_box)
		{
			bool res = true;
			if (text_box.Text.Length > 0
				&& !System.IO.Directory.Exists(text_box.Text))
			{
				text_box.ForeColor = System.Drawing.Color.Red;
				res = false;
			}
			else
			{
				text_box.ForeColor = DefaultForeColor;
			}
			return res;
		}

		/// <summary>
		/// The browser opens at the current text and uses the group caption as its description.
		/// Setting the text fires FolderTextBox_TextChanged. The Check(true) that follows shows the
		/// message if any folder, not just this one, is missing.
		/// </summary>
		void ButtonBrowseCircuitFolder_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxCircuitFolder.Text;
			folderBrowserDialog.Description = groupBoxCircuitFiles.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textBoxCircuitFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		void ButtonBrowseProjectFolder_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxProjectFolder.Text;
			folderBrowserDialog.Description = groupBoxProjectFiles.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textBoxProjectFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		void ButtonBrowseLibraryFolder_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxLibraryFolder.Text;
			folderBrowserDialog.Description = groupBoxLibraryFiles.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textBoxLibraryFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		void ButtonBrowseDrawingFrames_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxDrawingFramesFolder.Text;
			folderBrowserDialog.Description = groupBoxDrawingFrames.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textBoxDrawingFramesFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		void ButtonBrowseDataBase_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxDataBaseFolder.Text;
			folderBrowserDialog.Description = groupBoxDataBaseFiles.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textBoxDataBaseFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		void ButtonBrowseProjectTemplates_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog.SelectedPath = textBoxProjectTemplatesFolder.Text;
			folderBrowserDialog.Description = groupBoxProjectTemplates.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textBoxProjectTemplatesFolder.Text = folderBrowserDialog.SelectedPath;
				Check(true);
			}
		}

		/// <summary>
		/// Runs for the folder boxes wired to it in InitializeComponent and only recolours, never
		/// shows a message.
		/// </summary>
		void FolderTextBox_TextChanged(object sender, System.EventArgs e)
		{
			Check(false);
		}

		// reset folders to their default values
		void ButtonResetFolders_Click(object sender, System.EventArgs e)
		{
			// The same default paths that OK uses for empty boxes. Each assignment fires the text
			// check of its box. The button is hidden in the designer.
			textBoxCircuitFolder.Text = GalriVia.SharedResources._f32e0_;
			textBoxProjectFolder.Text = GalriVia.SharedResources._f32e2_;
			textBoxProjectTemplatesFolder.Text = GalriVia.SharedResources._f32e7_;
			textBoxLibraryFolder.Text = GalriVia.SharedResources._f32e1_;
			textBoxDrawingFramesFolder.Text = GalriVia.SharedResources._f32e3_;
			textBoxDataBaseFolder.Text = GalriVia.SharedResources._f32e5_;
		}

		void CheckBoxAutomaticTypeDisplay_CheckedChanged(object sender, EventArgs e)
		{
			textBoxAutoInsertFontSize.Enabled = checkBoxAutomaticTypeDisplay.Checked;
		}

		private void GroupBoxProductSubset_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			comboBoxProductSubset.Enabled = true;
		}

		void CheckBoxEnumerateAutomatically_CheckedChanged(object sender, EventArgs e)
		{
			checkBoxConsiderAllProjectFiles.Enabled = checkBoxEnumerateAutomatically.Checked;
		}

		/// <summary>
		/// Remembers the displayed custom translation, refills the list from _f331a_ for the chosen
		/// table file, and selects the entry whose ToString equals the old text, or else the first
		/// one. The box is enabled only when entries exist. Any exception leaves the list as filled
		/// so far.
		/// </summary>
		void ComboBoxTranslationTable_SelectedIndexChanged(object sender, EventArgs e)
		{
			string item = comboBoxCustomTranslation.Text;
			comboBoxCustomTranslation.Items.Clear();

			string n = comboBoxTranslationTable.Text;
			try
			{
				GalriVia.AdoDb._s15_[] list = GalriVia.SharedResources._f331a_(n, documentLanguages);
				if (list != null)
				{
					foreach (GalriVia.AdoDb._s15_ a in list)
					{
						comboBoxCustomTranslation.Items.Add(a);
						if (item == a.ToString())
						{
							comboBoxCustomTranslation.SelectedItem = a;
						}
					}

					if (comboBoxCustomTranslation.SelectedIndex < 0)
					{
						comboBoxCustomTranslation.SelectedIndex = 0;
					}
				}
			}
			catch
			{
			}
			comboBoxCustomTranslation.Enabled = comboBoxCustomTranslation.Items.Count > 0;
		}

		void ButtonCheckForUpdatesNow_Click(object sender, EventArgs e)
		{
			if (checkForUpdate != null)
			{
				bool upd, nin;
				// A true result asks the user through MainFrame._f1ff0_. Only Yes calls the
				// delegate again, with both flags true. A false result shows one of two messages,
				// chosen by the nin out value.
				if (checkForUpdate(false, false, out upd, out nin))
				{
					DialogResult upd_dr = MainFrame._f1ff0_(
						GalriVia.SharedResources.TransProg("~MessageNewUpdateAvailable"),
							GalriVia.SharedResources.TransProg("~ButtonDownloadNewUpdateNow"),
								"FluidDraw Professional " + Application.ProductVersion,
									MessageBoxButtons.YesNo,
										false);

					if (upd_dr == DialogResult.Yes)
					{
						checkForUpdate(true, true, out upd, out nin);
					}
				}
				else if (nin)
				{
					MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageNoInternetConnectionAvailable"), "FluidDraw Professional " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageNoUpdateAvailable"), "FluidDraw Professional " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Opens the help topic of the visible page. Pages without a branch here, such as Drawing
		/// Layers, open nothing.
		/// </summary>
		void buttonHelp_Click(object sender, EventArgs e)
		{
			// show help for current tab page
			if (tabControl.SelectedTab == tabPageGeneral) // general
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-general");
			}
			else if (tabControl.SelectedTab == tabPageSave) // save
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-save");
			}
			else if (tabControl.SelectedTab == tabPageFolders) // folders
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-folders");
			}
			else if (tabControl.SelectedTab == tabPageLanguage) // language
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-langs");
			}
			else if (tabControl.SelectedTab == tabPageReferences) // references
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-references");
			}
			else if (tabControl.SelectedTab == tabPageConnections)
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-connections");
			}
			else if (tabControl.SelectedTab == tabPageDesignation)
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-designation");
			}
			else if (tabControl.SelectedTab == tabPageDimension)
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-dimension");
			}
			else if (tabControl.SelectedTab == tabPageDrawingWarnings)
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-drawing-warnings");
			}
			else if (tabControl.SelectedTab == tabPageAutomaticUpdates)
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-page-automatic-updates");
			}
			else if (tabControl.SelectedTab == tabPageTextSizes)
			{
				GalriVia.SharedResources.OpenHelp(this, "dialog-options-tab-fonts");
			}
		}
		
		void ButtonResetTextSizes_Click(object sender, EventArgs e)
		{
			// A freshly constructed options object supplies the default sizes. Each value is set
			// separately, so one out of the 4 to 48 range leaves only its own control unchanged.
			MainFrame._cf5_ temp_options = new MainFrame._cf5_();

			try { numericPartsList.Value = (int)Math.Round(temp_options._f227b_); } catch { }
			try { numericTerminalDiagram.Value = (int)Math.Round(temp_options._f227c_); } catch { }
			try { numericCableMap.Value = (int)Math.Round(temp_options._f227d_); } catch { }
			try { numericCableList.Value = (int)Math.Round(temp_options._f227e_); } catch { }
			try { numericContactImage.Value = (int)Math.Round(temp_options._f227f_); } catch { }
		}

		/// <summary>
		/// Pages removed by HideTabPage no longer belong to the form's control tree, so they would
		/// not be disposed with it. Pages still shown are first dropped from the list, because the
		/// form disposes those itself.
		/// </summary>
		void OptionsDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			// dispose hidden tab pages that are not owned by the tab control
			foreach (TabPage page in tabControl.TabPages)
			{
				if (hiddenTabPages.Contains(page))
				{
					hiddenTabPages.Remove(page);
				}
			}
			foreach (TabPage page in hiddenTabPages)
			{
				page.Dispose();
			}
		}

		void OptionsDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancels the default caption help and routes to the same per-tab help as the Help
			// button.
			e.Cancel = true;
			buttonHelp_Click(sender, new EventArgs());
		}
		/// <summary>
		/// Filled only by HideTabPage and emptied and disposed in OptionsDialog_FormClosed.
		/// </summary>
		private System.Collections.Generic.List<TabPage> hiddenTabPages = new System.Collections.Generic.List<TabPage>();  // tab pages, that shouldn't be shown.

		void HideTabPage(TabPage page)
		{
			// Removing a page that is already gone, or listing it twice, is avoided, so repeated
			// calls for the same page are harmless.
			if (tabControl.TabPages.Contains(page))
			{
				tabControl.TabPages.Remove(page);

				if (!hiddenTabPages.Contains(page))
				{
					hiddenTabPages.Add(page);
				}
			}
		}

		private void checkBoxShowAllSettings_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void RadioButtonPreserveObjectLayer_CheckedChanged(object sender, EventArgs e)
		{
			// Set by the CheckedChanged event of this button, which does not look at Checked.
			// ShowDrawingLayers sets Enabled explicitly after changing both buttons.
			comboBoxDefaultLayer.Enabled = false;
		}

		private void RadioButtonPlaceOnDefaultLayer_CheckedChanged(object sender, EventArgs e)
		{
			comboBoxDefaultLayer.Enabled = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Disposed in Dispose when not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button ButtonCancel;
		public System.Windows.Forms.Button ButtonOK;
		private System.Windows.Forms.ComboBox comboBoxPartsListLanguage;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelProductCatalogue;
		private System.Windows.Forms.ComboBox comboBoxProgramLanguage;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxDisplayConnectorSnapRadius;
		private System.Windows.Forms.CheckBox checkBoxAutomaticTypeDisplay;
		private System.Windows.Forms.CheckBox checkBoxSnapToGrid;
		private System.Windows.Forms.ComboBox comboBoxGridUnit;
		private System.Windows.Forms.TextBox textBoxGridWidth;
		private System.Windows.Forms.Label labelGridWidth;
		private System.Windows.Forms.GroupBox groupBoxView;
		private System.Windows.Forms.GroupBox groupBoxGrid;
		private System.Windows.Forms.GroupBox groupBoxCatalogue;
		private System.Windows.Forms.Label labelGridStyle;
		private System.Windows.Forms.ComboBox comboBoxGridStyle;
		private System.Windows.Forms.GroupBox groupBoxCircuitFiles;
		private System.Windows.Forms.GroupBox groupBoxProjectFiles;
		/// <summary>
		/// Its Click opens the browser for the project folder. button1 serves the circuit folder
		/// and button2 the library folder.
		/// </summary>
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox textBoxProjectFolder;
		private System.Windows.Forms.GroupBox groupBoxLibraryFiles;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox textBoxLibraryFolder;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBoxCircuitFolder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.Button buttonResetFolders;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.TabPage tabPageFolders;
		private System.Windows.Forms.TabPage tabPageLanguage;
		private System.Windows.Forms.ComboBox comboBoxCatalogueLanguage;
		public System.Windows.Forms.Button ButtonHelp;
		private System.Windows.Forms.TextBox textBoxAutoInsertFontSize;
		private System.Windows.Forms.Label labelAutoInsertFontSize;
		private System.Windows.Forms.CheckBox checkBoxViewFrameDesignation;
		private System.Windows.Forms.TabPage tabPageSave;
		private System.Windows.Forms.CheckBox checkBoxSaveAsSingleFile;
		private System.Windows.Forms.CheckBox checkBoxCreateBackupFiles;
		private System.Windows.Forms.CheckBox checkBoxCompressFiles;
		private System.Windows.Forms.Label labelLimitMaxCount;
		private System.Windows.Forms.NumericUpDown numericMaxAccessoryTextFields;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBoxDrawingFrames;
		private System.Windows.Forms.Button buttonBrowseDrawingFrames;
		private System.Windows.Forms.TextBox textBoxDrawingFramesFolder;
		private System.Windows.Forms.TabPage tabPageDimension;
		private System.Windows.Forms.Label labelDimensionUnit;
		private System.Windows.Forms.ComboBox comboBoxDimensionUnit;
		private System.Windows.Forms.CheckBox checkBoxDisplayDimensionUnit;
		private System.Windows.Forms.TextBox textBoxScaleFactor;
		private System.Windows.Forms.Label labelScaleFactor;
		private System.Windows.Forms.Label labelNumberOfDecimals;
		private System.Windows.Forms.NumericUpDown numericNumberOfDecimals;
		private System.Windows.Forms.CheckBox checkBoxAutoDimensioning;
		private System.Windows.Forms.GroupBox groupBoxDimensionDefaults;
		private System.Windows.Forms.TextBox textBoxDimensionFontSize;
		private System.Windows.Forms.Label labelDimensionFontSize;
		private System.Windows.Forms.ComboBox comboBoxDimensionLayer;
		private System.Windows.Forms.Label labelDimensionLayer;
		private System.Windows.Forms.GroupBox groupBoxProductSubset;
		private System.Windows.Forms.ComboBox comboBoxProductSubset;
		private System.Windows.Forms.GroupBox groupBoxDataBaseFiles;
		private System.Windows.Forms.Button buttonBrowseDataBase;
		private System.Windows.Forms.TextBox textBoxDataBaseFolder;
		private System.Windows.Forms.TabPage tabPageDesignation;
		/// <summary>
		/// Exchanges designation settings with the options through _f935_, the _f938_ to _f93b_
		/// properties, NumberBeforeComponent and the three getters used on OK.
		/// </summary>
		private DsgnCtrl._c63_ DesignationFormatControl;
		private System.Windows.Forms.CheckBox checkBoxEnumerateAutomatically;
		private System.Windows.Forms.GroupBox groupBoxDesignationDefaults;
		private System.Windows.Forms.CheckBox checkBoxConsiderAllProjectFiles;
		private System.Windows.Forms.TabPage tabPageDrawingWarnings;
		private System.Windows.Forms.GroupBox groupBoxDrawingWarnings;
		private System.Windows.Forms.CheckBox checkBoxBackgroundCheck;
		private System.Windows.Forms.ComboBox comboBoxCustomTranslation;
		private System.Windows.Forms.Label labelCustomTranslations;
		private System.Windows.Forms.ComboBox comboBoxTranslationTable;
		private System.Windows.Forms.TabPage tabPageAutomaticUpdates;
		private System.Windows.Forms.RadioButton radioButtonNotifyUpdates;
		private System.Windows.Forms.RadioButton radioButtonDownloadUpdates;
		private System.Windows.Forms.RadioButton radioButtonNoUpdateCheck;
		private System.Windows.Forms.GroupBox groupBoxUpdatesAtStartup;
		private System.Windows.Forms.Button buttonCheckForUpdatesNow;
		private System.Windows.Forms.GroupBox groupBoxTranslationTable;
		private System.Windows.Forms.TabPage tabPageReferences;
		private System.Windows.Forms.GroupBox groupBoxReferenceDefaults;
		/// <summary>
		/// Loaded through _f931_ with two values and read back through _f93c_ and _f4c6b_.
		/// </summary>
		private RefCtrl._c2aa_ crossReferenceFormatControl;
		private System.Windows.Forms.TabPage tabPageConnections;
		private System.Windows.Forms.GroupBox groupBoxConnectAutomatically;
		private System.Windows.Forms.CheckBox checkBoxSameTypeConnectionsOnly;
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
		private System.Windows.Forms.NumericUpDown numericTerminalStripIdentification;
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
		private System.Windows.Forms.Label labelTerminalStripIdentification;
		private System.Windows.Forms.Label labelLineIdentification;
		private System.Windows.Forms.GroupBox groupBoxListsAndTables;
		private System.Windows.Forms.NumericUpDown numericCableList;
		private System.Windows.Forms.GroupBox groupBoxLabelsAndAttributes;
		private System.Windows.Forms.NumericUpDown numericDimension;
		private System.Windows.Forms.Label labelDimensionText;
		private System.Windows.Forms.Button buttonResetTextSizes;
		private System.Windows.Forms.GroupBox groupBoxTextSizeDefaults;
		private System.Windows.Forms.CheckedListBox checkedListBoxDrawingWarnings;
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
		private _cca_ grafcetOptionsControl;
		private _c128_ simulationOptionsControl;
		private System.Windows.Forms.TabPage tabPagePhysicalEnvironment;
		private _c2a_ physicalEnvironmentControl;
		private System.Windows.Forms.TabPage tabPageFluidProperties;
		private _cc5_ fluidPropertiesControl;
		private System.Windows.Forms.CheckBox checkBoxActuatedMakeAsBreakContact;
		private System.Windows.Forms.TabPage tabPageSound;
		private _c129_ soundOptionsControl;
		private System.Windows.Forms.CheckBox checkBoxViewFrameElectricDesignation;
		private System.Windows.Forms.TabPage tabPageDdeConnection;
		private System.Windows.Forms.CheckBox checkBoxEnableDde;
		private System.Windows.Forms.TextBox textBoxDdeServerName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxCreateUnplacedObjects;
		private System.Windows.Forms.CheckBox checkBoxReverseWheelDirection;
		private System.Windows.Forms.CheckBox checkBoxShowAllSettings;
		private System.Windows.Forms.CheckBox checkBoxShowElectricContactNumber;
		private System.Windows.Forms.CheckBox checkBoxInsertDrawingSymbol;
		private System.Windows.Forms.TabPage tabPageDrawingLayers;
		/// <summary>
		/// Holds the layer array. Its CellEndEdit event reports row, column name and text, which
		/// keep comboBoxDefaultLayer current.
		/// </summary>
		private DrawingLayerCtrl._c61_ drawingLayerControl;
		private System.Windows.Forms.GroupBox groupBoxDefaultLayer;
		private System.Windows.Forms.ComboBox comboBoxDefaultLayer;
		private System.Windows.Forms.GroupBox groupBoxInsertObjects;
		private System.Windows.Forms.RadioButton radioButtonPreserveObjectLayer;
		private System.Windows.Forms.RadioButton radioButtonPlaceOnDefaultLayer;
		private System.Windows.Forms.CheckBox checkBoxDisplayHiddenObjects;
		private System.Windows.Forms.GroupBox groupBoxProjectTemplates;
		private System.Windows.Forms.Button buttonBrowseProjectTemplates;
		private System.Windows.Forms.TextBox textBoxProjectTemplatesFolder;

		/// <summary>
		/// Creates all controls and adds every page, from General to Drawing Layers, to tabControl
		/// in display order. OptionsDialog_Load then removes pages through HideTabPage. It wires
		/// the Click, TextChanged, CheckedChanged, SelectedIndexChanged, Load and FormClosed
		/// handlers that the rest of the class relies on. It must run before anything in the
		/// constructor touches a control.
		/// </summary>
		private void InitializeComponent()
		{
			ButtonCancel = new System.Windows.Forms.Button();
			ButtonOK = new System.Windows.Forms.Button();
			comboBoxPartsListLanguage = new System.Windows.Forms.ComboBox();
			label3 = new System.Windows.Forms.Label();
			labelProductCatalogue = new System.Windows.Forms.Label();
			comboBoxProgramLanguage = new System.Windows.Forms.ComboBox();
			label1 = new System.Windows.Forms.Label();
			checkBoxDisplayConnectorSnapRadius = new System.Windows.Forms.CheckBox();
			checkBoxAutomaticTypeDisplay = new System.Windows.Forms.CheckBox();
			comboBoxGridUnit = new System.Windows.Forms.ComboBox();
			textBoxGridWidth = new System.Windows.Forms.TextBox();
			labelGridWidth = new System.Windows.Forms.Label();
			checkBoxSnapToGrid = new System.Windows.Forms.CheckBox();
			groupBoxView = new System.Windows.Forms.GroupBox();
			checkBoxShowElectricContactNumber = new System.Windows.Forms.CheckBox();
			checkBoxViewFrameElectricDesignation = new System.Windows.Forms.CheckBox();
			checkBoxViewFrameDesignation = new System.Windows.Forms.CheckBox();
			groupBoxGrid = new System.Windows.Forms.GroupBox();
			labelGridStyle = new System.Windows.Forms.Label();
			comboBoxGridStyle = new System.Windows.Forms.ComboBox();
			groupBoxCatalogue = new System.Windows.Forms.GroupBox();
			checkBoxInsertDrawingSymbol = new System.Windows.Forms.CheckBox();
			groupBoxProductSubset = new System.Windows.Forms.GroupBox();
			comboBoxProductSubset = new System.Windows.Forms.ComboBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			labelLimitMaxCount = new System.Windows.Forms.Label();
			numericMaxAccessoryTextFields = new System.Windows.Forms.NumericUpDown();
			textBoxAutoInsertFontSize = new System.Windows.Forms.TextBox();
			labelAutoInsertFontSize = new System.Windows.Forms.Label();
			buttonResetFolders = new System.Windows.Forms.Button();
			groupBoxProjectFiles = new System.Windows.Forms.GroupBox();
			button3 = new System.Windows.Forms.Button();
			textBoxProjectFolder = new System.Windows.Forms.TextBox();
			groupBoxLibraryFiles = new System.Windows.Forms.GroupBox();
			button2 = new System.Windows.Forms.Button();
			textBoxLibraryFolder = new System.Windows.Forms.TextBox();
			groupBoxCircuitFiles = new System.Windows.Forms.GroupBox();
			button1 = new System.Windows.Forms.Button();
			textBoxCircuitFolder = new System.Windows.Forms.TextBox();
			folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			tabControl = new System.Windows.Forms.TabControl();
			tabPageGeneral = new System.Windows.Forms.TabPage();
			checkBoxCreateUnplacedObjects = new System.Windows.Forms.CheckBox();
			checkBoxActuatedMakeAsBreakContact = new System.Windows.Forms.CheckBox();
			groupBoxZoom = new System.Windows.Forms.GroupBox();
			checkBoxReverseWheelDirection = new System.Windows.Forms.CheckBox();
			labelMouseWheel = new System.Windows.Forms.Label();
			comboBoxMouseWheelKey = new System.Windows.Forms.ComboBox();
			tabPageSave = new System.Windows.Forms.TabPage();
			checkBoxCreateProjectFolder = new System.Windows.Forms.CheckBox();
			checkBoxSaveAsSingleFile = new System.Windows.Forms.CheckBox();
			checkBoxCreateBackupFiles = new System.Windows.Forms.CheckBox();
			checkBoxCompressFiles = new System.Windows.Forms.CheckBox();
			tabPageFolders = new System.Windows.Forms.TabPage();
			groupBoxDataBaseFiles = new System.Windows.Forms.GroupBox();
			buttonBrowseDataBase = new System.Windows.Forms.Button();
			textBoxDataBaseFolder = new System.Windows.Forms.TextBox();
			groupBoxDrawingFrames = new System.Windows.Forms.GroupBox();
			buttonBrowseDrawingFrames = new System.Windows.Forms.Button();
			textBoxDrawingFramesFolder = new System.Windows.Forms.TextBox();
			tabPageLanguage = new System.Windows.Forms.TabPage();
			groupBoxTranslationTable = new System.Windows.Forms.GroupBox();
			comboBoxTranslationTable = new System.Windows.Forms.ComboBox();
			labelCustomTranslations = new System.Windows.Forms.Label();
			comboBoxCustomTranslation = new System.Windows.Forms.ComboBox();
			comboBoxCatalogueLanguage = new System.Windows.Forms.ComboBox();
			tabPageDesignation = new System.Windows.Forms.TabPage();
			checkBoxConsiderAllProjectFiles = new System.Windows.Forms.CheckBox();
			groupBoxDesignationDefaults = new System.Windows.Forms.GroupBox();
			DesignationFormatControl = new DsgnCtrl._c63_();
			checkBoxEnumerateAutomatically = new System.Windows.Forms.CheckBox();
			tabPageReferences = new System.Windows.Forms.TabPage();
			groupBoxReferenceDefaults = new System.Windows.Forms.GroupBox();
			crossReferenceFormatControl = new RefCtrl._c2aa_();
			tabPageConnections = new System.Windows.Forms.TabPage();
			groupBoxConnectAutomatically = new System.Windows.Forms.GroupBox();
			groupBoxGrafcetConnector = new System.Windows.Forms.GroupBox();
			checkBoxGrafcetHorizontal = new System.Windows.Forms.CheckBox();
			checkBoxGrafcetVertical = new System.Windows.Forms.CheckBox();
			groupBoxDigitalConnector = new System.Windows.Forms.GroupBox();
			checkBoxDigitalHorizontal = new System.Windows.Forms.CheckBox();
			checkBoxDigitalVertical = new System.Windows.Forms.CheckBox();
			groupBoxHydraulicConnector = new System.Windows.Forms.GroupBox();
			checkBoxHydraulicHorizontal = new System.Windows.Forms.CheckBox();
			checkBoxHydraulicVertical = new System.Windows.Forms.CheckBox();
			groupBoxElectricConnector = new System.Windows.Forms.GroupBox();
			checkBoxElectricHorizontal = new System.Windows.Forms.CheckBox();
			checkBoxElectricVertical = new System.Windows.Forms.CheckBox();
			groupBoxPneumaticConnector = new System.Windows.Forms.GroupBox();
			checkBoxPneumaticHorizontal = new System.Windows.Forms.CheckBox();
			checkBoxPneumaticVertical = new System.Windows.Forms.CheckBox();
			checkBoxSameTypeConnectionsOnly = new System.Windows.Forms.CheckBox();
			tabPageTextSizes = new System.Windows.Forms.TabPage();
			groupBoxTextSizeDefaults = new System.Windows.Forms.GroupBox();
			groupBoxLabelsAndAttributes = new System.Windows.Forms.GroupBox();
			numericDimension = new System.Windows.Forms.NumericUpDown();
			labelComponentIdentification = new System.Windows.Forms.Label();
			labelConnectorDescription = new System.Windows.Forms.Label();
			numericLineIdentification = new System.Windows.Forms.NumericUpDown();
			numericComponentIdentification = new System.Windows.Forms.NumericUpDown();
			labelAttributeValue = new System.Windows.Forms.Label();
			numericTextObject = new System.Windows.Forms.NumericUpDown();
			numericConnectorDescription = new System.Windows.Forms.NumericUpDown();
			numericCrossReference = new System.Windows.Forms.NumericUpDown();
			numericTerminalStripIdentification = new System.Windows.Forms.NumericUpDown();
			labelDimensionText = new System.Windows.Forms.Label();
			labelCrossReference = new System.Windows.Forms.Label();
			labelTextObject = new System.Windows.Forms.Label();
			numericAttributeValue = new System.Windows.Forms.NumericUpDown();
			labelTerminalStripIdentification = new System.Windows.Forms.Label();
			labelLineIdentification = new System.Windows.Forms.Label();
			buttonResetTextSizes = new System.Windows.Forms.Button();
			groupBoxListsAndTables = new System.Windows.Forms.GroupBox();
			numericCableList = new System.Windows.Forms.NumericUpDown();
			labelTerminalDiagram = new System.Windows.Forms.Label();
			numericContactImage = new System.Windows.Forms.NumericUpDown();
			labelPartsList = new System.Windows.Forms.Label();
			numericPartsList = new System.Windows.Forms.NumericUpDown();
			labelCableMap = new System.Windows.Forms.Label();
			numericCableMap = new System.Windows.Forms.NumericUpDown();
			labelCableList = new System.Windows.Forms.Label();
			numericTerminalDiagram = new System.Windows.Forms.NumericUpDown();
			labelContactImage = new System.Windows.Forms.Label();
			tabPageDimension = new System.Windows.Forms.TabPage();
			groupBoxDimensionDefaults = new System.Windows.Forms.GroupBox();
			comboBoxDimensionLayer = new System.Windows.Forms.ComboBox();
			labelDimensionLayer = new System.Windows.Forms.Label();
			textBoxDimensionFontSize = new System.Windows.Forms.TextBox();
			labelDimensionFontSize = new System.Windows.Forms.Label();
			comboBoxDimensionUnit = new System.Windows.Forms.ComboBox();
			checkBoxDisplayDimensionUnit = new System.Windows.Forms.CheckBox();
			labelDimensionUnit = new System.Windows.Forms.Label();
			textBoxScaleFactor = new System.Windows.Forms.TextBox();
			checkBoxAutoDimensioning = new System.Windows.Forms.CheckBox();
			labelScaleFactor = new System.Windows.Forms.Label();
			numericNumberOfDecimals = new System.Windows.Forms.NumericUpDown();
			labelNumberOfDecimals = new System.Windows.Forms.Label();
			tabPageDrawingWarnings = new System.Windows.Forms.TabPage();
			checkBoxBackgroundCheck = new System.Windows.Forms.CheckBox();
			groupBoxDrawingWarnings = new System.Windows.Forms.GroupBox();
			checkedListBoxDrawingWarnings = new System.Windows.Forms.CheckedListBox();
			tabPageAutomaticUpdates = new System.Windows.Forms.TabPage();
			buttonCheckForUpdatesNow = new System.Windows.Forms.Button();
			groupBoxUpdatesAtStartup = new System.Windows.Forms.GroupBox();
			radioButtonNoUpdateCheck = new System.Windows.Forms.RadioButton();
			radioButtonNotifyUpdates = new System.Windows.Forms.RadioButton();
			radioButtonDownloadUpdates = new System.Windows.Forms.RadioButton();
			tabPageSimulation = new System.Windows.Forms.TabPage();
			simulationOptionsControl = new _c128_();
			tabPageGrafcet = new System.Windows.Forms.TabPage();
			grafcetOptionsControl = new _cca_();
			tabPagePhysicalEnvironment = new System.Windows.Forms.TabPage();
			physicalEnvironmentControl = new _c2a_();
			tabPageFluidProperties = new System.Windows.Forms.TabPage();
			fluidPropertiesControl = new _cc5_();
			tabPageSound = new System.Windows.Forms.TabPage();
			soundOptionsControl = new _c129_();
			tabPageDdeConnection = new System.Windows.Forms.TabPage();
			checkBoxEnableDde = new System.Windows.Forms.CheckBox();
			textBoxDdeServerName = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			tabPageDrawingLayers = new System.Windows.Forms.TabPage();
			groupBoxDefaultLayer = new System.Windows.Forms.GroupBox();
			comboBoxDefaultLayer = new System.Windows.Forms.ComboBox();
			groupBoxInsertObjects = new System.Windows.Forms.GroupBox();
			radioButtonPreserveObjectLayer = new System.Windows.Forms.RadioButton();
			radioButtonPlaceOnDefaultLayer = new System.Windows.Forms.RadioButton();
			checkBoxDisplayHiddenObjects = new System.Windows.Forms.CheckBox();
			drawingLayerControl = new DrawingLayerCtrl._c61_();
			ButtonHelp = new System.Windows.Forms.Button();
			checkBoxShowAllSettings = new System.Windows.Forms.CheckBox();
			groupBoxProjectTemplates = new System.Windows.Forms.GroupBox();
			buttonBrowseProjectTemplates = new System.Windows.Forms.Button();
			textBoxProjectTemplatesFolder = new System.Windows.Forms.TextBox();
			groupBoxView.SuspendLayout();
			groupBoxGrid.SuspendLayout();
			groupBoxCatalogue.SuspendLayout();
			groupBoxProductSubset.SuspendLayout();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)numericMaxAccessoryTextFields).BeginInit();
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
			tabPageLanguage.SuspendLayout();
			groupBoxTranslationTable.SuspendLayout();
			tabPageDesignation.SuspendLayout();
			groupBoxDesignationDefaults.SuspendLayout();
			tabPageReferences.SuspendLayout();
			groupBoxReferenceDefaults.SuspendLayout();
			tabPageConnections.SuspendLayout();
			groupBoxConnectAutomatically.SuspendLayout();
			groupBoxGrafcetConnector.SuspendLayout();
			groupBoxDigitalConnector.SuspendLayout();
			groupBoxHydraulicConnector.SuspendLayout();
			groupBoxElectricConnector.SuspendLayout();
			groupBoxPneumaticConnector.SuspendLayout();
			tabPageTextSizes.SuspendLayout();
			groupBoxTextSizeDefaults.SuspendLayout();
			groupBoxLabelsAndAttributes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)numericDimension).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericLineIdentification).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericComponentIdentification).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericTextObject).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericConnectorDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericCrossReference).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericTerminalStripIdentification).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericAttributeValue).BeginInit();
			groupBoxListsAndTables.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)numericCableList).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericContactImage).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericPartsList).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericCableMap).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericTerminalDiagram).BeginInit();
			tabPageDimension.SuspendLayout();
			groupBoxDimensionDefaults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)numericNumberOfDecimals).BeginInit();
			tabPageDrawingWarnings.SuspendLayout();
			groupBoxDrawingWarnings.SuspendLayout();
			tabPageAutomaticUpdates.SuspendLayout();
			groupBoxUpdatesAtStartup.SuspendLayout();
			tabPageSimulation.SuspendLayout();
			tabPageGrafcet.SuspendLayout();
			tabPagePhysicalEnvironment.SuspendLayout();
			tabPageFluidProperties.SuspendLayout();
			tabPageSound.SuspendLayout();
			tabPageDdeConnection.SuspendLayout();
			tabPageDrawingLayers.SuspendLayout();
			groupBoxDefaultLayer.SuspendLayout();
			groupBoxInsertObjects.SuspendLayout();
			groupBoxProjectTemplates.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonCancel
			// 
			ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			ButtonCancel.Location = new System.Drawing.Point(459, 479);
			ButtonCancel.Name = "ButtonCancel";
			ButtonCancel.Size = new System.Drawing.Size(75, 23);
			ButtonCancel.TabIndex = 5;
			ButtonCancel.Text = "~ButtonCancel";
			ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// ButtonOK
			// 
			ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			ButtonOK.Location = new System.Drawing.Point(378, 479);
			ButtonOK.Name = "ButtonOK";
			ButtonOK.Size = new System.Drawing.Size(75, 23);
			ButtonOK.TabIndex = 4;
			ButtonOK.Text = "~ButtonOK";
			ButtonOK.UseVisualStyleBackColor = true;
			ButtonOK.Click += new System.EventHandler(ButtonOK_Click);
			// 
			// comboBoxPartsListLanguage
			// 
			comboBoxPartsListLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxPartsListLanguage.FormattingEnabled = true;
			comboBoxPartsListLanguage.Location = new System.Drawing.Point(152, 236);
			comboBoxPartsListLanguage.Name = "comboBoxPartsListLanguage";
			comboBoxPartsListLanguage.Size = new System.Drawing.Size(300, 21);
			comboBoxPartsListLanguage.TabIndex = 6;
			comboBoxPartsListLanguage.Visible = false;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(6, 239);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(80, 13);
			label3.TabIndex = 5;
			label3.Text = "~LabelPartsList";
			label3.Visible = false;
			// 
			// labelProductCatalogue
			// 
			labelProductCatalogue.AutoSize = true;
			labelProductCatalogue.Location = new System.Drawing.Point(6, 50);
			labelProductCatalogue.Name = "labelProductCatalogue";
			labelProductCatalogue.Size = new System.Drawing.Size(125, 13);
			labelProductCatalogue.TabIndex = 2;
			labelProductCatalogue.Text = "~LabelProductCatalogue";
			// 
			// comboBoxProgramLanguage
			// 
			comboBoxProgramLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxProgramLanguage.FormattingEnabled = true;
			comboBoxProgramLanguage.Location = new System.Drawing.Point(152, 20);
			comboBoxProgramLanguage.Name = "comboBoxProgramLanguage";
			comboBoxProgramLanguage.Size = new System.Drawing.Size(300, 21);
			comboBoxProgramLanguage.TabIndex = 1;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(6, 23);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(99, 13);
			label1.TabIndex = 0;
			label1.Text = "~LabelThisProgram";
			// 
			// checkBoxDisplayConnectorSnapRadius
			// 
			checkBoxDisplayConnectorSnapRadius.AutoSize = true;
			checkBoxDisplayConnectorSnapRadius.Location = new System.Drawing.Point(6, 19);
			checkBoxDisplayConnectorSnapRadius.Name = "checkBoxDisplayConnectorSnapRadius";
			checkBoxDisplayConnectorSnapRadius.Size = new System.Drawing.Size(228, 17);
			checkBoxDisplayConnectorSnapRadius.TabIndex = 0;
			checkBoxDisplayConnectorSnapRadius.Text = "~OptionViewDisplayConnectorSnapRadius";
			checkBoxDisplayConnectorSnapRadius.UseVisualStyleBackColor = true;
			// 
			// checkBoxAutomaticTypeDisplay
			// 
			checkBoxAutomaticTypeDisplay.AutoSize = true;
			checkBoxAutomaticTypeDisplay.Location = new System.Drawing.Point(6, 19);
			checkBoxAutomaticTypeDisplay.Name = "checkBoxAutomaticTypeDisplay";
			checkBoxAutomaticTypeDisplay.Size = new System.Drawing.Size(169, 17);
			checkBoxAutomaticTypeDisplay.TabIndex = 0;
			checkBoxAutomaticTypeDisplay.Text = "~OptionAutomaticTypeDisplay";
			checkBoxAutomaticTypeDisplay.UseVisualStyleBackColor = true;
			checkBoxAutomaticTypeDisplay.CheckedChanged += new System.EventHandler(CheckBoxAutomaticTypeDisplay_CheckedChanged);
			// 
			// comboBoxGridUnit
			// 
			comboBoxGridUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxGridUnit.FormattingEnabled = true;
			comboBoxGridUnit.Items.AddRange(new object[] { "mm", "cm", "in" });
			comboBoxGridUnit.Location = new System.Drawing.Point(206, 42);
			comboBoxGridUnit.Name = "comboBoxGridUnit";
			comboBoxGridUnit.Size = new System.Drawing.Size(108, 21);
			comboBoxGridUnit.TabIndex = 3;
			// 
			// textBoxGridWidth
			// 
			textBoxGridWidth.Location = new System.Drawing.Point(142, 42);
			textBoxGridWidth.Name = "textBoxGridWidth";
			textBoxGridWidth.Size = new System.Drawing.Size(58, 20);
			textBoxGridWidth.TabIndex = 2;
			// 
			// labelGridWidth
			// 
			labelGridWidth.AutoSize = true;
			labelGridWidth.Location = new System.Drawing.Point(8, 45);
			labelGridWidth.Name = "labelGridWidth";
			labelGridWidth.Size = new System.Drawing.Size(87, 13);
			labelGridWidth.TabIndex = 1;
			labelGridWidth.Text = "~LabelGridWidth";
			// 
			// checkBoxSnapToGrid
			// 
			checkBoxSnapToGrid.AutoSize = true;
			checkBoxSnapToGrid.Location = new System.Drawing.Point(6, 19);
			checkBoxSnapToGrid.Name = "checkBoxSnapToGrid";
			checkBoxSnapToGrid.Size = new System.Drawing.Size(121, 17);
			checkBoxSnapToGrid.TabIndex = 0;
			checkBoxSnapToGrid.Text = "~OptionSnapToGrid";
			checkBoxSnapToGrid.UseVisualStyleBackColor = true;
			// 
			// groupBoxView
			// 
			groupBoxView.Controls.Add(checkBoxShowElectricContactNumber);
			groupBoxView.Controls.Add(checkBoxViewFrameElectricDesignation);
			groupBoxView.Controls.Add(checkBoxViewFrameDesignation);
			groupBoxView.Controls.Add(checkBoxDisplayConnectorSnapRadius);
			groupBoxView.Location = new System.Drawing.Point(6, 6);
			groupBoxView.Name = "groupBoxView";
			groupBoxView.Size = new System.Drawing.Size(261, 110);
			groupBoxView.TabIndex = 0;
			groupBoxView.TabStop = false;
			groupBoxView.Text = "~TabOptionsView";
			// 
			// checkBoxShowElectricContactNumber
			// 
			checkBoxShowElectricContactNumber.AutoSize = true;
			checkBoxShowElectricContactNumber.Location = new System.Drawing.Point(6, 42);
			checkBoxShowElectricContactNumber.Name = "checkBoxShowElectricContactNumber";
			checkBoxShowElectricContactNumber.Size = new System.Drawing.Size(200, 17);
			checkBoxShowElectricContactNumber.TabIndex = 1;
			checkBoxShowElectricContactNumber.Text = "~OptionShowElectricContactNumber";
			checkBoxShowElectricContactNumber.UseVisualStyleBackColor = true;
			// 
			// checkBoxViewFrameElectricDesignation
			// 
			checkBoxViewFrameElectricDesignation.AutoSize = true;
			checkBoxViewFrameElectricDesignation.Location = new System.Drawing.Point(6, 88);
			checkBoxViewFrameElectricDesignation.Name = "checkBoxViewFrameElectricDesignation";
			checkBoxViewFrameElectricDesignation.Size = new System.Drawing.Size(269, 17);
			checkBoxViewFrameElectricDesignation.TabIndex = 3;
			checkBoxViewFrameElectricDesignation.Text = "~OptionViewFrameElectricDesignationAutomatically";
			checkBoxViewFrameElectricDesignation.UseVisualStyleBackColor = true;
			checkBoxViewFrameElectricDesignation.Visible = false;
			// 
			// checkBoxViewFrameDesignation
			// 
			checkBoxViewFrameDesignation.AutoSize = true;
			checkBoxViewFrameDesignation.Location = new System.Drawing.Point(6, 65);
			checkBoxViewFrameDesignation.Name = "checkBoxViewFrameDesignation";
			checkBoxViewFrameDesignation.Size = new System.Drawing.Size(234, 17);
			checkBoxViewFrameDesignation.TabIndex = 2;
			checkBoxViewFrameDesignation.Text = "~OptionViewFrameDesignationAutomatically";
			checkBoxViewFrameDesignation.UseVisualStyleBackColor = true;
			// 
			// groupBoxGrid
			// 
			groupBoxGrid.Controls.Add(labelGridStyle);
			groupBoxGrid.Controls.Add(comboBoxGridStyle);
			groupBoxGrid.Controls.Add(checkBoxSnapToGrid);
			groupBoxGrid.Controls.Add(labelGridWidth);
			groupBoxGrid.Controls.Add(comboBoxGridUnit);
			groupBoxGrid.Controls.Add(textBoxGridWidth);
			groupBoxGrid.Location = new System.Drawing.Point(6, 143);
			groupBoxGrid.Name = "groupBoxGrid";
			groupBoxGrid.Size = new System.Drawing.Size(526, 100);
			groupBoxGrid.TabIndex = 2;
			groupBoxGrid.TabStop = false;
			groupBoxGrid.Text = "~TabOptionsGrid";
			// 
			// labelGridStyle
			// 
			labelGridStyle.AutoSize = true;
			labelGridStyle.Location = new System.Drawing.Point(8, 72);
			labelGridStyle.Name = "labelGridStyle";
			labelGridStyle.Size = new System.Drawing.Size(82, 13);
			labelGridStyle.TabIndex = 4;
			labelGridStyle.Text = "~LabelGridStyle";
			// 
			// comboBoxGridStyle
			// 
			comboBoxGridStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxGridStyle.FormattingEnabled = true;
			comboBoxGridStyle.Location = new System.Drawing.Point(142, 69);
			comboBoxGridStyle.Name = "comboBoxGridStyle";
			comboBoxGridStyle.Size = new System.Drawing.Size(172, 21);
			comboBoxGridStyle.TabIndex = 5;
			// 
			// groupBoxCatalogue
			// 
			groupBoxCatalogue.Controls.Add(checkBoxInsertDrawingSymbol);
			groupBoxCatalogue.Controls.Add(groupBoxProductSubset);
			groupBoxCatalogue.Controls.Add(groupBox1);
			groupBoxCatalogue.Controls.Add(textBoxAutoInsertFontSize);
			groupBoxCatalogue.Controls.Add(labelAutoInsertFontSize);
			groupBoxCatalogue.Controls.Add(checkBoxAutomaticTypeDisplay);
			groupBoxCatalogue.Location = new System.Drawing.Point(6, 249);
			groupBoxCatalogue.Name = "groupBoxCatalogue";
			groupBoxCatalogue.Size = new System.Drawing.Size(526, 121);
			groupBoxCatalogue.TabIndex = 3;
			groupBoxCatalogue.TabStop = false;
			groupBoxCatalogue.Text = "~TabOptionsDKI";
			// 
			// checkBoxInsertDrawingSymbol
			// 
			checkBoxInsertDrawingSymbol.AutoSize = true;
			checkBoxInsertDrawingSymbol.Location = new System.Drawing.Point(6, 42);
			checkBoxInsertDrawingSymbol.Name = "checkBoxInsertDrawingSymbol";
			checkBoxInsertDrawingSymbol.Size = new System.Drawing.Size(256, 17);
			checkBoxInsertDrawingSymbol.TabIndex = 1;
			checkBoxInsertDrawingSymbol.Text = "~InsertFluidDrawSymbolInsteadOfCatalogSymbol";
			checkBoxInsertDrawingSymbol.UseVisualStyleBackColor = true;
			// 
			// groupBoxProductSubset
			// 
			groupBoxProductSubset.Controls.Add(comboBoxProductSubset);
			groupBoxProductSubset.Location = new System.Drawing.Point(306, 42);
			groupBoxProductSubset.Name = "groupBoxProductSubset";
			groupBoxProductSubset.Size = new System.Drawing.Size(140, 46);
			groupBoxProductSubset.TabIndex = 5;
			groupBoxProductSubset.TabStop = false;
			groupBoxProductSubset.Text = "~LabelProductSubSet";
			// 
			// comboBoxProductSubset
			// 
			comboBoxProductSubset.FormattingEnabled = true;
			comboBoxProductSubset.Location = new System.Drawing.Point(6, 18);
			comboBoxProductSubset.MaxLength = 8;
			comboBoxProductSubset.Name = "comboBoxProductSubset";
			comboBoxProductSubset.Size = new System.Drawing.Size(128, 21);
			comboBoxProductSubset.TabIndex = 0;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(labelLimitMaxCount);
			groupBox1.Controls.Add(numericMaxAccessoryTextFields);
			groupBox1.Location = new System.Drawing.Point(6, 65);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(294, 46);
			groupBox1.TabIndex = 2;
			groupBox1.TabStop = false;
			groupBox1.Text = "~LabelTextFieldsForAccessories";
			// 
			// labelLimitMaxCount
			// 
			labelLimitMaxCount.AutoSize = true;
			labelLimitMaxCount.Location = new System.Drawing.Point(6, 21);
			labelLimitMaxCount.Name = "labelLimitMaxCount";
			labelLimitMaxCount.Size = new System.Drawing.Size(122, 13);
			labelLimitMaxCount.TabIndex = 0;
			labelLimitMaxCount.Text = "~LabelLimitMaxCountTo";
			// 
			// numericMaxAccessoryTextFields
			// 
			numericMaxAccessoryTextFields.Location = new System.Drawing.Point(234, 19);
			numericMaxAccessoryTextFields.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numericMaxAccessoryTextFields.Name = "numericMaxAccessoryTextFields";
			numericMaxAccessoryTextFields.Size = new System.Drawing.Size(51, 20);
			numericMaxAccessoryTextFields.TabIndex = 1;
			numericMaxAccessoryTextFields.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// textBoxAutoInsertFontSize
			// 
			textBoxAutoInsertFontSize.Location = new System.Drawing.Point(297, 17);
			textBoxAutoInsertFontSize.Name = "textBoxAutoInsertFontSize";
			textBoxAutoInsertFontSize.Size = new System.Drawing.Size(51, 20);
			textBoxAutoInsertFontSize.TabIndex = 4;
			// 
			// labelAutoInsertFontSize
			// 
			labelAutoInsertFontSize.AutoSize = true;
			labelAutoInsertFontSize.Location = new System.Drawing.Point(210, 20);
			labelAutoInsertFontSize.Name = "labelAutoInsertFontSize";
			labelAutoInsertFontSize.Size = new System.Drawing.Size(81, 13);
			labelAutoInsertFontSize.TabIndex = 3;
			labelAutoInsertFontSize.Text = "~LabelFontSize";
			// 
			// buttonResetFolders
			// 
			buttonResetFolders.Location = new System.Drawing.Point(362, 0);
			buttonResetFolders.Name = "buttonResetFolders";
			buttonResetFolders.Size = new System.Drawing.Size(96, 23);
			buttonResetFolders.TabIndex = 4;
			buttonResetFolders.Text = "~ButtonReset";
			buttonResetFolders.UseVisualStyleBackColor = true;
			buttonResetFolders.Visible = false;
			buttonResetFolders.Click += new System.EventHandler(ButtonResetFolders_Click);
			// 
			// groupBoxProjectFiles
			// 
			groupBoxProjectFiles.Controls.Add(button3);
			groupBoxProjectFiles.Controls.Add(textBoxProjectFolder);
			groupBoxProjectFiles.Location = new System.Drawing.Point(6, 62);
			groupBoxProjectFiles.Name = "groupBoxProjectFiles";
			groupBoxProjectFiles.Size = new System.Drawing.Size(526, 50);
			groupBoxProjectFiles.TabIndex = 1;
			groupBoxProjectFiles.TabStop = false;
			groupBoxProjectFiles.Text = "~FileTypeProjectFiles";
			// 
			// button3
			// 
			button3.Location = new System.Drawing.Point(424, 17);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(96, 23);
			button3.TabIndex = 1;
			button3.Text = "~ButtonBrowse";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new System.EventHandler(ButtonBrowseProjectFolder_Click);
			// 
			// textBoxProjectFolder
			// 
			textBoxProjectFolder.Location = new System.Drawing.Point(6, 19);
			textBoxProjectFolder.Name = "textBoxProjectFolder";
			textBoxProjectFolder.Size = new System.Drawing.Size(412, 20);
			textBoxProjectFolder.TabIndex = 0;
			textBoxProjectFolder.TextChanged += new System.EventHandler(FolderTextBox_TextChanged);
			// 
			// groupBoxLibraryFiles
			// 
			groupBoxLibraryFiles.Controls.Add(button2);
			groupBoxLibraryFiles.Controls.Add(textBoxLibraryFolder);
			groupBoxLibraryFiles.Location = new System.Drawing.Point(6, 118);
			groupBoxLibraryFiles.Name = "groupBoxLibraryFiles";
			groupBoxLibraryFiles.Size = new System.Drawing.Size(526, 50);
			groupBoxLibraryFiles.TabIndex = 2;
			groupBoxLibraryFiles.TabStop = false;
			groupBoxLibraryFiles.Text = "~FileTypeLibraryFiles";
			// 
			// button2
			// 
			button2.Location = new System.Drawing.Point(424, 17);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(96, 23);
			button2.TabIndex = 1;
			button2.Text = "~ButtonBrowse";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(ButtonBrowseLibraryFolder_Click);
			// 
			// textBoxLibraryFolder
			// 
			textBoxLibraryFolder.Location = new System.Drawing.Point(6, 19);
			textBoxLibraryFolder.Name = "textBoxLibraryFolder";
			textBoxLibraryFolder.Size = new System.Drawing.Size(412, 20);
			textBoxLibraryFolder.TabIndex = 0;
			textBoxLibraryFolder.TextChanged += new System.EventHandler(FolderTextBox_TextChanged);
			// 
			// groupBoxCircuitFiles
			// 
			groupBoxCircuitFiles.Controls.Add(button1);
			groupBoxCircuitFiles.Controls.Add(textBoxCircuitFolder);
			groupBoxCircuitFiles.Location = new System.Drawing.Point(6, 6);
			groupBoxCircuitFiles.Name = "groupBoxCircuitFiles";
			groupBoxCircuitFiles.Size = new System.Drawing.Size(526, 50);
			groupBoxCircuitFiles.TabIndex = 0;
			groupBoxCircuitFiles.TabStop = false;
			groupBoxCircuitFiles.Text = "~FileTypeCircuitFiles";
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(424, 19);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(96, 23);
			button1.TabIndex = 1;
			button1.Text = "~ButtonBrowse";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(ButtonBrowseCircuitFolder_Click);
			// 
			// textBoxCircuitFolder
			// 
			textBoxCircuitFolder.Location = new System.Drawing.Point(6, 21);
			textBoxCircuitFolder.Name = "textBoxCircuitFolder";
			textBoxCircuitFolder.Size = new System.Drawing.Size(412, 20);
			textBoxCircuitFolder.TabIndex = 0;
			textBoxCircuitFolder.TextChanged += new System.EventHandler(FolderTextBox_TextChanged);
			// 
			// tabControl
			// 
			tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tabControl.Controls.Add(tabPageGeneral);
			tabControl.Controls.Add(tabPageSave);
			tabControl.Controls.Add(tabPageFolders);
			tabControl.Controls.Add(tabPageLanguage);
			tabControl.Controls.Add(tabPageDesignation);
			tabControl.Controls.Add(tabPageReferences);
			tabControl.Controls.Add(tabPageConnections);
			tabControl.Controls.Add(tabPageTextSizes);
			tabControl.Controls.Add(tabPageDimension);
			tabControl.Controls.Add(tabPageDrawingWarnings);
			tabControl.Controls.Add(tabPageAutomaticUpdates);
			tabControl.Controls.Add(tabPageSimulation);
			tabControl.Controls.Add(tabPageGrafcet);
			tabControl.Controls.Add(tabPagePhysicalEnvironment);
			tabControl.Controls.Add(tabPageFluidProperties);
			tabControl.Controls.Add(tabPageSound);
			tabControl.Controls.Add(tabPageDdeConnection);
			tabControl.Controls.Add(tabPageDrawingLayers);
			tabControl.Location = new System.Drawing.Point(12, 12);
			tabControl.Multiline = true;
			tabControl.Name = "tabControl";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new System.Drawing.Size(603, 453);
			tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			tabControl.TabIndex = 11;
			// 
			// tabPageGeneral
			// 
			tabPageGeneral.Controls.Add(checkBoxCreateUnplacedObjects);
			tabPageGeneral.Controls.Add(checkBoxActuatedMakeAsBreakContact);
			tabPageGeneral.Controls.Add(groupBoxZoom);
			tabPageGeneral.Controls.Add(groupBoxView);
			tabPageGeneral.Controls.Add(groupBoxCatalogue);
			tabPageGeneral.Controls.Add(groupBoxGrid);
			tabPageGeneral.Location = new System.Drawing.Point(4, 76);
			tabPageGeneral.Name = "tabPageGeneral";
			tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
			tabPageGeneral.Size = new System.Drawing.Size(595, 373);
			tabPageGeneral.TabIndex = 0;
			tabPageGeneral.Text = "~TabOptionsGeneral";
			tabPageGeneral.UseVisualStyleBackColor = true;
			// 
			// checkBoxCreateUnplacedObjects
			// 
			checkBoxCreateUnplacedObjects.AutoSize = true;
			checkBoxCreateUnplacedObjects.Location = new System.Drawing.Point(273, 78);
			checkBoxCreateUnplacedObjects.Name = "checkBoxCreateUnplacedObjects";
			checkBoxCreateUnplacedObjects.Size = new System.Drawing.Size(177, 17);
			checkBoxCreateUnplacedObjects.TabIndex = 5;
			checkBoxCreateUnplacedObjects.Text = "~OptionCreateUnplacedObjects";
			checkBoxCreateUnplacedObjects.UseVisualStyleBackColor = true;
			// 
			// checkBoxActuatedMakeAsBreakContact
			// 
			checkBoxActuatedMakeAsBreakContact.AutoSize = true;
			checkBoxActuatedMakeAsBreakContact.Location = new System.Drawing.Point(12, 120);
			checkBoxActuatedMakeAsBreakContact.Name = "checkBoxActuatedMakeAsBreakContact";
			checkBoxActuatedMakeAsBreakContact.Size = new System.Drawing.Size(282, 17);
			checkBoxActuatedMakeAsBreakContact.TabIndex = 4;
			checkBoxActuatedMakeAsBreakContact.Text = "~OptionDisplayActuatedMakeContactAsBreakContact";
			checkBoxActuatedMakeAsBreakContact.UseVisualStyleBackColor = true;
			checkBoxActuatedMakeAsBreakContact.Visible = false;
			// 
			// groupBoxZoom
			// 
			groupBoxZoom.Controls.Add(checkBoxReverseWheelDirection);
			groupBoxZoom.Controls.Add(labelMouseWheel);
			groupBoxZoom.Controls.Add(comboBoxMouseWheelKey);
			groupBoxZoom.Location = new System.Drawing.Point(273, 6);
			groupBoxZoom.Name = "groupBoxZoom";
			groupBoxZoom.Size = new System.Drawing.Size(259, 66);
			groupBoxZoom.TabIndex = 1;
			groupBoxZoom.TabStop = false;
			groupBoxZoom.Text = "~TabOptionsZoom";
			// 
			// checkBoxReverseWheelDirection
			// 
			checkBoxReverseWheelDirection.AutoSize = true;
			checkBoxReverseWheelDirection.Location = new System.Drawing.Point(17, 42);
			checkBoxReverseWheelDirection.Name = "checkBoxReverseWheelDirection";
			checkBoxReverseWheelDirection.Size = new System.Drawing.Size(166, 17);
			checkBoxReverseWheelDirection.TabIndex = 2;
			checkBoxReverseWheelDirection.Text = "~ReverseDirectionOfRotation";
			checkBoxReverseWheelDirection.UseVisualStyleBackColor = true;
			// 
			// labelMouseWheel
			// 
			labelMouseWheel.AutoSize = true;
			labelMouseWheel.Location = new System.Drawing.Point(14, 20);
			labelMouseWheel.Name = "labelMouseWheel";
			labelMouseWheel.Size = new System.Drawing.Size(103, 13);
			labelMouseWheel.TabIndex = 1;
			labelMouseWheel.Text = "~LabelMouseWheel";
			// 
			// comboBoxMouseWheelKey
			// 
			comboBoxMouseWheelKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxMouseWheelKey.FormattingEnabled = true;
			comboBoxMouseWheelKey.Items.AddRange(new object[] { "~KeyNone", "~KeyControl", "~KeyShift" });
			comboBoxMouseWheelKey.Location = new System.Drawing.Point(131, 17);
			comboBoxMouseWheelKey.Name = "comboBoxMouseWheelKey";
			comboBoxMouseWheelKey.Size = new System.Drawing.Size(122, 21);
			comboBoxMouseWheelKey.TabIndex = 0;
			// 
			// tabPageSave
			// 
			tabPageSave.Controls.Add(checkBoxCreateProjectFolder);
			tabPageSave.Controls.Add(checkBoxSaveAsSingleFile);
			tabPageSave.Controls.Add(checkBoxCreateBackupFiles);
			tabPageSave.Controls.Add(checkBoxCompressFiles);
			tabPageSave.Location = new System.Drawing.Point(4, 76);
			tabPageSave.Name = "tabPageSave";
			tabPageSave.Padding = new System.Windows.Forms.Padding(3);
			tabPageSave.Size = new System.Drawing.Size(595, 373);
			tabPageSave.TabIndex = 3;
			tabPageSave.Text = "~TabOptionsSave";
			tabPageSave.UseVisualStyleBackColor = true;
			// 
			// checkBoxCreateProjectFolder
			// 
			checkBoxCreateProjectFolder.AutoSize = true;
			checkBoxCreateProjectFolder.Location = new System.Drawing.Point(6, 92);
			checkBoxCreateProjectFolder.Name = "checkBoxCreateProjectFolder";
			checkBoxCreateProjectFolder.Size = new System.Drawing.Size(241, 17);
			checkBoxCreateProjectFolder.TabIndex = 6;
			checkBoxCreateProjectFolder.Text = "~OptionAutomaticallyCreateNewProjectFolder";
			checkBoxCreateProjectFolder.UseVisualStyleBackColor = true;
			// 
			// checkBoxSaveAsSingleFile
			// 
			checkBoxSaveAsSingleFile.AutoSize = true;
			checkBoxSaveAsSingleFile.Location = new System.Drawing.Point(6, 69);
			checkBoxSaveAsSingleFile.Name = "checkBoxSaveAsSingleFile";
			checkBoxSaveAsSingleFile.Size = new System.Drawing.Size(206, 17);
			checkBoxSaveAsSingleFile.TabIndex = 5;
			checkBoxSaveAsSingleFile.Text = "~OptionSaveNewProjectsAsSingleFile";
			checkBoxSaveAsSingleFile.UseVisualStyleBackColor = true;
			// 
			// checkBoxCreateBackupFiles
			// 
			checkBoxCreateBackupFiles.AutoSize = true;
			checkBoxCreateBackupFiles.Location = new System.Drawing.Point(6, 46);
			checkBoxCreateBackupFiles.Name = "checkBoxCreateBackupFiles";
			checkBoxCreateBackupFiles.Size = new System.Drawing.Size(167, 17);
			checkBoxCreateBackupFiles.TabIndex = 4;
			checkBoxCreateBackupFiles.Text = "~OptionDoCreateBackupFiles";
			checkBoxCreateBackupFiles.UseVisualStyleBackColor = true;
			// 
			// checkBoxCompressFiles
			// 
			checkBoxCompressFiles.AutoSize = true;
			checkBoxCompressFiles.Location = new System.Drawing.Point(6, 23);
			checkBoxCompressFiles.Name = "checkBoxCompressFiles";
			checkBoxCompressFiles.Size = new System.Drawing.Size(145, 17);
			checkBoxCompressFiles.TabIndex = 3;
			checkBoxCompressFiles.Text = "~OptionDoCompressFiles";
			checkBoxCompressFiles.UseVisualStyleBackColor = true;
			// 
			// tabPageFolders
			// 
			tabPageFolders.Controls.Add(groupBoxProjectTemplates);
			tabPageFolders.Controls.Add(groupBoxDataBaseFiles);
			tabPageFolders.Controls.Add(groupBoxDrawingFrames);
			tabPageFolders.Controls.Add(buttonResetFolders);
			tabPageFolders.Controls.Add(groupBoxCircuitFiles);
			tabPageFolders.Controls.Add(groupBoxProjectFiles);
			tabPageFolders.Controls.Add(groupBoxLibraryFiles);
			tabPageFolders.Location = new System.Drawing.Point(4, 76);
			tabPageFolders.Name = "tabPageFolders";
			tabPageFolders.Padding = new System.Windows.Forms.Padding(3);
			tabPageFolders.Size = new System.Drawing.Size(595, 373);
			tabPageFolders.TabIndex = 1;
			tabPageFolders.Text = "~TabFileFolderLocations";
			tabPageFolders.UseVisualStyleBackColor = true;
			// 
			// groupBoxDataBaseFiles
			// 
			groupBoxDataBaseFiles.Controls.Add(buttonBrowseDataBase);
			groupBoxDataBaseFiles.Controls.Add(textBoxDataBaseFolder);
			groupBoxDataBaseFiles.Location = new System.Drawing.Point(6, 230);
			groupBoxDataBaseFiles.Name = "groupBoxDataBaseFiles";
			groupBoxDataBaseFiles.Size = new System.Drawing.Size(526, 50);
			groupBoxDataBaseFiles.TabIndex = 5;
			groupBoxDataBaseFiles.TabStop = false;
			groupBoxDataBaseFiles.Text = "~FileTypeDataBaseFiles";
			// 
			// buttonBrowseDataBase
			// 
			buttonBrowseDataBase.Location = new System.Drawing.Point(424, 17);
			buttonBrowseDataBase.Name = "buttonBrowseDataBase";
			buttonBrowseDataBase.Size = new System.Drawing.Size(96, 23);
			buttonBrowseDataBase.TabIndex = 1;
			buttonBrowseDataBase.Text = "~ButtonBrowse";
			buttonBrowseDataBase.UseVisualStyleBackColor = true;
			buttonBrowseDataBase.Click += new System.EventHandler(ButtonBrowseDataBase_Click);
			// 
			// textBoxDataBaseFolder
			// 
			textBoxDataBaseFolder.Location = new System.Drawing.Point(6, 19);
			textBoxDataBaseFolder.Name = "textBoxDataBaseFolder";
			textBoxDataBaseFolder.Size = new System.Drawing.Size(412, 20);
			textBoxDataBaseFolder.TabIndex = 0;
			textBoxDataBaseFolder.TextChanged += new System.EventHandler(FolderTextBox_TextChanged);
			// 
			// groupBoxDrawingFrames
			// 
			groupBoxDrawingFrames.Controls.Add(buttonBrowseDrawingFrames);
			groupBoxDrawingFrames.Controls.Add(textBoxDrawingFramesFolder);
			groupBoxDrawingFrames.Location = new System.Drawing.Point(6, 174);
			groupBoxDrawingFrames.Name = "groupBoxDrawingFrames";
			groupBoxDrawingFrames.Size = new System.Drawing.Size(526, 50);
			groupBoxDrawingFrames.TabIndex = 3;
			groupBoxDrawingFrames.TabStop = false;
			groupBoxDrawingFrames.Text = "~FileTypeDrawingFrames";
			// 
			// buttonBrowseDrawingFrames
			// 
			buttonBrowseDrawingFrames.Location = new System.Drawing.Point(424, 17);
			buttonBrowseDrawingFrames.Name = "buttonBrowseDrawingFrames";
			buttonBrowseDrawingFrames.Size = new System.Drawing.Size(96, 23);
			buttonBrowseDrawingFrames.TabIndex = 1;
			buttonBrowseDrawingFrames.Text = "~ButtonBrowse";
			buttonBrowseDrawingFrames.UseVisualStyleBackColor = true;
			buttonBrowseDrawingFrames.Click += new System.EventHandler(ButtonBrowseDrawingFrames_Click);
			// 
			// textBoxDrawingFramesFolder
			// 
			textBoxDrawingFramesFolder.Location = new System.Drawing.Point(6, 19);
			textBoxDrawingFramesFolder.Name = "textBoxDrawingFramesFolder";
			textBoxDrawingFramesFolder.Size = new System.Drawing.Size(412, 20);
			textBoxDrawingFramesFolder.TabIndex = 0;
			textBoxDrawingFramesFolder.TextChanged += new System.EventHandler(FolderTextBox_TextChanged);
			// 
			// tabPageLanguage
			// 
			tabPageLanguage.Controls.Add(groupBoxTranslationTable);
			tabPageLanguage.Controls.Add(comboBoxCatalogueLanguage);
			tabPageLanguage.Controls.Add(comboBoxPartsListLanguage);
			tabPageLanguage.Controls.Add(label1);
			tabPageLanguage.Controls.Add(label3);
			tabPageLanguage.Controls.Add(comboBoxProgramLanguage);
			tabPageLanguage.Controls.Add(labelProductCatalogue);
			tabPageLanguage.Location = new System.Drawing.Point(4, 76);
			tabPageLanguage.Name = "tabPageLanguage";
			tabPageLanguage.Padding = new System.Windows.Forms.Padding(3);
			tabPageLanguage.Size = new System.Drawing.Size(595, 373);
			tabPageLanguage.TabIndex = 2;
			tabPageLanguage.Text = "~TabOptionsLanguage";
			tabPageLanguage.UseVisualStyleBackColor = true;
			// 
			// groupBoxTranslationTable
			// 
			groupBoxTranslationTable.Controls.Add(comboBoxTranslationTable);
			groupBoxTranslationTable.Controls.Add(labelCustomTranslations);
			groupBoxTranslationTable.Controls.Add(comboBoxCustomTranslation);
			groupBoxTranslationTable.Location = new System.Drawing.Point(6, 74);
			groupBoxTranslationTable.Name = "groupBoxTranslationTable";
			groupBoxTranslationTable.Size = new System.Drawing.Size(526, 88);
			groupBoxTranslationTable.TabIndex = 4;
			groupBoxTranslationTable.TabStop = false;
			groupBoxTranslationTable.Text = "~LabelTranslationTable";
			// 
			// comboBoxTranslationTable
			// 
			comboBoxTranslationTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			comboBoxTranslationTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTranslationTable.FormattingEnabled = true;
			comboBoxTranslationTable.Location = new System.Drawing.Point(6, 19);
			comboBoxTranslationTable.Name = "comboBoxTranslationTable";
			comboBoxTranslationTable.Size = new System.Drawing.Size(440, 21);
			comboBoxTranslationTable.TabIndex = 0;
			comboBoxTranslationTable.SelectedIndexChanged += new System.EventHandler(ComboBoxTranslationTable_SelectedIndexChanged);
			// 
			// labelCustomTranslations
			// 
			labelCustomTranslations.AutoSize = true;
			labelCustomTranslations.Location = new System.Drawing.Point(6, 55);
			labelCustomTranslations.Name = "labelCustomTranslations";
			labelCustomTranslations.Size = new System.Drawing.Size(132, 13);
			labelCustomTranslations.TabIndex = 1;
			labelCustomTranslations.Text = "~LabelCustomTranslations";
			// 
			// comboBoxCustomTranslation
			// 
			comboBoxCustomTranslation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxCustomTranslation.FormattingEnabled = true;
			comboBoxCustomTranslation.Location = new System.Drawing.Point(146, 52);
			comboBoxCustomTranslation.Name = "comboBoxCustomTranslation";
			comboBoxCustomTranslation.Size = new System.Drawing.Size(300, 21);
			comboBoxCustomTranslation.TabIndex = 2;
			// 
			// comboBoxCatalogueLanguage
			// 
			comboBoxCatalogueLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxCatalogueLanguage.FormattingEnabled = true;
			comboBoxCatalogueLanguage.Location = new System.Drawing.Point(152, 47);
			comboBoxCatalogueLanguage.Name = "comboBoxCatalogueLanguage";
			comboBoxCatalogueLanguage.Size = new System.Drawing.Size(300, 21);
			comboBoxCatalogueLanguage.TabIndex = 3;
			// 
			// tabPageDesignation
			// 
			tabPageDesignation.Controls.Add(checkBoxConsiderAllProjectFiles);
			tabPageDesignation.Controls.Add(groupBoxDesignationDefaults);
			tabPageDesignation.Controls.Add(checkBoxEnumerateAutomatically);
			tabPageDesignation.Location = new System.Drawing.Point(4, 76);
			tabPageDesignation.Name = "tabPageDesignation";
			tabPageDesignation.Padding = new System.Windows.Forms.Padding(3);
			tabPageDesignation.Size = new System.Drawing.Size(595, 373);
			tabPageDesignation.TabIndex = 7;
			tabPageDesignation.Text = "~TabPageDesignation";
			tabPageDesignation.UseVisualStyleBackColor = true;
			// 
			// checkBoxConsiderAllProjectFiles
			// 
			checkBoxConsiderAllProjectFiles.AutoSize = true;
			checkBoxConsiderAllProjectFiles.Location = new System.Drawing.Point(41, 269);
			checkBoxConsiderAllProjectFiles.Name = "checkBoxConsiderAllProjectFiles";
			checkBoxConsiderAllProjectFiles.Size = new System.Drawing.Size(170, 17);
			checkBoxConsiderAllProjectFiles.TabIndex = 10;
			checkBoxConsiderAllProjectFiles.Text = "~OptionConsiderAllProjectFiles";
			checkBoxConsiderAllProjectFiles.UseVisualStyleBackColor = true;
			// 
			// groupBoxDesignationDefaults
			// 
			groupBoxDesignationDefaults.Controls.Add(DesignationFormatControl);
			groupBoxDesignationDefaults.Location = new System.Drawing.Point(6, 6);
			groupBoxDesignationDefaults.Name = "groupBoxDesignationDefaults";
			groupBoxDesignationDefaults.Size = new System.Drawing.Size(526, 233);
			groupBoxDesignationDefaults.TabIndex = 9;
			groupBoxDesignationDefaults.TabStop = false;
			groupBoxDesignationDefaults.Text = "~LabelDefaultSettings";
			// 
			// DesignationFormatControl
			// 
			DesignationFormatControl._f939_ = false;
			DesignationFormatControl._f938_ = false;
			DesignationFormatControl._f93b_ = false;
			DesignationFormatControl._f93a_ = false;
			DesignationFormatControl.Location = new System.Drawing.Point(6, 15);
			DesignationFormatControl.Margin = new System.Windows.Forms.Padding(0);
			DesignationFormatControl.Name = "DesignationFormatControl";
			DesignationFormatControl.Size = new System.Drawing.Size(327, 215);
			DesignationFormatControl.TabIndex = 0;
			// 
			// checkBoxEnumerateAutomatically
			// 
			checkBoxEnumerateAutomatically.AutoSize = true;
			checkBoxEnumerateAutomatically.Location = new System.Drawing.Point(25, 246);
			checkBoxEnumerateAutomatically.Name = "checkBoxEnumerateAutomatically";
			checkBoxEnumerateAutomatically.Size = new System.Drawing.Size(177, 17);
			checkBoxEnumerateAutomatically.TabIndex = 8;
			checkBoxEnumerateAutomatically.Text = "~OptionEnumerateAutomatically";
			checkBoxEnumerateAutomatically.UseVisualStyleBackColor = true;
			checkBoxEnumerateAutomatically.CheckedChanged += new System.EventHandler(CheckBoxEnumerateAutomatically_CheckedChanged);
			// 
			// tabPageReferences
			// 
			tabPageReferences.Controls.Add(groupBoxReferenceDefaults);
			tabPageReferences.Location = new System.Drawing.Point(4, 76);
			tabPageReferences.Name = "tabPageReferences";
			tabPageReferences.Padding = new System.Windows.Forms.Padding(3);
			tabPageReferences.Size = new System.Drawing.Size(595, 373);
			tabPageReferences.TabIndex = 10;
			tabPageReferences.Text = "~TabPageReferences";
			tabPageReferences.UseVisualStyleBackColor = true;
			// 
			// groupBoxReferenceDefaults
			// 
			groupBoxReferenceDefaults.Controls.Add(crossReferenceFormatControl);
			groupBoxReferenceDefaults.Location = new System.Drawing.Point(6, 6);
			groupBoxReferenceDefaults.Name = "groupBoxReferenceDefaults";
			groupBoxReferenceDefaults.Size = new System.Drawing.Size(526, 271);
			groupBoxReferenceDefaults.TabIndex = 1;
			groupBoxReferenceDefaults.TabStop = false;
			groupBoxReferenceDefaults.Text = "~LabelDefaultSettings";
			// 
			// crossReferenceFormatControl
			// 
			crossReferenceFormatControl.Location = new System.Drawing.Point(6, 19);
			crossReferenceFormatControl.Name = "crossReferenceFormatControl";
			crossReferenceFormatControl.Size = new System.Drawing.Size(331, 246);
			crossReferenceFormatControl.TabIndex = 0;
			// 
			// tabPageConnections
			// 
			tabPageConnections.Controls.Add(groupBoxConnectAutomatically);
			tabPageConnections.Controls.Add(checkBoxSameTypeConnectionsOnly);
			tabPageConnections.Location = new System.Drawing.Point(4, 76);
			tabPageConnections.Name = "tabPageConnections";
			tabPageConnections.Padding = new System.Windows.Forms.Padding(3);
			tabPageConnections.Size = new System.Drawing.Size(595, 373);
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
			groupBoxConnectAutomatically.Location = new System.Drawing.Point(6, 43);
			groupBoxConnectAutomatically.Name = "groupBoxConnectAutomatically";
			groupBoxConnectAutomatically.Size = new System.Drawing.Size(526, 235);
			groupBoxConnectAutomatically.TabIndex = 1;
			groupBoxConnectAutomatically.TabStop = false;
			groupBoxConnectAutomatically.Text = "~LabelConnectAutomatically";
			// 
			// groupBoxGrafcetConnector
			// 
			groupBoxGrafcetConnector.Controls.Add(checkBoxGrafcetHorizontal);
			groupBoxGrafcetConnector.Controls.Add(checkBoxGrafcetVertical);
			groupBoxGrafcetConnector.Location = new System.Drawing.Point(6, 163);
			groupBoxGrafcetConnector.Name = "groupBoxGrafcetConnector";
			groupBoxGrafcetConnector.Size = new System.Drawing.Size(254, 66);
			groupBoxGrafcetConnector.TabIndex = 4;
			groupBoxGrafcetConnector.TabStop = false;
			groupBoxGrafcetConnector.Text = "~OptionGrafcetConnector";
			// 
			// checkBoxGrafcetHorizontal
			// 
			checkBoxGrafcetHorizontal.AutoSize = true;
			checkBoxGrafcetHorizontal.Location = new System.Drawing.Point(6, 19);
			checkBoxGrafcetHorizontal.Name = "checkBoxGrafcetHorizontal";
			checkBoxGrafcetHorizontal.Size = new System.Drawing.Size(126, 17);
			checkBoxGrafcetHorizontal.TabIndex = 0;
			checkBoxGrafcetHorizontal.Text = "~HorizontalAlignment";
			checkBoxGrafcetHorizontal.UseVisualStyleBackColor = true;
			// 
			// checkBoxGrafcetVertical
			// 
			checkBoxGrafcetVertical.AutoSize = true;
			checkBoxGrafcetVertical.Location = new System.Drawing.Point(6, 42);
			checkBoxGrafcetVertical.Name = "checkBoxGrafcetVertical";
			checkBoxGrafcetVertical.Size = new System.Drawing.Size(114, 17);
			checkBoxGrafcetVertical.TabIndex = 1;
			checkBoxGrafcetVertical.Text = "~VerticalAlignment";
			checkBoxGrafcetVertical.UseVisualStyleBackColor = true;
			// 
			// groupBoxDigitalConnector
			// 
			groupBoxDigitalConnector.Controls.Add(checkBoxDigitalHorizontal);
			groupBoxDigitalConnector.Controls.Add(checkBoxDigitalVertical);
			groupBoxDigitalConnector.Location = new System.Drawing.Point(266, 91);
			groupBoxDigitalConnector.Name = "groupBoxDigitalConnector";
			groupBoxDigitalConnector.Size = new System.Drawing.Size(254, 66);
			groupBoxDigitalConnector.TabIndex = 3;
			groupBoxDigitalConnector.TabStop = false;
			groupBoxDigitalConnector.Text = "~OptionDigitalConnector";
			// 
			// checkBoxDigitalHorizontal
			// 
			checkBoxDigitalHorizontal.AutoSize = true;
			checkBoxDigitalHorizontal.Location = new System.Drawing.Point(6, 19);
			checkBoxDigitalHorizontal.Name = "checkBoxDigitalHorizontal";
			checkBoxDigitalHorizontal.Size = new System.Drawing.Size(126, 17);
			checkBoxDigitalHorizontal.TabIndex = 0;
			checkBoxDigitalHorizontal.Text = "~HorizontalAlignment";
			checkBoxDigitalHorizontal.UseVisualStyleBackColor = true;
			// 
			// checkBoxDigitalVertical
			// 
			checkBoxDigitalVertical.AutoSize = true;
			checkBoxDigitalVertical.Location = new System.Drawing.Point(6, 42);
			checkBoxDigitalVertical.Name = "checkBoxDigitalVertical";
			checkBoxDigitalVertical.Size = new System.Drawing.Size(114, 17);
			checkBoxDigitalVertical.TabIndex = 1;
			checkBoxDigitalVertical.Text = "~VerticalAlignment";
			checkBoxDigitalVertical.UseVisualStyleBackColor = true;
			// 
			// groupBoxHydraulicConnector
			// 
			groupBoxHydraulicConnector.Controls.Add(checkBoxHydraulicHorizontal);
			groupBoxHydraulicConnector.Controls.Add(checkBoxHydraulicVertical);
			groupBoxHydraulicConnector.Location = new System.Drawing.Point(266, 19);
			groupBoxHydraulicConnector.Name = "groupBoxHydraulicConnector";
			groupBoxHydraulicConnector.Size = new System.Drawing.Size(254, 66);
			groupBoxHydraulicConnector.TabIndex = 2;
			groupBoxHydraulicConnector.TabStop = false;
			groupBoxHydraulicConnector.Text = "~OptionHydraulicConnector";
			// 
			// checkBoxHydraulicHorizontal
			// 
			checkBoxHydraulicHorizontal.AutoSize = true;
			checkBoxHydraulicHorizontal.Location = new System.Drawing.Point(6, 19);
			checkBoxHydraulicHorizontal.Name = "checkBoxHydraulicHorizontal";
			checkBoxHydraulicHorizontal.Size = new System.Drawing.Size(126, 17);
			checkBoxHydraulicHorizontal.TabIndex = 0;
			checkBoxHydraulicHorizontal.Text = "~HorizontalAlignment";
			checkBoxHydraulicHorizontal.UseVisualStyleBackColor = true;
			// 
			// checkBoxHydraulicVertical
			// 
			checkBoxHydraulicVertical.AutoSize = true;
			checkBoxHydraulicVertical.Location = new System.Drawing.Point(6, 42);
			checkBoxHydraulicVertical.Name = "checkBoxHydraulicVertical";
			checkBoxHydraulicVertical.Size = new System.Drawing.Size(114, 17);
			checkBoxHydraulicVertical.TabIndex = 1;
			checkBoxHydraulicVertical.Text = "~VerticalAlignment";
			checkBoxHydraulicVertical.UseVisualStyleBackColor = true;
			// 
			// groupBoxElectricConnector
			// 
			groupBoxElectricConnector.Controls.Add(checkBoxElectricHorizontal);
			groupBoxElectricConnector.Controls.Add(checkBoxElectricVertical);
			groupBoxElectricConnector.Location = new System.Drawing.Point(6, 91);
			groupBoxElectricConnector.Name = "groupBoxElectricConnector";
			groupBoxElectricConnector.Size = new System.Drawing.Size(254, 66);
			groupBoxElectricConnector.TabIndex = 1;
			groupBoxElectricConnector.TabStop = false;
			groupBoxElectricConnector.Text = "~OptionElectricConnector";
			// 
			// checkBoxElectricHorizontal
			// 
			checkBoxElectricHorizontal.AutoSize = true;
			checkBoxElectricHorizontal.Location = new System.Drawing.Point(6, 19);
			checkBoxElectricHorizontal.Name = "checkBoxElectricHorizontal";
			checkBoxElectricHorizontal.Size = new System.Drawing.Size(126, 17);
			checkBoxElectricHorizontal.TabIndex = 0;
			checkBoxElectricHorizontal.Text = "~HorizontalAlignment";
			checkBoxElectricHorizontal.UseVisualStyleBackColor = true;
			// 
			// checkBoxElectricVertical
			// 
			checkBoxElectricVertical.AutoSize = true;
			checkBoxElectricVertical.Location = new System.Drawing.Point(6, 42);
			checkBoxElectricVertical.Name = "checkBoxElectricVertical";
			checkBoxElectricVertical.Size = new System.Drawing.Size(114, 17);
			checkBoxElectricVertical.TabIndex = 1;
			checkBoxElectricVertical.Text = "~VerticalAlignment";
			checkBoxElectricVertical.UseVisualStyleBackColor = true;
			// 
			// groupBoxPneumaticConnector
			// 
			groupBoxPneumaticConnector.Controls.Add(checkBoxPneumaticHorizontal);
			groupBoxPneumaticConnector.Controls.Add(checkBoxPneumaticVertical);
			groupBoxPneumaticConnector.Location = new System.Drawing.Point(6, 19);
			groupBoxPneumaticConnector.Name = "groupBoxPneumaticConnector";
			groupBoxPneumaticConnector.Size = new System.Drawing.Size(254, 66);
			groupBoxPneumaticConnector.TabIndex = 0;
			groupBoxPneumaticConnector.TabStop = false;
			groupBoxPneumaticConnector.Text = "~OptionPneumaticConnector";
			// 
			// checkBoxPneumaticHorizontal
			// 
			checkBoxPneumaticHorizontal.AutoSize = true;
			checkBoxPneumaticHorizontal.Location = new System.Drawing.Point(6, 19);
			checkBoxPneumaticHorizontal.Name = "checkBoxPneumaticHorizontal";
			checkBoxPneumaticHorizontal.Size = new System.Drawing.Size(126, 17);
			checkBoxPneumaticHorizontal.TabIndex = 0;
			checkBoxPneumaticHorizontal.Text = "~HorizontalAlignment";
			checkBoxPneumaticHorizontal.UseVisualStyleBackColor = true;
			// 
			// checkBoxPneumaticVertical
			// 
			checkBoxPneumaticVertical.AutoSize = true;
			checkBoxPneumaticVertical.Location = new System.Drawing.Point(6, 42);
			checkBoxPneumaticVertical.Name = "checkBoxPneumaticVertical";
			checkBoxPneumaticVertical.Size = new System.Drawing.Size(114, 17);
			checkBoxPneumaticVertical.TabIndex = 1;
			checkBoxPneumaticVertical.Text = "~VerticalAlignment";
			checkBoxPneumaticVertical.UseVisualStyleBackColor = true;
			// 
			// checkBoxSameTypeConnectionsOnly
			// 
			checkBoxSameTypeConnectionsOnly.AutoSize = true;
			checkBoxSameTypeConnectionsOnly.Location = new System.Drawing.Point(18, 16);
			checkBoxSameTypeConnectionsOnly.Name = "checkBoxSameTypeConnectionsOnly";
			checkBoxSameTypeConnectionsOnly.Size = new System.Drawing.Size(242, 17);
			checkBoxSameTypeConnectionsOnly.TabIndex = 0;
			checkBoxSameTypeConnectionsOnly.Text = "~OptionAllowConnectionsWithSameTypeOnly";
			checkBoxSameTypeConnectionsOnly.UseVisualStyleBackColor = true;
			// 
			// tabPageTextSizes
			// 
			tabPageTextSizes.Controls.Add(groupBoxTextSizeDefaults);
			tabPageTextSizes.Location = new System.Drawing.Point(4, 76);
			tabPageTextSizes.Name = "tabPageTextSizes";
			tabPageTextSizes.Padding = new System.Windows.Forms.Padding(3);
			tabPageTextSizes.Size = new System.Drawing.Size(595, 373);
			tabPageTextSizes.TabIndex = 12;
			tabPageTextSizes.Text = "~TabTextSizes";
			tabPageTextSizes.UseVisualStyleBackColor = true;
			// 
			// groupBoxTextSizeDefaults
			// 
			groupBoxTextSizeDefaults.Controls.Add(groupBoxLabelsAndAttributes);
			groupBoxTextSizeDefaults.Controls.Add(buttonResetTextSizes);
			groupBoxTextSizeDefaults.Controls.Add(groupBoxListsAndTables);
			groupBoxTextSizeDefaults.Location = new System.Drawing.Point(6, 6);
			groupBoxTextSizeDefaults.Name = "groupBoxTextSizeDefaults";
			groupBoxTextSizeDefaults.Size = new System.Drawing.Size(526, 280);
			groupBoxTextSizeDefaults.TabIndex = 0;
			groupBoxTextSizeDefaults.TabStop = false;
			groupBoxTextSizeDefaults.Text = "~LabelDefaultSettings";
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
			groupBoxLabelsAndAttributes.Controls.Add(numericTerminalStripIdentification);
			groupBoxLabelsAndAttributes.Controls.Add(labelDimensionText);
			groupBoxLabelsAndAttributes.Controls.Add(labelCrossReference);
			groupBoxLabelsAndAttributes.Controls.Add(labelTextObject);
			groupBoxLabelsAndAttributes.Controls.Add(numericAttributeValue);
			groupBoxLabelsAndAttributes.Controls.Add(labelTerminalStripIdentification);
			groupBoxLabelsAndAttributes.Controls.Add(labelLineIdentification);
			groupBoxLabelsAndAttributes.Location = new System.Drawing.Point(6, 19);
			groupBoxLabelsAndAttributes.Name = "groupBoxLabelsAndAttributes";
			groupBoxLabelsAndAttributes.Padding = new System.Windows.Forms.Padding(6);
			groupBoxLabelsAndAttributes.Size = new System.Drawing.Size(254, 231);
			groupBoxLabelsAndAttributes.TabIndex = 0;
			groupBoxLabelsAndAttributes.TabStop = false;
			groupBoxLabelsAndAttributes.Text = "~TitleLabelAndAttribute";
			// 
			// numericDimension
			// 
			numericDimension.Location = new System.Drawing.Point(192, 199);
			numericDimension.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericDimension.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericDimension.Name = "numericDimension";
			numericDimension.Size = new System.Drawing.Size(53, 20);
			numericDimension.TabIndex = 15;
			numericDimension.Value = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// labelComponentIdentification
			// 
			labelComponentIdentification.AutoSize = true;
			labelComponentIdentification.Location = new System.Drawing.Point(9, 19);
			labelComponentIdentification.Name = "labelComponentIdentification";
			labelComponentIdentification.Size = new System.Drawing.Size(154, 13);
			labelComponentIdentification.TabIndex = 0;
			labelComponentIdentification.Text = "~LabelComponentIdentification";
			// 
			// labelConnectorDescription
			// 
			labelConnectorDescription.AutoSize = true;
			labelConnectorDescription.Location = new System.Drawing.Point(9, 71);
			labelConnectorDescription.Name = "labelConnectorDescription";
			labelConnectorDescription.Size = new System.Drawing.Size(142, 13);
			labelConnectorDescription.TabIndex = 4;
			labelConnectorDescription.Text = "~LabelConnectorDescription";
			// 
			// numericLineIdentification
			// 
			numericLineIdentification.Location = new System.Drawing.Point(192, 43);
			numericLineIdentification.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericLineIdentification.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericLineIdentification.Name = "numericLineIdentification";
			numericLineIdentification.Size = new System.Drawing.Size(53, 20);
			numericLineIdentification.TabIndex = 3;
			numericLineIdentification.Value = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// numericComponentIdentification
			// 
			numericComponentIdentification.Location = new System.Drawing.Point(192, 17);
			numericComponentIdentification.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericComponentIdentification.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericComponentIdentification.Name = "numericComponentIdentification";
			numericComponentIdentification.Size = new System.Drawing.Size(53, 20);
			numericComponentIdentification.TabIndex = 1;
			numericComponentIdentification.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelAttributeValue
			// 
			labelAttributeValue.AutoSize = true;
			labelAttributeValue.Location = new System.Drawing.Point(9, 123);
			labelAttributeValue.Name = "labelAttributeValue";
			labelAttributeValue.Size = new System.Drawing.Size(106, 13);
			labelAttributeValue.TabIndex = 8;
			labelAttributeValue.Text = "~LabelAttributeValue";
			// 
			// numericTextObject
			// 
			numericTextObject.Location = new System.Drawing.Point(192, 147);
			numericTextObject.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericTextObject.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericTextObject.Name = "numericTextObject";
			numericTextObject.Size = new System.Drawing.Size(53, 20);
			numericTextObject.TabIndex = 11;
			numericTextObject.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// numericConnectorDescription
			// 
			numericConnectorDescription.Location = new System.Drawing.Point(192, 69);
			numericConnectorDescription.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericConnectorDescription.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericConnectorDescription.Name = "numericConnectorDescription";
			numericConnectorDescription.Size = new System.Drawing.Size(53, 20);
			numericConnectorDescription.TabIndex = 5;
			numericConnectorDescription.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// numericCrossReference
			// 
			numericCrossReference.Location = new System.Drawing.Point(192, 173);
			numericCrossReference.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericCrossReference.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericCrossReference.Name = "numericCrossReference";
			numericCrossReference.Size = new System.Drawing.Size(53, 20);
			numericCrossReference.TabIndex = 13;
			numericCrossReference.Value = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// numericTerminalStripIdentification
			// 
			numericTerminalStripIdentification.Location = new System.Drawing.Point(192, 95);
			numericTerminalStripIdentification.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericTerminalStripIdentification.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericTerminalStripIdentification.Name = "numericTerminalStripIdentification";
			numericTerminalStripIdentification.Size = new System.Drawing.Size(53, 20);
			numericTerminalStripIdentification.TabIndex = 7;
			numericTerminalStripIdentification.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelDimensionText
			// 
			labelDimensionText.AutoSize = true;
			labelDimensionText.Location = new System.Drawing.Point(9, 201);
			labelDimensionText.Name = "labelDimensionText";
			labelDimensionText.Size = new System.Drawing.Size(83, 13);
			labelDimensionText.TabIndex = 14;
			labelDimensionText.Text = "~TitleDimension";
			// 
			// labelCrossReference
			// 
			labelCrossReference.AutoSize = true;
			labelCrossReference.Location = new System.Drawing.Point(9, 175);
			labelCrossReference.Name = "labelCrossReference";
			labelCrossReference.Size = new System.Drawing.Size(110, 13);
			labelCrossReference.TabIndex = 12;
			labelCrossReference.Text = "~TitleCrossReference";
			// 
			// labelTextObject
			// 
			labelTextObject.AutoSize = true;
			labelTextObject.Location = new System.Drawing.Point(9, 149);
			labelTextObject.Name = "labelTextObject";
			labelTextObject.Size = new System.Drawing.Size(92, 13);
			labelTextObject.TabIndex = 10;
			labelTextObject.Text = "~LabelTextObject";
			// 
			// numericAttributeValue
			// 
			numericAttributeValue.Location = new System.Drawing.Point(192, 121);
			numericAttributeValue.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericAttributeValue.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericAttributeValue.Name = "numericAttributeValue";
			numericAttributeValue.Size = new System.Drawing.Size(53, 20);
			numericAttributeValue.TabIndex = 9;
			numericAttributeValue.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelTerminalStripIdentification
			// 
			labelTerminalStripIdentification.AutoSize = true;
			labelTerminalStripIdentification.Location = new System.Drawing.Point(9, 97);
			labelTerminalStripIdentification.Name = "labelTerminalStripIdentification";
			labelTerminalStripIdentification.Size = new System.Drawing.Size(161, 13);
			labelTerminalStripIdentification.TabIndex = 6;
			labelTerminalStripIdentification.Text = "~LabelTerminalStripIdentification";
			// 
			// labelLineIdentification
			// 
			labelLineIdentification.AutoSize = true;
			labelLineIdentification.Location = new System.Drawing.Point(9, 45);
			labelLineIdentification.Name = "labelLineIdentification";
			labelLineIdentification.Size = new System.Drawing.Size(120, 13);
			labelLineIdentification.TabIndex = 2;
			labelLineIdentification.Text = "~LabelLineIdentification";
			// 
			// buttonResetTextSizes
			// 
			buttonResetTextSizes.Location = new System.Drawing.Point(424, 251);
			buttonResetTextSizes.Name = "buttonResetTextSizes";
			buttonResetTextSizes.Size = new System.Drawing.Size(96, 23);
			buttonResetTextSizes.TabIndex = 2;
			buttonResetTextSizes.Text = "~ButtonReset";
			buttonResetTextSizes.UseVisualStyleBackColor = true;
			buttonResetTextSizes.Click += new System.EventHandler(ButtonResetTextSizes_Click);
			// 
			// groupBoxListsAndTables
			// 
			groupBoxListsAndTables.Controls.Add(numericCableList);
			groupBoxListsAndTables.Controls.Add(labelTerminalDiagram);
			groupBoxListsAndTables.Controls.Add(numericContactImage);
			groupBoxListsAndTables.Controls.Add(labelPartsList);
			groupBoxListsAndTables.Controls.Add(numericPartsList);
			groupBoxListsAndTables.Controls.Add(labelCableMap);
			groupBoxListsAndTables.Controls.Add(numericCableMap);
			groupBoxListsAndTables.Controls.Add(labelCableList);
			groupBoxListsAndTables.Controls.Add(numericTerminalDiagram);
			groupBoxListsAndTables.Controls.Add(labelContactImage);
			groupBoxListsAndTables.Location = new System.Drawing.Point(266, 19);
			groupBoxListsAndTables.Name = "groupBoxListsAndTables";
			groupBoxListsAndTables.Padding = new System.Windows.Forms.Padding(6);
			groupBoxListsAndTables.Size = new System.Drawing.Size(254, 152);
			groupBoxListsAndTables.TabIndex = 1;
			groupBoxListsAndTables.TabStop = false;
			groupBoxListsAndTables.Text = "~TitleListAndTable";
			// 
			// numericCableList
			// 
			numericCableList.Location = new System.Drawing.Point(192, 95);
			numericCableList.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericCableList.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericCableList.Name = "numericCableList";
			numericCableList.Size = new System.Drawing.Size(53, 20);
			numericCableList.TabIndex = 7;
			numericCableList.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelTerminalDiagram
			// 
			labelTerminalDiagram.AutoSize = true;
			labelTerminalDiagram.Location = new System.Drawing.Point(9, 45);
			labelTerminalDiagram.Name = "labelTerminalDiagram";
			labelTerminalDiagram.Size = new System.Drawing.Size(219, 13);
			labelTerminalDiagram.TabIndex = 2;
			labelTerminalDiagram.Text = "~MenuItemDrawTerminalAssignmentDiagram";
			// 
			// numericContactImage
			// 
			numericContactImage.Location = new System.Drawing.Point(192, 121);
			numericContactImage.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericContactImage.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericContactImage.Name = "numericContactImage";
			numericContactImage.Size = new System.Drawing.Size(53, 20);
			numericContactImage.TabIndex = 9;
			numericContactImage.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelPartsList
			// 
			labelPartsList.AutoSize = true;
			labelPartsList.Location = new System.Drawing.Point(9, 19);
			labelPartsList.Name = "labelPartsList";
			labelPartsList.Size = new System.Drawing.Size(126, 13);
			labelPartsList.TabIndex = 0;
			labelPartsList.Text = "~MenuItemDrawPartsList";
			// 
			// numericPartsList
			// 
			numericPartsList.Location = new System.Drawing.Point(192, 17);
			numericPartsList.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericPartsList.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericPartsList.Name = "numericPartsList";
			numericPartsList.Size = new System.Drawing.Size(53, 20);
			numericPartsList.TabIndex = 1;
			numericPartsList.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelCableMap
			// 
			labelCableMap.AutoSize = true;
			labelCableMap.Location = new System.Drawing.Point(9, 71);
			labelCableMap.Name = "labelCableMap";
			labelCableMap.Size = new System.Drawing.Size(169, 13);
			labelCableMap.TabIndex = 4;
			labelCableMap.Text = "~MenuItemDrawElectricCableMap";
			// 
			// numericCableMap
			// 
			numericCableMap.Location = new System.Drawing.Point(192, 69);
			numericCableMap.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericCableMap.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericCableMap.Name = "numericCableMap";
			numericCableMap.Size = new System.Drawing.Size(53, 20);
			numericCableMap.TabIndex = 5;
			numericCableMap.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelCableList
			// 
			labelCableList.AutoSize = true;
			labelCableList.Location = new System.Drawing.Point(9, 97);
			labelCableList.Name = "labelCableList";
			labelCableList.Size = new System.Drawing.Size(164, 13);
			labelCableList.TabIndex = 6;
			labelCableList.Text = "~MenuItemDrawElectricCableList";
			// 
			// numericTerminalDiagram
			// 
			numericTerminalDiagram.Location = new System.Drawing.Point(192, 43);
			numericTerminalDiagram.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			numericTerminalDiagram.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			numericTerminalDiagram.Name = "numericTerminalDiagram";
			numericTerminalDiagram.Size = new System.Drawing.Size(53, 20);
			numericTerminalDiagram.TabIndex = 3;
			numericTerminalDiagram.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// labelContactImage
			// 
			labelContactImage.AutoSize = true;
			labelContactImage.Location = new System.Drawing.Point(9, 123);
			labelContactImage.Name = "labelContactImage";
			labelContactImage.Size = new System.Drawing.Size(106, 13);
			labelContactImage.TabIndex = 8;
			labelContactImage.Text = "~LabelContactImage";
			// 
			// tabPageDimension
			// 
			tabPageDimension.Controls.Add(groupBoxDimensionDefaults);
			tabPageDimension.Location = new System.Drawing.Point(4, 76);
			tabPageDimension.Name = "tabPageDimension";
			tabPageDimension.Padding = new System.Windows.Forms.Padding(3);
			tabPageDimension.Size = new System.Drawing.Size(595, 373);
			tabPageDimension.TabIndex = 4;
			tabPageDimension.Text = "~TabPageDimension";
			tabPageDimension.UseVisualStyleBackColor = true;
			// 
			// groupBoxDimensionDefaults
			// 
			groupBoxDimensionDefaults.Controls.Add(comboBoxDimensionLayer);
			groupBoxDimensionDefaults.Controls.Add(labelDimensionLayer);
			groupBoxDimensionDefaults.Controls.Add(textBoxDimensionFontSize);
			groupBoxDimensionDefaults.Controls.Add(labelDimensionFontSize);
			groupBoxDimensionDefaults.Controls.Add(comboBoxDimensionUnit);
			groupBoxDimensionDefaults.Controls.Add(checkBoxDisplayDimensionUnit);
			groupBoxDimensionDefaults.Controls.Add(labelDimensionUnit);
			groupBoxDimensionDefaults.Controls.Add(textBoxScaleFactor);
			groupBoxDimensionDefaults.Controls.Add(checkBoxAutoDimensioning);
			groupBoxDimensionDefaults.Controls.Add(labelScaleFactor);
			groupBoxDimensionDefaults.Controls.Add(numericNumberOfDecimals);
			groupBoxDimensionDefaults.Controls.Add(labelNumberOfDecimals);
			groupBoxDimensionDefaults.Location = new System.Drawing.Point(6, 6);
			groupBoxDimensionDefaults.Name = "groupBoxDimensionDefaults";
			groupBoxDimensionDefaults.Size = new System.Drawing.Size(526, 185);
			groupBoxDimensionDefaults.TabIndex = 0;
			groupBoxDimensionDefaults.TabStop = false;
			groupBoxDimensionDefaults.Text = "~LabelDefaultSettings";
			// 
			// comboBoxDimensionLayer
			// 
			comboBoxDimensionLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDimensionLayer.FormattingEnabled = true;
			comboBoxDimensionLayer.Location = new System.Drawing.Point(113, 19);
			comboBoxDimensionLayer.Name = "comboBoxDimensionLayer";
			comboBoxDimensionLayer.Size = new System.Drawing.Size(249, 21);
			comboBoxDimensionLayer.TabIndex = 1;
			// 
			// labelDimensionLayer
			// 
			labelDimensionLayer.AutoSize = true;
			labelDimensionLayer.Location = new System.Drawing.Point(6, 22);
			labelDimensionLayer.Name = "labelDimensionLayer";
			labelDimensionLayer.Size = new System.Drawing.Size(66, 13);
			labelDimensionLayer.TabIndex = 0;
			labelDimensionLayer.Text = "~LabelLayer";
			// 
			// textBoxDimensionFontSize
			// 
			textBoxDimensionFontSize.Location = new System.Drawing.Point(113, 148);
			textBoxDimensionFontSize.Name = "textBoxDimensionFontSize";
			textBoxDimensionFontSize.Size = new System.Drawing.Size(51, 20);
			textBoxDimensionFontSize.TabIndex = 11;
			textBoxDimensionFontSize.Visible = false;
			// 
			// labelDimensionFontSize
			// 
			labelDimensionFontSize.AutoSize = true;
			labelDimensionFontSize.Location = new System.Drawing.Point(6, 151);
			labelDimensionFontSize.Name = "labelDimensionFontSize";
			labelDimensionFontSize.Size = new System.Drawing.Size(81, 13);
			labelDimensionFontSize.TabIndex = 10;
			labelDimensionFontSize.Text = "~LabelFontSize";
			labelDimensionFontSize.Visible = false;
			// 
			// comboBoxDimensionUnit
			// 
			comboBoxDimensionUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDimensionUnit.FormattingEnabled = true;
			comboBoxDimensionUnit.Items.AddRange(new object[] { "mm", "cm", "in" });
			comboBoxDimensionUnit.Location = new System.Drawing.Point(113, 69);
			comboBoxDimensionUnit.Name = "comboBoxDimensionUnit";
			comboBoxDimensionUnit.Size = new System.Drawing.Size(100, 21);
			comboBoxDimensionUnit.TabIndex = 4;
			// 
			// checkBoxDisplayDimensionUnit
			// 
			checkBoxDisplayDimensionUnit.AutoSize = true;
			checkBoxDisplayDimensionUnit.Location = new System.Drawing.Point(240, 71);
			checkBoxDisplayDimensionUnit.Name = "checkBoxDisplayDimensionUnit";
			checkBoxDisplayDimensionUnit.Size = new System.Drawing.Size(117, 17);
			checkBoxDisplayDimensionUnit.TabIndex = 5;
			checkBoxDisplayDimensionUnit.Text = "~OptionDisplayUnit";
			checkBoxDisplayDimensionUnit.UseVisualStyleBackColor = true;
			// 
			// labelDimensionUnit
			// 
			labelDimensionUnit.AutoSize = true;
			labelDimensionUnit.Location = new System.Drawing.Point(6, 72);
			labelDimensionUnit.Name = "labelDimensionUnit";
			labelDimensionUnit.Size = new System.Drawing.Size(59, 13);
			labelDimensionUnit.TabIndex = 3;
			labelDimensionUnit.Text = "~LabelUnit";
			// 
			// textBoxScaleFactor
			// 
			textBoxScaleFactor.Location = new System.Drawing.Point(113, 122);
			textBoxScaleFactor.Name = "textBoxScaleFactor";
			textBoxScaleFactor.Size = new System.Drawing.Size(132, 20);
			textBoxScaleFactor.TabIndex = 9;
			// 
			// checkBoxAutoDimensioning
			// 
			checkBoxAutoDimensioning.AutoSize = true;
			checkBoxAutoDimensioning.Location = new System.Drawing.Point(9, 46);
			checkBoxAutoDimensioning.Name = "checkBoxAutoDimensioning";
			checkBoxAutoDimensioning.Size = new System.Drawing.Size(149, 17);
			checkBoxAutoDimensioning.TabIndex = 2;
			checkBoxAutoDimensioning.Text = "~OptionAutoDimensioning";
			checkBoxAutoDimensioning.UseVisualStyleBackColor = true;
			// 
			// labelScaleFactor
			// 
			labelScaleFactor.AutoSize = true;
			labelScaleFactor.Location = new System.Drawing.Point(6, 125);
			labelScaleFactor.Name = "labelScaleFactor";
			labelScaleFactor.Size = new System.Drawing.Size(97, 13);
			labelScaleFactor.TabIndex = 8;
			labelScaleFactor.Text = "~LabelScaleFactor";
			// 
			// numericNumberOfDecimals
			// 
			numericNumberOfDecimals.Location = new System.Drawing.Point(113, 96);
			numericNumberOfDecimals.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			numericNumberOfDecimals.Name = "numericNumberOfDecimals";
			numericNumberOfDecimals.Size = new System.Drawing.Size(64, 20);
			numericNumberOfDecimals.TabIndex = 7;
			// 
			// labelNumberOfDecimals
			// 
			labelNumberOfDecimals.AutoSize = true;
			labelNumberOfDecimals.Location = new System.Drawing.Point(6, 98);
			labelNumberOfDecimals.Name = "labelNumberOfDecimals";
			labelNumberOfDecimals.Size = new System.Drawing.Size(131, 13);
			labelNumberOfDecimals.TabIndex = 6;
			labelNumberOfDecimals.Text = "~LabelNumberOfDecimals";
			// 
			// tabPageDrawingWarnings
			// 
			tabPageDrawingWarnings.Controls.Add(checkBoxBackgroundCheck);
			tabPageDrawingWarnings.Controls.Add(groupBoxDrawingWarnings);
			tabPageDrawingWarnings.Location = new System.Drawing.Point(4, 76);
			tabPageDrawingWarnings.Name = "tabPageDrawingWarnings";
			tabPageDrawingWarnings.Padding = new System.Windows.Forms.Padding(3);
			tabPageDrawingWarnings.Size = new System.Drawing.Size(595, 373);
			tabPageDrawingWarnings.TabIndex = 8;
			tabPageDrawingWarnings.Text = "~TabPageDrawingWarnings";
			tabPageDrawingWarnings.UseVisualStyleBackColor = true;
			// 
			// checkBoxBackgroundCheck
			// 
			checkBoxBackgroundCheck.AutoSize = true;
			checkBoxBackgroundCheck.Location = new System.Drawing.Point(18, 268);
			checkBoxBackgroundCheck.Name = "checkBoxBackgroundCheck";
			checkBoxBackgroundCheck.Size = new System.Drawing.Size(186, 17);
			checkBoxBackgroundCheck.TabIndex = 1;
			checkBoxBackgroundCheck.Text = "~OptionEnableBackgroundCheck";
			checkBoxBackgroundCheck.UseVisualStyleBackColor = true;
			// 
			// groupBoxDrawingWarnings
			// 
			groupBoxDrawingWarnings.Controls.Add(checkedListBoxDrawingWarnings);
			groupBoxDrawingWarnings.Location = new System.Drawing.Point(6, 6);
			groupBoxDrawingWarnings.Name = "groupBoxDrawingWarnings";
			groupBoxDrawingWarnings.Size = new System.Drawing.Size(526, 256);
			groupBoxDrawingWarnings.TabIndex = 0;
			groupBoxDrawingWarnings.TabStop = false;
			groupBoxDrawingWarnings.Text = "~LabelShowDrawingWarnings";
			// 
			// checkedListBoxDrawingWarnings
			// 
			checkedListBoxDrawingWarnings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			checkedListBoxDrawingWarnings.CheckOnClick = true;
			checkedListBoxDrawingWarnings.FormattingEnabled = true;
			checkedListBoxDrawingWarnings.Location = new System.Drawing.Point(12, 19);
			checkedListBoxDrawingWarnings.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
			checkedListBoxDrawingWarnings.Name = "checkedListBoxDrawingWarnings";
			checkedListBoxDrawingWarnings.Size = new System.Drawing.Size(502, 229);
			checkedListBoxDrawingWarnings.TabIndex = 0;
			// 
			// tabPageAutomaticUpdates
			// 
			tabPageAutomaticUpdates.Controls.Add(buttonCheckForUpdatesNow);
			tabPageAutomaticUpdates.Controls.Add(groupBoxUpdatesAtStartup);
			tabPageAutomaticUpdates.Location = new System.Drawing.Point(4, 76);
			tabPageAutomaticUpdates.Name = "tabPageAutomaticUpdates";
			tabPageAutomaticUpdates.Padding = new System.Windows.Forms.Padding(3);
			tabPageAutomaticUpdates.Size = new System.Drawing.Size(595, 373);
			tabPageAutomaticUpdates.TabIndex = 9;
			tabPageAutomaticUpdates.Text = "~TabPageAutomaticUpdates";
			tabPageAutomaticUpdates.UseVisualStyleBackColor = true;
			// 
			// buttonCheckForUpdatesNow
			// 
			buttonCheckForUpdatesNow.Location = new System.Drawing.Point(6, 120);
			buttonCheckForUpdatesNow.Name = "buttonCheckForUpdatesNow";
			buttonCheckForUpdatesNow.Size = new System.Drawing.Size(323, 23);
			buttonCheckForUpdatesNow.TabIndex = 1;
			buttonCheckForUpdatesNow.Text = "~ButtonCheckForUpdatesNow";
			buttonCheckForUpdatesNow.UseVisualStyleBackColor = true;
			buttonCheckForUpdatesNow.Click += new System.EventHandler(ButtonCheckForUpdatesNow_Click);
			// 
			// groupBoxUpdatesAtStartup
			// 
			groupBoxUpdatesAtStartup.Controls.Add(radioButtonNoUpdateCheck);
			groupBoxUpdatesAtStartup.Controls.Add(radioButtonNotifyUpdates);
			groupBoxUpdatesAtStartup.Controls.Add(radioButtonDownloadUpdates);
			groupBoxUpdatesAtStartup.Location = new System.Drawing.Point(6, 6);
			groupBoxUpdatesAtStartup.Name = "groupBoxUpdatesAtStartup";
			groupBoxUpdatesAtStartup.Size = new System.Drawing.Size(526, 108);
			groupBoxUpdatesAtStartup.TabIndex = 0;
			groupBoxUpdatesAtStartup.TabStop = false;
			groupBoxUpdatesAtStartup.Text = "~LabelCheckForUpdatesAtStartup";
			// 
			// radioButtonNoUpdateCheck
			// 
			radioButtonNoUpdateCheck.AutoSize = true;
			radioButtonNoUpdateCheck.Location = new System.Drawing.Point(6, 19);
			radioButtonNoUpdateCheck.Name = "radioButtonNoUpdateCheck";
			radioButtonNoUpdateCheck.Size = new System.Drawing.Size(180, 17);
			radioButtonNoUpdateCheck.TabIndex = 0;
			radioButtonNoUpdateCheck.TabStop = true;
			radioButtonNoUpdateCheck.Text = "~OptionDoNotCheckForUpdates";
			radioButtonNoUpdateCheck.UseVisualStyleBackColor = true;
			// 
			// radioButtonNotifyUpdates
			// 
			radioButtonNotifyUpdates.AutoSize = true;
			radioButtonNotifyUpdates.Location = new System.Drawing.Point(6, 42);
			radioButtonNotifyUpdates.Name = "radioButtonNotifyUpdates";
			radioButtonNotifyUpdates.Size = new System.Drawing.Size(194, 17);
			radioButtonNotifyUpdates.TabIndex = 1;
			radioButtonNotifyUpdates.TabStop = true;
			radioButtonNotifyUpdates.Text = "~OptionOnlyNotifyAvailableUpdates";
			radioButtonNotifyUpdates.UseVisualStyleBackColor = true;
			// 
			// radioButtonDownloadUpdates
			// 
			radioButtonDownloadUpdates.AutoSize = true;
			radioButtonDownloadUpdates.Location = new System.Drawing.Point(6, 65);
			radioButtonDownloadUpdates.Name = "radioButtonDownloadUpdates";
			radioButtonDownloadUpdates.Size = new System.Drawing.Size(201, 17);
			radioButtonDownloadUpdates.TabIndex = 2;
			radioButtonDownloadUpdates.TabStop = true;
			radioButtonDownloadUpdates.Text = "~OptionDownLoadAndNotifyUpdates";
			radioButtonDownloadUpdates.UseVisualStyleBackColor = true;
			// 
			// tabPageSimulation
			// 
			tabPageSimulation.Controls.Add(simulationOptionsControl);
			tabPageSimulation.Location = new System.Drawing.Point(4, 76);
			tabPageSimulation.Name = "tabPageSimulation";
			tabPageSimulation.Size = new System.Drawing.Size(595, 373);
			tabPageSimulation.TabIndex = 13;
			tabPageSimulation.Text = "~TabOptionsSimulation";
			tabPageSimulation.UseVisualStyleBackColor = true;
			// 
			// simulationOptionsControl
			// 
			simulationOptionsControl.Location = new System.Drawing.Point(3, 3);
			simulationOptionsControl.Name = "simulationOptionsControl";
			simulationOptionsControl.Size = new System.Drawing.Size(522, 313);
			simulationOptionsControl.TabIndex = 0;
			// 
			// tabPageGrafcet
			// 
			tabPageGrafcet.Controls.Add(grafcetOptionsControl);
			tabPageGrafcet.Location = new System.Drawing.Point(4, 76);
			tabPageGrafcet.Name = "tabPageGrafcet";
			tabPageGrafcet.Size = new System.Drawing.Size(595, 373);
			tabPageGrafcet.TabIndex = 14;
			tabPageGrafcet.Text = "~TabPageOptionsGrafcet";
			tabPageGrafcet.UseVisualStyleBackColor = true;
			// 
			// grafcetOptionsControl
			// 
			grafcetOptionsControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			grafcetOptionsControl.AutoSize = true;
			grafcetOptionsControl.Location = new System.Drawing.Point(3, 7);
			grafcetOptionsControl.Name = "grafcetOptionsControl";
			grafcetOptionsControl.Size = new System.Drawing.Size(590, 773);
			grafcetOptionsControl.TabIndex = 0;
			// 
			// tabPagePhysicalEnvironment
			// 
			tabPagePhysicalEnvironment.Controls.Add(physicalEnvironmentControl);
			tabPagePhysicalEnvironment.Location = new System.Drawing.Point(4, 76);
			tabPagePhysicalEnvironment.Name = "tabPagePhysicalEnvironment";
			tabPagePhysicalEnvironment.Size = new System.Drawing.Size(595, 373);
			tabPagePhysicalEnvironment.TabIndex = 15;
			tabPagePhysicalEnvironment.Text = "~TabPhysicalEnvironmentParameters";
			tabPagePhysicalEnvironment.UseVisualStyleBackColor = true;
			// 
			// physicalEnvironmentControl
			// 
			physicalEnvironmentControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			physicalEnvironmentControl.Location = new System.Drawing.Point(4, 22);
			physicalEnvironmentControl.Margin = new System.Windows.Forms.Padding(0);
			physicalEnvironmentControl.Name = "physicalEnvironmentControl";
			physicalEnvironmentControl.Size = new System.Drawing.Size(584, 592);
			physicalEnvironmentControl.TabIndex = 0;
			// 
			// tabPageFluidProperties
			// 
			tabPageFluidProperties.Controls.Add(fluidPropertiesControl);
			tabPageFluidProperties.Location = new System.Drawing.Point(4, 76);
			tabPageFluidProperties.Name = "tabPageFluidProperties";
			tabPageFluidProperties.Size = new System.Drawing.Size(595, 373);
			tabPageFluidProperties.TabIndex = 16;
			tabPageFluidProperties.Text = "~TabFluidProperties";
			tabPageFluidProperties.UseVisualStyleBackColor = true;
			// 
			// fluidPropertiesControl
			// 
			fluidPropertiesControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			fluidPropertiesControl.Location = new System.Drawing.Point(0, 12);
			fluidPropertiesControl.Margin = new System.Windows.Forms.Padding(0);
			fluidPropertiesControl.Name = "fluidPropertiesControl";
			fluidPropertiesControl.Size = new System.Drawing.Size(586, 676);
			fluidPropertiesControl.TabIndex = 0;
			// 
			// tabPageSound
			// 
			tabPageSound.Controls.Add(soundOptionsControl);
			tabPageSound.Location = new System.Drawing.Point(4, 76);
			tabPageSound.Name = "tabPageSound";
			tabPageSound.Size = new System.Drawing.Size(595, 373);
			tabPageSound.TabIndex = 17;
			tabPageSound.Text = "~TabOptionsSound";
			tabPageSound.UseVisualStyleBackColor = true;
			// 
			// soundOptionsControl
			// 
			soundOptionsControl.AutoSize = true;
			soundOptionsControl.Location = new System.Drawing.Point(3, 3);
			soundOptionsControl.Name = "soundOptionsControl";
			soundOptionsControl.Size = new System.Drawing.Size(328, 247);
			soundOptionsControl.TabIndex = 0;
			// 
			// tabPageDdeConnection
			// 
			tabPageDdeConnection.Controls.Add(checkBoxEnableDde);
			tabPageDdeConnection.Controls.Add(textBoxDdeServerName);
			tabPageDdeConnection.Controls.Add(label2);
			tabPageDdeConnection.Location = new System.Drawing.Point(4, 76);
			tabPageDdeConnection.Name = "tabPageDdeConnection";
			tabPageDdeConnection.Size = new System.Drawing.Size(595, 373);
			tabPageDdeConnection.TabIndex = 18;
			tabPageDdeConnection.Text = "~TabPageDDEConnection";
			tabPageDdeConnection.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableDde
			// 
			checkBoxEnableDde.AutoSize = true;
			checkBoxEnableDde.Location = new System.Drawing.Point(22, 50);
			checkBoxEnableDde.Name = "checkBoxEnableDde";
			checkBoxEnableDde.Size = new System.Drawing.Size(120, 17);
			checkBoxEnableDde.TabIndex = 2;
			checkBoxEnableDde.Text = "~OptionEnableDDE";
			checkBoxEnableDde.UseVisualStyleBackColor = true;
			// 
			// textBoxDdeServerName
			// 
			textBoxDdeServerName.Location = new System.Drawing.Point(121, 24);
			textBoxDdeServerName.Name = "textBoxDdeServerName";
			textBoxDdeServerName.Size = new System.Drawing.Size(192, 20);
			textBoxDdeServerName.TabIndex = 1;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(19, 27);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(96, 13);
			label2.TabIndex = 0;
			label2.Text = "~DDEServerName";
			// 
			// tabPageDrawingLayers
			// 
			tabPageDrawingLayers.Controls.Add(groupBoxDefaultLayer);
			tabPageDrawingLayers.Controls.Add(groupBoxInsertObjects);
			tabPageDrawingLayers.Controls.Add(checkBoxDisplayHiddenObjects);
			tabPageDrawingLayers.Controls.Add(drawingLayerControl);
			tabPageDrawingLayers.Location = new System.Drawing.Point(4, 76);
			tabPageDrawingLayers.Name = "tabPageDrawingLayers";
			tabPageDrawingLayers.Size = new System.Drawing.Size(595, 373);
			tabPageDrawingLayers.TabIndex = 19;
			tabPageDrawingLayers.Text = "~TitleDrawingLayers";
			tabPageDrawingLayers.UseVisualStyleBackColor = true;
			// 
			// groupBoxDefaultLayer
			// 
			groupBoxDefaultLayer.Controls.Add(comboBoxDefaultLayer);
			groupBoxDefaultLayer.Location = new System.Drawing.Point(324, 324);
			groupBoxDefaultLayer.Name = "groupBoxDefaultLayer";
			groupBoxDefaultLayer.Size = new System.Drawing.Size(233, 46);
			groupBoxDefaultLayer.TabIndex = 5;
			groupBoxDefaultLayer.TabStop = false;
			groupBoxDefaultLayer.Text = "~LabelDefaultLayer";
			// 
			// comboBoxDefaultLayer
			// 
			comboBoxDefaultLayer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			comboBoxDefaultLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDefaultLayer.FormattingEnabled = true;
			comboBoxDefaultLayer.Location = new System.Drawing.Point(6, 19);
			comboBoxDefaultLayer.Name = "comboBoxDefaultLayer";
			comboBoxDefaultLayer.Size = new System.Drawing.Size(221, 21);
			comboBoxDefaultLayer.TabIndex = 0;
			// 
			// groupBoxInsertObjects
			// 
			groupBoxInsertObjects.Controls.Add(radioButtonPreserveObjectLayer);
			groupBoxInsertObjects.Controls.Add(radioButtonPlaceOnDefaultLayer);
			groupBoxInsertObjects.Location = new System.Drawing.Point(3, 301);
			groupBoxInsertObjects.Name = "groupBoxInsertObjects";
			groupBoxInsertObjects.Size = new System.Drawing.Size(315, 69);
			groupBoxInsertObjects.TabIndex = 7;
			groupBoxInsertObjects.TabStop = false;
			groupBoxInsertObjects.Text = "~OnInsertObjectsToPage";
			// 
			// radioButtonPreserveObjectLayer
			// 
			radioButtonPreserveObjectLayer.AutoSize = true;
			radioButtonPreserveObjectLayer.Location = new System.Drawing.Point(6, 19);
			radioButtonPreserveObjectLayer.Name = "radioButtonPreserveObjectLayer";
			radioButtonPreserveObjectLayer.Size = new System.Drawing.Size(162, 17);
			radioButtonPreserveObjectLayer.TabIndex = 0;
			radioButtonPreserveObjectLayer.TabStop = true;
			radioButtonPreserveObjectLayer.Text = "~OptionPreserveObjectLayer";
			radioButtonPreserveObjectLayer.UseVisualStyleBackColor = true;
			radioButtonPreserveObjectLayer.CheckedChanged += new System.EventHandler(RadioButtonPreserveObjectLayer_CheckedChanged);
			// 
			// radioButtonPlaceOnDefaultLayer
			// 
			radioButtonPlaceOnDefaultLayer.AutoSize = true;
			radioButtonPlaceOnDefaultLayer.Location = new System.Drawing.Point(6, 42);
			radioButtonPlaceOnDefaultLayer.Name = "radioButtonPlaceOnDefaultLayer";
			radioButtonPlaceOnDefaultLayer.Size = new System.Drawing.Size(200, 17);
			radioButtonPlaceOnDefaultLayer.TabIndex = 1;
			radioButtonPlaceOnDefaultLayer.TabStop = true;
			radioButtonPlaceOnDefaultLayer.Text = "~OptionPlaceObjectsOnDefaultLayer";
			radioButtonPlaceOnDefaultLayer.UseVisualStyleBackColor = true;
			radioButtonPlaceOnDefaultLayer.CheckedChanged += new System.EventHandler(RadioButtonPlaceOnDefaultLayer_CheckedChanged);
			// 
			// checkBoxDisplayHiddenObjects
			// 
			checkBoxDisplayHiddenObjects.AutoSize = true;
			checkBoxDisplayHiddenObjects.Location = new System.Drawing.Point(324, 301);
			checkBoxDisplayHiddenObjects.Name = "checkBoxDisplayHiddenObjects";
			checkBoxDisplayHiddenObjects.Size = new System.Drawing.Size(222, 17);
			checkBoxDisplayHiddenObjects.TabIndex = 6;
			checkBoxDisplayHiddenObjects.Text = "~OptionDisplayHiddenObjectsInPartsLists";
			checkBoxDisplayHiddenObjects.UseVisualStyleBackColor = true;
			// 
			// drawingLayerControl
			// 
			drawingLayerControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			drawingLayerControl.Layers = new GalriVia.FTCircuit._c15e_[] {
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(),
				new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_(), new GalriVia.FTCircuit._c15e_() };
			drawingLayerControl.Location = new System.Drawing.Point(3, 3);
			drawingLayerControl.Name = "drawingLayerControl";
			drawingLayerControl.Size = new System.Drawing.Size(589, 292);
			drawingLayerControl.TabIndex = 0;
			// 
			// ButtonHelp
			// 
			ButtonHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			ButtonHelp.Location = new System.Drawing.Point(540, 479);
			ButtonHelp.Name = "ButtonHelp";
			ButtonHelp.Size = new System.Drawing.Size(75, 23);
			ButtonHelp.TabIndex = 12;
			ButtonHelp.Text = "~ButtonHelp";
			ButtonHelp.UseVisualStyleBackColor = true;
			ButtonHelp.Click += new System.EventHandler(buttonHelp_Click);
			// 
			// checkBoxShowAllSettings
			// 
			checkBoxShowAllSettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			checkBoxShowAllSettings.AutoSize = true;
			checkBoxShowAllSettings.Location = new System.Drawing.Point(16, 483);
			checkBoxShowAllSettings.Name = "checkBoxShowAllSettings";
			checkBoxShowAllSettings.Size = new System.Drawing.Size(140, 17);
			checkBoxShowAllSettings.TabIndex = 13;
			checkBoxShowAllSettings.Text = "~OptionShowAllSettings";
			checkBoxShowAllSettings.UseVisualStyleBackColor = true;
			checkBoxShowAllSettings.CheckedChanged += new System.EventHandler(checkBoxShowAllSettings_CheckedChanged);
			// 
			// groupBoxProjectTemplates
			// 
			groupBoxProjectTemplates.Controls.Add(buttonBrowseProjectTemplates);
			groupBoxProjectTemplates.Controls.Add(textBoxProjectTemplatesFolder);
			groupBoxProjectTemplates.Location = new System.Drawing.Point(6, 286);
			groupBoxProjectTemplates.Name = "groupBoxProjectTemplates";
			groupBoxProjectTemplates.Size = new System.Drawing.Size(526, 50);
			groupBoxProjectTemplates.TabIndex = 6;
			groupBoxProjectTemplates.TabStop = false;
			groupBoxProjectTemplates.Text = "~FileTypeProjectTemplates";
			// 
			// buttonBrowseProjectTemplates
			// 
			buttonBrowseProjectTemplates.Location = new System.Drawing.Point(424, 17);
			buttonBrowseProjectTemplates.Name = "buttonBrowseProjectTemplates";
			buttonBrowseProjectTemplates.Size = new System.Drawing.Size(96, 23);
			buttonBrowseProjectTemplates.TabIndex = 1;
			buttonBrowseProjectTemplates.Text = "~ButtonBrowse";
			buttonBrowseProjectTemplates.UseVisualStyleBackColor = true;
			buttonBrowseProjectTemplates.Click += new System.EventHandler(ButtonBrowseProjectTemplates_Click);
			// 
			// textBoxProjectTemplatesFolder
			// 
			textBoxProjectTemplatesFolder.Location = new System.Drawing.Point(6, 19);
			textBoxProjectTemplatesFolder.Name = "textBoxProjectTemplatesFolder";
			textBoxProjectTemplatesFolder.Size = new System.Drawing.Size(412, 20);
			textBoxProjectTemplatesFolder.TabIndex = 0;
			// 
			// OptionsDialog
			// 
			AcceptButton = ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = ButtonCancel;
			ClientSize = new System.Drawing.Size(627, 514);
			this.Controls.Add(checkBoxShowAllSettings);
			this.Controls.Add(ButtonHelp);
			this.Controls.Add(tabControl);
			this.Controls.Add(ButtonCancel);
			this.Controls.Add(ButtonOK);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "OptionsDialog";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "~TitleOptions";
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(OptionsDialog_FormClosed);
			Load += new System.EventHandler(OptionsDialog_Load);
			groupBoxView.ResumeLayout(false);
			groupBoxView.PerformLayout();
			groupBoxGrid.ResumeLayout(false);
			groupBoxGrid.PerformLayout();
			groupBoxCatalogue.ResumeLayout(false);
			groupBoxCatalogue.PerformLayout();
			groupBoxProductSubset.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)numericMaxAccessoryTextFields).EndInit();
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
			tabPageLanguage.ResumeLayout(false);
			tabPageLanguage.PerformLayout();
			groupBoxTranslationTable.ResumeLayout(false);
			groupBoxTranslationTable.PerformLayout();
			tabPageDesignation.ResumeLayout(false);
			tabPageDesignation.PerformLayout();
			groupBoxDesignationDefaults.ResumeLayout(false);
			tabPageReferences.ResumeLayout(false);
			groupBoxReferenceDefaults.ResumeLayout(false);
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
			groupBoxTextSizeDefaults.ResumeLayout(false);
			groupBoxLabelsAndAttributes.ResumeLayout(false);
			groupBoxLabelsAndAttributes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)numericDimension).EndInit();
			((System.ComponentModel.ISupportInitialize)numericLineIdentification).EndInit();
			((System.ComponentModel.ISupportInitialize)numericComponentIdentification).EndInit();
			((System.ComponentModel.ISupportInitialize)numericTextObject).EndInit();
			((System.ComponentModel.ISupportInitialize)numericConnectorDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)numericCrossReference).EndInit();
			((System.ComponentModel.ISupportInitialize)numericTerminalStripIdentification).EndInit();
			((System.ComponentModel.ISupportInitialize)numericAttributeValue).EndInit();
			groupBoxListsAndTables.ResumeLayout(false);
			groupBoxListsAndTables.PerformLayout();
			((System.ComponentModel.ISupportInitialize)numericCableList).EndInit();
			((System.ComponentModel.ISupportInitialize)numericContactImage).EndInit();
			((System.ComponentModel.ISupportInitialize)numericPartsList).EndInit();
			((System.ComponentModel.ISupportInitialize)numericCableMap).EndInit();
			((System.ComponentModel.ISupportInitialize)numericTerminalDiagram).EndInit();
			tabPageDimension.ResumeLayout(false);
			groupBoxDimensionDefaults.ResumeLayout(false);
			groupBoxDimensionDefaults.PerformLayout();
			((System.ComponentModel.ISupportInitialize)numericNumberOfDecimals).EndInit();
			tabPageDrawingWarnings.ResumeLayout(false);
			tabPageDrawingWarnings.PerformLayout();
			groupBoxDrawingWarnings.ResumeLayout(false);
			tabPageAutomaticUpdates.ResumeLayout(false);
			groupBoxUpdatesAtStartup.ResumeLayout(false);
			groupBoxUpdatesAtStartup.PerformLayout();
			tabPageSimulation.ResumeLayout(false);
			tabPageGrafcet.ResumeLayout(false);
			tabPageGrafcet.PerformLayout();
			tabPagePhysicalEnvironment.ResumeLayout(false);
			tabPageFluidProperties.ResumeLayout(false);
			tabPageSound.ResumeLayout(false);
			tabPageSound.PerformLayout();
			tabPageDdeConnection.ResumeLayout(false);
			tabPageDdeConnection.PerformLayout();
			tabPageDrawingLayers.ResumeLayout(false);
			tabPageDrawingLayers.PerformLayout();
			groupBoxDefaultLayer.ResumeLayout(false);
			groupBoxInsertObjects.ResumeLayout(false);
			groupBoxInsertObjects.PerformLayout();
			groupBoxProjectTemplates.ResumeLayout(false);
			groupBoxProjectTemplates.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
