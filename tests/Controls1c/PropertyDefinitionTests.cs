/*
 * Tests the control that edits OPC links of component parameters. Components carry parameters with
 * link properties, and the control lists one row for each linked parameter. UpdateSymbol writes
 * the rows back to the parameters and records one undo step. Another test checks that the add
 * button and rows stay inside the control when it sits lower in its form.
 */
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using Xunit;
using Par = GalriVia.FTKB._c1d0_._c1fe_;

namespace Tests.Controls1c
{
    public class PropertyDefinitionTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void OpcLinkOfAComponentParameterIsEditedAndWrittenBack()
        {
            var circ = new FTCircuit((FTKB)null);
            var valve = new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" };
            // Gain has a link with factor 2 and offset 1 and Off has none, so the panel lists a
            // single row.
            var gain = new Par("Gain", "Gain", null, 1, 0, 10) { _f3986_ = true };
            gain.Properties = new Par._c1ff_("Srv", "ns=2;s=Gain", "opc.tcp://127.0.0.1:4840", 2, 1, true);
            valve._f32fc_.Add(gain);
            valve._f32fc_.Add(new Par("Off", "Offset", null, 0, 0, 1) { _f3986_ = true });
            circ.Components.Add(valve);

            using (var form = new Form())
            {
                var definition = new CompCtrls.UserControl_PropertyDefinition { Circuit = circ, CompID = valve.ID };
                form.Controls.Add(definition);
                form.Show();
                var row = Find<Panel>(definition, "panelRows").Controls.Cast<CompCtrls.OPCTagControl>().Single();
                // The row names the parameter as the component's designation and the parameter's
                // name joined by a dot.
                Assert.Equal("1V1.Gain", row.VariableName);
                Assert.Equal("Srv", row.ServerName);
                Assert.Equal("ns=2;s=Gain", row.OpcVariable);
                Assert.Equal("opc.tcp://127.0.0.1:4840", row.ServerUrl);

                // The text "3,5" ends up as a factor of 3.5, as the check after the form closes
                // shows.
                Find<TextBox>(row, "textBoxFactor").Text = "3,5";
                // Pointing the row at 1V1.Off moves the link. Gain loses its properties, and Off
                // takes the new factor along with the unchanged offset, server name and active
                // flag.
                Find<TextBox>(row, "textBoxVariable").Text = "1V1.Off";
                Assert.True(definition.UpdateSymbol());
            }

            Assert.Null(valve._f32fc_._f14a6_("Gain").Properties);
            var link = valve._f32fc_._f14a6_("Off").Properties;
            Assert.Equal(3.5, link.factor);
            Assert.Equal(1, link.offset);
            Assert.Equal("Srv", link._f60f_);
            Assert.True(link.active);
            // The single undo step holds the component as it was before the change, with the link
            // still on Gain at factor 2.
            var step = circ.undo_steps.Single();
            Assert.Equal(2, step.components.Single()._f32fc_._f14a6_("Gain").Properties.factor);
        }

        /// <summary>Placed below the top of its parent, the control keeps its add button and rows inside itself.</summary>
        [Fact]
        public void ButtonAndRowsFitTheControlPlacedLowerInItsParent()
        {
            using (var form = new Form())
            {
                var definition = new CompCtrls.UserControl_PropertyDefinition { Top = 50 };
                form.Controls.Add(definition);
                form.Show();
                Button add = Find<Button>(definition, "buttonAdd");
                // add.Bottom is in the control's own coordinates, so it must equal Height - 3
                // whatever the 50 pixel offset. The rows panel then ends 3 pixels above the
                // button.
                Assert.Equal(definition.Height - 3, add.Bottom);
                Assert.Equal(add.Top - 3, Find<Panel>(definition, "panelRows").Bottom);
            }
        }

        /// <summary>Set to a folder and one component, the control keeps the links of the folder's other components.</summary>
        [Fact]
        public void LinksOfTheFoldersOtherComponentsAreKept()
        {
            var prj = new FTProject();
            var circ = new FTCircuit((FTKB)null) { file_name = "p1.xml" };
            // The page goes under the same node that is later given to the control as Node.
            Assert.True(prj._f411e_._f4113_(circ));
            var valves = new[] { "1V1", "1V2" }.Select(name =>
            {
                var valve = new SydaRo(FTObject.ObjectType.Component) { designation = name };
                // Each valve's link uses its own designation as the variable, so the two links can
                // be told apart after the update.
                valve._f32fc_.Add(new Par("Gain", "Gain", null, 1, 0, 10) { _f3986_ = true, Properties = new Par._c1ff_("Srv", name, "opc.tcp://127.0.0.1:4840", 1, 0, true) });
                circ.Components.Add(valve);
                return valve;
            }).ToArray();

            using (var form = new Form())
            {
                // Only the first valve is selected, and UpdateSymbol must leave the second valve's
                // link as it was.
                var definition = new CompCtrls.UserControl_PropertyDefinition { Project = prj, Node = prj._f411e_, CompID = valves[0].ID };
                form.Controls.Add(definition);
                form.Show();
                Assert.True(definition.UpdateSymbol());
            }

            Assert.Equal("1V1", valves[0]._f32fc_._f14a6_("Gain").Properties._f3988_);
            Assert.Equal("1V2", valves[1]._f32fc_._f14a6_("Gain").Properties._f3988_);
        }
    }
}
