namespace EvviVan
{
    /// <summary>
    /// The page the cable symbol dialog (CableSymbolDialog) opens on: its first page (the wires), or the
    /// attribute display page (_e62_) when that page is shown.
    /// </summary>
    public static class _c9d_
    {
        public enum _f136b_
        {
            Wires,
            _e62_,
        }
    }
}
