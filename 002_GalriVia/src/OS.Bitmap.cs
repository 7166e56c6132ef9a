using System;
using System.Drawing;

namespace GalriVia.OS
{
    /// <summary>
    /// Icons at the screen's resolution (new: License_swd, ConvertLegacyFile_swd and
    /// ShowIMXMessagesDlg show the system icons through it).
    /// </summary>
    public static class Bitmap
    {
        /// <summary>The icon in the size that matches the screen's DPI (its own size at 96 DPI).</summary>
        public static Icon ScaledIcon(Icon icon)
        {
            float dpi = 96f;
            try
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    dpi = g.DpiX;
                }
            }
            catch (Exception)
            {
                // no screen: keep 96 DPI
            }
            int size = (int)Math.Round(icon.Width * dpi / 96f);
            return new Icon(icon, new Size(size, size));
        }
    }
}
