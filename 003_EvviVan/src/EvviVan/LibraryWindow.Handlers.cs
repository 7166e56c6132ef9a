using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Handlers of the library window's designer that no half of LibraryWindow held (new): symbol size,
    /// search, expanding and collapsing the groups, always on top.
    /// </summary>
    public partial class LibraryWindow : Form
    {
        /// <summary>Cell sizes (pixels at 96 DPI) of the large, medium and small symbols.</summary>
        const int SymbolSizeLarge = 96, SymbolSizeMedium = 64, SymbolSizeSmall = 40;

        /// <summary>Shows the symbols in cells of size pixels (_f1191_ redraws them) and checks its menu item.</summary>
        void _f1280_(int size)
        {
            _f1191_(size);
            _f1315_.Checked = size == SymbolSizeLarge;
            _f1316_.Checked = size == SymbolSizeMedium;
            _f1317_.Checked = size == SymbolSizeSmall;
        }

        private void _f12cb_(object sender, EventArgs e)
        {
            _f1280_(SymbolSizeLarge);
        }

        private void _f12cc_(object sender, EventArgs e)
        {
            _f1280_(SymbolSizeMedium);
        }

        private void _f12cd_(object sender, EventArgs e)
        {
            _f1280_(SymbolSizeSmall);
        }

        /// <summary>
        /// Marks every symbol the search text does not match (_f2b3e_), which the paint then
        /// leaves out, with the groups holding no match. A symbol matches when its description or
        /// file name holds the text; with fuzzy search (_f132a_) each word of the text may stand
        /// anywhere, in any order. Case is ignored; an empty text shows all symbols.
        /// </summary>
        void _f1281_()
        {
            string text = _f1329_.Text.Trim();
            string[] words = _f132a_.Checked
                ? text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                : new string[] { text };
            foreach (TabPage tab in _f1308_.TabPages)
            {
                FTProject prj = tab.Tag as FTProject;
                if (prj == null || prj._f411e_ == null) continue;
                foreach (FTCircuit circ in prj._f411e_)
                {
                    string name = (circ.description ?? string.Empty) + " " + Path.GetFileNameWithoutExtension(circ.file_name ?? string.Empty);
                    circ._f2b3f_._f2b3e_ = text.Length > 0
                        && !words.All(w => name.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
                }
            }
            _f401_.AutoScrollPosition = new System.Drawing.Point(0, 0);
            _f401_.Invalidate(true);
        }

        private void _f12f6_(object sender, EventArgs e)
        {
            _f1281_();
        }

        private void _f12f7_(object sender, EventArgs e)
        {
            _f1281_();
        }

        /// <summary>Escape in the search box clears the search.</summary>
        private void _f12fb_(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && _f1329_.Text.Length > 0)
            {
                _f1329_.Text = string.Empty;
            }
        }

        /// <summary>Opens (collapsed false) or closes every group of the library shown.</summary>
        void _f1282_(FTTreeNode tree, bool collapsed)
        {
            if (tree == null) return;
            if (tree.Parent != null) tree._f40c6_ = collapsed;
            if (tree._f40c4_ == null) return;
            foreach (FTTreeNode node in tree._f40c4_)
            {
                _f1282_(node, collapsed);
            }
        }

        private void _f12b1_(object sender, EventArgs e)
        {
            if (CurrentProject == null) return;
            _f1282_(CurrentProject._f411e_, false);
            _f401_.Invalidate(true);
        }

        private void _f12b2_(object sender, EventArgs e)
        {
            if (CurrentProject == null) return;
            _f1282_(CurrentProject._f411e_, true);
            _f401_.Invalidate(true);
        }

        /// <summary>Keeps the library window above the other windows (menu item checked).</summary>
        private void _f12d5_(object sender, EventArgs e)
        {
            _f131d_.Checked = !_f131d_.Checked;
            TopMost = _f131d_.Checked;
        }

        // ---- designer handlers that call the window's own actions ----
        private void _f12cf_(object sender, EventArgs e)
        {
            _f11ea_(false);
        }

        /// <summary>The close button of a tab closes that tab (the standard library stays).</summary>
        private void _f12d7_(object sender, TabControlEx._c124_ e)
        {
            if (e.Index >= 0 && e.Index < _f1308_.TabPages.Count)
                _f1308_.SelectedIndex = e.Index;
            _f11ea_(false);
        }

        private void _f1304_(object sender, EventArgs e)
        {
            _f11f7_(false);
        }

        private void _f1305_(object sender, EventArgs e)
        {
            _f11f8_(false);
        }

        private void _f1306_(object sender, EventArgs e)
        {
            _f11f9_(false);
        }

        /// <summary>Shows the symbol and folder texts translated or as read from the files.</summary>
        private void _f12dd_(object sender, EventArgs e)
        {
            if (_f1185_)
                _f119f_(null);
            _f1185_ = !_f1185_;
            _f1323_.Checked = _f1185_;
            if (_f1185_)
                _f119f_(_f1181_);
            _f401_.Invalidate();
        }

        // ---- the title bar shown while the window is docked ----
        bool _titleMouseDown;

        private void _f1300_(object sender, MouseEventArgs e)
        {
            _titleMouseDown = true;
        }

        /// <summary>Dragging the title undocks the window (once per press).</summary>
        private void _f1301_(object sender, MouseEventArgs e)
        {
            if (_titleMouseDown)
            {
                _titleMouseDown = false;
                _f12fc_(this, EventArgs.Empty);
            }
        }

        private void _f1302_(object sender, MouseEventArgs e)
        {
            _titleMouseDown = false;
        }

        /// <summary>Undocks the window into a floating tool window beside its parent's left edge.</summary>
        private void _f12fc_(object sender, EventArgs e)
        {
            try
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                Dock = DockStyle.None;
                Location = Parent != null && Parent.Location.X >= 128 ? new System.Drawing.Point(-32, 32) : new System.Drawing.Point(32, 32);
            }
            catch { }
        }

        /// <summary>The title panel with its pin and close buttons is shown only while docked.</summary>
        private void _f1303_(object sender, EventArgs e)
        {
            SuspendLayout();
            _f132f_.Visible = Dock != DockStyle.None;
            _f132f_.Width = ClientRectangle.Width;
            ResumeLayout();
        }

        // ---- symbol view modes and search box ----
        /// <summary>Empties the search box; its TextChanged handler shows all symbols again.</summary>
        private void _f12f9_(object sender, EventArgs e)
        {
            _f1329_.Text = string.Empty;
        }

        private void _f12e5_(object sender, EventArgs e)
        {
            _f132c_.Checked = !_f132c_.Checked;
        }

        /// <summary>Customize mode (_f116d_): hidden symbols are shown with a check box to hide or show them.</summary>
        private void _f12f8_(object sender, EventArgs e)
        {
            _f116d_ = _f132c_.Checked;
            MenuItemCustomize.Checked = _f116d_;
            _f401_.Invalidate();
        }

        /// <summary>Shows the hidden symbols and folders too (_f116e_), or hides them again.</summary>
        private void _f12d4_(object sender, EventArgs e)
        {
            _f116e_ = !_f116e_;
            MenuItemShowAllSymbols.Checked = _f1327_.Checked = _f116e_;
            _f401_.Invalidate();
        }

        private void _f12e8_(object sender, EventArgs e)
        {
            _f12d4_(sender, e);
        }

        /// <summary>Enables the items of the tab menu for the selected library.</summary>
        private void _f12d3_(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _f1319_.Enabled = _f11ea_(true);
            _f131a_.Enabled = _f11f6_(true);
            _f1333_.Enabled = _f11f7_(true);
            MenuItemEdit.Enabled = _f11f8_(true);
            MenuItemUnlockFile.Enabled = _f11f9_(true);
            _f1323_.Checked = _f1185_;
        }

        private void _f12a7_(object sender, KeyPressEventArgs e)
        {
            drawPanel_KeyPress(sender, e);
        }

        /// <summary>A right click on a tab selects it, so its menu acts on that library.</summary>
        private void _f12d2_(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            for (int i = 0; i < _f1308_.TabCount; i++)
            {
                if (_f1308_.GetTabRect(i).Contains(e.Location))
                {
                    _f1308_.SelectedIndex = i;
                    break;
                }
            }
        }

        // ---- the other items of the symbol and library menus ----
        /// <summary>Renames the library shown (its root folder and tab).</summary>
        private void _f12d0_(object sender, EventArgs e)
        {
            _f11f6_(false);
        }

        /// <summary>
        /// Saves the library shown under a new file name (as a library file of its own); the tab
        /// stays bound to the file it was read from.
        /// </summary>
        private void _f12de_(object sender, EventArgs e)
        {
            if (CurrentProject == null || CurrentProject._f411e_ == null)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "*.lib|*.lib";
                dlg.FileName = CurrentProject._f411e_.text;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                string file_name = CurrentProject.file_name;
                new XMLInOut(_f1180_).Save(dlg.FileName, CurrentProject, false, null);
                CurrentProject.file_name = file_name;
            }
        }

        /// <summary>
        /// The symbol menu closes: the hover state kept while it was open is given up when the
        /// mouse is no longer over the panel (after the menu has gone).
        /// </summary>
        private void _f12ce_(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (!_f401_.ClientRectangle.Contains(_f401_.PointToClient(Control.MousePosition)))
                BeginInvoke(new Action(() => drawPanel_MouseLeave(_f401_, EventArgs.Empty)));
        }

        /// <summary>The one top-level component of the selected symbol, null when there is not exactly one.</summary>
        SydaRo _f1283_(out FTCircuit circ)
        {
            circ = SelectedCircuits.Count == 1 ? SelectedCircuits[0] : null;
            SydaRo found = null;
            if (circ != null)
            {
                foreach (SydaRo comp in circ.Components)
                {
                    if (comp.GroupParent != null || comp._Attached != null)
                        continue;
                    if (found != null)
                        return null;
                    found = comp;
                }
            }
            return found;
        }

        /// <summary>Edits the catalogue description of the selected symbol's component.</summary>
        private void _f12d6_(object sender, EventArgs e)
        {
            FTCircuit circ;
            SydaRo comp = _f1283_(out circ);
            if (comp == null || comp.DKI == null || CurrentProject == null || CurrentProject._f0_)
                return;
            using (NewFolderDialog dlg = new NewFolderDialog(comp.DKI.description))
            {
                dlg.Text = SharedResources.TransProg("~MenuItemComponentDescription");
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                comp.DKI.description = comp.DKI._f2bc3_ = dlg.Value;
            }
            circ.SetChangedFlag();
            CurrentProject._f2c30_ = true;
            _f401_.Invalidate();
        }

        /// <summary>
        /// Opens the page of the project that holds the target the selected symbol stands for
        /// (in the tab of the objects still to be placed: the connector with the symbol's id).
        /// </summary>
        private void _f12a3_(object sender, EventArgs e)
        {
            if (SelectedCircuits.Count != 1 || SelectedCircuits[0]._f2aa7_ <= 0 || CurrentProject == null)
                return;
            FTProject prj = ParentWnd._f12c5_(CurrentProject._f411e_.Parent ?? CurrentProject._f411e_);
            FTCircuit page;
            if (prj != null && prj._fe7a_(SelectedCircuits[0]._f2aa7_, out page) != null && page != null)
                ParentWnd._f238_(page);
        }

        /// <summary>Shows or hides the designation proposed for each symbol above it.</summary>
        private void _f12dc_(object sender, EventArgs e)
        {
            _f1320_.Checked = !_f1320_.Checked;
            _f401_.Invalidate();
        }

        /// <summary>Sets the symbol database id of the selected symbol of the standard library.</summary>
        private void _f12d8_(object sender, EventArgs e)
        {
            if (SelectedCircuits.Count != 1 || CurrentProject != StandardSymbolTree)
                return;
            FTCircuit circ = SelectedCircuits[0];
            using (NewFolderDialog dlg = new NewFolderDialog(circ._f2aa7_ > 0 ? circ._f2aa7_.ToString() : string.Empty))
            {
                dlg.Text = SharedResources.TransProg("~MenuItemAssignReferenceID");
                long id;
                while (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    if (dlg.Value.Length == 0 || (long.TryParse(dlg.Value, out id) && id > 0))
                    {
                        circ._f2aa7_ = dlg.Value.Length == 0 ? 0 : long.Parse(dlg.Value);
                        CurrentProject._f2c30_ = true;
                        break;
                    }
                }
            }
            _f401_.Invalidate();
        }

        /// <summary>
        /// Adds symbol (page) files to the library shown: into the folder under point (client
        /// coordinates of the panel), else into its root. A symbol of the same file name is
        /// replaced when the user agrees.
        /// </summary>
        void _f1284_(string[] files, Point point)
        {
            if (files == null || CurrentProject == null || CurrentProject._f0_)
                return;
            FTTreeNode node = FindOwnerNode(point, CurrentProject._f411e_) ?? CurrentProject._f411e_;
            XMLInOut io = new XMLInOut(_f1180_);
            _fe45_(CurrentProject._f411e_);
            foreach (string file in files)
            {
                FTCircuit circ = File.Exists(file) ? io._f47a2_(file, null) : null;
                if (circ == null)
                    continue;
                circ.file_name = Path.GetFileNameWithoutExtension(file);
                if (CurrentProject._f411e_._f2cd1_(circ.file_name, false))
                {
                    if (MessageBox.Show(SharedResources.TransProg("~QuestionDataBaseOverrideSymbolName").Replace("#SymbolName#", circ.file_name), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        continue;
                    CurrentProject._f411e_._f410f_(CurrentProject._f411e_._f410a_(circ.file_name));
                }
                _f12a0_(circ);
                node._f4113_(circ);
                node._f40c6_ = false;
                circ._f2b3f_.state = Selected;
                SelectedCircuits.Add(circ);
                CurrentProject._f2c30_ = true;
            }
            _f129d_(CurrentProject._f411e_, false);
            _f401_.Invalidate();
        }

        private void _f12c9_(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                dlg.Filter = "*.sym;*.circ|*.sym;*.circ|*.*|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    _f1284_(dlg.FileNames, _f1182_);
            }
        }

        /// <summary>Files dropped on the panel are added as symbols where they were dropped.</summary>
        private void _f12c7_(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                _f1284_((string[])e.Data.GetData(DataFormats.FileDrop), _f401_.PointToClient(new Point(e.X, e.Y)));
        }

        private void _f12c8_(object sender, DragEventArgs e)
        {
            drawPanel_DragEnter(sender, e);
        }

        /// <summary>Adds the folders and symbols of another library file to the library shown.</summary>
        private void _f12e6_(object sender, EventArgs e)
        {
            if (CurrentProject == null || CurrentProject._f0_)
                return;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "*.lib|*.lib";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                FTProject lib = new XMLInOut(_f1180_).XMLReadProject(dlg.FileName);
                if (lib == null || lib._f411e_ == null)
                    return;
                _f119f_(lib._f411e_, _f1181_, false);
                if (lib._f411e_.Circuits != null)
                    foreach (FTCircuit circ in lib._f411e_.Circuits)
                        CurrentProject._f411e_._f4113_(circ);
                if (lib._f411e_._f40c4_ != null)
                    foreach (FTTreeNode folder in lib._f411e_._f40c4_)
                    {
                        folder.Parent = CurrentProject._f411e_;
                        CurrentProject._f411e_.AddFolder(folder);
                    }
                _f1223_(CurrentProject._f411e_);
                CurrentProject._f2c30_ = true;
                _f401_.Invalidate();
            }
        }

        /// <summary>Writes the selected symbols as symbol files into a folder, each under its file name.</summary>
        private void _f12e7_(object sender, EventArgs e)
        {
            if (SelectedCircuits.Count == 0)
                return;
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                XMLInOut io = new XMLInOut(_f1180_);
                foreach (FTCircuit circ in SelectedCircuits)
                {
                    string name = string.IsNullOrEmpty(circ.file_name) ? circ.description : Path.GetFileNameWithoutExtension(circ.file_name);
                    if (!string.IsNullOrEmpty(name))
                        io._f45cd_(Path.Combine(dlg.SelectedPath, name + ".sym"), circ, null, true, false);
                }
            }
        }

        /// <summary>Shows the properties of the selected symbol's component.</summary>
        private void _f12e9_(object sender, EventArgs e)
        {
            FTCircuit circ;
            SydaRo comp = _f1283_(out circ);
            if (comp != null)
                ParentWnd._f3e3_(circ, comp);
        }

        /// <summary>The mouse rests on the panel: the tooltip of the symbol or folder under it is shown again.</summary>
        private void _f12a9_(object sender, EventArgs e)
        {
            if (_fccc_ != EditMode.NormalMode)
                return;
            Point p = _f401_.PointToClient(Control.MousePosition);
            _f1202_ = null;
            _f1203_ = null;
            _f1204_(sender, new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
        }

        /// <summary>The close button of the docked window's title bar hides the window.</summary>
        private void _f12fd_(object sender, EventArgs e)
        {
            Hide();
        }

        // the panel is laid out once when a resize by the user ends, not at every step
        private void _f1279_(object sender, EventArgs e)
        {
            SuspendLayout();
        }

        private void _f127b_(object sender, EventArgs e)
        {
            ResumeLayout(true);
            SymbolView_Redraw(sender, e);
        }
    }
}
