namespace GalriVia
{
    /// <summary>
    /// Where a component's designation label is placed around it (compass directions).
    /// </summary>
    public enum DesignationPos
    {
        NW = 0,
        N,
        NE,
        E,
        SE,
        S,
        SW,
        W,
    }
}
