/*
 * Record linking a symbol to a connector with a count and two strings.
 */
namespace GalriVia
{
    public class SymbolConnectorInfo
    {
        public string symbol;
        public string connector;
        /// <summary>
        /// Defaults to zero until a caller assigns it.
        /// </summary>
        public int count;
        public string iname;
        public string value;
    }
}
