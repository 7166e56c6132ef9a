using System;

namespace GalriVia
{
    /// <summary>
    /// A size or offset in drawing units (double precision): the extent of a component, a shift
    /// added to a point.
    /// </summary>
    public struct _s20_
    {
        public double Width;
        public double Height;

        public _s20_(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public static PointD operator +(PointD p, _s20_ s)
        {
            return new PointD(p.X + s.Width, p.Y + s.Height);
        }

        // rounded to a pixel size (as PointD._f316a_ rounds a point)
        public System.Drawing.Size _f316a_()
        {
            return new System.Drawing.Size((int)Math.Round(Width), (int)Math.Round(Height));
        }
    }
}
