/*
 * Writes a small bitmap through BMPWriter one scanline at a time, then reads the file back with
 * System.Drawing to check its bit depth, size and pixel colours. A second test checks that a
 * zero-width image is refused before any file is made.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using ImageWriters;
using Xunit;

namespace Tests.Controls1
{
    public class ImageWriterTests
    {
        [Theory]
        [InlineData(ImageColorDepth.Color24bpp, 24)]
        [InlineData(ImageColorDepth.Color4bpp, 4)]
        public void BitmapIsWrittenAsBmpThatReadsBack(ImageColorDepth depth, int bits)
        {
            // The file name carries the bit depth, so the two theory cases write separate files.
            string file = Path.Combine(Path.GetTempPath(), "h8-bmpwriter-" + bits + ".bmp");
            using (var source = new Bitmap(5, 3, PixelFormat.Format32bppArgb))
            {
                source.SetPixel(0, 0, Color.Red);
                source.SetPixel(4, 2, Color.Blue);
                source.SetPixel(2, 1, Color.White);
                // Format32bppArgb gives 4 bytes per pixel, so a 5-pixel row is 20 bytes.
                var data = source.LockBits(new Rectangle(0, 0, 5, 3), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                var writer = new BMPWriter(5, 3, new RenderOptions { ColorDepth = depth }, true, false, file, 96, 96);
                Assert.True(writer.IsOpen, writer.LastError);
                for (int y = 0; y < 3; y++)
                {
                    var line = new byte[5 * 4];
                    // Each row starts at Scan0 plus y times Stride; row 2 starts at Scan0 + 2 *
                    // Stride.
                    Marshal.Copy(data.Scan0 + y * data.Stride, line, 0, line.Length);
                    Assert.True(writer.AppendScanline(line));
                }
                source.UnlockBits(data);
                writer.Close();
            }
            byte[] bytes = File.ReadAllBytes(file);
            // Offset 0x1C of a BMP file holds the bits-per-pixel field of its info header, whose
            // low byte is 24 or 4 here.
            Assert.Equal(bits, bytes[0x1C]);
            using (var stream = new MemoryStream(bytes))
            using (var read = new Bitmap(stream))
            {
                Assert.Equal(new Size(5, 3), read.Size);
                Assert.Equal(Color.Red.ToArgb(), read.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), read.GetPixel(4, 2).ToArgb());
                Assert.Equal(Color.White.ToArgb(), read.GetPixel(2, 1).ToArgb());
                // transparent pixels lie on white
                Assert.Equal(Color.White.ToArgb(), read.GetPixel(1, 0).ToArgb());
            }
        }
   
        [Fact]
        public void ImageWithoutPixelsIsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), "h8-bmpwriter-empty.bmp");
            // Deleting first means the last assert shows that the writer made no file, not one
            // left from an earlier run.
            File.Delete(file);
            var writer = new BMPWriter(0, 3, new RenderOptions(), false, false, file, 96, 96);
            Assert.False(writer.IsOpen);
            Assert.Equal("Invalid image size", writer.LastError);
            Assert.False(File.Exists(file));
        }
    }
}
