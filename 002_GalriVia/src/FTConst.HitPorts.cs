namespace GalriVia
{
    // What a click on a component hit besides its body (circuit view, 003 CircuitWindow.FindComponent).
    public static partial class FTConst
    {
        // the port of a component hit by a click; NA: none (no port kinds are named by the callers)
        public enum InPortConnectorIndex
        {
            NA = 0,
        }
    }
}
