namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// The designating system a designation follows: which project format builds it.
        /// </summary>
        public enum DesignatingSystem
        {
            None = 0,
            // fluidic (the default format)
            _e19e_,
            Electric,
            UserDefined,
            NonSpecific,
            NoSymbol,
            NoInput,
        }
    }
}
