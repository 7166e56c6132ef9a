using System.Collections.Generic;

namespace GalriVia
{
    // Editing a component in the circuit view (003 CircuitWindow / CanvasPanel).
    public partial class SydaRo
    {
        /// <summary>
        /// Removes a connector from the layer of this component that holds it.
        /// </summary>
        public void _f39dc_(FTConnector con)
        {
            if (con == null || GraphProps == null || GraphProps.Layers == null)
                return;
            foreach (ComponentGraphics._c1a4_ layer in GraphProps.Layers)
            {
                if (layer == null || layer._f35b5_ == null)
                    continue;
                List<FTConnector> cons = new List<FTConnector>(layer._f35b5_);
                if (cons.Remove(con))
                {
                    layer._f35b5_ = cons.ToArray();
                    con.layer = null;
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the selection state of the component and, with with_subcomponents, of its
        /// sub-components; a sub-component is only selected where the layer rule
        /// (FTCircuit._f2d7c_) allows it.
        /// </summary>
        public void _f3934_(ComponentGraphics.State state, bool only_current_layer, bool all_layers, int current_layer, bool with_subcomponents)
        {
            GraphProps.state = state;
            if (!with_subcomponents)
                return;
            foreach (SydaRo sub in _GetAllSubComponents())
            {
                if (state != ComponentGraphics.State.Selected || FTCircuit._f2d7c_(sub, only_current_layer, all_layers, current_layer))
                    sub.GraphProps.state = state;
            }
        }

        public partial class ComponentGraphics
        {
            // marks a click sets on the objects related to the clicked one (drawn highlighted)
            [System.Flags]
            public enum _f34af_
            {
                None = 0,
                Flagged = 1,
                // the object of the row picked in the page properties dialog
                AnimatedHighlighted = 2,
            }

            // how the component takes part in editing: Static ones are shown but never selected
            [System.Flags]
            public enum _f35ae_
            {
                None = 0,
                Static = 1,
                // kept at the same size and place on the screen when the view zooms or scrolls
                NoZoom = 2,
                NoScroll = 4,
            }

            public _f34af_ marks = _f34af_.None;
            public _f35ae_ _f35b9_ = _f35ae_.None;

            // sets a mark
            public void _f34bc_(_f34af_ mark)
            {
                marks |= mark;
            }

            // clears the marks of the last click
            public void _f34bf_()
            {
                marks = _f34af_.None;
            }
        }

        // a drawn shape (rectangle, ellipse, polyline, text, picture): resizing it in the circuit
        // view changes its own extent, so the page is backed up for undo first
        public bool _f351d_
        {
            get
            {
                ObjectType t = _f33b4_;
                return t == ObjectType._e15c_ || t == ObjectType._e15e_ || t == ObjectType._e15d_ || t == ObjectType.Text || t == ObjectType.Bitmap;
            }
        }

        // the component this one is placed at (its location), null when none
        public SydaRo _f3904_;
        // the components placed at this one (whose _f3904_ it is), null when none
        public List<SydaRo> _f3901_;

        // diagnosis data of a diagnosis object (ObjectType._e16f_), null for other components
        public _c1c6_ _e16f_;

        // recalculates the component after its layers changed: the extent is fitted to the
        // bounds of its layers
        public void _f2df5_()
        {
            RectangleD r = GraphProps.GetRealExtent();
            GraphProps.origin = new PointD(r.X, r.Y);
            GraphProps.extent = new _s20_(r.Width, r.Height);
        }

        /// <summary>
        /// Diagnosis data: the connectors a diagnosis object watches (by id), the medium it
        /// measures and its kind. Only the kind normal (a plain watch) is known; it may be set on
        /// connectors of every medium.
        /// </summary>
        public class _c1c6_
        {
            public enum _c13e_
            {
                normal,
            }

            // medium of the diagnosis object
            public FTObject._c2e0_ _c2f0_ = FTObject._c2e0_.NA;
            // ids of the watched connectors
            public List<long> _f39b1_ = new List<long>();
            // kind of the diagnosis
            public _c13e_ _f39b8_ = _c13e_.normal;

            // whether a watched connector of the medium is on the page
            public bool _f39b4_(FTCircuit circ, FTObject._c2e0_ medium)
            {
                foreach (long id in _f39b1_)
                {
                    FTConnector con = circ._fe7a_(id);
                    if (con != null && con._f274a_ == medium)
                        return true;
                }
                return false;
            }

            // the kind may be set on a connector of a special (_e164_) component
            public static bool _f39ae_(_c13e_ kind)
            {
                return kind == _c13e_.normal;
            }

            // the kind may be set on an electric connector
            public static bool _f39ad_(_c13e_ kind)
            {
                return kind == _c13e_.normal;
            }

            // the kind may be set on a pneumatic or hydraulic connector
            public static bool _f39ac_(_c13e_ kind)
            {
                return kind == _c13e_.normal;
            }
        }
    }
}
