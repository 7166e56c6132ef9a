using ValdeVan.EvviVan.Config.Base.IO;

namespace ValdeVan.EvviVan.Config.Base.Options
{
	/// <summary>
	/// One named setting. Its value is read and written as text through an option handle
	/// (the ident, see OptionsPageInfo.UnifyOptionHandle) and stored by a settings reader or
	/// writer that visits it.
	/// </summary>
	public interface IOption
	{
		string Ident { get; }

		/// <summary>
		/// True while the option has no single value (for example a dialog shows several
		/// objects that differ).
		/// </summary>
		bool Indeterminate { get; set; }

		/// <summary>
		/// False hides the option in the options dialog.
		/// </summary>
		bool Visible { get; set; }

		string GetValue(string ident);

		void SetValue(string ident, string value);

		/// <summary>
		/// Sets the value back to the default given at construction.
		/// </summary>
		void Reset();

		/// <summary>
		/// Hands the option to the visitor method for its type.
		/// </summary>
		void Accept(_f549f_ visitor);
	}
}
