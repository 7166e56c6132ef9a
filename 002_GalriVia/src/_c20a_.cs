using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// The specification of a catalogue symbol: its name, the designation (letter code) its
    /// components get under each standard, its designating system, and the symbols its
    /// connectors require.
    /// </summary>
    public class _c20a_
    {
        /// <summary>
        /// A symbol required at a connector of the specified symbol (e.g. a coil at a valve's
        /// solenoid connector).
        /// </summary>
        public class _c20b_
        {
            // connector name
            public string connector;
            // symbol name of the required symbol
            public string symbol;
        }

        public string name;
        // designation (letter code) in effect
        public string designation;
        // designation under the classic standard and under EN 81346-2
        public string _f103f_;
        public string _f1552_;
        public SydaRo.DesignatingSystem designating_system = SydaRo.DesignatingSystem._e19e_;
        public List<_c20b_> requirements = new List<_c20b_>();
    }
}
