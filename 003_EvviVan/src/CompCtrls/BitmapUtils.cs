using System.Drawing;
using System.Drawing.Imaging;

namespace CompCtrls
{
    /// <summary>Called with the junction style the user picked.</summary>
    public delegate void CallBackDelegate(GalriVia.SydaRo.ComponentGraphics.TriConStyle style);

    public static class BitmapUtils
    {
        /// <summary>A copy of the bitmap with every pixel of one colour replaced by another (alpha kept).</summary>
        public static Bitmap ReplaceColor(Bitmap source, Color from, Color to)
        {
            Bitmap result = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    Color c = source.GetPixel(x, y);
                    if (c.A != 0 && c.R == from.R && c.G == from.G && c.B == from.B)
                        c = Color.FromArgb(c.A, to.R, to.G, to.B);
                    result.SetPixel(x, y, c);
                }
            }
            return result;
        }
    }
}
