using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// The drawing layers of a page or folder: their definitions, the layer new objects go to, and whether they are inherited.
        /// </summary>
        public class _c15f_
        {
            // one definition per layer number 0..255 (null: a visible layer without settings)
            public _c161_[] Layers = new _c161_[256];
            // layer new components are put on
            public int _f2cab_ = 1;
            // new components keep their own layer
            public bool _f2cac_;
            // the layers are taken from the folder above
            public bool _f2cad_ = true;

            public _c15f_ Clone()
            {
                _c15f_ c = (_c15f_)MemberwiseClone();
                if (Layers != null)
                {
                    c.Layers = new _c161_[Layers.Length];
                    for (int i = 0; i < Layers.Length; i++)
                        c.Layers[i] = Layers[i] != null ? Layers[i].Clone() : null;
                }
                return c;
            }

            // objects on hidden layers are still listed in parts lists
            public bool _f1b15_;
        }
    }
}
