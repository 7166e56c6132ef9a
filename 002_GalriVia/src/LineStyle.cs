using System;

namespace GalriVia
{
    /// <summary>
    /// Line styles of primitives and lines. The low bits (STY_BITMASK) select the dash pattern;
    /// STY_FLAT_END and STY_FLAT_JOIN are flags combined with it.
    /// </summary>
    [Flags]
    public enum LineStyle
    {
        STY_NOLINE = 0,
        STY_STDLINE = 1,
        STY_DASH = 2,
        STY_DOT = 3,
        STY_DASHDOT = 4,
        STY_XOR = 5,
        STY_STD_END_CORRECTION = 6,
        STY_DIAGONAL = 7,
        STY_NO_VALUE = 0xFE,
        STY_BITMASK = 0xFF,
        STY_FLAT_END = 0x100,
        STY_FLAT_JOIN = 0x200,
    }
}
