using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// Orders points by row (Y), then within a row by X; each direction may be reversed (-1).
        /// </summary>
        public class _c17f_ : IComparer<Point>
        {
            int x_dir;
            int y_dir;

            public _c17f_(int x_dir, int y_dir)
            {
                this.x_dir = x_dir;
                this.y_dir = y_dir;
            }

            public int Compare(Point a, Point b)
            {
                int c = a.Y.CompareTo(b.Y) * y_dir;
                if (c != 0)
                    return c;
                return a.X.CompareTo(b.X) * x_dir;
            }
        }
    }
}
