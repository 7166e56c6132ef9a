/*
 * Shows DetailedDesignationForm for a component under the electric system and edits two parts
 * through the control's text boxes. It checks that the designation text box is rebuilt as they
 * change and that OK writes both the designation and the parts back to the component. After
 * switching to no designating system, typed text is kept as it is and the detailed flag is
 * cleared.
 */
using System.Windows.Forms;
using DsgnCtrl;
using GalriVia;
using PartsListCtrl;
using Xunit;

namespace Tests.Part005
{
    public class DetailedDesignationFormTests
    {
        [Fact]
        public void PartsAreEditedAndTheDesignationBuiltFromThem()
        {
            SydaRo component = new SydaRo(FTObject.ObjectType.Component) { designation = "=A-K1" };
            component._f3302_ = new SydaRo.DetailedDesignation { _f37c0_ = true, designating_system = SydaRo.DesignatingSystem.Electric, _f119a_ = "A", _f37bb_ = "K1", _f37bd_ = false };
            using (DetailedDesignationForm form = new DetailedDesignationForm(component, null, null, null))
            {
                form.Show();
                DetailedDesignationControl parts = (DetailedDesignationControl)form.Controls.Find("designationControl", true)[0];
                TextBox designation = (TextBox)form.Controls.Find("textBoxDesignation", true)[0];
                Assert.Equal("=A-K1", designation.Text);

                // "B" in _f945_ replaces _f119a_ "A", and "L2" in _f943_ becomes _f119c_. "=A-K1"
                // is rebuilt as "=B+L2-K1", with part K1 unchanged.
                parts._f945_.Text = "B";
                parts._f943_.Text = "L2";
                Assert.Equal("=B+L2-K1", designation.Text);
                form.ButtonOK.PerformClick();
                Assert.Equal("=B+L2-K1", component.designation);
                Assert.Equal("B", component._f3302_._f119a_);
                Assert.Equal("L2", component._f3302_._f119c_);

                // Without a designating system the designation is typed in and kept as it is.
                parts.DesignatingSystem = SydaRo.DesignatingSystem.None;
                // Typed only after the system is None, so no rebuild overwrites it. The second OK
                // keeps "X9" and clears _f37c0_.
                designation.Text = "X9";
                form.ButtonOK.PerformClick();
                Assert.Equal("X9", component.designation);
                Assert.False(component._f3302_._f37c0_);
            }
        }
    }
}
