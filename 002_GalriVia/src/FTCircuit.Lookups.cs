using System;
using System.Collections.Generic;

namespace GalriVia
{
    // Members the object properties and cable symbol dialogs (003 ObjectPropertiesDialog, CableSymbolDialog) call.
    public partial class FTCircuit
    {
        // the connector line with the given id, null when there is none
        public FTLine _fe76_(long id)
        {
            return _fe76_(Components, id);
        }

        // the terminal strip with the given designation on the page, null when there is none
        public SydaRo _f1da4_(string designation, FTProject prj)
        {
            foreach (SydaRo comp in Components)
                if (comp._f33b4_ == FTObject.ObjectType.TerminalStrip && comp.designation == designation)
                    return comp;
            return null;
        }

        /// <summary>
        /// Lists the designations of the terminal strips of the project (of the page when there
        /// is no project), without the strip except_id, each once and sorted, into list; returns
        /// the index of designation in it, -1 when it is not there.
        /// </summary>
        public static int _f2b16_(FTProject prj, FTCircuit circ, string designation, long except_id, List<string> list)
        {
            List<SydaRo> strips = new List<SydaRo>();
            SydaRo[] all = prj != null && prj._f411e_ != null ? prj._f411e_._f2ef2_() : null;
            if (all != null)
                strips.AddRange(all);
            else if (circ != null)
                foreach (SydaRo comp in circ.Components)
                    if (comp._f33b4_ == FTObject.ObjectType.TerminalStrip)
                        strips.Add(comp);
            foreach (SydaRo strip in strips)
                if (strip.ID != except_id && !string.IsNullOrEmpty(strip.designation) && !list.Contains(strip.designation))
                    list.Add(strip.designation);
            list.Sort(StringComparer.CurrentCulture);
            return designation != null ? list.IndexOf(designation) : -1;
        }

        /// <summary>
        /// Puts the terminal on the terminal strip with the designation strip: the terminal's
        /// data take the designation, the terminal leaves the terminal list of the strip it was
        /// on and joins the list of the new strip (looked for on the page, then in the project).
        /// The labels showing the terminal's target description and strip (FTConst._f3bc2_,
        /// _f3bc4_) are shown for 1 and hidden for 0.
        /// </summary>
        public void _f2afe_(string strip, SydaRo terminal, FTProject prj, int target_description, int strip_id)
        {
            if (terminal == null || terminal._e15a_ == null)
                return;
            string old = terminal._e15a_._ff95_;
            if (old != strip)
            {
                SydaRo old_strip = string.IsNullOrEmpty(old) ? null : _f1da4_(old, prj);
                FTCircuit found;
                if (old_strip == null && !string.IsNullOrEmpty(old) && prj != null)
                    old_strip = prj._f1da4_(old, out found);
                if (old_strip != null && old_strip.TerminalStrip != null)
                    old_strip.TerminalStrip.terminals.RemoveAll(t => t.ref_id == terminal.ID);
                terminal._e15a_._ff95_ = strip;
            }
            SydaRo new_strip = string.IsNullOrEmpty(strip) ? null : _f1da4_(strip, prj);
            FTCircuit circ;
            if (new_strip == null && !string.IsNullOrEmpty(strip) && prj != null)
                new_strip = prj._f1da4_(strip, out circ);
            if (new_strip != null)
            {
                if (new_strip.TerminalStrip == null)
                    new_strip.TerminalStrip = new SydaRo._c1b3_();
                if (!new_strip.TerminalStrip.terminals.Exists(t => t.ref_id == terminal.ID))
                    new_strip.TerminalStrip.terminals.Add(new SydaRo._c1b3_._c1b4_ { name = terminal.designation, ref_id = terminal.ID });
            }
            SydaRo label = terminal._f333f_(FTConst._f3bc2_);
            if (label != null)
                label.GraphProps.visible = target_description == 1;
            label = terminal._f333f_(FTConst._f3bc4_);
            if (label != null)
                label.GraphProps.visible = strip_id == 1;
        }

        // a cable (not a cable symbol): a cable component named by its own designation
        static bool _IsCable(SydaRo comp)
        {
            return comp._f33b4_ == FTObject.ObjectType.Cable && comp.Cable != null && comp.Cable._f37e7_ == comp.designation;
        }

        /// <summary>
        /// Lists the designations of the cables of the project (of the page when there is no
        /// project), each once and sorted, into list; returns the index of designation in it, -1
        /// when it is not there.
        /// </summary>
        public static int _f2b19_(FTProject prj, FTCircuit circ, string designation, List<string> list)
        {
            List<FTCircuit> pages = new List<FTCircuit>();
            if (prj != null && prj._f411e_ != null)
                foreach (FTCircuit page in prj._f411e_)
                    pages.Add(page);
            else if (circ != null)
                pages.Add(circ);
            foreach (FTCircuit page in pages)
                foreach (SydaRo comp in page.Components)
                    if (_IsCable(comp) && !string.IsNullOrEmpty(comp.designation) && !list.Contains(comp.designation))
                        list.Add(comp.designation);
            list.Sort(StringComparer.CurrentCulture);
            return designation != null ? list.IndexOf(designation) : -1;
        }

