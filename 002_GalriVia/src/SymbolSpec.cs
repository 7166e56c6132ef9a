using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// The specification of a catalogue symbol: its name, the designation (letter code) its
    /// components get under each standard, its designating system, and the symbols its
    /// connectors require.
    /// </summary>
    public class SymbolSpec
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

        // ---- members the symbol library (003 LibraryWindow) sets while it reads the symbols ----
        // function of the symbol's components (e.g. "directional-valve", "-contact", "2d-object")
        public string _f50d_;
        // the components of the symbol are marked through SydaRo._f35a8_
        public bool _f3a19_;
        // number of the pneumatic connectors at the top or bottom and at the left or right side
        public int _f3a1c_;
        public int _f3a1d_;
        // where the designation label of each connector (by upper-case name) stands
        public Dictionary<string, _c209_> con_descr_pos;
    }

    /// <summary>
    /// Position of a connector's designation label, relative to the connector centre, with the
    /// label's alignment.
    /// </summary>
    public class _c209_
    {
        public PointD _f3a18_;
        public SydaRo.ComponentGraphics._f343c_ _f3499_;
        public SydaRo.ComponentGraphics._f343d_ _f349a_;
    }
}
