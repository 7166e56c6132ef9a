using System.Linq;
using System.Windows.Forms;
using CompCtrls;
using Xunit;
using TriConStyle = GalriVia.SydaRo.ComponentGraphics.TriConStyle;

namespace Tests.Controls1
{
    public class TriConStyleTests
    {
        private static RadioButton Button(Control parent, string name)
        {
            return (RadioButton)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void BridgeStyleIsPickedAndJunctionsNeedTheirDirections()
        {
            using (var form = new Form())
            {
                var picker = new TriConStyleControl { hasNorth = false, style = TriConStyle.Normal };
                var picked = TriConStyle.Undefined;
                picker.callback = s => picked = s;
                form.Controls.Add(picker);
                form.Show();
                picker.Setup();
                Assert.True(Button(picker, "rbNormal").Checked);
                Assert.False(Button(picker, "rbSNW").Enabled);      // needs north
                Assert.True(Button(picker, "rbWES").Enabled);       // west, east, south
                Assert.True(Button(picker, "rbBRE").Enabled);       // south suffices

                // what a click on the button does (Mono toggles AutoCheck-off buttons itself, so no PerformClick)
                Button(picker, "rbBRE").Checked = true;

                Assert.Equal(TriConStyle.BRE, picked);
                Assert.Equal(TriConStyle.BRE, picker.style);
                Assert.False(Button(picker, "rbNormal").Checked);
                Assert.True(Button(picker, "rbBRE").Checked, "BRE checked");
                Assert.NotNull(picker.GetCheckedBitmap());
            }
        }
    }
}
