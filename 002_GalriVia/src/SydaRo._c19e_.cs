/*
 * Holds an STD component's address as text; Clone returns a member-wise copy.
 */
using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Address of an STD component.
        /// </summary>
        public class _c19e_
        {
            public string address;

            public _c19e_ Clone()
            {
                // Only the address reference is copied, which is enough because strings are
                // immutable.
                _c19e_ c = (_c19e_)MemberwiseClone();
                return c;
            }
        }
    }
}
