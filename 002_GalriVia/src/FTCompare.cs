using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace GalriVia
{
    /// <summary>
    /// Fuzzy comparisons of drawing values: two values count as equal when they differ by less
    /// than the tolerance of the drawing (Epsilon).
    /// </summary>
    public static partial class FTCompare
    {
        public const double Epsilon = 1e-6;

        // equal within Epsilon
        public static bool _f39d2_(double a, double b)
        {
            return Math.Abs(a - b) < Epsilon;
        }

        public static bool Eq(double a, double b)
        {
            return _f39d2_(a, b);
        }

        // zero within Epsilon
        public static bool _f3e3b_(double value)
        {
            return Math.Abs(value) < Epsilon;
        }

        public static bool _f3ff3_(double value)
        {
            return _f3e3b_(value);
        }

        public static bool IsZero(double value)
        {
            return _f3e3b_(value);
        }

        // same colour (by ARGB value, so a named and an unnamed colour compare equal)
        public static bool _f3e3d_(Color a, Color b)
        {
            return a.ToArgb() == b.ToArgb();
        }

        // no colour: empty or fully transparent
        public static bool _f3e3e_(Color c)
        {
            return c.IsEmpty || c.A == 0;
        }

        // same hatching (both none, or all settings equal)
        public static bool _f3c38_(SydaRo.ComponentGraphics._c1a4_._c1a6_ a, SydaRo.ComponentGraphics._c1a4_._c1a6_ b)
        {
            if (a == null || b == null)
                return a == b;
            return _f39d2_(a.angle, b.angle) && _f39d2_(a.spacing, b.spacing) && a.style == b.style && _f39d2_(a.thickness, b.thickness) && _f3e3d_(a.col, b.col)
                && a._f34d9_ == b._f34d9_ && _f39d2_(a._f34d5_, b._f34d5_) && _f39d2_(a._f34d4_, b._f34d4_) && a._f34d7_ == b._f34d7_ && _f39d2_(a._f34d8_, b._f34d8_) && _f3e3d_(a._f34d6_, b._f34d6_)
                && a._f114f_ == b._f114f_ && a._f1150_ == b._f1150_;
        }

        // distance between two points
        public static double _f3e49_(PointD a, PointD b)
        {
            double dx = a.X - b.X;
            double dy = a.Y - b.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        // the same bytes (both null counts as the same)
        public static bool _f3fed_(byte[] a, byte[] b)
        {
            if (a == null || b == null)
                return a == b;
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        // two points closer than the tolerance
        public static bool _f3e3c_(PointD a, PointD b, double tolerance)
        {
            return _f3e49_(a, b) <= tolerance;
        }

        // same file path (case-insensitive, full paths compared)
        public static bool _f3e36_(string a, string b)
        {
            if (a == null || b == null)
                return a == b;
            if (string.Equals(a, b, StringComparison.OrdinalIgnoreCase))
                return true;
            try
            {
                return string.Equals(Path.GetFullPath(a), Path.GetFullPath(b), StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        // the bytes equal the contents of the file
        public static bool _f3e37_(byte[] bytes, string file_name)
        {
            if (bytes == null || string.IsNullOrEmpty(file_name) || !File.Exists(file_name))
                return false;
            try
            {
                byte[] other = File.ReadAllBytes(file_name);
                if (other.Length != bytes.Length)
                    return false;
                for (int i = 0; i < bytes.Length; i++)
                {
                    if (bytes[i] != other[i])
                        return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        // a matrix that leaves every point in place
        public static bool IsIdentity(Matrix matrix)
        {
            if (matrix == null)
                return true;
            float[] e = matrix.Elements;
            return _f39d2_(e[0], 1) && _f39d2_(e[1], 0) && _f39d2_(e[2], 0) && _f39d2_(e[3], 1) && _f39d2_(e[4], 0) && _f39d2_(e[5], 0);
        }
    }
}
