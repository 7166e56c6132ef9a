using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FunctionDiagramGUI
{
    /// <summary>
    /// Opens the help page of a topic ("dsd-signal-line-dialog", ...); the function-diagram
    /// dialogs get it from their caller and call it from their help button.
    /// </summary>
    public delegate void OpenHelp(string topic);

    /// <summary>
    /// Language of the function-diagram dialogs: their "~Key" texts are translated through the
    /// program's translation tables.
    /// </summary>
    public static class Picasso
    {
        /// <summary>
        /// Translates the texts of a dialog and of all its controls.
        /// </summary>
        public static void Localize(Control control)
        {
            Form form = control as Form;
            if (form != null)
                GalriVia.SharedResources.TranslateControls(form);
            else
                GalriVia.SharedResources.TranslateControls(control);
        }

        public static class Language
        {
            /// <summary>
            /// The message shown when a typed value lies outside [min, max], both written in the
            /// given number format.
            /// </summary>
            public static string OutOfRangeMessage(double min, double max, string format)
            {
                string text = GalriVia.SharedResources.TransProg("~MessageValueOutOfRange");
                if (string.IsNullOrEmpty(text) || text.StartsWith("~"))
                    text = "Please enter a value between {0} and {1}.";
                return string.Format(CultureInfo.CurrentCulture, text, min.ToString(format, CultureInfo.CurrentCulture), max.ToString(format, CultureInfo.CurrentCulture));
            }
        }
    }

    /// <summary>
    /// Window data of the function-diagram dialogs: translated texts, and the place a dialog had
    /// when it was last closed in this session, kept by dialog type.
    /// </summary>
    public static class WindowData
    {
        private static readonly Dictionary<string, Point> locations = new Dictionary<string, Point>();

        public static void Apply(Form form)
        {
            Picasso.Localize(form);
            string key = form.GetType().FullName;
            Point location;
            if (locations.TryGetValue(key, out location))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = location;
            }
            form.FormClosed += (sender, e) => locations[key] = form.Location;
        }
    }
}
