using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using ValdeVan.EvviVan.DrawingFrame.Base;
using ValdeVan.EvviVan.DrawingFrame.Controls;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.Controls2
{
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class DrawingFrameEditorTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        // the page's properties, its drawing frame file, Edit (answering the question with Yes), OK
        private static void EditThroughPageProperties(MainFrame frame, FTCircuit circ, string file)
        {
            List<string> asked = null;
            var props = Drive<CircuitPropertiesDialog>(dlg =>
            {
                Get<TextBox>(dlg, "_f27d9_").Text = file;
                asked = AnswerMessageBox(DialogResult.Yes, 10);
                Get<Button>(dlg, "_f27e0_").PerformClick();
                Get<Button>(dlg, "ButtonOK").PerformClick();
            });
            frame.OpenCircuitProps(circ, CircuitPropertiesDialog.SelectOptimalTab.TabDrawingFrame);
            Assert.Single(props);
            Assert.Single(asked);
        }

        private static string NewFrameFile(string folder, double width, double height, bool landscape)
        {
            string file = Path.Combine(folder, "Frame.frm");
            FTCircuit framePage = new FTCircuit((FTKB)null);
            framePage._f2666_._f1d4d_ = width;
            framePage._f2666_._f3441_ = height;
            framePage._f2666_._f3442_ = landscape;
            Assert.True(new XMLInOut(null)._f45cd_(file, framePage, null, true, false));
            return file;
        }

        /// <summary>
        /// From the program's start: an A3 frame edited through the page's properties with every
        /// border page setting and the title block place changed; the editor opened again on the
        /// file shows each of them, its title block page offers the built-in title blocks, and the
        /// frame file draws the inner border, the marks (a centring mark at the middle of the top
        /// edge, the inner border 10 mm inside the outer one) and the title block at its place.
        /// </summary>
        [Fact]
        public void EveryFrameSettingIsKeptInTheFrameFileAndDrawn()
        {
            string folder = TempFolder();
            string file = NewFrameFile(folder, 420, 297, true);
            try
            {
                Run(frame =>
                {
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    frame._f1b0e_(circ, 0, true);
                    bool margins_shown = false;
                    var edited = Drive<DrawingFrameEditor>(editor =>
                    {
                        TabControl tabs = TransitionListTests.Find<TabControl>(editor);
                        tabs.SelectedIndex = 2;
                        // the border boxes leave the outer margins' box below them in sight
                        margins_shown = Field<GroupBox>(editor.BordersPage, "groupBoxBordersInner").Bottom <= Field<GroupBox>(editor.BordersPage, "groupBoxOuterMargins").Top;
                        foreach (string box in new[] { "checkBoxOptionAddOuterMarginToDrawingArea", "checkBoxOuterBorder", "checkBoxInnerBorder", "checkBoxShowFoldingMarks", "checkBoxShowCenteringMarks", "checkBoxShowEdgeMarks" })
                            Field<CheckBox>(editor.BordersPage, box).Checked = true;
                        foreach (string side in new[] { "Left", "Top", "Right", "Bottom" })
                        {
                            Field<NumericUpDown>(editor.BordersPage, "numericOuterMargin" + side).Value = 15;
                            Field<NumericUpDown>(editor.BordersPage, "numericInnerMargin" + side).Value = 10;
                        }
                        Field<LineCtrls.ColorControl>(editor.BordersPage, "borderColorInnerControl").color = Color.Red;
                        tabs.SelectedIndex = 4;
                        Field<RadioButton>(editor.TitleBlockLocationPage, "radioButtonMiddleLeft").Checked = true;
                        ((Button)editor.AcceptButton).PerformClick();
                    });
                    EditThroughPageProperties(frame, circ, file);
                    Assert.Single(edited);
                    Assert.True(margins_shown);
                });
                using (DrawingFrameEditor again = new DrawingFrameEditor())
                {
                    Assert.True(again.LoadDrawingFrame(file, true));
                    again.Show();
                    TabControl tabs = TransitionListTests.Find<TabControl>(again);
                    tabs.SelectedIndex = 2;
                    foreach (string box in new[] { "checkBoxInnerBorder", "checkBoxShowFoldingMarks", "checkBoxShowCenteringMarks", "checkBoxShowEdgeMarks", "checkBoxOptionAddOuterMarginToDrawingArea" })
                        Assert.True(Field<CheckBox>(again.BordersPage, box).Checked, box);
                    foreach (string side in new[] { "Left", "Top", "Right", "Bottom" })
                        Assert.Equal(10, Field<NumericUpDown>(again.BordersPage, "numericInnerMargin" + side).Value);
                    Assert.Equal(Color.Red.ToArgb(), again.DrawingFrame.BorderInner.Color.ToArgb());
                    Assert.True(again.DrawingFrame.AddOuterMarginToDrawingArea);
                    tabs.SelectedIndex = 4;
                    Assert.True(Field<RadioButton>(again.TitleBlockLocationPage, "radioButtonMiddleLeft").Checked);
                    Assert.Contains(again.TitleBlockTemplatePage.GetBuiltInTitleBlockTemplates(), t => t.ToString() == "Title block");
                }
                // the first built-in title block at the middle of the inner border's left side
                FTCircuit saved = new FTCircuit(file, null);
                Assert.Equal(25 * FTConvert.UnitsPerMillimetre, saved.Components.Single(c => c._f33b4_ == FTObject.ObjectType.Table).GraphProps.origin.X, 3);
                // 1 px a mm: the top edge's centring mark and the inner border's left side
                using (Bitmap drawn = saved.GetBitmap(null, 420, 297, 0.0, 0.0, true, 0, false, null))
                {
                    Assert.NotEqual(Color.White.ToArgb(), drawn.GetPixel(210, 5).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(25, 40).ToArgb());
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A new frame's outer margins of 15 cm shown in mm: the borders page shows 150 mm, and
        /// the next change on the page keeps them.
        /// </summary>
        [Fact]
        public void MarginsShownInASmallerUnitAreKept()
        {
            using (DrawingFrameEditor editor = new DrawingFrameEditor())
            {
                editor.NewDrawingFrame(FTUnitLength.Unit_mm);
                editor.Show();
                TransitionListTests.Find<TabControl>(editor).SelectedIndex = 2;
                ComboBox unit = Field<ComboBox>(editor.BordersPage, "comboBoxOuterMarginUnit");
                unit.SelectedItem = "cm";
                foreach (string side in new[] { "Left", "Top", "Right", "Bottom" })
                    Field<NumericUpDown>(editor.BordersPage, "numericOuterMargin" + side).Value = 15;
                unit.SelectedItem = "mm";
                Assert.Equal(150, Field<NumericUpDown>(editor.BordersPage, "numericOuterMarginBottom").Value);
                Field<CheckBox>(editor.BordersPage, "checkBoxOuterBorder").Checked = true;
                Assert.Equal(150, editor.DrawingFrame.AreaOuter.Left);
                Assert.Equal(150, editor.DrawingFrame.AreaOuter.Bottom);
            }
        }

        /// <summary>
        /// A new frame's page division (fields of a given size): a fixed number of rows and of
        /// columns chosen, their spinners still at 0, stays chosen with one field each.
        /// </summary>
        [Fact]
        public void FixedNumberOfRowsAndColumnsCanBeChosen()
        {
            using (DrawingFrameEditor editor = new DrawingFrameEditor())
            {
                editor.NewDrawingFrame(FTUnitLength.Unit_mm);
                editor.Show();
                TransitionListTests.Find<TabControl>(editor).SelectedIndex = 3;
                Field<RadioButton>(editor.PageDividerPage, "radioButtonNofRows").Checked = true;
                Field<RadioButton>(editor.PageDividerPage, "radioButtonNofColumns").Checked = true;
                Assert.True(Field<RadioButton>(editor.PageDividerPage, "radioButtonNofRows").Checked);
                Assert.True(Field<NumericUpDown>(editor.PageDividerPage, "numericUpDownNofColumns").Enabled);
                Assert.Equal(1, editor.DrawingFrame.PageDivisionRowObject.FixedNumber);
                Assert.Equal(1, editor.DrawingFrame.PageDivisionColumnObject.FixedNumber);
            }
        }

        // an A3 frame file with its outer border on (left margin 20 mm)
        private static string FrameFileWithOuterBorder(string folder)
        {
            string file = NewFrameFile(folder, 420, 297, true);
            using (DrawingFrameEditor editor = new DrawingFrameEditor())
            {
                Assert.True(editor.LoadDrawingFrame(file, true));
                editor.Show();
                TransitionListTests.Find<TabControl>(editor).SelectedIndex = 2;
                Field<CheckBox>(editor.BordersPage, "checkBoxOuterBorder").Checked = true;
                Field<NumericUpDown>(editor.BordersPage, "numericOuterMarginLeft").Value = 20;
                ((Button)editor.AcceptButton).PerformClick();
            }
            return file;
        }

        // the frame file named in the properties dialog driven next, Reload file, OK
        private static List<CircuitPropertiesDialog> ReloadFrameFile(string file)
        {
            return Drive<CircuitPropertiesDialog>(dlg =>
            {
                Get<TextBox>(dlg, "_f27d9_").Text = file;
                Get<Button>(dlg, "_f2a3e_").PerformClick();
                Get<Button>(dlg, "ButtonOK").PerformClick();
            });
        }

        // fitted to its objects: the outer border's top side at the top edge
        private static bool DrawsOuterBorder(FTCircuit circ)
        {
            using (Bitmap drawn = circ.GetBitmap(null, 420, 297, 0.0, 0.0, false, 0, false, null))
                return drawn.GetPixel(210, 0).ToArgb() != Color.White.ToArgb();
        }

        /// <summary>
        /// From the program's start: a frame file with an outer border named in the page's
        /// properties, Reload file, OK: the page draws the border and keeps it (layer 0) and the
        /// frame's text.
        /// </summary>
        [Fact]
        public void PageDrawsTheFrameFileNamedInItsProperties()
        {
            string folder = TempFolder();
            string file = FrameFileWithOuterBorder(folder);
            try
            {
                Run(frame =>
                {
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    frame._f1b0e_(circ, 0, true);
                    var props = ReloadFrameFile(file);
                    frame.OpenCircuitProps(circ, CircuitPropertiesDialog.SelectOptimalTab.TabDrawingFrame);
                    Assert.Single(props);
                    Assert.Equal(File.ReadAllText(file), circ._f2d37_._f3418_);
                    Assert.Contains(circ.Components, c => c.GraphProps.layer == 0);
                    Assert.True(DrawsOuterBorder(circ));
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// From the program's start: a folder of two pages opened as a project; in the object
        /// browser the project's properties, a frame file with an outer border, Reload file, OK:
        /// both pages draw the border. A page's own properties ("inherit" on) show the project's
        /// frame file, and OK keeps it.
        /// </summary>
        [Fact]
        public void PagesOfAProjectTakeItsFrame()
        {
            string folder = Tests.MainWindow.MainWindowJobTests.FolderOfOldPages("pump", "press");
            string file = FrameFileWithOuterBorder(folder);
            try
            {
                Run(frame =>
                {
                    FTProject prj = frame.OpenProject(folder);
                    ToolStripMenuItem browser = Get<ToolStripMenuItem>(frame, "_f220d_");
                    if (!browser.Checked) browser.PerformClick();
                    var props = ReloadFrameFile(file);
                    Get<ToolStripMenuItem>(frame.object_browser, "menuItemTabProperties").PerformClick();
                    Assert.Single(props);
                    FTCircuit[] pages = prj._f411e_.Cast<FTCircuit>().ToArray();
                    Assert.Equal(2, pages.Length);
                    Assert.All(pages, page => Assert.True(DrawsOuterBorder(page)));

                    string shown = null;
                    var page_props = Drive<CircuitPropertiesDialog>(dlg =>
                    {
                        shown = Get<TextBox>(dlg, "_f27d9_").Text;
                        Get<Button>(dlg, "ButtonOK").PerformClick();
                    });
                    TreeView tree = (TreeView)frame.object_browser.GetType().GetProperty("CurrentTreeView", Any).GetValue(frame.object_browser);
                    Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
                    all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                    tree.SelectedNode = all(tree.Nodes).First(n => { tree.SelectedNode = n; return frame.object_browser._f21b3_ == pages[0]; });
                    Get<ToolStripMenuItem>(frame.object_browser, "MenuItemCircuitProps").PerformClick();
                    Assert.Single(page_props);
                    Assert.Equal(file, shown);
                    Assert.Equal(file, pages[0]._f2d37_.file_name);
                    Assert.True(DrawsOuterBorder(pages[0]));
                    Drive<_confirm_save>(dlg => Get<Button>(dlg, "buttonDiscardAll").PerformClick());
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// From the program's start, the frame edited through the page's properties with two built-in
        /// title blocks: the one not preselected chosen, OK; edited again, the editor shows it and OK
        /// keeps its table in the frame. The same for a custom table file.
        /// </summary>
        [Fact]
        public void ChosenTitleBlockIsShownAgainAndKept()
        {
            string folder = TempFolder();
            string file = NewFrameFile(folder, 420, 297, true);
            string frm = Path.Combine(InstallFolder(), "frm"), table = File.ReadAllText(Path.Combine(frm, "Title block.tbl"));
            // first columns of 45 and 65 mm in place of 25: tables 160 and 180 mm wide in place of 140
            string wide = Path.Combine(frm, "Title block wide.tbl"), custom = Path.Combine(folder, "Custom.tbl");
            File.WriteAllText(wide, table.Replace("Width=\"25\"", "Width=\"45\""));
            File.WriteAllText(custom, table.Replace("Width=\"25\"", "Width=\"65\""));
            try
            {
                Run(frame =>
                {
                    // each edit through a new page (a page with a frame asks which frame to edit)
                    Func<FTCircuit> page = () => { FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page" }; frame._f1b0e_(circ, 0, true); return circ; };
                    foreach (bool built_in in new[] { true, false })
                    {
                        string chosen = null, shown = null;
                        var edited = Drive<DrawingFrameEditor>(editor =>
                        {
                            editor.SelectTitleBlockCustomizingPage();
                            ComboBox list = Field<ComboBox>(editor.TitleBlockTemplatePage, "comboBoxBuiltInTitleBlockTemplates");
                            if (built_in)
                            {
                                list.SelectedItem = list.Items.Cast<object>().First(t => t != list.SelectedItem);
                                chosen = ((BuiltInTitleBlockTemplate)list.SelectedItem).Filename;
                            }
                            else
                            {
                                Field<TextBox>(editor.TitleBlockTemplatePage, "textBoxCustomTitleBlockTemplate").Text = chosen = custom;
                            }
                            ((Button)editor.AcceptButton).PerformClick();
                        });
                        EditThroughPageProperties(frame, page(), file);
                        var again = Drive<DrawingFrameEditor>(editor =>
                        {
                            editor.SelectTitleBlockCustomizingPage();
                            bool shows_built_in = Field<RadioButton>(editor.TitleBlockTemplatePage, "radioButtonBuiltInTitleBlockTemplate").Checked;
                            shown = shows_built_in ? ((BuiltInTitleBlockTemplate)Field<ComboBox>(editor.TitleBlockTemplatePage, "comboBoxBuiltInTitleBlockTemplates").SelectedItem).Filename
                                : Field<TextBox>(editor.TitleBlockTemplatePage, "textBoxCustomTitleBlockTemplate").Text;
                            ((Button)editor.AcceptButton).PerformClick();
                        });
                        EditThroughPageProperties(frame, page(), file);
                        Assert.Single(edited);
                        Assert.Single(again);
                        Assert.Equal(chosen, shown);
                        SydaRo block = new FTCircuit(file, null).Components.Single(c => c._f33b4_ == FTObject.ObjectType.Table);
                        Assert.Equal(chosen == custom ? 180 : chosen == wide ? 160 : 140, block.GraphProps.extent.Width / FTConvert.UnitsPerMillimetre, 1);
                    }
                });
            }
            finally
            {
                File.Delete(wide);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// From the program's start: the page's properties, its drawing frame file, Edit. The frame
        /// (A3 with folding marks) is edited page by page: paper size and orientation, outer margin
        /// and border, rows of the page division and the title block corner; each page writes back
        /// when it is left, the last one on OK, which writes the frame file (the outer margin and
        /// border as its frame rectangle, read again by the next editor), and the page's paper
        /// follows the frame's new size. The title block template page is the customizing page.
        /// </summary>
        [Fact]
        public void DrawingFrameEditedThroughItsTabPages()
        {
            string folder = TempFolder();
            string file = Path.Combine(folder, "Frame A3.frm");
            FTCircuit framePage = new FTCircuit((FTKB)null);
            framePage._f2666_._f1d4d_ = 420;
            framePage._f2666_._f3441_ = 297;
            framePage._f2666_._f3442_ = true;
            Assert.True(new XMLInOut(null)._f45cd_(file, framePage, null, true, false));
            try
            {
                Run(frame =>
                {
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    frame._f1b0e_(circ, 0, true);
                    var edited = Drive<DrawingFrameEditor>(editor =>
                    {
                        FTDrawingFrame drawing = editor.DrawingFrame;
                        Assert.Equal(420, drawing.DrawingSize.Width);
                        TabControl tabs = TransitionListTests.Find<TabControl>(editor);
                        tabs.SelectedIndex = 2;
                        Field<CheckBox>(editor.BordersPage, "checkBoxShowFoldingMarks").Checked = true;

                        tabs.SelectedIndex = 1;
                        Assert.True(drawing.ShowFoldingMarks);
                        Field<RadioButton>(editor.DrawingSizePage, "radioButtonUserDefined").Checked = true;
                        Field<RadioButton>(editor.DrawingSizePage, "radioButtonOrientationPortrait").Checked = true;
                        Field<TextBox>(editor.DrawingSizePage, "textBoxPaperWidth").Text = "210";
                        Field<TextBox>(editor.DrawingSizePage, "textBoxPaperHeight").Text = "297";

                        tabs.SelectedIndex = 2;
                        Assert.Equal(210, drawing.DrawingSize.Width);
                        Assert.False(drawing.DrawingSize.IsLandscape);
                        // A4 has no folding marks, so leaving the size page switched them off.
                        Assert.False(drawing.ShowFoldingMarks);
                        Field<CheckBox>(editor.BordersPage, "checkBoxOuterBorder").Checked = true;
                        Field<NumericUpDown>(editor.BordersPage, "numericOuterMarginLeft").Value = 20;
                        Field<LineCtrls.ColorControl>(editor.BordersPage, "borderColorOuterControl").color = Color.Blue;

                        tabs.SelectedIndex = 3;
                        Assert.True(drawing.BorderOuter.IsVisible);
                        Assert.Equal(20, drawing.AreaOuter.Left);
                        Assert.Equal(Color.Blue, drawing.BorderOuter.Color);
                        Field<NumericUpDown>(editor.PageDividerPage, "numericUpDownNofRows").Value = 4;
                        Field<RadioButton>(editor.PageDividerPage, "radioButtonNofRows").Checked = true;

                        tabs.SelectedIndex = 4;
                        Assert.Equal(4, drawing.PageDivisionRowObject.FixedNumber);
                        Field<RadioButton>(editor.TitleBlockLocationPage, "radioButtonTopLeft").Checked = true;
                        ((Button)editor.AcceptButton).PerformClick();

                        Assert.Equal(DialogResult.OK, editor.DialogResult);
                        Assert.Equal(HAlign.Left, drawing.TitleBlockPosition.HAlign);
                        Assert.Equal(VAlign.Top, drawing.TitleBlockPosition.VAlign);
                    });
                    EditThroughPageProperties(frame, circ, file);
                    Assert.Single(edited);
                    Assert.Equal(210, circ._f2666_._f1d4d_);
                    Assert.Equal(297, circ._f2666_._f3441_);
                    Assert.False(circ._f2666_._f3442_);
                });
                FTCircuit saved = new XMLInOut(null)._f47a2_(file, null);
                Assert.Equal(210, saved._f2666_._f1d4d_);
                Assert.False(saved._f2666_._f3442_);
                using (DrawingFrameEditor again = new DrawingFrameEditor())
                {
                    Assert.True(again.LoadDrawingFrame(file, true));
                    Assert.Equal(20, again.DrawingFrame.AreaOuter.Left);
                    Assert.True(again.DrawingFrame.BorderOuter.IsVisible);
                    Assert.Equal(Color.Blue.ToArgb(), again.DrawingFrame.BorderOuter.Color.ToArgb());
                    again.SelectTitleBlockCustomizingPage();
                    Assert.Same(again.TitleBlockTemplatePage, TransitionListTests.Find<TabControl>(again).SelectedTab.Controls[0]);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
