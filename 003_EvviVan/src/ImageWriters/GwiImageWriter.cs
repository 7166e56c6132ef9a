using System;

namespace ImageWriters
{
    /// <summary>
    /// What an image writer is asked to produce.
    /// </summary>
    public class RenderOptions
    {
        public ImageColorDepth ColorDepth { get; set; } = ImageColorDepth.Color24bpp;
    }

    /// <summary>
    /// Base of the image file writers: takes the rendered picture one scanline at a time (32-bit
    /// B,G,R,A, 24-bit B,G,R or 8-bit grey, top row first), converts each line to the pixel format
    /// the options ask for and hands it to the writer of the file format.
    /// </summary>
    public abstract class GwiImageWriter
    {
        private readonly bool _srcHasAlpha;
        private readonly bool _srcIsGrayScale;
        private readonly bool _bgrOrder;
        private byte[,] _palette;

        public int Width { get; private set; }
        public int Height { get; private set; }
        public int BitsPerPixel { get; private set; }
        public bool IsGrayScale { get; private set; }
        public bool IsOpen { get; protected set; }
        public string LastError { get; protected set; }
        public int ScanlinesWritten { get; private set; }

        /// <param name="bgrOrder">true when the format stores colour pixels blue first (BMP)</param>
        protected GwiImageWriter(int width, int height, RenderOptions spec, bool srcHasAlpha, bool srcIsGrayScale, bool bgrOrder)
        {
            Width = width;
            Height = height;
            _srcHasAlpha = srcHasAlpha;
            _srcIsGrayScale = srcIsGrayScale;
            _bgrOrder = bgrOrder;
            switch (spec == null ? ImageColorDepth.Color24bpp : spec.ColorDepth)
            {
                case ImageColorDepth.GrayScale8bpp: BitsPerPixel = 8; IsGrayScale = true; break;
                case ImageColorDepth.Color1bpp: BitsPerPixel = 1; break;
                case ImageColorDepth.Color4bpp: BitsPerPixel = 4; _palette = Palette16; break;
                case ImageColorDepth.Color8bpp: BitsPerPixel = 8; _palette = Palette256; break;
                case ImageColorDepth.Color16bpp: BitsPerPixel = 16; break;
                case ImageColorDepth.Color32bpp: BitsPerPixel = 32; break;
                default: BitsPerPixel = 24; break;
            }
        }

        /// <summary>The 16 colours of the standard VGA palette, one R,G,B row each.</summary>
        public static byte[,] Palette16
        {
            get
            {
                return new byte[16, 3]
                {
                    { 0, 0, 0 }, { 128, 0, 0 }, { 0, 128, 0 }, { 128, 128, 0 },
                    { 0, 0, 128 }, { 128, 0, 128 }, { 0, 128, 128 }, { 192, 192, 192 },
                    { 128, 128, 128 }, { 255, 0, 0 }, { 0, 255, 0 }, { 255, 255, 0 },
                    { 0, 0, 255 }, { 255, 0, 255 }, { 0, 255, 255 }, { 255, 255, 255 }
                };
            }
        }

        /// <summary>256 colours: the 6x6x6 colour cube followed by 40 grey steps.</summary>
        public static byte[,] Palette256
        {
            get
            {
                byte[,] p = new byte[256, 3];
                int i = 0;
                for (int r = 0; r < 6; r++)
                    for (int g = 0; g < 6; g++)
                        for (int b = 0; b < 6; b++, i++)
                        {
                            p[i, 0] = (byte)(r * 51);
                            p[i, 1] = (byte)(g * 51);
                            p[i, 2] = (byte)(b * 51);
                        }
                for (int k = 0; i < 256; i++, k++)
                {
                    byte v = (byte)(k * 255 / 39);
                    p[i, 0] = p[i, 1] = p[i, 2] = v;
                }
                return p;
            }
        }

        public abstract void Close();

        protected abstract bool AppendScanlineImpl(byte[] scanline);

        /// <summary>
        /// Converts one source scanline to the target pixel format and writes it. Returns false
        /// when the writer is not open, all rows are written or the line is too short.
        /// </summary>
        public bool AppendScanline(byte[] source)
        {
            if (!IsOpen)
                return false;
            int srcBpp = _srcIsGrayScale ? 1 : (_srcHasAlpha ? 4 : 3);
            if (ScanlinesWritten >= Height || source == null || source.Length < Width * srcBpp)
            {
                LastError = "Invalid scanline";
                return false;
            }

            byte[] line = new byte[(Width * BitsPerPixel + 7) / 8];
            for (int x = 0; x < Width; x++)
            {
                int s = x * srcBpp;
                byte r, g, b, a = 255;
                if (_srcIsGrayScale)
                {
                    r = g = b = source[s];
                }
                else
                {
                    b = source[s];
                    g = source[s + 1];
                    r = source[s + 2];
                    if (_srcHasAlpha)
                        a = source[s + 3];
                }
                if (a < 255 && BitsPerPixel != 32)
                {
                    // Without an alpha channel in the file, see-through pixels lie on white.
                    r = (byte)((r * a + 255 * (255 - a)) / 255);
                    g = (byte)((g * a + 255 * (255 - a)) / 255);
                    b = (byte)((b * a + 255 * (255 - a)) / 255);
                }
                int grey = (r * 299 + g * 587 + b * 114) / 1000;

                switch (BitsPerPixel)
                {
                    case 1:
                        // index 1 is black, index 0 white; the leftmost pixel is the highest bit
                        if (grey < 128)
                            line[x / 8] |= (byte)(0x80 >> (x % 8));
                        break;
                    case 4:
                        line[x / 2] |= (byte)(x % 2 == 0 ? NearestIndex(r, g, b) << 4 : NearestIndex(r, g, b));
                        break;
                    case 8:
                        line[x] = IsGrayScale ? (byte)grey : (byte)NearestIndex(r, g, b);
                        break;
                    case 16:
                        {
                            int v = ((r >> 3) << 10) | ((g >> 3) << 5) | (b >> 3);
                            line[2 * x] = (byte)(v & 0xFF);
                            line[2 * x + 1] = (byte)(v >> 8);
                            break;
                        }
                    default:
                        {
                            int bytes = BitsPerPixel / 8;
                            line[bytes * x] = _bgrOrder ? b : r;
                            line[bytes * x + 1] = g;
                            line[bytes * x + 2] = _bgrOrder ? r : b;
                            if (bytes == 4)
                                line[bytes * x + 3] = a;
                            break;
                        }
                }
            }

            if (!AppendScanlineImpl(line))
                return false;
            ScanlinesWritten++;
            return true;
        }

        private int NearestIndex(byte r, byte g, byte b)
        {
            int best = 0;
            int bestDistance = int.MaxValue;
            for (int i = 0; i < _palette.GetLength(0); i++)
            {
                int dr = r - _palette[i, 0], dg = g - _palette[i, 1], db = b - _palette[i, 2];
                int d = dr * dr + dg * dg + db * db;
                if (d < bestDistance)
                {
                    bestDistance = d;
                    best = i;
                }
            }
            return best;
        }
    }
}
