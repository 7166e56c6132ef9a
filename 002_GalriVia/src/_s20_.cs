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

        public _s20_(System.Drawing.Size size)
        {
            Width = size.Width;
            Height = size.Height;
        }

        // the size from the origin to a point
        public _s20_(PointD p)
        {
            Width = p.X;
            Height = p.Y;
        }

        public static _s20_ operator -(_s20_ a, _s20_ b)
        {
            return new _s20_(a.Width - b.Width, a.Height - b.Height);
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
