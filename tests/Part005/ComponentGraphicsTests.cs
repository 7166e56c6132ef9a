/*
 * Tests that ComponentGraphics records drawing calls and replays them onto any Graphics at an
 * offset, and that Clear empties the recording. While SharedResources.SVG holds a StringBuilder, a
 * replay also writes SVG path text into it; the arc test checks that output.
 */
using System.Drawing;
using System.Text;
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
                // The 3-pixel line at y 10 covers (50,10). The rectangle spans x 20 to 60 and y 30
                // to 50, so it covers (40,40). The point (50,80) lies in neither shape and stays
                // white.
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

        [Fact]
        public void RecordedArcIsWrittenToSvgAlongItsSweep()
        {
            using (GalriVia.ComponentGraphics drawing = new GalriVia.ComponentGraphics())
            using (Pen black = new Pen(Color.Black, 1))
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // a quarter circle, clockwise from 3 to 6 o'clock (4 units are 100 in the file)
                drawing.AddArc(black, 0, 0, 8, 8, 0, 90);
                // SVG is static, shared state. The finally block sets it back to null so that
                // later drawing in other tests writes no SVG.
                GalriVia.SharedResources.SVG = new StringBuilder();
                try
                {
                    drawing.Draw(g, 0, 0);
                    // Traced: the 8-by-8 ellipse has its centre at (4,4) and radius 4. Angle 0
                    // starts at (8,4), which becomes 200 100, and angle 90 ends at (4,8), which
                    // becomes 100 200. The radius 4 becomes 100, and the sweep flag is 1 for the
                    // clockwise direction.
                    Assert.Contains("d=\"M 200 100 A 100 100 0 0 1 100 200\"", GalriVia.SharedResources.SVG.ToString());
                }
                finally
                {
                    GalriVia.SharedResources.SVG = null;
                }
            }
        }
    }
}
