using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Shows a text in the status bar of the main window.
    /// </summary>
    public delegate void SetStatusTextDelegate(string text);

    // The page's drawing-frame setting and the layer rule of selecting, used by the circuit view
    // (003 _c93_).
    public partial class FTCircuit
    {
        // drawing frame of the page, or (_f32b9_) the one of its folder
        public _c196_ _f2d37_ = new _c196_();

        /// <summary>
        /// Whether an object may be selected: with only_current_layer just the objects on
        /// current_layer may, unless all_layers lifts the rule. A connector counts as on the
        /// layer of its component.
        /// </summary>
        public static bool _f2d7c_(FTObject obj, bool only_current_layer, bool all_layers, int current_layer)
        {
            if (obj == null)
                return false;
            if (all_layers || !only_current_layer)
                return true;
            int layer;
            if (obj is SydaRo)
                layer = ((SydaRo)obj).GraphProps.layer;
            else if (obj is FTLine)
                layer = ((FTLine)obj).GraphProps.layer;
            else if (obj is FTConnector && ((FTConnector)obj).component != null)
                layer = ((FTConnector)obj).component.GraphProps.layer;
            else
                return true;
            return layer == current_layer;
        }

        /// <summary>
        /// After comp (a group head with its members) was turned or scaled: every line at its
        /// connectors whose corner points no longer meet both of its connectors is laid straight
        /// between them again; status shows the designation of each line laid anew. worker (may
        /// be null) can stop the pass. Returns the number of lines laid anew.
        /// </summary>
        public int _f2bdb_(System.ComponentModel.BackgroundWorker worker, SetStatusTextDelegate status, SydaRo comp)
        {
            int count = 0;
            List<SydaRo> comps = new List<SydaRo> { comp };
            comps.AddRange(comp._f3796_);
            foreach (SydaRo c in comps)
            {
                foreach (FTConnector con in c.GetAllConnectors())
                {
                    if (worker != null && worker.CancellationPending)
                        return count;
                    FTLine line = con.line != null && con.line.connector == con ? con.line
                        : con.connection != null && con.connection.line != null && con.connection.line.connector == con.connection ? con.connection.line : null;
                    if (line == null || line.GraphProps._f334a_ || line.connector.connection == null)
                        continue;
                    List<PointD> pts = line._f3366_();
                    if (pts.Count < 2)
                        continue;
                    if (FTCompare._f3e49_(pts[0], line.connector.Center) < FTCompare.Epsilon && FTCompare._f3e49_(pts[pts.Count - 1], line.connector.connection.Center) < FTCompare.Epsilon)
                        continue;
                    line.GraphProps._f334a_ = true;
                    count++;
                    if (status != null)
                        status(line.designation);
                }
            }
            return count;
        }

        /// <summary>
        /// Creates a junction component with one connector of the given type centred on pos, as a
        /// wire starts where there is no connector to start from. The connector is drawn when
        /// visible is set; with add_to_page the component joins the page; a parent component takes
        /// it as its child.
        /// </summary>
        public SydaRo _f32b8_(FTObject._c2e0_ type, PointD pos, bool visible, bool add_to_page, SydaRo parent)
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component, parent, false);
            FTConnector con = new FTConnector(type) { component = comp };
            comp.GraphProps.extent = con.GraphProps.extent;
            comp.GraphProps.origin = new PointD(pos.X - con.GraphProps.extent.Width / 2.0, pos.Y - con.GraphProps.extent.Height / 2.0);
            con.GraphProps._f386d_ = new PointD(-con.GraphProps.extent.Width / 2.0, -con.GraphProps.extent.Height / 2.0);
            con.GraphProps.visible = visible;
            comp.GraphProps._f345f_("default").AddConnector(con);
            if (parent != null)
                parent.AddChildComponent(comp);
            if (add_to_page)
                Components.Add(comp);
            return comp;
        }

        /// <summary>
        /// Clears the marks the last click left on the objects of the page (see
        /// SydaRo.ComponentGraphics._f34af_); called before a new press is handled.
        /// </summary>
        public void _f2f51_()
        {
            foreach (SydaRo comp in Components)
            {
                comp.GraphProps._f34bf_();
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    con.GraphProps._f34bf_();
                    if (con.line != null)
                        con.line.GraphProps._f34bf_();
                }
            }
        }
    }
}
