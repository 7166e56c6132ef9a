/*
 * Builds a page of three label components with Label, each holding one ElectricLabel connector: a
 * solenoid valve coil target, a plug, and a contact with no function. The test opens the component
 * properties for the contact's component, picks the second entry of the combo box on the
 * connection labels page, and presses OK. It then checks that the contact and its component took
 * the coil's designation. It also checks that the connector's _f387b_ record refers to the coil
 * connector and to the coil's component by their IDs.
 */
using System.Linq;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.Controls1b
{
    /// <summary>An electric contact set up on the connection labels page of the component properties (ComponentPropertiesDialog), in the started program.</summary>
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class ElectricContactTests
    {
        // a component with one electric label connector of the given function
        static FTConnector Label(FTCircuit circ, string designation, string function)
        {
            // The connector points to comp through its component field and is also added to comp's
            // default layer, so it can be reached from either side. _f387b_ carries the function
            // and the description ~ElectricContact.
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
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                FTConnector coil = Label(circ, "1M1", "solenoid-valve-coil-target");
                Label(circ, "2M1", "electric-plug");
                FTConnector contact = Label(circ, "K?", null);
                frame._f1b0e_(circ, 0, true);
                Application.DoEvents();

                int items = 0;
                var props = Drive<ComponentPropertiesDialog>(dlg =>
                {
                    TabControl pages = (TabControl)dlg.Controls.Find("_f1645_", true)[0];
                    TabPage page = pages.TabPages.Cast<TabPage>().Single(p => p.Name == "_f1697_");
                    pages.SelectedTab = page;
                    var combo = page.Controls.Find("_f1699_", true)[0].Controls.OfType<ComboBox>().Single();
                    // "none" and the one coil target; the plug is no target
                    items = combo.Items.Count;
                    // Index 0 is the none entry, so index 1 is the single coil target.
                    combo.SelectedIndex = 1;
                    ((Button)dlg.Controls.Find("ButtonOK", true)[0]).PerformClick();
                });
                frame._f3e3_(circ, contact.component);
                Assert.Single(props);
                Assert.Equal(2, items);
                Assert.Equal("1M1", contact.designation);
                Assert.Equal("1M1", contact.component.designation);
                // _f3860_ must hold the coil connector's ID, and _f385f_ the ID of the coil's
                // component.
                Assert.Equal(coil.ID, contact._f387b_._f3860_);
                Assert.Equal(coil.component.ID, contact._f387b_._f385f_);
            });
        }
    }
}