        // the cable symbols of the page with a wire drawn as the line line_id, null when none has
        public SydaRo[] _f2cb6_(long line_id)
        {
            List<SydaRo> found = new List<SydaRo>();
            foreach (SydaRo comp in Components)
                if (comp.Cable != null && comp.Cable.wires != null && comp.Cable.wires.Exists(w => w._f1898_ == line_id))
                    found.Add(comp);
            return found.Count > 0 ? found.ToArray() : null;
        }

        // the cable of the page that lists the cable symbol symbol_id, null when none does
        public SydaRo _f2cb5_(long symbol_id)
        {
            foreach (SydaRo comp in Components)
                if (comp.Mcable != null && comp.Mcable.cables != null && comp.Mcable.cables.Exists(c => c.ref_id == symbol_id))
                    return comp;
            return null;
        }

        /// <summary>
        /// The cable symbol takes the attributes of its cable: those it took from a cable before
        /// are dropped, then each attribute of cable (but the designation) the symbol has none of
        /// is added as inherited from the cable. With no cable (a wiring) only the old ones go.
        /// </summary>
        public static void _f2ed6_(SydaRo symbol, SydaRo cable)
        {
            if (symbol._f3831_ == null)
                symbol._f3831_ = new List<SydaRo.ComponentAttribute>();
            symbol._f3831_.RemoveAll(a => a.inherited && a.reference != null && a.reference != symbol);
            if (cable == null)
                return;
            foreach (SydaRo.ComponentAttribute a in cable._AllAttributes)
            {
                if (a.name == FTConst._f3dac_ || symbol._f3831_.Exists(o => o.name == a.name))
                    continue;
                SydaRo.ComponentAttribute copy = new SydaRo.ComponentAttribute(a.id, a.name, a.value, a.comment);
                copy.inherited = true;
                copy.reference = cable;
                symbol._f3831_.Add(copy);
            }
        }

        /// <summary>
        /// The reference of a connector on another page (a wire end): its page's cross-reference
        /// id, then "O", the component id, "." and the connector name, as a wire end on the same
        /// page is referred to.
        /// </summary>
        public static string _f2f0a_(FTProject prj, FTConnector pin, FTCircuit circ)
        {
            if (pin == null)
                return null;
            string page = circ != null ? (!string.IsNullOrEmpty(circ._f2d38_) ? circ._f2d38_ : circ.ID.ToString()) : "";
            return page + "/O" + pin.component.ID.ToString() + "." + pin._f2c81_;
        }

        /// <summary>
        /// The cable symbols of the page take the current attributes of their cables (found on
        /// the page, else in the project), see _f2ed6_.
        /// </summary>
        public void _f2beb_(FTProject prj)
        {
            foreach (SydaRo comp in Components)
            {
                if (comp.Cable == null || _IsCable(comp))
                    continue;
                SydaRo cable = _f2cb5_(comp.ID);
                FTCircuit found;
                if (cable == null && prj != null)
                    cable = prj._f2cb5_(comp.ID, out found);
                if (cable != null)
                    _f2ed6_(comp, cable);
            }
        }

        /// <summary>
        /// Shows the page's automatic attribute displays at comps: for every display that is
        /// switched on and whose attribute is not in skipped (may be null), a component with a
        /// value for the attribute and no label for it yet gets a label beside it (the
        /// designation its object ID label, see SydaRo._f317f_).
        /// </summary>
        public void _f2cb2_(_c158_<SydaRo> comps, FTProject prj, HashSet<string> skipped)
        {
            List<_c15a_> displays = FindCircuitAutoAttributeDisplay(prj);
            if (displays == null)
                return;
            foreach (SydaRo comp in comps)
            {
                foreach (_c15a_ display in displays)
                {
                    string attribute = display._f2f_;
                    if (display._f2c37_ || string.IsNullOrEmpty(attribute) || (skipped != null && skipped.Contains(attribute)))
                        continue;
                    if (attribute == FTConst._f3dac_)
                    {
                        if (comp._f3318_ == null)
                            comp._f317f_(null, this, false, prj);
                        continue;
                    }
                    if (comp._f333f_(attribute) != null || comp._f3827_(attribute) == null)
                        continue;
                    SydaRo.ComponentGraphics._f343c_ h_align;
                    SydaRo.ComponentGraphics._f343d_ v_align;
                    string placeholder = "?";
                    SydaRo label = new SydaRo(FTObject.ObjectType.Text, comp._f3773_, false);
                    label.GraphProps.extent.Width = 10.0;
                    label.GraphProps.extent.Height = 10.0;
                    label.GraphProps.origin = comp._f3361_(_f1238_, this, out h_align, out v_align, ref placeholder, true, Components._fdee_);
                    label.GraphProps.layer = comp.GraphProps.layer;
                    label.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new string[] { comp.designation + "." + attribute }, SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0.0, System.Drawing.Color.Black, h_align, v_align, SydaRo.ComponentGraphics.FTTextBox.TextType._e186_);
                    label.GraphProps.text_box._f2c36_ = display._f2c36_ == SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Default ? SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None : display._f2c36_;
                    Components.Add(label);
                    comp._f317c_(attribute, label);
                }
            }
        }

        // the cable (a component holding cable data) with the given designation, null when there is none
        public SydaRo _f1da5_(string designation)
        {
            foreach (SydaRo comp in Components)
                if (comp.Cable != null && comp.designation == designation)
                    return comp;
            return null;
        }
    }
}
