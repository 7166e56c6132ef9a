/*
 * Lists each open project in its own tab, where a ProjectTreeView shows the project's objects
 * filtered by a search text, three match options and a set of object-type flags. Check boxes, the
 * text box and the Reset button update object_types or the search options and then call _f1b2a_,
 * which runs FillProjectTree to create or refresh the tab and decide whether the window is shown,
 * kept docked or hidden. The object and circuit context menus are swapped to suit the clicked
 * node, and their items act on the selection through CurrentTreeView, _f21b1_ and mainForm. Cut,
 * copy and delete first mark the object in its circuit through SelectObjectInCircuit. Hovering or
 * selecting a node paints a bitmap preview in an owner-drawn tooltip, and the locked flag lets
 * code set many check boxes without a rebuild for each one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace EvviVan
{
	public partial class ObjectBrowserWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Resource key passed to TransProg to build the caption of buttonMoreFilter; " &lt;&lt;"
		/// or " &gt;&gt;" is appended depending on whether panelFilter is visible.
		/// </summary>
		private const string SearchFilterLabelKey = "~LabelSearchFilter";
		/// <summary>
		/// Starting and Reset value of object_types, made of five flags. UpdateCheckBoxes in
		/// form_Load sets every box from these flags, so the cables box ends up checked even though
		/// the designer leaves it unchecked.
		/// </summary>
		private const GalriVia.ProjectTreeContent DefaultObjectTypes = GalriVia.ProjectTreeContent.MainComponents | GalriVia.ProjectTreeContent.TerminalStrips | GalriVia.ProjectTreeContent.SubComponents | GalriVia.ProjectTreeContent.SecondarySymbols | GalriVia.ProjectTreeContent.CableBundles;

		/// <summary>
		/// Owning main frame; it receives the current project, docking and visibility calls and
		/// every open, properties, cut, copy and delete request made from this window.
		/// </summary>
		private MainFrame mainForm;
		private System.Windows.Forms.ContextMenuStrip contextMenuObject;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private TabControlEx tabControlProjects;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
		private System.Windows.Forms.ToolStripMenuItem menuItemCopy;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menuItemCut;
        private System.Windows.Forms.ToolStripMenuItem menuItemProperties;
        private System.Windows.Forms.ToolStripMenuItem menuItemAlwaysOnTop;
		private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuTab;
        private System.Windows.Forms.ToolStripMenuItem menuItemCloseTab;
        private System.Windows.Forms.ToolStripMenuItem menuItemTabProperties;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.TextBox textBoxFilter;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.CheckBox checkBoxConnectors;
        private System.Windows.Forms.CheckBox checkBoxCrossReferences;
        private System.Windows.Forms.CheckBox checkBoxInterruptions;
        private System.Windows.Forms.CheckBox checkBoxTerminals;
        private System.Windows.Forms.CheckBox checkBoxTerminalStrips;
        private System.Windows.Forms.CheckBox checkBoxSubComponents;
        private System.Windows.Forms.CheckBox checkBoxMainComponents;
        private System.Windows.Forms.CheckBox checkBoxLines;
        private System.Windows.Forms.CheckBox checkBoxMatchCase;
        private System.Windows.Forms.CheckBox checkBoxWholeWord;
        private System.Windows.Forms.CheckBox checkBoxRegEx;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenCircuit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCircuitProps;
        private System.Windows.Forms.ToolStripSeparator separatorAlwaysOnTop;
        private System.Windows.Forms.ToolStripMenuItem menuItemCircuitAlwaysOnTop;
        private System.Windows.Forms.ContextMenuStrip contextMenuCircuit;
        private System.Windows.Forms.ToolStripMenuItem menuItemCloseCircuitWindows;
        private System.Windows.Forms.CheckBox checkBoxCables;
        private System.Windows.Forms.CheckBox checkBoxSecondarySymbols;
        private System.Windows.Forms.CheckBox checkBoxTubes;
        private System.Windows.Forms.CheckBox checkBoxWires;
        private System.Windows.Forms.CheckBox checkBoxAttributeLinks;
        private System.Windows.Forms.ToolStripMenuItem menuItemExpand;
        private System.Windows.Forms.ToolStripMenuItem menuItemCollapse;
        private System.Windows.Forms.Button buttonMoreFilter;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Flag set handed to UpdateTree on every rebuild; each type check box handler sets or
        /// clears exactly one bit of it.
        /// </summary>
        private GalriVia.ProjectTreeContent object_types = DefaultObjectTypes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// While true, check box and filter handlers still update object_types but skip the tree
        /// rebuild; set by UpdateCheckBoxes and buttonReset_Click around bulk changes.
        /// </summary>
        private bool locked;
        /// <summary>
        /// Preview popup; its Tag holds the NodeInfo of the node being previewed and is read back
        /// by previewToolTip_Draw, and a null Tag means no preview is showing.
        /// </summary>
        private System.Windows.Forms.ToolTip previewToolTip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// Side length in pixels of the square preview, scaled in the constructor; for example at a
        /// scale of 1.25 it becomes 160.
        /// </summary>
        private int previewSize = 128;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonUnpin;
        private System.Windows.Forms.Button buttonClose;

		public ObjectBrowserWindow(MainFrame mainForm)
		{
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
			InitializeComponent();
			// Runs after InitializeComponent, because the controls it walks only exist from that
			// point on.
			GalriVia.SharedResources.TranslateControls(this);
			this.mainForm = mainForm;

            // Scales only above 1.05, so scales close to 1 keep the designer size. The tab header
            // height grows only if it is still below 22 times the scale; at 1.5 a height of 22
            // becomes 33.
            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                // poor mans version of resizing without designer
                if (tabControlProjects.ItemSize.Height < GalriVia.SharedResources.dpi_scale * 22)
                    tabControlProjects.ItemSize = new Size(tabControlProjects.ItemSize.Width, (int)Math.Round(tabControlProjects.ItemSize.Height * GalriVia.SharedResources.dpi_scale));
            }


            // attribute preview popup

            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                // Truncates after scaling: 128 at a scale of 1.3 gives 166.
                previewSize = (int)( previewSize * GalriVia.SharedResources.dpi_scale);
            }

            // With OwnerDraw on, previewToolTip_Draw paints the whole popup, so the text passed to
            // Show is never drawn by this code.
            previewToolTip.OwnerDraw = true;
            // Set up the delays for the ToolTip.
            previewToolTip.AutoPopDelay = 0;
            // All delays are zeroed; the popup is shown and hidden explicitly from ShowPreview and
            // treeView_MouseLeave rather than by hover timing.
            previewToolTip.AutomaticDelay = 0;
            previewToolTip.ReshowDelay = 0;
            // Draw paints the bitmap and Popup fixes the popup size to previewSize by previewSize.
            previewToolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.previewToolTip_Draw);
            previewToolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.previewToolTip_Popup);
        }

        /// <summary>
        /// Paints the preview for the NodeInfo in previewToolTip.Tag, looked up in the project of
        /// the current tab. With no Tag only the background and border are drawn. When no bitmap
        /// results or any step throws, the area is filled with the Control colour, and the border
        /// is drawn in every case.
        /// </summary>
        private void previewToolTip_Draw(object sender, System.Windows.Forms.DrawToolTipEventArgs e)
        {
            e.DrawBackground();

            Graphics graphics = e.Graphics;

            try
            {
                GalriVia.XMLInOut dummy = new GalriVia.XMLInOut(null);
                if (previewToolTip.Tag != null && (previewToolTip.Tag is ProjectTreeView.NodeInfo))
                {
                    System.Drawing.Bitmap bmp = null;
                    ProjectTreeView.NodeInfo tag = (ProjectTreeView.NodeInfo)previewToolTip.Tag;
                    GalriVia.FTProject prj = _f21b1_ as GalriVia.FTProject;
                    if (prj != null)
                    {
                        double zoom = -1;
                        GalriVia.FTCircuit obj_circ;
                        // The tag ID is tried as an object id first. If no object with a circuit
                        // is found, the same id is looked up as a circuit. A found object that is
                        // not an SydaRo gives no picture.
                        GalriVia.FTObject obj = prj.FindObject(tag.ID, out obj_circ);
                        if (obj != null && obj_circ != null)
                        {
                            if (obj is GalriVia.SydaRo)
                            {
                                // The bitmap is 3 pixels smaller than the bounds and drawn at
                                // (1,1), which leaves a margin for the border; with 128 by 128
                                // bounds the picture is 125 by 125 and covers pixels 1 to 125.
                                bmp = (obj as GalriVia.SydaRo).GetBitmap(graphics, e.Bounds.Size.Width - 3, e.Bounds.Size.Height - 3, zoom);
                            }
                        }
                        else
                        {
                            GalriVia.FTCircuit circ = prj.FindCircuit(tag.ID);
                            if (circ != null)
                            {
                                // Same size rule as for the single object; the circuit picture is
                                // rendered with the project passed in.
                                bmp = circ.GetBitmap(graphics, e.Bounds.Size.Width - 3, e.Bounds.Size.Height - 3, zoom, zoom, false, 0, true, prj);
                            }
                        }
                    }
                    // Covers the cases of no project, an object that is not a SydaRo, and an ID
                    // found neither as an object nor as a circuit.
                    if (bmp == null)
                        graphics.Clear(Color.FromKnownColor(KnownColor.Control));
                    else
                    {
                        // White becomes transparent so the background from DrawBackground shows
                        // through; the bitmap is made for each paint and disposed right after
                        // drawing.
                        bmp.MakeTransparent(Color.White);
                        graphics.DrawImage(bmp, 1, 1);
                        bmp.Dispose();
                    }
                }
            }
            catch
            {
                // Any exception during lookup or rendering ends in a plain filled area; DrawBorder
                // below still runs.
                graphics.Clear(Color.FromKnownColor(KnownColor.Control));
            }
            e.DrawBorder();
        }

        /// <summary>
        /// Forces a square popup of previewSize, whatever size the tooltip text would need.
        /// </summary>
        private void previewToolTip_Popup(object sender, PopupEventArgs e)
        {
            try
            {
                e.ToolTipSize = new Size(previewSize, previewSize);
            }
            catch { }
        }

        /// <summary>
        /// Hover forwards the node and its tree to ShowPreview; a sender that is not a TreeView
        /// throws and is ignored.
        /// </summary>
        private void treeView_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
		{
            try
            {
                System.Windows.Forms.TreeView extr = (System.Windows.Forms.TreeView)sender;

                ShowPreview(e.Node, extr);
            }
            catch { }           
        }

        /// <summary>
        /// Shows or moves the preview for a node, or hides it. With the preview option off it
        /// returns at once and leaves any shown popup as it is. Nodes without a positive ID,
        /// without a NodeInfo tag, or of type Connector, Line, TerminalStrip or _e156_ clear the
        /// Tag and hide the popup.
        /// </summary>
        private void ShowPreview(TreeNode node, TreeView tv)
        {
            try
            {
                if (!GalriVia.Options.GeneralOptions.ShowObjectBrowserPreviewWindow.Value)
                {
                    return;
                }

                if (tv != null && node != null && node.Tag is ProjectTreeView.NodeInfo)
                {
                    ProjectTreeView.NodeInfo tag = (ProjectTreeView.NodeInfo)node.Tag;

                    if (tag.ID > 0 && tag.object_type != GalriVia.FTObject.ObjectType.Connector
                        && tag.object_type != GalriVia.FTObject.ObjectType.Line
                        && tag.object_type != GalriVia.FTObject.ObjectType.TerminalStrip
                        && tag.object_type != GalriVia.FTObject.ObjectType._e156_)
                    {
                        // The three offsets place the popup; each is scaled only above 1.05, by
                        // truncation.
                        int offset_x = 32;
                        if(GalriVia.SharedResources.dpi_scale > 1.05)
                        {
                            offset_x = (int)(offset_x * GalriVia.SharedResources.dpi_scale);
                        }
                        int offset_y = 8;
                        if (GalriVia.SharedResources.dpi_scale > 1.05)
                        {
                            offset_y = (int)(offset_y * GalriVia.SharedResources.dpi_scale);
                        }
                        int height_factor = 16;
                        if(GalriVia.SharedResources.dpi_scale > 1.05)
                        {
                            height_factor = (int)(height_factor * GalriVia.SharedResources.dpi_scale);
                        }

                        // At scale 1 with node bounds X=40, Y=100, W=80, H=16: x = 40 + min(32,
                        // 80) + 8 = 80 and y = 100 + 16 - 16 - 128 = -28, so the popup's bottom
                        // edge meets the node's top edge. A node only 20 wide gives x = 40 + 20 +
                        // 8 = 68.
                        Point pt = new Point(node.Bounds.X + Math.Min(offset_x, node.Bounds.Width) + offset_y, node.Bounds.Y + node.Bounds.Height - height_factor - previewSize);
                        tv.PointToScreen(pt);
                        // On the first show the Tag is still null, so that pass draws only
                        // background and border; the second Show below paints with the new Tag.
                        if (previewToolTip.Tag == null)
                            previewToolTip.Show(Application.ExecutablePath, tv, pt);
                        // Set before the Show that matters so the Draw handler finds this node's
                        // NodeInfo.
                        previewToolTip.Tag = node.Tag;
                        previewToolTip.Show(Application.ExecutablePath, tv, pt);
                        return;
                    }
                }
                // Reached for every node that fails the checks above, so moving onto such a node
                // removes a preview left from the previous one.
                previewToolTip.Tag = null;
                previewToolTip.Hide(tv);
            }
            catch { }           
        }

        /// <summary>
        /// Leaving the tree clears the Tag and hides the preview; the next hover starts again with
        /// the double Show in ShowPreview.
        /// </summary>
        private void treeView_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                TreeView extr = (TreeView)sender;

                previewToolTip.Tag = null;
                previewToolTip.Hide(extr);
            }
            catch { }         
        }

		/// <summary>
		/// True while the filter text box has keyboard focus.
		/// </summary>
		public bool _f1170_
		{
			get 
			{
				return textBoxFilter.Focused;
			}
		}

        /// <summary>
        /// The ProjectTreeView kept in the Tag of the selected tab page. Null when there is no tab,
        /// no Tag, or the Tag is of another type, because the failing cast is caught. Most callers
        /// use it inside a try block.
        /// </summary>
        private ProjectTreeView CurrentTreeView
        {
            get
            {
                try
                {
                    if (tabControlProjects.SelectedTab != null && tabControlProjects.SelectedTab.Tag != null)
                    {
                        return (ProjectTreeView)(tabControlProjects.SelectedTab.Tag);
                    }
                }
                catch { }
                return null;
            }
        }

		/// <summary>
		/// Get returns the FTProject stored as Tag of the current tree's root node, or null. Set
		/// selects the tab whose root holds that project; a null or unknown project leaves the
		/// selection unchanged.
		/// </summary>
		public GalriVia.FTProject _f21b1_
		{
			get
			{
				ProjectTreeView act = CurrentTreeView;

				if (act != null && act.Nodes != null && act.Nodes.Count > 0 && act.Nodes[0].Tag is GalriVia.FTProject)
					return (GalriVia.FTProject)act.Nodes[0].Tag;

				return null;
			}
			set 
			{
                System.Windows.Forms.TabPage tp = FindTabPage(value);
                if (tp != null)
                {
                    tabControlProjects.SelectedTab = tp;
                }
			}
		}

		/// <summary>
		/// Passes through to the current tree's SelectedTreeNode.
		/// </summary>
		public GalriVia.FTTreeNode _f21b2_
		{
			get 
			{
				return CurrentTreeView.SelectedTreeNode;
			}
		}

		/// <summary>
		/// Reads and sets the circuit selection of the current tree view.
		/// </summary>
		public GalriVia.FTCircuit _f21b3_
		{
			get 
			{
				return CurrentTreeView.SelectedCircuit;
			}
			set
			{
                CurrentTreeView.SelectCircuit(value);
            }
		}

		/// <summary>
		/// Reads and sets the selected object ID of the current tree view.
		/// </summary>
		public long _f21b4_
		{
			get 
			{
				return CurrentTreeView.SelectedID;
			}
			set
			{
                CurrentTreeView.SelectObject(value);
			}
		}

        /// <summary>
        /// Scans the tabs in order and returns the first whose tree root Tag is this very project
        /// instance, compared by reference. Null project, no match or an exception during the scan
        /// all give null.
        /// </summary>
        private System.Windows.Forms.TabPage FindTabPage(GalriVia.FTProject prj)
        {
            try
            {
                if (prj == null)
                    return null;

                for (int i = 0; i < tabControlProjects.TabPages.Count; i++)
                {
                    if (tabControlProjects.TabPages[i].Tag is ProjectTreeView)
                    {
                        ProjectTreeView curr = (ProjectTreeView)tabControlProjects.TabPages[i].Tag;

                        if (curr.Nodes != null && curr.Nodes.Count > 0 && curr.Nodes[0].Tag is GalriVia.FTProject && curr.Nodes[0].Tag == prj)
                        {
                            return tabControlProjects.TabPages[i];
                        }
                    }
                }
            }
            catch { }
            return null;
        }

		public void _f21b7_(GalriVia.FTProject project)
		{
		}

        /// <summary>
        /// Values are distinct bits so they combine with |; match case together with regular
        /// expression gives 1 | 4 = 5.
        /// </summary>
        public enum _f21aa_
        {
            None = 0,
            MatchCase = 1,
            WholeWord = 2,
            RegEx = 4
        }
        /// <summary>
        /// Built fresh from the three check boxes on every read, so each rebuild uses their current
        /// state without a stored copy.
        /// </summary>
        private _f21aa_ SearchOptions
        {
            get
            {
                _f21aa_ search_options = _f21aa_.None;
                if (checkBoxMatchCase.Checked)
                    search_options |= _f21aa_.MatchCase;
                if (checkBoxWholeWord.Checked)
                    search_options |= _f21aa_.WholeWord;
                if (checkBoxRegEx.Checked)
                    search_options |= _f21aa_.RegEx;
                return search_options;
            }
        }

		/// <summary>
		/// Adds a tab if the project has none, then hands the current tab's project to
		/// mainForm._f1855_; when a tab was just added it is already selected, so that project is
		/// the one passed.
		/// </summary>
		public void _f21b9_(GalriVia.FTProject project)
		{
			FillProjectTree(project, textBoxFilter.Text, SearchOptions, true);
			mainForm._f1855_ = _f21b1_;
		}

		/// <summary>
		/// Refreshes an existing tab only; a project with no tab is ignored.
		/// </summary>
		public void _f1b2a_(GalriVia.FTProject project)
		{
			FillProjectTree(project, textBoxFilter.Text, SearchOptions, false);
		}

        /// <summary>
        /// Overload used by all filter handlers, always with add_new true.
        /// </summary>
        public void _f1b2a_(GalriVia.FTProject project, bool add_new)
        {
            FillProjectTree(project, textBoxFilter.Text, SearchOptions, add_new);
        }

		/// <summary>
		/// Creates or refreshes the tab of a project and decides how the window appears. The tree
		/// is created only when add_new is true and no tab exists. After UpdateTree, a true result
		/// updates the tab caption and makes the window visible docked or floating, while a false
		/// result takes the window out of its docking panel or hides it. A new tab is added and
		/// selected last.
		/// </summary>
		private void FillProjectTree(GalriVia.FTProject project, string filter, _f21aa_ search_options, bool add_new)
		{
			// _f411e_ is the same collection menuItemDelete_Click walks as the project's circuits;
			// a project without it gets no tab.
			if (project == null || project._f411e_ == null)
				return;

            // Calls from another thread return without doing anything; nothing is marshalled to
            // the UI thread.
            if (this.InvokeRequired)
            {
                return;
            }

            try
            {
                System.Windows.Forms.TabPage tp = FindTabPage(project);
                System.Windows.Forms.TabPage new_tp = null;
                ProjectTreeView tv;
                if (tp == null)
                {
                    if (!add_new)
                    {
                        return;
                    }
                    new_tp = new System.Windows.Forms.TabPage();
                    tv = new ProjectTreeView();
                    // The tab page's Tag carries the tree, which is what CurrentTreeView and
                    // FindTabPage read.
                    new_tp.Tag = tv;

                    tv.AllowDrop = false;
                    tv.Dock = System.Windows.Forms.DockStyle.Fill;
                    tv.HideSelection = false;
                    tv.Location = new System.Drawing.Point(3, 3);
                    tv.ShowNodeToolTips = true;
                    tv.Size = new System.Drawing.Size(278, 234);
                    tv.TabIndex = 0;
                    // Hooks selection, double click, context menu choice and the hover preview for
                    // this tree.
                    tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
                    tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
                    tv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseClick);
                    tv.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.treeView_NodeMouseHover);
                    tv.MouseLeave += new System.EventHandler(this.treeView_MouseLeave);

                    new_tp.Controls.Add(tv);

                    tp = new_tp;

                    // Uses a threshold of 1.0, unlike the 1.05 used elsewhere. Images are resized
                    // to 16 times the scale, for example 20 pixels at 1.25. imageList1 is replaced
                    // by the scaled list, so later tabs rescale from it to the same size.
                    if (GalriVia.SharedResources.dpi_scale > 1.0)
                    {
                        tv.Font = (Font)mainForm.MainMenuStrip.Font.Clone();
                        System.Windows.Forms.ImageList il = new ImageList();
                        int ilsize = (int)(16 * GalriVia.SharedResources.dpi_scale);
                        foreach (Image image in imageList1.Images)
                        {
                            Bitmap scaled = new Bitmap(((Bitmap)image), ilsize, ilsize);
                            il.Images.Add(scaled);
                        }
                        il.ImageSize = new Size(ilsize, ilsize);    
                        imageList1 = il;
                    }

                    tv.SetImageList(imageList1);
                }
                else
                {
                    tv = (ProjectTreeView)tp.Tag;
                }
                // The tab caption and tooltip are refreshed only when UpdateTree returns true and
                // the tree has a root node.
                if (tv.UpdateTree(project, object_types, filter, search_options))
                {
                    if (tv.Nodes != null && tv.Nodes.Count > 0)
                    {
                        tabControlProjects._f26cc_(tp, tv.Nodes[0].Text, true);
                        tp.ToolTipText = project.file_name;
                    }
                    // When docked, the window is re-attached through _f1a5e_ only if the matching
                    // side panel is hidden.
                    if (mainForm.browser_docked_left)
                    {
                        if (!mainForm._f1fee_.Visible)
                            mainForm._f1a5e_(this, mainForm._f401_);
                    }
                    else if (mainForm.browser_docked_right)
                    {
                        if (!mainForm._f1fef_.Visible)
                            mainForm._f1a5e_(this, mainForm._fc18_);
                    }
                    else if (!TopMost || (!Location.Equals(mainForm.browser_location) || !Size.Equals(mainForm.browser_size)))
                    {
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
                        MainFrame._f1a5f_(this);
                        Show();
                        Location = GalriVia._c21b_._f3d47_(mainForm.browser_location);
                        Size = mainForm.browser_size;
                    }
                }
                else if (this.Parent is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel pnl = (System.Windows.Forms.Panel)this.Parent;
                    mainForm._f1a60_(this, (System.Windows.Forms.Panel)this.Parent);
                    mainForm._f1e55_();

                    if (pnl == mainForm._f401_)
                        mainForm.browser_docked_left = true;
                    if (pnl == mainForm._fc18_)
                        mainForm.browser_docked_right = true;
                }
                else
                {
                    Hide();
                }
                // Added only after the tree is filled; an exception earlier means the tab is never
                // added. Selecting it fires tabControlProjects_SelectedIndexChanged.
                if (new_tp != null)
                {
                    tabControlProjects.TabPages.Add(new_tp);
                    tabControlProjects.SelectedTab = new_tp;
                }
            }
            catch { }
		}

		/// <summary>
		/// Removes the project's tab if there is one; any other project leaves the tabs as they
		/// are.
		/// </summary>
		public void _f1b79_(GalriVia.FTProject project)
		{
            System.Windows.Forms.TabPage tp = FindTabPage(project);
            if (tp != null)
            {
                tabControlProjects.TabPages.Remove(tp);
            }
		}

		/// <summary>
		/// A node whose text equals FTConst._ObjectsToBePlaced is opened in the library window
		/// unless _f11f2_ already returns something for it. Any other node opens its circuit when
		/// one is selected, else opens the selected object.
		/// </summary>
		private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			try
			{
				GalriVia.FTTreeNode tn = _f21b2_;

				if(tn != null && tn.text == GalriVia.FTConst._ObjectsToBePlaced)
				{
					if(mainForm.LibraryWindow._f11f2_(tn) == null)
					{
						// The file name comes from the project at the root of the selected tab's
						// tree.
						string file_name = ((GalriVia.FTProject)((ProjectTreeView)tabControlProjects.SelectedTab.Tag).Nodes[0].Tag).file_name;
						
						mainForm.LibraryWindow._f11e4_(tn, file_name, true, true);
					}
				}
				else
				{
					if(_f21b3_ != null)
					{
						menuItemOpenCircuit_Click(sender, e); 
					}
					else
					{ 
						openToolStripMenuItem_Click(sender, e);                     				
					}
				}
			}
			catch{}
		}

		/// <summary>
		/// A user close is cancelled and passed to _f1e55_, so the form object survives; closes for
		/// other reasons proceed.
		/// </summary>
		private void form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(e.CloseReason == CloseReason.UserClosing)
			{
                e.Cancel = true;
				mainForm._f1e55_();
				return;
			}
		}

		/// <summary>
		/// Selects the node under the pointer so the menu acts on the clicked node, falling back to
		/// the current selection on empty space, then chooses which context menu the tree shows.
		/// Any exception removes the tree's context menu.
		/// </summary>
		private void treeView_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                TreeNode tn = CurrentTreeView.GetNodeAt(e.Location);
                if (tn != null)
                {
                    CurrentTreeView.SelectedNode = tn;
                }
                else
                {
                    tn = CurrentTreeView.SelectedNode;
                }
                // && binds tighter than ||, so the circuit menu is chosen whenever a circuit is
                // selected in the tree, whatever the node.
                if (tn != null && tn.Tag != null && tn.Tag is GalriVia.FTCircuit || _f21b3_ != null)
                    CurrentTreeView.ContextMenuStrip = contextMenuCircuit;
                else if (tn != null && tn.Tag != null && (tn.Tag is ProjectTreeView.NodeInfo || tn.Tag is GalriVia.FTProject))
                {
                    CurrentTreeView.ContextMenuStrip = contextMenuObject;
                }
                else
                    CurrentTreeView.ContextMenuStrip = contextMenuCircuit;
            }
            catch{CurrentTreeView.ContextMenuStrip = null; return;}
		}

		/// <summary>
		/// The three type checks are separate ifs, so an object matching more than one type would
		/// trigger each matching call.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				GalriVia.FTObject obj = CurrentTreeView.SelectedObject;

				if(obj != null)
				{
					if(obj is GalriVia.SydaRo)
						mainForm._f2c8_((GalriVia.SydaRo)obj);

					if(obj is GalriVia.FTConnector)
						mainForm._f18b1_((GalriVia.FTConnector)obj);

					if(obj is GalriVia.FTLine)
						mainForm._f18b2_((GalriVia.FTLine)obj);
				}
			}
			catch{}
		}

		/// <summary>
		/// Acts only if the object's owning circuit is found in the current project, and dispatches
		/// to mainForm by object type.
		/// </summary>
		private void menuItemProperties_Click(object sender, System.EventArgs e)
		{
			try
			{
				GalriVia.FTObject obj = CurrentTreeView.SelectedObject;

				GalriVia.FTProject project = _f21b1_;

				if(obj != null && project != null)
				{
					GalriVia.FTCircuit obj_circ = null;

					project.FindObject(obj.ID, out obj_circ);

					if(obj_circ != null)
					{
						if(obj is GalriVia.SydaRo)
							mainForm._f3e3_(obj_circ, obj as GalriVia.SydaRo);

						if(obj is GalriVia.FTConnector)
							mainForm._ff3d_(obj_circ, (GalriVia.FTConnector)obj);

						if(obj is GalriVia.FTLine)
							mainForm._ffb8_(obj_circ, (GalriVia.FTLine)obj);
					}
				}
			}
			catch{}
		}

        /// <summary>
        /// Shows the always-on-top item, with its separator if given, only while the window has no
        /// parent; it is checked to match TopMost. A window with a parent hides both.
        /// </summary>
        private void UpdateAlwaysOnTopItem(System.Windows.Forms.ToolStripMenuItem menuItem, System.Windows.Forms.ToolStripSeparator separator)
        {
            if (this.Parent == null)
            {
                menuItem.Visible = true;
                if (separator != null)
                {
                    separator.Visible = true;
                }
                menuItem.Checked = TopMost;
            }
            else
            {
                menuItem.Visible = false;
                if (separator != null)
                {
                    separator.Visible = false;
                }
            }
        }

		/// <summary>
		/// Sets the enabled state of each item for the selected object just before the menu opens;
		/// an exception leaves the states from the previous opening.
		/// </summary>
		private void contextMenuObject_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
            GalriVia.SharedResources.TranslateControls(contextMenuObject.Items);

            UpdateAlwaysOnTopItem(this.menuItemAlwaysOnTop, null);

            try
            {
                GalriVia.FTObject obj = CurrentTreeView.SelectedObject;
                GalriVia.FTProject project = _f21b1_;

                if (obj != null && project != null)
                {
                    GalriVia.FTCircuit obj_circ;
                    project.FindObject(obj.ID, out obj_circ);
                    // Open is disabled for TerminalStrip and _e156_ objects and when the owning
                    // circuit is the page of the objects to be placed.
                    if (obj._f33b4_ == GalriVia.FTObject.ObjectType.TerminalStrip || obj._f33b4_ == GalriVia.FTObject.ObjectType._e156_
                        || obj_circ._f2c12_)
                    {
                        openToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        openToolStripMenuItem.Enabled = true;
                    }
                    
                    // Properties and delete are enabled for any selected object found in a
                    // project.
                    menuItemProperties.Enabled = true;
                    menuItemDelete.Enabled = true;

                    // Cut and copy are enabled only for a SydaRo that is neither a TerminalStrip
                    // nor an _e156_.
                    if(obj is GalriVia.SydaRo)
                    {
                        GalriVia.SydaRo comp = (GalriVia.SydaRo)obj;
                        if (comp._f33b4_ == GalriVia.FTObject.ObjectType.TerminalStrip || comp._f33b4_ == GalriVia.FTObject.ObjectType._e156_)
                        {
                            menuItemCut.Enabled = false;
                            menuItemCopy.Enabled = false;
                        }
                        else
                        {
                            menuItemCut.Enabled = true;
                            menuItemCopy.Enabled = true;
                        }
                    }
                    else
                    {
                        menuItemCut.Enabled = false;
                        menuItemCopy.Enabled = false;
                    }
                }
                else
                {
                    menuItemProperties.Enabled = false;
                    menuItemDelete.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    menuItemCut.Enabled = false;
                    menuItemCopy.Enabled = false;
                }

                try
                {
                    // GetNodeCount(false) counts direct children only, so a leaf disables both
                    // items; with no selected node the call throws and both are disabled.
                    menuItemCollapse.Enabled = menuItemExpand.Enabled = CurrentTreeView.SelectedNode.GetNodeCount(false) > 0;
                }
                catch
                {
                    menuItemCollapse.Enabled = menuItemExpand.Enabled = false;
                }
            }
            catch { }
		}

		/// <summary>
		/// Picks the context menu as treeView_MouseClick does, without its FTProject case, and also
		/// previews the newly selected node, so keyboard selection shows a preview too.
		/// </summary>
		private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
                if (CurrentTreeView != null)
                {

                    TreeNode tn = e.Node;

                    if (tn != null && tn.Tag != null && tn.Tag is GalriVia.FTCircuit || _f21b3_ != null)
                        CurrentTreeView.ContextMenuStrip = contextMenuCircuit;
                    else if (tn != null && tn.Tag != null && tn.Tag is ProjectTreeView.NodeInfo)
                    {
                        CurrentTreeView.ContextMenuStrip = contextMenuObject;
                    }
                    else
                        CurrentTreeView.ContextMenuStrip = contextMenuCircuit;


                    ShowPreview(e.Node, (TreeView)sender);
                }

            }
			catch{ CurrentTreeView.ContextMenuStrip = null; return; }
		}

        /// <summary>
        /// Both menus use this handler, so the item that was clicked is toggled; its new state goes
        /// to TopMost and to mainForm.browser_on_top.
        /// </summary>
        private void menuItemAlwaysOnTop_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(sender is ToolStripMenuItem)
				{
					ToolStripMenuItem mi = (ToolStripMenuItem) sender;
					mi.Checked = !mi.Checked;
					TopMost = mi.Checked;
					mainForm.browser_on_top = mi.Checked;
				}
			}
			catch{}
		}

		/// <summary>
		/// Every tab switch hands the new project to mainForm._f1855_ and brings the window to the
		/// front.
		/// </summary>
		private void tabControlProjects_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mainForm._f1855_ = _f21b1_;
			this.BringToFront();
		}

		/// <summary>
		/// Items are translated on every opening.
		/// </summary>
		private void contextMenuTab_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
            GalriVia.SharedResources.TranslateControls(contextMenuTab.Items);
		}

		/// <summary>
		/// Closing is passed to mainForm._f1b79_ with the current project; the tab is removed there
		/// or through _f1b79_ of this class.
		/// </summary>
		private void menuItemCloseTab_Click(object sender, System.EventArgs e)
		{
			mainForm._f1b79_(_f21b1_, true);
		}

        /// <summary>
        /// Opens the project's properties with its circuit collection _f411e_; nothing happens
        /// without a current project.
        /// </summary>
        private void menuItemTabProperties_Click(object sender, EventArgs e)
		{
			try
			{
				if(_f21b1_ != null)
				{
					mainForm._f1d79_(_f21b1_, _f21b1_._f411e_, null);
				}
			}
			catch{}
		}

		/// <summary>
		/// Only the close glyph of the selected tab acts; a click on another tab's glyph is ignored
		/// here.
		/// </summary>
		private void tabControlProjects_TabCloseClicked(object sender, TabControlEx._c124_ e)
		{
			if (e.Index == this.tabControlProjects.SelectedIndex)
			{
				mainForm._f1b79_(this._f21b1_, true);
			}
		}

		/// <summary>
		/// Pattern shared by every type check box: the bit is updated first, even while locked, so
		/// object_types always matches the boxes, and the rebuild runs only when not locked.
		/// </summary>
		private void checkBoxMainComponents_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxMainComponents.Checked)
				object_types |= GalriVia.ProjectTreeContent.MainComponents;
			else
				object_types &= ~GalriVia.ProjectTreeContent.MainComponents;
			if(locked)
				return;

			// With no current project _f21b1_ is null and FillProjectTree returns at once.
			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// Same bit update and guarded rebuild, for SubComponents.
		/// </summary>
		private void checkBoxSubComponents_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxSubComponents.Checked)
				object_types |= GalriVia.ProjectTreeContent.SubComponents;
			else
				object_types &= ~GalriVia.ProjectTreeContent.SubComponents;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// Same pattern for TerminalStrips.
		/// </summary>
		private void checkBoxTerminalStrips_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxTerminalStrips.Checked)
				object_types |= GalriVia.ProjectTreeContent.TerminalStrips;
			else
				object_types &= ~GalriVia.ProjectTreeContent.TerminalStrips;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// Same pattern for Terminals.
		/// </summary>
		private void checkBoxTerminals_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxTerminals.Checked)
				object_types |= GalriVia.ProjectTreeContent.Terminals;
			else
				object_types &= ~GalriVia.ProjectTreeContent.Terminals;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// The cables box drives the CableBundles flag.
		/// </summary>
		private void checkBoxCables_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxCables.Checked)
				object_types |= GalriVia.ProjectTreeContent.CableBundles;
			else
				object_types &= ~GalriVia.ProjectTreeContent.CableBundles;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// Same pattern for Interruptions.
		/// </summary>
		private void checkBoxInterruptions_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxInterruptions.Checked)
				object_types |= GalriVia.ProjectTreeContent.Interruptions;
			else
				object_types &= ~GalriVia.ProjectTreeContent.Interruptions;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// Same pattern for CrossReferences.
		/// </summary>
		private void checkBoxCrossReferences_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxCrossReferences.Checked)
				object_types |= GalriVia.ProjectTreeContent.CrossReferences;
			else
				object_types &= ~GalriVia.ProjectTreeContent.CrossReferences;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// Same pattern for Connectors.
		/// </summary>
		private void checkBoxConnectors_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxConnectors.Checked)
				object_types |= GalriVia.ProjectTreeContent.Connectors;
			else
				object_types &= ~GalriVia.ProjectTreeContent.Connectors;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// Restores the default flags, syncs the boxes, clears the match options and the text, and
		/// rebuilds once at the end.
		/// </summary>
		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			object_types = DefaultObjectTypes; 
            UpdateCheckBoxes();
            // UpdateCheckBoxes sets locked back to false when it ends, so it is set again here
            // before the options and text are cleared; otherwise each of those four changes would
            // rebuild the tree.
            locked = true;
            checkBoxMatchCase.Checked = checkBoxWholeWord.Checked = checkBoxRegEx.Checked = false;
            textBoxFilter.Text = "";
            locked = false;

			_f1b2a_(_f21b1_, true);
		}

        /// <summary>
        /// Checks each box exactly when its bit is set in object_types. The handlers fired by these
        /// changes re-derive the same bit, so object_types does not change. It ends with locked
        /// false, even if locked was true before the call.
        /// </summary>
        private void UpdateCheckBoxes()
        {
			locked = true;
            checkBoxMainComponents.Checked = (object_types & GalriVia.ProjectTreeContent.MainComponents) == GalriVia.ProjectTreeContent.MainComponents;
			checkBoxSubComponents.Checked = (object_types & GalriVia.ProjectTreeContent.SubComponents) == GalriVia.ProjectTreeContent.SubComponents;
			checkBoxSecondarySymbols.Checked = (object_types & GalriVia.ProjectTreeContent.SecondarySymbols) == GalriVia.ProjectTreeContent.SecondarySymbols;
			checkBoxTerminalStrips.Checked = (object_types & GalriVia.ProjectTreeContent.TerminalStrips) == GalriVia.ProjectTreeContent.TerminalStrips;
			checkBoxTerminals.Checked = (object_types & GalriVia.ProjectTreeContent.Terminals) == GalriVia.ProjectTreeContent.Terminals;
			checkBoxCables.Checked = (object_types & GalriVia.ProjectTreeContent.CableBundles) == GalriVia.ProjectTreeContent.CableBundles;
			checkBoxInterruptions.Checked = (object_types & GalriVia.ProjectTreeContent.Interruptions) == GalriVia.ProjectTreeContent.Interruptions;
			checkBoxCrossReferences.Checked = (object_types & GalriVia.ProjectTreeContent.CrossReferences) == GalriVia.ProjectTreeContent.CrossReferences;
			checkBoxConnectors.Checked = (object_types & GalriVia.ProjectTreeContent.Connectors) == GalriVia.ProjectTreeContent.Connectors;
			checkBoxLines.Checked = (object_types & GalriVia.ProjectTreeContent.Lines) == GalriVia.ProjectTreeContent.Lines;
            checkBoxTubes.Checked = (object_types & GalriVia.ProjectTreeContent.Tubes) == GalriVia.ProjectTreeContent.Tubes;
            checkBoxWires.Checked = (object_types & GalriVia.ProjectTreeContent.Wires) == GalriVia.ProjectTreeContent.Wires;
            checkBoxAttributeLinks.Checked = (object_types & GalriVia.ProjectTreeContent.AttributeLinks) == GalriVia.ProjectTreeContent.AttributeLinks;
			locked = false;
        }

		private void checkBoxLines_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxLines.Checked)
				object_types |= GalriVia.ProjectTreeContent.Lines;
			else
				object_types &= ~GalriVia.ProjectTreeContent.Lines;
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}


		/// <summary>
		/// Text and option handlers leave object_types alone; the text and SearchOptions are read
		/// afresh inside _f1b2a_.
		/// </summary>
		private void textBoxFilter_TextChanged(object sender, System.EventArgs e)
		{
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		private void checkBoxMatchCase_CheckedChanged(object sender, System.EventArgs e)
		{
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		private void checkBoxWholeWord_CheckedChanged(object sender, System.EventArgs e)
		{
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		private void checkBoxRegEx_CheckedChanged(object sender, System.EventArgs e)
		{
			if(locked)
				return;

			_f1b2a_(_f21b1_, true);
		}

		/// <summary>
		/// The caption gets " &lt;&lt;" because panelFilter starts visible. The boxes are synced
		/// from object_types, the title buttons are scaled, and the dock handler runs once to set
		/// the title panel.
		/// </summary>
		private void form_Load(object sender, System.EventArgs e)
		{
            buttonMoreFilter.Text = GalriVia.SharedResources.TransProg(SearchFilterLabelKey) + " <<";
            UpdateCheckBoxes();

            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                // For example a 16 pixel image at scale 1.5 becomes 24 pixels square.
                int newsize = (int)(buttonUnpin.Image.Width * GalriVia.SharedResources.dpi_scale);
                buttonUnpin.Image = new Bitmap(buttonUnpin.Image, newsize, newsize);
                newsize = (int)(buttonClose.Image.Width * GalriVia.SharedResources.dpi_scale);
                buttonClose.Image = new Bitmap(buttonClose.Image, newsize, newsize);
            }

            // Called directly because DockChanged does not fire for the starting Dock value.
            form_DockChanged(this, new System.EventArgs());
		}

        /// <summary>
        /// Marks the selected tree object in its circuit and returns that circuit for cut, copy or
        /// delete; null tells the caller to do nothing. Null comes from no object, no owning
        /// circuit, a protected page, the removal branch below, or any exception.
        /// </summary>
        private GalriVia.FTCircuit SelectObjectInCircuit()
        {
			try
			{
				GalriVia.FTObject obj = CurrentTreeView.SelectedObject;
				GalriVia.FTProject prj = _f21b1_;

				if(obj != null && prj != null)
				{
					GalriVia.FTCircuit obj_circ = null;

					prj.FindObject(obj.ID, out obj_circ);

					if(obj_circ != null)
					{
						// Protected pages give null, so cut, copy and delete do nothing there (the
						// core keeps no page-format no-edit flag).
						if( obj_circ._f2c0c_ )
							return null;

						obj_circ._fe7d_();

						if(obj is GalriVia.SydaRo)
						{
                            GalriVia.SydaRo comp = (GalriVia.SydaRo)obj;
                            // These types are removed right here and give null, so the caller does
                            // nothing more. Cut and copy are disabled for them in
                            // contextMenuObject_Opening, so from the menu only delete reaches this
                            // branch.
                            if (comp._f33b4_ == GalriVia.FTObject.ObjectType.TerminalStrip || comp._f33b4_ == GalriVia.FTObject.ObjectType._e156_)
                            {
                                // Same bracket as in menuItemDelete_Click: _f2da2_(false) and
                                // BackupProperties before the change, then the undo step, the
                                // changed flags and _f2da4_ last.
                                obj_circ._f2da2_(false);
                                obj_circ.BackupProperties();
                                obj_circ.Components.Remove(comp);
                                obj_circ.RecordUndoStep("~ActionDeleteObjects", true, false, -1, false);
                                obj_circ.SetChangedFlag();
                                prj.SetChangedFlag(null);
                                obj_circ._f2da4_();
                                return null;
                            }
                            else
                            {
                                // Only visible components are selected, together with the chain of
                                // components that depend on them.
                                if (((GalriVia.SydaRo)obj).GraphProps.visible)
                                {
                                    ((GalriVia.SydaRo)obj).SelectObject();

                                    ((GalriVia.SydaRo)obj).Select(((GalriVia.SydaRo)obj).GraphProps.state, GalriVia.FTCircuit.FTSelectRules.All, false, 0, false);

                                    SelectDependentComponents(obj_circ, ((GalriVia.SydaRo)obj));
                                }
                            }
                        }

						if(obj is GalriVia.FTConnector)
						{
							if(((GalriVia.FTConnector)obj).GraphProps.visible)
							{
								((GalriVia.FTConnector)obj).SelectObject();
							}
						}

						if(obj is GalriVia.FTLine)
						{
							((GalriVia.FTLine)obj).SelectObject();
						}

						// Returned for every object found in a circuit, even an invisible one that
						// left nothing selected.
						return obj_circ;
					}
				}
			}
			catch{}

            return null;
		}

        /// <summary>
        /// Selects every component whose detailed_designation._f13dc_ equals comp.ID and recurses
        /// into each not selected yet, so a whole chain of dependents ends up selected and a chain
        /// that leads back to a selected component ends there. An exception stops the walk at that
        /// level.
        /// </summary>
        private static void SelectDependentComponents(GalriVia.FTCircuit obj_circ, GalriVia.SydaRo comp)
        {
            try
            {
                for (int i = 0; i < obj_circ.Components.Count; i++)
                {
                    GalriVia.SydaRo comp2 = (GalriVia.SydaRo)obj_circ.Components[i];
                    if (comp2.detailed_designation._f13dc_ == comp.ID && comp2.GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Selected)
                    {
                        comp2.SelectObject();
                        comp2.Select(comp2.GraphProps.state, GalriVia.FTCircuit.FTSelectRules.All, false, 0, false);
                        SelectDependentComponents(obj_circ, comp2);
                    }
                }
            }
            catch { }
        }

		/// <summary>
		/// Cut is passed to mainForm._f1ad7_ once the object is selected in its circuit.
		/// </summary>
		private void menuItemCut_Click(object sender, System.EventArgs e)
		{
            try
            {
                GalriVia.FTCircuit obj_circ = SelectObjectInCircuit();
                if (obj_circ != null)
                {
                    mainForm._f1ad7_(obj_circ);
                }
            }
			catch{}
		}

		/// <summary>
		/// Copy follows the same path and is passed to mainForm._f1ae9_.
		/// </summary>
		private void toolStripMenuItemCopy_Click(object sender, System.EventArgs e)
		{
			try
			{
                GalriVia.FTCircuit obj_circ = SelectObjectInCircuit();
                if (obj_circ != null)
                {
                    mainForm._f1ae9_(obj_circ);
                }
            }
			catch{}
		}

		/// <summary>
		/// Deletes the selection of the owning circuit, then objects in the project's other
		/// circuits that refer to it, after asking the user. The final removal of the selection
		/// itself is left to mainForm._f1ada_.
		/// </summary>
		private void menuItemDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
                GalriVia.FTCircuit obj_circ = SelectObjectInCircuit();
                if (obj_circ != null)
				{
					// ermittlen aller Objekte, die von den zu löschenden abhängen und wenn etwas gefunden wird, das auch löschen
					System.Collections.Generic.Dictionary<long, GalriVia.SydaRo> all_objs = new System.Collections.Generic.Dictionary<long, GalriVia.SydaRo>();
					// Keyed by ID and seeded with everything now selected in obj_circ, including
					// the dependents chosen by SelectDependentComponents.
					foreach (GalriVia.SydaRo comp in obj_circ.GetAllSelectedComponents())
						all_objs[comp.ID] = comp;
					System.Collections.Generic.Dictionary<GalriVia.SydaRo, GalriVia.FTCircuit> remove_objs = new System.Collections.Generic.Dictionary<GalriVia.SydaRo, GalriVia.FTCircuit>();
					HashSet<GalriVia.FTCircuit> remove_obj_circs = new HashSet<GalriVia.FTCircuit>();
					foreach (GalriVia.FTCircuit curr_obj_circ in _f21b1_._f411e_)
					{
						// The owning circuit is skipped; its own objects are handled by _f1ada_.
						if (curr_obj_circ == obj_circ)
							continue;

						// iterativ Abhängigkeiten berechnen, da es auch Verkettungen von Objekten geben kann, wie es vom FTAssistant z.B. gemacht wird, wenn der Assistant im Symbol einen Ref auf den Assistant selbst kriegt
						int old_count;
						// Each hit is added to all_objs at once, so a pass also catches objects
						// referring to ones found earlier in the same pass. For list order [C, B]
						// with B referring to A and C to B: pass 1 adds B, pass 2 adds C, pass 3
						// adds nothing and stops. Re-adding the same component keeps the count, so
						// the loop ends.
						do 
						{
							old_count = remove_objs.Count;
							foreach (GalriVia.SydaRo comp in curr_obj_circ.Components)
							{
								try
								{
									bool remove = false;

									// The first rule is a separate if; the other three form an
									// else-if chain, so later ones are tried only when the _f3419_
									// rule does not hit.
									if(comp._f375a_ && all_objs.ContainsKey(comp.detailed_designation._f13dc_))
										remove = true;
									if (comp._f3419_ && all_objs.ContainsKey(comp._f93a_))
										remove = true;
									else if (comp._f37b8_ != null && all_objs.ContainsKey(comp._f37b8_.ID))
										remove = true;
									else if (comp._f33e0_ && comp.GraphProps.text_box.attribute_ids != null && comp.GraphProps.text_box._f348d_.Length > 0 && all_objs.ContainsKey(comp.GraphProps.text_box.attribute_ids[0]))
										remove = true;

									// The first hit in a circuit calls _f2da2_(false) and
									// BackupProperties exactly once for it, tracked by
									// remove_obj_circs.
									if (remove)
									{
										all_objs[comp.ID] = comp;
										if (!remove_obj_circs.Contains(curr_obj_circ))
										{
											remove_obj_circs.Add(curr_obj_circ);
											curr_obj_circ._f2da2_(false);
											curr_obj_circ.BackupProperties();
										}
										remove_objs[comp] = curr_obj_circ;
									}
								}
								catch { }
                            }
                        }
						while (old_count != remove_objs.Count);
					}
					// The default button is Cancel. On No or Cancel the backups are discarded and
					// _f2da4_ closes each bracket. No still goes on to _f1ada_ for the owning
					// circuit's selection, while Cancel returns before it.
					if (remove_objs.Count > 0)
					{
						System.Windows.Forms.DialogResult dr = MessageBox.Show(GalriVia.SharedResources.TransProg("~QuestionDeleteRelatedObjects"), "FluidDraw Professional", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
						if(dr != DialogResult.Yes)
						{
							remove_objs.Clear();
							foreach (GalriVia.FTCircuit curr_obj_circ in remove_obj_circs)
							{
								curr_obj_circ.DiscardBackup();
								curr_obj_circ._f2da4_();
							}
						}
						if(dr == DialogResult.Cancel)
							return;
					}
					// objekte löschen
					if (remove_objs.Count > 0)
					{
						// Each undo step in the other circuits is recorded with obj_circ's UndoID.
						long changed_id = obj_circ.UndoID;
						foreach (GalriVia.SydaRo comp in remove_objs.Keys)
						{
							// All removals finish before any circuit is cleaned up and its undo
							// step recorded.
							remove_objs[comp].Components.Remove(comp);
						}
						foreach (GalriVia.FTCircuit curr_obj_circ in remove_obj_circs)
						{
							// Each touched circuit drops the line ends and connections left without
							// their objects (the core's clean-up after a deletion) before the undo
							// step is recorded.
							curr_obj_circ.RemoveDanglingElements();
							curr_obj_circ.RecordUndoStep("~ActionDeleteObjects", true, true, changed_id, false);
							curr_obj_circ._f2da4_();
						}
					}
					// Runs also when nothing related was found or the user chose No.
					mainForm._f1ada_(obj_circ);
				}
			}
			catch{}
		}

		/// <summary>
		/// Opens the properties dialog of the selected circuit on tab _e82_.
		/// </summary>
		private void MenuItemCircuitProps_Click(object sender, System.EventArgs e)
		{
			try
			{
				GalriVia.FTCircuit obj_circ = _f21b3_;

				if(obj_circ != null)
					mainForm.OpenCircuitProps(obj_circ, CircuitPropertiesDialog.SelectOptimalTab._e82_);
			}
			catch{}
		}

		/// <summary>
		/// Opens the selected circuit and passes the selected object ID along with it.
		/// </summary>
		private void menuItemOpenCircuit_Click(object sender, System.EventArgs e)
		{
			try
			{
				GalriVia.FTCircuit obj_circ = _f21b3_;

				if(obj_circ != null)
					mainForm._f1b0e_(obj_circ, _f21b4_, true);
			}
			catch{}
		}

		/// <summary>
		/// Close is enabled only when a circuit is selected and mainForm._f18c5_ returns something
		/// for it.
		/// </summary>
		private void contextMenuCircuit_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
            GalriVia.SharedResources.TranslateControls(contextMenuCircuit.Items);
			try
			{
                UpdateAlwaysOnTopItem(this.menuItemCircuitAlwaysOnTop, this.separatorAlwaysOnTop);
				GalriVia.FTCircuit obj_circ = _f21b3_;

				menuItemCloseCircuitWindows.Enabled = obj_circ != null && mainForm._f18c5_(obj_circ) != null;
			}
			catch{}
		}

		/// <summary>
		/// Passes the selected circuit to mainForm._f1b0c_; with no circuit selected nothing
		/// happens.
		/// </summary>
		private void menuItemCloseCircuitWindows_Click(object sender, System.EventArgs e)
		{
			try
			{
				GalriVia.FTCircuit obj_circ = _f21b3_;

				if(obj_circ != null)
					mainForm._f1b0c_(obj_circ);
			}
			catch{}
		}
		
		/// <summary>
		/// Invalidate followed by Update repaints at once instead of waiting for the next paint
		/// message.
		/// </summary>
		private void form_Resize(object sender, System.EventArgs e)
		{
			this.Invalidate();
			this.Update();
		}

		private void form_ResizeBegin(object sender, System.EventArgs e)
		{
			// Starting a resize undocks the window; changing Dock fires DockChanged, which hides
			// the title panel.
			this.Dock = DockStyle.None;
		}

		private void form_ResizeEnd(object sender, System.EventArgs e)
		{
			// The end of a resize, like unpinning, hands the form to mainForm._f1cf2_.
			mainForm._f1cf2_(this);
		}

        /// <summary>
        /// Same pattern for SecondarySymbols.
        /// </summary>
        private void checkBoxSecondarySymbols_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxSecondarySymbols.Checked)
                object_types |= GalriVia.ProjectTreeContent.SecondarySymbols;
            else
                object_types &= ~GalriVia.ProjectTreeContent.SecondarySymbols;
            if (locked)
                return;

            _f1b2a_(_f21b1_, true);
        }

        /// <summary>
        /// Same pattern for Tubes.
        /// </summary>
        private void checkBoxTubes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxTubes.Checked)
                object_types |= GalriVia.ProjectTreeContent.Tubes;
            else
                object_types &= ~GalriVia.ProjectTreeContent.Tubes;
            if (locked)
                return;

            _f1b2a_(_f21b1_, true);

        }

        /// <summary>
        /// Same pattern for Wires.
        /// </summary>
        private void checkBoxWires_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxWires.Checked)
                object_types |= GalriVia.ProjectTreeContent.Wires;
            else
                object_types &= ~GalriVia.ProjectTreeContent.Wires;
            if (locked)
                return;

            _f1b2a_(_f21b1_, true);

        }

        /// <summary>
        /// Same pattern for AttributeLinks.
        /// </summary>
        private void checkBoxAttributeLinks_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxAttributeLinks.Checked)
                object_types |= GalriVia.ProjectTreeContent.AttributeLinks;
            else
                object_types &= ~GalriVia.ProjectTreeContent.AttributeLinks;
            if (locked)
                return;

            _f1b2a_(_f21b1_, true);
        }

        /// <summary>
        /// Expands the selected node and all nodes below it; with no selection the exception is
        /// ignored.
        /// </summary>
        private void menuItemExpand_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentTreeView.SelectedNode.ExpandAll();
            }
            catch { }
        }

        private void menuItemCollapse_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentTreeView.SelectedNode.Collapse();
            }
            catch { }
        }

        /// <summary>
        /// Toggles the extra filter panel and the arrow in the caption, then recomputes the layout.
        /// </summary>
        private void buttonMoreFilter_Click(object sender, EventArgs e)
        {
            if (panelFilter.Visible)
            {
                buttonMoreFilter.Text = GalriVia.SharedResources.TransProg(SearchFilterLabelKey) + " >>";
                panelFilter.Visible = false;
            }
            else
            {
                buttonMoreFilter.Text = GalriVia.SharedResources.TransProg(SearchFilterLabelKey) + " <<";
                panelFilter.Visible = true;
            }

            UpdateLayout();        
        }

        /// <summary>
        /// Lays out by hand and does nothing while hidden. With the designer sizes (client height
        /// 660, panelFilter 458 high, so Top 202, button 23 high, default margins 3): button Top =
        /// 202 - 23 - 3 - 3 = 173 and tab height = 202 - 3 - 23 - 3 - 3 - 0 - 23 = 147. With the
        /// panel hidden: button Top = 660 - 23 - 3 = 634 and tab height = 634 - 3 - 0 - 23 = 608.
        /// </summary>
        private void UpdateLayout()
        {
            if (!Visible)
                return;

            SuspendLayout();
            int tp_top = panelTitle.Bottom;            
            tabControlProjects.Top = tp_top;
            if (panelFilter.Visible)
            {
                buttonMoreFilter.Top = panelFilter.Top - buttonMoreFilter.Height - buttonMoreFilter.Margin.Bottom - panelFilter.Margin.Top;
                buttonHelp.Top = buttonMoreFilter.Top;
                tabControlProjects.Width = this.ClientRectangle.Width;
                tabControlProjects.Height = panelFilter.Top - panelFilter.Margin.Top - buttonMoreFilter.Height - buttonMoreFilter.Margin.Top - buttonMoreFilter.Margin.Bottom - tabControlProjects.Margin.Bottom - tp_top;              
            }
            else
            {
                buttonMoreFilter.Top = this.ClientRectangle.Height - buttonMoreFilter.Height - buttonMoreFilter.Margin.Bottom;
                buttonHelp.Top = buttonMoreFilter.Top;
                tabControlProjects.Width = this.ClientRectangle.Width;
                tabControlProjects.Height = buttonMoreFilter.Top - buttonMoreFilter.Margin.Top - tabControlProjects.Margin.Bottom - tp_top;
            }
            ResumeLayout();
            Invalidate();
            Update();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for the filter settings.
            GalriVia.SharedResources.OpenHelp(this, "object-browser-filter");
        }
        
        private void tabControlProjects_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed on the tab strip is passed on to mainForm._f1915_.
            mainForm._f1915_(e.KeyData);
        }

        private void tabControlProjects_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

       private void tabControlProjects_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys that mainForm._f1914_ accepts are marked as input keys, so they reach KeyDown
            // instead of being used for dialog navigation.
            if(mainForm._f1914_(e.KeyData))
            {
                e.IsInputKey = true;
                return;
            };
        }

        private void textBoxFilter_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
                // Every key counts as input for the filter box, so keys such as Tab and the arrows
                // stay in the text box.
                e.IsInputKey = true;
        }

        /// <summary>
        /// Turns a docked window into a floating one. It is placed at (32, 32) when its parent's X
        /// is below 128 and at (-32, 32) otherwise, then handed to mainForm._f1cf2_. With no parent
        /// the exception stops after the border and Dock have already changed.
        /// </summary>
        private void buttonUnpin_Click(object sender, EventArgs e)
        {
            try
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                Dock = DockStyle.None;

                if (this.Parent.Location.X < 128)
                {
                    Location = new System.Drawing.Point(32, 32);
                }
                else
                {
                    Location = new System.Drawing.Point(-32, 32);
                }
                mainForm._f1cf2_(this);
            }
            catch { }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            mainForm._f1e55_();
        }
       
        /// <summary>
        /// Set when the title is pressed; the first mouse move afterwards unpins the window once
        /// and clears the flag, so a drag on the title undocks.
        /// </summary>
        private bool titleMouseDown = false;

        private void labelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            titleMouseDown = true;
        }

        private void labelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (titleMouseDown == true)
            {
                titleMouseDown = false;
                buttonUnpin_Click(this, new EventArgs());
            }
        }

        private void labelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            titleMouseDown = false;
        }

        /// <summary>
        /// The title panel with its unpin and close buttons shows only while docked, and its width
        /// is kept equal to the client width.
        /// </summary>
        private void form_DockChanged(object sender, EventArgs e)
        {
            SuspendLayout();
            if (Dock == DockStyle.None)
            {
                panelTitle.Visible = false;
            }
            else
            {
                panelTitle.Visible = true;
            }
            panelTitle.Width = this.ClientRectangle.Width;
            ResumeLayout();
        }
    }
}
