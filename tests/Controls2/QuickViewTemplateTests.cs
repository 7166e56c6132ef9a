using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using ValdeVan.EvviVan.Config.Base.Templates;
using ValdeVan.EvviVan.Config.Controls.Templates;
using ValdeVan.EvviVan.FlexList.Base;
using ValdeVan.EvviVan.FlexList.Controls;
using ValdeVan.EvviVan.Table.Controls;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.Controls2
{
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class QuickViewTemplateTests
    {
        /// <summary>In the list-template mode, a press and release in the page put the list there.</summary>
        private static SydaRo PlaceList(CircuitWindow view, FTCircuit page)
        {
            Panel canvas = Get<Panel>(view, "_fdf5_");
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 120, 80, 0);
            Call(view, "_f1034_", canvas, click);
            Call(view, "_f1055_", canvas, click);
            return page.Components.Single(c => c._f33b4_ == FTObject.ObjectType.Table);
        }

        /// <summary>Edit, Insert parts list with the shipped standard parts list (no template of the
        /// user's), put on the page: the rows of the list.</summary>
        private static string[] InsertShippedPartsList(MainFrame frame, CircuitWindow view, FTCircuit page)
        {
            var chosen = Drive<TemplateManagementDialog>(dlg =>
            {
                TreeView tree = Get<TreeView>(dlg, "treeView");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                dlg.AcceptButton.PerformClick();
            });
            Get<ToolStripMenuItem>(frame, "menuItemPartsList").PerformClick();
            Assert.Single(chosen);
            return PlaceList(view, page).GraphProps.text_box._f2e86_;
        }

        /// <summary>
        /// From the program's start with no template of the user's: Edit, Insert parts list offers
        /// the standard parts list shipped in the install's lst/ folder; chosen, it lists the
        /// parts of a page of no project where the page is clicked.
        /// </summary>
        [Fact]
        public void ShippedStandardPartsListListsThePagesParts()
        {
            Run(frame =>
            {
                // a page of no project, as File, New makes it when no project is open
                FTCircuit page = new FTCircuit(frame._f1311_) { description = "Clamping" };
                SydaRo valve = new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" };
                valve.SetAttribute(FTConst._f3b31_, "valve", null);
                page.Components.Add(valve);
                CircuitWindow view = frame._f1b0e_(page, 0, true);
                Assert.Equal(new[] { "Designation\tDescription\tPage", "1V1\tvalve\tClamping" }, InsertShippedPartsList(frame, view, page));
            });
        }

        /// <summary>
        /// From the program's start: Extras, Import product list, then Edit, Insert parts list
        /// with the shipped standard parts list: the list has a row for each imported part, none
        /// for the attribute texts the import put beside them.
        /// </summary>
        [Fact]
        public void PartsListOfImportedProductsListsThePartsNotTheirTexts()
        {
            string folder = TempFolder();
            string file = Path.Combine(folder, "products.csv");
            File.WriteAllText(file, "Part number;Description;Designation;Qty\n8043703;valve terminal;-QM1;1\n1366967;cylinder;-MM1;1\n");
            try
            {
                Run(frame =>
                {
                    FTCircuit page = new FTCircuit(frame._f1311_) { description = "Clamping" };
                    CircuitWindow view = frame._f1b0e_(page, 0, true);
                    Tests.MainWindow.MainWindowJobTests.ImportProductList(frame, file);
                    Assert.Contains(page.Components, c => c._f33b4_ == FTObject.ObjectType.Text);
                    Assert.Equal(new[] { "Designation\tDescription\tPage", "-MM1\tcylinder\tClamping", "-QM1\tvalve terminal\tClamping" }, InsertShippedPartsList(frame, view, page));
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// From the program's start: Edit, Insert parts list (the page's list-template mode), the
        /// template chosen and Edit; the definition editor lists the page's parts sorted, and its
        /// font settings are kept in the template file on OK. Chosen then, the list is put where
        /// the page is clicked.
        /// </summary>
        [Fact]
        public void NewQuickViewTemplateListsThePagesPartsSortedAndKeepsItsFontSettingsInItsFile()
        {
            string folder = TempFolder();
            string file = Path.Combine(folder, "Parts.lst");
            new FlexListDefinition { Name = "Parts", Comment = "All parts" }.Save(file);
            TemplateTree templates = GalriVia.Options.TemplateOptions.ListTemplates.Value;
            templates.AddNewRecentlyAddedItem(file, null);
            try
            {
                Run(frame =>
                {
                    FTProject prj = new FTProject();
                    FTCircuit page = new FTCircuit(frame._f1311_) { description = "Clamping" };
                    Assert.True(prj._f411e_._f4113_(page));
                    page.Components.Add(new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" });
                    page.Components.Add(new SydaRo(FTObject.ObjectType.Component) { designation = "1A1" });
                    frame.Projects.Add(prj);
                    CircuitWindow view = frame._f1b0e_(page, 0, true);

                    var chosen = Drive<TemplateManagementDialog>(dlg =>
                    {
                        TreeView tree = Get<TreeView>(dlg, "treeView");
                        tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => (string)n.Tag == file);
                        Get<Button>(dlg, "buttonEdit").PerformClick();
                    });
                    var edited = Drive<FlexListDefinitionEditingDialog>(dlg =>
                    {
                        Assert.Equal("Parts", Get<TextBox>(dlg, "textBoxName").Text);
                        Assert.Equal("All parts", Get<TextBox>(dlg, "textBoxComment").Text);
                        CheckedListBox columns = Get<CheckedListBox>(dlg, "checkedListBoxColumns");
                        columns.SetItemChecked(columns.Items.IndexOf("Designation"), true);
                        columns.SetItemChecked(columns.Items.IndexOf("Page"), true);
                        Get<ComboBox>(dlg, "comboBoxSort").SelectedItem = "Designation";

                        ((NumericUpDown)dlg.Controls.Find("numericUpDownFontSizeFactor", true).Single()).Value = 150;
                        Assert.Equal(1.5, dlg.ListDefinition.ListView.FontSizeFactor, 3);
                        var preview = (TableView)dlg.Controls.Find("m_PreviewControl", true).Single();
                        Assert.Equal(1.5, preview.FontSizeFactor, 3);
                        Assert.Equal(new[] { "Designation|Page", "1A1|Clamping", "1V1|Clamping" },
                            preview.Table.Rows.Select(r => string.Join("|", r.Cells.Select(c => c.Text))));
                        dlg.AcceptButton.PerformClick();
                    });
                    // after editing the template browser is shown again: the template chosen
                    var closed = Drive<TemplateManagementDialog>(dlg =>
                    {
                        TreeView tree = Get<TreeView>(dlg, "treeView");
                        tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => (string)n.Tag == file);
                        dlg.AcceptButton.PerformClick();
                    }, 60, dlg => edited.Count == 1);
                    Get<ToolStripMenuItem>(frame, "menuItemPartsList").PerformClick();
                    Assert.Single(chosen);
                    Assert.Single(edited);
                    Assert.Single(closed);

                    SydaRo list = PlaceList(view, page);
                    Assert.Equal(new[] { "Designation\tPage", "1A1\tClamping", "1V1\tClamping" }, list.GraphProps.text_box._f2e86_);
                    Assert.Equal(new[] { "Designation", "Page" }, list.GraphProps.text_box._f3494_._f2cc5_.columns);
                    // the list's box holds its three rows of text (the evaluated rows have no height of their own)
                    Assert.True(list.GraphProps.extent.Height >= 3 * list.GraphProps.text_box.height, "box of the list's rows");
                });

                var loaded = new FlexListDefinition();
                Assert.True(loaded.Load(file));
                Assert.Equal("Parts|All parts|Component|Designation", string.Join("|", loaded.Name, loaded.Comment, loaded.ObjectClass, loaded.SortProperty));
                Assert.Equal(new[] { "Designation", "Page" }, loaded.View.Columns.Select(c => c.PropertyName));
                Assert.Equal(1.5, loaded.ListView.FontSizeFactor, 3);
                Assert.False(new FlexListDefinition().Load(file + ".missing"));
            }
            finally
            {
                templates.RecentlyAddedItems.Remove(templates.RecentlyAddedItems.First(i => i.Key == file));
                Directory.Delete(folder, true);
            }
        }
    }
}
