using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// A symbol mapping of a terminal page: a new symbol built from layers of a source component.
        /// </summary>
        public class _c15d_
        {
            /// <summary>
            /// A layer taken into the symbol, with the scale, rotation and shift applied to it.
            /// </summary>
            public class _c15e_
            {
                // name of the source layer
                public string _f2ca7_;
                public double _f248_ = 1.0;
                public double _f249_ = 1.0;
                public double rotation;
                public double _fd13_;
                public double _fd14_;
            }

            // symbol name of the new component
            public string description;
            public List<_c15e_> _f2ca8_ = new List<_c15e_>();
        }
    }
}
