using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;

namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            /// <summary>
            /// Output of "fast" texts (recorded by GalriVia.ComponentGraphics.AddText with fast
            /// set): the text goes out as the outline of its glyphs, so no font is needed where it
            /// is shown.
            /// </summary>
            public static class Fast
            {
                public static class ExportFast
                {
                    /// <summary>
                    /// The outline of a text at (x, y) laid out by the format, its size in the
                    /// graphics' world units.
                    /// </summary>
                    static GraphicsPath Outline(string str, Font font, float emSize, float x, float y, StringFormat sf)
                    {
                        GraphicsPath path = new GraphicsPath();
                        path.AddString(str ?? "", font.FontFamily, (int)font.Style, emSize, new PointF(x, y), sf ?? StringFormat.GenericDefault);
                        return path;
                    }

                    /// <summary>
                    /// The font's size in the world units of the graphics (as DrawString uses it).
                    /// </summary>
                    static float WorldEmSize(Graphics g, Font font)
                    {
                        if (font.Unit == GraphicsUnit.World)
                            return font.Size;
                        float inches = font.SizeInPoints / 72f;
                        float perInch;
                        switch (g.PageUnit)
                        {
                            case GraphicsUnit.Point: perInch = 72f; break;
                            case GraphicsUnit.Inch: perInch = 1f; break;
                            case GraphicsUnit.Millimeter: perInch = 25.4f; break;
                            case GraphicsUnit.Document: perInch = 300f; break;
                            default: perInch = g.DpiY; break;
                        }
                        return inches * perInch / (g.PageScale > 0 ? g.PageScale : 1f);
                    }

                    /// <summary>
                    /// Draws the text's outline filled with the brush.
                    /// </summary>
                    public static void export(Graphics g, string str, Font font, Brush brush, float x, float y, StringFormat sf)
                    {
                        using (GraphicsPath path = Outline(str, font, WorldEmSize(g, font), x, y, sf))
                        {
                            g.FillPath(brush, path);
                        }
                    }

                    /// <summary>
                    /// Writes the text's outline as an SVG path in 1/100 mm (the scale of the other
                    /// SVG elements). The anchor and baseline attributes of a text element do not
                    /// apply to a path: the format lays the outline out.
                    /// </summary>
                    public static void exportPDFPath(StringBuilder svg, string str, Font font, string fontAttributes, Color color, float x, float y, string anchor, string baseline, StringFormat sf, double zoom, string transform, Matrix tmsig)
                    {
                        if (svg == null)
                            return;
                        double scale = SharedResources.To100MillimeterFactor;
                        StringBuilder d = new StringBuilder();
                        using (GraphicsPath path = Outline(str, font, font.Size, x, y, sf))
                        {
                            if (path.PointCount == 0)
                                return;
                            PointF[] points = path.PathPoints;
                            byte[] types = path.PathTypes;
                            for (int i = 0; i < points.Length; i++)
                            {
                                PathPointType type = (PathPointType)(types[i] & (byte)PathPointType.PathTypeMask);
                                if (type == PathPointType.Start)
                                    d.Append('M');
                                else if (type == PathPointType.Bezier && BezierStart(types, i))
                                    d.Append('C');
                                else if (type == PathPointType.Line)
                                    d.Append('L');
                                d.Append(string.Format(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} ", points[i].X * scale, points[i].Y * scale));
                                if ((types[i] & (byte)PathPointType.CloseSubpath) != 0)
                                    d.Append("Z ");
                            }
                        }
                        svg.AppendLine(string.Format(CultureInfo.InvariantCulture, "<path d=\"{0}\" fill=\"#{1:X2}{2:X2}{3:X2}\"{4}{5}/>",
                            d.ToString().Trim(), color.R, color.G, color.B,
                            color.A < 255 ? string.Format(CultureInfo.InvariantCulture, " fill-opacity=\"{0:0.###}\"", color.A / 255.0) : "",
                            transform ?? ""));
                    }

                    /// <summary>
                    /// Fills the text's outline on the PDF canvas in the colour, after the text
                    /// transform (tmsig) is set by the caller. The outline is flattened to figures
                    /// of line segments; the format lays it out, so the alignment codes h and v of
                    /// the PDF text calls are not needed.
                    /// </summary>
                    public static void exportPDF(FTPDFlib.FTPdfGraphics pdf, string str, Font font, Color color, float x, float y, int h, int v, StringFormat sf, double zoom, Matrix tmsig)
                    {
                        if (pdf == null)
                            return;
                        List<double[]> figures = new List<double[]>();
                        using (GraphicsPath path = Outline(str, font, font.Size, x, y, sf))
                        {
                            path.Flatten();
                            if (path.PointCount == 0)
                                return;
                            PointF[] points = path.PathPoints;
                            byte[] types = path.PathTypes;
                            List<double> figure = new List<double>();
                            for (int i = 0; i < points.Length; i++)
                            {
                                if ((types[i] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start && figure.Count > 0)
                                {
                                    figures.Add(figure.ToArray());
                                    figure.Clear();
                                }
                                figure.Add(points[i].X);
                                figure.Add(points[i].Y);
                            }
                            if (figure.Count > 0)
                                figures.Add(figure.ToArray());
                        }
                        pdf.SetFillColor(color.R / 255d, color.G / 255d, color.B / 255d, color.A / 255d);
                        pdf.FillFigures(figures);
                    }

                    /// <summary>
                    /// A Bezier point starts a new curve segment every third point after the
                    /// point the curve leaves from.
                    /// </summary>
                    static bool BezierStart(byte[] types, int i)
                    {
                        int n = 0;
                        for (int k = i; k > 0 && (PathPointType)(types[k] & (byte)PathPointType.PathTypeMask) == PathPointType.Bezier; k--)
                            n++;
                        return n % 3 == 1;
                    }
                }
            }
        }
    }
}
