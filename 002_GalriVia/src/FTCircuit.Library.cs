using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// A page as a symbol of the library window (003 _c98_): its link to the symbol database and
    /// its untranslated description.
    /// </summary>
    public partial class FTCircuit
    {
        // id of the symbol database entry this symbol stands for (0: none); a component's
        // connector label (_c1bc_) carries the same id
        public long _f2aa7_;
        // the older, textual database reference of the symbol (empty: none)
        public string _f2aa8_;
        // the description as read from the file, before it was translated
        public string _f2bc3_;

        /// <summary>Orders pages by their text in the library (description, else file name), ignoring case.</summary>
        public class CompareByText : IComparer<FTCircuit>
        {
            public int Compare(FTCircuit a, FTCircuit b)
            {
                string ta = string.IsNullOrEmpty(a.description) ? a.file_name : a.description;
                string tb = string.IsNullOrEmpty(b.description) ? b.file_name : b.description;
                return string.Compare(ta, tb, true);
            }
        }
    }
}
