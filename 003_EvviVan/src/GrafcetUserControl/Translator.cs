using System.Collections.Generic;
using System.Windows.Forms;

namespace GrafcetUserControl
{
	/// <summary>
	/// Translation of the Grafcet dialogs: their controls' texts written at design time are the
	/// keys, looked up in a dictionary of translations handed in by the caller.
	/// </summary>
	public static class Translator
	{
		/// <summary>
		/// The design-time text of every control within the root, by control. The root's own
		/// text (a window title the caller may set) is not among them.
		/// </summary>
		public static Dictionary<Control, string> getControlDictionary(Control root)
		{
			Dictionary<Control, string> result = new Dictionary<Control, string>();
			foreach (Control child in root.Controls)
				Collect(child, result);
			return result;
		}

		private static void Collect(Control control, Dictionary<Control, string> result)
		{
			if (!string.IsNullOrEmpty(control.Text))
				result[control] = control.Text;
			foreach (Control child in control.Controls)
				Collect(child, result);
		}

		/// <summary>
		/// Sets each control's text to the translation of its design-time text; a text without
		/// translation stays as it is.
		/// </summary>
		public static void setTranslations(Dictionary<Control, string> controls, Dictionary<string, string> translations)
		{
			if (translations == null)
				return;
			foreach (KeyValuePair<Control, string> entry in controls)
			{
				string text;
				if (translations.TryGetValue(entry.Value, out text))
					entry.Key.Text = text;
			}
		}
	
		/// <summary>
		/// The same for a dictionary taken earlier of a window's controls.
		/// </summary>
		public static void Translate(Dictionary<Control, string> controls, Dictionary<string, string> translations)
		{
			setTranslations(controls, translations);
		}

		/// <summary>
		/// Translates a window's own title and the texts of all its controls.
		/// </summary>
		public static void Translate(Control window, Dictionary<string, string> translations)
		{
			string text;
			if (translations != null && window.Text != null && translations.TryGetValue(window.Text, out text))
				window.Text = text;
			setTranslations(getControlDictionary(window), translations);
		}
	}
}
