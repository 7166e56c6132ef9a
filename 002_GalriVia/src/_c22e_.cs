using System;

namespace GalriVia
{
    /// <summary>
    /// Geometry helpers: intersections and angles under scaling.
    /// </summary>
    public static class _c22e_
    {
        /// <summary>
        /// The intersection point of the two infinite lines through the segments. Parallel lines
        /// give a point at infinity (NaN coordinates), which no bounding box test accepts.
        /// </summary>
        public static PointD _f3713_(Line a, Line b)
        {
            double x1 = a.p1.X, y1 = a.p1.Y, x2 = a.p2.X, y2 = a.p2.Y;
            double x3 = b.p1.X, y3 = b.p1.Y, x4 = b.p2.X, y4 = b.p2.Y;
            double d = (x1 - x2) * (y3 - y4) - (y1 - y2) * (x3 - x4);
            if (d == 0.0)
                return new PointD(double.NaN, double.NaN);
            double t1 = x1 * y2 - y1 * x2;
            double t2 = x3 * y4 - y3 * x4;
            return new PointD((t1 * (x3 - x4) - (x1 - x2) * t2) / d, (t1 * (y3 - y4) - (y1 - y2) * t2) / d);
        }

        /// <summary>
        /// The angle (degrees, 0..360) a direction of the given angle takes after scaling x by
        /// sx and y by sy. For example, 45 degrees with sx 2 and sy 1 gives about 26.57.
        /// </summary>
        public static double _f3f6f_(double angle, double sx, double sy)
        {
            double a = angle * Math.PI / 180.0;
            double r = Math.Atan2(Math.Sin(a) * sy, Math.Cos(a) * sx) * 180.0 / Math.PI;
            if (r < 0)
                r += 360.0;
            return r;
        }
    }
}
