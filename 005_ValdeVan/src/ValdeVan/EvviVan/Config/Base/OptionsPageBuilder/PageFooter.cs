/*
 * Footer section of a built options page: a Group written as "page-footer", with text and style
 * passed on. Both are null by default.
 */
using System.Windows.Forms;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.IO.Import;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using ValdeVan.EvviVan.Config.Base.OptionsPage;


namespace ValdeVan.EvviVan.Config.Base.OptionsPageBuilder
{
    public class PageFooter : Group
    {
		public PageFooter(string text, string style) : base("page-footer", text, style) { }

		public PageFooter() : this(null, null) { }
    }
}
