/*
 * A modal dialog for the font name, height and bold/italic style of text boxes, applied either to
 * the given objects or to every component of the circuit. The constructor builds the controls and
 * fills the font list with the installed font families. It then preloads the controls from the
 * first object that has a text box. OK runs Apply, which writes the choices into every text box of
 * that same set and then closes the dialog; Cancel writes nothing. Objects() supplies the set for
 * both the preload and Apply, so both steps see the same objects.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Sets the font of the texts of a page (or of the given objects only): font, height and
    /// style. OK writes them into the text boxes; the caller then fits the objects anew
    /// (FTCircuit._f2df5_).
    /// </summary>
    public class _cd6_ : Form
    {
        private readonly FTCircuit circ;
        private readonly FTCircuit._c158_<SydaRo> comps;
        private readonly ComboBox comboBoxFont = new ComboBox();
        private readonly NumericUpDown numericHeight = new NumericUpDown();
        private readonly CheckBox checkBoxBold = new CheckBox();
        private readonly CheckBox checkBoxItalic = new CheckBox();

        // comps: the objects whose texts change; null: all objects of the page
        public _cd6_(FTCircuit circuit, FTCircuit._c158_<SydaRo> objects)
        {
            circ = circuit;
            comps = objects;

            SuspendLayout();
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10), AutoSize = true };
            comboBoxFont.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFont.Width = 200;
            foreach (FontFamily family in FontFamily.Families)
                comboBoxFont.Items.Add(family.Name);
            numericHeight.DecimalPlaces = 1;
            numericHeight.Minimum = 0.5m;
            numericHeight.Maximum = 100m;
            numericHeight.Increment = 0.5m;
            checkBoxBold.Text = "~FontStyleBold";
            checkBoxItalic.Text = "~FontStyleItalic";
            checkBoxBold.AutoSize = checkBoxItalic.AutoSize = true;
            table.Controls.Add(new Label { Text = "~LabelFont", AutoSize = true }, 0, 0);
            table.Controls.Add(comboBoxFont, 1, 0);
            table.Controls.Add(new Label { Text = "~LabelFontSize", AutoSize = true }, 0, 1);
            table.Controls.Add(numericHeight, 1, 1);
            table.Controls.Add(checkBoxBold, 1, 2);
            table.Controls.Add(checkBoxItalic, 1, 3);

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button buttonCancel = new Button { Text = "~ButtonCancel", DialogResult = DialogResult.Cancel };
            // This button has no DialogResult of its own, so Apply runs first; setting the form's
            // DialogResult in the handler then closes the modal dialog.
            Button buttonOK = new Button { Text = "~ButtonOK" };
            buttonOK.Click += (sender, e) =>
            {
                Apply();
                DialogResult = DialogResult.OK;
            };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);

            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = "~LabelFont";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 200);
            ResumeLayout(false);
            // The "~" texts are keys handed to TranslateControls. It runs after every control has
            // been added, so the labels and buttons are included.
            SharedResources.TranslateControls(this);

            // the dialog starts with the font of the first text
            foreach (SydaRo comp in Objects())
            {
                SydaRo.ComponentGraphics.FTTextBox box = comp.GraphProps.text_box;
                if (box == null)
                    continue;
                comboBoxFont.SelectedItem = box.font_name;
                // NumericUpDown.Value throws when a value lies outside Minimum..Maximum, so the
                // stored height is clamped first. For example, 0.2 shows as 0.5 and 250 shows as
                // 100. Pressing OK then writes the clamped value back.
                numericHeight.Value = Math.Min(numericHeight.Maximum, Math.Max(numericHeight.Minimum, (decimal)box.height));
                checkBoxBold.Checked = (box._f243_ & FontStyle.Bold) != 0;
                checkBoxItalic.Checked = (box._f243_ & FontStyle.Italic) != 0;
                break;
            }
            // If no object has a text box, or its font name is not among the listed families, this
            // falls back to the first listed family.
            if (comboBoxFont.SelectedIndex < 0 && comboBoxFont.Items.Count > 0)
                comboBoxFont.SelectedIndex = 0;
        }

        private System.Collections.Generic.IEnumerable<SydaRo> Objects()
        {
            return comps != null ? comps : circ.Components;
        }

        // the chosen font goes into every text box; other style bits (underline ...) are kept
        private void Apply()
        {
            foreach (SydaRo comp in Objects())
            {
                SydaRo.ComponentGraphics.FTTextBox box = comp.GraphProps.text_box;
                if (box == null)
                    continue;
                // The font name is kept when no family is selected, which can happen only with an
                // empty font list.
                if (comboBoxFont.SelectedItem != null)
                    box.font_name = (string)comboBoxFont.SelectedItem;
                box.height = (double)numericHeight.Value;
                // Only the bold and italic bits are rebuilt. For example, Bold|Underline with bold
                // cleared and italic checked becomes Underline|Italic.
                FontStyle style = box._f243_ & ~(FontStyle.Bold | FontStyle.Italic);
                if (checkBoxBold.Checked)
                    style |= FontStyle.Bold;
                if (checkBoxItalic.Checked)
                    style |= FontStyle.Italic;
                box._f243_ = style;
            }
        }
    }
}
