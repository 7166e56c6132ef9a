using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MivoTia
{
    /// <summary>
    /// The pictures of the signal link dialog, drawn in code (the image resources are not in the
    /// sources): two signal lines from the left joined into one that goes on to the right, as an
    /// OR (plain junction), an AND (joined at a bar) and the second AND form (joined at a dot).
    /// </summary>
    internal static class SignalLinkImages
    {
        private const int Width = 56;
        private const int Height = 26;

        internal static Image Get(string name)
        {
            Bitmap bmp = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.Black, 1.5f))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                int joinX = Width / 2, midY = Height / 2;
                g.DrawLine(pen, 2, 4, joinX, midY);
                g.DrawLine(pen, 2, Height - 4, joinX, midY);
                g.DrawLine(pen, joinX, midY, Width - 6, midY);
                g.FillPolygon(Brushes.Black, new[] { new Point(Width - 2, midY), new Point(Width - 8, midY - 3), new Point(Width - 8, midY + 3) });
                switch (name)
                {
                    case "radioButtonOr.Image":
                        break;
                    case "radioButtonAnd.Image":
                        g.DrawLine(new Pen(Color.Black, 3f), joinX, midY - 6, joinX, midY + 6);
                        break;
                    case "radioButtonAnd2.Image":
                        g.FillEllipse(Brushes.Black, joinX - 4, midY - 4, 8, 8);
                        break;
                    default:
                        bmp.Dispose();
                        throw new ArgumentException("No signal link picture " + name, "name");
                }
            }
            return bmp;
        }
    }
}
