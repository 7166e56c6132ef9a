using System.Collections.Generic;
using System.Xml;

namespace ValdeVan.EvviVan.Config.Base.OptionsPageBuilder
{
	/// <summary>
	/// A region of an options page ("group", "page-header", "page-body", "page-footer") that
	/// holds rows of cells.
	/// </summary>
	public class Group : BuilderElement
	{
		private readonly List<Row> _rows = new List<Row>();

		public Group(string xmlElementName, string text, string style) : base(xmlElementName)
		{
			Text = text;
			if (!string.IsNullOrEmpty(style)) Style.Ident = style;
		}

		public Group(string text, string style) : this("group", text, style) { }

		public string Text
		{
			get { return GetAttribute("text"); }
			set { SetAttribute("text", value); }
		}

		internal bool IsEmpty
		{
			get { return _rows.Count == 0 && string.IsNullOrEmpty(Text); }
		}

		public Row AddRow()
		{
			Row row = new Row();
			_rows.Add(row);
			return row;
		}

		internal override void WriteContent(XmlWriter writer)
		{
			foreach (Row row in _rows) row.WriteTo(writer);
		}
	}

	public class Row : BuilderElement
	{
		private readonly List<BuilderElement> _cells = new List<BuilderElement>();

		public Row() : base("row") { }

		/// <summary>
		/// Adds the cell that shows the option (or text) with the given ident.
		/// </summary>
		public Cell AddCell(string ident)
		{
			Cell cell = new Cell(ident);
			_cells.Add(cell);
			return cell;
		}

		internal override void WriteContent(XmlWriter writer)
		{
			foreach (BuilderElement cell in _cells) cell.WriteTo(writer);
		}
	}

	public class Cell : BuilderElement
	{
		public Cell(string ident) : base("cell")
		{
			SetAttribute("ident", ident);
		}

		public string Ident
		{
			get { return GetAttribute("ident"); }
		}
	}
}
