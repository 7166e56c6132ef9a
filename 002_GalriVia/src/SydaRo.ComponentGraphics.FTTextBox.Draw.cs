/*
 * Measures and draws one text box of a drawing page. _f34ab_ sizes the text's lines with a
 * reference Graphics and places the rectangle around an anchor point by the box's alignments. Draw
 * either renders straight onto the target Graphics or first into an off-screen bitmap, which is
 * then handed to the cache _fdc2_ or drawn at once, and afterwards draws the optional frame. Draw
 * shares state with the rest of the program through SharedResources: _f31be_ and _f31bf_ are set
 * at its start and reset at its end, and _f31c4_ is flushed at its end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GalriVia
{
    public partial class SydaRo : FTObject, IEnumerable
    {
        public partial class ComponentGraphics
        {
            public partial class FTTextBox
            {
                /// <summary>
                /// Kind of text box. Draw renders neither text nor frame for
                /// TerminalAssignmentDiagram, CableMap, CableList and SwitchingElementsTable; for
                /// these only the final cache step can still draw.
                /// </summary>
                public enum TextType : int
                {
                    Normal = 0,
                    _e186_ = 1,
                    _ec8_ = 2,
                    TerminalAssignmentDiagram = 3,
                    CableMap = 4,
                    CableList = 5,
                    _e187_ = 6,
                    _e188_ = 7,
                    SwitchingElementsTable = 8,
                    FlexList = 9,
                    _e189_ = 10
                }

                public enum _f349b_ : int
                {
                    _f619_ = 0,
                    _e18b_ = 1,
                    _e18c_ = 2,
                    _e18d_ = 3,
                    _e18e_ = 4,
                    _e18f_ = 5,
                    _e190_ = 6,
                    Dimension = 7,
                    _e160_ = 8
                }

                /// <summary>
                /// Frame style of the box. Draw tests it only against None; whether the frame is an
                /// ellipse, a rounded rectangle, a stadium or a rectangle is decided by the flags
                /// _f34a6_, _f34a7_ and _f34a8_.
                /// </summary>
                public enum TextFrameStyle : int
                {
                    None = 0,
                    Default = 1,
                    Rect = 2,
                    Ellipse = 3,
                    _e18a_ = 4,
                    StadiumShape = 5
                }

                /// <summary>
                /// Rectangle, in page units, that the text's lines take up when anchored at point.
                /// It gets the size from the widest line and the summed line heights, or from the
                /// tab-separated table layout, and then shifts the origin by the alignments. It
                /// returns an empty rectangle when there are no lines or when anything throws.
                /// </summary>
                public RectangleD _f34ab_(PointD point)
                {
                    if (_f2e86_ == null)
                        return default(RectangleD);

                    try
                    {
                        // Without a reference device, a shared 1000×100 bitmap is created once and
                        // reused as the surface that supplies the Graphics for measuring.
                        if (SharedResources.reference_device == null && SharedResources._f31d7_ == null)
                            SharedResources._f31d7_ = new Bitmap(1000, 100);
                        using (Graphics g = SharedResources.reference_device == null ? Graphics.FromImage(SharedResources._f31d7_) : SharedResources.reference_device.CreateGraphics())
                        {
                            double x = point.X;
                            double y = point.Y;
                            // The absolute height is used because a negative height only flips the
                            // vertical placement further down.
                            Font f = SharedResources.GetFont(g, font_name, Math.Abs(height), _f243_);
                            double width = 0;
                            double hgt = 0;
                            if (f != null)
                            {
                                StringFormat fmt = new StringFormat();
                                if (_f3499_ == _f343c_.Left)
                                    fmt.Alignment = StringAlignment.Near;
                                else if (_f3499_ == _f343c_.Right)
                                    fmt.Alignment = StringAlignment.Far;
                                else
                                    fmt.Alignment = StringAlignment.Center;
                                if (_f349a_ == _f343d_.Top)
                                    fmt.LineAlignment = StringAlignment.Near;
                                else if (_f349a_ == _f343d_.Center)
                                    fmt.LineAlignment = StringAlignment.Center;
                                else if (_f349a_ == _f343d_.Bottom)
                                    fmt.LineAlignment = StringAlignment.Far;
                                int num_row = _f2e86_.Length;
                                // Table text: each line is a row and tabs split it into cells. A
                                // column's width is its widest cell, and a row's height is its
                                // tallest cell. With rows "A\tBB" and "CCC" there are two columns:
                                // column 0 is as wide as the wider of "A" and "CCC", column 1 as
                                // wide as "BB".
                                if (_f349d_)
                                {
                                    // The size of this two-letter sample is the unit that the
                                    // spacing settings multiply at the end.
                                    SizeF sample = g.MeasureString("Wg", f);
                                    int num_column = 0;
                                    List<string[]> element_list = new List<string[]>(num_row);
                                    for (int r = 0; r < num_row; r++)
                                    {
                                        string[] strs = _f2e86_[r].Split('\t');
                                        element_list.Add(strs);
                                        if (strs.Length > num_column)
                                            num_column = strs.Length;
                                    }
                                    float[] width_array = new float[num_column];
                                    for (int r = 0; r < num_row; r++)
                                    {
                                        double h = 0;
                                        string[] strs = element_list[r];
                                        for (int c = 0; c < strs.Length; c++)
                                        {
                                            string str = strs[c];
                                            // An empty cell is measured as one space, so the row
                                            // still gets the font's line height.
                                            if (str.Length < 1)
                                                str = " ";
                                            SizeF size = g.MeasureString(str, f);
                                            if (size.Width > width_array[c])
                                                width_array[c] = size.Width;
                                            if (size.Height > h)
                                                h = size.Height;
                                        }
                                        hgt += h;
                                    }
                                    // Fixed column widths from the settings replace measured ones
                                    // only when the setting is on, the count matches the number of
                                    // columns and the entry is above zero. An exception here keeps
                                    // the measured widths.
                                    try
                                    {
                                        if (PartsListSettings._f2d08_)
                                        {
                                            int[] columnWidths = PartsListSettings._f2d05_;
                                            if (columnWidths != null && columnWidths.Length == num_column)
                                            {
                                                for (int c = 0; c < num_column; c++)
                                                {
                                                    if (columnWidths[c] > 0)
                                                        width_array[c] = columnWidths[c];
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    for (int c = 0; c < num_column; c++)
                                    {
                                        width += width_array[c];
                                    }
                                    // Spacing is added per row and per column. With 4 rows, a
                                    // factor of 0.5 and a sample height of 12, the height grows by
                                    // 24.
                                    hgt += num_row * PartsListSettings._f24c2_ * sample.Height;
                                    width += num_column * PartsListSettings._f24c3_ * sample.Width;
                                }
                                else
                                    for (int r = 0; r < num_row; r++)
                                    {
                                        // Plain text: the width is the widest line and the height
                                        // is the sum of the line heights; an empty line counts as
                                        // one space.
                                        string str = _f2e86_[r];
                                        if (string.IsNullOrEmpty(str))
                                            str = " ";
                                        SizeF size = g.MeasureString(str, f);
                                        double w = size.Width;
                                        double h = size.Height;
                                        if (w > width)
                                            width = w;
                                        hgt += h;
                                    }
                                double qx = point.X;
                                double qy = point.Y;
                                double ex = 1;
                                // With a non-negative height, Left keeps the point as the left
                                // edge and Right makes it the right edge. Every other case,
                                // including any negative height, centres the text on the point.
                                if (height >= 0 && _f3499_ == _f343c_.Left || ex < 0 && _f3499_ == _f343c_.Right)
                                    x = qx;
                                else if (height >= 0 && _f3499_ == _f343c_.Right || ex < 0 && _f3499_ == _f343c_.Left)
                                    x = qx - width;
                                else
                                    x = qx - width / 2;
                                // A negative height swaps Top and Bottom. Baseline puts the point
                                // 70% down the text (30% when negative): for a text 20 high, y =
                                // point.Y − 14.
                                if (height >= 0 && _f349a_ == _f343d_.Top || height < 0 && _f349a_ == _f343d_.Bottom)
                                    y = qy;
                                else if (height >= 0 && _f349a_ == _f343d_.Bottom || height < 0 && _f349a_ == _f343d_.Top)
                                    y = qy - hgt;
                                else if (height >= 0 && _f349a_ == _f343d_.Baseline)
                                    y = qy - hgt * 0.7;
                                else if (height < 0 && _f349a_ == _f343d_.Baseline)
                                    y = qy - hgt * 0.3;
                                else
                                    y = qy - hgt / 2;
                            }
                            // When no font was found, width and height stay 0 and the rectangle
                            // collapses onto the point.
                            return new RectangleD(x, y, width, hgt);
                        }
                    }
                    catch
                    {
                    }
                    return default(RectangleD);
                }

                /// <summary>
                /// Same drawing with the shared default line width SharedResources._f31e3_.
                /// </summary>
                public void Draw(Graphics g, PointD ori_point, _s20_ box_size, double scaleX, double scaleY, double rotation, double zoom, PointF offset, Color overrideColor, bool useBitmapCache)
                {
                    Draw(g, ori_point, box_size, scaleX, scaleY, rotation, zoom, offset, overrideColor, SharedResources._f31e3_, useBitmapCache);
                }

                /// <summary>
                /// Draws the box at ori_point with the given size, scaled about its centre by
                /// scaleX and scaleY, turned by rotation degrees, then zoomed and shifted by offset
                /// into device pixels. overrideColor replaces the text and frame colours unless it
                /// is Transparent.
                /// </summary>
                public void Draw(Graphics g, PointD ori_point, _s20_ box_size, double scaleX, double scaleY, double rotation, double zoom, PointF offset, Color overrideColor, double lineWidth, bool useBitmapCache)
                {
                    double dash_length = SharedResources._fdf4_;
                    double space_length = SharedResources._fdf9_;
                    // Edges of the unscaled box in page units; scaling below moves them about the
                    // box centre.
                    double left = ori_point.X;
                    double top = ori_point.Y;
                    double right = ori_point.X + box_size.Width;
                    double bottom = ori_point.Y + box_size.Height;
                    // Font height that follows the vertical scale.
                    double fo_height = height;
                    // Direct drawing when no bitmap cache is wanted or when both resolutions are
                    // at least 200 dpi; otherwise the text goes through an off-screen bitmap.
                    bool draw_curve_by_path = useBitmapCache ? (g.DpiX >= 200 && g.DpiY >= 200) : true;
                    if (!draw_curve_by_path)
                    {
                        // Large boxes are also drawn directly. The test multiplies the area by
                        // zoom once: a 400×300 box at zoom 1 gives 120000, which is over the
                        // limit.
                        if (box_size.Width * box_size.Height * zoom > 100000)
                            draw_curve_by_path = true;
                    }
                    // The page fields in SharedResources hold these values only while this call
                    // runs; both are reset at the end of Draw.
                    if (_f3497_ >= 0 && SharedResources._f31bb_ != null && _f3497_ != SharedResources._f31bb_.PageCount)
                        SharedResources._f31be_ = _f3497_;
                    if (_f3496_ != null && SharedResources._f31bb_ != null)
                        SharedResources._f31bf_ = _f3496_;
                    // In bitmap mode, when _f3486_ returns true for the current zoom, scales,
                    // rotation and colour, all rendering is skipped and only the final step draws
                    // _fdc2_ as it stands.
                    if (draw_curve_by_path || !_f3486_(zoom, scaleX, scaleY, rotation, color))
                    {
                        // The cache is cleared before re-rendering so that the new bitmap replaces
                        // the old one.
                        if (_fdc2_ != null)
                            _fdc2_.Clear(true);
                        // Scaling moves both edges about the centre, and it is skipped when scaleX
                        // × _f341d_, truncated to an int, is 100. For example, left 10, right 30
                        // and scaleX 2 give centre 20, left 0 and right 40.
                        if ((int)(scaleX * _f341d_) != 100)
                        {
                            double foX = (left + right) / 2;
                            left = foX - (foX - left) * scaleX;
                            right = foX - (foX - right) * scaleX;
                        }
                        if ((int)(scaleY * _f341d_) != 100)
                        {
                            double foY = (top + bottom) / 2;
                            top = foY - (foY - top) * scaleY;
                            bottom = foY - (foY - bottom) * scaleY;
                            // Only the vertical scale changes the font height.
                            fo_height *= scaleY;
                        }
                        // The brush takes overrideColor unless it equals Transparent; otherwise it
                        // takes the box's own colour.
                        SolidBrush brush = SharedResources._f329c_((!FTCompare._f3e3d_(overrideColor, Color.Transparent)) ? overrideColor : color);
                        double width = right - left;
                        double height = bottom - top;
                        // currentWidth and currentHeight are the axis-aligned bounds of the box as
                        // drawn. They size the off-screen bitmap and centre the text in it.
                        double currentWidth = Math.Abs(width);
                        double currentHeight = Math.Abs(height);
                        bool rotate_x = false;
                        bool rotate_y = false;
                        GraphicsState saved = null;
                        Matrix m = null;
                        // For a rotated or mirrored box, a matrix is prepared and the bounds are
                        // taken from the turned corners. A 40×20 box at 90° gives bounds 20 wide
                        // and 40 high.
                        if (!FTCompare._f39d2_(rotation, 0) || width < 0 || height < 0)
                        {
                            m = new Matrix();
                            PointD[] points = _f33be_(new RectangleD(left, top, width, height), rotation);
                            double xmin = Math.Min(Math.Min(points[0].X, points[1].X), Math.Min(points[2].X, points[3].X));
                            currentWidth = Math.Abs(Math.Max(Math.Max(points[0].X, points[1].X), Math.Max(points[2].X, points[3].X)) - xmin);
                            double ymin = Math.Min(Math.Min(points[0].Y, points[1].Y), Math.Min(points[2].Y, points[3].Y));
                            currentHeight = Math.Abs(Math.Max(Math.Max(points[0].Y, points[1].Y), Math.Max(points[2].Y, points[3].Y)) - ymin);
                        }
                        else
                        {
                            if (width < 0)
                            {
                                width = -width;
                                left = right;
                                rotate_x = true;
                            }
                            if (height < 0)
                            {
                                height = -height;
                                top = bottom;
                                fo_height = -fo_height;
                                rotate_y = true;
                            }
                        }
                        // Cell spacing applies only to table text; it is passed through to the
                        // text routine with the same settings that _f34ab_ uses.
                        double horizontalSpacingPercent = 0;
                        double verticalSpacingPercent = 0;
                        if (_f349d_)
                        {
                            horizontalSpacingPercent = PartsListSettings._f24c3_;
                            verticalSpacingPercent = PartsListSettings._f24c2_;
                        }
                        if (text_type != TextType.TerminalAssignmentDiagram && text_type != TextType.CableMap && text_type != TextType.CableList && text_type != TextType.SwitchingElementsTable)
                        {
                            if (draw_curve_by_path)
                            {
                                // The matrix turns by −rotation about the box centre in device
                                // pixels. GDI+ turns positive angles clockwise when y points down,
                                // so the text turns the same way as _f33ba_'s points. The later
                                // translation by −_f31c5_ applies only when this matrix is used;
                                // the Graphics state is restored afterwards.
                                if (m != null)
                                {
                                    if (!FTCompare._f3e3b_(rotation))
                                        m.RotateAt((float)(-rotation), new PointF((float)((left + width / 2) * zoom + offset.X), (float)((top + height / 2) * zoom + offset.Y)), MatrixOrder.Append);
                                    m.Translate((float)(-SharedResources._f31c5_.X), (float)(-SharedResources._f31c5_.Y), MatrixOrder.Append);
                                    saved = g.Save();
                                    g.Transform = m;
                                }
                                // dx and dy make the anchor that is passed on the alignment point
                                // of the unrotated box. With width 40 and bounds 60, Left gives dx
                                // 10 and the x passed is left + 20 − 30 + 10 = left. Centre gives
                                // left + 20, Right gives left + 40, and the y passed is always
                                // top.
                                double dx = currentWidth / 2;
                                double dy = (currentHeight / 2) - (height / 2);
                                if (_f3499_ == _f343c_.Left)
                                    dx = (currentWidth / 2) - (width / 2);
                                else if (_f3499_ == _f343c_.Right)
                                    dx = width + (currentWidth / 2 - width / 2);
                                if (_f3491_)
                                {
                                    // The first line is parsed once into _f3495_, sized to the
                                    // unscaled box in whole units, and reused on later draws. The
                                    // compact flag is set when that line contains "\brdrs\cellx".
                                    if (_f3495_ == null)
                                    {
                                        bool compact = _f2e86_[0].Contains(@"\brdrs\cellx");
                                        _f3495_ = new _c24a_((int)width, (int)height, compact);
                                        _f3495_._f4179_(_f2e86_[0]);
                                    }
                                    // Below 96 dpi the content is printed with its last flag set.
                                    // Above 299 dpi the zoom is reduced by 96/DpiY: at 600 dpi,
                                    // zoom 2 becomes 0.32.
                                    if (g.DpiY < 96f)
                                    {
                                        _f3495_.zoom(zoom, false);
                                        _f3495_.print(g, (int)((left + width / 2 - currentWidth / 2 + dx) * zoom + offset.X), (int)((top + height / 2 - currentHeight / 2 + dy) * zoom + offset.Y), false, true);
                                    }
                                    else
                                    {
                                        if (g.DpiY > 299f)
                                        {
                                            _f3495_.zoom(zoom * 96 / g.DpiY, true);
                                        }
                                        else
                                            _f3495_.zoom(zoom, false);
                                        _f3495_.print(g, (int)((left + width / 2 - currentWidth / 2 + dx) * zoom + offset.X), (int)((top + height / 2 - currentHeight / 2 + dy) * zoom + offset.Y), false, false);
                                    }
                                }
                                else if (ellipsis)
                                    ComponentGraphics._c1a4_._s2a_._f352c_(g, m, brush, (left + width / 2 - currentWidth / 2 + dx) * zoom + offset.X, (top + height / 2 - currentHeight / 2 + dy) * zoom + offset.Y, width * zoom, height * zoom, font_name, fo_height * zoom, _f3499_, _f349a_, _f243_, _f2e86_, ref _f34a9_, false, true, _f3484_, horizontalSpacingPercent, verticalSpacingPercent, _f349d_ ? ((FTCompare._f3e3e_(overrideColor)) ? PartsListSettings._f24c4_ : overrideColor) : Color.Transparent, _f349d_ ? PartsListSettings.header_bg_color : Color.Transparent, lineWidth, new int[1] { (int)(width * zoom) });
                                else
                                    ComponentGraphics._c1a4_._s2a_._f352c_(g, m, brush, (left + width / 2 - currentWidth / 2 + dx) * zoom + offset.X, (top + height / 2 - currentHeight / 2 + dy) * zoom + offset.Y, width * zoom, height * zoom, font_name, fo_height * zoom, _f3499_, _f349a_, _f243_, _f2e86_, ref _f34a9_, false, _f349d_ ? PartsListSettings._f2d08_ : false, _f3484_, horizontalSpacingPercent, verticalSpacingPercent, _f349d_ ? ((FTCompare._f3e3e_(overrideColor)) ? PartsListSettings._f24c4_ : overrideColor) : Color.Transparent, _f349d_ ? PartsListSettings.header_bg_color : Color.Transparent, lineWidth, _f349d_ ? PartsListSettings._f2d05_ : null);
                                if (saved != null)
                                    g.Restore(saved);
                            }
                            else
                            {
                                // _f31c4_ is cleared first, so the flush at the end of Draw does
                                // not redraw an earlier leftover. The bitmap covers the zoomed
                                // bounds plus one pixel: bounds 40.4 at zoom 2 give 81 pixels.
                                SharedResources._f31c4_ = null;
                                Bitmap bimg = new Bitmap((int)(currentWidth * zoom) + 1, (int)(currentHeight * zoom) + 1);
                                using (Graphics tempG = Graphics.FromImage(bimg))
                                {
                                    tempG.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                                    tempG.Clear(Color.Transparent);
                                    if (m != null)
                                    {
                                        // Inside the bitmap the text turns about the bitmap's own
                                        // centre. There is no _f31c5_ translation here, because
                                        // the bitmap is placed on the page afterwards.
                                        m.RotateAt((float)(-rotation), new PointF((float)(currentWidth / 2 * zoom), (float)(currentHeight / 2 * zoom)), MatrixOrder.Append);
                                        saved = tempG.Save();
                                        tempG.Transform = m;
                                    }
                                    // Same anchors as the direct path, but measured from the
                                    // bitmap's top-left corner instead of the page.
                                    double dx = currentWidth / 2;
                                    double dy = (currentHeight / 2) - (height / 2);
                                    if (_f3499_ == _f343c_.Left)
                                        dx = (currentWidth / 2) - (width / 2);
                                    else if (_f3499_ == _f343c_.Right)
                                        dx = width + (currentWidth / 2 - width / 2);
                                    // Background: an unrotated box fills its own rectangle. A
                                    // rotated box clears the whole bitmap, so the area outside the
                                    // turned box gets the colour too. The box's own colour _f2cdf_
                                    // wins, unless FTCompare._f3e3e_ holds for it; then the shared
                                    // colour _f3193_ is used if _f3498_ and _f3191_ are both set.
                                    if (!FTCompare._f3e3b_(rotation))
                                    {
                                        if (!FTCompare._f3e3e_(_f2cdf_))
                                            tempG.FillRectangle(SharedResources._f329c_(_f2cdf_), (int)((currentWidth / 2 - width / 2) * zoom), (int)((currentHeight / 2 - height / 2) * zoom), (int)(width * zoom), (int)(height * zoom));
                                        else if (_f3498_ && SharedResources._f3191_)
                                            tempG.FillRectangle(SharedResources._f329c_(SharedResources._f3193_), (int)((currentWidth / 2 - width / 2) * zoom), (int)((currentHeight / 2 - height / 2) * zoom), (int)(width * zoom), (int)(height * zoom));
                                    }
                                    else
                                    {
                                        if (!FTCompare._f3e3e_(_f2cdf_))
                                            tempG.Clear(_f2cdf_);
                                        else if (_f3498_ && SharedResources._f3191_)
                                            tempG.Clear(SharedResources._f3193_);
                                    }
                                    if (_f3491_)
                                    {
                                        if (_f3495_ == null)
                                        {
                                            bool compact = _f2e86_[0].Contains(@"\brdrs\cellx");
                                            _f3495_ = new _c24a_((int)width, (int)height, compact);
                                            _f3495_._f4179_(_f2e86_[0]);
                                        }
                                        _f3495_.zoom(zoom, false);
                                        // The rendered image is made once at the target
                                        // resolution, with white made transparent so the
                                        // background shows through, and kept in _f416f_ for reuse.
                                        if (_f3495_._f416f_ != null)
                                            tempG.DrawImage(_f3495_._f416f_, (int)(dx * zoom), (int)(dy * zoom));
                                        else
                                        {
                                            Bitmap img2 = _f3495_._f4188_(g.DpiX, g.DpiY);
                                            img2.MakeTransparent(Color.White);
                                            tempG.DrawImage(img2, (int)(dx * zoom), (int)(dy * zoom));
                                            _f3495_._f416f_ = img2;
                                        }
                                    }
                                    else
                                    {
                                        if (ellipsis)
                                            ComponentGraphics._c1a4_._s2a_._f352c_(tempG, m, brush, dx * zoom, dy * zoom, width * zoom, height * zoom, font_name, fo_height * zoom, _f3499_, _f349a_, _f243_, _f2e86_, ref _f34a9_, false, true, _f3484_, horizontalSpacingPercent, verticalSpacingPercent, _f349d_ ? ((FTCompare._f3e3e_(overrideColor)) ? PartsListSettings._f24c4_ : overrideColor) : Color.Transparent, _f349d_ ? PartsListSettings.header_bg_color : Color.Transparent, lineWidth, new int[1] { (int)(width * zoom) });
                                        else
                                            ComponentGraphics._c1a4_._s2a_._f352c_(tempG, m, brush, dx * zoom, dy * zoom, width * zoom, height * zoom, font_name, fo_height * zoom, _f3499_, _f349a_, _f243_, _f2e86_, ref _f34a9_, false, _f349d_ ? PartsListSettings._f2d08_ : false, _f3484_, horizontalSpacingPercent, verticalSpacingPercent, _f349d_ ? ((FTCompare._f3e3e_(overrideColor)) ? PartsListSettings._f24c4_ : overrideColor) : Color.Transparent, _f349d_ ? PartsListSettings.header_bg_color : Color.Transparent, lineWidth, _f349d_ ? PartsListSettings._f2d05_ : null);
                                    }
                                    if (saved != null)
                                        tempG.Restore(saved);
                                    if (rotate_x)
                                        bimg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                    if (rotate_y)
                                        bimg.RotateFlip(RotateFlipType.Rotate180FlipX);
                                    // The cache gets the bitmap with its page position and the
                                    // values it was made with. Rotation is stored in l_dy, scaleX
                                    // in l_dx, scaleY in l_scale, together with zoom, colour and
                                    // the zoomed reference point.
                                    if (_fdc2_ != null)
                                    {
                                        _fdc2_.AddImage(bimg, (int)((left + width / 2 - currentWidth / 2) * zoom + offset.X), (int)((top + height / 2 - currentHeight / 2) * zoom + offset.Y));
                                        _fdc2_.zoom = zoom;
                                        _fdc2_.color = color;
                                        _fdc2_.l_dy = rotation;
                                        _fdc2_.l_dx = scaleX;
                                        _fdc2_.l_scale = scaleY;
                                        _fdc2_.reference_x = (int)(ori_point.X * zoom + offset.X);
                                        _fdc2_.reference_y = (int)(ori_point.Y * zoom + offset.Y);
                                    }
                                    else
                                    {
                                        // Giving the bitmap the target's resolution stops
                                        // DrawImage from rescaling it by the difference in dpi, so
                                        // one bitmap pixel lands on one device pixel.
                                        bimg.SetResolution(g.DpiX, g.DpiY);
                                        g.DrawImage(bimg, (int)((left + width / 2 - currentWidth / 2) * zoom + offset.X), (int)((top + height / 2 - currentHeight / 2) * zoom + offset.Y));
                                    }
                                }
                            }
                            // A frame is drawn when the style is not None, or for table text whose
                            // settings colour is not Transparent. A failure while framing is
                            // swallowed so that the final flush and the reset still run.
                            if (_f2c36_ != TextFrameStyle.None || (_f349d_ && !FTCompare._f3e3d_(PartsListSettings._f24c4_, Color.Transparent)))
                            {
                                try
                                {
                                    // A negative line width means the shared default; the width is
                                    // then zoomed.
                                    double penWidth = (lineWidth < 0 ? SharedResources._f31e3_ : lineWidth) * zoom;
                                    Pen p;
                                    // Table frames use the settings colour instead of the box's
                                    // own colour, unless overrideColor is given.
                                    if (_f349d_)
                                        p = SharedResources.GetPen(zoom, ((!FTCompare._f3e3d_(overrideColor, Color.Transparent)) ? overrideColor : PartsListSettings._f24c4_), penWidth, LineStyle.STY_STDLINE);
                                    else
                                        p = SharedResources.GetPen(zoom, ((!FTCompare._f3e3d_(overrideColor, Color.Transparent)) ? overrideColor : color), penWidth, LineStyle.STY_STDLINE);
                                    // In bitmap mode the frame is drawn while _f31c4_ refers to
                                    // _fdc2_ when _f31b9_ is set, else while it is null.
                                    if (!draw_curve_by_path)
                                        SharedResources._f31c4_ = SharedResources._f31b9_ ? _fdc2_ : null;
                                    // Unlike the text, the frame always spans the whole box,
                                    // scaled about its centre and placed in device pixels.
                                    double boxWidth = box_size.Width * scaleX;
                                    double boxHeight = box_size.Height * scaleY;
                                    RectangleD box_rect = new RectangleD((ori_point.X + box_size.Width / 2 - boxWidth / 2) * zoom + offset.X, (ori_point.Y + box_size.Height / 2 - boxHeight / 2) * zoom + offset.Y, boxWidth * zoom, boxHeight * zoom);
                                    // A box at least as wide as it is high gets a stadium with
                                    // rounded left and right ends; a taller box gets the
                                    // rounded-rectangle branch.
                                    bool drawHorizontally = System.Math.Abs(box_rect.Width) >= System.Math.Abs(box_rect.Height);
                                    if (_f34a6_)
                                    {
                                        // Only a rotation whose remainder by 360 is 0, or one of
                                        // exactly 180, takes the plain ellipse; 540, for example,
                                        // goes to the polygon.
                                        if (FTCompare._f39d2_(rotation % 360, 0) || FTCompare._f39d2_(rotation, 180))
                                            ComponentGraphics._c1a4_._s2a_.DrawEllipse(g, p, box_rect.X, box_rect.Y, box_rect.Width, box_rect.Height);
                                        else
                                        {
                                            double rx = box_rect.Width / 2, ry = box_rect.Height / 2, t = 1, r = 1;
                                            PointD center = box_rect.Center;
                                            double cx = center.X;
                                            center = box_rect.Center;
                                            double cy = center.Y;
                                            // The segment count grows with _f31d8_, zoom, the
                                            // larger radius and the larger scale, and never falls
                                            // below 16. A product of 10 gives 16 segments.
                                            int lineCount = (int)(SharedResources._f31d8_ * zoom * System.Math.Max(rx, ry) / 5 * System.Math.Max(scaleX, scaleY) * System.Math.Max(t, r));
                                            if (lineCount < 16)
                                                lineCount = 16;
                                            double lineAngle = 2 * System.Math.PI / lineCount;
                                            // The arrays get one extra slot that repeats the first
                                            // point, which closes the outline. Subtracting the
                                            // sine walks counter-clockwise on screen before the
                                            // points are turned about the box centre.
                                            double[] x = new double[lineCount + 1];
                                            double[] y = new double[lineCount + 1];
                                            double angle = 0;
                                            for (int i = 0; i < lineCount; i++)
                                            {
                                                x[i] = cx + rx * System.Math.Cos(angle);
                                                y[i] = cy - ry * System.Math.Sin(angle);
                                                angle += lineAngle;
                                            }
                                            x[lineCount] = x[0];
                                            y[lineCount] = y[0];
                                            PointD[] points = new PointD[x.Length];
                                            for (int i = 0; i < x.Length; i++)
                                            {
                                                points[i] = new PointD(x[i], y[i]);
                                            }
                                            points = _f33bd_(points, box_rect.Center, rotation);
                                            ComponentGraphics._c1a4_._s2a_.DrawLines(g, p, points);
                                        }
                                    }
                                    else if ((_f34a7_) || (_f34a8_ && !drawHorizontally))
                                    {
                                        // A rounded rectangle has a corner radius of half the
                                        // shorter side, capped at 8 × zoom for _f34a7_. A 100×40
                                        // box at zoom 1 gets radius 8. A tall stadium keeps half
                                        // the shorter side, so its top and bottom ends become
                                        // semicircles.
                                        RectangleD rect = box_rect;
                                        rect._f2a8b_();
                                        double rt = System.Math.Min(rect.Width / 2, rect.Height / 2);
                                        if (_f34a7_)
                                            rt = System.Math.Min(rt, 4 * 2 * zoom);
                                        if (FTCompare._f39d2_(rotation % 360, 0) || FTCompare._f39d2_(rotation, 180))
                                        {
                                            // Each corner gets a quarter arc, starting at 180°,
                                            // 90°, 270° and 0° from the top-left, bottom-left,
                                            // top-right and bottom-right corners, and straight
                                            // sides join them.
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, rect.X, rect.Y, 2 * rt, 2 * rt, 180, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, rect.X, rect.Bottom - 2 * rt, 2 * rt, 2 * rt, 90, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, rect.Right - 2 * rt, rect.Y, 2 * rt, 2 * rt, 270, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, rect.Right - 2 * rt, rect.Bottom - 2 * rt, 2 * rt, 2 * rt, 0, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, rect.X + rt, rect.Y, rect.Right - rt, rect.Y);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, rect.X + rt, rect.Bottom, rect.Right - rt, rect.Bottom);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, rect.X, rect.Y + rt, rect.X, rect.Bottom - rt);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, rect.Right, rect.Y + rt, rect.Right, rect.Bottom - rt);
                                        }
                                        else
                                        {
                                            // For other angles, the arc centres (points 0–3) and
                                            // the side ends (pairs 4–5, 6–7, 8–9, 10–11) are
                                            // turned about the box centre. Each arc's start angle
                                            // is shifted by −rotation.
                                            double x0 = rect.X + rt;
                                            double y0 = rect.Y + rt;
                                            double x1 = rect.X + rt;
                                            double y1 = rect.Bottom - rt;
                                            double x2 = rect.Right - rt;
                                            double y2 = rect.Y + rt;
                                            double x3 = rect.Right - rt;
                                            double y3 = rect.Bottom - rt;
                                            PointD[] points = new PointD[] {
												new PointD(x0,y0),new PointD(x1,y1),new PointD(x2,y2),new PointD(x3,y3),
												new PointD(rect.Left + rt,rect.Top),new PointD(rect.Right-rt,rect.Top),new PointD(rect.Left+rt,rect.Bottom),new PointD(rect.Right-rt,rect.Bottom),
												new PointD(rect.Left,rect.Top+rt),new PointD(rect.Left,rect.Bottom-rt),new PointD(rect.Right,rect.Top+rt),new PointD(rect.Right,rect.Bottom-rt) };
                                            points = _f33bd_(points, box_rect.Center, rotation);
                                            x0 = points[0].X;
                                            y0 = points[0].Y;
                                            x1 = points[1].X;
                                            y1 = points[1].Y;
                                            x2 = points[2].X;
                                            y2 = points[2].Y;
                                            x3 = points[3].X;
                                            y3 = points[3].Y;
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, x0 - rt, y0 - rt, 2 * rt, 2 * rt, 180 - rotation, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, x1 - rt, y1 - rt, 2 * rt, 2 * rt, 90 - rotation, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, x2 - rt, y2 - rt, 2 * rt, 2 * rt, 270 - rotation, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, x3 - rt, y3 - rt, 2 * rt, 2 * rt, 0 - rotation, 90);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, points[4].X, points[4].Y, points[5].X, points[5].Y);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, points[6].X, points[6].Y, points[7].X, points[7].Y);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, points[8].X, points[8].Y, points[9].X, points[9].Y);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, points[10].X, points[10].Y, points[11].X, points[11].Y);
                                        }
                                    }
                                    else if (_f34a8_ && drawHorizontally)
                                    {
                                        RectangleD rect = box_rect;
                                        rect._f2a8b_();
                                        // A horizontal stadium has a radius of half the height.
                                        // For a 100×40 box it is 20, and the straight edges run
                                        // from X+20 to Right−20.
                                        double rt = rect.Height / 2;
                                        if (FTCompare._f39d2_(rotation % 360, 0) || FTCompare._f39d2_(rotation, 180))
                                        {
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, rect.X, rect.Y, rect.Height, rect.Height, 90, 180);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, rect.Right - 2 * rt, rect.Y, rect.Height, rect.Height, 270, 180);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, rect.X + rt, rect.Y, rect.Right - rt, rect.Y);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, rect.X + rt, rect.Bottom, rect.Right - rt, rect.Bottom);
                                        }
                                        else
                                        {
                                            double x0 = rect.X + rt;
                                            double y0 = rect.Center.Y;
                                            double x1 = rect.Right - rt;
                                            double y1 = rect.Center.Y;
                                            PointD[] points = new PointD[] { new PointD(x0, y0), new PointD(x1, y1), new PointD(rect.Left + rt, rect.Top), new PointD(rect.Right - rt, rect.Top), new PointD(rect.Left + rt, rect.Bottom), new PointD(rect.Right - rt, rect.Bottom) };
                                            points = _f33bd_(points, box_rect.Center, rotation);
                                            x0 = points[0].X;
                                            y0 = points[0].Y;
                                            x1 = points[1].X;
                                            y1 = points[1].Y;
                                            // Both half-circle centres lie on the centre line;
                                            // they are turned with the edge ends, and their start
                                            // angles are shifted by −rotation.
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, x0 - rt, y0 - rt, 2 * rt, 2 * rt, 90 - rotation, 180);
                                            ComponentGraphics._c1a4_._s2a_.DrawArc(g, p, x1 - rt, y1 - rt, 2 * rt, 2 * rt, 270 - rotation, 180);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, points[2].X, points[2].Y, points[3].X, points[3].Y);
                                            ComponentGraphics._c1a4_._s2a_.DrawLine(g, p, points[4].X, points[4].Y, points[5].X, points[5].Y);
                                        }
                                    }
                                    else
                                    {
                                        // Unrotated boxes draw the rectangle; otherwise its four
                                        // turned corners are joined, with the first corner
                                        // repeated to close the shape.
                                        if (FTCompare._f39d2_(rotation % 360, 0) || FTCompare._f39d2_(rotation, 180))
                                            ComponentGraphics._c1a4_._s2a_.DrawRectangle(g, p, box_rect);
                                        else
                                        {
                                            PointD[] ps = _f33be_(box_rect, rotation);
                                            PointF[] points = new PointF[] { ps[0]._f316d_(), ps[1]._f316d_(), ps[2]._f316d_(), ps[3]._f316d_(), ps[0]._f316d_() };
                                            ComponentGraphics._c1a4_._s2a_.DrawLines(g, p, points);
                                        }
                                    }
                                    // _f31c4_ is released here only when there is neither a
                                    // _f31bb_ nor an SVG target.
                                    if (SharedResources._f31bb_ == null && SharedResources.SVG == null)
                                        SharedResources._f31c4_ = null;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // Bitmap mode with a cache draws the cache at the zoomed reference point,
                    // whether it was just rendered or reused. Otherwise anything collected in
                    // _f31c4_ is drawn at the origin and then cleared.
                    if (!draw_curve_by_path && _fdc2_ != null)
                        _fdc2_.Draw(g, (int)(ori_point.X * zoom + offset.X), (int)(ori_point.Y * zoom + offset.Y), default(RectangleD));
                    else if (SharedResources._f31c4_ != null)
                    {
                        SharedResources._f31c4_.Draw(g, 0, 0, default(RectangleD));
                        SharedResources._f31c4_.Clear(false);
                    }
                    // Resets the page fields set at the start of Draw, so later drawing does not
                    // see them.
                    SharedResources._f31be_ = 0;
                    SharedResources._f31bf_ = null;
                }
            }
        }
    }
}
