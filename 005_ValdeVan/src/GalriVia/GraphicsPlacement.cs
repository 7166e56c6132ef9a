/*
 * Plain data holder pairing a location with two graphic objects; it has no behavior.
 */
namespace GalriVia
{
    public class GraphicsPlacement
    {
        public PointD location;
        public SydaRo.ComponentGraphics._f343c_ primaryGraphic;
        public SydaRo.ComponentGraphics._f343d_ secondaryGraphic;
    }
}
