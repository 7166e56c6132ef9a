
namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// How Grafcet steps and transitions are marked in the simulation.
        /// </summary>
        public enum _f2c2e_
        {
            None = 0,
            Active,
            All,
        }
    }
}
