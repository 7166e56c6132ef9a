using System;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// How parts-list tables are drawn: cell padding, grid and header colours and fixed column
    /// widths.
    /// </summary>
    public static class PartsListSettings
    {
        // cell padding as a part of a character cell: vertical, horizontal
        public static double _f24c2_ = 0.2;
        public static double _f24c3_ = 0.5;
        // grid (frame) colour; Transparent: no grid
        public static Color _f24c4_ = Color.Black;
        public static Color header_bg_color = Color.LightGray;
        // fixed column widths are used
        public static bool _f2d08_ = false;
        public static int[] _f2d05_ = null;
        // font of parts-list tables: name, size and style
        public static string font_name = "Arial";
        public static float _f22e_ = 10f;
        public static FontStyle _f22f_ = FontStyle.Regular;
    }
}
