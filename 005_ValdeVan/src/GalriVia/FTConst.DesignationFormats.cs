namespace GalriVia
{
    // Designation format defaults, restored by the designation-format editor's reset button
    // (005 DsgnCtrl/DesignationFormatControl).
    public static partial class FTConst
    {
        // electric (=installation +location -component), fluidic (circuit number and component,
        // e.g. "1V1") and user-defined formats
        public const string _f3e99_ = "[=%IN%][+%LC%][-%CM%]";
        public const string _f3e9a_ = "[%CT%][%CM%]";
        public const string _f3e9b_ = "[%IN%][%LC%][%CM%]";
        // new frames are designated automatically: fluidic, electric, user-defined, free input
        public const bool _f3e9c_ = true;
        public const bool _f3e9d_ = true;
        public const bool _f3e9e_ = true;
        public const bool _f3e9f_ = false;
    }
}
