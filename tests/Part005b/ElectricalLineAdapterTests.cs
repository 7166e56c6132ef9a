/*
 * Builds a small project in memory and checks the rows that the flex list factory returns for the
 * ElectricalLine class. Pin, Line and CableSymbol place components, connectors, lines and cable
 * symbols on a page. A separate cable on the second page refers to one of those symbols by ID.
 * Each row's columns are read through Value and joined into one string per wire.
 */
using System.Collections.Generic;
using System.Linq;
using GalriVia;
using ValdeVan.EvviVan.FlexList.Adapter;
using ValdeVan.EvviVan.FlexList.Base;
using Xunit;

namespace Tests.Part005b
{
    public class ElectricalLineAdapterTests
    {
        /// <summary>
        /// The connector is attached to the component through _f345f_("default"), and the component
        /// is put on the page; Line then links the connector this returns.
        /// </summary>
        static FTConnector Pin(FTCircuit page, string designation, FTObject._c2e0_ type)
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = designation };
            FTConnector con = new FTConnector(type) { component = comp };
            comp.GraphProps._f345f_("default").AddConnector(con);
            page.Components.Add(comp);
            return con;
        }

        /// <summary>
        /// The line hangs only on the starting connector (from.line) and reaches the other pin
        /// through from.connection; nothing is set on to.
        /// </summary>
        static FTLine Line(FTConnector from, FTConnector to, string designation)
        {
            from.line = new FTLine { connector = from, designation = designation };
            from.connection = to;
            return from.line;
        }

        /// <summary>
        /// The symbol is linked to the line only by the line's ID in a wire entry. In the expected
        /// rows, the symbol with wiring set appears as W2's Wiring column, while W1's symbol is
        /// reached only through the cable on page2.
        /// </summary>
        static SydaRo CableSymbol(FTCircuit page, FTLine line, string name, bool wiring)
        {
            SydaRo symbol = new SydaRo(FTObject.ObjectType.Cable) { designation = name };
            symbol.Cable = new SydaRo._c1b6_ { _f37e7_ = name, _f363f_ = wiring };
            symbol.Cable.wires.Add(new SydaRo._c1b6_._c1b7_ { _f1898_ = line.ID });
            page.Components.Add(symbol);
            return symbol;
        }

        /// <summary>
        /// A property that is not found reads as "-", so an absent column still keeps its place in
        /// the joined row.
        /// </summary>
        static string Value(IFlexListObject obj, string property)
        {
            IPropertyValue value = obj.GetPropertyValue(property, "en");
            return value.Found ? value.Value.ToString() : "-";
        }

        [Fact]
        public void AProjectsWiresBecomePartsListRowsWithTheirCableAndWiring()
        {
            FTProject prj = new FTProject();
            FTCircuit page1 = new FTCircuit((FTKB)null) { description = "Control" };
            FTCircuit page2 = new FTCircuit((FTKB)null) { description = "Cables" };
            Assert.True(prj._f411e_._f4113_(page1));
            Assert.True(prj._f411e_._f4113_(page2));

            FTConnector k1 = Pin(page1, "-K1", FTObject._c2e0_.Electric);
            FTConnector m1 = Pin(page1, "-M1", FTObject._c2e0_.Electric);
            FTLine w1 = Line(k1, m1, "W1");
            FTLine w2 = Line(Pin(page1, "-S1", FTObject._c2e0_.Electric), Pin(page1, "-H1", FTObject._c2e0_.Electric), "W2");
            // T1 joins pneumatic pins, and the two expected rows show that it is not listed as an
            // ElectricalLine.
            Line(Pin(page1, "1V1", FTObject._c2e0_.Pneumatic), Pin(page1, "1A1", FTObject._c2e0_.Pneumatic), "T1");
            // the wire runs from -M1 to -K1; its start is set to the pin of -M1
            w1.Wire._f276c_ = true;
            w1.Wire._f3189_._ffd8_ = m1.ID;

            // the cable -W1 (on another page) holds the cable symbol carrying W1; W2 runs in a wiring
            SydaRo symbol = CableSymbol(page1, w1, "-W1", false);
            CableSymbol(page1, w2, "WR1", true);
            SydaRo cable = new SydaRo(FTObject.ObjectType.Cable) { designation = "-W1" };
            cable.DKI.description = "Control cable 3x1.5";
            cable.Mcable = new SydaRo.ComponentMcable();
            cable.Mcable.cables.Add(new SydaRo.ComponentMcable.Cable_t { ref_id = symbol.ID });
            page2.Components.Add(cable);

            IFlexListObject project = new FlexListObjectFactory().CreateForProject(prj);
            List<IFlexListObject> wires = project.GetAllSubObjectsOf(new _c385_("ElectricalLine")).ToList();

            // W1 takes Cable and CableDescription from the page2 cable, which finds it through the
            // symbol's ID, and its Wiring stays "-". W2 has no cable but has Wiring WR1. Both rows
            // give page1's description as Page.
            Assert.Equal(new[] { "W1|True|-W1|Control cable 3x1.5|-|Control", "W2|True|-|-|WR1|Control" },
                wires.Select(w => string.Join("|", Value(w, "Designation"), Value(w, "DisplayInWireList"), Value(w, "Cable"), Value(w, "CableDescription"), Value(w, "Wiring"), Value(w, "Page"))));
            Assert.Equal("ElectricalLine", wires[0].ObjectClass.Name);
            ElectricalLineToFlexListAdapter first = (ElectricalLineToFlexListAdapter)wires[0];
            // Although w1 hangs on k1, its source is m1 because of the settings above; the target
            // stays the connector that holds the line.
            Assert.Same(m1, first.SourceConnector);
            Assert.Same(w1.connector, first.TargetConnector);
        }
    }
}
