/*
 * Runs the started program through MainWindowRun.Run and places one electric junction with style
 * Normal on a new page. The test then drives the ComponentPropertiesDialog that frame._f3e3_ opens
 * for the junction. Inside the Drive callback it picks BRE on the TriConStyleControl and copies
 * the picker and Apply button states into locals. It then sets hasNorth to false, calls Setup
 * again, and records which style buttons stay enabled. After OK closes the dialog, the test
 * asserts those locals and checks that the junction's _f2184_ holds BRE.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CompCtrls;
using EvviVan;
using GalriVia;
using Xunit;
using static Tests.MainWindow.MainWindowRun;
using TriConStyle = GalriVia.SydaRo.ComponentGraphics.TriConStyle;

namespace Tests.Controls1
{
    /// <summary>A junction/bridge line style picked on the representation page of the component properties (ComponentPropertiesDialog), in the started program.</summary>
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class TriConStyleTests
    {
        /// <summary>
        /// Single makes each lookup fail unless exactly one control has the name.
        /// </summary>
        private static RadioButton Button(Control parent, string name)
        {
            return (RadioButton)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void BridgeStyleIsPickedAndJunctionsNeedTheirDirections()
        {
            Run(frame =>
            {
                // an electric junction on a page
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                // The junction gets a 4 x 4 extent at (20, 20) and a single electric connector on
                // its default layer, all before it is added to the page.
                SydaRo junction = new SydaRo(FTObject.ObjectType._e14f_) { designation = "" };
                junction.GraphProps.origin = new PointD(20, 20);
                junction.GraphProps.extent = new _s20_(4, 4);
                junction.GraphProps._f2184_ = TriConStyle.Normal;
                junction.GraphProps._f345f_("default").AddConnector(new FTConnector(FTObject._c2e0_.Electric) { component = junction });
                circ.Components.Add(junction);
                frame._f1b0e_(circ, 0, true);
                Application.DoEvents();

                bool applyAfterPick = false;
                TriConStyle picked = TriConStyle.Undefined;
                // snwWithoutNorth starts true and the other two start false, the opposite of what
                // is asserted, so each assertion fails unless the callback really overwrote that
                // local.
                bool snwWithoutNorth = true, wesWithoutNorth = false, breWithoutNorth = false;
                // Drive is set up before frame._f3e3_ is called, and the list it returns is
                // expected to hold the one dialog that was handled.
                var props = Drive<ComponentPropertiesDialog>(dlg =>
                {
                    // The tab control and the representation page are found by their names,
                    // _f1645_ and _f16a3_, and the page is selected before its picker is read.
                    TabControl pages = (TabControl)dlg.Controls.Find("_f1645_", true)[0];
                    TabPage page = pages.TabPages.Cast<TabPage>().Single(p => p.Name == "_f16a3_");
                    pages.SelectedTab = page;
                    TriConStyleControl picker = page.Controls.OfType<TriConStyleControl>().Single();
                    Assert.Equal(TriConStyle.Normal, picker.style);
                    Assert.True(Button(picker, "rbNormal").Checked);

                    // what a click on the button does (Mono toggles AutoCheck-off buttons itself, so no PerformClick)
                    Button(picker, "rbBRE").Checked = true;
                    // The style is read right after the pick and before Setup runs again, so it
                    // reflects the click alone.
                    picked = picker.style;
                    // Apply is read right after the pick, so it shows whether the pick by itself
                    // marked the dialog as changed.
                    applyAfterPick = ((Button)dlg.Controls.Find("ButtonApply", true)[0]).Enabled;
                    Assert.False(Button(picker, "rbNormal").Checked);
                    Assert.True(Button(picker, "rbBRE").Checked, "BRE checked");
                    Assert.NotNull(picker.GetCheckedBitmap());

                    // a junction without a north branch: the styles needing north are not offered
                    picker.hasNorth = false;
                    // Setup runs again after hasNorth changes so the buttons are evaluated anew.
                    // BRE stays the style because it needs only the south branch, while SNW is
                    // disabled.
                    picker.Setup();
                    snwWithoutNorth = Button(picker, "rbSNW").Enabled;
                    wesWithoutNorth = Button(picker, "rbWES").Enabled;      // west, east, south
                    breWithoutNorth = Button(picker, "rbBRE").Enabled;      // south suffices
                    Assert.Equal(TriConStyle.BRE, picker.style);
                    ((Button)dlg.Controls.Find("ButtonOK", true)[0]).PerformClick();
                });
                frame._f3e3_(circ, junction);
                Assert.Single(props);
                Assert.Equal(TriConStyle.BRE, picked);
                Assert.True(applyAfterPick, "Apply enabled by the pick");
                Assert.False(snwWithoutNorth);
                Assert.True(wesWithoutNorth);
                Assert.True(breWithoutNorth);
                // The OK click has written the picked style into the junction's _f2184_.
                Assert.Equal(TriConStyle.BRE, junction.GraphProps._f2184_);
            });
        }
    }
}
