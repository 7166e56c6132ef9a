/*
 * Writes an uncompressed BMP file row by row. The constructor checks the size, builds the colour
 * table for 1, 4 and 8 bits per pixel, and fills the 14-byte file header and the 40-byte info
 * header. It then creates the file and writes the headers and palette, and only after that sets
 * IsOpen. Rows passed to AppendScanlineImpl go straight to the stream after the palette, padded
 * with zeros to the aligned row size, and Close flushes and closes the stream. When a size check
 * fails, the constructor stops with LastError set and creates no file.
 */
using System;
using System.Text;
using System.IO;

namespace ImageWriters
{
    public class BMPWriter : GwiImageWriter
    {

        private FileStream _stream;
        /// <summary>
        /// Byte position of the first pixel row: both headers plus four bytes per colour table
        /// entry.
        /// </summary>
        private int _dataOffset;
        private int _scanlineSize;

        public BMPWriter(int width, int height, RenderOptions spec, bool srcHasAlpha, bool srcIsGrayScale, string outFileName, float dpiX, float dpiY)
            : base(width, height, spec, srcHasAlpha, srcIsGrayScale, true)
        {
            byte[][] colorTable = null;
            byte[,] refPalette = null;
            byte[] fileHeader = new byte[14];
            byte[] infoHeader = new byte[40];

            if (width < 1 || height < 1)
            {
                LastError = "Invalid image size";
                return;
            }

            switch (BitsPerPixel)
            {
                // Index 0 is white and index 1 is black; entries are in blue, green, red, reserved
                // order.
                case 1:
                    {
                        // monochrome
                        colorTable = new byte[][]
                        {
                            new byte[] { 0xFF, 0xFF, 0xFF, 0 },
                            new byte[] { 0, 0, 0, 0 }
                        };
                        break;
                    }
                case 4:
                    {
                        colorTable = new byte[16][];
                        refPalette = Palette16;
                        break;
                    }
                case 8:
                    {
                        colorTable = new byte[256][];
                        // An 8-bit gray image gets a linear ramp in which index i has all three
                        // components equal to i.
                        if (IsGrayScale)
                        {
                            // grey scale
                            for (int i = 0; i < 256; i++)
                            {
                                colorTable[i] = new byte[] { (byte)i, (byte)i, (byte)i, 0 };
                            }
                        }
                        else
                        {
                            refPalette = Palette256;
                        }
                        break;
                    }
                default:
                    {
                        // Depths above 8 bits use no colour table, so the pixel data follows the
                        // headers directly.
                        colorTable = new byte[0][];
                        break;
                    }
            }

            // convert RGB struct
            if (refPalette != null)
            {
                for (int i = 0; i < colorTable.Length; i++)
                {
                    // The reference palettes store red, green, blue in each row, while BMP entries
                    // need blue, green, red plus a reserved zero byte, hence the reversed indices.
                    colorTable[i] = new byte[4] { refPalette[i, 2], refPalette[i, 1], refPalette[i, 0], 0 };
                }
            }

            // The length of each scanline must be aligned on a 4-byte boundary
            _scanlineSize = ((width * BitsPerPixel + 7) / 8 + 3) & ~3;

            // Uses the aligned row size from above. For width 10 at 1 bit, (10 + 7) / 8 = 2 bytes,
            // rounded up to 4; at 24 bits, 240 bits give 30 bytes, rounded up to 32.
            long filesize = fileHeader.Length + infoHeader.Length + colorTable.Length * 4 +
                ((long)height) * ((long)_scanlineSize);

            // The file size field is four bytes wide, so a larger file cannot be described.
            if (filesize > UInt32.MaxValue)
            {
                LastError = "BMP file size exceeds 4GB limit";
                return;
            }

            _dataOffset = fileHeader.Length + infoHeader.Length + colorTable.Length * 4;

            fileHeader[0x00] = (byte)'B';
            fileHeader[0x01] = (byte)'M';
            // Only the first four of the eight bytes produced from the long are copied into the
            // header field.
            Array.Copy(BitConverter.GetBytes(filesize), 0, fileHeader, 0x02, 4);
            Array.Copy(BitConverter.GetBytes(_dataOffset), 0, fileHeader, 0x0A, 4);

            Array.Copy(BitConverter.GetBytes((uint)infoHeader.Length), 0, infoHeader, 0x00, 4);
            Array.Copy(BitConverter.GetBytes(width), 0, infoHeader, 0x04, 4);
            Array.Copy(BitConverter.GetBytes(-height), 0, infoHeader, 0x08, 4);     // invert the image (make it top-down)
            Array.Copy(BitConverter.GetBytes((UInt16)1), 0, infoHeader, 0x0C, 2);
            Array.Copy(BitConverter.GetBytes((UInt16)BitsPerPixel), 0, infoHeader, 0x0E, 2);
            // Compression 0 means the rows are stored uncompressed.
            Array.Copy(BitConverter.GetBytes((UInt32)0), 0, infoHeader, 0x10, 4);
            Array.Copy(BitConverter.GetBytes((UInt32)(height * _scanlineSize)), 0, infoHeader, 0x14, 4);
            // Converts dots per inch to the pixels per metre the header expects: 96 dpi gives 96 /
            // 0.0254, about 3779.
            Array.Copy(BitConverter.GetBytes((UInt32)(dpiX / 0.0254)), 0, infoHeader, 0x18, 4);
            Array.Copy(BitConverter.GetBytes((UInt32)(dpiY / 0.0254)), 0, infoHeader, 0x1C, 4);
            // Number of palette colours; this is 0 for depths without a table.
            Array.Copy(BitConverter.GetBytes((UInt32)colorTable.Length), 0, infoHeader, 0x20, 4);
            Array.Copy(BitConverter.GetBytes((UInt32)0), 0, infoHeader, 0x24, 4);

            _stream = new FileStream(outFileName, FileMode.Create);

            // Reserves the full file length up front, so the file matches the header size even
            // before all rows are written.
            _stream.SetLength((long)filesize);
            _stream.Write(fileHeader, 0, fileHeader.Length);
            _stream.Write(infoHeader, 0, infoHeader.Length);
            for (int i = 0; i < colorTable.Length; i++)
            {
                _stream.Write(colorTable[i], 0, colorTable[i].Length);
            }

            // Set last, so IsOpen is true only once the headers and palette have been written.
            IsOpen = true;
        }

        public override void Close()
        {
            if (!IsOpen)
            {
                return;
            }

            // Cleared before closing, so a second Close returns at once.
            IsOpen = false;

            _stream.Flush();
            _stream.Close();
        }

        protected override bool AppendScanlineImpl(byte[] scanline)
        {
            _stream.Write(scanline, 0, scanline.Length);
            // A shorter row is filled with zero bytes, while a row at or above the aligned size
            // gets none. For example, a 30-byte row of width 10 at 24 bits gets 2 padding bytes to
            // reach 32.
            int padding = _scanlineSize - scanline.Length;

            if (padding > 0)
            {
                //align the scanlines
                for (int i = 0; i < padding; i++)
                {
                    _stream.WriteByte(0);
                }
            }
            return true;
        }
    }
}
