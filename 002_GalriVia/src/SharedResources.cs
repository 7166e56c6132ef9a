/*
 * Holds the program-wide state of the application in one static class: flags, shared pens and
 * brushes, installation paths, licence checks and id counters, all read and written directly by
 * the rest of the program. Texts are translated through language_list by '~' keys, falling back to
 * fallback_language, and forms, menus and grids are translated recursively, with the original key
 * kept in Tag so a later pass can switch language. Translation tables read from XML files are
 * cached by lower-cased path, and file watchers drop a cached table when its file is written.
 * Pens, brushes and fonts are cached in lists until ClearCaches disposes them. Terminal components
 * and symbols are built from a circuit by copying and reorienting its first component whose
 * _f3838_ is positive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using FTPDFlib;

namespace GalriVia
{
    public static partial class SharedResources
    {
        /// <summary>
        /// LoadTranslationTableFile holds this while it parses a translation XML file; cache
        /// lookups take the TranslationFiles lock instead.
        /// </summary>
        public static object translation_file_lock = new object();
        public const MessageBoxIcon MessageIcon = MessageBoxIcon.Exclamation;
        public static bool suppress_messages = false;
        public static bool silent_mode = false;
        /// <summary>
        /// An alpha of 128 out of 255 makes this light gray half transparent wherever it is
        /// painted.
        /// </summary>
        public static Color PageDividerColor = Color.FromArgb(128, 192, 192, 192);
        public static string debug_path;
        public static CreateDrawingFrameBordersDelegate CreateDrawingFrameBorders = null;
        public const string PDFDebugOut = null;
        /// <summary>
        /// Zero or below (the default is -1) leaves pen widths as requested. A positive value makes
        /// GetPen use fixed_pen_width times the zoom instead, and the value becomes part of every
        /// pen's cache key.
        /// </summary>
        public static double fixed_pen_width = -1;
        /// <summary>
        /// When set, GetPen returns the shared system pens (Pens.Black and the like) for thin solid
        /// lines of a few named colours instead of creating its own.
        /// </summary>
        public static bool use_stock_pens = true;
        public static bool render_option = false;
        public static byte[] license_bytes = null;
        public static bool feature_option = false;
        public static bool export_option = false;

        #region show message box
        /// <summary>
        /// Shows a modal OK box titled ApplicationName with the icon in MessageIcon. The call
        /// blocks until the user closes the box.
        /// </summary>
        public static void ShowMessageBox(string message)
        {
            // Nothing is shown in silent mode or while messages are suppressed.
            if (suppress_messages || silent_mode)
                return;
            MessageBox.Show(message, ApplicationName, MessageBoxButtons.OK, MessageIcon);
        }
        #endregion
        #region credential
        /// <summary>
        /// Builds the texts of the proxy-credentials dialog in the program language, keyed by the
        /// '~' names given here. The user name and password entries are read from the keys
        /// ~LabelUserName and ~LabelPassword, not from the keys they are stored under. A key with
        /// no translation keeps its own text, as TransProg returns it unchanged.
        /// </summary>
        public static Dictionary<string, string> GetCredentialsTranstations()
        {
            return new Dictionary<string, string>() { { "~MessagePleaseEnterYourProxyCredentials", TransProg("~MessagePleaseEnterYourProxyCredentials") },
                                                { "~ProxyCredentials", TransProg("~ProxyCredentials") },
                                                { "~UserName", TransProg("~LabelUserName") },
                                                { "~Password", TransProg("~LabelPassword") },
                                                {"~RememberCredentials", TransProg("~RememberCredentials") },
                                                { "~ButtonOK", TransProg("~ButtonOK") },
                                                {"~ButtonCancel", TransProg("~ButtonCancel") } };
        }
        #endregion
        #region symbol converter
        /// <summary>
        /// Turns the first component of the circuit whose _f3838_ is positive into a standalone
        /// component. A clone of it is laid upright when wider than high, LabelPtob labels one of
        /// its connectors, and its type is set to Component. Only that first match is used and
        /// later components are never looked at. A null or empty circuit, no match, or any
        /// exception gives null.
        /// </summary>
        public static SydaRo LoadTermComponentFromCircuit(FTCircuit term_circ)
        {
            try
            {
                if (term_circ != null && term_circ.Components != null && term_circ.Components.Count > 0)
                {
                    foreach (SydaRo comp in term_circ.Components)
                    {
                        if (comp._f3838_ > 0)
                        {
                            SydaRo new_comp = comp.Clone(true, true, true);
                            double orig_width = new_comp.GraphProps.extent.Width;
                            double orig_height = new_comp.GraphProps.extent.Height;
                            if (orig_width > orig_height)
                            {
                                //rotate to use the smaler dimension as height since normally the graphics are wider and not high
                                new_comp.GraphProps.Layers[0]._f35e3_(270);
                                // After layer 0 is rotated by 270, width and height are swapped by
                                // hand, so a 40 by 10 graphic ends up 10 wide and 40 high. Only
                                // layer 0 is rotated; any other layer keeps its orientation.
                                new_comp.GraphProps.extent.Width = orig_height;
                                new_comp.GraphProps.extent.Height = orig_width;
                            }
                            LabelPtob(new_comp);
                            new_comp._f33b4_ = FTObject.ObjectType.Component;
                            return new_comp;
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Builds one symbol per entry of the circuit's _f2ca9_ list from the first component with
        /// a positive _f3838_. Each symbol is named by the entry's description and made of copies
        /// of the component layers the entry lists, each made visible and transformed as the entry
        /// says. An entry whose build throws is left out, so the array can hold fewer symbols than
        /// there are entries. Null comes back when no component matches, when _f2ca9_ is null, or
        /// on any outer exception.
        /// </summary>
        public static SydaRo[] LoadTermSymbolsFromCircuit(FTCircuit term_circ)
        {
            try
            {
                if (term_circ != null && term_circ.Components != null && term_circ.Components.Count > 0)
                {
                    foreach (SydaRo comp in term_circ.Components)
                    {
                        if (comp._f3838_ > 0)
                        {
                            List<SydaRo> new_comps = new List<SydaRo>();
                            comp.Clone(true, true, true);
                            if (term_circ._f2ca9_ != null)
                            {
                                foreach (FTCircuit._c15d_ mapping in term_circ._f2ca9_)
                                {
                                    // Each entry has its own try, so an entry that fails costs
                                    // only its own symbol, not the whole array.
                                    try
                                    {
                                        SydaRo new_comp = new SydaRo(FTObject.ObjectType.Component);
                                        new_comp.DKI.sym_name = mapping.description;
                                        List<SydaRo.ComponentGraphics._c1a4_> layers = new List<SydaRo.ComponentGraphics._c1a4_>();

                                        foreach (FTCircuit._c15d_._c15e_ mappinglayer in mapping._f2ca8_)
                                        {
                                            // Layers are looked up through _f3464_ with the
                                            // entry's _f2ca7_. A listed layer the component does
                                            // not have is skipped, so a symbol can end up with
                                            // fewer layers than its entry lists.
                                            SydaRo.ComponentGraphics._c1a4_ orig_layer = comp.GraphProps._f3464_(mappinglayer._f2ca7_);
                                            if (orig_layer != null)
                                            {
                                                SydaRo.ComponentGraphics._c1a4_ new_layer = orig_layer.Clone(true, true);
                                                // Visibility is forced on, so a layer hidden on the
                                                // source component still shows in the symbol.
                                                new_layer.visible = true;
                                                layers.Add(new_layer);
                                                new_layer._f35e2_(mappinglayer._f248_, mappinglayer._f249_, false, true);
                                                new_layer._f35e3_(mappinglayer.rotation);
                                                new_layer._f359e_(mappinglayer._fd13_, mappinglayer._fd14_);
                                            }
                                        }
                                        new_comp.GraphProps.Layers = layers.ToArray();
                                        // The extent is recomputed from the real extent of the
                                        // copied layers, so the symbol's size follows what it
                                        // draws, not the size of the source component.
                                        RectangleD rect = new_comp.GraphProps.GetRealExtent();
                                        new_comp.GraphProps.extent = new _s20_(rect.Width, rect.Height);
                                        LabelPtob(new_comp);
                                        new_comps.Add(new_comp);
                                    }
                                    catch
                                    {
                                    }
                                }
                                return new_comps.ToArray();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Labels one connector of the component "A" by setting its _f2c81_. The pneumatic
        /// connector with the smallest X in _f386d_ gets the label; on a tie the first one found
        /// keeps it, since only a strictly smaller X replaces the choice. With no pneumatic
        /// connector, the object returned by _f3841_() gets the label instead. Exceptions are
        /// swallowed, leaving the component as far as the method got.
        /// </summary>
        static void LabelPtob(SydaRo term_comp)
        {
            try
            {
                // Starting at double.MaxValue makes the first pneumatic connector found the first
                // candidate. If no connector is pneumatic, first_conn stays null.
                double min_x = double.MaxValue;
                FTConnector first_conn = null;
                foreach (FTConnector conn in term_comp.GetAllConnectors())
                {
                    if (conn._f274a_ == FTObject._c2e0_.Pneumatic)
                    {
                        double x = conn.GraphProps._f386d_.X;
                        if (x < min_x)
                        {
                            min_x = x;
                            first_conn = conn;
                        }
                    }
                }
                if (first_conn != null)
                {
                    first_conn._f2c81_ = "A";
                }
                else
                {
                    term_comp._f3841_()._f2c81_ = "A";
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Each feature is one bit of a 64-bit mask, so sets of features combine with | and are
        /// tested with &amp;. All sets the 44 low bits, which covers every feature up to
        /// WebLibrarayView.
        /// </summary>
        public enum LicenseFeature : long
        {
            None = 0x0,
            ProductCatalog = 0x1,
            CustomProductDataBase = 0x2,
            CustomLanguages = 0x4,
            Dimensioning = 0x8,
            Terminals = 0x10,
            PageDivider = 0x20,
            PolyLines = 0x40,
            DetailedDesignation = 0x80,
            Tables = 0x100,
            Cables = 0x200,
            SearchReplace = 0x400,
            CrossReferences = 0x800,
            SwitchingElementsTable = 0x1000,
            Potentials = 0x2000,
            Snap = 0x4000,
            Encryption = 0x8000,
            BasicUnitLength = 0x10000,
            VerboseStateText = 0x20000,
            TextSizes = 0x40000,
            SetUserText = 0x80000,
            Simulation = 0x100000,
            Didactics = 0x200000,
            DefineAndDeleteConnector = 0x400000,
            ExpertModeSwitch = 0x800000,
            AdvancedPhysicalProperties = 0x1000000,
            CurrentPathDisplay = 0x2000000,
            DebugMenu = 0x4000000,
            AutoDrawingFrameBorders = 0x8000000,
            NewFunctionalDiagramEditor = 0x10000000,
            DisableLanguageSwitch = 0x20000000,
            DrawingFrameEditor = 0x40000000,
            Grafcet = 0x80000000,
            Diagnosis = 0x100000000,
            ExtendedPartNumberMapping = 0x200000000,
            RenumberProjectDesignations = 0x400000000,
            ObjectBrowser = 0x800000000,
            FlexList = 0x1000000000,
            Automotive = 0x2000000000,
            FluidDrawV6 = 0x4000000000,
            FixedPosNumbers = 0x8000000000,
            FluidDrawV7 = 0x10000000000,
            WebLibrarayView = 0x20000000000,
            All = 0xFFFFFFFFFFF,
            // Asked for by the options dialog (pages of drawing warnings, update checks and
            // connections) but not in this licence table: above All, so never licensed.
            _f3225_ = 0x100000000000,
            _f17e8_ = 0x200000000000,
            _f104a_ = 0x400000000000,
        }
        /// <summary>
        /// The granted features: every bit of All except the five removed here. As a const it is
        /// fixed at compile time, so HasFeature gives the same answers for the whole run. For
        /// example Simulation (0x100000) is cleared, while Tables (0x100) and FluidDrawV7 stay set.
        /// </summary>
        public const LicenseFeature LicensedFeatures = LicenseFeature.All & ~(LicenseFeature.Simulation | LicenseFeature.DebugMenu | LicenseFeature.AutoDrawingFrameBorders | LicenseFeature.Diagnosis | LicenseFeature.Automotive);
        /// <summary>
        /// True when every bit of f is granted. Six features are granted first, whatever
        /// LicensedFeatures holds. Because each is a single bit, (f &amp; X) == f holds only when f
        /// is X alone or None, so each check matches one feature, and None already passes the first
        /// check. Otherwise the mask test asks for all bits of f: Tables | Cables gives true,
        /// Tables | Simulation gives false, and any bit above All, such as _f3225_, gives false.
        /// </summary>
        public static bool HasFeature(LicenseFeature f)
        {
            if ((f & LicenseFeature.DrawingFrameEditor) == f)
                return true;
            if ((f & LicenseFeature.NewFunctionalDiagramEditor) == f)
                return true;
            if ((f & LicenseFeature.RenumberProjectDesignations) == f)
                return true;
            if ((f & LicenseFeature.FlexList) == f)
                return true;
            if ((f & LicenseFeature.ObjectBrowser) == f)
                return true;
            if ((f & LicenseFeature.FluidDrawV6) == f)
                return true;
            return (LicensedFeatures & f) == f;
        }
        public static bool HasOpcFeature(LicenseFeature f)
        {
            return false;
        }
        /// <summary>
        /// Menu groups as bit flags in an int; All sets the 24 low bits.
        /// </summary>
        public enum MenuGroups : int
        {
            None = 0x0,
            FileEdit = 0x1,
            AlignTransform = 0x2,
            View = 0x4,
            Help = 0x8,
            Draw = 0x10,
            PenBrush = 0x20,
            Snap = 0x40,
            Dimension = 0x80,
            Simulate = 0x100,
            Layer = 0x200,
            Diagnosis = 0x400,
            All = 0xFFFFFF
        }
        public static MenuGroups enabled_menu_groups = MenuGroups.All & ~MenuGroups.Diagnosis;
        public static bool HasMenuGroup(MenuGroups f)
        {
            return true;
        }

        public static Dictionary<string, bool> symbols_missing = new Dictionary<string, bool>();
        public static Dictionary<string, bool> connectors_missing = new Dictionary<string, bool>();
        public static double dpi_scale = 1;
        public static bool HighResolutionTextDpiAware = true;
        public static bool ModelessDialogs = true;
        public static int global_port = 0x2246;
        private static string super_key = "YOUR_SUPER_KEY";
        public static string deob_supperkey { get { return super_key.Replace("4", "-").Replace("q", "4").Replace("t", "5").Replace("w", "b"); } }
        public static bool museum = false;
        public static bool page_column_license = false;
        // projects are kept as single page files only: saving all pages in one (compressed)
        // project file, archiving and encrypting projects are not offered
        public static bool _f3358_ = false;
        public static FTProject pdf_project = null;
        /// <summary>
        /// canDraw(DrawType.PDF) tests only that this is non-null, so it keeps reporting PDF output
        /// for as long as the field stays set.
        /// </summary>
        public static FTPdfDoc pdf_doc = null;
        public static FTPdfGraphics graphics_pdf = null;
        /// <summary>
        /// Drawing units (1/4 mm, see FTConvert) to the 1/100 mm the PDF pages are drawn in.
        /// </summary>
        public const double To100MillimeterFactor = 100.0 / FTConvert.UnitsPerMillimetre;
        public enum DrawType { PDF }
        /// <summary>
        /// True while drawing goes to that output: PDF while a PDF document is being written.
        /// </summary>
        public static bool canDraw(DrawType type)
        {
            return type == DrawType.PDF && pdf_doc != null;
        }
        public static StringBuilder SVG = null;
        // while set (export to WMF or DXF), the items that a render cache replays go to it, with their offset, in place of the SVG
        public static Action<List<object>, int, int> vector_items = null;
        public static double svg_scale_x = 1.0;
        public static double svg_scale_y = 1.0;
        public static Dictionary<long, int> PDFObjectRefPages = null;
        public static int pdf_page = 0;
        public static string pdf_file_name = null;
        public static bool pdf_export = false;
        public static int pdf_page_count = 0;
        public static Color background_color = Color.Transparent;
        public static RenderLineCacheDelegate RenderLineCache = null;
        public static RenderLinesCacheDelegate RenderLinesCache = null;
        public static RenderFillTriangleCacheDelegate RenderFillTriangleCache = null;
        public static RenderRectangleCacheDelegate RenderRectangleCache = null;
        public static RenderFillRectangleCacheDelegate RenderFillRectangleCache = null;
        public static RenderAlphaRectangleCacheDelegate RenderAlphaRectangleCache = null;
        public static RenderFillPolygonCacheDelegate RenderFillPolygonCache = null;
        public static RenderEllipseCacheDelegate RenderEllipseCache = null;
        public static RenderFillEllipseCacheDelegate RenderFillEllipseCache = null;
        public static RenderAlphaEllipseCacheDelegate RenderAlphaEllipseCache = null;
        public static RenderTexteCacheDelegate RenderTextCache = null;
        public static RenderBitmapCacheDelegate RenderBitmapCache = null;
        public static DisposeTextureDelegate DisposeTexture = null;
        public static GalriVia.ComponentGraphics TextCache = null;
        public delegate bool OpenBrowserHelpDelegate(Form parent, string topic, string anchor, bool open_default);
        /// <summary>
        /// When this hook is unset, OpenHelp(Form, ...) shows nothing and returns false.
        /// </summary>
        public static OpenBrowserHelpDelegate OpenBrowserHelp = null;

        #region PDF and Bitmap
        public static Point print_offset = new Point();
        public static int print_quality = 100;
        public static double print_scale = 1;
        /// <summary>
        /// These pens and brushes are created once and shared by the whole program. A caller must
        /// not dispose them or change them, since a new colour or width would show wherever the
        /// same object is used.
        /// </summary>
        public static Pen black_pen = new Pen(System.Drawing.Color.Black, 1.0f);
        public static Pen red_pen = new Pen(System.Drawing.Color.Red, 1.0f);
        public static Pen green_pen = new Pen(System.Drawing.Color.Green, 1.0f);
        public static Pen dark_gray_pen = new Pen(System.Drawing.Color.DarkGray, 1.0f);
        public static Pen light_gray_pen = new Pen(System.Drawing.Color.FromArgb(234, 234, 234), 1.0f);
        public static Pen dark_orange_pen = new Pen(System.Drawing.Color.DarkOrange, 1.0f);
        public static Pen light_green_pen = new Pen(System.Drawing.Color.LightGreen, 1.0f);
        public static Pen blue_pen = new Pen(System.Drawing.Color.Blue, 1.0f);
        public static Pen selection_pen = new Pen(System.Drawing.Color.FromArgb(50, 105, 200), 1.0f);
        public static SolidBrush white_brush = new SolidBrush(System.Drawing.Color.White);
        public static SolidBrush black_brush = new SolidBrush(System.Drawing.Color.Black);
        public static SolidBrush blue_brush = new SolidBrush(System.Drawing.Color.Blue);
        public static SolidBrush red_brush = new SolidBrush(System.Drawing.Color.Red);
        public static SolidBrush light_green_brush = new SolidBrush(System.Drawing.Color.LightGreen);
        public static SolidBrush dark_gray_brush = new SolidBrush(System.Drawing.Color.DarkGray);
        /// <summary>
        /// An alpha of 70 out of 255 makes this selection fill mostly transparent.
        /// </summary>
        public static SolidBrush selection_brush = new SolidBrush(System.Drawing.Color.FromArgb(70, 50, 105, 200));
        public static SolidBrush highlight_brush = new SolidBrush(System.Drawing.Color.FromArgb(128, 255, 192, 0));
        public static SolidBrush dark_orange_brush = new SolidBrush(System.Drawing.Color.DarkOrange);
        public static SolidBrush yellow_brush = new SolidBrush(System.Drawing.Color.Yellow);
        public static SolidBrush light_yellow_brush = new SolidBrush(System.Drawing.Color.FromArgb(255, 255, 127));
        public static SolidBrush gray_blue_brush = new SolidBrush(System.Drawing.Color.FromArgb(216, 220, 225));
        public static SolidBrush light_blue_brush = new SolidBrush(System.Drawing.Color.FromArgb(220, 235, 246));
        public static int highlight_index = 0;
        public static Pen orange_frame_pen = new Pen(System.Drawing.Color.FromArgb(219, 102, 13), 1.0f);
        /// <summary>
        /// The fill brushes that go with a frame pen (orange, gray and blue) use alpha 50, while
        /// their frame pens are opaque, so a filled area lets what lies beneath show through inside
        /// a solid frame.
        /// </summary>
        public static SolidBrush orange_fill_brush = new SolidBrush(System.Drawing.Color.FromArgb(50, 249, 96, 11));
        public static Pen gray_frame_pen = new Pen(System.Drawing.Color.FromArgb(96, 96, 96), 1.0f);
        public static SolidBrush gray_fill_brush = new SolidBrush(System.Drawing.Color.FromArgb(50, 128, 128, 128));
        public static SolidBrush tooltip_brush = new SolidBrush(System.Drawing.Color.FromArgb(255, 244, 191));
        public static SolidBrush panel_brush = new SolidBrush(System.Drawing.Color.FromArgb(220, 235, 246));
        public static Pen panel_border_pen = new Pen(System.Drawing.Color.FromArgb(174, 199, 233));
        public static bool render_flag = true;
        public static bool[] layer_visibility = null;
        public static Pen blue_frame_pen = new Pen(System.Drawing.Color.FromArgb(0, 145, 220), 1.0f);
        public static SolidBrush blue_fill_brush = new SolidBrush(System.Drawing.Color.FromArgb(50, 180, 235, 246));
        public static SolidBrush transparent_white_brush = new SolidBrush(System.Drawing.Color.FromArgb(220, 255, 255, 255));
        /// <summary>
        /// dblocker hands out this same object, so locking under either name excludes the other.
        /// </summary>
        public static object render_lock = new System.Object();
        public static object print_lock = new System.Object();
        public static ScrollableControl reference_device = null;
        public static Image watermark_image = null;
        public static int default_font_size = 8;
        /// <summary>
        /// Built from en-US with user overrides turned off (the false argument), so numbers
        /// formatted with it always use '.' as the decimal separator, whatever the regional
        /// settings.
        /// </summary>
        public static System.Globalization.NumberFormatInfo number_format = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
        public static bool draw_flag1 = false;
        public static bool draw_flag2 = false;
        public static double draw_zoom = 1.0;
        public static bool round_line_caps = true;
        public static bool fine_text = false;
        public const double min_scale = 1.0;
        public const double min_scale_high_dpi = 1.64;
        public const double min_scale_density = 1.31;
        public static bool anti_aliasing = true;
        public static string font_name = "Segoe UI";
        public static string font_name_bold = "Segoe UI Semibold";
        public static double min_text_scale = 0.6;
        public static double min_pen_width = 0.24;
        public static bool upper_case_labels = false;
        /// <summary>
        /// Handle of the last form passed to TranslateControls(Form) or ReplaceHelpButton. Reading
        /// form.Handle there creates the window handle if the form has none yet.
        /// </summary>
        public static IntPtr global_dlg_handle = IntPtr.Zero;
        /// <summary>
        /// Handle of the first TabControl placed directly on that form. A TabControl nested inside
        /// a panel is not found, and the value stays as it was when the form has no TabControl.
        /// </summary>
        public static IntPtr global_tabctrl_handle = IntPtr.Zero;
        #endregion

        public static string logo_info = "";
        public static Icon app_icon = null;
        public static byte[] guid_head = new byte[] { 0x46, 0x54, 0x45, 0x4E, 0x43, 0x00, 0x00, 0x00 };

        public static string label_text = null;
        public static SydaRo Connector = null;
        public static SydaRo Function = null;
        public static SydaRo FuncBlock = null;
        public static SydaRo Location = null;
        public static SydaRo Distributor = null;
        public static SydaRo Box = null;
        public static SydaRo Text = null;
        public static SydaRo Connection = null;
        public static SydaRo Fitting = null;
        public static SydaRo Symbol = null;
        public static FTProject mapping_project = null;
        public static FTProject StandardSymbolTree = null;
        public static FTProject FullSymbolTree = null;

        public static Dictionary<string, PartNoSymbolMapping> PartNoRemapping = new Dictionary<string, PartNoSymbolMapping>();
        public static bool remap_part_numbers = false;
        public static bool VerifyFileWrite = true;
        public static bool PlcUnitTest = false;
        public static bool MxUnitTest = false;

        public static int warning_count = 0;
        public static int year_offset = System.DateTime.Now.Year - 1965;
        /// <summary>
        /// Inserted as the ninth piece of PlcTestCode or MxTestCode while the matching unit-test
        /// flag is set.
        /// </summary>
        public static string days_left_string = "Saving";
        public static string cipher_name = "ADJJ87EN-256";
        public static long total_licenses = 0;//total license
        public static long total_active_licenses = 0;//total active license
        public static int resend_failures = 0;//number of resend failures

        public static bool IsUnitTest { get { return PlcUnitTest || MxUnitTest; } }
        /// <summary>
        /// Joins fifteen pieces, with i running from 1 to 15. Each piece is the second character of
        /// XMLInOut.stat_str[i * 13], so entries 13, 26, up to 195 are read, except that piece 9 is
        /// days_left_string while PlcUnitTest is set. stat_str must therefore hold at least 196
        /// entries that are each at least two characters long, or the getter throws.
        /// </summary>
        public static string PlcTestCode
        {
            get
            {
                string code = "";
                for (int i = 1; i < 16; i++)
                {
                    if (i == 9 && PlcUnitTest)
                        code += days_left_string;
                    else
                        code += XMLInOut.stat_str[i * 13].Substring(1, 1);
                }
                return code;
            }
        }

        /// <summary>
        /// Same scheme, but with the first character of stat_str[i * 7 + 2], that is entries 9, 16,
        /// up to 107. At least 108 non-empty entries are needed. Piece 9 is days_left_string while
        /// MxUnitTest is set.
        /// </summary>
        public static string MxTestCode
        {
            get
            {
                string code = "";
                for (int i = 1; i < 16; i++)
                {
                    if (i == 9 && MxUnitTest)
                        code += days_left_string;
                    else
                        code += XMLInOut.stat_str[i * 7 + 2].Substring(0, 1);
                }
                return code;
            }
        }

        /// <summary>
        /// The installation folder that every path property below is built on. While it is null
        /// those properties throw, because Path.Combine rejects null; IMX_ENABLED tests it first,
        /// and SAFE_PATH simply returns it.
        /// </summary>
        public static string inst_path = null;
        public static string inst_exe_name = null;
        public static bool firewall_permission = true;
        public static Dictionary<string, string> dida_net_HKLM_path = new Dictionary<string, string>();
        public static string dida_net_HKCU_path = null;
        /// <summary>
        /// Used as the title of message boxes and as the start of the help file name: with
        /// language_program "DE", GetHelpFileName gives ApplicationName followed by "DE.chm".
        /// </summary>
        public const string ApplicationName = "FluidDraw";
        public static string cad_file_extension = null;
        public static string obfuscated_file_extension = null;
        public static string thfec_file_extension = null;
        public static string cpf_file_extension = null;
        public static string obfuscated_file_name = null;
        public static string obfuscated_file_name2 = null;
        public static string adjj_file_name = null;
        public static string sharedFileName = null;
        public static string sharedDirectory = null;
        /// <summary>
        /// Read once, when the class is first used; AppDataDirectory appends AppDataFolderName to
        /// it.
        /// </summary>
        public static string app_data_path = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        public const double INIT_GRID_BOX_X = 0.0;
        public const double INIT_GRID_BOX_Y = 0.0;
        public const double INIT_GRID_BOX_WIDTH = 0.5;
        public const double INIT_GRID_BOX_HEIGHT = 0.5;
        public const double INIT_MAGNIFYING_GLASS_RADIUS = 3.0;
        public const double INIT_MAGNIFYING_GLASS_THICKNESS = 0.25;
        public const double INIT_COPYRIGHT_X = -2;

        public static string product_id = FTConst._f3dc1_;
        public static string product_version = FTConst._f3dc0_;
        public static string product_variant = FTConst._f3dc2_;
        public static string credential_file = FTConst._f3dc8_;
        public static bool license_disabled = FTConst._f3dc9_;
        public static bool use_cp223 = FTConst._f3dc3_;
        public static bool use_adjj2 = FTConst._f3dc4_;
        public static bool use_bavd = FTConst._f3dc5_;
        public static bool use_mavd = FTConst._f3dc6_;
        public static FTCircuit._c15f_ systemlist = new FTCircuit._c15f_();
        /// <summary>
        /// The language TranslateProg and ReverseTranslate try when a '~' key has no entry in the
        /// requested language. Setting it to null turns that second try off.
        /// </summary>
        public static string fallback_language = "ENUS";
        public static List<XMLInOut.DkiDbStruct> DKIAccessoryDB = null;
        public static object DKIAccessoryLock = new object();
        public static bool load_accessories = true;
        public static bool base_accessory_free = false;
        public static string scanned_standard_dki = null;
        /// <summary>
        /// The language of the program's own texts. TransProg, the control translators and the help
        /// file name all use it as the key into language_list.
        /// </summary>
        public static string language_program = "DE";
        private static string language_documentation = "DE";
        public static string language_help = "";
        public static string language_help_user = "";
        public static string extra_language1 = "";
        public static string extra_language2 = "";
        public static Dictionary<string, bool> MissingText = new Dictionary<string, bool>();
        public static MemoryStream shared_stream = null;

        /// <summary>
        /// Under the shown licence constants FluidDrawV7 is granted, so this is the V7 folder
        /// inside the user's application data.
        /// </summary>
        public static string AppDataDirectory
        {
            get { return Path.Combine(app_data_path, AppDataFolderName); }
        }
        public static string bin_path
        {
            get
            {
                return Path.Combine(inst_path, "bin");
            }
        }
        public static string enhance_path
        {
            get
            {
                return Path.Combine(inst_path, "Enhance");
            }
        }
        /// <summary>
        /// This folder lies under bin, not directly under inst_path like the other folders.
        /// </summary>
        public static string ppv_path
        {
            get
            {
                return Path.Combine(bin_path, "ppv");
            }
        }
        public static string img_path
        {
            get
            {
                return Path.Combine(inst_path, "img");
            }
        }
        public static string db_path
        {
            get
            {
                return Path.Combine(inst_path, "db");
            }
        }
        /// <summary>
        /// The circuits of ident codes can be fetched (library window, ImportCircuit): the tables
        /// they are built from are in the data folder (X_IMXPARTS.db lists the parts that have
        /// such a circuit).
        /// </summary>
        public static bool IMX_ENABLED
        {
            get
            {
                try
                {
                    // The null check comes first, so a missing inst_path gives false instead of an
                    // exception; the catch covers any other failure while the path is built.
                    return inst_path != null && File.Exists(Path.Combine(db_path, "X_IMXPARTS.db"));
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// The folder made the working directory while the circuit of an ident code is fetched
        /// (code run then may change it and resolve relative paths against it): the program's folder.
        /// </summary>
        public static string SAFE_PATH
        {
            get { return inst_path; }
        }
        /// <summary>
        /// The version of the product catalogue shipped with the program (its language-neutral
        /// part xdki_xx.db in the data folder), null when the file has none.
        /// </summary>
        public static string factory_dkis_version
        {
            // Each read creates a new XMLInOut and calls _f484c_ again; nothing is cached between
            // reads.
            get { return new XMLInOut(null)._f484c_(Path.Combine(db_path, "xdki_xx.db")); }
        }
        /// <summary>
        /// Counts the imports of symbols made from ident codes: buffers kept for the symbols
        /// compare it to see that they are out of date.
        /// </summary>
        public static int _buffer_mod_version;
        // the user's own databases: the folder in the program's application data (default of
        // the second database folder of the options)
        public static string _f338c_
        {
            get
            {
                return Path.Combine(AppDataDirectory, "db");
            }
        }
        public static string ppx_path
        {
            get
            {
                return Path.Combine(SharedResources.inst_path, "ppx");
            }
        }
        public static string shw_path
        {
            get
            {
                return Path.Combine(inst_path, "shw");
            }
        }
        public static string circ_path
        {
            get
            {
                return Path.Combine(inst_path, "circ");
            }
        }
        public static string tpl_path
        {
            get
            {
                return Path.Combine(inst_path, "tpl");
            }
        }
        public static string kb_path
        {
            get
            {
                return Path.Combine(inst_path, "kb");
            }
        }
        public static string options_path
        {
            get
            {
                return Path.Combine(inst_path, "options");
            }
        }
        public static string snd_path
        {
            get
            {
                return Path.Combine(inst_path, "snd");
            }
        }
        public static string sym_path
        {
            get
            {
                return Path.Combine(inst_path, "sym");
            }
        }
        public static string extensions_path
        {
            get
            {
                return Path.Combine(inst_path, "Extensions");
            }
        }
        public static string cpf_path
        {
            get
            {
                return Path.Combine(inst_path, "cpf");
            }
        }
        /// <summary>
        /// Picks the help-page folder: html_fd7 when FluidDrawV7 is granted (which it is under the
        /// shown LicensedFeatures), html_fd otherwise, and plain html when the chosen folder does
        /// not exist. The existence check runs again on every read.
        /// </summary>
        public static string html_dir
        {
            get
            {
                if (HasFeature(LicenseFeature.FluidDrawV7))
                {
                    string ndir = Path.Combine(inst_path, "html_fd7");
                    if (Directory.Exists(ndir))
                        return ndir;
                }
                else
                {
                    string ndir = Path.Combine(inst_path, "html_fd");
                    if (Directory.Exists(ndir))
                        return ndir;
                }
                return Path.Combine(inst_path, "html");
            }
        }
        public static string html_path
        {
            get
            {
                return html_dir;
            }
        }
        public static string LanguageDocumentation
        {
            get { return language_documentation; }
            set { language_documentation = value; }
        }

        /// <summary>
        /// Only "AR" counts as right-to-left; any other code, including "ar" in lower case, gives
        /// false.
        /// </summary>
        public static bool IsRightToLeft(string lang)
        {
            return lang == "AR";
        }
        /// <summary>
        /// With upper_case_labels set, the label is upper-cased by the rules of the current culture
        /// (string.ToUpper()), and a null label then throws.
        /// </summary>
        public static string FormatLabel(string label)
        {
            if (upper_case_labels)
                return label.ToUpper();
            return label;
        }

        /// <summary>
        /// Opens the file from disk when it exists, and otherwise the embedded resource built from
        /// the same path; the caller owns the stream and must dispose it. Null comes back when
        /// neither exists, when inst_path is null, or when file_name is shorter than inst_path,
        /// because Substring then throws inside the try.
        /// </summary>
        public static Stream OpenResourceStream(string file_name)
        {
            if (File.Exists(file_name))
                return new FileStream(file_name, FileMode.Open, FileAccess.Read);
            else
            {
                try
                {
                    // An embedded resource name is built from the part of the path after
                    // inst_path, with separators turned into dots, e.g. inst_path\tpl\a.txt
                    // becomes GalriVia.tpl.a.txt. The path must therefore start with inst_path.
                    string resname = file_name.Substring(inst_path.Length);
                    // The added separator turns into a leading dot after the replace, so a path
                    // given without its leading separator still maps to GalriVia.tpl.a.txt and not
                    // to GalriViatpl.a.txt.
                    if (!resname.StartsWith(Path.DirectorySeparatorChar.ToString()))
                        resname = "" + Path.DirectorySeparatorChar + resname;
                    return Assembly.GetExecutingAssembly().GetManifestResourceStream("GalriVia" + resname.Replace(Path.DirectorySeparatorChar, '.'));
                }
                catch
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Works like OpenResourceStream, but the embedded copy is stored gzip-compressed under the
        /// path with ".db" added: inst_path\tpl\list.txt is read from GalriVia.tpl.list.txt.db and
        /// decompressed as it is read. A file found on disk is returned as it is, without
        /// decompression, so disk files are plain while resources are packed.
        /// </summary>
        public static Stream OpenCompressedResourceStream(string file_name)
        {
            if (File.Exists(file_name))
                return new FileStream(file_name, FileMode.Open, FileAccess.Read);
            else
            {
                try
                {
                    string resname = file_name.Substring(inst_path.Length) + ".db";
                    if (!resname.StartsWith(Path.DirectorySeparatorChar.ToString()))
                        resname = "" + Path.DirectorySeparatorChar + resname;
                    // A missing resource gives a null stream, which the GZipStream constructor
                    // rejects with an exception; the catch turns that into a null result.
                    return new GZipStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("GalriVia" + resname.Replace(Path.DirectorySeparatorChar, '.')), CompressionMode.Decompress);
                }
                catch
                {
                }
            }
            return null;
        }
        /// <summary>
        /// Lines of embedded template files, keyed by lower-cased path. The dictionary also serves
        /// as the lock of ReadTemplateFile and ReadBytesTemplateFile.
        /// </summary>
        public static Dictionary<string, string[]> TemplateFiles = new Dictionary<string, string[]>();
        /// <summary>
        /// Parsed translation tables keyed by lower-cased path, each mapping a language column name
        /// to its translation_struct. GetTranslationTableFile and OnFileChanged lock on the
        /// dictionary itself.
        /// </summary>
        public static Dictionary<string, Dictionary<string, translation_struct>> TranslationFiles = new Dictionary<string, Dictionary<string, translation_struct>>();
        /// <summary>
        /// One FileSystemWatcher per folder and extension, keyed like "c:\lang\*.xml". Keeping the
        /// watchers in this dictionary keeps them referenced, so they go on raising events.
        /// </summary>
        private static Dictionary<string, System.IO.FileSystemWatcher> fwatchers = new Dictionary<string, FileSystemWatcher>();
        /// <summary>
        /// Returns the lines of a template file. The cache is checked first, then the disk, then
        /// the gzip resource through OpenCompressedResourceStream; only resource reads are cached.
        /// A file on disk is therefore read afresh on each call, but a resource copy cached earlier
        /// wins over a file that appears later. Null comes back for a null or empty name, when
        /// neither file nor resource exists, or on any read error.
        /// </summary>
        public static string[] ReadTemplateFile(string file_name)
        {
            if (string.IsNullOrEmpty(file_name))
                return null;
            lock (TemplateFiles)
            {
                // The name is lower-cased once, and the cache key, the disk check and the resource
                // name all use that form, so "C:\A.TXT" and "c:\a.txt" share one entry.
                file_name = file_name.ToLower();
                if (TemplateFiles.ContainsKey(file_name))
                    return TemplateFiles[file_name];
                if (File.Exists(file_name))
                {
                    return File.ReadAllLines(file_name);
                }
                try
                {
                    using (Stream stream = OpenCompressedResourceStream(file_name))
                    {
                        if (stream != null)
                        {
                            using (StreamReader fs = new StreamReader(stream))
                            {
                                if (fs != null)
                                {
                                    List<string> lines = new List<string>();
                                    string line;
                                    while ((line = fs.ReadLine()) != null)
                                    {
                                        lines.Add(line);
                                    }
                                    fs.Close();
                                    stream.Close();
                                    string[] res = lines.ToArray();
                                    TemplateFiles.Add(file_name, res);
                                    return res;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return null;
        }
        /// <summary>
        /// Byte counterpart of ReadTemplateFile: disk first, then the gzip resource, with nothing
        /// cached and the name used as given. At most 2,000,000 bytes come from a resource, since
        /// BinaryReader.ReadBytes stops at that count, so a longer resource is cut off there.
        /// </summary>
        public static byte[] ReadBytesTemplateFile(string file_name)
        {
            if (string.IsNullOrEmpty(file_name))
                return null;
            lock (TemplateFiles)
            {
                if (File.Exists(file_name))
                {
                    return File.ReadAllBytes(file_name);
                }
                try
                {
                    using (Stream stream = OpenCompressedResourceStream(file_name))
                    {
                        if (stream != null)
                        {
                            using (BinaryReader fs = new BinaryReader(stream))
                            {
                                if (fs != null)
                                {
                                    return fs.ReadBytes(2000000);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Parses a translation XML file into one translation_struct per language column. The file
        /// is read into a DataSet with DTD processing prohibited and no XmlResolver, so no DTD or
        /// external resource is loaded while it is parsed. In table FTConst._f3d7b_ the column
        /// FTConst._f3d7c_ holds each row's key, and every other column is a language that gets an
        /// entry for every row. A missing file, or any exception such as a file without that table,
        /// gives null.
        /// </summary>
        static Dictionary<string, translation_struct> LoadTranslationTableFile(string translation_path)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            Dictionary<string, translation_struct> translation_table = null;
            try
            {
                if (!string.IsNullOrEmpty(translation_path) && File.Exists(translation_path))
                {
                    DataSet dataset = new DataSet();
                    lock (translation_file_lock)
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;
                        using (XmlReader reader = XmlReader.Create(translation_path, settings))
                        {
                            dataset.ReadXml(reader, XmlReadMode.Auto);
                        }
                    }

                    System.Data.DataTable table = dataset.Tables[FTConst._f3d7b_];

                    // When the key column is missing, this empty dictionary is returned as it is,
                    // so the caller gets a table with no languages instead of null.
                    translation_table = new Dictionary<string, translation_struct>(table.Columns.Count - 1);
                    if (table != null && table.Columns.Contains(FTConst._f3d7c_))
                    {
                        int default_column_id = -1;
                        // One slot per non-key column. DataTable column names are unique, so there
                        // is exactly one key column and Count - 1 slots get filled.
                        int[] column_ids = new int[table.Columns.Count - 1];
                        int i = 0;
                        foreach (System.Data.DataColumn col in table.Columns)
                        {
                            if (col.ColumnName == FTConst._f3d7c_)
                            {
                                default_column_id = col.Ordinal;
                            }
                            else
                            {
                                column_ids[i++] = col.Ordinal;
                                translation_table[col.ColumnName] = new translation_struct(table.Rows.Count);
                                translation_table[col.ColumnName].translation_file = translation_path;
                                translation_table[col.ColumnName].lang = col.ColumnName;
                            }
                        }
                        if (default_column_id < 0)
                            return null;
                        for (int k = 0; k < column_ids.Length; k++)
                        {
                            int column_id = column_ids[k];
                            string lang = table.Columns[column_id].ToString();
                            translation_struct translation_object = translation_table[lang];

                            foreach (System.Data.DataRow dr in table.Rows)
                            {
                                string entry = dr[column_id].ToString();
                                // A blank cell falls back to the key text with a tab added: a row
                                // "Valve" with an empty FR cell stores "Valve\t" under "Valve" for
                                // FR. A row that repeats an earlier row's key overwrites it in
                                // every language.
                                if (string.IsNullOrEmpty(entry))
                                    entry = dr[default_column_id].ToString() + "\t";
                                translation_object.dic[dr[default_column_id].ToString()] = entry;
                            }
                        }
                    }
                }
            }
            catch
            {
                translation_table = null;
            }
            return translation_table;
        }
        /// <summary>
        /// Runs on a thread-pool thread when a watched file is written. It drops the cached table
        /// for that path, so the next GetTranslationTableFile call reads the file again. The event
        /// carries a full path, so only tables cached under their full, lower-cased path are
        /// dropped.
        /// </summary>
        private static void OnFileChanged(object sender, FileSystemEventArgs e)
        {
            lock (TranslationFiles)
            {
                try
                {
                    string fileName = e.FullPath.ToLower();
                    if (TranslationFiles.ContainsKey(fileName))
                        TranslationFiles.Remove(fileName);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Returns the parsed table of a translation file from the TranslationFiles cache, loading
        /// and caching it on first use. When the file does not exist and local_path is given, the
        /// file of the same name in local_path's folder is used instead: "D:\old\lang.xml" with
        /// local_path "C:\proj\p.fpr" is looked for as "C:\proj\lang.xml". A load that gives null
        /// is not cached, so the next call tries the file again.
        /// </summary>
        static Dictionary<string, translation_struct> GetTranslationTableFile(string translation_path, string local_path)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            if (string.IsNullOrEmpty(translation_path))
                return null;
            Dictionary<string, translation_struct> res = null;
            lock (TranslationFiles)
            {
                try
                {
                    string key = translation_path.ToLower();
                    if (TranslationFiles.ContainsKey(key))
                        res = TranslationFiles[key];
                    else
                    {
                        // The cache is checked under the original path first, so a table once
                        // loaded from there is still found after the file has been deleted.
                        if (local_path != null && !File.Exists(translation_path))
                        {
                            //use the file from the local directory
                            translation_path = Path.Combine(Path.GetDirectoryName(local_path), Path.GetFileName(translation_path));
                            key = translation_path.ToLower();
                        }
                        if (TranslationFiles.ContainsKey(key))
                        {
                            res = TranslationFiles[key];
                        }
                        else
                        {
                            res = LoadTranslationTableFile(translation_path);
                            if (res != null)
                                TranslationFiles[key] = res;
                            if(File.Exists(translation_path))
                            {
                                string path = Path.GetDirectoryName(translation_path).ToLower();
                                // The filter covers every file with the same extension in that
                                // folder, and fw_key stops a second watcher from starting for
                                // another file there, so lang.xml and more.xml in one folder share
                                // a single watcher.
                                string filter = "*" + Path.GetExtension(translation_path).ToLower();
                                string fw_key = Path.Combine(path,filter);
                                if (!string.IsNullOrEmpty(path) && Directory.Exists(path)
                                    && !fwatchers.ContainsKey(fw_key))
                                {
                                    FileSystemWatcher fsw = new FileSystemWatcher(path,filter);
                                    if (fsw != null)
                                    {
                                        // Only Changed is handled, for last-write changes; a file
                                        // that is deleted or renamed keeps its cached table.
                                        fsw.NotifyFilter = NotifyFilters.LastWrite;
                                        fsw.Changed += new FileSystemEventHandler(OnFileChanged);
                                        fsw.EnableRaisingEvents = true;
                                        fwatchers.Add(fw_key,fsw);
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    res = null;
                }
            }
            return res;
        }

        public static string[] GetLocalisation_id_list(string translation_path)
        {
            return GetLocalisation_id_list(translation_path, (string)null);
        }
        /// <summary>
        /// Returns the language column names of the translation file, the keys of its table, in the
        /// dictionary's order. Null comes back when the file yields no languages or cannot be read.
        /// </summary>
        public static string[] GetLocalisation_id_list(string translation_path, string local_path)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            try
            {
                Dictionary<string, translation_struct> translation_table = GetTranslationTableFile(translation_path, local_path);
                if (translation_table != null && translation_table.Keys.Count > 0)
                {
                    string[] ids = new string[translation_table.Keys.Count];
                    translation_table.Keys.CopyTo(ids, 0);
                    return ids;
                }
            }
            catch
            {

            }
            return null;
        }
        /// <summary>
        /// Builds the entries of a language list for a translation file: first the key column
        /// itself, then one entry per language column. translation_list maps a column name
        /// (_f2bca_) to an ident; a column not in it uses its own name as ident, and a later
        /// duplicate in the list overwrites an earlier one. Null comes back when the file has no
        /// languages or on any error.
        /// </summary>
        public static AdoDb._s13_[] GetLocalisationList(string translation_path, AdoDb._s13_[] translation_list)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            try
            {
                List<AdoDb._s13_> list = new List<AdoDb._s13_>();
                string[] ids = GetLocalisation_id_list(translation_path);
                if (ids != null && ids.Length > 0)
                {
                    Dictionary<string, string> org_id = new Dictionary<string, string>(translation_list!=null?translation_list.Length:0);
                    if (translation_list != null)
                    {
                        foreach (var item in translation_list)
                            org_id[item._f2bca_] = item.ident;
                    }
                    var def = new AdoDb._s13_();
                    def._f2bca_ = def.ident = FTConst._f3d7c_;
                    def._f2bcb_ = TransProg(FTConst._f3d7c_);
                    list.Add(def);
                    foreach (string id in ids)
                    {
                        var item = new AdoDb._s13_();
                        item._f2bca_ = id;
                        item.ident = org_id.ContainsKey(id) ? org_id[id] : id;
                        // The shown text is the column name translated into the program language
                        // and into the language named by ident. When both agree it is shown once,
                        // otherwise as "t1 - t2"; when neither language has an entry, both calls
                        // return the name itself and it is shown once.
                        string t1 = TransProg(item._f2bca_);
                        string t2 = TransLanguage(item._f2bca_, item.ident);
                        if (t1 == t2)
                        {
                            item._f2bcb_ = t1;
                        }
                        else
                        {
                            item._f2bcb_ = t1 + " - " + t2;
                        }
                        list.Add(item);
                    }
                    return list.ToArray();
                }
            }
            catch
            {

            }
            return null;
        }
        /// <summary>
        /// Finds the translation for one component. The file path comes from circ._f2d58_(prj), and
        /// the language from circ._f2d59_(prj) unless the component's text box sets _f218e_. The
        /// folder to fall back to is that of the circuit's file, or the project's file when the
        /// project has _f411e_, has _f1d0e_ set, and _f411e_._f2cd1_(circ) holds. Any exception, a
        /// null circ or comp among them, gives null.
        /// </summary>
        public static translation_struct GetTranslation(SydaRo comp, FTCircuit circ, FTProject prj)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            try
            {
                string dki_path = circ._f2d58_(prj);
                string ip = circ._f2d59_(prj);
                if (comp.GraphProps.text_box != null && comp.GraphProps.text_box._f218e_ != null)
                    ip = comp.GraphProps.text_box._f218e_;
                string project_path = circ.file_name;
                if (prj != null && prj._f411e_ != null && prj._f1d0e_ && prj._f411e_._f2cd1_(circ))
                    project_path = prj.file_name;
                return GetTranslation(dki_path, ip, project_path);
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// The same lookup for a whole circuit, without a component that could set its own
        /// language.
        /// </summary>
        public static translation_struct GetTranslation(FTCircuit circ, FTProject prj)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            try
            {
                string dki_path = circ._f2d58_(prj);
                string ip = circ._f2d59_(prj);
                string project_path = circ.file_name;
                if (prj != null && prj._f411e_ != null && prj._f1d0e_ && prj._f411e_._f2cd1_(circ))
                    project_path = prj.file_name;
                return GetTranslation(dki_path, ip, project_path);
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Tree-node form: path and language come from _f40f1_ and _f40f2_. Unlike the circuit
        /// forms, any project with _f411e_ makes the project's file the fallback folder, with no
        /// further condition.
        /// </summary>
        public static translation_struct GetTranslation(FTTreeNode node, FTProject prj)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            try
            {
                string dki_path = node._f40f1_();
                string ip = node._f40f2_();
                string project_path = node.file_name;
                if (prj != null && prj._f411e_ != null)
                    project_path = prj.file_name;
                return GetTranslation(dki_path, ip, project_path);
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Returns the translation_struct of one language of a translation file. Null comes back
        /// when the path or the language is empty, when the file yields no table, or when the
        /// language is not one of its columns. The struct returned is the cached one, so a change
        /// to its dic is seen by every later caller until the file is written again.
        /// </summary>
        public static translation_struct GetTranslation(string translation_path, string lang, string local_path)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            translation_struct strID = null;
            if (!string.IsNullOrEmpty(translation_path) && !string.IsNullOrEmpty(lang))
            {
                try
                {
                    Dictionary<string, translation_struct> translation_table = GetTranslationTableFile(translation_path, local_path);
                    if (translation_table != null && translation_table.ContainsKey(lang))
                    {
                        strID = translation_table[lang];
                    }
                }
                catch
                {
                    strID = null;
                }
            }
            return strID;
        }
        /// <summary>
        /// Key list for a circuit's translation file; the path comes from _f2d58_, the same value
        /// GetTranslation uses as the file.
        /// </summary>
        public static translation_ids_struct GetTranslationIds(FTCircuit circ, FTProject prj)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            try
            {
                string ip = circ._f2d58_(prj);
                string project_path = circ.file_name;
                if (prj != null && prj._f411e_ != null && prj._f1d0e_ && prj._f411e_._f2cd1_(circ))
                    project_path = prj.file_name;
                return GetTranslationIds(ip, project_path);
            }
            catch
            {
            }
            return null;
        }
        public static translation_ids_struct GetTranslationIds(FTTreeNode node, FTProject prj)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            try
            {
                string ip = node._f40f1_();
                string project_path = node.file_name;
                if (prj != null && prj._f411e_ != null)
                    project_path = prj.file_name;
                return GetTranslationIds(ip, project_path);
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Collects the row keys of a translation file. Every language dictionary was filled from
        /// the same rows, so the keys of the first one are those of all, and the loop stops after
        /// it; the file path is copied from that first entry as well.
        /// </summary>
        public static translation_ids_struct GetTranslationIds(string translation_path, string local_path)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
                return null;
            translation_ids_struct strID = null;
            if (!string.IsNullOrEmpty(translation_path))
            {
                try
                {
                    Dictionary<string, translation_struct> translation_table = GetTranslationTableFile(translation_path, local_path);
                    if (translation_table != null && translation_table.Count > 0)
                    {
                        strID = new translation_ids_struct();
                        foreach (string lang in translation_table.Keys)
                        {
                            strID.translation_file = translation_table[lang].translation_file;
                            foreach (string key in translation_table[lang].dic.Keys)
                                strID.ids.Add(key);
                            break;
                        }
                    }
                }
                catch
                {
                    strID = null;
                }
            }
            return strID;
        }
        #region symbol spec
        public static Dictionary<string, SymbolSpec> SymbolSpecification = null;
        #endregion
        /// <summary>
        /// Program-text dictionaries by language code, such as "DE". While this is null, every
        /// translator returns its input unchanged.
        /// </summary>
        public static Dictionary<string, TranslationDictionary> language_list = null;
        /// <summary>
        /// Topics that HasHelpTopic looks up by exact key; null means there are none.
        /// </summary>
        public static Dictionary<string, string> help_topics = null;
        public static Dictionary<string, string> help_anchor_mapping = new Dictionary<string, string>();

        /// <summary>
        /// Opens the compiled help file of the program language from bin, or the ENGB file when
        /// that one is missing. id 0 opens the contents, -1 the index, -2 the search page, and any
        /// other id the page "fd_&lt;id&gt;.htm", so id 1234 opens fd_1234.htm. Any exception is
        /// swallowed.
        /// </summary>
        private static void OpenHelp(Control parent, int id, string anchor)
        {
            try
            {
                string help_file_name = GetHelpFileName();
                string help_file = Path.Combine(bin_path, help_file_name);
                if (!File.Exists(help_file))
                    help_file = Path.Combine(bin_path, "FluidDrawENGB.chm");
                bool useTempFile = false;
                try
                {
                    // A path starting with a separator, such as \\server\share\bin, is checked as
                    // a UNC URI.
                    if (bin_path.StartsWith(Path.DirectorySeparatorChar.ToString()) && new Uri(bin_path).IsUnc)
                    {
                        // Using UNC
                        useTempFile = true;
                    }
                    if (!useTempFile && new DriveInfo(Directory.GetDirectoryRoot(bin_path)).DriveType == DriveType.Network)
                    {
                        // Mapped
                        useTempFile = true;
                    }
                }
                catch
                {
                    // When the drive type cannot be determined, the path is treated as remote and
                    // the copy is made as well.
                    useTempFile = true;
                }
                if (useTempFile)
                {
                    // copy helpfile to local temp file to avoid network delays
                    string temp_help_file = Path.Combine(Path.GetTempPath(), help_file_name);
                    try
                    {
                        File.Copy(help_file, temp_help_file, true);
                    }
                    catch
                    {
                    }
                    help_file = temp_help_file;
                }
                if (id == 0)
                    Help.ShowHelp(parent, help_file, HelpNavigator.TableOfContents);
                else if (id == -1)
                    Help.ShowHelp(parent, help_file, HelpNavigator.Index);
                else if (id == -2)
                    Help.ShowHelp(parent, help_file, HelpNavigator.Find, string.Empty);
                else
                    Help.ShowHelp(parent, help_file, "fd_" + id.ToString() + ".htm");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens a help topic only through the OpenBrowserHelp hook. The result is true when the
        /// hook is set and reports success, and false when it is unset, reports failure or throws.
        /// </summary>
        public static bool OpenHelp(Form parent, string topic, string anchor, bool open_default)
        {
            try
            {
                if(OpenBrowserHelp != null && OpenBrowserHelp.Invoke(parent, topic, anchor, open_default))
                    return true;
            }
            catch
            {
            }
            return false;
        }
        public static bool HasHelpTopic(string topic)
        {
            try
            {
                if (help_topics != null && help_topics.ContainsKey(topic))
                    return true;
            }
            catch
            {
            }
            return false;
        }
        public static bool OpenHelp(Form parent, string topic)
        {
            return OpenHelp(parent, topic, null, true);
        }
        public static void OpenHelp(Control parent, int id)
        {
            OpenHelp(parent, id, null);
        }
        /// <summary>
        /// Handlers of the caption help button, one per Form.Name. Two forms with the same Name
        /// share an entry, and the later registration wins.
        /// </summary>
        static Dictionary<string, CancelEventHandler> HelpButtonHandler = new Dictionary<string, CancelEventHandler>();
        /// <summary>
        /// Runs the handler registered for the form's Name. Cancel is set first, which keeps
        /// Windows Forms from switching to its own help-cursor mode, so only the registered handler
        /// acts. A form without a registered handler keeps the default behaviour.
        /// </summary>
        private static void OnHelpButtonClicked(object sender, CancelEventArgs e)
        {
            try
            {
                if ((sender is Form) && HelpButtonHandler.ContainsKey(((Form)sender).Name))
                {
                    e.Cancel = true;
                    HelpButtonHandler[((Form)sender).Name](sender, e);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fits a dialog to the program's settings. With HighResolutionTextDpiAware set, the Help
        /// button inside the dialog is hidden and its handler moves to the caption's help button;
        /// buttons on the same row that are not anchored left move right by the hidden width plus
        /// margins, e.g. 75 + 3 + 3 = 81 pixels. With ModelessDialogs off, the dialog gets a dialog
        /// border, drops its taskbar entry and icon if not yet shown, and its Apply button is
        /// hidden the same way.
        /// </summary>
        public static void ReplaceHelpButton(Form form, Button HelpButton, CancelEventHandler HelpButtonClicked)
        {
            try
            {
                if (HighResolutionTextDpiAware)
                {
                    if (form.FormBorderStyle == FormBorderStyle.FixedToolWindow)
                        form.FormBorderStyle = FormBorderStyle.FixedSingle;
                    // Windows Forms shows the caption help button only when both the minimize and
                    // the maximize box are off, so both are cleared here.
                    form.MinimizeBox = form.MaximizeBox = false;
                    form.HelpButton = true;
                    HelpButtonHandler[form.Name] = HelpButtonClicked;
                    form.HelpButtonClicked += OnHelpButtonClicked;
                    int HelpButtonWidth = HelpButton.Width + HelpButton.Margin.Left + HelpButton.Margin.Right;
                    HelpButton.Visible = false;
                    foreach (Control ctr in HelpButton.Parent.Controls)
                    {
                        if ((ctr is Button) && ctr.Top == HelpButton.Top && (ctr.Anchor & AnchorStyles.Left) != AnchorStyles.Left)
                        {
                            ctr.Left += HelpButtonWidth;
                        }
                    }
                }
                if (!ModelessDialogs)
                {
                    // Tool-window and single borders become dialog borders; a sizable form keeps
                    // its border.
                    if (form.FormBorderStyle == FormBorderStyle.FixedToolWindow || form.FormBorderStyle == FormBorderStyle.FixedSingle)
                        form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // These are changed only while the form is not yet shown; on a visible form,
                    // changing ShowInTaskbar recreates its window.
                    if (!form.Visible)
                    {
                        form.ShowInTaskbar = false;
                        form.ShowIcon = false;
                    }
                    Button ApplyButton = null;
                    foreach (Control ctr in HelpButton.Parent.Controls)
                    {
                        if ((ctr is Button) && ctr.Top == HelpButton.Top)
                        {
                            // The Apply button is recognised by its untranslated key in Text, or
                            // in Tag once translation has moved the key there, so this works both
                            // before and after TranslateControls.
                            if (ctr.Text == "~ButtonApply" || ctr.Tag is string && ((string)ctr.Tag) == "~ButtonApply")
                                ApplyButton = ctr as Button;
                        }
                    }
                    if (ApplyButton != null)
                    {
                        int ApplyButtonWidth = ApplyButton.Width + ApplyButton.Margin.Left + ApplyButton.Margin.Right;
                        ApplyButton.Visible = false;
                        foreach (Control ctr in ApplyButton.Parent.Controls)
                        {
                            // The Help button is excluded, so it keeps its position whether or not
                            // it was hidden above.
                            if ((ctr is Button) && ctr != HelpButton && ctr.Top == ApplyButton.Top)
                            {
                                ctr.Left += ApplyButtonWidth;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // This runs outside the try, so a null form throws here even though the steps above
            // swallow errors; reading Handle creates the window if needed.
            global_dlg_handle = form.Handle;
        }
        /// <summary>
        /// Maps a bit depth to the pixel format used for it: 16 gives RGB 565 and 32 gives ARGB,
        /// and any other depth gives PixelFormat.Undefined.
        /// </summary>
        public static PixelFormat GetPixelFormat(int bits)
        {
            if (bits == 1)
                return PixelFormat.Format1bppIndexed;
            else if (bits == 4)
                return PixelFormat.Format4bppIndexed;
            else if (bits == 8)
                return PixelFormat.Format8bppIndexed;
            else if (bits == 16)
                return PixelFormat.Format16bppRgb565;
            else if (bits == 24)
                return PixelFormat.Format24bppRgb;
            else if (bits == 32)
                return PixelFormat.Format32bppArgb;
            return PixelFormat.Undefined;
        }
        /// <summary>
        /// Inverse of GetPixelFormat that also counts 32-bit RGB as 32, so Format32bppRgb comes
        /// back as Format32bppArgb after a round trip; any other format gives 0.
        /// </summary>
        public static int GetBitsPerPixel(PixelFormat format)
        {
            if (format == PixelFormat.Format1bppIndexed)
                return 1;
            else if (format == PixelFormat.Format4bppIndexed)
                return 4;
            else if (format == PixelFormat.Format8bppIndexed)
                return 8;
            else if (format == PixelFormat.Format16bppRgb565)
                return 16;
            else if (format == PixelFormat.Format24bppRgb)
                return 24;
            else if (format == PixelFormat.Format32bppRgb)
                return 32;
            else if (format == PixelFormat.Format32bppArgb)
                return 32;
            return 0;
        }
        /// <summary>
        /// Translates a grid column header in place when the language has an entry for it. The
        /// original text is kept nowhere, so a later pass into another language finds no key and
        /// leaves the header as it is.
        /// </summary>
        static void TranslateControls(DataGridViewColumn col, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (trans.HasTranslation(col.HeaderText))
                    col.HeaderText = trans.Translate(col.HeaderText);
            }
            catch
            {
            }
        }
        static void TranslateControls(DataGridViewColumnCollection columns, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;

                if (language_list[lang] == null)
                    return;

                foreach (DataGridViewColumn col in columns)
                    TranslateControls(col, lang);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same for a list-view column; here too the untranslated text is lost after the first
        /// pass.
        /// </summary>
        static void TranslateControls(ColumnHeader col, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (trans.HasTranslation(col.Text))
                    col.Text = trans.Translate(col.Text);
            }
            catch
            {
            }
        }
        static void TranslateControls(ListView.ColumnHeaderCollection columns, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;

                if (language_list[lang] == null)
                    return;

                foreach (ColumnHeader col in columns)
                    TranslateControls(col, lang);
            }
            catch
            {
            }
        }
        public static void TransProg(ListView.ColumnHeaderCollection columns)
        {
            TranslateControls(columns, language_program);
        }
        /// <summary>
        /// Translates a menu item and its whole submenu. Tag is tried first: after the first pass
        /// it holds the original '~' key, so a later call with another language translates from the
        /// key instead of the translated text. Sub-items are translated into language_program
        /// whatever lang is.
        /// </summary>
        static void TranslateControls(ToolStripMenuItem item, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (item.Tag != null && item.Tag is string && trans.HasTranslation((string)item.Tag))
                {
                    item.Text = trans.Translate((string)item.Tag);
                }
                else if (trans.HasTranslation(item.Text))
                {
                    // A Tag set elsewhere is kept; only an empty Tag receives the key.
                    if (item.Tag == null)
                        item.Tag = item.Text;
                    item.Text = trans.Translate(item.Text);
                }
                foreach (ToolStripItem subItem in item.DropDownItems)
                {
                    if (subItem is ToolStripMenuItem)
                        TranslateControls((ToolStripMenuItem)subItem, language_program);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same Tag-first scheme as for menu items, but without children.
        /// </summary>
        static void TranslateControls(ToolStripButton item, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (item.Tag != null && item.Tag is string && trans.HasTranslation((string)item.Tag))
                {
                    item.Text = trans.Translate((string)item.Tag);
                }
                else if (trans.HasTranslation(item.Text))
                {
                    if (item.Tag == null)
                        item.Tag = item.Text;
                    item.Text = trans.Translate(item.Text);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as for a button; the items of the drop-down part are not visited.
        /// </summary>
        static void TranslateControls(ToolStripSplitButton item, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (item.Tag != null && item.Tag is string && trans.HasTranslation((string)item.Tag))
                {
                    item.Text = trans.Translate((string)item.Tag);
                }
                else if (trans.HasTranslation(item.Text))
                {
                    if (item.Tag == null)
                        item.Tag = item.Text;
                    item.Text = trans.Translate(item.Text);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as for a button; the items of its drop-down are not visited.
        /// </summary>
        static void TranslateControls(ToolStripDropDownButton item, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (item.Tag != null && item.Tag is string && trans.HasTranslation((string)item.Tag))
                {
                    item.Text = trans.Translate((string)item.Tag);
                }
                else if (trans.HasTranslation(item.Text))
                {
                    if (item.Tag == null)
                        item.Tag = item.Text;
                    item.Text = trans.Translate(item.Text);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same Tag-first scheme for labels, status labels included.
        /// </summary>
        static void TranslateControls(ToolStripLabel item, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (item.Tag != null && item.Tag is string && trans.HasTranslation((string)item.Tag))
                {
                    item.Text = trans.Translate((string)item.Tag);
                }
                else if (trans.HasTranslation(item.Text))
                {
                    if (item.Tag == null)
                        item.Tag = item.Text;
                    item.Text = trans.Translate(item.Text);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Translates the top level of a tool strip or menu into the program language and sets each
        /// item's RightToLeft: Yes for Arabic, No otherwise. Each item type matches one branch, and
        /// submenus are reached through the menu-item translator; items of other kinds, such as
        /// separators, only get RightToLeft.
        /// </summary>
        public static void TranslateControls(ToolStripItemCollection menu_items)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(language_program))
                    return;

                if (language_list[language_program] == null)
                    return;

                foreach (ToolStripItem item0 in menu_items)
                {
                    if (IsRightToLeft(language_program))
                        item0.RightToLeft = RightToLeft.Yes;
                    else
                        item0.RightToLeft = RightToLeft.No;
                    if (item0 is ToolStripMenuItem)
                        TranslateControls((ToolStripMenuItem)item0, language_program);
                    if (item0 is ToolStripButton)
                        TranslateControls((ToolStripButton)item0, language_program);
                    if (item0 is ToolStripSplitButton)
                        TranslateControls((ToolStripSplitButton)item0, language_program);
                    if (item0 is ToolStripDropDownButton)
                        TranslateControls((ToolStripDropDownButton)item0, language_program);
                    if (item0 is ToolStripLabel)
                        TranslateControls((ToolStripLabel)item0, language_program);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces the items of a combo box with their program-language translations and restores
        /// the selected index. Only string items are put back; any other item is dropped. Items
        /// that are no longer '~' keys pass TranslateProg unchanged, so a second call changes
        /// nothing. If the old index no longer fits the list, setting it throws and the catch
        /// leaves nothing selected.
        /// </summary>
        public static void TranslateComboBox(ComboBox combo)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(language_program))
                    return;
                if (language_list[language_program] == null)
                    return;
                int idx = combo.SelectedIndex;
                List<string> texts = new List<string>();
                foreach (object item in combo.Items)
                {
                    if (item is string)
                        texts.Add(TransProg((string)item));
                }
                combo.Items.Clear();
                combo.Items.AddRange(texts.ToArray());
                combo.SelectedIndex = idx;
            }
            catch
            {
            }
        }
        public static void TransProg(DataGridViewColumnCollection columns)
        {
            TranslateControls(columns, language_program);
        }
        public static void TranslateToLanguage(DataGridViewColumnCollection columns, string lang)
        {
            TranslateControls(columns, lang);
        }
        public static void TransLanguage(DataGridViewColumnCollection columns, string lang)
        {
            TranslateControls(columns,lang);
        }
        /// <summary>
        /// Translates a control and, recursively, all its children. Unlike the tool-strip items,
        /// Text is tried before Tag: a key in Text is translated and saved to an empty Tag,
        /// otherwise a key in Tag is used, and a '~' text that lang lacks goes through TransProg
        /// with the program language and its fallback. The ComboBox's own text is skipped, but its
        /// children are still walked.
        /// </summary>
        static void TranslateControls(Control parent, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if (!(parent is ComboBox))
                {
                    if (trans.HasTranslation(parent.Text))
                    {
                        if (parent.Tag == null)
                            parent.Tag = parent.Text;
                        parent.Text = trans.Translate(parent.Text);
                    }
                    else if (parent.Tag != null && parent.Tag is string && trans.HasTranslation((string)parent.Tag))
                    {
                        parent.Text = trans.Translate((string)parent.Tag);
                    }
                    else if (parent.Text.StartsWith("~"))
                    {
                        parent.Text = TransProg(parent.Text);
                    }
                }
                foreach (Control child in parent.Controls)
                    TranslateControls(child, lang);
            }
            catch
            {
            }
        }
        public static void TranslateControls(Control parent)
        {
            TranslateControls(parent, language_program);
        }
        /// <summary>
        /// Translates the title, which is not saved to Tag, and then every control on the form.
        /// </summary>
        static void TranslateControls(Form form, string lang)
        {
            try
            {
                if (language_list == null || !language_list.ContainsKey(lang))
                    return;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return;
                if(trans.HasTranslation(form.Text))
                    form.Text = trans.Translate(form.Text);
                foreach (Control child in form.Controls)
                    TranslateControls(child, lang);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Prepares a form for display. It sets the program icon when one is loaded and turns on
        /// RightToLeftLayout, which takes effect only where RightToLeft is Yes. It then translates
        /// the form into the program language and records its handle and that of its first
        /// top-level TabControl.
        /// </summary>
        public static void TranslateControls(Form form)
        {
            try
            {
                if (app_icon != null)
                    form.Icon = app_icon;
            }
            catch
            {
            }
            form.RightToLeftLayout = true;
            TranslateControls(form, language_program);
            global_dlg_handle = form.Handle;
            foreach (Control ctrl in form.Controls)
            {
                if (ctrl is TabControl)
                {
                    global_tabctrl_handle = ctrl.Handle;
                    break;
                }
            }
        }
        /// <summary>
        /// Core lookup behind every TransProg and TransLanguage call. Only texts starting with '~'
        /// are looked up; any other text, a null text or an unloaded language_list returns the
        /// input unchanged, and so does a language missing from language_list, without trying the
        /// fallback. A key missing in lang is tried once in fallback_language: "~ButtonOK" asked in
        /// "FR" comes from "ENUS", and if "ENUS" lacks it too the key itself is returned.
        /// </summary>
        private static string TranslateProg(string text, string lang)
        {
            try
            {
                if (string.IsNullOrEmpty(text) || language_list == null || lang == null || !language_list.ContainsKey(lang))
                    return text;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return text;
                if (text.StartsWith("~") && trans.HasTranslation(text))
                    return trans[text];
                try
                {
                    if (text.StartsWith("~") && fallback_language != null && lang != fallback_language)
                        return TranslateProg(text, fallback_language);
                }
                catch
                {

                }
            }
            catch
            {
            }
            return text;
        }
        /// <summary>
        /// Finds the '~' key whose translation in lang equals text, searching keys from last to
        /// first, so when two keys share a text the later one in the dictionary's order wins.
        /// Returns text unchanged when nothing matches. The fallback language is only tried when
        /// text itself starts with '~'.
        /// </summary>
        public static string ReverseTranslate(string text, string lang)
        {
            try
            {
                if (language_list == null || lang == null || !language_list.ContainsKey(lang))
                    return text;
                TranslationDictionary trans = language_list[lang];
                if (trans == null)
                    return text;
                foreach (string key in trans.Keys.Reverse<string>())
                {
                    if (key.StartsWith("~") && trans[key] == text)
                        return key;
                }
                try
                {
                    if (text.StartsWith("~") && fallback_language != null && lang != fallback_language)
                        return ReverseTranslate(text, fallback_language);
                }
                catch
                {

                }
            }
            catch
            {
            }
            return text;
        }
        /// <summary>
        /// Translates the codes PNEU, HYD and ET, compared without regard to case, into the names
        /// of their technologies. Any other code comes back unchanged; a null code also comes back
        /// as it was, after the caught exception.
        /// </summary>
        public static string TranslateTechnology(string technology)
        {
            try
            {
                string s= technology.ToUpper();
                if (s == "PNEU")
                    return TransProg("~TechnologyPneumatics");
                else if(s=="HYD")
                    return TransProg("~TechnologyHydraulics");
                else if (s == "ET")
                    return TransProg("~TechnologyElectricsElectronics");
            }
            catch
            {
            }
            return technology;
        }
        public static string TransProg(string text)
        {
            return TranslateProg(text, language_program);
        }
        /// <summary>
        /// Translates each text into a new array, by keys embedded in the text when part_string is
        /// set and as whole keys otherwise. A null array comes back as null through the catch.
        /// </summary>
        public static string[] TransProg(string[] texts, bool part_string)
        {
            try
            {
                string[] res = new string[texts.Length];
                for(int i = 0;i<texts.Length;i++)
                {
                    if (part_string)
                    {
                        res[i] = TransProgPartString(texts[i]);
                    }
                    else
                        res[i] = TranslateProg(texts[i], language_program);
                }
                return res;
            }
            catch
            {
            }
            return texts;
        }
        /// <summary>
        /// With part_string set, every '~' key inside the text is translated; otherwise the whole
        /// text must be one key.
        /// </summary>
        public static string TransProg(string text, bool part_string)
        {
            try
            {
                if (part_string && !string.IsNullOrEmpty(text))
                {
                    return TransProgPartString(text);
                }
            }
            catch
            {
            }
            return TranslateProg(text, language_program);
        }
        /// <summary>
        /// Translates every '~' key found inside a longer text and keeps the rest: "Open
        /// (~ButtonOK)" becomes "Open (OK)" when ~ButtonOK means OK. The l and r groups are written
        /// back unchanged, so the result equals replacing each run of '~' plus word characters; a
        /// key therefore ends at the first character that is not a letter, digit or underscore.
        /// </summary>
        private static string TransProgPartString(string text)
        {
            try
            {
                // Regex pattern to capture:
                // - Group "l": Optional whitespace, parenthesis or quote before "~"
                // - Group "m": The translation key that starts with "~"
                // - Group "r": Optional whitespace, parenthesis or quote after the key
                string pattern = @"(?<l>[\t \(']{0,1})(?<m>~\w+)(?<r>[\t \)']{0,1})";
                return Regex.Replace(
                    text,
                    pattern,
                    m => m.Groups["l"].Value + TranslateProg(m.Groups["m"].Value, language_program) + m.Groups["r"].Value
                );
            }
            catch { }
            return TranslateProg(text, language_program);
        }
        public static string TransProgText(string text)
        {
            string t = TranslateProg(text, language_program);
            return t;
        }
        public static string GetHelpFileName()
        {
            return ApplicationName+language_program + ".chm";
        }
        public static string TranslateToLanguage(string text, string lang)
        {
            return TranslateProg(text, lang);
        }
        public static string TransLanguage(string text, string lang)
        {
            return TranslateProg(text, lang);
        }
        #region unique value id creator
        private static object object_id_lock = new object();
        /// <summary>
        /// Object ids start at 16, so NewObjectId never returns a value below it.
        /// </summary>
        private static long next_object_id = 16;
        /// <summary>
        /// Get unique id for new object.
        /// </summary>
        public static long NewObjectId
        {
            get
            {
                // Each read returns the current value and advances the counter, so reading the
                // property twice gives two ids; the lock keeps concurrent readers from getting the
                // same id.
                lock (object_id_lock)
                {
                    return next_object_id++;
                }
            }
        }
        private static object project_id_lock = new object();
        private static long next_project_id = 0;
        /// <summary>
        /// Get unique id on opening a project.
        /// </summary>
        public static long NewProjectId
        {
            get
            {
                lock (project_id_lock)
                {
                    return next_project_id++;
                }
            }
        }
        /// <summary>
        /// Draws one new project id and stamps it into _f3281_ of every component given, holding
        /// project_id_lock so no other project id is handed out meanwhile. NewProjectId takes the
        /// same lock again, which is allowed because a .NET lock can be re-entered by the thread
        /// holding it.
        /// </summary>
        public static long AssignProjectId(FTCircuit._c158_<SydaRo> Components)
        {
            lock (project_id_lock)
            {
                long id = NewProjectId;
                foreach (SydaRo comp in Components)
                {
                    comp._f3281_ = id;
                }
                return id;
            }
        }
        private static object session_id_lock = new object();
        /// <summary>
        /// Session ids start at 1, whereas project ids start at 0.
        /// </summary>
        private static long next_session_id = 1;
        public static long NewSessionId
        {
            get
            {
                lock (session_id_lock)
                {
                    return next_session_id++;
                }
            }
        }
        #endregion

        #region gui data
        /// <summary>
        /// Most recent entry first, at most 30 entries each; see AddRecentEntry.
        /// </summary>
        public static List<string> recent_list1 = new List<string>();
        public static List<string> recent_list2 = new List<string>();
        public static List<string> recent_list3 = new List<string>();
        /// <summary>
        /// Puts a trimmed text at the top of a recent list. Empty texts and '~' keys are ignored,
        /// and a text already present stays where it is instead of moving. When the list holds 30
        /// entries, a new one makes 31 and the last is removed, so the list stays at 30.
        /// </summary>
        private static void AddRecentEntry(List<string> list, string str)
        {
            try
            {
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Trim();
                    if (!str.StartsWith("~") && !string.IsNullOrEmpty(str) && !list.Contains(str))
                        list.Insert(0, str);
                    if (list.Count > 30)
                        list.RemoveRange(30, 1);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Removes every copy of Text and adds it again, so it ends up first. A '~' key is removed
        /// and not added back, since AddRecentEntry ignores keys.
        /// </summary>
        public static void MoveRecentEntryToTop(List<string> list, string Text)
        {
            try
            {
                while (list.Contains(Text))
                    list.Remove(Text);
                AddRecentEntry(list, Text);
            }
            catch
            {
            }
        }
        public static void AddToRecentList1(string str)
        {
            AddRecentEntry(recent_list1, str);
        }
        public static void AddToRecentList2(string str)
        {
            AddRecentEntry(recent_list2, str);
        }
        public static void AddToRecentList3(string str)
        {
            AddRecentEntry(recent_list3, str);
        }

        /// <summary>
        /// A placeholder (var) paired with the '~' key of the text that describes it (descr).
        /// </summary>
        public struct PlaceholderVariable
        {
            public string var;
            public string descr;
            public PlaceholderVariable(string v, string d)
            {
                var = v;
                descr = d;
            }
        }
        /// <summary>
        /// The descriptions here are '~' keys, not display text.
        /// </summary>
        public static List<PlaceholderVariable> frame_variables = new List<PlaceholderVariable>() { new PlaceholderVariable(FTConst._f3ddc_, "~PageNumber"), new PlaceholderVariable(FTConst._f3ddd_, "~DKIDescription"), new PlaceholderVariable(FTConst._f3de0_, "~TitleInstallation"), new PlaceholderVariable(FTConst._f3dde_, "~TitleCircuit"), new PlaceholderVariable(FTConst._f3ddf_, "~TitleLocation"), new PlaceholderVariable(FTConst._f3de2_, "~LabelFileName"), new PlaceholderVariable(FTConst._f3de3_, "~FullFilePath"), new PlaceholderVariable(FTConst._f3de4_, "~FullProjectPath"), new PlaceholderVariable(FTConst._f3de1_, "~FileDateAndTime"), new PlaceholderVariable(FTConst._f3de5_, "~FileDate"), new PlaceholderVariable(FTConst._f3de6_, "~FileTime"), new PlaceholderVariable(FTConst._f3de7_, "~TotalPages"), new PlaceholderVariable(FTConst._f3de9_, "~ProjectDescription"), new PlaceholderVariable(FTConst._f3de8_, "~ParentDescription"), new PlaceholderVariable(FTConst._f3dea_, "~LabelUserName") };
        #endregion

        /// <summary>
        /// Colours in the Windows COLORREF order, with red in the lowest byte: CO_LIGHTRED is
        /// 0x0000ff and CO_LIGHTBLUE 0xff0000. CO_TRANSPARENT and CO_BACKGROUND use bits above the
        /// 24 colour bits, so they differ from every colour.
        /// </summary>
        private enum ColorCode
        {
            CO_BLACK = 0x000000,
            CO_WHITE = 0xFFFFFF,
            CO_DARKGRAY = 0x808080,
            CO_LIGHTGRAY = 0xC0C0C0,
            // low-intense colors
            CO_DARKRED = 0x000080,
            CO_LIGHTRED = 0x0000ff,
            CO_DARKORANGE = 0x000080,
            CO_LIGHTORANGE = 0x008080,
            CO_DARKYELLOW = 0x008080,
            CO_LIGHTYELLOW = 0x00ffff,
            CO_DARKGREEN = 0x008000,
            CO_LIGHTGREEN = 0x00ff00,
            CO_DARKBLUE = 0x800000,
            CO_LIGHTBLUE = 0xff0000,
            CO_DARKVIOLET = 0x800080,
            CO_LIGHTVIOLET = 0x9f0080,
            CO_MINT = 0xffff00,
            CO_PINK = 0xff00ff,
            CO_BLUEGREEN = 0x808000,
            CO_TRANSPARENT = 0x01000000,
            CO_BACKGROUND = 0x02000000
        }
        public struct TextCacheEntry
        {
            public Font font;
            public string text;
            public int x;
            public int y;
            public Color color;
            public SydaRo.ComponentGraphics._f343c_ align_h;
            public SydaRo.ComponentGraphics._f343d_ align_v;
        }
        /// <summary>
        /// A font together with the name, height and style it was created for; height is the
        /// DPI-adjusted value that GetFont compares.
        /// </summary>
        private struct FontCacheEntry
        {
            public Font font;
            public string name;
            public double height;
            public System.Drawing.FontStyle style;
        };
        /// <summary>
        /// Widths are stored as (int)(value * 100), so they compare exactly in steps of 0.01:
        /// widths 0.254 and 0.259 both give 25 and share one pen. style keeps the full LineStyle,
        /// with its flat-end and flat-join flags.
        /// </summary>
        private struct PenCacheEntry
        {
            public Pen pen;
            public Color color;
            public int width_key;
            public int req_width_key;
            public int fixed_width_key;
            public LineStyle style;
        }
        private struct BrushCacheEntry
        {
            public SolidBrush brush;
            public Color color;
        }
        /// <summary>
        /// The caches are lists searched front to back, so every lookup walks all entries until a
        /// match; ClearCaches disposes and empties them.
        /// </summary>
        private static List<FontCacheEntry> font_cache = new List<FontCacheEntry>();
        private static List<PenCacheEntry> pen_cache = new List<PenCacheEntry>();
        private static List<BrushCacheEntry> brush_cache = new List<BrushCacheEntry>();
        /// <summary>
        /// Returns a cached font or creates one. The height is adjusted to the device as height *
        /// 100 / DpiY, so 12 on a 96-DPI device gives 12.5; DpiX is used when DpiY is not positive,
        /// and height is used as it is when g is null. Entries match on name, style and the
        /// adjusted height as compared by FTCompare._f39d2_. The font belongs to the cache, so
        /// callers must not dispose it. Null comes back when the font cannot be created.
        /// </summary>
        public static Font GetFont(Graphics g, string font_name, double height, System.Drawing.FontStyle style)
        {
            lock (font_cache)
            {
                double h = g==null ? height : height * 100.0 / (g.DpiY > 0 ? g.DpiY : g.DpiX);
                foreach (FontCacheEntry fi in font_cache)
                {
                    if (fi.name == font_name && fi.style == style && FTCompare._f39d2_(fi.height, h))
                    {
                        return fi.font;
                    }
                }
                try
                {
                    var font = new Font(font_name, (float)h, style);
                    FontCacheEntry fi;
                    fi.font = font;
                    fi.style = style;
                    fi.name = font_name;
                    fi.height = h;
                    font_cache.Add(fi);
                    return font;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Replaces a colour by the named Color of the same ARGB value for black, white, red and
        /// transparent. Color == compares names and known-colour state as well as the value, so
        /// Color.FromArgb(255, 0, 0, 0) is not == Color.Black until it passes through here; after
        /// that GetPen and GetBrush can hand out their stock objects for it.
        /// </summary>
        public static Color NormalizeColor(Color color)
        {
            if (color.ToArgb() == Color.Black.ToArgb())
                return Color.Black;
            else if (color.ToArgb() == Color.White.ToArgb())
                return Color.White;
            else if (color.ToArgb() == Color.Red.ToArgb())
                return Color.Red;
            else if (color.ToArgb() == Color.Transparent.ToArgb())
                return Color.Transparent;
            return color;
        }
        /// <summary>
        /// The line widths scaled by 6: 0.25 becomes 1.5 and 1.0 becomes 6. A new array is built on
        /// every call, so a caller may change it freely.
        /// </summary>
        public static double[] thickness_list()
        {
            double[] line_width = { 0.0, 0.04, 0.05, 0.1, 0.15, 0.2, 0.25, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1.0 };
            for (int i = 0; i < line_width.Length; i++)
                line_width[i] *= 6;
            return line_width;
        }
        /// <summary>
        /// The same values as thickness_list, again as a new array on each call.
        /// </summary>
        public static double[] line_width_list()
        {
            double[] line_width = { 0.0, 0.04, 0.05, 0.1, 0.15, 0.2, 0.25, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1.0 };
            for (int i = 0; i < line_width.Length; i++)
                line_width[i] *= 6;
            return line_width;
        }
        /// <summary>
        /// Seventeen colours: eight half-intensity and gray shades first, then the bright colours
        /// and white, and black last. A new array is built on each call.
        /// </summary>
        public static Color[] color_palette()
        {
            return new Color[]{Color.FromArgb(128, 0, 0),
            Color.FromArgb(0, 128, 0),
            Color.FromArgb(0, 0, 128),
            Color.FromArgb(128, 128, 0),
            Color.FromArgb(128, 0, 128),
            Color.FromArgb(0, 128, 128),
            Color.FromArgb(128, 128, 128),
            Color.FromArgb(192,192,192),
            Color.FromArgb(255, 0, 0),
            Color.FromArgb(0, 255, 0),
            Color.FromArgb(0, 0, 255),
            Color.FromArgb(255, 255, 0),
            Color.FromArgb(255, 128, 0),
            Color.FromArgb(255, 0, 255),
            Color.FromArgb(0, 255, 255),
            Color.FromArgb(255, 255, 255),
            Color.FromArgb(0,0,0)};
        }
        /// <summary>
        /// Returns a pen for a colour, width and LineStyle, cached so that equal requests share one
        /// Pen. The drawn width is the requested width, or fixed_pen_width times zoom when that is
        /// positive, and never below 0.1. Thin solid pens of some named colours come from the
        /// system Pens when use_stock_pens is set. Wider pens get round or mitred joins and caps,
        /// and dotted and dashed styles get patterns. Callers must not dispose the result: stock
        /// pens belong to the system, and ClearCaches disposes the cached ones.
        /// </summary>
        public static Pen GetPen(double zoom, Color color, double width, LineStyle style)
        {
            // style2 keeps the full value with its flag bits for the cache key, while style is
            // masked with STY_BITMASK down to the line pattern alone.
            LineStyle style2 = style;
            bool flat_end = ((style & LineStyle.STY_FLAT_END) == LineStyle.STY_FLAT_END);
            bool flat_join = ((style & LineStyle.STY_FLAT_JOIN) == LineStyle.STY_FLAT_JOIN);
            style &= LineStyle.STY_BITMASK;
            float pw = (float)width;
            // With fixed_pen_width 2 at zoom 1.5, pw is 3 whatever width was asked for. Without a
            // fixed width, a width of 0.05 is raised to 0.1 below.
            if (fixed_pen_width > 0)
            {
                pw = (float)(fixed_pen_width * zoom);
            }
            if (pw < 0.1)
                pw = 0.1f;
            // Color == also compares names, so only named colours, such as Color.Black or a colour
            // passed through NormalizeColor, get these stock pens; a black built from ARGB values
            // gets a cached pen instead.
            if (pw <= 1.0 && style == LineStyle.STY_STDLINE && SharedResources.use_stock_pens)
            {
                if (color == Color.Black)
                    return Pens.Black;
                else if (color == Color.White)
                    return Pens.White;
                else if (color == Color.DarkGray)
                    return Pens.DarkGray;
                else if (color == Color.DarkRed)
                    return Pens.DarkRed;
                else if (color == Color.Red)
                    return Pens.Red;
                else if (color == Color.Orange)
                    return Pens.Orange;
                else if (color == Color.Black)
                    return Pens.Black;
            }
            Pen p;
            // The cache is searched for a pen with the same colour, widths, fixed width and
            // style; the requested width is part of the key because dashes depend on it.
            {
                foreach (PenCacheEntry pi in pen_cache)
                {
                    if (pi.color == color && pi.width_key == (int)(pw * 100.0f) && pi.req_width_key == (int)(width * 100.0) && pi.style == style2 && pi.fixed_width_key == (int)(fixed_pen_width * 100.0))
                    {
                        return pi.pen;
                    }
                }
            }

            p = new Pen(color, pw);
            // Caps and joins are only set for pens wider than 1; thinner pens keep the GDI+
            // defaults.
            if(pw >1f)
            {
                if (SharedResources.round_line_caps)
                {
                    if (!flat_join)
                        p.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
                    else
                        p.LineJoin = System.Drawing.Drawing2D.LineJoin.MiterClipped;
                    if (!flat_end)
                    {
                        p.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                        p.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                    }
                    else
                    {
                        p.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
                        p.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
                    }
                }
                else
                {
                    p.LineJoin = System.Drawing.Drawing2D.LineJoin.MiterClipped;
                    p.MiterLimit = 1.5f;
                    p.EndCap = p.StartCap = System.Drawing.Drawing2D.LineCap.Custom;
                    System.Drawing.Drawing2D.GraphicsPath endpath = new System.Drawing.Drawing2D.GraphicsPath();
                    endpath.AddLine(new PointF(0, 0), new PointF(0, 0.33f));
                    System.Drawing.Drawing2D.CustomLineCap endcap = new System.Drawing.Drawing2D.CustomLineCap(null, endpath);
                    endcap.SetStrokeCaps(System.Drawing.Drawing2D.LineCap.Flat, System.Drawing.Drawing2D.LineCap.Flat);
                    p.CustomEndCap = p.CustomStartCap = endcap;
                }
            }
            if (style != LineStyle.STY_STDLINE)
            {
                float[] dashes = null;
                switch (style)
                {
                    case LineStyle.STY_DOT:
                        {
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                            dashes = new float[] { 3.0f, 3.0f };
                        }
                        break;
                    case LineStyle.STY_DASH:
                        {
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                            dashes = new float[] { 12.0f, 3.0f };
                        }
                        break;
                    case LineStyle.STY_DASHDOT:
                        {
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                            dashes = new float[] { 24.0f, 3.0f, 3.0f, 3.0f };
                        }
                        break;
                    // This style sets no dash pattern but paints the pen with a gradient from the
                    // colour to light gray, running between (0,0) and (10,10) after conversion by
                    // _f316d_; the pen is cached like all others.
                    case LineStyle.STY_DIAGONAL:
                        {
                            PointD loc = new PointD(0, 0);
                            PointF f = loc._f316d_();
                            loc = new PointD(10,10);
                            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(f, loc._f316d_(), color, Color.LightGray);
                            p.Brush = brush;
                        }
                        break;
                }
                if (dashes != null)
                {
                    // Below width 1 the pattern shrinks with the pen: a dotted pen with pw 0.5
                    // gets {1.5, 1.5}.
                    if (pw < 1)
                    {
                        try
                        {
                            for (int j = 0; j < dashes.Length; j++)
                                dashes[j] *= pw;
                        }
                        catch
                        {
                        }
                    }
                    // With a fixed width the dashes are divided by pw/width so their length
                    // follows the requested width rather than the forced one; e.g. width 1 forced
                    // to pw 2 halves each dash. A zero width leaves the dashes unscaled.
                    if (fixed_pen_width > 0 && width > 0)
                    {
                        try
                        {
                            for (int j = 0; j < dashes.Length; j++)
                                dashes[j] = (float)(dashes[j]/(pw/width));
                        }
                        catch
                        {
                        }
                    }
                    p.DashPattern = dashes;
                }
            }
            // The new pen is stored under the same keys the search above compares, so the next
            // equal request finds it.
            PenCacheEntry pi2;
            pi2.pen = p;
            pi2.color = color;
            pi2.width_key = (int)(pw * 100.0);
            pi2.req_width_key = (int)(width * 100.0);
            pi2.fixed_width_key = (int)(fixed_pen_width * 100.0);
            pi2.style = style2;
            pen_cache.Add(pi2);
            return p;
        }
        /// <summary>
        /// The short forms draw at zoom 1; those without a width pass 0, which GetPen raises to its
        /// minimum of 0.1.
        /// </summary>
        public static Pen GetPen(Color color)
        {
            return GetPen(1, color, 0, LineStyle.STY_STDLINE);
        }
        public static Pen GetPen(Color color, double width, LineStyle style)
        {
            return GetPen(1, color, width, style);
        }
        public static Pen GetPen(Color color, double width)
        {
            return GetPen(1, color, width, LineStyle.STY_STDLINE);
        }
        public static Pen GetPen(Color color, LineStyle style)
        {
            return GetPen(1, color, 0, style);
        }
        /// <summary>
        /// Returns a solid brush for a colour: the system Black and White brushes for those two
        /// named colours, else a cached brush created on first request. As with pens, the result is
        /// shared and must not be disposed by the caller.
        /// </summary>
        public static SolidBrush GetBrush(Color color)
        {
            if (color == Color.Black)
                return (SolidBrush)Brushes.Black;
            else if (color == Color.White)
                return (SolidBrush)Brushes.White;
            foreach (BrushCacheEntry pi in brush_cache)
            {
                if (pi.color == color)
                {
                    return pi.brush;
                }
            }

            SolidBrush p = new SolidBrush(color);
            BrushCacheEntry pi2;
            pi2.brush = p;
            pi2.color = color;
            brush_cache.Add(pi2);
            return p;
        }
        /// <summary>
        /// Disposes every cached pen, brush and font and empties the caches, then drops the image
        /// buffers kept by name and asks for a garbage collection. A pen, brush or font a caller
        /// still holds from GetPen, GetBrush or GetFont cannot be used afterwards. Stock pens and
        /// brushes never enter the caches and are left alone.
        /// </summary>
        public static void ClearCaches()
        {
            foreach (PenCacheEntry pi in pen_cache)
                pi.pen.Dispose();
            pen_cache.Clear();
            foreach (BrushCacheEntry pi in brush_cache)
                pi.brush.Dispose();
            brush_cache.Clear();
            foreach (FontCacheEntry fi in font_cache)
                fi.font.Dispose();
            font_cache.Clear();
            ImageBufferList.Clear();
            GC.Collect();
        }
        /// <summary>
        /// Returns ApplicationName, or the V7 folder name when FluidDrawV7 is granted, which it is
        /// under the shown LicensedFeatures.
        /// </summary>
        public static string AppDataFolderName
        {
            get
            {
                if (!HasFeature(LicenseFeature.FluidDrawV7))
                    return ApplicationName;
                return "FluidDraw7";
            }
        }

        public static bool ResourcesLoaded { get; internal set; }
        /// <summary>
        /// Image buffers by the exact name they were requested with.
        /// </summary>
        static Dictionary<string, ImageBuffer> ImageBufferList = new Dictionary<string, ImageBuffer>();
        /// <summary>
        /// The same buffers grouped in buckets by a length, for lookups by content length or by
        /// name length; see GetImageBuffer.
        /// </summary>
        static Dictionary<long, List<ImageBuffer>> ImageBufferCache = new Dictionary<long, List<ImageBuffer>>();
        /// <summary>
        /// Finds, or with create set makes, the buffer for a file name. For an existing file whose
        /// name is shorter than 512 characters, buffers are bucketed by the file's size and matched
        /// within a bucket by FTCompare._f3e36_ with the file name, so a 2048-byte file goes to
        /// bucket 2048. Otherwise (a name of 512 characters or more, a missing file, or an error)
        /// the name's own length is the bucket, so a 40-character name goes to bucket 40. Without
        /// create, null comes back when nothing matches.
        /// </summary>
        public static ImageBuffer GetImageBuffer(string file_name, bool create)
        {
            lock (ImageBufferList)
            {
                try
                {
                    if (ImageBufferList.ContainsKey(file_name))
                        return ImageBufferList[file_name];
                    if (file_name.Length < 512 && File.Exists(file_name))
                    {
                        FileInfo fileInfo = new FileInfo(file_name);
                        if (ImageBufferCache.ContainsKey(fileInfo.Length))
                        {
                            foreach (ImageBuffer buf in ImageBufferCache[fileInfo.Length])
                            {
                                if (FTCompare._f3e36_(file_name, buf.file_name))
                                {
                                    return buf;
                                }
                            }
                        }
                        // An existing file without a buffer gives null when create is off; the
                        // name-length search below is only reached when the file branch does not
                        // apply or throws.
                        if (!create)
                            return null;
                        else
                        {
                            ImageBuffer new_buf = new ImageBuffer(file_name, fileInfo.Length);
                            ImageBufferList[file_name] = new_buf;
                            if (ImageBufferCache.ContainsKey(new_buf.len))
                                ImageBufferCache[new_buf.len].Add(new_buf);
                            else
                                ImageBufferCache[new_buf.len] = new List<ImageBuffer>() { new_buf };
                            return new_buf;
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    if (ImageBufferList.ContainsKey(file_name))
                        return ImageBufferList[file_name];
                    if (ImageBufferCache.ContainsKey(file_name.Length))
                    {
                        foreach (ImageBuffer buf in ImageBufferCache[file_name.Length])
                        {
                            if (FTCompare._f3e36_(file_name, buf.file_name))
                            {
                                return buf;
                            }
                        }
                    }
                    if (!create)
                        return null;
                    else
                    {
                        ImageBuffer new_buf = new ImageBuffer(file_name, file_name.Length);
                        ImageBufferList[file_name] = new_buf;
                        if (ImageBufferCache.ContainsKey(new_buf.len))
                            ImageBufferCache[new_buf.len].Add(new_buf);
                        else
                            ImageBufferCache[new_buf.len] = new List<ImageBuffer>() { new_buf };
                        return new_buf;
                    }
                }
                catch
                {
                }
                return null;
            }
        }
        /// <summary>
        /// Only finds and never creates: it returns a buffer whose len equals the byte count and
        /// which FTCompare._f3e37_ matches against the bytes. A null array throws inside the try
        /// and gives null.
        /// </summary>
        public static ImageBuffer GetImageBuffer(byte[] bytes)
        {
            lock (ImageBufferList)
            {
                try
                {
                    if (ImageBufferCache.ContainsKey(bytes.Length))
                    {
                        foreach (ImageBuffer buf in ImageBufferCache[bytes.Length])
                        {
                            if (bytes.Length == buf.len && FTCompare._f3e37_(bytes, buf.file_name))
                            {
                                return buf;
                            }
                        }
                    }
                }
                catch
                {
                }
                return null;
            }
        }
        /// <summary>
        /// A symbol name with its list of matches, which AddMapping keeps sorted by SortOrder and
        /// then by oid_level.
        /// </summary>
        public class PartNoSymbolMapping
        {
            public string SymbolName;
            private List<PartNoSymbolMatch> _mappings;
            public bool HasMappings => _mappings != null && _mappings.Count > 0;
            /// <summary>
            /// Yields the matches one by one, or nothing when there are none; the list itself is
            /// never handed out.
            /// </summary>
            public IEnumerable<PartNoSymbolMatch> Mappings
            {
                get
                {
                    if (_mappings != null)
                    {
                        foreach (PartNoSymbolMatch mapping in _mappings)
                            yield return mapping;
                    }
                }
            }
            /// <summary>
            /// Inserts a match in order: before the first entry with a higher SortOrder, or with
            /// the same SortOrder and an oid_level at least as high, so among equal keys the newest
            /// comes first. With entries (1, level 2) and (3, level 0), a new (1, level 2) goes to
            /// the front and a new (2, level 5) goes between them. The first match creates the list
            /// and is simply added.
            /// </summary>
            public void AddMapping(PartNoSymbolMatch mapping)
            {
                try
                {
                    if (_mappings == null)
                    {
                        _mappings = new List<PartNoSymbolMatch>();
                    }
                    else
                    {
                        int i = 0;
                        foreach (var map in Mappings)
                        {
                            // Inserting while the enumerator is running works here only because
                            // the method returns at once, before the enumerator is advanced again.
                            if (mapping.SortOrder < map.SortOrder || (mapping.SortOrder == map.SortOrder && mapping.oid_level <= map.oid_level))
                            {
                                _mappings.Insert(i, mapping);
                                return;
                            }
                            i++;
                        }
                    }
                    _mappings.Add(mapping);
                }
                catch { }
            }

            public PartNoSymbolMapping(string sym_name)
            {
                this.SymbolName = sym_name;
            }

            /// <summary>
            /// One entry of a PartNoSymbolMapping, with levels read from its object and parent ids.
            /// </summary>
            public class PartNoSymbolMatch
            {
                public string SymbolName;
                public string Designation;
                public bool PartOf;
                public string ObjectID;
                public int oid_level;
                public string ParentID;
                public int pid_level;
                public int SortOrder;
                public string Domain;
                public bool IsRootLevel;
                public bool Selected;
                /// <summary>
                /// Returns the first run of digits in input: "L12_3" gives 12. A text without
                /// digits gives 0, and so does a run too long for an int, because TryParse then
                /// fails. A null input makes Regex.Match throw.
                /// </summary>
                private int GetNumberInString(string input)
                {
                    // Use regex to find a number in the string
                    Match match = Regex.Match(input, @"\d+");

                    // Check if a match was found and parse it to an integer
                    int result;
                    if (match.Success && int.TryParse(match.Value, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return 0; // return 0 if no number found
                    }
                }

                /// <summary>
                /// oid and pid must not be null, because their levels are parsed at once. A sort
                /// order that is not a whole number leaves SortOrder at 0, which also marks the
                /// match as root level.
                /// </summary>
                public PartNoSymbolMatch(string sym_name, string designation, bool partof, 
                    string oid, string pid, string sorder, string domain, bool isroot=false)
                {
                    this.SymbolName = sym_name;
                    this.Designation = designation;
                    this.PartOf = partof;
                    this.ObjectID = oid;
                    this.oid_level = GetNumberInString(oid);
                    this.ParentID = pid;
                    this.pid_level = GetNumberInString(pid);
                    this.Domain = domain;
                    int.TryParse(sorder, out SortOrder);
                    this.IsRootLevel = isroot || SortOrder == 0;//consider sort order 0 as root
                }
                /// <summary>
                /// A shallow copy; every field is a value or a string, so nothing that can be
                /// changed is shared with the original.
                /// </summary>
                public PartNoSymbolMatch Clone()
                {
                    return (PartNoSymbolMatch)(this.MemberwiseClone());
                }
                public override string ToString()
                {
                    return SymbolName??"";
                }
            }
        }
        /// <summary>
        /// A dictionary from key to text in which an empty or null text counts as no translation:
        /// HasTranslation is false for it and Translate returns the key.
        /// </summary>
        public class TranslationDictionary:Dictionary<string,string>
        {
            public bool HasTranslation(string key)
            {
                return key != null && ContainsKey(key) && this[key] != null && this[key].Length > 0;
            }
            public string Translate(string text)
            {
                if (HasTranslation(text))
                    text = this[text];
                return text;
            }
        }
        /// <summary>
        /// One language of a translation file: the file it came from, the language column name, and
        /// dic, which maps each row key to its text in that language.
        /// </summary>
        public class translation_struct
        {
            public string translation_file = null;
            public string lang = null;
            public Dictionary<string, string> dic = null;
            public translation_struct()
            {
                dic = new Dictionary<string, string>();
            }
            public translation_struct(int count)
            {
                dic = new Dictionary<string, string>(count);
            }
        }
        /// <summary>
        /// The row keys of a translation file together with the file's path, as GetTranslationIds
        /// fills them.
        /// </summary>
        public class translation_ids_struct
        {
            public string translation_file = null;
            public List<string> ids = null;
            public translation_ids_struct()
            {
                ids = new List<string>();
            }
            public translation_ids_struct(int count)
            {
                ids = new List<string>(count);
            }
        }
        /// <summary>
        /// A buffer entry named by file_name, with the length it is bucketed by: the file's size,
        /// or the name's length for a name not found on disk. When the object is finalized it
        /// removes its name from ImageBufferList and deletes its file if that lies in the temp
        /// folder, so a temp file lasts as long as its buffer.
        /// </summary>
        public class ImageBuffer
        {
            public string file_name = null;
            public long len = -1;
            public ImageBuffer(string file, long length)
            {
                file_name = file;
                len = length;
            }
            ~ImageBuffer()
            {
                try
                {
                    ImageBufferList.Remove(file_name);
                    if(file_name.Length<512 && File.Exists(file_name) && file_name.StartsWith(Path.GetTempPath()))
                    {
                        File.Delete(file_name);
                    }
                }
                catch
                {
                }
            }
        }
            #region hooks of a hardware renderer
        // Set by a renderer that draws the cached graphics itself; unset, the cached graphics
        // are drawn through GDI+.
        public delegate void RenderLineCacheDelegate(Color color, float width, float x1, float y1, float x2, float y2);
        public delegate void RenderLinesCacheDelegate(Color color, float width, PointF[] points);
        public delegate void RenderFillTriangleCacheDelegate(Color color, PointF p1, PointF p2, PointF p3);
        public delegate void RenderRectangleCacheDelegate(Color color, float width, RectangleF rect);
        public delegate void RenderFillRectangleCacheDelegate(Color color, RectangleF rect);
        public delegate void RenderAlphaRectangleCacheDelegate(Color color1, Color color2, RectangleF rect);
        public delegate void RenderFillPolygonCacheDelegate(Color color, PointF[] points);
        public delegate void RenderEllipseCacheDelegate(Color color, float width, RectangleF rect);
        public delegate void RenderFillEllipseCacheDelegate(Color color, RectangleF rect);
        public delegate void RenderAlphaEllipseCacheDelegate(Color color1, Color color2, RectangleF rect);
        public delegate void RenderTexteCacheDelegate(string text, Font font, Color color, float x, float y);
        /// <summary>
        /// Returns the renderer's texture of the image, later released through DisposeTexture.
        /// </summary>
        public delegate object RenderBitmapCacheDelegate(Image image, RectangleF rect);
        public delegate void DisposeTextureDelegate(object texture);
        /// <summary>
        /// Adds the page-division borders of the drawing frame to a page.
        /// </summary>
        public delegate void CreateDrawingFrameBordersDelegate(FTCircuit circ);
        #endregion
        #region names the other 002 files call
        // The other files of 002 were named with another table; these members stand for the
        // ones above under the names they call.
        public static SolidBrush _f329c_(Color color) { return GetBrush(color); }
        public static bool _f31ab_(LicenseFeature f) { return HasFeature(f); }
        /// <summary>
        /// The licence features the other 002 files name under this name.
        /// </summary>
        public static class _f31a5_
        {
            public const LicenseFeature Grafcet = LicenseFeature.Grafcet;
            public const LicenseFeature FluidDrawV7 = LicenseFeature.FluidDrawV7;
            public const LicenseFeature DetailedDesignation = LicenseFeature.DetailedDesignation;
        }
        /// <summary>
        /// Each read takes a fresh object id, just as NewObjectId does.
        /// </summary>
        public static long _f327c_ { get { return NewObjectId; } }
        public static System.Globalization.NumberFormatInfo _f139_ { get { return number_format; } }
        public static string _f31e1_ { get { return font_name; } }
        /// <summary>
        /// These properties read and write the fields above, so a change made through either name
        /// is seen under both.
        /// </summary>
        public static GalriVia.ComponentGraphics _f31c4_ { get { return TextCache; } set { TextCache = value; } }
        public static FTPdfDoc _f31bb_ { get { return pdf_doc; } set { pdf_doc = value; } }
        public static FTProject _f31ba_ { get { return pdf_project; } set { pdf_project = value; } }
        public static int _f31be_ { get { return pdf_page; } set { pdf_page = value; } }
        public static Dictionary<long, int> _f31bf_ { get { return PDFObjectRefPages; } set { PDFObjectRefPages = value; } }
        public static Color _f3193_ { get { return background_color; } set { background_color = value; } }
        public static Point _f31c5_ { get { return print_offset; } set { print_offset = value; } }
        public static SydaRo _f31ed_ { get { return Symbol; } set { Symbol = value; } }
        public static bool _f31e0_ { get { return anti_aliasing; } set { anti_aliasing = value; } }
        /// <summary>
        /// Global drawing layers, used by the root of a page tree that inherits its layers.
        /// </summary>
        public static FTCircuit._c15f_ _f2413_ { get { return systemlist; } set { systemlist = value; } }
        /// <summary>
        /// The program's catalogue language (_f33b1_), used by a tree or page that sets none.
        /// </summary>
        public static string _f3254_ { get { return _f33b1_; } set { _f33b1_ = value; } }
        /// <summary>
        /// Default translation file path and language of a tree whose folders set none.
        /// </summary>
        public static string _f3257_ = "";
        public static string _f3256_ = "";
        /// <summary>
        /// Defaults of the root folder's inherited settings (see FTTreeNode._f40ed_, _f40ee_).
        /// </summary>
        public static string _f218b_ = null;
        public static bool _f2414_ = FTConst._f3dc9_;
        /// <summary>
        /// Built-in designation formats of the fluidic, electric and user-defined designating
        /// systems, used when a project defines none: circuit number before the component for
        /// fluidics, the reference-designation prefixes (= installation, + location, - component)
        /// for electrics.
        /// </summary>
        public static string _f2186_ = "[%IN%-][%CT%.][%CM%]";
        public static string _f2187_ = "[=%IN%][+%LC%][-%CM%]";
        public static string _f2188_ = "[%IN%-][%CT%.][%CM%]";
        /// <summary>
        /// Marks a page or folder as locked: a password equal to it cannot be replaced.
        /// </summary>
        public const string _f3202_ = "\u0001";
        /// <summary>
        /// Default symbol line width, the 0.25 entry of line_width_list().
        /// </summary>
        public static double _f31e3_ = line_width_list()[6];
        /// <summary>
        /// Dash and gap of dashed symbol outlines, as the dashed pen of GetPen (3, 3).
        /// </summary>
        public static double _fdf4_ = 3.0;
        public static double _fdf9_ = 3.0;
        /// <summary>
        /// Segments per unit of on-screen radius when an ellipse is drawn as a polyline.
        /// </summary>
        public static double _f31d8_ = 1.0;
        /// <summary>
        /// Reference bitmap for text measurement when no reference_device is set.
        /// </summary>
        public static Image _f31d7_ = null;
        /// <summary>
        /// When set, component graphics are recorded in a graphics cache (ComponentGraphics).
        /// </summary>
        public static bool _f31b9_ = true;
        /// <summary>
        /// When set, text boxes without their own fill are filled with background_color.
        /// </summary>
        public static bool _f3191_ = false;
        /// <summary>
        /// When set, every primitive (_f31da_) and every connector (_f31d9_) counts toward a
        /// layer's extent.
        /// </summary>
        public static bool _f31da_ = false;
        public static bool _f31d9_ = false;
        #endregion
        #region render cache (GalriVia.ComponentGraphics) settings
        // numbers in SVG and PDF output are written in the invariant culture
        public static System.Globalization.CultureInfo ic = System.Globalization.CultureInfo.InvariantCulture;
        // device offset of recorded drawing output
        public static Point drawOffset = new Point(0, 0);
        /// <summary>
        /// Read-only views of round_line_caps, anti_aliasing and render_lock under other names; to
        /// change them, set those fields.
        /// </summary>
        public static bool roundPen { get { return round_line_caps; } }
        public static bool antialias { get { return anti_aliasing; } }
        public static object dblocker { get { return render_lock; } }
        // zoom of the view being drawn
        public class ViewZoom
        {
            public double zoom = 1.0;
        }
        /// <summary>
        /// A single shared object, so code that holds it sees every change made through
        /// viewZoom.zoom; renderZoom reads the same value.
        /// </summary>
        public static ViewZoom viewZoom = new ViewZoom();
        public static double renderZoom { get { return viewZoom.zoom; } }
        // lines are handed to a hardware renderer through the callback when one is registered
        public static bool hardwareRender = false;
        public delegate void DrawLinesCallback(object lines, int x, int y);
        public static DrawLinesCallback callbackDrawLine_MT_256 = null;
        // scale of line patterns and fonts in SVG output, and of line widths (1/100 mm per unit)
        public static double Kscale = 1.0;
        public static double KscaleFont = 1.0;
        // SVG pen widths are in the pixels of the coordinates, which SVG output converts once
        public static double millimeterFactor { get { return 1.0; } }
        // link target of the texts being drawn into a PDF: a page (below 1: none) or an address
        public static int linkTargetPage { get { return pdf_page; } }
        public static string linkExternal = null;
        /// <summary>
        /// Path.GetTempFileName creates an empty file with a unique name in the temp folder and
        /// returns its path; the caller owns that file.
        /// </summary>
        public static string GetTempFileName()
        {
            return Path.GetTempFileName();
        }

        /// <summary>
        /// A temporary file the program wrote for data of a file it read (e.g. a document packed
        /// in an old circuit file), with its bytes; files lists those written so far.
        /// </summary>
        public class _c19d_
        {
            public string file_name;
            public byte[] data;
            public static List<_c19d_> files = new List<_c19d_>();
        }

        // the temporary file already written for these bytes, null when there is none
        public static _c19d_ _f3400_(byte[] data)
        {
            foreach (_c19d_ f in _c19d_.files)
            {
                // An entry whose file no longer exists is skipped, so a deleted file counts as not
                // written; among the rest, the first entry whose bytes match under
                // FTCompare._f3fed_ wins.
                if (FTCompare._f3fed_(f.data, data) && File.Exists(f.file_name))
                    return f;
            }
            return null;
        }
        #endregion

        #region called by 005 (database list, template options)
        /// <summary>
        /// The parts database and the translation table chosen last in the database manager.
        /// </summary>
        public static string _f18a4_ = null;
        public static string _f18a5_ = null;
        /// <summary>
        /// The user's own folder of drawing frames, list templates and project templates.
        /// </summary>
        public static string _f309c_ = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), AppDataFolderName);
        #endregion

        #region way-valve templates (SydaRo._f911_, CompCtrls.ValveConfigCtrl)
        // the pneumatic and the hydraulic way-valve template: one component whose named layers
        // are the parts of a configured valve (bodies B<ways>_<n>, connections CON<ways>,
        // actuations, springs, pilots, extensions); loaded by the library window
        public static SydaRo _f3343_ = null;
        public static SydaRo _f3344_ = null;
        // actuations are drawn inline, side by side with the body, instead of stacked
        public static bool _f3334_ = true;
        #endregion

        #region export (FluidDrawControls.FormExportCircuit)
        // the program shows generated content: it is not exported in a vector format or as PDF
        public static bool is_generated;
        // the drawing layers printed and exported (256 flags); null: all layers
        public static bool[] SpotPrintLayers;
        #endregion
    }
}
