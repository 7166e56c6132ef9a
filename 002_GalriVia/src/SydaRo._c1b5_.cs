/*
 * Keeps a component's device data as text pairs by key, and copies it so a copy can be edited
 * alone.
 */
using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Device data of a component.
        /// </summary>
        public class _c1b5_
        {
            public Dictionary<string, string> values = new Dictionary<string, string>();

            public _c1b5_ Clone()
            {
                _c1b5_ c = (_c1b5_)MemberwiseClone();
                // MemberwiseClone would share the dictionary, so the copy gets its own with the
                // same entries; values must not be null here.
                c.values = new Dictionary<string, string>(values);
                return c;
            }
        }
    }
}
