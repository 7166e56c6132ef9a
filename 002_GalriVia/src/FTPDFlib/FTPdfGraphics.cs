/*
 * Records the PDF content stream of one page as text, together with the images, link rectangles
 * and alpha states the page needs, which FTPdfDoc.Save later turns into objects. The constructor
 * writes a base matrix that maps 1/100 mm with y downwards onto PDF points with y upwards, then
 * saves the graphics state so ResetGraphics can return to it. A copy of the current matrix is kept
 * in ctm alongside every cm written, so link rectangles can be computed in unscaled PDF space.
 * Text is measured with Arial through GDI+ and written in one of four Helvetica faces chosen by
 * UseFont. Arcs and ellipses become Bézier curves, and bitmaps and metafiles become embedded RGB
 * images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;

namespace FTPDFlib
{
    /// <summary>
    /// Draws on one page of an FTPdfDoc. Coordinates are in 1/100 mm with their origin at the top
    /// left, growing downwards like GDI+; SetTransformationMatrix takes a GDI+ matrix (m11 m12 0, m21 m22 0,
    /// dx dy 1) that applies until ResetGraphics. Stroke and fill colours carry an alpha value;
    /// closed shapes are filled and stroked, so a fill alpha of 0 draws only the outline.
    /// </summary>
    public class FTPdfGraphics
    {
        /// <summary>
        /// Pixels row by row from the top: three bytes per pixel in Rgb and one in Alpha.
        /// </summary>
        internal class ImageData
        {
            public string Name;
            public int Width;
            public int Height;
            public byte[] Rgb;
            public byte[] Alpha;
        }

        /// <summary>
        /// Rectangle in PDF points of the page, with y upwards; TargetPage is 0-based, and -1 means
        /// none.
        /// </summary>
        internal class LinkData
        {
            public double Left, Bottom, Right, Top;
            public int TargetPage = -1;
            public string Uri;
        }

        internal readonly int PageIndex;
        /// <summary>
        /// Width and Height are in PDF points, already converted by FTPdfDoc.AddPage.
        /// </summary>
        internal readonly double Width;
        internal readonly double Height;
        internal readonly StringBuilder Content = new StringBuilder();
        internal readonly List<ImageData> Images = new List<ImageData>();
        internal readonly List<LinkData> Links = new List<LinkData>();
        /// <summary>
        /// Maps an alpha state name to its alpha value, with one entry per distinct rounded alpha
        /// however often it is set.
        /// </summary>
        internal readonly Dictionary<string, double> AlphaStates = new Dictionary<string, double>();

        /// <summary>
        /// base_ctm maps page units to PDF points; ctm follows every cm written since the last
        /// reset, stored as a, b, c, d, e, f.
        /// </summary>
        private double[] base_ctm;
        private double[] ctm;
        /// <summary>
        /// Bit 1 is bold and bit 2 italic, so the values 0 to 3 name the resources F0 to F3.
        /// </summary>
        private int font_index;
        /// <summary>
        /// The size is in page units (1/100 mm), because text is drawn under the scaling base
        /// matrix.
        /// </summary>
        private double font_size = 10;
        private bool underline;
        private bool strikeout;

        internal FTPdfGraphics(FTPdfDoc doc, int page_index, double width, double height)
        {
            PageIndex = page_index;
            Width = width;
            Height = height;
            double k = FTPdfDoc.PointsPerUnit;
            // Maps (x, y) to (k·x, height − k·y): the top-left page corner (0, 0) lands at (0,
            // height), and (1000, 500) lands at about (28.35, height − 14.17).
            base_ctm = new double[] { k, 0, 0, -k, 0, height };
            ctm = (double[])base_ctm.Clone();
            // k is written at round-trip precision rather than through Num's four decimals, which
            // would give 0.0283 and shrink every drawing by about 0.16 %.
            string ks = k.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            // The q after the base matrix saves this state for ResetGraphics to return to.
            Content.Append(ks + " 0 0 -" + ks + " 0 " + N(height) + " cm\nq\n");
        }

        private static string N(double v)
        {
            return FTPdfDoc.Num(v);
        }

        /// <summary>
        /// Back to the page's own coordinates, black colours, width 1, solid lines.
        /// </summary>
        public void ResetGraphics()
        {
            // Q drops every change made since the last q (matrix, colours, width, dash, cap and
            // join), and q saves the base state again for the next reset.
            Content.Append("Q q\n");
            ctm = (double[])base_ctm.Clone();
        }

        public void SetTransformationMatrix(double[] m)
        {
            // Reads m as a row-major 3×3 GDI+ matrix of at least eight elements; the third column
            // is ignored.
            double[] c = { m[0], m[1], m[3], m[4], m[6], m[7] };
            Content.Append(N(c[0]) + " " + N(c[1]) + " " + N(c[2]) + " " + N(c[3]) + " " + N(c[4]) + " " + N(c[5]) + " cm\n");
            // PDF's cm puts the new matrix in front of the current one, and ctm is updated the
            // same way: under the base matrix, a translation by 100 units adds 100·k to ctm[4].
            ctm = new double[]
            {
                c[0] * ctm[0] + c[1] * ctm[2], c[0] * ctm[1] + c[1] * ctm[3],
                c[2] * ctm[0] + c[3] * ctm[2], c[2] * ctm[1] + c[3] * ctm[3],
                c[4] * ctm[0] + c[5] * ctm[2] + ctm[4], c[4] * ctm[1] + c[5] * ctm[3] + ctm[5]
            };
        }

        public void SetLineWidth(double width)
        {
            // The width is in current user units, so it scales with the matrix.
            Content.Append(N(width) + " w\n");
        }

        public void SetStrokeColor(double r, double g, double b, double a)
        {
            // r, g and b are written as given, and PDF reads them on a 0 to 1 scale.
            Content.Append(N(r) + " " + N(g) + " " + N(b) + " RG /" + AlphaState("SA", a) + " gs\n");
        }

        public void SetFillColor(double r, double g, double b, double a)
        {
            Content.Append(N(r) + " " + N(g) + " " + N(b) + " rg /" + AlphaState("FA", a) + " gs\n");
        }

        /// <summary>
        /// Name of the graphics state that sets the stroke (kind "SA") or fill ("FA") alpha.
        /// </summary>
        private string AlphaState(string kind, double a)
        {
            // Alpha is clamped to 0 to 1 and rounded to 255 steps, so close values share one
            // state. For example, 0.5 gives 127.5, which rounds to even as 128: key SA128 with
            // value 128/255 ≈ 0.502.
            string key = kind + ((int)Math.Round(Math.Max(0, Math.Min(1, a)) * 255)).ToString();
            AlphaStates[key] = Math.Round(Math.Max(0, Math.Min(1, a)) * 255) / 255.0;
            return key;
        }

        public void SetCustomLineDash(double[] dashes, double phase)
        {
            StringBuilder sb = new StringBuilder("[");
            foreach (double d in dashes)
                sb.Append(N(d) + " ");
            // Dashes [3, 2] with phase 0 give "[3 2] 0 d"; an empty array gives "[] 0 d", which
            // draws a solid line.
            Content.Append(sb.ToString().TrimEnd() + "] " + N(phase) + " d\n");
        }

        public void SetLineCap(LineCap cap)
        {
            // Caps other than Round and Square, such as Flat and the anchor caps, become butt caps
            // (0).
            int c = cap == LineCap.Round ? 1 : cap == LineCap.Square ? 2 : 0;
            Content.Append(c + " J\n");
        }

        public void SetLineJoin(LineJoin join)
        {
            // Miter and MiterClipped both become PDF miter joins (0).
            int j = join == LineJoin.Round ? 1 : join == LineJoin.Bevel ? 2 : 0;
            Content.Append(j + " j\n");
        }

        /// <summary>
        /// Selects the Helvetica face matching bold and italic (non-zero means set); the
        /// requested font name is matched by its metrics only.
        /// </summary>
        public void UseFont(string name, double size, int bold, int italic, int underline, int strikeout)
        {
            // name is not read. Bold 1 with italic 1 gives index 3, which is Helvetica-BoldOblique
            // in Save's font list.
            font_index = (bold != 0 ? 1 : 0) + (italic != 0 ? 2 : 0);
            font_size = size;
            this.underline = underline != 0;
            this.strikeout = strikeout != 0;
        }

        public void DrawLine(double x1, double y1, double x2, double y2)
        {
            Content.Append(N(x1) + " " + N(y1) + " m " + N(x2) + " " + N(y2) + " l S\n");
        }

        public void DrawPolyline(double[] points)
        {
            AppendPath(points);
            Content.Append("S\n");
        }

        public void DrawPolygon(double[] points)
        {
            AppendPath(points);
            // b closes the path, fills it with the nonzero rule and strokes it.
            Content.Append("b\n");
        }

        private void AppendPath(double[] points)
        {
            // points alternate x and y; a trailing odd value is ignored, and the first pair starts
            // the path with m.
            for (int i = 0; i + 1 < points.Length; i += 2)
                Content.Append(N(points[i]) + " " + N(points[i + 1]) + (i == 0 ? " m " : " l "));
        }

        public void DrawEllipse(double left, double top, double right, double bottom)
        {
            // A full turn gives four 90° Bézier segments starting at the rightmost point; h B
            // closes, fills and strokes.
            AppendArc(left, top, right, bottom, 0, 360, true);
            Content.Append("h B\n");
        }

        /// <summary>
        /// Angles in degrees, clockwise on the page as in GDI+.
        /// </summary>
        public void DrawArc(double left, double top, double right, double bottom, double sweepAngle, double startAngle)
        {
            // The parameters come as sweep then start and are passed on swapped, into AppendArc's
            // start and sweep.
            AppendArc(left, top, right, bottom, startAngle, sweepAngle, true);
            Content.Append("S\n");
        }

        private void AppendArc(double left, double top, double right, double bottom, double start, double sweep, bool move)
        {
            double cx = (left + right) / 2, cy = (top + bottom) / 2;
            double rx = Math.Abs(right - left) / 2, ry = Math.Abs(bottom - top) / 2;
            // Each segment spans at most 90°, over which one cubic Bézier stays close to the
            // ellipse.
            int segments = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / 90.0));
            double delta = sweep / segments * Math.PI / 180;
            double a = start * Math.PI / 180;
            // The handle length for a segment of angle delta is 4/3·tan(delta/4), about 0.5523 for
            // 90°, and scaling it by rx and ry fits ellipses too. A negative sweep makes delta and
            // k negative, so the curve runs the other way.
            double k = 4.0 / 3.0 * Math.Tan(delta / 4);
            if (move)
                Content.Append(N(cx + rx * Math.Cos(a)) + " " + N(cy + ry * Math.Sin(a)) + " m ");
            for (int i = 0; i < segments; i++)
            {
                double b = a + delta;
                // The first control point leaves the start point along its tangent, and the second
                // approaches the end point along that point's tangent.
                double x1 = cx + rx * (Math.Cos(a) - k * Math.Sin(a)), y1 = cy + ry * (Math.Sin(a) + k * Math.Cos(a));
                double x2 = cx + rx * (Math.Cos(b) + k * Math.Sin(b)), y2 = cy + ry * (Math.Sin(b) - k * Math.Cos(b));
                Content.Append(N(x1) + " " + N(y1) + " " + N(x2) + " " + N(y2) + " " + N(cx + rx * Math.Cos(b)) + " " + N(cy + ry * Math.Sin(b)) + " c ");
                a = b;
            }
        }

        public bool DrawImage(Bitmap bmp, double x, double y, double width, double height)
        {
            if (bmp == null)
                return false;
            // The names Im0, Im1 and so on are unique within the page, which is the scope of its
            // XObject resources.
            ImageData img = new ImageData { Name = "Im" + Images.Count, Width = bmp.Width, Height = bmp.Height };
            img.Rgb = new byte[bmp.Width * bmp.Height * 3];
            img.Alpha = new byte[bmp.Width * bmp.Height];
            // Redrawing into a 32-bit ARGB bitmap gives every source pixel format the same layout,
            // with an alpha value that GetPixel can read.
            using (Bitmap argb = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(argb))
                    g.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
                for (int row = 0; row < bmp.Height; row++)
                    for (int col = 0; col < bmp.Width; col++)
                    {
                        Color c = argb.GetPixel(col, row);
                        int p = row * bmp.Width + col;
                        img.Rgb[3 * p] = c.R;
                        img.Rgb[3 * p + 1] = c.G;
                        img.Rgb[3 * p + 2] = c.B;
                        img.Alpha[p] = c.A;
                    }
            }
            Images.Add(img);
            // The image's unit square is scaled to width by −height and moved to (x, y + height),
            // so its first row lands at y, the top on the page, and the image keeps its
            // orientation; q and Q keep this matrix local.
            Content.Append("q " + N(width) + " 0 0 " + N(-height) + " " + N(x) + " " + N(y + height) + " cm /" + img.Name + " Do Q\n");
            return true;
        }

        public bool DrawImage(string file, double x, double y, double width, double height)
        {
            try
            {
                // Any failure to load the file returns false. The pixels are copied before the
                // bitmap is disposed.
                using (Bitmap bmp = new Bitmap(file))
                    return DrawImage(bmp, x, y, width, height);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Plays the metafile into a bitmap of its own size and places it at x, y scaled by
        /// scaleX, scaleY.
        /// </summary>
        public void DrawMetafile(string filename, double x, double y, double scaleX, double scaleY)
        {
            // A width and height of at least 1 keep the bitmap from getting a zero size. The
            // placed size is the pixel size times scaleX and scaleY, so 200 pixels at scale 5 span
            // 1000 units.
            using (Metafile mf = new Metafile(filename))
            using (Bitmap bmp = new Bitmap(Math.Max(1, mf.Width), Math.Max(1, mf.Height), PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.DrawImage(mf, 0, 0, bmp.Width, bmp.Height);
                DrawImage(bmp, x, y, bmp.Width * scaleX, bmp.Height * scaleY);
            }
        }

        /// <summary>
        /// valign: 0 top, 1 centre, 2 bottom of the text at y; halign: 0 left, 1 centre,
        /// 2 right of the text at x.
        /// </summary>
        public void DrawText(double x, double y, string text, int valign, int halign)
        {
            PlaceText(x, y, text, valign, halign);
        }

        /// <summary>
        /// Text that links to page target_page (counted from 1).
        /// </summary>
        public void DrawTextLink(double x, double y, string text, int valign, int halign, int target_page)
        {
            LinkData link = PlaceText(x, y, text, valign, halign);
            // Stored 0-based; Save drops a link whose page is outside the document, so 0 gives no
            // annotation.
            link.TargetPage = target_page - 1;
            Links.Add(link);
        }

        public void DrawTextExternalLink(double x, double y, string text, int valign, int halign, string external_link)
        {
            LinkData link = PlaceText(x, y, text, valign, halign);
            // Save uses the URI before any page target.
            link.Uri = external_link;
            Links.Add(link);
        }

        /// <summary>
        /// A shared 1×1 bitmap that only supplies a Graphics for measuring.
        /// </summary>
        private static readonly Bitmap measure_bitmap = new Bitmap(1, 1);

        private LinkData PlaceText(double x, double y, string text, int valign, int halign)
        {
            if (text == null)
                text = "";
            FontStyle style = ((font_index & 1) != 0 ? FontStyle.Bold : FontStyle.Regular) | ((font_index & 2) != 0 ? FontStyle.Italic : FontStyle.Regular);
            double width, ascent, descent;
            // Arial's metrics at 100 pixels are used for the Helvetica faces, and the results are
            // scaled by font_size / 100.
            using (Font f = new Font("Arial", 100f, style, GraphicsUnit.Pixel))
            using (Graphics g = Graphics.FromImage(measure_bitmap))
            {
                // GenericTypographic leaves out GDI+'s extra padding; a text 250 pixels wide at
                // size 100 is 875 units wide at font_size 350.
                width = g.MeasureString(text, f, PointF.Empty, StringFormat.GenericTypographic).Width / 100.0 * font_size;
                FontFamily ff = f.FontFamily;
                // Ascent and descent are the family's cell metrics as fractions of its em height,
                // multiplied by font_size.
                ascent = ff.GetCellAscent(style) / (double)ff.GetEmHeight(style) * font_size;
                descent = ff.GetCellDescent(style) / (double)ff.GetEmHeight(style) * font_size;
            }
            double left = halign == 2 ? x - width : halign == 1 ? x - width / 2 : x;
            // valign 2 puts the bottom of ascent plus descent at y, 1 centres that height on y,
            // and any other value puts the top at y; halign does the same with the width.
            double top = valign == 2 ? y - ascent - descent : valign == 1 ? y - (ascent + descent) / 2 : y;
            double baseline = top + ascent;
            // The text matrix flips y again, because the base matrix has y pointing down and
            // glyphs would otherwise stand upside down; the baseline is at top + ascent.
            Content.Append("BT /F" + font_index + " " + N(font_size) + " Tf 1 0 0 -1 " + N(left) + " " + N(baseline) + " Tm " + HexString(text) + " Tj ET\n");
            double thickness = Math.Max(font_size / 15, 0.01);
            // These lines use the current stroke colour: the underline is descent/2 below the
            // baseline and the strikeout a third of the ascent above it, with width font_size/15
            // but at least 0.01.
            if (underline)
                Content.Append("q " + N(thickness) + " w " + N(left) + " " + N(baseline + descent / 2) + " m " + N(left + width) + " " + N(baseline + descent / 2) + " l S Q\n");
            if (strikeout)
                Content.Append("q " + N(thickness) + " w " + N(left) + " " + N(baseline - ascent / 3) + " m " + N(left + width) + " " + N(baseline - ascent / 3) + " l S Q\n");
            double[] xs = new double[4], ys = new double[4];
            // The text box corners are mapped through ctm into PDF points and their bounding box
            // is taken, because annotation rectangles are not affected by the content's cm
            // operators; a rotated text still gets a rectangle that covers it.
            double[,] corners = { { left, top }, { left + width, top }, { left, top + ascent + descent }, { left + width, top + ascent + descent } };
            for (int i = 0; i < 4; i++)
            {
                xs[i] = corners[i, 0] * ctm[0] + corners[i, 1] * ctm[2] + ctm[4];
                ys[i] = corners[i, 0] * ctm[1] + corners[i, 1] * ctm[3] + ctm[5];
            }
            return new LinkData { Left = Min(xs), Right = Max(xs), Bottom = Min(ys), Top = Max(ys) };
        }

        /// <summary>
        /// Both expect at least one value; the four corners always supply them.
        /// </summary>
        private static double Min(double[] v) { double m = v[0]; foreach (double d in v) m = Math.Min(m, d); return m; }
        private static double Max(double[] v) { double m = v[0]; foreach (double d in v) m = Math.Max(m, d); return m; }

        /// <summary>
        /// The text in the fonts' WinAnsi encoding; characters outside it become '?'.
        /// </summary>
        private static string HexString(string text)
        {
            // A hex string needs no escaping of parentheses or backslashes: "Hi" gives <4869>.
            byte[] bytes = Encoding.GetEncoding(1252, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback).GetBytes(text);
            StringBuilder sb = new StringBuilder("<");
            foreach (byte b in bytes)
                sb.Append(b.ToString("X2"));
            return sb.Append(">").ToString();
        }
    }
}
