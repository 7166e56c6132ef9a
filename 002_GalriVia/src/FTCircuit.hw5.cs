using System;
using System.Collections.Generic;

namespace GalriVia
{
    // Members the object properties and cable symbol dialogs (003 _c97_, _c88_) call.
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
