namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            // where a drawing object stands against the symbols of the page: behind them, among
            // them, or in front of them (object properties dialog 003 ObjectPropertiesDialog; the older circuit
            // reader 003 LegacyCircuitReader sets it as _f35b8_)
            public enum ZLocation
            {
                Background,
                Symbols,
                Foreground,
            }

            public ZLocation _f3448_ = ZLocation.Symbols;
        }
    }
}
