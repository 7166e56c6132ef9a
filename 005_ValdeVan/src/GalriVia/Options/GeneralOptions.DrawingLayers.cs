namespace GalriVia.Options
{
    public abstract partial class GeneralOptions
    {
        /// <summary>
        /// The drawing layers of new circuits.
        /// </summary>
        public static readonly DrawingLayersOption DrawingLayers = new DrawingLayersOption("DrawingLayers");
    }
}
