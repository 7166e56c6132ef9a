using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using GalriVia;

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

        /// <summary>
        /// Writes the page into settings.filename in settings.format, drawn by the page's own
        /// drawing code: the raster formats by FTCircuit.GetBitmap at the settings' pixel size and
        /// resolution (24 bit, or with alpha for a transparent PNG); SVG, PDF, WMF and DXF through
        /// the drawing code's SVG and PDF outputs, at the scale of the reference size (WMF and DXF
        /// from the items that the SVG output is given, WmfFile and DxfFile).
        /// </summary>
        public static bool Write(Settings settings, FTCircuit circ, FTProject prj)
        {
            settings.InitDefaults();
            switch (settings.format)
            {
                case "SVG":
                case "PDF":
                case "WMF":
                case "DXF":
                    return WriteVector(settings, circ);
            }
            ImageFormat format = settings.format == "BMP" ? ImageFormat.Bmp : settings.format == "GIF" ? ImageFormat.Gif
                : settings.format == "TIF" ? ImageFormat.Tiff : settings.format == "JPG" ? ImageFormat.Jpeg : ImageFormat.Png;
            int width = Math.Max(1, settings.abs_pixel_width), height = Math.Max(1, settings.abs_pixel_height);
            bool transparent = settings.format == "PNG" && settings.transparent_background;
            using (Bitmap page = circ.GetBitmap(null, width, height, -1, 0.0, false, Math.Max(1, width / 40), transparent, prj))
            using (Bitmap output = transparent ? (Bitmap)page.Clone() : new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                if (!transparent)
                {
                    using (Graphics g = Graphics.FromImage(output))
                        g.DrawImage(page, 0, 0, width, height);
                }
                output.SetResolution(settings.res, settings.res);
                output.Save(settings.filename, format);
            }
            return true;
        }

        // SVG, PDF, WMF and DXF: the page drawn in 1/100 mm on a sheet of the reference size at the scale
        static bool WriteVector(Settings settings, FTCircuit circ)
        {
            double width = settings.ref_width * 0.254 * settings.scale, height = settings.ref_height * 0.254 * settings.scale;
            bool pdf = settings.format == "PDF";
            // SVG writes drawing units (1/4 mm) as 1/100 mm; PDF, WMF and DXF write what they are given
            double units = settings.format == "SVG" ? SharedResources.To100MillimeterFactor : 1.0;
            RectangleD ext = circ.GetRealExtent(new SydaRo.ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true));
            double margin = width / 40;
            double zx = ext.Width > 0 ? (width - 2 * margin) / ext.Width : 1.0, zy = ext.Height > 0 ? (height - 2 * margin) / ext.Height : 1.0;
            double z = Math.Max(Math.Min(zx, zy), 1e-6);
            PointF offset = new PointF((float)((margin - ext.X * z + (width - 2 * margin - ext.Width * z) / 2) / units), (float)((margin - ext.Y * z + (height - 2 * margin - ext.Height * z) / 2) / units));
            FTPDFlib.FTPdfDoc doc = pdf ? new FTPDFlib.FTPdfDoc() : null;
            StringBuilder svg = pdf ? null : new StringBuilder();
            // WMF and DXF: drawn as for the SVG (whose text is not used), their file taking the items
            VectorFile file = null;
            try
            {
                SharedResources.pdf_doc = doc;
                SharedResources.graphics_pdf = pdf ? doc.AddPage(width, height) : null;
                SharedResources.SVG = svg;
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    if (settings.format == "WMF")
                        file = new WmfFile(width, height, g.DpiY);
                    else if (settings.format == "DXF")
                        file = new DxfFile(width, height, g.DpiY, settings.encode_unicode);
                    SharedResources.vector_items = file != null ? file.Add : (Action<System.Collections.Generic.List<object>, int, int>)null;
                    foreach (SydaRo comp in circ.Components)
                    {
                        // the fonts are recorded at the drawing's zoom: their size (points times 100
                        // times l_scale) is their height on the sheet
                        SharedResources._f31c4_ = new GalriVia.ComponentGraphics { l_scale = 0.01 };
                        comp.GraphProps.Draw(g, z / units, offset, null, Color.Transparent);
                        // its lines, as the view draws them
                        foreach (FTConnector con in comp.GetAllConnectors())
                            if (con.line != null && comp.GraphProps.visible)
                                con.line.Draw(g, z / units, offset, Color.Transparent);
                    }
                }
            }
            finally
            {
                SharedResources._f31c4_ = null;
                SharedResources.vector_items = null;
                SharedResources.SVG = null;
                SharedResources.graphics_pdf = null;
                SharedResources.pdf_doc = null;
            }
            if (pdf)
            {
                doc.Save(settings.filename);
                return true;
            }
            if (file != null)
            {
                file.Save(settings.filename);
                return true;
            }
            File.WriteAllText(settings.filename, string.Format(SharedResources.ic,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" width=\"{0:0.##}mm\" height=\"{1:0.##}mm\" viewBox=\"0 0 {2:0.##} {3:0.##}\">\n<rect width=\"100%\" height=\"100%\" fill=\"{4}\"/>\n{5}</svg>\n",
                width / 100, height / 100, width, height, settings.transparent_background ? "none" : "white", svg));
            return true;
        }
    }
}
