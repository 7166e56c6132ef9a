using System;
using System.Collections.Generic;

namespace GalriVia
{
    // The steps after the objects of an old circuit file are read (003 LegacyCircuitReader._f3e7d_): the old
    // files give joins and lines apart from the components and line points on the page.
    public partial class FTCircuit
    {
        /// <summary>
        /// Joins and lines linked to the connectors of comps: every join runs both ways, every
        /// line knows the connector holding it; a join to a connector that sits on none of comps
        /// is cut, and a line of a connector that is not joined is dropped (a line runs from its
        /// connector to the joined one).
        /// </summary>
        public static void _f3287_(_c158_<SydaRo> comps)
        {
            HashSet<FTConnector> placed = new HashSet<FTConnector>();
            foreach (SydaRo comp in comps)
                placed.UnionWith(comp.GetAllConnectors());
            foreach (FTConnector con in placed)
            {
                if (con.connection != null && !placed.Contains(con.connection))
                    con.connection = null;
                if (con.connection != null)
                    con.connection.connection = con;
                if (con.line != null)
                {
                    if (con.connection == null)
                        con.line = null;
                    else
                        con.line.connector = con;
                }
            }
            // one line per join: the line of the connector that comes first stays
            foreach (FTConnector con in placed)
            {
                if (con.line != null && con.connection != null && con.connection.line != null && con.connection.line != con.line)
                    con.connection.line = null;
            }
        }

        /// <summary>
        /// Line points from page positions into positions relative to the holding connector
        /// (FTLine.GraphProps.point); the first point goes to the holding connector's middle and
        /// the last to the joined connector's, keeping the first and last segment straight.
        /// </summary>
        public static void _f3271_(_c158_<SydaRo> comps)
        {
            foreach (SydaRo comp in comps)
            {
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    FTLine line = con.line;
                    if (line == null || line.connector != con || line.GraphProps.point == null || line.GraphProps.point.Count == 0)
                        continue;
                    List<PointD> pts = line.GraphProps.point;
                    PointD o = con.Origin;
                    for (int i = 0; i < pts.Count; i++)
                        pts[i] = new PointD(pts[i].X - o.X, pts[i].Y - o.Y);
                    PointD start = new PointD(con.Center.X - o.X, con.Center.Y - o.Y);
                    PointD first = pts[0];
                    pts[0] = start;
                    if (pts.Count > 2)
                    {
                        PointD n = pts[1];
                        if (FTCompare._f39d2_(first.Y, n.Y))
                            pts[1] = new PointD(n.X, start.Y);
                        else if (FTCompare._f39d2_(first.X, n.X))
                            pts[1] = new PointD(start.X, n.Y);
                    }
                    line.UpdateBreakPoints();
                }
            }
        }

        /// <summary>
        /// Group components made the heads of their members and fitted around them
        /// (SydaRo.GroupComponents), inner groups first, so each group's box holds its members as
        /// they are now (the old files list a group's members without linking them to it).
        /// </summary>
        public static void _f3266_(_c158_<SydaRo> comps)
        {
            List<SydaRo> groups = new List<SydaRo>();
            Dictionary<SydaRo, SydaRo> group_of = new Dictionary<SydaRo, SydaRo>();
            foreach (SydaRo comp in comps)
            {
                if (comp.group_members == null || comp.group_members.Count == 0)
                    continue;
                groups.Add(comp);
                foreach (SydaRo member in comp.group_members)
                {
                    if (member != null && member != comp)
                        group_of[member] = comp;
                }
            }
            Dictionary<SydaRo, int> depth = new Dictionary<SydaRo, int>();
            foreach (SydaRo group in groups)
            {
                int d = 0;
                SydaRo p = group;
                while (d < comps.Count && group_of.TryGetValue(p, out p))
                    d++;
                depth[group] = d;
            }
            groups.Sort((a, b) => depth[b].CompareTo(depth[a]));
            foreach (SydaRo group in groups)
                group.GroupComponents();
        }

        /// <summary>
        /// Open connectors of comps joined to the open connector of another component that lies
        /// on the same spot (FTConnector._f3888_), as components placed onto each other are.
        /// </summary>
        public static void _f326f_(_c158_<SydaRo> comps)
        {
            foreach (SydaRo comp in comps)
            {
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    if (con.connection != null || !con.GraphProps.visible)
                        continue;
                    foreach (FTConnector other in con._f388c_(comps))
                    {
                        if (other.connection == null && con._f3888_(other.component, comps, null, null))
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Cross references of components read without their page (see _f1282_), brought up to
        /// date on a page that holds just them; mark_changed marks them changed from the start.
        /// </summary>
        public static void _f135e_(_c158_<SydaRo> comps, FTProject prj, bool mark_changed)
        {
            try
            {
                FTCircuit page = new FTCircuit(null, comps);
                bool ref_clipped, mark_isolated_conns, flagged_only;
                bool changed = mark_changed;
                _f1282_(comps, page, prj, null, new FTProject.VariableTreeNode(), null, null, null, null, out ref_clipped, out mark_isolated_conns, out flagged_only, ref changed, null);
            }
            catch
            {
            }
        }
    }
}
