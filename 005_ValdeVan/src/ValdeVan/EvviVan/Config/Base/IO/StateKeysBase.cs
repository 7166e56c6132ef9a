/*
 * Supplies the fixed name pieces from which saved-state keys are built: prefixes, postfixes and
 * two helpers that turn a zero-based index into a numbered key. Every member is protected static
 * and the constructor is protected, so only derived classes use them. A translation table state
 * type gets its own prefix, and any other type gets the database prefix.
 */
using System.Windows.Forms;
using System.Xml.Schema;
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.IO.Import;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.OptionsPage;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using GalriVia;
using System.Xml.Linq;

namespace ValdeVan.EvviVan.Config.Base.IO
{
	public abstract class StateKeysBase
	{

		/// <summary>
		/// Numbering is one-based: index 0 gives "Tab1" and index 2 gives "Tab3". A negative index
		/// is not rejected, so -1 gives "Tab0".
		/// </summary>
		protected static string GetTabKey(int index)
		{
			return "Tab" + (index + 1).ToString();
		}

		/// <summary>
		/// Uses the same one-based scheme as the tab key, so index 0 maps to "ExpandedFolder1".
		/// </summary>
		protected static string GetExpandedFolderKey(int index)
		{
			return "ExpandedFolder" + (index + 1).ToString();
		}

		protected StateKeysBase() { }

		/// <summary>
		/// These postfixes and prefixes stay fixed strings, because keys already saved under them
		/// would no longer be found if any of them changed.
		/// </summary>
		protected static readonly string ValuePostfix = "Value";

		protected static readonly string UnitPostfix = "Unit";

		protected static readonly string PointXPostfix = "X";

		protected static readonly string PointYPostfix = "Y";

		protected static readonly string SizeWidthPostfix = "Width";

		protected static readonly string SizeHeigntPostfix = "Height";

		protected static readonly string WindowStatePrefix = "Window";

		protected static readonly string ScrollXPostfix = "ScrollX";

		protected static readonly string ScrollYPostfix = "ScrollY";

		protected static readonly string MinimizedPostfix = "Minimized";

		protected static readonly string MaximizedPostfix = "Maximized";

		protected static readonly string ShowIndexPostfix = "ShowIndex";

		protected static readonly string ZoomPostfix = "Zoom";

		protected static readonly string FileName = "FileName";

		protected static readonly string DatabaseStatePrefix = "Database";

		protected static readonly string TranslationTableStatePrefix = "TransTable";

		protected static readonly string KeyPostfix = "Key";

		/// <summary>
		/// The key prefix of a saved file entry: translation tables use theirs, every other
		/// file list the database prefix.
		/// </summary>
		protected static string GetStatePrefix(System.Type stateType)
		{
			return stateType == typeof(TranslationTableState) ? TranslationTableStatePrefix : DatabaseStatePrefix;
		}

	}
}
