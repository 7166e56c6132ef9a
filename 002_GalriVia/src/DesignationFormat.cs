using System;

namespace GalriVia
{
    /// <summary>
    /// The designation formats of a project folder or page, one per designating system. A format
    /// is a row of bracket groups "[pre%XX%post]" (see SydaRo.DetailedDesignation._f37c3_); a null
    /// format stands for the program's default of that system. A format marked inherit takes the
    /// formats of the folder above.
    /// </summary>
    public class DesignationFormat
    {
        public bool inherit;
        public string fluidic;
        public string electric;
        // user-defined designating system
        public string _f32f5_;

        public DesignationFormat()
        {
            inherit = true;
        }

        // own_format: a format of its own (not inherited) with the default formats
        public DesignationFormat(bool own_format)
        {
            inherit = !own_format;
        }

        public DesignationFormat Clone()
        {
            return (DesignationFormat)MemberwiseClone();
        }

        // --- called by the designation-format editor (005 DsgnCtrl/DesignationFormatControl) ---
        // new frames (pages) are designated automatically: fluidic, electric, user-defined, free input
        public bool _f400_;
        public bool _f401_;
        public bool _f1a98_;
        public bool _f1a99_;
        // the counter goes before the component letters
        public bool _f24fb_;
        // one format for all designating systems (the editor shows the user-defined one only)
        public bool _f33b0_;

        // an own format with its formats and flags, as the options dialog hands it to the editor
        public DesignationFormat(string fluidic, string electric, string user_defined, bool auto_fluidic, bool auto_electric, bool auto_user_defined, bool auto_free_input, bool number_before_component)
            : this(true)
        {
            this.fluidic = fluidic;
            this.electric = electric;
            _f32f5_ = user_defined;
            _f400_ = auto_fluidic;
            _f401_ = auto_electric;
            _f1a98_ = auto_user_defined;
            _f1a99_ = auto_free_input;
            _f24fb_ = number_before_component;
        }

        static readonly System.Text.RegularExpressions.Regex format_check = new System.Text.RegularExpressions.Regex(@"^(\[[^\[\]%]*%[A-Z]{2}%[^\[\]%]*\])*$");

        /// <summary>
        /// A format is usable when it is empty (the counter alone) or a row of bracket groups
        /// "[pre%XX%post]" whose texts hold no brackets or '%', with the component counter %CM%
        /// exactly once, so that designations stay apart.
        /// </summary>
        public static bool _f33ae_(string format)
        {
            if (string.IsNullOrEmpty(format))
                return true;
            if (!format_check.IsMatch(format))
                return false;
            int first = format.IndexOf("%CM%", StringComparison.Ordinal);
            return first >= 0 && format.IndexOf("%CM%", first + 1, StringComparison.Ordinal) < 0;
        }

        // the warning shown when a format is not usable (see _f33ae_)
        public static string _f3458_
        {
            get { return SharedResources.TransProg("~MessageInvalidDesignationFormat"); }
        }
    }
}
