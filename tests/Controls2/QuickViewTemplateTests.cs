using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.FlexList.Adapter;
using ValdeVan.EvviVan.FlexList.Base;
using ValdeVan.EvviVan.FlexList.Controls;
using ValdeVan.EvviVan.Table.Controls;
using Xunit;

namespace Tests.Controls2
{
    public class QuickViewTemplateTests
    {
        [Fact]
        public void NewQuickViewTemplateListsThePagesPartsSortedAndKeepsItsFontSettingsInItsFile()
        {
            FTProject prj = new FTProject();
            FTCircuit page = new FTCircuit((FTKB)null) { description = "Clamping" };
            Assert.True(prj._f411e_._f4113_(page));
            page.Components.Add(new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" });
            page.Components.Add(new SydaRo(FTObject.ObjectType.Component) { designation = "1A1" });
            string file = Path.Combine(Path.GetTempPath(), "quickview-" + Path.GetRandomFileName() + ".lst");
            try
            {
                using (var dialog = new QuickViewSaveNewTemplateDialog("Parts", "All parts"))
                {
                    dialog.Show();
                    Assert.Equal("Parts", dialog.TemplateName);
                    Assert.Equal("All parts", dialog.TemplateComment);
                    var control = (QuickViewCustomizingControl)dialog.Controls.Find("quickViewCustomizingControl1", true).Single();
                    FlexListDefinition definition = control.ListDefinition;
                    definition.View.Columns.Add(new FlexListColumn("Designation", "Designation"));
                    definition.View.Columns.Add(new FlexListColumn("Page", "Page"));
                    definition.SortProperty = "Designation";
                    control.RootObject = new FlexListObjectFactory().CreateForProject(prj);

                    ((NumericUpDown)dialog.Controls.Find("numericUpDownFontSizeFactor", true).Single()).Value = 150;
                    Assert.Equal(1.5, definition.ListView.FontSizeFactor, 3);

                    var preview = (TableView)dialog.Controls.Find("m_PreviewControl", true).Single();
                    Assert.Equal(1.5, preview.FontSizeFactor, 3);
                    Assert.Equal(new[] { "Designation|Page", "1A1|Clamping", "1V1|Clamping" },
                        preview.Table.Rows.Select(r => string.Join("|", r.Cells.Select(c => c.Text))));
                    definition.Save(file);
                }

                var loaded = new FlexListDefinition();
                Assert.True(loaded.Load(file));
                Assert.Equal("Parts|All parts|Component|Designation", string.Join("|", loaded.Name, loaded.Comment, loaded.ObjectClass, loaded.SortProperty));
                Assert.Equal(new[] { "Designation", "Page" }, loaded.View.Columns.Select(c => c.PropertyName));
                Assert.Equal(1.5, loaded.ListView.FontSizeFactor, 3);
                Assert.False(new FlexListDefinition().Load(file + ".missing"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
