using System.Windows.Forms;
using FluidSIM2Core.Utils;
using FluidSIMUserControls;
using Xunit;

namespace Tests.Controls1
{
    public class SwitchConfiguratorTests
    {
        [Fact]
        public void SwitchIsConfiguredAndWrittenToItsCore()
        {
            using (var form = new Form())
            {
                var configurator = new SwitchConfigurator();
                form.Controls.Add(configurator);
                form.Show();

                Assert.True(configurator.SetValue("n_out", "4"));
                Assert.True(configurator.SetValue("actuation", ((int)SW_Actuations.Push).ToString()));
                Assert.True(configurator.SetValue("pos", "3"));
                Assert.True(configurator.SetValue("open23", "true"));   // input 2 to position 3
                Assert.False(configurator.SetValue("pos", "x"));

                var core = new SW_POS();
                Assert.True(configurator.SetValueSW_POS(core));
                Assert.Equal(4, core.n_out);
                Assert.Equal(2, core.n_in);
                Assert.Equal(3, core.initialSwitchPosition);
                Assert.Equal(SW_Actuations.Push, core.switchActuation);
                Assert.True(core.EnabledOutputs[1, 2]);
                Assert.Equal("True", configurator.GetValue("open23"));

                var other = new SwitchConfigurator();
                form.Controls.Add(other);
                Assert.True(other.GetValuesFromSW_POS(core));
                Assert.Equal("4", other.GetValue("n_out"));
                Assert.Equal("3", other.GetValue("pos"));
                Assert.Equal(SW_Actuations.Push, other.switchActuation);
            }
        }
   
        [Fact]
        public void LoadedCoreShowsItsOwnConnections()
        {
            using (var form = new Form())
            {
                var configurator = new SwitchConfigurator();
                form.Controls.Add(configurator);
                form.Show();
                var core = new SW_POS { n_out = 3 };
                core.EnabledOutputs[0, 0] = core.EnabledOutputs[0, 2] = true;   // output 2 open

                Assert.True(configurator.GetValuesFromSW_POS(core));
                Assert.False(((CheckBox)configurator.Controls.Find("checkBox6", true)[0]).Checked);
                Assert.True(((CheckBox)configurator.Controls.Find("checkBox7", true)[0]).Checked);
                Assert.Equal("False", configurator.GetValue("open12"));
            }
        }

        [Fact]
        public void StartPositionBeyondThePositionsAddsPositions()
        {
            using (var form = new Form())
            {
                var configurator = new SwitchConfigurator();
                form.Controls.Add(configurator);
                Assert.Equal("2", configurator.GetValue("n_out"));
                Assert.True(configurator.SetValue("pos", "5"));
                Assert.Equal("5", configurator.GetValue("n_out"));
                Assert.Equal("5", configurator.GetValue("pos"));
            }
        }
    }
}
