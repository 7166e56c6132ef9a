using System;
using System.Drawing;
using System.Windows.Forms;
using ValdeVan.EvviVan.DrawingFrame.Base;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    /// <summary>
    /// The drawing-frame editor: one tab page per part of the frame (template, paper size,
    /// borders, page division, title block place), all editing the same frame. A page shows the
    /// frame when it is selected and writes its fields back when another page is selected and on OK.
    /// </summary>
    public class DrawingFrameEditor : Form
    {
        private readonly TabControl tabControl = new TabControl();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();
        private FTDrawingFrame drawingFrame;
        private TabPage shownPage;

        public DrawingFrameEditor()
        {
            TemplatePage = new TabTemplateControl();
            DrawingSizePage = new TabDrawingSizeControl();
            BordersPage = new TabBordersControl();
            PageDividerPage = new TabPageDividerControl();
            TitleBlockLocationPage = new TabTitleBlockLocationControl();

            SuspendLayout();
            tabControl.Dock = DockStyle.Fill;
            AddPage("~TabDrawingFrameTemplate", TemplatePage);
            AddPage("~TabDrawingSize", DrawingSizePage);
            AddPage("~TabBorders", BordersPage);
            AddPage("~TabPageDivision", PageDividerPage);
            AddPage("~TabTitleBlockLocation", TitleBlockLocationPage);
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
        }
    }
}
