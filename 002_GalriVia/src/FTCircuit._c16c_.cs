using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// The settings of a state diagram object (SydaRo.ComponentGraphics._e16e_): the time
        /// span shown, how it scrolls, which columns it has, and the components it plots.
        /// </summary>
        public class _c16c_
        {
            /// <summary>
            /// A plotted component (by id) with up to four curves.
            /// </summary>
            public class _c16d_
            {
                /// <summary>
                /// One curve of a plotted component: its colour, line width and whether it is shown.
                /// </summary>
                public class _c16e_
                {
                    public Color color = Color.Black;
                    public double thickness;
                    public bool active;

                    public _c16e_ Clone()
                    {
                        return (_c16e_)MemberwiseClone();
                    }
                }

                // id of the plotted component
                public long _f23d_;
                public _c16e_[] entries;
            }

            public Color color = Color.Black;
            // fill colour of the diagram area (Transparent: not filled)
            public Color _f2e1f_ = Color.Transparent;
            // file the plotted values are written to
            public string _f2e23_;
            // the diagram scrolls over _f2e20_ instead of showing start..end
            public bool _f2e22_;
            public double _f2e20_;
            // values before start are skipped
            public bool _f161_;
            public double start;
            public double end;
            // time step of the written values
            public double _f2e25_;
            // the columns shown (old files: COLUMNS flags 1, 2 and 4)
            public bool _f2e28_;
            public bool _f13eb_;
            public bool _f2e29_;
            public List<_c16d_> components = new List<_c16d_>();

            public _c16c_ Clone()
            {
                _c16c_ c = (_c16c_)MemberwiseClone();
                c.components = new List<_c16d_>(components.Count);
                foreach (_c16d_ d in components)
                {
                    _c16d_ dc = new _c16d_();
                    dc._f23d_ = d._f23d_;
                    if (d.entries != null)
                    {
                        dc.entries = new _c16d_._c16e_[d.entries.Length];
                        for (int i = 0; i < d.entries.Length; i++)
                            dc.entries[i] = d.entries[i] != null ? d.entries[i].Clone() : null;
                    }
                    c.components.Add(dc);
                }
                return c;
            }
        }
    }
}
