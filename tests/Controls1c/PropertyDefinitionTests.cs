using System.Linq;
using System.Windows.Forms;
using GalriVia;
using Xunit;
using Par = GalriVia.FTKB._c1d0_._c1fe_;

namespace Tests.Controls1c
{
    public class PropertyDefinitionTests
    {
        /// <summary>
        /// Controls.Find with true searches nested controls too; Single throws when the name is
        /// missing or found more than once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void OpcLinkOfAComponentParameterIsEditedAndWrittenBack()
        {
            var circ = new FTCircuit((FTKB)null);
            var valve = new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" };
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
                // Only Gain has a link in Properties, so exactly one row is expected; Off gets
                // none.
                var row = Find<Panel>(definition, "panelRows").Controls.Cast<CompCtrls.OPCTagControl>().Single();
                Assert.Equal("1V1.Gain", row.VariableName);
                Assert.Equal("Srv", row.ServerName);
                Assert.Equal("ns=2;s=Gain", row.OpcVariable);
                Assert.Equal("opc.tcp://127.0.0.1:4840", row.ServerUrl);

                // The factor is typed with a comma and must come back as 3.5.
                Find<TextBox>(row, "textBoxFactor").Text = "3,5";
                Find<TextBox>(row, "textBoxVariable").Text = "1V1.Off";
                Assert.True(definition.UpdateSymbol());
            }

            // Pointing the row at 1V1.Off moves the link. Gain loses it, and Off takes it with the
            // edited factor while offset, server name and active stay as they were.
            Assert.Null(valve._f32fc_._f14a6_("Gain").Properties);
            var link = valve._f32fc_._f14a6_("Off").Properties;
            Assert.Equal(3.5, link.factor);
            Assert.Equal(1, link.offset);
            Assert.Equal("Srv", link._f60f_);
            Assert.True(link.active);
            // The undo step holds the component as it was before the edit, with the old factor 2.
            var step = circ.undo_steps.Single();
            Assert.Equal(2, step.components.Single()._f32fc_._f14a6_("Gain").Properties.factor);
        }
    }
}
