namespace GalriVia
{
    // Members the cable symbol dialog (003 _c88_) calls.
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
    }
}
