namespace GalriVia
{
    // Designation format defaults, restored by the designation-format editor's reset button
    // (005 DsgnCtrl/DesignationFormatControl).
    public static partial class FTConst
    {
        // electric (=installation +location -component), fluidic and user-defined
        // (installation-circuit.component, e.g. "A-1.V1"): the program's default formats
        // (SharedResources._f2187_, _f2186_, _f2188_) as the editor writes them, each part in
        // brackets
        public const string _f3e99_ = "[=%IN%][+%LC%][-%CM%]";
        public const string _f3e9a_ = "[%IN%-][%CT%.][%CM%]";
        public const string _f3e9b_ = "[%IN%-][%CT%.][%CM%]";
        // new frames are designated automatically: fluidic, electric, user-defined, free input
        public const bool _f3e9c_ = true;
        public const bool _f3e9d_ = true;
        public const bool _f3e9e_ = true;
        public const bool _f3e9f_ = false;
    }
}
