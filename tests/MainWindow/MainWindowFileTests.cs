using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.MainWindow
{
    /// <summary>The main window's file and edit commands, from the program's start.</summary>
    public partial class MainWindowJobTests
    {
        static List<string> TreeTips(TreeNodeCollection nodes)
        {
            List<string> tags = new List<string>();
            foreach (TreeNode node in nodes)
            {
                tags.Add(node.ToolTipText);
                tags.AddRange(TreeTips(node.Nodes));
            }
            return tags;
        }

        static void RightClick(CircuitWindow view, double x, double y)
        {
            float zoom = view.zoom;
            System.Drawing.Point offset = Get<System.Drawing.Point>(view, "_fe4a_");
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Right, 1, (int)Math.Round(x * zoom) + offset.X, (int)Math.Round(y * zoom) + offset.Y, 0);
            Call(view, "_f1034_", Get<Panel>(view, "_fdf5_"), e);
            Call(view, "_f1055_", Get<Panel>(view, "_fdf5_"), e);
        }

        static string MenuName(CircuitWindow view)
        {
            return new[] { "contextMenuComponent", "contextMenuStripConnector", "contextMenuStripLine", "contextMenuStripPopup" }.FirstOrDefault(n => Get<ContextMenuStrip>(view, n) == view.ContextMenuStrip);
        }

        static List<FTLine> Lines(FTCircuit circ)
        {
            return circ.Components.SelectMany(c => c.GetAllConnectors()).Where(c => c.line != null).Select(c => c.line).ToList();
        }

        /// <summary>A new folder holding a page of the old file format (one valve) under each name.</summary>
        internal static string FolderOfOldPages(params string[] names)
        {
            string folder = TempFolder();
            foreach (string name in names)
            {
                string records = "EXT\nValve O0 10240 10240 30720 20480 0 0 0\n0 0 0 # 0 0\n";
                File.WriteAllBytes(Path.Combine(folder, name + ".ct"), Encoding.ASCII.GetBytes("FluidDraw Schaltkreis4 Version 4 0 0 0 0 0\n" + records));
            }
            return folder;
        }

        /// <summary>
        /// A folder of two old pages opened as a project and listed in the object browser; both
        /// pages shown, a new page made, two symbols placed and joined, the line undone and
        /// redone, component and line properties from the view's context menus, the project
        /// saved, a change saved with its page alone, one more change asked for on closing; the
        /// next start shows the same pages with the changes, and a change discarded on closing
        /// is not written.
        /// </summary>
        [Fact]
        public void FolderOfPagesIsOpenedEditedSavedAndOpenAgainAtTheNextStart()
        {
            string folder = FolderOfOldPages("pump", "press");
            string new_file = null;
            List<_confirm_save> asked_save = null;
            bool cancel_locked = false;
            try
            {
                Run(frame =>
                {
                    FTProject prj = frame.OpenProject(folder);
                    Assert.Contains(prj, frame.Projects);
                    ToolStripMenuItem browser = Get<ToolStripMenuItem>(frame, "_f220d_");
                    if (!browser.Checked) browser.PerformClick();
                    TreeView tree = (TreeView)frame.object_browser.GetType().GetProperty("CurrentTreeView", Any).GetValue(frame.object_browser);
                    List<string> listed = TreeTips(tree.Nodes);
                    Assert.Equal(2, prj._f411e_.Cast<FTCircuit>().Count());
                    Assert.All(prj._f411e_.Cast<FTCircuit>(), page => Assert.Contains(page.file_name, listed));
                    foreach (FTCircuit page in prj._f411e_) OpenPage(frame, page);

                    Get<ToolStripMenuItem>(frame, "menuItemNewPage").PerformClick();
                    CircuitWindow view = frame.ActiveView;
                    FTCircuit circ = view.Circuit;
                    new_file = circ.file_name;
                    Assert.Contains(circ, prj._f411e_.Cast<FTCircuit>());
                    SydaRo valve = Component(null, "-V1", 0, 0), cylinder = Component(null, "-A1", 0, 0);
                    view._fd58_(new FTCircuit._c158_<SydaRo> { valve }, new System.Drawing.Point(0, 0), 1.0, false, false);
                    Mouse(view, "Canvas_MouseMove", 100, 100);
                    Mouse(view, "_f1055_", 100, 100);
                    view._fd58_(new FTCircuit._c158_<SydaRo> { cylinder }, new System.Drawing.Point(0, 0), 1.0, false, false);
                    Mouse(view, "Canvas_MouseMove", 300, 100);
                    Mouse(view, "_f1055_", 300, 100);
                    FTConnector from = valve.GetAllConnectors()[0], to = cylinder.GetAllConnectors()[0];
                    Mouse(view, "_f1034_", from.Center.X, from.Center.Y);
                    Mouse(view, "Canvas_MouseMove", to.Center.X, to.Center.Y);
                    Mouse(view, "_f1055_", to.Center.X, to.Center.Y);
                    Assert.Single(Lines(circ));

                    Get<ToolStripMenuItem>(frame, "menuItemUndo").PerformClick();
                    Assert.Empty(Lines(circ));
                    Assert.Equal(2, circ.Components.Count(c => c._f33b4_ == FTObject.ObjectType.Component));
                    Get<ToolStripMenuItem>(frame, "menuItemRedo").PerformClick();
                    FTLine line = Lines(circ).Single();

                    // the component's properties from its context menu
                    SydaRo placed = circ.Components.First(c => c.designation == "?-V1");
                    circ._fe7d_();
                    placed.SelectObject();
                    RightClick(view, 0, 0);
                    Assert.Equal("contextMenuComponent", MenuName(view));
                    var props = Drive<ComponentPropertiesDialog>(dlg =>
                    {
                        ((TextBox)dlg.Controls.Find("_f9d0_", true)[0]).Text = "-V7";
                        Get<Button>(dlg, "ButtonOK").PerformClick();
                    });
                    view.ContextMenuStrip.Items[0].PerformClick();
                    Assert.Single(props);
                    Assert.Equal("-V7", placed.designation);

                    // the line's properties from its context menu
                    Mouse(view, "_f1034_", 700, 700);
                    Mouse(view, "_f1055_", 700, 700);
                    List<PointD> points = line._f3366_();
                    RightClick(view, (points[0].X + points[1].X) / 2, (points[0].Y + points[1].Y) / 2);
                    Assert.Equal("contextMenuStripLine", MenuName(view));
                    var line_props = Drive<ObjectPropertiesDialog>(dlg => Get<Button>(dlg, "ButtonOK").PerformClick());
                    view.ContextMenuStrip.Items[0].PerformClick();
                    Assert.Single(line_props);

                    Get<ToolStripMenuItem>(frame, "menuItemSaveProject").PerformClick();
                    Assert.True(File.Exists(new_file));
                    Assert.False(circ.changed);
                    // the library window's watcher of the folder does not take the save for an outside change
                    for (DateTime end = DateTime.Now.AddSeconds(1.5); DateTime.Now < end; ) Application.DoEvents();
                    Assert.Same(circ, prj._f411e_.Cast<FTCircuit>().Single(c => c.file_name == new_file));

                    // the changes left are asked for when the window closes
                    asked_save = Drive<_confirm_save>(dlg =>
                    {
                        cancel_locked = !dlg.ButtonCancel.Enabled;
                        dlg.ButtonOK.PerformClick();
                    });
                    // a change saved with its page alone leaves nothing of the project to ask for
                    placed.designation = "-V9";
                    prj.SetChangedFlag(circ);
                    Get<ToolStripMenuItem>(frame, "menuItemSave").PerformClick();
                    Assert.Empty((System.Collections.ArrayList)Call(frame, "ChangedItems", (FTCircuit)null));
                    // one more change, unsaved: closing asks which changes to save
                    placed.designation = "-V8";
                    prj.SetChangedFlag(circ);
                });
                Assert.Single(asked_save);
                Assert.True(cancel_locked);

                List<_confirm_save> discarded = null;
                Run(frame =>
                {
                    FTProject prj = Assert.Single(frame.Projects, p => p.file_name == folder);
                    Assert.Equal(3, prj._f411e_.Cast<FTCircuit>().Count());
                    List<FTCircuit> shown = frame._f1a16_.Select(v => v.Circuit).ToList();
                    Assert.Equal(3, shown.Count);
                    Assert.Equal(new_file, frame.ActiveView.Circuit.file_name);
                    FTCircuit circ = frame.ActiveView.Circuit;
                    Assert.Contains(circ.Components, c => c.designation == "-V8");
                    Assert.Contains(circ.Components, c => c.designation == "?-A1");
                    Assert.Single(Lines(circ));
                    Assert.DoesNotContain(shown, c => c.changed);
                    // a change discarded on closing: the program ends without writing it
                    circ.Components.First(c => c.designation == "-V8").designation = "-V10";
                    prj.SetChangedFlag(circ);
                    discarded = Drive<_confirm_save>(dlg => Get<Button>(dlg, "buttonDiscardAll").PerformClick());
                });
                Assert.Single(discarded);
                Assert.DoesNotContain("-V10", File.ReadAllText(new_file));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>File, Page properties: a new description given to a page of a folder, saved
        /// with the page, is its description at the next start.</summary>
        [Fact]
        public void PageDescriptionChangedAndSavedIsKeptAtTheNextStart()
        {
            string folder = FolderOfOldPages("pump");
            try
            {
                Run(frame =>
                {
                    FTCircuit page = frame.OpenProject(folder)._f411e_.Cast<FTCircuit>().Single();
                    OpenPage(frame, page);
                    var shown = Drive<CircuitPropertiesDialog>(dlg =>
                    {
                        Get<TextBox>(dlg, "_f413_").Text = "pump station";
                        Get<Button>(dlg, "ButtonOK").PerformClick();
                    });
                    Get<ToolStripMenuItem>(frame, "menuItemPageProperties").PerformClick();
                    Assert.Single(shown);
                    Get<ToolStripMenuItem>(frame, "menuItemSave").PerformClick();
                    Assert.False(page.changed);
                });
                Run(frame => Assert.Equal("pump station", Assert.Single(frame.Projects, p => p.file_name == folder)._f411e_.Cast<FTCircuit>().Single().description));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>File, Save with two pages open: the page the user brings to the front is
        /// written, not the one opened last.</summary>
        [Fact]
        public void SaveWritesThePageBroughtToTheFront()
        {
            string folder = TempFolder();
            try
            {
                Run(frame =>
                {
                    string[] files = { Path.Combine(folder, "front.circ"), Path.Combine(folder, "back.circ") };
                    CircuitWindow[] views = files.Select(f => OpenPage(frame, new FTCircuit(frame._f1311_) { description = Path.GetFileName(f), file_name = f })).ToArray();
                    // as a press on its title bar does (Mono's MDI window manager)
                    Call(Get<object>(views[0], "window_manager"), "Activate");
                    Application.DoEvents();
                    Get<ToolStripMenuItem>(frame, "menuItemSave").PerformClick();
                    Assert.True(File.Exists(files[0]));
                    Assert.False(File.Exists(files[1]));
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
