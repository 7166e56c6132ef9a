/*
 * Runs the dialog that collects circuit export settings: file format, target size, image
 * properties, PDF link options and which project circuits to include, with a live thumbnail
 * preview. The constructor loads the last-used values from the registry into export_settings, the
 * Load handler copies them into the controls, and the change handlers keep the percent, pixel and
 * millimeter size fields converted into each other through export_settings. Pressing OK reads
 * every control back with GetValues, checks the ranges, writes the registry and sets DialogResult,
 * leaving the results in the public export_settings, prj.print_collection and count_only_printed.
 * Previews are rendered by a BackgroundWorker from a snapshot of the list state, cached in two
 * bitmap dictionaries and shown by the completion handler, while layer filtering goes through the
 * shared SpotPrintLayers array.
 */
using System.IO;
using System.Collections.Generic;
using System;
using GalriVia;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Text;

namespace FluidDrawControls {
    /// <summary>
    /// Export FluidDRAW circuit dialog form
    /// </summary>
    public partial class FormExportCircuit : System.Windows.Forms.Form {
        /// <summary>
        /// Export target format settings
        /// </summary>
        public FTExport.CircuitExport.Settings export_settings = new FTExport.CircuitExport.Settings();
        /// <summary>
        /// path to the export target folder
        /// </summary>
        public string default_path;

        /// <summary>
        /// Each vector format flag starts true and is cleared in the Load handler when anything
        /// being exported is generated; a false flag hides the matching radio button and makes
        /// GetSelectedFormat skip that format.
        /// </summary>
        private bool pdf_enabled = true;
        private bool wmf_enabled = true;
        private bool dxf_enabled = true;
        private bool svg_enabled = true;
        /// <summary>
        /// Stays false until the Load handler has filled every text box, so GetValues refuses to
        /// run and the TextChanged handlers do no conversions while the controls are being set up.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// LoadSettings reads nothing when this is null.
        /// </summary>
        private string registry_key;        // registry key for keeping values between dialogs
        /// <summary>
        /// Title passed to the invalid-input message box in buttonOK_Click.
        /// </summary>
        private string caption;
        /// <summary>
        /// Created at the end of the Load handler and set to null in FormClosed; UpdatePreview does
        /// nothing while it is null, which covers both the setup phase and a closed form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker preview_worker;

        /// <summary>
        /// Snapshot of the list and picture box state taken on the UI thread, so the worker reads
        /// no controls while it renders.
        /// </summary>
        private class PreviewArgs {
            public List<GalriVia.FTCircuit.PrintItem> print_items { get; set; }
            public int width;
            public int height;
            public GalriVia.FTCircuit.PrintItem selected_item { get; set; }
            public bool print_overview;
            public bool export_project;
        }
        /// <summary>
        /// Wraps a rendered preview bitmap; the caches own these bitmaps and ClearPreviewCache
        /// disposes them.
        /// </summary>
        private struct PreviewCacheEntry {
            public Bitmap bitmap;
        }
        /// <summary>
        /// Single-circuit previews keyed by circuit ID XOR logo box ID.
        /// </summary>
        Dictionary<long, PreviewCacheEntry> preview_cache = new Dictionary<long, PreviewCacheEntry>();
        /// <summary>
        /// Overview previews keyed by the dotted list of circuit IDs in print order, for example
        /// "7.12." for circuits 7 and 12.
        /// </summary>
        Dictionary<string, PreviewCacheEntry> preview_cache2 = new Dictionary<string, PreviewCacheEntry>();

        /// <summary>
        /// The circuit the dialog was opened for; when it is null only the project can be exported,
        /// and the Load handler forces multi-circuit export on.
        /// </summary>
        private GalriVia.FTCircuit circ;
        /// <summary>
        /// Logo box ID passed to GetBitmap for the single-circuit preview and mixed into its cache
        /// key.
        /// </summary>
        private long circuit_logo_box;
        /// <summary>
        /// Project whose circuits fill the checklist; its print_collection is rebuilt from the
        /// checked items whenever the list selection changes.
        /// </summary>
        public GalriVia.FTProject prj;
        /// <summary>
        /// Copied from the checkbox by GetValues, so after OK it holds the user's choice.
        /// </summary>
        public bool count_only_printed;
        
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="reg_key">registry key for keeping values between dialogs</param>
        /// <param name="ref_w">reference width in pixel</param>
        /// <param name="ref_h">reference height in pixel</param>
        /// <param name="circuit">circuit</param>
        /// <param name="circuit_logo_box_id">circuit logo box (or -1)</param>
        /// <param name="project">project</param>
        /// <param name="title">caption of message boxes</param>
        /// <param name="only_count_printed">count only printed pages</param>
        public FormExportCircuit(string reg_key, int ref_w, int ref_h, GalriVia.FTCircuit circuit, long circuit_logo_box_id, GalriVia.FTProject project, string title, bool only_count_printed) {
            // InitializeComponent must run first because the translation and the help button
            // replacement work on the controls it creates.
            InitializeComponent();
            SharedResources.TranslateControls(this);
            SharedResources.ReplaceHelpButton(this, buttonHelp, OnHelpRequested);
            // The unit suffixes are appended after TranslateControls, so the translated base text
            // is kept and the two otherwise identical absolute-size options can be told apart.
            radioButtonAbsMillimeters.Text += " (mm)";
            radioButtonAbsPixels.Text += " (" + SharedResources.TransProg("~ImagePixel") + ")";
            registry_key = reg_key;
            // Must run before the filename is built, because LoadSettings is what fills
            // default_path.
            LoadSettings();

            // Reference size of the drawing; every size conversion handler scales widths and
            // heights from these two values and several divide by them.
            export_settings.ref_width = ref_w;
            export_settings.ref_height = ref_h;
            try {
                // Uses the circuit's file when one was given, otherwise the project's; with both
                // null the exception is swallowed and filename keeps its prior value.
                export_settings.filename = Path.GetFullPath( ( circuit != null ) ? circuit.file_name : project.file_name );
                // A saved folder that still exists replaces the directory part, so "dir1\plan.x"
                // with default_path "out" becomes "out\plan.x"; the extension is replaced later in
                // buttonOK_Click.
                if ( default_path != null && Directory.Exists( default_path ) == true )
                    export_settings.filename = Path.Combine( default_path, Path.GetFileName( export_settings.filename ) );
            }
            catch { }
            circ = circuit;
            circuit_logo_box = circuit_logo_box_id;
            prj = project;
            caption = title;
            count_only_printed = only_count_printed;
        }

