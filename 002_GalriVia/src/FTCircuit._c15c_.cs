using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// State of a page's checks (e.g. whether its designations were checked).
        /// </summary>
        public class _c15c_
        {
            // the page passed the check
            public bool _f2caf_ = true;

            public _c15c_ Clone()
            {
                return (_c15c_)MemberwiseClone();
            }
        }
    }
}
