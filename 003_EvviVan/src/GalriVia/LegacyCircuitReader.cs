/*
 * Reads the header and description of legacy circuit files and can also return a small preview
 * bitmap stored in them; it also converts line style names, packed colors and component geometry.
 * The header check _f3e6d_ must run before any line is read with _f3e5e_, because it sets the
 * static mode _f3e69_ that tells _f3e5e_ whether lines are stored as plain text or as
 * byte-permuted text. The permutation tables and the language map are static, built on first use
 * and shared by every later call. The stream reader _f3e72_ holds LockObject for its whole run, so
 * two reads at once cannot change each other's mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace GalriVia
{
    public partial class LegacyCircuitReader
    {
        static bool mapping_done = false;
        // how _f3e5e_ decodes the lines of the file being read: 1 plain text, 2 permuted (set by _f3e6d_)
        static int _f3e69_ = 1;
        // the page is read without bringing its cross references up to date (FTCircuit._f135e_): set
        // by a caller that reads the pages of a project and updates their references with the project
        public static bool _f3e71_ = false;

        /// <summary>
        /// Maps a style name back to its LineStyle and is the inverse of _f3e61_; any other text,
        /// including null or a different letter case, gives default_value.
        /// </summary>
        public static LineStyle _f3e60_(string str, LineStyle default_value = LineStyle.STY_STDLINE)
        {
            switch (str)
            {
                case "STY_NOLINE":
                    return LineStyle.STY_NOLINE;
                case "STY_STDLINE":
                    return LineStyle.STY_STDLINE;
                case "STY_DASH":
                    return LineStyle.STY_DASH;
                case "STY_DOT":
                    return LineStyle.STY_DOT;
                case "STY_DASHDOT":
                    return LineStyle.STY_DASHDOT;
                case "STY_XOR":
                    return LineStyle.STY_XOR;
                case "STY_STD_END_CORRECTION":
                    return LineStyle.STY_STD_END_CORRECTION;
                case "STY_NO_VALUE":
                    return LineStyle.STY_NO_VALUE;
                default:
                    return default_value;
            }
        }

        /// <summary>
        /// Gives the name of a style as _f3e60_ reads it back; a value outside the listed cases
        /// gives "STY_STDLINE".
        /// </summary>
        public static string _f3e61_(LineStyle style)
        {
            switch (style)
            {
                case LineStyle.STY_NOLINE:
                    return "STY_NOLINE";
                case LineStyle.STY_STDLINE:
                    return "STY_STDLINE";
                case LineStyle.STY_DASH:
                    return "STY_DASH";
                case LineStyle.STY_DOT:
                    return "STY_DOT";
                case LineStyle.STY_DASHDOT:
                    return "STY_DASHDOT";
                case LineStyle.STY_XOR:
                    return "STY_XOR";
                case LineStyle.STY_STD_END_CORRECTION:
                    return "STY_STD_END_CORRECTION";
                case LineStyle.STY_NO_VALUE:
                    return "STY_NO_VALUE";
            }
            return "STY_STDLINE";
        }

        /// <summary>
        /// Unpacks a color whose lowest byte is red, then green, then blue, and makes it fully
        /// opaque; for example 0x00FF8040 gives red 64, green 128 and blue 255.
        /// </summary>
        public static Color _f3e66_(int col)
        {
            int red = ((col & 0xFF));
            int green = ((col & 0xFF00) >> 8);
            int blue = ((col & 0xFF0000) >> 16);

            return Color.FromArgb(255, red, green, blue);
        }

        /// <summary>
        /// Same unpacking with opacity a, which is meant to run from 0 to 1; the cast drops the
        /// fraction, so a = 0.5 gives alpha 127.
        /// </summary>
        public static Color _f3e66_(int col, double a)
        {
            int red = ((col & 0xFF));
            int green = ((col & 0xFF00) >> 8);
            int blue = ((col & 0xFF0000) >> 16);

            return Color.FromArgb((byte)(a * 255), red, green, blue);
        }


        /// <summary>
        /// Decodes one permuted line held as zero-terminated bytes, using the inverse of one of
        /// eight byte permutations; the row is chosen by the line length modulo 8. The input bytes
        /// are overwritten with the decoded bytes, and each byte becomes one char directly, without
        /// cur_str.
        /// </summary>
        public static string _f3e6b_(byte[] str)
        {
            int i;
            byte temp;
            long p, q, r, s;

            // The tables are built once, on the first call, from the two digit tables key_blocks_a and
            // key_blocks_b, and are then shared by every later call.
            if (map_str == null)
            {
                map_str = new byte[8, 256];
                map_str_i = new byte[8, 256];

                // Each row starts as the identity. While _KeyBlocksKnown is false, the swap loop
                // does not run and decoding leaves every byte unchanged.
                for (i = 0; i < 8; i++)
                {
                    for (int k = 0; k <= 255; k++)
                    {
                        map_str[i, k] = (byte)k;

                        if (k == 255)  // werd mit 256 nicht fertig
                            break;
                    }


                    for (int k = 0; k <= 255 && _KeyBlocksKnown; k++)
                    {
                        // Each entry is three ASCII digits; subtracting 48 turns each digit into
                        // its value, so the digits "065" give p = 65.
                        p = (key_blocks_a[i][3 * k] - 48) * 100 + (key_blocks_a[i][3 * k + 1] - 48) * 10 + (key_blocks_a[i][3 * k + 2] - 48);
                        q = (key_blocks_b[i][3 * k] - 48) * 100 + (key_blocks_b[i][3 * k + 1] - 48) * 10 + (key_blocks_b[i][3 * k + 2] - 48);

                        r = p & 0x7F;
                        s = q & 0x7F;

                        // A pair is swapped only if neither value's low seven bits is backslash,
                        // quote, space, 0x1a, NUL, LF or CR, and the two differ. As a result,
                        // bytes 0, 10 and 13 always map to themselves, so line ends and the zero
                        // end mark stay the same in permuted text.
                        if (r != '\\' && s != '\\' &&
                              r != '"' && s != '"' &&
                              r != ' ' && s != ' ' &&
                              r != 0x1a && s != 0x1a &&

                              r != s &&

                              r != 0 && r != 0xa && r != 0xd &&

                              s != 0 && s != 0xa && s != 0xd
                           )
                        {
                            temp = map_str[i, p];
                            map_str[i, p] = map_str[i, q];
                            map_str[i, q] = temp;
                        }

                        if (k == 255) // auch hier !!!
                            break;
                    }

                    for (int k = 0; k <= 255; k++)
                    {
                        // Builds the inverse row: if encoding sends k to v, decoding sends v back
                        // to k.
                        map_str_i[i, map_str[i, k]] = (byte)(k);

                        if (k == 255) // ich versteh's einfach nicht ...
                            break;
                    }
                }
            }

            // The length is found by scanning for the first zero byte. _f3e5e_ never fills the
            // last slot of its buffer, so a zero is always there to stop the scan.
            int n = 0;
            while (str[n] != 0) n++;

            string ret_s = "";
            for (int k = 0; k < n; k++)
            {
                // A 13-byte line is decoded with row 5 (13 % 8).
                str[k] = map_str_i[n % 8, str[k]];
                ret_s += ((char)str[k]).ToString();
            }

            return ret_s;
        }

        /// <summary>
        /// Reads one line, ended by LF, CR or NUL, and returns it decoded in the mode held in
        /// _f3e69_. It returns null for an empty line; at the end of the stream, ReadByte throws
        /// instead.
        /// </summary>
        public static string _f3e5e_(BinaryReader fptr)
        {
            byte[] buf = new byte[1000];
            int i = 0;

            byte ch;

            while ((ch = fptr.ReadByte()) != '\n' && ch != '\r' && ch != '\0')
            {
                // Bytes beyond 999 are read but dropped, so buf always keeps a zero after the
                // stored bytes.
                if (i < buf.Length - 1)
                    buf[i++] = ch;
            }
            // Consumes the rest of a CR/LF pair, and any blank lines, so the next call starts at
            // text. At the end of the stream PeekChar gives -1, which casts to 255 and stops the
            // loop.
            while ((ch = (byte)fptr.PeekChar()) == '\n' || ch == '\r')
            {
                fptr.ReadByte();
            }

            if (i < 1)
                return null;
            else if (_f3e69_ == 2)
            {
                return _f3e6b_(buf);
            }
            else
            {
                if (_f3e69_ == 1 && (buf[0] & 0x80) != 0)
                    return cur_str.GetString(buf, 0, i);
                else
                    return cur_str.GetString(buf, 0, i);
            }
        }

        /// <summary>
        /// Checks that the first line names the file kind and leaves _f3e69_ set for the lines that
        /// follow. It first tries the permuted form; if that line has more than two tokens but the
        /// second token is not kind, or the token count is not exactly 8, or no tables exist, it
        /// rewinds and tries plain text, which needs at least 8 tokens and kind as the second
        /// token. On success the stream sits just after the header line.
        /// </summary>
        public static bool _f3e6d_(BinaryReader _f497e_, string kind, bool message)
        {
            string line;

            _f3e69_ = 2;

            if ((line = _f3e5e_(_f497e_)) != null)
            {
                // Space, dot and colon all split tokens, so kind must be the second token, p[1].
                string[] p = line.Split(new char[] { ' ', '.', ':' });

                if (p.Length > 2)
                {
                    if (p[1] != kind || p.Length != 8 || !_KeyBlocksKnown)
                    {
                        _f3e69_ = 1;

                        _f497e_.BaseStream.Seek(0, SeekOrigin.Begin);

                        if ((line = _f3e5e_(_f497e_)) == null)
                            return false;

                        p = line.Split(new char[] { ' ', '.', ':' });

                        if (p.Length < 8)
                            return false;

                        if (p[1] != kind)
                            return false;
                    }
                    return true;
                }
            }

            // This path is reached when the permuted read gives null or at most two tokens. In
            // that case _f3e69_ stays 2 and the plain form is not tried.
            return false;
        }

        public static DescrItem _f3e72_(string filename)
        {
            Bitmap preview_bitmap;
            return _f3e72_(filename, out preview_bitmap, false);
        }

        public static DescrItem _f3e72_(Stream _fef4_)
        {
            Bitmap preview_bitmap;
            return _f3e72_(_fef4_, out preview_bitmap, false);
        }

        /// <summary>
        /// Any exception, or null data, gives an empty DescrItem instead of an error.
        /// </summary>
        public static DescrItem _f3e72_(byte[] bin_data)
        {
            try
            {
                if (bin_data != null)
                {
                    using (MemoryStream memory_stream = new MemoryStream(bin_data))
                    {
                        Bitmap preview_bitmap;
                        return _f3e72_(memory_stream, out preview_bitmap, false);
                    }
                }
            }
            catch { }
            return new DescrItem();
        }

        /// <summary>
        /// This form is the only filename overload that asks for the preview bitmap.
        /// </summary>
        public static DescrItem _f3e72_(string filename, out Bitmap _fc7d_)
        {
            return _f3e72_(filename, out _fc7d_, true);
        }

        public static DescrItem _f3e72_(string filename, out Bitmap _fc7d_, bool get_preview)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                return _f3e72_(fs, out _fc7d_, get_preview);
            }
        }

        /// <summary>
        /// Translates text into the language lang_id by looking it up in a map built once from
        /// lang_map.txt; text that is missing from the map, and any exception, return text
        /// unchanged.
        /// </summary>
        public static string _f3e73_(string text, string lang_id)
        {
            try
            {
                if (String.IsNullOrEmpty(text)) return text;

                // The map is assigned before the file is read, so a missing or failing file leaves
                // it empty or partly filled, and it is not loaded again.
                if (lang_map == null)
                {
                    lang_map = new Dictionary<int, Dictionary<string, string>>();

                    List<string> lines = new List<string>();
                    using (Stream fs = SharedResources.OpenResourceStream(Path.Combine(SharedResources.inst_path, "lang_map.txt")))
                    {
                        if (fs != null)
                        {
                            Encoding encoding = FTConvert._f4014_(SharedResources.language_program, cur_str);
                            using (StreamReader sr = new StreamReader(fs, encoding))
                            {
                                if (sr != null)
                                {
                                    string text_line;
                                    while ((text_line = sr.ReadLine()) != null)
                                    {
                                        lines.Add(text_line);
                                    }

                                    sr.Close();
                                }
                            }
                            fs.Close();
                        }
                    }

                    // Lines that start with ";" close a block of entries that mean the same thing.
                    // Each entry is "NNN text", where NNN is a three-digit language number and the
                    // text starts at index 4.
                    Dictionary<int, string> blob = new Dictionary<int, string>();

                    foreach (string line in lines)
                    {
                        if (line.StartsWith(";"))
                        {
                            foreach (int key1 in blob.Keys)
                            {
                                if (!lang_map.ContainsKey(key1))
                                    lang_map.Add(key1, new Dictionary<string, string>());

                                // Every other entry of the block becomes a key that leads to this
                                // language's text. For a block "049 A" and "001 B", this gives
                                // lang_map[1]["A"] = "B" and lang_map[49]["B"] = "A". A later
                                // block overwrites an earlier one that has the same source text.
                                foreach (int key2 in blob.Keys)
                                {
                                    if (key2 != key1)
                                        lang_map[key1][blob[key2]] = blob[key1];
                                }
                            }

                            blob = new Dictionary<int, string>();
                        }
                        else
                        {
                            int k;

                            if (line.Length > 4 && int.TryParse(line.Substring(0, 3), out k))
                            {
                                string val = line.Substring(4).Trim(" \t".ToCharArray());

                                // "?" marks a missing translation, so that language does not join
                                // the block.
                                if (val != "?")
                                    blob[k] = val;
                            }
                        }
                    }

                    // add last block

                    foreach (int key1 in blob.Keys)
                    {
                        if (!lang_map.ContainsKey(key1))
                            lang_map.Add(key1, new Dictionary<string, string>());

                        foreach (int key2 in blob.Keys)
                        {
                            if (key2 != key1)
                                lang_map[key1][blob[key2]] = blob[key1];
                        }
                    }
                }

                if (lang_map != null)
                {
                    int key = 1;

                    // Language codes not listed, including null, use key 1.
                    switch (lang_id)
                    {
                        case "DE":
                            key = 49;
                            break;
                        case "FR":
                            key = 33;
                            break;
                        case "ES":
                            key = 34;
                            break;
                        case "IT":
                            key = 39;
                            break;
                        case "PT":
                            key = 55;
                            break;
                        case "TR":
                            key = 90;
                            break;
                        default:
                            key = 1;
                            break;
                    }

                    if (lang_map.ContainsKey(key) && lang_map[key].ContainsKey(text))
                        return lang_map[key][text];
                }
            }
            catch { }

            return text;
        }



        /// <summary>
        /// Reads the description lines and, when get_preview is set, the preview bitmap; the stream
        /// passed in is always closed. It tries the three header kinds from newest to oldest and
        /// rewinds between tries; if none matches, it returns an empty DescrItem.
        /// </summary>
        public static DescrItem _f3e72_(Stream fs, out Bitmap _fc7d_, bool get_preview)
        {
            lock (LockObject)
            {
                _fc7d_ = null;

                DescrItem circ_props = new DescrItem();

                string line;

                try
                {
                    BinaryReader bf = new BinaryReader(fs);

                    if (!_f3e6d_(bf, "Schaltkreis4", false))
                    {
                        fs.Position = 0;
                        if (!_f3e6d_(bf, "Schaltkreis2", false))
                        {
                            fs.Position = 0;
                            if (!_f3e6d_(bf, "Schaltkreis", false))
                            {
                                bf.Close();
                                fs.Close();
                                return circ_props;
                            }
                        }
                    }

                    Encoding encoding = FTConvert._f4014_(SharedResources.language_program, cur_str);

                    // Reading starts again from byte 0, so the header line is read once more as a
                    // record.
                    fs.Seek(0, SeekOrigin.Begin);

                    DWF3Z file_reader = new DWF3Z();


                    byte[] temp_m = new byte[bf.BaseStream.Length * 5];  // sollte reichen



                    // The loop runs while BReadFile returns a positive count, and each record is
                    // taken from temp_m up to its first zero byte.
                    while (file_reader.BReadFile(temp_m, 4000, bf, true) > 0)
                    {
                        int l = 0;
                        while (temp_m[l] != 0) l++;

                        line = encoding.GetString(temp_m, 0, l);

                        if (line.Length >= 1)
                        {
                            string[] adr_token = line.Split(new char[] { ' ' });
                            if (adr_token[0] == "COMPRESS")
                            {
                                // Without a preview there is nothing more to read once this record
                                // appears.
                                if (!get_preview) break;

                                file_reader.BReadFile(null, 0, bf, false);
                            }
                            else if (adr_token[0] == "PREVIEW")
                                continue;
                            else if (adr_token[0] == "COPREVIEW")
                            {
                                // The count n that follows COPREVIEW is the preview's length in
                                // bytes. A token that is not a number throws; the catch then
                                // returns the description read so far with no bitmap.
                                int n = int.Parse(adr_token[1]);

                                if (n <= 0)
                                    continue;

                                if (n > temp_m.Length)
                                    break;

                                // Four bytes are read here before the n preview bytes, then one
                                // more record, which must be ENDCOPREVIEW for the bitmap to be
                                // built.
                                file_reader.BReadFile(temp_m, 4, bf, false);

                                byte[] preview = new byte[n];
                                file_reader.BReadFile(preview, n, bf, false);
                                file_reader.BReadFile(temp_m, 4000, bf, true);

                                l = 0;
                                while (temp_m[l] != 0) l++;
                                line = cur_str.GetString(temp_m, 0, l);

                                if (line == "ENDCOPREVIEW")
                                {
                                    // The preview is taken as square. For n = 40000, n / 4 =
                                    // 10000, so the image is 100 by 100; only the first
                                    // width*height*3 bytes are used, at three bytes per pixel.
                                    int width = (int)Math.Sqrt(n / 4);
                                    int height = width;

                                    byte[] preview_inv = new byte[width * height * 3];

                                    for (int h = 0; h < height; h++)
                                    {
                                        // Row h is copied to row height-1-h, so the bitmap comes
                                        // out upside-down relative to the stored order.
                                        Buffer.BlockCopy(preview, h * width * 3, preview_inv, (height - 1 - h) * width * 3, width * 3);
                                    }

                                    _fc7d_ = FTBitmapLib.GetBitmap(preview_inv, width, height, PixelFormat.Format24bppRgb);

                                    break;
                                }
                            }
                            else if (adr_token[0] == "DESCR1")
                            {
                                // Seven characters are the token and its space ("DESCR1 "), so the
                                // rest of the line is the description.
                                circ_props.descr1 = line.Substring(7);
                            }
                            else if (adr_token[0] == "DESCR2")
                            {
                                circ_props.descr2 = line.Substring(7);
                            }
                            else if (adr_token[0] == "DESCR3")
                            {
                                circ_props.descr3 = line.Substring(7);

                                if (get_preview)
                                {
                                    continue;
                                }
                                else
                                {
                                    // DESCR3 is the last description line, so without a preview
                                    // the read ends here.
                                    break;  // keine vorschau notwendig also abbrechen
                                }
                            }
                            else if (adr_token[0] == "PAPER_SIZE")  // wenn jetzt size eingetragen wird ist vorschau nicht mehr notwendig
                            {
                                if (!get_preview)
                                    break;
                            }
                        }
                    }
                    bf.Close();
                }
                catch
                {
                    // An exception drops the preview, but descr fields already read are kept.
                    _fc7d_ = null;
                }

                fs.Close();

                return circ_props;
            }
        }
        /// <summary>
        /// Turns comp into a component that shows image_file, sized to the image's pixels and
        /// centered where the old extent was centered. The image is loaded from link_file, which
        /// defaults to image_file. For an SWF, or if the image cannot be loaded, the size falls
        /// back to the current extent.
        /// </summary>
        private static void _f3e79_(string image_file, SydaRo comp, string link_file)
        {
            try
            {
                if (link_file == null) link_file = image_file;

                SydaRo.ComponentGraphics._c1a4_._s2a_[] poly = new SydaRo.ComponentGraphics._c1a4_._s2a_[1];

                Size bitmap_size = comp.GraphProps.extent._f316a_();

                try
                {
                    if (Path.GetExtension(image_file).ToUpper().EndsWith("SWF"))
                    {
                        comp.GraphProps._f35a3_ = true;
                    }
                    else
                    {

                        using (Bitmap bitmap = new Bitmap(link_file))
                            bitmap_size = bitmap.Size;
                    }
                }
                catch
                {
                    bitmap_size = comp.GraphProps.extent._f316a_();
                }

                // The scale factors are the old extent divided by the image size.
                comp.GraphProps._f248_ = comp.GraphProps.extent.Width / bitmap_size.Width;
                comp.GraphProps._f249_ = comp.GraphProps.extent.Height / bitmap_size.Height;

                // Keeps the center fixed. For an old extent of 200 by 100, an image of 100 by 50
                // and an origin at (0, 0), both factors are 2 and the new origin is (50, 25).
                comp.GraphProps.origin.X = comp.GraphProps.origin.X + comp.GraphProps.extent.Width / 2 - bitmap_size.Width / (float)2;
                comp.GraphProps.origin.Y = comp.GraphProps.origin.Y + comp.GraphProps.extent.Height / 2 - bitmap_size.Height / (float)2;

                _s20_ ext = new _s20_(bitmap_size);
                // The image is placed around the component's origin. The fourth argument is true
                // only when image and link name the same file.
                poly[0].AddImageLink(link_file, new PointD(-ext.Width / 2, -ext.Height / 2), ext, (image_file == link_file), null);
                comp.GraphProps.extent = new _s20_(bitmap_size);
                comp.GraphProps._f35da_(poly, 0, 1);
            }
            catch { }
        }

        /// <summary>
        /// Turns cylinder areas into diameters with d = 2*sqrt(A/π), rounded to 5 places, and
        /// stores them as d_piston and d_rod. The pair ak_r and ar_l is used only when ak is not
        /// positive.
        /// </summary>
        static void _f3e7b_(SydaRo c, double ak, double ar, double ak_r, double ar_l)
        {
            try
            {
                if (ak > 0)
                {
                    // For ak = π this gives d_piston = 2; for ar = 0.75π, ak - ar = 0.25π gives
                    // d_rod = 1.
                    c._f32fc_._f38e8_("d_piston", Math.Round(Math.Sqrt(ak / Math.PI) * 2, 5));
                    if (ar > 0)
                    {
                        double kolben_ring = ak - ar;
                        c._f32fc_._f38e8_("d_rod", Math.Round(Math.Sqrt(kolben_ring / Math.PI) * 2, 5));
                    }
                }
                else if (ak_r > 0)
                {
                    c._f32fc_._f38e8_("d_piston", Math.Round(Math.Sqrt(ak_r / Math.PI) * 2, 5));
                    if (ar_l > 0)
                    {
                        double kolben_ring = ak_r - ar_l;
                        if (Math.Abs(kolben_ring) < 0.001)
                            kolben_ring = ak_r - 1.22993;  // Ringfläche wenn gleich Kolbenfläche

                        c._f32fc_._f38e8_("d_rod", Math.Round(Math.Sqrt(kolben_ring / Math.PI) * 2, 5));
                    }
                }
            }
            catch { }
        }

        static SydaRo _f3e7c_(SydaRo comp, string label_param_str)
        {
            return null;
        }

        /// <summary>
        /// Opens filename and hands the stream to the stream overload. If the file is missing or
        /// anything throws, the out values are new empty objects and the result is null.
        /// </summary>
        public static FTCircuit._c158_<SydaRo> _f3e7d_(string filename, FTKB Kb, FTCircuit._c161_[] layers, out DescrItem circ_props, out _s28_ _f2666_, out FTCircuit._c172_ parts_list_options
            , Dictionary<string, SydaRo> _f22a3_)
        {
            try
            {
                if (File.Exists(filename))
                {
                    using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
                    {
                        return _f3e7d_(fs, Kb, layers, out circ_props, out _f2666_, out parts_list_options
                           , _f22a3_, null);
                    }
                }
            }
            catch { }

            circ_props = new DescrItem();
            _f2666_ = new _s28_();
            parts_list_options = new FTCircuit._c172_();
            return null;
        }
    }
}
