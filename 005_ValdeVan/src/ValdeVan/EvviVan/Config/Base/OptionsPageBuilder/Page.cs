using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace ValdeVan.EvviVan.Config.Base.OptionsPageBuilder
{
	/// <summary>
	/// Builds the XML description of one options page: its styles, then header, body and
	/// footer as sibling regions, the form the options dialog control reads.
	/// </summary>
	public class Page : BuilderElement
	{
		private readonly List<Style> _styles = new List<Style>();

		public Page(string ident) : base("page")
		{
			SetAttribute("ident", ident);
			Header = new PageHeader();
			Body = new PageBody();
			Footer = new PageFooter();
		}

		public string Ident
		{
			get { return GetAttribute("ident"); }
		}

		public string DisplayName
		{
			get { return GetAttribute("display-name"); }
			set { SetAttribute("display-name", value); }
		}

		public string DialogName
		{
			get { return GetAttribute("dialog-name"); }
			set { SetAttribute("dialog-name", value); }
		}

		public int Columns
		{
			get { int n; return int.TryParse(GetAttribute("columns"), out n) ? n : 0; }
			set { SetAttribute("columns", value > 0 ? value.ToString(CultureInfo.InvariantCulture) : null); }
		}

		public PageHeader Header { get; private set; }

		public PageBody Body { get; private set; }

		public PageFooter Footer { get; private set; }

		public void AddStyle(Style style)
		{
			if (style != null) _styles.Add(style);
		}

		internal override void WriteContent(XmlWriter writer)
		{
			foreach (Style style in _styles) style.WriteTo(writer, "style");
			// Header and footer are optional regions: left out while empty, so the dialog
			// shows the body alone.
			if (!Header.IsEmpty) Header.WriteTo(writer);
			Body.WriteTo(writer);
			if (!Footer.IsEmpty) Footer.WriteTo(writer);
		}

		/// <summary>
		/// The page as an XML element; readOnly marks every option of the page as not editable.
		/// </summary>
		public XmlNode CreateXmlNode(bool readOnly)
		{
			SetAttribute("readonly", readOnly ? "true" : null);
			XmlDocument doc = new XmlDocument();
			using (XmlWriter writer = doc.CreateNavigator().AppendChild())
			{
				WriteTo(writer);
			}
			return doc.DocumentElement;
		}
	}
}
