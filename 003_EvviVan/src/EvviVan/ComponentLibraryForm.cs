/*
 * Builds a borderless-style tool window with a title bar, library tabs, search options and a
 * symbol panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Principal;

namespace EvviVan
{
	public partial class ComponentLibraryForm : Form
	{
		/// <summary>
		/// Layout stays suspended on each container until all children are configured, then
		/// resumes.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentLibraryForm));
			this.panelTabs = new System.Windows.Forms.Panel();
			this.tabControlLibraries = new ClosableTabControl();
			this.contextMenuTabs = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuItemCloseFile = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemUnlockFile = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemSaveFile = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemRenameFile = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorTabMenu = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemSaveAsComponentLibrary = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemShowTranslations = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.buttonClearSearch = new System.Windows.Forms.Button();
			this.contextMenuSymbols = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemRenameSymbol = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorSymbols1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemComponentDescription = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemOpenTargetPage = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorSymbols2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemView = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemSymbolSizeLarge = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemSymbolSizeMedium = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemSymbolSizeSmall = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemShowSymbols = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemShowAllSymbols = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemShowDefaultDesignation = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorSymbols3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemAssignReferenceID = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemAddExistingSymbolFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemCopyToOtherLibrary = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorSymbols4 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemShowAllSymbolsList = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemCustomize = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemComponentParameters = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorSymbols5 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemCreateNewSubFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemRemoveSubFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemRenameSubFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorSymbols6 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemExpandAll = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.separatorSymbols7 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemWindowAlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
			this.symbolPanel = new ComponentLibraryForm.SymbolPanel();
			this.textBoxSearch = new System.Windows.Forms.TextBox();
			this.checkBoxFuzzySearch = new System.Windows.Forms.CheckBox();
			this.panelSearch = new System.Windows.Forms.Panel();
			this.tableLayoutPanelSearchOptions = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxMatchWholeWord = new System.Windows.Forms.CheckBox();
			this.checkBoxClearSearchBox = new System.Windows.Forms.CheckBox();
			this.labelSearchHelp = new System.Windows.Forms.Label();
			this.panelTitle = new System.Windows.Forms.Panel();
			this.labelTitle = new System.Windows.Forms.Label();
			this.buttonPin = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.panelTabs.SuspendLayout();
			this.contextMenuTabs.SuspendLayout();
			this.contextMenuSymbols.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.tableLayoutPanelSearchOptions.SuspendLayout();
			this.panelTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTabs
			// 
			this.panelTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelTabs.Controls.Add(this.tabControlLibraries);
			this.panelTabs.Location = new System.Drawing.Point(0, 23);
			this.panelTabs.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.panelTabs.Name = "panelTabs";
			this.panelTabs.Size = new System.Drawing.Size(487, 40);
			this.panelTabs.TabIndex = 1;
			// 
			// tabControlLibraries
			// 
			this.tabControlLibraries.CloseButtonImage = global::EvviVan.Properties.Resources.close;
			this.tabControlLibraries.ContextMenuStrip = this.contextMenuTabs;
			this.tabControlLibraries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlLibraries.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabControlLibraries.ImageList = this.imageList1;
			this.tabControlLibraries.ItemSize = new System.Drawing.Size(10, 22);
			this.tabControlLibraries.Location = new System.Drawing.Point(0, 0);
			this.tabControlLibraries.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tabControlLibraries.Name = "tabControlLibraries";
			this.tabControlLibraries.SelectedIndex = 0;
			this.tabControlLibraries.ShowToolTips = true;
			this.tabControlLibraries.Size = new System.Drawing.Size(487, 40);
			this.tabControlLibraries.TabIndex = 0;
			this.tabControlLibraries.TabStop = false;
			this.tabControlLibraries.TabCloseClicked += new EvviVan.ClosableTabControl.TabCloseClickedEventHandler(this.tabControlLibraries_TabCloseClicked);
			this.tabControlLibraries.SelectedIndexChanged += new System.EventHandler(this.tabControlLibraries_SelectedIndexChanged);
			this.tabControlLibraries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControlLibraries_KeyPress);
			this.tabControlLibraries.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControlLibraries_MouseDown);
			// 
			// contextMenuTabs
			// 
			this.contextMenuTabs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCloseFile,
            this.MenuItemEdit,
            this.MenuItemUnlockFile,
            this.MenuItemSaveFile,
            this.MenuItemRenameFile,
            this.separatorTabMenu,
            this.MenuItemSaveAsComponentLibrary,
            this.MenuItemShowTranslations});
			this.contextMenuTabs.Name = "contextMenuTabs";
			this.contextMenuTabs.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuTabs.Size = new System.Drawing.Size(221, 164);
			this.contextMenuTabs.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuTabs_Opening);
			// 
			// MenuItemCloseFile
			// 
			this.MenuItemCloseFile.Image = global::EvviVan.Properties.Resources.close;
			this.MenuItemCloseFile.Name = "MenuItemCloseFile";
			this.MenuItemCloseFile.Size = new System.Drawing.Size(220, 22);
			this.MenuItemCloseFile.Text = "~MenuItemCloseFile";
			this.MenuItemCloseFile.Click += new System.EventHandler(this.MenuItemCloseFile_Click);
			// 
			// MenuItemEdit
			// 
			this.MenuItemEdit.Name = "MenuItemEdit";
			this.MenuItemEdit.Size = new System.Drawing.Size(220, 22);
			this.MenuItemEdit.Text = "~MenuItemEdit";
			this.MenuItemEdit.Click += new System.EventHandler(this.MenuItemEdit_Click);
			// 
			// MenuItemUnlockFile
			// 
			this.MenuItemUnlockFile.Name = "MenuItemUnlockFile";
			this.MenuItemUnlockFile.Size = new System.Drawing.Size(220, 22);
			this.MenuItemUnlockFile.Text = "~MenuItemUnlockFile";
			this.MenuItemUnlockFile.Click += new System.EventHandler(this.MenuItemUnlockFile_Click);
			// 
			// MenuItemSaveFile
			// 
			this.MenuItemSaveFile.Name = "MenuItemSaveFile";
			this.MenuItemSaveFile.Size = new System.Drawing.Size(220, 22);
			this.MenuItemSaveFile.Text = "~ButtonSave";
			this.MenuItemSaveFile.Click += new System.EventHandler(this.MenuItemSaveFile_Click);
			// 
			// MenuItemRenameFile
			// 
			this.MenuItemRenameFile.Name = "MenuItemRenameFile";
			this.MenuItemRenameFile.Size = new System.Drawing.Size(220, 22);
			this.MenuItemRenameFile.Text = "~MenuItemRenameFile";
			this.MenuItemRenameFile.Click += new System.EventHandler(this.MenuItemRenameFile_Click);
			// 
			// separatorTabMenu
			// 
			this.separatorTabMenu.Name = "separatorTabMenu";
			this.separatorTabMenu.Size = new System.Drawing.Size(217, 6);
			this.separatorTabMenu.Visible = false;
			// 
			// MenuItemSaveAsComponentLibrary
			// 
			this.MenuItemSaveAsComponentLibrary.Name = "MenuItemSaveAsComponentLibrary";
			this.MenuItemSaveAsComponentLibrary.Size = new System.Drawing.Size(220, 22);
			this.MenuItemSaveAsComponentLibrary.Text = "Save As Component Library";
			this.MenuItemSaveAsComponentLibrary.Visible = false;
			this.MenuItemSaveAsComponentLibrary.Click += new System.EventHandler(this.MenuItemSaveAsComponentLibrary_Click);
			// 
			// MenuItemShowTranslations
			// 
			this.MenuItemShowTranslations.Name = "MenuItemShowTranslations";
			this.MenuItemShowTranslations.Size = new System.Drawing.Size(220, 22);
			this.MenuItemShowTranslations.Text = "Show Translations";
			this.MenuItemShowTranslations.Visible = false;
			this.MenuItemShowTranslations.Click += new System.EventHandler(this.MenuItemShowTranslations_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "lock.gif");
			// 
			// buttonClearSearch
			// 
			this.buttonClearSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClearSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonClearSearch.Location = new System.Drawing.Point(459, 3);
			this.buttonClearSearch.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
			this.buttonClearSearch.Name = "buttonClearSearch";
			this.buttonClearSearch.Size = new System.Drawing.Size(20, 20);
			this.buttonClearSearch.TabIndex = 1;
			this.buttonClearSearch.Text = "×";
			this.toolTip.SetToolTip(this.buttonClearSearch, "~ButtonDelete");
			this.buttonClearSearch.UseVisualStyleBackColor = true;
			this.buttonClearSearch.Click += new System.EventHandler(this.buttonClearSearch_Click);
			// 
			// contextMenuSymbols
			// 
			this.contextMenuSymbols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy,
            this.MenuItemPaste,
            this.MenuItemDelete,
            this.MenuItemRenameSymbol,
            this.separatorSymbols1,
            this.MenuItemComponentDescription,
            this.MenuItemOpenTargetPage,
            this.separatorSymbols2,
            this.MenuItemView,
            this.MenuItemShowSymbols,
            this.MenuItemShowAllSymbols,
            this.MenuItemShowDefaultDesignation,
            this.separatorSymbols3,
            this.MenuItemAssignReferenceID,
            this.MenuItemAddExistingSymbolFiles,
            this.MenuItemCopyToOtherLibrary,
            this.separatorSymbols4,
            this.MenuItemImport,
            this.MenuItemExport,
            this.MenuItemShowAllSymbolsList,
            this.MenuItemCustomize,
            this.MenuItemComponentParameters,
            this.separatorSymbols5,
            this.MenuItemCreateNewSubFolder,
            this.MenuItemRemoveSubFolder,
            this.MenuItemRenameSubFolder,
            this.separatorSymbols6,
            this.MenuItemExpandAll,
            this.MenuItemCollapseAll,
            this.separatorSymbols7,
            this.MenuItemWindowAlwaysOnTop});
			this.contextMenuSymbols.Name = "contextMenuSymbols";
			this.contextMenuSymbols.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuSymbols.Size = new System.Drawing.Size(277, 574);
			this.contextMenuSymbols.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuSymbols_Closing);
			this.contextMenuSymbols.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuSymbols_Opening);
			// 
			// MenuItemCopy
			// 
			this.MenuItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemCopy.Image")));
			this.MenuItemCopy.Name = "MenuItemCopy";
			this.MenuItemCopy.Size = new System.Drawing.Size(276, 22);
			this.MenuItemCopy.Text = "~MenuItemCopy";
			this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
			// 
			// MenuItemPaste
			// 
			this.MenuItemPaste.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPaste.Image")));
			this.MenuItemPaste.Name = "MenuItemPaste";
			this.MenuItemPaste.Size = new System.Drawing.Size(276, 22);
			this.MenuItemPaste.Text = "~MenuItemPaste";
			this.MenuItemPaste.Click += new System.EventHandler(this.MenuItemPaste_Click);
			// 
			// MenuItemDelete
			// 
			this.MenuItemDelete.Image = global::EvviVan.Properties.Resources.delete;
			this.MenuItemDelete.Name = "MenuItemDelete";
			this.MenuItemDelete.Size = new System.Drawing.Size(276, 22);
			this.MenuItemDelete.Text = "~MenuItemDelete";
			this.MenuItemDelete.Click += new System.EventHandler(this.MenuItemDelete_Click);
			// 
			// MenuItemRenameSymbol
			// 
			this.MenuItemRenameSymbol.Name = "MenuItemRenameSymbol";
			this.MenuItemRenameSymbol.Size = new System.Drawing.Size(276, 22);
			this.MenuItemRenameSymbol.Text = "~MenuItemRenameFile";
			this.MenuItemRenameSymbol.Click += new System.EventHandler(this.MenuItemRenameSymbol_Click);
			// 
			// separatorSymbols1
			// 
			this.separatorSymbols1.Name = "separatorSymbols1";
			this.separatorSymbols1.Size = new System.Drawing.Size(273, 6);
			// 
			// MenuItemComponentDescription
			// 
			this.MenuItemComponentDescription.Name = "MenuItemComponentDescription";
			this.MenuItemComponentDescription.Size = new System.Drawing.Size(276, 22);
			this.MenuItemComponentDescription.Text = "~MenuItemComponentDescription";
			this.MenuItemComponentDescription.Click += new System.EventHandler(this.MenuItemComponentDescription_Click);
			// 
			// MenuItemOpenTargetPage
			// 
			this.MenuItemOpenTargetPage.Name = "MenuItemOpenTargetPage";
			this.MenuItemOpenTargetPage.Size = new System.Drawing.Size(276, 22);
			this.MenuItemOpenTargetPage.Text = "~ButtonOpenTargetPage";
			this.MenuItemOpenTargetPage.Click += new System.EventHandler(this.MenuItemOpenTargetPage_Click);
			// 
			// separatorSymbols2
			// 
			this.separatorSymbols2.Name = "separatorSymbols2";
			this.separatorSymbols2.Size = new System.Drawing.Size(273, 6);
			// 
			// MenuItemView
			// 
			this.MenuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSymbolSizeLarge,
            this.MenuItemSymbolSizeMedium,
            this.MenuItemSymbolSizeSmall});
			this.MenuItemView.Name = "MenuItemView";
			this.MenuItemView.Size = new System.Drawing.Size(276, 22);
			this.MenuItemView.Text = "~MenuItemView";
			// 
			// MenuItemSymbolSizeLarge
			// 
			this.MenuItemSymbolSizeLarge.Name = "MenuItemSymbolSizeLarge";
			this.MenuItemSymbolSizeLarge.Size = new System.Drawing.Size(242, 22);
			this.MenuItemSymbolSizeLarge.Text = "~MenuItemSymbolSizeLarge";
			this.MenuItemSymbolSizeLarge.Click += new System.EventHandler(this.MenuItemSymbolSizeLarge_Click);
			// 
			// MenuItemSymbolSizeMedium
			// 
			this.MenuItemSymbolSizeMedium.Name = "MenuItemSymbolSizeMedium";
			this.MenuItemSymbolSizeMedium.Size = new System.Drawing.Size(242, 22);
			this.MenuItemSymbolSizeMedium.Text = "~MenuItemSymbolSizeMedium";
			this.MenuItemSymbolSizeMedium.Click += new System.EventHandler(this.MenuItemSymbolSizeMedium_Click);
			// 
			// MenuItemSymbolSizeSmall
			// 
			this.MenuItemSymbolSizeSmall.Name = "MenuItemSymbolSizeSmall";
			this.MenuItemSymbolSizeSmall.Size = new System.Drawing.Size(242, 22);
			this.MenuItemSymbolSizeSmall.Text = "~MenuItemSymbolSizeSmall";
			this.MenuItemSymbolSizeSmall.Click += new System.EventHandler(this.MenuItemSymbolSizeSmall_Click);
			// 
			// MenuItemShowSymbols
			// 
			this.MenuItemShowSymbols.Name = "MenuItemShowSymbols";
			this.MenuItemShowSymbols.Size = new System.Drawing.Size(276, 22);
			this.MenuItemShowSymbols.Text = "~MenuItemShowSymbols";
			this.MenuItemShowSymbols.Click += new System.EventHandler(this.MenuItemShowSymbols_Click);
			// 
			// MenuItemShowAllSymbols
			// 
			this.MenuItemShowAllSymbols.Name = "MenuItemShowAllSymbols";
			this.MenuItemShowAllSymbols.Size = new System.Drawing.Size(276, 22);
			this.MenuItemShowAllSymbols.Text = "~MenuItemShowAllSymbols";
			this.MenuItemShowAllSymbols.Click += new System.EventHandler(this.MenuItemShowAllSymbols_Click);
			// 
			// MenuItemShowDefaultDesignation
			// 
			this.MenuItemShowDefaultDesignation.Name = "MenuItemShowDefaultDesignation";
			this.MenuItemShowDefaultDesignation.Size = new System.Drawing.Size(276, 22);
			this.MenuItemShowDefaultDesignation.Text = "~OptionShowDefaultDesignation";
			this.MenuItemShowDefaultDesignation.Click += new System.EventHandler(this.MenuItemShowDefaultDesignation_Click);
			// 
			// separatorSymbols3
			// 
			this.separatorSymbols3.Name = "separatorSymbols3";
			this.separatorSymbols3.Size = new System.Drawing.Size(273, 6);
			// 
			// MenuItemAssignReferenceID
			// 
			this.MenuItemAssignReferenceID.Name = "MenuItemAssignReferenceID";
			this.MenuItemAssignReferenceID.Size = new System.Drawing.Size(276, 22);
			this.MenuItemAssignReferenceID.Text = "~MenuItemAssignReferenceID";
			this.MenuItemAssignReferenceID.Click += new System.EventHandler(this.MenuItemAssignReferenceID_Click);
			// 
			// MenuItemAddExistingSymbolFiles
			// 
			this.MenuItemAddExistingSymbolFiles.Name = "MenuItemAddExistingSymbolFiles";
			this.MenuItemAddExistingSymbolFiles.Size = new System.Drawing.Size(276, 22);
			this.MenuItemAddExistingSymbolFiles.Text = "~MenuItemAddExistingSymbolFiles";
			this.MenuItemAddExistingSymbolFiles.Click += new System.EventHandler(this.MenuItemAddExistingSymbolFiles_Click);
			// 
			// MenuItemCopyToOtherLibrary
			// 
			this.MenuItemCopyToOtherLibrary.Name = "MenuItemCopyToOtherLibrary";
			this.MenuItemCopyToOtherLibrary.Size = new System.Drawing.Size(276, 22);
			this.MenuItemCopyToOtherLibrary.Text = "~MenuItemCopyToOtherLibrary";
			// 
			// separatorSymbols4
			// 
			this.separatorSymbols4.Name = "separatorSymbols4";
			this.separatorSymbols4.Size = new System.Drawing.Size(273, 6);
			// 
			// MenuItemImport
			// 
			this.MenuItemImport.Name = "MenuItemImport";
			this.MenuItemImport.Size = new System.Drawing.Size(276, 22);
			this.MenuItemImport.Text = "~ButtonImport";
			this.MenuItemImport.Click += new System.EventHandler(this.MenuItemImport_Click);
			// 
			// MenuItemExport
			// 
			this.MenuItemExport.Name = "MenuItemExport";
			this.MenuItemExport.Size = new System.Drawing.Size(276, 22);
			this.MenuItemExport.Text = "~ButtonExport";
			this.MenuItemExport.Click += new System.EventHandler(this.MenuItemExport_Click);
			// 
			// MenuItemShowAllSymbolsList
			// 
			this.MenuItemShowAllSymbolsList.Name = "MenuItemShowAllSymbolsList";
			this.MenuItemShowAllSymbolsList.Size = new System.Drawing.Size(276, 22);
			this.MenuItemShowAllSymbolsList.Text = "~MenuItemShowAllSymbols";
			this.MenuItemShowAllSymbolsList.Click += new System.EventHandler(this.MenuItemShowAllSymbolsList_Click);
			// 
			// MenuItemCustomize
			// 
			this.MenuItemCustomize.Name = "MenuItemCustomize";
			this.MenuItemCustomize.Size = new System.Drawing.Size(276, 22);
			this.MenuItemCustomize.Text = "~MenuItemCustomize";
			this.MenuItemCustomize.Click += new System.EventHandler(this.MenuItemCustomize_Click);
			// 
			// MenuItemComponentParameters
			// 
			this.MenuItemComponentParameters.Name = "MenuItemComponentParameters";
			this.MenuItemComponentParameters.Size = new System.Drawing.Size(276, 22);
			this.MenuItemComponentParameters.Text = "~TabComponentParameters";
			this.MenuItemComponentParameters.Click += new System.EventHandler(this.MenuItemComponentParameters_Click);
			// 
			// separatorSymbols5
			// 
			this.separatorSymbols5.Name = "separatorSymbols5";
			this.separatorSymbols5.Size = new System.Drawing.Size(273, 6);
			// 
			// MenuItemCreateNewSubFolder
			// 
			this.MenuItemCreateNewSubFolder.Name = "MenuItemCreateNewSubFolder";
			this.MenuItemCreateNewSubFolder.Size = new System.Drawing.Size(276, 22);
			this.MenuItemCreateNewSubFolder.Text = "~MenuItemCreateNewSubFolder";
			this.MenuItemCreateNewSubFolder.Click += new System.EventHandler(this.MenuItemCreateNewSubFolder_Click);
			// 
			// MenuItemRemoveSubFolder
			// 
			this.MenuItemRemoveSubFolder.Name = "MenuItemRemoveSubFolder";
			this.MenuItemRemoveSubFolder.Size = new System.Drawing.Size(276, 22);
			this.MenuItemRemoveSubFolder.Text = "~MenuItemRemoveSubFolder";
			this.MenuItemRemoveSubFolder.Click += new System.EventHandler(this.MenuItemRemoveSubFolder_Click);
			// 
			// MenuItemRenameSubFolder
			// 
			this.MenuItemRenameSubFolder.Name = "MenuItemRenameSubFolder";
			this.MenuItemRenameSubFolder.Size = new System.Drawing.Size(276, 22);
			this.MenuItemRenameSubFolder.Text = "~MenuItemRenameSubFolder";
			this.MenuItemRenameSubFolder.Click += new System.EventHandler(this.MenuItemRenameSubFolder_Click);
			// 
			// separatorSymbols6
			// 
			this.separatorSymbols6.Name = "separatorSymbols6";
			this.separatorSymbols6.Size = new System.Drawing.Size(273, 6);
			// 
			// MenuItemExpandAll
			// 
			this.MenuItemExpandAll.Name = "MenuItemExpandAll";
			this.MenuItemExpandAll.Size = new System.Drawing.Size(276, 22);
			this.MenuItemExpandAll.Text = "~MenuItemExpandAllTreeViewNodes";
			this.MenuItemExpandAll.Click += new System.EventHandler(this.MenuItemExpandAll_Click);
			// 
			// MenuItemCollapseAll
			// 
			this.MenuItemCollapseAll.Name = "MenuItemCollapseAll";
			this.MenuItemCollapseAll.Size = new System.Drawing.Size(276, 22);
			this.MenuItemCollapseAll.Text = "~MenuItemCollapseAllTreeViewNodes";
			this.MenuItemCollapseAll.Click += new System.EventHandler(this.MenuItemCollapseAll_Click);
			// 
			// separatorSymbols7
			// 
			this.separatorSymbols7.Name = "separatorSymbols7";
			this.separatorSymbols7.Size = new System.Drawing.Size(273, 6);
			// 
			// MenuItemWindowAlwaysOnTop
			// 
			this.MenuItemWindowAlwaysOnTop.Name = "MenuItemWindowAlwaysOnTop";
			this.MenuItemWindowAlwaysOnTop.Size = new System.Drawing.Size(276, 22);
			this.MenuItemWindowAlwaysOnTop.Text = "~OptionWindowAlwaysOnTop";
			this.MenuItemWindowAlwaysOnTop.Click += new System.EventHandler(this.MenuItemWindowAlwaysOnTop_Click);
			// 
			// symbolPanel
			// 
			this.symbolPanel.AllowDrop = true;
			this.symbolPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.symbolPanel.AutoScroll = true;
			this.symbolPanel.AutoScrollMinSize = new System.Drawing.Size(50, 50);
			this.symbolPanel.BackColor = System.Drawing.SystemColors.Window;
			this.symbolPanel.Location = new System.Drawing.Point(0, 114);
			this.symbolPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.symbolPanel.Name = "symbolPanel";
			this.symbolPanel.Size = new System.Drawing.Size(487, 420);
			this.symbolPanel.TabIndex = 0;
			this.symbolPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.symbolPanel_DragDrop);
			this.symbolPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.symbolPanel_DragEnter);
			this.symbolPanel.DragOver += new System.Windows.Forms.DragEventHandler(this.symbolPanel_DragOver);
			this.symbolPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.symbolPanel_Paint);
			this.symbolPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.symbolPanel_MouseClick);
			this.symbolPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.symbolPanel_MouseDoubleClick);
			this.symbolPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.symbolPanel_MouseDown);
			this.symbolPanel.MouseLeave += new System.EventHandler(this.symbolPanel_MouseLeave);
			this.symbolPanel.MouseHover += new System.EventHandler(this.symbolPanel_MouseHover);
			this.symbolPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.symbolPanel_MouseMove);
			this.symbolPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.symbolPanel_MouseUp);
			this.symbolPanel.Resize += new System.EventHandler(this.ComponentLibraryForm_Resize);
			// 
			// textBoxSearch
			// 
			this.textBoxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSearch.Location = new System.Drawing.Point(6, 3);
			this.textBoxSearch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.textBoxSearch.Name = "textBoxSearch";
			this.textBoxSearch.Size = new System.Drawing.Size(454, 20);
			this.textBoxSearch.TabIndex = 0;
			this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
			this.textBoxSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxSearch_PreviewKeyDown);
			// 
			// checkBoxFuzzySearch
			// 
			this.checkBoxFuzzySearch.AutoSize = true;
			this.checkBoxFuzzySearch.Checked = true;
			this.checkBoxFuzzySearch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxFuzzySearch.Location = new System.Drawing.Point(3, 3);
			this.checkBoxFuzzySearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.checkBoxFuzzySearch.Name = "checkBoxFuzzySearch";
			this.checkBoxFuzzySearch.Size = new System.Drawing.Size(120, 17);
			this.checkBoxFuzzySearch.TabIndex = 2;
			this.checkBoxFuzzySearch.Text = "~LabelFuzzySearch";
			this.checkBoxFuzzySearch.UseVisualStyleBackColor = true;
			this.checkBoxFuzzySearch.CheckedChanged += new System.EventHandler(this.checkBoxFuzzySearch_CheckedChanged);
			// 
			// panelSearch
			// 
			this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelSearch.BackColor = System.Drawing.SystemColors.Control;
			this.panelSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSearch.Controls.Add(this.tableLayoutPanelSearchOptions);
			this.panelSearch.Controls.Add(this.buttonClearSearch);
			this.panelSearch.Controls.Add(this.textBoxSearch);
			this.panelSearch.Location = new System.Drawing.Point(0, 63);
			this.panelSearch.Margin = new System.Windows.Forms.Padding(0);
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new System.Drawing.Size(487, 51);
			this.panelSearch.TabIndex = 5;
			// 
			// tableLayoutPanelSearchOptions
			// 
			this.tableLayoutPanelSearchOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelSearchOptions.ColumnCount = 4;
			this.tableLayoutPanelSearchOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
			this.tableLayoutPanelSearchOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.tableLayoutPanelSearchOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelSearchOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelSearchOptions.Controls.Add(this.checkBoxFuzzySearch, 0, 0);
			this.tableLayoutPanelSearchOptions.Controls.Add(this.checkBoxMatchWholeWord, 1, 0);
			this.tableLayoutPanelSearchOptions.Controls.Add(this.checkBoxClearSearchBox, 2, 0);
			this.tableLayoutPanelSearchOptions.Controls.Add(this.labelSearchHelp, 3, 0);
			this.tableLayoutPanelSearchOptions.Location = new System.Drawing.Point(0, 26);
			this.tableLayoutPanelSearchOptions.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelSearchOptions.Name = "tableLayoutPanelSearchOptions";
			this.tableLayoutPanelSearchOptions.RowCount = 1;
			this.tableLayoutPanelSearchOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelSearchOptions.Size = new System.Drawing.Size(485, 21);
			this.tableLayoutPanelSearchOptions.TabIndex = 6;
			// 
			// checkBoxMatchWholeWord
			// 
			this.checkBoxMatchWholeWord.AutoSize = true;
			this.checkBoxMatchWholeWord.Location = new System.Drawing.Point(188, 3);
			this.checkBoxMatchWholeWord.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.checkBoxMatchWholeWord.Name = "checkBoxMatchWholeWord";
			this.checkBoxMatchWholeWord.Size = new System.Drawing.Size(149, 17);
			this.checkBoxMatchWholeWord.TabIndex = 5;
			this.checkBoxMatchWholeWord.Text = "~OptionMatchWholeWord";
			this.checkBoxMatchWholeWord.UseVisualStyleBackColor = true;
			this.checkBoxMatchWholeWord.CheckedChanged += new System.EventHandler(this.checkBoxMatchWholeWord_CheckedChanged);
			// 
			// checkBoxClearSearchBox
			// 
			this.checkBoxClearSearchBox.AutoSize = true;
			this.checkBoxClearSearchBox.Location = new System.Drawing.Point(340, 3);
			this.checkBoxClearSearchBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.checkBoxClearSearchBox.Name = "checkBoxClearSearchBox";
			this.checkBoxClearSearchBox.Size = new System.Drawing.Size(this.clearSearchBoxCheckBoxWidth, 17);
			this.checkBoxClearSearchBox.TabIndex = 3;
			this.checkBoxClearSearchBox.Text = "~MenuItemCustomize";
			this.checkBoxClearSearchBox.UseVisualStyleBackColor = true;
			this.checkBoxClearSearchBox.CheckedChanged += new System.EventHandler(this.checkBoxClearSearchBox_CheckedChanged);
			//
			// labelSearchHelp
			// 
			this.labelSearchHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.labelSearchHelp.AutoSize = true;
			this.labelSearchHelp.Location = new System.Drawing.Point(469, 5);
			this.labelSearchHelp.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
			this.labelSearchHelp.Name = "labelSearchHelp";
			this.labelSearchHelp.Size = new System.Drawing.Size(13, 13);
			this.labelSearchHelp.TabIndex = 4;
			this.labelSearchHelp.Text = "?";
			this.labelSearchHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panelTitle
			// 
			this.panelTitle.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panelTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTitle.Controls.Add(this.labelTitle);
			this.panelTitle.Controls.Add(this.buttonPin);
			this.panelTitle.Controls.Add(this.buttonClose);
			this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTitle.Location = new System.Drawing.Point(0, 0);
			this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
			this.panelTitle.Name = "panelTitle";
			this.panelTitle.Size = new System.Drawing.Size(487, 23);
			this.panelTitle.TabIndex = 6;
			// 
			// labelTitle
			// 
			this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTitle.Location = new System.Drawing.Point(3, 3);
			this.labelTitle.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(439, 20);
			this.labelTitle.TabIndex = 2;
			this.labelTitle.Text = "~TitleComponentLibrary";
			this.labelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseDown);
			this.labelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseMove);
			this.labelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseUp);
			// 
			// buttonPin
			// 
			this.buttonPin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPin.Image = global::EvviVan.Properties.Resources.unpin;
			this.buttonPin.Location = new System.Drawing.Point(442, 0);
			this.buttonPin.Margin = new System.Windows.Forms.Padding(0);
			this.buttonPin.Name = "buttonPin";
			this.buttonPin.Size = new System.Drawing.Size(23, 23);
			this.buttonPin.TabIndex = 1;
			this.buttonPin.UseVisualStyleBackColor = false;
			this.buttonPin.Click += new System.EventHandler(this.buttonPin_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Image = global::EvviVan.Properties.Resources.close;
			this.buttonClose.Location = new System.Drawing.Point(463, 0);
			this.buttonClose.Margin = new System.Windows.Forms.Padding(0);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(23, 23);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// ComponentLibraryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(487, 535);
			this.ContextMenuStrip = this.contextMenuSymbols;
			this.Controls.Add(this.panelTitle);
			this.Controls.Add(this.panelSearch);
			this.Controls.Add(this.symbolPanel);
			this.Controls.Add(this.panelTabs);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ComponentLibraryForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "~TitleComponentLibrary";
			this.Activated += new System.EventHandler(this.ComponentLibraryForm_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComponentLibraryForm_FormClosing);
			this.Load += new System.EventHandler(this.ComponentLibraryForm_Load);
			this.ResizeBegin += new System.EventHandler(this.ComponentLibraryForm_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.ComponentLibraryForm_ResizeEnd);
			this.DockChanged += new System.EventHandler(this.ComponentLibraryForm_DockChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComponentLibraryForm_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComponentLibraryForm_KeyPress);
			this.Resize += new System.EventHandler(this.ComponentLibraryForm_Resize);
			this.panelTabs.ResumeLayout(false);
			this.contextMenuTabs.ResumeLayout(false);
			this.contextMenuSymbols.ResumeLayout(false);
			this.panelSearch.ResumeLayout(false);
			this.panelSearch.PerformLayout();
			this.tableLayoutPanelSearchOptions.ResumeLayout(false);
			this.tableLayoutPanelSearchOptions.PerformLayout();
			this.panelTitle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
