/*
 * Keeps a component's extra data as text pairs by key; Clone gives a copy with a map of its own.
 */
using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Extra data of a component.
        /// </summary>
        public class _c1b8_
        {
            public Dictionary<string, string> values = new Dictionary<string, string>();

            public _c1b8_ Clone()
            {
                _c1b8_ c = (_c1b8_)MemberwiseClone();
                // A new dictionary with the same entries, so changing the clone's values leaves
                // the original untouched; a null values throws.
                c.values = new Dictionary<string, string>(values);
                return c;
            }
        }
    }
}
