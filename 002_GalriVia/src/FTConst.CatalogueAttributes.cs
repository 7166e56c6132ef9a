using System;

namespace GalriVia
{
    // Attribute ids of the catalogue data a component takes when it is inserted from a product
    // list or from ident codes (main window: articles and codes inserted, product list imported).
    public static partial class FTConst
    {
        public const string _f3f37_ = "Manufacturer";
        public const string _f3f39_ = "SymbolName";
        public const string _f3f3a_ = "PartNumber";
        public const string _f3f3c_ = "TypeCode";
        public const string _f3f45_ = "IdentCode1";
        public const string _f3f46_ = "IdentCode2";
        public const string _f3f47_ = "OrderCode";
        // the columns a parts list of an old circuit file starts with: item number, designation,
        // quantity, description (the file names only the columns added to them)
        public const string _f3f5e_ = "ItemNumber";
        public const string _f3f65_ = "Designation";
        public const string _f3f57_ = "Quantity";
        public const string _f3f3f_ = "Description";
        // attribute of an article's link (document, picture); further links get "Link2", "Link3"...
        public const string ArticleLink = "Link";
        // description of the page of objects still to be placed: the program keeps its file name
        public const string _f3f78_ = _ObjectsToBePlaced;

        /// <summary>
        /// Whether name is one of the attribute ids the program sets itself (designation, name,
        /// the catalogue data above); extra attributes of an imported article never overwrite them.
        /// </summary>
        public static bool _f3f53_(string name)
        {
            foreach (string id in new string[] { _f3dac_, _f3dbb_, _f3dbd_, _f3b31_, _f3f37_, _f3f39_, _f3f3a_, _f3f3c_, _f3f45_, _f3f46_ })
            {
                if (string.Equals(id, name, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }
    }
}
