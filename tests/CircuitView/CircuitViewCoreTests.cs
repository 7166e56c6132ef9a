using GalriVia;
using Xunit;

namespace Tests.CircuitView
{
    // The core rules the circuit view (_c93_) rests on: deleting a connector and the layer rule of selecting.
    public class CircuitViewCoreTests
    {
        [Fact]
        public void DeletedConnectorLeavesItsComponent()
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component);
            FTConnector a = new FTConnector(FTObject._c2e0_.Pneumatic) { component = comp };
            FTConnector b = new FTConnector(FTObject._c2e0_.Pneumatic) { component = comp };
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

            Assert.False(FTCircuit._f2d7c_(con, true, false, 1));
            Assert.True(FTCircuit._f2d7c_(con, true, false, 2));
            Assert.True(FTCircuit._f2d7c_(comp, true, true, 1));
        }
    }
}
