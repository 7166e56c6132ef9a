using System.Collections.Generic;

namespace GrafcetUserControl
{
	/// <summary>
	/// Gives the names a Grafcet dialog offers for choice (steps, grafcets, markers ...).
	/// </summary>
	public delegate List<string> GetStringListDelegate();

	/// <summary>
	/// Gives names in a tree: the key is the path of the name, its levels joined by tabs; the value
	/// is the text put into the formula when the name is chosen.
	/// </summary>
	public delegate Dictionary<string, string> GetStringTreeDelegate();

	/// <summary>
	/// Told true before a Grafcet dialog opens a dialog of its own and false after it closed, so the
	/// owner can keep its windows from reacting meanwhile.
	/// </summary>
	public delegate void LockDialogDelegate(bool locked);
}
