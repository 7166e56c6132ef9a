using System.Drawing;
using Xunit;

namespace Tests.Part005
{
    public class ComponentGraphicsTests
    {
        [Fact]
        public void RecordedDrawingIsDrawnToABitmap()
        {
            using (GalriVia.ComponentGraphics drawing = new GalriVia.ComponentGraphics())
            using (Pen red = new Pen(Color.Red, 3))
            using (SolidBrush blue = new SolidBrush(Color.Blue))
            using (Bitmap bmp = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                drawing.AddLine(red, 10, 10, 90, 10, null);
                drawing.FillRectangle(blue, new Rectangle(20, 30, 40, 20));
                g.Clear(Color.White);
                drawing.Draw(g, 0, 0);
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(50, 10).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(40, 40).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(50, 80).ToArgb());

                // Cleared, the drawing records nothing more to draw.
                drawing.Clear(true);
                g.Clear(Color.White);
                drawing.Draw(g, 0, 0);
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(50, 10).ToArgb());
            }
        }
    }
}
