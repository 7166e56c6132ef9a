using System.Collections.Generic;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// One article of a product list (new: the product-list import and the article insertion of
    /// MainFrame read these fields).
    /// </summary>
    public class _sc_
    {
        public string part_nr = string.Empty;
        public string ident1 = string.Empty;
        public string ident2 = string.Empty;
        public string description = string.Empty;
        public string designation = string.Empty;
        /// <summary>Symbol names, separated by ';'.</summary>
        public string sym_name = string.Empty;
        public int count = 1;
        /// <summary>Insert count copies one by one (each its own component).</summary>
        public bool _f1ebd_;
        /// <summary>Link (document, picture) of the article.</summary>
        public string _f1ebc_ = string.Empty;
        /// <summary>Manufacturer of the article.</summary>
        public string _f1c49_ = string.Empty;
        /// <summary>The list's other columns, and the attributes queried online (null until then).</summary>
        public List<SydaRo.ComponentAttribute> attribs = new List<SydaRo.ComponentAttribute>();
        public List<SydaRo.ComponentAttribute> _f1ec5_;
    }
}
