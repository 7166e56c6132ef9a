/*
 * Keeps data belonging to the kind of component as text pairs by key, copied by Clone.
 */
using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Data specific to the kind of component.
        /// </summary>
        public class _c1bb_
        {
            public Dictionary<string, string> values = new Dictionary<string, string>();

            public _c1bb_ Clone()
            {
                _c1bb_ c = (_c1bb_)MemberwiseClone();
                // The shallow clone still points at the original map; replacing it with a filled
                // copy separates the two, given values is not null.
                c.values = new Dictionary<string, string>(values);
                return c;
            }
        }
    }
}
