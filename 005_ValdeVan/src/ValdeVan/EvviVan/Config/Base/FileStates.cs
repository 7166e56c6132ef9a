namespace ValdeVan.EvviVan.Config.Base
{
	/// <summary>
	/// A file kept in the options (its key prefix in saved state: StateKeysBase).
	/// </summary>
	public class FileState
	{
		public string FileName { get; set; }

		public override bool Equals(object obj)
		{
			FileState other = obj as FileState;
			return other != null && other.GetType() == GetType() && string.Equals(other.FileName, FileName, System.StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
			return FileName == null ? 0 : FileName.ToUpperInvariant().GetHashCode();
		}
	}

	/// <summary>
	/// A parts database in the user's list.
	/// </summary>
	public class DatabaseState : FileState
	{
	}

	/// <summary>
	/// A translation table in the user's list.
	/// </summary>
	public class TranslationTableState : FileState
	{
	}
}
