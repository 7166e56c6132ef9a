using System;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// Hatching settings as entered by the user (lengths with their units), turned into a
    /// layer's hatching by SydaRo.ComponentGraphics._c1a4_._f35bf_.
    /// </summary>
    public class HatchingSettings
    {
        public double Angle;
        public double Spacing;
        // unit of Spacing
        public string _f3c8e_ = "mm";
        public LineStyle LineStyle = LineStyle.STY_STDLINE;
        public double _f3c8a_;
        public Color LineColor = Color.Black;
        // cross hatching: on, angle offset, spacing (with its unit), style, thickness, colour
        public bool _f3c90_;
        public double _f3c8c_;
        public double _f3c8d_;
        public string _f3c8f_ = "mm";
        public LineStyle _f3c89_ = LineStyle.STY_STDLINE;
        public double _f3c8b_;
        public Color _f3c88_ = Color.Black;
    }
}
