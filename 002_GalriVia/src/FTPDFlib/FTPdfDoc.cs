/*
 * Collects pages, each an FTPdfGraphics that records its own content stream, images, links and
 * alpha states, and Save turns them into numbered PDF objects through the nested PdfWriter. Save
 * reserves ids for the catalog, the page tree and every page before it builds anything, so page
 * dictionaries and link destinations can point at objects that are filled in later. Each page's
 * images, annotations and content stream are then added, and its dictionary is set last. Finish
 * writes all objects in id order, followed by a cross-reference table of their byte offsets. Save
 * reads what the pages hold at that moment, so drawing done after a Save only appears in a later
 * Save.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace FTPDFlib
{
    /// <summary>
    /// A PDF document being written: pages are added one after the other, each drawn through its
    /// FTPdfGraphics, and the whole document is written out by Save. Fonts are the standard
    /// Helvetica faces, images are embedded as uncompressed RGB with an alpha mask.
    /// </summary>
    public class FTPdfDoc
    {
        /// <summary>
        /// Kept in the order added; the list index is the page index that a link's TargetPage
        /// refers to.
        /// </summary>
        private readonly List<FTPdfGraphics> pages = new List<FTPdfGraphics>();

        public int PageCount
        {
            get { return pages.Count; }
        }

        /// <summary>
        /// Points (1/72 inch) per drawing unit of a page: the pages are drawn in 1/100 mm, the
        /// unit SharedResources.To100MillimeterFactor converts to.
        /// </summary>
        public const double PointsPerUnit = 72.0 / 2540.0;

        /// <summary>
        /// Adds a page of the given size in 1/100 mm and returns its graphics.
        /// </summary>
        public FTPdfGraphics AddPage(double width, double height)
        {
            // Width and height are stored in points: an A4 page of 21000 by 29700 units becomes
            // about 595.28 by 841.89 points, which Save writes as the MediaBox.
            FTPdfGraphics g = new FTPdfGraphics(this, pages.Count, width * PointsPerUnit, height * PointsPerUnit);
            pages.Add(g);
            return g;
        }

        public void Save(string file_name)
        {
            // FileMode.Create replaces an existing file of that name.
            using (FileStream fs = new FileStream(file_name, FileMode.Create, FileAccess.Write))
                Save(fs);
        }

        /// <summary>
        /// Formats numbers for PDF syntax: rounded to four decimals, invariant culture so the
        /// decimal point is always '.', trailing zeros dropped; 595.27559 gives "595.2756" and 3.0
        /// gives "3".
        /// </summary>
        internal static string Num(double v)
        {
            return Math.Round(v, 4).ToString("0.####", CultureInfo.InvariantCulture);
        }

        public void Save(Stream output)
        {
            PdfWriter w = new PdfWriter(output);
            // Ids are 1-based and follow call order: catalog 1, page tree 2, fonts 3 to 6, pages
            // from 7 on. Reserving them first lets later objects refer to them.
            int catalog = w.Reserve();
            int pages_root = w.Reserve();
            // This order gives the resource names F0 to F3 that FTPdfGraphics picks by its font
            // index: bit 1 bold, bit 2 italic.
            string[] font_names = { "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique" };
            int[] fonts = new int[font_names.Length];
            for (int i = 0; i < fonts.Length; i++)
                fonts[i] = w.Add("<< /Type /Font /Subtype /Type1 /BaseFont /" + font_names[i] + " /Encoding /WinAnsiEncoding >>");
            // All page ids are reserved before any page is built, so a link on the first page can
            // target a later one.
            int[] page_ids = new int[pages.Count];
            for (int i = 0; i < pages.Count; i++)
                page_ids[i] = w.Reserve();
            for (int i = 0; i < pages.Count; i++)
            {
                FTPdfGraphics g = pages[i];
                StringBuilder xobjects = new StringBuilder();
                foreach (FTPdfGraphics.ImageData img in g.Images)
                {
                    // Alpha goes in as a separate grey image referenced through /SMask; a 2 by 1
                    // image needs 2 alpha bytes and 6 RGB bytes.
                    int mask = w.AddStream("<< /Type /XObject /Subtype /Image /Width " + img.Width + " /Height " + img.Height + " /ColorSpace /DeviceGray /BitsPerComponent 8", img.Alpha);
                    int id = w.AddStream("<< /Type /XObject /Subtype /Image /Width " + img.Width + " /Height " + img.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /SMask " + mask + " 0 R", img.Rgb);
                    // The resource name is the one the page's content stream uses with Do.
                    xobjects.Append("/" + img.Name + " " + id + " 0 R ");
                }
                StringBuilder annots = new StringBuilder();
                foreach (FTPdfGraphics.LinkData link in g.Links)
                {
                    string rect = "/Rect [" + Num(link.Left) + " " + Num(link.Bottom) + " " + Num(link.Right) + " " + Num(link.Top) + "]";
                    string action;
                    // A URI wins over a page target; a link with neither, or with a page outside
                    // the document, is skipped and gets no annotation.
                    if (link.Uri != null)
                        action = "/A << /S /URI /URI " + PdfWriter.LiteralString(link.Uri) + " >>";
                    else if (link.TargetPage >= 0 && link.TargetPage < page_ids.Length)
                        action = "/Dest [" + page_ids[link.TargetPage] + " 0 R /Fit]";
                    else
                        continue;
                    // Border [0 0 0] hides the box a viewer would otherwise draw round the link.
                    annots.Append(w.Add("<< /Type /Annot /Subtype /Link /Border [0 0 0] " + rect + " " + action + " >>") + " 0 R ");
                }
                StringBuilder ext_states = new StringBuilder();
                // Keys starting with SA set the stroke alpha /CA, the others (FA) set the fill
                // alpha /ca.
                foreach (KeyValuePair<string, double> gs in g.AlphaStates)
                    ext_states.Append("/" + gs.Key + " << " + (gs.Key.StartsWith("SA") ? "/CA " : "/ca ") + Num(gs.Value) + " >> ");
                // The content dictionary starts as a bare "<<", which AddStream completes with
                // /Length.
                int content = w.AddStream("<<", Encoding.GetEncoding(1252).GetBytes(g.Content.ToString()));
                // All four fonts are listed on every page; the XObject and ExtGState dictionaries
                // may be empty.
                w.Set(page_ids[i], "<< /Type /Page /Parent " + pages_root + " 0 R /MediaBox [0 0 " + Num(g.Width) + " " + Num(g.Height) + "]"
                    + " /Resources << /Font << /F0 " + fonts[0] + " 0 R /F1 " + fonts[1] + " 0 R /F2 " + fonts[2] + " 0 R /F3 " + fonts[3] + " 0 R >>"
                    + " /XObject << " + xobjects + ">> /ExtGState << " + ext_states + ">> >>"
                    + (annots.Length > 0 ? " /Annots [" + annots + "]" : "")
                    + " /Contents " + content + " 0 R >>");
            }
            StringBuilder kids = new StringBuilder();
            foreach (int id in page_ids)
                kids.Append(id + " 0 R ");
            // The page tree and the catalog are filled last, once every page id is known.
            w.Set(pages_root, "<< /Type /Pages /Kids [" + kids + "] /Count " + page_ids.Length + " >>");
            w.Set(catalog, "<< /Type /Catalog /Pages " + pages_root + " 0 R >>");
            // The catalog becomes the trailer's /Root.
            w.Finish(catalog);
        }

        /// <summary>
        /// Writes numbered objects in order and the cross-reference table at the end.
        /// </summary>
        private class PdfWriter
        {
            private readonly Stream output;
            /// <summary>
            /// Object bodies indexed by id − 1; a reserved id stays null until Set or AddStream
            /// fills it.
            /// </summary>
            private readonly List<byte[]> objects = new List<byte[]>();

            public PdfWriter(Stream output)
            {
                this.output = output;
            }

            /// <summary>
            /// Returns the new Count, so ids run 1, 2, 3 and never 0, which the xref table keeps
            /// for its free entry.
            /// </summary>
            public int Reserve()
            {
                objects.Add(null);
                return objects.Count;
            }

            public int Add(string dictionary)
            {
                int id = Reserve();
                Set(id, dictionary);
                return id;
            }

            public void Set(int id, string dictionary)
            {
                objects[id - 1] = Encoding.ASCII.GetBytes(dictionary);
            }

            /// <summary>
            /// dictionary_start is an open dictionary; /Length and the stream data are added.
            /// </summary>
            public int AddStream(string dictionary_start, byte[] data)
            {
                int id = Reserve();
                // /Length is the raw data size: a 4-byte payload gives "… /Length 4 >>\nstream\n",
                // then the bytes, then "\nendstream".
                byte[] head = Encoding.ASCII.GetBytes(dictionary_start + " /Length " + data.Length + " >>\nstream\n");
                byte[] tail = Encoding.ASCII.GetBytes("\nendstream");
                byte[] all = new byte[head.Length + data.Length + tail.Length];
                Buffer.BlockCopy(head, 0, all, 0, head.Length);
                Buffer.BlockCopy(data, 0, all, head.Length, data.Length);
                Buffer.BlockCopy(tail, 0, all, head.Length + data.Length, tail.Length);
                objects[id - 1] = all;
                return id;
            }

            /// <summary>
            /// Backslashes are escaped first, or the backslashes added for parentheses would be
            /// doubled; a(b) becomes (a\(b\)).
            /// </summary>
            public static string LiteralString(string s)
            {
                return "(" + s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "\\r").Replace("\n", "\\n") + ")";
            }

            public void Finish(int root)
            {
                // pos counts the bytes written so far and gives each object's offset for the xref
                // table.
                long pos = 0;
                List<long> offsets = new List<long>();
                Action<byte[]> write = b => { output.Write(b, 0, b.Length); pos += b.Length; };
                write(Encoding.ASCII.GetBytes("%PDF-1.4\n"));
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(pos);
                    write(Encoding.ASCII.GetBytes((i + 1) + " 0 obj\n"));
                    // A reserved id that was never filled is written as the null object, so the
                    // numbering has no gaps.
                    write(objects[i] ?? Encoding.ASCII.GetBytes("null"));
                    write(Encoding.ASCII.GetBytes("\nendobj\n"));
                }
                long xref = pos;
                StringBuilder sb = new StringBuilder();
                // Entry 0 is the head of the free list. Every entry is exactly 20 bytes: a
                // ten-digit offset, a five-digit generation, the type letter, a space and a
                // newline.
                sb.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets)
                    sb.Append(o.ToString("0000000000") + " 00000 n \n");
                // /Size counts entry 0 too; startxref holds the byte offset of the "xref" keyword.
                sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root " + root + " 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                write(Encoding.ASCII.GetBytes(sb.ToString()));
                output.Flush();
            }
        }
    }
}
