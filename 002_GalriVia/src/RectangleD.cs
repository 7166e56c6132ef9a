using System;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// A rectangle in drawing units (double precision), given by its left/top corner and size.
    /// default(RectangleD) is the empty rectangle at (0,0).
    /// </summary>
    public struct RectangleD
    {
        public double X;
        public double Y;
        public double Width;
        public double Height;

        public RectangleD(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public RectangleD(PointD location, double width, double height)
            : this(location.X, location.Y, width, height)
        {
        }

        public double Left { get { return X; } }
        public double Top { get { return Y; } }
        public double Right { get { return X + Width; } }
        public double Bottom { get { return Y + Height; } }

        public PointD Location
        {
            get { return new PointD(X, Y); }
            set { X = value.X; Y = value.Y; }
        }

        public PointD Center
        {
            get { return new PointD(X + Width / 2.0, Y + Height / 2.0); }
        }

        public bool IsEmpty
        {
            get { return Width == 0.0 && Height == 0.0; }
        }

        public void Offset(double dx, double dy)
        {
            X += dx;
            Y += dy;
        }

        public void Inflate(double dx, double dy)
        {
            X -= dx;
            Y -= dy;
            Width += 2 * dx;
            Height += 2 * dy;
        }

        /// <summary>
        /// Grows this rectangle to hold r as well. An empty rectangle takes r as it is.
        /// </summary>
        public void Combine(RectangleD r)
        {
            if (r.IsEmpty)
                return;
            if (IsEmpty)
            {
                this = r;
                return;
            }
            double left = Math.Min(Left, r.Left);
            double top = Math.Min(Top, r.Top);
            double right = Math.Max(Right, r.Right);
            double bottom = Math.Max(Bottom, r.Bottom);
            X = left;
            Y = top;
            Width = right - left;
            Height = bottom - top;
        }

        // normalize: a negative width or height is turned into a positive one at the other side
        public void _f2a8b_()
        {
            if (Width < 0)
            {
                X += Width;
                Width = -Width;
            }
            if (Height < 0)
            {
                Y += Height;
                Height = -Height;
            }
        }

        public Rectangle ToRectangle()
        {
            return new Rectangle((int)Math.Round(X), (int)Math.Round(Y), (int)Math.Round(Width), (int)Math.Round(Height));
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0};{1};{2};{3})", X, Y, Width, Height);
        }
    }
}
