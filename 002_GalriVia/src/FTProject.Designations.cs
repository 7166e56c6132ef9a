namespace GalriVia
{
    public partial class FTProject
    {
        /// <summary>
        /// The designation formats changed: the components of every page under root (the
        /// project's tree or a folder of it) get their designations anew (FTCircuit._f2dd9_).
        /// </summary>
        public void _f2dd9_(FTTreeNode root)
        {
            if (root == null)
                return;
            foreach (FTCircuit circ in root)
            {
                if (circ != null && circ.Components.Count > 0)
                    circ._f2dd9_(this);
            }
        }
    }
}
