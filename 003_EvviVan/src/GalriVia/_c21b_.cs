using System.Drawing;
using System.Windows.Forms;

namespace GalriVia
{
    /// <summary>
    /// Screen placement of windows (the object browser's floating place, 003 ObjectBrowserWindow).
    /// </summary>
    public static class _c21b_
    {
        /// <summary>
        /// The location moved into the working area of the screen nearest to it, so that a
        /// window restored there (e.g. after a monitor was removed) can be reached.
        /// </summary>
        public static Point _f3d47_(Point location)
        {
            Rectangle area = Screen.GetWorkingArea(location);
            int x = location.X, y = location.Y;
            if (x < area.Left || x > area.Right - 32)
                x = area.Left;
            if (y < area.Top || y > area.Bottom - 32)
                y = area.Top;
            return new Point(x, y);
        }
    }
}
