using System.Collections.Generic;

namespace GalriVia
{
		public partial class XMLInOut
		{
				/// <summary>
				/// A catalogue product with the library symbols chosen for it (main window: the
				/// symbol selection of an imported product list); the symbols are inserted as they
				/// are, without the ident-code search.
				/// </summary>
				public class ProductSymbols
				{
						public DkiDbStruct Entry;
						/// <summary>
						/// Description the inserted components take; null: the symbol's own.
						/// </summary>
						public string Description;
						public List<_c281_> Symbols;

						public ProductSymbols(DkiDbStruct entry, string description, List<_c281_> symbols)
						{
								Entry = entry;
								Description = description;
								Symbols = symbols ?? new List<_c281_>();
						}

						/// <summary>
						/// A library symbol offered for a product: its name and the description of its
						/// library page.
						/// </summary>
						public class _c281_
						{
								public string SymbolName;
								public string Description;

								public _c281_(string symbol_name, string description)
								{
										SymbolName = symbol_name;
										Description = description;
								}

								public override string ToString()
								{
										return string.IsNullOrEmpty(Description) || Description == SymbolName ? SymbolName : SymbolName + " - " + Description;
								}
						}
				}
		}
}
