/*
 * Checks the circuit page type on pages built in memory with no knowledge base. Small builders
 * make components with one pneumatic connector and, optionally, a line from it, plus a symbol
 * whose body is a single line; a bitmap check reads two pixels to tell whether that line was
 * drawn. The tests cover cloning with rewired connections, dropping of loose line ends,
 * designations given on insert, line crossings, cross-reference text, and writing a page to a
 * temporary .ct file and reading it back. One test changes the program-wide cross-reference format
 * and puts it back in a finally block, and the file tests delete their files afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using GalriVia;
using Xunit;

namespace Tests.Core
{
    public class CircuitTests
    {
        // a component at (x, y) with one connector at its center and, when given, a line
        // through the points (relative to the connector)
        static SydaRo Component(FTCircuit circ, string designation, double x, double y, params PointD[] line)
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component);
            comp.designation = designation;
            comp.GraphProps.origin = new PointD(x, y);
            SydaRo.ComponentGraphics._c1a4_ layer = comp.GraphProps._f345f_("default");
            FTConnector con = new FTConnector(FTObject._c2e0_.Pneumatic);
            // A zero extent gives the connector no size of its own on the component.
            con.GraphProps.extent = new _s20_(0, 0);
            con.component = comp;
            layer.AddConnector(con);
            if (line.Length > 0)
            {
                // The line belongs to the connector and points back to it. Its points are kept as
                // given, relative to the connector, so (0, 0) to (50, 0) ends at a component
                // placed 50 to the right.
                con.line = new FTLine();
                con.line.connector = con;
                con.line.GraphProps.point = new List<PointD>(line);
            }
            circ.Components.Add(comp);
            return comp;
        }

        [Fact]
        public void ACircuitIsClonedWithItsComponentsLinesAndConnections()
        {
            // A null knowledge base is enough for these in-memory pages.
            FTCircuit circ = new FTCircuit((FTKB)null);
            SydaRo a = Component(circ, "1V1", 0, 0, new PointD(0, 0), new PointD(50, 0));
            SydaRo b = Component(circ, "1A1", 50, 0);
            FTConnector ca = a.GetAllConnectors()[0], cb = b.GetAllConnectors()[0];
            // The connection is set on both sides, so the clone has a pair to rewire.
            ca.connection = cb;
            cb.connection = ca;

            // The result is a list of new components in the page's order, so index 0 is the copy
            // of 1V1.
            FTCircuit._c158_<SydaRo> copy = circ.Clone(true, true, true);

            Assert.Equal(2, copy.Count);
            SydaRo a2 = copy[0], b2 = copy[1];
            Assert.NotSame(a, a2);
            // A copy gets an ID of its own.
            Assert.NotEqual(a.ID, a2.ID);
            Assert.Equal("1V1", a2.designation);
            FTConnector ca2 = a2.GetAllConnectors()[0], cb2 = b2.GetAllConnectors()[0];
            // The copies are joined to each other, not to the originals, and the last assert shows
            // the originals' connection untouched.
            Assert.Same(cb2, ca2.connection);
            Assert.Same(ca2, cb2.connection);
            Assert.NotSame(ca.line, ca2.line);
            Assert.Same(ca2, ca2.line.connector);
            Assert.Same(ca, cb.connection);
        }

        // a line end with its two connectors on layer 0, joined to nothing
        static SydaRo LooseLineEnd(FTCircuit circ)
        {
            SydaRo end = new SydaRo(FTObject.ObjectType.LineEnd);
            SydaRo.ComponentGraphics._c1a4_ layer = end.GraphProps._f345f_("default");
            // Two connectors with neither a connection nor a line, so nothing holds this end in
            // place.
            for (int i = 0; i < 2; i++)
            {
                FTConnector con = new FTConnector(FTObject._c2e0_.Pneumatic);
                con.component = end;
                layer.AddConnector(con);
            }
            circ.Components.Add(end);
            return end;
        }

        [Fact]
        public void ALooseLineEndAfterOneOfAGroupIsRemoved()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            SydaRo grouped = LooseLineEnd(circ);
            // The group parent is the only difference between the two ends: the grouped one stays
            // and the other goes.
            grouped.GroupParent = Component(circ, "G", 0, 0);
            SydaRo loose = LooseLineEnd(circ);

            // The call reports true for this page, on which the loose end is taken away.
            Assert.True(circ.RemoveDanglingElements());

            Assert.Contains(grouped, circ.Components);
            Assert.DoesNotContain(loose, circ.Components);
        }

        [Fact]
        public void ANewComponentWithAUsedDesignationIsRenumbered()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            Component(circ, "Q", 0, 0);
            // The scratch page only holds the new component before it is inserted into the page
            // that already has a Q.
            FTCircuit scratch = new FTCircuit((FTKB)null);
            SydaRo added = Component(scratch, "Q", 100, 0);
            FTCircuit._c158_<SydaRo> new_comps = new FTCircuit._c158_<SydaRo>(1, 1.0) { added };

            // Inserting makes the repeated designation Q take the suffix _2.
            circ._f2e1b_(new_comps, false, true, false, false, false, null, false);

            Assert.Equal("Q_2", added.designation);
        }

        [Fact]
        public void ADetailedDesignationTakesThePageIdentifierAndTheNextFreeCounter()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            // With page identifier A and an existing A-K1 holding counter 1, the next free counter
            // is 2.
            circ._f119a_ = "A";
            Component(circ, "A-K1", 0, 0);
            SydaRo added = Component(new FTCircuit((FTKB)null), "K1", 100, 0);
            // These two fields carry what the test title calls a detailed designation, with K1 as
            // its counter part; after the insert they become A-K2 and K2.
            added._f3302_._f37c0_ = true;
            added._f3302_._f37bb_ = "K1";

            circ._f2e1b_(new FTCircuit._c158_<SydaRo>(1, 1.0) { added }, false, true, false, false, false, null, false);

            Assert.Equal("A-K2", added.designation);
            Assert.Equal("K2", added._f3302_._f37bb_);
        }

        [Fact]
        public void CrossingLinesAreFoundByRowAndColumn()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            // A runs along y 100 from x 0 to 300, and B runs down x 150 from y 0 to 200, so they
            // cross at (150, 100).
            Component(circ, "A", 0, 100, new PointD(0, 0), new PointD(300, 0));
            Component(circ, "B", 150, 0, new PointD(0, 0), new PointD(0, 200));
            // The four maps are filled by the call.
            Dictionary<int, List<Point>> byRow = null, byRowReversed = null, byColumn = null, byColumnReversed = null;
            bool direct = false;

            Assert.True(circ._f305a_(0, ref byRow, ref byRowReversed, ref byColumn, ref byColumnReversed, ref direct));

            // The crossing point is found under the row key 100, its y, and under the column key
            // 150, its x.
            Assert.Contains(new Point(150, 100), byRow[100]);
            Assert.Contains(new Point(150, 100), byColumn[150]);
        }

        [Fact]
        public void ACrossReferenceShowsDesignationPageAndColumn()
        {
            FTCircuit circ = new FTCircuit((FTKB)null);
            circ.description = "P2";
            SydaRo comp = Component(circ, "K1", 0, 0);
            // Of this tab-separated pair only the 3 shows up in the expected texts, as the %CL%
            // part.
            comp._f2f2_ = "3\t4";
            string format = SharedResources._f22b1_;
            // Each bracketed group gives its token's value after its literal prefix: K1 for the
            // ID, /P2 from the page description and .3 from the column.
            SharedResources._f22b1_ = "[%ID%][/%PG%][.%CL%]";
            try
            {
                Assert.Equal("K1/P2.3", FTCircuit._f3090_((FTProject)null, circ, comp, false, null));
                // the page's own format goes before the program's
                circ._f2d6c_ = false;
                circ._f22b1_ = "[%ID%][-%CL%]";
                Assert.Equal("K1-3", FTCircuit._f3090_((FTProject)null, circ, comp, false, null));
            }
            finally
            {
                // The program-wide format is shared static state, so it is restored for the other
                // tests.
                SharedResources._f22b1_ = format;
            }
        }

        // a component at (40, 40), 20 by 20, whose body is a line across its middle
        static SydaRo LineSymbol()
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component);
            comp.GraphProps.origin = new PointD(40, 40);
            comp.GraphProps.extent = new _s20_(20, 20);
            SydaRo.ComponentGraphics._c1a4_._s2a_ line = new SydaRo.ComponentGraphics._c1a4_._s2a_();
            // The line runs from x -10 to 10 around the body's middle, so the check below expects
            // ink at pixel (50, 50), the centre of the 20-by-20 box at (40, 40).
            line._f34df_ = SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Line;
            line.x1 = -10;
            line.x2 = 10;
            line.color = Color.Black;
            line.thickness = 1;
            line.style = LineStyle.STY_STDLINE;
            comp.GraphProps._f345f_("default")._f35db_(line);
            return comp;
        }

        // whether the component's drawing at zoom 1 shows its line (and nothing above it)
        static bool DrawsItsLine(SydaRo comp)
        {
            using (Bitmap bmp = new Bitmap(100, 100))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // Drawn at zoom 1 with no offset; Draw must report success.
                    Assert.True(comp.GraphProps.Draw(g, 1.0, new PointF(0, 0), null, Color.Transparent));
                }
                // The middle pixel has a dark red channel and the pixel 20 above it stays light:
                // the line is drawn in its place and nothing is inked above it.
                return bmp.GetPixel(50, 50).R < 128 && bmp.GetPixel(50, 30).R > 128;
            }
        }

        [Fact]
        public void AComponentIsDrawnIntoItsGraphics()
        {
            Assert.True(DrawsItsLine(LineSymbol()));
        }

        [Fact]
        public void ALabelRecordedWithoutAGraphicsIsInTheDrawing()
        {
            SydaRo comp = new SydaRo(FTObject.ObjectType.Component);
            comp.GraphProps.origin = new PointD(20, 40);
            comp.GraphProps.extent = new _s20_(60, 20);
            // the label painter (text centred on the component), as the Grafcet markings call it
            MethodInfo paint = typeof(SydaRo).GetMethod("_f3612_", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(Graphics), typeof(GalriVia.ComponentGraphics), typeof(double), typeof(double), typeof(Point), typeof(string), typeof(PointD),
                    typeof(SydaRo.ComponentGraphics._f343c_), typeof(SydaRo.ComponentGraphics._f343d_), typeof(Color) }, null);
            using (GalriVia.ComponentGraphics drawing = new GalriVia.ComponentGraphics())
            using (Bitmap bmp = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The Graphics argument is null, so the text can only reach the bitmap through the
                // recording ComponentGraphics, which is drawn afterwards.
                paint.Invoke(comp, new object[] { null, drawing, 2.0, 1.0, new Point(-50, -50), "MMMM", new PointD(),
                    SydaRo.ComponentGraphics._f343c_.Center, SydaRo.ComponentGraphics._f343d_.Center, Color.Transparent });
                g.Clear(Color.White);
                drawing.Draw(g, 0, 0);
                bool inked = false;
                // Any pixel with a red channel below 128 counts as ink from the label text.
                for (int x = 0; x < 100 && !inked; x++)
                    for (int y = 0; y < 100 && !inked; y++)
                        inked = bmp.GetPixel(x, y).R < 128;
                Assert.True(inked);
            }
        }

        /// <summary>
        /// A page written as the program saves it (XMLInOut._f45cd_, to a ".ct" file) is read
        /// back whole through the FTCircuit(file, kb) constructor, which the library window and
        /// project folders use: components, their connectors joined by a line, a designation
        /// label, the page properties and its drawing frame; not the undo steps of the editing.
        /// </summary>
        [Fact]
        public void APageSavedByTheProgramIsReadBackWholeAsACircuitFile()
        {
            // These page properties are checked again after the file is read back.
            FTCircuit circ = new FTCircuit((FTKB)null) { description = "Feed", _f2c91_ = "K", _fdee_ = 2.0 };
            SydaRo a = Component(circ, "1V1", 0, 0, new PointD(0, 0), new PointD(50, 0));
            SydaRo b = Component(circ, "1A1", 50, 0);
            FTConnector ca = a.GetAllConnectors()[0], cb = b.GetAllConnectors()[0];
            ca.connection = cb;
            cb.connection = ca;
            // The label becomes the page's third component and must come back linked to 1V1 with
            // the same text.
            SydaRo label = a._f317f_(null, circ, true, null);
            SydaRo frame = new SydaRo(FTObject.ObjectType.Component) { designation = "frame" };
            // The frame is the fourth component and reads back on layer 0 with the frame's name
            // and file.
            circ.SetDrawingFrameComponents(new FTCircuit._c158_<SydaRo> { frame }, "A4 frame");
            circ._f2d37_.file_name = "a4.ct";
            // an undo step of the editing session is not written with the page
            circ.BackupProperties();
            // Backing up and then recording creates an undo step on the page, which must be
            // neither in the file's text nor in the page read back.
            circ.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
            // a symbol copied as the library window hands it over keeps the render cache of its
            // drawing on screen, which is drawn again from its own primitives once read back
            FTCircuit lib = new FTCircuit((FTKB)null);
            lib.Components.Add(LineSymbol());
            // Cloned the way the library window hands symbols over; the copy must draw its line
            // both before saving and, as the fifth component, after reading back.
            SydaRo symbol = lib.Clone(true, true, true)[0];
            circ.Components.Add(symbol);
            Assert.True(DrawsItsLine(symbol));
            string file = Path.Combine(Path.GetTempPath(), "page-" + System.Guid.NewGuid().ToString("N") + ".ct");
            try
            {
                Assert.True(new XMLInOut(null)._f45cd_(file, circ, null, true, false));
                FTKB kb = new FTKB();
                FTCircuit back = new FTCircuit(file, kb);

                // The reader keeps the path and the knowledge base it was given.
                Assert.Equal(file, back.file_name);
                Assert.Same(kb, back._f1238_);
                Assert.Equal(new[] { "Feed", "K" }, new[] { back.description, back._f2c91_ });
                Assert.Equal(2.0, back._fdee_);
                // Component IDs come back in the same order, which the index-based checks below
                // rely on.
                Assert.Equal(circ.Components.Select(c => c.ID), back.Components.Select(c => c.ID));
                SydaRo a2 = back.Components[0], b2 = back.Components[1], label2 = back.Components[2], frame2 = back.Components[3];
                Assert.Equal(new[] { "1V1", "1A1" }, new[] { a2.designation, b2.designation });
                FTConnector ca2 = a2.GetAllConnectors().Single(), cb2 = b2.GetAllConnectors().Single();
                Assert.Same(cb2, ca2.connection);
                Assert.Same(ca2, cb2.connection);
                Assert.Same(ca2, ca2.line.connector);
                Assert.Equal(50, ca2.line.GraphProps.point[1].X);
                Assert.Same(label2, a2._f3318_);
                Assert.Equal(label.GraphProps.text_box._f2e86_, label2.GraphProps.text_box._f2e86_);
                Assert.Equal(0, frame2.GraphProps.layer);
                Assert.Equal("frame", frame2.designation);
                Assert.Equal(new[] { "A4 frame", "a4.ct" }, new[] { back._f2d37_._f3418_, back._f2d37_.file_name });
                Assert.DoesNotContain("UndoStep", File.ReadAllText(file));
                Assert.Empty(back.undo_steps);
                Assert.True(DrawsItsLine(back.Components[4]));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A symbol page of the library, copied onto another page (the library window hands over
        /// circuit.Clone) and saved afterwards, is written with its own objects only: the links the
        /// copy keeps to it while cloning do not take the other page's objects into its file.
        /// </summary>
        [Fact]
        public void ASymbolPageSavedAfterItWasCopiedOntoAnotherPageHoldsOnlyItsOwnObjects()
        {
            FTCircuit symbol = new FTCircuit((FTKB)null) { description = "valve" };
            Component(symbol, "1V1", 0, 0);
            string file = Path.Combine(Path.GetTempPath(), "symbol-" + System.Guid.NewGuid().ToString("N") + ".ct");
            try
            {
                Assert.True(new XMLInOut(null)._f45cd_(file, symbol, null, true, false));
                // The text written before any cloning is the reference.
                string alone = File.ReadAllText(file);
                FTCircuit page = new FTCircuit((FTKB)null);
                // The copies go onto another page while the cloning links them to the symbol page.
                foreach (SydaRo copy in symbol.Clone(true, true, true)) page.Components.Add(copy);
                // Saving the symbol page again to the same path must give exactly the same text.
                Assert.True(new XMLInOut(null)._f45cd_(file, symbol, null, true, false));
                Assert.Equal(alone, File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
