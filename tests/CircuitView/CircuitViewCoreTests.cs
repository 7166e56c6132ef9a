/*
 * Builds small circuits in memory and checks removing a connector, the layer rule of selection, a
 * junction placed by _f32b8_ and a line split by _f3502_. Each test makes its own objects, so no
 * test depends on another.
 */
using GalriVia;
using Xunit;

namespace Tests.CircuitView
{
    // The core rules the circuit view (CircuitWindow) rests on: deleting a connector and the layer rule of selecting.
    public class CircuitViewCoreTests
    {
        [Fact]
        public void DeletedConnectorLeavesItsComponent()
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component);
            FTConnector a = new FTConnector(FTObject._c2e0_.Pneumatic) { component = comp };
            FTConnector b = new FTConnector(FTObject._c2e0_.Pneumatic) { component = comp };
            // Both connectors go into the one layer that _f345f_("default") returns, so the
            // asserts show a leaving both the component and that layer while b stays.
            SydaRo.ComponentGraphics._c1a4_ layer = comp.GraphProps._f345f_("default");
            layer.AddConnector(a);
            layer.AddConnector(b);

            comp._f39dc_(a);

            Assert.Equal(new[] { b }, comp.GetAllConnectors());
            Assert.Null(a.layer);
        }

        [Fact]
        public void OnlyObjectsOfTheCurrentLayerAreSelectable()
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component);
            comp.GraphProps.layer = 2;
            FTConnector con = new FTConnector(FTObject._c2e0_.Pneumatic) { component = comp };

            // The connector belongs to a component on layer 2: with 1 as last argument it is
            // expected to be refused and with 2 accepted, while the component itself, with the
            // third argument true, passes on layer 1.
            Assert.False(FTCircuit._f2d7c_(con, true, false, 1));
            Assert.True(FTCircuit._f2d7c_(con, true, false, 2));
            Assert.True(FTCircuit._f2d7c_(comp, true, true, 1));
        }

        [Fact]
        public void WireStartedOnEmptySpacePlacesAJunctionOnThePage()
        {
            // The cast picks the FTCircuit constructor that takes an FTKB; here it is null.
            FTCircuit circ = new FTCircuit((FTKB)null);
            SydaRo comp = circ._f32b8_(FTObject._c2e0_.Hydraulic, new PointD(30, 40), true, true, null);

            Assert.Contains(comp, circ.Components);
            FTConnector con = comp._f3841_();
            Assert.Equal(FTObject._c2e0_.Hydraulic, con._f274a_);
            // Precision 6 compares to six decimal places, so the junction's connector must sit at
            // the given point (30, 40).
            Assert.Equal(30, con.Center.X, 6);
            Assert.Equal(40, con.Center.Y, 6);
        }

        [Fact]
        public void SplitLineRunsThroughAJunctionWithAFreeConnector()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            FTConnector a = circ._f32b8_(FTObject._c2e0_.Pneumatic, new PointD(0, 0), true, true, null)._f3841_();
            FTConnector b = circ._f32b8_(FTObject._c2e0_.Pneumatic, new PointD(100, 0), true, true, null)._f3841_();
            // A line from a at (0,0) to b at (100,0), with a and b connected to each other; its
            // stored points are (2,2) and (102,2).
            FTLine line = new FTLine { connector = a };
            line.GraphProps.point = new System.Collections.Generic.List<PointD> { new PointD(2, 2), new PointD(102, 2) };
            a.line = line;
            a.connection = b;
            b.connection = a;

            // With these arguments the test expects a junction with three connectors: a now
            // connects into it, the old line ends at (40,0), a new line runs from (40,0) to
            // (100,0) into b, and one connector is left free.
            SydaRo junction = line._f3502_(circ, 1, 40, 0, System.Drawing.Color.Red, 0.5, LineStyle.STY_STDLINE, SydaRo.ComponentGraphics.TriConStyle.Normal, true);

            FTConnector[] cons = junction.GetAllConnectors();
            Assert.Equal(3, cons.Length);
            Assert.Same(junction, a.connection.component);
            // The junction connector that carries a line is the one linked to b, and the link must
            // point both ways.
            FTConnector to_end = System.Array.Find(cons, c => c.line != null);
            Assert.Same(b, to_end.connection);
            Assert.Same(to_end, b.connection);
            Assert.Equal(new PointD(40, 0), line._f3366_()[1]);
            Assert.Equal(new PointD(40, 0), to_end.line._f3366_()[0]);
            Assert.Equal(new PointD(100, 0), to_end.line._f3366_()[1]);
            Assert.Single(cons, c => c.connection == null);
        }
    }
}
