namespace GalriVia
{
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
    }
}
