namespace ValdeVan.EvviVan.Table.Base
{
	/// <summary>
	/// Translates the content of a table cell (its "~key" texts) for display.
	/// </summary>
	public interface IContentTranslator
	{
		/// <summary>content translated into language; null: the translator's own language.</summary>
		string Translate(string content, string language);
	}
}
