using System.Windows.Forms;
using DsgnCtrl;
using GalriVia;
using Xunit;

namespace Tests.Part005
{
    public class DesignationFormatTests
    {
        [Fact]
        public void FormatsAreLoadedEditedAndChecked()
        {
            using (DesignationFormatControl control = new DesignationFormatControl())
            {
                control.SetDesignationFormat(new DesignationFormat(true) { fluidic = "[%CT%][-%CM%]", electric = "[=%IN%][-%CM%]", _f32f5_ = "[%CM%]", _f400_ = true }, false);
                Assert.Equal("[%CT%][-%CM%]", control.GetFluidicFormat());
                Assert.Equal("[=%IN%][-%CM%]", control.GetElectricFormat());
                Assert.True(control.FluidicFrameDesignationAutomatic);
                Assert.True(control.IsValid);

                ((TextBox)control.Controls.Find("textBoxElectricPre1", true)[0]).Text = "=[";
                Assert.False(control.IsValid);

                // One format for all systems: only the user-defined one counts.
                control.SetDesignationFormat(new DesignationFormat(true) { fluidic = "[%CT%]", electric = "[%IN%]", _f32f5_ = "[-%CM%]", _f33b0_ = true }, true);
                Assert.Equal("[-%CM%]", control.GetFluidicFormat());
                Assert.True(control.IsValid);
            }
        }
    }
}
