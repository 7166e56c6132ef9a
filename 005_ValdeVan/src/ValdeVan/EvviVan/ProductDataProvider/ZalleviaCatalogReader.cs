using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using GalriVia;

namespace ValdeVan.EvviVan.ProductDataProvider
{
    /// <summary>
    /// Reads what the user added to the product catalogue, kept in the catalogue's per-user
    /// folder (%APPDATA%\Zallevia\xDKI): own part numbers and search keys
    /// (UserPartNumbers.txt, lines "type=part number;key;description", the form of the
    /// additional search keys file) and line colours per language (UserLineColors_&lt;lang&gt;.txt,
    /// lines "part number;colour;background colour;info id", colours as "#RRGGBB" or names). A missing file gives an empty
    /// list.
    /// </summary>
    public class ZalleviaCatalogReader
    {
        public ZalleviaCatalogReader()
            : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Zallevia" + Path.DirectorySeparatorChar + "xDKI"))
        {
        }

        public ZalleviaCatalogReader(string userDirectory)
        {
            UserDirectory = userDirectory;
        }

        public string UserDirectory { get; private set; }

        public List<XMLInOut.DkiDbStruct._c274_> ReadUserPartNumbers()
        {
            List<XMLInOut.DkiDbStruct._c274_> list = new List<XMLInOut.DkiDbStruct._c274_>();
            foreach (string[] fields in ReadLines("UserPartNumbers.txt", new char[] { '=', ';' }))
            {
                // Lines with fewer than four fields are skipped, as in the search keys file.
                if (fields.Length > 3 && fields[1].Length > 0)
                    list.Add(new XMLInOut.DkiDbStruct._c274_(fields[1], fields[0], fields[2], fields[3]));
            }
            return list;
        }

        public List<XMLInOut.DkiDbStruct> ReadUserLineColors(string lang)
        {
            List<XMLInOut.DkiDbStruct> list = new List<XMLInOut.DkiDbStruct>();
            if (string.IsNullOrEmpty(lang)) return list;
            foreach (string[] fields in ReadLines("UserLineColors_" + lang + ".txt", new char[] { ';' }))
            {
                if (fields.Length < 2 || fields[0].Length == 0) continue;
                XMLInOut.DkiDbStruct entry = new XMLInOut.DkiDbStruct();
                entry.partno = fields[0];
                entry.color_s = fields[1];
                entry.bg_color_s = fields.Length > 2 ? fields[2] : null;
                entry.info_id_s = fields.Length > 3 ? fields[3] : null;
                entry.color = ToColor(entry.color_s);
                entry._f2d85_ = ToColor(entry.bg_color_s);
                int infoId;
                if (int.TryParse(entry.info_id_s, NumberStyles.Integer, CultureInfo.InvariantCulture, out infoId))
                    entry._f4849_ = infoId;
                list.Add(entry);
            }
            return list;
        }

        /// <summary>
        /// A colour written as "#RRGGBB" or by name; empty for none or an unknown one.
        /// </summary>
        private static Color ToColor(string text)
        {
            if (string.IsNullOrEmpty(text)) return Color.Empty;
            try
            {
                return ColorTranslator.FromHtml(text);
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }

        private IEnumerable<string[]> ReadLines(string fileName, char[] separators)
        {
            string path = Path.Combine(UserDirectory, fileName);
            if (!File.Exists(path)) yield break;
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#", StringComparison.Ordinal)) continue;
                string[] fields = text.Split(separators);
                for (int i = 0; i < fields.Length; i++) fields[i] = fields[i].Trim();
                yield return fields;
            }
        }
    }
}
