using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using FTPDFlib;

namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            /// <summary>
            /// Fast text output: texts are written as the outlines of their glyphs (filled
            /// paths), so a target needs no fonts of its own.
            /// </summary>
            public class Fast
            {
                public static class ExportFast
                {
                    // the outline of the text at (x, y) (left/top of its layout box)
                    static GraphicsPath _Outline(string str, Font font, float x, float y, StringFormat sf)
                    {
                        GraphicsPath path = new GraphicsPath();
                        path.AddString(str ?? "", font.FontFamily, (int)font.Style, font.Size, new PointF(x, y), sf ?? StringFormat.GenericDefault);
                        return path;
                    }

                    // draws the text as a filled outline
                    public static void export(Graphics g, string str, Font font, Brush brush, float x, float y, StringFormat sf)
                    {
                        using (GraphicsPath path = _Outline(str, font, x, y, sf))
                            g.FillPath(brush, path);
                    }

                    public static void export(Graphics g, string str, Font font, Brush brush, int x, int y, StringFormat sf)
                    {
                        export(g, str, font, brush, (float)x, (float)y, sf);
                    }

                    /// <summary>
                    /// Writes the text outline to the PDF page as filled polygons (one per figure),
                    /// after the given transform; zoom scales the font to page units.
                    /// </summary>
                    public static void exportPDF(FTPdfGraphics pdf, string str, Font font, Color color, float x, float y, int h_align, int v_align, StringFormat sf, double zoom, Matrix transform)
                    {
                        if (pdf == null || string.IsNullOrEmpty(str))
                            return;
                        using (GraphicsPath path = _Outline(str, font, x, y, sf))
                        {
                            if (transform != null)
                                path.Transform(transform);
                            pdf.SetFillColor(color.R / 255d, color.G / 255d, color.B / 255d, color.A / 255d);
                            pdf.SetLineWidth(0);
                            _Figures(path, points => pdf.DrawPolygon(points));
                        }
                    }

                    /// <summary>
                    /// Appends the text outline to the SVG as a path element with the text's
                    /// colour and transform attribute.
                    /// </summary>
                    public static void exportPDFPath(StringBuilder svg, string str, Font font, string font_attributes, Color color, float x, float y, string anchor_attributes, string baseline_attributes, StringFormat sf, double zoom, string transform_attribute, Matrix transform)
                    {
                        if (svg == null || string.IsNullOrEmpty(str))
                            return;
                        StringBuilder d = new StringBuilder();
                        using (GraphicsPath path = _Outline(str, font, x, y, sf))
                        {
                            _Figures(path, points =>
                            {
                                for (int i = 0; i + 1 < points.Length; i += 2)
                                    d.Append(i == 0 ? "M" : "L").Append(points[i].ToString("0.##", CultureInfo.InvariantCulture)).Append(' ').Append(points[i + 1].ToString("0.##", CultureInfo.InvariantCulture)).Append(' ');
                                d.Append("Z ");
                            });
                        }
                        svg.AppendLine(string.Format(CultureInfo.InvariantCulture, "<path d=\"{0}\" fill=\"rgb({1},{2},{3})\"{4}/>", d.ToString().Trim(), color.R, color.G, color.B, transform_attribute ?? ""));
                    }

                    // calls draw with the flattened points (x0, y0, x1, y1 ...) of each figure of the path
                    static void _Figures(GraphicsPath path, Action<double[]> draw)
                    {
                        path.Flatten();
                        PointF[] pts = path.PathPoints;
                        byte[] types = path.PathTypes;
                        int start = 0;
                        for (int i = 0; i < pts.Length; i++)
                        {
                            bool last = i == pts.Length - 1 || (types[i + 1] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start;
                            if (!last)
                                continue;
                            double[] points = new double[(i - start + 1) * 2];
                            for (int k = start; k <= i; k++)
                            {
                                points[(k - start) * 2] = pts[k].X;
                                points[(k - start) * 2 + 1] = pts[k].Y;
                            }
                            if (points.Length >= 6)
                                draw(points);
                            start = i + 1;
                        }
                    }
                }
            }
        }
    }
}
