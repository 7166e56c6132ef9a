/*
 * Opens ComponentPropertiesDialog on a component of a page that has no file, edits its controls
 * found by name, and checks the component after OK or Apply. Nothing is written back while the
 * controls are being edited, only when a button is pressed.
 */
using System.Windows.Forms;
using DsgnCtrl;
using EvviVan;
using GalriVia;
using Xunit;

namespace Tests.MainWindow
{
    public class ComponentPropertiesTests
    {
        [Fact]
        public void EditedPropertiesAreWrittenBackOnOk()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" };
            comp.SetAttribute("Pressure", "6 bar", "");
            circ.Components.Add(comp);

            using (ComponentPropertiesDialog dialog = new ComponentPropertiesDialog(null, circ, comp))
            {
                // The dialog is shown before any of its controls are looked up and edited.
                dialog.Show();
                ((TextBox)dialog.Controls.Find("_f9d0_", true)[0]).Text = "2V1";
                DataGridView user = (DataGridView)dialog.Controls.Find("_f164a_", true)[0];
                // The first grid row holds the Pressure attribute set on the component, so the
                // grid is filled from the component's attributes.
                Assert.Equal("Pressure", user.Rows[0].Cells[0].Value);
                user.Rows[0].Cells[1].Value = "8 bar";
                // The row added in the grid becomes a new attribute, Medium, once OK is pressed.
                user.Rows.Add("Medium", "Air", false, "");
                ((TextBox)dialog.Controls.Find("_f279_", true)[0]).Text = "90";
                ((Button)dialog.Controls.Find("ButtonOK", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            // These asserts run after the dialog is disposed, so each value must already have been
            // copied to the component; the text "90" comes back as rotation 90.0.
            Assert.Equal("2V1", comp.designation);
            Assert.Equal("8 bar", comp.GetAttributeValue("Pressure"));
            Assert.Equal("Air", comp.GetAttributeValue("Medium"));
            Assert.Equal(90.0, comp.GraphProps.rotation);
        }

        [Fact]
        public void DesignationPartsAreWrittenBackAsLocationAndCircuit()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = "K1" };
            circ.Components.Add(comp);

            using (ComponentPropertiesDialog dialog = new ComponentPropertiesDialog(null, circ, comp))
            {
                dialog.Show();
                DetailedDesignationControl parts = (DetailedDesignationControl)dialog.Controls.Find("_f12b6_", true)[0];
                // The system is set to Electric and both boxes are cleared before the location and
                // circuit parts are filled in.
                parts.DesignatingSystem = SydaRo.DesignatingSystem.Electric;
                parts._f941_.Checked = parts._f940_.Checked = false;
                parts._f943_.Text = "L1";
                parts._f944_.Text = "C1";
                ((TabControl)dialog.Controls.Find("_f1645_", true)[0]).SelectedIndex = 2;
                ((Button)dialog.Controls.Find("ButtonOK", true)[0]).PerformClick();
            }

            // the location is the one the format shows (+), and the page builds the same designation from the parts
            Assert.Equal("+L1-K1", comp.designation);
            // The two text parts end up in separate fields: L1 in _f119c_ and C1 in _f119b_. Only
            // L1 shows up in the designation.
            Assert.Equal("L1", comp._f3302_._f119c_);
            Assert.Equal("C1", comp._f3302_._f119b_);
            // Rebuilding from the page must give the same designation the dialog wrote.
            circ._f2dd9_(null);
            Assert.Equal("+L1-K1", comp.designation);
        }

        [Fact]
        public void ApplyWritesBackAndKeepsTheDialogOpen()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" };
            circ.Components.Add(comp);

            using (ComponentPropertiesDialog dialog = new ComponentPropertiesDialog(null, circ, comp))
            {
                // Abort works as a marker, so the assert can tell an untouched value apart from
                // None.
                DialogResult afterApply = DialogResult.Abort;
                // ShowDialog blocks, so the edits and button presses run in the Shown handler,
                // inside the modal loop.
                dialog.Shown += (s, e) =>
                {
                    ((TextBox)dialog.Controls.Find("_f9d0_", true)[0]).Text = "2V1";
                    ((Button)dialog.Controls.Find("ButtonApply", true)[0]).PerformClick();
                    // The result is read after Apply and before Cancel, while the dialog is still
                    // open.
                    afterApply = dialog.DialogResult;
                    ((Button)dialog.Controls.Find("ButtonCancel", true)[0]).PerformClick();
                };
                dialog.ShowDialog();
                // None here means Apply did not close the dialog.
                Assert.Equal(DialogResult.None, afterApply);
            }
            // The designation written by Apply stays in place even though Cancel was pressed
            // afterwards.
            Assert.Equal("2V1", comp.designation);
        }
    }
}
