using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// The parts an object's designation is built from: installation, circuit and location
        /// identifiers, the counter text of the object itself, and the component it belongs to.
        /// </summary>
        public class DetailedDesignation
        {
            // the designation is built from the parts (not typed in as a whole)
            public bool _f37c0_;
            public DesignatingSystem designating_system = DesignatingSystem._e19e_;
            // installation identifier (%IN%)
            public string _f119a_;
            // circuit (function) identifier (%CT%)
            public string _f119b_;
            // location identifier (%LC%)
            public string _f119c_;
            // external designation the object is mapped to; when set it is the designation
            public string _f955_;
            // the object's own counter text (%CM%), e.g. "1V1"
            public string _f37bb_;
            // text put before and after the formatted designation
            public string _f37ba_;
            public string _f37bc_;
            // designation of a sub-part, appended after a "."
            public DetailedDesignation _f37b9_;
            // id of the component this object belongs to (0: none)
            public long _f13dc_;
            // the installation, location and circuit identifiers follow the page
            public bool _f37bd_ = true;
            public bool _f37be_ = true;
            public bool _f37bf_ = true;
            // the connection designation is shown with the designation
            public bool _f30a4_;

            public DetailedDesignation Clone()
            {
                DetailedDesignation d = (DetailedDesignation)MemberwiseClone();
                if (_f37b9_ != null)
                    d._f37b9_ = _f37b9_.Clone();
                return d;
            }

            /// <summary>
            /// The designation of the object under the page's designation format. The
            /// identifiers of the source page (installation, location, circuit) are replaced by
            /// the object's own where it does not follow the page; those equal to the identifiers
            /// of the page it is shown on are left out.
            /// </summary>
            public string _f37c1_(DesignationFormat designation_format, bool show_connection_designation, ref string installation, ref string location, ref string circuit, string disp_installation, string disp_location, string disp_circuit, string page_id, string grid_position)
            {
                if (!_f37bd_ && !string.IsNullOrEmpty(_f119a_))
                    installation = _f119a_;
                if (!_f37bf_ && !string.IsNullOrEmpty(_f119c_))
                    location = _f119c_;
                if (!_f37be_ && !string.IsNullOrEmpty(_f119b_))
                    circuit = _f119b_;
                string format;
                if (designation_format == null)
                    designation_format = new DesignationFormat(true);
                if (designating_system == DesignatingSystem.Electric)
                    format = designation_format.electric ?? SharedResources._f2187_;
                else if (designating_system == DesignatingSystem.UserDefined)
                    format = designation_format._f32f5_ ?? SharedResources._f2188_;
                else
                    format = designation_format.fluidic ?? SharedResources._f2186_;
                return _f37c3_(format, installation == disp_installation ? null : installation, location == disp_location ? null : location, _f955_, show_connection_designation ? _f37b9_ : null, _f37ba_, _f37bb_, _f37bc_, circuit == disp_circuit ? null : circuit, null, page_id, grid_position);
            }

            static readonly Regex group_regex = new Regex(@"\[(?<pre>[^\[\]]*?)%(?<id>[A-Z]{2})%(?<post>[^\[\]]*?)\]");

            /// <summary>
            /// Builds a designation from a format. Each bracket group "[pre%XX%post]" is replaced
            /// by pre + value + post when the value of XX is not empty and dropped otherwise; text
            /// outside the groups is kept. Placeholders: %IN% installation, %LC% location, %CT%
            /// circuit, %CM% counter text, %PG% page id, %CL% and %RW% the column and row of the
            /// object's grid position ("column\trow"). A mapped external designation is returned
            /// as it is. For example "[=%IN%][-%CM%]" with installation "A" and counter "1V1"
            /// gives "=A-1V1".
            /// </summary>
            public static string _f37c3_(string format, string installation, string location, string mapped, DetailedDesignation sub, string pre_text, string counter, string post_text, string circuit, string function, string page_id, string grid_position)
            {
                if (!string.IsNullOrEmpty(mapped))
                    return mapped;
                Dictionary<string, string> values = new Dictionary<string, string>();
                values["IN"] = installation;
                values["CT"] = circuit;
                values["LC"] = location;
                if (!string.IsNullOrEmpty(grid_position))
                {
                    string[] cell = grid_position.Split('\t');
                    if (cell.Length == 2)
                    {
                        values["CL"] = cell[0];
                        values["RW"] = cell[1];
                    }
                }
                values["CM"] = counter;
                values["PG"] = page_id;
                values["FN"] = function;
                string result;
                if (string.IsNullOrEmpty(format))
                {
                    result = counter ?? "";
                }
                else
                {
                    result = group_regex.Replace(format, m =>
                    {
                        string v;
                        if (values.TryGetValue(m.Groups["id"].Value, out v) && !string.IsNullOrEmpty(v))
                            return m.Groups["pre"].Value + v + m.Groups["post"].Value;
                        return "";
                    });
                    // placeholders written without brackets
                    foreach (KeyValuePair<string, string> kv in values)
                        result = result.Replace("%" + kv.Key + "%", kv.Value ?? "");
                }
                if (sub != null && !string.IsNullOrEmpty(sub._f37bb_))
                    result = result + "." + sub._f37bb_;
                // "\0" (as null) stands for a part not shown (the format editor's sample)
                return (pre_text ?? "").Replace("\0", "") + result + (post_text ?? "").Replace("\0", "");
            }
        }
    }
}
