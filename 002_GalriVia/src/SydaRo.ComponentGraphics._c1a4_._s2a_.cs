/*
 * Holds the drawing primitives of a layer in the value type _s2a_ and scales, turns, shifts,
 * measures and draws them. Each builder method first resets the whole struct with this = new
 * _s2a_(), then fills only the fields its kind reads. _f359c_, _f3598_ and _f359e_ change the
 * stored coordinates in place, and GetRealExtent gives bounds without changing them. Draw maps
 * every point through _Map (layer transform, then outer transform, then zoom) and sends lines,
 * fills and text through the static helpers, which write either to SharedResources._f31c4_ or to
 * the Graphics. _f352c_ lays out plain and tab-separated table text in a box through the same
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            public partial class _c1a4_
            {
                /// <summary>
                /// A drawing primitive of a layer: a line, rectangle, ellipse, arc, polyline,
                /// polygon, text or marker, in layer coordinates. Drawing goes to the render cache
                /// (SharedResources._f31c4_) when one is set, else to the Graphics.
                /// </summary>
                public struct _s2a_
                {
                    /// <summary>
                    /// Line is 0 and each later member counts up by one, so inserting a member
                    /// renumbers every member after it.
                    /// </summary>
                    public enum _f34db_
                    {
                        Line = 0,
                        Rectangle,
                        Ellipse,
                        Arc,
                        // polyline through _f34e8_/_f34e9_
                        _e191_,
                        Polygon,
                        Text,
                        Marker,
                        // a full circle: centre x1, y1 and radius r1
                        Circle,
                        // an open polyline through _f34e8_/_f34e9_ that carries end caps
                        _e185_,
                        // an elliptic arc: centre x1, y1, radii r1 and _f3310_, turned by _f3330_
                        _e187_,
                        // a picture (image_file) in the box x1, y1 .. x2, y2
                        Image,
                    }

                    /// <summary>
                    /// The kind decides which fields the other members read: round kinds use x1, y1
                    /// as centre with r1, _f3310_ and the angles, polyline kinds use the point
                    /// arrays, and the rest use the box x1, y1 .. x2, y2.
                    /// </summary>
                    public _f34db_ _f34df_;
                    // start and end point, or the box of a rectangle or text; the centre of a
                    // circle, ellipse or arc
                    public double x1;
                    public double y1;
                    public double x2;
                    public double y2;
                    // start and end angle of an arc (degrees)
                    public double _f2df7_;
                    public double end;
                    // points of a polyline or polygon
                    public double[] _f34e8_;
                    /// <summary>
                    /// These are parallel arrays of x and y values; _Points and _f3598_ read only
                    /// as many points as the shorter array holds.
                    /// </summary>
                    public double[] _f34e9_;
                    public Color color;
                    // fill colour (Transparent: not filled)
                    public Color _f2cdf_;
                    /// <summary>
                    /// A thickness of 0 or less makes Draw fall back to SharedResources._f31e3_,
                    /// scaled by the zoom.
                    /// </summary>
                    public double thickness;
                    public LineStyle style;
                    // text of a text primitive
                    public string text;
                    public string font_name;
                    public double height;
                    // id of the object (connector) a text primitive shows, 0: none
                    public long _f3fd_;
                    // a line that only marks (not counted as a drawn primitive)
                    public bool _f34e0_;
                    // generated (hatch) line, left out of the extent
                    public bool _f34e6_;
                    // radii of a circle, ellipse or arc (x and y), and the turn of an ellipse
                    public double r1;
                    /// <summary>
                    /// This is used only by Ellipse and _e187_; Circle and Arc take r1 for both
                    /// radii in _RoundPoints.
                    /// </summary>
                    public double _f3310_;
                    /// <summary>
                    /// AddText also stores its text angle here; _f3598_ changes it for Ellipse and
                    /// _e187_ only.
                    /// </summary>
                    public double _f3330_;
                    // a filled arc is closed by its chord (segment) instead of a pie
                    public bool _f3331_;
                    // caps at the start and end of a line or open arc
                    public LineEndCap _f31b0_;
                    public LineEndCap _f31b1_;
                    // the file of a picture, whether it is the picture itself (not a stand-in
                    // linked to it), and the picture once loaded
                    public string image_file;
                    public bool image_own;
                    /// <summary>
                    /// Draw fills this in the first time it finds it null with an existing
                    /// image_file, so later draws reuse the bitmap.
                    /// </summary>
                    public Image image;

                    // centre-based kinds (x1, y1 is the centre)
                    bool _Round
                    {
                        // These kinds keep their centre in x1, y1 and get their points from
                        // _RoundPoints instead of from the box or the arrays.
                        get { return _f34df_ == _f34db_.Circle || _f34df_ == _f34db_.Ellipse || _f34df_ == _f34db_.Arc || _f34df_ == _f34db_._e187_; }
                    }

                    bool _Open
                    {
                        // Only these kinds read the start and end angles; Circle and Ellipse
                        // always take the full turn.
                        get { return _f34df_ == _f34db_.Arc || _f34df_ == _f34db_._e187_; }
                    }

                    // the outline of a round kind, points every 5 degrees from the start angle
                    // (open kinds) or over the full turn, turned by _f3330_ about the centre
                    PointD[] _RoundPoints()
                    {
                        // Negative radii are made positive here, so the sign of r1 or _f3310_
                        // never mirrors the outline.
                        double rx = Math.Abs(r1), ry = _f34df_ == _f34db_.Circle || _f34df_ == _f34db_.Arc ? rx : Math.Abs(_f3310_);
                        double start = _Open ? _f2df7_ : 0.0;
                        // A closed kind sweeps 360 degrees from 0; an open kind sweeps from
                        // _f2df7_ to end.
                        double sweep = _Open ? end - _f2df7_ : 360.0;
                        // A sweep of zero or less wraps by one turn: start 300 and end 30 gives a
                        // sweep of -270 + 360 = 90, and equal angles give a full turn.
                        if (sweep <= 0)
                            sweep += 360.0;
                        // Each step covers at most 5 degrees and there are never fewer than 2. A
                        // 90 degree arc gives 18 steps and 19 points, a full circle gives 72 steps
                        // and 73 points (the last equal to the first), and a 3 degree arc still
                        // gives 2 steps.
                        int steps = Math.Max(2, (int)Math.Ceiling(sweep / 5.0));
                        PointD[] pts = new PointD[steps + 1];
                        for (int i = 0; i <= steps; i++)
                        {
                            double a = (start + sweep * i / steps) * Math.PI / 180.0;
                            // The y offset is negated, so with y growing downward on the device a
                            // positive angle runs upward from the x axis.
                            double px = rx * Math.Cos(a), py = -ry * Math.Sin(a);
                            // The offset is turned by _f3330_, with index 1 giving the x part and
                            // index 0 the y part of FTObject._f33ba_, and then added to the
                            // centre.
                            pts[i] = new PointD(x1 + FTObject._f33ba_(1, _f3330_, px, py), y1 + FTObject._f33ba_(0, _f3330_, px, py));
                        }
                        return pts;
                    }

                    void _SetRound(_f34db_ kind, PointD centre, double rx, double ry, double start, double end, double rotation, double thickness, Color color, Color fill, LineStyle style, LineEndCap start_cap, LineEndCap end_cap)
                    {
                        // Resetting the whole struct clears the fields that another kind may have
                        // left, such as the point arrays, text and image.
                        this = new _s2a_();
                        _f34df_ = kind;
                        // x2 and y2 repeat the centre, so code that reads the box sees a zero-size
                        // box at the centre.
                        x1 = x2 = centre.X;
                        y1 = y2 = centre.Y;
                        r1 = rx;
                        _f3310_ = ry;
                        _f2df7_ = start;
                        this.end = end;
                        _f3330_ = rotation;
                        this.thickness = thickness;
                        this.color = color;
                        _f2cdf_ = fill;
                        this.style = style;
                        _f31b0_ = start_cap;
                        _f31b1_ = end_cap;
                    }

                    // a circle; sector fills an arc made of it by its chord
                    public void _f333d_(PointD centre, double radius, double thickness, Color color, Color fill, LineStyle style, bool sector)
                    {
                        // Start and end angles are 0 and there are no caps, because a circle is
                        // drawn over the full turn.
                        _SetRound(_f34db_.Circle, centre, radius, radius, 0, 0, 0, thickness, color, fill, style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                        _f3331_ = sector;
                    }

                    // an ellipse with radii rx, ry turned by rotation degrees
                    public void _f333e_(PointD centre, double rx, double ry, double rotation, double thickness, Color color, Color fill, LineStyle style, bool sector)
                    {
                        _SetRound(_f34db_.Ellipse, centre, rx, ry, 0, 0, rotation, thickness, color, fill, style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                        _f3331_ = sector;
                    }

                    // a circular arc from start to end degrees
                    public void _f333f_(PointD centre, double radius, double start, double end, double thickness, Color color, Color fill, LineStyle style, LineEndCap start_cap, LineEndCap end_cap, bool sector)
                    {
                        _SetRound(_f34db_.Arc, centre, radius, radius, start, end, 0, thickness, color, fill, style, start_cap, end_cap);
                        _f3331_ = sector;
                    }

                    // an elliptic arc from start to end degrees, the ellipse turned by rotation
                    public void _f3340_(PointD centre, double rx, double ry, double start, double end, double rotation, double thickness, Color color, Color fill, LineStyle style, LineEndCap start_cap, LineEndCap end_cap, bool sector)
                    {
                        _SetRound(_f34db_._e187_, centre, rx, ry, start, end, rotation, thickness, color, fill, style, start_cap, end_cap);
                        _f3331_ = sector;
                    }

                    // a line from p1 to p2
                    public void AddLine(PointD p1, PointD p2, double thickness, Color color, LineStyle style, LineEndCap start_cap, LineEndCap end_cap)
                    {
                        // A line never fills, so the fill colour is set to Transparent.
                        this = new _s2a_();
                        _f34df_ = _f34db_.Line;
                        x1 = p1.X;
                        y1 = p1.Y;
                        x2 = p2.X;
                        y2 = p2.Y;
                        this.thickness = thickness;
                        this.color = color;
                        _f2cdf_ = Color.Transparent;
                        this.style = style;
                        _f31b0_ = start_cap;
                        _f31b1_ = end_cap;
                    }

                    // a rectangle (the box may have a negative width or height)
                    public void _f34ee_(RectangleD box, double thickness, Color color, Color fill, LineStyle style)
                    {
                        this = new _s2a_();
                        _f34df_ = _f34db_.Rectangle;
                        // The corners are sorted so that x1, y1 is always the smaller corner: a
                        // box at X 10 with Width -4 gives x1 6 and x2 10.
                        x1 = Math.Min(box.X, box.X + box.Width);
                        y1 = Math.Min(box.Y, box.Y + box.Height);
                        x2 = Math.Max(box.X, box.X + box.Width);
                        y2 = Math.Max(box.Y, box.Y + box.Height);
                        this.thickness = thickness;
                        this.color = color;
                        _f2cdf_ = fill;
                        this.style = style;
                    }

                    // a closed polygon through the points
                    public void _f34ed_(PointD[] points, double thickness, Color color, Color fill, LineStyle style, LineEndCap start_cap, LineEndCap end_cap)
                    {
                        this = new _s2a_();
                        _f34df_ = _f34db_.Polygon;
                        // New arrays are allocated, so later changes to the stored points do not
                        // touch the caller's PointD array.
                        _f34e8_ = new double[points.Length];
                        _f34e9_ = new double[points.Length];
                        for (int i = 0; i < points.Length; i++)
                        {
                            _f34e8_[i] = points[i].X;
                            _f34e9_[i] = points[i].Y;
                        }
                        this.thickness = thickness;
                        this.color = color;
                        _f2cdf_ = fill;
                        this.style = style;
                        _f31b0_ = start_cap;
                        _f31b1_ = end_cap;
                    }

                    /// <summary>
                    /// A text (lines joined by line breaks) at pos, aligned to it as asked (none:
                    /// left, top), turned by angle degrees.
                    /// </summary>
                    public void AddText(PointD pos, string font, FontStyle font_style, double height, ADJUSTMENTTYPE x_align, ADJUSTMENTTYPE y_align, double angle, Color color, Color fill, string[] lines)
                    {
                        this = new _s2a_();
                        _f34df_ = _f34db_.Text;
                        // A null list of lines gives an empty text, which Draw skips and counts as
                        // drawn.
                        text = lines == null ? "" : string.Join("\n", lines);
                        font_name = font;
                        this.height = height;
                        this.color = color;
                        _f2cdf_ = fill;
                        _f3330_ = angle;
                        SizeF size;
                        // The size is measured at a pixel height of at least 1 on a 1 x 1 bitmap.
                        // font_style is used only for this measurement and is not stored, and Draw
                        // draws with a regular style.
                        using (Bitmap bmp = new Bitmap(1, 1))
                        using (Graphics g = Graphics.FromImage(bmp))
                        using (Font f = new Font(font, (float)Math.Max(height, 1.0), font_style, GraphicsUnit.Pixel))
                            size = g.MeasureString(text, f, PointF.Empty, StringFormat.GenericTypographic);
                        double x = pos.X, y = pos.Y;
                        // The stored box always starts at its left and top edge. With centre
                        // alignment and a measured width of 40, a pos.X of 100 becomes x1 = 80.
                        if (x_align == ADJUSTMENTTYPE.ADJ_CENTER)
                            x -= size.Width / 2;
                        else if (x_align == ADJUSTMENTTYPE.ADJ_RIGHT)
                            x -= size.Width;
                        if (y_align == ADJUSTMENTTYPE.ADJ_CENTER)
                            y -= size.Height / 2;
                        else if (y_align == ADJUSTMENTTYPE.ADJ_BOTTOM)
                            y -= size.Height;
                        // The box is the measured size placed at the aligned corner; _f359c_ and
                        // _f3598_ then move it like any other box.
                        x1 = x;
                        y1 = y;
                        x2 = x + size.Width;
                        y2 = y + size.Height;
                    }

                    /// <summary>
                    /// A Bezier curve through its control points (three: quadratic, four: cubic; other
                    /// counts are joined straight), kept as an open polyline of 16 steps.
                    /// </summary>
                    public void AddBezier(PointD[] points, double thickness, Color color, Color fill, LineStyle style, LineEndCap start_cap, LineEndCap end_cap)
                    {
                        List<PointD> pts = new List<PointD>();
                        // The curve is sampled at t = 0, 1/16 .. 1, giving 17 points that start on
                        // the first control point and end on the last.
                        if (points.Length == 3 || points.Length == 4)
                        {
                            for (int i = 0; i <= 16; i++)
                            {
                                // u is 1 - t, so the weights are the Bernstein terms u², 2ut, t²
                                // for three points and u³, 3u²t, 3ut², t³ for four.
                                double t = i / 16.0, u = 1 - t;
                                if (points.Length == 3)
                                    pts.Add(new PointD(u * u * points[0].X + 2 * u * t * points[1].X + t * t * points[2].X, u * u * points[0].Y + 2 * u * t * points[1].Y + t * t * points[2].Y));
                                else
                                    pts.Add(new PointD(u * u * u * points[0].X + 3 * u * u * t * points[1].X + 3 * u * t * t * points[2].X + t * t * t * points[3].X, u * u * u * points[0].Y + 3 * u * u * t * points[1].Y + 3 * u * t * t * points[2].Y + t * t * t * points[3].Y));
                            }
                        }
                        else
                            pts.AddRange(points);
                        // _f34ed_ resets the struct and sets the kind to Polygon, so the kind is
                        // changed to the open _e185_ afterwards; set before this call it would be
                        // overwritten.
                        _f34ed_(pts.ToArray(), thickness, color, fill, style, start_cap, end_cap);
                        _f34df_ = _f34db_._e185_;
                    }

                    /// <summary>
                    /// A picture from file at pos with the size given; own tells the file is the picture
                    /// itself, picture the loaded picture (null: loaded from the file when drawn).
                    /// </summary>
                    public void AddImageLink(string file, PointD pos, _s20_ size, bool own, Image picture)
                    {
                        // image may already be loaded; when it is null, Draw loads image_file on
                        // first use.
                        this = new _s2a_();
                        _f34df_ = _f34db_.Image;
                        image_file = file;
                        image_own = own;
                        image = picture;
                        x1 = pos.X;
                        y1 = pos.Y;
                        // The box runs from pos across the given width and height; negative sizes
                        // are not sorted the way _f34ee_ sorts them.
                        x2 = pos.X + size.Width;
                        y2 = pos.Y + size.Height;
                        color = Color.Black;
                        _f2cdf_ = Color.Transparent;
                    }

                    public _s2a_ Clone()
                    {
                        // Copying the struct copies every field, but the two point arrays would
                        // still be shared, so they are copied below. Without that, scaling or
                        // moving the clone would also change this primitive. image and the strings
                        // stay shared.
                        _s2a_ p = this;
                        if (_f34e8_ != null)
                            p._f34e8_ = (double[])_f34e8_.Clone();
                        if (_f34e9_ != null)
                            p._f34e9_ = (double[])_f34e9_.Clone();
                        return p;
                    }

                    // the points that define the primitive (box corners or polyline points)
                    PointD[] _Points()
                    {
                        // Round kinds are sampled every 5 degrees, so their points and the bounds
                        // built from them follow the curve only up to that step.
                        if (_Round)
                            return _RoundPoints();
                        // A polyline kind whose arrays are missing falls through to the box
                        // corners below.
                        if ((_f34df_ == _f34db_._e191_ || _f34df_ == _f34db_._e185_ || _f34df_ == _f34db_.Polygon) && _f34e8_ != null && _f34e9_ != null)
                        {
                            // Empty arrays give no points; GetRealExtent then returns an empty
                            // rectangle and Draw returns false.
                            int n = Math.Min(_f34e8_.Length, _f34e9_.Length);
                            PointD[] pts = new PointD[n];
                            for (int i = 0; i < n; i++)
                                pts[i] = new PointD(_f34e8_[i], _f34e9_[i]);
                            return pts;
                        }
                        if (_f34df_ == _f34db_.Line)
                            return new PointD[] { new PointD(x1, y1), new PointD(x2, y2) };
                        // The four corners run x1,y1 → x2,y1 → x2,y2 → x1,y2, so Draw only has to
                        // repeat the first corner to close the outline.
                        return new PointD[] { new PointD(x1, y1), new PointD(x2, y1), new PointD(x2, y2), new PointD(x1, y2) };
                    }

                    /// <summary>
                    /// The closed outline of the primitive (for hatching): the corners of a
                    /// rectangle, the points of a polygon or closed polyline, an ellipse as a
                    /// polygon, and an arc as a pie when pie is set. Null for open shapes and texts.
                    /// </summary>
                    public PointD[] _Outline(bool pie)
                    {
                        switch (_f34df_)
                        {
                            case _f34db_.Rectangle:
                            case _f34db_.Polygon:
                                return _Points();
                            case _f34db_._e191_:
                                PointD[] pts = _Points();
                                // An open polyline counts as closed only with more than 3 points
                                // whose first and last lie within FTCompare.Epsilon of each other,
                                // such as a square drawn as 5 points ending on its start;
                                // otherwise there is no outline.
                                return pts.Length > 3 && FTCompare._f3e49_(pts[0], pts[pts.Length - 1]) < FTCompare.Epsilon ? pts : null;
                            case _f34db_.Ellipse:
                            case _f34db_.Circle:
                            case _f34db_.Arc:
                            case _f34db_._e187_:
                                // an arc closes through its centre (pie) or along its chord
                                List<PointD> outline = new List<PointD>();
                                // Only open kinds add the centre, so pie has no effect on circles
                                // and ellipses. An arc without pie closes along its chord when the
                                // polygon is filled.
                                if (_Open && pie)
                                    outline.Add(new PointD(x1, y1));
                                outline.AddRange(_RoundPoints());
                                return outline.ToArray();
                            default:
                                return null;
                        }
                    }

                    public void _f359c_(double scale)
                    {
                        // The same factor is used on both axes.
                        _f359c_(scale, scale);
                    }

                    public void _f359c_(double sx, double sy)
                    {
                        // Both box corners and every array point are scaled. A negative factor
                        // mirrors the coordinates, while the radii and text height below use the
                        // absolute value and stay positive.
                        x1 *= sx;
                        x2 *= sx;
                        y1 *= sy;
                        y2 *= sy;
                        if (_f34e8_ != null)
                            for (int i = 0; i < _f34e8_.Length; i++)
                                _f34e8_[i] *= sx;
                        if (_f34e9_ != null)
                            for (int i = 0; i < _f34e9_.Length; i++)
                                _f34e9_[i] *= sy;
                        // Only a text primitive's height follows the vertical scale; r1 follows x
                        // and _f3310_ follows y.
                        if (_f34df_ == _f34db_.Text)
                            height *= Math.Abs(sy);
                        r1 *= Math.Abs(sx);
                        _f3310_ *= Math.Abs(sy);
                    }

                    // turns the primitive by rotation degrees about the layer's reference point
                    public void _f3598_(double rotation)
                    {
                        // A line turns both end points about the reference point, so its length is
                        // kept.
                        if (_f34df_ == _f34db_.Line)
                        {
                            double a = FTObject._f33ba_(1, rotation, x1, y1), b = FTObject._f33ba_(0, rotation, x1, y1);
                            double c = FTObject._f33ba_(1, rotation, x2, y2), d = FTObject._f33ba_(0, rotation, x2, y2);
                            x1 = a; y1 = b; x2 = c; y2 = d;
                            return;
                        }
                        if (_Round)
                        {
                            // the centre turns; an ellipse turns its axes, an arc its angles
                            double a = FTObject._f33ba_(1, rotation, x1, y1), b = FTObject._f33ba_(0, rotation, x1, y1);
                            x1 = x2 = a;
                            y1 = y2 = b;
                            // A circle keeps only its new centre. An arc turns its start and end
                            // angles, and an ellipse or elliptic arc turns its axes through
                            // _f3330_.
                            if (_f34df_ == _f34db_.Arc)
                            {
                                _f2df7_ += rotation;
                                end += rotation;
                            }
                            else if (_f34df_ != _f34db_.Circle)
                                _f3330_ += rotation;
                            return;
                        }
                        // Polylines and polygons turn every point.
                        if (_f34e8_ != null && _f34e9_ != null)
                        {
                            for (int i = 0; i < Math.Min(_f34e8_.Length, _f34e9_.Length); i++)
                            {
                                double a = FTObject._f33ba_(1, rotation, _f34e8_[i], _f34e9_[i]);
                                double b = FTObject._f33ba_(0, rotation, _f34e8_[i], _f34e9_[i]);
                                _f34e8_[i] = a;
                                _f34e9_[i] = b;
                            }
                            return;
                        }
                        // a box keeps its size and turns about the reference point with its center;
                        // an arc also turns its angles
                        double cx = (x1 + x2) / 2, cy = (y1 + y2) / 2;
                        // The remaining box kinds (rectangle, text, marker, image) move their
                        // centre and stay axis-aligned.
                        double ncx = FTObject._f33ba_(1, rotation, cx, cy), ncy = FTObject._f33ba_(0, rotation, cx, cy);
                        double w = x2 - x1, h = y2 - y1;
                        // IEEERemainder brings the angle into -90 .. 90 around a multiple of 180,
                        // so width and height swap near 90 and 270 degrees. Rotation 90 gives 90
                        // and swaps, 30 gives 30 and does not, 135 gives -45 and does not, and 270
                        // gives -90 and swaps.
                        bool quarter = Math.Abs(Math.IEEERemainder(rotation, 180.0)) > 45.0;
                        // Text boxes keep their width and height whatever the angle.
                        if (quarter && _f34df_ != _f34db_.Text)
                        {
                            double t = w;
                            w = h;
                            h = t;
                        }
                        x1 = ncx - w / 2; x2 = ncx + w / 2; y1 = ncy - h / 2; y2 = ncy + h / 2;
                        if (_f34df_ == _f34db_.Arc)
                        {
                            _f2df7_ += rotation;
                            end += rotation;
                        }
                    }

                    public void _f359e_(double dx, double dy)
                    {
                        // A shift moves the box corners and every array point. Radii and angles do
                        // not change, since round kinds are placed by their centre in x1, y1.
                        x1 += dx;
                        x2 += dx;
                        y1 += dy;
                        y2 += dy;
                        if (_f34e8_ != null)
                            for (int i = 0; i < _f34e8_.Length; i++)
                                _f34e8_[i] += dx;
                        if (_f34e9_ != null)
                            for (int i = 0; i < _f34e9_.Length; i++)
                                _f34e9_[i] += dy;
                    }

                    /// <summary>
                    /// The bounds of the primitive after scaling by sx, sy and turning by rot
                    /// degrees about the layer's reference point. Hatched layers count their
                    /// closed primitives as filled (no change to the bounds).
                    /// </summary>
                    public RectangleD GetRealExtent(double rot, double sx, double sy, bool hatched)
                    {
                        // The limits start inverted so that the first point sets all four.
                        double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
                        foreach (PointD p in _Points())
                        {
                            // Each point is scaled first and then turned, the same order _Map uses
                            // for the layer step.
                            double x = p.X * sx, y = p.Y * sy;
                            double rx = FTObject._f33ba_(1, rot, x, y), ry = FTObject._f33ba_(0, rot, x, y);
                            minX = Math.Min(minX, rx);
                            minY = Math.Min(minY, ry);
                            maxX = Math.Max(maxX, rx);
                            maxY = Math.Max(maxY, ry);
                        }
                        // The limits stay inverted only when _Points gave no points, for example
                        // empty polyline arrays, and then an empty rectangle comes back.
                        if (minX > maxX)
                            return new RectangleD();
                        return new RectangleD(minX, minY, maxX - minX, maxY - minY);
                    }

                    // layer point -> device point: layer scale/rotation/reference, then outer
                    // scale/rotation/reference, then the origin, zoom and pixel offset
                    static PointF _Map(double x, double y, PointD ori, PointD refp, PointD lref, double sxo, double sxl, double syo, double syl, double roto, double rotl, double zoom, PointF offset)
                    {
                        // The layer step scales, turns and adds the layer reference, the outer
                        // step does the same with the reference and origin, and the result is
                        // zoomed and offset. Leaving out the turns, layer scale 2, layer reference
                        // (1, 1), reference (10, 0), zoom 2 and offset (5, 5) take (3, 4) to (6,
                        // 8), (7, 9), (17, 9) and device (39, 23).
                        x *= sxl;
                        y *= syl;
                        double ax = FTObject._f33ba_(1, rotl, x, y) + lref.X;
                        double ay = FTObject._f33ba_(0, rotl, x, y) + lref.Y;
                        ax *= sxo;
                        ay *= syo;
                        double bx = FTObject._f33ba_(1, roto, ax, ay) + refp.X + ori.X;
                        double by = FTObject._f33ba_(0, roto, ax, ay) + refp.Y + ori.Y;
                        // Rounding to float happens only at the device step, so all earlier steps
                        // keep double precision.
                        return new PointF((float)(bx * zoom + offset.X), (float)(by * zoom + offset.Y));
                    }

                    public bool Draw(Graphics g, PointD ori_point, PointD ref_point, PointD layer_ref, double sx_outer, double sx_layer, double sy_outer, double sy_layer, double rot_outer, double rot_layer, double zoom, PointF offset, _c1a7_ options)
                    {
                        try
                        {
                            // The pen width is in device units: a thickness of 0.5 at zoom 4 gives
                            // a 2 pixel pen.
                            double width = thickness > 0 ? thickness * zoom : SharedResources._f31e3_ * zoom;
                            Pen pen = SharedResources.GetPen(zoom, color, width, style);
                            // Filling depends only on whether FTCompare._f3e3e_ accepts the fill
                            // colour; closed boxes and polygons, and round kinds, are the only
                            // kinds that fill.
                            bool fill = !FTCompare._f3e3e_(_f2cdf_);
                            if (_f34df_ == _f34db_.Text)
                            {
                                // An empty text returns true, so it does not count as a failed
                                // draw.
                                if (string.IsNullOrEmpty(text))
                                    return true;
                                // Only the top-left corner x1, y1 is mapped. The text is not
                                // turned by the layer or outer rotation, nor by its own _f3330_.
                                PointF p = _Map(x1, y1, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset);
                                // The pixel size is the text height times both vertical scales and
                                // the zoom, made positive so that a mirroring scale keeps it
                                // valid.
                                Font font = SharedResources.GetFont(g, font_name, Math.Abs(height * sy_outer * sy_layer) * zoom, FontStyle.Regular);
                                if (font == null)
                                    return false;
                                SolidBrush sb = SharedResources._f329c_(color);
                                // The render cache gets an identity Matrix, so the text is placed
                                // only by the mapped point.
                                if (SharedResources._f31c4_ != null)
                                    SharedResources._f31c4_.AddText(text, font, sb, p.X, p.Y, StringFormat.GenericTypographic, new Matrix(), false);
                                else
                                    g.DrawString(text, font, sb, p);
                                return true;
                            }
                            if (_f34df_ == _f34db_.Image)
                            {
                                // Copying the file's image into a new Bitmap lets the using block
                                // dispose the image that Image.FromFile opened, which keeps the
                                // file locked while it is alive. A file that fails to load leaves
                                // image null.
                                if (image == null && image_file != null && System.IO.File.Exists(image_file))
                                {
                                    try
                                    {
                                        using (Image src = Image.FromFile(image_file))
                                            image = new Bitmap(src);
                                    }
                                    catch
                                    {
                                    }
                                }
                                PointF a = _Map(x1, y1, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset);
                                PointF b = _Map(x2, y2, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset);
                                // The box spans the two mapped corners and is sorted, so under any
                                // turn or mirror it is the axis-aligned box around them.
                                RectangleF box = RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
                                // Without a picture a frame in the line pen marks where it
                                // belongs.
                                if (image != null)
                                    g.DrawImage(image, box);
                                else
                                    g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                                return true;
                            }
                            if (_f34df_ == _f34db_.Line)
                            {
                                // A line is two mapped end points drawn as a polyline, so the caps
                                // stored in _f31b0_ and _f31b1_ are not applied here.
                                DrawLines(g, pen, new PointF[] { _Map(x1, y1, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset), _Map(x2, y2, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset) });
                                return true;
                            }
                            if (_Round)
                            {
                                // circles, ellipses and arcs are drawn as polylines of 5 degree
                                // steps so that any rotation and scale maps them exactly; a filled
                                // arc is closed as a pie or along its chord (_f3331_)
                                if (fill)
                                {
                                    // The fill is drawn before the outline so the outline stays
                                    // visible on top. When _f3331_ is not set, !_f3331_ makes a
                                    // filled arc close through its centre (pie).
                                    PointD[] area = _Outline(!_f3331_);
                                    PointF[] dev_area = new PointF[area.Length];
                                    for (int i = 0; i < area.Length; i++)
                                        dev_area[i] = _Map(area[i].X, area[i].Y, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset);
                                    FillPolygon(g, SharedResources._f329c_(_f2cdf_), dev_area);
                                }
                                // The outline is the open sample list, so an arc is drawn without
                                // its closing edges; a full turn closes because its last point
                                // equals its first.
                                PointD[] round = _RoundPoints();
                                PointF[] pts = new PointF[round.Length];
                                for (int i = 0; i < round.Length; i++)
                                    pts[i] = _Map(round[i].X, round[i].Y, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset);
                                DrawLines(g, pen, pts);
                                return true;
                            }
                            PointD[] local = _Points();
                            // Every kind except the two open polylines (rectangle, polygon, marker
                            // and any other) is closed by repeating its first device point.
                            bool closed = _f34df_ != _f34db_._e191_ && _f34df_ != _f34db_._e185_;
                            PointF[] dev = new PointF[local.Length + (closed ? 1 : 0)];
                            for (int i = 0; i < local.Length; i++)
                                dev[i] = _Map(local[i].X, local[i].Y, ori_point, ref_point, layer_ref, sx_outer, sx_layer, sy_outer, sy_layer, rot_outer, rot_layer, zoom, offset);
                            // A rectangle thus maps its 4 corners into 5 device points.
                            if (closed && local.Length > 0)
                                dev[local.Length] = dev[0];
                            // Fewer than two device points cannot form a line, which happens when
                            // the arrays give no points or only one for an open polyline.
                            if (dev.Length < 2)
                                return false;
                            if (fill && closed)
                                FillPolygon(g, SharedResources._f329c_(_f2cdf_), dev);
                            // A marker draws its outline only when no options are given or
                            // options._f35c9_ is set; its fill does not depend on that flag.
                            if (_f34df_ != _f34db_.Marker || options == null || options._f35c9_)
                                DrawLines(g, pen, dev);
                            return true;
                        }
                        catch
                        {
                            // Any exception in mapping, pens, fonts or drawing ends in false
                            // instead of reaching the caller.
                            return false;
                        }
                    }

                    public bool Draw(Graphics g, PointD ori_point, PointD ref_point, double sx, double sy, double rotation, double zoom, PointF offset, _c1a7_ options)
                    {
                        // The layer step is made neutral: a layer reference at the origin, scale 1
                        // and no rotation, so only the outer transform applies.
                        return Draw(g, ori_point, ref_point, new PointD(), sx, 1.0, sy, 1.0, rotation, 0.0, zoom, offset, options);
                    }

                    #region drawing to the render cache or the Graphics
                    public static void DrawLine(Graphics g, Pen p, double x1, double y1, double x2, double y2)
                    {
                        // Every helper below makes the same choice: when SharedResources._f31c4_
                        // is set the shape goes there instead of to g.
                        if (SharedResources._f31c4_ != null)
                            SharedResources._f31c4_.AddLine(p, x1, y1, x2, y2);
                        else
                            g.DrawLine(p, (float)x1, (float)y1, (float)x2, (float)y2);
                    }

                    public static void DrawLines(Graphics g, Pen p, PointF[] points)
                    {
                        // The render cache takes the device points as given; the Graphics draws
                        // them with its current transform.
                        if (SharedResources._f31c4_ != null)
                            SharedResources._f31c4_.AddPolyline(p, points);
                        else
                            g.DrawLines(p, points);
                    }

                    public static void DrawLines(Graphics g, Pen p, PointD[] points)
                    {
                        // Each PointD is converted through _f316d_ before the PointF overload
                        // chooses its target.
                        PointF[] pf = new PointF[points.Length];
                        for (int i = 0; i < points.Length; i++)
                            pf[i] = points[i]._f316d_();
                        DrawLines(g, p, pf);
                    }

                    public static void DrawRectangle(Graphics g, Pen p, double x, double y, double w, double h)
                    {
                        if (SharedResources._f31c4_ != null)
                            SharedResources._f31c4_.AddRectangle(p, new RectangleD(x, y, w, h));
                        else
                            g.DrawRectangle(p, (float)x, (float)y, (float)w, (float)h);
                    }

                    public static void DrawRectangle(Graphics g, Pen p, RectangleD r)
                    {
                        DrawRectangle(g, p, r.X, r.Y, r.Width, r.Height);
                    }

                    public static void DrawEllipse(Graphics g, Pen p, double x, double y, double w, double h)
                    {
                        // The render cache receives the ellipse box rounded to whole units, while
                        // the Graphics path keeps fractions.
                        if (SharedResources._f31c4_ != null)
                            SharedResources._f31c4_.AddEllipse(p, (int)Math.Round(x), (int)Math.Round(y), (int)Math.Round(w), (int)Math.Round(h));
                        else
                            g.DrawEllipse(p, (float)x, (float)y, (float)w, (float)h);
                    }

                    public static void DrawArc(Graphics g, Pen p, double x, double y, double w, double h, double start, double sweep)
                    {
                        // The render cache is given start and end angles (start + sweep), while
                        // Graphics.DrawArc takes start and sweep.
                        if (SharedResources._f31c4_ != null)
                            SharedResources._f31c4_.AddArc(p, (int)Math.Round(x), (int)Math.Round(y), (int)Math.Round(w), (int)Math.Round(h), start, start + sweep);
                        else
                            g.DrawArc(p, (float)x, (float)y, (float)w, (float)h, (float)start, (float)sweep);
                    }

                    static void FillPolygon(Graphics g, SolidBrush brush, PointF[] points)
                    {
                        if (SharedResources._f31c4_ != null)
                            SharedResources._f31c4_.FillPolygon(brush, points);
                        else
                            g.FillPolygon(brush, points);
                    }

                    // a text in its box, anchored at the box's edge or middle as the format aligns it
                    static void DrawString(Graphics g, string text, Font font, SolidBrush brush, RectangleF box, StringFormat format)
                    {
                        // The render cache places text by an anchor point: the box's left edge for
                        // Near alignment, its middle for Center and its right edge for Far, with
                        // g's current transform.
                        if (SharedResources._f31c4_ != null)
                            SharedResources._f31c4_.AddText(text, font, brush, format.Alignment == StringAlignment.Near ? box.X : format.Alignment == StringAlignment.Center ? box.X + box.Width / 2 : box.Right, box.Y, format, g.Transform, false);
                        else
                            g.DrawString(text, font, brush, box, format);
                    }

                    /// <summary>
                    /// Draws a text with a thin light outline so it stays readable on any
                    /// background (decorated labels).
                    /// </summary>
                    public static void _f3519_(Graphics g, string text, Font font, Brush brush, int x, int y, StringFormat format)
                    {
                        // The halo is white at alpha 160 of 255, so the background still shows a
                        // little through the outline.
                        using (SolidBrush halo = new SolidBrush(Color.FromArgb(160, Color.White)))
                        {
                            // The text is drawn at the eight one-pixel offsets around (x, y),
                            // skipping (0, 0), which gives a ring one pixel wide.
                            for (int dx = -1; dx <= 1; dx++)
                                for (int dy = -1; dy <= 1; dy++)
                                    if (dx != 0 || dy != 0)
                                        g.DrawString(text, font, halo, x + dx, y + dy, format);
                        }
                        // The real text is drawn last, on top of the halo. All nine draws go
                        // straight to g, not to the render cache.
                        g.DrawString(text, font, brush, x, y, format);
                    }

                    /// <summary>
                    /// Draws the lines of a text box into the box of size (w, h) in device units whose
                    /// top is y and whose left edge, middle or right edge (as h_align says) is x.
                    /// As a table (rows split at tabs) the columns get the given widths (or their
                    /// measured ones), cells get the spacing percentages of a character cell as
                    /// padding, and grid lines and a header background are drawn when their colours
                    /// are set. measured receives the size the text takes.
                    /// </summary>
                    public static void _f352c_(Graphics g, Matrix m, SolidBrush brush, double x, double y, double w, double h, string font_name, double font_height, _f343c_ h_align, _f343d_ v_align, FontStyle font_style, string[] lines, ref SizeF measured, bool clip, bool table, bool wrap, double h_spacing, double v_spacing, Color grid_color, Color header_color, double line_width, int[] column_widths)
                    {
                        // measured is reset first, so a null or empty line list leaves it empty.
                        measured = SizeF.Empty;
                        if (lines == null || lines.Length == 0)
                            return;
                        // This turns the alignment point into the left edge: right alignment with
                        // w 100 and x 250 gives x 150.
                        x -= AlignmentOffset(h_align, w);
                        Font font = SharedResources.GetFont(g, font_name, Math.Abs(font_height), font_style);
                        if (font == null)
                            return;
                        StringFormat format = new StringFormat();
                        // Left maps to Near, Right to Far, and every other value to Center; lines
                        // start at the top of their cell box.
                        format.Alignment = h_align == _f343c_.Left ? StringAlignment.Near : h_align == _f343c_.Right ? StringAlignment.Far : StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Near;
                        // NoWrap keeps each line on one row; with wrap set, text longer than its
                        // cell box breaks inside it.
                        if (!wrap)
                            format.FormatFlags |= StringFormatFlags.NoWrap;
                        // The spacing values are fractions of the size of "Wg" in this font:
                        // h_spacing 0.5 with a measured width of 20 gives a pad_x of 10.
                        SizeF cell = g.MeasureString("Wg", font);
                        float pad_x = (float)(h_spacing * cell.Width);
                        float pad_y = (float)(v_spacing * cell.Height);
                        // rows and columns
                        List<string[]> rows = new List<string[]>(lines.Length);
                        int columns = 1;
                        foreach (string line in lines)
                        {
                            // Only tables split at tabs; other lines stay one cell each, and null
                            // lines become empty strings.
                            string[] cells = table ? (line ?? "").Split('\t') : new string[] { line ?? "" };
                            rows.Add(cells);
                            columns = Math.Max(columns, cells.Length);
                        }
                        float[] widths = new float[columns];
                        float[] heights = new float[rows.Count];
                        for (int r = 0; r < rows.Count; r++)
                        {
                            for (int c = 0; c < rows[r].Length; c++)
                            {
                                // An empty cell is measured as a space, so empty rows keep a
                                // line's height. Each column takes its widest cell plus pad_x, and
                                // each row its tallest cell plus pad_y.
                                SizeF s = g.MeasureString(rows[r][c].Length > 0 ? rows[r][c] : " ", font);
                                widths[c] = Math.Max(widths[c], s.Width + pad_x);
                                heights[r] = Math.Max(heights[r], s.Height + pad_y);
                            }
                        }
                        // Given widths replace the measured ones only for tables, only when there
                        // is one entry per column, and only where the entry is above 0.
                        if (table && column_widths != null && column_widths.Length == columns)
                            for (int c = 0; c < columns; c++)
                                if (column_widths[c] > 0)
                                    widths[c] = column_widths[c];
                        float total_w = 0, total_h = 0;
                        foreach (float cw in widths)
                            total_w += cw;
                        foreach (float rh in heights)
                            total_h += rh;
                        // Plain text takes at least the box width, so each line's Near, Center or
                        // Far alignment works across the whole box.
                        if (!table)
                            total_w = Math.Max(total_w, (float)w);
                        measured = new SizeF(total_w, total_h);
                        float top = (float)y;
                        // A centred text of height 40 in a box of height 100 starts 30 below y;
                        // bottom alignment starts it 60 below y. A text taller than the box starts
                        // above y.
                        if (v_align == _f343d_.Center)
                            top = (float)(y + (h - total_h) / 2);
                        else if (v_align == _f343d_.Bottom)
                            top = (float)(y + h - total_h);
                        GraphicsState saved = null;
                        // The clip is set on a saved state, so the finally block can restore the
                        // caller's clip and transform even if drawing throws.
                        if (clip)
                        {
                            saved = g.Save();
                            g.SetClip(new RectangleF((float)x, (float)y, (float)w, (float)h));
                        }
                        try
                        {
                            float row_y = top;
                            for (int r = 0; r < rows.Count; r++)
                            {
                                float col_x = (float)x;
                                // The header background fills the first row across the full table
                                // width before its text is drawn, so the text lands on top.
                                if (r == 0 && table && !FTCompare._f3e3e_(header_color))
                                    g.FillRectangle(SharedResources._f329c_(header_color), col_x, row_y, total_w, heights[r]);
                                for (int c = 0; c < rows[r].Length; c++)
                                {
                                    // Plain text uses the full width for each line; table cells
                                    // use their column width.
                                    float cw = table ? widths[c] : total_w;
                                    // Each cell box is inset by half the padding on each side and
                                    // is never smaller than 1 by 1.
                                    RectangleF box = new RectangleF(col_x + pad_x / 2, row_y + pad_y / 2, Math.Max(cw - pad_x, 1), Math.Max(heights[r] - pad_y, 1));
                                    DrawString(g, rows[r][c], font, brush, box, format);
                                    col_x += cw;
                                }
                                // A grid line is drawn across the top of each row after that row's
                                // cells.
                                if (table && !FTCompare._f3e3e_(grid_color))
                                    DrawLine(g, SharedResources.GetPen(grid_color, line_width), (float)x, row_y, (float)x + total_w, row_y);
                                row_y += heights[r];
                            }
                            // The bottom edge and the vertical lines come last: one at the left
                            // edge and one after each column, so 3 columns give 4 vertical lines.
                            if (table && !FTCompare._f3e3e_(grid_color))
                            {
                                Pen gp = SharedResources.GetPen(grid_color, line_width);
                                DrawLine(g, gp, (float)x, row_y, (float)x + total_w, row_y);
                                float col_x = (float)x;
                                DrawLine(g, gp, col_x, top, col_x, row_y);
                                foreach (float cw in widths)
                                {
                                    col_x += cw;
                                    DrawLine(g, gp, col_x, top, col_x, row_y);
                                }
                            }
                        }
                        finally
                        {
                            // The state is restored only when clipping saved it.
                            if (saved != null)
                                g.Restore(saved);
                        }
                    }
                    #endregion

                    /// <summary>How far the alignment point of a text of width w lies right of its left edge.</summary>
                    private static double AlignmentOffset(_f343c_ h_align, double w)
                    {
                        // For w 100: Right gives 100, Center gives 50, and Left or any other value
                        // gives 0.
                        return h_align == _f343c_.Right ? w : h_align == _f343c_.Center ? w / 2 : 0;
                    }

                    /// <summary>
                    /// Draws a text (lines split at line breaks) into the box (x, y, w, h), as the
                    /// library window (LibraryWindow) draws folder names and symbol labels.
                    /// </summary>
                    public static void DrawString(Graphics g, Matrix m, SolidBrush brush, double x, double y, double w, double h, string font_name, double font_height, _f343c_ h_align, _f343d_ v_align, FontStyle font_style, string text, bool clip, bool wrap)
                    {
                        SizeF measured = SizeF.Empty;
                        // The offset added here is subtracted again at the start of _f352c_, so x
                        // stays the left edge of the box for every alignment. No padding, table,
                        // grid or column widths are used.
                        _f352c_(g, m, brush, x + AlignmentOffset(h_align, w), y, w, h, font_name, font_height, h_align, v_align, font_style, (text ?? "").Split('\n'), ref measured, clip, false, wrap, 0, 0, Color.Transparent, Color.Transparent, 0, null);
                    }
                }
            }
        }
    }
}
