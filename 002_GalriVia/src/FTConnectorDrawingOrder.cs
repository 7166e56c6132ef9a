using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Orders connectors the way they are drawn: by the drawing layer of their component, then
    /// connectors without a line before those with one, then by id (creation order).
    /// </summary>
    public class FTConnectorDrawingOrder : IComparer<FTConnector>
    {
        public int Compare(FTConnector a, FTConnector b)
        {
            if (ReferenceEquals(a, b))
                return 0;
            if (a == null)
                return -1;
            if (b == null)
                return 1;
            int la = a.component != null ? a.component.GraphProps.layer : 0;
            int lb = b.component != null ? b.component.GraphProps.layer : 0;
            int c = la.CompareTo(lb);
            if (c != 0)
                return c;
            c = (a.line != null).CompareTo(b.line != null);
            if (c != 0)
                return c;
            return a.ID.CompareTo(b.ID);
        }
    }
}
