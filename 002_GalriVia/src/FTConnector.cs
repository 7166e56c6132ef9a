using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// A connection point of a component: where lines start and end and where other connectors
    /// are joined. Its position (GraphProps._f386d_) is relative to its layer; Origin gives the
    /// position on the page.
    /// </summary>
    public partial class FTConnector : FTObject
    {
        /// <summary>
        /// Graphics of a connector: position in its layer, size, visibility and selection state.
        /// </summary>
        public class ConnectorGraphics
        {
            // top-left of the connector box, relative to the layer
            public PointD _f386d_;
            // second point of the connector (end of its stub), relative to the layer
            public PointD _f386e_;
            // size of the connector box
            public _s20_ extent = new _s20_(4.0, 4.0);
            public bool visible = true;
            public SydaRo.ComponentGraphics.State state = SydaRo.ComponentGraphics.State.Normal;

            public ConnectorGraphics Clone()
            {
                return (ConnectorGraphics)MemberwiseClone();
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
        /// Label and link data of a connector: the function it stands for and the connector of
        /// another component it is linked to.
        /// </summary>
        public class _c1bc_
        {
            // link id shared by the connectors of one link
            public long _f101f_;
            // id of the component the link leads to
            public long _f385f_;
            // id of the connector the link leads to
            public long _f3860_;
            // designation of the link target
            public string _f331f_;
            // the connector takes the designation of its component
            public bool _f385c_;
            // function of the connector (e.g. "electric-plug")
            public string _f1480_;
            public string description;
            public bool _f3861_;

            // an electric contact: it takes the designation of its component and is no link
            // target (a target's function ends in "-target")
            public bool _f36ae_
            {
                get { return _f385c_ && (_f1480_ == null || !_f1480_.EndsWith("-target")); }
            }

            public _c1bc_ Clone()
            {
                return (_c1bc_)MemberwiseClone();
            }
        }

        /// <summary>
        /// A jumper between this connector and a connector of another component.
        /// </summary>
        public class _c1be_
        {
            public long component_id;
            public long connector_id;

            public _c1be_ Clone()
            {
                return (_c1be_)MemberwiseClone();
            }
        }

        public ConnectorGraphics GraphProps = new ConnectorGraphics();
        // connector type
        public FTObject._c2e0_ _f274a_ = FTObject._c2e0_.NA;
        // connector name within its component (e.g. "A", "1")
        public string _f2c81_;
        public SydaRo component;
        public SydaRo.ComponentGraphics._c1a4_ layer;
        // the line drawn from this connector
        public FTLine line;
        // the connector this one is joined to
        public FTConnector connection;
        public _c1bc_ _f387b_;
        // label component showing this connector's designation
        public SydaRo _f387d_;
        public SydaRo attached_component;
        public _c1be_ Jumper;
        // the designation refers to another component's designation and follows its renaming
        public bool _f3886_;
        // a connector hidden in the symbol that is not drawn or joined by the user
        public bool _f3880_;

        // how an open fluid port is closed off (old circuit files: "closed", "ex_type" EX1..EX4)
        public enum _f3a1e_
        {
            None = 0,
            BlindPlug,
            _e1ce_,
            _e1cf_,
            Silencer,
        }

        public _f3a1e_ _f3a1f_ = _f3a1e_.None;
        // record name of the connector in an old circuit file (PConnection, EConnection ...)
        public string _f351b_;

        // the side of its component a connector sits on (NA: no component)
        public enum Pos
        {
            NA = 0,
            Top,
            Bottom,
            Left,
            Right,
        }

        public Pos _f3a3f_()
        {
            if (component == null)
                return Pos.NA;
            switch (_f3890_())
            {
                case 4: return Pos.Left;
                case 6: return Pos.Right;
                case 8: return Pos.Top;
                default: return Pos.Bottom;
            }
        }

        // a label connector (its designation names a signal rather than a port)
        public bool _f3a28_
        {
            get { return _f274a_ == _c2e0_.ElectricLabel || _f274a_ == _c2e0_.PropElectricLabel || _f274a_ == _c2e0_.MechanicalLabel || _f274a_ == _c2e0_.RotationalLabel || _f274a_ == _c2e0_.DigitalLabel; }
        }

        // what a label connector links to: the kind of signal it takes and its description; null: none
        public class ExtraInfo
        {
            public string filterType;
            public string description;
        }

        public ExtraInfo extra;
        // the measured values shown at the connector: pressure, flow, voltage, current, distance
        public bool show_p;
        public bool show_q;
        public bool _f3a0a_;
        public bool _f3a0b_;
        public bool _f3a0c_;
        // label text of a fluid connector (label connectors keep theirs in designation)
        public string label;

        public FTConnector()
        {
            _f33b4_ = ObjectType.Connector;
        }

        public FTConnector(FTObject._c2e0_ type)
            : this()
        {
            _f274a_ = type;
        }

        public string designation
        {
            get { return _f32fb_; }
            set { _f32fb_ = value; }
        }

        // joined to another connector
        public bool _f3867_
        {
            get { return connection != null; }
        }

        // can be dragged in the circuit view (a line drawn or moved from it): shown and not one
        // of the symbol's hidden connectors (_f3880_)
        public bool _f3a06_
        {
            get { return GraphProps.visible && !_f3880_; }
        }

        // the only connector of its component: the free end or point a wire was started from
        // (FTCircuit._f32b8_)
        public bool _f3a29_
        {
            get { return component != null && component.GetAllConnectors().Length == 1; }
        }

        // a visible connector of another component lies on its spot (see _f388c_)
        public bool _f393c_(IEnumerable<SydaRo> comps)
        {
            return _f388c_(comps).Count > 0;
        }

        /// <summary>
        /// The position of the connector box on the page: its layer position, turned and scaled
        /// with the layer and then with the component.
        /// </summary>
        public PointD Origin
        {
            get
            {
                double x = GraphProps._f386d_.X;
                double y = GraphProps._f386d_.Y;
                if (layer != null)
                {
                    x *= layer._f248_;
                    y *= layer._f249_;
                    double lx = FTObject._f33ba_(1, layer.rotation, x, y);
                    double ly = FTObject._f33ba_(0, layer.rotation, x, y);
                    x = lx + layer.reference_x + layer._fd13_;
                    y = ly + layer.reference_y + layer._fd14_;
                }
                if (component != null)
                {
                    SydaRo.ComponentGraphics gp = component.GraphProps;
                    x *= gp._f248_;
                    y *= gp._f249_;
                    double cx = FTObject._f33ba_(1, gp.rotation, x, y);
                    double cy = FTObject._f33ba_(0, gp.rotation, x, y);
                    PointD center = gp.center;
                    x = center.X + cx;
                    y = center.Y + cy;
                }
                return new PointD(x, y);
            }
        }

        // the middle of the connector box on the page
        public PointD Center
        {
            get
            {
                PointD o = Origin;
                return new PointD(o.X + GraphProps.extent.Width / 2.0, o.Y + GraphProps.extent.Height / 2.0);
            }
        }

        /// <summary>
        /// The side of its component the connector sits on, as a key-pad direction of the
        /// unturned symbol: 8 top, 2 bottom, 4 left, 6 right.
        /// </summary>
        public int _f3890_()
        {
            double x = GraphProps._f386d_.X + GraphProps.extent.Width / 2.0;
            double y = GraphProps._f386d_.Y + GraphProps.extent.Height / 2.0;
            if (layer != null)
            {
                x += layer.reference_x;
                y += layer.reference_y;
            }
            double w = 1.0, h = 1.0;
            if (component != null)
            {
                w = Math.Max(component.GraphProps.extent.Width, 1e-9);
                h = Math.Max(component.GraphProps.extent.Height, 1e-9);
            }
            // compare the relative distances to the sides of the symbol box (centred on 0,0)
            double rx = x / w;
            double ry = y / h;
            if (Math.Abs(rx) >= Math.Abs(ry))
                return rx < 0 ? 4 : 6;
            return ry < 0 ? 8 : 2;
        }

        /// <summary>
        /// The visible connectors of the other components that lie on the same spot as this one.
        /// </summary>
        public List<FTConnector> _f388c_(IEnumerable<SydaRo> comps)
        {
            List<FTConnector> result = new List<FTConnector>();
            if (comps == null || !GraphProps.visible)
                return result;
            PointD c = Center;
            foreach (SydaRo comp in comps)
            {
                if (comp == component)
                    continue;
                foreach (FTConnector other in comp.GetAllConnectors())
                {
                    if (other != this && other.GraphProps.visible && FTCompare._f3e49_(other.Center, c) < 1.0)
                        result.Add(other);
                }
            }
            return result;
        }

        /// <summary>
        /// The first other component that has a visible connector on the same spot as this one.
        /// </summary>
        public SydaRo _f3891_(IEnumerable<SydaRo> comps)
        {
            List<FTConnector> incident = _f388c_(comps);
            return incident.Count > 0 ? incident[0].component : null;
        }

        /// <summary>
        /// As _f3891_, searching only the connectors of the spot's group (connectorGroups keyed
        /// by FTCircuit._f2d51_ of the position) with the positions recorded in origins.
        /// </summary>
        public SydaRo _f3891_(IEnumerable<SydaRo> comps, Dictionary<int, List<FTConnector>> connectorGroups, Dictionary<FTConnector, PointD> origins)
        {
            FTConnector other = _f3892_(connectorGroups, origins);
            if (other != null)
                return other.component;
            if (connectorGroups == null || origins == null)
                return _f3891_(comps);
            return null;
        }

        // the connector of another component on the same spot, from the recorded groups
        FTConnector _f3892_(Dictionary<int, List<FTConnector>> connectorGroups, Dictionary<FTConnector, PointD> origins)
        {
            if (connectorGroups == null || origins == null || !origins.ContainsKey(this))
                return null;
            PointD p = origins[this];
            int key = FTCircuit._f2d51_(p);
            List<FTConnector> group;
            if (!connectorGroups.TryGetValue(key, out group))
                return null;
            foreach (FTConnector other in group)
            {
                if (other != this && other.component != component && origins.ContainsKey(other) && FTCompare._f3e49_(origins[other], p) < 1.0)
                    return other;
            }
            return null;
        }

        /// <summary>
        /// Joins this connector to the connector of linked that lies on the same spot, both ways,
        /// unless one of them is already joined.
        /// </summary>
        public bool _f3888_(SydaRo linked, IEnumerable<SydaRo> comps, Dictionary<int, List<FTConnector>> connectorGroups, Dictionary<FTConnector, PointD> origins)
        {
            if (linked == null || connection != null)
                return false;
            FTConnector other = _f3892_(connectorGroups, origins);
            if (other == null || other.component != linked)
            {
                other = null;
                foreach (FTConnector c in _f388c_(new SydaRo[] { linked }))
                {
                    other = c;
                    break;
                }
            }
            if (other == null || other.connection != null)
                return false;
            connection = other;
            other.connection = this;
            return true;
        }

        // cuts the join with the other connector on both sides
        public void ClearConnections()
        {
            if (connection != null && connection.connection == this)
                connection.connection = null;
            connection = null;
        }

        // a copy with its own graphics and link data; joins and lines are not copied
        public FTConnector Clone(bool new_id)
        {
            FTConnector c = (FTConnector)MemberwiseClone();
            c._f33c2_(this, new_id);
            c.GraphProps = GraphProps.Clone();
            c._f387b_ = _f387b_ != null ? _f387b_.Clone() : null;
            c.Jumper = Jumper != null ? Jumper.Clone() : null;
            c.connection = null;
            c.line = null;
            // the copy and the original point at each other until the cloning is finished
            c._TempObject_ = this;
            _TempObject_ = c;
            return c;
        }

        #region called by the valve configurator (SydaRo._f911_)
        // the designation label (attached_component) is placed by _f3a18_ beside the connector
        public bool _f3a20_;

        // gives up the automatic placement of the label; the label stays where it is
        public void _f3a1a_()
        {
            _f3a20_ = false;
        }

        // the label is placed automatically (by _f3a18_ when _f911_ lays out the valve); set by
        // the library window on the connectors of the way-valve templates, whose copies in a
        // configured valve keep it
        public void _f36d9_()
        {
            _f3a20_ = true;
        }

        /// <summary>
        /// Places the connector's label beside it, on the side of the symbol the connector sits
        /// on, two screen units away at the view's zoom; select marks the label selected.
        /// </summary>
        public void _f3a18_(double zoom, bool select)
        {
            _f3a20_ = true;
            if (attached_component == null)
                return;
            double gap = 2.0 / (zoom > 0.0 ? zoom : 1.0);
            PointD c = Center;
            SydaRo.ComponentGraphics g = attached_component.GraphProps;
            switch (_f3890_())
            {
                case 4: g.origin = new PointD(c.X - gap - g.extent.Width, c.Y - g.extent.Height); break;
                case 6: g.origin = new PointD(c.X + gap, c.Y - g.extent.Height); break;
                case 8: g.origin = new PointD(c.X + gap, c.Y - gap - g.extent.Height); break;
                default: g.origin = new PointD(c.X + gap, c.Y + gap); break;
            }
            if (select)
                g.state = SydaRo.ComponentGraphics.State.Selected;
        }

        /// <summary>
        /// Follows a move of the connector moved (this one or the one joined to it) by dx, dy in
        /// the line this connector holds: the points are relative to this connector, so when it
        /// moved all other points are set back, else the last point follows; the point next to
        /// the moved end keeps the first or last segment straight (horizontal or vertical).
        /// </summary>
        public void _f38b7_(FTConnector moved, double dx, double dy)
        {
            if (line == null || line.GraphProps.point == null || line.GraphProps.point.Count == 0)
                return;
            List<PointD> pts = line.GraphProps.point;
            int end, next;
            if (moved == this)
            {
                for (int i = 1; i < pts.Count; i++)
                    pts[i] = new PointD(pts[i].X - dx, pts[i].Y - dy);
                end = 0;
                next = 1;
            }
            else
            {
                end = pts.Count - 1;
                next = end - 1;
                pts[end] = new PointD(pts[end].X + dx, pts[end].Y + dy);
            }
            // with two points the neighbour is the other end, which stays at its connector
            if (pts.Count < 3)
                return;
            // the end moved by dx, dy against its neighbour: was the segment straight before
            PointD e = pts[end], n = pts[next];
            double ex = e.X - dx, ey = e.Y - dy;
            if (FTCompare._f39d2_(ey, n.Y))
                pts[next] = new PointD(n.X, e.Y);
            else if (FTCompare._f39d2_(ex, n.X))
                pts[next] = new PointD(e.X, n.Y);
        }
        #endregion
    }
}
