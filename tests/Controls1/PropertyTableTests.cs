/*
 * Loads XML property descriptions into the _c38_ table control and checks the labels and edit
 * controls it builds, the ValueChanged and UnitChanged events raised by edits, changes made
 * through UpdateValues, and that loading fails for a parameter without an ident.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FS5PropertyControlManual;
using Xunit;

namespace Tests.Controls1
{
    public class PropertyTableTests
    {
        /// <summary>
        /// A header row of column titles and a group with two parameters: stroke, a text value with
        /// range 0..500 and units mm or cm, and mode, a combo box whose values a, b, c are shown as
        /// A, B, C.
        /// </summary>
        private const string Description =
            "<properties>" +
            "<header description-text='Name' value-text='Value' min-max-text='Range' unit-text='Unit' show-text='Show'/>" +
            "<group description='Cylinder'>" +
            "<parameter ident='stroke' description='Stroke' value='100' min-max='0..500' unit='mm' unit-range='mm,cm' show='true'/>" +
            "<parameter ident='mode' description='Mode' value='b' layout-style='ComboBox' value-range='a,b,c' value-names='A,B,C'/>" +
            "</group></properties>";

        /// <summary>
        /// Walks the control tree depth-first, each parent before its children, lazily one control
        /// at a time.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        [Fact]
        public void PropertyTableIsBuiltFromXmlAndReportsEdits()
        {
            using (var form = new Form { Width = 600, Height = 300 })
            {
                var table = new _c38_ { Dock = DockStyle.Fill };
                form.Controls.Add(table);
                form.Show();
                var edits = new List<string>();
                table.ValueChanged += (s, e) => edits.Add(e.Ident + "=" + e.Value);
                table.UnitChanged += (s, e) => edits.Add(e.Ident + " unit " + e.Unit);

                Assert.True(table.LoadDescription(Description));
                Assert.Equal("100", table.GetValue("stroke"));
                var controls = All(table).ToList();
                // The Range column title must be visible, not only present.
                Assert.Contains(controls, c => c is Label && c.Text == "Range" && c.Visible);
                Assert.Contains(controls, c => c is Label && c.Text == "Stroke");

                // The stroke box is found by its text "100", the value from the description.
                var stroke = controls.OfType<TextBox>().Single(t => t.Text == "100");
                Assert.True(stroke.Width > 10);
                stroke.Text = "250";
                var combos = controls.OfType<ComboBox>().ToList();
                var mode = combos.Single(c => c.Items.Contains("B"));
                // The value b is shown by its name, B.
                Assert.Equal("B", mode.SelectedItem);
                // Index 2 is C in the shown names, so the reported value is c.
                mode.SelectedIndex = 2;
                combos.Single(c => c.Items.Contains("cm")).SelectedItem = "cm";

                // The events come in the order of the edits: stroke's value, then mode's value,
                // then stroke's unit.
                Assert.Equal(new[] { "stroke=250", "mode=c", "stroke unit cm" }, edits);
                Assert.Equal("c", table.GetValue("mode"));

                // An update may change visibility too: stroke gets 300 and its box is hidden.
                Assert.True(table.UpdateValues("<u><parameter ident='stroke' value='300' visible='false'/></u>", false));
                Assert.Equal("300", table.GetValue("stroke"));
                Assert.False(stroke.Visible);
                // A parameter without an ident makes the whole load return false.
                Assert.False(table.LoadDescription("<properties><parameter description='no ident'/></properties>"));
            }
        }
   
        [Fact]
        public void ResettingFlagsEnablesADisabledParameter()
        {
            using (var form = new Form())
            {
                var table = new _c38_ { Dock = DockStyle.Fill };
                form.Controls.Add(table);
                form.Show();
                Assert.True(table.LoadDescription("<p><group><parameter ident='a' value='1' enabled='false'/></group></p>"));
                var box = All(table).OfType<TextBox>().Single();
                Assert.False(box.Enabled);
                Assert.True(table.UpdateValues("<u><parameter ident='a'/></u>", false));
                // With false, an update that does not name enabled leaves the box disabled.
                Assert.False(box.Enabled);
                Assert.True(table.UpdateValues("<u><parameter ident='a'/></u>", true));
                // With true the flags are reset, so the same update enables the box.
                Assert.True(box.Enabled);
            }
        }

        [Fact]
        public void ParametersOutsideAGroupAreBuilt()
        {
            using (var form = new Form())
            {
                var table = new _c38_ { Dock = DockStyle.Fill };
                form.Controls.Add(table);
                form.Show();
                // Parameters placed directly under the root, outside any group, must still be
                // loaded.
                Assert.True(table.LoadDescription("<p><parameter ident='a' value='1'/><parameter ident='b' value='2'/></p>"));
                Assert.Equal("2", table.GetValue("b"));
            }
        }
    }
}
