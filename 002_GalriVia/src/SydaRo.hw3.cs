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
    }
}
