using System.Drawing;
using GalriVia;
using ValdeVan.EvviVan.Table.Base;
using ValdeVan.EvviVan.Table.Controls;

namespace ValdeVan.EvviVan.FlexList.Controls
{
	/// <summary>
	/// Draws a parts list as the pages show it: the header rows in the parts lists' header
	/// colour (PartsListSettings.header_bg_color).
	/// </summary>
	public class FlexListViewBitmapRenderer : TableBitmapRenderer
	{
		protected override Color GetRowBackColor(Table2D table, int row, TableView view)
		{
			return row < table.GetNumberOfHeaderRows() ? PartsListSettings.header_bg_color : base.GetRowBackColor(table, row, view);
		}
	}
}
