/*
 * Records drawing calls as typed items and replays them later into one output: a vector-items
 * callback, an SVG text builder, a PDF graphics object, a hardware line callback or a GDI+
 * Graphics. The Add and Fill methods turn their arguments into an item struct (or an ImageItem
 * object), and Register appends it both to a per-type list kept in a Hashtable and to one ordered
 * items list. Draw uses the first output that SharedResources makes available and walks the items
 * in insertion order. It shifts every coordinate by the difference between the requested position
 * and reference_x/reference_y. Clear and Draw take the same SharedResources.dblocker lock, so a
 * clear cannot run in the middle of a replay. Some values are read from SharedResources when an
 * item is added (draw offset, link targets, render mode), and others when it is drawn (scale
 * factors, output targets).
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace GalriVia
{
    #region ComponentGraphics
    public class ComponentGraphics : IDisposable
    {
        #region Types
        /// <summary>
        /// A straight segment. The matrix is set only by the AddLine overload that takes a matrix,
        /// and only the PDF branch of Draw reads it.
        /// </summary>
        public struct LineItem
        {
            /// <summary>
            /// The pen is stored by reference, so the caller must keep it alive and unchanged until
            /// the item has been drawn; GDI, SVG and PDF all read its colour and width at draw
            /// time.
            /// </summary>
            public Pen pen;
            public int x1;
            public int y1;
            public int x2;
            public int y2;
            /// <summary>
            /// Either null or a private clone made by OffsetMatrix, so later changes to the
            /// caller's matrix do not reach this item.
            /// </summary>
            public System.Drawing.Drawing2D.Matrix matrix;
        }

        /// <summary>
        /// An open or closed line through points that are stored at ten times their real size
        /// (PolylineScale) to keep one decimal of precision in integers.
        /// </summary>
        public struct PolylineItem
        {
            public Pen pen;
            /// <summary>
            /// Each coordinate is ten times the value passed in; every consumer in Draw divides by
            /// 10 (GDI with integer division, SVG and PDF with floating-point division).
            /// </summary>
            public System.Drawing.Point[] points;
        }

        /// <summary>
        /// A filled three-corner polygon. The FillPolygon overloads also produce it when they
        /// receive three points, or four points whose last point repeats the first.
        /// </summary>
        public struct TriangleItem
        {
            public Brush brush;
            /// <summary>
            /// ARGB snapshot of the brush colour taken when the item is added. The SVG and PDF
            /// branches read this snapshot, while the GDI branch paints with the brush object
            /// itself.
            /// </summary>
            public int color;
            public int x1;
            public int y1;
            public int x2;
            public int y2;
            public int x3;
            public int y3;
        }

        /// <summary>
        /// An unfilled rectangle outline given by two opposite corners; width and height are
        /// derived at draw time as x2 - x1 and y2 - y1.
        /// </summary>
        public struct FrameItem
        {
            public Pen pen;
            public int x1;
            public int y1;
            public int x2;
            public int y2;
        }

        /// <summary>
        /// A solid filled rectangle given by two corners; the optional matrix is read only by the
        /// PDF branch of Draw.
        /// </summary>
        public struct RectangleFillItem
        {
            public SolidBrush brush;
            /// <summary>
            /// ARGB snapshot of the brush colour at add time, read by the SVG and PDF outputs.
            /// </summary>
            public int color;
            public int x1;
            public int y1;
            public int x2;
            public int y2;
            /// <summary>
            /// Null when added through FillRectangle(brush, rect); otherwise it is the value
            /// returned by OffsetMatrix, which is itself null for an identity matrix with no draw
            /// offset.
            /// </summary>
            public System.Drawing.Drawing2D.Matrix matrix;
        }

        /// <summary>
        /// A rectangle filled with a two-colour linear gradient. Among the branches of Draw, only
        /// the GDI branch handles this type.
        /// </summary>
        public struct GradientRectangleItem
        {
            public int color1;
            public int color2;
            /// <summary>
            /// GDI+ gradient direction, passed to the LinearGradientBrush constructor at draw time.
            /// </summary>
            public System.Drawing.Drawing2D.LinearGradientMode direction;
            public int x1;
            public int y1;
            public int x2;
            public int y2;
            public System.Drawing.Drawing2D.Matrix matrix;
        }

        /// <summary>
        /// A filled polygon with more corners than a triangle, stored in whole-unit coordinates
        /// (not scaled by PolylineScale).
        /// </summary>
        public struct PolygonFillItem
        {
            public Brush brush;
            public int color;
            public System.Drawing.Point[] points;
        }

        /// <summary>
        /// A polygon filled with a linear gradient whose band is defined by rect and angle. Among
        /// the branches of Draw, only the GDI branch handles this type.
        /// </summary>
        public struct GradientPolygonItem
        {
            public int color1;
            public int color2;
            /// <summary>
            /// Gradient angle in degrees, handed to the LinearGradientBrush constructor that takes
            /// an angle.
            /// </summary>
            public float angle;
            /// <summary>
            /// Bounding rectangle of the gradient band, shifted by the draw offset at replay time.
            /// </summary>
            public Rectangle rect;
            public System.Drawing.Point[] points;
            public System.Drawing.Drawing2D.Matrix matrix;
        }

        /// <summary>
        /// An unfilled ellipse inscribed in the box (x, y, w, h).
        /// </summary>
        public struct EllipseItem
        {
            public Pen pen;
            public int x;
            public int y;
            public int w;
            public int h;
            /// <summary>
            /// Outline samples computed by EllipsePoints only when hardware rendering is enabled at
            /// add time; null otherwise.
            /// </summary>
            public System.Drawing.Point[] points;
        }

        /// <summary>
        /// An unfilled elliptical arc inscribed in the box (x, y, w, h), with angles in degrees.
        /// </summary>
        public struct ArcItem
        {
            public Pen pen;
            public int x;
            public int y;
            public int w;
            public int h;
            /// <summary>
            /// Start angle in degrees; GDI measures it clockwise from the positive x axis, because
            /// y grows downward.
            /// </summary>
            public float start_angle;
            /// <summary>
            /// Passed as the sweep argument of Graphics.DrawArc, and the SVG branch adds it to
            /// start_angle to find the end point, so it acts as a sweep and not as an absolute end
            /// angle.
            /// </summary>
            public float end_angle;
            public System.Drawing.Point[] points;
        }

        /// <summary>
        /// A filled ellipse inscribed in the box (x, y, w, h); points is filled only in
        /// hardware-render mode, as for EllipseItem.
        /// </summary>
        public struct EllipseFillItem
        {
            public SolidBrush brush;
            public int color;
            public int x;
            public int y;
            public int w;
            public int h;
            public System.Drawing.Point[] points;
        }

        /// <summary>
        /// A text run, together with its font, brush, format and the transform under which it is
        /// drawn.
        /// </summary>
        public struct TextItem
        {
            /// <summary>
            /// When true, Draw hands the text to SydaRo.ComponentGraphics.Fast.ExportFast in place
            /// of the plain DrawString, SVG text or PDF text calls.
            /// </summary>
            public bool fast;
            /// <summary>
            /// Copied from SharedResources.linkTargetPage at add time; in PDF output a value above
            /// zero makes the text a link to that page, unless external_link is set.
            /// </summary>
            public int target_page;
            /// <summary>
            /// Copied from SharedResources.linkExternal at add time; a non-null value takes
            /// priority over target_page in PDF output.
            /// </summary>
            public string external_link;
            public string str;
            public System.Drawing.Font font;
            public SolidBrush brush;
            public StringFormat sf;
            public int color;
            public int x;
            public int y;
            /// <summary>
            /// Clone of the caller's matrix with a translation by the negative draw offset
            /// prepended; never null, because AddText always clones.
            /// </summary>
            public System.Drawing.Drawing2D.Matrix matrix;
        }

        /// <summary>
        /// A bitmap placed at (x, y). When w and h are both zero, it is drawn at its natural size.
        /// It is a class, not a struct, so that it can own and dispose its bitmap.
        /// </summary>
        public class ImageItem : IDisposable
        {
            /// <summary>
            /// Owned by this item: Dispose, the finalizer and ComponentGraphics.Clear all dispose
            /// it, so callers must not dispose or reuse a bitmap they have handed to AddImage.
            /// </summary>
            public Bitmap bmp;
            /// <summary>
            /// Optional source file path. The PDF branch tries it first and falls back to bmp only
            /// when drawing from the file fails.
            /// </summary>
            public string file;
            public int x;
            public int y;
            public int w;
            public int h;

            /// <summary>
            /// Can be called more than once: the field is set to null after the first dispose, so
            /// later calls do nothing.
            /// </summary>
            public void Dispose()
            {
                if (bmp != null) bmp.Dispose();
                bmp = null;
            }

            /// <summary>
            /// Lets an ImageItem that was never disposed release its bitmap when it is
            /// garbage-collected.
            /// </summary>
            ~ImageItem()
            {
                Dispose();
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Public bounds of the recorded drawing; no shown method reads or writes it.
        /// </summary>
        public RectangleD bounds;
        /// <summary>
        /// Multiplier applied to polyline points when they are stored and divisor applied when the
        /// GDI branch draws them; for example (3, 4) is stored as (30, 40).
        /// </summary>
        private const int PolylineScale = 10;
        /// <summary>
        /// Origin of the recorded coordinates; Draw subtracts it from the requested x to get the
        /// horizontal shift, so drawing at reference_x leaves items where they were recorded.
        /// </summary>
        public int reference_x;
        public int reference_y;
        public double l_scale_x;
        public double l_scale_y;
        public double l_dx;
        /// <summary>
        /// Read by both the SVG and the PDF text branches as one factor of the computed font size.
        /// </summary>
        public double l_scale;
        public double l_rot;
        public double l_dy;
        /// <summary>
        /// Reset to 0 by Clear when reset_params is true; no other shown code reads it.
        /// </summary>
        public double zoom;
        public System.Drawing.Color color;
        /// <summary>
        /// Disposed and set to null by Clear; the bitmap branch of Draw replays the items only
        /// while it is null.
        /// </summary>
        private System.Drawing.Bitmap bitmap;

        /// <summary>
        /// Maps each List&lt;T&gt; type to the one list of T items registered so far; entries are
        /// created on first use by Register and emptied, but never removed, by Clear.
        /// </summary>
        Hashtable lists = new Hashtable();
        /// <summary>
        /// Every registered item in call order, boxed as object. This order sets the paint order of
        /// the SVG, PDF, vector and GDI outputs.
        /// </summary>
        private List<object> items = new List<object>();
        #endregion

        #region Classes
        /// <summary>
        /// Fixed order in which the hardware-render branch of Draw looks up the per-type lists.
        /// Gradient and arc lists are not in it.
        /// </summary>
        private static List<Type> types = new List<Type>()
        {
            typeof(List<TriangleItem>),
            typeof(List<RectangleFillItem>),
            typeof(List<PolygonFillItem>),
            typeof(List<EllipseFillItem>),
            typeof(List<LineItem>),
            typeof(List<PolylineItem>),
            typeof(List<FrameItem>),
            typeof(List<EllipseItem>),
            typeof(List<TextItem>),
            typeof(List<ImageItem>)
        };
        #endregion
        #region Functions

        #region Public Functions

        #region Dispose
        /// <summary>
        /// Drops all items, disposes every ImageItem bitmap and the cached bitmap, and resets zoom,
        /// all under the shared draw lock.
        /// </summary>
        public void Dispose()
        {
            Clear(true);
        }

        /// <summary>
        /// Finalizer that runs the same clean-up as Dispose for an instance that was never
        /// disposed.
        /// </summary>
        ~ComponentGraphics()
        {
            Dispose();
        }
        #endregion

        #region Add
        /// <summary>
        /// Stores the item twice: in the typed list for its exact type, which is created on first
        /// use, and in the ordered items list. Structs are copied into both lists, so later changes
        /// to a local copy are not seen.
        /// </summary>
        private void Register<T>(T item)
        {
            // The as-cast yields null when there is no entry yet, which triggers creation of the
            // list below.
            List<T> list = lists[typeof(List<T>)] as List<T>;
            if (list == null)
            {
                list = new List<T>();
                // Hashtable.Add throws on a duplicate key; the null check above ensures each type
                // is added only once.
                lists.Add(typeof(List<T>), list);
            }
            list.Add(item);
            // Boxing copies the struct, so the copy in items and the copy in the typed list are
            // separate values with identical contents.
            items.Add(item);
        }

        /// <summary>
        /// Returns a clone of the matrix that first moves points by minus the global draw offset,
        /// or null when there is nothing to apply (a null matrix, or an identity matrix with zero
        /// offset).
        /// </summary>
        private static System.Drawing.Drawing2D.Matrix OffsetMatrix(System.Drawing.Drawing2D.Matrix matrix)
        {
            // The identity test lets an identity matrix with no offset be stored as null, which
            // the PDF branch treats as "no transform".
            if (matrix != null && (!FTCompare.IsIdentity(matrix) || SharedResources.drawOffset.X != 0 || SharedResources.drawOffset.Y != 0))
            {
                System.Drawing.Drawing2D.Matrix result = matrix.Clone();
                // Prepend puts the translation before the matrix, so points are shifted in their
                // own space before the matrix maps them.
                result.Translate((float)(-SharedResources.drawOffset.X), (float)(-SharedResources.drawOffset.Y), MatrixOrder.Prepend);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Samples the ellipse inscribed in (x, y, w, h) as a closed ring of points, with more
        /// points for larger radii and higher render zoom.
        /// </summary>
        private static Point[] EllipsePoints(int x, int y, int w, int h)
        {
            // w / 2 is integer division done before the conversion to double, so an odd width
            // loses half a unit: w = 101 gives rx = 50.
            double rx = w / 2;
            double ry = h / 2;
            double cx = x + rx;
            double cy = y + ry;
            // Point count grows with the larger radius and with the render zoom: radius 200 at
            // zoom 2 gives 200 * 2 / 10 = 40 points.
            int count = (int)(SharedResources.renderZoom * Math.Max(rx, ry) / 10d);
            // A floor of 16 points keeps small or low-zoom ellipses from collapsing into a coarse
            // polygon; radius 30 at zoom 1 gives 3, which becomes 16.
            if (count < 16) count = 16;
            double step = 2 * Math.PI / count;
            // One extra slot so that the last point can repeat the first and close the ring.
            Point[] points = new Point[count + 1];
            double angle = 0d;
            for (int i = 0; i < count; i++)
            {
                points[i].X = (int)(cx + rx * Math.Cos(angle));
                points[i].Y = (int)(cy + ry * Math.Sin(angle));
                angle += step;
            }
            // Closes the outline by repeating the point at angle 0.
            points[count] = points[0];
            return points;
        }

        /// <summary>
        /// The only LineItem overload that takes a matrix; the matrix goes through OffsetMatrix, so
        /// the stored value is either null or a private clone.
        /// </summary>
        public void AddLine(Pen pen, int x1, int y1, int x2, int y2, System.Drawing.Drawing2D.Matrix matrix)
        {
            LineItem item = new LineItem();
            item.x1 = x1;
            item.y1 = y1;
            item.x2 = x2;
            item.y2 = y2;
            item.pen = pen;
            // When drawn, only the PDF branch reads this matrix.
            item.matrix = OffsetMatrix(matrix);
            Register(item);
        }

        /// <summary>
        /// Coordinates are rounded with Math.Round, which rounds halves to even, so 2.5 becomes 2
        /// and 3.5 becomes 4.
        /// </summary>
        public void AddLine(Pen pen, double x1, double y1, double x2, double y2)
        {
            LineItem item = new LineItem();
            item.x1 = (int)Math.Round(x1);
            item.y1 = (int)Math.Round(y1);
            item.x2 = (int)Math.Round(x2);
            item.y2 = (int)Math.Round(y2);
            item.pen = pen;
            Register(item);
        }

        public void AddLine(Pen pen, Point p1, Point p2)
        {
            LineItem item = new LineItem();
            item.x1 = p1.X;
            item.y1 = p1.Y;
            item.x2 = p2.X;
            item.y2 = p2.Y;
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// The casts truncate toward zero instead of rounding, so 2.7 becomes 2 here while the
        /// double overload turns it into 3.
        /// </summary>
        public void AddLine(Pen pen, PointF p1, PointF p2)
        {
            LineItem item = new LineItem();
            item.x1 = (int)p1.X;
            item.y1 = (int)p1.Y;
            item.x2 = (int)p2.X;
            item.y2 = (int)p2.Y;
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Stores each point times 10, rounded, keeping one decimal: (1.26, 0.04) becomes (13, 0).
        /// x and y must have the same length, or the loop fails on the shorter array.
        /// </summary>
        public void AddPolyline(Pen pen, double[] x, double[] y)
        {
            PolylineItem item = new PolylineItem();
            int count = x.Length;
            item.points = new Point[count];
            for (int i = 0; i < count; i++)
            {
                // The literal 10 matches PolylineScale, which the GDI branch divides by when
                // drawing.
                item.points[i] = new Point((int)Math.Round(x[i] * 10d), (int)Math.Round(y[i] * 10d));
            }
            item.pen = pen;
            Register(item);
        }

        public void AddPolyline(Pen pen, PointF[] points)
        {
            PolylineItem item = new PolylineItem();
            int count = points.Length;
            item.points = new Point[count];
            for (int i = 0; i < count; i++)
            {
                item.points[i] = new Point((int)Math.Round((double)(points[i].X * 10f)), (int)Math.Round((double)(points[i].Y * 10f)));
            }
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Integer input is multiplied by PolylineScale exactly, so it comes back unchanged when
        /// divided again at draw time.
        /// </summary>
        public void AddPolyline(Pen pen, Point[] points)
        {
            PolylineItem item = new PolylineItem();
            int count = points.Length;
            item.points = new Point[count];
            for (int i = 0; i < count; i++)
            {
                // Multiplying by 10 can overflow int for coordinates above about 214 million.
                item.points[i] = new Point(points[i].X * PolylineScale, points[i].Y * PolylineScale);
            }
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Stores count + 1 points, with the first point repeated at the end so that the line
        /// returns to its start; an empty array fails when it reads points[0].
        /// </summary>
        public void AddClosedPolyline(Pen pen, Point[] points)
        {
            PolylineItem item = new PolylineItem();
            int count = points.Length;
            item.points = new Point[count + 1];
            for (int i = 0; i < count; i++)
            {
                item.points[i] = new Point(points[i].X * PolylineScale, points[i].Y * PolylineScale);
            }
            // The closing point is scaled the same way as the others so that it meets the first
            // point exactly.
            item.points[count] = new Point(points[0].X * PolylineScale, points[0].Y * PolylineScale);
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Same closing behaviour as the Point[] overload, but it rounds scaled float values;
        /// (0.15, 0) is stored as (2, 0), because 1.5 rounds to even.
        /// </summary>
        public void AddClosedPolyline(Pen pen, PointF[] points)
        {
            PolylineItem item = new PolylineItem();
            int count = points.Length;
            item.points = new Point[count + 1];
            for (int i = 0; i < count; i++)
            {
                item.points[i] = new Point((int)Math.Round((double)(points[i].X * 10f)), (int)Math.Round((double)(points[i].Y * 10f)));
            }
            item.points[count] = new Point((int)Math.Round((double)(points[0].X * 10f)), (int)Math.Round((double)(points[0].Y * 10f)));
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Stores a filled triangle together with a snapshot of the brush colour; the brush itself
        /// is also kept for the GDI output.
        /// </summary>
        public void AddTriangle(SolidBrush brush, int x1, int y1, int x2, int y2, int x3, int y3)
        {
            TriangleItem item = new TriangleItem();
            item.x1 = x1;
            item.y1 = y1;
            item.x2 = x2;
            item.y2 = y2;
            item.x3 = x3;
            item.y3 = y3;
            item.brush = brush;
            // ToArgb packs alpha, red, green and blue into one int, which Color.FromArgb turns
            // back into a colour in the SVG and PDF branches.
            item.color = brush.Color.ToArgb();
            Register(item);
        }

        /// <summary>
        /// Stores an outline rectangle from two corner points, exactly as given.
        /// </summary>
        public void AddRectangle(Pen pen, int x1, int y1, int x2, int y2)
        {
            FrameItem item = new FrameItem();
            item.x1 = x1;
            item.y1 = y1;
            item.x2 = x2;
            item.y2 = y2;
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Converts position and size to corner form: X = 10 and Width = 5 give x1 = 10 and x2 =
        /// 15.
        /// </summary>
        public void AddRectangle(Pen pen, Rectangle rect)
        {
            FrameItem item = new FrameItem();
            item.x1 = rect.X;
            item.y1 = rect.Y;
            item.x2 = rect.X + rect.Width;
            item.y2 = rect.Y + rect.Height;
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// The casts truncate each coordinate: X = 1.9 and Width = 1.9 give x1 = 1 and x2 =
        /// (int)3.8 = 3.
        /// </summary>
        public void AddRectangle(Pen pen, RectangleD rect)
        {
            FrameItem item = new FrameItem();
            item.x1 = (int)rect.X;
            item.y1 = (int)rect.Y;
            item.x2 = (int)(rect.X + rect.Width);
            item.y2 = (int)(rect.Y + rect.Height);
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Gradient rectangle without a matrix; colours are stored as ARGB ints and turned back
        /// into Color at draw time.
        /// </summary>
        public void AddGradientRectangle(Color col1, Color col2, LinearGradientMode dir, Rectangle rect)
        {
            GradientRectangleItem item = new GradientRectangleItem();
            item.x1 = rect.X;
            item.y1 = rect.Y;
            item.x2 = rect.X + rect.Width;
            item.y2 = rect.Y + rect.Height;
            item.color1 = col1.ToArgb();
            item.color2 = col2.ToArgb();
            item.direction = dir;
            item.matrix = null;
            Register(item);
        }

        /// <summary>
        /// The matrix goes through OffsetMatrix as for lines, but the GDI branch that draws
        /// gradient rectangles does not read it.
        /// </summary>
        public void AddGradientRectangle(Color col1, Color col2, LinearGradientMode dir, int x1, int y1, int x2, int y2, System.Drawing.Drawing2D.Matrix matrix)
        {
            GradientRectangleItem item = new GradientRectangleItem();
            item.x1 = x1;
            item.y1 = y1;
            item.x2 = x2;
            item.y2 = y2;
            item.color1 = col1.ToArgb();
            item.color2 = col2.ToArgb();
            item.direction = dir;
            item.matrix = OffsetMatrix(matrix);
            Register(item);
        }

        /// <summary>
        /// Filled rectangle without a matrix; corners are derived as x2 = X + Width and y2 = Y +
        /// Height.
        /// </summary>
        public void FillRectangle(SolidBrush brush, Rectangle rect)
        {
            RectangleFillItem item = new RectangleFillItem();
            item.x1 = rect.X;
            item.y1 = rect.Y;
            item.x2 = rect.X + rect.Width;
            item.y2 = rect.Y + rect.Height;
            item.brush = brush;
            item.color = brush.Color.ToArgb();
            item.matrix = null;
            Register(item);
        }

        /// <summary>
        /// Filled rectangle with an optional matrix; the PDF branch applies it as a transform while
        /// drawing this rectangle.
        /// </summary>
        public void FillRectangle(SolidBrush brush, int x1, int y1, int x2, int y2, System.Drawing.Drawing2D.Matrix matrix)
        {
            RectangleFillItem item = new RectangleFillItem();
            item.x1 = x1;
            item.y1 = y1;
            item.x2 = x2;
            item.y2 = y2;
            item.brush = brush;
            item.color = brush.Color.ToArgb();
            item.matrix = OffsetMatrix(matrix);
            Register(item);
        }

        /// <summary>
        /// Rectangle.Right and Bottom equal X + Width and Y + Height, so this stores the same
        /// corners as the matrix-free overload.
        /// </summary>
        public void FillRectangle(SolidBrush brush, Rectangle rect, System.Drawing.Drawing2D.Matrix matrix)
        {
            FillRectangle(brush, rect.Left, rect.Top, rect.Right, rect.Bottom, matrix);
        }

        /// <summary>
        /// Stores a gradient-filled polygon; points are rounded to whole units and rotation is
        /// narrowed to a float angle in degrees.
        /// </summary>
        public void AddGradientPolygon(Color col1, Color col2, PointF[] points, RectangleD rect, double rotation)
        {
            GradientPolygonItem item = new GradientPolygonItem();
            int count = points.Length;
            item.points = new Point[count];
            for (int i = 0; i < count; i++)
            {
                // These points are not scaled by PolylineScale, unlike polyline points.
                item.points[i] = new Point((int)Math.Round((double)points[i].X), (int)Math.Round((double)points[i].Y));
            }
            item.color1 = col1.ToArgb();
            item.color2 = col2.ToArgb();
            item.rect = rect.ToRectangle();
            item.angle = (float)rotation;
            Register(item);
        }

        /// <summary>
        /// Turns the coordinate arrays into a triangle or a general polygon; the arrays must be the
        /// same length, or the index into y fails.
        /// </summary>
        public void FillPolygon(SolidBrush brush, double[] x, double[] y)
        {
            // && binds tighter than ||, so this reads "three points, or four points whose last
            // point equals the first". (0,0),(4,0),(0,3),(0,0) therefore becomes a triangle.
            if (x.Length == 3 || x.Length == 4 && x[0] == x[3] && y[0] == y[3])
            {
                AddTriangle(brush, (int)Math.Round(x[0]), (int)Math.Round(y[0]), (int)Math.Round(x[1]), (int)Math.Round(y[1]), (int)Math.Round(x[2]), (int)Math.Round(y[2]));
                return;
            }
            PolygonFillItem item = new PolygonFillItem();
            int count = x.Length;
            item.points = new Point[count];
            for (int i = 0; i < count; i++)
            {
                item.points[i] = new Point((int)Math.Round(x[i]), (int)Math.Round(y[i]));
            }
            item.brush = brush;
            item.color = brush.Color.ToArgb();
            Register(item);
        }

        /// <summary>
        /// Splits the points into separate x and y arrays and reuses the double[] overload, so the
        /// triangle shortcut and the rounding apply here too.
        /// </summary>
        public void FillPolygon(SolidBrush brush, PointD[] points)
        {
            double[] xs = new double[points.Length];
            double[] ys = new double[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                xs[i] = points[i].X;
                ys[i] = points[i].Y;
            }
            FillPolygon(brush, xs, ys);
        }

        /// <summary>
        /// Same triangle test as the double[] overload, with each float coordinate rounded to a
        /// whole number.
        /// </summary>
        public void FillPolygon(SolidBrush brush, PointF[] points)
        {
            if (points.Length == 3 || points.Length == 4 && points[0].X == points[3].X && points[0].Y == points[3].Y)
            {
                AddTriangle(brush, (int)Math.Round((double)points[0].X), (int)Math.Round((double)points[0].Y), (int)Math.Round((double)points[1].X), (int)Math.Round((double)points[1].Y), (int)Math.Round((double)points[2].X), (int)Math.Round((double)points[2].Y));
                return;
            }
            PolygonFillItem item = new PolygonFillItem();
            int count = points.Length;
            item.points = new Point[count];
            for (int i = 0; i < count; i++)
            {
                item.points[i] = new Point((int)Math.Round((double)points[i].X), (int)Math.Round((double)points[i].Y));
            }
            item.brush = brush;
            item.color = brush.Color.ToArgb();
            Register(item);
        }

        /// <summary>
        /// Integer version of the triangle test. For the general case the caller's array is stored
        /// by reference and not copied, so changing that array later changes the recorded polygon.
        /// </summary>
        public void FillPolygon(SolidBrush brush, Point[] points)
        {
            if (points.Length == 3 || points.Length == 4 && points[0].X == points[3].X && points[0].Y == points[3].Y)
            {
                AddTriangle(brush, points[0].X, points[0].Y, points[1].X, points[1].Y, points[2].X, points[2].Y);
                return;
            }
            PolygonFillItem item = new PolygonFillItem();
            item.points = points;
            item.brush = brush;
            item.color = brush.Color.ToArgb();
            Register(item);
        }

        /// <summary>
        /// Records an outline ellipse; when hardware rendering is on, it also precomputes a sampled
        /// outline.
        /// </summary>
        public void AddEllipse(Pen pen, int x, int y, int w, int h)
        {
            EllipseItem item = new EllipseItem();
            item.x = x;
            item.y = y;
            item.w = w;
            item.h = h;
            item.pen = pen;
            // The render mode is read when the item is added, so switching modes later does not
            // add or remove the points of items already recorded.
            if (SharedResources.hardwareRender)
            {
                item.points = EllipsePoints(x, y, w, h);
            }
            Register(item);
        }

        /// <summary>
        /// Records an arc with its angles in degrees, narrowed to float for GDI+ DrawArc.
        /// </summary>
        public void AddArc(Pen pen, int x, int y, int w, int h, double startAngle, double endAngle)
        {
            ArcItem item = new ArcItem();
            item.x = x;
            item.y = y;
            item.w = w;
            item.h = h;
            item.start_angle = (float)startAngle;
            item.end_angle = (float)endAngle;
            item.pen = pen;
            Register(item);
        }

        /// <summary>
        /// Records a filled ellipse with a colour snapshot and, in hardware-render mode, a sampled
        /// outline.
        /// </summary>
        public void FillEllipse(SolidBrush brush, int x, int y, int w, int h)
        {
            EllipseFillItem item = new EllipseFillItem();
            item.x = x;
            item.y = y;
            item.w = w;
            item.h = h;
            item.brush = brush;
            item.color = brush.Color.ToArgb();
            if (SharedResources.hardwareRender)
            {
                item.points = EllipsePoints(x, y, w, h);
            }
            Register(item);
        }

        /// <summary>
        /// Stores text at the given position shifted by the draw offset, together with a clone of
        /// its matrix that has the opposite shift prepended; the two cancel under the matrix, so
        /// the text lands where the matrix maps (x, y). matrix must not be null, because Clone is
        /// called on it.
        /// </summary>
        public void AddText(string str, System.Drawing.Font font, SolidBrush brush, double x, double y, StringFormat sf, System.Drawing.Drawing2D.Matrix matrix, bool fast)
        {
            TextItem item = new TextItem();
            item.str = str;
            // Example: x = 10.4 with drawOffset.X = 5 gives item.x = 15; the prepended translation
            // of -5 brings it back to 10 before the matrix applies.
            item.x = (int)Math.Round(x) + SharedResources.drawOffset.X;
            item.y = (int)Math.Round(y) + SharedResources.drawOffset.Y;
            item.font = font;
            item.brush = brush;
            item.sf = sf;
            item.color = brush.Color.ToArgb();
            // Cloning isolates the item from later changes to the caller's matrix and lets
            // Translate below change only this copy.
            item.matrix = matrix.Clone();
            // Link targets are taken from global state at add time, so they must be set before
            // AddText is called and reset afterwards to stop the link from carrying over to later
            // text.
            item.target_page = SharedResources.linkTargetPage;
            item.external_link = SharedResources.linkExternal;
            item.fast = fast;
            // With a zero offset the clone is left as it is, which keeps an identity matrix as
            // identity for the SVG transform check.
            if (SharedResources.drawOffset.X != 0 || SharedResources.drawOffset.Y != 0)
            {
                item.matrix.Translate((float)(-SharedResources.drawOffset.X), (float)(-SharedResources.drawOffset.Y), MatrixOrder.Prepend);
            }
            Register(item);
        }

        /// <summary>
        /// Convenience overload that always records text in the non-fast mode.
        /// </summary>
        public void AddText(string str, System.Drawing.Font font, SolidBrush brush, double x, double y, StringFormat sf, System.Drawing.Drawing2D.Matrix matrix)
        {
            AddText(str, font, brush, x, y, sf, matrix, false);
        }

        /// <summary>
        /// Zero width and height mean the image is drawn at its natural size by the GDI and SVG
        /// branches. The item takes ownership of bmp.
        /// </summary>
        public void AddImage(Bitmap bmp, double x, double y)
        {
            ImageItem item = new ImageItem();
            item.bmp = bmp;
            item.x = (int)Math.Round(x);
            item.y = (int)Math.Round(y);
            // Both zero act as the "natural size" marker checked in Draw.
            item.w = 0;
            item.h = 0;
            Register(item);
        }

        /// <summary>
        /// Size is rounded to whole units; a rounded size of 0 by 0 falls back to natural size when
        /// drawn.
        /// </summary>
        public void AddImage(Bitmap bmp, double x, double y, double w, double h)
        {
            ImageItem item = new ImageItem();
            item.bmp = bmp;
            item.x = (int)Math.Round(x);
            item.y = (int)Math.Round(y);
            item.w = (int)Math.Round(w);
            item.h = (int)Math.Round(h);
            Register(item);
        }

        /// <summary>
        /// The file path lets the PDF branch embed the image from disk, with bmp kept as a
        /// fallback.
        /// </summary>
        public void AddImage(string file, Bitmap bmp, double x, double y, double w, double h)
        {
            ImageItem item = new ImageItem();
            item.file = file;
            item.bmp = bmp;
            item.x = (int)Math.Round(x);
            item.y = (int)Math.Round(y);
            item.w = (int)Math.Round(w);
            item.h = (int)Math.Round(h);
            Register(item);
        }
        #endregion

        #region Clear
        /// <summary>
        /// Empties every typed list and the ordered list, disposes each ImageItem and the cached
        /// bitmap, and, when reset_params is true, sets zoom back to 0. Holding dblocker keeps Draw
        /// from iterating while items are removed.
        /// </summary>
        public void Clear(bool reset_params)
        {
            // The same lock object guards Draw, so a Clear from another thread waits until a
            // replay has finished.
            lock (SharedResources.dblocker)
            {
                // Lists of any type not named below (gradient and arc lists) are emptied by the
                // final IList branch.
                foreach (object ll in lists.Values)
                {
                    if (ll is List<LineItem>)
                    {
                        List<LineItem> list = (List<LineItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<TriangleItem>)
                    {
                        List<TriangleItem> list = (List<TriangleItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<ImageItem>)
                    {
                        // ImageItems are disposed before the list is cleared, because they own
                        // bitmaps; the other items are plain values and need nothing beyond Clear.
                        List<ImageItem> list = (List<ImageItem>)ll;
                        foreach (ImageItem sbmp in list)
                        {
                            sbmp.Dispose();
                        }
                        list.Clear();
                    }
                    else if (ll is List<PolylineItem>)
                    {
                        List<PolylineItem> list = (List<PolylineItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<FrameItem>)
                    {
                        List<FrameItem> list = (List<FrameItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<RectangleFillItem>)
                    {
                        List<RectangleFillItem> list = (List<RectangleFillItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<PolygonFillItem>)
                    {
                        List<PolygonFillItem> list = (List<PolygonFillItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<EllipseItem>)
                    {
                        List<EllipseItem> list = (List<EllipseItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<EllipseFillItem>)
                    {
                        List<EllipseFillItem> list = (List<EllipseFillItem>)ll;
                        list.Clear();
                    }
                    else if (ll is List<TextItem>)
                    {
                        List<TextItem> list = (List<TextItem>)ll;
                        list.Clear();
                    }
                    else if (ll is IList)
                    {
                        ((IList)ll).Clear();
                    }
                }
                // Must be cleared together with the typed lists, since Draw iterates this list and
                // would otherwise replay removed items.
                items.Clear();
                if (bitmap != null)
                {
                    bitmap.Dispose();
                    bitmap = null;
                }
                if (reset_params)
                {
                    zoom = 0;
                }
            }
        }
        #endregion

        #region PDF graphics

        /// <summary>
        /// Resets the PDF graphics state (transform, colours, line style) when PDF output is
        /// active; without it, settings made for one item would carry over into the next.
        /// </summary>
        private static void FTPDFresetGraphicsState()
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.ResetGraphics();
            }
        }

        /// <summary>
        /// Flattens a 3 x 3 matrix row by row into nine values: [[a, b, 0], [c, d, 0], [e, f, 1]]
        /// becomes a, b, 0, c, d, 0, e, f, 1.
        /// </summary>
        private static void FTPDFsetTransformationMatrix(double[,] M)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                // Callers put the translation in the third row, following the row-vector layout of
                // System.Drawing Matrix.Elements.
                double[] ma = new double[9] { M[0, 0], M[0, 1], M[0, 2], M[1, 0], M[1, 1], M[1, 2], M[2, 0], M[2, 1], M[2, 2] };
                SharedResources.graphics_pdf.SetTransformationMatrix(ma);
            }
        }

        /// <summary>
        /// Forwards the pen width unchanged; no unit conversion is applied here.
        /// </summary>
        private static void FTPDFsetLineWidth(double width)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.SetLineWidth(width);
            }
        }

        private static void FTPDFsetLineDash([MarshalAs(UnmanagedType.LPStr)]string dashString)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
            }
        }

        /// <summary>
        /// Each component is expected in the 0 to 1 range; callers divide the byte values by 255.
        /// </summary>
        private static void FTPDFsetColorStroke(double r, double g, double b, double a)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.SetStrokeColor(r, g, b, a);
            }
        }

        private static void FTPDFsetColorFill(double r, double g, double b, double a)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.SetFillColor(r, g, b, a);
            }
        }

        /// <summary>
        /// Selects the font for the following text calls, with the style flags passed as 0 or 1.
        /// </summary>
        private static void FTPDFuseFont(string tmpDir, string requestedFName, double fontsize, int bold, int italic, int underline, int strikeout)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.UseFont(requestedFName, fontsize, bold, italic, underline, strikeout);
            }
        }

        /// <summary>
        /// Replays a metafile at (x, y) with separate horizontal and vertical scaling when PDF
        /// output is active.
        /// </summary>
        private static void FTPDFplayMetaFile(string filename, double x, double y, double scaleX, double scaleY)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawMetafile(filename, x, y, scaleX, scaleY);
            }
        }

        private static void FTPDFdrawLine(double x1, double y1, double x2, double y2)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawLine(x1, y1, x2, y2);
            }
        }

        /// <summary>
        /// The array holds the points as interleaved x, y pairs; only the array is passed on.
        /// </summary>
        private static void FTPDFdrawPolyline(double[] points, int count)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawPolyline(points);
            }
        }

        /// <summary>
        /// Draws a closed, filled polygon from interleaved x, y pairs.
        /// </summary>
        private static void FTPDFdrawPolygon(double[] points, int count)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                // A very thin outline in the fill colour makes the edge match the fill instead of
                // widening the shape by the current line width.
                SharedResources.graphics_pdf.SetLineWidth(0.01); 
                SharedResources.graphics_pdf.DrawPolygon(points);
            }
        }

        /// <summary>
        /// Returns the PDF call's result, or false when PDF output is not active, so callers can
        /// tell whether the image was placed.
        /// </summary>
        private static bool FTPDFdrawImage(Bitmap bmp, double x, double y, double width, double height)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                return SharedResources.graphics_pdf.DrawImage(bmp, x, y, width, height);
            }
            return false;
        }

        /// <summary>
        /// Draws an image from a file. Files whose pixel format is neither 24-bit RGB nor 32-bit
        /// ARGB are first re-saved as PNG to a temporary file, which is deleted after drawing.
        /// Returns false when PDF output is not active.
        /// </summary>
        private static bool FTPDFdrawImage(string file, double x, double y, double width, double height)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                string tmp = null;
                try
                {
                    // A missing file or a null path skips the conversion, and the path is still
                    // handed to DrawImage below, whose result then decides the return value.
                    if (file != null && System.IO.File.Exists(file))
                    {
                        using (Bitmap bmp = new Bitmap(file))
                        {
                            // Only these two formats are passed through as they are; indexed or
                            // other formats are converted.
                            if (bmp.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb
                                && bmp.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                            {
                                // Reassigns file so the PDF call below reads the converted copy,
                                // and keeps the name in tmp for deletion.
                                file = tmp = SharedResources.GetTempFileName();
                                bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                            }
                        }
                    }
                }
                catch { }

                // Called outside the try, so an exception here reaches the caller; Draw wraps this
                // call in its own try and treats a throw as not drawn.
                bool ok = SharedResources.graphics_pdf.DrawImage(file, x, y, width, height);
                // Deletion errors are ignored so that a locked temporary file does not hide the
                // drawing result.
                try { if (tmp != null) System.IO.File.Delete(tmp); } catch { }
                return ok;
            }
            return false;
        }

        /// <summary>
        /// Forwards an arc given by its bounding box and two angles to the PDF graphics object.
        /// </summary>
        private static void DrawArcPDF(double left, double top, double right, double bottom, double sweepAngle, double startAngle)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawArc(left, top, right, bottom, sweepAngle, startAngle);
            }
        }

        /// <summary>
        /// Draws an ellipse inscribed in the box given by its left, top, right and bottom edges;
        /// callers set stroke and fill colours first.
        /// </summary>
        private static void FTPDFDrawEllipse(double left, double top, double right, double bottom)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawEllipse(left, top, right, bottom);
            }
        }

        /// <summary>
        /// valign and halign are 0, 1 or 2 for near, center and far, as computed in the PDF text
        /// branch of Draw.
        /// </summary>
        private static void FTPDFwriteText(double x, double y, [MarshalAs(UnmanagedType.LPWStr)]string text, int valign, int halign)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawText(x, y, text, valign, halign);
            }
        }

        /// <summary>
        /// Writes text that links to page target_page of the document.
        /// </summary>
        private static void FTPDFwriteTextLink(double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string text, int valign, int halign, int target_page)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawTextLink(x, y, text, valign, halign, target_page);
            }
        }

        /// <summary>
        /// Writes text that links to an external target given as a string.
        /// </summary>
        private static void FTPDFwriteTextExternalLink(double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string text, int valign, int halign, string external_link)
        {
            if (SharedResources.canDraw(SharedResources.DrawType.PDF) && SharedResources.graphics_pdf != null)
            {
                SharedResources.graphics_pdf.DrawTextExternalLink(x, y, text, valign, halign, external_link);
            }
        }

        /// <summary>
        /// Applies a custom dash pattern to the PDF output, scaling each dash by the pen width.
        /// Pens without DashStyle.Custom leave the current dash setting untouched, and any
        /// exception is ignored.
        /// </summary>
        private void AddDashStylePenPDF(System.Drawing.Pen pen)
        {
            if (pen != null && pen.DashStyle == DashStyle.Custom)
            {
                try
                {

                    double width = pen.Width;
                    // Widths below 1 count as 1, so thin pens still get visible dashes.
                    if (width < 1) width = 1;

                    string dashStylePDF = "[";
                    double[] dARY = new double[pen.DashPattern.Length];
                    for (int ni = 0; ni < pen.DashPattern.Length; ni++)
                    {
                        var n = pen.DashPattern[ni];
                        // Each entry is the dash length times the width, divided by Kscale, times
                        // 0.96 / 1.34, rounded to two decimals. With Kscale = 1, width 3 and entry
                        // 2, this gives 2 * 3 * 0.96 / 1.34 = 4.2985, which becomes 4.3.
                        dARY[ni] = Math.Round(n * width / SharedResources.Kscale * 0.96d / 1.34d, 2);
                        dashStylePDF += dARY[ni].ToString(SharedResources.ic) + " ";
                    }
                    dashStylePDF = dashStylePDF.TrimEnd(' ');
                    dashStylePDF += "] 0";

                    if (SharedResources.graphics_pdf != null)
                    {
                        // The numeric array is what reaches the PDF object, with a dash phase of
                        // 0.
                        SharedResources.graphics_pdf.SetCustomLineDash(dARY, 0);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Sets the PDF line cap and join: round and round when round is true, otherwise flat caps
        /// with mitred joins. Exceptions, including those raised when graphics_pdf is null, are
        /// ignored.
        /// </summary>
        private void AddRoundPenPDF(bool round)
        {
            try
            {
                if (round == true)
                {
                    SharedResources.graphics_pdf.SetLineCap(LineCap.Round);
                    SharedResources.graphics_pdf.SetLineJoin(LineJoin.Round);
                }
                else
                {
                    SharedResources.graphics_pdf.SetLineCap(LineCap.Flat);
                    SharedResources.graphics_pdf.SetLineJoin(LineJoin.Miter);
                }
            }
            catch { }
        }
        #endregion

        #region Misc

        /// <summary>
        /// Measures text by asking GDI+ for the bounds of one character range that covers the whole
        /// string inside a 1000 by 1000 layout box. Any exception, for example from null text,
        /// returns an empty size.
        /// </summary>
        public static SizeF MeasureDisplayStringWidth(Graphics graphics, string text, System.Drawing.Font font)
        {

            try
            {
                System.Drawing.StringFormat format = new System.Drawing.StringFormat();
                // The layout box limits the measurement, so lines longer than 1000 units wrap and
                // change the reported size.
                System.Drawing.RectangleF rect = new System.Drawing.RectangleF(0, 0, 1000, 1000);
                System.Drawing.CharacterRange[] ranges = 
                {
                     new System.Drawing.CharacterRange(0, text.Length) 
                };
                System.Drawing.Region[] regions = new System.Drawing.Region[1];

                format.SetMeasurableCharacterRanges(ranges);

                // MeasureCharacterRanges returns one region per range; the single range covers the
                // whole string, so index 0 holds its bounds.
                rect = graphics.MeasureCharacterRanges(text, font, rect, format)[0].GetBounds(graphics);

                // Right includes any left offset of the glyphs, so the width counts from 0 and not
                // from the first ink.
                return new System.Drawing.SizeF(rect.Right + 0, rect.Height + 0);
            }
            catch { }
            // Reached only when measuring threw; callers receive a size of 0 by 0.
            return new System.Drawing.SizeF();
        }

        /// <summary>
        /// Drops the alpha byte and formats the rest as #RRGGBB, then shortens it where possible;
        /// 0xFF336699 becomes "#336699" and then "#369".
        /// </summary>
        public static string colorString(int col)
        {
            return shorcut(string.Format("#{0:X6}", col & 0xffffff));
        }

        /// <summary>
        /// Escapes characters such as &lt;, &gt; and &amp; so that text can be placed inside an SVG
        /// element.
        /// </summary>
        public static string htmlencode(string str)
        {
            return System.Web.HttpUtility.HtmlEncode(str);
        }

        /// <summary>
        /// Same as the int overload, taking the ARGB value of a Color.
        /// </summary>
        public static string colorString(System.Drawing.Color col)
        {
            return shorcut(string.Format("#{0:X6}", col.ToArgb() & 0xffffff));
        }

        /// <summary>
        /// Turns #RRGGBB into #RGB when each pair repeats one digit: "#AABBCC" becomes "#ABC",
        /// while "#AABBCD" is returned as it is. Inputs shorter than seven characters throw inside
        /// the try and are returned unchanged.
        /// </summary>
        public static string shorcut(string str)
        {
            try
            {
                // Index 0 is the '#', so the digit pairs sit at positions 1-2, 3-4 and 5-6.
                if (str[1] == str[2] && str[3] == str[4] && str[5] == str[6])
                {
                    return "#" + str[1] + str[3] + str[5];
                }
            }
            catch { }
            return str;
        }
        #endregion

        #region SVG graphics

        /// <summary>
        /// Builds an SVG stroke-dasharray attribute for pens with a custom dash style, and an empty
        /// string otherwise. The result ends with a space so that it can be concatenated with the
        /// other attributes.
        /// </summary>
        public static string AttrDasharray(System.Drawing.Pen pen)
        {
            if (pen.DashStyle == DashStyle.Custom)
            {
                // Width is converted to the SVG unit first and raised to 1 if smaller, as in the
                // PDF dash code.
                double width = pen.Width * SharedResources.To100MillimeterFactor;
                if (width < 1) width = 1;
                StringBuilder sb = new StringBuilder();
                sb.Append("stroke-dasharray=\"");
                foreach (float n in pen.DashPattern)
                {
                    // Dash lengths are rounded to whole numbers; with Kscale = 1, width 2 and
                    // entry 3, this gives 6.
                    double dash = Math.Round(n * width / SharedResources.Kscale);
                    sb.Append(dash.ToString(SharedResources.ic) + ",");
                }

                // Trims the trailing comma and closes the attribute value, giving for example
                // stroke-dasharray="6,2" followed by a space.
                return sb.ToString().Trim(",".ToCharArray()) + "\" ";
            }
            return "";
        }

        /// <summary>
        /// Builds the stroke-linecap and stroke-width attributes. When round is false, the output
        /// carries stroke-linecap="round". Widths of about 1 or less are left out, so SVG uses its
        /// default width of 1.
        /// </summary>
        public static string AttrWidth(double width, bool round)
        {
            width = width * SharedResources.millimeterFactor;
            string s1 = "";
            // Callers pass pen.EndCap == LineCap.Flat here, so pens with a flat end cap get no
            // linecap attribute and all other pens get the round one.
            if (round == false)
            {
                s1 = "stroke-linecap=\"round\" ";
            }

            width = width * SharedResources.To100MillimeterFactor;

            // The 1.001 margin absorbs floating-point error, so a width that works out to
            // 1.0000001 is treated as the default.
            if (width <= 1.001)
            {
                return s1;
            }

            return s1 + "stroke-width=\"" + Math.Round(width, 3).ToString(SharedResources.ic) + "\" ";
        }

        /// <summary>
        /// Returns the round line-join attribute that frame and polyline elements append to their
        /// attributes.
        /// </summary>
        public static string AttrWidthForBorder()
        {
            const string s1 = "stroke-linejoin=\"round\" ";
            return s1;
        }

        /// <summary>
        /// Returns the point at the given angle on an axis-aligned ellipse. Because y grows
        /// downward, 90 degrees lies below the center: center (50, 50), radii (50, 50) and 90
        /// degrees give (50, 100).
        /// </summary>
        PointD PolarToCartesian(double centerX, double centerY, double radiusX, double radiusY, double angleInDegrees)
        {
            double angleInRadians = angleInDegrees * Math.PI / 180.0;
            return new PointD(centerX + (radiusX * Math.Cos(angleInRadians)), centerY + (radiusY * Math.Sin(angleInRadians)));
        }
        #endregion

        #region Draw
        /// <summary>
        /// Replays all items at offset (x - reference_x, y - reference_y) into the first available
        /// output, in this order: vector callback, SVG builder, PDF object, hardware line callback,
        /// then the Graphics g. clip is applied only to GDI drawing and only when its width and
        /// height are positive. Exceptions are ignored.
        /// </summary>
        public void Draw(System.Drawing.Graphics g, int x, int y, RectangleD clip = default(RectangleD))
        {
            // High-quality smoothing is switched on only at display scales below 1.5; at higher
            // scales the mode of g is left as it is.
            if (SharedResources.antialias && SharedResources.dpi_scale < 1.5)
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
            }
            // Held for the whole replay so that Clear cannot empty the lists while they are being
            // iterated.
            lock (SharedResources.dblocker)
            {
                try
                {
                    #region WMF, DXF
                    // A vector-item handler, when set, receives the raw item list and the offset
                    // and does all the drawing itself.
                    if (SharedResources.vector_items != null)
                    {
                        // The handler receives the live list, so it must not keep or change it
                        // after it returns while the lock is held.
                        SharedResources.vector_items(items, x - reference_x, y - reference_y);
                        return;
                    }
                    #endregion

                    #region SVG

                    // SVG output appends one element per item to the shared builder and converts
                    // every coordinate to SVG units with To100MillimeterFactor.
                    if (SharedResources.SVG != null)
                    {
                        // Example: drawing at x = 120 with reference_x = 100 gives dx = 20, so an
                        // item recorded at x1 = 5 is written at 25 * factor.
                        int dx = x - reference_x;
                        int dy = y - reference_y;

                        // A separate if for each type, not else-if; each item is boxed as exactly
                        // one struct type, so at most one branch matches.
                        foreach (object item in items)
                        {
                            // A filled polygon is written as a polyline with a fill, which SVG
                            // fills as if it were closed.
                            if (item is PolygonFillItem) // Полигон заливка
                            {
                                PolygonFillItem s37 = (PolygonFillItem)item;
                                Color col1 = Color.FromArgb(s37.color);
                                int l = s37.points.Length;
                                double[] sp = new double[l * 2];
                                for (int i = 0; i < l; i++)
                                {
                                    // Polygon points were stored unscaled, so no division by
                                    // PolylineScale is needed here, unlike polylines.
                                    sp[2 * i] = (dx + s37.points[i].X) * SharedResources.To100MillimeterFactor;
                                    sp[2 * i + 1] = (dy + s37.points[i].Y) * SharedResources.To100MillimeterFactor;
                                }

                                StringBuilder svgps = new StringBuilder();
                                for (int i = 0; i < sp.Length / 2; i++)
                                {
                                    svgps.Append(sp[2 * i].ToString(SharedResources.ic) + " ");
                                    svgps.Append(sp[2 * i + 1].ToString(SharedResources.ic) + " ");
                                }

                                // Stroke and fill use the same colour with zero stroke width, so
                                // the shape shows only its fill.
                                SharedResources.SVG.AppendLine(String.Format(SharedResources.ic, "<polyline points=\"{0}\" stroke=\"{1}\" fill=\"{2}\" stroke-width=\"0\" />", svgps.ToString().Trim(" ".ToCharArray()), colorString(col1), colorString(col1)));
                            }
                            // Written as an SVG rect whose width and height come from the two
                            // stored corners.
                            if (item is RectangleFillItem) // Полигон заливка
                            {
                                RectangleFillItem s35 = (RectangleFillItem)item;
                                Color col1 = Color.FromArgb(s35.color);
                                // Width and height are differences of corners and are not shifted
                                // by dx or dy; only the origin is.
                                SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<rect x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" stroke=\"{4}\" fill=\"{5}\" stroke-width=\"0\" />", new object[]
                                {
                                    (dx + s35.x1) * SharedResources.To100MillimeterFactor
                                    , (dy + s35.y1) * SharedResources.To100MillimeterFactor
                                    , (s35.x2 - s35.x1) * SharedResources.To100MillimeterFactor
                                    , (s35.y2 - s35.y1) * SharedResources.To100MillimeterFactor
                                    , colorString(col1)
                                    , colorString(col1)
                                }));
                            }
                            // Triangles are written the same way as polygons, from their three
                            // corners.
                            if (item is TriangleItem) // Полигон заливка
                            {
                                TriangleItem s33 = (TriangleItem)item;
                                Color col1 = Color.FromArgb(s33.color);
                                double[] sp = new double[6];
                                sp[0] = (dx + s33.x1) * SharedResources.To100MillimeterFactor;
                                sp[1] = (dy + s33.y1) * SharedResources.To100MillimeterFactor;
                                sp[2] = (dx + s33.x2) * SharedResources.To100MillimeterFactor;
                                sp[3] = (dy + s33.y2) * SharedResources.To100MillimeterFactor;
                                sp[4] = (dx + s33.x3) * SharedResources.To100MillimeterFactor;
                                sp[5] = (dy + s33.y3) * SharedResources.To100MillimeterFactor;

                                StringBuilder svgps = new StringBuilder();
                                for (int i = 0; i < sp.Length / 2; i++)
                                {
                                    svgps.Append(sp[2 * i].ToString(SharedResources.ic) + " ");
                                    svgps.Append(sp[2 * i + 1].ToString(SharedResources.ic) + " ");
                                }

                                SharedResources.SVG.AppendLine(String.Format(SharedResources.ic, "<polyline points=\"{0}\" stroke=\"{1}\" fill=\"{2}\" stroke-width=\"0\" />", svgps.ToString().Trim(" ".ToCharArray()), colorString(col1), colorString(col1)));
                            }
                            // The centre is the box origin plus half the size, and the radii are
                            // half the width and height.
                            if (item is EllipseFillItem) // Овал
                            {
                                EllipseFillItem s3b = (EllipseFillItem)item;
                                Color col1 = Color.FromArgb(s3b.color);
                                // The position is moved by dx and dy before scaling, as the
                                // rectangle and line items do.
                                double x_ = (dx + s3b.x) * SharedResources.To100MillimeterFactor;
                                double y_ = (dy + s3b.y) * SharedResources.To100MillimeterFactor;
                                double w_ = s3b.w * SharedResources.To100MillimeterFactor;
                                double h_ = s3b.h * SharedResources.To100MillimeterFactor;
                                // Equal axes within FTCompare's tolerance produce a circle
                                // element; otherwise an ellipse with separate radii.
                                if (FTCompare.Eq(w_, h_))
                                {
                                    SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<circle cx=\"{0}\" cy=\"{1}\" r=\"{2}\" stroke=\"{3}\" fill=\"{4}\" stroke-width=\"0\" />", new object[] { x_ + w_ / 2, y_ + h_ / 2, w_ / 2, colorString(col1), colorString(col1) }));
                                }
                                else
                                {
                                    SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<ellipse cx=\"{0}\" cy=\"{1}\" rx=\"{2}\" ry=\"{3}\" stroke=\"{4}\" fill=\"{5}\" stroke-width=\"0\" />", new object[] { x_ + w_ / 2, y_ + h_ / 2, w_ / 2, h_ / 2, colorString(col1), colorString(col1) }));
                                }
                            }
                            // An unfilled rect stroked with the pen's colour, width, round joins
                            // and dash pattern.
                            if (item is FrameItem) // Рамка
                            {
                                FrameItem s34 = (FrameItem)item;
                                Color col1 = s34.pen.Color;

                                // AttrWidth is called with round = false, so frames always carry
                                // stroke-linecap="round".
                                SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<rect x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" stroke=\"{4}\" fill=\"none\" {5}{6}{7}/>", new object[]
                                {
                                    (dx + s34.x1) * SharedResources.To100MillimeterFactor
                                    ,(dy + s34.y1) * SharedResources.To100MillimeterFactor
                                    ,(s34.x2 - s34.x1) * SharedResources.To100MillimeterFactor
                                    ,(s34.y2 - s34.y1) * SharedResources.To100MillimeterFactor
                                    ,colorString(col1)
                                    ,AttrWidth(s34.pen.Width, false)
                                    ,AttrWidthForBorder()
                                    ,AttrDasharray(s34.pen)
                                }));
                            }
                            // Same circle-or-ellipse choice as filled ellipses, but with
                            // fill="none" and the pen's width and dash attributes.
                            if (item is EllipseItem) // Овал
                            {
                                EllipseItem s39 = (EllipseItem)item;
                                Color col1 = s39.pen.Color;

                                double x_ = (dx + s39.x) * SharedResources.To100MillimeterFactor;
                                double y_ = (dy + s39.y) * SharedResources.To100MillimeterFactor;
                                double w_ = s39.w * SharedResources.To100MillimeterFactor;
                                double h_ = s39.h * SharedResources.To100MillimeterFactor;
                                if (FTCompare.Eq(w_, h_))
                                {
                                    SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<circle cx=\"{0}\" cy=\"{1}\" r=\"{2}\" stroke=\"{3}\" fill=\"none\" {4}{5}/>", new object[]
                                {
                                    x_ + w_ / 2
                                    , y_ + h_ / 2
                                    , w_ / 2
                                    , colorString(col1)
                                    , AttrWidth(s39.pen.Width, false)
                                    , AttrDasharray(s39.pen)
                                }));
                                }
                                else
                                {
                                    SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<ellipse cx=\"{0}\" cy=\"{1}\" rx=\"{2}\" ry=\"{3}\" stroke=\"{4}\" fill=\"none\" {5}{6}/>", new object[]
                                {
                                    x_ + w_ / 2
                                    , y_ + h_ / 2
                                    , w_ / 2
                                    , h_ / 2
                                    , colorString(col1)
                                    , AttrWidth(s39.pen.Width, false)
                                    , AttrDasharray(s39.pen)
                                }));
                                }
                            }
                            // Written as a path: a move to the start point followed by an
                            // elliptical arc to the end point.
                            if (item is ArcItem) // Дуга
                            {
                                ArcItem s3a = (ArcItem)item;
                                Color col1 = s3a.pen.Color;
                                // Example: start 0, sweep 90, box (0, 0, 100, 100) at factor 1:
                                // start point (100, 50), end point (50, 100), large-arc flag 0,
                                // sweep flag 1.
                                double start = s3a.start_angle;
                                double end = s3a.end_angle;

                                double x_ = (dx + s3a.x) * SharedResources.To100MillimeterFactor;
                                double y_ = (dy + s3a.y) * SharedResources.To100MillimeterFactor;
                                double w_ = s3a.w * SharedResources.To100MillimeterFactor;
                                double h_ = s3a.h * SharedResources.To100MillimeterFactor;
                                // The end point lies at start + end degrees, so end_angle is used
                                // as a sweep, as in GDI DrawArc. A sweep over 180 degrees sets the
                                // large-arc flag, and a positive sweep sets the sweep flag.
                                PointD end_arc = PolarToCartesian(x_ + w_ / 2, y_ + h_ / 2, (w_) / 2, (h_) / 2, start + end);
                                PointD start_arc = PolarToCartesian(x_ + w_ / 2, y_ + h_ / 2, (w_) / 2, (h_) / 2, start);
                                SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<path d=\"M {0} {1} A {2} {3} 0 {4} {10} {5} {6}\" stroke=\"{7}\" fill=\"none\" {8}{9}/>", new object[]
                            {
                                  start_arc.X
                                , start_arc.Y
                                , w_ / 2
                                , h_ / 2
                                , Math.Abs(end) > 180 ? 1 : 0
                                , end_arc.X
                                , end_arc.Y
                                , colorString(col1)
                                , AttrWidth(s3a.pen.Width, false)
                                , AttrDasharray(s3a.pen)
                                , end > 0 ? 1 : 0
                            }));
                            }
                            // A line element with coordinates shifted and scaled like the other
                            // shapes; its matrix is not applied in SVG.
                            if (item is LineItem) // Линия
                            {
                                LineItem s31 = (LineItem)item;

                                // The linecap choice depends on the pen's end cap, through the
                                // round argument of AttrWidth.
                                SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<line x1=\"{0}\" y1=\"{1}\" x2=\"{2}\" y2=\"{3}\" stroke=\"{4}\" {5}{6}/>", new object[]
                            {
                                (dx + s31.x1) * SharedResources.To100MillimeterFactor
                                ,(dy + s31.y1) * SharedResources.To100MillimeterFactor
                                ,(dx + s31.x2) * SharedResources.To100MillimeterFactor
                                ,(dy + s31.y2) * SharedResources.To100MillimeterFactor
                                , colorString(s31.pen.Color)
                                , AttrWidth(s31.pen.Width, s31.pen.EndCap == LineCap.Flat)
                                , AttrDasharray(s31.pen)
                            }));
                            }
                            // Polyline points are divided by 10 as doubles before shifting, so the
                            // stored decimal is kept: a stored 33 becomes 3.3.
                            if (item is PolylineItem) // Линия
                            {
                                PolylineItem s32 = (PolylineItem)item;
                                Color col1 = s32.pen.Color;
                                int l = s32.points.Length;
                                double[] sp = new double[l * 2];
                                for (int i = 0; i < l; i++)
                                {
                                    // The division binds before the addition: dx + X / 10, then
                                    // multiplied by the factor.
                                    sp[2 * i] = (dx + s32.points[i].X / 10d) * SharedResources.To100MillimeterFactor;
                                    sp[2 * i + 1] = (dy + s32.points[i].Y / 10d) * SharedResources.To100MillimeterFactor;
                                }

                                StringBuilder svgps = new StringBuilder();
                                for (int i = 0; i < sp.Length / 2; i++)
                                {
                                    svgps.Append(sp[2 * i].ToString(SharedResources.ic) + " ");
                                    svgps.Append(sp[2 * i + 1].ToString(SharedResources.ic) + " ");
                                }

                                SharedResources.SVG.AppendLine(String.Format(SharedResources.ic, "<polyline points=\"{0}\" stroke=\"{1}\" fill=\"none\" {2}{3}{4}/>", svgps.ToString().Trim(" ".ToCharArray()), colorString(col1), AttrWidth(s32.pen.Width, s32.pen.EndCap == LineCap.Flat), AttrWidthForBorder(), AttrDasharray(s32.pen)));
                            }
                            #region Text

                            // Text keeps its recorded x, y in the text element and moves the draw
                            // offset into a transform matrix.
                            if (item is TextItem) // Текст
                            {
                                TextItem s3c = (TextItem)item;
                                SizeF sizef = g.MeasureString(s3c.str, s3c.font, -1, s3c.sf);
                                System.Drawing.Drawing2D.Matrix tmsig = s3c.matrix.Clone();
                                // Append applies the offset after the item's matrix, that is in
                                // output space, so rotation or scaling in the matrix does not
                                // affect the shift.
                                tmsig.Translate(dx, dy, System.Drawing.Drawing2D.MatrixOrder.Append);
                                Color col1 = Color.FromArgb(s3c.color);

                                float dxsig = 0;
                                if (s3c.sf.Alignment == StringAlignment.Far)
                                {
                                    dxsig = -dxsig;
                                }

                                float dysig = 0;
                                if (s3c.sf.LineAlignment == StringAlignment.Far)
                                {
                                    dysig = -dysig;
                                }
                                System.Drawing.PointF s3point = new PointF(s3c.x + dxsig, s3c.y + dysig);
                                System.Drawing.PointF[] pts = new System.Drawing.PointF[] { s3point };
                                // Font size in output units: point size times 100, times l_scale
                                // and dpi_scale, divided by KscaleFont. The positioning offsets
                                // below are derived from it.
                                double fsi = s3c.font.Size * 100 * l_scale / SharedResources.KscaleFont * SharedResources.dpi_scale;

                                string tsig = "";
                                // Writes the six Matrix elements (m11, m12, m21, m22, dx, dy)
                                // rounded to 4 decimals in invariant format, for the SVG matrix()
                                // function.
                                for (int i = 0; i < 6; i++)
                                {
                                    tsig += Math.Round(tmsig.Elements[i], 4).ToString(SharedResources.ic) + ",";
                                }
                                string transform = "";
                                // An identity matrix with no offset produces no transform
                                // attribute; any nonzero dx or dy added above always produces one.
                                if (tsig != "1,0,0,1,0,0,")
                                {
                                    transform = " transform=\"matrix(" + tsig.Trim(",".ToCharArray()) + ")\"";
                                }
                                string s1 = "";
                                // Horizontal nudge from the anchor. With fsi = 40: near gives 10,
                                // far gives -(int)(10 * 1.3) = -13, and center gives 0.
                                int dxpos = (int)(fsi / 4);
                                if (s3c.sf.Alignment == StringAlignment.Far)
                                {
                                    s1 = "text-anchor=\"end\" ";
                                    dxpos = -(int)(dxpos * 1.3);
                                }
                                else if (s3c.sf.Alignment == StringAlignment.Center)
                                {
                                    s1 = "text-anchor=\"middle\" ";
                                    dxpos = 0;
                                }



                                string s2 = "";
                                // SVG places text by its baseline, so top-aligned text is moved
                                // down: with fsi = 40, near gives 49, far gives -14 and center
                                // gives 19.
                                int dypos = (int)Math.Round(fsi * 1.2 + 1);
                                if (s3c.sf.LineAlignment == StringAlignment.Far)
                                {
                                    dypos = -(int)Math.Round(fsi / 3 + 1);
                                }
                                else if (s3c.sf.LineAlignment == StringAlignment.Center)
                                {
                                    dypos = (int)Math.Round(fsi / 2 - 1);
                                }

                                #region Font
                                // Font size is fsi * 1.35 converted to SVG units, rounded to one
                                // decimal; fsi = 40 at factor 1 gives 54.
                                string font = string.Format(SharedResources.ic, "font-size=\"{0:G}\" font-family=\"" + s3c.font.Name + "\" ", Math.Round(fsi * 1.35 * SharedResources.To100MillimeterFactor, 1));
                                if (s3c.font.Bold)
                                {
                                    font += "font-weight=\"bold\" ";
                                }
                                if (s3c.font.Italic)
                                {
                                    font += "font-style=\"italic\" ";
                                }
                                if (s3c.font.Underline && s3c.font.Strikeout)
                                {
                                    font += "text-decoration=\"underline line-through\" ";
                                }
                                else if (s3c.font.Underline)
                                {
                                    font += "text-decoration=\"underline\" ";
                                }
                                else if (s3c.font.Strikeout)
                                {
                                    font += "text-decoration=\"line-through\" ";
                                }
                                #endregion

                                // Fast text is handed to the ExportFast exporter together with the
                                // computed font attributes, anchor and transform, in place of a
                                // text element.
                                if (s3c.fast)
                                {
                                    SydaRo.ComponentGraphics.Fast.ExportFast.exportPDFPath(SharedResources.SVG, s3c.str, s3c.font, font, s3c.brush.Color, pts[0].X, pts[0].Y, s1, s2, s3c.sf, SharedResources.viewZoom.zoom, transform, tmsig);
                                }
                                else
                                {
                                    // The string is HTML-encoded so that characters such as < or &
                                    // do not break the SVG markup.
                                    SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<text x=\"{0:G}\" y=\"{1:G}\" {2}{3}{4}fill=\"{5}\"{6}>{7}</text>", new object[]
                                {
                                    (pts[0].X + dxpos) * SharedResources.To100MillimeterFactor
                                    , (pts[0].Y+ dypos) * SharedResources.To100MillimeterFactor
                                    , font
                                    , s1
                                    , s2
                                    , colorString(col1)
                                    , transform
                                    , htmlencode(s3c.str)
                                }));
                                }
                            }
                            #endregion

                            // Images are embedded inline as base64 PNG data.
                            if (item is ImageItem) // Рисунок
                            {
                                ImageItem sbmp = (ImageItem)item;
                                float hor = sbmp.bmp.HorizontalResolution;
                                float ver = sbmp.bmp.VerticalResolution;
                                // The resolution is set to that of g while saving and restored
                                // afterwards, so the caller's bitmap keeps its own DPI.
                                sbmp.bmp.SetResolution(g.DpiX, g.DpiY);
                                try
                                {
                                    using (MemoryStream stream = new MemoryStream())
                                    {
                                        sbmp.bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                                        byte[] pt = stream.GetBuffer();
                                        if (pt != null && pt.Length > 0)
                                        {
                                            string base64String = Convert.ToBase64String(pt);

                                            // A zero width or height falls back to the bitmap's
                                            // pixel size, which matches the natural-size rule of
                                            // the GDI branch.
                                            int w = sbmp.w > 0 ? sbmp.w : sbmp.bmp.Width;
                                            int h = sbmp.h > 0 ? sbmp.h : sbmp.bmp.Height;
                                            SharedResources.SVG.AppendLine(string.Format(SharedResources.ic, "<image x=\"{0:G}\" y=\"{1:G}\" width=\"{2:G}\" height=\"{3:G}\" xlink:href=\"data:image/png;base64,{4}\" />", new object[]
                                    {
                                        (dx + sbmp.x) * SharedResources.To100MillimeterFactor
                                        ,(dy + sbmp.y) * SharedResources.To100MillimeterFactor
                                        ,w * SharedResources.To100MillimeterFactor
                                        , h* SharedResources.To100MillimeterFactor
                                        ,base64String
                                    }));
                                        }
                                    }
                                }
                                catch { }
                                // Runs even when the save failed, because the try above catches
                                // everything.
                                sbmp.bmp.SetResolution(hor, ver);

                            }
                        }
                        return;
                    }
                    #endregion

                    #region PDF
                    // PDF output works in recorded units without To100MillimeterFactor. Each item
                    // sets colours and line style, draws, then resets the state so nothing leaks
                    // into the next item.
                    if (SharedResources.graphics_pdf != null)
                    {
                        int dx = x - reference_x;
                        int dy = y - reference_y;

                        // Items are drawn in recording order, so later items cover earlier ones in
                        // the PDF as on screen.
                        foreach (object item in items)
                        {
                            if (item is PolygonFillItem) // Полигон заливка
                            {
                                PolygonFillItem s37 = (PolygonFillItem)item;
                                Color col1 = Color.FromArgb(s37.color);
                                // Colour bytes are divided by 255 to get the 0 to 1 components the
                                // PDF calls expect; alpha is passed as well.
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetColorFill(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                int l = s37.points.Length;
                                double[] sp = new double[l * 2];
                                for (int i = 0; i < l; i++)
                                {
                                    sp[2 * i] = (dx + s37.points[i].X);
                                    sp[2 * i + 1] = (dy + s37.points[i].Y);
                                }
                                // FTPDFdrawPolygon also sets a 0.01 line width, so the thin edge
                                // matches the fill.
                                FTPDFdrawPolygon(sp, l);
                                FTPDFresetGraphicsState();
                            }
                            // A filled rectangle is drawn as a four-corner polygon, optionally
                            // under its own transformation matrix.
                            if (item is RectangleFillItem) // Полигон заливка
                            {
                                RectangleFillItem s35 = (RectangleFillItem)item;
                                System.Drawing.Drawing2D.Matrix tmsigm = null;
                                // With a matrix, the state is reset and the matrix (plus the draw
                                // offset) becomes the PDF transform for this rectangle only; the
                                // reset after drawing clears it.
                                if (s35.matrix != null)
                                {
                                    tmsigm = s35.matrix.Clone();
                                    tmsigm.Translate(dx, dy, System.Drawing.Drawing2D.MatrixOrder.Append);
                                    FTPDFresetGraphicsState();
                                    // Matrix.Elements order is m11, m12, m21, m22, dx, dy, placed
                                    // here as rows [m11 m12 0], [m21 m22 0], [dx dy 1].
                                    FTPDFsetTransformationMatrix(new double[,]
                                        {
                                            {tmsigm.Elements[0],tmsigm.Elements[1],0},
                                            {tmsigm.Elements[2],tmsigm.Elements[3],0},
                                            {tmsigm.Elements[4], tmsigm.Elements[5] ,1}
                                        });
                                }
                                Color col1 = Color.FromArgb(s35.color);
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetColorFill(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                // The corners go clockwise: (x1, y1), (x2, y1), (x2, y2), (x1,
                                // y2).
                                double[] sp = new double[8];
                                sp[0] = dx + s35.x1;
                                sp[1] = dy + s35.y1;
                                sp[2] = dx + s35.x2;
                                sp[3] = sp[1];
                                sp[4] = sp[2];
                                sp[5] = dy + s35.y2;
                                sp[6] = sp[0];
                                sp[7] = sp[5];
                                FTPDFdrawPolygon(sp, 4);
                                FTPDFresetGraphicsState();
                            }
                            // A triangle is passed as three interleaved corners to the polygon
                            // call.
                            if (item is TriangleItem) // Полигон заливка
                            {
                                TriangleItem s33 = (TriangleItem)item;
                                Color col1 = Color.FromArgb(s33.color);
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetColorFill(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                double[] sp = new double[6];
                                sp[0] = dx + s33.x1;
                                sp[1] = dy + s33.y1;
                                sp[2] = dx + s33.x2;
                                sp[3] = dy + s33.y2;
                                sp[4] = dx + s33.x3;
                                sp[5] = dy + s33.y3;
                                FTPDFdrawPolygon(sp, 3);
                                FTPDFresetGraphicsState();
                            }
                            // A filled ellipse uses the same colour for stroke and fill and is
                            // described by its box edges.
                            if (item is EllipseFillItem) // Овал
                            {
                                EllipseFillItem s3b = (EllipseFillItem)item;
                                Color col1 = Color.FromArgb(s3b.color);
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetColorFill(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFDrawEllipse(dx + s3b.x, dy + s3b.y, dx + s3b.x + s3b.w, dy + s3b.y + s3b.h);
                                FTPDFresetGraphicsState();
                            }
                            // A frame is drawn as an open polyline of five points that ends where
                            // it starts, using the pen's colour, width and custom dash.
                            if (item is FrameItem) // Рамка
                            {
                                FrameItem s34 = (FrameItem)item;
                                Color col1 = s34.pen.Color;
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetLineWidth(s34.pen.Width);
                                AddDashStylePenPDF(s34.pen);
                                AddRoundPenPDF(SharedResources.roundPen);
                                // Ten values give five points; the last two repeat the first
                                // corner to close the outline.
                                double[] sp = new double[10];
                                sp[0] = dx + s34.x1;
                                sp[1] = dy + s34.y1;
                                sp[2] = dx + s34.x2;
                                sp[3] = sp[1];
                                sp[4] = sp[2];
                                sp[5] = dy + s34.y2;
                                sp[6] = sp[0];
                                sp[7] = sp[5];
                                sp[8] = sp[0];
                                sp[9] = sp[1];
                                FTPDFdrawPolyline(sp, 5);
                                FTPDFsetLineDash("[] 0");
                                FTPDFresetGraphicsState();
                            }
                            // Outline ellipse: the fill is white with alpha 0, so only the stroke
                            // shows.
                            if (item is EllipseItem) // Овал
                            {
                                EllipseItem s39 = (EllipseItem)item;
                                Color col1 = s39.pen.Color;

                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                // The transparent fill keeps an earlier fill colour from showing
                                // inside the outline.
                                FTPDFsetColorFill(1, 1d, 1d, 0);
                                FTPDFsetLineWidth(s39.pen.Width);
                                AddDashStylePenPDF(s39.pen);
                                AddRoundPenPDF(SharedResources.roundPen);
                                FTPDFDrawEllipse(dx + s39.x, dy + s39.y, dx + s39.x + s39.w, dy + s39.y + s39.h);
                                FTPDFsetLineDash("[] 0");
                                FTPDFresetGraphicsState();
                            }
                            // Arc with transparent fill and the pen's stroke settings, positioned
                            // by its box edges.
                            if (item is ArcItem) // Дуга
                            {
                                ArcItem s3a = (ArcItem)item;
                                Color col1 = s3a.pen.Color;
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetColorFill(1, 1d, 1d, 0);
                                FTPDFsetLineWidth(s3a.pen.Width);
                                AddDashStylePenPDF(s3a.pen);
                                AddRoundPenPDF(SharedResources.roundPen);

                                double ax = s3a.x;
                                double ay = s3a.y;
                                double aw = s3a.w;
                                double ah = s3a.h;

                                // Arguments are passed in the order box, start_angle, end_angle,
                                // which DrawArcPDF forwards as its fifth and sixth parameters.
                                DrawArcPDF(dx + ax, dy + ay, dx + ax + aw, dy + ay + ah, s3a.start_angle, s3a.end_angle);

                                FTPDFsetLineDash("[] 0");
                                FTPDFresetGraphicsState();
                            }

                            // Line with optional transform; the transform is set only when the
                            // item has a stored matrix.
                            if (item is LineItem) // Линия
                            {
                                LineItem s31 = (LineItem)item;
                                System.Drawing.Drawing2D.Matrix tmsigm = null;
                                // A null matrix means OffsetMatrix found nothing to apply, so the
                                // current PDF transform is kept.
                                if (s31.matrix != null)
                                {
                                    tmsigm = s31.matrix.Clone();
                                    tmsigm.Translate(dx, dy, System.Drawing.Drawing2D.MatrixOrder.Append);
                                    FTPDFresetGraphicsState();
                                    FTPDFsetTransformationMatrix(new double[,]
                                        {
                                            {tmsigm.Elements[0],tmsigm.Elements[1],0},
                                            {tmsigm.Elements[2],tmsigm.Elements[3],0},
                                            {tmsigm.Elements[4], tmsigm.Elements[5] ,1}
                                        });
                                }
                                Color col1 = s31.pen.Color;
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetLineWidth(s31.pen.Width);
                                AddDashStylePenPDF(s31.pen);
                                AddRoundPenPDF(SharedResources.roundPen);
                                FTPDFdrawLine(dx + s31.x1, dy + s31.y1, dx + s31.x2, dy + s31.y2);
                                FTPDFsetLineDash("[] 0");
                                FTPDFresetGraphicsState();
                            }
                            // A polyline uses the pen's style; points are divided by 10 to undo
                            // PolylineScale, keeping their decimal.
                            if (item is PolylineItem) // Линия
                            {
                                PolylineItem s32 = (PolylineItem)item;
                                Color col1 = s32.pen.Color;
                                FTPDFsetColorStroke(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                FTPDFsetLineWidth(s32.pen.Width);
                                AddDashStylePenPDF(s32.pen);
                                AddRoundPenPDF(SharedResources.roundPen);
                                int l = s32.points.Length;
                                double[] sp = new double[l * 2];
                                for (int i = 0; i < l; i++)
                                {
                                    // Example: stored (33, 47) with dx = dy = 0 gives (3.3, 4.7).
                                    sp[2 * i] = (dx + s32.points[i].X / 10d);
                                    sp[2 * i + 1] = dy + (s32.points[i].Y / 10d);
                                }
                                FTPDFdrawPolyline(sp, l);
                                FTPDFsetLineDash("[] 0");
                                FTPDFresetGraphicsState();
                            }
                            #region Text

                            // PDF text: alignment is turned into codes, the font is selected, the
                            // item matrix plus offset becomes the transform, and the text is
                            // written plain or as a link.
                            if (item is TextItem) // Текст
                            {
                                TextItem s3c = (TextItem)item;
                                System.Drawing.SizeF sizef = g.MeasureString(s3c.str, s3c.font, -1, s3c.sf);
                                System.Drawing.Drawing2D.Matrix tmsig = s3c.matrix.Clone();
                                tmsig.Translate(dx, dy, System.Drawing.Drawing2D.MatrixOrder.Append);
                                Color col1 = Color.FromArgb(s3c.color);

                                float dxsig = 0;
                                int h = 0;
                                // Alignment codes are 0 for near, 1 for center and 2 for far, for
                                // both the horizontal h and the vertical v.
                                if (s3c.sf.Alignment == StringAlignment.Far)
                                {
                                    h = 2;
                                    dxsig = -dxsig;
                                }
                                else if (s3c.sf.Alignment == StringAlignment.Center)
                                {
                                    h = 1;
                                }

                                float dysig = 0;
                                int v = 0;
                                if (s3c.sf.LineAlignment == StringAlignment.Far)
                                {
                                    v = 2;
                                    dysig = -dysig;
                                }
                                else if (s3c.sf.LineAlignment == StringAlignment.Center)
                                {
                                    v = 1;
                                }
                                System.Drawing.PointF s3point = new System.Drawing.PointF(s3c.x + dxsig, s3c.y + dysig);
                                System.Drawing.PointF[] pts = new System.Drawing.PointF[] { s3point };
                                // Same font-size formula as the SVG branch, passed straight to the
                                // PDF font call.
                                double fsi = s3c.font.Size * 100 * l_scale / SharedResources.KscaleFont * SharedResources.dpi_scale;
                                FTPDFresetGraphicsState();

                                string fname = s3c.font.Name;

                                // The font must be selected after the reset above, since the reset
                                // clears it.
                                FTPDFuseFont(Path.GetTempPath(), fname, fsi, s3c.font.Bold ? 1 : 0, s3c.font.Italic ? 1 : 0, s3c.font.Underline ? 1 : 0, s3c.font.Strikeout ? 1 : 0);

                                // The offset has already been appended to tmsig, so the text call
                                // below uses the item's own x, y.
                                FTPDFsetTransformationMatrix(new double[,]
                                {
                                    {tmsig.Elements[0],tmsig.Elements[1],0},
                                    {tmsig.Elements[2],tmsig.Elements[3],0},
                                    {tmsig.Elements[4], tmsig.Elements[5] ,1}
                                });
                                // Fast text goes to the ExportFast PDF exporter with the alignment
                                // codes and the current view zoom.
                                if (s3c.fast)
                                {
                                    SydaRo.ComponentGraphics.Fast.ExportFast.exportPDF(SharedResources.graphics_pdf, s3c.str, s3c.font, s3c.brush.Color,
                                        pts[0].X, pts[0].Y, h, v, s3c.sf, SharedResources.viewZoom.zoom, tmsig);
                                }
                                else
                                {
                                    FTPDFsetColorFill(col1.R / 255d, col1.G / 255d, col1.B / 255d, col1.A / 255d);
                                    // An external link takes priority; then a page link when
                                    // target_page is positive; otherwise plain text.
                                    if (s3c.external_link != null)
                                    {
                                        FTPDFwriteTextExternalLink(pts[0].X, pts[0].Y, s3c.str, v, h, s3c.external_link);

                                    }
                                    else if (s3c.target_page > 0)
                                    {
                                        FTPDFwriteTextLink(pts[0].X, pts[0].Y, s3c.str, v, h, s3c.target_page);
                                    }
                                    else
                                    {
                                        FTPDFwriteText(pts[0].X, pts[0].Y, s3c.str, v, h);
                                    }

                                    FTPDFresetGraphicsState();
                                }
                            }
                            #endregion

                            // Images are embedded from file when possible, otherwise from the
                            // bitmap with its DPI set temporarily to that of g.
                            if (item is ImageItem) // Рисунок
                            {
                                try
                                {
                                    ImageItem sbmp = (ImageItem)item;

                                    bool drawn = false;
                                    try
                                    {
                                        // Any failure while drawing from the file counts as not
                                        // drawn, which triggers the bitmap fallback.
                                        if (sbmp.file != null) drawn = FTPDFdrawImage(sbmp.file, (double)(dx + sbmp.x), (double)(dy + sbmp.y), (double)sbmp.w, (double)sbmp.h);
                                    }
                                    catch { drawn = false; }
                                    // The fallback runs only when drawing from the file did not
                                    // succeed and a bitmap exists.
                                    if (!drawn && sbmp.bmp != null)
                                    {
                                    float hor = sbmp.bmp.HorizontalResolution;
                                    float ver = sbmp.bmp.VerticalResolution;
                                    // The resolution is swapped for the call and restored
                                    // afterwards, as in the SVG branch.
                                    sbmp.bmp.SetResolution(g.DpiX, g.DpiY);
                                    FTPDFdrawImage(sbmp.bmp, (double)(dx + sbmp.x), (double)(dy + sbmp.y), (double)sbmp.w, (double)sbmp.h);
                                    sbmp.bmp.SetResolution(hor, ver);
                                    }
                                }
                                catch { }

                            }
                        }
                        return;
                    }

                    #endregion

                    #region bitmap
                    // The replay below runs only while no cached bitmap is set; Clear disposes and
                    // clears it.
                    if (this.bitmap == null)
                    {
                        // In hardware-render mode only the LineItem list is handed to the line
                        // callback, at offset 0, 0; other lists are not passed on in this branch.
                        if (SharedResources.hardwareRender)
                        {
                            #region 3D Render
                            // The lists are visited in the order of the static types list, not in
                            // recording order.
                            foreach (Type type in types)
                            {
                                if (lists.ContainsKey(type))
                                {
                                    if (type == typeof(List<LineItem>))
                                    {
                                        List<LineItem> obj = (List<LineItem>)lists[type];
                                        if (SharedResources.callbackDrawLine_MT_256 != null)
                                        {
                                            // The callback runs only when registered; otherwise
                                            // nothing is drawn in this mode.
                                            SharedResources.callbackDrawLine_MT_256(obj, 0, 0);
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region GDI resolution

                            // The GDI branch draws straight into g with the offset applied to
                            // every item.
                            int dx = x - reference_x;
                            int dy = y - reference_y;
                            // A clip is set only for a non-empty rectangle; the default RectangleD
                            // leaves drawing unclipped.
                            if (clip.Width > 0 && clip.Height > 0)
                            {
                                g.SetClip(clip.ToRectangle());
                            }
                            // Recording order sets the paint order, so later items are painted
                            // over earlier ones.
                            foreach (object item in items)
                            {
                                // Exact type comparison selects the branch; each item matches one
                                // branch only.
                                Type type = item.GetType();
                                if (type == typeof(LineItem)) // Line
                                {
                                    LineItem s31 = (LineItem)item;
                                    try
                                    {
                                        g.DrawLine(s31.pen, dx + s31.x1, dy + s31.y1, dx + s31.x2, dy + s31.y2);
                                    }
                                    catch { }
                                }
                                else if (type == typeof(PolylineItem)) // Line
                                {
                                    PolylineItem s32 = (PolylineItem)item;
                                    int l = s32.points.Length;
                                    Point[] sp = new Point[l];
                                    for (int i = 0; i < l; i++)
                                    {
                                        // Integer division by PolylineScale drops the stored
                                        // decimal: a stored 37 becomes 3.
                                        sp[i] = new Point(dx + s32.points[i].X / PolylineScale, dy + s32.points[i].Y / PolylineScale);
                                    }
                                    try
                                    {
                                        g.DrawLines(s32.pen, sp);
                                    }
                                    catch { }
                                }
                                else if (type == typeof(TriangleItem)) // Полигон заливка
                                {
                                    TriangleItem s33 = (TriangleItem)item;
                                    // The brush object itself paints, so a brush changed after
                                    // recording paints in its current colour.
                                    g.FillPolygon(s33.brush, new Point[] { new Point(dx + s33.x1, dy + s33.y1), new Point(dx + s33.x2, dy + s33.y2), new Point(dx + s33.x3, dy + s33.y3) });
                                    continue;
                                }
                                else if (type == typeof(FrameItem)) // Рамка
                                {
                                    FrameItem s34 = (FrameItem)item;
                                    // Size comes from the corner differences; corners given in
                                    // reverse order produce a negative size.
                                    g.DrawRectangle(s34.pen, new Rectangle(new Point(dx + s34.x1, dy + s34.y1), new Size(s34.x2 - s34.x1, s34.y2 - s34.y1)));
                                    continue;
                                }
                                else if (type == typeof(RectangleFillItem)) // Полигон заливка
                                {
                                    RectangleFillItem s35 = (RectangleFillItem)item;
                                    if (s35.brush.Color.A == 255)
                                    {
                                        g.FillRectangle(s35.brush, new Rectangle(new Point(dx + s35.x1, dy + s35.y1), new Size(s35.x2 - s35.x1, s35.y2 - s35.y1)));
                                        
                                    }

                                    if (s35.brush.Color.A != 255)
                                    {
                                        g.FillRectangle(s35.brush, new Rectangle(new Point(dx + s35.x1, dy + s35.y1), new Size(s35.x2 - s35.x1, s35.y2 - s35.y1)));
                                    }
                                    continue;
                                }
                                else if (type == typeof(GradientRectangleItem)) // Полигон заливка
                                {
                                    // A new gradient brush is created for each draw over the
                                    // shifted rectangle and disposed once the fill is done.
                                    GradientRectangleItem s36 = (GradientRectangleItem)item;
                                    using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(new Point(dx + s36.x1, dy + s36.y1), new Size(s36.x2 - s36.x1, s36.y2 - s36.y1)), System.Drawing.Color.FromArgb(s36.color1), System.Drawing.Color.FromArgb(s36.color2), s36.direction))
                                    {
                                        g.FillRectangle(br, new Rectangle(new Point(dx + s36.x1, dy + s36.y1), new Size(s36.x2 - s36.x1, s36.y2 - s36.y1)));
                                    }
                                    continue;
                                }
                                else if (type == typeof(GradientPolygonItem)) // Полигон заливка
                                {
                                    // The gradient band rectangle and the polygon points are both
                                    // shifted by the offset, so the gradient stays aligned with
                                    // the shape.
                                    GradientPolygonItem s38 = (GradientPolygonItem)item;
                                    Rectangle rt = s38.rect;
                                    // Rectangle is a struct, so Offset changes only this local
                                    // copy and the stored item keeps its recorded position.
                                    rt.Offset(dx, dy);
                                    using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(rt, System.Drawing.Color.FromArgb(s38.color1), System.Drawing.Color.FromArgb(s38.color2), s38.angle))
                                    {
                                        int l = s38.points.Length;
                                        Point[] sp = new Point[l];
                                        for (int i = 0; i < l; i++)
                                        {
                                            sp[i] = new Point(dx + s38.points[i].X, dy + s38.points[i].Y);
                                        }
                                        g.FillPolygon(br, sp);
                                    }
                                    continue;
                                }
                                else if (type == typeof(PolygonFillItem)) // Полигон заливка
                                {
                                    // The points are copied with the offset added, so the stored
                                    // item keeps its recorded coordinates.
                                    PolygonFillItem s37 = (PolygonFillItem)item;
                                    int l = s37.points.Length;
                                    Point[] sp = new Point[l];
                                    for (int i = 0; i < l; i++)
                                    {
                                        sp[i] = new Point(dx + s37.points[i].X, dy + s37.points[i].Y);
                                    }
                                    g.FillPolygon(s37.brush, sp);
                                }
                                else if (type == typeof(EllipseItem)) // Овал
                                {
                                    EllipseItem s39 = (EllipseItem)item;
                                    g.DrawEllipse(s39.pen, dx + s39.x, dy + s39.y, s39.w, s39.h);
                                }
                                else if (type == typeof(ArcItem)) // Дуга
                                {
                                    // start_angle and end_angle go to GDI+ as start and sweep
                                    // angles, both in degrees.
                                    ArcItem s3a = (ArcItem)item;
                                    g.DrawArc(s3a.pen, dx + s3a.x, dy + s3a.y, s3a.w, s3a.h, s3a.start_angle, s3a.end_angle);
                                }
                                else if (type == typeof(EllipseFillItem)) // Овал
                                {
                                    EllipseFillItem s3b = (EllipseFillItem)item;
                                    if (s3b.brush.Color.A == 255)
                                    {
                                        g.FillEllipse(s3b.brush, dx + s3b.x, dy + s3b.y, s3b.w, s3b.h);
                                    }

                                    if (s3b.brush.Color.A != 255)
                                    {
                                        g.FillEllipse(s3b.brush, dx + s3b.x, dy + s3b.y, s3b.w, s3b.h);
                                    }
                                }
                                else if (type == typeof(TextItem)) // Текст
                                {
                                    // Text is drawn under the current transform multiplied by the
                                    // item matrix plus offset. The state is saved before the
                                    // change and restored after, so the next item sees the
                                    // original transform.
                                    System.Drawing.Drawing2D.GraphicsState state = null;
                                    System.Drawing.Drawing2D.Matrix mCurr = g.Transform;
                                    System.Drawing.Drawing2D.Matrix m = mCurr.Clone();
                                    System.Drawing.Drawing2D.Matrix mPrev = null;
                                    TextItem s3c = (TextItem)item;
                                    // Cloning keeps the stored matrix unchanged when the offset is
                                    // appended.
                                    System.Drawing.Drawing2D.Matrix tmsig = s3c.matrix.Clone();
                                    tmsig.Translate(dx, dy, MatrixOrder.Append);
                                    if (tmsig != null && (mPrev == null || !tmsig.Equals(mPrev)))
                                    {
                                        mPrev = tmsig;
                                        if (state == null)
                                        {
                                            state = g.Save();
                                        }
                                        m = mCurr.Clone();
                                        // Multiply prepends by default, so points go through tmsig
                                        // first and then through the transform g already had.
                                        m.Multiply(tmsig);
                                        g.Transform = m;
                                    }
                                    // Both paths draw at the item's recorded x, y; the offset is
                                    // carried by the transform.
                                    if (s3c.fast)
                                    {
                                        SydaRo.ComponentGraphics.Fast.ExportFast.export(g, s3c.str, s3c.font, s3c.brush, s3c.x, s3c.y, s3c.sf);
                                    }
                                    else
                                    {
                                        g.DrawString(s3c.str, s3c.font, s3c.brush, s3c.x, s3c.y, s3c.sf);
                                    }

                                    if (state != null)
                                    {
                                        g.Restore(state);
                                    }
                                }
                                else if (type == typeof(ImageItem))
                                {
                                    // The DPI is matched to g so that natural-size drawing uses
                                    // the pixel size instead of the bitmap's stored resolution; it
                                    // is restored afterwards.
                                    ImageItem sbmp = (ImageItem)item;
                                    float hor = sbmp.bmp.HorizontalResolution;
                                    float ver = sbmp.bmp.VerticalResolution;
                                    sbmp.bmp.SetResolution(g.DpiX, g.DpiY);
                                    // Zero width and height select the natural-size overload;
                                    // otherwise the image is stretched to w by h.
                                    if (FTCompare.IsZero((float)sbmp.w) && FTCompare.IsZero((float)sbmp.h))
                                    {
                                        g.DrawImage(sbmp.bmp, dx + sbmp.x, dy + sbmp.y);
                                    }
                                    else
                                    {
                                        g.DrawImage(sbmp.bmp, dx + sbmp.x, dy + sbmp.y, sbmp.w, sbmp.h);
                                    }
                                    sbmp.bmp.SetResolution(hor, ver);
                                }
                            }
                            // The clip is reset only when this method set one, so a clip already
                            // on g is left in place when no clip is given.
                            if (clip.Width > 0 && clip.Height > 0)
                            {
                                g.ResetClip();
                            }
                            #endregion
                        }
                        // The bitmap branch returns whether or not the replay ran, so this is the
                        // last branch of the method.
                        return;
                    }
                    #endregion
                }
                catch { }
            }
        }
        #endregion

        #endregion
        #endregion
    }
    #endregion
}
