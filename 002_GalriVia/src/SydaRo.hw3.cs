using System.Collections.Generic;

namespace GalriVia
{
    // Editing a component in the circuit view (003 _c93_ / CanvasPanel).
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
            }

            // how the component takes part in editing: Static ones are shown but never selected
            [System.Flags]
            public enum _f35ae_
            {
                None = 0,
                Static = 1,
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
    }
}
