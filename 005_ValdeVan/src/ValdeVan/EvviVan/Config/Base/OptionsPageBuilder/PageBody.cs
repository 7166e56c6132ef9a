/*
 * Body section of a built options page: a Group written as the "page-body" element, with text and
 * style passed on to it. Both are null by default.
 */
using System.Windows.Forms;
using System.Xml.Schema;
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.IO.Import;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.OptionsPage;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using GalriVia;


namespace ValdeVan.EvviVan.Config.Base.OptionsPageBuilder
{
	public class PageBody : Group
	{
		public PageBody(string text, string style) : base("page-body", text, style) { }

		public PageBody() : this(null, null) { }
	}
}
