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
    }
}
