using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Handlers of the library window's designer that no half of _c98_ held (new): symbol size,
    /// search, expanding and collapsing the groups, always on top.
    /// </summary>
    public partial class _c98_ : Form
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
            foreach (FTTreeNode node in tree._f40c4_)
            {
                _f1282_(node, collapsed);
            }
        }

        private void _f12b1_(object sender, EventArgs e)
        {
            if (_f117c_ == null) return;
            _f1282_(_f117c_._f411e_, false);
            _f401_.Invalidate(true);
        }

        private void _f12b2_(object sender, EventArgs e)
        {
            if (_f117c_ == null) return;
            _f1282_(_f117c_._f411e_, true);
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
    }
}