        // form load event handler
        private void FormExportCircuit_Load( object sender, System.EventArgs e ) {
            // A generated state turns off all four vector formats together; the bitmap formats
            // stay available.
            if ( SharedResources.is_generated ) { // can't export generated components
                wmf_enabled = pdf_enabled = dxf_enabled = svg_enabled = false;
            }
            else {
                // Scans every project circuit, so one generated circuit anywhere in the project
                // disables vector export even when only a single circuit is exported.
                if ( prj != null && prj._f411e_ != null ) {
                    foreach ( GalriVia.FTCircuit circuit in prj._f411e_ ) {
                        if ( circuit.is_generated == true ) {
                            wmf_enabled = pdf_enabled = dxf_enabled = svg_enabled = false;
                            break;
                        }
                    }
                }
                // Covers a circuit that is not part of prj._f411e_, or the case where prj is null.
                if ( circ != null && circ.is_generated == true ) {
                    wmf_enabled = pdf_enabled = dxf_enabled = svg_enabled = false;
                }
            }

            // set format dependent options to default
            radioButtonBMP.Checked = ( export_settings.format == "BMP" );
            // Each assignment fires radioButton_CheckedChanged; the radio matching the saved
            // format ends up checked, and if the saved format is a disabled one none is checked,
            // so GetSelectedFormat falls back to PNG.
            radioButtonGIF.Checked = ( export_settings.format == "GIF" );
            radioButtonPNG.Checked = ( export_settings.format == "PNG" );
            radioButtonTIF.Checked = ( export_settings.format == "TIF" );
            radioButtonJPG.Checked = ( export_settings.format == "JPG" );
            radioButtonSVG.Checked = ( export_settings.format == "SVG" );
            // A disabled format's radio is hidden, not just left unchecked, so the user cannot
            // pick it.
            if ( wmf_enabled == true )
                radioButtonWMF.Checked = ( export_settings.format == "WMF" );
            else
                radioButtonWMF.Visible = false;
            if ( dxf_enabled == true )
                radioButtonDXF.Checked = ( export_settings.format == "DXF" );
            else
                radioButtonDXF.Visible = false;
            if ( svg_enabled == true )
                radioButtonSVG.Checked = ( export_settings.format == "SVG" );
            else
                radioButtonSVG.Visible = false;

            // These three come straight from the saved settings and the constructor argument;
            // their enabled state is set later by the format and multi-circuit handlers.
            checkBoxEncodeUnicode.Checked = export_settings.encode_unicode;
            checkBoxCreateMultiPageTiff.Checked = export_settings.multi_page_tiff;
            checkBoxUseOnlyPrintedPages.Checked = count_only_printed;
            // PDF feature flags
            if ( pdf_enabled == true ) {
                // Link options are restored only when PDF is allowed; otherwise the whole PDF
                // group is hidden and its checkboxes keep their designer defaults.
                radioButtonPDF.Checked = ( export_settings.format == "PDF" );
                checkBoxPrintCrossReferenceLinks.Checked = export_settings.cross_reference_links;
                checkBoxUseLinkColorOverride.Checked = export_settings.override_link_color;
                colorControlPDFCustomLinkColor.color = export_settings.link_color;
            }
            else {
                radioButtonPDF.Visible = groupBoxPDF.Visible = checkBoxPrintCrossReferenceLinks.Visible = colorControlPDFCustomLinkColor.Visible = false;
            }
            // Transparency is offered only for PNG; for other formats the saved value is not
            // loaded, so the checkbox stays unchecked and GetValues will store false.
            if ( export_settings.format == "PNG" ) {
                checkBoxTransparentBackground.Enabled = true;
                checkBoxTransparentBackground.Checked = export_settings.transparent_background;
            }
            else
                checkBoxTransparentBackground.Enabled = false;
            // Grid drawing applies to every format except DXF.
            if ( export_settings.format != "DXF" ) {
                checkBoxPrintGrid.Enabled = true;
                checkBoxPrintGrid.Checked = export_settings.print_grid;
            }
            else
                checkBoxPrintGrid.Enabled = false;

            // Runs after the format-dependent checkboxes are set and before the size and
            // resolution fields are filled, so those fields show the values as they are after
            // InitDefaults.
            export_settings.InitDefaults();

            // Setting these fires radioButtonScale_CheckedChanged, which enables only the text
            // boxes of the chosen sizing mode.
            radioButtonPercent.Checked = export_settings.scale_percent;
            radioButtonAbsPixels.Checked = export_settings.abs_pixel;
            radioButtonAbsMillimeters.Checked = export_settings.abs_millimeter;

            // Each assignment fires a TextChanged handler, but GetValues returns false until
            // initialized is set below, so no field is recalculated from a half-filled form.
            textBoxMapScale.Text = export_settings.scale.ToString();
            textBoxAbsPixelWidth.Text = export_settings.abs_pixel_width.ToString();
            textBoxAbsPixelHeight.Text = export_settings.abs_pixel_height.ToString();
            textBoxAbsMilliWidth.Text = export_settings.abs_millimeter_width.ToString();
            textBoxAbsMilliHeight.Text = export_settings.abs_millimeter_height.ToString();
            textBoxResDpi.Text = export_settings.res.ToString();
            checkBoxPrintOverview.Checked = export_settings.print_overview;

            // Picks the smallest listed depth not below the stored one, with anything above 16
            // becoming 24: 12 selects 16 bit, 2 selects 4 bit, 32 selects 24 bit, and 1 or less
            // selects 1 bit. The selection fires comboBoxColors_SelectedIndexChanged, which writes
            // the listed depth back into color_depth.
            if (export_settings.color_depth > 16)
                comboBoxColors.SelectedIndex = 0;
            else if (export_settings.color_depth > 8)
                comboBoxColors.SelectedIndex = 1;
            else if (export_settings.color_depth > 4)
                comboBoxColors.SelectedIndex = 2;
            else if (export_settings.color_depth > 1)
                comboBoxColors.SelectedIndex = 3;
            else
                comboBoxColors.SelectedIndex = 4;

            // From here on GetValues reads the controls and the size handlers start converting
            // between units.
            initialized = true;

            {
                // project_set stays false without a project, so a circuit opened without a project
                // starts with multi export off.
                bool project_set = false;
                if (prj != null && prj._f411e_ != null)
                {
                    // Restores the project's previous choice between single and multi-circuit
                    // export.
                    project_set = prj.export_all_circuits;
                    // Creates an empty collection sized for all circuits so the later Clear and
                    // Add calls on it work; an existing collection is kept and only used to
                    // pre-check items.
                    if (prj.print_collection == null)
                        prj.print_collection = new List<GalriVia.FTCircuit.PrintItem>( prj._f411e_.AllCircuits.Count );
                    foreach ( GalriVia.FTCircuit circuit in prj._f411e_ ) {
                        // Each list item is a new PrintItem built from the circuit; it starts
                        // checked when its circuit is already in the project's print collection.
                        if ( circuit.is_logo == false && circuit.is_frame == false ) { // it is not a generated logo or a frame circuit
                            checkedListBoxPrintCollection.Items.Add( new GalriVia.FTCircuit.PrintItem( circuit, null ), ( ( prj.print_collection != null && IsInPrintCollection( prj.print_collection, circuit, -1 ) ) ? true : false ) );
                        }
                    }
                }
                else
                    checkBoxExportMultipleCircuits.Enabled = false;
                // With a circuit the checkbox mirrors the project setting; when this changes
                // Checked, its handler rebuilds print_collection and asks for a preview, which is
                // skipped because preview_worker does not exist yet.
                if (circ != null)
                {
                    checkedListBoxPrintCollection.Enabled = project_set;
                    checkBoxExportMultipleCircuits.Checked = project_set;
                }
                else if (checkBoxExportMultipleCircuits.Enabled)
                {
                    // Without a circuit only the project can be exported, so the option is forced
                    // on and locked.
                    checkBoxExportMultipleCircuits.Checked = true;
                    checkBoxExportMultipleCircuits.Enabled = false;
                }
                // Set here as well as in the checkbox handler, because that handler does not fire
                // when Checked keeps its value.
                buttonInvertSelection.Enabled = checkBoxExportMultipleCircuits.Checked;
                buttonSelectAll.Enabled = checkBoxExportMultipleCircuits.Checked;
                checkBoxUseOnlyPrintedPages.Enabled = checkBoxExportMultipleCircuits.Checked;

                // thumbnail creator
                preview_worker = new BackgroundWorker();
                // Cancellation support is needed because UpdatePreview cancels a running render
                // before starting one with newer settings.
                preview_worker.WorkerSupportsCancellation = true;
                preview_worker.DoWork += previewWorker_DoWork;
                preview_worker.RunWorkerCompleted += previewWorker_RunWorkerCompleted;

                // Called to set up the hidden-layers label; the returned array is discarded.
                UpdateLayers();

                // The first preview request that actually runs, now that the worker exists.
                UpdateControls();
                UpdatePreview();
            }

        }

