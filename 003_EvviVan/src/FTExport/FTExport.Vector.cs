using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Item = GalriVia.ComponentGraphics;

namespace FTExport
{
    /// <summary>
    /// A vector file (WMF, DXF) written from the drawing of the page as the render cache records it
    /// for SVG and PDF (GalriVia.ComponentGraphics): Add takes the recorded items, in 1/100 mm of
    /// a sheet of width x height, and hands them to the format's lines, fills, ellipses, arcs and texts.
    /// </summary>
    public abstract class VectorFile
    {
        protected readonly double width, height;
        // resolution of the Graphics the page is drawn on: a font of the recorded texts is
        // height * 100 / dpi points tall (SharedResources.GetFont)
        protected readonly double dpi;

        protected VectorFile(double width, double height, double dpi)
        {
            this.width = width;
            this.height = height;
            this.dpi = dpi;
        }

        protected abstract void Lines(Pen pen, PointF[] points, bool closed);
        protected abstract void Fill(Color color, PointF[] points);
        protected abstract void Ellipse(Pen pen, Color fill, RectangleF box);
        protected abstract void Arc(Pen pen, RectangleF box, float start, float end);
        // a text whose top left, top middle or top right (as align says) is at, turned by angle
        // degrees (counter-clockwise), em the height of its font
        protected abstract void Text(string text, Font font, double em, Color color, PointF at, StringAlignment align, double angle);
        public abstract void Save(string file_name);

        public void Add(List<object> items, int dx, int dy)
        {
            foreach (object item in items)
            {
                if (item is Item.LineItem)
                {
                    Item.LineItem l = (Item.LineItem)item;
                    Lines(l.pen, Map(l.matrix, dx, dy, l.x1, l.y1, l.x2, l.y2), false);
                }
                else if (item is Item.PolylineItem)
                {
                    // polyline points are kept tenfold
                    Item.PolylineItem p = (Item.PolylineItem)item;
                    PointF[] points = new PointF[p.points.Length];
                    for (int i = 0; i < points.Length; i++)
                        points[i] = new PointF(p.points[i].X / 10f + dx, p.points[i].Y / 10f + dy);
                    Lines(p.pen, points, false);
                }
                else if (item is Item.FrameItem)
                {
                    Item.FrameItem f = (Item.FrameItem)item;
                    Lines(f.pen, Map(null, dx, dy, f.x1, f.y1, f.x2, f.y1, f.x2, f.y2, f.x1, f.y2), true);
                }
                else if (item is Item.TriangleItem)
                {
                    Item.TriangleItem t = (Item.TriangleItem)item;
                    Fill(Color.FromArgb(t.color), Map(null, dx, dy, t.x1, t.y1, t.x2, t.y2, t.x3, t.y3));
                }
                else if (item is Item.RectangleFillItem)
                {
                    Item.RectangleFillItem r = (Item.RectangleFillItem)item;
                    Fill(Color.FromArgb(r.color), Map(r.matrix, dx, dy, r.x1, r.y1, r.x2, r.y1, r.x2, r.y2, r.x1, r.y2));
                }
                else if (item is Item.PolygonFillItem)
                {
                    Item.PolygonFillItem p = (Item.PolygonFillItem)item;
                    PointF[] points = new PointF[p.points.Length];
                    for (int i = 0; i < points.Length; i++)
                        points[i] = new PointF(p.points[i].X + dx, p.points[i].Y + dy);
                    Fill(Color.FromArgb(p.color), points);
                }
                else if (item is Item.EllipseItem)
                {
                    Item.EllipseItem e = (Item.EllipseItem)item;
                    Ellipse(e.pen, Color.Empty, new RectangleF(e.x + dx, e.y + dy, e.w, e.h));
                }
                else if (item is Item.EllipseFillItem)
                {
                    Item.EllipseFillItem e = (Item.EllipseFillItem)item;
                    Ellipse(null, Color.FromArgb(e.color), new RectangleF(e.x + dx, e.y + dy, e.w, e.h));
                }
                else if (item is Item.ArcItem)
                {
                    Item.ArcItem a = (Item.ArcItem)item;
                    Arc(a.pen, new RectangleF(a.x + dx, a.y + dy, a.w, a.h), a.start_angle, a.end_angle);
                }
                else if (item is Item.TextItem)
                {
                    Item.TextItem t = (Item.TextItem)item;
                    PointF[] at = Map(t.matrix, dx, dy, t.x, t.y);
                    double angle = t.matrix == null ? 0 : -Math.Atan2(t.matrix.Elements[1], t.matrix.Elements[0]) * 180 / Math.PI;
                    Text(t.str, t.font, t.font.Size * dpi / 72, Color.FromArgb(t.color), at[0], t.sf.Alignment, angle);
                }
            }
        }

        // the points x, y, ... through the item's matrix (if any), moved by dx, dy
        static PointF[] Map(Matrix matrix, int dx, int dy, params int[] xy)
        {
            PointF[] points = new PointF[xy.Length / 2];
            for (int i = 0; i < points.Length; i++)
                points[i] = new PointF(xy[2 * i], xy[2 * i + 1]);
            if (matrix != null)
                matrix.TransformPoints(points);
            for (int i = 0; i < points.Length; i++)
                points[i] = new PointF(points[i].X + dx, points[i].Y + dy);
            return points;
        }

        // the outline of an arc of the box from start to end degrees (clockwise, as GDI+ draws it)
        protected static PointF[] ArcPoints(RectangleF box, float start, float end)
        {
            int count = Math.Max(2, (int)Math.Ceiling(Math.Abs(end - start) / 5)) + 1;
            PointF[] points = new PointF[count];
            for (int i = 0; i < count; i++)
            {
                double a = (start + (end - start) * i / (count - 1)) * Math.PI / 180;
                points[i] = new PointF((float)(box.X + box.Width / 2 * (1 + Math.Cos(a))), (float)(box.Y + box.Height / 2 * (1 + Math.Sin(a))));
            }
            return points;
        }
    }
}
