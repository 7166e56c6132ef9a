using Microsoft.Win32;
using ValdeVan.EvviVan.Config.Base.Options;

namespace ValdeVan.EvviVan.Config.Base.IO.Export
{
	/// <summary>
	/// Writes options as values of a key under HKEY_CURRENT_USER: "&lt;ident&gt;Value" for a
	/// plain option, a sub key per list with "&lt;prefix&gt;&lt;n&gt;FileName" entries.
	/// </summary>
	public class RegistryOptionsWriter : StateKeysBase, _f3a2e_
	{
		private RegistryKey _key;

		public RegistryOptionsWriter(string registryPathWithinHKCU)
		{
			_key = Registry.CurrentUser.CreateSubKey(registryPathWithinHKCU);
		}

		protected RegistryKey Key
		{
			get { return _key; }
		}

		private void WriteText(IOption option)
		{
			string value = option.GetValue(option.Ident);
			if (value == null) _key.DeleteValue(option.Ident + ValuePostfix, false);
			else _key.SetValue(option.Ident + ValuePostfix, value);
		}

		public void Visit(BoolOption option) { WriteText(option); }

		public void Visit(IntOption option) { WriteText(option); }

		public void Visit(DoubleOption option) { WriteText(option); }

		public void Visit(StringOption option) { WriteText(option); }

		public void Visit(IOption option) { WriteText(option); }

		public void Visit<T>(FileStateListOption<T> option) where T : FileState, new()
		{
			// The old list is dropped first, so a shorter list leaves no stale entries behind.
			_key.DeleteSubKeyTree(option.Ident, false);
			using (RegistryKey listKey = _key.CreateSubKey(option.Ident))
			{
				string prefix = GetStatePrefix(typeof(T));
				int i = 0;
				foreach (string name in option.FileNames)
					listKey.SetValue(prefix + (++i).ToString() + FileName, name ?? "");
			}
		}

		public void Flush()
		{
			_key.Flush();
		}

		public void Dispose()
		{
			if (_key != null) _key.Close();
			_key = null;
		}
	}
}
