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
