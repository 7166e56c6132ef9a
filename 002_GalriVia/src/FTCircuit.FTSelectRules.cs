namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// Which members of a group follow when a group is selected.
        /// </summary>
        public enum FTSelectRules
        {
            // only the group head
            None = 0,
            // the direct members
            Members,
            // all members, nested groups included
            All,
        }
    }
}
