/*
 * Shows symbol-library projects as tabs in a form and keeps their circuit trees loaded,
 * translated, redrawn and reloaded. The constructor sets up layout and background workers. It
 * loads a few single-component symbols and terminal components into SharedResources, then gets the
 * standard and full symbol trees from SharedResources or builds them. Text is translated by the
 * recursive _f119f_ overloads, which keep the untranslated texts so they can be translated again
 * or restored. A timer tick finds projects flagged as changed: directory projects are reloaded by
 * a background worker whose completion handler swaps trees while keeping expansion and selection,
 * and file projects are reloaded after a prompt. _f11ad_ reads a project file, showing a progress
 * dialog that _fc11_ updates across threads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Net.Cache;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

using Timer = System.Windows.Forms.Timer;

namespace EvviVan
{
    public partial class LibraryWindow : Form
    {
        private bool _f116d_;
        private bool _f116e_;
        private ToolTipWnd _f1174_;
        private const int _f1175_ = 10000;
        private const int _f1176_ = 128;
        private const int _f1177_ = 64;
        private const int _f1178_ = 48;
        private MainFrame _f1179_;
        /// <summary>
        /// Root project of the standard symbols; its root node and tab take the fixed
        /// "~TabStandardSymbols" title, found by reference comparison.
        /// </summary>
        public GalriVia.FTProject StandardSymbolTree;
        public GalriVia.FTProject FullSymbolTree;
        private GalriVia.FTProject _f117b_;
        private GalriVia.FTProject CurrentProject;
        private GalriVia.FTTreeNode _f117d_;
        private bool _fcc4_;
        private LibraryWindow.EditMode _fccc_;
        private GalriVia.FTKB _f1180_;
        private String _f1181_;
        private Cursor _fd1e_;
        private Cursor _fd1d_;
        private Cursor _fd21_;
        /// <summary>
        /// Symbol specifications passed to the main constructor.
        /// </summary>
        private Dictionary<String, GalriVia.SymbolSpec> SymSpecs;
        private BackgroundWorker _f1186_;
        private BackgroundWorker _f1187_;
        private BackgroundWorker _f1188_;
        private GalriVia.FTProject _f1189_;
        /// <summary>
        /// Progress dialog of the current load; non-null only while some _f11ad_ call has it open,
        /// and target of _fc11_.
        /// </summary>
        private GalriVia.LoadProgressDialog _f118a_;
        /// <summary>
        /// Worker started by the timer tick with a project's directory path as its argument; the
        /// tick cancels it instead of starting it again while it is busy.
        /// </summary>
        private BackgroundWorker _f118b_;
        private GalriVia.FTCircuit _f1202_;
        private GalriVia.FTTreeNode _f1203_;
        private GalriVia.FTTreeNode _f120a_;
        private bool _f12ea_;
        private bool _f12fe_;
        private Point _f12ff_;

        private IContainer components;
        private Panel _f1307_;
        private TabControlEx _f1308_;
        private ToolTip _f10a4_;
        private ContextMenuStrip _f1309_;
        private ToolStripSeparator _f130a_;
        private ToolStripMenuItem _f130b_;
        private ToolStripMenuItem _f130c_;
        private ToolStripMenuItem MenuItemCopy;
        private ToolStripMenuItem MenuItemPaste;
        private ToolStripMenuItem _f130d_;
        private ToolStripSeparator _f130e_;
        /// <summary>
        /// Drawing surface of the library; redrawn through Invalidate after tree or bitmap changes,
        /// and its mouse capture is exposed by _fd57_ and SetCapture.
        /// </summary>
        private LibraryWindow._c16_ _f401_;
        private ToolStripMenuItem MenuItemDelete;
        private ImageList imageList1;
        private ToolStripMenuItem _f130f_;
        private ToolStripMenuItem _f1310_;
        private ToolStripMenuItem _f1311_;
        private ToolStripSeparator _f1312_;
        private ToolStripMenuItem _f1313_;
        private ToolStripMenuItem MenuItemAddExistingSymbolFiles;
        private ToolStripSeparator _f1314_;
        private ToolStripMenuItem MenuItemView;
        private ToolStripMenuItem _f1315_;
        private ToolStripMenuItem _f1316_;
        private ToolStripMenuItem _f1317_;
        private ContextMenuStrip _f1318_;
        private ToolStripMenuItem _f1319_;
        private ToolStripMenuItem _f131a_;
        private ToolStripMenuItem MenuItemShowAllSymbols;
        private ToolStripMenuItem _f131b_;
        private ToolStripSeparator _f131c_;
        private ToolStripMenuItem _f131d_;
        private ToolStripSeparator _f131e_;
        private ToolStripMenuItem _f131f_;
        private ToolStripMenuItem MenuItemAssignReferenceID;
        private ToolStripMenuItem _f1320_;
        private ToolStripSeparator _f1321_;
        private ToolStripMenuItem _f1322_;
        private ToolStripMenuItem _f1323_;
        private ToolStripMenuItem MenuItemCustomize;
        private ToolStripSeparator _f1324_;
        private ToolStripMenuItem _f1325_;
        private ToolStripMenuItem _f1326_;
        private ToolStripMenuItem _f1327_;
        private ToolStripMenuItem _f1328_;
        private TextBox _f1329_;
        private CheckBox _f132a_;
        private Panel _f132b_;
        private CheckBox _f132c_;
        private Button _f132d_;
        private Label _f132e_;
        private Panel _f132f_;
        private Button _f1330_;
        private Label _f1331_;
        private Button _f1332_;
        private ToolStripMenuItem _f1333_;
        private ToolStripMenuItem MenuItemEdit;
        private ToolStripMenuItem MenuItemUnlockFile;

        /// <summary>
        /// True while the text box _f1329_ has keyboard focus.
        /// </summary>
        public bool _f1170_
        {
            get
            {
                return _f1329_.Focused;
            }
        }
        private MainFrame ParentWnd { get { return _f1179_; } }

        /// <summary>
        /// Shortcuts to ComponentGraphics.State values used to mark and test circuit selection.
        /// </summary>
        private GalriVia.SydaRo.ComponentGraphics.State Selected { get { return GalriVia.SydaRo.ComponentGraphics.State.Selected; } }
        private GalriVia.SydaRo.ComponentGraphics.State _f1172_ { get { return GalriVia.SydaRo.ComponentGraphics.State._f1172_; } }
        private GalriVia.SydaRo.ComponentGraphics.State Normal { get { return GalriVia.SydaRo.ComponentGraphics.State.Normal; } }
        private GalriVia.SydaRo.ComponentGraphics.State _f1173_ { get { return GalriVia.SydaRo.ComponentGraphics.State._f1173_; } }
        
        /// <summary>
        /// Sets the progress dialog's bar from any thread; if _f118a_ is null the property access
        /// throws, the catch ignores it, and the call does nothing.
        /// </summary>
        private void _fc11_(int val)
        {
            try
            {
                if (_f118a_.InvokeRequired)
                {
                    // Re-enters this method through the form's Invoke, so the second pass runs on
                    // the UI thread where InvokeRequired is false and SetValue runs directly.
                    SetProgressBarValueDelegate f = new SetProgressBarValueDelegate(_fc11_);
                    this.Invoke(f, new object[] { val });
                }
                else
                {
                    _f118a_.SetValue(val);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DoWork handler. The argument is a path, and the result is the project read by _f11da_,
        /// or null if the path is null or the read throws.
        /// </summary>
        private void _f118d_(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            String fn = (String)e.Argument;
            try
            {
                if (fn != null)
                {
                    // A default CancellationToken can never be cancelled, so a cancel request does
                    // not interrupt the read and is only checked after it returns.
                    e.Result = _f11da_(fn, false, worker, new System.Threading.CancellationToken(), null);
                }
            }
            catch
            {
            }
            // Marks the run as cancelled so the completion handler skips the merge of a result
            // that was asked to be dropped.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Completion handler: puts the freshly read tree into every tab whose project has the same
        /// file name, keeping expanded nodes and selected circuits.
        /// </summary>
        private void _f118e_(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                try
                {
                    GalriVia.FTProject prj = (GalriVia.FTProject)e.Result;
                    if (prj != null && prj.file_name != null)
                    {
                        foreach (TabPage tp in _f1308_.TabPages)
                        {
                            if (tp.Tag != null && tp.Tag is GalriVia.FTProject)
                            {
                                GalriVia.FTProject tp_prj = (GalriVia.FTProject)tp.Tag;
                                // Exact, case-sensitive string match on file_name; a result whose
                                // path differs only in case updates no tab.
                                if (tp_prj.file_name == prj.file_name)
                                {
                                    // Expansion state is captured from the old tree before the
                                    // swap and restored onto the new tree by _f12ac_ below.
                                    List<String> expandedmorts = _f12ab_(tp_prj);
                                    // Selected circuits are remembered by lower-cased file name,
                                    // so "Valve.SYM" selected before the swap reselects a new
                                    // circuit named "valve.sym".
                                    List<String> sel_morts = new List<String>();
                                    foreach (GalriVia.FTCircuit circ in tp_prj._f411e_)
                                    {
                                        if (circ._f2b3f_.state == Selected)
                                        {
                                            sel_morts.Add(circ.file_name.ToLowerInvariant());
                                        }
                                    }
                                    // Replaces the tree of the existing project object, so the
                                    // tab's Tag and any references to the project stay valid.
                                    tp_prj._f411e_ = prj._f411e_;
                                    foreach (GalriVia.FTCircuit circ in tp_prj._f411e_)
                                    {
                                        if (sel_morts.Contains(circ.file_name.ToLowerInvariant()))
                                        {
                                            circ._f2b3f_.state = GalriVia.SydaRo.ComponentGraphics.State.Selected;
                                        }
                                    }
                                    // Clears the tree's _f40c6_ flag, as the other load paths here
                                    // do after a read.
                                    tp_prj._f411e_._f40c6_ = false;
                                    _f12ac_(expandedmorts, tp_prj._f411e_);
                                    // Refreshes the drawn layout, then invalidates the surface so
                                    // the new tree is painted.
                                    _fd54_(false);
                                    _f401_.Invalidate();
                                }
                            }
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Timer tick that reacts to projects flagged _f2b50_. The timer is stopped for the
        /// duration and restarted in the finally block, even after the early return, so a modal
        /// prompt cannot cause overlapping ticks.
        /// </summary>
        public void _f24c_(Object state, EventArgs myEventArgs)
        {
            try
            {
                _f118c_.Stop();
                bool need_invalidate = false;
                foreach (TabPage tp in _f1308_.TabPages)
                {
                    if (tp.Tag != null)
                    {
                        GalriVia.FTProject prj = tp.Tag as GalriVia.FTProject;
                        if (prj != null && prj._f2b50_ && prj.file_name != null)
                        {
                            if (Directory.Exists(prj.file_name))
                            {
                                // If the worker is still busy, only a cancel is requested and the
                                // flag stays set, so the next tick tries again; otherwise the flag
                                // is cleared and the reload starts.
                                if (_f118b_.IsBusy)
                                {
                                    _f118b_.CancelAsync();
                                }
                                else
                                {
                                    prj._f2b50_ = false;
                                    _f118b_.RunWorkerAsync(prj.file_name);
                                }
                                // Ends the tick after the first directory project, so at most one
                                // background reload starts per tick and later tabs wait for
                                // following ticks.
                                return;
                            }
                            else if (File.Exists(prj.file_name))
                            {
                                // The flag is cleared before asking, so answering No or Cancel
                                // does not bring the same prompt back on the next tick.
                                prj._f2b50_ = false;
                                // The third button is the default, and only an explicit Yes
                                // reloads the file.
                                if (_fc10_(GalriVia.SharedResources.TransProg("~QuestionReloadChangedFile") + "\n\n" + prj._f411e_.text + " (" + prj.file_name + ")", "FluidDraw Professional", MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                                {
                                    // Synchronous reload: the new tree replaces the old, is
                                    // translated into the parent frame's language without
                                    // file-name lookups, and the tab title follows the tree's new
                                    // text.
                                    GalriVia.XMLInOut xmlio = new GalriVia.XMLInOut(_f1180_);
                                    prj._f411e_ = xmlio.XMLReadProject(prj.file_name)._f411e_;
                                    prj._f411e_._f40c6_ = false;
                                    _f119f_(ParentWnd._f189d_._f1181_, prj, false);
                                    _f1308_._f26cc_(tp, prj._f411e_.text);
                                    need_invalidate = true;
                                }
                            }
                        }
                    }
                }
                // One redraw after all tabs are handled, and only if some file project was
                // actually reloaded.
                if (need_invalidate)
                {
                    _f401_.Invalidate();
                    ParentWnd._f1a9d_ = false;
                }
            }
            catch
            {
            }
            finally
            {
                _f118c_.Start();
            }
        }

        /// <summary>
        /// Changes the symbol bitmap size. Every cached circuit bitmap in every project tab is
        /// disposed and set to null so it is rebuilt at the new size, e.g. going from 64 to 128
        /// drops all 64-pixel images.
        /// </summary>
        public void _f1191_(int r_size)
        {
            try
            {
                _f1184_ = r_size;
                foreach (TabPage tp in _f1308_.TabPages)
                {
                    if (tp != null && tp.Tag is GalriVia.FTProject)
                    {
                        GalriVia.FTProject prj = (GalriVia.FTProject)tp.Tag;
                        if (prj != null && prj._f411e_ != null)
                        {
                            foreach (GalriVia.FTCircuit circ in prj._f411e_)
                            {
                                if (circ._f2b3f_.bmp != null)
                                {
                                    circ._f2b3f_.bmp.Dispose();
                                    circ._f2b3f_.bmp = null;
                                }
                            }
                        }
                    }
                }
                // Stores the new size in the parent frame's settings; the constructor reads the
                // size back from there.
                _f1179_._f189d_._f20a6_ = _f1184_;
            }
            catch {}
            // Runs outside the try, so the layout is refreshed and redrawn even when the loop
            // above threw partway through.
            _fd54_(false);
            _f401_.Invalidate();
        }

        public bool _fd57_()
        {
            return _f401_.Capture;
        }

        public void SetCapture(bool capture)
        {
            _f401_.Capture = capture; 
        }

        /// <summary>
        /// Translates a tree node and all its descendants into lang. With lang null, circuit and
        /// component descriptions go back to the originals kept in _f2bc3_. Otherwise the original
        /// is saved on first use and a translation is derived from it. Does nothing when
        /// SharedResources._f30b4_ is set or _f1185_ is false.
        /// </summary>
        private void _f119f_(GalriVia.FTTreeNode tree, String lang, bool set_filename_as_circ_description)
        {
            if (GalriVia.SharedResources._f30b4_ || !_f1185_)
            {
                return;
            }
            try
            {
                if (tree != null && tree.Circuits != null)
                {
                    foreach (GalriVia.FTCircuit circ in tree.Circuits)
                    {
                        // Null language restores the saved descriptions; a null saved value resets
                        // the description to null.
                        if (lang == null)
                        {
                            if (circ._f2bc3_ != null)
                            {
                                circ.description = circ._f2bc3_;
                            }
                            else
                            {
                                circ.description = null;
                            }
                            foreach (GalriVia.SydaRo cp in circ.Components)
                            {
                                if (cp.DKI != null && cp.DKI._f2bc3_ != null)
                                {
                                    cp.DKI.description = cp.DKI._f2bc3_;
                                }
                                else
                                {
                                    cp.DKI.description = null;
                                }
                            }
                            continue;
                        }
                        // The first translation stores the current description in _f2bc3_; later
                        // calls always start from that stored original, not from an earlier
                        // translation.
                        String circ_desc = circ.description;
                        if (circ._f2bc3_ != null)
                        {
                            circ_desc = circ._f2bc3_;
                        }
                        else
                        {
                            circ._f2bc3_ = circ_desc;
                        }
                        circ.description = null;
                        if (!String.IsNullOrEmpty(circ.file_name))
                        {
                            // The lookup key is "~" plus at most eight characters of the file name
                            // without extension, e.g. "C:\lib\ValveBlock12.sym" gives "ValveBlo"
                            // and the key "~ValveBlo".
                            String short_name = Path.GetFileNameWithoutExtension(circ.file_name);
                            if (short_name.Length > 8)
                            {
                                short_name = short_name.Substring(0, 8);
                            }
                            if (set_filename_as_circ_description)
                            {
                                circ.description = GalriVia.SharedResources.TransLanguage("~" + short_name, lang);
                            }
                        }
                        // Falls back to translating the saved description when the file-name
                        // lookup was not made, or when its result still starts with "~", which
                        // means there was no entry.
                        if (circ.description == null || circ.description.StartsWith("~") || !set_filename_as_circ_description)
                        {
                            circ.description = GalriVia.SharedResources.TransLanguage(circ_desc.Trim(), lang);
                        }
                        // Components follow the same scheme, keyed by up to eight characters of
                        // sym_name, and only components that currently have a description are
                        // touched.
                        foreach (GalriVia.SydaRo cp in circ.Components)
                        {
                            if (cp.DKI.description != null)
                            {
                                String comp_desc = cp.DKI.description;
                                if (cp.DKI._f2bc3_ != null)
                                {
                                    comp_desc = cp.DKI._f2bc3_;
                                }
                                else
                                {
                                    cp.DKI._f2bc3_ = comp_desc;
                                }
                                cp.DKI.description = null;
                                if (cp.DKI.sym_name != null)
                                {
                                    String sym = cp.DKI.sym_name;
                                    if (sym.Length > 8)
                                    {
                                        sym = sym.Substring(0, 8);
                                    }
                                    cp.DKI.description = GalriVia.SharedResources.TransLanguage("~" + sym, lang);
                                }
                                if (cp.DKI.sym_name == null || cp.DKI.description.StartsWith("~"))
                                {
                                    cp.DKI.description = GalriVia.SharedResources.TransLanguage(comp_desc.Trim(), lang);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Kept in a separate try, so an error in the circuit descriptions does not stop the
            // node's own text and its children from being translated.
            try
            {
                // path is set from the text before the text is translated, so it keeps the
                // untranslated label.
                if (tree.path == null)
                {
                    tree.path = tree.text;
                }
                // The node's original text is saved in _f3edf_ once and always used as the source,
                // so switching languages repeatedly does not translate a translation.
                String orig_text = tree.text;
                if (tree._f3edf_ != null)
                {
                    orig_text = tree._f3edf_;
                }
                else
                {
                    tree._f3edf_ = orig_text;
                }
                String text = orig_text.Trim();
                // A plain label is first looked up as "~" plus the label and replaced only when an
                // entry exists; the result then goes through TransLanguage once more below.
                if (!text.StartsWith("~"))
                {
                    String translated = GalriVia.SharedResources.TransLanguage("~" + text, lang);
                    if (!translated.StartsWith("~"))
                    {
                        text = translated;
                    }
                }
                // Reference comparison: only the root of the standard tree gets the fixed tab
                // title key, whatever its stored text.
                if (StandardSymbolTree != null && StandardSymbolTree._f411e_ != null && (object)StandardSymbolTree._f411e_ == (object)tree)
                {
                    tree.text = GalriVia.SharedResources.TransLanguage("~TabStandardSymbols", lang);
                }
                else
                {
                    tree.text = GalriVia.SharedResources.TransLanguage(text, lang);
                }
                // Recurses into child nodes with the same language and flag.
                if (tree._f40c4_ != null)
                {
                    foreach (GalriVia.FTTreeNode node in tree._f40c4_)
                    {
                        _f119f_(node, lang, set_filename_as_circ_description);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Translates both symbol trees, then the form's own controls, sets the delete button's
        /// tooltip, and strips trailing dots from the check box text.
        /// </summary>
        public void _f119f_(String lang)
        {
            try
            {
                if (StandardSymbolTree != null)
                {
                    _f119f_(lang, StandardSymbolTree, true);
                }
                if (FullSymbolTree != null)
                {
                    _f119f_(lang, FullSymbolTree, true);
                }
                GalriVia.SharedResources.TranslateControls(this);
                _f10a4_.SetToolTip(_f132d_, GalriVia.SharedResources.TransProg("~ButtonDelete"));
                _f132c_.Text = _f132c_.Text.TrimEnd(new char[] { '.' });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Translates one project's tree, passes it to _f1223_, and then retitles the tabs. Every
        /// tab is visited whatever prj is: the standard tree's tab and projects flagged _f3f2c_ get
        /// fixed titles, and other tabs keep theirs.
        /// </summary>
        public void _f119f_(String lang, GalriVia.FTProject prj, bool set_filename_as_circ_description)
        {
            if (prj != null)
            {
                _f119f_(prj._f411e_, lang, set_filename_as_circ_description);
                _f1223_(prj._f411e_);
                foreach (TabPage tp in _f1308_.TabPages)
                {
                    if (tp.Tag is GalriVia.FTProject)
                    {
                        if (tp.Tag == (object)StandardSymbolTree)
                        {
                            tp.Text = GalriVia.SharedResources.TransProg("~TabStandardSymbols");
                        }
                        else if (((GalriVia.FTProject)tp.Tag)._f3f2c_)
                        {
                            tp.Text = GalriVia.SharedResources.TransProg(GalriVia.FTConst._ObjectsToBePlaced);
                        }
                    }
                }
            }
        }

        private static void _f11a7_(String file)
        {
            try
            {
                String xml_file = Path.Combine(GalriVia.SharedResources.sym_path, file + ".xml");
                if (File.Exists(xml_file))
                {
                    String sym_file = Path.ChangeExtension(xml_file, "sym");
                    GalriVia.XMLInOut._f45fd_(xml_file, sym_file);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scaled to the display, e.g. at dpi_scale 1.5 this is 24.
        /// </summary>
        private int _f1169_ = (int)(16.0 * GalriVia.SharedResources.dpi_scale);
        /// <summary>
        /// Half-transparent red and green pens whose width is 4 times dpi_scale; the constructor
        /// gives both round caps.
        /// </summary>
        private Pen _f116a_ = new Pen(Color.FromArgb(128, Color.Red), (float)GalriVia.SharedResources.dpi_scale * 4.0f);
        private Pen _f116b_ = new Pen(Color.FromArgb(128, Color.Green), (float)GalriVia.SharedResources.dpi_scale * 4.0f);
        private SolidBrush _f116c_ = new SolidBrush(Color.FromArgb(128, Color.Black));
        private System.Diagnostics.Stopwatch m_Stopwatch = new System.Diagnostics.Stopwatch();

        private int _f117a_ = 1000;
        private List<GalriVia.FTCircuit> _f117e_ = new List<GalriVia.FTCircuit>();
        private List<GalriVia.FTCircuit> SelectedCircuits = new List<GalriVia.FTCircuit>();
        private Dictionary<GalriVia.FTProject, Point> _fd4f_ = new Dictionary<GalriVia.FTProject, Point>();

        private double zoom = 1.0;
        private Rectangle _f117f_ = new Rectangle(0, 0, 0, 0);
        private Point _f1182_ = new Point(-1, -1);
        private double _f1183_ = 1.0;
        /// <summary>
        /// Symbol bitmap size; the constructor overwrites this default from the parent frame's
        /// settings and _f1191_ changes it.
        /// </summary>
        private int _f1184_ = 64;
        /// <summary>
        /// When false, the tree translation method returns at once.
        /// </summary>
        private bool _f1185_ = true;

        /// <summary>
        /// Tick timer whose handler _f24c_ stops it while it runs and starts it again afterwards.
        /// </summary>
        private Timer _f118c_ = new Timer();
        private Dictionary<TabPage, FileSystemWatcher> fwatchers = new Dictionary<TabPage, FileSystemWatcher>();
        private HashSet<String> ReloadLibs = new HashSet<String>();
        private Dictionary<String, String> IMXFileCache = new Dictionary<String, String>();
        private HashSet<String> _f126f_ = new HashSet<String>();
        private GalriVia._c24b_ _f12ec_ = new GalriVia._c24b_();

        /// <summary>
        /// Main constructor: sizes the header for the display scale and creates two workers with
        /// their handlers. It loads single-component symbols and terminal components into
        /// SharedResources and gets or builds the symbol trees in the parent's language.
        /// </summary>
        public LibraryWindow(MainFrame parent, Dictionary<String, GalriVia.SymbolSpec> specs)
        {
            InitializeComponent();

            GalriVia.SharedResources.TranslateControls(this);
            _f116a_.SetLineCap(LineCap.Round, LineCap.Round, DashCap.Round);
            _f116b_.SetLineCap(LineCap.Round, LineCap.Round, DashCap.Round);
            // Above a 5% scale, a tab height below 22 scaled pixels is multiplied by the scale,
            // e.g. scale 1.5 and height 20 (below 33) gives 30; the width is unchanged.
            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                if (_f1308_.ItemSize.Height < GalriVia.SharedResources.dpi_scale * 22)
                {
                    _f1308_.ItemSize = new GalriVia._s20_(_f1308_.ItemSize.Width, _f1308_.ItemSize.Height * GalriVia.SharedResources.dpi_scale)._f316a_();
                }
            }
            // The header panel is three pixels taller than the tabs and the search panel sits just
            // below it. The delete button is square with the text box's height and right-aligned
            // with a 2-pixel gap, and the text box reaches to the button's left edge.
            _f1307_.Height = _f1308_.ItemSize.Height + 3;
            _f132b_.Top = _f1307_.Bottom;
            _f132d_.Height = _f132d_.Width = _f1329_.Height;
            _f132d_.Left = _f132b_.Width - _f132d_.Margin.Right - _f132d_.Width - 2;
            _f1329_.Width = _f132d_.Left - _f1329_.Margin.Left + 1;
            _f1187_ = new BackgroundWorker();
            _f1187_.DoWork += new DoWorkEventHandler(_f11b2_);
            _f1187_.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_f11b5_);
            _f1188_ = new BackgroundWorker();
            _f1188_.DoWork += new DoWorkEventHandler(_f11d8_);
            _f1188_.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_f11d9_);
            SymSpecs = specs;
            _f1179_ = parent;
            _f1180_ = _f1179_._f1311_;
            _f1181_ = _f1179_._f189d_._f1181_;

            // Each block below first converts any XML source to .sym, then loads the symbol. Only
            // a symbol with exactly one component is used; it gets a fixed sym_name and a new
            // _c1a1_ with a fixed _f50d_ value, and is published in SharedResources.
            _f11a7_("wv");
            if (File.Exists(Path.Combine(GalriVia.SharedResources.sym_path, "wv.sym")))
            {
                GalriVia.XMLInOut io = new GalriVia.XMLInOut(_f1180_);
                GalriVia.FTCircuit symbol = io._f47a2_(Path.Combine(GalriVia.SharedResources.sym_path, "wv.sym"), null);
                if (symbol != null && symbol.Components != null && symbol.Components.Count == 1)
                {
                    GalriVia.SydaRo cp = symbol.Components[0];
                    cp.DKI.sym_name = "CONFDV";
                    cp._f367c_ = new GalriVia.SydaRo._c1a1_();
                    cp._f367c_._f50d_ = "directional-valve";
                    GalriVia.SharedResources._f3343_ = cp;
                    // On the valve symbols every connector of the component has _f36d9_ called on
                    // it; the cylinder blocks skip this step.
                    foreach (GalriVia.FTConnector conn in cp)
                    {
                        conn._f36d9_();
                    }
                }
            }
            _f11a7_("wvh");
            if (File.Exists(Path.Combine(GalriVia.SharedResources.sym_path, "wvh.sym")))
            {
                GalriVia.XMLInOut io = new GalriVia.XMLInOut(_f1180_);
                GalriVia.FTCircuit symbol = io._f47a2_(Path.Combine(GalriVia.SharedResources.sym_path, "wvh.sym"), null);
                if (symbol != null && symbol.Components != null && symbol.Components.Count == 1)
                {
                    GalriVia.SydaRo cp = symbol.Components[0];
                    cp.DKI.sym_name = "CONFDV";
                    cp._f367c_ = new GalriVia.SydaRo._c1a1_();
                    cp._f367c_._f50d_ = "directional-valve";
                    GalriVia.SharedResources._f3344_ = cp;
                    foreach (GalriVia.FTConnector conn in cp)
                    {
                        conn._f36d9_();
                    }
                }
            }
            _f11a7_("cyl");
            if (File.Exists(Path.Combine(GalriVia.SharedResources.sym_path, "cyl.sym")))
            {
                GalriVia.XMLInOut io = new GalriVia.XMLInOut(_f1180_);
                GalriVia.FTCircuit symbol = io._f47a2_(Path.Combine(GalriVia.SharedResources.inst_path, "sym\\cyl.sym"), null);
                if (symbol != null && symbol.Components != null && symbol.Components.Count == 1)
                {
                    GalriVia.SydaRo cp = symbol.Components[0];
                    cp.DKI.sym_name = "CONFCYL";
                    cp._f367c_ = new GalriVia.SydaRo._c1a1_();
                    cp._f367c_._f50d_ = "cylinder";
                    GalriVia.SharedResources._f305e_ = cp;
                }
            }
            _f11a7_("cylh");
            if (File.Exists(Path.Combine(GalriVia.SharedResources.sym_path, "cylh.sym")))
            {
                GalriVia.XMLInOut io = new GalriVia.XMLInOut(_f1180_);
                GalriVia.FTCircuit symbol = io._f47a2_(Path.Combine(GalriVia.SharedResources.sym_path, "cylh.sym"), null);
                if (symbol != null && symbol.Components != null && symbol.Components.Count == 1)
                {
                    GalriVia.SydaRo cp = symbol.Components[0];
                    cp.DKI.sym_name = "CONFCYL";
                    cp._f367c_ = new GalriVia.SydaRo._c1a1_();
                    cp._f367c_._f50d_ = "cylinder";
                    GalriVia.SharedResources._f305f_ = cp;
                }
            }
            // This symbol is published as loaded, without renaming or a _c1a1_.
            _f11a7_("sim");
            if (File.Exists(Path.Combine(GalriVia.SharedResources.sym_path, "sim.sym")))
            {
                GalriVia.XMLInOut io = new GalriVia.XMLInOut(_f1180_);
                GalriVia.FTCircuit symbol = io._f47a2_(Path.Combine(GalriVia.SharedResources.sym_path, "sim.sym"), null);
                if (symbol != null && symbol.Components != null && symbol.Components.Count == 1)
                {
                    GalriVia.SharedResources._f3062_ = symbol.Components[0];
                }
            }
            // Reuses trees already cached in SharedResources when both exist; otherwise _f11b6_
            // builds them. Either way the trees are then translated into the parent's language.
            if (GalriVia.SharedResources.FullSymbolTree != null && GalriVia.SharedResources.StandardSymbolTree != null)
            {
                StandardSymbolTree = GalriVia.SharedResources.StandardSymbolTree;
                FullSymbolTree = GalriVia.SharedResources.FullSymbolTree;
                _f119f_(_f1181_);
            }
            else
            {
                _f11b6_(true);
                _f119f_(_f1181_);
            }
            // Publishes the standard tree for other code through SharedResources.
            GalriVia.SharedResources._f3066_ = StandardSymbolTree;
            _f1184_ = _f1179_._f189d_._f20a6_;
            // Forces a garbage collection after the heavy loading above.
            GC.Collect();

            GalriVia.SydaRo temp_world = GalriVia.SharedResources.LoadTermComponentFromCircuit(_f1221_("00991473"));
            GalriVia.SharedResources._f3063_ = temp_world;
            // A second load of the same terminal component, then scaled to half: layer 0 by 0.5
            // and the extent halved, e.g. 40×20 becomes 20×10.
            GalriVia.SharedResources._f3064_ = GalriVia.SharedResources.LoadTermComponentFromCircuit(_f1221_("00991473"));
            if (GalriVia.SharedResources._f3064_ != null)
            {
                GalriVia.SharedResources._f3064_.GraphProps.Layers[0]._f35e2_(0.5, false);
                GalriVia.SharedResources._f3064_.GraphProps.extent = new GalriVia._s20_(GalriVia.SharedResources._f3064_.GraphProps.extent.Width / 2.0, GalriVia.SharedResources._f3064_.GraphProps.extent.Height / 2.0);
            }
            GalriVia.SharedResources._f3065_ = GalriVia.SharedResources.LoadTermComponentFromCircuit(_f1221_("00992064"));
            GalriVia.SharedResources.Fitting = GalriVia.SharedResources.LoadTermComponentFromCircuit(_f1221_("900001"));
            if (GalriVia.SharedResources.Fitting != null)
            {
                // Swaps the first two connectors of the fitting's first layer.
                GalriVia.FTConnector temp = GalriVia.SharedResources.Fitting.GraphProps.Layers[0]._f35b4_[0];
                GalriVia.SharedResources.Fitting.GraphProps.Layers[0]._f35b4_[0] = GalriVia.SharedResources.Fitting.GraphProps.Layers[0]._f35b4_[1];
                GalriVia.SharedResources.Fitting.GraphProps.Layers[0]._f35b4_[1] = temp;
            }
        }

        /// <summary>
        /// Constructor without a parent frame: stores the knowledge base and language and builds
        /// the trees with _f11b6_(false). It skips layout, workers and the special symbols.
        /// </summary>
        public LibraryWindow(GalriVia.FTKB kb, String lang, Dictionary<String, GalriVia.SymbolSpec> specs)
        {
            InitializeComponent();
            _f1180_ = kb;
            _f1181_ = lang;
            _f11b6_(false);
        }

        /// <summary>
        /// Loads the standard tree, trying MainFrame._f182e_ first and falling back to
        /// "sym\sym_fs.lib" under inst_path. If the preferred path is empty or missing, the
        /// fallback is used right away and counts as the second attempt. In that case _f129d_ is
        /// skipped and a failure ends the loop.
        /// </summary>
        private void _f11aa_(Dictionary<String, GalriVia.SymbolSpec> specs)
        {
            bool first_attempt = true;
            while (true)
            {
                try 
	            {
                    string fn = MainFrame._f182e_;
                    if (!first_attempt || String.IsNullOrEmpty(fn) || !File.Exists(fn))
                    {
                        fn = Path.Combine(GalriVia.SharedResources.inst_path, "sym\\sym_fs.lib");
                        first_attempt = false;
                    }
                    // An already loaded standard tree is reused rather than read again; it is
                    // still reset, given the specs and retranslated.
                    GalriVia.FTProject prj = StandardSymbolTree;
                    if (prj == null)
                    {
                        prj = _f11b0_(fn, false);
                    }
                    // The file name is cleared, so file-name checks such as the timer tick's skip
                    // this project.
                    prj.file_name = null;
                    prj._f0_ = true;
                    prj._f2c30_ = false;
                    StandardSymbolTree = prj;
                    _f11c5_(StandardSymbolTree, specs);
                    _f11cc_(StandardSymbolTree, specs);
                    _f119f_(ParentWnd._f189d_._f1181_);
                    if (first_attempt)
                    {
                        _f129d_(prj._f411e_, true);
                    }
                    _f1223_(prj._f411e_);
                    break;
	            }
	            catch
	            {
                    if (!first_attempt)
                    {
                        break;
                    }
                    else
                    {
                        StandardSymbolTree = null;
                        first_attempt = false;
                    }
	            }
            }
        }

        /// <summary>
        /// Reads a project from filename, or from ms when given, and prepares its tree. Returns
        /// null on any exception. A progress dialog is opened only if none is open and no callback
        /// was passed; the call that opened it also closes it.
        /// </summary>
        private GalriVia.FTProject _f11ad_(string filename, byte[] ms, bool full_read, bool advance_progress_box, bool apply_specs, System.Threading.CancellationToken token, GalriVia.LoadProgressDialog.SetProgressBarValueDelegate set_progress_val = null, int read_mode = 2, int read_offset = 0, GalriVia.XMLInOut._c264_ cb = null)
        {
            bool need_close_status = false;
            try
            {
                GalriVia.XMLInOut mortxml = new GalriVia.XMLInOut(_f1180_);
                mortxml._f2893_ = token;
                // Tells whether this call opened the dialog. A nested call made while a dialog is
                // showing leaves it open, and its progress goes to that dialog through _fc11_.
                need_close_status = _f118a_ == null && set_progress_val == null;
                GalriVia.FTProject prj = null;
                if (need_close_status)
                {
                    // The dialog is given Program._fc11_ as its callback.
                    _f118a_ = new GalriVia.LoadProgressDialog(GalriVia.SharedResources.TransProg("~TitleWaitWhileLoading"), new GalriVia.LoadProgressDialog.SetProgressBarValueDelegate(Program._fc11_));
                    _f118a_.Show(this);
                    need_close_status = true;
                }
                if (prj == null)
                {
                    if (ms != null)
                    {
                        // Preloads the byte content into the reader before XMLReadProject runs.
                        mortxml._f4411_(ms);
                    }
                    // With progress enabled, the given callback or _fc11_ drives the bar and
                    // read_mode, read_offset and cb are passed on. Without it, no progress is
                    // reported and cb is not passed.
                    if (advance_progress_box)
                    {
                        prj = mortxml.XMLReadProject(filename, null, null, set_progress_val != null ? set_progress_val : new GalriVia.LoadProgressDialog.SetProgressBarValueDelegate(_fc11_), full_read, read_mode, read_offset, cb);
                    }
                    else
                    {
                        prj = mortxml.XMLReadProject(filename, null, null, null, full_read, read_mode, read_offset, null);
                    }
                }
                // Post-processing of a loaded tree: optional specs, the _f40c6_ flag cleared,
                // _f2d61_(1.0, true) on each circuit, two strings blanked, _f120e_ only on a full
                // read, and _f120d_ always.
                if (prj != null && prj._f411e_ != null)
                {
                    if (apply_specs)
                    {
                        _f11c5_(prj, null);
                    }
                    prj._f411e_._f40c6_ = false;
                    foreach (GalriVia.FTCircuit circ in prj._f411e_)
                    {
                        circ._f2d61_(1.0, true);
                    }
                    prj._f411e_._f218f_ = "";
                    prj._f411e_._f218e_ = "";
                    if (full_read)
                    {
                        _f120e_(prj._f411e_);
                    }
                    _f120d_(prj._f411e_);
                }
                // The call that opened the dialog pushes it to 100 when progress was shown, then
                // closes it and clears the field so later loads can open their own.
                if (need_close_status)
                {
                    if (advance_progress_box)
                    {
                        _fc11_(100);
                    }
                    _f118a_.Close();
                    _f118a_ = null;
                }
                return prj;
            }
            catch
            {
                // On failure the owned dialog is detached before being closed, and errors from
                // Close are ignored, so the method still returns null.
                if (need_close_status && _f118a_ != null)
                {
                    GalriVia.LoadProgressDialog status = _f118a_;
                    _f118a_ = null;
                    try { status.Close(); } catch { }
                }
            }
            return null;
        }
    }
}
