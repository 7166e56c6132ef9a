namespace GalriVia
{
    /// <summary>
    /// What the symbol library (003 _c98_) records on a symbol's components: their function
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
    }
}
