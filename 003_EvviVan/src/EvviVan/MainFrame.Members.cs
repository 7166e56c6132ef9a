using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Members the windows of the main window call on it (new: the library window, the circuit
    /// views, the object browser and the dialogs use them and nothing defined them).
    /// Names of the other naming run that stand for members MainFrame already has (point the
    /// callers at them): _f12c5_ = GetProject, _f1349_ = LibraryWindow, _f189d_ = _f1a7c_ (field names
    /// at _f1a7c_), SetStatusText = _f1a64_, DkiDataBases = _f2265_, GetProjectByFileName =
    /// _f1ec6_, RenameCircuitReferences = _f1ec7_, _f18a6_ = _f1a86_ (its _f18a2_ = DataBases); the library window's
    /// viewer type _c8b_ is the circuit view CircuitWindow (_fcb9_ = Circuit).
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>Circuits read by read_file3 and kept until delete_mem, by full file name.</summary>
        readonly Dictionary<string, FTCircuit> _f1a7f_ = new Dictionary<string, FTCircuit>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The modifier keys (Control, Shift or both) that turn the mouse wheel into zoom, from the
        /// option _f2549_ ("Control", "Shift", "Control, Shift"); Control when the option is unset.
        /// </summary>
        public Keys ZoomKey
        {
            get
            {
                Keys key;
                if (!string.IsNullOrEmpty(_f1a7c_._f2549_) && Enum.TryParse(_f1a7c_._f2549_, true, out key))
                {
                    return key & (Keys.Control | Keys.Shift);
                }
                return Keys.Control;
            }
        }

        /// <summary>
        /// Runs the main-window command whose shortcut is keys, for keys pressed in the library
        /// window (_f1914_/_f1915_: MainFrame.Browser.cs). Returns whether one ran.
        /// </summary>
        public bool TestAllShortcutKeys(Keys keys)
        {
            if (!_f1914_(keys)) return false;
            _f1915_(keys);
            return true;
        }

        /// <summary>
        /// With Control and Alt held, runs the command whose shortcut is Control+Alt+key.
        /// Returns whether one ran.
        /// </summary>
        public bool ControlAltKeyDown(Keys key)
        {
            if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) != (Keys.Control | Keys.Alt)) return false;
            return TestAllShortcutKeys(key | Keys.Control | Keys.Alt);
        }

        /// <summary>Closing the library window by the user ends the program.</summary>
        public void AbortProgram()
        {
            Close();
        }

        /// <summary>
        /// A file name in folder that no file and no open circuit uses yet: prefix + number + "."
        /// + extension, numbered from 1 (numbered false tries prefix alone first). reserved names
        /// (may be null) are skipped as well.
        /// </summary>
        public string GetNewCircuitFileName(string prefix, string extension, string folder, bool numbered, ICollection<string> reserved)
        {
            if (string.IsNullOrEmpty(folder)) folder = _f1a7c_._f22d2_;
            for (int n = numbered ? 1 : 0; ; n++)
            {
                string file = Path.Combine(folder ?? string.Empty, prefix + (n == 0 ? string.Empty : n.ToString()) + "." + extension);
                if (File.Exists(file) || (reserved != null && reserved.Contains(file))) continue;
                bool open = false;
                foreach (CircuitWindow view in _f1a16_)
                {
                    if (view.Circuit != null && string.Equals(view.Circuit.file_name, file, StringComparison.OrdinalIgnoreCase))
                    {
                        open = true;
                        break;
                    }
                }
                if (!open) return file;
            }
        }

        /// <summary>A new circuit file name name1, name2 ... in folder (the library window's unplaced objects).</summary>
        public string _f1ac7_(string name, string folder)
        {
            return GetNewCircuitFileName(name, "circ", folder, true, null);
        }

        /// <summary>Reads a symbol or circuit file and keeps it until delete_mem; null when it cannot be read.</summary>
        public FTCircuit read_file3(string file_name)
        {
            string key = Path.GetFullPath(file_name);
            FTCircuit circ;
            if (_f1a7f_.TryGetValue(key, out circ)) return circ;
            try
            {
                circ = new XMLInOut(_f1311_)._f47a2_(key, null);
            }
            catch (Exception)
            {
                return null;
            }
            if (circ != null) _f1a7f_[key] = circ;
            return circ;
        }

        /// <summary>Drops the circuit read_file3 kept for file_name.</summary>
        public void delete_mem(string file_name)
        {
            _f1a7f_.Remove(Path.GetFullPath(file_name));
        }
        /// <summary>Escape in the library window: ends its running operation and clears the status text.</summary>
        public void AbortActualOperation()
        {
            if (LibraryWindow != null) LibraryWindow.AbortOperation();
            _f1a64_(string.Empty);
        }

        /// <summary>
        /// Writes prj to its file with all its pages. Without silent a failure is reported.
        /// Returns whether it was written.
        /// </summary>
        public bool SaveProject(FTProject prj, bool handle_ids, bool silent)
        {
            bool saved = false;
            if (prj != null && !string.IsNullOrEmpty(prj.file_name))
            {
                try
                {
                    saved = new XMLInOut(_f1311_).Save(prj.file_name, prj, handle_ids, Program._fc11_);
                }
                catch (Exception)
                {
                    saved = false;
                }
            }
            if (!saved && !silent)
            {
                MessageBox.Show(this, SharedResources.TransProg("~MessageErrorWritingFile") + Environment.NewLine + (prj == null ? string.Empty : prj.file_name), AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return saved;
        }

        /// <summary>
        /// Before the program ends (subscription expired, update by hand): asks for every changed
        /// project and every changed page outside a project whether to save it, and saves it.
        /// With can_cancel the question offers Cancel, which returns false; otherwise true.
        /// </summary>
        public bool _f1efb_(bool can_cancel)
        {
            MessageBoxButtons buttons = can_cancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo;
            foreach (FTProject prj in Projects.ToArray())
            {
                if (prj == null || !prj._f2c30_) continue;
                DialogResult answer = MessageBox.Show(this, SharedResources.TransProg("~QuestionSaveChanges") + Environment.NewLine + prj.file_name, AppName, buttons, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel) return false;
                if (answer == DialogResult.Yes) SaveProject(prj, true, false);
            }
            List<FTCircuit> asked = new List<FTCircuit>();
            foreach (CircuitWindow view in _f1a16_.ToArray())
            {
                FTCircuit circ = view.Circuit;
                if (circ == null || !circ.changed || asked.Contains(circ) || GetProject(circ) != null) continue;
                asked.Add(circ);
                DialogResult answer = MessageBox.Show(this, SharedResources.TransProg("~QuestionSaveChanges") + Environment.NewLine + circ.file_name, AppName, buttons, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel) return false;
                if (answer == DialogResult.Yes && !string.IsNullOrEmpty(circ.file_name))
                {
                    new XMLInOut(_f1311_)._f45cd_(circ.file_name, circ, null, true, false);
                }
            }
            return true;
        }
        /// <summary>The library window's state kept on the main window: a press in its panel is
        /// under way (_f1894_); objects dragged out of it come from a project library, not the
        /// standard one (_f1893_); it has been redrawn since its contents changed (_f1a9d_ false).</summary>
        public bool _f1894_, _f1893_, _f1a9d_;

        BackgroundWorker _f1b05_;

        /// <summary>
        /// Reads a product catalogue (argument: its language) in the background into _f2265_;
        /// the options dialog starts it when the catalogue language changed.
        /// </summary>
        BackgroundWorker _f1b04_
        {
            get
            {
                if (_f1b05_ == null)
                {
                    _f1b05_ = new BackgroundWorker();
                    _f1b05_.DoWork += (s, e) =>
                    {
                        string lang = (string)e.Argument;
                        e.Result = new KeyValuePair<string, List<XMLInOut.DkiDbStruct>>(lang, _f1b06_(lang));
                    };
                    _f1b05_.RunWorkerCompleted += (s, e) =>
                    {
                        if (e.Error != null || e.Result == null) return;
                        KeyValuePair<string, List<XMLInOut.DkiDbStruct>> read = (KeyValuePair<string, List<XMLInOut.DkiDbStruct>>)e.Result;
                        if (read.Value != null) _f2265_[read.Key] = read.Value;
                    };
                }
                return _f1b05_;
            }
        }

        /// <summary>Reads the product catalogue of a language (from the user's cache when it is current).</summary>
        List<XMLInOut.DkiDbStruct> _f1b06_(string lang)
        {
            return new FTDataBase.DkiDatabaseReader(AppName, AppName + " " + EVVIVAN_APP_VERSION, SharedResources.product_version, true).ReadDkiDb(lang);
        }

        /// <summary>The product catalogue of a language, read on first use; null when it cannot be read.</summary>
        public List<XMLInOut.DkiDbStruct> GetDKIDBList(string lang)
        {
            if (string.IsNullOrEmpty(lang)) return null;
            List<XMLInOut.DkiDbStruct> list;
            lock (_f2265_)
            {
                if (_f2265_.TryGetValue(lang, out list)) return list;
            }
            try
            {
                list = _f1b06_(lang);
            }
            catch (Exception)
            {
                return null;
            }
            if (list != null)
            {
                lock (_f2265_) { _f2265_[lang] = list; }
            }
            return list;
        }

        /// <summary>The catalogue languages of the install: the language of each catalogue file xdki_&lt;lang&gt;.db but the common one.</summary>
        static AdoDb._s13_[] CatalogueLanguages()
        {
            List<AdoDb._s13_> langs = new List<AdoDb._s13_>();
            if (Directory.Exists(SharedResources.db_path))
            {
                foreach (string file in Directory.GetFiles(SharedResources.db_path, "xdki_*.db"))
                {
                    string lang = Path.GetFileNameWithoutExtension(file).Substring("xdki_".Length);
                    if (!Path.GetFileName(file).Equals(XMLInOut.CommonCatalogueFile, StringComparison.OrdinalIgnoreCase))
                        langs.Add(new AdoDb._s13_ { ident = lang, _f2bca_ = lang, _f2bcb_ = lang });
                }
            }
            return langs.ToArray();
        }

        /// <summary>Saves the list of the user's parts databases; catalogues read so far are read anew.</summary>
        public void _f1a1f_()
        {
            _f1a86_.Save();
            lock (_f2265_) { _f2265_.Clear(); }
        }

        /// <summary>The units changed: the texts of every open page are laid out anew and shown.</summary>
        void _f2043_()
        {
            foreach (CircuitWindow view in _f1a16_)
            {
                if (view.Circuit == null) continue;
                view.Circuit.UpdateLayout();
                InvalidateAllViews(view.Circuit, false);
            }
        }

        /// <summary>Enables the commands that need an open page (after the options or a mode change).</summary>
        public void _f1abc_()
        {
            menuItemSplitObjects.Enabled = ActiveView != null && ActiveView.Circuit != null;
        }
        /// <summary>
        /// Unplaced objects are no longer made (option switched off): the objects-to-be-placed
        /// folder of prj is dealt with. close_tab closes its tab in the library window;
        /// drop_empty drops its pages that hold no objects and the folder itself when nothing is
        /// left in it, the project then being marked changed and shown anew.
        /// </summary>
        void _f1c94_(FTProject prj, bool close_tab, bool drop_empty)
        {
            if (prj == null || prj._f411e_ == null) return;
            FTTreeNode folder = prj._f411e_._f4116_();
            if (folder == null) return;
            if (close_tab && LibraryWindow != null && LibraryWindow._f11f2_(folder) != null)
            {
                LibraryWindow._f11ea_(false);
            }
            if (!drop_empty) return;
            bool changed = folder._f410e_();
            if ((folder.Circuits == null || folder.Circuits.Count == 0) && (folder._f40c4_ == null || folder._f40c4_.Count == 0))
            {
                changed = prj._f411e_._f4110_(folder) || changed;
            }
            if (changed)
            {
                prj._f2c30_ = true;
                _f1b2a_(prj);
            }
        }

        /// <summary>
        /// After the options: the open pages are drawn anew in every view and the object
        /// browser's trees are filled anew (designations, units and languages may have changed).
        /// </summary>
        void _f278b_()
        {
            foreach (FTProject project in Projects)
            {
                _f1b2a_(project);
            }
            foreach (CircuitWindow view in _f1a16_)
            {
                if (view.Circuit != null) InvalidateAllViews(view.Circuit, false);
            }
        }

        /// <summary>After the options: the tool strips, menu and status bar take the look the options set.</summary>
        void _f1ab2_()
        {
            _f1eb6_();
        }

        /// <summary>
        /// Shows the options dialog on the tab shown last; lock_product_subset keeps its product
        /// subset from being changed. Returns whether the options were taken (OK).
        /// </summary>
        bool _f1e96_(Form ParentDlg, bool lock_product_subset)
        {
            bool locked = _f1a75_;
            _f1a75_ = lock_product_subset;
            try
            {
                return _f1ea5_(ParentDlg, OptionsDialog.OptionsTab.LastSelected, null);
            }
            finally
            {
                _f1a75_ = locked;
            }
        }

        /// <summary>
        /// What the main window has open, written to _f1a05_ when it closes: the open projects
        /// (_f1a87_) and the pages shown in its circuit views, the active view's page last (_f2268_).
        /// </summary>
        public class SessionState
        {
            readonly MainFrame frame;

            public SessionState(MainFrame frame)
            {
                this.frame = frame;
            }

            public List<FTProject> _f1a87_
            {
                get { return new List<FTProject>(frame.Projects); }
            }

            public List<FTCircuit> _f2268_
            {
                get
                {
                    List<FTCircuit> pages = new List<FTCircuit>();
                    foreach (CircuitWindow view in frame._f1a16_)
                    {
                        if (view != frame.ActiveView && view.Circuit != null && !pages.Contains(view.Circuit)) pages.Add(view.Circuit);
                    }
                    if (frame.ActiveView != null && frame.ActiveView.Circuit != null)
                    {
                        pages.Remove(frame.ActiveView.Circuit);
                        pages.Add(frame.ActiveView.Circuit);
                    }
                    return pages;
                }
            }
        }

        /// <summary>The main window's session and the file in the settings folder it is written to on closing.</summary>
        SessionState _f1a8d_;
        string _f1a05_;

        /// <summary>prj was changed by a dialog (circ: the page it changed, may be null): marked as changed and shown anew.</summary>
        public void _f1c05_(FTProject prj, FTCircuit circ)
        {
            if (prj == null) return;
            prj.SetChangedFlag(circ);
            _f1b2a_(prj);
        }

        /// <summary>Shows circ in a circuit window (a dialog's find button: its found objects are highlighted).</summary>
        public void _f238_(FTCircuit circ)
        {
            if (circ != null) _f1b0e_(circ, 0, true);
        }

        /// <summary>The circuit view under a screen point (the one in front where views overlap), null when none is.</summary>
        public CircuitWindow _f18bc_(Point screen)
        {
            foreach (Form child in MdiChildren.OrderBy(f => f.Parent.Controls.GetChildIndex(f)))
            {
                CircuitWindow view = child as CircuitWindow;
                if (view != null && view.Visible && view.RectangleToScreen(view.ClientRectangle).Contains(screen)) return view;
            }
            return null;
        }

        /// <summary>The window under a screen point: the library window or a circuit view; null when neither is.</summary>
        public Form _f18c6_(Point screen)
        {
            if (LibraryWindow != null && LibraryWindow.Visible && LibraryWindow.RectangleToScreen(LibraryWindow.ClientRectangle).Contains(screen)) return LibraryWindow;
            return _f18bc_(screen);
        }

        /// <summary>
        /// Saves the options as they stand (before the options dialog opens, so Cancel leaves
        /// them saved as they were).
        /// </summary>
        void _f1c0e_()
        {
            _f1a7c_.SaveOptions(RegKeyOptions, _f1a04_);
            GlobalOptionsHandling.SaveFTGlobalOptionsToXml(AppName, _f1a04_);
        }

        /// <summary>The main window closes: the user's database list, the options and the template folders are saved.</summary>
        void _f1c0c_()
        {
            _f1a86_.Save();
            GlobalOptionsHandling.SaveFTGlobalOptionsToXml(AppName, _f1a04_);
            GlobalTemplateOptionsHandling._f1840_(AppName, _f1a04_);
        }
        /// <summary>The options under the other naming run's name (library window, object browser).</summary>
        public ProgramOptions _f189d_ { get { return _f1a7c_; } }

        /// <summary>The user's parts databases under the other naming run's name (its _f18a2_ = DataBases).</summary>
        public ManageDataBase.DataBaseListState _f18a6_ { get { return _f1a86_; } }

        /// <summary>The active circuit view under the other naming run's name.</summary>
        public CircuitWindow _f18bb_ { get { return ActiveView; } }

        /// <summary>
        /// The circuit view whose selected objects are being dragged into the symbol library
        /// window; the library window takes them on a drop (or refuses them) and clears it.
        /// </summary>
        public CircuitWindow _f1892_;

        /// <summary>
        /// Symbols dragged from the library window onto the page circ (before the circuit view
        /// takes them over to place them): those whose ids the page (or its project) already
        /// uses get new ones, so the placed copies never share ids with the page's objects.
        /// </summary>
        public void _f1c51_(FTCircuit._c158_<SydaRo> list, FTCircuit circ)
        {
            if (list == null || circ == null) return;
            bool changed;
            circ._f2c8a_(list, circ, GetProject(circ), out changed, null);
        }

        /// <summary>
        /// A template folder (drawing frames, lists and tables, project templates) was moved in
        /// the options: the template files read so far are dropped, so they are read from the
        /// new folder.
        /// </summary>
        void DropCachedTemplateFiles()
        {
            lock (SharedResources.TemplateFiles)
            {
                SharedResources.TemplateFiles.Clear();
            }
        }

        /// <summary>The program language changed: the main window, its circuit views and the object browser are translated anew.</summary>
        void _f1b40_()
        {
            SharedResources.TranslateControls(this);
            foreach (Form child in MdiChildren)
            {
                if (child != LibraryWindow) SharedResources.TranslateControls(child);
            }
            if (object_browser != null && !object_browser.IsDisposed) SharedResources.TranslateControls(object_browser);
        }

        /// <summary>
        /// The products of a library's own parts database (file_name: the .xmldb beside the
        /// library, table ~Products): symbol name, part number and type of each row. Empty when
        /// the file holds no such table.
        /// </summary>
        List<XMLInOut.DkiDbStruct> LoadCustomDb(string file_name, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val)
        {
            List<XMLInOut.DkiDbStruct> list = new List<XMLInOut.DkiDbStruct>();
            System.Data.DataSet dataSet = new System.Data.DataSet();
            lock (SharedResources.dblocker)
            {
                dataSet.ReadXml(file_name, System.Data.XmlReadMode.Auto);
            }
            System.Data.DataTable table = dataSet.Tables["~Products"];
            if (table == null) return list;
            int sym = table.Columns.IndexOf("~DKISymbolName");
            int partno = table.Columns.IndexOf("~DKIPartNumber");
            int type = table.Columns.IndexOf("~DKIType");
            int row_no = 0;
            foreach (System.Data.DataRow row in table.Rows)
            {
                XMLInOut.DkiDbStruct entry = new XMLInOut.DkiDbStruct();
                if (sym >= 0) entry.sym = row[sym].ToString();
                if (partno >= 0) entry.partno = row[partno].ToString();
                if (type >= 0) entry.type = row[type].ToString();
                list.Add(entry);
                if (set_progress_val != null) set_progress_val(++row_no * 100 / table.Rows.Count);
            }
            return list;
        }

        /// <summary>The open project whose page tree is root; null when none is.</summary>
        public FTProject _f12c5_(FTTreeNode root)
        {
            foreach (FTProject project in Projects)
            {
                if (project != null && root != null && project._f411e_ == root) return project;
            }
            return null;
        }

        /// <summary>The entry of the library's own parts database (file beside the library,
        /// extension .xmldb) for a symbol; null when there is none (_f1ec6_).</summary>
        public XMLInOut.DkiDbStruct GetProjectByFileName(string lib_name, string sym_name)
        {
            return _f1ec6_(lib_name, sym_name);
        }

        /// <summary>
        /// The library window's state changed (selection, folded folders, editing unlocked):
        /// the main window's commands are enabled anew.
        /// </summary>
        public void _f18da_()
        {
            _f1abc_();
        }

        /// <summary>The library window was activated: the main window's commands are enabled anew.</summary>
        public void SymbolWindowActivated(LibraryWindow library)
        {
            _f1abc_();
        }

        /// <summary>A press in the library window's panel: the library window becomes the active window.</summary>
        public void _f1a99_()
        {
            if (LibraryWindow != null && LibraryWindow.MdiParent == this && ActiveMdiChild != LibraryWindow) LibraryWindow.Activate();
        }

        /// <summary>
        /// The mouse moves over the library window's panel: while the main window is the active
        /// window and the focus is in no text field (a circuit view or nothing has it) the
        /// library window takes the focus, so the mouse wheel scrolls or zooms it.
        /// </summary>
        public void _f1a9a_()
        {
            if (LibraryWindow == null || ActiveForm != this || LibraryWindow.ContainsFocus) return;
            if (object_browser != null && !object_browser.IsDisposed && object_browser.ContainsFocus) return;
            if (ActiveMdiChild == null || ActiveMdiChild is CircuitWindow) LibraryWindow.Focus();
        }

        /// <summary>A press in a circuit view: a press in the library window's panel is no longer under way.</summary>
        public void _f1c87_()
        {
            _f1894_ = false;
        }

        /// <summary>
        /// The mouse wheel over the library window docked in the main window: zooms the library
        /// with the zoom key held. Returns whether the wheel was used.
        /// </summary>
        public bool _f1a5d_(MouseEventArgs e)
        {
            return LibraryWindow != null && LibraryWindow._fd63_(e);
        }

        /// <summary>The pages of prj are kept inside the project file from now on (properties dialog, archive).</summary>
        public void _f1ee5_(FTProject prj)
        {
            if (prj == null || prj._f1d0e_) return;
            prj._f1d0e_ = true;
            prj._f2c30_ = true;
            _f1b2a_(prj);
        }

        /// <summary>
        /// The pages of prj are kept in their own files again: each page is written to its file.
        /// silent: no message when a page cannot be written; save: the project is saved at once.
        /// </summary>
        public void _f1ee7_(FTProject prj, bool silent, bool save)
        {
            if (prj == null || !prj._f1d0e_) return;
            prj._f1d0e_ = false;
            if (prj._f411e_ != null)
            {
                XMLInOut io = new XMLInOut(_f1311_);
                string folder = string.IsNullOrEmpty(prj.file_name) ? null : Path.GetDirectoryName(Path.GetFullPath(prj.file_name));
                foreach (FTCircuit circ in prj._f411e_)
                {
                    if (string.IsNullOrEmpty(circ.file_name)) continue;
                    // a page named without a folder is written beside the project file
                    if (!Path.IsPathRooted(circ.file_name) && folder != null) circ.file_name = Path.Combine(folder, circ.file_name);
                    bool written;
                    try
                    {
                        written = io._f45cd_(circ.file_name, circ, null, true, false);
                    }
                    catch (Exception)
                    {
                        written = false;
                    }
                    if (!written && !silent)
                    {
                        MessageBox.Show(this, SharedResources.TransProg("~MessageErrorWritingFile") + Environment.NewLine + circ.file_name, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            prj._f2c30_ = true;
            if (save) SaveProject(prj, true, silent);
            _f1b2a_(prj);
        }

        /// <summary>What a saved file records about the program that wrote it (info): the system and the process width.</summary>
        public string m_Platform
        {
            get { return Environment.OSVersion.VersionString + (Environment.Is64BitProcess ? " (64 bit)" : " (32 bit)"); }
        }

        /// <summary>
        /// The number of parts (components) among the objects a symbol or an assembled ident code
        /// brought; texts, lines and other drawing objects do not count. More than one part makes
        /// the inserted article an assembly.
        /// </summary>
        static int CountSymbolComponents(FTCircuit._c158_<SydaRo> symbols)
        {
            int count = 0;
            if (symbols == null) return 0;
            foreach (SydaRo comp in symbols)
            {
                if (comp != null && comp._f33b4_ == FTObject.ObjectType.Component) count++;
            }
            return count;
        }
    }
}
