/*
 * Drives EditItemForm with a product that has a default configuration, C0, and a stroke
 * configuration, C100. It also passes an earlier choice of the same part in C0 with a count of 2.
 * The form is shown, and then the stroke text is changed to move between configurations. After
 * each change the test checks the selected configuration, both ident codes, the count and whether
 * OK is enabled.
 */
using System.Collections.Generic;
using EvviVan;
using GalriVia;
using Xunit;

namespace Tests.MainWindow
{
    /// <summary>The catalogue item dialog: stroke, configuration (custom part number) and count of a product.</summary>
    public class EditItemFormTests
    {
        [Fact]
        public void StrokePicksTheConfigurationAndIdentCodeAndCountFollowsAnEarlierChoice()
        {
            // type carries a blank between dashes; C100's ident1 has 100 in that place.
            XMLInOut.DkiDbStruct item = new XMLInOut.DkiDbStruct
            {
                partno = "100",
                type = "CYL-32- -A",
                config_data = new List<XMLInOut.DkiDbStruct.config_struct>
                {
                    new XMLInOut.DkiDbStruct.config_struct { config_id = "C0" },
                    new XMLInOut.DkiDbStruct.config_struct { config_id = "C100", ident1 = "CYL-32-100-A", ident2 = "X" }
                }
            };
            // the same product chosen twice before in its default configuration
            List<XMLInOut.ExchangeCollection> chosen = new List<XMLInOut.ExchangeCollection>
            {
                new XMLInOut.ExchangeCollection
                {
                    // Same partno and config_id as the item's C0, so it is taken as an earlier
                    // choice of this product.
                    DkiDbStruct = new XMLInOut.DkiDbStruct { partno = "100", config_data = new List<XMLInOut.DkiDbStruct.config_struct> { new XMLInOut.DkiDbStruct.config_struct { config_id = "C0" } } },
                    count = 2
                }
            };
            using (EditItemForm form = new EditItemForm(item, chosen))
            {
                form.Show();
                Assert.Equal("C0", form.selected_config.config_id);
                // The earlier count of 2 plus this choice gives 3.
                Assert.Equal(3, form.numericUpDownCount.Value);

                form.numericUpDownStroke.Text = "100";
                Assert.Equal("C100", form.selected_config.config_id);
                Assert.Equal("CYL-32-100-A", form.identcode1);
                Assert.Equal("X", form.identcode2);
                // There is no earlier choice of C100, so the count is 1.
                Assert.Equal(1, form.numericUpDownCount.Value);
                Assert.True(form.ButtonOK.Enabled);

                // With the tolerance set to 50, a stroke of 80 is expected to go back to C0. The
                // ident code reverts to the plain type, and OK is disabled.
                form.max_stroke_tolerance = 50;
                form.numericUpDownStroke.Text = "80";
                Assert.Equal("C0", form.selected_config.config_id);
                Assert.Equal("CYL-32- -A", form.identcode1);
                Assert.False(form.ButtonOK.Enabled);
            }
        }
    }
}
