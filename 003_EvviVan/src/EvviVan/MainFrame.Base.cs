using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The main window's state, start and the members its other parts call (new: the fragments
    /// MainFrame.cs, .2, .3 and MainFrame_UI.cs use them and nothing defined them).
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Asks the update server for a newer release. download fetches the installer, install
        /// runs it when the main window closes. Returns whether an update is available.
        /// </summary>
        public delegate bool CheckForUpdateDelegate(bool download, bool install, out bool update_available, out bool connection_error);

        public static string AppName = "FluidDraw Professional";
        /// <summary>Registry key of the program (HKEY_CURRENT_USER).</summary>
        public static string _f2b30_ = @"Software\Zallevia\FluidDrawP6";
        public static string RegKeyOptions = _f2b30_ + @"\Options";
        public static string RegKeyCompLib = _f2b30_ + @"\ComponentLibrary";
        /// <summary>msiexec arguments of an update; {0} is the downloaded package.</summary>
        const string CallMSIUpdate = "/i \"{0}\" /passive";
        /// <summary>Setting (FluidDrawP6.exe.config, appSettings) naming the update server.</summary>
        const string UpdateServerSetting = "UpdateServer";
        const string DefaultUpdateServer = "http://127.0.0.1:8765/";
        /// <summary>Standard symbol library to load instead of sym\\sym_fs.lib (none: the installed one).</summary>
        public static string _f182e_;

        /// <summary>
        /// The options. The other naming run's windows call them _f189d_ (library window, object
        /// browser, ObjectPropertiesDialog) with other field names: _f1181_ = language_program, _f2061_ = _f22b3_,
        /// _f2060_ = _f22b2_, _f3e7_ = _f404_, _f3e8_ = _f405_, _f20c0_ = _f2312_, _f20c1_ = _f2313_,
        /// _f20c5_ = _f2317_ (as _cf5_, the other run's copy of OptionsDialog, shows).
        /// </summary>
        public ProgramOptions _f1a7c_;
        /// <summary>The symbol library window (_f1349_ in the object browser).</summary>
        public LibraryWindow LibraryWindow;
        /// <summary>The open circuit views and the active one.</summary>
        public List<CircuitWindow> _f1a16_ = new List<CircuitWindow>();
        public CircuitWindow ActiveView;
        /// <summary>The open projects.</summary>
        public List<FTProject> Projects = new List<FTProject>();
        /// <summary>The knowledge base the library window and the dialogs share.</summary>
        public FTKB _f1311_;
        /// <summary>The user's parts databases and translation tables.</summary>
        public ManageDataBase.DataBaseListState _f1a86_;
        /// <summary>Program and data (catalogue) languages.</summary>
        public AdoDb._s13_[] _f1b4e_, _f11d4_;
        /// <summary>Folder of the user's settings files.</summary>
        public string _f1a04_;
        /// <summary>Product catalogues already read, by catalogue language.</summary>
        public Dictionary<string, List<XMLInOut.DkiDbStruct>> _f2265_ = new Dictionary<string, List<XMLInOut.DkiDbStruct>>();
        /// <summary>Part numbers already fetched online, by ident code(s).</summary>
        Dictionary<string, string> IdentCode2PartNUmber = new Dictionary<string, string>();

        /// <summary>The update check.</summary>
        UpdateCheck _f1a47_;
        /// <summary>Closing without saving state (set when the start is aborted).</summary>
        bool _f1a78_;
        /// <summary>Run the downloaded update when the window closes.</summary>
        bool _f1a79_;
        /// <summary>Start the program again when the window closes.</summary>
        bool _f1a7a_;
        /// <summary>Tab of the options dialog shown last; the product subset is locked.</summary>
        int _f1e6a_;
        bool _f1a75_;
        /// <summary>Widths of the library window and of the object browser.</summary>
        int _f1b3c_, _f1b3d_;

        public MainFrame()
        {
            InitializeComponent();
            _f1a04_ = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Zallevia", "FluidDrawP6");
            Directory.CreateDirectory(_f1a04_);
            _f1a05_ = Path.Combine(_f1a04_, "Session.xml");
            _f1a8d_ = new SessionState(this);
            GlobalOptionsHandling.LoadFTGlobalOptionsFromXml(_f1a04_);
            GlobalTemplateOptionsHandling.LoadTemplateOptions(_f1a04_);
            _f1a7c_ = new ProgramOptions(null, RegKeyOptions, false);
            // the saved designation formats become the program's (fluidic, electric, user-defined)
            if (!string.IsNullOrEmpty(_f1a7c_._f22ad_)) SharedResources._f2186_ = _f1a7c_._f22ad_;
            if (!string.IsNullOrEmpty(_f1a7c_._f22ae_)) SharedResources._f2187_ = _f1a7c_._f22ae_;
            if (!string.IsNullOrEmpty(_f1a7c_._f22af_)) SharedResources._f2188_ = _f1a7c_._f22af_;
            // and the saved cross-reference format (with its flag), as the options dialog's OK sets them
            SharedResources._f22b1_ = _f1a7c_._f22b1_;
            SharedResources._f253a_ = _f1a7c_._f253a_;
            // and the saved catalogue language, as the options dialog's OK sets it; the catalogue languages are the install's
            if (!string.IsNullOrEmpty(_f1a7c_._f22b3_)) SharedResources._f33b1_ = _f1a7c_._f22b3_;
            _f11d4_ = CatalogueLanguages();
            _f1a86_ = new ManageDataBase.DataBaseListState(GalriVia.Options.GeneralOptions.TranslationTables.Value, GalriVia.Options.GeneralOptions.DataBases.Value);
            _f1b3c_ = _f1a7c_._f22fd_;
            _f1b3d_ = _f1a7c_._f22fe_;
            _f220e_.Checked = _f1a7c_._f22ff_ == 1;
            _f2241_.Checked = _f1a7c_._f22ff_ == 2;
            _f220d_.Checked = _f1a7c_._f2300_ == 1;
            _f2242_.Checked = _f1a7c_._f2300_ == 2;
            if (_f1a7c_._f22dd_.Width > 200 && _f1a7c_._f22dd_.Height > 200)
            {
                StartPosition = FormStartPosition.Manual;
                Location = _f1a7c_._f22dc_;
                Size = _f1a7c_._f22dd_;
            }
            if (_f1a7c_._f22de_) WindowState = FormWindowState.Maximized;
            _f1eb6_();

            string server = ConfigurationManager.AppSettings[UpdateServerSetting];
            _f1a47_ = new UpdateCheck(string.IsNullOrEmpty(server) ? DefaultUpdateServer : server, "FluidDrawP6", Application.ProductVersion);

            _f1311_ = new FTKB();
            LibraryWindow = new LibraryWindow(this, new Dictionary<string, GalriVia.SymbolSpec>());
            FormClosing += new FormClosingEventHandler(MainFrameClosing);
            FormClosed += new FormClosedEventHandler(_f1eb7_);
            Load += new EventHandler(MainFrame_Load);
        }

        private void MainFrame_Load(object sender, EventArgs e)
        {
            ShowLibraryWindow();
            OpenSavedLibraries();
            RestoreSession();
            if (_f220d_.Checked || _f2242_.Checked) ShowObjectBrowser(_f2242_.Checked);
            _f1a0c_();
            if (_f1a7c_._f22e0_ > 0)
            {
                bool update_available, connection_error;
                if (_f1a4d_(false, false, out update_available, out connection_error) && _f1a7c_._f22e0_ > 1)
                {
                    _f1a4d_(true, true, out update_available, out connection_error);
                }
                // notify mode: the user is told and asked, as by the Extras check
                else if (update_available && MessageBox.Show(this, SharedResources.TransProg("~MessageNewUpdateAvailable"), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _f1a4d_(true, true, out update_available, out connection_error);
                }
            }
        }

        /// <summary>
        /// The subscription expiry warning: shown while fewer than 30 days of the licensed
        /// subscription remain. Abort (expired, renewal declined) ends the program unsaved.
        /// </summary>
        void _f1a0c_()
        {
            DateTime? end = SharedResources.SubscriptionEnd;
            if (end == null)
            {
                return;
            }
            int days = (int)Math.Floor((end.Value.Date - DateTime.Today).TotalDays);
            if (days >= 30)
            {
                return;
            }
            using (License_swd dlg = new License_swd(this, days))
            {
                if (dlg.ShowDialog(this) == DialogResult.Abort)
                {
                    _f1a78_ = true;
                    // closed once the start is through (a window closed while it loads is shown and fails under Mono)
                    BeginInvoke(new MethodInvoker(Close));
                }
            }
        }

        /// <summary>The check the options dialog and the licence dialog start.</summary>
        bool _f1a4d_(bool download, bool install, out bool update_available, out bool connection_error)
        {
            update_available = _f1a47_.Check(out connection_error);
            if (update_available && download)
            {
                if (!_f1a47_.Download())
                {
                    connection_error = true;
                    return false;
                }
                if (install)
                {
                    _f1a79_ = true;
                }
            }
            return update_available;
        }

        /// <summary>Checks for an update and, when the user agrees, installs it on closing.</summary>
        public void CheckForUpdates()
        {
            bool update_available, connection_error;
            if (_f1a4d_(false, false, out update_available, out connection_error))
            {
                if (MessageBox.Show(this, SharedResources.TransProg("~MessageNewUpdateAvailable"), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _f1a4d_(true, true, out update_available, out connection_error);
                }
            }
            else
            {
                MessageBox.Show(this, SharedResources.TransProg(connection_error ? "~MessageNoInternetConnectionAvailable" : "~MessageNoUpdateAvailable"), AppName, MessageBoxButtons.OK, connection_error ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            }
        }

        /// <summary>Asks to start the program again when the window closes.</summary>
        public void RequestRestart()
        {
            _f1a7a_ = true;
        }

        /// <summary>The project a circuit belongs to (null for a single circuit file); _f12c5_ in CableSymbolDialog, ObjectPropertiesDialog, LibraryWindow.6.</summary>
        public FTProject GetProject(FTCircuit circuit)
        {
            foreach (FTProject project in Projects)
            {
                if (project != null && project._f411e_ != null && project._f411e_.Cast<FTCircuit>().Contains(circuit))
                {
                    return project;
                }
            }
            return null;
        }

        /// <summary>Redraws every view that shows circ; update_now paints them at once.</summary>
        public void InvalidateAllViews(FTCircuit circ, bool update_now)
        {
            foreach (CircuitWindow view in _f1a16_)
            {
                if (view.Circuit == circ)
                {
                    view.Invalidate(true);
                    if (update_now) view.Update();
                }
            }
        }

        /// <summary>Redraws every circuit view.</summary>
        public void RefreshView()
        {
            foreach (CircuitWindow view in _f1a16_)
            {
                view.Invalidate(true);
            }
        }

        /// <summary>Version of the program, sent with requests to the online services.</summary>
        public string EVVIVAN_APP_VERSION
        {
            get { return Application.ProductVersion; }
        }

        /// <summary>Shows a text in the status bar (the file under the mouse in the library window ...); SetStatusText in MainForm.cs.</summary>
        public void _f1a64_(string text)
        {
            toolStripStatusLabel1.Text = text ?? string.Empty;
        }

        /// <summary>Shows a message in the status bar for milliseconds ms.</summary>
        public void LogMessage(string message, int milliseconds)
        {
            _f1a64_(SharedResources.TransProg(message));
            Timer timer = new Timer { Interval = Math.Max(1, milliseconds) };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                if (toolStripStatusLabel1.Text == SharedResources.TransProg(message)) _f1a64_(string.Empty);
            };
            timer.Start();
        }

        /// <summary>Opens the circuit, page and project properties on the given tab.</summary>
        public DialogResult OpenCircuitProps(FTCircuit circ, CircuitPropertiesDialog.SelectOptimalTab tab, string selected_attrib = null, CircuitWindow view = null)
        {
            FTProject prj = GetProject(circ);
            // the page's folder, whose frame (and attributes) the page inherits
            FTTreeNode folder = prj != null && prj._f411e_ != null ? prj._f411e_._f40d9_(circ) : null;
            string inherited = circ._f2d37_._f32b9_ ? circ._f2d37_.file_name : null;
            using (CircuitPropertiesDialog dlg = new CircuitPropertiesDialog(circ, folder, prj, _f1311_, this, tab, selected_attrib, _f11d4_, _f1a86_.TranslationTables.ToArray(), null))
            {
                DialogResult result = dlg.ShowDialog(view != null ? (IWin32Window)view : this);
                if (result == DialogResult.OK)
                {
                    // a frame file picked, reloaded, edited or removed (_f2980_), or another one inherited,
                    // becomes the page's frame
                    if (dlg._f2980_ || circ._f2d37_._f32b9_ && !string.Equals(inherited, circ._f2d37_.file_name, StringComparison.OrdinalIgnoreCase))
                        TakeDrawingFrame(circ);
                    InvalidateAllViews(circ, false);
                }
                return result;
            }
        }

        /// <summary>
        /// The page takes the frame of its frame file (_f2d37_.file_name): the file's objects on layer 0
        /// and its text kept with the page; without a file it keeps none.
        /// </summary>
        internal void TakeDrawingFrame(FTCircuit circ)
        {
            FTCircuit df = string.IsNullOrEmpty(circ._f2d37_.file_name) ? null : new XMLInOut(_f1311_) { _f47f4_ = true }._f47a2_(circ._f2d37_.file_name.Split('|')[0], null);
            if (df != null || string.IsNullOrEmpty(circ._f2d37_.file_name))
                circ.SetDrawingFrameComponents(df != null ? df.Components : new FTCircuit._c158_<SydaRo>(), df != null ? df._f2d37_._f3418_ : null);
            circ.SetChangedFlag();
        }

        /// <summary>The folder of a folder option as compared and stored (full path, no trailing separator).</summary>
        string _f1cb6_(string folder)
        {
            if (string.IsNullOrEmpty(folder)) return string.Empty;
            try
            {
                return Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ToUpperInvariant();
            }
            catch (Exception)
            {
                return folder.ToUpperInvariant();
            }
        }

        /// <summary>Opens the options dialog (menu Extras, Options).</summary>
        private void _f1ea6_(object sender, EventArgs e)
        {
            _f1ea5_(this, OptionsDialog.OptionsTab.LastSelected, null);
        }

        /// <summary>Asks for an ident code and shows its part number from the online service.</summary>
        private void _f1ede_(object sender, EventArgs e)
        {
            using (Form dlg = new Form())
            {
                TextBox code1 = new TextBox { Dock = DockStyle.Top };
                TextBox code2 = new TextBox { Dock = DockStyle.Top };
                Button ok = new Button { Text = SharedResources.TransProg("~ButtonOK"), DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dlg.Text = AppName;
                dlg.ClientSize = new System.Drawing.Size(320, 80);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.Controls.Add(code2);
                dlg.Controls.Add(code1);
                dlg.Controls.Add(ok);
                dlg.AcceptButton = ok;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                string message;
                string part_number = IdentCode2PartNUmberWebServicesOline(code1.Text, code2.Text, out message);
                if (!string.IsNullOrEmpty(part_number))
                {
                    MessageBox.Show(this, part_number, AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (!string.IsNullOrEmpty(message))
                {
                    MessageBox.Show(this, SharedResources.TransProg(message), AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>A message box owned by the main window.</summary>
        public DialogResult _fcf0_(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(this, text, caption, buttons, icon);
        }

        /// <summary>
        /// A question whose confirming button reads accept_text (e.g. "download now"); warning
        /// shows the warning icon instead of the question mark.
        /// </summary>
        public static DialogResult _f206a_(string text, string accept_text, string caption, MessageBoxButtons buttons, bool warning)
        {
            using (Form dlg = new Form())
            {
                dlg.Text = caption;
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.MinimizeBox = dlg.MaximizeBox = false;
                dlg.ClientSize = new System.Drawing.Size(420, 130);
                PictureBox icon = new PictureBox { Image = (warning ? System.Drawing.SystemIcons.Warning : System.Drawing.SystemIcons.Question).ToBitmap(), Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(32, 32) };
                Label label = new Label { Text = text, Location = new System.Drawing.Point(56, 12), Size = new System.Drawing.Size(352, 70) };
                bool yes_no = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                Button accept = new Button { Text = accept_text, DialogResult = yes_no ? DialogResult.Yes : DialogResult.OK, Location = new System.Drawing.Point(150, 92), Size = new System.Drawing.Size(170, 26) };
                Button cancel = new Button { Text = SharedResources.TransProg("~ButtonCancel"), DialogResult = yes_no ? DialogResult.No : DialogResult.Cancel, Location = new System.Drawing.Point(326, 92), Size = new System.Drawing.Size(82, 26) };
                dlg.Controls.AddRange(new Control[] { icon, label, accept, cancel });
                dlg.AcceptButton = accept;
                dlg.CancelButton = cancel;
                return dlg.ShowDialog();
            }
        }
    }
}
