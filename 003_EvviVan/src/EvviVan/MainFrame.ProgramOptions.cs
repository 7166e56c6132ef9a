using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using GalriVia;

namespace EvviVan
{
    /// <summary>Grid display of the circuit views (options dialog, tab General).</summary>
    public enum _f2266_
    {
        Point,
        Cross,
        Line
    }

    public partial class MainFrame : Form
    {
        /// <summary>
        /// The program options (new: the options MainFrame holds as _f1a7c_ and the options dialog
        /// edits). The plain values (flags, numbers, texts, enums, window place) are kept under the
        /// options registry key, one value per field; the constructor reads them back.
        /// </summary>
        public class ProgramOptions
        {
            /// <summary>A saved connection-line style (line style, end caps, width, colour).</summary>
            public class _c102_
            {
                public LineStyle style;
                public LineEndCap start_cap, end_cap;
                public double width;
                public Color color;
            }

            // drawing
            public double _f22a4_ = 0.25;                          // line width
            public LineStyle _f22a5_;                              // line style
            public Color _f22a6_ = Color.Black;                    // line colour
            public LineEndCap _f22a9_ = LineEndCap.CAP_NONE;       // start cap
            public LineEndCap _f22aa_ = LineEndCap.CAP_NONE;       // end cap
            public SydaRo.ComponentGraphics.TriConStyle _f22ab_;   // junction style
            public _c102_ _f2569_, _f256a_, _f256b_;               // saved line styles
            public ToolStripRenderMode _f22b7_ = ToolStripRenderMode.ManagerRenderMode;
            // designations and references
            public string _f22ad_ = SharedResources._f2186_, _f22ae_ = SharedResources._f2187_, _f22af_ = SharedResources._f2188_; // fluidic, electric, user-defined designation format
            public bool _f404_, _f405_, _f2312_, _f2313_, _f2589_, _f1089_, _f22b0_;
            public string _f22b1_ = string.Empty;
            public bool _f253a_;
            public string _f2310_ = string.Empty;                  // attribute shown for inserted articles
            public string custom_designations = string.Empty;
            // languages and catalogues
            public string language_program = string.Empty;
            /// <summary>The program language under the other naming run's name (library window).</summary>
            public string _f1181_ { get { return language_program; } set { language_program = value; } }
            public string _f22b2_ = "ENUS";                        // parts-list language
            public string _f22b3_ = SharedResources._f33b1_;       // catalogue language
            public string _f22b4_ = string.Empty, _f22b5_ = string.Empty; // second catalogue, translation file
            public string _f22b6_ = string.Empty;
            public int _f2317_;                                    // product subset
            // grid, units, mouse
            public bool _f22c2_ = true, _fedc_, _febb_, _f254a_;
            public _f2266_ _f22ba_ = _f2266_.Point;
            public double _f117a_ = 5;                             // grid width
            public FTUnitLength _f22b9_ = FTUnitLength.Unit_mm;
            public string _f2549_ = string.Empty;                  // mouse-wheel zoom key
            public double _f22c1_ = 4;                             // catch radius of connectors in pixels
            /// <summary>The grid width in drawing units on a page of the given scale.</summary>
            public double _f22be_(double scale)
            {
                return FTConvert._f3e5f_(_f117a_, _f22b9_) * (scale > 0 ? scale : 1.0);
            }
            /// <summary>New points snap to the grid.</summary>
            public bool _f22c0_()
            {
                return _f22c2_ && _f117a_ > 0;
            }
            // dimensioning
            public FTUnitLength _f22cc_ = FTUnitLength.Unit_mm;
            public bool _f22cd_, _f22d0_;
            public int _f22ce_ = 1, _f22d1_ = -1;
            public double _f22cf_ = 1;
            // folders
            public string _f22d2_ = string.Empty, _f22d3_ = string.Empty, _f22d4_ = string.Empty;
            public string _f22d5_ = string.Empty, _f22d6_ = string.Empty, _f22d7_ = string.Empty;
            public string _f2555_ = string.Empty;
            // saving
            public bool _f22d8_, _f22d9_ = true, _f22da_, _f22db_;
            // on saving, the IDs of components created since the last save are handled for the
            // macros that refer to them (the project's other savers always do it)
            public bool HandleCreatedComponentIDsForMacros = true;
            // connection transfer
            public bool _f22c8_, _f22c9_, _f22ca_, _f22cb_, _f254c_, _f254d_, _f254e_, _f254f_, _f2550_, _f2551_, _f2553_;
            // warnings, symbols, text fields, list sizes
            public bool _f22b8_ = true, _f2546_, _f230f_, _f2583_, _f1ee3_, _f255b_, _f255d_;
            public FTCircuit.DrawingWarnings _f1733_ = new FTCircuit.DrawingWarnings();   // which drawing checks warn
            // the properties dialog shows its rarely used fields too
            public bool ShowUncommonFields;
            public int _f2311_ = 10;
            public double _f2309_ = 30, _f230a_ = 30, _f230b_ = 30, _f230c_ = 30, _f230d_ = 30;
            // text sizes of labels and attributes
            public double ComponentIdentificationSize = 10, LineIdentificationSize = 8, ConnectorDescriptionSize = 10, TerminalStripSize = 10;
            public double AttributeValueSize = 10, TextObjectSize = 10, CrossReferenceSize = 8, DimensionSize = 8;
            // update check: 0 none, 1 notify, 2 download
            public int _f22e0_ = 1;
            // window and tool-strip state
            public Point _f22dc_ = new Point(0, 0);
            public Size _f22dd_ = new Size(1024, 768);
            public bool _f22de_ = true, _f22df_;
            public int _f22fd_, _f22fe_, _f22ff_ = 1, _f2300_;              // widths of library and object browser; library, object browser: 0 hidden, 1 docked, 2 floating
            // symbol library window: size of a symbol's picture in pixels
            public int _f20a6_ = 64;
            // drawing layers
            public FTCircuit._c15f_ _f2539_ = new FTCircuit._c15f_();

