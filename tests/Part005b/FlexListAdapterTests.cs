/*
 * Builds one page holding a valve, a cylinder and a line between their connectors, with a silencer
 * kept only in the valve's _f376c_ list. It then checks the rows that the flex list factory
 * returns for the Component, SubComponent and HydraulicLine classes, reading every property with
 * the "en" language.
 */
using System.Collections.Generic;
using System.Linq;
using GalriVia;
using ValdeVan.EvviVan.FlexList.Adapter;
using ValdeVan.EvviVan.FlexList.Base;
using Xunit;

namespace Tests.Part005b
{
    public class FlexListAdapterTests
    {
        static SydaRo Component(string designation, string description, FTObject._c2e0_ connectorType)
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = designation };
            comp.DKI.description = description;
            FTConnector con = new FTConnector(connectorType) { component = comp };
            comp.GraphProps._f345f_("default").AddConnector(con);
            return comp;
        }

        static string Value(IFlexListObject obj, string property)
        {
            // Takes ToString of the result without checking Found; the cylinder's expected row
            // shows its missing Maker attribute as an empty column.
            return obj.GetPropertyValue(property, "en").ToString();
        }

        [Fact]
        public void APagesComponentsSubComponentsAndLinesBecomePartsListRows()
        {
            FTProject prj = new FTProject();
            FTCircuit page = new FTCircuit((FTKB)null) { description = "Clamping" };
            Assert.True(prj._f411e_._f4113_(page));

            SydaRo valve = Component("1V1", "5/2-way valve", FTObject._c2e0_.Pneumatic);
            // The expected row shows this attribute, not the DKI description "5/2-way valve", as
            // the valve's $Description. The cylinder, which has no such attribute, shows
            // "Cylinder".
            valve.SetAttribute(FTConst._f3b31_, "Clamping valve", "");
            valve.SetAttribute("Maker", "ACME", "");
            SydaRo cylinder = Component("1A1", "Cylinder", FTObject._c2e0_.Pneumatic);
            // This appears as False in the cylinder's DisplayInPartsList column.
            cylinder._f1183_ = false;
            SydaRo silencer = Component("1V1.1", "Silencer", FTObject._c2e0_.Pneumatic);
            // The silencer is never added to the page. So the two Component rows leave it out, and
            // it is found only as the single SubComponent.
            valve._f376c_ = new List<SydaRo> { silencer };
            FTConnector from = valve.GetAllConnectors()[0];
            from.line = new FTLine { connector = from, designation = "T1", display_in_tube_or_wiring_lists = false };
            from.connection = cylinder.GetAllConnectors()[0];
            page.Components.Add(valve);
            page.Components.Add(cylinder);

            IFlexListObject project = new FlexListObjectFactory().CreateForProject(prj);

            List<IFlexListObject> components = project.GetAllSubObjectsOf(new _c385_("Component")).ToList();
            Assert.Equal(new[] { "1V1|Clamping valve|True|Clamping|ACME", "1A1|Cylinder|False|Clamping|" },
                components.Select(c => string.Join("|", Value(c, "Designation"), Value(c, "$Description"), Value(c, "DisplayInPartsList"), Value(c, "Page"), Value(c, "UserAttribute[Maker]"))));
            Assert.Same(valve, components[0].WrappedObject);

            IFlexListObject sub = project.GetAllSubObjectsOf(new _c385_("SubComponent")).Single();
            Assert.Equal("SubComponent", sub.ObjectClass.Name);
            Assert.Equal("1V1.1 Silencer", Value(sub, "Designation") + " " + Value(sub, "Description"));

            IFlexListObject line = project.GetAllSubObjectsOf(new _c385_("HydraulicLine")).Single();
            // The line between pneumatic connectors is listed as a HydraulicLine, and
            // DisplayInTubeList reads False from display_in_tube_or_wiring_lists.
            Assert.Equal("T1|False|Clamping", string.Join("|", Value(line, "Designation"), Value(line, "DisplayInTubeList"), Value(line, "Page")));
            // This row has no Cable property at all, so Found is false.
            Assert.False(line.GetPropertyValue("Cable", "en").Found);
        }
    }
}
