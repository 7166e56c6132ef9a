/*
 * Presents an option as a NumericUpDown whose value travels both ways as a string: assigning Value
 * parses the string into the control, and user changes are reported back through OnValueChanged. A
 * suppression flag stops programmatic assignments from echoing back as change events. The
 * constructor that takes a value widens the control's range first, so an initial value outside the
 * default range still fits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FTools;
using System.Globalization;

namespace FSOptionDialog
{
    /// <summary>
    /// Cell containing a NumericUpDown to select an integer within a range.
    /// </summary>
    public class NumericUpDownCell : OptionCell, IRangeCell
    {
        /// <summary>
        /// True only while the Value setter writes to the control, so CellControl_ValueChanged
        /// ignores the change that this write causes.
        /// </summary>
        private bool _suppressValueChanged;


        public NumericUpDown CellControl
        {
            get { return _cellControl as NumericUpDown; }
            private set { _cellControl = value; }
        }


        public override string Value
        {
            get { return base.Value; }
            set
            {
                base.Value = value;
                decimal val;
                // The string is stored even when it does not parse; in that case the control keeps
                // its previous number. A comma is read as the decimal separator, so "2,5" and
                // "2.5" both give 2.5.
                if (value != null && decimal.TryParse(value.Replace(",","."),NumberStyles.Float,CultureInfo.InvariantCulture,out val))
                {
                    _suppressValueChanged = true;
                    try
                    {
                        CellControl.Value = val;
                    }
                    finally
                    {
                        // The finally clears the flag even if the control rejects the number, for
                        // example a value outside Minimum..Maximum, which NumericUpDown reports
                        // with ArgumentOutOfRangeException.
                        _suppressValueChanged = false;
                    }
                }
            }
        }

        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // Both the cell's field and the control are set, so the control and the getter
                // report the same state.
                _readOnly = CellControl.ReadOnly = value;
            }
        }

        /// <summary>
        /// The fallbacks 0 and 100 match the NumericUpDown defaults and are returned only when no
        /// control exists.
        /// </summary>
        public double MinValue
        {
            get
            {
                if (CellControl == null)
                {
                    return 0;
                }
                return (double)CellControl.Minimum;
            }
            set
            {
                if (CellControl != null)
                {
                    CellControl.Minimum = (decimal)value;
                }
            }
        }

        public double MaxValue
        {
            get
            {
                if (CellControl == null)
                {
                    return 100;
                }
                return (double)CellControl.Maximum;
            }
            set
            {
                if (CellControl != null)
                {
                    CellControl.Maximum = (decimal)value;
                }
            }
        }


        public NumericUpDownCell(string option) :
            base(CellType.SpinCell)
        {
            _ident = option;
            CellControl = new NumericUpDown();
            CellControl.ValueChanged += CellControl_ValueChanged;
        }

        public NumericUpDownCell(string option,string value) :
            this(option)
        {
            double dval;
            if (!string.IsNullOrEmpty(value) && double.TryParse(value.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out dval))
            {
                // The maximum is raised to fit a larger initial value, e.g. "250" with the default
                // maximum of 100 sets the maximum to 250. The minimum is likewise lowered to fit a
                // smaller initial value.
                if (dval > MaxValue)
                {
                    MaxValue = dval;
                }
                if (dval < MinValue)
                {
                    MinValue = dval;
                }
            }
            // Value is assigned only after the range has been widened, so the control accepts the
            // number.
            Value = value;
        }

        protected override Size DetermineEffectiveControlSize(int availableWidth)
        {
            Size size = base.DetermineEffectiveControlSize(availableWidth);
            // The control always takes the whole available width; only its height comes from the
            // base calculation.
            size.Width = availableWidth;

            return size;
        }

        protected internal override void CalcLayout(Control viewport, float x, float y, float width, float height)
        {
            AdjustControlSizeToNeededSize(width, height);

            base.CalcLayout(viewport, x, y, width, height);
        }

        private void CellControl_ValueChanged(object sender, System.EventArgs e)
        {
            if (_suppressValueChanged)
            {
                return;
            }

            // decimal.ToString uses the current culture, so the reported string may contain a
            // comma, which the Value setter accepts back.
            OnValueChanged(this, new OptionValueChangedEventArgs(_ident, CellControl.Value.ToString()));
        }
    }
}
