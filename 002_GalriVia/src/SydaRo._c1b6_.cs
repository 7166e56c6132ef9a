using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Cable data of a cable component: its name, its wires and the wire that stands for the cable itself.
        /// </summary>
        public class _c1b6_
        {
            /// <summary>
            /// A wire of a cable: the line it is drawn as and the connectors at its ends.
            /// </summary>
            public class _c1b7_
            {
                // id of the line
                public long _f1898_;
                // ids of the start and end connector
                public long _f37e0_;
                public long _f37e1_;
                public string name;
                public string color;

                public _c1b7_ Clone()
                {
                    return (_c1b7_)MemberwiseClone();
                }
            }

            // cable name
            public string _f37e7_;
            // the direction of the cable is not tied to a version of the owning component
            public bool _f37e4_;
            public _c1b7_ _f37e3_ = new _c1b7_();
            public List<_c1b7_> wires = new List<_c1b7_>();

            public _c1b6_ Clone()
            {
                _c1b6_ c = (_c1b6_)MemberwiseClone();
                c._f37e3_ = _f37e3_ != null ? _f37e3_.Clone() : null;
                c.wires = new List<_c1b7_>();
                if (wires != null)
                    foreach (_c1b7_ w in wires)
                        c.wires.Add(w.Clone());
                return c;
            }

            // --- set by the cable symbol dialog (003 CableSymbolDialog) ---
            // the name is that of a wiring (single wires run together), not of a cable
            public bool _f363f_;
        }
    }
}
