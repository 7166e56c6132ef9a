namespace GalriVia
{
    /// <summary>
    /// Length units of the drawing (page sizes, dimensions, grid).
    /// </summary>
    public enum FTUnitLength
    {
        Unit_None = 0,
        Unit_mm,
        Unit_cm,
        Unit_in,
        Unit_inch,
        Unit_Modul,
        Unit_KLC,
    }
}
