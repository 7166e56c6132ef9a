using GalriVia;

namespace ValdeVan.EvviVan.Table.Base
{
	/// <summary>
	/// Translates tables drawn on pages (title blocks, parts lists): without a language given,
	/// into the language of pages whose folders set none, else the program's.
	/// </summary>
	public class DrawingContent2DTranslator : CommonContentTranslator
	{
		protected override string DefaultLanguage
		{
			get { return string.IsNullOrEmpty(SharedResources._f218b_) ? base.DefaultLanguage : SharedResources._f218b_; }
		}
	}
}
