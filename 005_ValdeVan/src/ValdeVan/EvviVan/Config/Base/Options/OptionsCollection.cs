using System;
using System.Collections;
using System.Collections.Generic;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.OptionsPage;

namespace ValdeVan.EvviVan.Config.Base.Options
{
	/// <summary>
	/// Options by ident (case-insensitive). Built from descriptor enumerations that list the
	/// static option fields of an options class.
	/// </summary>
	public class OptionsCollection : IEnumerable<IOption>
	{
		private readonly List<IOption> _options = new List<IOption>();

		private readonly Dictionary<string, IOption> _byIdent = new Dictionary<string, IOption>(StringComparer.OrdinalIgnoreCase);

		public OptionsCollection(IEnumerable<IOption> options)
		{
			if (options == null) return;
			foreach (IOption option in options) Add(option);
		}

		public void Add(IOption option)
		{
			if (option == null || _byIdent.ContainsKey(option.Ident)) return;
			_options.Add(option);
			_byIdent.Add(option.Ident, option);
		}

		public int Count
		{
			get { return _options.Count; }
		}

		/// <summary>
		/// The option a handle names; throws KeyNotFoundException for an unknown one.
		/// </summary>
		public IOption this[string handle]
		{
			get { return _byIdent[OptionsPageInfo.GetOptionIdent(handle)]; }
		}

		public bool Contains(string handle)
		{
			return handle != null && _byIdent.ContainsKey(OptionsPageInfo.GetOptionIdent(handle));
		}

		/// <summary>
		/// Every option is visited by the reader, which sets those it finds.
		/// </summary>
		public void ReadFrom(_f3a2d_ reader)
		{
			foreach (IOption option in _options) option.Accept(reader);
		}

		public void WriteTo(_f3a2e_ writer)
		{
			foreach (IOption option in _options) option.Accept(writer);
			writer.Flush();
		}

		public void Reset()
		{
			foreach (IOption option in _options) option.Reset();
		}

		public IEnumerator<IOption> GetEnumerator()
		{
			return _options.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public enum RegionOption
	{
		Metric,
		InchPound
	}
}
