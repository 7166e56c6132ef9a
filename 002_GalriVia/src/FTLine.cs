using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// A line (wire, pipe) drawn from a connector to the connector it is joined to. Its points
    /// are relative to the origin of the connector that holds it.
    /// </summary>
    public partial class FTLine : FTObject
    {
        /// <summary>
        /// Graphics of a line: its points and how it is drawn.
        /// </summary>
        public partial class LineGraphics
        {
            // points relative to the holding connector's origin
            public List<PointD> point;
            // drawn straight from connector to connector (no points of its own)
            public bool _f334a_;
            // drawn from the far end (the joined connector) to the holding connector
            public bool _f3344_;
            public Color color = Color.Black;
            // line width (below 0: the default width)
            public double thickness = -1.0;
            public LineStyle style = LineStyle.STY_STDLINE;
            // drawing layer of the page the line is on
            public int layer = 1;
            public SydaRo.ComponentGraphics.State state = SydaRo.ComponentGraphics.State.Normal;

            public LineGraphics Clone()
            {
                LineGraphics g = (LineGraphics)MemberwiseClone();
                if (point != null)
                    g.point = new List<PointD>(point);
                return g;
            }

            // marks of the last click (see SydaRo.ComponentGraphics._f34af_)
            public SydaRo.ComponentGraphics._f34af_ marks = SydaRo.ComponentGraphics._f34af_.None;

            public void _f34bc_(SydaRo.ComponentGraphics._f34af_ mark)
            {
                marks |= mark;
            }

            public void _f34bf_()
            {
                marks = SydaRo.ComponentGraphics._f34af_.None;
            }
        }

        /// <summary>
        /// Wire data of a line: the direction it runs in a cable.
        /// </summary>
        public class _c1c0_
        {
            // the wire runs from the joined connector to the holding connector
            public bool _f276c_;

            public void Reverse()
            {
                _f276c_ = !_f276c_;
            }

            // sets the direction: true runs from the joined connector to the holding one
            public void _f331c_(bool reversed)
            {
                _f276c_ = reversed;
            }

            public _c1c0_ Clone()
            {
                _c1c0_ w = (_c1c0_)MemberwiseClone();
                w._f3188_ = _f3188_.Clone();
                w._f3189_ = _f3189_.Clone();
                return w;
            }

            /// <summary>
            /// One end of the wire in the wiring (cable symbol dialog): the connectors it may end on,
            /// the chosen one, its designation and its reference ("O" + component id + "." + connector).
            /// </summary>
            public class WireEnd
            {
                public long[] _f3185_;
                public long _ffd8_;
                public string target;
                public string _f3184_;

                public WireEnd Clone()
                {
                    WireEnd e = (WireEnd)MemberwiseClone();
                    if (_f3185_ != null)
                        e._f3185_ = (long[])_f3185_.Clone();
                    return e;
                }
            }

            // the end and the start of the wire
            public WireEnd _f3188_ = new WireEnd();
            public WireEnd _f3189_ = new WireEnd();
        }

        public LineGraphics GraphProps = new LineGraphics();
        public _c1c0_ Wire = new _c1c0_();
        // the connector holding the line
        public FTConnector connector;
        // the component the line starts from (a line start symbol)
        public SydaRo line_start;
        public SydaRo._c1ba_ DKI;
        // the direction is read from GraphProps._f3344_ instead of Wire._f276c_
        public bool _f3329_;
        // the designation is kept as it is when lines are copied (not renumbered)
        public bool _f2e24_;
        // texts shown at the start (_f32fe_, _f32ff_) and at the end (_f3300_, _f3301_) of the line
        public string _f32fe_;
        public string _f32ff_;
        public string _f3300_;
        public string _f3301_;

        public FTLine()
        {
            _f33b4_ = ObjectType.Line;
        }

        public string designation
        {
            get { return _f32fb_; }
            set { _f32fb_ = value; }
        }

        // the points of the line on the page, from the holding connector to the joined one
        public List<PointD> _f3366_()
        {
            List<PointD> result = new List<PointD>();
            if (connector == null)
                return result;
            PointD o = connector.Origin;
            if (GraphProps._f334a_ || GraphProps.point == null || GraphProps.point.Count == 0)
            {
                result.Add(connector.Center);
                if (connector.connection != null)
                    result.Add(connector.connection.Center);
                return result;
            }
            foreach (PointD p in GraphProps.point)
                result.Add(new PointD(p.X + o.X, p.Y + o.Y));
            return result;
        }

        /// <summary>
        /// Draws the line through its points on the page in its colour (a color other than
        /// Transparent replaces it) and width; zoom and offset map page units to device pixels.
        /// The view, the page's bitmap and the export draw lines through here: to the render cache
        /// when one is set (an export to SVG, PDF, WMF or DXF), which is then written out.
        /// </summary>
        public void Draw(Graphics g, double zoom, PointF offset, Color color)
        {
            List<PointD> pts = _f3366_();
            if (pts.Count < 2)
                return;
            PointF[] pf = new PointF[pts.Count];
            for (int i = 0; i < pts.Count; i++)
                pf[i] = new PointF((float)(pts[i].X * zoom) + offset.X, (float)(pts[i].Y * zoom) + offset.Y);
            Pen pen = SharedResources.GetPen(zoom, FTCompare._f3e3e_(color) ? GraphProps.color : color, Math.Max(1.0, (GraphProps.thickness > 0 ? GraphProps.thickness : 0.35) * zoom), LineStyle.STY_STDLINE);
            SydaRo.ComponentGraphics._c1a4_._s2a_.DrawLines(g, pen, pf);
            if (SharedResources._f31c4_ != null)
            {
                SharedResources._f31c4_.Draw(g, 0, 0, default(RectangleD));
                SharedResources._f31c4_.Clear(false);
            }
        }

        /// <summary>
        /// Brings the end of the line back to the joined connector after a connector moved: the
        /// points are relative to the holding connector, so the last point goes to where the
        /// joined connector now is and its neighbour follows (see FTConnector._f38b7_).
        /// </summary>
        public void UpdateBreakPoints()
        {
            if (connector == null || connector.connection == null || GraphProps.point == null || GraphProps.point.Count == 0)
                return;
            PointD o = connector.Origin;
            PointD end = connector.connection.Center;
            PointD last = GraphProps.point[GraphProps.point.Count - 1];
            double dx = end.X - o.X - last.X, dy = end.Y - o.Y - last.Y;
            if (dx != 0 || dy != 0)
                connector._f38b7_(connector.connection, dx, dy);
        }

        // number of points of the line on the page
        public int _f3365_
        {
            get { return _f3366_().Count; }
        }

        // the segment that ends at point index (from point index - 1), on the page
        public _s1e_ _f3370_(int index)
        {
            List<PointD> points = _f3366_();
            if (index < 1 || index >= points.Count)
                throw new ArgumentOutOfRangeException("index");
            return new _s1e_(points[index - 1], points[index]);
        }

        /// <summary>
        /// Tidies the points of the line: drops points that repeat the one before and middle
        /// points on a straight run (three points on one horizontal or vertical line).
        /// </summary>
        public void _f3393_()
        {
            List<PointD> pts = GraphProps.point;
            if (pts == null || pts.Count < 2)
                return;
            List<PointD> result = new List<PointD>(pts.Count);
            foreach (PointD p in pts)
            {
                if (result.Count > 0 && FTCompare._f3e49_(result[result.Count - 1], p) < FTCompare.Epsilon)
                    continue;
                if (result.Count > 1)
                {
                    PointD a = result[result.Count - 2], b = result[result.Count - 1];
                    if ((FTCompare._f39d2_(a.X, b.X) && FTCompare._f39d2_(b.X, p.X)) || (FTCompare._f39d2_(a.Y, b.Y) && FTCompare._f39d2_(b.Y, p.Y)))
                        result.RemoveAt(result.Count - 1);
                }
                result.Add(p);
            }
            GraphProps.point = result;
        }

        public void _f3374_(double scale)
        {
            _f3374_(scale, scale);
        }

        public void _f3374_(double sx, double sy)
        {
            if (GraphProps.point == null)
                return;
            for (int i = 0; i < GraphProps.point.Count; i++)
                GraphProps.point[i] = new PointD(GraphProps.point[i].X * sx, GraphProps.point[i].Y * sy);
        }

        /// <summary>
        /// A copy of the line with its own points and wire data; it is not attached to a
        /// connector. The copy and the original are linked through _TempObject_.
        /// </summary>
        public FTLine Clone(bool new_id, bool copy_designation, bool copy_catalogue_data)
        {
            FTLine l = (FTLine)MemberwiseClone();
            l._f33c2_(this, new_id);
            l.GraphProps = GraphProps.Clone();
            l.Wire = Wire != null ? Wire.Clone() : new _c1c0_();
            l.connector = null;
            if (!copy_designation)
                l._f32fb_ = null;
            if (!copy_catalogue_data)
                l.DKI = null;
            else if (DKI != null)
                l.DKI = DKI.Clone();
            l._TempObject_ = this;
            _TempObject_ = l;
            return l;
        }

        // --- read by the parts-list line adapters (005 FlexList) and the line dialogs of 003:
        // the line is listed in tube lists (fluid lines) or wiring lists (electrical lines) ---
        public bool display_in_tube_or_wiring_lists = true;

        // the label showing the line's object ID (its designation), null when none is shown
        public SydaRo _f317d_;

        FTObject._c2e0_ _Medium
        {
            get { return connector != null ? connector._f274a_ : FTObject._c2e0_.NA; }
        }

        // a tube (pneumatic or hydraulic line), listed in tube lists
        public bool _f318e_
        {
            get { return _Medium == FTObject._c2e0_.Pneumatic || _Medium == FTObject._c2e0_.Hydraulic; }
        }

        // a wire (electric line), listed in wiring lists
        public bool _f318a_
        {
            get { return _Medium == FTObject._c2e0_.Electric || _Medium == FTObject._c2e0_.ElectricSinglePole; }
        }

        /// <summary>
        /// Shows the object ID of the line: a text label with its designation, framed as the
        /// page's display of designations says (framed: the default), at the middle of its first
        /// segment, added to the page.
        /// </summary>
        public SydaRo _f317f_(FTCircuit circ, bool framed, FTProject prj)
        {
            List<PointD> pts = _f3366_();
            if (circ == null || pts.Count < 2 || string.IsNullOrEmpty(designation))
                return null;
            SydaRo label = new SydaRo(FTObject.ObjectType.Text, null, false);
            label.GraphProps.extent.Width = 10.0;
            label.GraphProps.extent.Height = 10.0;
            label.GraphProps.origin = new PointD((pts[0].X + pts[1].X) / 2.0 - 5.0, (pts[0].Y + pts[1].Y) / 2.0 - 5.0);
            label.GraphProps.layer = GraphProps.layer;
            label.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new string[] { designation + FTConst._f3dad_ }, SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0.0, Color.Black, SydaRo.ComponentGraphics._f343c_.Center, SydaRo.ComponentGraphics._f343d_.Center, SydaRo.ComponentGraphics.FTTextBox.TextType._e186_);
            label.GraphProps.text_box._f2c36_ = circ._f3072_(framed, prj);
            circ.Components.Add(label);
            _f317d_ = label;
            return label;
        }
    }
}
