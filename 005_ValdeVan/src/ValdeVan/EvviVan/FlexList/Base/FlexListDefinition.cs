using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using ValdeVan.EvviVan.Table.Base;

namespace ValdeVan.EvviVan.FlexList.Base
{
	/// <summary>
	/// A parts-list template: which objects it lists (an object class of the FlexList adapters),
	/// which of their properties the columns show, by which column the rows are sorted, and how
	/// the table is laid out. Kept as an XML file.
	/// </summary>
	public class FlexListDefinition
	{
		public string Name { get; set; }

		public string Comment { get; set; }

		/// <summary>Name of the object class listed, one row per object.</summary>
		public string ObjectClass { get; set; } = FlexListAdapterBase.ObjectClasses.Component.Name;

		/// <summary>Property of the column the rows are sorted by; none keeps the order found.</summary>
		public string SortProperty { get; set; }

		/// <summary>The columns.</summary>
		public FlexListTableView View { get; set; } = new FlexListTableView();

		/// <summary>Font, spacing and page settings of the list.</summary>
		public FlexListView ListView { get; set; } = new FlexListView();

		public void Save(string fileName)
		{
			XElement columns = new XElement("Columns");
			foreach (FlexListColumn column in View.Columns)
			{
				columns.Add(new XElement("Column",
					new XAttribute("Header", column.Header ?? ""),
					new XAttribute("Property", column.PropertyName ?? ""),
					new XAttribute("Width", column.Width.ToString(CultureInfo.InvariantCulture))));
			}
			XElement root = new XElement("FlexList",
				new XAttribute("Name", Name ?? ""),
				new XAttribute("Comment", Comment ?? ""),
				new XAttribute("ObjectClass", ObjectClass ?? ""),
				new XAttribute("SortProperty", SortProperty ?? ""),
				columns,
				new XElement("ListView",
					new XAttribute("FontSizeFactor", ListView.FontSizeFactor.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("AdditionalLineSpaceFactor", ListView.AdditionalLineSpaceFactor.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("AdditionalCellSpaceFactor", ListView.AdditionalCellSpaceFactor.ToString(CultureInfo.InvariantCulture)),
					new XAttribute("MaxNumberOfLinesPerPage", ListView.MaxNumberOfLinesPerPage)));
			new XDocument(root).Save(fileName);
		}

		/// <summary>
		/// Reads a file written by Save into this definition; false (and the definition unchanged)
		/// when the file is missing or is not a parts-list template.
		/// </summary>
		public bool Load(string fileName)
		{
			XElement root;
			try
			{
				if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
				{
					return false;
				}
				root = XDocument.Load(fileName).Root;
			}
			catch (XmlException)
			{
				return false;
			}
			if (root == null || root.Name.LocalName != "FlexList")
			{
				return false;
			}
			Name = (string)root.Attribute("Name");
			Comment = (string)root.Attribute("Comment");
			ObjectClass = (string)root.Attribute("ObjectClass") ?? ObjectClass;
			SortProperty = (string)root.Attribute("SortProperty");
			View = new FlexListTableView();
			XElement columns = root.Element("Columns");
			if (columns != null)
			{
				foreach (XElement column in columns.Elements("Column"))
				{
					View.Columns.Add(new FlexListColumn((string)column.Attribute("Header"), (string)column.Attribute("Property"))
					{
						Width = ReadDouble(column.Attribute("Width"), Table2D.DefaultColumnWidth)
					});
				}
			}
			ListView = new FlexListView();
			XElement listView = root.Element("ListView");
			if (listView != null)
			{
				ListView.FontSizeFactor = ReadDouble(listView.Attribute("FontSizeFactor"), ListView.FontSizeFactor);
				ListView.AdditionalLineSpaceFactor = ReadDouble(listView.Attribute("AdditionalLineSpaceFactor"), ListView.AdditionalLineSpaceFactor);
				ListView.AdditionalCellSpaceFactor = ReadDouble(listView.Attribute("AdditionalCellSpaceFactor"), ListView.AdditionalCellSpaceFactor);
				ListView.MaxNumberOfLinesPerPage = (int?)listView.Attribute("MaxNumberOfLinesPerPage") ?? 0;
			}
			return true;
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
	}

	/// <summary>A column of a parts list: its header text and the FlexList property it shows.</summary>
	public class FlexListColumn
	{
		public FlexListColumn(string header, string propertyName)
		{
			Header = header;
			PropertyName = propertyName;
		}

		public string Header { get; set; }

		public string PropertyName { get; set; }

		/// <summary>Width in drawing units (mm).</summary>
		public double Width { get; set; } = Table2D.DefaultColumnWidth;
	}

	/// <summary>The columns of a parts list.</summary>
	public class FlexListTableView
	{
		private readonly List<FlexListColumn> _columns = new List<FlexListColumn>();

		public IList<FlexListColumn> Columns
		{
			get { return _columns; }
		}

		/// <summary>
		/// The cells of a position row (the row of one listed object) as the template shows it:
		/// each cell names the property of its column in brackets.
		/// </summary>
		public Table2DCell[] GetPositionRowCells()
		{
			return _columns.Select(c => new Table2DCell("[" + c.PropertyName + "]")).ToArray();
		}
	}

	/// <summary>
	/// Font and spacing of a parts list, and the number of lines after which it continues on a
	/// new page (0: no limit).
	/// </summary>
	public class FlexListView : FontDefinition
	{
		public int MaxNumberOfLinesPerPage { get; set; }
	}
}
