namespace ValdeVan.EvviVan.Table.Base
{
	/// <summary>
	/// How the text of a table is sized: the font size as a factor of the table's own and the
	/// space added between lines and around cells, as factors of the font height.
	/// </summary>
	public class FontDefinition
	{
		/// <summary>The settings a table has when none are given.</summary>
		public static readonly FontDefinition Default = new FontDefinition();

		public double FontSizeFactor { get; set; } = 1.0;

		public double AdditionalLineSpaceFactor { get; set; } = 0.25;

		public double AdditionalCellSpaceFactor { get; set; } = 0.25;
	}
}
