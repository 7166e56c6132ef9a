using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>
    /// Layout of the main window (new: the fragments name these controls and nothing created
    /// them): menu, tool strips in a tool-strip container, status bar; the circuit views and the
    /// symbol library window are MDI children.
    /// </summary>
    public partial class MainFrame : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripContainer toolStripContainer1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStrip _f2188_, _f21c8_, _f21ca_, _f21b4_, _f21b5_, _f21b6_, _f2200_, _f2243_, _f21fd_, _f21b2_, _f218d_, _f21bd_;
        private ToolStripMenuItem menuItemFile, menuItemExit;
        private ToolStripMenuItem menuItemOpenFolder, menuItemOpenLibrary, menuItemNewPage, menuItemSave, menuItemSaveAs, menuItemSaveProject, menuItemSaveProjectAs, menuItemPageProperties;
        private ToolStripMenuItem menuItemUndo, menuItemRedo;
        private ToolStripMenuItem menuItemEdit, menuItemSplitObjects;
        private ToolStripMenuItem menuItemView, _f220e_, _f2241_, _f220d_, _f2242_;
        private ToolStripMenuItem menuItemExtras, menuItemOptions, menuItemImportProductList, menuItemIdentCode, menuItemCheckForUpdates;
        private ToolStripButton toolButtonOptions, toolButtonImportProductList;
        private ToolStripMenuItem menuItemExport;
        private ToolStripMenuItem menuItemInsertArticles;
        private ToolStripMenuItem menuItemPartsList;
        private ToolStripMenuItem menuItemRenumberDesignations;

        private static ToolStripMenuItem MenuItem(string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            if (click != null) item.Click += click;
            return item;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.menuItemExit = MenuItem("~MenuItemExit", (s, e) => Close());
            this.menuItemFile = MenuItem("~MenuItemFile", null);
            this.menuItemOpenFolder = MenuItem("~MenuItemOpenFolder", new EventHandler(OpenFolderClick));
            this.menuItemOpenLibrary = MenuItem("~MenuItemOpenLibrary", new EventHandler(OpenLibraryClick));
            this.menuItemNewPage = MenuItem("~MenuItemNewCircuit", (s, e) => NewPage());
            this.menuItemNewPage.ShortcutKeys = Keys.Control | Keys.N;
            this.menuItemSave = MenuItem("~MenuItemSave", new EventHandler(SaveClick));
            this.menuItemSave.ShortcutKeys = Keys.Control | Keys.S;
            this.menuItemSaveAs = MenuItem("~MenuItemSaveAs", new EventHandler(SaveAsClick));
            this.menuItemSaveProject = MenuItem("~MenuItemSaveProject", new EventHandler(SaveProjectClick));
            this.menuItemSaveProjectAs = MenuItem("~MenuItemSaveProjectAs", new EventHandler(SaveProjectAsClick));
            this.menuItemPageProperties = MenuItem("~MenuItemCircuitProperties", new EventHandler(PagePropertiesClick));
            this.menuItemFile.DropDownItems.Add(this.menuItemOpenFolder);
            this.menuItemFile.DropDownItems.Add(this.menuItemOpenLibrary);
            this.menuItemFile.DropDownItems.Add(this.menuItemNewPage);
            this.menuItemFile.DropDownItems.Add(new ToolStripSeparator());
            this.menuItemFile.DropDownItems.Add(this.menuItemSave);
            this.menuItemFile.DropDownItems.Add(this.menuItemSaveAs);
            this.menuItemFile.DropDownItems.Add(this.menuItemSaveProject);
            this.menuItemFile.DropDownItems.Add(this.menuItemSaveProjectAs);
            this.menuItemFile.DropDownItems.Add(new ToolStripSeparator());
            this.menuItemFile.DropDownItems.Add(this.menuItemPageProperties);
            this.menuItemFile.DropDownItems.Add(new ToolStripSeparator());
            this.menuItemFile.DropDownItems.Add(this.menuItemExit);
            this.menuItemExport = MenuItem("~MenuItemExport", new EventHandler(_ExportPage));
            this.menuItemFile.DropDownItems.Insert(this.menuItemFile.DropDownItems.IndexOf(this.menuItemExit), this.menuItemExport);

            this.menuItemSplitObjects = MenuItem("~MenuItemSplitObjects", new EventHandler(_f1dc1_));
            this.menuItemEdit = MenuItem("~MenuItemEdit", null);
            this.menuItemUndo = MenuItem("~MenuItemUndo", (s, e) => UndoRedo(true));
            this.menuItemUndo.ShortcutKeys = Keys.Control | Keys.Z;
            this.menuItemRedo = MenuItem("~MenuItemRedo", (s, e) => UndoRedo(false));
            this.menuItemRedo.ShortcutKeys = Keys.Control | Keys.Y;
            this.menuItemEdit.DropDownItems.Add(this.menuItemUndo);
            this.menuItemEdit.DropDownItems.Add(this.menuItemRedo);
            this.menuItemEdit.DropDownOpening += new EventHandler(EditMenuOpening);
            this.menuItemEdit.DropDownClosed += new EventHandler(EditMenuClosed);
            this.menuItemEdit.DropDownItems.Add(this.menuItemSplitObjects);
            this.menuItemPartsList = MenuItem("~MenuItemInsertPartsList", new EventHandler(_InsertPartsList));
            this.menuItemEdit.DropDownItems.Add(this.menuItemPartsList);
            this.menuItemRenumberDesignations = MenuItem("~MenuItemRenumberDesignations", new EventHandler(_RenumberDesignations));
            this.menuItemEdit.DropDownItems.Add(this.menuItemRenumberDesignations);

            this._f220e_ = MenuItem("~MenuItemShowSymbols", null);
            this._f2241_ = MenuItem("~MenuItemSymbolsFloating", null);
            this._f220d_ = MenuItem("~MenuItemShowObjectBrowser", null);
            this._f2242_ = MenuItem("~MenuItemObjectBrowserFloating", null);
            foreach (ToolStripMenuItem item in new ToolStripMenuItem[] { _f220e_, _f2241_, _f220d_, _f2242_ })
            {
                item.CheckOnClick = true;
            }
            this._f220e_.Click += new EventHandler(LibraryMenuClick);
            this._f2241_.Click += new EventHandler(LibraryMenuClick);
            this._f220d_.Click += new EventHandler(ObjectBrowserMenuClick);
            this._f2242_.Click += new EventHandler(ObjectBrowserMenuClick);
            this.menuItemView = MenuItem("~MenuItemView", null);
            this.menuItemView.DropDownItems.AddRange(new ToolStripItem[] { _f220e_, _f2241_, _f220d_, _f2242_ });

            this.menuItemOptions = MenuItem("~MenuItemOptions", new EventHandler(_f1ea6_));
            this.menuItemImportProductList = MenuItem("~MenuItemImportProductList", new EventHandler(_f1ebf_));
            this.menuItemIdentCode = MenuItem("~MenuItemIdentCodeToPartNumber", new EventHandler(_f1ede_));
            this.menuItemCheckForUpdates = MenuItem("~ButtonCheckForUpdatesNow", (s, e) => CheckForUpdates());
            this.menuItemExtras = MenuItem("~MenuItemExtras", null);
            this.menuItemExtras.DropDownItems.AddRange(new ToolStripItem[] { menuItemOptions, menuItemImportProductList, menuItemIdentCode, menuItemCheckForUpdates });
            this.menuItemInsertArticles = MenuItem("~MenuItemInsertArticles", new EventHandler(_InsertCatalogueArticles));
            this.menuItemExtras.DropDownItems.Insert(this.menuItemExtras.DropDownItems.IndexOf(this.menuItemIdentCode) + 1, this.menuItemInsertArticles);

            this.menuStrip1 = new MenuStrip();
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Dock = DockStyle.Top;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { menuItemFile, menuItemEdit, menuItemView, menuItemExtras });

            this.toolButtonOptions = new ToolStripButton("~MenuItemOptions", null, new EventHandler(_f1450_));
            this.toolButtonImportProductList = new ToolStripButton("~MenuItemImportProductList", null, new EventHandler(_f1ebf_));

            this.toolStripContainer1 = new ToolStripContainer();
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Dock = DockStyle.Top;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.Size = new Size(0, 0);
            this._f2188_ = new ToolStrip(toolButtonOptions, toolButtonImportProductList);
            this._f21c8_ = new ToolStrip();
            this._f21ca_ = new ToolStrip();
            this._f21b4_ = new ToolStrip();
            this._f21b5_ = new ToolStrip();
            this._f21b6_ = new ToolStrip();
            this._f2200_ = new ToolStrip();
            this._f2243_ = new ToolStrip();
            this._f21fd_ = new ToolStrip();
            this._f21b2_ = new ToolStrip();
            this._f218d_ = new ToolStrip();
            this._f21bd_ = new ToolStrip();
            ToolStrip[] strips = { _f21bd_, _f218d_, _f21b2_, _f21fd_, _f2243_, _f2200_, _f21b6_, _f21b5_, _f21b4_, _f21ca_, _f21c8_, _f2188_ };
            foreach (ToolStrip strip in strips)
            {
                strip.Dock = DockStyle.None;
                strip.Visible = strip.Items.Count > 0;
                this.toolStripContainer1.TopToolStripPanel.Controls.Add(strip);
            }
            this.toolStripContainer1.Height = this._f2188_.Height;

            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.statusStrip1 = new StatusStrip();
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });

            this.IsMdiContainer = true;
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new Size(1024, 720);
            this.Name = "MainFrame";
            this.Text = AppName;
            this.ResumeLayout(false);
            this.PerformLayout();
            GalriVia.SharedResources.TranslateControls(this);
        }
    }
}
