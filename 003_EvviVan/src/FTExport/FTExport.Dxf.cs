using System;
using System.Drawing;
using System.IO;
using System.Text;
using GalriVia;
using DxfOptions = GalriVia.Options.GeneralOptions;

namespace FTExport
{
    /// <summary>
    /// An ASCII DXF in millimetres (y up): LINE, LWPOLYLINE (polylines, polygons, ellipses and
    /// arcs of ellipses), CIRCLE, ARC and TEXT entities on layer 0, the texts on the layer, at the
    /// scale, width ratio and offset of the DXF text options.
    /// </summary>
    public class DxfFile : VectorFile
    {
        readonly StringBuilder entities = new StringBuilder();
        readonly bool encode_unicode;

        public DxfFile(double width, double height, double dpi, bool encode_unicode) : base(width, height, dpi)
        {
            this.encode_unicode = encode_unicode;
        }

        // group code and value, numbers in the invariant culture
        void G(int code, object value)
        {
            entities.Append(code).Append('\n').Append(Convert.ToString(value, SharedResources.ic)).Append('\n');
        }

        // a point of the page in 1/100 mm, y down, as x and y of the codes x_code and x_code + 10
        void P(int x_code, PointF p)
        {
            G(x_code, Math.Round(p.X / 100.0, 4));
            G(x_code + 10, Math.Round((height - p.Y) / 100.0, 4));
        }

        // an entity's start: its name, layer and subclass marker (the file is of version 2000)
        void Entity(string name, string layer, string subclass)
        {
            G(0, name);
            G(100, "AcDbEntity");
            G(8, layer);
            G(100, subclass);
        }

        protected override void Lines(Pen pen, PointF[] points, bool closed)
        {
            if (points.Length == 2 && !closed)
            {
                Entity("LINE", "0", "AcDbLine");
                P(10, points[0]);
                P(11, points[1]);
                return;
            }
            Entity("LWPOLYLINE", "0", "AcDbPolyline");
            G(90, points.Length);
            G(70, closed ? 1 : 0);
            foreach (PointF p in points)
                P(10, p);
        }

        protected override void Fill(Color color, PointF[] points)
        {
            Lines(null, points, true);
        }

        protected override void Ellipse(Pen pen, Color fill, RectangleF box)
        {
            if (box.Width != box.Height)
            {
                Lines(pen, ArcPoints(box, 0, 360), true);
                return;
            }
            Entity("CIRCLE", "0", "AcDbCircle");
            P(10, new PointF(box.X + box.Width / 2, box.Y + box.Height / 2));
            G(40, Math.Round(box.Width / 200.0, 4));
        }

        protected override void Arc(Pen pen, RectangleF box, float start, float end)
        {
            if (box.Width != box.Height)
            {
                Lines(pen, ArcPoints(box, start, end), false);
                return;
            }
            // clockwise with y down is counter-clockwise with y up, from the end to the start
            Entity("ARC", "0", "AcDbCircle");
            P(10, new PointF(box.X + box.Width / 2, box.Y + box.Height / 2));
            G(40, Math.Round(box.Width / 200.0, 4));
            G(100, "AcDbArc");
            G(50, Math.Round(((-Math.Max(start, end)) % 360 + 360) % 360, 4));
            G(51, Math.Round(((-Math.Min(start, end)) % 360 + 360) % 360, 4));
        }

        protected override void Text(string text, Font font, double em, Color color, PointF at, StringAlignment align, double angle)
        {
            if (encode_unicode)
            {
                StringBuilder escaped = new StringBuilder();
                foreach (char c in text)
                    escaped.Append(c < 128 ? c.ToString() : "\\U+" + ((int)c).ToString("X4"));
                text = escaped.ToString();
            }
            at = new PointF(at.X + (float)(DxfOptions.DXFExportTextInsertOffsetX.Value * 100), at.Y - (float)(DxfOptions.DXFExportTextInsertOffsetY.Value * 100));
            Entity("TEXT", DxfOptions.DXFExportTextLayer.Value, "AcDbText");
            P(10, at);
            // the height of the capitals, about 0.7 of the font's height
            G(40, Math.Round(em * 0.7 / 100.0 * DxfOptions.DXFExportTextScale.Value, 4));
            G(1, text);
            G(41, DxfOptions.DXFExportTextWidthRatio.Value);
            G(50, Math.Round((angle % 360 + 360) % 360, 4));
            // aligned at the top: left, centre or right
            G(72, align == StringAlignment.Far ? 2 : align == StringAlignment.Center ? 1 : 0);
            P(11, at);
            G(100, "AcDbText");
            G(73, 3);
        }

        public override void Save(string file_name)
        {
            StringBuilder file = new StringBuilder("0\nSECTION\n2\nHEADER\n9\n$ACADVER\n1\nAC1015\n9\n$DWGCODEPAGE\n3\nANSI_1252\n9\n$INSUNITS\n70\n4\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n");
            file.Append(entities).Append("0\nENDSEC\n0\nEOF\n");
            File.WriteAllText(file_name, file.ToString(), Encoding.GetEncoding(1252));
        }
    }
}
