/*
 * Tests the load parameter dialog on a one-component circuit whose parameter "p" is stored in
 * pascals and shown in bar. The first test shows the dialog modeless, reads and edits the value
 * and unit boxes, then applies. The second runs the dialog modally and does its edits from the
 * Shown handler. Both check the component after the dialog is disposed. The first also checks the
 * undo step and the changed flag.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using Xunit;

namespace Tests.Controls1c
{
    public class LoadParameterDialogTests
    {
        /// <summary>
        /// Searches all nested controls by name; Single fails the test when the name is missing or
        /// found more than once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void LoadParameterIsEditedInItsUnitAndWrittenBackWithAnUndoStep()
        {
            var circ = new FTCircuit((FTKB)null);
            var load = new SydaRo(FTObject.ObjectType.Component) { designation = "M1" };
            load._f32fc_.MoName = "Mech.Load";
            // 6 bar, allowed 0 ... 10 bar (kept in Pa)
            load._f32fc_.Add(new FTKB._c1d0_._c1fe_("p", "Pressure", "bar", 6e5, 0, 1e6));
            circ.Components.Add(load);

            using (var owner = new Form())
            using (var dialog = new MecLabCtrls.MLoadDlgPar1(circ, load.ID, "Load", owner, true, "p"))
            {
                owner.Show();
                // Shown modeless, so control comes back to the test at once and it can set the
                // dialog's controls directly.
                dialog.Show(owner);
                var value = Find<TextBox>(dialog, "m_textbox_Param1");
                var unit = Find<ComboBox>(dialog, "m_combobox_Param1Unit");
                Assert.Equal("6", value.Text);
                Assert.Equal("0 ... 10 bar", Find<Label>(dialog, "m_label_Param1Range").Text);

                // Switching the unit rescales only the shown value: 6e5 Pa reads as 600 kPa.
                unit.SelectedItem = "kPa";
                Assert.Equal("600", value.Text);

                value.Text = "2000";                       // above 1000 kPa
                Assert.Equal(Color.Red, value.ForeColor);
                Assert.False(dialog.ButtonOK.Enabled);

                // 800 kPa is 8e5 Pa, inside 0 ... 1e6 Pa, so OK is enabled again.
                value.Text = "800";
                Assert.True(dialog.ButtonOK.Enabled);
                dialog.ButtonApply.PerformClick();
            }

            Assert.Equal(8e5, load._f32fc_._f14a6_("p").value);
            Assert.Equal("800000", load._f32fc_._f3756_("p"));
            // Apply adds exactly one undo step. Its component still reports the old 6e5, while the
            // live component reports 8e5.
            var step = circ.undo_steps.Single();
            Assert.Equal(6e5, step.components.Single()._f32fc_._f14a6_("p").value);
            Assert.True(circ.changed);
        }

        [Fact]
        public void ApplyInTheModalDialogWritesBackAndKeepsItOpen()
        {
            var circ = new FTCircuit((FTKB)null);
            var load = new SydaRo(FTObject.ObjectType.Component) { designation = "M1" };
            load._f32fc_.Add(new FTKB._c1d0_._c1fe_("p", "Pressure", "bar", 6e5, 0, 1e6));
            circ.Components.Add(load);

            using (var owner = new Form())
            using (var dialog = new MecLabCtrls.MLoadDlgPar1(circ, load.ID, "Load", owner, true, "p"))
            {
                // Starts at Abort, so the later check for None shows the handler ran and read the
                // result after Apply.
                DialogResult afterApply = DialogResult.Abort;
                // ShowDialog blocks until the dialog closes, so the edits run inside Shown, and
                // clicking OK there ends the modal loop.
                dialog.Shown += (s, e) =>
                {
                    Find<TextBox>(dialog, "m_textbox_Param1").Text = "8";
                    dialog.ButtonApply.PerformClick();
                    afterApply = dialog.DialogResult;
                    dialog.ButtonOK.PerformClick();
                };
                owner.Show();
                Assert.Equal(DialogResult.OK, dialog.ShowDialog(owner));
                Assert.Equal(DialogResult.None, afterApply);
            }
            Assert.Equal(8e5, load._f32fc_._f14a6_("p").value);
        }
    }
}
