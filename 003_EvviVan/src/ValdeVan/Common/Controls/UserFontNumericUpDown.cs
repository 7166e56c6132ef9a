/*
 * NumericUpDown that holds an integer font size between 1 and 1638, plus helpers that snap it to a
 * whole pixel at 96 DPI.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValdeVan.Common.Controls
{
    internal static class ControlUtility
    {
        public static double GetDeviceFontSize(int userFontSize)
        {
            // Example: 10 → 10/72·96 = 13.33 → 13 pixels → 13·72/96 = 9.75.
            double deviceFontSize = Math.Round(userFontSize / 72.0 * 96.0) * 72.0 / 96.0;

            return (Math.Round(deviceFontSize, 2));
        }

        public static int GetUserFontSize(double deviceFontSize)
        {
            return (int)Math.Round(deviceFontSize);
        }
    }

    public class UserFontNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// Gets or sets in Device Font Size.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double FontSize
        {
            // The getter always recomputes from Value and overwrites _fontSize; the setter rounds,
            // so 9.75 sets Value to 10.
            get { return (_fontSize = ControlUtility.GetDeviceFontSize((int)Value)); }
            set
            {
                _fontSize = value;

                Value = ControlUtility.GetUserFontSize(value);
            }
        }

        public UserFontNumericUpDown()
            : base()
        {
            this.Minimum = 1;
            this.Maximum = 1638;
        }

        // Member Variables:
        private double _fontSize = 10.0;
    }
}
