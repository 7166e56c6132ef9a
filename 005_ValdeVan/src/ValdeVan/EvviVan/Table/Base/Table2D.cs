using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ValdeVan.EvviVan.Table.Base
{
	/// <summary>
	/// A table of rows and columns of text cells: parts lists, title blocks and tables placed on a
	/// page. The first HeaderRows rows are its header. Kept as XML (".tbl" files).
	/// </summary>
	public class Table2D
	{
		/// <summary>
		/// Where a point lies against the grid lines of a table: near a vertical edge (a column
		/// border), near a horizontal edge (a row border) or near none.
		/// </summary>
		public enum PointOnEdgeResult
		{
			None,
			NearVerticalEdge,
			NearHorizontalEdge,
		}

		private readonly List<Table2DRow> _rows = new List<Table2DRow>();
		private readonly List<double> _columnWidths = new List<double>();

		public Table2D()
		{
		}

		/// <summary>
		/// An empty table of the given size; every column gets the default width.
		/// </summary>
		public Table2D(int rows, int columns)
		{
			for (int c = 0; c < columns; c++)
			{
				_columnWidths.Add(DefaultColumnWidth);
			}
			for (int r = 0; r < rows; r++)
			{
				AddRow();
			}
		}

		/// <summary>Width of a new column, in drawing units (mm).</summary>
		public const double DefaultColumnWidth = 30.0;

		/// <summary>Height of a row, in drawing units (mm).</summary>
		public double RowHeight { get; set; } = 5.0;

		/// <summary>Height of the cell text, in drawing units (mm).</summary>
		public double FontHeight { get; set; } = 3.5;

		public string FontName { get; set; } = "Arial";

		/// <summary>Number of leading rows that form the header.</summary>
		public int HeaderRows { get; set; }

		public IList<Table2DRow> Rows
		{
			get { return _rows; }
		}

		/// <summary>The widths of the columns; their count is the number of columns.</summary>
		public IList<double> ColumnWidths
		{
			get { return _columnWidths; }
		}

		public int ColumnCount
		{
			get { return _columnWidths.Count; }
		}

		public int GetNumberOfHeaderRows()
		{
			return Math.Min(HeaderRows, _rows.Count);
		}

		/// <summary>
		/// Appends a row of ColumnCount empty cells and returns it.
		/// </summary>
		public Table2DRow AddRow()
		{
			Table2DRow row = new Table2DRow();
			for (int c = 0; c < ColumnCount; c++)
			{
				row.Cells.Add(new Table2DCell());
			}
			_rows.Add(row);
			return row;
		}

		/// <summary>
		/// Appends a row holding copies of the given cells; a row shorter than the table is filled
		/// with empty cells, the table widens for a longer one.
		/// </summary>
		public Table2DRow AddRow(IEnumerable<Table2DCell> cells)
		{
			Table2DRow row = new Table2DRow();
			foreach (Table2DCell cell in cells)
			{
				row.Cells.Add(cell == null ? new Table2DCell() : cell.Clone());
			}
			while (_columnWidths.Count < row.Cells.Count)
			{
				_columnWidths.Add(DefaultColumnWidth);
			}
			while (row.Cells.Count < ColumnCount)
			{
				row.Cells.Add(new Table2DCell());
			}
			_rows.Add(row);
			return row;
		}

		/// <summary>Text of a cell; empty for a cell outside the table.</summary>
		public string GetText(int row, int column)
		{
			if (row < 0 || row >= _rows.Count || column < 0 || column >= _rows[row].Cells.Count)
			{
				return "";
			}
			return _rows[row].Cells[column].Text ?? "";
		}

		public double Width
		{
			get { return _columnWidths.Sum(); }
		}

		public double Height
		{
			get { return _rows.Count * RowHeight; }
		}

		#region XML

		public XElement ToXml()
		{
			XElement table = new XElement("Table",
				new XAttribute("HeaderRows", HeaderRows),
				new XAttribute("RowHeight", RowHeight.ToString(CultureInfo.InvariantCulture)),
				new XAttribute("FontHeight", FontHeight.ToString(CultureInfo.InvariantCulture)),
				new XAttribute("FontName", FontName ?? ""));
			XElement columns = new XElement("Columns");
			foreach (double width in _columnWidths)
			{
				columns.Add(new XElement("Column", new XAttribute("Width", width.ToString(CultureInfo.InvariantCulture))));
			}
			table.Add(columns);
			XElement rows = new XElement("Rows");
			foreach (Table2DRow row in _rows)
			{
				XElement r = new XElement("Row");
				foreach (Table2DCell cell in row.Cells)
				{
					r.Add(new XElement("Cell", cell.Text ?? ""));
				}
				rows.Add(r);
			}
			table.Add(rows);
			return table;
		}

		/// <summary>
		/// Reads a table written by ToXml; null when the element is not a table.
		/// </summary>
		public static Table2D FromXml(XElement element)
		{
			if (element == null || element.Name.LocalName != "Table")
			{
				return null;
			}
			Table2D table = new Table2D();
			table.HeaderRows = (int?)element.Attribute("HeaderRows") ?? 0;
			table.RowHeight = ReadDouble(element.Attribute("RowHeight"), table.RowHeight);
			table.FontHeight = ReadDouble(element.Attribute("FontHeight"), table.FontHeight);
			table.FontName = (string)element.Attribute("FontName") ?? table.FontName;
			XElement columns = element.Element("Columns");
			if (columns != null)
			{
				foreach (XElement column in columns.Elements("Column"))
				{
					table._columnWidths.Add(ReadDouble(column.Attribute("Width"), DefaultColumnWidth));
				}
			}
			XElement rows = element.Element("Rows");
			if (rows != null)
			{
				foreach (XElement row in rows.Elements("Row"))
				{
					table.AddRow(row.Elements("Cell").Select(c => new Table2DCell(c.Value)));
				}
			}
			return table;
		}

		private static double ReadDouble(XAttribute attribute, double fallback)
		{
			double value;
			if (attribute != null && double.TryParse(attribute.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}
			return fallback;
		}

		public void SaveToXmlFile(string filename)
		{
			new XDocument(ToXml()).Save(filename);
		}

		/// <summary>
		/// Reads a table file (.tbl); null when the file is missing or holds no table.
		/// </summary>
		public static Table2D CreateFromXmlFile(string filename)
		{
			if (string.IsNullOrEmpty(filename) || !System.IO.File.Exists(filename))
			{
				return null;
			}
			try
			{
				return FromXml(XDocument.Load(filename).Root);
			}
			catch (System.Xml.XmlException)
			{
				return null;
			}
		}

		#endregion
	}

	/// <summary>A row of a Table2D.</summary>
	public class Table2DRow
	{
		private readonly List<Table2DCell> _cells = new List<Table2DCell>();

		public IList<Table2DCell> Cells
		{
			get { return _cells; }
		}
	}

	/// <summary>A text cell of a Table2D.</summary>
	public class Table2DCell
	{
		public Table2DCell()
		{
		}

		public Table2DCell(string text)
		{
			Text = text;
		}

		public string Text { get; set; }

		public Table2DCell Clone()
		{
			return new Table2DCell(Text);
		}
	}
}
