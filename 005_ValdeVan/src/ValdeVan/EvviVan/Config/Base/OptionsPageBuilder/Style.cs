using System.Xml;

namespace ValdeVan.EvviVan.Config.Base.OptionsPageBuilder
{
	/// <summary>
	/// A named style of an options page; an element refers to it by its ident.
	/// </summary>
	public class Style
	{
		public string Ident { get; set; }

		internal void WriteTo(XmlWriter writer, string elementName)
		{
			writer.WriteStartElement(elementName);
			if (!string.IsNullOrEmpty(Ident)) writer.WriteAttributeString("ident", Ident);
			writer.WriteEndElement();
		}
	}
}
