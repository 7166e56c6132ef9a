/*
 * xUnit tests that run the program's main window and drive it through its menus, dialogs and
 * canvas handlers, then check the page model or the files written. Tests build pages with
 * Component, open them with OpenPage and simulate pointer gestures with Mouse, which calls the
 * view's handlers directly at drawing coordinates. Dialogs are answered by handlers registered
 * with Drive before the action that shows them, and the list Drive returns is then checked to hold
 * one dialog. Tests that write files work in a temp folder deleted in finally, and those that
 * change SharedResources.inst_path put it back there. As members of the "MainWindow" xUnit
 * collection, these tests do not run in parallel with each other.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>The main window's jobs, each run in the program started through Program.Main.</summary>
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public partial class MainWindowJobTests
    {
        /// <summary>A component (one pneumatic connector, a body line) at x, y, on the page when given.</summary>
        static SydaRo Component(FTCircuit circ, string designation, double x, double y)
        {
            // The component's frame is 80 x 60, matching the body line below, so a point between
            // the connector and the line's far end lands on the body.
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = designation };
            comp.GraphProps.origin = new PointD(x, y);
            comp.GraphProps.extent = new _s20_(80, 60);
            // The connector is added to the "default" layer before the body, and the tests find it
            // later as GetAllConnectors()[0].
            FTConnector con = new FTConnector(FTObject._c2e0_.Pneumatic) { component = comp };
            SydaRo.ComponentGraphics._c1a4_ layer = comp.GraphProps._f345f_("default");
            layer.AddConnector(con);
            // its body: a line from the connector 80 right, 60 down
            SydaRo.ComponentGraphics._c1a4_._s2a_ body = new SydaRo.ComponentGraphics._c1a4_._s2a_();
            // The line runs from (0,0) to (80,60) at width 0.5, so every point (0.75·80, 0.75·60)
            // = (60,45) style offset from the connector lies on it; the move test presses at such
            // a point.
            body.AddLine(new PointD(0, 0), new PointD(80, 60), 0.5, Color.Black, LineStyle.STY_STDLINE, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
            layer._f35d9_(new[] { body });
            // With a null page the component is only built, not placed, which the
            // drag-from-library step in the first test needs.
            if (circ != null) circ.Components.Add(comp);
            return comp;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        static CircuitWindow OpenPage(MainFrame frame, FTCircuit circ)
        {
            // The returned view must become the frame's active view and be visible; DoEvents lets
            // the window show before the asserts check that.
            CircuitWindow view = frame._f1b0e_(circ, 0, true);
            Application.DoEvents();
            Assert.Same(view, frame.ActiveView);
            Assert.True(view.Visible);
            return view;
        }

        /// <summary>Sends a mouse press, move or release to the view's canvas at a drawing point.</summary>
        static void Mouse(CircuitWindow view, string handler, double x, double y)
        {
            // The canvas panel is the sender the handlers expect, and the zoom and scroll offset
            // turn a drawing point into canvas pixels.
            Panel canvas = Get<Panel>(view, "_fdf5_");
            float zoom = view.zoom;
            Point offset = Get<Point>(view, "_fe4a_");
            // Client pixel = round(coordinate × zoom) + offset; for example zoom 2 and offset
            // (10,5) turn drawing point (100,100) into (210,205). The event is always a single
            // left click with no wheel delta.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(x * zoom) + offset.X, (int)Math.Round(y * zoom) + offset.Y, 0);
            Call(view, handler, canvas, e);
        }

        /// <summary>
        /// The page is opened; a symbol is dropped from outside the page, then moved, joined to a
        /// second one by a line, and deleted, each step checked on the page's component list.
        /// </summary>
        [Fact]
        public void CircuitPageOpensAndComponentsArePlacedMovedConnectedAndDeleted()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                CircuitWindow view = OpenPage(frame, circ);

                // placed: a symbol dragged from the library joins the page at the pointer
                SydaRo valve = Component(null, "-V1", 0, 0);
                // The valve was built with a null page, so it is not on the page until the drop;
                // the release at (100,100) completes the drop and must add it to circ.Components.
                view._fd58_(new FTCircuit._c158_<SydaRo> { valve }, new Point(0, 0), 1.0, false, false);
                Mouse(view, "_f1055_", 100, 100);
                Assert.Contains(valve, circ.Components);

                // moved: pressed on its body (away from the connector) and dragged by 40, 30
                PointD at = valve.GraphProps.center;
                // The press point is the connector plus (60,45), which is on the body line but 75
                // units from the connector, so the press grabs the body rather than starting a
                // line.
                FTConnector grip = valve.GetAllConnectors()[0];
                double x = grip.Center.X + 60, y = grip.Center.Y + 45;
                // Press, move by (40,30), release: the symbol's centre must follow by that amount,
                // compared after rounding to whole units.
                Mouse(view, "_f1034_", x, y);
                Mouse(view, "Canvas_MouseMove", x + 40, y + 30);
                Mouse(view, "_f1055_", x + 40, y + 30);
                Assert.Equal(at.X + 40, valve.GraphProps.center.X, 0);
                Assert.Equal(at.Y + 30, valve.GraphProps.center.Y, 0);

                // connected: a line drawn from one connector to the other
                SydaRo cylinder = Component(circ, "-A1", 300, 100);
                FTConnector from = valve.GetAllConnectors()[0], to = cylinder.GetAllConnectors()[0];
                // The same press, move and release, this time starting on a connector, draws a
                // line instead of moving the symbol.
                Mouse(view, "_f1034_", from.Center.X, from.Center.Y);
                Mouse(view, "Canvas_MouseMove", to.Center.X, to.Center.Y);
                Mouse(view, "_f1055_", to.Center.X, to.Center.Y);
                // Either end may hold the new line and the connection, so the asserts accept it on
                // from or on to.
                Assert.NotNull(from.line ?? to.line);
                Assert.True(from.connection != null || to.connection != null);

                // deleted: the selected cylinder goes with the Delete key
                cylinder.SelectObject();
                frame._f1915_(Keys.Delete);
                Assert.DoesNotContain(cylinder, circ.Components);
            });
        }

        /// <summary>File, Export of the active page: the format chosen in the export dialog, then the file name.</summary>
        static void Export(MainFrame frame, string format, string file)
        {
            // The export dialog handler picks the radio button named "radioButton" plus the format
            // (e.g. radioButtonPDF) and confirms.
            var export = Drive<FluidDrawControls.FormExportCircuit>(dlg =>
            {
                ((RadioButton)dlg.Controls.Find("radioButton" + format, true)[0]).Checked = true;
                ((Button)dlg.Controls.Find("ButtonOK", true)[0]).PerformClick();
            });
            // The save dialog is found as a form whose type name ends in DialogForm; its "owner"
            // is the FileDialog whose private name box and save button are set and clicked through
            // reflection.
            var save = Drive<Form>(dlg =>
            {
                FileDialog save_dialog = Get<FileDialog>(dlg, "owner");
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(save_dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(save_dialog)).PerformClick();
            }, 60, f => f.GetType().FullName.EndsWith("DialogForm"));
            // Both handlers are in place before the menu click, and each must have handled one
            // dialog once the click returns.
            Get<ToolStripMenuItem>(frame, "menuItemExport").PerformClick();
            Assert.Single(export);
            Assert.Single(save);
        }

        /// <summary>File, Export: the export dialog for the active page, the format chosen, then the
        /// file name; the file holds the page drawn (its component's body dark on white, and in the
        /// vector formats its line and its text; the WMF of the A4 page reads 210 x 297 mm).</summary>
        [Theory]
        [InlineData("BMP")]
        [InlineData("SVG")]
        [InlineData("PDF")]
        [InlineData("WMF")]
        [InlineData("DXF")]
        public void ActivePageIsExportedInTheChosenFormat(string format)
        {
            // The file is named pump plus the lower-case format, e.g. pump.svg; the folder is
            // removed in finally whether or not the test passes.
            string folder = TempFolder();
            string file = Path.Combine(folder, "pump." + format.ToLowerInvariant());
            try
            {
                Run(frame =>
                {
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "pump" };
                    // The component gets a one-line "pump" text box in Arial at size 5, so the
                    // vector formats have both a line and a text to find.
                    Component(circ, "-V1", 40, 40).GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new[] { "pump" }, "Arial", 5, FontStyle.Regular, 0, Color.Black, SydaRo.ComponentGraphics._f343c_.Left, SydaRo.ComponentGraphics._f343d_.Top, SydaRo.ComponentGraphics.FTTextBox.TextType.Normal);
                    OpenPage(frame, circ);
                    Export(frame, format, file);
                });
                Assert.True(File.Exists(file));
                if (format == "BMP")
                {
                    using (Bitmap image = new Bitmap(file))
                    {
                        // The bitmap's width is fixed at 2481 pixels for this page.
                        Assert.Equal(2481, image.Width);
                        // Every fourth pixel in each direction is sampled (for width 2481, columns
                        // 0, 4, …, 2476); at least one must have brightness below 0.5, so the body
                        // is drawn dark on white.
                        Assert.Contains(Enumerable.Range(0, image.Width / 4).SelectMany(x => Enumerable.Range(0, image.Height / 4).Select(y => image.GetPixel(x * 4, y * 4))), c => c.GetBrightness() < 0.5f);
                    }
                }
                else
                {
                    // Code page 1252 maps each byte to one character, so the binary WMF can be
                    // searched as text like the others.
                    string text = File.ReadAllText(file, System.Text.Encoding.GetEncoding(1252));
                    // the body line and the text, in 1/100 mm (WMF: a polyline record, 1/10 mm)
                    Assert.Contains(format == "SVG" ? "<polyline points=" : format == "PDF" ? " l S" : format == "WMF" ? "\b\0\0\0\u0025\u0003" : "\nLINE\n", text);
                    // The text "pump" must appear in the form each format writes it in.
                    Assert.Contains(format == "SVG" ? ">pump</text>" : format == "PDF" ? "<70756D70> Tj" : format == "WMF" ? "\u0021\u0005\u0004\0pump" : "\n1\npump\n", text);
                }
                if (format == "WMF")
                {
                    // the A4 page at its true size: the header's box (bottom right) over its units per inch
                    byte[] wmf = File.ReadAllBytes(file);
                    // Header size in mm = value × 25.4 / units per inch; for example 8268 at 1000
                    // units per inch gives 210.0, and 11693 gives 297.0, both matching after
                    // rounding to whole millimetres.
                    Assert.Equal(210, BitConverter.ToInt16(wmf, 10) * 25.4 / BitConverter.ToInt16(wmf, 14), 0);
                    Assert.Equal(297, BitConverter.ToInt16(wmf, 12) * 25.4 / BitConverter.ToInt16(wmf, 14), 0);
                }
            }
            finally
            {
                // Deletes the folder recursively, including the exported file.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>File, Export of a page whose two components are joined by a line drawn in the view:
        /// every format the dialog offers holds the line (its file differs from the page's without it).</summary>
        [Fact]
        public void ExportHoldsTheConnectionLinesInEveryFormat()
        {
            string folder = TempFolder();
            try
            {
                Run(frame =>
                {
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "pump" };
                    // Two components at (0,0) and (300,100) give the line room, with neither
                    // connector on the other's body.
                    FTConnector from = Component(circ, "-V1", 0, 0).GetAllConnectors()[0], to = Component(circ, "-A1", 300, 100).GetAllConnectors()[0];
                    CircuitWindow view = OpenPage(frame, circ);
                    // The nine formats are exported once without the line and once with it, into
                    // files named without.<format> and with.<format>.
                    string[] formats = { "BMP", "GIF", "PNG", "TIF", "JPG", "WMF", "DXF", "PDF", "SVG" };
                    foreach (string format in formats) Export(frame, format, Path.Combine(folder, "without." + format));
                    Mouse(view, "_f1034_", from.Center.X, from.Center.Y);
                    Mouse(view, "Canvas_MouseMove", to.Center.X, to.Center.Y);
                    Mouse(view, "_f1055_", to.Center.X, to.Center.Y);
                    // The line must exist on from before the second export round, or every
                    // with-file would match its without-file for the wrong reason.
                    Assert.NotNull(from.line);
                    foreach (string format in formats) Export(frame, format, Path.Combine(folder, "with." + format));
                    // the formats whose file is the same as without the line: none
                    Assert.Empty(formats.Where(f => File.ReadAllBytes(Path.Combine(folder, "without." + f)).SequenceEqual(File.ReadAllBytes(Path.Combine(folder, "with." + f)))));
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>File, Export with a resolution the dialog refuses: it says so and stays open, its
        /// preview still painted; Cancel then ends it, and the program goes on and ends.</summary>
        [Fact]
        public void RefusedExportLeavesTheDialogAndItsPreviewWorking()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "pump" };
                Component(circ, "-V1", 40, 40);
                OpenPage(frame, circ);
                // Stays null unless the message box handler ran; it is checked after the menu
                // click returns.
                List<string> refused = null;
                var export = Drive<FluidDrawControls.FormExportCircuit>(dlg =>
                {
                    PictureBox preview = Get<PictureBox>(dlg, "pictureBox1");
                    // The preview is painted asynchronously, so messages are pumped for up to 20
                    // seconds until its image appears.
                    DateTime end = DateTime.Now.AddSeconds(20);
                    while (preview.Image == null && DateTime.Now < end) Application.DoEvents();
                    Get<RadioButton>(dlg, "radioButtonPNG").Checked = true;
                    // A resolution of 5 dpi with PNG is the input the dialog must refuse.
                    Get<TextBox>(dlg, "textBoxResDpi").Text = "5";
                    // The message box handler is set up before OK is clicked so the refusal box is
                    // answered with OK and its text captured.
                    refused = AnswerMessageBox(DialogResult.OK, 10);
                    Get<Button>(dlg, "ButtonOK").PerformClick();
                    // After the refusal the dialog must still be showing and its preview image
                    // kept; Refresh then repaints it, which must not throw.
                    Assert.True(dlg.Visible && preview.Image != null);
                    preview.Refresh();
                    Get<Button>(dlg, "ButtonCancel").PerformClick();
                });
                Get<ToolStripMenuItem>(frame, "menuItemExport").PerformClick();
                Assert.Single(export);
                // The one message box shown must carry the text ~ErrorInvalidInput.
                Assert.Equal(new[] { "~ErrorInvalidInput" }, refused);
            });
        }

        /// <summary>
        /// A line drawn between two connectors is opened in the object properties; the dialog must
        /// show the line style control, and clearing the tube-lists box must reach the line.
        /// </summary>
        [Fact]
        public void LineDrawnInTheViewIsEditedInTheObjectProperties()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                FTConnector from = Component(circ, "-V1", 0, 0).GetAllConnectors()[0], to = Component(circ, "-A1", 300, 100).GetAllConnectors()[0];
                CircuitWindow view = OpenPage(frame, circ);
                Mouse(view, "_f1034_", from.Center.X, from.Center.Y);
                Mouse(view, "Canvas_MouseMove", to.Center.X, to.Center.Y);
                Mouse(view, "_f1055_", to.Center.X, to.Center.Y);
                FTLine line = from.line;
                Assert.NotNull(line);

                bool style_shown = false;
                var props = Drive<ObjectPropertiesDialog>(dlg =>
                {
                    // The visibility is recorded inside the handler because the dialog is gone by
                    // the time _ffb8_ returns.
                    style_shown = Get<LineCtrls.LineStyleControl>(dlg, "lineStyleControl").Visible;
                    Get<CheckBox>(dlg, "checkBoxTubeLists").Checked = false;
                    Get<Button>(dlg, "ButtonOK").PerformClick();
                });
                frame._ffb8_(circ, line);
                Assert.Single(props);
                Assert.True(style_shown, "the line's style on the drawing page");
                Assert.False(line.display_in_tube_or_wiring_lists);
            });
        }

        /// <summary>A filled rectangle without hatching gets the hatching set in its object properties; set
        /// again, it keeps whether it turns with the rectangle.</summary>
        [Fact]
        public void HatchingIsSetOnAFilledShapeInTheObjectProperties()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                // The rectangle object has no designation or connector; its only drawing element
                // is a filled rectangle on the "default" layer.
                SydaRo box = new SydaRo(FTObject.ObjectType._e152_);
                box.GraphProps.extent = new _s20_(80, 60);
                SydaRo.ComponentGraphics._c1a4_ layer = box.GraphProps._f345f_("default");
                SydaRo.ComponentGraphics._c1a4_._s2a_ rect = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                // The rectangle is 80 × 60 with a 0.5 black outline and white fill, filled but
                // without hatching.
                rect._f34ee_(new RectangleD(0, 0, 80, 60), 0.5, Color.Black, Color.White, LineStyle.STY_STDLINE);
                layer._f35d9_(new[] { rect });
                circ.Components.Add(box);
                OpenPage(frame, circ);
                // Two passes: the first sets hatching on a shape that has none, the second sets it
                // again on one that already has it; both must leave the angle at 45 and _f1150_
                // false.
                for (int pass = 0; pass < 2; pass++)
                {
                    // A new handler is registered each pass because each ShowDialog below shows a
                    // new dialog.
                    var props = Drive<ObjectPropertiesDialog>(dlg =>
                    {
                        Get<CheckBox>(dlg, "checkBoxHatching").Checked = true;
                        Get<FTHatchingControl.HatchingControl>(dlg, "hatchingControl").HatchingSettings = new HatchingSettings { Angle = 45, Spacing = 2 };
                        Get<Button>(dlg, "ButtonOK").PerformClick();
                    });
                    using (ObjectPropertiesDialog dlg = new ObjectPropertiesDialog(frame, circ, new FTObject[] { box }))
                        dlg.ShowDialog(frame);
                    Assert.Single(props);
                    Assert.Equal(45, layer.Hatching.angle);
                    Assert.False(layer.Hatching._f1150_);
                }
            });
        }

        /// <summary>
        /// A group of two components is split from the Edit menu: the group leaves the page, its
        /// members lose their parent, and its selection passes to them.
        /// </summary>
        [Fact]
        public void SplitObjectsSplitsTheSelectedGroupIntoItsMembers()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                // Component already puts a and b on the page, so the Contains checks at the end
                // hold before the split too; the group-specific checks are the removed group and
                // the cleared parents.
                SydaRo a = Component(circ, "-A1", 0, 0), b = Component(circ, "-A2", 50, 0);
                SydaRo group = new SydaRo(FTObject.ObjectType.group_comp);
                group.group_members = new FTCircuit._c158_<SydaRo> { a, b };
                a.GroupParent = group;
                b.GroupParent = group;
                circ.Components.Add(group);
                OpenPage(frame, circ);
                // The group is marked selected directly in its graphics state, which the split
                // command acts on.
                group.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;

                Get<ToolStripMenuItem>(frame, "menuItemSplitObjects").PerformClick();

                Assert.DoesNotContain(group, circ.Components);
                Assert.Null(a.GroupParent);
                Assert.Null(b.GroupParent);
                // The selected state must carry over to the members, checked here on a.
                Assert.Equal(SydaRo.ComponentGraphics.State.Selected, a.GraphProps.state);
                Assert.Contains(a, circ.Components);
                Assert.Contains(b, circ.Components);
            });
        }

        /// <summary>Edit, Renumber designations: left to right, the designations of each letter
        /// code count from 1 in the order of the components' places.</summary>
        [Fact]
        public void DesignationsOfThePageAreRenumberedInTheOrderOfTheirPlaces()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                // Three designated components at x = 300, 100 and 200; left to right they are -V2,
                // -A7, -V5.
                SydaRo right = Component(circ, "-V5", 300, 100), left = Component(circ, "-V2", 100, 100), middle = Component(circ, "-A7", 200, 100);
                // not designated yet: no letters to count under, left as it is
                SydaRo undesignated = Component(circ, null, 0, 100);
                // The undesignated one gets "?" plus its ID and sits furthest left at x = 0, yet
                // must keep that text.
                string first = undesignated.designation = "?" + undesignated.ID;
                OpenPage(frame, circ);
                // The renumber dialog is only stepped with Next; no option in it is changed.
                var renumber = Drive<RenumberDesignationsDialog>(dlg => Get<Button>(dlg, "ButtonNext").PerformClick());
                Get<ToolStripMenuItem>(frame, "menuItemRenumberDesignations").PerformClick();
                Assert.Single(renumber);
                // Tracing by x: the V codes in order are left (100) → -V1 and right (300) → -V2;
                // the only A code is middle (200) → -A1.
                Assert.Equal(new[] { "-V1", "-A1", "-V2" }, new[] { left.designation, middle.designation, right.designation });
                Assert.Equal(first, undesignated.designation);
            });
        }

        [Fact]
        public void PagePropertiesDialogChangesThePage()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                OpenPage(frame, circ);
                // The handler writes the new description into the dialog's _f413_ box and confirms
                // it.
                var shown = Drive<CircuitPropertiesDialog>(dlg =>
                {
                    Get<TextBox>(dlg, "_f413_").Text = "pump station";
                    Get<Button>(dlg, "ButtonOK").PerformClick();
                });
                // OpenCircuitProps returns the dialog's result, which must be OK once the handler
                // confirms.
                DialogResult result = frame.OpenCircuitProps(circ, default(CircuitPropertiesDialog.SelectOptimalTab));
                Assert.Single(shown);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("pump station", circ.description);
            });
        }

        [Fact]
        public void ObjectPropertiesAndCableSymbolDialogsChangeTheirObjects()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                SydaRo comp = Component(circ, "-V1", 10, 10);
                OpenPage(frame, circ);
                // Controls.Find searches nested containers, so the boxes are found wherever they
                // sit in the dialog: _f9d0_ gets the designation, _f279_ the rotation 90, and
                // _f1657_ is checked.
                var props = Drive<ComponentPropertiesDialog>(dlg =>
                {
                    ((TextBox)dlg.Controls.Find("_f9d0_", true)[0]).Text = "-V2";
                    ((TextBox)dlg.Controls.Find("_f279_", true)[0]).Text = "90";
                    ((CheckBox)dlg.Controls.Find("_f1657_", true)[0]).Checked = true;
                    Get<Button>(dlg, "ButtonOK").PerformClick();
                });
                frame._f3e3_(circ, comp);
                Assert.Single(props);
                Assert.Equal("-V2", comp.designation);
                // The rotation is compared to three decimal places.
                Assert.Equal(90, comp.GraphProps.rotation, 3);
                // the object ID shown: a label beside the symbol, drawn with the page
                SydaRo id = comp._f3318_;
                // The ID label's whole extent must lie left of the symbol's, its right edge at or
                // before the symbol's left edge.
                Assert.True(id.GraphProps.GetRealExtent().Right <= comp.GraphProps.GetRealExtent().Left);
                // Renders the page into a 400 × 400 bitmap and counts pixels with red below 128;
                // index i maps to x = i % 400, y = i / 400.
                Func<int> dark = () => { using (Bitmap b = circ.GetBitmap(null, 400, 400, 0, 1.0, false, 0, false, null)) return Enumerable.Range(0, 400 * 400).Count(i => b.GetPixel(i % 400, i / 400).R < 128); };
                int shown = dark();
                id.GraphProps.visible = false;
                // Hiding the label must reduce the dark pixel count, so the label was drawn with
                // the page.
                Assert.True(shown > dark());

                // the cable symbol dialog adds a cable (-W1) to the page and registers itself while open
                int open = -1;
                var cable = Drive<CableSymbolDialog>(dlg =>
                {
                    // The frame's _f1897_ list must hold one entry while the dialog is open, and
                    // none after it closes.
                    open = frame._f1897_.Count;
                    frame._f1e21_(dlg, null, circ, FTObject.ObjectType.Cable);
                    // Setting DialogResult on a modal form closes it, ending ShowDialog below.
                    dlg.DialogResult = DialogResult.OK;
                });
                // The dialog is shown directly for the component's ID; the handler above runs once
                // it appears.
                using (CableSymbolDialog dlg = new CableSymbolDialog(null, circ, comp.ID, frame, default(_c9d_._f136b_)))
                {
                    dlg.ShowDialog(frame);
                }
                Assert.Single(cable);
                Assert.Equal(1, open);
                Assert.Empty(frame._f1897_);
                // After the dialog, the page must have a cable named -W1.
                Assert.NotNull(circ._f1da5_("-W1"));
            });
        }

        /// <summary>The cable symbol dialog of a symbol without cable data is filled: the page's cables are offered.</summary>
        [Fact]
        public void CableSymbolDialogOfASymbolWithoutCableDataOffersThePagesCables()
        {
            Run(frame =>
            {
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                SydaRo comp = Component(circ, "-V1", 10, 10);
                // The cable is added to the page before the view opens, with the frame as owner
                // this time.
                frame._f1e21_(frame, null, circ, FTObject.ObjectType.Cable);
                OpenPage(frame, circ);
                object[] offered = null;
                var cable = Drive<CableSymbolDialog>(dlg =>
                {
                    // activated (Xvfb without a window manager raises no Activated)
                    Call(dlg, "OnActivated", EventArgs.Empty);
                    // The items are copied out before Close, and after the forced activation they
                    // must be exactly the page's one cable, -W1.
                    offered = Get<ComboBox>(dlg, "comboBoxCable").Items.Cast<object>().ToArray();
                    dlg.Close();
                });
                using (CableSymbolDialog dlg = new CableSymbolDialog(null, circ, comp.ID, frame, default(_c9d_._f136b_)))
                {
                    dlg.ShowDialog(frame);
                }
                Assert.Single(cable);
                Assert.Equal(new object[] { "-W1" }, offered);
            });
        }

        /// <summary>Drives the file browser of the product-list import: the file is opened.</summary>
        static List<Form> ChooseProductList(string file)
        {
            return Drive<Form>(dlg =>
            {
                // The file browser control is looked for among the direct controls of the open
                // forms; First throws if none is found yet.
                ImageFileBrowser browser = OpenForms().SelectMany(f => f.Controls.OfType<ImageFileBrowser>()).First();
                // Its own FileDialog is filled through the same reflection as the save dialog in
                // Export.
                FileDialog open = browser.OpenDialog;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(open)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(open)).PerformClick();
            }, 60, f => f.GetType().FullName.EndsWith("DialogForm"));
        }

        /// <summary>Extras, Import product list: the file chosen in the file browser, its products taken as offered.</summary>
        internal static void ImportProductList(MainFrame frame, string file)
        {
            // The second Drive targets a modal form with an accept button that is not the file
            // dialog, and accepts whatever it offers.
            var browse = ChooseProductList(file);
            Drive<Form>(dlg => dlg.AcceptButton.PerformClick(), 60, f => f.Modal && f.AcceptButton != null && !f.GetType().FullName.EndsWith("DialogForm"));
            // Both handlers must be registered before the menu click, as the click shows the
            // browser and then the offer.
            Get<ToolStripMenuItem>(frame, "menuItemImportProductList").PerformClick();
            Assert.Single(browse);
        }

        [Theory]
        [InlineData("csv")]
        [InlineData("xml")]
        public void ProductListIsImportedOntoThePage(string format)
        {
            string folder = TempFolder();
            string file = Path.Combine(folder, "products." + format);
            // Both files list the same two products with designations and quantities; the CSV uses
            // semicolons with a header row, the XML one element per product.
            if (format == "csv")
                File.WriteAllText(file, "Part number;Description;Designation;Qty\n8043703;valve terminal;-QM1;1\n1366967;cylinder;-MM1;1\n");
            else
                File.WriteAllText(file, "<products><product partnumber='8043703' description='valve terminal' designation='-QM1' qty='1'/>" +
                    "<product partnumber='1366967' description='cylinder' designation='-MM1' qty='1'/></products>");
            try
            {
                Run(frame =>
                {
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    OpenPage(frame, circ);
                    ImportProductList(frame, file);
                    // Only components carrying article data count; both part numbers must be among
                    // them and -QM1 must be a designation on the page.
                    List<string> parts = circ.Components.Where(c => c.DKI != null).Select(c => c.DKI.part_nr).ToList();
                    Assert.Contains("8043703", parts);
                    Assert.Contains("1366967", parts);
                    Assert.Contains(circ.Components, c => c.designation == "-QM1");
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>Extras, Import product list: a library symbol without article data is placed with the part number.</summary>
        [Fact]
        public void ProductListPlacesALibrarySymbolWithoutArticleData()
        {
            string folder = TempFolder(), file = Path.Combine(folder, "products.csv");
            // A one-component symbol page "bare" is saved as bare.circ; the save must report
            // success before the library is loaded from the folder.
            FTCircuit symbol = new FTCircuit((FTKB)null) { description = "bare" };
            Component(symbol, "-X", 0, 0);
            Assert.True(new XMLInOut(null)._f45cd_(Path.Combine(folder, "bare.circ"), symbol, null, false, false));
            // The list names the symbol directly in a Symbol column.
            File.WriteAllText(file, "Part number;Symbol\n8043703;bare\n");
            try
            {
                Run(frame =>
                {
                    Assert.NotNull(frame.LibraryWindow._f11e4_(folder));
                    // The loaded symbol's components are stripped of article data, so any part
                    // data found after import comes from the list.
                    foreach (SydaRo comp in frame.LibraryWindow._f1221_("bare").Components)
                        comp.DKI = null;
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    OpenPage(frame, circ);
                    ImportProductList(frame, file);
                    // The placed component must carry the list's part number and the symbol name
                    // bare.
                    Assert.Contains(circ.Components, c => c.DKI != null && c.DKI.part_nr == "8043703" && c.DKI.sym_name == "bare");
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>Extras, Import product list on a new page, the options left as they are: the symbol selection
        /// offers each part number's catalogue symbol (the program's catalogue language) from an open folder
        /// library, and the checked one is placed with the part number.</summary>
        [Fact]
        public void ImportedProductListOffersTheCatalogueSymbolOfEachPartNumber()
        {
            // Two temp folders: inst stands in as the install with a db subfolder, folder holds
            // the library and the CSV.
            string inst = TempFolder(), folder = TempFolder(), file = Path.Combine(folder, "products.csv");
            Directory.CreateDirectory(Path.Combine(inst, "db"));
            // One catalogue database per language (xx, EN, DE), each mapping both part numbers to
            // the symbol valveD.
            foreach (string lang in new[] { "xx", "EN", "DE" })
                new XMLInOut(null)._f4850_(new List<XMLInOut.DkiDbStruct>
                {
                    new XMLInOut.DkiDbStruct { partno = "8043703", sym = "valveD" },
                    new XMLInOut.DkiDbStruct { partno = "1366967", sym = "valveD" },
                }, "1", Path.Combine(inst, "db", "xdki_" + lang + ".db"), false);
            FTCircuit symbol = new FTCircuit((FTKB)null) { description = "valve D" };
            Component(symbol, "-X", 0, 0);
            Assert.True(new XMLInOut(null)._f45cd_(Path.Combine(folder, "valveD.circ"), symbol, null, false, false));
            File.WriteAllText(file, "Part number;Description;Designation;Qty\n8043703;valve terminal;-QM1;1\n1366967;cylinder;-MM1;1\n");
            // The install path is kept in old, set to inst through the before callback handed to
            // Run, and restored in finally.
            string old = SharedResources.inst_path;
            try
            {
                Run(frame =>
                {
                    Assert.NotNull(frame.LibraryWindow._f11e4_(folder));
                    Get<ToolStripMenuItem>(frame, "menuItemNewPage").PerformClick();
                    // The new page is read from the active view after the New page command.
                    FTCircuit circ = frame.ActiveView.Circuit;
                    ChooseProductList(file);
                    // The discard-all answer is prepared for the save confirmation shown during
                    // the import.
                    Drive<_confirm_save>(dlg => Get<Button>(dlg, "buttonDiscardAll").PerformClick());
                    List<string> offered = new List<string>();
                    Drive<_cd4_>(dlg =>
                    {
                        CheckedListBox symbols = Get<CheckedListBox>(dlg, "symbolList");
                        foreach (ListViewItem article in Get<ListView>(dlg, "articleList").Items)
                        {
                            // Selecting each article refills the symbol list; its names are
                            // collected and all its items checked before the next article.
                            article.Selected = true;
                            offered.AddRange(symbols.Items.Cast<XMLInOut.ProductSymbols._c281_>().Select(s => s.SymbolName));
                            for (int i = 0; i < symbols.Items.Count; i++) symbols.SetItemChecked(i, true);
                        }
                        dlg.AcceptButton.PerformClick();
                    });
                    Get<ToolStripMenuItem>(frame, "menuItemImportProductList").PerformClick();
                    // One valveD per article: the two articles each offered the one symbol.
                    Assert.Equal(new[] { "valveD", "valveD" }, offered);
                    List<SydaRo> placed = circ.Components.Where(c => c.DKI != null && c.DKI.sym_name == "valveD").ToList();
                    // Both part numbers must be placed on valveD; they are sorted before
                    // comparing, so placing order is not checked.
                    Assert.Equal(new[] { "1366967", "8043703" }, placed.Select(c => c.DKI.part_nr).OrderBy(p => p));
                    // the options offer the install's catalogue languages, the program's chosen
                    string[] languages = null;
                    object chosen = null;
                    ConfirmOptions(dlg =>
                    {
                        ComboBox box = Get<ComboBox>(dlg, "comboBoxCatalogueLanguage");
                        languages = box.Items.Cast<AdoDb._s13_>().Select(l => l.ident).OrderBy(l => l).ToArray();
                        chosen = box.SelectedItem;
                    });
                    Get<ToolStripMenuItem>(frame, "menuItemOptions").PerformClick();
                    // The install has xx, EN and DE databases, but the sorted list of offered
                    // languages must be only DE and EN.
                    Assert.Equal(new[] { "DE", "EN" }, languages);
                    Assert.Equal("DE", ((AdoDb._s13_)chosen).ident);
                }, before: () => SharedResources.inst_path = inst);
            }
            finally
            {
                SharedResources.inst_path = old;
                Directory.Delete(inst, true);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>Extras, Insert articles: a catalogue file, two of its articles checked, each set up in the
        /// catalogue item dialog (the second twice), then placed on the active page.</summary>
        [Fact]
        public void ArticlesFromTheCatalogueAreInsertedOntoThePage()
        {
            string folder = TempFolder();
            string file = Path.Combine(folder, "catalogue.db");
            // Three catalogue entries with empty symbols; the checks below expect them in this
            // order in the list.
            new XMLInOut(null)._f4850_(new List<XMLInOut.DkiDbStruct>
            {
                new XMLInOut.DkiDbStruct { partno = "8043703", type = "VTUG", sym = "" },
                new XMLInOut.DkiDbStruct { partno = "100", type = "CYL", sym = "" },
                new XMLInOut.DkiDbStruct { partno = "1366967", type = "DSBC", sym = "" },
            }, "1", file, false);
            try
            {
                Run(frame =>
                {
                    FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1" };
                    OpenPage(frame, circ);
                    var open = Drive<Form>(dlg =>
                    {
                        FileDialog open_dialog = Get<FileDialog>(dlg, "owner");
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(open_dialog)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(open_dialog)).PerformClick();
                    }, 60, f => f.GetType().FullName.EndsWith("DialogForm"));
                    var choose = Drive<Form>(dlg =>
                    {
                        // The chooser is the form holding a CheckedListBox; items 0 and 2 (8043703
                        // and 1366967) are checked, leaving 100 out.
                        CheckedListBox list = dlg.Controls.OfType<CheckedListBox>().Single();
                        Assert.Equal(3, list.Items.Count);
                        list.SetItemChecked(0, true);
                        list.SetItemChecked(2, true);
                        dlg.AcceptButton.PerformClick();
                    }, 60, f => f.Controls.OfType<CheckedListBox>().Any());
                    List<EditItemForm> second = null;
                    // The second EditItemForm handler is registered inside the first so it catches
                    // only the dialog that follows the first one's OK.
                    var first = Drive<EditItemForm>(dlg =>
                    {
                        Assert.Equal("8043703", dlg.textBoxPartNumber.Text);
                        second = Drive<EditItemForm>(next =>
                        {
                            Assert.Equal("1366967", next.textBoxPartNumber.Text);
                            // A count of 2 for the second article must place it twice.
                            next.numericUpDownCount.Value = 2;
                            next.ButtonOK.PerformClick();
                        });
                        dlg.ButtonOK.PerformClick();
                    });
                    Get<ToolStripMenuItem>(frame, "menuItemInsertArticles").PerformClick();
                    Assert.Single(open);
                    Assert.Single(choose);
                    Assert.Single(first);
                    Assert.Single(second);
                    List<string> parts = circ.Components.Where(c => c.DKI != null).Select(c => c.DKI.part_nr).ToList();
                    // Tally: 8043703 once, 1366967 twice, 100 never.
                    Assert.Equal(1, parts.Count(p => p == "8043703"));
                    Assert.Equal(2, parts.Count(p => p == "1366967"));
                    Assert.DoesNotContain("100", parts);
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void IdentCodeBecomesAPartNumberThroughTheOnlineService()
        {
            // The local service answers for the material pair VUVG-L10 / M52 with part number
            // 8043703.
            const string data = "<ProductService>" +
                "<Attribute name='MaterialInformationServiceProd'>{base}material|K-17</Attribute>" +
                "<ApiKey>K-17</ApiKey>" +
                "<Material ident1='VUVG-L10' ident2='M52' partNumber='8043703'/>" +
                "</ProductService>";
            using (new Tests.Controls2.ProductServiceServer(data))
            {
                Run(frame =>
                {
                    // The ask form is a plain Form with exactly two text boxes; the last gets
                    // VUVG-L10 and the first M52, then the accept button is clicked.
                    var ask = Drive<Form>(dlg =>
                    {
                        TextBox[] boxes = dlg.Controls.OfType<TextBox>().ToArray();
                        boxes[boxes.Length - 1].Text = "VUVG-L10";
                        boxes[0].Text = "M52";
                        dlg.AcceptButton.PerformClick();
                    }, 60, f => f.GetType() == typeof(Form) && f.Controls.OfType<TextBox>().Count() == 2);
                    // The message box shown with the result must read only the part number.
                    List<string> answer = AnswerMessageBox(DialogResult.OK, 90);
                    Get<ToolStripMenuItem>(frame, "menuItemIdentCode").PerformClick();
                    Assert.Single(ask);
                    Assert.Equal(new[] { "8043703" }, answer);
                });
            }
        }

        [Fact]
        public void SymbolLibraryIsLoadedShownSearchedAndResized()
        {
            string folder = TempFolder();
            // Three symbol files, with spaces in names turned into underscores
            // (valve_terminal.circ).
            foreach (string name in new[] { "valve", "cylinder", "valve terminal" })
            {
                FTCircuit page = new FTCircuit((FTKB)null) { description = name };
                Component(page, "-X", 0, 0);
                Assert.True(new XMLInOut(null)._f45cd_(Path.Combine(folder, name.Replace(' ', '_') + ".circ"), page, null, false, false));
            }
            try
            {
                Run(frame =>
                {
                    LibraryWindow library = frame.LibraryWindow;
                    FTProject lib = library._f11e4_(folder);
                    Assert.NotNull(lib);
                    TabControl tabs = Get<TabControl>(library, "_f1308_");
                    // Loading the folder must select its tab, whose Tag is the library.
                    Assert.Same(lib, tabs.SelectedTab.Tag);
                    List<FTCircuit> symbols = lib._f411e_.Cast<FTCircuit>().ToList();
                    Assert.Equal(3, symbols.Count);

                    Control view = Get<Control>(library, "_f401_");
                    view.Refresh();
                    Application.DoEvents();
                    // After a repaint every symbol must have a cached bitmap.
                    Assert.All(symbols, s => Assert.NotNull(s._f2b3f_.bmp));

                    Get<TextBox>(library, "_f1329_").Text = "valve";
                    // With search text "valve", _f2b3e_ is set only on cylinder, the one
                    // description without "valve"; clearing the text clears it on all.
                    Assert.Equal(new[] { "cylinder" }, symbols.Where(s => s._f2b3f_._f2b3e_).Select(s => s.description));
                    Get<TextBox>(library, "_f1329_").Text = "";
                    Assert.DoesNotContain(symbols, s => s._f2b3f_._f2b3e_);

                    library._f1191_(96);
                    view.Refresh();
                    Application.DoEvents();
                    // After _f1191_(96) each bitmap must be at least 96 × 0.9 = 86.4 pixels wide,
                    // and the frame's _f1a7c_._f20a6_ must hold 96.
                    Assert.All(symbols, s => Assert.True(s._f2b3f_.bmp != null && s._f2b3f_.bmp.Width >= 96 * 0.9, "symbol drawn at the new size"));
                    Assert.Equal(96, frame._f1a7c_._f20a6_);
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The library window's "expand all" on the standard tab and on a folder library: the
        /// first folder, folded by "collapse all", opens again.
        /// </summary>
        [Fact]
        public void ExpandAllOpensTheFoldersOfTheLibraryShown()
        {
            // The old install path is kept before being replaced with InstallFolder(), and
            // restored in finally.
            string folder = TempFolder(), inst = SharedResources.inst_path;
            Directory.CreateDirectory(Path.Combine(folder, "valves"));
            Assert.True(new XMLInOut(null)._f45cd_(Path.Combine(folder, "valves", "valve.circ"), new FTCircuit((FTKB)null) { description = "valve" }, null, false, false));
            SharedResources.inst_path = InstallFolder();
            try
            {
                Run(frame =>
                {
                    LibraryWindow library = frame.LibraryWindow;
                    TabControl tabs = Get<TabControl>(library, "_f1308_");
                    foreach (FTProject lib in new[] { library.StandardSymbolTree, library._f11e4_(folder) })
                    {
                        // The tab whose Tag is the library is selected so the menu items act on
                        // that library.
                        tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Tag == lib);
                        FTTreeNode first = lib._f411e_._f40c4_[0];
                        // _f130c_ must leave the first node's _f40c6_ true, and _f130b_ must then
                        // make it false, on both libraries.
                        Get<ToolStripMenuItem>(library, "_f130c_").PerformClick();
                        Assert.True(first._f40c6_);
                        Get<ToolStripMenuItem>(library, "_f130b_").PerformClick();
                        Assert.False(first._f40c6_);
                    }
                });
            }
            finally
            {
                SharedResources.inst_path = inst;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>An install without the standard library: a click in the library window's empty panel is taken.</summary>
        [Fact]
        public void ClickInTheLibraryWithoutStandardSymbolsIsTaken()
        {
            // The install is an empty temp folder; press and release at (20,20) on the empty panel
            // must not throw.
            RunInInstall(TempFolder(), frame =>
            {
                Control view = Get<Control>(frame.LibraryWindow, "_f401_");
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0);
                Call(frame.LibraryWindow, "_f11ff_", view, click);
                Call(frame.LibraryWindow, "_f120b_", view, click);
            });
        }

        /// <summary>A library file (made from a folder): a folder dragged onto its own subfolder stays where it was.</summary>
        [Fact]
        public void FolderDroppedOnItsOwnSubfolderStaysInPlace()
        {
            // The library file lives in a second temp folder, so saving it does not add to the
            // folder being loaded.
            string folder = TempFolder(), file = Path.Combine(TempFolder(), "parts.lib");
            Directory.CreateDirectory(Path.Combine(folder, "valves", "way"));
            Assert.True(new XMLInOut(null)._f45cd_(Path.Combine(folder, "valves", "way", "valve.circ"), new FTCircuit((FTKB)null) { description = "valve" }, null, false, false));
            try
            {
                Run(frame =>
                {
                    LibraryWindow library = frame.LibraryWindow;
                    // The folder library is saved as a .lib file and loaded again from that file,
                    // which is the library dragged in.
                    new XMLInOut(null).Save(file, library._f11e4_(folder), false, null);
                    FTProject lib = library._f11e4_(file);
                    // editing the library switched on
                    Assert.True(library._f11f8_(false));
                    Control view = Get<Control>(library, "_f401_");
                    // After _f130b_ and a repaint each node has a draw_rect, used below as press
                    // and release points.
                    Get<ToolStripMenuItem>(library, "_f130b_").PerformClick();
                    view.Refresh();
                    Application.DoEvents();
                    FTTreeNode valves = lib._f411e_._f40c4_.Single(), way = valves._f40c4_.Single();
                    Rectangle from = valves.draw_rect, to = way.draw_rect;
                    // Press at the centre of valves, release at the centre of its child way: a
                    // drop onto its own subfolder.
                    Call(library, "_f11ff_", view, new MouseEventArgs(MouseButtons.Left, 1, from.X + from.Width / 2, from.Y + from.Height / 2, 0));
                    Call(library, "_f120b_", view, new MouseEventArgs(MouseButtons.Left, 1, to.X + to.Width / 2, to.Y + to.Height / 2, 0));
                    // The tree must be unchanged: valves still the single top node, way still its
                    // single child with valves as parent.
                    Assert.Same(valves, Assert.Single(lib._f411e_._f40c4_));
                    Assert.Same(way, Assert.Single(valves._f40c4_));
                    Assert.Same(valves, way.Parent);
                });
            }
            finally
            {
                Directory.Delete(folder, true);
                // Removes the second temp folder holding parts.lib.
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }
    }
}
