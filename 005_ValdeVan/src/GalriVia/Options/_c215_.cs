namespace GalriVia.Options
{
    /// <summary>
    /// File name extensions of the program's own files: projects (without the dot), list
    /// templates and project templates (with the dot), as the template trees filter them.
    /// </summary>
    public static class _c215_
    {
        public const string _f3c01_ = "fprj";

        public const string _f3c12_ = ".tbl";

        public const string _f3c1c_ = ".pjt";
    }
}
