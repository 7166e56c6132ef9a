/*
 * Base for page-builder elements that write themselves as one XML element. The element name is
 * fixed at construction, and derived classes fill a string attribute map. WriteTo writes the start
 * tag, the non-empty attributes, an optional style child, then the derived class's content, and
 * finally closes the element. Nothing is written if the writer is null or the name is empty.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.IO.Import;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.OptionsPage;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using GalriVia;


namespace ValdeVan.EvviVan.Config.Base.OptionsPageBuilder
{
	public abstract class BuilderElement
	{
		private Style _style;

		private readonly string _xmlElementName;

        public Style Style
        {
	        // Reading Style creates an empty Style, so after any read WriteTo also writes a style
	        // child.
	        get { return _style ?? (_style = new Style()); }
	        set { _style = value; }
        }

		private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>(2);

		protected BuilderElement(string xmlElementName)
		{
			this._xmlElementName = xmlElementName;
		}

        internal void WriteTo(XmlWriter writer)
        {
            if (writer == null) return;
            if (string.IsNullOrEmpty(_xmlElementName)) return;

            // Element and attributes
            writer.WriteStartElement(_xmlElementName);
            // Attributes stored with a null or empty value are skipped. Setting a value to null
            // therefore drops the attribute from the output.
            foreach (var key in _attributes)
            	if (!string.IsNullOrEmpty(key.Value))
	                writer.WriteAttributeString(key.Key, key.Value);

            // Reads the field rather than the property so that writing never creates a style.
            if (_style != null) _style.WriteTo(writer, XmlTags.Style);
            WriteContent(writer);
            writer.WriteEndElement();
        }

		internal virtual void WriteContent(XmlWriter writer) { }

		/// <summary>
		/// An empty or null name is ignored, and setting an existing name again overwrites its
		/// value.
		/// </summary>
		protected void SetAttribute(string name, string value)
		{
			if (!string.IsNullOrEmpty(name))
				_attributes[name] = value;
		}

		/// <summary>
		/// Returns null both for a name that was never set and for a value stored as null.
		/// </summary>
		protected string GetAttribute(string name)
		{
			string value;
			if (!string.IsNullOrEmpty(name) && _attributes.TryGetValue(name, out value))
				return value;

			return null;
		}


		private static class XmlTags
		{
			public static string Style = "style";
		}
	}
}
