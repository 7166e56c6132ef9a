using System;

namespace GalriVia
{
    /// <summary>
    /// Text alignment of the old circuit files (the "alignment" attribute of a text stores the
    /// number): none, left, centre, right across; top and bottom down (centre serves both).
    /// </summary>
    public enum ADJUSTMENTTYPE
    {
        ADJ_NONE = 0,
        ADJ_LEFT,
        ADJ_CENTER,
        ADJ_RIGHT,
        ADJ_TOP,
        ADJ_BOTTOM,
    }
}
