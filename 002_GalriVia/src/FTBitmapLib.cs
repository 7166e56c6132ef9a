using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// Bitmap helpers.
    /// </summary>
    public static class FTBitmapLib
    {
        /// <summary>
        /// A copy of a black-and-white bitmap in which the pixels of one colour get another;
        /// the alpha of each pixel is kept.
        /// </summary>
        public static Bitmap ChangeColorOfBW(Bitmap source, Color from, Color to)
        {
            Bitmap result = new Bitmap(source.Width, source.Height);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    Color c = source.GetPixel(x, y);
                    if (c.R == from.R && c.G == from.G && c.B == from.B)
                        c = Color.FromArgb(c.A, to.R, to.G, to.B);
                    result.SetPixel(x, y, c);
                }
            }
            return result;
        }

        /// <summary>
        /// A bitmap of the given size and pixel format made from raw pixel rows (top row first,
        /// each row width * bytes-per-pixel long, no padding).
        /// </summary>
        public static Bitmap GetBitmap(byte[] data, int width, int height, System.Drawing.Imaging.PixelFormat format)
        {
            Bitmap bmp = new Bitmap(width, height, format);
            int row = width * (Image.GetPixelFormatSize(format) / 8);
            System.Drawing.Imaging.BitmapData bd = bmp.LockBits(new Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.WriteOnly, format);
            try
            {
                for (int y = 0; y < height; y++)
                    System.Runtime.InteropServices.Marshal.Copy(data, y * row, new System.IntPtr(bd.Scan0.ToInt64() + (long)y * bd.Stride), row);
            }
            finally
            {
                bmp.UnlockBits(bd);
            }
            return bmp;
        }
    }
}
