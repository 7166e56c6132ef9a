/*
 * Edits a hatching by showing four of its values in one row: angle, spacing and line width in
 * numeric boxes, and the line colour as a button's back colour chosen through a colour dialog.
 * Setting HatchingSettings stores a copy of the given settings and loads those four values into
 * the controls, each clamped to its box's range. Reading it copies the stored settings and
 * overwrites the four values with what the controls hold, so every value not shown passes through
 * unchanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GalriVia;

namespace FTHatchingControl
{
    /// <summary>
    /// Editor of a hatching (GalriVia.HatchingSettings): angle, spacing and line width in one row, the line
    /// colour on a button. HatchingSettings hands out a copy of the values shown.
    /// </summary>
    public class HatchingControl : UserControl
    {
        private readonly NumericUpDown angle = new NumericUpDown { Minimum = -360, Maximum = 360, DecimalPlaces = 1, Width = 50 };
        private readonly NumericUpDown spacing = new NumericUpDown { Minimum = 0.1m, Maximum = 1000, DecimalPlaces = 2, Increment = 0.5m, Width = 55 };
        private readonly NumericUpDown width = new NumericUpDown { Minimum = 0, Maximum = 100, DecimalPlaces = 2, Increment = 0.05m, Width = 55 };
        private readonly Button color = new Button { Width = 24, FlatStyle = FlatStyle.Flat };
        /// <summary>
        /// The last settings given, kept so the getter can hand back the fields the controls don't
        /// show; it starts as default settings.
        /// </summary>
        private HatchingSettings settings = new HatchingSettings();

        public HatchingControl()
        {
            FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            row.Controls.AddRange(new Control[] { angle, spacing, width, color });
            Controls.Add(row);
            color.Click += (s, e) =>
            {
                using (ColorDialog dlg = new ColorDialog { Color = color.BackColor })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        color.BackColor = dlg.Color;
            };
            // Loads the default settings into the controls so that the controls and the stored
            // settings start in step.
            HatchingSettings = settings;
        }

        public HatchingSettings HatchingSettings
        {
            get
            {
                // The getter returns a fresh copy, so a caller changing the result leaves the
                // stored settings unaffected.
                HatchingSettings h = Copy(settings);
                h.Angle = (double)angle.Value;
                h.Spacing = (double)spacing.Value;
                h._f3c8a_ = (double)width.Value;
                h.LineColor = color.BackColor;
                return h;
            }
            set
            {
                // A null value falls back to default settings instead of failing.
                settings = value != null ? Copy(value) : new HatchingSettings();
                // Values are clamped because NumericUpDown.Value throws outside Minimum..Maximum;
                // a stored spacing of 0, for example, shows as 0.1, and the getter then returns
                // 0.1.
                angle.Value = Clamp(angle, settings.Angle);
                spacing.Value = Clamp(spacing, settings.Spacing);
                width.Value = Clamp(width, settings._f3c8a_);
                color.BackColor = settings.LineColor;
            }
        }

        // the values not shown here (units, line style, cross hatching) are handed on unchanged
        private static HatchingSettings Copy(HatchingSettings s)
        {
            return new HatchingSettings
            {
                Angle = s.Angle, Spacing = s.Spacing, _f3c8e_ = s._f3c8e_, LineStyle = s.LineStyle, _f3c8a_ = s._f3c8a_,
                LineColor = s.LineColor, _f3c90_ = s._f3c90_, _f3c8c_ = s._f3c8c_, _f3c8d_ = s._f3c8d_, _f3c8f_ = s._f3c8f_,
                _f3c89_ = s._f3c89_, _f3c8b_ = s._f3c8b_, _f3c88_ = s._f3c88_,
            };
        }

        private static decimal Clamp(NumericUpDown box, double v)
        {
            // The decimal cast throws OverflowException for NaN, infinity or values beyond
            // decimal's range, before any clamping happens.
            return Math.Max(box.Minimum, Math.Min(box.Maximum, (decimal)v));
        }
    }
}
