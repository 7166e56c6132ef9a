namespace GalriVia
{
    public static partial class FTConst
    {
        // the modifier key that turns the mouse wheel into zoom (options dialog, stored in the
        // options as these keys): none, Control, Shift
        public const string _f3f31_ = "~KeyNone";
        public const string _f3f32_ = "~KeyControl";
        public const string _f3f33_ = "~KeyShift";
    }
}
