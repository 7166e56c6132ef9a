using System;
using System.Collections.Generic;

namespace GalriVia
{
    // The page's automatic attribute displays applied to objects (main window: objects inserted
    // from a catalogue; page properties 003 CircuitPropertiesDialog: all objects of a page or folder).
    public partial class FTCircuit
    {
        /// <summary>
        /// Applies the page's automatic attribute displays to comps. Attributes in skipped (may be
        /// null), and the designation display unless with_designation, are left alone. With
        /// add_text the displays switched on get their missing labels (_f2cb2_); labels already
        /// there take the display's frame (set_frame) and are shown again (show_hidden), and with
        /// remove_off the labels of displays switched off are removed from the page.
        /// </summary>
        public void _f2f75_(_c158_<SydaRo> comps, FTProject prj, bool with_designation, bool add_text, bool remove_off, bool set_frame, HashSet<string> skipped, bool show_hidden)
        {
            if (comps == null)
                return;
            HashSet<string> left_alone = skipped == null ? new HashSet<string>() : new HashSet<string>(skipped);
            if (!with_designation)
                left_alone.Add(FTConst._f3dac_);
            // the labels among comps (texts shown for another object) get no displays of their own
            _c158_<SydaRo> objects = new _c158_<SydaRo>();
            objects._fdee_ = comps._fdee_;
            foreach (SydaRo comp in comps)
                if (comp._f37b8_ == null)
                    objects.Add(comp);
            List<_c15a_> displays = FindCircuitAutoAttributeDisplay(prj);
            if (displays != null)
            {
                foreach (SydaRo comp in objects)
                {
                    foreach (_c15a_ display in displays)
                    {
                        string attribute = display._f2f_;
                        if (string.IsNullOrEmpty(attribute) || left_alone.Contains(attribute))
                            continue;
                        SydaRo label = attribute == FTConst._f3dac_ ? comp._f3318_ : comp._f333f_(attribute);
                        if (label == null)
                            continue;
                        if (display._f2c37_)
                        {
                            if (remove_off)
                            {
                                Components.Remove(label);
                                if (comp.child_components != null)
                                    comp.child_components.Remove(label);
                                if (comp._f3318_ == label)
                                    comp._f3318_ = null;
                            }
                            continue;
                        }
                        if (show_hidden)
                            label.GraphProps.visible = true;
                        if (set_frame && label.GraphProps.text_box != null && display._f2c36_ != SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Default)
                            label.GraphProps.text_box._f2c36_ = display._f2c36_;
                    }
                }
            }
            if (add_text)
                _f2cb2_(objects, prj, left_alone);
        }
    }
}
