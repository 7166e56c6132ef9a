using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using ValdeVan.EvviVan.Config.Base.Options;

namespace ValdeVan.EvviVan.Config.Base.IO.Import
{
	/// <summary>
	/// Reads options from an options file (root "evvivan-options", one "option" element per
	/// ident, written by XmlOptionsWriter). A missing file reads as empty.
	/// </summary>
	public class XmlOptionsReader : XmlOptionsBase, _f3a2d_
	{
		private readonly Dictionary<string, XElement> _options = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);

		public XmlOptionsReader(string fileName, Stream stream)
		{
			XDocument doc = null;
			if (stream != null) doc = XDocument.Load(stream);
			else if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName)) doc = XDocument.Load(fileName);
			if (doc == null || doc.Root == null || doc.Root.Name.LocalName != XmlTags.Root) return;
			Version = (string)doc.Root.Attribute(XmlTags.Version);
			foreach (XElement options in doc.Root.Elements(XmlTags.Options))
				foreach (XElement option in options.Elements(XmlTags.Option))
				{
					string ident = (string)option.Attribute(XmlTags.Ident);
					if (!string.IsNullOrEmpty(ident)) _options[ident] = option;
				}
		}

		/// <summary>
		/// The format version of the file read, null when there was none.
		/// </summary>
		public string Version { get; private set; }

		/// <summary>
		/// The element stored for an ident, null when the file has none.
		/// </summary>
		protected XElement GetOptionElement(string ident)
		{
			XElement element;
			return ident != null && _options.TryGetValue(ident, out element) ? element : null;
		}

		private void ReadText(IOption option)
		{
			XElement element = GetOptionElement(option.Ident);
			XAttribute value = element == null ? null : element.Attribute(XmlTags.Value);
			if (value != null) option.SetValue(option.Ident, value.Value);
		}

		public void Visit(BoolOption option) { ReadText(option); }

		public void Visit(IntOption option) { ReadText(option); }

		public void Visit(DoubleOption option) { ReadText(option); }

		public void Visit(StringOption option) { ReadText(option); }

		public void Visit(IOption option) { ReadText(option); }

		public void Visit<T>(FileStateListOption<T> option) where T : FileState, new()
		{
			XElement element = GetOptionElement(option.Ident);
			if (element == null) return;
			List<string> names = new List<string>();
			foreach (XElement item in element.Elements(XmlTags.Item))
			{
				string name = (string)item.Attribute(XmlTags.FileName);
				if (!string.IsNullOrEmpty(name)) names.Add(name);
			}
			option.SetFileNames(names);
		}

		public void Dispose() { }
	}
}
