using GalriVia;

namespace ValdeVan.EvviVan.Table.Base
{
	/// <summary>
	/// Translates every "~key" inside a cell's text; without a language given, into the
	/// program's language.
	/// </summary>
	public class CommonContentTranslator : IContentTranslator
	{
		/// <summary>The shared instance.</summary>
		public static readonly CommonContentTranslator Instance = new CommonContentTranslator();

		public string Translate(string content, string language)
		{
			if (string.IsNullOrEmpty(content))
			{
				return content;
			}
			return SharedResources._f33ce_(content, language ?? DefaultLanguage, true);
		}

		/// <summary>The language used when none is given.</summary>
		protected virtual string DefaultLanguage
		{
			get { return SharedResources.language_program; }
		}
	}
}
