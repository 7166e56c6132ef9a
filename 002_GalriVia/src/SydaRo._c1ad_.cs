using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// An event handler of a component (simulation).
        /// </summary>
        public class _c1ad_
        {
            public string name;
            public string action;

            public _c1ad_ Clone()
            {
                _c1ad_ c = (_c1ad_)MemberwiseClone();
                return c;
            }
        }
    }
}
