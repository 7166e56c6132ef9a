using System.Windows.Forms;

namespace ValdeVan.EvviVan.ProductDataProvider
{
	/// <summary>
	/// Reads a list of products (a shopping basket) from a web-service or a database.
	/// </summary>
	public interface IProductDataReader
	{
		/// <summary>
		/// Reads the products; dialogs it needs (login, file choice) are shown on the parent.
		/// Null when the user cancels.
		/// </summary>
		ProductList ReadProductList(Control parent);
	}

	/// <summary>
	/// A reader of products kept in a file on this machine.
	/// </summary>
	public interface IOfflineProductDataReader : IProductDataReader
	{
		/// <summary>
		/// The file read; when empty the reader asks for it.
		/// </summary>
		string DatabaseFile { get; set; }
	}
}
