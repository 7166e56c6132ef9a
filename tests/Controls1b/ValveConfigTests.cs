using System.Linq;
using System.Windows.Forms;
using CompCtrls;
using GalriVia;
using Xunit;
using Layer = GalriVia.SydaRo.ComponentGraphics._c1a4_;

namespace Tests.Controls1b
{
    public class ValveConfigTests
    {
        // a template layer drawn as a box, optionally with pneumatic ports along its bottom
        static Layer Box(string name, double x, double w, int ports = 0)
        {
            var layer = new Layer(name);
            layer._f35d9_(new[] { new Layer._s2a_ { _f34df_ = Layer._s2a_._f34db_.Rectangle, x1 = x, y1 = 0, x2 = x + w, y2 = 24 } });
            if (ports > 0)
                layer._f35b5_ = Enumerable.Range(0, ports).Select(i => new FTConnector(FTObject._c2e0_.Pneumatic) { _f2c81_ = (i + 1).ToString(), GraphProps = { _f386d_ = new PointD(4 + 6 * i, 24) } }).ToArray();
            return layer;
        }

        [Fact]
        public void WayValveConfiguredInThePanelIsRebuilt()
        {
            var template = new SydaRo(FTObject.ObjectType.Component);
            template.GraphProps.Layers = new[] { Box("CON4", 0, 24, 4), Box("B4_6", 0, 24), Box("B4_8", 0, 24), Box("SPRB", 0, 12), Box("AMANL1", -12, 12) };
            SharedResources._f3343_ = template;
            var valve = new SydaRo(FTObject.ObjectType.Component);
            valve._f32fc_.MoName = "Pneu.DirectionalValve.FourPins";
            valve.GraphProps.Layers = new[] { template.GraphProps._f3464_("CON4").Clone(true, false), template.GraphProps._f3464_("B4_6").Clone(true, false) };
            valve.GraphProps.extent = new _s20_(24, 24);

            using (var panel = new ValveConfigCtrl(valve))
            {
                var body1 = (SymCtrl._c2b7_)panel.Controls.Find("symBody1", true)[0];
                // the valve's body is read back into the first position, named by its catalogue code
                Assert.Equal("C4P", body1._f106e_.DKI.description);
                int changes = 0;
                panel.ConfigChanged += delegate { changes++; };

                ((CheckBox)panel.Controls.Find("chkRightSpringReturned", true)[0]).Checked = true;

                Assert.Equal(1, changes);
                Assert.Equal(new[] { "CON4", "B4_6", "SPRB" }, valve.GraphProps.Layers.Select(l => l.name));
                Assert.True(valve._f32fc_._f3753_("springR"));
            }
        }
    }
}
