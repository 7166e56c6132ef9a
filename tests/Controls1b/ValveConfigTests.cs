/*
 * Tests the way-valve panel, ValveConfigCtrl, on the valve page of ComponentPropertiesDialog
 * inside the started program. The first test replaces SharedResources._f3343_ with a template
 * built from Box layers and places a valve made of copies of CON4 and B4_6. It turns on the right
 * spring return and checks that only OK adds the SPRB layer and sets springR. The second test
 * points SharedResources.inst_path at InstallFolder and drops the shipped 4/2-way valve from the
 * standard symbols onto a page. It turns on the left spring and checks the SPLS layer, springL and
 * the four pneumatic ports. Each test puts back the static value it replaced in finally, so later
 * tests do not see it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CompCtrls;
using EvviVan;
using GalriVia;
using Xunit;
using static Tests.MainWindow.MainWindowRun;
using Layer = GalriVia.SydaRo.ComponentGraphics._c1a4_;

namespace Tests.Controls1b
{
    /// <summary>A way valve configured on the valve page of the component properties (ComponentPropertiesDialog), in the started program.</summary>
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class ValveConfigTests
    {
        // a template layer drawn as a box, optionally with pneumatic ports along its bottom
        static Layer Box(string name, double x, double w, int ports = 0)
        {
            // Each layer holds one rectangle from x to x + w, 24 high. With ports, connector i is
            // named i + 1 and sits at (4 + 6i, 24) on the bottom edge; four ports land at x = 4,
            // 10, 16 and 22.
            var layer = new Layer(name);
            layer._f35d9_(new[] { new Layer._s2a_ { _f34df_ = Layer._s2a_._f34db_.Rectangle, x1 = x, y1 = 0, x2 = x + w, y2 = 24 } });
            if (ports > 0)
                layer._f35b5_ = Enumerable.Range(0, ports).Select(i => new FTConnector(FTObject._c2e0_.Pneumatic) { _f2c81_ = (i + 1).ToString(), GraphProps = { _f386d_ = new PointD(4 + 6 * i, 24) } }).ToArray();
            return layer;
        }

        /// <summary>The valve page of the component properties, selected: its way-valve panel.</summary>
        static ValveConfigCtrl ValvePage(ComponentPropertiesDialog dlg)
        {
            // The page named _f1668_ is selected before its panel is returned, so the panel is the
            // one on the shown tab.
            TabControl pages = (TabControl)dlg.Controls.Find("_f1645_", true)[0];
            TabPage page = pages.TabPages.Cast<TabPage>().Single(p => p.Name == "_f1668_");
            pages.SelectedTab = page;
            return page.Controls.OfType<ValveConfigCtrl>().Single();
        }

        [Fact]
        public void WayValveConfiguredInThePanelIsRebuilt()
        {
            Run(frame =>
            {
                var template = new SydaRo(FTObject.ObjectType.Component);
                // AMANL1 spans x = -12 to 0, to the left of the 24-wide body, and SPRB is 12 wide.
                template.GraphProps.Layers = new[] { Box("CON4", 0, 24, 4), Box("B4_6", 0, 24), Box("B4_8", 0, 24), Box("SPRB", 0, 12), Box("AMANL1", -12, 12) };
                // _f3343_ is static, so the previous template is kept and restored in finally.
                SydaRo oldTemplate = SharedResources._f3343_;
                SharedResources._f3343_ = template;
                try
                {
                    // a four-port way valve on a page
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    var valve = new SydaRo(FTObject.ObjectType.Component) { designation = "" };
                    valve._f32fc_.MoName = "Pneu.DirectionalValve.FourPins";
                    // The valve's two layers are taken by name from the template through _f3464_
                    // and cloned.
                    valve.GraphProps.Layers = new[] { template.GraphProps._f3464_("CON4").Clone(true, false), template.GraphProps._f3464_("B4_6").Clone(true, false) };
                    valve.GraphProps.origin = new PointD(20, 20);
                    valve.GraphProps.extent = new _s20_(24, 24);
                    circ.Components.Add(valve);
                    frame._f1b0e_(circ, 0, true);
                    Application.DoEvents();

                    string body = null;
                    int changes = 0;
                    bool applyAfterChange = false;
                    // Locals are filled inside the Drive callback and asserted only after the
                    // dialog has closed.
                    string[] layersBeforeOK = null;
                    var props = Drive<ComponentPropertiesDialog>(dlg =>
                    {
                        ValveConfigCtrl panel = ValvePage(dlg);
                        // the valve's body is read back into the first position, named by its catalogue code
                        body = ((SymCtrl.SymbolPicker)panel.Controls.Find("symBody1", true)[0])._f106e_.DKI.description;
                        // The handler is attached after the body is read, so only the spring
                        // change counts, and changes must end at exactly 1.
                        panel.ConfigChanged += delegate { changes++; };

                        ((CheckBox)panel.Controls.Find("chkRightSpringReturned", true)[0]).Checked = true;
                        // Apply is read right after the check box change, before OK.
                        applyAfterChange = ((Button)dlg.Controls.Find("ButtonApply", true)[0]).Enabled;
                        // the component itself is rebuilt only on OK/Apply
                        layersBeforeOK = valve.GraphProps.Layers.Select(l => l.name).ToArray();
                        ((Button)dlg.Controls.Find("ButtonOK", true)[0]).PerformClick();
                    });
                    frame._f3e3_(circ, valve);
                    Assert.Single(props);
                    Assert.Equal("C4P", body);
                    Assert.Equal(1, changes);
                    Assert.True(applyAfterChange, "Apply enabled by the change");
                    Assert.Equal(new[] { "CON4", "B4_6" }, layersBeforeOK);
                    // OK appended SPRB after the existing layers and kept their order.
                    Assert.Equal(new[] { "CON4", "B4_6", "SPRB" }, valve.GraphProps.Layers.Select(l => l.name));
                    Assert.True(valve._f32fc_._f3753_("springR"));
                }
                finally
                {
                    SharedResources._f3343_ = oldTemplate;
                }
            });
        }

        /// <summary>
        /// From the program's start: the way valve of the shipped standard symbols (sym/sym.lib) is
        /// placed on a page and configured on the valve page with the shipped template (sym/wv.sym).
        /// </summary>
        [Fact]
        public void WayValveOfTheStandardSymbolsIsConfiguredWithTheShippedTemplate()
        {
            // the install folder the build makes (the runner starts a shadow copy of the program)
            string inst = SharedResources.inst_path;
            // The original inst_path is kept first and put back in finally.
            SharedResources.inst_path = InstallFolder();
            try
            {
                Run(frame =>
                {
                    LibraryWindow library = frame.LibraryWindow;
                    FTProject standard = library.StandardSymbolTree;
                    Assert.NotNull(standard);
                    // The first tab of the library's _f1308_ tab control carries the standard
                    // symbol project as its Tag.
                    Assert.Same(standard, Get<TabControl>(library, "_f1308_").TabPages[0].Tag);
                    List<FTCircuit> symbols = standard._f411e_.Cast<FTCircuit>().ToList();
                    // The descriptions are sorted, so the check does not depend on the library's
                    // order.
                    Assert.Equal(new[] { "3/2-way valve", "4/2-way valve", "compressed air supply", "double-acting cylinder" }, symbols.Select(c => c.description).OrderBy(d => d));
                    // The template in _f3343_ now comes from the install folder's files,
                    // identified by its sym_name.
                    Assert.Equal("CONFDV", SharedResources._f3343_.DKI.sym_name);

                    // placed as the library hands a dragged symbol to the view under the pointer
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    CircuitWindow view = frame._f1b0e_(circ, 0, true);
                    Application.DoEvents();
                    // SelectedCircuits is filled through Get before library._f1208_() is called,
                    // and that result is passed to view._fd58_ at point (0, 0).
                    Get<List<FTCircuit>>(library, "SelectedCircuits").Add(symbols.Single(c => c.description == "4/2-way valve"));
                    view._fd58_(library._f1208_(), new Point(0, 0), 1.0, false, true);
                    // Single requires the drop to have placed exactly one component on the page.
                    SydaRo valve = circ.Components.Single();

                    string body = null, manual = null;
                    bool springRight = false;
                    var props = Drive<ComponentPropertiesDialog>(dlg =>
                    {
                        ValveConfigCtrl panel = ValvePage(dlg);
                        body = ((SymCtrl.SymbolPicker)panel.Controls.Find("symBody1", true)[0])._f106e_.DKI.description;
                        manual = ((SymCtrl.SymbolPicker)panel.Controls.Find("symLeftManual", true)[0])._f106e_.DKI.description;
                        springRight = ((CheckBox)panel.Controls.Find("chkRightSpringReturned", true)[0]).Checked;
                        ((CheckBox)panel.Controls.Find("chkLeftSpringReturned", true)[0]).Checked = true;
                        ((Button)dlg.Controls.Find("ButtonOK", true)[0]).PerformClick();
                    });
                    frame._f3e3_(circ, valve);
                    Assert.Single(props);
                    Assert.Equal("C4P", body);
                    Assert.Equal("AL_MA1", manual);
                    Assert.True(springRight);
                    // the left spring beside the manual actuation, the connections kept
                    Assert.Contains("SPLS", valve.GraphProps.Layers.Select(l => l.name));
                    Assert.True(valve._f32fc_._f3753_("springL"));
                    // Only pneumatic connectors are counted, with names sorted, so ports 1 to 4
                    // must all survive the rebuild.
                    Assert.Equal(new[] { "1", "2", "3", "4" }, valve.GetAllConnectors().Where(c => c._f274a_ == FTObject._c2e0_.Pneumatic).Select(c => c._f2c81_).OrderBy(n => n));
                });
            }
            finally
            {
                SharedResources.inst_path = inst;
            }
        }
    }
}
