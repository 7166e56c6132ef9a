using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Switching data of a switch or contact.
        /// </summary>
        public class _c1ac_
        {
            // the switch passes current (a current-flow element)
            public bool _f375b_;
            // function of the switching element (e.g. "directional-valve", "make-contact",
            // "solenoid-coil")
            public string _f526_;

            public _c1ac_ Clone()
            {
                _c1ac_ c = (_c1ac_)MemberwiseClone();
                return c;
            }
        }
    }
}
