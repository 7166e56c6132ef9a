using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.MainWindow
{
    /// <summary>Symbols dragged from the library window onto a page, and what the page keeps of them.</summary>
    public partial class MainWindowJobTests
    {
        /// <summary>The standard tab's supply (its folders opened), pressed in the library window, dragged to a point of the view's canvas and let go there.</summary>
        static void DropSupply(MainFrame frame, CircuitWindow view, Point at)
        {
            LibraryWindow library = frame.LibraryWindow;
            Control lib_view = Get<Control>(library, "_f401_");
            Get<ToolStripMenuItem>(library, "_f130b_").PerformClick();
            lib_view.Refresh();
            Application.DoEvents();
            Rectangle from = library.StandardSymbolTree._f411e_.Cast<FTCircuit>().Single(c => c.description == "compressed air supply")._f2b3f_.draw_rect;
            Call(library, "_f11ff_", lib_view, new MouseEventArgs(MouseButtons.Left, 1, from.X + from.Width / 2, from.Y + from.Height / 2, 0));
            Point over = lib_view.PointToClient(Get<Panel>(view, "_fdf5_").PointToScreen(at));
            Call(library, "_f1204_", lib_view, new MouseEventArgs(MouseButtons.Left, 1, over.X, over.Y, 0));
            Point offset = Get<Point>(view, "_fe4a_");
            Mouse(view, "_f1055_", (at.X - offset.X) / view.zoom, (at.Y - offset.Y) / view.zoom);
            // as the button's release does
            view.SetCapture(false);
        }

        static void WithStandardSymbols(System.Action<MainFrame> job)
        {
            string inst = SharedResources.inst_path;
            SharedResources.inst_path = InstallFolder();
            try
            {
                Run(frame =>
                {
                    // the pages dropped on are not kept on closing
                    Drive<_confirm_save>(dlg => Get<Button>(dlg, "buttonDiscardAll").PerformClick());
                    job(frame);
                    // a press on an empty spot of the library leaves no symbol selected (the standard symbols are read once a process)
                    Control lib_view = Get<Control>(frame.LibraryWindow, "_f401_");
                    Call(frame.LibraryWindow, "_f11ff_", lib_view, new MouseEventArgs(MouseButtons.Left, 1, 1, lib_view.Height - 1, 0));
                });
            }
            finally { SharedResources.inst_path = inst; }
        }

        /// <summary>File, New; the supply dragged onto the page twice: each gets a designation of its own.</summary>
        [Fact]
        public void SymbolsDroppedOneAfterAnotherGetDesignationsOfTheirOwn()
        {
            WithStandardSymbols(frame =>
            {
                Get<ToolStripMenuItem>(frame, "menuItemNewPage").PerformClick();
                CircuitWindow view = frame.ActiveView;
                DropSupply(frame, view, new Point(60, 60));
                DropSupply(frame, view, new Point(180, 60));
                string[] designations = view.Circuit.Components.Where(c => c._f33b4_ == FTObject.ObjectType.Component).Select(c => c.designation).ToArray();
                Assert.Equal(2, designations.Length);
                Assert.NotEqual(designations[0], designations[1]);
            });
        }

        /// <summary>Two overlapping pages, the one made last in front: a symbol dropped where both lie lands on it, not on the one made first.</summary>
        [Fact]
        public void SymbolDroppedWhereTwoPagesOverlapLandsOnThePageInFront()
        {
            WithStandardSymbols(frame =>
            {
                CircuitWindow behind = OpenPage(frame, new FTCircuit(frame._f1311_) { description = "behind" });
                CircuitWindow front = OpenPage(frame, new FTCircuit(frame._f1311_) { description = "front" });
                Point at = front.RectangleToScreen(front.ClientRectangle).Location + new Size(100, 100);
                Assert.True(behind.RectangleToScreen(behind.ClientRectangle).Contains(at), "the pages overlap");
                DropSupply(frame, front, Get<Panel>(front, "_fdf5_").PointToClient(at));
                Assert.Contains(front.Circuit.Components, c => c._f33b4_ == FTObject.ObjectType.Component);
                Assert.DoesNotContain(behind.Circuit.Components, c => c._f33b4_ == FTObject.ObjectType.Component);
            });
        }

        /// <summary>A folder library's page: its component's description changed in the component properties and saved is the one read at the next start.</summary>
        [Fact]
        public void ComponentDescriptionEditedOnThePageIsKeptAtTheNextStart()
        {
            string folder = TempFolder();
            FTCircuit pump = new FTCircuit((FTKB)null) { description = "pump" };
            Component(pump, "-P1", 0, 0).DKI.description = "piston pump";
            Assert.True(new XMLInOut(null)._f45cd_(Path.Combine(folder, "pump.circ"), pump, null, false, false));
            try
            {
                Run(frame =>
                {
                    FTCircuit page = frame.OpenProject(folder)._f411e_.Cast<FTCircuit>().Single();
                    OpenPage(frame, page);
                    var props = Drive<ComponentPropertiesDialog>(dlg =>
                    {
                        Get<TextBox>(dlg, "_f413_").Text = "rotary pump";
                        Get<Button>(dlg, "ButtonOK").PerformClick();
                    });
                    frame._f3e3_(page, page.Components.Single());
                    Assert.Single(props);
                    Get<ToolStripMenuItem>(frame, "menuItemSave").PerformClick();
                });
                Run(frame => Assert.Equal("rotary pump", Assert.Single(frame.Projects, p => p.file_name == folder)._f411e_.Cast<FTCircuit>().Single().Components.Single().DKI.description));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
