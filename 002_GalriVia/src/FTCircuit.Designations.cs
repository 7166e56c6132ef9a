namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// The designation formats changed (the options or the project): every component of
        /// the page that is designated by its detailed designation gets its designation anew
        /// under the page's format, its counter text kept; connectors that show the
        /// designation of their component follow it. The page is marked changed when a
        /// designation changed.
        /// </summary>
        public void _f2dd9_(FTProject prj)
        {
            string installation = _f2d5d_(prj);
            string location = _f2d5e_(prj);
            string circuit = _f2d5f_(prj);
            DesignationFormat format = _f2d56_(prj);
            bool any = false;
            foreach (SydaRo comp in Components)
            {
                SydaRo.DetailedDesignation dd = comp._f3302_;
                if (dd == null || !dd._f37c0_ || comp._f3419_ || comp._f375a_)
                    continue;
                string inst = installation, loc = location, circ = circuit;
                string designation = dd._f37c1_(format, true, ref inst, ref loc, ref circ, null, null, null, _f2c91_, comp._f2f2_);
                if (string.IsNullOrEmpty(designation) || designation == comp.designation)
                    continue;
                comp.designation = designation;
                foreach (FTConnector connector in comp.GetAllConnectors())
                {
                    if (connector._f387b_ != null && connector._f387b_._f385c_)
                        connector.designation = designation;
                }
                any = true;
            }
            if (any)
                SetChangedFlag();
        }
    }
}
