namespace GalriVia
{
    /// <summary>
    /// The symbols the library window (003 LibraryWindow) reads once from the symbol folder and shares
    /// with the rest of the program.
    /// </summary>
    public static partial class SharedResources
    {
        // the pneumatic and the hydraulic cylinder template (cyl.sym, cylh.sym), symbol name CONFCYL
        public static SydaRo _f305e_ = null;
        public static SydaRo _f305f_ = null;
        // the simulation symbol (sim.sym)
        public static SydaRo _f3062_ = null;
        // the components of the standard symbols 00991473 (full and half size) and 00992064
        public static SydaRo _f3063_ = null;
        public static SydaRo _f3064_ = null;
        public static SydaRo _f3065_ = null;
        // the standard symbol tree as the library window has it
        public static FTProject _f3066_ = null;
        // the library window leaves the symbol and folder texts untranslated
        public static bool _f30b4_ = false;
    }
}
