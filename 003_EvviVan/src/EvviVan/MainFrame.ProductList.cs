using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Reading a product list for the import (new: _f1ebf_ calls _f1c10_, _f1c11_, _f1ecc_ and
    /// _f1f3d_ and nothing defined them).
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>Column (CSV) or attribute (XML) names of the article fields, lower case.</summary>
        static readonly Dictionary<string, string> ProductListColumns = new Dictionary<string, string>
        {
            { "part_nr", "part_nr" }, { "partnumber", "part_nr" }, { "part number", "part_nr" }, { "part no", "part_nr" }, { "article", "part_nr" },
            { "ident1", "ident1" }, { "identcode", "ident1" }, { "ident code", "ident1" },
            { "ident2", "ident2" },
            { "description", "description" }, { "designation", "designation" },
            { "symbol", "sym_name" }, { "sym_name", "sym_name" },
            { "count", "count" }, { "quantity", "count" }, { "qty", "count" },
            { "manufacturer", "manufacturer" }, { "link", "link" }, { "url", "link" }
        };

        /// <summary>Folder last used for files of this extension (the user's documents at first).</summary>
        string _f1c10_(string extension)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(_f2b30_ + @"\Folders"))
            {
                string folder = key != null ? key.GetValue(extension.ToUpperInvariant()) as string : null;
                if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                {
                    return folder;
                }
            }
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        /// <summary>Remembers the folder of a chosen file for its extension.</summary>
        void _f1c11_(string file_name)
        {
            string folder = Path.GetDirectoryName(file_name);
            if (string.IsNullOrEmpty(folder)) return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_f2b30_ + @"\Folders"))
            {
                key.SetValue(Path.GetExtension(file_name).ToUpperInvariant(), folder);
            }
        }

        /// <summary>Tells that copies of articles without ident code or symbol were left out (copy limit).</summary>
        void _f1f3d_()
        {
            MessageBox.Show(this, SharedResources.TransProg("~MessageNotAllCopiesInserted").Replace("#", _f1a7c_._f2311_.ToString()), AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        static void SetProductField(_sc_ item, string column, string value)
        {
            string field;
            value = (value ?? string.Empty).Trim();
            if (!ProductListColumns.TryGetValue(column.Trim().ToLowerInvariant(), out field))
            {
                if (column.Trim().Length > 0 && value.Length > 0)
                {
                    item.attribs.Add(new SydaRo.ComponentAttribute(column.Trim(), value, string.Empty));
                }
                return;
            }
            switch (field)
            {
                case "part_nr": item.part_nr = value; break;
                case "ident1": item.ident1 = value; break;
                case "ident2": item.ident2 = value; break;
                case "description": item.description = value; break;
                case "designation": item.designation = value; break;
                case "sym_name": item.sym_name = value; break;
                case "manufacturer": item._f1c49_ = value; break;
                case "link": item._f1ebc_ = value; break;
                case "count":
                    int n;
                    if (int.TryParse(value, out n) && n > 0)
                    {
                        item.count = n;
                        item._f1ebd_ = true;
                    }
                    break;
            }
        }

        /// <summary>Splits a CSV line at sep; fields may be quoted ("" inside a quoted field is a quote).</summary>
        static List<string> SplitCsvLine(string line, char sep)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == sep) { fields.Add(field.ToString()); field.Length = 0; }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }

        /// <summary>
        /// Reads a product list: a CSV file whose first line names the columns (separated by ';',
        /// ',' or tab), or an XML file whose elements carry the fields as attributes. Columns that
        /// are no article field become attributes of the article. Rows without a part number are
        /// skipped. Returns null when the file cannot be read.
        /// </summary>
        List<_sc_> _f1ecc_(string file_name)
        {
            List<_sc_> items = new List<_sc_>();
            try
            {
                if (string.Equals(Path.GetExtension(file_name), ".xml", StringComparison.OrdinalIgnoreCase))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file_name);
                    foreach (XmlNode node in doc.SelectNodes("//*[@*]"))
                    {
                        _sc_ item = new _sc_();
                        foreach (XmlAttribute attrib in node.Attributes)
                        {
                            SetProductField(item, attrib.Name, _f1ec0_(node, attrib.Name));
                        }
                        if (item.part_nr.Length > 0) items.Add(item);
                    }
                    return items;
                }
                string[] lines = File.ReadAllLines(file_name, Encoding.Default);
                if (lines.Length < 1) return items;
                string header = lines[0];
                char sep = header.IndexOf(';') >= 0 ? ';' : header.IndexOf('\t') >= 0 ? '\t' : ',';
                List<string> columns = SplitCsvLine(header, sep);
                for (int l = 1; l < lines.Length; l++)
                {
                    if (lines[l].Trim().Length == 0) continue;
                    List<string> values = SplitCsvLine(lines[l], sep);
                    _sc_ item = new _sc_();
                    for (int c = 0; c < columns.Count && c < values.Count; c++)
                    {
                        SetProductField(item, columns[c], values[c]);
                    }
                    if (item.part_nr.Length > 0) items.Add(item);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return items;
        }
    }
}
