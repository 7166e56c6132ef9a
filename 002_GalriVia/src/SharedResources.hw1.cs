using System;
using System.Text.RegularExpressions;

namespace GalriVia
{
    public static partial class SharedResources
    {
        /// <summary>
        /// Last day of the licensed subscription, as the licence states it; null while the licence
        /// names none (the main window then shows no expiry warning).
        /// </summary>
        public static DateTime? SubscriptionEnd;

        /// <summary>
        /// The licence runs in real-time mode, as the licence states it; false while no licence
        /// says so. With a fixed licence (User_Preferences.LicenseNoneFloatStatus) the save
        /// confirmation (_confirm_save) then offers no cancel.
        /// </summary>
        public static bool IsRealtimeEnabled;

        /// <summary>
        /// The program-wide copies of the designation options the main window applies after the
        /// options dialog (MainFrame.ProgramOptions fields of the same names; the formats themselves are
        /// _f2186_/_f2187_/_f2188_): their automatic frame designation flags, the text field
        /// format and its flag.
        /// </summary>
        public static bool _f404_, _f405_, _f2312_;
        public static string _f22b1_ = string.Empty;
        public static bool _f253a_;
        /// <summary>Catalogue language, second catalogue language and the second catalogue's file.</summary>
        public static string _f33b1_ = "DE", _f33b3_ = string.Empty, _f33b4_ = string.Empty;
        /// <summary>Lengths are shown in inch and pound (the region option).</summary>
        public static bool _f33fd_;
        /// <summary>The last online request found no internet connection.</summary>
        public static bool _f255b_;

        /// <summary>
        /// text translated into lang; with part_string every "~key" inside the text is
        /// translated, otherwise the text must be a key itself.
        /// </summary>
        public static string _f33ce_(string text, string lang, bool part_string)
        {
            if (part_string && !string.IsNullOrEmpty(text))
            {
                return Regex.Replace(text, @"(?<l>[\t \(']{0,1})(?<m>~\w+)(?<r>[\t \)']{0,1})",
                    m => m.Groups["l"].Value + TranslateToLanguage(m.Groups["m"].Value, lang) + m.Groups["r"].Value);
            }
            return TranslateToLanguage(text, lang);
        }

        /// <summary>
        /// Names the placeholders of the page's texts that have none yet: a text whose lines each
        /// refer to an attribute of an object of the page or project ("W1.Colour": designation,
        /// ".", attribute) gets those lines as its placeholders, so the text is found as the
        /// label of that attribute (SydaRo._f333f_).
        /// </summary>
        public static void _f30d7_(FTCircuit circ, FTProject prj)
        {
            if (circ == null)
                return;
            System.Collections.Generic.HashSet<string> designations = new System.Collections.Generic.HashSet<string>();
            System.Collections.Generic.List<FTCircuit> pages = new System.Collections.Generic.List<FTCircuit> { circ };
            if (prj != null && prj._f411e_ != null)
                foreach (FTCircuit page in prj._f411e_)
                    if (page != circ)
                        pages.Add(page);
            foreach (FTCircuit page in pages)
                foreach (SydaRo comp in page.Components)
                    if (!string.IsNullOrEmpty(comp.designation))
                        designations.Add(comp.designation);
            foreach (SydaRo comp in circ.Components)
            {
                SydaRo.ComponentGraphics.FTTextBox tb = comp.GraphProps.text_box;
                if (tb == null || tb._f348d_ != null || tb._f2e86_ == null || tb._f2e86_.Length == 0)
                    continue;
                bool references = true;
                foreach (string line in tb._f2e86_)
                {
                    int dot = line != null ? line.LastIndexOf('.') : -1;
                    if (dot <= 0 || dot == line.Length - 1 || !designations.Contains(line.Substring(0, dot)))
                    {
                        references = false;
                        break;
                    }
                }
                if (references)
                    tb._f348d_ = (string[])tb._f2e86_.Clone();
            }
        }
    }
}
