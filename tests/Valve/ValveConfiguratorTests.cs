/*
 * Tests _f911_ on a four-port directional valve built from a small in-memory template of box
 * layers. Helpers build the template, one-layer parts cloned from it, and a valve holding CON4 and
 * B4_6 rotated by 90, and Configure passes those parts and the flags. The static
 * SharedResources._f3343_ is set before each Configure call. One test gives it the full template
 * and checks layer order, positions, kept ports and spring flags; the other gives it one without
 * CON4 and checks that the valve is left as it was.
 */
using System.Linq;
using GalriVia;
using Xunit;
using Layer = GalriVia.SydaRo.ComponentGraphics._c1a4_;

namespace Tests.Valve
{
    public class ValveConfiguratorTests
    {
        // a template layer drawn as a box, optionally with pneumatic ports along its bottom
        static Layer Box(string name, double x, double w, int ports = 0)
        {
            var layer = new Layer(name);
            var box = new Layer._s2a_ { _f34df_ = Layer._s2a_._f34db_.Rectangle, x1 = x, y1 = 0, x2 = x + w, y2 = 24 };
            layer._f35d9_(new[] { box });
            // Ports are connectors named 1 to ports on the bottom edge at y 24 and x 4, 10, 16, 22
            // for four ports, whatever x is.
            if (ports > 0)
                layer._f35b5_ = Enumerable.Range(0, ports).Select(i => new FTConnector(FTObject._c2e0_.Pneumatic) { _f2c81_ = (i + 1).ToString(), GraphProps = { _f386d_ = new PointD(4 + 6 * i, 24) } }).ToArray();
            return layer;
        }

        static SydaRo Template()
        {
            var t = new SydaRo(FTObject.ObjectType.Component);
            // CON4 carries the four ports, B4_6 and B4_8 are 24 wide, SPRB is 12 wide, and AMANL1
            // spans -12 to 0, left of the reference.
            t.GraphProps.Layers = new[] { Box("CON4", 0, 24, 4), Box("B4_6", 0, 24), Box("B4_8", 0, 24), Box("SPRB", 0, 12), Box("AMANL1", -12, 12) };
            return t;
        }

        // a part offered by the configurator: one template layer at reference 0,0
        static SydaRo Part(SydaRo template, string name)
        {
            var part = new SydaRo(FTObject.ObjectType.Component);
            part.GraphProps.Layers = new[] { template.GraphProps._f3464_(name).Clone(true, true) };
            return part;
        }

        static SydaRo Valve(SydaRo template)
        {
            var valve = new SydaRo(FTObject.ObjectType.Component);
            valve._f32fc_.MoName = "Pneu.DirectionalValve.FourPins";
            // The valve starts with the port layer CON4 and the body B4_6, cloned with Clone(true,
            // false), unlike the parts.
            valve.GraphProps.Layers = new[] { template.GraphProps._f3464_("CON4").Clone(true, false), template.GraphProps._f3464_("B4_6").Clone(true, false) };
            valve.GraphProps.extent = new _s20_(24, 24);
            valve.GraphProps.rotation = 90;
            return valve;
        }

        static void Configure(SydaRo valve, SydaRo template, bool initialFirst)
        {
            // Exactly one of the two flags built from initialFirst is true; only AMANL1, B4_6 and
            // B4_8 are passed as parts, the other part slots are null.
            valve._f911_(new FTCircuit._c158_<SydaRo> { valve }, 4, false,
                false, false, false, false, false, false, false, false, false, false, true,
                false, false, false, false, initialFirst, !initialFirst, false, false,
                Part(template, "AMANL1"), null, null, null, null, null,
                Part(template, "B4_6"), Part(template, "B4_8"), null, null);
        }

        [Fact]
        public void ConfiguredValveGetsItsBodiesPortsAndActuation()
        {
            var template = Template();
            // Configure depends on this static field; the second test shows that a template
            // without CON4 here leaves the valve untouched even with full parts.
            SharedResources._f3343_ = template;
            var valve = Valve(template);
            // Taken before configuring so the port array can be compared by reference afterwards.
            var ports = valve.GraphProps.Layers[0]._f35b5_;

            Configure(valve, template, initialFirst: false);

            Layer[] layers = valve.GraphProps.Layers;
            // SPRB is not among the parts passed, yet it ends up last in the layers.
            Assert.Equal(new[] { "AMANL1", "B4_6", "CON4", "B4_8", "SPRB" }, layers.Select(l => l.name));
            Layer con = layers[2], first = layers[1], second = layers[3];
            // two positions, one box width apart; the ports stand at the second (initial) one
            Assert.Equal(24.0, second.reference_x - first.reference_x, 6);
            Assert.Equal(second.reference_x, con.reference_x, 6);
            // the old port objects are kept, so their joins survive
            Assert.Same(ports, con._f35b5_);
            Assert.Equal(90.0, valve.GraphProps.rotation);
            Assert.True(valve._f32fc_._f3753_("springR"));
            Assert.False(valve._f32fc_._f3753_("springL"));
        }

        [Fact]
        public void TemplateWithoutThePortLayerLeavesTheValveAsItWas()
        {
            var full = Template();
            var valve = Valve(full);
            // Kept by reference to show that the layers array is not replaced.
            var before = valve.GraphProps.Layers;
            var broken = Template();
            // CON4 is removed from the shared template only; the parts still come from the full
            // one.
            broken.GraphProps.Layers = broken.GraphProps.Layers.Where(l => l.name != "CON4").ToArray();
            SharedResources._f3343_ = broken;

            Configure(valve, full, initialFirst: true);

            Assert.Same(before, valve.GraphProps.Layers);
            Assert.Equal(90.0, valve.GraphProps.rotation);
            Assert.Equal(1.0, valve.GraphProps._f248_);
        }
    }
}
