using System.Drawing;
using System.Drawing.Imaging;

namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            /// <summary>
            /// How a junction point of lines is drawn: as a point (Normal, Small, Circle, None),
            /// an interruption (INT + side), a bridge (BR + side), or a junction of three
            /// directions (first two the through line, the third the branch).
            /// </summary>
            public enum TriConStyle
            {
                Undefined,
                Normal,
                Small,
                None,
                Circle,
                INTL,
                INTR,
                INTT,
                INTB,
                BRS,
                BRN,
                BRE,
                BRW,
                SNW,
                SNE,
                SWE,
                SEW,
                NSW,
                NSE,
                NWE,
                NEW,
                WES,
                WEN,
                WSN,
                WNS,
                EWS,
                EWN,
                ESN,
                ENS
            }
        }
    }
}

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
