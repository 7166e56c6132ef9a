using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.DrawingFrame.Base;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    /// <summary>
    /// The drawing-frame editor: one tab page per part of the frame (template, paper size,
    /// borders, page division, title block place and template), all editing the same frame. A page shows the
    /// frame when it is selected and writes its fields back when another page is selected and on OK.
    /// </summary>
    public class DrawingFrameEditor : Form
    {
        private readonly TabControl tabControl = new TabControl();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();
        private FTDrawingFrame drawingFrame;
        private TabPage shownPage;
        // the page file of the frame (loaded or new); null when the frame is only edited in memory
        private FTCircuit framePage;

        public DrawingFrameEditor()
        {
            TemplatePage = new TabTemplateControl();
            DrawingSizePage = new TabDrawingSizeControl();
            BordersPage = new TabBordersControl();
            PageDividerPage = new TabPageDividerControl();
            TitleBlockLocationPage = new TabTitleBlockLocationControl();
            TitleBlockTemplatePage = new TabTitleBlockTemplateControl { CustomTitleBlockTemplate = "" };
            DefineBuiltInTitleBlockTemplates();

            SuspendLayout();
            tabControl.Dock = DockStyle.Fill;
            AddPage("~TabDrawingFrameTemplate", TemplatePage);
            AddPage("~TabDrawingSize", DrawingSizePage);
            AddPage("~TabBorders", BordersPage);
            AddPage("~TabPageDivision", PageDividerPage);
            AddPage("~TabTitleBlockLocation", TitleBlockLocationPage);
            AddPage("~TabTitleBlockTemplate", TitleBlockTemplatePage);
            tabControl.SelectedIndexChanged += (sender, e) =>
            {
                UpdateData(shownPage);
                UpdateView(tabControl.SelectedTab);
            };
            // A new paper size changes what the page division can hold.
            DrawingSizePage.DrawingSizeChanged += (sender, e) => PageDividerPage.UpdateView();

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttonCancel.Text = "~ButtonCancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonOK.Text = "~ButtonOK";
            buttonOK.Click += (sender, e) =>
            {
                UpdateData(tabControl.SelectedTab);
                if (framePage != null && !SaveDrawingFrame())
                    return;
                DialogResult = DialogResult.OK;
            };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);

            Controls.Add(tabControl);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = "~TitleDrawingFrameEditor";
            ClientSize = new Size(520, 480);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ResumeLayout(false);
            GalriVia.SharedResources.TranslateControls(this);
        }

        /// <summary>
        /// The title block page offers the tables (.tbl files as the title block's Browse reads them)
        /// beside the standard drawing frames as its built-in title blocks, the first one chosen, and
        /// browses from the user's frame folder.
        /// </summary>
        private void DefineBuiltInTitleBlockTemplates()
        {
            var frames = GalriVia.Options.TemplateOptions.DrawingFrames.Value;
            List<BuiltInTitleBlockTemplate> blocks = new List<BuiltInTitleBlockTemplate>();
            foreach (var dir in frames.Children)
            {
                if (dir is ValdeVan.EvviVan.Config.Base.Templates.TemplateInstDirectory && Directory.Exists(dir.DirectoryPath))
                {
                    foreach (string file in Directory.GetFiles(dir.DirectoryPath, "*" + GalriVia.Options._c215_._f3c12_))
                    {
                        if (ValdeVan.EvviVan.Table.Base.Table2D.CreateFromXmlFile(file) != null)
                            blocks.Add(new BuiltInTitleBlockTemplate(file, Path.GetFileNameWithoutExtension(file)));
                    }
                }
            }
            var user_dir = frames.GetUserTemplateDirectory();
            TitleBlockTemplatePage.DefaultPath = user_dir == null ? null : user_dir.Path;
            TitleBlockTemplatePage.DefineBuiltInTitleBlockTemplates(blocks, blocks.Count > 0 ? blocks[0] : null);
        }

        public TabTemplateControl TemplatePage { get; private set; }
        public TabDrawingSizeControl DrawingSizePage { get; private set; }
        public TabBordersControl BordersPage { get; private set; }
        public TabPageDividerControl PageDividerPage { get; private set; }
        public TabTitleBlockLocationControl TitleBlockLocationPage { get; private set; }
        public TabTitleBlockTemplateControl TitleBlockTemplatePage { get; private set; }

        /// <summary>
        /// The file the edited frame is kept in.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// The frame all pages edit.
        /// </summary>
        public FTDrawingFrame DrawingFrame
        {
            get { return drawingFrame; }
            set
            {
                drawingFrame = value;
                TemplatePage.DrawingFrame = value;
                DrawingSizePage.DrawingFrame = value;
                BordersPage.DrawingFrame = value;
                PageDividerPage.DrawingFrame = value;
                TitleBlockLocationPage.DrawingFrame = value;
                if (IsHandleCreated)
                    UpdateView(tabControl.SelectedTab);
            }
        }

        /// <summary>
        /// Reads the frame from its page file: paper size and orientation, the page division
        /// (fields across as columns, down as rows), the margins and borders, the marks and the title block's place. With save_to_same_file OK writes the frame
        /// back into that file, else into a new file asked for. False when the file cannot be read.
        /// </summary>
        public bool LoadDrawingFrame(string file_name, bool save_to_same_file)
        {
            FTCircuit page = File.Exists(file_name) ? new XMLInOut(null)._f47a2_(file_name, null) : null;
            if (page == null)
                return false;
            framePage = page;
            FileName = save_to_same_file ? file_name : null;
            FTDrawingFrame frame = new FTDrawingFrame { Name = Path.GetFileNameWithoutExtension(file_name) };
            frame.DrawingSize.SetSize(page._f2666_._f1d4d_, page._f2666_._f3441_, page._f2666_.unit);
            frame.DrawingSize.IsLandscape = page._f2666_._f3442_;
            PageDivisionData division = page._f2e78_;
            frame.ShowPageDivision = division._f3405_.Length > 0 || division._f3407_.Length > 0;
            frame.SkipIOinPageDivision = division._f29d3_;
            ReadDivision(frame.PageDivisionColumnObject, division._f3404_, division._f3405_, division._f340f_);
            ReadDivision(frame.PageDivisionRowObject, division._f3406_, division._f3407_, division._f340e_);
            ReadFrameObjects(page, frame);
            DrawingFrame = frame;
            return true;
        }

        /// <summary>
        /// Shows the page where the title block of the frame is chosen.
        /// </summary>
        public void SelectTitleBlockCustomizingPage()
        {
            tabControl.SelectedTab = (TabPage)TitleBlockTemplatePage.Parent;
        }

        /// <summary>
        /// A new frame, written on OK into a new page file: DIN A4 upright, in unit.
        /// </summary>
        public void NewDrawingFrame(FTUnitLength unit)
        {
            framePage = new FTCircuit((FTKB)null);
            FileName = null;
            FTDrawingFrame frame = new FTDrawingFrame();
            frame.DrawingSize.SetSize(210, 297, FTUnitLength.Unit_mm);
            frame.DrawingSize.ConvertDimensionToNewUnit(unit, true, 2);
            DrawingFrame = frame;
        }

        /// <summary>
        /// Whether the frame editor can open the file: a page file that can be read.
        /// </summary>
        public static bool IsEditable(string file_name)
        {
            return File.Exists(file_name) && new XMLInOut(null)._f47a2_(file_name, null) != null;
        }

        // one edge of the division: the number of fields, their length (mm) and the labels
        private static void ReadDivision(PageDivisionData edge, double[] borders, string[] labels, bool descending)
        {
            edge.FixedNumber = labels.Length;
            edge.Dimension = borders.Length > 1 ? Math.Round(borders[1] - borders[0], 2) : 0;
            edge.Unit = FTUnitLength.Unit_mm;
            edge.NumberingScheme = PageDivisionData._f25bb_(labels);
            edge.IsDescendingOrder = descending;
            edge.FirstItem = labels.Length == 0 ? "" : (descending ? labels[labels.Length - 1] : labels[0]);
        }

        // the borders and labels of one edge of length (mm); a fixed number wins over the field length
        private static void WriteDivision(PageDivisionData edge, double length, bool show, bool skip_i_o, out double[] borders, out string[] labels)
        {
            int count = 0;
            if (show)
            {
                if (edge.FixedNumber > 0)
                    count = edge.FixedNumber;
                else if (edge.Dimension > 0)
                    count = Math.Max(1, (int)Math.Round(length / FTConvert.Value2Value(edge.Dimension, edge.Unit, FTUnitLength.Unit_mm)));
            }
            borders = PageDivisionData._f3412_(count > 0 ? count + 1 : 0, length);
            labels = PageDivisionData.MakeEnumStrings(count, string.IsNullOrEmpty(edge.FirstItem) ? null : edge.FirstItem, edge.NumberingScheme, edge.IsDescendingOrder, skip_i_o);
        }

        // the frame layer's (0) objects, each known by the name of its one graphics layer and shown
        // while its setting is on: the outer and the inner margin and border as rectangles (the
        // inner one inside the outer one), the folding, centring and edge marks as lines in the
        // outer margin, drawn with the outer border's line, and the title block as a table; the
        // outer border's object also keeps the settings that draw nothing themselves as attributes
        private const string OuterBorderLayer = "BorderOuter";
        private const string InnerBorderLayer = "BorderInner";
        private const string FoldingMarksLayer = "FoldingMarks";
        private const string CenteringMarksLayer = "CenteringMarks";
        private const string EdgeMarksLayer = "EdgeMarks";
        private const string TitleBlockLayer = "TitleBlock";
        private const string TitleBlockPositionAttribute = "TitleBlockPosition";
        private const string AddOuterMarginAttribute = "AddOuterMarginToDrawingArea";
        private const string TitleBlockTemplateAttribute = "TitleBlockTemplate";

        private static SydaRo FindFrameObject(FTCircuit page, string layer)
        {
            return page.Components.Find(c => c.GraphProps.layer == 0 && c.GraphProps._f3464_(layer) != null);
        }

        // the paper as it lies, in mm
        private static void PaperSize(FTCircuit page, out double across, out double down)
        {
            across = page._f2666_._f3442_ ? page._f2666_._f185d_ : page._f2666_._f185e_;
            down = page._f2666_._f3442_ ? page._f2666_._f185e_ : page._f2666_._f185d_;
        }

        // the rectangle of a border object, its line read into border
        private static SydaRo.ComponentGraphics._c1a4_._s2a_ ReadBorder(SydaRo obj, string layer, FTDrawingFrame._Border border)
        {
            SydaRo.ComponentGraphics._c1a4_._s2a_ r = obj.GraphProps._f3464_(layer)._f35d6_[0];
            border.IsVisible = obj.GraphProps.visible;
            border.Thickness = r.thickness;
            border.Style = r.style;
            border.Color = r.color;
            return r;
        }

        // margins in drawing units, kept in mm
        private static void ReadArea(FTDrawingFrame._Area area, double left, double top, double right, double bottom)
        {
            double u = FTConvert.UnitsPerMillimetre;
            area.Unit = FTUnitLength.Unit_mm;
            area.Left = Math.Round(left / u, 2);
            area.Top = Math.Round(top / u, 2);
            area.Right = Math.Round(right / u, 2);
            area.Bottom = Math.Round(bottom / u, 2);
        }

        private void ReadFrameObjects(FTCircuit page, FTDrawingFrame frame)
        {
            SydaRo border = FindFrameObject(page, OuterBorderLayer);
            SydaRo.ComponentGraphics._c1a4_._s2a_[] prims = border == null ? null : border.GraphProps._f3464_(OuterBorderLayer)._f35d6_;
            if (prims == null || prims.Length == 0)
                return;
            double across, down, u = FTConvert.UnitsPerMillimetre;
            PaperSize(page, out across, out down);
            SydaRo.ComponentGraphics._c1a4_._s2a_ r = ReadBorder(border, OuterBorderLayer, frame.BorderOuter);
            ReadArea(frame.AreaOuter, r.x1, r.y1, across * u - r.x2, down * u - r.y2);
            SydaRo inner = FindFrameObject(page, InnerBorderLayer);
            if (inner != null)
            {
                SydaRo.ComponentGraphics._c1a4_._s2a_ i = ReadBorder(inner, InnerBorderLayer, frame.BorderInner);
                ReadArea(frame.AreaInner, i.x1 - r.x1, i.y1 - r.y1, r.x2 - i.x2, r.y2 - i.y2);
            }
            Func<string, bool> shown = layer => { SydaRo obj = FindFrameObject(page, layer); return obj != null && obj.GraphProps.visible; };
            frame.ShowFoldingMarks = shown(FoldingMarksLayer);
            frame.ShowCenteringMarks = shown(CenteringMarksLayer);
            frame.ShowEdgeMarks = shown(EdgeMarksLayer);
            SydaRo.ComponentAttribute add = border._FindAttribute(AddOuterMarginAttribute);
            frame.AddOuterMarginToDrawingArea = add != null && add.value == bool.TrueString;
            SydaRo.ComponentAttribute place = border._FindAttribute(TitleBlockPositionAttribute);
            string[] corner = place == null ? new string[0] : place.value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (corner.Length == 2)
            {
                frame.TitleBlockPosition.HAlign = corner[0];
                frame.TitleBlockPosition.VAlign = corner[1];
            }
            // the chosen title block: a built-in one selected in the list, any other file as the custom one
            SydaRo.ComponentAttribute template = border._FindAttribute(TitleBlockTemplateAttribute);
            List<BuiltInTitleBlockTemplate> blocks = TitleBlockTemplatePage.GetBuiltInTitleBlockTemplates();
            BuiltInTitleBlockTemplate built_in = template == null ? null : blocks.Find(b => string.Equals(b.Filename, template.value, StringComparison.OrdinalIgnoreCase));
            if (built_in != null)
                TitleBlockTemplatePage.DefineBuiltInTitleBlockTemplates(blocks, built_in);
            else if (template != null && !string.IsNullOrEmpty(template.value))
            {
                TitleBlockTemplatePage.CustomTitleBlockTemplate = template.value;
                TitleBlockTemplatePage.UseBuiltInTitleBlockTemplate = false;
                TitleBlockTemplatePage.Table = ValdeVan.EvviVan.Table.Base.Table2D.CreateFromXmlFile(template.value) ?? TitleBlockTemplatePage.Table;
            }
        }

        // a line or rectangle between two points given in mm
        private static SydaRo.ComponentGraphics._c1a4_._s2a_ Primitive(SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_ kind, double x1, double y1, double x2, double y2)
        {
            double u = FTConvert.UnitsPerMillimetre;
            return new SydaRo.ComponentGraphics._c1a4_._s2a_ { _f34df_ = kind, x1 = x1 * u, y1 = y1 * u, x2 = x2 * u, y2 = y2 * u };
        }

        private static SydaRo.ComponentGraphics._c1a4_._s2a_ Line(double x1, double y1, double x2, double y2)
        {
            return Primitive(SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Line, x1, y1, x2, y2);
        }

        // the frame object of layer in place of the page's one: prims (in page units from the
        // paper's top left corner) drawn with border's line, shown when visible
        private static SydaRo WriteFrameObject(FTCircuit page, string layer, bool visible, FTDrawingFrame._Border border, params SydaRo.ComponentGraphics._c1a4_._s2a_[] prims)
        {
            page.Components.Remove(FindFrameObject(page, layer));
            double across, down, u = FTConvert.UnitsPerMillimetre;
            PaperSize(page, out across, out down);
            for (int i = 0; i < prims.Length; i++)
            {
                prims[i].color = border.Color;
                prims[i].thickness = border.Thickness;
                prims[i].style = border.Style;
            }
            SydaRo obj = new SydaRo(FTObject.ObjectType.Component);
            obj.GraphProps.layer = 0;
            obj.GraphProps.visible = visible;
            // the graphics are drawn about the object's centre: the paper's top left corner at 0,0
            obj.GraphProps.origin = new PointD(-across * u / 2, -down * u / 2);
            obj.GraphProps.extent = new _s20_(across * u, down * u);
            obj.GraphProps._f345f_(layer)._f35d9_(prims);
            page.Components.Add(obj);
            return obj;
        }

        private static void WriteFrameObjects(FTCircuit page, FTDrawingFrame frame, string title_block)
        {
            double across, down;
            PaperSize(page, out across, out down);
            Func<FTDrawingFrame._Area, double, double> mm = (area, v) => FTConvert.Value2Value(v, area.Unit, FTUnitLength.Unit_mm);
            FTDrawingFrame._Area outer = frame.AreaOuter, inner = frame.AreaInner;
            // the outer border's edges in mm from the paper's top left corner
            double l = mm(outer, outer.Left), t = mm(outer, outer.Top), r = across - mm(outer, outer.Right), b = down - mm(outer, outer.Bottom);
            SydaRo border = WriteFrameObject(page, OuterBorderLayer, frame.BorderOuter.IsVisible, frame.BorderOuter,
                Primitive(SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Rectangle, l, t, r, b));
            border._f3831_ = new List<SydaRo.ComponentAttribute>
            {
                new SydaRo.ComponentAttribute(AddOuterMarginAttribute, frame.AddOuterMarginToDrawingArea.ToString(), null),
                new SydaRo.ComponentAttribute(TitleBlockPositionAttribute, frame.TitleBlockPosition.HAlign + " " + frame.TitleBlockPosition.VAlign, null),
                new SydaRo.ComponentAttribute(TitleBlockTemplateAttribute, title_block ?? "", null)
            };
            double il = l + mm(inner, inner.Left), it = t + mm(inner, inner.Top), ir = r - mm(inner, inner.Right), ib = b - mm(inner, inner.Bottom);
            WriteFrameObject(page, InnerBorderLayer, frame.BorderInner.IsVisible, frame.BorderInner,
                Primitive(SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Rectangle, il, it, ir, ib));
            // the chosen title block (a table file) at its place inside the inner margin, bottom
            // right while no place is chosen
            page.Components.Remove(FindFrameObject(page, TitleBlockLayer));
            ValdeVan.EvviVan.Table.Base.Table2D table = ValdeVan.EvviVan.Table.Base.Table2D.CreateFromXmlFile(title_block);
            if (table != null)
            {
                SydaRo block = global::EvviVan.CircuitWindow.TableObject(table);
                double u = FTConvert.UnitsPerMillimetre, w = block.GraphProps.extent.Width / u, h = block.GraphProps.extent.Height / u;
                string h_align = frame.TitleBlockPosition.HAlign, v_align = frame.TitleBlockPosition.VAlign;
                double x = h_align == HAlign.Left ? il : h_align == HAlign.Center ? (il + ir - w) / 2 : ir - w;
                double y = v_align == VAlign.Top ? it : v_align == VAlign.Middle ? (it + ib - h) / 2 : ib - h;
                block.GraphProps.layer = 0;
                block.GraphProps.origin = new PointD(x * u, y * u);
                block.GraphProps._f345f_(TitleBlockLayer);
                page.Components.Add(block);
            }
            // from the middle of each paper edge to the outer border
            WriteFrameObject(page, CenteringMarksLayer, frame.ShowCenteringMarks, frame.BorderOuter,
                Line(across / 2, 0, across / 2, t), Line(across / 2, down, across / 2, b), Line(0, down / 2, l, down / 2), Line(across, down / 2, r, down / 2));
            // from each corner of the outer border out to the paper's edges
            WriteFrameObject(page, EdgeMarksLayer, frame.ShowEdgeMarks, frame.BorderOuter,
                Line(l, t, 0, t), Line(l, t, l, 0), Line(r, t, across, t), Line(r, t, r, 0),
                Line(l, b, 0, b), Line(l, b, l, down), Line(r, b, across, b), Line(r, b, r, down));
            // where the paper is folded down to A4 (210 x 297 mm from the bottom right corner),
            // across the outer margin of the edges the fold meets
            List<SydaRo.ComponentGraphics._c1a4_._s2a_> folds = new List<SydaRo.ComponentGraphics._c1a4_._s2a_>();
            for (double x = across - 210; x > 0; x -= 210)
            {
                folds.Add(Line(x, 0, x, t));
                folds.Add(Line(x, down, x, b));
            }
            for (double y = down - 297; y > 0; y -= 297)
            {
                folds.Add(Line(0, y, l, y));
                folds.Add(Line(across, y, r, y));
            }
            WriteFrameObject(page, FoldingMarksLayer, frame.ShowFoldingMarks, frame.BorderOuter, folds.ToArray());
        }

        /// <summary>
        /// Writes the frame into its page file (asking for a new file when there is none yet).
        /// False when no file was chosen or it could not be written.
        /// </summary>
        private bool SaveDrawingFrame()
        {
            if (string.IsNullOrEmpty(FileName))
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = SharedResources.TransProg("~FileTypeDrawingFrames") + " (*.frm)|*.frm";
                    sfd.DefaultExt = "frm";
                    var user_dir = GalriVia.Options.TemplateOptions.DrawingFrames.Value == null ? null : GalriVia.Options.TemplateOptions.DrawingFrames.Value.GetUserTemplateDirectory();
                    if (user_dir != null && Directory.Exists(user_dir.Path))
                        sfd.InitialDirectory = user_dir.Path;
                    if (sfd.ShowDialog(this) != DialogResult.OK)
                        return false;
                    FileName = sfd.FileName;
                }
            }
            FTDrawingFrame frame = DrawingFrame;
            if (frame != null)
            {
                FTDrawingFrame._DrawingSize size = frame.DrawingSize;
                framePage._f2666_._f1d4d_ = size.Width;
                framePage._f2666_._f3441_ = size.Height;
                framePage._f2666_.unit = size.Unit;
                framePage._f2666_._f3442_ = size.IsLandscape;
                PageDivisionData division = framePage._f2e78_;
                double across = size.IsLandscape ? framePage._f2666_._f185d_ : framePage._f2666_._f185e_;
                double down = size.IsLandscape ? framePage._f2666_._f185e_ : framePage._f2666_._f185d_;
                division._f29d3_ = frame.SkipIOinPageDivision;
                division._f340f_ = frame.PageDivisionColumnObject.IsDescendingOrder;
                division._f340e_ = frame.PageDivisionRowObject.IsDescendingOrder;
                WriteDivision(frame.PageDivisionColumnObject, across, frame.ShowPageDivision, frame.SkipIOinPageDivision, out division._f3404_, out division._f3405_);
                WriteDivision(frame.PageDivisionRowObject, down, frame.ShowPageDivision, frame.SkipIOinPageDivision, out division._f3406_, out division._f3407_);
                WriteFrameObjects(framePage, frame, TitleBlockTemplatePage.UseBuiltInTitleBlockTemplate ? TitleBlockTemplatePage.BuiltInTitleBlockTemplate : TitleBlockTemplatePage.CustomTitleBlockTemplate);
            }
            if (!new XMLInOut(null)._f45cd_(FileName, framePage, null, true, false))
            {
                MessageBox.Show(this, SharedResources.TransProg("~MessageFailedToSaveFile"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateView(tabControl.SelectedTab);
        }

        private void AddPage(string title, Control page)
        {
            TabPage tab = new TabPage(title);
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            tabControl.TabPages.Add(tab);
        }

        private void UpdateView(TabPage tab)
        {
            shownPage = tab;
            if (tab == null || tab.Controls.Count == 0)
                return;
            Control page = tab.Controls[0];
            if (page == TemplatePage) TemplatePage.UpdateView();
            else if (page == DrawingSizePage) DrawingSizePage.UpdateView();
            else if (page == BordersPage) BordersPage.UpdateView();
            else if (page == PageDividerPage) PageDividerPage.UpdateView();
            else if (page == TitleBlockLocationPage) TitleBlockLocationPage.UpdateView();
            else if (page == TitleBlockTemplatePage) TitleBlockTemplatePage.UpdateView();
        }

        private void UpdateData(TabPage tab)
        {
            if (tab == null || tab.Controls.Count == 0)
                return;
            Control page = tab.Controls[0];
            if (page == TemplatePage) TemplatePage.UpdateData();
            else if (page == DrawingSizePage) DrawingSizePage.UpdateData();
            else if (page == BordersPage) BordersPage.UpdateData();
            else if (page == PageDividerPage) PageDividerPage.UpdateData();
            else if (page == TitleBlockLocationPage) TitleBlockLocationPage.UpdateData();
            else if (page == TitleBlockTemplatePage) TitleBlockTemplatePage.UpdateData();
        }
    }
}
