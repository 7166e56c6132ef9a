using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// Hatching as the hatching editor shows it (object properties dialog): angle in degrees,
    /// spacing and line width in the unit named by _f3a9f_ ("mm" or "in"), line colour and style.
    /// </summary>
    public class _c20f_
    {
        public double Angle = 45.0;
        public double Spacing = 5.0;
        public double _f3a9b_ = 0.25;
        public string _f3a9f_ = "mm";
        public Color LineColor = Color.Black;
        public LineStyle LineStyle = LineStyle.STY_STDLINE;

        public _c20f_ Clone()
        {
            return (_c20f_)MemberwiseClone();
        }
    }
}
