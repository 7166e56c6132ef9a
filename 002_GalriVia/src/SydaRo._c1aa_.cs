using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Simulation model of a component: the model name and its parameters (as text, and as
        /// parameter elements with unit, range and OPC link).
        /// </summary>
        public class _c1aa_ : FTKB._c1d0_
        {
            public string MoName;
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // the parameter's text, null when missing
            public string _f3756_(string key)
            {
                string v;
                return key != null && parameters.TryGetValue(key, out v) ? v : null;
            }

            public string _f153b_(string key)
            {
                return _f3756_(key);
            }

            public void _f3758_(string key, string value)
            {
                if (value == null)
                    parameters.Remove(key);
                else
                    parameters[key] = value;
            }

            // the parameter as a whole number
            public bool _f3755_(string key, out int value)
            {
                return int.TryParse(_f3756_(key), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
            }

            // the parameter as a number (a decimal comma is read as a point)
            public bool _f3754_(string key, out double value)
            {
                string s = _f3756_(key);
                value = 0;
                return s != null && double.TryParse(s.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
            }

            // the parameter is set to true ("1", "true", "yes")
            public bool _f3753_(string key)
            {
                string s = _f3756_(key);
                if (s == null)
                    return false;
                s = s.Trim().ToLowerInvariant();
                return s == "1" || s == "true" || s == "yes" || s == "t";
            }

            public IEnumerable<string> Keys
            {
                get { return parameters.Keys; }
            }

            public _c1aa_ Clone()
            {
                _c1aa_ m = (_c1aa_)MemberwiseClone();
                m.parameters = new Dictionary<string, string>(parameters);
                if (Parameter != null)
                {
                    m.Parameter = new Dictionary<string, FTKB._c1d0_._c1fe_>();
                    foreach (KeyValuePair<string, FTKB._c1d0_._c1fe_> p in Parameter)
                        m.Parameter[p.Key] = p.Value.Clone();
                }
                return m;
            }

            #region called by the valve configurator (SydaRo._f911_)
            /// <summary>
            /// Sets the parameter to value (numbers in invariant form, truth values as "true" /
            /// "false") and returns the text stored.
            /// </summary>
            public string _f38e8_(string key, object value)
            {
                string text = value == null ? null : value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                _f3758_(key, text);
                return _f3756_(key);
            }
            #endregion
        }
    }
}
