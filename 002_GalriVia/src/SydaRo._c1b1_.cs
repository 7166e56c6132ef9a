using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Wire data of a wire component: its wire number and direction.
        /// </summary>
        public class _c1b1_
        {
            // wire number
            public string _ff95_;
            // the wire runs against the drawing direction
            public bool _f276c_;
            // the direction is shown by an arrow
            public bool _f1119_;

            public _c1b1_ Clone()
            {
                return (_c1b1_)MemberwiseClone();
            }
        }
    }
}