        /// <summary>
        /// Recomputes which controls are usable from the current format and export mode; it reads
        /// only controls, circ and prj, so any handler can call it.
        /// </summary>
        private void UpdateControls() {
            try {
                // OK is allowed for multi export only when print_collection holds at least one
                // circuit, and for single export only when a circuit was given. A null prj or
                // print_collection while multi export is on throws here, and the catch leaves
                // every control in its previous state.
                if ((checkBoxExportMultipleCircuits.Checked && prj.print_collection.Count > 0) || (!checkBoxExportMultipleCircuits.Checked && circ != null))
                    ButtonOK.Enabled = true;
                else
                    ButtonOK.Enabled = false;

                if (radioButtonPDF.Checked) {
                    groupBoxPDF.Enabled = true;
                    checkBoxPrintCrossReferenceLinks.Enabled = true;
                    colorControlPDFCustomLinkColor.Enabled = true;
                    // The overview page is offered only for a PDF of several circuits; changing
                    // its Enabled fires checkBoxPrintOverview_EnabledChanged, which requests a new
                    // preview.
                    checkBoxPrintOverview.Enabled = checkBoxExportMultipleCircuits.Checked;
                }
                else {
                    groupBoxPDF.Enabled = false;
                    checkBoxPrintCrossReferenceLinks.Enabled = false;
                    colorControlPDFCustomLinkColor.Enabled = false;
                    checkBoxPrintOverview.Enabled = false;
                }
                if ( radioButtonPNG.Checked )
                    checkBoxTransparentBackground.Enabled = true;
                else
                    checkBoxTransparentBackground.Enabled = false;
                if ( radioButtonDXF.Checked )
                    checkBoxPrintGrid.Enabled = false;
                else
                    checkBoxPrintGrid.Enabled = true;
                // A multi-page TIFF needs several circuits, so it is offered only together with
                // multi export.
                if (radioButtonTIF.Checked)
                {
                    checkBoxCreateMultiPageTiff.Enabled = checkBoxExportMultipleCircuits.Checked;
                }
                else
                {
                    checkBoxCreateMultiPageTiff.Enabled = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Returns the first checked format in the order BMP, GIF, PNG, TIF, JPG, WMF, DXF, PDF,
        /// SVG; a vector format counts only while its flag is set, and PNG is returned when nothing
        /// applies.
        /// </summary>
        private string GetSelectedFormat() {
            string format = "PNG";
            if ( radioButtonBMP.Checked == true )
                format = "BMP";
            else if ( radioButtonGIF.Checked == true )
                format = "GIF";
            else if ( radioButtonPNG.Checked == true )
                format = "PNG";
            else if ( radioButtonTIF.Checked == true )
                format = "TIF";
            else if ( radioButtonJPG.Checked == true )
                format = "JPG";
            else if ( wmf_enabled == true && radioButtonWMF.Checked == true )
                format = "WMF";
            else if ( dxf_enabled == true && radioButtonDXF.Checked == true )
                format = "DXF";
            else if ( pdf_enabled == true && radioButtonPDF.Checked == true )
                format = "PDF";
            else if ( svg_enabled == true && radioButtonSVG.Checked == true )
                format = "SVG";
            return ( format );
        }

        private void SaveSettings() {
            // CreateSubKey opens the key or creates it; a null result skips saving.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( registry_key );
            if ( key != null ) {
                // Booleans go to the registry as their ToString text, which LoadSettings parses
                // back with bool.Parse, and the link color is stored as an ARGB integer. A failing
                // write leaves all later values unsaved.
                try {
                    key.SetValue( "Scale", export_settings.scale );
                    key.SetValue( "AbsPixelWidth", export_settings.abs_pixel_width );
                    key.SetValue( "AbsPixelHeight", export_settings.abs_pixel_height );
                    key.SetValue( "AbsMillimeterWidth", export_settings.abs_millimeter_width );
                    key.SetValue( "AbsMillimeterHeight", export_settings.abs_millimeter_height );
                    key.SetValue( "SetScalePercent", export_settings.scale_percent );
                    key.SetValue( "SetAbsPixel", export_settings.abs_pixel );
                    key.SetValue( "SetAbsMillimiter", export_settings.abs_millimeter );
                    key.SetValue( "MaintainAspectRatio", export_settings.aspect );
                    key.SetValue( "Resolution", export_settings.res );
                    key.SetValue( "FileFormat", export_settings.format );
                    key.SetValue( "ColorDepth", export_settings.color_depth );
                    key.SetValue( "ExportCrossReferenceLinks", export_settings.cross_reference_links );
                    key.SetValue( "TransparentBackground", export_settings.transparent_background );
                    key.SetValue( "PrintGrid", export_settings.print_grid );
                    key.SetValue( "OverrideLinkColor", export_settings.override_link_color );
                    key.SetValue( "LinkColor", export_settings.link_color.ToArgb() );
                    key.SetValue( "EncodeUnicodeCharacters", export_settings.encode_unicode );
                    key.SetValue( "PrintOverviewPage", export_settings.print_overview );
                    key.SetValue("CreateMultiPageTiff", export_settings.multi_page_tiff);
                }
                catch { }
                // Reached on both paths because the catch swallows write failures.
                key.Close();
            }
        }

        /// <summary>
        /// Overwrites export_settings fields with stored values, using each field's current value
        /// as the default when a name is missing.
        /// </summary>
        private void LoadSettings() {
            if ( registry_key != null ) {
                Microsoft.Win32.RegistryKey key = GalriVia.RegistryHelper.OpenSubKey( registry_key );
                if ( key != null ) {
                    try {
                        // The casts expect integers for the sizes, resolution, depth and color,
                        // and strings for the booleans. A stored value of another type throws, and
                        // because one try covers all reads, every value after it keeps its earlier
                        // state.
                        export_settings.scale = (int)key.GetValue( "Scale", (int)export_settings.scale );
                        export_settings.abs_pixel_width = (int)key.GetValue( "AbsPixelWidth", (int)export_settings.abs_pixel_width );
                        export_settings.abs_pixel_height = (int)key.GetValue( "AbsPixelHeight", (int)export_settings.abs_pixel_height );
                        export_settings.abs_millimeter_width = (int)key.GetValue( "AbsMillimeterWidth", (int)export_settings.abs_millimeter_width );
                        export_settings.abs_millimeter_height = (int)key.GetValue( "AbsMillimeterHeight", (int)export_settings.abs_millimeter_height );
                        export_settings.scale_percent = bool.Parse( (string)key.GetValue( "SetScalePercent", export_settings.scale_percent.ToString() ) );
                        export_settings.abs_pixel = bool.Parse( (string)key.GetValue( "SetAbsPixel", export_settings.abs_pixel.ToString() ) );
                        export_settings.abs_millimeter = bool.Parse( (string)key.GetValue( "SetAbsMillimiter", export_settings.abs_millimeter.ToString() ) );
                        export_settings.aspect = bool.Parse( (string)key.GetValue( "MaintainAspectRatio", export_settings.aspect.ToString() ) );
                        export_settings.res = (int)key.GetValue( "Resolution", (int)export_settings.res );
                        export_settings.format = (string)key.GetValue( "FileFormat", export_settings.format );
                        // default_path is read here, where it decides the constructor's target
                        // folder; SaveSettings does not write a DefaultPath value.
                        default_path = (string)key.GetValue( "DefaultPath", default_path );
                        export_settings.color_depth = (int)key.GetValue( "ColorDepth", (int)export_settings.color_depth );
                        export_settings.cross_reference_links = bool.Parse( (string)key.GetValue( "ExportCrossReferenceLinks", export_settings.cross_reference_links.ToString() ) );
                        export_settings.transparent_background = bool.Parse( (string)key.GetValue( "TransparentBackground", export_settings.transparent_background.ToString() ) );
                        export_settings.print_grid = bool.Parse( (string)key.GetValue( "PrintGrid", export_settings.print_grid.ToString() ) );
                        export_settings.override_link_color = bool.Parse( (string)key.GetValue( "OverrideLinkColor", export_settings.override_link_color.ToString() ) );
                        // The default round-trips through ToArgb, so a missing value keeps the
                        // current color.
                        export_settings.link_color = Color.FromArgb( (int)key.GetValue("LinkColor", export_settings.link_color.ToArgb()) );
                        export_settings.encode_unicode = bool.Parse( (string)key.GetValue( "EncodeUnicodeCharacters", export_settings.encode_unicode.ToString() ) );
                        export_settings.print_overview = bool.Parse((string)key.GetValue("PrintOverviewPage", export_settings.print_overview.ToString()));
                        export_settings.multi_page_tiff = bool.Parse((string)key.GetValue("CreateMultiPageTiff", export_settings.multi_page_tiff.ToString()));
                    }
                    catch { }
                    key.Close();
                }
            }
        }

        /// <summary>
        /// Copies every control into export_settings and returns true. It returns false before the
        /// Load handler finishes, or when a size or dpi box holds text that Convert.ToInt32
        /// rejects, such as an empty box or "12.5"; a failure part-way leaves the fields parsed
        /// before it already updated.
        /// </summary>
        private bool GetValues()
        {
            if (initialized)
            {
                try
                {
                    export_settings.scale = Convert.ToInt32(textBoxMapScale.Text);
                    export_settings.abs_pixel_width = Convert.ToInt32(textBoxAbsPixelWidth.Text);
                    export_settings.abs_pixel_height = Convert.ToInt32(textBoxAbsPixelHeight.Text);
                    export_settings.abs_millimeter_width = Convert.ToInt32(textBoxAbsMilliWidth.Text);
                    export_settings.abs_millimeter_height = Convert.ToInt32(textBoxAbsMilliHeight.Text);
                    export_settings.res = Convert.ToInt32(textBoxResDpi.Text);
                    // No control turns the aspect ratio off, so every size handler that passes
                    // GetValues sees aspect true and couples width and height.
                    export_settings.aspect = true;
                    export_settings.scale_percent = radioButtonPercent.Checked;
                    export_settings.abs_pixel = radioButtonAbsPixels.Checked;
                    export_settings.abs_millimeter = radioButtonAbsMillimeters.Checked;
                    export_settings.cross_reference_links = checkBoxPrintCrossReferenceLinks.Checked;
                    export_settings.transparent_background = checkBoxTransparentBackground.Checked;
                    export_settings.print_grid = checkBoxPrintGrid.Checked;
                    export_settings.override_link_color = checkBoxUseLinkColorOverride.Checked;
                    export_settings.link_color = colorControlPDFCustomLinkColor.color;
                    export_settings.encode_unicode = checkBoxEncodeUnicode.Checked;
                    export_settings.print_overview = checkBoxPrintOverview.Checked;
                    export_settings.multi_page_tiff = checkBoxCreateMultiPageTiff.Checked;
                    count_only_printed = checkBoxUseOnlyPrintedPages.Checked;
                    return (true);
                }
                catch {}
            }
            return (false);
        }

        /// <summary>
        /// Closes the dialog only through the DialogResult assignments below, since the designer
        /// gives ButtonOK no DialogResult of its own.
        /// </summary>
        void buttonOK_Click( object sender, System.EventArgs e ) {
            export_settings.format = GetSelectedFormat();
            try {
                // Replaces the file extension with the lower-case format name, so "plan.abc"
                // becomes "plan.pdf" for PDF.
                string extension = ".";
                extension += export_settings.format.ToLower();
                export_settings.filename = Path.ChangeExtension(export_settings.filename, extension);
            }
            catch {}
            // Unparsable numbers make GetValues fail, which keeps the dialog open and shows the
            // error message.
            if ( GetValues() ) {
                try {
                    // The export mode is stored on the project before validation, so it is kept
                    // even when the input is then rejected.
                    if ( prj != null )
                        prj.export_all_circuits = checkBoxExportMultipleCircuits.Checked;
                    bool valid = true;
                    export_settings.format = GetSelectedFormat();
                    // Vector formats check only the scale, 1 to 1000 percent. Other formats also
                    // require millimeter sizes of 1 to 10000, pixel sizes of 10 to 50000 and 10 to
                    // 2400 dpi, and Math.Abs makes the sign of a size irrelevant. Example: 100
                    // percent, 254 x 190 mm and 1000 x 748 px at 100 dpi pass, while 5 dpi does
                    // not.
                    if ( ( radioButtonDXF.Checked == true ) || ( radioButtonSVG.Checked == true ) ) { // dxf/svg export only supports absolute scale
                        if ( Math.Abs( export_settings.scale ) > 1000 || Math.Abs( export_settings.scale ) < 1 ) {
                            valid = false;
                        }
                    }
                    else if ( Math.Abs( export_settings.scale ) > 1000 || Math.Abs( export_settings.scale ) < 1 ||
                            Math.Abs( export_settings.abs_millimeter_width ) > 10000 || Math.Abs( export_settings.abs_millimeter_width ) < 1 ||
                            Math.Abs( export_settings.abs_millimeter_height ) > 10000 || Math.Abs( export_settings.abs_millimeter_height ) < 1 ||
                            Math.Abs( export_settings.abs_pixel_width ) > 50000 || Math.Abs( export_settings.abs_pixel_width ) < 10 ||
                            Math.Abs( export_settings.abs_pixel_height ) > 50000 || Math.Abs( export_settings.abs_pixel_height ) < 10 ||
                            export_settings.res < 10 || export_settings.res > 2400 ) {
                        valid = false;
                    }
                    if ( valid == false )
                        DialogResult = DialogResult.None;
                    else {
                        // Saves before the resolution is forced below, so the registry keeps the
                        // dpi the user typed rather than 100.
                        SaveSettings();
                        if ( ( radioButtonDXF.Checked == true ) || ( radioButtonSVG.Checked == true ) ) {
                            // DXF and SVG always leave with res 100, whatever was entered.
                            export_settings.res = 100;
                        }
                        // only a valid OK closes the dialog (under Mono a button's own OK closed
                        // it before this check, disposing the preview it still showed)
                        DialogResult = DialogResult.OK;
                        return;
                    }
                } catch {
                    // Any exception during validation is handled like invalid input: the dialog
                    // stays open and the message below is shown.
                    DialogResult = DialogResult.None;
                }
            }
            else
                DialogResult = DialogResult.None;
            // Reached for every rejected input, because the valid path returns above.
            MessageBox.Show(SharedResources.TransProg("~ErrorInvalidInput"), caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
        }

        /// <summary>
        /// Disposes every cached bitmap and empties both caches; it is called when layer visibility
        /// changes, when a cache grows past 200 entries, and when the form closes.
        /// </summary>
        private void ClearPreviewCache() {
            try {
                foreach (long key in preview_cache.Keys) {
                    PreviewCacheEntry s = preview_cache[key];
                    if (s.bitmap != null)
                        s.bitmap.Dispose();
                }
                preview_cache.Clear();
                foreach (string key in preview_cache2.Keys)
                {
                    PreviewCacheEntry s = preview_cache2[key];
                    if (s.bitmap != null)
                        s.bitmap.Dispose();
                }
                preview_cache2.Clear();
            }
            catch {
            }
        }

        /// <summary>
        /// Switches between exporting the opened circuit and exporting the checked project
        /// circuits, then recomputes the collection, the controls, the preview and the target file
        /// name.
        /// </summary>
        private void checkBoxExportMultipleCircuits_CheckedChanged( object sender, System.EventArgs e ) {
            export_settings.export_project_files = checkBoxExportMultipleCircuits.Checked;
            checkedListBoxPrintCollection.Enabled = checkBoxExportMultipleCircuits.Checked;
            buttonSelectAll.Enabled = checkBoxExportMultipleCircuits.Checked;
            buttonInvertSelection.Enabled = checkBoxExportMultipleCircuits.Checked;
            checkBoxUseOnlyPrintedPages.Enabled = checkBoxExportMultipleCircuits.Checked;
            if ( checkBoxExportMultipleCircuits.Checked == true ) {
                // Selecting the first item gives the single-item preview a circuit to show.
                // Assigning SelectedIndex already fires the selection handler, and the explicit
                // call below rebuilds the collection when the index was already set.
                if ( checkedListBoxPrintCollection.SelectedIndex < 0 && checkedListBoxPrintCollection.Items.Count > 0 )
                    checkedListBoxPrintCollection.SelectedIndex = 0;
                checkedListBoxPrintCollection_SelectedIndexChanged( sender, e );
            }
            UpdateControls();
            UpdatePreview();
            try {
                // The default file name follows the mode: the project file for multi export, the
                // circuit file otherwise, moved into default_path when that folder exists. A null
                // prj or circ throws and keeps the previous name.
                export_settings.filename = Path.GetFullPath( ( checkBoxExportMultipleCircuits.Checked ? prj.file_name : circ.file_name ) );
                if ( default_path != null && Directory.Exists( default_path ) == true )
                    export_settings.filename = Path.Combine( default_path, Path.GetFileName( export_settings.filename ) );
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds prj.print_collection from the checked items in list order, reusing the
        /// PrintItem objects the list holds, so after any selection change the collection matches
        /// the checkboxes.
        /// </summary>
        private void checkedListBoxPrintCollection_SelectedIndexChanged( object sender, System.EventArgs e ) {
            try {
                if ( prj != null ) {
                    prj.print_collection.Clear();
                    for ( int i = 0; i < checkedListBoxPrintCollection.Items.Count; ++i ) {
                        if ( checkedListBoxPrintCollection.GetItemChecked( i ) == true )
                            prj.print_collection.Add( (GalriVia.FTCircuit.PrintItem)checkedListBoxPrintCollection.Items[i] );
                    }
                    UpdateControls();
                    // The old image is cleared only while the overview is shown; otherwise it
                    // stays until the new render replaces it.
                    UpdatePreview( checkBoxPrintOverview.Enabled && checkBoxPrintOverview.Checked );
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Checks all items only when at least one is unchecked and then rebuilds the collection;
        /// with everything already checked it just refreshes the controls and the preview.
        /// </summary>
        private void buttonSelectAll_Click( object sender, System.EventArgs e ) {
            if ( checkedListBoxPrintCollection.CheckedItems.Count < checkedListBoxPrintCollection.Items.Count ) {
                for ( int i = 0; i < checkedListBoxPrintCollection.Items.Count; ++i ) {
                    checkedListBoxPrintCollection.SetItemChecked( i, true );
                }
                checkedListBoxPrintCollection_SelectedIndexChanged( sender, e );
            }
            UpdateControls();
            UpdatePreview();
        }

        /// <summary>
        /// Flips every item, so checked items become unchecked and the reverse, then rebuilds
        /// print_collection from the result.
        /// </summary>
        private void buttonInvertSelection_Click( object sender, System.EventArgs e ) {
            for ( int i = 0; i < checkedListBoxPrintCollection.Items.Count; ++i ) {
                checkedListBoxPrintCollection.SetItemChecked( i, !checkedListBoxPrintCollection.GetItemChecked( i ) );
            }
            checkedListBoxPrintCollection_SelectedIndexChanged( sender, e );
            UpdateControls();
            UpdatePreview();
        }

        /// <summary>
        /// Compares print items by circuit reference only, so a circuit matches whatever logo box
        /// its item has. A null collection throws inside the loop and is reported as not found.
        /// </summary>
        private bool IsInPrintCollection(List<GalriVia.FTCircuit.PrintItem> print_collection, GalriVia.FTCircuit circ, long logo_box_id) {
            try {
                foreach ( GalriVia.FTCircuit.PrintItem item in print_collection ) {
                    if ( item.circ == circ ) {
                        return (true);
                    }
                }
            }
            catch {
                // nop
            }
            return (false);
        }

        /// <summary>
        /// Fires both for the radio being cleared and for the one being set, so the final state is
        /// computed from all radios rather than from the sender.
        /// </summary>
        private void radioButton_CheckedChanged( object sender, System.EventArgs e ) {
            // Color depth is selectable only for BMP, PNG and TIF. GIF is pinned to index 2 (8
            // bit) and the other formats to index 0 (24 bit), and each index change writes
            // color_depth through comboBoxColors_SelectedIndexChanged.
            if ( radioButtonWMF.Checked == false && radioButtonJPG.Checked == false && radioButtonDXF.Checked == false && radioButtonGIF.Checked == false && radioButtonPDF.Checked == false && radioButtonSVG.Checked == false )
                comboBoxColors.Enabled = true;
            else {
                comboBoxColors.Enabled = false;
                if ( radioButtonGIF.Checked == true )
                    comboBoxColors.SelectedIndex = 2;
                else
                    comboBoxColors.SelectedIndex = 0;
            }
            // DXF and SVG take no dpi input; buttonOK_Click sets their res to 100.
            textBoxResDpi.Enabled = ( radioButtonDXF.Checked == false && radioButtonSVG.Checked == false );
            // Unicode encoding is offered for DXF only.
            checkBoxEncodeUnicode.Enabled = ( radioButtonDXF.Checked == true );
            checkBoxCreateMultiPageTiff.Enabled = (radioButtonTIF.Checked && checkBoxExportMultipleCircuits.Checked);
            UpdateControls();
        }

        /// <summary>
        /// Recomputes both heights from the widths using the reference aspect ratio; with ref 1000
        /// x 500 and a width of 800 it sets the height to 400. It does nothing when GetValues
        /// fails.
        /// </summary>
        private void AdjustHeightsToAspect( object sender, System.EventArgs e ) {
            if ( GetValues() == true ) {
                export_settings.abs_pixel_height = (int)( export_settings.abs_pixel_width * export_settings.ref_height / export_settings.ref_width + 0.5 );
                textBoxAbsPixelHeight.Text = export_settings.abs_pixel_height.ToString();
                export_settings.abs_millimeter_height = (int)( export_settings.abs_millimeter_width * export_settings.ref_height / export_settings.ref_width + 0.5 );
                textBoxAbsMilliHeight.Text = export_settings.abs_millimeter_height.ToString();
            }
        }

        /// <summary>
        /// In percent mode derives all four absolute sizes from the scale. With scale 100, 100 dpi
        /// and ref 1000 x 750 this gives 1000 x 750 px and 254 x 191 mm (190.5 rounded up), so by
        /// these formulas 100 percent equals ref_width/100 inches.
        /// </summary>
        private void textBoxMapScale_TextChanged( object sender, System.EventArgs e ) {
            if ( radioButtonPercent.Checked == true && GetValues() == true ) {
                export_settings.abs_pixel_width = (int)( export_settings.scale * export_settings.res * export_settings.ref_width / 10000 + 0.5 );
                // Writing the other boxes fires their TextChanged handlers, but each acts only in
                // its own mode, so percent mode does not feed back into the scale.
                textBoxAbsPixelWidth.Text = export_settings.abs_pixel_width.ToString();
                export_settings.abs_millimeter_width = (int)( export_settings.scale * 25.4 * export_settings.ref_width / 10000.0 + 0.5 );
                textBoxAbsMilliWidth.Text = export_settings.abs_millimeter_width.ToString();
                export_settings.abs_pixel_height = (int)( export_settings.scale * export_settings.res * export_settings.ref_height / 10000 + 0.5 );
                textBoxAbsPixelHeight.Text = export_settings.abs_pixel_height.ToString();
                export_settings.abs_millimeter_height = (int)( export_settings.scale * 25.4 * export_settings.ref_height / 10000.0 + 0.5 );
                textBoxAbsMilliHeight.Text = export_settings.abs_millimeter_height.ToString();
            }
        }

        /// <summary>
        /// In pixel mode the width drives the scale and the millimeter width; 1000 px at 100 dpi
        /// with ref width 1000 gives scale 100 and 254 mm.
        /// </summary>
        private void textBoxAbsPixelWidth_TextChanged( object sender, System.EventArgs e ) {
            if ( radioButtonAbsPixels.Checked == true && GetValues() == true ) {
                // Height follows width only while the user types in the width box. When the height
                // handler writes into this box the Focused test fails here, which stops width and
                // height from updating each other in a loop.
                if ( export_settings.aspect == true && textBoxAbsPixelWidth.Focused == true ) {
                    export_settings.abs_pixel_height = (int)( export_settings.abs_pixel_width * export_settings.ref_height / export_settings.ref_width + 0.5 );
                    textBoxAbsPixelHeight.Text = export_settings.abs_pixel_height.ToString();
                }
                export_settings.scale = (int)( export_settings.abs_pixel_width * 10000 / export_settings.res / export_settings.ref_width + 0.5 );
                textBoxMapScale.Text = export_settings.scale.ToString();
                export_settings.abs_millimeter_width = (int)( export_settings.abs_pixel_width * 25.4 / export_settings.res + 0.5 );
                textBoxAbsMilliWidth.Text = export_settings.abs_millimeter_width.ToString();
            }
        }

        /// <summary>
        /// Mirrors the width handler but derives only the millimeter height, 748 px at 100 dpi
        /// giving 190 mm. When the aspect step rewrites the width box, the width handler runs and
        /// updates the scale.
        /// </summary>
        private void textBoxAbsPixelHeight_TextChanged( object sender, System.EventArgs e ) {
            if ( radioButtonAbsPixels.Checked == true && GetValues() == true ) {
                if ( export_settings.aspect == true && textBoxAbsPixelHeight.Focused == true ) {
                    export_settings.abs_pixel_width = (int)( export_settings.abs_pixel_height * export_settings.ref_width / export_settings.ref_height + 0.5 );
                    textBoxAbsPixelWidth.Text = export_settings.abs_pixel_width.ToString();
                }
                export_settings.abs_millimeter_height = (int)( export_settings.abs_pixel_height * 25.4 / export_settings.res + 0.5 );
                textBoxAbsMilliHeight.Text = export_settings.abs_millimeter_height.ToString();
            }
        }

        /// <summary>
        /// Millimeter mode: 254 mm at 100 dpi with ref width 1000 gives scale 100 and 1000 px.
        /// </summary>
        private void textBoxAbsMilliWidth_TextChanged( object sender, System.EventArgs e ) {
            if ( radioButtonAbsMillimeters.Checked == true && GetValues() == true ) {
                // As in the pixel handlers, the Focused test limits aspect coupling to the box the
                // user is editing.
                if ( export_settings.aspect == true && textBoxAbsMilliWidth.Focused == true ) {
                    export_settings.abs_millimeter_height = (int)( export_settings.abs_millimeter_width * export_settings.ref_height / export_settings.ref_width + 0.5 );
                    textBoxAbsMilliHeight.Text = export_settings.abs_millimeter_height.ToString();
                }
                export_settings.scale = (int)( export_settings.abs_millimeter_width * 10000 / 25.4 / export_settings.ref_width + 0.5 );
                textBoxMapScale.Text = export_settings.scale.ToString();
                export_settings.abs_pixel_width = (int)( export_settings.abs_millimeter_width * export_settings.res / 25.4 + 0.5 );
                textBoxAbsPixelWidth.Text = export_settings.abs_pixel_width.ToString();
            }
        }

        /// <summary>
        /// Derives only the pixel height; the width and the scale follow through the width handler
        /// when the aspect step rewrites the width box.
        /// </summary>
        private void textBoxAbsMilliHeight_TextChanged( object sender, System.EventArgs e ) {
            if ( radioButtonAbsMillimeters.Checked == true && GetValues() == true ) {
                if ( export_settings.aspect == true && textBoxAbsMilliHeight.Focused == true ) {
                    export_settings.abs_millimeter_width = (int)( export_settings.abs_millimeter_height * export_settings.ref_width / export_settings.ref_height + 0.5 );
                    textBoxAbsMilliWidth.Text = export_settings.abs_millimeter_width.ToString();
                }
                export_settings.abs_pixel_height = (int)( export_settings.abs_millimeter_height * export_settings.res / 25.4 + 0.5 );
                textBoxAbsPixelHeight.Text = export_settings.abs_pixel_height.ToString();
            }
        }

        /// <summary>
        /// Reacts only to typing in the dpi box. A new dpi keeps the values of the active mode
        /// fixed and recomputes the others; in pixel mode, 1000 px going from 100 to 200 dpi
        /// changes the scale from 100 to 50 and the width from 254 to 127 mm.
        /// </summary>
        private void textBoxResDpi_TextChanged( object sender, System.EventArgs e ) {
            if ( textBoxResDpi.Focused == true && GetValues() == true ) {
                if ( export_settings.abs_pixel == true ) {
                    export_settings.scale = (int)( export_settings.abs_pixel_width * 10000 / export_settings.res / export_settings.ref_width + 0.5 );
                    textBoxMapScale.Text = export_settings.scale.ToString();
                    export_settings.abs_millimeter_width = (int)( export_settings.abs_pixel_width * 25.4 / export_settings.res + 0.5 );
                    textBoxAbsMilliWidth.Text = export_settings.abs_millimeter_width.ToString();
                    export_settings.abs_millimeter_height = (int)( export_settings.abs_pixel_height * 25.4 / export_settings.res + 0.5 );
                    textBoxAbsMilliHeight.Text = export_settings.abs_millimeter_height.ToString();
                }
                else if ( export_settings.scale_percent == true ) {
                    // Percent mode keeps the scale and grows the pixel size: scale 100 at 200 dpi
                    // with ref 1000 x 750 gives 2000 x 1500 px.
                    export_settings.abs_pixel_width = (int)( export_settings.scale * export_settings.res * export_settings.ref_width / 10000 + 0.5 );
                    textBoxAbsPixelWidth.Text = export_settings.abs_pixel_width.ToString();
                    export_settings.abs_pixel_height = (int)( export_settings.scale * export_settings.res * export_settings.ref_height / 10000 + 0.5 );
                    textBoxAbsPixelHeight.Text = export_settings.abs_pixel_height.ToString();
                }
                else { // abs_millimeter == true
                    // Millimeter mode keeps the physical size: 254 mm at 200 dpi gives 2000 px.
                    export_settings.abs_pixel_width = (int)( export_settings.abs_millimeter_width * export_settings.res / 25.4 + 0.5 );
                    textBoxAbsPixelWidth.Text = export_settings.abs_pixel_width.ToString();
                    export_settings.abs_pixel_height = (int)( export_settings.abs_millimeter_height * export_settings.res / 25.4 + 0.5 );
                    textBoxAbsPixelHeight.Text = export_settings.abs_pixel_height.ToString();
                }
            }
        }

        /// <summary>
        /// Maps the list position to a bit depth in the order 24, 16, 8, 4, 1; an index of -1
        /// leaves color_depth unchanged.
        /// </summary>
        private void comboBoxColors_SelectedIndexChanged( object sender, System.EventArgs e ) {
            if ( comboBoxColors.SelectedIndex == 0 )
                export_settings.color_depth = 24;
            else if ( comboBoxColors.SelectedIndex == 1 )
                export_settings.color_depth = 16;
            else if ( comboBoxColors.SelectedIndex == 2 )
                export_settings.color_depth = 8;
            else if ( comboBoxColors.SelectedIndex == 3 )
                export_settings.color_depth = 4;
            else if ( comboBoxColors.SelectedIndex == 4 )
                export_settings.color_depth = 1;
        }

        /// <summary>
        /// Enables only the text boxes of the selected sizing mode; it fires for both the cleared
        /// and the set radio and acts on whichever is now checked.
        /// </summary>
        private void radioButtonScale_CheckedChanged( object sender, System.EventArgs e ) {
            if ( radioButtonPercent.Checked == true ) {
                textBoxAbsPixelHeight.Enabled = textBoxAbsPixelWidth.Enabled = textBoxAbsMilliWidth.Enabled = textBoxAbsMilliHeight.Enabled = false;
                textBoxMapScale.Enabled = true;
            }
            else if ( radioButtonAbsPixels.Checked == true ) {
                textBoxMapScale.Enabled = textBoxAbsMilliWidth.Enabled = textBoxAbsMilliHeight.Enabled = false;
                textBoxAbsPixelHeight.Enabled = textBoxAbsPixelWidth.Enabled = true;
            }
            else if ( radioButtonAbsMillimeters.Checked == true ) {
                textBoxMapScale.Enabled = textBoxAbsPixelHeight.Enabled = textBoxAbsPixelWidth.Enabled = false;
                textBoxAbsMilliWidth.Enabled = textBoxAbsMilliHeight.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the help page for this dialog by its topic name.
        /// </summary>
        private void buttonHelp_Click( object sender, System.EventArgs e ) {
            SharedResources.OpenHelp( this, "dialog-export-circ" );
        }

        /// <summary>
        /// Cancels the default help handling and routes the request to the same topic as the Help
        /// button.
        /// </summary>
        private void OnHelpRequested( object sender, System.ComponentModel.CancelEventArgs e ) {
            e.Cancel = true;
            buttonHelp_Click( sender, new System.EventArgs() );
        }

        /// <summary>
        /// Nulling the worker makes any later UpdatePreview call, such as the restart after a
        /// cancel, return at once; the cached bitmaps are then disposed.
        /// </summary>
        private void FormExportCircuit_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                preview_worker = null;
                ClearPreviewCache();
            }
            catch {
            }
        }

        /// <summary>
        /// The link color override only matters when links are exported, so unchecking links
        /// disables both the override checkbox and the color picker.
        /// </summary>
        private void checkBoxPrintCrossReferenceLinks_CheckedChanged( object sender, System.EventArgs e ) {
            if ( checkBoxPrintCrossReferenceLinks.Checked == true ) {
                checkBoxUseLinkColorOverride.Enabled = true;
                colorControlPDFCustomLinkColor.Enabled = checkBoxUseLinkColorOverride.Checked;
            }
            else
                checkBoxUseLinkColorOverride.Enabled = colorControlPDFCustomLinkColor.Enabled = false;
        }

        private void checkBoxUseLinkColorOverride_CheckedChanged( object sender, System.EventArgs e ) {
            colorControlPDFCustomLinkColor.Enabled = checkBoxUseLinkColorOverride.Checked;
        }

        /// <summary>
        /// Shows the layer dialog with the current layer list and, on OK, stores the choice in
        /// SharedResources.SpotPrintLayers, which is not part of export_settings and is not written
        /// by SaveSettings.
        /// </summary>
        private void buttonDrawingLayers_Click( object sender, System.EventArgs e ) {
            try {
                FormSpotPrintLayers.Layer[] layers = UpdateLayers();
                if ( layers != null ) {
                    FormSpotPrintLayers form = new FormSpotPrintLayers( layers );
                    if ( form.ShowDialog() == System.Windows.Forms.DialogResult.OK ) {
                        // Showing all layers clears the array, which ApplySpotLayerVisibility and
                        // UpdateLayers treat as no spot printing, so each layer keeps its own
                        // visibility.
                        if ( form.ShowAllLayers ) {
                            GalriVia.SharedResources.SpotPrintLayers = null;
                        }
                        else {
                            // One flag per layer slot, copied from the dialog's active states.
                            GalriVia.SharedResources.SpotPrintLayers = new bool[ 256 ];
                            for ( int i = 0 ; i < layers.Length ; ++i ) {
                                GalriVia.SharedResources.SpotPrintLayers[i] = layers[i].active;
                            }
                        }
                        // Refreshes the hidden-layers label, then drops every cached preview
                        // because those were drawn with the previous visibility.
                        UpdateLayers();
                        ClearPreviewCache();
                        UpdatePreview();
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Builds a 256-entry layer list over the circuits being exported and updates the
        /// hidden-layers label; it returns null on any exception, for example when circ is null in
        /// single mode.
        /// </summary>
        private FormSpotPrintLayers.Layer[] UpdateLayers() {
            try {
                FormSpotPrintLayers.Layer[] layers = new FormSpotPrintLayers.Layer[ 256 ];
                List<GalriVia.FTCircuit> circList = new List<GalriVia.FTCircuit>();
                Dictionary<string, bool>[] layer_descriptions = new Dictionary<string, bool>[256];

                // Multi export looks at every circuit in print_collection, so names and visibility
                // are merged across them; otherwise only the opened circuit is used.
                if (checkBoxExportMultipleCircuits.Checked && prj != null && prj._f411e_ != null)
                {
                    if (prj.print_collection != null)
                    {
                        foreach (GalriVia.FTCircuit.PrintItem item in prj.print_collection)
                            circList.Add(item.circ);
                    }
                }
                else
                {
                    circList.Add(circ);
                }

                foreach ( GalriVia.FTCircuit circuit in circList) {
                    // Layers of different circuits are matched by slot index, so slot 3 in every
                    // circuit shares one entry.
                    for ( int i = 0 ; i < circuit.DrawingLayers.Layers.Length ; ++i ) {
                        if (layer_descriptions[i] == null)
                        {
                            layer_descriptions[i] = new Dictionary<string, bool>();
                        }
                        GalriVia.FTCircuit._c161_ layer = circuit.DrawingLayers.Layers[i];

                        // Without spot printing a slot is active when any circuit leaves it
                        // undefined or has it visible; with spot printing the stored flag decides,
                        // the same for all circuits.
                        if (GalriVia.SharedResources.SpotPrintLayers == null)
                        {    // no spot printing selected, visibility=color or description
                            if (layer == null) // not defined layer
                                layers[i].active = true;
                        }
                        else
                            layers[i].active = GalriVia.SharedResources.SpotPrintLayers[i];
                        if ( layer != null ) {
                            // Names starting with "~" are translation keys and get translated; the
                            // dictionary keeps each distinct name once per slot.
                            if (!String.IsNullOrEmpty(layer.name))
                            {
                                string desc = layer.name;
                                if (desc.StartsWith("~"))
                                    desc = SharedResources.TransProg(desc);
                                if (!layer_descriptions[i].ContainsKey(desc))
                                {
                                    layer_descriptions[i].Add(desc, true);
                                }
                            }
                            if (GalriVia.SharedResources.SpotPrintLayers == null)
                            {// no spot printing selected, visibility=color or description
                                if (layer.visible)
                                {
                                    layers[i].active = true;
                                }
                            }
                        }
                    }
                }

                int hidden_count = 0;
                for ( int i = 0 ; i < layers.Length ; ++i ) {
                    if ( layers[i].active == false )
                        hidden_count += 1;
                    // Each entry is named by its index followed by its distinct layer names, for
                    // example "3 A, B" when two circuits call slot 3 A and B.
                    layers[i].name = i.ToString();
                    if (layer_descriptions[i] != null && layer_descriptions[i].Count > 0)
                    {
                        string[] keys = new string[layer_descriptions[i].Count];
                        layer_descriptions[i].Keys.CopyTo(keys, 0);
                        layers[i].name += " " + string.Join(", ", keys);
                    }
                }
                // The label shows the count only when some but not all slots are hidden, and "#"
                // in the translated text becomes the count. An empty print collection reaches no
                // slot, so no slot is set active here and the label stays hidden.
                if (hidden_count < 1 || hidden_count == layers.Length)
                {
                    labelHiddenLayers.Visible = false;
                }
                else
                {
                    labelHiddenLayers.Text = "(" + GalriVia.SharedResources.TransProg("~NoOfHiddenLayers").Replace("#", hidden_count.ToString()) + ")";
                    labelHiddenLayers.Visible = true;
                }

                return (layers);
            }
            catch { }
            return (null);
        }

        /// <summary>
        /// Asks for a preview at the new size but keeps the old image until it arrives; a cached
        /// bitmap at most 8 pixels smaller in each direction is reused.
        /// </summary>
        private void FormExportCircuit_Resize(object sender, System.EventArgs e) {
            UpdatePreview( false );
        }

        private void checkBoxPrintOverview_CheckedChanged(object sender, EventArgs e) {
            UpdatePreview();
        }

        /// <summary>
        /// Also triggered when UpdateControls enables or disables the overview option, because that
        /// switches between the overview and the single-circuit preview.
        /// </summary>
        private void checkBoxPrintOverview_EnabledChanged(object sender, EventArgs e) {
            UpdatePreview();
        }

        private void checkedListBoxPrintCollection_ItemCheck(object sender, ItemCheckEventArgs e) {
        }

        /// <summary>
        /// Any key press in the list requests a preview; the image is cleared first only while the
        /// overview is showing.
        /// </summary>
        private void checkedListBoxPrintCollection_KeyPress(object sender, KeyPressEventArgs e) {
            UpdatePreview(checkBoxPrintOverview.Enabled && checkBoxPrintOverview.Checked);
        }

        /// <summary>
        /// Requests a preview render. If one is running it is cancelled, and the completion handler
        /// calls this again with delete_image false, so only the newest state gets rendered;
        /// otherwise the checked items, selected item, picture box size and mode are copied into
        /// PreviewArgs and the worker is started.
        /// </summary>
        private void UpdatePreview( bool delete_image = true ) {
            try {
                if ( preview_worker == null )
                    return;
                if ( delete_image == true )
                    pictureBox1.Image = null;
                if ( preview_worker.IsBusy == true ) {
                    preview_worker.CancelAsync();
                    // the preview_worker.RunWorkerCompleted() handler will call UpdatePreview(false) after completing the cancelation
                } else {
                    List<GalriVia.FTCircuit.PrintItem> print_items = new List<GalriVia.FTCircuit.PrintItem>(checkedListBoxPrintCollection.CheckedItems.Count);
                    foreach (GalriVia.FTCircuit.PrintItem selected_item in checkedListBoxPrintCollection.CheckedItems) {
                        print_items.Add(selected_item);
                    }
                    // Overview mode needs multi export plus an enabled and checked overview
                    // option, which UpdateControls allows only for PDF.
                    preview_worker.RunWorkerAsync(new PreviewArgs() {
                                    width = pictureBox1.Width,
                                    height = pictureBox1.Height,
                                    print_items = print_items,
                                    selected_item = (GalriVia.FTCircuit.PrintItem)checkedListBoxPrintCollection.SelectedItem,
                                    print_overview = checkBoxExportMultipleCircuits.Checked && checkBoxPrintOverview.Enabled && checkBoxPrintOverview.Checked,
                                    export_project = checkBoxExportMultipleCircuits.Checked});
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Renders the preview bitmap on the worker thread. Overview mode tiles every page of every
        /// checked circuit onto one page-shaped image; otherwise it renders the selected item in
        /// multi export, or the opened circuit, at the picture box size. Results go into the
        /// caches, and null means cancelled, nothing to show, or failure.
        /// </summary>
        private Bitmap UpdatePreview( int width, int height, List<GalriVia.FTCircuit.PrintItem> print_items, GalriVia.FTCircuit.PrintItem selected_item,
                                    bool print_overview, bool export_project, BackgroundWorker worker ) {
            // Caps the caches by dropping both at once as soon as either holds more than 200
            // bitmaps.
            if (preview_cache.Count > 200 || preview_cache2.Count > 200)
                ClearPreviewCache();
            try {
                if ( worker.CancellationPending )
                        return null;

                {
                    GalriVia.FTCircuit circuit = circ;
                    long logo_box_id = circuit_logo_box;

                    // The tile count starts at the number of circuits and each circuit adds its
                    // last page index, so circuits with last page indexes 0 and 2 give 2 + 0 + 2 =
                    // 4 tiles, one per page.
                    int no_of_circuits = print_items.Count;
                    if (print_overview && no_of_circuits > 0)
                    {
                        StringBuilder sb_cache_key = new StringBuilder();
                        foreach (GalriVia.FTCircuit.PrintItem item in print_items)
                        {
                            // The key lists IDs in print order, so the same circuits in another
                            // order get a separate overview.
                            sb_cache_key.Append(item.circ.ID.ToString() + ".");
                            no_of_circuits += item.circ.GetLastPageIndex();
                        }
                        var cache_key = sb_cache_key.ToString();
                        // calc page size
                        {
                            GalriVia._s20_ page_size;
                            {
                                // The output takes the shape of the first circuit's page, with
                                // width and height swapped when that page is landscape.
                                var first = print_items[0].circ;
                                page_size = (first.PageSetup.landscape) ? new GalriVia._s20_(first.PageSetup.height, first.PageSetup.width) : new GalriVia._s20_(first.PageSetup.width, first.PageSetup.height);
                            }
                            // Fits that page shape into the picture box; the smaller of the two
                            // scales keeps the whole page visible.
                            double scale_x = width / page_size.Width;
                            double scale_y = height / page_size.Height;
                            double page_scale = Math.Min(scale_x, scale_y);
                            width = (int)(page_size.Width * page_scale);
                            height = (int)(page_size.Height * page_scale);
                            PreviewCacheEntry bm;

                            if (preview_cache2.ContainsKey(cache_key))
                            {
                                bm = preview_cache2[cache_key];
                                // A cached overview is reused when it is at most 8 pixels smaller
                                // than needed in each direction, so small resizes do not
                                // re-render.
                                if (bm.bitmap.Width >= width - 8 && bm.bitmap.Height >= height - 8)
                                    return bm.bitmap;
                            }

                            // Smallest square grid that holds every tile: 4 tiles give 2 per row,
                            // 5 tiles give 3 per row.
                            int tiles_per_row = 1;
                            while (((double)no_of_circuits / (double)(tiles_per_row * tiles_per_row)) > 1)
                                ++tiles_per_row;

                            int tile_width = (int)(width / tiles_per_row);
                            int tile_height = (int)(height / tiles_per_row);

                            int x = 0;
                            int y = 0;

                            // Cleared to white, so tiles of failed or missing pages show blank.
                            Bitmap bitmap = new Bitmap(width, height);
                            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap)) {
                                graphics.Clear(Color.White);
                                foreach (GalriVia.FTCircuit.PrintItem item in print_items)
                                {
                                    GalriVia.FTCircuit page_circ = item.circ;
                                    logo_box_id = item.logo_box_id;
                                    {
                                        GalriVia._s20_ tile_page_size;
                                        {
                                            GalriVia.FTCircuit c = page_circ;
                                            // Each tile is fitted to its own circuit's page shape,
                                            // which may differ from the first circuit's.
                                            tile_page_size = (c.PageSetup.landscape) ? new GalriVia._s20_(c.PageSetup.height, c.PageSetup.width) : new GalriVia._s20_(c.PageSetup.width, c.PageSetup.height);
                                        }
                                        double tile_scale_x = tile_width / tile_page_size.Width;
                                        double tile_scale_y = tile_height / tile_page_size.Height;
                                        double tile_scale = Math.Min(tile_scale_x, tile_scale_y);
                                        int bitmap_width = (int)(tile_page_size.Width * tile_scale);
                                        int bitmap_height = (int)(tile_page_size.Height * tile_scale);

                                        // Layer visibility and the current page are changed on the
                                        // circuit itself for drawing, and are put back after its
                                        // last page.
                                        bool[] saved_visibility = FormExportCircuit.ApplySpotLayerVisibility(page_circ);
                                        int saved_page = page_circ.current_page;
                                        page_circ.current_page = 0;
                                        bool updated = false;
                                        // _f1282_ is called once per circuit, with the worker,
                                        // before its pages are drawn; all three of its outputs go
                                        // to the same local flag, which is not read afterwards.
                                        GalriVia.FTCircuit._f1282_(page_circ.Components, page_circ, prj, null, new GalriVia.FTProject.VariableTreeNode(), null, null, null, page_circ._f1238_, out updated, out updated, out updated, ref updated, worker);
                                        // Draws pages 0 through GetLastPageIndex into consecutive
                                        // tiles.
                                        while (page_circ.current_page <= page_circ.GetLastPageIndex()) {
                                            // A cancelled run returns null in the middle of the
                                            // loop, after the current page and the layer
                                            // visibility of this circuit have been restored.
                                            if (worker.CancellationPending)
                                            {
                                                page_circ.current_page = saved_page;
                                                FormExportCircuit.RestoreLayerVisibility(page_circ, saved_visibility);
                                                graphics.Dispose();
                                                bitmap.Dispose();
                                                return (null);
                                            }
                                            Bitmap page_bitmap = null;
                                            try
                                            {
                                                // A page that fails to render leaves its tile blank
                                                // instead of stopping the overview.
                                                page_bitmap = page_circ.GetBitmap(graphics, bitmap_width, bitmap_height,
                                                        item.logo_box_id, 0.0, false, 24, true, prj);
                                            }
                                            catch { page_bitmap = null; }
                                            if (page_bitmap != null)
                                            {
                                                graphics.DrawImage(page_bitmap, x, y);
                                                page_bitmap.Dispose();
                                            }
                                            x += tile_width;
                                            // Wraps when the next tile would cross the right edge:
                                            // with width 300 and tiles of 100, x goes 0, 100, 200
                                            // and then back to 0 on the next row.
                                            if ((x + tile_width - 1) > width)
                                            {
                                                x = 0;
                                                y += tile_height;
                                            }
                                            page_circ.current_page += 1;
                                        }
                                        page_circ.current_page = saved_page;
                                        FormExportCircuit.RestoreLayerVisibility(page_circ, saved_visibility);
                                    }
                                }
                            }

                            if (bitmap == null)
                                bitmap = new Bitmap(width, height);
                            if (bitmap != null)
                            {
                                bm = new PreviewCacheEntry() { bitmap = bitmap };
                                // Assigning by key replaces any bitmap already cached for the same
                                // circuit list.
                                preview_cache2[cache_key] = bm;
                            }
                            return bitmap;
                        }
                    }

                    // In multi export the single preview shows the list's selected item with its
                    // own logo box; with nothing selected there is no preview.
                    if (export_project)
                    {
                        if (selected_item != null)
                        {
                            var t = selected_item;
                            circuit = t.circ;
                            logo_box_id = t.logo_box_id;
                        }
                        else
                            circuit = null;
                    }

                    if ( circuit == null )
                        return (null);

                    // The cache key mixes the circuit and logo box IDs; ID 5 with logo box -1
                    // gives 5 ^ -1 = -6.
                    long cache_id = circuit.ID ^ logo_box_id;
                        PreviewCacheEntry bm2;
                    if ( preview_cache.ContainsKey(cache_id) ) {
                            bm2 = preview_cache[cache_id];
                        // Same 8-pixel tolerance as the overview cache.
                        if ( bm2.bitmap.Width >= width - 8 && bm2.bitmap.Height >= height - 8 ) {
                            return ( bm2.bitmap );
                        }
                    }

                    {
                        // Spot layer visibility applies only during GetBitmap and is restored
                        // right after.
                        bool[] saved_visibility = FormExportCircuit.ApplySpotLayerVisibility( circuit );
                        Bitmap bitmap = null;
                        try
                        {
                            bitmap = circuit.GetBitmap( null, width, height, logo_box_id,
                                    0.0, false, 24, true, prj );
                        }
                        catch { bitmap = null; }
                        // A failed render yields a blank bitmap of the requested size, which is
                        // cached and shown; under cancellation null is returned instead, so DoWork
                        // can report the run as cancelled.
                        if ( bitmap == null && worker.CancellationPending != true ) {
                            bitmap = new Bitmap( width, height );
                        }
                        FormExportCircuit.RestoreLayerVisibility( circuit, saved_visibility );
                        if ( bitmap != null ) {
                            bm2 = new PreviewCacheEntry() {bitmap = bitmap};
                            preview_cache[cache_id] = bm2;
                        }
                        return ( bitmap );
                    }
                }
            } catch {
            }
            return ( null );
        }

        private void previewWorker_DoWork( object sender, DoWorkEventArgs e ) {
            // Runs on the worker thread with only the PreviewArgs snapshot; any exception becomes
            // a null result, and a null result changes nothing in the picture box.
            BackgroundWorker worker = sender as BackgroundWorker;
            try {
                var args = (PreviewArgs)e.Argument;
                e.Result = UpdatePreview(args.width, args.height, args.print_items, args.selected_item, args.print_overview, args.export_project, worker);
                // A null result caused by cancellation is reported as cancelled. The completed
                // handler then calls UpdatePreview(false) again.
                if ( e.Result == null && worker.CancellationPending )
                    e.Cancel = true;
            } catch {
                e.Result = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread. A cancelled run restarts rendering from the current control state
        /// without clearing the image; a finished run shows its bitmap, which stays owned by the
        /// cache.
        /// </summary>
        private void previewWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
            try {
                if ( e.Cancelled == true )
                    UpdatePreview( false );
                else {
                    Bitmap bitmap = (Bitmap)e.Result;
                    if ( bitmap != null )
                        pictureBox1.Image = bitmap;
                }
            } catch {
                pictureBox1.Image = null;
            }
        }

        /// <summary>
        /// Puts back the visible flags saved by ApplySpotLayerVisibility for slots 0 to 255, and
        /// does nothing when nothing was saved or spot printing is off. Slots that
        /// ApplySpotLayerVisibility filled with a new layer keep it, with visible reset to the
        /// saved true.
        /// </summary>
        private static void RestoreLayerVisibility( GalriVia.FTCircuit circ, bool[] saved_visibility ) {
            try {
                if ( saved_visibility != null && SharedResources.SpotPrintLayers != null ) {
                    for ( int i = 0 ; i < 256 ; ++i ) {
                        if ( circ.DrawingLayers.Layers[i] != null ) {
                            circ.DrawingLayers.Layers[i].visible = saved_visibility[i];
                        }
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// With spot printing on, forces each slot's visibility to the stored flag and returns the
        /// previous flags, using true for undefined slots; an undefined slot that must be hidden
        /// gets a new layer object so it can be marked invisible. Returns null when spot printing
        /// is off, and expects at least 256 layer slots.
        /// </summary>
        private static bool[] ApplySpotLayerVisibility( GalriVia.FTCircuit circ ) {
            try {
                if ( SharedResources.SpotPrintLayers != null ) {
                    bool[] saved_visibility = new bool[ 256 ];
                    for ( int i = 0 ; i < 256 ; ++i ) {
                        saved_visibility[i] = true;
                        if ( circ.DrawingLayers.Layers[i] != null ) {
                            saved_visibility[i] = circ.DrawingLayers.Layers[i].visible;
                        }
                        if ( SharedResources.SpotPrintLayers[i] == false ) {
                            if ( circ.DrawingLayers.Layers[i] == null )
                                circ.DrawingLayers.Layers[i] = new GalriVia.FTCircuit._c161_();
                            circ.DrawingLayers.Layers[i].visible = false;
                        }
                        else if ( circ.DrawingLayers.Layers[i] != null ) {
                            circ.DrawingLayers.Layers[i].visible = true;
                        }
                    }
                    return ( saved_visibility );
                }
            } catch {
            }
            return ( null );
        }

        /// <summary>
        /// Asks a running render to stop when the dialog closes; FormClosed then nulls the worker,
        /// so its completion handler cannot start another render.
        /// </summary>
        private void FormExportCircuit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (preview_worker != null && preview_worker.IsBusy) {
                preview_worker.CancelAsync();
            }
        }
    }
}
