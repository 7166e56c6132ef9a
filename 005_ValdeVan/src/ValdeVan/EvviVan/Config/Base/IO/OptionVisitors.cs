using System;
using System.IO;
using System.Xml;
using ValdeVan.EvviVan.Config.Base.Options;

namespace ValdeVan.EvviVan.Config.Base.IO
{
	/// <summary>
	/// Visitor of the plain value options. Visit(IOption) takes any option through its text
	/// form.
	/// </summary>
	public interface _f549f_
	{
		void Visit(BoolOption option);

		void Visit(IntOption option);

		void Visit(DoubleOption option);

		void Visit(StringOption option);

		void Visit(IOption option);
	}

	/// <summary>
	/// Visitor of the options that hold a list of files, stored one entry at a time.
	/// </summary>
	public interface _f549e_
	{
		void Visit<T>(FileStateListOption<T> option) where T : FileState, new();
	}

	/// <summary>
	/// Reads the options it visits from a settings source; an option missing there keeps its
	/// value.
	/// </summary>
	public interface _f3a2d_ : _f549f_, _f549e_, IDisposable
	{
	}

	/// <summary>
	/// Writes the options it visits to a settings sink; Flush completes the output.
	/// </summary>
	public interface _f3a2e_ : _f549f_, _f549e_, IDisposable
	{
		void Flush();
	}

	/// <summary>
	/// Makes the settings reader or writer for a source or sink.
	/// </summary>
	public abstract class _c32d_
	{
		public abstract _f3a2d_ ReadFromXmlFile(string fileName);

		public abstract _f3a2d_ ReadFromXmlStream(Stream stream);

		public abstract _f3a2e_ WriteToXmlStream(Stream stream, XmlWriterSettings settings);

		public abstract _f3a2e_ WriteToXmlStream(Stream stream);

		public abstract _f3a2e_ WriteToXmlWriter(XmlWriter writer);

		public abstract _f3a2e_ WriteToXmlFile(string fileName, bool overwrite);

		public abstract _f3a2d_ ReadFromRegistry(string registryPath);

		public abstract _f3a2e_ WriteToRegistry(string registryPathWithinHKCU);
	}
}
