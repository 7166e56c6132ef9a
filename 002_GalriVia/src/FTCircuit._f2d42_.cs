/*
 * Holds a page's paper size as width and height in a length unit, millimetres unless set
 * otherwise, with a landscape flag, and copies it with a memberwise clone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// Paper settings of a page: size and orientation.
        /// </summary>
        public class _f2d42_
        {
            public double width;
            public double height;
            public FTUnitLength unit = FTUnitLength.Unit_mm;
            public bool landscape;

            public _f2d42_ Clone()
            {
                return (_f2d42_)MemberwiseClone();
            }
        }
    }
}
