using System.Drawing;

namespace FTExport
{
    /// <summary>
    /// Export of circuits to image, vector and PDF files.
    /// </summary>
    public static class CircuitExport
    {
        /// <summary>
        /// What an export writes: format, size (as a scale in percent of the reference size, in
        /// pixels or in millimetres), resolution, colours and the format's options. The reference
        /// size (ref_width, ref_height) is the drawing's size in hundredths of an inch.
        /// </summary>
        public class Settings
        {
            public string filename;
            // "BMP", "GIF", "PNG", "TIF", "JPG", "WMF", "DXF", "PDF" or "SVG"
            public string format = "PNG";
            public int ref_width;
            public int ref_height;
            // the size is given as a scale, in pixels or in millimetres (one of the three)
            public bool scale_percent = true;
            public bool abs_pixel;
            public bool abs_millimeter;
            public int scale = 100;
            public int abs_pixel_width;
            public int abs_pixel_height;
            public int abs_millimeter_width;
            public int abs_millimeter_height;
            // keep the reference size's aspect ratio
            public bool aspect = true;
            // resolution in dpi
            public int res = 300;
            public int color_depth = 24;
            public bool transparent_background;
            public bool print_grid;
            // PDF: links of the cross references, in their own colour or link_color
            public bool cross_reference_links = true;
            public bool override_link_color;
            public Color link_color = Color.Blue;
            // DXF: texts written with unicode escapes
            public bool encode_unicode;
            // several pages: one TIF file holding them all, an overview page first (PDF)
            public bool multi_page_tiff;
            public bool print_overview;
            public bool export_project_files;

            /// <summary>
            /// Makes the sizes agree with the way the size is given: from the scale, the pixels
            /// or the millimetres (the width, the height following the aspect ratio), as the
            /// export dialog computes them. A setting that gives none takes the scale.
            /// </summary>
            public void InitDefaults()
            {
                if (!abs_pixel && !abs_millimeter)
                    scale_percent = true;
                if (ref_width <= 0 || ref_height <= 0 || res <= 0)
                    return;
                if (abs_pixel)
                {
                    if (aspect)
                        abs_pixel_height = (int)(abs_pixel_width * ref_height / ref_width + 0.5);
                    scale = (int)(abs_pixel_width * 10000 / res / ref_width + 0.5);
                    abs_millimeter_width = (int)(abs_pixel_width * 25.4 / res + 0.5);
                    abs_millimeter_height = (int)(abs_pixel_height * 25.4 / res + 0.5);
                }
                else if (abs_millimeter)
                {
                    if (aspect)
                        abs_millimeter_height = (int)(abs_millimeter_width * ref_height / ref_width + 0.5);
                    scale = (int)(abs_millimeter_width * 10000 / 25.4 / ref_width + 0.5);
                    abs_pixel_width = (int)(abs_millimeter_width * res / 25.4 + 0.5);
                    abs_pixel_height = (int)(abs_millimeter_height * res / 25.4 + 0.5);
                }
                else
                {
                    abs_pixel_width = (int)(scale * res * ref_width / 10000 + 0.5);
                    abs_pixel_height = (int)(scale * res * ref_height / 10000 + 0.5);
                    abs_millimeter_width = (int)(scale * 25.4 * ref_width / 10000.0 + 0.5);
                    abs_millimeter_height = (int)(scale * 25.4 * ref_height / 10000.0 + 0.5);
                }
            }
        }
    }
}
