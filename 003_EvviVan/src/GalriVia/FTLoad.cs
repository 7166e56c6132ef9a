/*
 * Reads older-format files into the program's object model and adjusts components after loading.
 * The In reader turns each .pic file into drawing commands that LoadPicComponents maps to graphic
 * primitives for one symbol per file. LoadProject walks the sections of a project file, resolves
 * each listed circuit path and builds an FTCircuit for it. The remaining helpers do post-load
 * fixes: shifting a component onto a connector, copying link attributes to a label connector,
 * stripping text graphics, grouping connectors by designation, and rebuilding a cylinder from
 * template layers before deriving its parameters. In keeps static state shared by every caller, so
 * each file needs its own Open, ReadLine and Close sequence, and two files must never be read
 * interleaved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;


namespace GalriVia
{
    public partial class LegacyCircuitReader
    {
        // the parts of an older project file, in the order they follow each other
        enum ProjectSection
        {
            None,
            /// <summary>
            /// After the [DESCRIPTION] header, LoadProject reads the next three lines as
            /// description, user and client, stepping Description to User to Client and back to
            /// None on each line.
            /// </summary>
            Description,
            User,
            Client,
            /// <summary>
            /// Unlike the description states, this one stays set, so every line after [CIRCUIT
            /// DIAGRAMS] is tried as a circuit file path until another bracketed line appears.
            /// </summary>
            Circuits,
        }

        /// <summary>
        /// Line reader of the picture (.pic) files: the whole file is read on Open and handed out
        /// line by line.
        /// </summary>
        static class In
        {
            /// <summary>
            /// Holds the whole file, and is null when nothing is open, which makes ReadLine return
            /// null and HasMoreLines false.
            /// </summary>
            static string[] lines;
            /// <summary>
            /// Index of the next line to hand out; it is reset by both Open and Close.
            /// </summary>
            static int pos;

            public static void Open(string path)
            {
                // Opening replaces any file that is still open, because the state is static and
                // not kept per caller.
                lines = File.ReadAllLines(path, Encoding.Default);
                pos = 0;
            }

            public static string ReadLine()
            {
                // The post-increment hands out the current line and moves on, so repeated calls
                // walk the file once and then keep returning null.
                return lines != null && pos < lines.Length ? lines[pos++] : null;
            }

            public static bool HasMoreLines
            {
                get { return lines != null && pos < lines.Length; }
            }

            public static void Close()
            {
                // Dropping the array frees the file contents and makes any later ReadLine return
                // null until the next Open.
                lines = null;
                pos = 0;
            }
        }

        /// <summary>
        /// Looks up the component stored for con1 and moves its origin by the offset between con1
        /// and that component's first connector on its first layer, so the connector lands on con1.
        /// For example, con1 at (10,5) and the connector at (8,5) give diff (2,0), so origin.X
        /// grows by 2 and origin.Y stays the same. The results of the FTObject._f33ba_ calls are
        /// not used. Any exception, such as an empty layer or connector array, is swallowed, and
        /// the component keeps whatever offset had been applied by then.
        /// </summary>
        static void CheckZeroDistanceStops(FTConnector con1, Dictionary<FTConnector, SydaRo> terminators)
        {
            try
            {
                if (terminators.ContainsKey(con1))
                {
                    SydaRo comp = terminators[con1];
                    var connectorComp = comp.GraphProps.Layers[0]._f35b5_[0];
                    if (connectorComp != null)
                    {
                        var diff = new PointD(con1.Center.X - connectorComp.Center.X, con1.Center.Y - connectorComp.Center.Y);
                        comp.GraphProps.origin.X += diff.X;
                        FTObject._f33ba_(1, 360 - comp.GraphProps.rotation, diff.X, diff.Y);
                        comp.GraphProps.origin.Y += diff.Y;
                        FTObject._f33ba_(0, 360 - comp.GraphProps.rotation, diff.X, diff.Y);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Values of the indexed attributes "link-type" and "link-descr" are read as
        /// "connectorName:value", starting at index 0 and stopping when GetAttribute returns null.
        /// The first entry whose name resolves through comp._f3853_ to label_con sets filterType or
        /// description. For example, "A1:air" sets filterType to "air" only when _f3853_("A1")
        /// returns label_con itself. A value with an extra colon splits into more than two parts
        /// and is skipped. A null definition changes nothing.
        /// </summary>
        static void SetLabelLink(SydaRo comp, FTKB._c1d0_ definition, FTConnector label_con)
        {
            if (definition != null)
            {
                int num = 0;
                string attrib;
                while ((attrib = definition.GetAttribute("link-type", num++)) != null)
                {
                    string[] strArr = attrib.Split(new char[] { ':' });
                    if (strArr.Length == 2 && comp._f3853_(strArr[0]) == label_con)
                    {
                        // ExtraInfo is created lazily, so connectors that never get a link keep
                        // extra as null.
                        if (label_con.extra == null)
                        {
                            label_con.extra = new FTConnector.ExtraInfo();
                        }
                        label_con.extra.filterType = strArr[1];
                        break;
                    }
                }
                // The counter is reset because the second attribute list is indexed from 0 on its
                // own.
                num = 0;
                while ((attrib = definition.GetAttribute("link-descr", num++)) != null)
                {
                    string[] strArr = attrib.Split(new char[] { ':' });
                    if (strArr.Length == 2 && comp._f3853_(strArr[0]) == label_con)
                    {
                        if (label_con.extra == null)
                        {
                            label_con.extra = new FTConnector.ExtraInfo();
                        }
                        label_con.extra.description = strArr[1];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// remove all text gdps from the layers
        /// </summary>
        /// <param name="comp"></param>
        static void ClearGraphics(SydaRo comp)
        {
            // For each layer, every primitive whose kind is not Text is copied into a new list.
            // That list is passed to _f35d9_ only after the enumeration has finished, so the loop
            // never changes the collection it is walking.
            foreach (SydaRo.ComponentGraphics._c1a4_ layer in comp.GraphProps.Layers)
            {
                List<SydaRo.ComponentGraphics._c1a4_._s2a_> gdplist = new List<SydaRo.ComponentGraphics._c1a4_._s2a_>();
                foreach (SydaRo.ComponentGraphics._c1a4_._s2a_ gdp in layer._f35d6_)
                {
                    if (gdp._f34df_ != SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Text)
                    {
                        gdplist.Add(gdp);
                    }
                }
                layer._f35d9_(gdplist);
            }
        }

        /// <summary>
        /// Groups connectors by designation, and connectors with a null or empty designation are
        /// skipped. Two connectors both designated "X1" end up as labels["X1"] = [first, second].
        /// Passing the same connector twice adds it twice.
        /// </summary>
        static void TryGetConnectorLabel(Dictionary<string, List<FTConnector>> labels, FTConnector con)
        {
            if (!String.IsNullOrEmpty(con.designation))
            {
                string name = con.designation;
                if (labels.ContainsKey(name))
                {
                    labels[name].Add(con);
                    return;
                }
                labels.Add(name, new List<FTConnector>() { con });
            }
        }

        static string GetParseName(string attrib)
        {
            string str = null;
            return str;
        }

        /// <summary>
        /// load the symbols of all pic files in a directory
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static FTCircuit._c158_<SydaRo> LoadPicComponents(string path)
        {
            FTCircuit._c158_<SydaRo> comp = new FTCircuit._c158_<SydaRo>();
            // One buffer of 100000 primitives is reused for every file. The index restarts at 0
            // per file, and only the first index entries are handed to _f35da_. A single file with
            // more drawing lines than that makes the write past the end throw
            // IndexOutOfRangeException, which nothing here catches.
            SydaRo.ComponentGraphics._c1a4_._s2a_[] gamFields = new SydaRo.ComponentGraphics._c1a4_._s2a_[100000];
            // A fixed en-US format with '.' as the separator makes "12.5" parse the same on every
            // machine culture.
            NumberFormatInfo formatProvider = new CultureInfo("en-US", false).NumberFormat;
            formatProvider.NumberDecimalSeparator = ".";
            // A missing directory yields null rather than an empty collection, so callers have to
            // test for both.
            if (!Directory.Exists(path))
            {
                return null;
            }

            string[] pics = Directory.GetFiles(path, "*.pic");
            if (pics == null)
            {
                return null;
            }
            foreach (string s in pics)
            {
                In.Open(s);
                // The first line is a space-separated header of four numbers: width, height and
                // the two origin offsets. An empty file makes ReadLine return null and the Split
                // call throw. Because the split is on single spaces, a doubled space produces an
                // empty field that double.Parse rejects.
                string[] strArray = In.ReadLine().Split(new char[] { ' ' });
                double num = double.Parse(strArray[0], formatProvider);
                double num2 = double.Parse(strArray[1], formatProvider);
                double num3 = double.Parse(strArray[2], formatProvider);
                double num4 = double.Parse(strArray[3], formatProvider);
                // Every coordinate is mapped as value + offset - half extent, which centres the
                // symbol on its origin. With the header "40 20 5 3", a point (0,0) becomes
                // (0+5-20, 0+3-10) = (-15,-7).
                double x = num / 2;
                double y = num2 / 2;
                int index = 0;
                // All primitives of every file get the same width, SharedResources._f31e3_,
                // because the file format carries no width.
                double lineWidth = SharedResources._f31e3_;
                while (In.HasMoreLines)
                {
                    strArray = In.ReadLine().Split(new char[] { ' ' });
                    // The keyword must be the first field with this exact case and have at least
                    // the listed number of fields. Extra fields are ignored, and lines with
                    // unknown keywords or too few fields are skipped silently.
                    if (strArray.Length >= 5 && strArray[0] == "LINE")
                    {
                        double sx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double sy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        double ex = (double.Parse(strArray[3], formatProvider) + num3) - x;
                        double ey = (double.Parse(strArray[4], formatProvider) + num4) - y;
                        PointD svg_sp = new PointD(sx, sy);
                        PointD svg_ep = new PointD(ex, ey);
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        gamFields[index++].AddLine(svg_sp, svg_ep, lineWidth, System.Drawing.Color.Black, LineStyle.STY_STDLINE, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                    }
                    else if (strArray.Length >= 5 && strArray[0] == "DASHEDLINE")
                    {
                        double sx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double sy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        double ex = (double.Parse(strArray[3], formatProvider) + num3) - x;
                        double ey = (double.Parse(strArray[4], formatProvider) + num4) - y;
                        var svg_sp = new PointD(sx, sy);
                        var svg_ep = new PointD(ex, ey);
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        gamFields[index++].AddLine(svg_sp, svg_ep, lineWidth, System.Drawing.Color.Black, LineStyle.STY_DASH, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                    }
                    else if (strArray.Length >= 5 && strArray[0] == "DOTTEDLINE")
                    {
                        double sx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double sy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        double ex = (double.Parse(strArray[3], formatProvider) + num3) - x;
                        double ey = (double.Parse(strArray[4], formatProvider) + num4) - y;
                        PointD svg_sp = new PointD(sx, sy);
                        PointD svg_ep = new PointD(ex, ey);
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        gamFields[index++].AddLine(svg_sp, svg_ep, lineWidth, System.Drawing.Color.Black, LineStyle.STY_DOT, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                    }
                    else if (strArray.Length >= 5 && strArray[0] == "DASHDOTTEDLINE")
                    {
                        double sx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double sy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        double ex = (double.Parse(strArray[3], formatProvider) + num3) - x;
                        double ey = (double.Parse(strArray[4], formatProvider) + num4) - y;
                        PointD svg_sp = new PointD(sx, sy);
                        PointD svg_ep = new PointD(ex, ey);
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        gamFields[index++].AddLine(svg_sp, svg_ep, lineWidth, System.Drawing.Color.Black, LineStyle.STY_DASHDOT, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                    }
                    else if (strArray.Length >= 4 && strArray[0] == "CIRCLE")
                    {
                        double cx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double cy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        // The radius is a length, so it is parsed without the offset and
                        // half-extent shift that positions use.
                        double radius = double.Parse(strArray[3], formatProvider);
                        PointD c = new PointD(cx, cy);
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        // A plain CIRCLE gets a black outline and a transparent fill.
                        gamFields[index++]._f333d_(c, radius, lineWidth, System.Drawing.Color.Black, System.Drawing.Color.Transparent, LineStyle.STY_STDLINE, true);
                    }
                    else if (strArray.Length >= 5 && strArray[0] == "FILLEDCIRCLE")
                    {
                        double cx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double cy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        double radius = double.Parse(strArray[3], formatProvider);
                        PointD c = new PointD(cx, cy);
                        // The fifth field is an integer parsed with the current culture, not
                        // formatProvider. _f3e66_ turns it into one colour that is used for both
                        // the outline and the fill.
                        var colorValue = _f3e66_(int.Parse(strArray[4]));
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        gamFields[index++]._f333d_(c, radius, lineWidth, colorValue, colorValue, LineStyle.STY_STDLINE, true);
                    }
                    else if (strArray.Length >= 9 && strArray[0] == "POLYLINE")
                    {
                        double sx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double sy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        double c1x = (double.Parse(strArray[3], formatProvider) + num3) - x;
                        double c1y = (double.Parse(strArray[4], formatProvider) + num4) - y;
                        double cx = (double.Parse(strArray[5], formatProvider) + num3) - x;
                        double cy = (double.Parse(strArray[6], formatProvider) + num4) - y;
                        double ex = (double.Parse(strArray[7], formatProvider) + num3) - x;
                        double ey = (double.Parse(strArray[8], formatProvider) + num4) - y;
                        PointD psp = new PointD(sx, sy);
                        PointD pc1 = new PointD(c1x, c1y);
                        PointD pc = new PointD(cx, cy);
                        PointD pep = new PointD(ex, ey);
                        System.Drawing.Color cl = System.Drawing.Color.Black;
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        // When FTCompare._f3e3c_ returns false for the last two points under
                        // FTCompare.Epsilon, all four points go to AddBezier. Otherwise the end
                        // point is dropped and only three points are passed.
                        if (!FTCompare._f3e3c_(pc, pep, FTCompare.Epsilon))
                        {
                            PointD[] carray = { psp, pc1, pc, pep };
                            gamFields[index++].AddBezier(carray, lineWidth, cl, cl, LineStyle.STY_STDLINE, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                        }
                        else
                        {
                            PointD[] carray = { psp, pc1, pc };
                            gamFields[index++].AddBezier(carray, lineWidth, cl, cl, LineStyle.STY_STDLINE, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
                        }
                    }
                    else if (strArray.Length >= 6 && strArray[0] == "ARC")
                    {
                        // The centre is shifted like every other position, while the radius and
                        // the begin and end values are passed on exactly as read.
                        double cx = (double.Parse(strArray[1], formatProvider) + num3) - x;
                        double cy = (double.Parse(strArray[2], formatProvider) + num4) - y;
                        double radius = double.Parse(strArray[3], formatProvider);
                        double bArc = double.Parse(strArray[4], formatProvider);
                        double eArc = double.Parse(strArray[5], formatProvider);
                        PointD c = new PointD(cx, cy);
                        gamFields[index] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
                        gamFields[index++]._f333f_(c, radius, bArc, eArc, lineWidth, System.Drawing.Color.Black, System.Drawing.Color.Transparent, LineStyle.STY_STDLINE, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);

                    }
                }
                // Close is reached only after the whole file parses. If a parse throws, the
                // exception leaves this method and In keeps the lines until the next Open replaces
                // them.
                In.Close();
                // The component name is the text after the last backslash, with the extension
                // kept, so "C:\\sym\\valve.pic" becomes "valve.pic". A path with no backslash
                // gives LastIndexOf -1, and the +1 then keeps the whole string.
                string comp_name = s.Substring(s.LastIndexOf('\\') + 1);
                var newComp = new SydaRo(FTObject.ObjectType.NA);
                newComp.ComponentName = comp_name;
                // The header offsets become the component origin and the width and height become
                // its extent, which matches the centring applied to each coordinate above.
                newComp.GraphProps.origin = new PointD(num3, num4);
                newComp.GraphProps.extent = new _s20_(num, num2);
                // Only the first index entries of the shared buffer belong to this file.
                newComp.GraphProps._f35da_(gamFields, 0, index);
                comp.Add(newComp);
            }
            return comp;
        }
        /// <summary>
        /// load project file
        /// </summary>
        /// <param name="path"></param>
        /// <param name="Kb"></param>
        /// <param name="solutionRootDir"></param>
        /// <returns></returns>
        public static FTProject LoadProject(string path, FTKB Kb, string solutionRootDir, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val)
        {
            try
            {
                if (File.Exists(path))
                {
                    string[]  MakLines;
                    // A missing file or an empty file skips all parsing and ends at the null
                    // return below.
                    if ((MakLines = File.ReadAllLines(path, Encoding.Default)).Length != 0)
                    {
                        string description = null;
                        string user = null;
                        string client = null;
                        string projectDir = Path.GetDirectoryName(path);
                        // Despite its name, this list holds resolved circuit file paths, in file
                        // order.
                        var terminators = new ArrayList(MakLines.Length);
                        ProjectSection sectionID = ProjectSection.None;
                        foreach (string line in MakLines)
                        {
                            string name = line;
                            // One leading and one trailing quote are removed, so "\"a b\"" becomes
                            // a b.
                            if (name.StartsWith("\""))
                            {
                                name = name.Remove(0, 1);
                            }
                            if (name.EndsWith("\""))
                            {
                                name = name.Remove(name.Length - 1);
                            }
                            // The section states are checked before the header tests below, so a
                            // header line is never stored as data. The header tests still run on
                            // data lines too, so a user or client line starting with '[' also
                            // stops parsing.
                            if (sectionID == ProjectSection.Description)
                            {
                                description = name;
                                sectionID = ProjectSection.User;
                            }
                            else if (sectionID == ProjectSection.User)
                            {
                                user = name;
                                sectionID = ProjectSection.Client;
                            }
                            else if (sectionID == ProjectSection.Client)
                            {
                                client = name;
                                sectionID = ProjectSection.None;
                            }
                            else if (sectionID == ProjectSection.Circuits)
                            {
                                // A circuit path is tried in a fixed order: first as written, then
                                // under projectDir with leading slashes removed, then under
                                // projectDir with only the file name, and last under
                                // solutionRootDir. A line that resolves nowhere is dropped without
                                // notice.
                                if (File.Exists(name))
                                {
                                    terminators.Add(name);
                                }
                                else
                                {
                                    if (name.StartsWith("\\") || name.StartsWith("/"))
                                    {
                                        name = name.TrimStart(new char[] { '\\', '/' });
                                    }
                                    string path2 = Path.Combine(projectDir, name);
                                    if (File.Exists(path2))
                                    {
                                        terminators.Add(path2);
                                    }
                                    else
                                    {
                                        path2 = Path.Combine(projectDir, Path.GetFileName(name));
                                        if (File.Exists(path2))
                                        {
                                            terminators.Add(path2);
                                        }
                                        else
                                        {
                                            // A null solutionRootDir makes Path.Combine throw
                                            // here, and the outer catch then turns the whole load
                                            // into null. This happens only when the first three
                                            // candidates did not exist.
                                            path2 = Path.Combine(solutionRootDir, name);
                                            if (File.Exists(path2))
                                            {
                                                terminators.Add(path2);
                                            }
                                        }
                                    }
                                }
                            }
                            if (name == "[DESCRIPTION]")
                            {
                                sectionID = ProjectSection.Description;
                            }
                            else if (name == "[CIRCUIT DIAGRAMS]")
                            {
                                sectionID = ProjectSection.Circuits;
                            }
                            else if (name.StartsWith("["))
                            {
                                // Any other bracketed line ends parsing completely, so later
                                // sections are never read and plain lines outside a section are
                                // ignored.
                                break;
                            }
                        }
                        // Progress starts at 0 and, after circuit k of n, reports k*100/n. For
                        // example, four circuits report 0, 25, 50, 75 and 100.
                        int nr = 0;
                        if (set_progress_val != null)
                        {
                            // The count check avoids division by zero when no circuit path
                            // resolved, and 0 is reported in that case.
                            int val = terminators.Count < 1 ? 0 : nr * 100 / terminators.Count;
                            set_progress_val(val);
                            nr++;
                        }
                        {
                            var projectTree = new FTTreeNode(null);
                            projectTree._f3831_ = new List<SydaRo.ComponentAttribute>(3);

                            // User and client attributes are added only when their lines were
                            // found and are non-empty.
                            if (user != null && user.Length > 0)
                            {
                                projectTree._f3831_.Add(new SydaRo.ComponentAttribute("User", user, ""));
                            }
                            if (client != null && client.Length > 0)
                            {
                                projectTree._f3831_.Add(new SydaRo.ComponentAttribute("Client", client, ""));
                            }
                            var circuits = new List<FTCircuit>(terminators.Count);
                            foreach (string circfile in terminators)
                            {
                                // An exception from the FTCircuit constructor is not handled per
                                // circuit. It aborts the whole load, and the outer catch makes the
                                // method return null.
                                FTCircuit circuit = new FTCircuit(circfile, Kb);
                                if (circuit != null)
                                {
                                    circuits.Add(circuit);
                                }
                                if (set_progress_val != null)
                                {
                                    int val = terminators.Count < 1 ? 0 : nr * 100 / terminators.Count;
                                    set_progress_val(val);
                                    nr++;
                                }
                            }
                            projectTree.Circuits = circuits;
                            var project = new FTProject(projectTree);
                            project.file_name = path;
                            // The description is applied only when non-empty, so a blank
                            // description line leaves _f411e_.text as FTProject set it.
                            if (description != null && description.Length > 0)
                            {
                                project._f411e_.text = description;
                            }
                            return project;
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached for a missing or empty file, for any exception, and when no return occurs
            // above.
            return null;
        }
        /// <summary>
        /// Setup a lot of prefabricated data out of the template lib_wnd_SymbolTemplateCyl.
        /// Because SydaRo.AssembleCylinder supplies the template Gdp's to a lot of different components,
        /// it has to be modified. Therefor the templates are copied and stored.
        /// </summary>
        /// <param name="lib_wnd_SymbolTemplateCyl"></param>
        /// <returns></returns>
        static Dictionary<string, SydaRo> SetupTemplateComps(SydaRo lib_wnd_SymbolTemplateCyl)
        {
            // One single-layer component is made per template layer and keyed by the layer name. A
            // repeated layer name makes Dictionary.Add throw ArgumentException, which only
            // SetupCylinder's catch handles.
            Dictionary<string, SydaRo> dict = new Dictionary<string, SydaRo>();
            foreach (SydaRo.ComponentGraphics._c1a4_ layer in lib_wnd_SymbolTemplateCyl.GraphProps.Layers)
            {
                SydaRo newTemplateComp = new SydaRo(FTObject.ObjectType.Component);
                newTemplateComp.GraphProps.Layers = new SydaRo.ComponentGraphics._c1a4_[1];
                SydaRo.ComponentGraphics._c1a4_ layerCopy = layer.Clone(true, true);
                // copy template
                newTemplateComp.GraphProps.Layers[0] = layerCopy;
                // The copy's reference point is set to zero so that each template sits at its own
                // origin. Its extent is then measured from the copied layer alone.
                layerCopy.reference_x = layerCopy.reference_y = 0;
                var extent = layerCopy.GetRealExtent();
                newTemplateComp.GraphProps.extent = new _s20_(extent.Width, extent.Height);
                dict.Add(layer.name, newTemplateComp);
            }
            return dict;
        }

        /// <summary>
        /// Rebuilds a cylinder symbol from the template layers according to its parameters and
        /// attributes, then moves it back onto its old fluid connector and derives areas, masses
        /// and forces. Any failure, such as a template layer name missing from the dictionary, is
        /// swallowed, and the component keeps whatever state had been reached.
        /// </summary>
        static void SetupCylinder(SydaRo comp, SydaRo lib_wnd_SymbolTemplateCyl, FTCircuit._c158_<SydaRo> circ_comps)
        {
            try
            {
                string conName = null; // will determine wich connector location is important
                PointD cyl_connPoint = new PointD();
                // we need connection point
                foreach (SydaRo.ComponentGraphics._c1a4_ mo in comp.GraphProps.Layers)
                {
                    // The flag carries the inner break out of the layer loop, so only the first
                    // Pneumatic or Hydraulic connector found is used. The layer holding it is
                    // renamed "CON".
                    bool doexit = false;
                    if (mo._f35b5_ != null)
                    {
                        foreach (FTConnector con in mo._f35b5_)
                        {
                            if (con._f274a_ == FTObject._c2e0_.Pneumatic ||
                                con._f274a_ == FTObject._c2e0_.Hydraulic)
                            {
                                conName = con._f2c81_;
                                cyl_connPoint = con.Center;
                                mo.name = "CON";
                                doexit = true;
                                break;
                            }
                        }
                    }
                    if (doexit) break;
                }
                Dictionary<string, SydaRo> dict = SetupTemplateComps(lib_wnd_SymbolTemplateCyl);
                bool foundConnectorBoth = false;
                bool foundConnectorRight = false;
                bool foundConnectorLeft = false;
                bool foundSpringLeft = false;
                bool foundSpringRight = false;
                bool foundDampingLeft = false;
                bool foundDampingLeftAdj = false;
                bool foundDampingRight = false;
                SydaRo pedCylMech_template = null;
                SydaRo pedCylRod_template = null;
                // template3 starts as PRS_1 and is cleared only for cylNumber 0. Each dict lookup
                // throws KeyNotFoundException if the template lacks that layer.
                SydaRo template3 = dict["PRS_1"];
                // Exactly one connector flag is set. Because && binds tighter than ||, the first
                // test means "name ends in CylinderDA, or both connector_left and
                // connector_right". The right-only case also covers names ending in CylinderSA_SE,
                // and everything else counts as left.
                if (comp._f32fc_.MoName.EndsWith("CylinderDA") ||
                    comp._f32fc_._f3753_("connector_left") && comp._f32fc_._f3753_("connector_right"))
                {
                    foundConnectorBoth = true;
                }
                else if (comp._f32fc_.MoName.EndsWith("CylinderSA_SE") ||  comp._f32fc_._f3753_("connector_right"))
                {
                    foundConnectorRight = true;
                }
                else
                {
                    foundConnectorLeft = true;
                }

                // Without a cylNumber parameter the method stops before assembling, and the layer
                // rename is the only change made.
                if (!comp._f32fc_._f3755_("cylNumber", out int num))
                {
                    return;
                }

                bool rod_left = comp._f32fc_._f3753_("rod_left");
                bool rod_right = comp._f32fc_._f3753_("rod_right");
                // The mechanical template is picked as follows. Number 0 gives CT_S_0, drops
                // template3 and rewrites cylNumber to 1. Number 2 gives CT_T_2_2 with rods on both
                // sides and CT_T_1 otherwise. Any other number gives CT_S_2 with both rods and
                // CT_S_1 otherwise, so 3 with only rod_left gives CT_S_1.
                if (num == 0)
                {
                    pedCylMech_template = dict["CT_S_0"];
                    template3 = null;
                    
                    comp._f32fc_._f38e8_("cylNumber", 1);
                }
                else if (num == 2)
                {
                    if (rod_left && rod_right)
                    {
                        pedCylMech_template = dict["CT_T_2_2"];
                    }
                    else
                    {
                        pedCylMech_template = dict["CT_T_1"];
                    }
                }
                else if (rod_left && rod_right)
                {
                    pedCylMech_template = dict["CT_S_2"];
                }
                else
                {
                    pedCylMech_template = dict["CT_S_1"];
                }
                // Attributes count as set only when equal to "T". Sensing alone gives PS_2,
                // sensing with coupling gives PS_3, sledge alone gives PS_4, and sensing with
                // sledge gives PS_5. No flags, coupling alone, coupling with sledge, or all three
                // fall back to PS_1.
                bool sensor = comp.GetAttributeValue("SENSING") == "T";
                bool coupling = comp.GetAttributeValue("COUPLING") == "T";
                bool sledge = comp.GetAttributeValue("SLEDGE") == "T";
                if (sensor && !coupling && !sledge)
                {
                    pedCylRod_template = dict["PS_2"];
                }
                else if (sensor && coupling && !sledge)
                {
                    pedCylRod_template = dict["PS_3"];
                }
                else if (!sensor && !coupling && sledge)
                {
                    pedCylRod_template = dict["PS_4"];
                }
                else if (sensor && !coupling && sledge)
                {
                    pedCylRod_template = dict["PS_5"];
                }
                else
                {
                    pedCylRod_template = dict["PS_1"];
                }
                foundSpringLeft = comp._f32fc_._f3753_("spring_left");
                foundSpringRight = comp._f32fc_._f3753_("spring_right");
                foundDampingLeft = comp._f32fc_._f3753_("damping_left");
                foundDampingLeftAdj = comp.GetAttributeValue("DAMPING_ADJ_L") == "T";
                foundDampingRight = comp._f32fc_._f3753_("damping_right");
                var parameterReal = comp._f32fc_._f14a6_("xStart");
                var parameterReal2 = comp._f32fc_._f14a6_("xMax");
                comp.AssembleCylinder(circ_comps, true,
                    parameterReal.GetMoUnitValue(), parameterReal2.GetMoUnitValue(),
                    foundConnectorLeft, foundConnectorRight, foundConnectorBoth,
                    foundSpringLeft, foundSpringRight, foundDampingLeft, foundDampingLeftAdj, foundDampingRight,
                    pedCylMech_template, pedCylRod_template, template3);
                comp.DKI.sym_name = "CONFCYL";
                if (comp._f367c_ == null)
                {
                    comp._f367c_ = new SydaRo._c1a1_();
                }
                comp._f367c_._f50d_ = "cylinder";
                // After assembly, the connector with the remembered name is moved back to where
                // the old one was. Old (50,20) and new (46,20) shift the origin by (4,0), so
                // attached lines still meet it.
                if (conName != null)
                {
                    FTConnector conn = comp._f3853_(conName);
                    if (conn != null)
                    {
                        comp.GraphProps.origin.Offset(cyl_connPoint.X - conn.Center.X, cyl_connPoint.Y - conn.Center.Y);
                        comp.GraphProps._f3597_();
                    }
                }
                // For each connected connector, break points are updated on whichever side owns
                // the line: the connector itself if it has one, otherwise its partner.
                foreach (FTConnector connector in comp.GetAllConnectors())
                {
                    if (connector.connection != null)
                    {
                        FTConnector conn2 = connector;
                        if (connector.line == null)
                        {
                            conn2 = connector.connection;
                        }
                        if (conn2.line != null)
                        {
                            conn2.line.UpdateBreakPoints();
                        }
                    }
                }
                // The checkbox is refreshed only for a cylinder that belongs to a group.
                if (comp.GroupParent != null)
                {
                    comp.GetCylinderCheckbox().Refresh();
                }
                if (comp._f3943_)
                {
                    // The booleans returned by these parameter reads are not checked, and the out
                    // values are used as they come back.
                    comp._f32fc_._f3754_("d_piston", out double num2);
                    if (comp.has_papa)
                    {
                        comp._f32fc_._f3754_("d_rod", out double num3);
                        comp._f32fc_._f3755_("cylNumber", out int num4);
                        comp._f32fc_._f3754_("xMax", out double num5);
                        double value = FTConvert.GetCylinderMass(num2, num3, num4, rod_left, rod_right, num5);
                        comp._f32fc_._f38e8_("m_cyl", value);
                    }
                    comp._f32fc_._f38e8_("F_B", FTConvert.GetForceB(num2));
                    comp._f32fc_._f38e8_("F_M", FTConvert.GetForceM(num2));
                    comp._f32fc_._f38e8_("F_V", FTConvert.GetForceV(num2));
                }
                if (comp.has_pas)
                {
                    comp._f32fc_._f3754_("d_piston", out double num2);
                    comp._f32fc_._f3754_("d_rod", out double num3);
                    comp._f32fc_._f3755_("cylNumber", out int num4);
                    comp._f32fc_._f3754_("xMax", out double num5);
                    double value = FTConvert.GetCylinderMassPas(num2, num3, num4, rod_left, rod_right, num5);
                    comp._f32fc_._f38e8_("m_cyl", value);
                    comp._f32fc_._f38e8_("dp_ref", FTConvert.GetDpRef(num2));
                    comp._f32fc_._f38e8_("F_stat", FTConvert.GetForceStat(num2));
                    comp._f32fc_._f38e8_("v_ref", FTConvert.GetVRef(num2));
                    comp._f32fc_._f38e8_("F_ref", FTConvert.GetForceRef(num2));
                }
                // Areas follow d*d/4*pi and are written only when both diameters read
                // successfully. With d_piston 0.05 and d_rod 0.02, A_piston is about 0.0019635,
                // the rod area is about 0.00031416, and A_ring is about 0.0016493.
                if (comp.has_papa || comp.has_pas)
                {
                    try
                    {
                        if (comp._f32fc_._f3754_("d_piston", out double num2) && comp._f32fc_._f3754_("d_rod", out double num3))
                        {
                            double value = num2 * num2 / 4.0 * Math.PI;
                            double value2 = num3 * num3 / 4.0 * Math.PI;
                            comp._f32fc_._f38e8_("A_piston", value);
                            comp._f32fc_._f38e8_("A_ring", value - value2);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
