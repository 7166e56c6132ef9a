/*
 * Drives CalnoLin.FontDialog through its child controls, found by name, and checks that its Font
 * property gives the family, size and style chosen there.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Controls1
{
    public class FontDialogTests
    {
        [Fact]
        public void FontIsChosenInTheFontDialog()
        {
            using (var dialog = new CalnoLin.FontDialog())
            {
                dialog.Font = new Font(FontFamily.GenericSansSerif, 10f);
                dialog.Show();
                var families = (ListBox)dialog.Controls.Find("familyList", true).Single();
                var size = (NumericUpDown)dialog.Controls.Find("sizeBox", true).Single();
                families.SelectedItem = FontFamily.GenericMonospace.Name;
                size.Value = 14;
                // The first CheckBox inside fontEditor is expected to make the font bold, as the
                // last assert checks.
                dialog.Controls.Find("fontEditor", true).Single().Controls.OfType<CheckBox>().First().Checked = true;

                Font chosen = dialog.Font;
                Assert.Equal(FontFamily.GenericMonospace.Name, chosen.FontFamily.Name);
                Assert.Equal(14f, chosen.SizeInPoints);
                Assert.True(chosen.Bold);
            }
        }
    }
}
