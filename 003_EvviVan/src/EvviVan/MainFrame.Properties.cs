using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    public partial class MainFrame
    {
        /// <summary>
        /// Opens the properties of a project folder (the project itself for its root node) on the
        /// given tab; after OK the folder's pages that inherit their frame take it, and their views are redrawn.
        /// </summary>
        public DialogResult _f1d79_(FTProject prj, FTTreeNode node, string selected_attrib, CircuitPropertiesDialog.SelectOptimalTab tab = CircuitPropertiesDialog.SelectOptimalTab._e82_, IWin32Window owner = null)
        {
            using (CircuitPropertiesDialog dlg = new CircuitPropertiesDialog(null, node, prj, _f1311_, this, tab, selected_attrib, _f11d4_, _f1a86_.TranslationTables.ToArray(), null))
            {
                DialogResult result = dlg.ShowDialog(owner ?? this);
                if (result == DialogResult.OK && node != null)
                {
                    foreach (FTCircuit circ in node)
                    {
                        // the frame of the folder it inherits from, when edited here (_f2980_) or another file
                        FTTreeNode from = circ._f2d37_._f32b9_ ? FTTreeNode._f2211_(node._f40d9_(circ)) : null;
                        if (from != null && (dlg._f2980_ && from == node || !string.Equals(from._f2d37_.file_name ?? "", circ._f2d37_.file_name ?? "", System.StringComparison.OrdinalIgnoreCase)))
                        {
                            circ._f2d37_.file_name = from._f2d37_.file_name;
                            TakeDrawingFrame(circ);
                        }
                        InvalidateAllViews(circ, false);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Marks the page of the active view changed (e.g. after the terms it shows were edited),
        /// so it is saved and redrawn.
        /// </summary>
        public void SetChangedFlag()
        {
            if (ActiveView != null && ActiveView.Circuit != null)
            {
                ActiveView.Circuit.SetChangedFlag();
                InvalidateAllViews(ActiveView.Circuit, false);
            }
        }
    }
}
