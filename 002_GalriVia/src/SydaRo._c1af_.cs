/*
 * Keeps a connector component's text values by key, and Clone gives the copy a dictionary of its
 * own.
 */
using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Connector data of a plug or connector component.
        /// </summary>
        public class _c1af_
        {
            public Dictionary<string, string> values = new Dictionary<string, string>();

            public _c1af_ Clone()
            {
                _c1af_ c = (_c1af_)MemberwiseClone();
                // MemberwiseClone copies only the reference, so without this step the clone and
                // the original would share one dictionary.
                c.values = new Dictionary<string, string>(values);
                return c;
            }
        }
    }
}
