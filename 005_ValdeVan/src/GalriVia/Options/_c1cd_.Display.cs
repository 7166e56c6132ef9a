namespace GalriVia.Options
{
    public abstract partial class _c1cd_
    {
        /// <summary>
        /// The attributes shown automatically beside components and the drawing layers of new
        /// circuits.
        /// </summary>
        public static readonly AutoAttribDisplayOption AutoAttribDisplay = new AutoAttribDisplayOption("AutoAttribDisplay");

        public static readonly DrawingLayersOption DrawingLayers = new DrawingLayersOption("DrawingLayers");
    }
}
