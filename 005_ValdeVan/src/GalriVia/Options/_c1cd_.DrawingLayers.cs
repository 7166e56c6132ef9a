namespace GalriVia.Options
{
    public abstract partial class _c1cd_
    {
        /// <summary>
        /// The drawing layers of new circuits.
        /// </summary>
        public static readonly DrawingLayersOption DrawingLayers = new DrawingLayersOption("DrawingLayers");
    }
}
