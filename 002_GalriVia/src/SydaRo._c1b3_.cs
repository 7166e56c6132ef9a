using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Terminal strip data: its terminals and the components they stand for.
        /// </summary>
        public class _c1b3_
        {
            public class _c1b4_
            {
                public string name;
                // id of the component the terminal stands for
                public long ref_id;

                public _c1b4_ Clone()
                {
                    return (_c1b4_)MemberwiseClone();
                }
            }

            public List<_c1b4_> terminals = new List<_c1b4_>();

            public _c1b3_ Clone()
            {
                _c1b3_ t = (_c1b3_)MemberwiseClone();
                t.terminals = new List<_c1b4_>();
                if (terminals != null)
                    foreach (_c1b4_ x in terminals)
                        t.terminals.Add(x.Clone());
                return t;
            }
        }
    }
}
