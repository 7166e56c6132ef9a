/*
 * Holds the updater's user-facing strings in a dictionary keyed by tilde-prefixed names. The
 * constructor fills it once, with German texts for "DE" and English texts for anything else.
 * GetMessageText returns the stored text, or the key itself when the key is unknown, so
 * untranslated keys appear verbatim.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FluidDraw6Updater
{
    public class Translator
    {
        private Dictionary<string, string> dic = new Dictionary<string, string>();
        public Translator(string languageShortcut, string version)
        {
            // The title is the same in both languages apart from the version suffix supplied by
            // the caller.
            dic["~Title"] = "FluidDraw P6 Updater V " + version;
            if (languageShortcut == "DE")
            {
                dic["~Error"] = "Fehler";
                dic["~UpdateFailed"] = "Update fehlgeschlagen";
                // #Folder# is a placeholder that Main replaces with the install path.
                dic["~NoWritePermission"] = "Das Update besitzt keine Schreibrechte im Ordner " + "#Folder#" + ".";
                dic["~ButtonCancel"] = "Abbrechen";
                dic["~CancelUpdate"] = "Möchten Sie das Update abbrechen?";
				dic["~PleaseQuitFluidDraw"] = "FluidDraw wird zurzeit ausgeführt. Bitte beenden Sie FluidDraw, bevor Sie mit dem Update fortfahren.";
                dic["~NoFluidDrawFound"] = "Es kann keine FluidDraw P6-Installation gefunden werden.";
            }
            else
            {                
                dic["~Error"] = "Error";
                dic["~UpdateFailed"] = "Update failed";
                dic["~NoWritePermission"] = "Update has no permission to write on folder " + "#Folder#" + ".";
                dic["~ButtonCancel"] = "Cancel";
                dic["~CancelUpdate"] = "Cancel update?";
				dic["~PleaseQuitFluidDraw"] = "FluidDraw is currently running. Please quit FluidDraw before you continue the update.";
                dic["~NoFluidDrawFound"] = "No FluidDraw P6 installation found.";
            }
        }

        /// <summary>
        /// Lookup is exact and case-sensitive; unknown keys and plain text pass through unchanged,
        /// which the form's load handler relies on. A null argument throws from ContainsKey.
        /// </summary>
        public string GetMessageText(string tildeVariable)
        {
            if (dic.ContainsKey(tildeVariable))
            {
                return dic[tildeVariable];
            }
            return tildeVariable;
        }
    }
}
