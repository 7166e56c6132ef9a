
namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// What Grafcet elements show: their descriptions, or nothing extra (_e9e_).
        /// </summary>
        public enum _f2c1e_
        {
            _e9e_ = 0,
            Description,
        }
    }
}
