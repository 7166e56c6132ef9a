using System;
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
        /// (fields across as columns, down as rows) and the outer margin and border. With save_to_same_file OK writes the frame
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
            ReadOuterBorder(page, frame);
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

        // the frame layer's object holding the outer margin and border: a rectangle (named layer
        // of its graphics) at the margins from the paper's edges, drawn with the border's line;
        // hidden while the border is not shown
        private const string OuterBorderLayer = "BorderOuter";

        private static SydaRo FindOuterBorder(FTCircuit page)
        {
            return page.Components.Find(c => c.GraphProps.layer == 0 && c.GraphProps._f3464_(OuterBorderLayer) != null);
        }

        // the paper as it lies, in mm
        private static void PaperSize(FTCircuit page, out double across, out double down)
        {
            across = page._f2666_._f3442_ ? page._f2666_._f185d_ : page._f2666_._f185e_;
            down = page._f2666_._f3442_ ? page._f2666_._f185e_ : page._f2666_._f185d_;
        }

        private static void ReadOuterBorder(FTCircuit page, FTDrawingFrame frame)
        {
            SydaRo border = FindOuterBorder(page);
            SydaRo.ComponentGraphics._c1a4_._s2a_[] prims = border == null ? null : border.GraphProps._f3464_(OuterBorderLayer)._f35d6_;
            if (prims == null || prims.Length == 0)
                return;
            SydaRo.ComponentGraphics._c1a4_._s2a_ r = prims[0];
            double across, down, u = FTConvert.UnitsPerMillimetre;
            PaperSize(page, out across, out down);
            frame.AreaOuter.Unit = FTUnitLength.Unit_mm;
            frame.AreaOuter.Left = Math.Round(r.x1 / u, 2);
            frame.AreaOuter.Top = Math.Round(r.y1 / u, 2);
            frame.AreaOuter.Right = Math.Round(across - r.x2 / u, 2);
            frame.AreaOuter.Bottom = Math.Round(down - r.y2 / u, 2);
            frame.BorderOuter.IsVisible = border.GraphProps.visible;
            frame.BorderOuter.Thickness = r.thickness;
            frame.BorderOuter.Style = r.style;
            frame.BorderOuter.Color = r.color;
        }

        private static void WriteOuterBorder(FTCircuit page, FTDrawingFrame frame)
        {
            page.Components.Remove(FindOuterBorder(page));
            double across, down, u = FTConvert.UnitsPerMillimetre;
            PaperSize(page, out across, out down);
            FTDrawingFrame._Area area = frame.AreaOuter;
            Func<double, double> mm = v => FTConvert.Value2Value(v, area.Unit, FTUnitLength.Unit_mm) * u;
            SydaRo border = new SydaRo(FTObject.ObjectType.Component);
            border.GraphProps.layer = 0;
            border.GraphProps.visible = frame.BorderOuter.IsVisible;
            border.GraphProps.origin = new PointD(0, 0);
            border.GraphProps.extent = new _s20_(across * u, down * u);
            border.GraphProps._f345f_(OuterBorderLayer)._f35d9_(new[]
            {
                new SydaRo.ComponentGraphics._c1a4_._s2a_
                {
                    _f34df_ = SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Rectangle,
                    x1 = mm(area.Left), y1 = mm(area.Top), x2 = across * u - mm(area.Right), y2 = down * u - mm(area.Bottom),
                    color = frame.BorderOuter.Color, thickness = frame.BorderOuter.Thickness, style = frame.BorderOuter.Style
                }
            });
            page.Components.Add(border);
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
                WriteOuterBorder(framePage, frame);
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
