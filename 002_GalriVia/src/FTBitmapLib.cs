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
    }
}
