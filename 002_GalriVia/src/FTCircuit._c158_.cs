using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// The objects of a circuit (or a selection of them) with the zoom they were placed at and
        /// the ids of the components linked from other pages.
        /// </summary>
        public class _c158_<T> : List<T>
        {
            // zoom of the view the objects belong to
            public double _fdee_ = 1.0;
            public List<long> LinkedComponents = new List<long>();
            // ids of the objects deleted from the collection by the circuit view
            public List<long> _f2d48_ = new List<long>();

            public _c158_()
            {
            }

            public _c158_(int capacity, double zoom)
                : base(Math.Max(capacity, 0))
            {
                _fdee_ = zoom;
            }

            public _c158_(IEnumerable<T> items, double zoom)
                : base(items)
            {
                _fdee_ = zoom;
            }
        }
    }
}
