namespace GalriVia
{
    /// <summary>
    /// What the symbol library (003 LibraryWindow) records on a symbol's components: their function
    /// and the designation the catalogue proposes.
    /// </summary>
    public partial class SydaRo
    {
        /// <summary>Function of a component (e.g. "directional-valve", "cylinder").</summary>
        public class _c1a1_
        {
            public string _f50d_;
        }

        /// <summary>
        /// The designation the symbol catalogue proposes for a component placed from the library,
        /// under its designating system.
        /// </summary>
        public class DesignationProposal
        {
            // the proposed designation
            public string _f3607_;
            public DesignatingSystem designating_system = DesignatingSystem._e19e_;
            // a proposal is set
            public bool _f360c_;
            // the proposal was already used for a placed component
            public bool _f360b_;
        }

        // function of the component (null: none)
        public _c1a1_ _f367c_;
        public DesignationProposal _f3616_ = new DesignationProposal();

        /// <summary>The component carries a catalogue record (a part number).</summary>
        public bool DKIComponent
        {
            get { return DKI != null && !string.IsNullOrEmpty(DKI.part_nr); }
        }

        /// <summary>The component's function is a valve (e.g. "directional-valve").</summary>
        public bool _f35fc_
        {
            get { return _f367c_ != null && _f367c_._f50d_ != null && _f367c_._f50d_.EndsWith("-valve"); }
        }

        /// <summary>The component's electric label connector, null when it has none.</summary>
        public FTConnector _f36a5_()
        {
            foreach (FTConnector c in GetAllConnectors())
            {
                if (c._f274a_ == FTObject._c2e0_.ElectricLabel)
                    return c;
            }
            return null;
        }

        // the group was made around objects selected together (the parts of symbols imported
        // into the library), not drawn as a group by the user
        public bool group_selected;

        /// <summary>
        /// Makes this group component the head of its group_members: each member gets it as its
        /// group, the group's graphics list the members' graphics, and the group's extent becomes
        /// the box around the members' extents (origin at its top left corner, no turn or scale).
        /// </summary>
        public void GroupComponents()
        {
            GraphProps._f341e_ = new System.Collections.ArrayList();
            if (group_members == null || group_members.Count == 0)
                return;
            foreach (SydaRo member in group_members)
            {
                if (member == null || member == this)
                    continue;
                member.GroupParent = this;
                member.group_parent = this;
                member.GraphProps._f341f_ = GraphProps;
                GraphProps._f341e_.Add(member.GraphProps);
            }
            RectangleD box;
            if (!MembersExtent(group_members, out box))
                return;
            GraphProps.rotation = 0.0;
            GraphProps._f248_ = GraphProps._f249_ = 1.0;
            GraphProps.origin = new PointD(box.X, box.Y);
            GraphProps.extent = new _s20_(box.Width, box.Height);
        }
    }
}
