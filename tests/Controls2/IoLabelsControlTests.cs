/*
 * Builds an FTProject with two circuits and a SydaRo component whose _f32fc_ holds label entries,
 * then shows an IoLabelsControl and calls Setup to load them. The test edits a label box and the
 * page selection, then calls SaveTo. After the form is disposed, it checks the values stored back
 * in _f32fc_. Controls are found by name anywhere in the control tree.
 */
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using GrafcetDialogs;
using Xunit;

namespace Tests.Controls2
{
    public class IoLabelsControlTests
    {
        /// <summary>
        /// Searches child controls recursively; Single throws if the name matches no control or
        /// more than one.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void LabelsOfTheBlocksInputsAndOutputsAndItsGrafcetPageAreShownAndSaved()
        {
            var prj = new FTProject();
            prj._f411e_._f4113_(new FTCircuit((FTKB)null) { _f2d38_ = "1", description = "Main" });
            prj._f411e_._f4113_(new FTCircuit((FTKB)null) { _f2d38_ = "2", description = "Filling" });

            var plc = new SydaRo(FTObject.ObjectType.Component);
            plc._f32fc_.MoName = "Grafcet.GrafcetPLC_8";
            foreach (string name in new[] { "LabelIn0", "LabelIn1", "in1", "LabelOut0" })
                plc._f32fc_.Add(new FTKB._c1d0_._c1fe_(name, name, null, 0, 0, 1));
            plc._f32fc_._f3758_("LabelIn0", "Start");
            plc._f32fc_._f3758_("LabelOut0", "Pump");
            // "2" matches the _f2d38_ of the second circuit, so the pages box is expected to
            // preselect its description, Filling.
            plc._f32fc_._f3758_("related_grafcet_pages", "2");

            using (var form = new Form())
            {
                var control = new IoLabelsControl();
                form.Controls.Add(control);
                form.Show();
                control.Setup(plc, prj);

                var pages = Find<ComboBox>(control, "comboBoxPages");
                Assert.Equal("Filling", pages.SelectedItem.ToString());
                Assert.Equal(new[] { "Main", "Filling" }, pages.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal("Start", Find<TextBox>(control, "textBoxI0").Text);
                Assert.Equal("Pump", Find<TextBox>(control, "textBoxQ0").Text);
                // No LabelIn2 entry was added, and the box for a third input is expected to stay
                // hidden.
                Assert.False(Find<TextBox>(control, "textBoxI2").Visible);

                Find<TextBox>(control, "textBoxI1").Text = "Stop";
                // Index 0 is Main, whose _f2d38_ is "1", so SaveTo is expected to write "1" into
                // related_grafcet_pages.
                pages.SelectedIndex = 0;
                control.SaveTo(plc);
            }

            Assert.Equal("Stop", plc._f32fc_._f3756_("LabelIn1"));
            // Saving the first input's label is also expected to update display_name on the "in1"
            // entry, not only LabelIn1.
            Assert.Equal("Stop", plc._f32fc_._f14a6_("in1").display_name);
            Assert.Equal("1", plc._f32fc_._f3756_("related_grafcet_pages"));
            // No value is expected for LabelIn2, so SaveTo does not add a label for the hidden
            // box.
            Assert.Null(plc._f32fc_._f3756_("LabelIn2"));
        }
    }
}
