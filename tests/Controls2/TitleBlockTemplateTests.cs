/*
 * Drives the title block template tab page inside a shown form. First it offers a built-in
 * template and checks that references such as "[Drawer]" resolve from the frame attributes. Then
 * it types a custom template path and checks that the page switches to that file's table. The
 * template files are one-row XML tables written to the temp folder and deleted in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValdeVan.EvviVan.DrawingFrame.Base;
using ValdeVan.EvviVan.DrawingFrame.Controls;
using ValdeVan.EvviVan.Table.Base;
using ValdeVan.EvviVan.Table.Controls;
using Xunit;

namespace Tests.Controls2
{
    public class TitleBlockTemplateTests
    {
        /// <summary>
        /// Builds a table with one row and one column per argument and saves it as XML under a
        /// random temp name. For example, "Title", "[Title]", "Sheet" gives a 1 by 3 table, which
        /// is why ColumnCount is 3 later. The caller deletes the file.
        /// </summary>
        private static string WriteTable(params string[] cells)
        {
            var table = new Table2D(1, cells.Length);
            for (int c = 0; c < cells.Length; c++)
            {
                table.Rows[0].Cells[c].Text = cells[c];
            }
            string file = Path.Combine(Path.GetTempPath(), "titleblock-" + Path.GetRandomFileName() + ".tbl");
            table.SaveToXmlFile(file);
            return file;
        }

        [Fact]
        public void TitleBlockPagePreviewsTheBuiltInThenTheCustomTemplateWithTheFrameAttributes()
        {
            string builtIn = WriteTable("Drawn by", "[Drawer]");
            string custom = WriteTable("Title", "[Title]", "Sheet");
            try
            {
                using (var form = new Form())
                {
                    var page = new TabTitleBlockTemplateControl();
                    form.Controls.Add(page);
                    form.Show();
                    page.CustomTitleBlockTemplate = "";
                    // The key is lowercase "drawer" while the template says "[Drawer]". The
                    // resolution to "Ann" below shows the lookup ignores case.
                    page.Attributes = new DrawingFrameAttributeCollection { { "drawer", "Ann" } };
                    var item = new BuiltInTitleBlockTemplate(builtIn, "~LabelStandardTemplates");
                    // The same item is both the only offered template and the one preselected.
                    page.DefineBuiltInTitleBlockTemplates(new List<BuiltInTitleBlockTemplate> { item }, item);

                    Assert.True(page.UseBuiltInTitleBlockTemplate);
                    Assert.Equal(builtIn, page.BuiltInTitleBlockTemplate);
                    Assert.Equal(new[] { "Drawn by", "[Drawer]" }, page.Table.Rows.Single().Cells.Select(c => c.Text));
                    var preview = (TableView)page.Controls.Find("tableViewTitleBlockTemplatePreview", true).Single();
                    // The bracketed reference is replaced by the attribute value: "Drawn by
                    // [Drawer]" becomes "Drawn by Ann".
                    Assert.Equal("Drawn by Ann", preview.ReferencesResolver.Resolve("Drawn by [Drawer]"));
                    Assert.NotNull(preview.TableRenderer.Render(page.Table, preview));

                    ((TextBox)page.Controls.Find("textBoxCustomTitleBlockTemplate", true).Single()).Text = custom;
                    // Typing a path into the custom box turns off the built-in choice and loads
                    // that file's table.
                    Assert.False(page.UseBuiltInTitleBlockTemplate);
                    Assert.Equal(custom, page.CustomTitleBlockTemplate);
                    Assert.Equal(3, page.Table.ColumnCount);
                    // No attribute named Title exists, so "[Title]" comes back unchanged.
                    Assert.Equal("[Title]", preview.ReferencesResolver.Resolve("[Title]"));
                }
            }
            finally
            {
                File.Delete(builtIn);
                File.Delete(custom);
            }
        }
    }
}
