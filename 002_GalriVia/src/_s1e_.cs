using System;

namespace GalriVia
{
    /// <summary>
    /// A line segment in drawing units (double precision), from p1 to p2.
    /// </summary>
    public struct _s1e_
    {
        public PointD p1;
        public PointD p2;

        public _s1e_(PointD p1, PointD p2)
        {
            this.p1 = p1;
            this.p2 = p2;
        }

        // rounded to whole units
        public Line _f316a_()
        {
            return new Line(p1._f316a_(), p2._f316a_());
        }
    }
}
