/*
 * Reads options back from values under a key of HKEY_CURRENT_USER: a plain option takes the text
 * of the value named by its ident plus ValuePostfix, and a file list option reads the numbered
 * entries of its sub key. A null or empty path, or a missing key, leaves _key null, so every visit
 * keeps the option's value.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using ValdeVan.EvviVan.Config.Base.Options;

namespace ValdeVan.EvviVan.Config.Base.IO.Import
{
	/// <summary>
	/// Reads options from the values of a key under HKEY_CURRENT_USER (written by
	/// RegistryOptionsWriter). A missing key reads as empty.
	/// </summary>
	public class RegistryOptionsReader : StateKeysBase, _f3a2d_
	{
		private RegistryKey _key;

		public RegistryOptionsReader(string registryPath)
		{
			_key = string.IsNullOrEmpty(registryPath) ? null : Registry.CurrentUser.OpenSubKey(registryPath);
		}

		protected RegistryKey Key
		{
			get { return _key; }
		}

		private void ReadText(IOption option)
		{
			object value = _key == null ? null : _key.GetValue(option.Ident + ValuePostfix);
			if (value != null) option.SetValue(option.Ident, value.ToString());
		}

		public void Visit(BoolOption option) { ReadText(option); }

		public void Visit(IntOption option) { ReadText(option); }

		public void Visit(DoubleOption option) { ReadText(option); }

		public void Visit(StringOption option) { ReadText(option); }

		public void Visit(IOption option) { ReadText(option); }

		public void Visit<T>(FileStateListOption<T> option) where T : FileState, new()
		{
			RegistryKey listKey = _key == null ? null : _key.OpenSubKey(option.Ident);
			if (listKey == null) return;
			using (listKey)
			{
				string prefix = GetStatePrefix(typeof(T));
				List<string> names = new List<string>();
				for (int i = 0; ; i++)
				{
					// Entries are numbered from 1 and read until the first one that is missing or
					// is not a string, so any gap in the numbering ends the list.
					string name = listKey.GetValue(prefix + (i + 1).ToString() + FileName) as string;
					if (name == null) break;
					names.Add(name);
				}
				// An existing sub key with no entries sets an empty list; only a missing sub key
				// keeps the old value.
				option.SetFileNames(names);
			}
		}

		public void Dispose()
		{
			if (_key != null) _key.Close();
			_key = null;
		}
	}
}
