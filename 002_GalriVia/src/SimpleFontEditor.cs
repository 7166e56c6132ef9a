using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalriVia
{
    /// <summary>
    /// Editor of a font: family, size and style, with a preview of the characters
    /// StartCharacterCode..EndCharacterCode in the chosen font.
    /// </summary>
    public class SimpleFontEditor : UserControl
    {
        private readonly ListBox familyList = new ListBox();
        private readonly NumericUpDown sizeBox = new NumericUpDown();
        private readonly CheckBox boldBox = new CheckBox();
        private readonly CheckBox italicBox = new CheckBox();
        private readonly CheckBox underlineBox = new CheckBox();
        private readonly CheckBox strikeoutBox = new CheckBox();
        private readonly Label preview = new Label();
        private int startCharacterCode = 1;
        private int endCharacterCode = 255;
        private bool updating;

        public SimpleFontEditor()
        {
            familyList.Name = "familyList";
            familyList.Location = new Point(0, 0);
            familyList.Size = new Size(220, 180);
            familyList.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            familyList.Items.AddRange(FontFamily.Families.Select(f => f.Name).ToArray());
            sizeBox.Name = "sizeBox";
            sizeBox.Location = new Point(230, 0);
            sizeBox.DecimalPlaces = 1;
            sizeBox.Minimum = 1;
            sizeBox.Maximum = 500;
            sizeBox.Increment = 0.5m;
            int y = 30;
            foreach (var pair in new[] { Tuple.Create(boldBox, "~Bold"), Tuple.Create(italicBox, "~Italic"), Tuple.Create(underlineBox, "~Underline"), Tuple.Create(strikeoutBox, "~Strikeout") })
            {
                pair.Item1.Text = pair.Item2;
                pair.Item1.Location = new Point(230, y);
                pair.Item1.CheckedChanged += Selection_Changed;
                y += 26;
            }
            preview.Name = "preview";
            preview.BorderStyle = BorderStyle.Fixed3D;
            preview.Location = new Point(0, 190);
            preview.Size = new Size(400, 200);
            preview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            familyList.SelectedIndexChanged += Selection_Changed;
            sizeBox.ValueChanged += Selection_Changed;
            Controls.AddRange(new Control[] { familyList, sizeBox, boldBox, italicBox, underlineBox, strikeoutBox, preview });
            // Set last, once every handler is attached, so the setter selects the default font and
            // fills the preview.
            Font = SystemFonts.DefaultFont;
        }

        /// <summary>
        /// The font being edited. Setting it selects its family, size and style in the editor.
        /// </summary>
        public new Font Font
        {
            get
            {
                // new hides Control.Font: code reaching the editor as a Control gets the control's
                // own font instead. Each get builds a new Font the caller owns; with no family
                // selected, the generic sans-serif family is used.
                string family = familyList.SelectedItem as string ?? FontFamily.GenericSansSerif.Name;
                FontStyle style = (boldBox.Checked ? FontStyle.Bold : 0) | (italicBox.Checked ? FontStyle.Italic : 0)
                    | (underlineBox.Checked ? FontStyle.Underline : 0) | (strikeoutBox.Checked ? FontStyle.Strikeout : 0);
                return new Font(family, (float)sizeBox.Value, style);
            }
            set
            {
                if (value == null)
                    return;
                // updating stops each control change from rebuilding the preview; one
                // UpdatePreview follows at the end.
                updating = true;
                int index = familyList.FindStringExact(value.FontFamily.Name);
                // A family missing from the list is added, so it can still be selected.
                if (index < 0)
                    index = familyList.Items.Add(value.FontFamily.Name);
                familyList.SelectedIndex = index;
                // Clamped, because NumericUpDown throws for a value outside Minimum..Maximum.
                sizeBox.Value = Math.Min(sizeBox.Maximum, Math.Max(sizeBox.Minimum, (decimal)value.SizeInPoints));
                boldBox.Checked = value.Bold;
                italicBox.Checked = value.Italic;
                underlineBox.Checked = value.Underline;
                strikeoutBox.Checked = value.Strikeout;
                updating = false;
                UpdatePreview();
            }
        }

        /// <summary>
        /// Smallest and largest point size the size box offers; a font set outside the range is
        /// shown at the nearest limit.
        /// </summary>
        public decimal MinFontSize
        {
            get { return sizeBox.Minimum; }
            set { sizeBox.Minimum = value; }
        }

        public decimal MaxFontSize
        {
            get { return sizeBox.Maximum; }
            set { sizeBox.Maximum = value; }
        }

        public int StartCharacterCode
        {
            get { return startCharacterCode; }
            set { startCharacterCode = value; UpdatePreview(); }
        }

        public int EndCharacterCode
        {
            get { return endCharacterCode; }
            set { endCharacterCode = value; UpdatePreview(); }
        }

        private void Selection_Changed(object sender, EventArgs e)
        {
            if (updating)
                return;
            UpdatePreview();
        }

        private void UpdatePreview()
        {
            var text = new System.Text.StringBuilder();
            // Codes below 32 and above 0xFFFF, the largest char, are not shown, nor are control
            // characters; an end below the start gives an empty preview.
            for (int code = Math.Max(startCharacterCode, 32); code <= endCharacterCode && code <= 0xFFFF; code++)
            {
                if (!char.IsControl((char)code))
                    text.Append((char)code);
            }
            preview.Font = Font;
            preview.Text = text.ToString();
        }
    }
}