            public ProgramOptions()
            {
            }

            /// <summary>
            /// Reads the options saved under reg_key; rebuilt after the options dialog (frame's
            /// options set), it takes the values the dialog left in frame's options instead. After
            /// a change of the folder options the folders are taken from the global options.
            /// </summary>
            public ProgramOptions(MainFrame frame, string reg_key, bool folders_changed)
            {
                if (frame != null && frame._f1a7c_ != null)
                {
                    foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                        f.SetValue(this, f.GetValue(frame._f1a7c_));
                }
                else
                {
                    LoadOptions(reg_key);
                }
                if (folders_changed || string.IsNullOrEmpty(_f22d2_))
                {
                    _f22d2_ = GalriVia.Options.GeneralOptions.FolderLocationCircuits.Value;
                    _f22d3_ = GalriVia.Options.GeneralOptions.FolderLocationProjects.Value;
                    _f2555_ = GalriVia.Options.GeneralOptions.FolderLocationProjectTemplates.Value;
                    _f22d4_ = GalriVia.Options.GeneralOptions.FolderLocationLibraries.Value;
                    _f22d5_ = GalriVia.Options.GeneralOptions.FolderLocationDrawingFrames.Value;
                }
                if (frame != null && frame._f1a7c_ != null)
                {
                    _f2539_ = frame._f1a7c_._f2539_;
                }
            }

            private static bool Stored(Type t)
            {
                return t == typeof(bool) || t == typeof(int) || t == typeof(double) || t == typeof(string) || t.IsEnum
                    || t == typeof(Point) || t == typeof(Size) || t == typeof(Color);
            }

            private static string ToText(object v)
            {
                if (v is Point) return ((Point)v).X.ToString(CultureInfo.InvariantCulture) + ";" + ((Point)v).Y.ToString(CultureInfo.InvariantCulture);
                if (v is Size) return ((Size)v).Width.ToString(CultureInfo.InvariantCulture) + ";" + ((Size)v).Height.ToString(CultureInfo.InvariantCulture);
                if (v is Color) return ((Color)v).ToArgb().ToString(CultureInfo.InvariantCulture);
                return Convert.ToString(v, CultureInfo.InvariantCulture) ?? string.Empty;
            }

            private static object FromText(Type t, string s)
            {
                if (t == typeof(string)) return s;
                if (t.IsEnum) return Enum.Parse(t, s);
                if (t == typeof(Color)) return Color.FromArgb(int.Parse(s, CultureInfo.InvariantCulture));
                if (t == typeof(Point) || t == typeof(Size))
                {
                    string[] p = s.Split(';');
                    int a = int.Parse(p[0], CultureInfo.InvariantCulture), b = int.Parse(p[1], CultureInfo.InvariantCulture);
                    return t == typeof(Point) ? (object)new Point(a, b) : new Size(a, b);
                }
                return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
            }

            /// <summary>Reads every plain option that is stored under reg_key; others keep their default.</summary>
            public void LoadOptions(string reg_key)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(reg_key))
                {
                    if (key == null) return;
                    foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    {
                        object v = key.GetValue(f.Name);
                        if (v == null || !Stored(f.FieldType)) continue;
                        try
                        {
                            f.SetValue(this, FromText(f.FieldType, v.ToString()));
                        }
                        catch (Exception)
                        {
                            // a damaged value keeps the default
                        }
                    }
                }
            }

            /// <summary>Writes every plain option under reg_key.</summary>
            public void SaveOptions(string reg_key, string settings_folder)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(reg_key))
                {
                    foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (Stored(f.FieldType))
                        {
                            key.SetValue(f.Name, ToText(f.GetValue(this)));
                        }
                    }
                }
            }
        }
    }
}
