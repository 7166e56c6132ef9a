using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GalriVia
{
    /// <summary>
    /// Builds the symbols of a product from its ident code (type code such as "ABC-32-100-P-A")
    /// for the library window (003 LibraryWindow.AssembleIdentCode): the product catalogue of the
    /// program language gives the product the code (or its leading part) stands for and its
    /// symbol; the symbol is taken from the library trees given, in their order. The other parts
    /// of the code that are products of their own (options, fittings ...) add their symbols beside
    /// it.
    /// </summary>
    public class FTIdentCode
    {
        // space between the symbols of an assembly, in drawing units at scale 1
        const double PartGap = 10.0;

        readonly FTKB kb;
        readonly List<FTProject> sources;
        readonly List<XMLInOut.DkiDbStruct> catalogue;
        readonly bool insert_legacy_valve_terminal_symbols;

        /// <summary>
        /// Catalogue entries without a part number (entries that only stand for a variant or an
        /// option) may be taken for a code or a part of it.
        /// </summary>
        public bool use_virtual_parts = true;

        /// <summary>
        /// sources: the library trees the symbols are looked up in, first hit wins; catalogue:
        /// the product catalogue; with insert_legacy_valve_terminal_symbols the product's own
        /// catalogue symbol is inserted as it stands (as for valve terminals before assembling),
        /// without the symbols of the other parts of the code.
        /// </summary>
        public FTIdentCode(FTKB kb, List<FTProject> sources, List<XMLInOut.DkiDbStruct> catalogue, bool insert_legacy_valve_terminal_symbols)
        {
            this.kb = kb;
            this.sources = sources ?? new List<FTProject>();
            this.catalogue = catalogue ?? new List<XMLInOut.DkiDbStruct>();
            this.insert_legacy_valve_terminal_symbols = insert_legacy_valve_terminal_symbols;
        }

        /// <summary>
        /// The symbols of the product of ident_code at the page scale basic_unit, null when the
        /// code names no product with a symbol. The code is matched as a whole first; else its
        /// last "-" parts are cut off until the rest names a product (the base type), and each part
        /// cut off that is a product of its own adds its symbol to the right. Parts that are no
        /// product, or whose symbol is missing, are listed in warnings (only when show_message, as
        /// the text is meant for the user). The components get the catalogue data (part number,
        /// symbol, domain when given); with set_used_layer_debug each one also keeps the code part it
        /// was made from in special_attribute, to check an assembly.
        /// </summary>
        public FTCircuit._c158_<SydaRo> AssembleIdentCode(string ident_code, bool set_used_layer_debug, double basic_unit, string domain, out string warnings, bool show_message)
        {
            warnings = "";
            if (string.IsNullOrWhiteSpace(ident_code))
                return null;
            string code = ident_code.Trim().ToUpperInvariant();
            List<string> rest = new List<string>();
            XMLInOut.DkiDbStruct product = Find(code);
            string base_code = code;
            while (product == null)
            {
                int cut = base_code.LastIndexOf('-');
                if (cut < 1)
                    return null;
                rest.Insert(0, base_code.Substring(cut + 1));
                base_code = base_code.Substring(0, cut);
                product = Find(base_code);
            }
            StringBuilder msg = new StringBuilder();
            FTCircuit._c158_<SydaRo> result = AddPart(null, product, base_code, set_used_layer_debug, basic_unit, domain);
            if (result == null)
            {
                if (show_message)
                    msg.AppendLine(base_code + ": " + SymbolName(product));
                warnings = msg.ToString();
                return null;
            }
            if (!insert_legacy_valve_terminal_symbols)
            {
                foreach (string part in rest)
                {
                    if (part.Length == 0)
                        continue;
                    XMLInOut.DkiDbStruct part_product = Find(part);
                    if (part_product == null || AddPart(result, part_product, part, set_used_layer_debug, basic_unit, domain) == null)
                    {
                        if (show_message)
                            msg.AppendLine(base_code + "-" + part);
                    }
                }
            }
            warnings = msg.ToString();
            return result;
        }

        /// <summary>
        /// Groups the components of a circuit made for an ident code by the product they belong
        /// to: the top-level components with the same part number and build (two or more) become
        /// the members of a new group component, which is added to the circuit. Returns circ.
        /// </summary>
        public static FTCircuit GroupComponents(FTCircuit circ)
        {
            if (circ == null || circ.Components == null)
                return circ;
            Dictionary<string, List<SydaRo>> by_product = new Dictionary<string, List<SydaRo>>();
            List<string> order = new List<string>();
            foreach (SydaRo comp in circ.Components)
            {
                if (comp.GroupParent != null || comp.DKI == null || string.IsNullOrEmpty(comp.DKI.part_nr))
                    continue;
                string key = comp.DKI.part_nr + "\t" + (comp.DKI.build ?? "");
                if (!by_product.ContainsKey(key))
                {
                    by_product[key] = new List<SydaRo>();
                    order.Add(key);
                }
                by_product[key].Add(comp);
            }
            foreach (string key in order)
            {
                List<SydaRo> members = by_product[key];
                if (members.Count < 2)
                    continue;
                SydaRo grp = new SydaRo(FTObject.ObjectType.group_comp);
                grp.group_members = members;
                grp.GroupComponents();
                bool selected = true;
                foreach (SydaRo m in members)
                {
                    if (m.GraphProps.state != SydaRo.ComponentGraphics.State.Selected)
                        selected = false;
                }
                if (selected)
                    grp.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
                circ.Components.Add(grp);
            }
            return circ;
        }

        // the symbol of a catalogue entry (the remapped one when the part number was remapped)
        static string SymbolName(XMLInOut.DkiDbStruct product)
        {
            return !string.IsNullOrEmpty(product._f4824_) ? product._f4824_ : product.sym;
        }

        /// <summary>
        /// The catalogue entry with a symbol whose type or one of whose ident codes is code
        /// (ignoring case); entries without a part number only with use_virtual_parts.
        /// </summary>
        XMLInOut.DkiDbStruct Find(string code)
        {
            foreach (XMLInOut.DkiDbStruct entry in catalogue)
            {
                if (entry == null || string.IsNullOrEmpty(SymbolName(entry)))
                    continue;
                if (!use_virtual_parts && string.IsNullOrWhiteSpace(entry.partno))
                    continue;
                if (string.Equals(entry.type, code, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(entry.ident1, code, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(entry.ident2, code, StringComparison.OrdinalIgnoreCase))
                    return entry;
            }
            return null;
        }

        /// <summary>The symbol page of the name in the library trees (file name without extension, ignoring case).</summary>
        FTCircuit FindSymbol(string sym_name)
        {
            foreach (FTProject prj in sources)
            {
                if (prj == null || prj._f411e_ == null)
                    continue;
                foreach (FTCircuit circ in prj._f411e_)
                {
                    if (circ != null && !string.IsNullOrEmpty(circ.file_name)
                        && string.Equals(Path.GetFileNameWithoutExtension(circ.file_name), sym_name, StringComparison.OrdinalIgnoreCase))
                        return circ;
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the symbol of product, scaled to basic_unit, with its catalogue data, and adds
        /// it to comps to the right of what comps holds (a new list when comps is null), its top
        /// at 0. Returns the list, null when the symbol is missing.
        /// </summary>
        FTCircuit._c158_<SydaRo> AddPart(FTCircuit._c158_<SydaRo> comps, XMLInOut.DkiDbStruct product, string code_part, bool set_used_layer_debug, double basic_unit, string domain)
        {
            string sym_name = SymbolName(product);
            FTCircuit sym = FindSymbol(sym_name);
            if (sym == null || sym.Components == null || sym.Components.Count == 0)
                return null;
            FTCircuit part = new FTCircuit(kb, sym.Clone(true, true, true));
            part._fdee_ = sym._fdee_;
            if (basic_unit > 0)
                part._f2d61_(basic_unit, true);
            double left = 0.0;
            if (comps != null && comps.Count > 0)
            {
                FTCircuit placed = new FTCircuit(kb, comps);
                RectangleD have = placed.GetRealExtent(new SydaRo.ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true));
                left = have.Right + PartGap * (basic_unit > 0 ? basic_unit : 1.0);
            }
            RectangleD box = part.CalcBrutoCircuitRect(1.0, false);
            foreach (SydaRo comp in part.Components)
            {
                comp.GraphProps.Move(left - box.X, -box.Y);
                if (comp.DKI == null)
                    comp.DKI = new SydaRo._c1ba_();
                if (comp.GroupParent == null)
                {
                    comp.DKI.part_nr = product.partno;
                    comp.DKI.sym_name = sym_name;
                }
                if (!string.IsNullOrEmpty(domain))
                    comp.DKI.domain = domain;
                if (set_used_layer_debug)
                    comp.special_attribute = code_part;
            }
            if (comps == null)
                comps = new FTCircuit._c158_<SydaRo>();
            comps.AddRange(part.Components);
            return comps;
        }
    }
}
