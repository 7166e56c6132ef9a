using System.Linq;
using System.Windows.Forms;
using CompCtrls;
using GalriVia;
using Xunit;

namespace Tests.Controls1b
{
    public class ElectricContactTests
    {
        // a component with one electric label connector of the given function
        static FTConnector Label(FTCircuit circ, string designation, string function)
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = designation };
            FTConnector con = new FTConnector(FTObject._c2e0_.ElectricLabel) { component = comp };
            con._f387b_ = new FTConnector._c1bc_ { _f1480_ = function, description = "~ElectricContact" };
            comp.GraphProps._f345f_("default").AddConnector(con);
            circ.Components.Add(comp);
            return con;
        }

        [Fact]
        public void ContactLinkedToAValveCoilTakesItsDesignation()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            FTConnector coil = Label(circ, "1M1", "solenoid-valve-coil-target");
            Label(circ, "2M1", "electric-plug");
            FTConnector contact = Label(circ, "K?", null);

            using (var dialog = new ElectricContactDialog(circ, null, contact, null, null))
            {
                dialog.Show();
                var combo = dialog.Controls.Find("labelCtrl", true)[0].Controls.OfType<ComboBox>().Single();
                // "none" and the one coil target; the plug is no target
                Assert.Equal(2, combo.Items.Count);
                combo.SelectedIndex = 1;
                dialog.ButtonOK.PerformClick();
            }

            Assert.Equal("1M1", contact.designation);
            Assert.Equal("1M1", contact.component.designation);
            Assert.Equal(coil.ID, contact._f387b_._f3860_);
            Assert.Equal(coil.component.ID, contact._f387b_._f385f_);
        }
    }
}
