using System;

namespace GalriVia
{
    /// <summary>
    /// End caps of lines (the line-style options and the object properties dialog). CAP_NO_VALUE
    /// marks a selection whose lines have different caps, as STY_NO_VALUE does for LineStyle.
    /// </summary>
    public enum LineEndCap
    {
        CAP_NONE = 0,
        CAP_NO_VALUE = 0xFE,
    }
}
