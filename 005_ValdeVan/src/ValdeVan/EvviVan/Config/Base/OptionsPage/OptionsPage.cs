using System;
using System.Windows.Forms;
using System.Xml;
using ValdeVan.EvviVan.Config.Base.Options;

namespace ValdeVan.EvviVan.Config.Base.OptionsPage
{
	/// <summary>
	/// A page of the options or properties dialog: its ident, names and XML description, and
	/// the handlers the dialog calls for its cells.
	/// </summary>
	public class OptionsPage
	{
		/// <summary>
		/// The page description (see OptionsPageBuilder.Page.CreateXmlNode).
		/// </summary>
		protected XmlNode xmlNode;

		public OptionsPage(string ident)
		{
			Ident = ident;
		}

		public string Ident { get; private set; }

		public string DisplayName { get; set; }

		public string DialogName { get; set; }

		public XmlNode XmlNode
		{
			get { return xmlNode; }
		}

		/// <summary>
		/// Raised for each cell the dialog creates from the description.
		/// </summary>
		public event EventHandler<OptionCellEventArgs> CellCreated;

		public virtual void OptionCellCreated(object sender, OptionCellEventArgs eventArgs)
		{
			EventHandler<OptionCellEventArgs> handler = CellCreated;
			if (handler != null) handler(sender, eventArgs);
		}
	}

	public class OptionCellEventArgs : EventArgs
	{
		public OptionCellEventArgs(string ident)
		{
			Ident = ident;
		}

		public string Ident { get; private set; }
	}

	/// <summary>
	/// Option handles as written in page descriptions and dialog conditions: "ident" or
	/// "ident.part" (a part of a composite value).
	/// </summary>
	public static class OptionsPageInfo
	{
		/// <summary>
		/// The handle without surrounding blanks; null gives "".
		/// </summary>
		public static string UnifyOptionHandle(string handle)
		{
			return handle == null ? "" : handle.Trim();
		}

		/// <summary>
		/// The ident of the option a handle names (the text before the first '.').
		/// </summary>
		public static string GetOptionIdent(string handle)
		{
			string unified = UnifyOptionHandle(handle);
			int dot = unified.IndexOf('.');
			return dot < 0 ? unified : unified.Substring(0, dot);
		}
	}

	/// <summary>
	/// The control that shows an options page and edits the options on it.
	/// </summary>
	public class OptionsDialogControl : UserControl
	{
		public OptionsCollection Options { get; set; }

		public OptionsPage Page { get; set; }
	}
}
