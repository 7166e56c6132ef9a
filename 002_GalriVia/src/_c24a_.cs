using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;

namespace GalriVia
{
    /// <summary>
    /// A text box laid out from rich text (RTF): the text is read out of the RTF (paragraphs and
    /// table cells kept as lines and tabs) and drawn into the box at the set zoom.
    /// </summary>
    public class _c24a_
    {
        int width;
        int height;
        // table rows with borders are drawn compact (no extra line spacing)
        bool compact;
        double current_zoom = 1.0;
        bool high_resolution;
        string[] lines = new string[0];
        // rendered image, kept for later draws
        public Bitmap _f416f_;

        public _c24a_(int width, int height, bool compact)
        {
            this.width = Math.Max(width, 1);
            this.height = Math.Max(height, 1);
            this.compact = compact;
        }

        // reads the text out of the RTF
        public void _f4179_(string rtf)
        {
            if (string.IsNullOrEmpty(rtf))
            {
                lines = new string[0];
                return;
            }
            string s = rtf;
            if (s.StartsWith("{\\rtf"))
            {
                s = Regex.Replace(s, @"\{\\\*[^{}]*\}", "");
                s = Regex.Replace(s, @"\{\\(fonttbl|colortbl|stylesheet|info)[^{}]*(\{[^{}]*\}[^{}]*)*\}", "");
                s = Regex.Replace(s, @"\\(par|row)\b ?", "\n");
                s = Regex.Replace(s, @"\\cell\b ?", "\t");
                s = Regex.Replace(s, @"\\'([0-9a-fA-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
                s = Regex.Replace(s, @"\\[a-zA-Z]+-?\d* ?", "");
                s = s.Replace("\\{", "{").Replace("\\}", "}").Replace("\\\\", "\\").Replace("{", "").Replace("}", "");
            }
            lines = s.Replace("\r", "").TrimEnd('\n').Split('\n');
            _f416f_ = null;
        }

        public void zoom(double zoom, bool high_resolution)
        {
            if (zoom != current_zoom || high_resolution != this.high_resolution)
                _f416f_ = null;
            current_zoom = zoom;
            this.high_resolution = high_resolution;
        }

        // draws the text at x, y (device units)
        public void print(Graphics g, int x, int y, bool frame, bool low_resolution)
        {
            using (Font font = new Font("Arial", (float)Math.Max(8.0 * current_zoom, 1.0), GraphicsUnit.Pixel))
            {
                float line_height = font.GetHeight(g) * (compact ? 1.0f : 1.2f);
                float ty = y;
                foreach (string line in lines)
                {
                    g.DrawString(line.Replace("\t", "    "), font, Brushes.Black, x, ty);
                    ty += line_height;
                }
                if (frame)
                    g.DrawRectangle(Pens.Black, x, y, (float)(width * current_zoom), (float)(height * current_zoom));
            }
        }

        // the text rendered into a bitmap of the box size at the given resolution
        public Bitmap _f4188_(float dpi_x, float dpi_y)
        {
            Bitmap bmp = new Bitmap(Math.Max((int)(width * current_zoom), 1), Math.Max((int)(height * current_zoom), 1));
            bmp.SetResolution(dpi_x, dpi_y);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                print(g, 0, 0, false, dpi_y < 96f);
            }
            return bmp;
        }
    }
}
