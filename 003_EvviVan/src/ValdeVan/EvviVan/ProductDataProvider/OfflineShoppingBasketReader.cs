/*
 * Reads a basket from a tab-separated text file, asking for the file when DatabaseFile is empty
 * and keeping that choice for later calls. The list is named after the file and dated with its
 * last write time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ValdeVan.EvviVan.ProductDataProvider
{
	/// <summary>
	/// Reads products from a tab-separated file: order code, quantity, description per line.
	/// </summary>
	[Obsolete("We no longer support the old offline catalog due to security concerns. See #1485")]
	public class OfflineShoppingBasketReader : IOfflineProductDataReader
	{
		public string DatabaseFile { get; set; }

		public ProductList ReadProductList(Control parent)
		{
			if (string.IsNullOrEmpty(DatabaseFile))
			{
				using (OpenFileDialog dialog = new OpenFileDialog())
				{
					if (dialog.ShowDialog(parent) != DialogResult.OK)
						return null;
					DatabaseFile = dialog.FileName;
				}
			}
			ProductList list = new ProductList { Name = Path.GetFileNameWithoutExtension(DatabaseFile), DateTime = File.GetLastWriteTime(DatabaseFile) };
			foreach (string line in File.ReadAllLines(DatabaseFile))
			{
				string[] fields = line.Split('\t');
				// Blank lines, and lines whose first field is blank, are skipped. The quantity
				// defaults to 1. A quantity that is not an invariant-culture number, such as
				// "2,5", makes double.Parse throw and ends the whole read.
				if (fields[0].Trim().Length == 0)
					continue;
				ProductData product = new ProductData { Order = fields[0].Trim(), PartNumber = fields[0].Trim(), Quantity = 1 };
				if (fields.Length > 1)
					product.Quantity = double.Parse(fields[1], CultureInfo.InvariantCulture);
				if (fields.Length > 2)
					product.Description = fields[2];
				list.Products.Add(product);
			}
			return list;
		}
	}
}
