namespace GalriVia
{
    // Members the cable symbol dialog (003 CableSymbolDialog) calls.
    public partial class FTProject
    {
        /// <summary>
        /// Finds a connector by ID on any page of the tree; circuit receives its page.
        /// </summary>
        public FTConnector _fe7a_(long id, out FTCircuit circuit)
        {
            circuit = null;
            if (_f411e_ == null)
                return null;
            foreach (FTCircuit circ in _f411e_)
            {
                FTConnector con = circ._fe7a_(id);
                if (con != null)
                {
                    circuit = circ;
                    return con;
                }
            }
            return null;
        }

        // the terminal strip with the given designation on any page of the tree, with its page
        public SydaRo _f1da4_(string designation, out FTCircuit circuit)
        {
            circuit = null;
            if (_f411e_ != null)
                foreach (FTCircuit circ in _f411e_)
                {
                    SydaRo strip = circ._f1da4_(designation, this);
                    if (strip != null)
                    {
                        circuit = circ;
                        return strip;
                    }
                }
            return null;
        }

        // the cable on any page of the tree that lists the cable symbol symbol_id, with its page
        public SydaRo _f2cb5_(long symbol_id, out FTCircuit circuit)
        {
            circuit = null;
            if (_f411e_ != null)
                foreach (FTCircuit circ in _f411e_)
                {
                    SydaRo cable = circ._f2cb5_(symbol_id);
                    if (cable != null)
                    {
                        circuit = circ;
                        return cable;
                    }
                }
            return null;
        }

        // the cable with the given designation on any page of the tree, with its page
        public SydaRo _f1da5_(string designation, out FTCircuit circuit)
        {
            circuit = null;
            if (_f411e_ != null)
                foreach (FTCircuit circ in _f411e_)
                {
                    SydaRo cable = circ._f1da5_(designation);
                    if (cable != null)
                    {
                        circuit = circ;
                        return cable;
                    }
                }
            return null;
        }
    }
}
