/*
 * Writes options as XML: the constructor opens the root element (with its version attribute) and
 * the options element, each Visit writes one option element carrying its ident, and Flush closes
 * both open elements. A value option gets a value attribute; a file list gets one item child per
 * file name. The output goes to the XmlWriter given, else to the stream, else to a new file.
 */
using System;
using System.IO;
using System.Xml;
using ValdeVan.EvviVan.Config.Base.Options;

namespace ValdeVan.EvviVan.Config.Base.IO.Export
{
	/// <summary>
	/// Writes options to an options file, a stream or an open XmlWriter. The document is
	/// closed by Flush (or Dispose); an existing file is replaced only when overwrite is set.
	/// </summary>
	public class XmlOptionsWriter : XmlOptionsBase, _f3a2e_
	{
		private XmlWriter _writer;

		private readonly bool _ownsWriter;

		private bool _finished;

		public XmlOptionsWriter(string fileName, Stream stream, XmlWriter writer, XmlWriterSettings settings, bool overwrite)
		{
			if (settings == null) settings = new XmlWriterSettings { Indent = true };
			// A writer passed in takes precedence over stream and file name; _ownsWriter stays
			// false, so Flush leaves that writer open.
			if (writer != null) _writer = writer;
			else
			{
				if (stream == null)
				{
					if (File.Exists(fileName) && !overwrite)
						throw new IOException("File exists: " + fileName);
					stream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
					// The settings are cloned before CloseOutput is set, so the caller's settings
					// object is left unchanged and the file stream closes together with the
					// writer.
					settings = settings.Clone();
					settings.CloseOutput = true;
				}
				_writer = XmlWriter.Create(stream, settings);
				_ownsWriter = true;
			}
			_writer.WriteStartElement(XmlTags.Root);
			_writer.WriteAttributeString(XmlTags.Version, XmlTags.CurrentVersion);
			_writer.WriteStartElement(XmlTags.Options);
		}

		protected XmlWriter Writer
		{
			get { return _writer; }
		}

		/// <summary>
		/// Starts the element of an option; the caller writes its content and ends it.
		/// </summary>
		protected void StartOption(string ident)
		{
			_writer.WriteStartElement(XmlTags.Option);
			_writer.WriteAttributeString(XmlTags.Ident, ident);
		}

		private void WriteText(IOption option)
		{
			string value = option.GetValue(option.Ident);
			StartOption(option.Ident);
			// A null value leaves out the value attribute, and XmlOptionsReader then keeps the
			// option's current value.
			if (value != null) _writer.WriteAttributeString(XmlTags.Value, value);
			_writer.WriteEndElement();
		}

		public void Visit(BoolOption option) { WriteText(option); }

		public void Visit(IntOption option) { WriteText(option); }

		public void Visit(DoubleOption option) { WriteText(option); }

		public void Visit(StringOption option) { WriteText(option); }

		public void Visit(IOption option) { WriteText(option); }

		public void Visit<T>(FileStateListOption<T> option) where T : FileState, new()
		{
			StartOption(option.Ident);
			foreach (string name in option.FileNames)
			{
				_writer.WriteStartElement(XmlTags.Item);
				// A null name is written as ""; XmlOptionsReader skips empty names when it reads
				// the list back.
				_writer.WriteAttributeString(XmlTags.FileName, name ?? "");
				_writer.WriteEndElement();
			}
			_writer.WriteEndElement();
		}

		public void Flush()
		{
			// _finished turns any later call, such as Dispose after Flush, into a no-op, so the
			// closing elements are written only once.
			if (_finished) return;
			_finished = true;
			// The first end closes the options element, the second closes the root.
			_writer.WriteEndElement();
			_writer.WriteEndElement();
			_writer.Flush();
			if (_ownsWriter) _writer.Close();
		}

		public void Dispose()
		{
			Flush();
		}
	}
}
