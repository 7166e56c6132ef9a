namespace GalriVia
{
    /// <summary>
    /// How the object browser (003 ProjectTreeView) groups components: main symbols, their
    /// secondary symbols (which take their designation from a main symbol) and sub symbols
    /// (parts owned by another component), and the cross references between pages.
    /// </summary>
    public partial class SydaRo
    {
        /// <summary>A circuit symbol (not a terminal strip, terminal, cable, text, table or
        /// picture object).</summary>
        public bool is_symbol
        {
            get
            {
                switch (_f33b4_)
                {
                    case ObjectType.Component:
                    case ObjectType.Pneumatic:
                    case ObjectType.Hydraulic:
                    case ObjectType.Electric:
                    case ObjectType.ElectricSinglePole:
                    case ObjectType.Digital:
                    case ObjectType.Grafcet:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>An interruption: a junction point drawn as the break of a line (junction
        /// style INTL, INTR, INTT or INTB).</summary>
        public bool is_interruption
        {
            get
            {
                switch (GraphProps == null ? ComponentGraphics.TriConStyle.Undefined : GraphProps._f2184_)
                {
                    case ComponentGraphics.TriConStyle.INTL:
                    case ComponentGraphics.TriConStyle.INTR:
                    case ComponentGraphics.TriConStyle.INTT:
                    case ComponentGraphics.TriConStyle.INTB:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>A part owned by another component (owner_id).</summary>
        public bool is_sub_symbol
        {
            get { return owner_id >= 1; }
        }

        /// <summary>A symbol whose designation belongs to another component (a contact of a
        /// relay coil): detailed_designation._f13dc_ is that main symbol.</summary>
        public bool is_secondary_symbol
        {
            get { return !is_sub_symbol && detailed_designation != null && detailed_designation._f13dc_ > 0; }
        }

        /// <summary>A symbol of its own: neither secondary nor sub symbol.</summary>
        public bool is_main_symbol
        {
            get { return !is_sub_symbol && !is_secondary_symbol; }
        }

        /// <summary>The label that joins the cross reference objects of one connection (their
        /// "Label" attribute); null for other components.</summary>
        public string cross_ref_label
        {
            get { return is_cross_reference_object ? GetAttributeValue("Label") : null; }
        }

        /// <summary>The member of a cross reference group that holds its reference: the first
        /// child with a "Reference" attribute, else the first child.</summary>
        public SydaRo GetCrossReferenceChild()
        {
            if (child_components == null || child_components.Count == 0)
                return null;
            foreach (SydaRo child in child_components)
            {
                if (!string.IsNullOrEmpty(child.GetAttributeValue("Reference")))
                    return child;
            }
            return child_components[0];
        }
    }

    public partial class FTCircuit
    {
        /// <summary>
        /// The cross reference objects of the project (of page alone when there is no project)
        /// whose "Reference" attribute equals reference (case ignored).
        /// </summary>
        public static SydaRo[] FindCrossReferenceTargets(string reference, FTCircuit page, FTProject project)
        {
            System.Collections.Generic.List<SydaRo> found = new System.Collections.Generic.List<SydaRo>();
            if (string.IsNullOrEmpty(reference))
                return found.ToArray();
            System.Collections.Generic.IEnumerable<FTCircuit> pages = project != null && project._f411e_ != null
                ? System.Linq.Enumerable.Cast<FTCircuit>(project._f411e_)
                : new FTCircuit[] { page };
            foreach (FTCircuit circ in pages)
            {
                if (circ == null)
                    continue;
                foreach (SydaRo comp in circ.Components)
                {
                    if (comp.is_cross_reference_object && string.Equals(comp.GetAttributeValue("Reference"), reference, System.StringComparison.OrdinalIgnoreCase))
                        found.Add(comp);
                }
            }
            return found.ToArray();
        }
    }
}

namespace GalriVia
{
    public partial class FTLine
    {
        /// <summary>The first segment of a line split by line ends: it is held by a connector of a
        /// component that is not a line end (so a tube or wire is listed once).</summary>
        public bool is_first_segment
        {
            get { return connector != null && connector.component != null && connector.component._f33b4_ != ObjectType.LineEnd; }
        }
    }
}
