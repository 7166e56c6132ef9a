using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    // Splitting a line in the circuit view (003 CircuitWindow): a wire started on a line.
    public partial class FTLine
    {
        /// <summary>
        /// Splits the line at (x, y) on the segment ending at point index (see _f3370_) by a
        /// junction component placed there (FTCircuit._f32b8_): this line now runs from its
        /// connector to the junction, a new line from the junction to the connector this one was
        /// joined to, and the junction keeps a third, free connector for the wire started there.
        /// A line drawn in the page's default look (no width of its own) takes width, color and style.
        /// Returns the junction, or null when the line is not joined or index is no segment.
        /// </summary>
        public SydaRo _f3502_(FTCircuit circ, int index, double x, double y, Color color, double width, LineStyle style, SydaRo.ComponentGraphics.TriConStyle tri_style, bool visible)
        {
            if (circ == null || connector == null || connector.connection == null)
                return null;
            List<PointD> pts = _f3366_();
            if (index < 1 || index >= pts.Count)
                return null;
            FTConnector start = connector, end = connector.connection;
            PointD at = new PointD(x, y);

            SydaRo junction = circ._f32b8_(start._f274a_, at, visible, true, null);
            junction.GraphProps._f2184_ = tri_style;
            junction.GraphProps.layer = GraphProps.layer;
            SydaRo.ComponentGraphics._c1a4_ layer = junction.GraphProps._f345f_("default");
            FTConnector to_start = junction._f3841_();
            FTConnector to_end = to_start.Clone(true);
            FTConnector free = to_start.Clone(true);
            to_end.component = free.component = junction;
            layer.AddConnector(to_end);
            layer.AddConnector(free);

            if (GraphProps.thickness < 0)
            {
                GraphProps.thickness = width;
                GraphProps.color = color;
                GraphProps.style = style;
            }
            FTLine second = Clone(true, false, true);

            List<PointD> first_pts = pts.GetRange(0, index);
            first_pts.Add(at);
            List<PointD> second_pts = new List<PointD> { at };
            second_pts.AddRange(pts.GetRange(index, pts.Count - index));
            GraphProps._f334a_ = second.GraphProps._f334a_ = false;
            GraphProps.point = _f3502_(first_pts, start.Origin);
            second.GraphProps.point = _f3502_(second_pts, to_end.Origin);

            start.ClearConnections();
            start.connection = to_start;
            to_start.connection = start;
            to_end.line = second;
            second.connector = to_end;
            to_end.connection = end;
            end.connection = to_end;
            _f3393_();
            second._f3393_();
            return junction;
        }

        /// <summary>
        /// The junction (ObjectType._e164_, not in a group) the segment ending at point index
        /// (see _f3370_) runs into: the holding connector's component for the first segment,
        /// else the joined connector's component for the last one. compsel gets the junction
        /// (true: to be selected) and the components its other connectors are joined to (false:
        /// its neighbours, kept as they are). Null when the segment ends at no junction.
        /// </summary>
        public SydaRo _f34c1_(int index, Dictionary<SydaRo, bool> compsel)
        {
            int count = _f3365_;
            if (connector == null || index < 1 || index >= count)
                return null;
            SydaRo junction = null;
            if (index == 1 && IsFreeJunction(connector.component))
                junction = connector.component;
            else if (index == count - 1 && connector.connection != null && IsFreeJunction(connector.connection.component))
                junction = connector.connection.component;
            if (junction == null)
                return null;
            compsel[junction] = true;
            foreach (FTConnector con in junction.GetAllConnectors())
            {
                SydaRo other = con.connection != null ? con.connection.component : null;
                if (other != null && other != junction && !compsel.ContainsKey(other))
                    compsel[other] = false;
            }
            return junction;
        }

        private static bool IsFreeJunction(SydaRo comp)
        {
            return comp != null && comp._f33b4_ == ObjectType._e164_ && comp.GroupParent == null;
        }

        // the line's start symbol (line_start) follows the line's selection state
        public void _f34c8_(SydaRo.ComponentGraphics.State state)
        {
            if (line_start != null)
                line_start.GraphProps.state = state;
        }

        public partial class LineGraphics
        {
            // the segment (point index, see _f3370_) hit by the last click on the line (set by
            // the circuit view)
            public int _f199b_ = -1;
        }

        // page points made relative to a connector's origin
        private static List<PointD> _f3502_(List<PointD> page_points, PointD origin)
        {
            List<PointD> result = new List<PointD>(page_points.Count);
            foreach (PointD p in page_points)
                result.Add(new PointD(p.X - origin.X, p.Y - origin.Y));
            return result;
        }
    }
}
