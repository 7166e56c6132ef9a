using System.Drawing;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The circuit view's half of a drag out of the symbol library window (_c98_): the window hands
    /// the dragged symbols and the pointer over to the view under the cursor, which places them.
    /// </summary>
    public partial class _c93_
    {
        /// <summary>
        /// Takes over symbols dragged out of the library window: list holds the copies (placed
        /// around the press point as they lay in the library), offset the press point in drawing
        /// units, old_basic_unit the scale they were drawn at. They are put on the page selected,
        /// as one undo step, and move with the pointer until the button is released. Objects of a
        /// project's page tree (from_project) bring their designations and labels and reserve
        /// designations across the project; symbols of the standard library (from_standard) go on
        /// the page's current layer, other libraries' objects keep the layers they were drawn on.
        /// </summary>
        public void _fd58_(FTCircuit._c158_<SydaRo> list, Point offset, double old_basic_unit, bool from_project, bool from_standard)
        {
            if (_fd9c_ == null || list == null || list.Count == 0) { return; }
            _fd9c_.BackupProperties();
            // The copies are scaled from the unit they were drawn in to the page's; the press point
            // goes with them, so they keep their place around the pointer.
            double ratio = old_basic_unit > 0 && _fd9c_._fdee_ > 0 ? _fd9c_._fdee_ / old_basic_unit : 1.0;
            FTCircuit carrier = new FTCircuit(ParentWnd._f1311_, list);
            carrier._fdee_ = old_basic_unit;
            carrier._f2d61_(_fd9c_._fdee_, true);
            FTProject prj = ParentWnd._f142d_(_fd9c_);
            _fd9c_._f2e1b_(list, !from_project, ParentWnd._f1a7c_._f1089_, ParentWnd._f1a7c_._f22b0_ || from_project, from_standard, true, prj, true);
            _fd9c_.Components.AddRange(list);
            _fd9c_.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
            if (prj != null) { prj.SetChangedFlag(_fd9c_); }
            // Move mode with the press point as start: the first move shifts the symbols by the
            // distance from it to the pointer (see Canvas_MouseMove), the release ends the move.
            _fdaa_ = new Rectangle((int)(offset.X * ratio), (int)(offset.Y * ratio), 0, 0);
            _fda7_ = true;
            _fe3c_ = true;
            _fdaf_ = EditMode._e12_;
            ParentWnd.InvalidateAllViews(_fd9c_, false);
        }
    }
}
