using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace FTExport
{
    /// <summary>
    /// A placeable Windows metafile in 1/10 mm: pens, brushes and fonts made once each and
    /// selected as needed, polylines, polygons, ellipses (arcs as polylines) and texts.
    /// </summary>
    public class WmfFile : VectorFile
    {
        // 1/100 mm of the drawing to the metafile's 1/10 mm
        const double Unit = 0.1;
        readonly MemoryStream records = new MemoryStream();
        readonly BinaryWriter w;
        readonly Dictionary<string, int> objects = new Dictionary<string, int>();
        readonly Dictionary<char, int> selected = new Dictionary<char, int>();
        int max_record = 5;

        public WmfFile(double width, double height, double dpi) : base(width, height, dpi)
        {
            w = new BinaryWriter(records);
            Record(0x020B, 0, 0);                                   // SETWINDOWORG y, x
            Record(0x020C, S(height), S(width));                    // SETWINDOWEXT y, x
            Record(0x0102, 1);                                      // SETBKMODE transparent
            Record(0x012E, 0);                                      // SETTEXTALIGN left, top
        }

        static short S(double v)
        {
            return (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(v * Unit)));
        }

        static int ColorRef(Color c)
        {
            return c.R | c.G << 8 | c.B << 16;
        }

        // a record: its size in words, the function and the words given
        void Record(int function, params short[] words)
        {
            max_record = Math.Max(max_record, 3 + words.Length);
            w.Write(3 + words.Length);
            w.Write((ushort)function);
            foreach (short word in words)
                w.Write(word);
        }

        // the words of a record that holds bytes from word index on
        static short[] Words(int index, byte[] bytes, int after)
        {
            short[] words = new short[index + (bytes.Length + 1) / 2 + after];
            Buffer.BlockCopy(bytes, 0, words, 2 * index, bytes.Length);
            return words;
        }

        // selects the object of the key (kind 'p' pen, 'b' brush, 'f' font), made by its record the first time
        void Select(char kind, string key, Action make)
        {
            int index;
            if (!objects.TryGetValue(kind + key, out index))
            {
                make();
                index = objects.Count;
                objects.Add(kind + key, index);
            }
            int current;
            if (!selected.TryGetValue(kind, out current) || current != index)
            {
                Record(0x012D, (short)index);                       // SELECTOBJECT
                selected[kind] = index;
            }
        }

        void SelectPen(Pen pen)
        {
            // no pen: style 5 (null)
            short style = (short)(pen == null ? 5 : 0);
            short width = pen == null ? (short)0 : Math.Max((short)1, S(pen.Width));
            int color = pen == null ? 0 : ColorRef(pen.Color);
            Select('p', style + " " + width + " " + color, () => Record(0x02FA, style, width, 0, (short)color, (short)(color >> 16)));
        }

        void SelectBrush(Color fill)
        {
            // no fill: style 1 (null)
            short style = (short)(fill.IsEmpty || fill.A == 0 ? 1 : 0);
            int color = style == 1 ? 0 : ColorRef(fill);
            Select('b', style + " " + color, () => Record(0x02FC, style, (short)color, (short)(color >> 16), 0));
        }

        short[] Points(PointF[] points)
        {
            short[] words = new short[1 + 2 * points.Length];
            words[0] = (short)points.Length;
            for (int i = 0; i < points.Length; i++)
            {
                words[1 + 2 * i] = S(points[i].X);
                words[2 + 2 * i] = S(points[i].Y);
            }
            return words;
        }

        protected override void Lines(Pen pen, PointF[] points, bool closed)
        {
            SelectPen(pen);
            if (closed)
                SelectBrush(Color.Empty);
            Record(closed ? 0x0324 : 0x0325, Points(points));       // POLYGON, POLYLINE
        }

        protected override void Fill(Color color, PointF[] points)
        {
            SelectPen(null);
            SelectBrush(color);
            Record(0x0324, Points(points));                         // POLYGON
        }

        protected override void Ellipse(Pen pen, Color fill, RectangleF box)
        {
            SelectPen(pen);
            SelectBrush(fill);
            Record(0x0418, S(box.Bottom), S(box.Right), S(box.Top), S(box.Left));   // ELLIPSE
        }

        protected override void Arc(Pen pen, RectangleF box, float start, float end)
        {
            Lines(pen, ArcPoints(box, start, end), false);
        }

        protected override void Text(string text, Font font, double em, Color color, PointF at, StringAlignment align, double angle)
        {
            short height = (short)-Math.Max((short)1, S(em)), escapement = (short)Math.Round(angle * 10);
            short weight = (short)(font.Bold ? 700 : 400);
            Select('f', font.Name + " " + height + " " + escapement + " " + weight + " " + font.Style, () =>
            {
                // CREATEFONTINDIRECT: height, width, escapement, orientation, weight, then the bytes
                // italic, underline, strike-out, charset (ANSI), precisions, quality, pitch and
                // family, and the face name (32 bytes)
                byte[] bytes = new byte[8 + 32];
                bytes[0] = (byte)(font.Italic ? 1 : 0);
                bytes[1] = (byte)(font.Underline ? 1 : 0);
                bytes[2] = (byte)(font.Strikeout ? 1 : 0);
                byte[] name = Encoding.ASCII.GetBytes(font.Name);
                Array.Copy(name, 0, bytes, 8, Math.Min(name.Length, 31));
                short[] words = Words(5, bytes, 0);
                words[0] = height;
                words[2] = words[3] = escapement;
                words[4] = weight;
                Record(0x02FB, words);
            });
            int c = ColorRef(color);
            Record(0x0209, (short)c, (short)(c >> 16));             // SETTEXTCOLOR
            // TA_LEFT, TA_RIGHT (2) or TA_CENTER (6), top
            Record(0x012E, (short)(align == StringAlignment.Far ? 2 : align == StringAlignment.Center ? 6 : 0));
            // TEXTOUT: length, text, y, x
            byte[] chars = Encoding.GetEncoding(1252).GetBytes(text);
            short[] text_words = Words(1, chars, 2);
            text_words[0] = (short)chars.Length;
            text_words[text_words.Length - 2] = S(at.Y);
            text_words[text_words.Length - 1] = S(at.X);
            Record(0x0521, text_words);
        }

        public override void Save(string file_name)
        {
            Record(0x0000);                                         // EOF
            w.Flush();
            byte[] body = records.ToArray();
            using (BinaryWriter f = new BinaryWriter(File.Create(file_name)))
            {
                // placeable header: key, handle, bounds, units an inch, reserved, checksum of its words
                short[] head = { unchecked((short)0xCDD7), unchecked((short)0x9AC6), 0, 0, 0, S(width), S(height), (short)Math.Round(25.4 / Unit), 0, 0 };
                short checksum = 0;
                foreach (short word in head)
                {
                    f.Write(word);
                    checksum ^= word;
                }
                f.Write(checksum);
                // header: memory metafile, 9 words, version 3.0, size in words, objects, largest record, no parameters
                f.Write((short)1);
                f.Write((short)9);
                f.Write((short)0x0300);
                f.Write(9 + body.Length / 2);
                f.Write((short)objects.Count);
                f.Write(max_record);
                f.Write((short)0);
                f.Write(body);
            }
        }
    }
}
