using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// A drawing layer definition of a page: name, visibility, printing and colour.
        /// </summary>
        public class _c161_
        {
            public string name;
            public bool visible = true;
            public bool printable = true;
            public Color color = Color.Black;
            // objects of the layer can be changed in the circuit view
            public bool editable = true;
            // line width of the layer's objects (older circuit files give one pen per layer)
            public double _fee0_;

            public _c161_ Clone()
            {
                return (_c161_)MemberwiseClone();
            }
        }
    }
}
