using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// The graphics of a component: where it stands (origin = left/top of its extent box,
        /// rotation and scale about the box center), its drawing layers with their primitives
        /// and connectors (in coordinates relative to the center), and its text box.
        /// </summary>
        public partial class ComponentGraphics
        {
            // horizontal alignment
            public enum _f343c_
            {
                Left = 0,
                Center,
                Right,
            }

            // vertical alignment
            public enum _f343d_
            {
                Top = 0,
                Center,
                Bottom,
                Baseline,
            }

            public enum State
            {
                Normal = 0,
                Selected,
                _f1172_,
                _f1173_,
            }

            // drawing mode of a component
            public enum _f3438_
            {
                Normal = 0,
                _e166_,
            }

            public PointD origin;
            public _s20_ extent;
            double rot;
            public double _f248_ = 1.0;
            public double _f249_ = 1.0;
            public bool visible = true;
            // drawing layer of the page the component is on
            public int layer = 1;
            public State state = State.Normal;
            public FTTextBox text_box;
            public _c1a4_[] Layers = new _c1a4_[0];
            public TriConStyle _f2184_ = TriConStyle.None;
            public _f3438_ _f343a_ = _f3438_.Normal;
            // colour of the whole component, replacing its drawing colours (Transparent: none)
            public Color color = Color.Transparent;
            // graphics of the members of a group and the group a member belongs to
            public ArrayList _f341e_;
            public ComponentGraphics _f341f_;
            // the settings of a state diagram object, null for other components
            public FTCircuit._c16c_ _e16e_;
            // the lines of an old-format drawing embedded in the component (a DSD block, with the
            // file header lines put before it so it reads as a circuit file of its own)
            public List<string> _f359a_;
            // where the component stood before it was dragged out of the symbol library (set by
            // the library window for the page it is dropped on), as _c1a4_.reference_y_before_move
            public PointD origin_before_move;
            public _s20_ extent_before_move;

            // rotation in degrees, kept in 0..360
            public double rotation
            {
                get { return rot; }
                set
                {
                    rot = value;
                    while (rot < 0.0)
                        rot += 360.0;
                    while (rot > 360.0)
                        rot -= 360.0;
                }
            }

            // moves the component by dx, dy on the page
            public void Move(double dx, double dy)
            {
                origin = new PointD(origin.X + dx, origin.Y + dy);
            }

            // the center of the extent box on the page
            public PointD center
            {
                get { return new PointD(origin.X + extent.Width / 2.0, origin.Y + extent.Height / 2.0); }
            }

            // the layer with the given name, null when there is none
            public _c1a4_ _f3464_(string name)
            {
                if (Layers != null)
                {
                    foreach (_c1a4_ l in Layers)
                    {
                        if (l != null && l.name == name)
                            return l;
                    }
                }
                return null;
            }

            // the layer with the given name; it is added when there is none
            public _c1a4_ _f345f_(string name)
            {
                _c1a4_ l = _f3464_(name);
                if (l != null)
                    return l;
                l = new _c1a4_(name);
                l._fdc2_ = SharedResources._f31b9_ ? new GalriVia.ComponentGraphics() : null;
                _c1a4_[] layers = new _c1a4_[(Layers != null ? Layers.Length : 0) + 1];
                if (Layers != null)
                    Layers.CopyTo(layers, 0);
                layers[layers.Length - 1] = l;
                Layers = layers;
                return l;
            }

            // appends the first count primitives to the layer at layer_index (missing layers up to it
            // are added, named "default<index>")
            public bool _f35da_(_c1a4_._s2a_[] prims, int layer_index, int count)
            {
                while (Layers == null || Layers.Length <= layer_index)
                    _f345f_("default" + (Layers == null ? 0 : Layers.Length));
                return _AppendPrims(Layers[layer_index], prims, count);
            }

            // appends the first count primitives to the layer with the given name (added when missing)
            public bool _f35da_(_c1a4_._s2a_[] prims, string layer_name, int count)
            {
                return _AppendPrims(_f345f_(layer_name), prims, count);
            }

            static bool _AppendPrims(_c1a4_ layer, _c1a4_._s2a_[] prims, int count)
            {
                if (prims == null || count <= 0)
                    return false;
                _c1a4_._s2a_[] part = new _c1a4_._s2a_[Math.Min(count, prims.Length)];
                Array.Copy(prims, part, part.Length);
                return layer._f35da_(part);
            }

            /// <summary>
            /// The bounds of the visible layers on the page: turned and scaled with the component
            /// about its center. With no layer content the extent box is returned.
            /// </summary>
            public RectangleD GetRealExtent(_c1a4_._c1a7_ options)
            {
                RectangleD local = new RectangleD();
                bool any = false;
                if (Layers != null)
                {
                    foreach (_c1a4_ l in Layers)
                    {
                        if (l == null || (!l.visible && !options._f35c1_))
                            continue;
                        RectangleD r = l.GetRealExtent(options);
                        if (r.Width <= 0 && r.Height <= 0 && l.get_prim_count == 0 && l._f35d5_ == 0)
                            continue;
                        if (!any)
                            local = r;
                        else
                            local.Combine(r);
                        any = true;
                    }
                }
                if (!any)
                    return new RectangleD(origin.X, origin.Y, extent.Width, extent.Height);
                PointD c = center;
                double sx = options._f35c6_ ? _f248_ : 1.0, sy = options._f35c6_ ? _f249_ : 1.0;
                double r0 = options._f35c7_ ? rotation : 0.0;
                double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
                foreach (PointD p in new PointD[] { new PointD(local.Left, local.Top), new PointD(local.Right, local.Top), new PointD(local.Right, local.Bottom), new PointD(local.Left, local.Bottom) })
                {
                    double x = p.X * sx, y = p.Y * sy;
                    double rx = FTObject._f33ba_(1, r0, x, y) + c.X, ry = FTObject._f33ba_(0, r0, x, y) + c.Y;
                    minX = Math.Min(minX, rx);
                    minY = Math.Min(minY, ry);
                    maxX = Math.Max(maxX, rx);
                    maxY = Math.Max(maxY, ry);
                }
                return new RectangleD(minX, minY, maxX - minX, maxY - minY);
            }

            public RectangleD GetRealExtent()
            {
                return GetRealExtent(new _c1a4_._c1a7_(true, true, true, true, true, true, true));
            }

            // fits the extent to the text of the text box (labels), keeping the origin
            public void _f345a_()
            {
                if (text_box == null)
                    return;
                RectangleD r = text_box._f34ab_(new PointD());
                if (r.Width > 0 || r.Height > 0)
                    extent = new _s20_(r.Width, r.Height);
            }

            /// <summary>
            /// Scales the component's graphics by factor: its extent, the layers with their
            /// primitives and connector positions, and (with scale_text) the text height.
            /// </summary>
            public void _f3462_(double factor, bool scale_text, bool scale_line_segments)
            {
                if (FTCompare._f39d2_(factor, 1.0))
                    return;
                PointD c = center;
                extent = new _s20_(extent.Width * factor, extent.Height * factor);
                origin = new PointD(c.X - extent.Width / 2.0, c.Y - extent.Height / 2.0);
                if (Layers != null)
                {
                    foreach (_c1a4_ l in Layers)
                    {
                        if (l != null)
                            l._f35e2_(factor, scale_line_segments);
                    }
                }
                if (scale_text && text_box != null)
                    text_box.height *= factor;
            }

            /// <summary>
            /// A copy of the graphics; copy_primitives copies the layers' primitives, new_ids
            /// gives the copied connectors new ids.
            /// </summary>
            public ComponentGraphics Clone(bool copy_primitives, bool new_ids)
            {
                ComponentGraphics g = (ComponentGraphics)MemberwiseClone();
                if (Layers != null)
                {
                    g.Layers = new _c1a4_[Layers.Length];
                    for (int i = 0; i < Layers.Length; i++)
                        g.Layers[i] = Layers[i] != null ? Layers[i].Clone(copy_primitives, new_ids) : null;
                }
                if (text_box != null)
                    g.text_box = text_box.Clone();
                if (_e16e_ != null)
                    g._e16e_ = _e16e_.Clone();
                if (_f359a_ != null)
                    g._f359a_ = new List<string>(_f359a_);
                g._f341e_ = null;
                g._f341f_ = null;
                return g;
            }

            /// <summary>
            /// Draws the component: every visible layer turned and scaled about the center, then
            /// the text box over the extent box. zoom and offset map page units to device pixels;
            /// a color other than Transparent replaces the drawing colours. Written to a PDF or SVG, the
            /// text box is drawn as its texts (not through its bitmap cache).
            /// </summary>
            public bool Draw(Graphics g, double zoom, PointF offset, _c1a4_._c1a7_ options, Color color)
            {
                if (!visible)
                    return false;
                if (options == null)
                    options = new _c1a4_._c1a7_(true, true, true, false, false, false, false);
                if (FTCompare._f3e3e_(color))
                    color = this.color;
                bool drawn = false;
                PointD c = center;
                if (Layers != null)
                {
                    foreach (_c1a4_ l in Layers)
                    {
                        if (l != null && l.visible && l.Draw(g, c, new PointD(), _f248_, _f249_, rotation, zoom, offset, options, color))
                            drawn = true;
                    }
                }
                if (text_box != null && text_box._f2e86_ != null)
                {
                    text_box.Draw(g, origin, extent, _f248_, _f249_, rotation, zoom, offset, color, SharedResources._f31bb_ == null && SharedResources.SVG == null);
                    drawn = true;
                }
                return drawn;
            }
        }
    }
}
