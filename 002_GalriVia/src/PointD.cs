using System;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// A point in drawing units (double precision). A value type: copies are independent.
    /// </summary>
    public struct PointD
    {
        public double X;
        public double Y;

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public void Offset(double dx, double dy)
        {
            X += dx;
            Y += dy;
        }

        public void Offset(PointD d)
        {
            Offset(d.X, d.Y);
        }

        /// <summary>
        /// Rotates the point about center by angle degrees; a positive angle turns
        /// counter-clockwise on the screen (y pointing down), as the drawing's rotation does.
        /// </summary>
        public void RotateAt(PointD center, double angle)
        {
            double a = angle * Math.PI / 180.0;
            double cos = Math.Cos(a);
            double sin = Math.Sin(a);
            double dx = X - center.X;
            double dy = Y - center.Y;
            X = center.X + dx * cos + dy * sin;
            Y = center.Y - dx * sin + dy * cos;
        }

        // rounded to a pixel point
        public Point _f316a_()
        {
            return new Point((int)Math.Round(X), (int)Math.Round(Y));
        }

        public PointF _f316d_()
        {
            return new PointF((float)X, (float)Y);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0};{1})", X, Y);
        }
    }
}
