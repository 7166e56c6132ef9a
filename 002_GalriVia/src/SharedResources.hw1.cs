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
        /// The program-wide copies of the designation options the main window applies after the
        /// options dialog (MainFrame._cf7_ fields of the same names): the fluidic, electric and
        /// user-defined designation formats, their automatic frame designation flags, the text
        /// field format and its flag.
        /// </summary>
        public static string _f22ad_ = string.Empty, _f22ae_ = string.Empty, _f22af_ = string.Empty;
        public static bool _f404_, _f405_, _f2312_;
        public static string _f22b1_ = string.Empty;
        public static bool _f253a_;
        /// <summary>Catalogue language, second catalogue language and the second catalogue's file.</summary>
        public static string _f33b1_ = string.Empty, _f33b3_ = string.Empty, _f33b4_ = string.Empty;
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
    }
}
