using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Shows a text in the status bar of the main window.
    /// </summary>
    public delegate void SetStatusTextDelegate(string text);

    // The page's drawing-frame setting and the layer rule of selecting, used by the circuit view
    // (003 CircuitWindow).
    public partial class FTCircuit
    {
        // drawing frame of the page, or (_f32b9_) the one of its folder
        public _c196_ _f2d37_ = new _c196_();

        /// <summary>
        /// Whether an object may be selected: with only_current_layer just the objects on
        /// current_layer may, unless all_layers lifts the rule. A connector counts as on the
        /// layer of its component.
        /// </summary>
        public static bool _f2d7c_(FTObject obj, bool only_current_layer, bool all_layers, int current_layer)
        {
            if (obj == null)
                return false;
            if (all_layers || !only_current_layer)
                return true;
            int layer;
            if (obj is SydaRo)
                layer = ((SydaRo)obj).GraphProps.layer;
            else if (obj is FTLine)
                layer = ((FTLine)obj).GraphProps.layer;
            else if (obj is FTConnector && ((FTConnector)obj).component != null)
                layer = ((FTConnector)obj).component.GraphProps.layer;
            else
                return true;
            return layer == current_layer;
        }

        /// <summary>
        /// After comp (a group head with its members) was turned or scaled: every line at its
        /// connectors whose corner points no longer meet both of its connectors is laid straight
        /// between them again; status shows the designation of each line laid anew. worker (may
        /// be null) can stop the pass. Returns the number of lines laid anew.
        /// </summary>
        public int _f2bdb_(System.ComponentModel.BackgroundWorker worker, SetStatusTextDelegate status, SydaRo comp)
        {
            int count = 0;
            List<SydaRo> comps = new List<SydaRo> { comp };
            comps.AddRange(comp._f3796_);
            foreach (SydaRo c in comps)
            {
                foreach (FTConnector con in c.GetAllConnectors())
                {
                    if (worker != null && worker.CancellationPending)
                        return count;
                    FTLine line = con.line != null && con.line.connector == con ? con.line
                        : con.connection != null && con.connection.line != null && con.connection.line.connector == con.connection ? con.connection.line : null;
                    if (line == null || line.GraphProps._f334a_ || line.connector.connection == null)
                        continue;
                    List<PointD> pts = line._f3366_();
                    if (pts.Count < 2)
                        continue;
                    if (FTCompare._f3e49_(pts[0], line.connector.Center) < FTCompare.Epsilon && FTCompare._f3e49_(pts[pts.Count - 1], line.connector.connection.Center) < FTCompare.Epsilon)
                        continue;
                    line.GraphProps._f334a_ = true;
                    count++;
                    if (status != null)
                        status(line.designation);
                }
            }
            return count;
        }

        /// <summary>
        /// Creates a junction component with one connector of the given type centred on pos, as a
        /// wire starts where there is no connector to start from. The connector is drawn when
        /// visible is set; with add_to_page the component joins the page; a parent component takes
        /// it as its child.
        /// </summary>
        public SydaRo _f32b8_(FTObject._c2e0_ type, PointD pos, bool visible, bool add_to_page, SydaRo parent)
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component, parent, false);
            FTConnector con = new FTConnector(type) { component = comp };
            comp.GraphProps.extent = con.GraphProps.extent;
            comp.GraphProps.origin = new PointD(pos.X - con.GraphProps.extent.Width / 2.0, pos.Y - con.GraphProps.extent.Height / 2.0);
            con.GraphProps._f386d_ = new PointD(-con.GraphProps.extent.Width / 2.0, -con.GraphProps.extent.Height / 2.0);
            con.GraphProps.visible = visible;
            comp.GraphProps._f345f_("default").AddConnector(con);
            if (parent != null)
                parent.AddChildComponent(comp);
            if (add_to_page)
                Components.Add(comp);
            return comp;
        }

        /// <summary>
        /// Clears the marks the last click left on the objects of the page (see
        /// SydaRo.ComponentGraphics._f34af_); called before a new press is handled.
        /// </summary>
        public void _f2f51_()
        {
            foreach (SydaRo comp in Components)
            {
                comp.GraphProps._f34bf_();
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    con.GraphProps._f34bf_();
                    if (con.line != null)
                        con.line.GraphProps._f34bf_();
                }
            }
        }

        // the DIN A size of the page's paper (PageSetup, either way round); Other: none of them
        public enum _ec2_
        {
            Other,
            DrawingA0,
            DrawingA1,
            DrawingA2,
            DrawingA3,
            DrawingA4,
        }

        public _ec2_ _f2d69_
        {
            get
            {
                if (PageSetup == null)
                    return _ec2_.Other;
                double w = FTConvert.Value2Value(PageSetup.width, PageSetup.unit, FTUnitLength.Unit_mm);
                double h = FTConvert.Value2Value(PageSetup.height, PageSetup.unit, FTUnitLength.Unit_mm);
                double s = Math.Min(w, h), l = Math.Max(w, h);
                // short and long side of A0 .. A4 in mm
                double[,] sizes = { { 841, 1189 }, { 594, 841 }, { 420, 594 }, { 297, 420 }, { 210, 297 } };
                for (int i = 0; i < sizes.GetLength(0); i++)
                {
                    if (Math.Abs(s - sizes[i, 0]) <= 1.0 && Math.Abs(l - sizes[i, 1]) <= 1.0)
                        return _ec2_.DrawingA0 + i;
                }
                return _ec2_.Other;
            }
        }

        /// <summary>
        /// Snaps a point of the circuit view, given in screen pixels at zoom (x, y): onto the
        /// centre of the nearest visible connector within snap_radius pixels (snapped is then
        /// set), else onto the grid (with snap_to_grid, grid in drawing units), and then each
        /// axis onto a connector lying within snap_radius in line with it. dx, dy get how far
        /// the snapped point lies from the point in drawing units; h_lines and v_lines the
        /// horizontal and vertical guide lines from the connectors it was lined up with to the
        /// snapped point, as the view draws them. Connectors of the component with the id
        /// skip_id and the connector except are left out.
        /// </summary>
        public void _f2f3a_(double x, double y, float zoom, ref double dx, ref double dy, out _s1e_[] h_lines, out _s1e_[] v_lines,
            double grid, bool snap_to_grid, out bool snapped, double snap_radius, long skip_id, FTConnector except)
        {
            double z = zoom > 0 ? zoom : 1.0;
            PointD p = new PointD(x / z, y / z);
            double r = snap_radius / z;
            List<FTConnector> cons = new List<FTConnector>();
            foreach (SydaRo comp in Components)
            {
                if ((skip_id != 0 && comp.ID == skip_id) || !comp.GraphProps.visible)
                    continue;
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    if (con != except && con.GraphProps.visible)
                        cons.Add(con);
                }
            }
            PointD target = p;
            snapped = false;
            double best = r;
            foreach (FTConnector con in cons)
            {
                double d = FTCompare._f3e49_(con.Center, p);
                if (d <= best)
                {
                    best = d;
                    target = con.Center;
                    snapped = true;
                }
            }
            List<_s1e_> h = new List<_s1e_>(), v = new List<_s1e_>();
            if (!snapped)
            {
                if (snap_to_grid && grid > 0)
                    target = new PointD(Math.Round(p.X / grid) * grid, Math.Round(p.Y / grid) * grid);
                FTConnector on_x = null, on_y = null;
                double best_x = r, best_y = r;
                foreach (FTConnector con in cons)
                {
                    PointD c = con.Center;
                    if (Math.Abs(c.X - p.X) <= best_x)
                    {
                        best_x = Math.Abs(c.X - p.X);
                        on_x = con;
                    }
                    if (Math.Abs(c.Y - p.Y) <= best_y)
                    {
                        best_y = Math.Abs(c.Y - p.Y);
                        on_y = con;
                    }
                }
                if (on_x != null)
                    target.X = on_x.Center.X;
                if (on_y != null)
                    target.Y = on_y.Center.Y;
                if (on_x != null)
                    v.Add(new _s1e_(on_x.Center, target));
                if (on_y != null)
                    h.Add(new _s1e_(on_y.Center, target));
            }
            dx = target.X - p.X;
            dy = target.Y - p.Y;
            h_lines = h.ToArray();
            v_lines = v.ToArray();
        }
    }
}
