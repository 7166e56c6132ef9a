using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Symbol selection of an imported product list (MainFrame._f1edc_): the article selection
    /// (_cd3_) and, for the article selected in it, the library symbols that fit it: its own symbol
    /// names, the catalogue's symbol for its part number (also as remapped) and the symbol of a
    /// part-number remapping, as far as the library has them. The symbols checked for an article
    /// (none at first) are inserted as they are; an article without checked symbols is found by
    /// the ident-code and symbol search. _f4934_ holds the checked symbols of each article.
    /// </summary>
    public class _cd4_ : _cd3_
    {
        readonly CheckedListBox symbolList = new CheckedListBox();
        readonly string lang;
        readonly MainFrame frame;
        readonly LibraryWindow library;
        readonly Dictionary<_sc_, List<XMLInOut.ProductSymbols._c281_>> candidates = new Dictionary<_sc_, List<XMLInOut.ProductSymbols._c281_>>();
        readonly Dictionary<_sc_, List<XMLInOut.ProductSymbols._c281_>> chosen = new Dictionary<_sc_, List<XMLInOut.ProductSymbols._c281_>>();
        Dictionary<string, XMLInOut.DkiDbStruct> catalogue;
        _sc_ shown;

        public _cd4_(_sc_[] items, string lang, MainFrame frame, LibraryWindow library)
            : base(items, lang, frame != null ? frame._f1a7c_ : null)
        {
            this.lang = lang;
            this.frame = frame;
            this.library = library;
            ClientSize = new Size(640, 520);
            articleList.Height = 300;
            symbolList.SetBounds(12, 320, 616, 180 - 48);
            symbolList.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            symbolList.CheckOnClick = true;
            symbolList.IntegralHeight = false;
            Controls.Add(symbolList);
            articleList.SelectedIndexChanged += (s, e) => ShowSymbols();
            symbolList.ItemCheck += SymbolChecked;
            if (articleList.Items.Count > 0)
                articleList.Items[0].Selected = true;
        }

        /// <summary>The checked symbols of each article whose symbols were looked at.</summary>
        public Dictionary<_sc_, List<XMLInOut.ProductSymbols._c281_>> _f4934_
        {
            get { return chosen; }
        }

        void ShowSymbols()
        {
            shown = articleList.SelectedItems.Count > 0 ? (_sc_)articleList.SelectedItems[0].Tag : null;
            symbolList.BeginUpdate();
            symbolList.Items.Clear();
            if (shown != null)
            {
                List<XMLInOut.ProductSymbols._c281_> checked_symbols;
                chosen.TryGetValue(shown, out checked_symbols);
                foreach (XMLInOut.ProductSymbols._c281_ symbol in Candidates(shown))
                    symbolList.Items.Add(symbol, checked_symbols != null && checked_symbols.Contains(symbol));
            }
            symbolList.EndUpdate();
        }

        void SymbolChecked(object sender, ItemCheckEventArgs e)
        {
            if (shown == null)
                return;
            List<XMLInOut.ProductSymbols._c281_> checked_symbols;
            if (!chosen.TryGetValue(shown, out checked_symbols))
                chosen[shown] = checked_symbols = new List<XMLInOut.ProductSymbols._c281_>();
            XMLInOut.ProductSymbols._c281_ symbol = (XMLInOut.ProductSymbols._c281_)symbolList.Items[e.Index];
            if (e.NewValue == CheckState.Checked)
            {
                if (!checked_symbols.Contains(symbol))
                    checked_symbols.Add(symbol);
            }
            else
                checked_symbols.Remove(symbol);
        }

        /// <summary>The library symbols that fit an article (found once, then kept).</summary>
        List<XMLInOut.ProductSymbols._c281_> Candidates(_sc_ item)
        {
            List<XMLInOut.ProductSymbols._c281_> list;
            if (candidates.TryGetValue(item, out list))
                return list;
            list = new List<XMLInOut.ProductSymbols._c281_>();
            candidates[item] = list;
            List<string> names = new List<string>();
            AddNames(names, item.sym_name);
            if (!string.IsNullOrEmpty(item.part_nr))
            {
                XMLInOut.DkiDbStruct entry;
                if (Catalogue().TryGetValue(item.part_nr, out entry))
                {
                    AddNames(names, entry.sym);
                    AddNames(names, entry._f4824_);
                }
                SharedResources.PartNoSymbolMapping remap;
                if (SharedResources.PartNoRemapping.TryGetValue(item.part_nr, out remap))
                    AddNames(names, remap.SymbolName);
            }
            if (library == null)
                return list;
            foreach (string name in names)
            {
                FTCircuit symbol = library._f1221_(name);
                if (symbol != null && symbol.Components.Count > 0)
                    list.Add(new XMLInOut.ProductSymbols._c281_(name, symbol.description));
            }
            return list;
        }

        static void AddNames(List<string> names, string sym_names)
        {
            if (string.IsNullOrEmpty(sym_names))
                return;
            foreach (string name in sym_names.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string n = name.Trim();
                if (n.Length > 0 && !names.Contains(n))
                    names.Add(n);
            }
        }

        /// <summary>The catalogue of the language by part number (read on first use).</summary>
        Dictionary<string, XMLInOut.DkiDbStruct> Catalogue()
        {
            if (catalogue != null)
                return catalogue;
            catalogue = new Dictionary<string, XMLInOut.DkiDbStruct>();
            List<XMLInOut.DkiDbStruct> entries = frame != null ? frame.GetDKIDBList(lang) : null;
            if (entries != null)
            {
                foreach (XMLInOut.DkiDbStruct entry in entries)
                {
                    if (!string.IsNullOrEmpty(entry.partno) && !catalogue.ContainsKey(entry.partno))
                        catalogue.Add(entry.partno, entry);
                }
            }
            return catalogue;
        }
    }
}
