using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// A set of named page properties (values by name).
        /// </summary>
        public class _c15b_ : Dictionary<string, string>
        {
            public _c15b_ Clone()
            {
                _c15b_ c = new _c15b_();
                foreach (KeyValuePair<string, string> kv in this)
                    c[kv.Key] = kv.Value;
                return c;
            }
        }
    }
}
