using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            /// <summary>
            /// A drawing layer of a component: primitives and connectors, with its own reference
            /// point, scale and rotation inside the component.
            /// </summary>
            public partial class _c1a4_
            {
                /// <summary>
                /// Animation data of a layer (simulation): the attribute that moves it and how far.
                /// </summary>
                public class _c1a5_
                {
                    public string attribute;
                    public double dx;
                    public double dy;
                    public double rotation;

                    public _c1a5_ Clone()
                    {
                        return (_c1a5_)MemberwiseClone();
                    }
                }

                /// <summary>
                /// Hatching of the closed primitives of a layer.
                /// </summary>
                public class _c1a6_
                {
                    public double angle;
                    public double spacing;
                    public LineStyle style = LineStyle.STY_STDLINE;
                    public double thickness;
                    public Color col = Color.Black;
                    // second (cross) hatching: on, angle offset, spacing, style, thickness, colour
                    public bool _f34d9_;
                    public double _f34d5_;
                    public double _f34d4_;
                    public LineStyle _f34d7_ = LineStyle.STY_STDLINE;
                    public double _f34d8_;
                    public Color _f34d6_ = Color.Black;
                    // the spacing stays fixed when the layer is scaled, the angle when it is turned
                    public bool _f114f_;
                    public bool _f1150_;

                    public _c1a6_ Clone()
                    {
                        return (_c1a6_)MemberwiseClone();
                    }

                    /// <summary>
                    /// The hatching as settings for the user (spacings in mm), the inverse of
                    /// _f35bf_: spacings are scaled back by the page scale.
                    /// </summary>
                    public HatchingSettings _f3327_(double scale)
                    {
                        HatchingSettings h = new HatchingSettings();
                        h.Angle = angle;
                        h.Spacing = FTConvert.PixelToUnit(spacing * scale, FTUnitLength.Unit_mm);
                        h._f3c8e_ = "mm";
                        h.LineStyle = style;
                        h._f3c8a_ = thickness;
                        h.LineColor = col;
                        h._f3c90_ = _f34d9_;
                        h._f3c8c_ = _f34d5_;
                        h._f3c8d_ = FTConvert.PixelToUnit(_f34d4_ * scale, FTUnitLength.Unit_mm);
                        h._f3c8f_ = "mm";
                        h._f3c89_ = _f34d7_;
                        h._f3c8b_ = _f34d8_;
                        h._f3c88_ = _f34d6_;
                        return h;
                    }
                }

                /// <summary>
                /// Options for drawing a layer and measuring its extent.
                /// </summary>
                public class _c1a7_
                {
                    // clip the extent to the layer box
                    public bool _f35c0_;
                    public bool _f35c1_;
                    // include attached objects (labels, text boxes) in the extent
                    public bool _f35c2_;
                    public bool _f35c3_;
                    public bool _f35c4_;
                    public bool _f35c5_;
                    // apply the layer's scale, rotation and move offset
                    public bool _f35c6_;
                    public bool _f35c7_;
                    public bool _f35c8_;
                    // draw marker primitives
                    public bool _f35c9_;
                    // line thickness override (below 0: none)
                    public double _f35ce_ = -1.0;
                    // the layer being drawn has hatching
                    public bool _f35d1_;
                    // line style and colour overrides (STY_NO_VALUE, Transparent: none)
                    public LineStyle _f217e_ = LineStyle.STY_NO_VALUE;
                    public Color _f217f_ = Color.Transparent;
                    // black is drawn white (dark background)
                    public bool _fdf0_;

                    public _c1a7_()
                    {
                    }

                    public _c1a7_(bool scale, bool rotate, bool move, bool markers, bool clip, bool c4, bool c5)
                    {
                        _f35c6_ = scale;
                        _f35c7_ = rotate;
                        _f35c8_ = move;
                        _f35c9_ = markers;
                        _f35c0_ = clip;
                        _f35c4_ = c4;
                        _f35c5_ = c5;
                    }
                }

                public bool visible = true;
                // render cache of the layer
                public GalriVia.ComponentGraphics _fdc2_;
                private double _f35b8_ = 1.0;
                private double my_scale_y = 1.0;
                private double _f35bc_ = 1.0;
                private double _f35bd_ = 1.0;

                public _c1a4_()
                {
                }

                public _c1a4_(string name)
                {
                    this.name = name;
                }

                /// <summary>
                /// Adds the hatch lines of the layer's hatching (and its cross hatching) to every
                /// closed primitive. The layer is drawn scaled by sx, sy and turned by r: a
                /// hatching that keeps its spacing (_f114f_) or its angle (_f1150_) on the page is
                /// laid out against that.
                /// </summary>
                void _AddHatchLines(double sx, double sy, double r, bool fill_pie)
                {
                    if (Hatching == null || _f35b3_ == null)
                        return;
                    double scale = Math.Sqrt(Math.Abs(sx * sy));
                    if (scale <= 0)
                        scale = 1.0;
                    List<_s2a_> lines = new List<_s2a_>();
                    foreach (_s2a_ prim in _f35b3_)
                    {
                        if (prim._f34e6_)
                            continue;
                        PointD[] outline = prim._Outline(fill_pie);
                        if (outline == null || outline.Length < 3)
                            continue;
                        _Hatch(outline, Hatching.angle - (Hatching._f1150_ ? r : 0), Hatching.spacing / (Hatching._f114f_ ? scale : 1.0), Hatching.col, Hatching.thickness, Hatching.style, lines);
                        if (Hatching._f34d9_)
                            _Hatch(outline, Hatching.angle + Hatching._f34d5_ - (Hatching._f1150_ ? r : 0), Hatching._f34d4_ / (Hatching._f114f_ ? scale : 1.0), Hatching._f34d6_, Hatching._f34d8_, Hatching._f34d7_, lines);
                    }
                    if (lines.Count > 0)
                        _f35da_(lines.ToArray());
                }

                // parallel lines at angle degrees, spacing apart, clipped to the outline
                static void _Hatch(PointD[] outline, double angle, double spacing, Color color, double thickness, LineStyle style, List<_s2a_> lines)
                {
                    if (spacing <= FTCompare.Epsilon)
                        return;
                    // turned by -angle the hatch lines run horizontally
                    PointD[] p = new PointD[outline.Length];
                    double minY = double.MaxValue, maxY = double.MinValue;
                    for (int i = 0; i < outline.Length; i++)
                    {
                        p[i] = new PointD(FTObject._f33ba_(1, -angle, outline[i].X, outline[i].Y), FTObject._f33ba_(0, -angle, outline[i].X, outline[i].Y));
                        minY = Math.Min(minY, p[i].Y);
                        maxY = Math.Max(maxY, p[i].Y);
                    }
                    for (double y = Math.Ceiling(minY / spacing) * spacing; y <= maxY; y += spacing)
                    {
                        List<double> xs = new List<double>();
                        for (int i = 0; i < p.Length; i++)
                        {
                            PointD a = p[i], b = p[(i + 1) % p.Length];
                            if ((a.Y <= y && b.Y > y) || (b.Y <= y && a.Y > y))
                                xs.Add(a.X + (y - a.Y) * (b.X - a.X) / (b.Y - a.Y));
                        }
                        xs.Sort();
                        for (int i = 0; i + 1 < xs.Count; i += 2)
                        {
                            _s2a_ line = new _s2a_();
                            line._f34df_ = _s2a_._f34db_.Line;
                            line.x1 = FTObject._f33ba_(1, angle, xs[i], y);
                            line.y1 = FTObject._f33ba_(0, angle, xs[i], y);
                            line.x2 = FTObject._f33ba_(1, angle, xs[i + 1], y);
                            line.y2 = FTObject._f33ba_(0, angle, xs[i + 1], y);
                            line.color = color;
                            line._f2cdf_ = Color.Transparent;
                            line.thickness = thickness;
                            line.style = style;
                            line._f34e6_ = true;
                            lines.Add(line);
                        }
                    }
                }

                // removes the first primitive equal to prim (same kind and place)
                public bool _f3452_(_s2a_ prim)
                {
                    if (_f35b3_ == null)
                        return false;
                    for (int i = 0; i < _f35b3_.Length; i++)
                    {
                        _s2a_ p = _f35b3_[i];
                        if (p._f34df_ == prim._f34df_ && FTCompare._f39d2_(p.x1, prim.x1) && FTCompare._f39d2_(p.y1, prim.y1) && FTCompare._f39d2_(p.x2, prim.x2) && FTCompare._f39d2_(p.y2, prim.y2) && FTCompare._f39d2_(p.r1, prim.r1) && FTCompare._f39d2_(p._f3310_, prim._f3310_))
                        {
                            List<_s2a_> kept = new List<_s2a_>(_f35b3_);
                            kept.RemoveAt(i);
                            _f35b3_ = kept.ToArray();
                            _f3485_();
                            return true;
                        }
                    }
                    return false;
                }

                // drops the hatch lines generated for the layer's hatching
                public void RemoveHatchLines()
                {
                    if (_f35b3_ == null)
                        return;
                    List<_s2a_> kept = new List<_s2a_>(_f35b3_.Length);
                    foreach (_s2a_ prim in _f35b3_)
                    {
                        if (!prim._f34e6_)
                            kept.Add(prim);
                    }
                    if (kept.Count != _f35b3_.Length)
                    {
                        _f35b3_ = kept.Count > 0 ? kept.ToArray() : null;
                        _f35ba_ = false;
                    }
                }
            }
        }
    }
}
