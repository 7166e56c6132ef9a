/*
 * Builds the component library tool window. InitializeComponent creates the tab strip, two context
 * menus, the search bar, a custom title bar and the scrolling symbol panel, and wires their events
 * to handlers on the form. The symbol panel first offers mouse-wheel input to the owning window
 * and scrolls itself only when that is declined. A static flag, when set, makes that panel drop
 * every window message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    public partial class LibraryWindow : Form
    {
        public class _c16_ : Panel
        {
            public _c16_()
            {
                SetStyle(ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
                UpdateStyles();
            }

            /// <summary>
            /// Offers the wheel event to the window when the window has no parent, and otherwise to
            /// its _f1179_ member; a true return consumes the event. Any exception is swallowed, so
            /// the panel falls back to scrolling itself.
            /// </summary>
            public void _fd63_(MouseEventArgs e)
            {
                try
                {
                    if (Parent is LibraryWindow)
                    {
                        LibraryWindow library = (LibraryWindow)Parent;
                        if (library.Parent == null)
                        {
                            if (library._fd63_(e)) return;
                        }
                        else
                            if (library._f1179_._f1a5d_(e)) return;
                    }
                }
                catch { }
                base.OnMouseWheel(e);
            }

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                _fd63_(e);
            }

            protected override void WndProc(ref Message m)
            {
                // While the shared static flag is set, messages skip base processing entirely,
                // including painting.
                if (_f116f_) return;
                base.WndProc(ref m);
                // WM_MOUSEHWHEEL : report the message as handled
                if (m.Msg == 0x20E) m.Result = (IntPtr) 0x1;
            }
        }

        public class _c99_ : Panel
        {
            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams cp = base.CreateParams;
                    cp.ExStyle |= 0x20; // Turn on WS_EX_TRANSPARENT
                    return cp;
                }
            }

            /// <summary>
            /// Leaving the background unpainted, together with the transparent style, lets the
            /// controls beneath show through.
            /// </summary>
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                // do nothing
            }
        }

        public delegate void SetProgressBarValueDelegate(int val);
        private class _c9a_
        {
            public GalriVia.FTKB _f11bc_;
            public byte[] ms;
            public string filename;
            public bool _f11b3_ = false;
            public int _f11bd_;
            public int _f11be_;
            public GalriVia.FTProject prj;
            public int _f11bf_;
            public GalriVia.XMLInOut._c264_ _f11c0_;
            /// <summary>
            /// Starts unsignaled, so a waiter blocks until another thread calls Set. It resets
            /// after releasing one waiter.
            /// </summary>
            public System.Threading.AutoResetEvent _f11bb_ = new System.Threading.AutoResetEvent(false);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LibraryWindow));
            this._f1307_ = new System.Windows.Forms.Panel();
            this._f1308_ = new EvviVan.TabControlEx();
            this._f1318_ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._f1319_ = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this._f1333_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f131a_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1321_ = new System.Windows.Forms.ToolStripSeparator();
            this._f1322_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1323_ = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._f10a4_ = new System.Windows.Forms.ToolTip(this.components);
            this._f132d_ = new System.Windows.Forms.Button();
            this._f1309_ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this._f130f_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1314_ = new System.Windows.Forms.ToolStripSeparator();
            this._f131f_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f131b_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f131c_ = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this._f1315_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1316_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1317_ = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemShowAllSymbols = new System.Windows.Forms.ToolStripMenuItem();
            this._f1320_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f130e_ = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemAssignReferenceID = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddExistingSymbolFiles = new System.Windows.Forms.ToolStripMenuItem();
            this._f130d_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1324_ = new System.Windows.Forms.ToolStripSeparator();
            this._f1325_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1326_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1327_ = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCustomize = new System.Windows.Forms.ToolStripMenuItem();
            this._f1328_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1312_ = new System.Windows.Forms.ToolStripSeparator();
            this._f1310_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1311_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f1313_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f130a_ = new System.Windows.Forms.ToolStripSeparator();
            this._f130b_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f130c_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f131e_ = new System.Windows.Forms.ToolStripSeparator();
            this._f131d_ = new System.Windows.Forms.ToolStripMenuItem();
            this._f401_ = new EvviVan.LibraryWindow._c16_();
            this._f1329_ = new System.Windows.Forms.TextBox();
            this._f132a_ = new System.Windows.Forms.CheckBox();
            this._f132b_ = new System.Windows.Forms.Panel();
            this._f132e_ = new System.Windows.Forms.Label();
            this._f132c_ = new System.Windows.Forms.CheckBox();
            this._f132f_ = new System.Windows.Forms.Panel();
            this._f1331_ = new System.Windows.Forms.Label();
            this._f1332_ = new System.Windows.Forms.Button();
            this._f1330_ = new System.Windows.Forms.Button();
            this.MenuItemUnlockFile = new System.Windows.Forms.ToolStripMenuItem();
            this._f1307_.SuspendLayout();
            this._f1318_.SuspendLayout();
            this._f1309_.SuspendLayout();
            this._f132b_.SuspendLayout();
            this._f132f_.SuspendLayout();
            this.SuspendLayout();
            // 
            // _f1307_
            // 
            this._f1307_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._f1307_.Controls.Add(this._f1308_);
            this._f1307_.Location = new System.Drawing.Point(0, 23);
            this._f1307_.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this._f1307_.Name = "_f1307_";
            this._f1307_.Size = new System.Drawing.Size(487, 40);
            this._f1307_.TabIndex = 1;
            // 
            // _f1308_
            // 
            this._f1308_.CloseImage = global::EvviVan.Properties.Resources.close;
            this._f1308_.ContextMenuStrip = this._f1318_;
            this._f1308_.Dock = System.Windows.Forms.DockStyle.Fill;
            this._f1308_.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this._f1308_.ImageList = this.imageList1;
            this._f1308_.ItemSize = new System.Drawing.Size(10, 22);
            this._f1308_.Location = new System.Drawing.Point(0, 0);
            this._f1308_.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._f1308_.Name = "_f1308_";
            this._f1308_.SelectedIndex = 0;
            this._f1308_.ShowToolTips = true;
            this._f1308_.Size = new System.Drawing.Size(487, 40);
            this._f1308_.TabIndex = 0;
            this._f1308_.TabStop = false;
            this._f1308_.TabCloseClicked += new EvviVan.TabControlEx._f26cb_(this._f12d7_);
            this._f1308_.SelectedIndexChanged += new System.EventHandler(this.tabForms_SelectedIndexChanged);
            this._f1308_.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._f12a7_);
            this._f1308_.MouseDown += new System.Windows.Forms.MouseEventHandler(this._f12d2_);
            // 
            // _f1318_
            // 
            this._f1318_.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._f1319_,
            this.MenuItemEdit,
            this.MenuItemUnlockFile,
            this._f1333_,
            this._f131a_,
            this._f1321_,
            this._f1322_,
            this._f1323_});
            this._f1318_.Name = "_f1318_";
            this._f1318_.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._f1318_.Size = new System.Drawing.Size(221, 186);
            this._f1318_.Opening += new System.ComponentModel.CancelEventHandler(this._f12d3_);
            // 
            // _f1319_
            // 
            this._f1319_.Image = global::EvviVan.Properties.Resources.close;
            this._f1319_.Name = "_f1319_";
            this._f1319_.Size = new System.Drawing.Size(220, 22);
            this._f1319_.Text = "~MenuItemCloseFile";
            this._f1319_.Click += new System.EventHandler(this._f12cf_);
            // 
            // MenuItemEdit
            // 
            this.MenuItemEdit.Name = "MenuItemEdit";
            this.MenuItemEdit.Size = new System.Drawing.Size(220, 22);
            this.MenuItemEdit.Text = "~MenuItemEdit";
            this.MenuItemEdit.Click += new System.EventHandler(this._f1305_);
            // 
            // _f1333_
            // 
            this._f1333_.Name = "_f1333_";
            this._f1333_.Size = new System.Drawing.Size(220, 22);
            this._f1333_.Text = "~ButtonSave";
            this._f1333_.Click += new System.EventHandler(this._f1304_);
            // 
            // _f131a_
            // 
            this._f131a_.Name = "_f131a_";
            this._f131a_.Size = new System.Drawing.Size(220, 22);
            this._f131a_.Text = "~MenuItemRenameFile";
            this._f131a_.Click += new System.EventHandler(this._f12d0_);
            // 
            // _f1321_
            // 
            this._f1321_.Name = "_f1321_";
            this._f1321_.Size = new System.Drawing.Size(217, 6);
            this._f1321_.Visible = false;
            // 
            // _f1322_
            // 
            this._f1322_.Name = "_f1322_";
            this._f1322_.Size = new System.Drawing.Size(220, 22);
            this._f1322_.Text = "Save As Component Library";
            this._f1322_.Visible = false;
            this._f1322_.Click += new System.EventHandler(this._f12de_);
            // 
            // _f1323_
            // 
            this._f1323_.Name = "_f1323_";
            this._f1323_.Size = new System.Drawing.Size(220, 22);
            this._f1323_.Text = "Show Translations";
            this._f1323_.Visible = false;
            this._f1323_.Click += new System.EventHandler(this._f12dd_);
            // 
            // imageList1
            // 
            this.imageList1.Images.Add(global::EvviVan.Properties.Resources.@lock);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "lock.gif");
            // 
            // _f132d_
            // 
            this._f132d_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._f132d_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._f132d_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._f132d_.Location = new System.Drawing.Point(459, 3);
            this._f132d_.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this._f132d_.Name = "_f132d_";
            this._f132d_.Size = new System.Drawing.Size(20, 20);
            this._f132d_.TabIndex = 1;
            this._f132d_.Text = "×";
            this._f10a4_.SetToolTip(this._f132d_, "~ButtonDelete");
            this._f132d_.UseVisualStyleBackColor = true;
            this._f132d_.Click += new System.EventHandler(this._f12f9_);
            // 
            // _f1309_
            // 
            this._f1309_.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy,
            this.MenuItemPaste,
            this.MenuItemDelete,
            this._f130f_,
            this._f1314_,
            this._f131f_,
            this._f131b_,
            this._f131c_,
            this.MenuItemView,
            this.MenuItemShowAllSymbols,
            this._f1320_,
            this._f130e_,
            this.MenuItemAssignReferenceID,
            this.MenuItemAddExistingSymbolFiles,
            this._f130d_,
            this._f1324_,
            this._f1325_,
            this._f1326_,
            this._f1327_,
            this.MenuItemCustomize,
            this._f1328_,
            this._f1312_,
            this._f1310_,
            this._f1311_,
            this._f1313_,
            this._f130a_,
            this._f130b_,
            this._f130c_,
            this._f131e_,
            this._f131d_});
            this._f1309_.Name = "_f1309_";
            this._f1309_.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._f1309_.Size = new System.Drawing.Size(277, 552);
            this._f1309_.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this._f12ce_);
            this._f1309_.Opening += new System.ComponentModel.CancelEventHandler(this.Popup_Opening);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Image = global::EvviVan.Properties.Resources.MenuItemCopy_Image;
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(276, 22);
            this.MenuItemCopy.Text = "~MenuItemCopy";
            this.MenuItemCopy.Click += new System.EventHandler(this.popupCopy_Click);
            // 
            // MenuItemPaste
            // 
            this.MenuItemPaste.Image = global::EvviVan.Properties.Resources.MenuItemPaste_Image;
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
            // _f130f_
            // 
            this._f130f_.Name = "_f130f_";
            this._f130f_.Size = new System.Drawing.Size(276, 22);
            this._f130f_.Text = "~MenuItemRenameFile";
            this._f130f_.Click += new System.EventHandler(this._f12a2_);
            // 
            // _f1314_
            // 
            this._f1314_.Name = "_f1314_";
            this._f1314_.Size = new System.Drawing.Size(273, 6);
            // 
            // _f131f_
            // 
            this._f131f_.Name = "_f131f_";
            this._f131f_.Size = new System.Drawing.Size(276, 22);
            this._f131f_.Text = "~MenuItemComponentDescription";
            this._f131f_.Click += new System.EventHandler(this._f12d6_);
            // 
            // _f131b_
            // 
            this._f131b_.Name = "_f131b_";
            this._f131b_.Size = new System.Drawing.Size(276, 22);
            this._f131b_.Text = "~ButtonOpenTargetPage";
            this._f131b_.Click += new System.EventHandler(this._f12a3_);
            // 
            // _f131c_
            // 
            this._f131c_.Name = "_f131c_";
            this._f131c_.Size = new System.Drawing.Size(273, 6);
            // 
            // MenuItemView
            // 
            this.MenuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._f1315_,
            this._f1316_,
            this._f1317_});
            this.MenuItemView.Name = "MenuItemView";
            this.MenuItemView.Size = new System.Drawing.Size(276, 22);
            this.MenuItemView.Text = "~MenuItemView";
            // 
            // _f1315_
            // 
            this._f1315_.Name = "_f1315_";
            this._f1315_.Size = new System.Drawing.Size(242, 22);
            this._f1315_.Text = "~MenuItemSymbolSizeLarge";
            this._f1315_.Click += new System.EventHandler(this._f12cb_);
            // 
            // _f1316_
            // 
            this._f1316_.Name = "_f1316_";
            this._f1316_.Size = new System.Drawing.Size(242, 22);
            this._f1316_.Text = "~MenuItemSymbolSizeMedium";
            this._f1316_.Click += new System.EventHandler(this._f12cc_);
            // 
            // _f1317_
            // 
            this._f1317_.Name = "_f1317_";
            this._f1317_.Size = new System.Drawing.Size(242, 22);
            this._f1317_.Text = "~MenuItemSymbolSizeSmall";
            this._f1317_.Click += new System.EventHandler(this._f12cd_);
            // 
            // MenuItemShowAllSymbols
            // 
            this.MenuItemShowAllSymbols.Name = "MenuItemShowAllSymbols";
            this.MenuItemShowAllSymbols.Size = new System.Drawing.Size(276, 22);
            this.MenuItemShowAllSymbols.Text = "~MenuItemShowAllSymbols";
            this.MenuItemShowAllSymbols.Click += new System.EventHandler(this._f12d4_);
            // 
            // _f1320_
            // 
            this._f1320_.Name = "_f1320_";
            this._f1320_.Size = new System.Drawing.Size(276, 22);
            this._f1320_.Text = "~OptionShowDefaultDesignation";
            this._f1320_.Click += new System.EventHandler(this._f12dc_);
            // 
            // _f130e_
            // 
            this._f130e_.Name = "_f130e_";
            this._f130e_.Size = new System.Drawing.Size(273, 6);
            // 
            // MenuItemAssignReferenceID
            // 
            this.MenuItemAssignReferenceID.Name = "MenuItemAssignReferenceID";
            this.MenuItemAssignReferenceID.Size = new System.Drawing.Size(276, 22);
            this.MenuItemAssignReferenceID.Text = "~MenuItemAssignReferenceID";
            this.MenuItemAssignReferenceID.Click += new System.EventHandler(this._f12d8_);
            // 
            // MenuItemAddExistingSymbolFiles
            // 
            this.MenuItemAddExistingSymbolFiles.Name = "MenuItemAddExistingSymbolFiles";
            this.MenuItemAddExistingSymbolFiles.Size = new System.Drawing.Size(276, 22);
            this.MenuItemAddExistingSymbolFiles.Text = "~MenuItemAddExistingSymbolFiles";
            this.MenuItemAddExistingSymbolFiles.Click += new System.EventHandler(this._f12c9_);
            // 
            // _f130d_
            // 
            this._f130d_.Name = "_f130d_";
            this._f130d_.Size = new System.Drawing.Size(276, 22);
            this._f130d_.Text = "~MenuItemCopyToOtherLibrary";
            // 
            // _f1324_
            // 
            this._f1324_.Name = "_f1324_";
            this._f1324_.Size = new System.Drawing.Size(273, 6);
            // 
            // _f1325_
            // 
            this._f1325_.Name = "_f1325_";
            this._f1325_.Size = new System.Drawing.Size(276, 22);
            this._f1325_.Text = "~ButtonImport";
            this._f1325_.Click += new System.EventHandler(this._f12e6_);
            // 
            // _f1326_
            // 
            this._f1326_.Name = "_f1326_";
            this._f1326_.Size = new System.Drawing.Size(276, 22);
            this._f1326_.Text = "~ButtonExport";
            this._f1326_.Click += new System.EventHandler(this._f12e7_);
            // 
            // _f1327_
            // 
            this._f1327_.Name = "_f1327_";
            this._f1327_.Size = new System.Drawing.Size(276, 22);
            this._f1327_.Text = "~MenuItemShowAllSymbols";
            this._f1327_.Click += new System.EventHandler(this._f12e8_);
            // 
            // MenuItemCustomize
            // 
            this.MenuItemCustomize.Name = "MenuItemCustomize";
            this.MenuItemCustomize.Size = new System.Drawing.Size(276, 22);
            this.MenuItemCustomize.Text = "~MenuItemCustomize";
            this.MenuItemCustomize.Click += new System.EventHandler(this._f12e5_);
            // 
            // _f1328_
            // 
            this._f1328_.Name = "_f1328_";
            this._f1328_.Size = new System.Drawing.Size(276, 22);
            this._f1328_.Text = "~TabComponentParameters";
            this._f1328_.Click += new System.EventHandler(this._f12e9_);
            // 
            // _f1312_
            // 
            this._f1312_.Name = "_f1312_";
            this._f1312_.Size = new System.Drawing.Size(273, 6);
            // 
            // _f1310_
            // 
            this._f1310_.Name = "_f1310_";
            this._f1310_.Size = new System.Drawing.Size(276, 22);
            this._f1310_.Text = "~MenuItemCreateNewSubFolder";
            this._f1310_.Click += new System.EventHandler(this.MenuItemCreateFolder_Click);
            // 
            // _f1311_
            // 
            this._f1311_.Name = "_f1311_";
            this._f1311_.Size = new System.Drawing.Size(276, 22);
            this._f1311_.Text = "~MenuItemRemoveSubFolder";
            this._f1311_.Click += new System.EventHandler(this.DeleteFolder_Click);
            // 
            // _f1313_
            // 
            this._f1313_.Name = "_f1313_";
            this._f1313_.Size = new System.Drawing.Size(276, 22);
            this._f1313_.Text = "~MenuItemRenameSubFolder";
            this._f1313_.Click += new System.EventHandler(this.MenuItemRenameFolder_Click);
            // 
            // _f130a_
            // 
            this._f130a_.Name = "_f130a_";
            this._f130a_.Size = new System.Drawing.Size(273, 6);
            // 
            // _f130b_
            // 
            this._f130b_.Name = "_f130b_";
            this._f130b_.Size = new System.Drawing.Size(276, 22);
            this._f130b_.Text = "~MenuItemExpandAllTreeViewNodes";
            this._f130b_.Click += new System.EventHandler(this._f12b1_);
            // 
            // _f130c_
            // 
            this._f130c_.Name = "_f130c_";
            this._f130c_.Size = new System.Drawing.Size(276, 22);
            this._f130c_.Text = "~MenuItemCollapseAllTreeViewNodes";
            this._f130c_.Click += new System.EventHandler(this._f12b2_);
            // 
            // _f131e_
            // 
            this._f131e_.Name = "_f131e_";
            this._f131e_.Size = new System.Drawing.Size(273, 6);
            // 
            // _f131d_
            // 
            this._f131d_.Name = "_f131d_";
            this._f131d_.Size = new System.Drawing.Size(276, 22);
            this._f131d_.Text = "~OptionWindowAlwaysOnTop";
            this._f131d_.Click += new System.EventHandler(this._f12d5_);
            // 
            // _f401_
            // 
            this._f401_.AllowDrop = true;
            this._f401_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._f401_.AutoScroll = true;
            this._f401_.AutoScrollMinSize = new System.Drawing.Size(50, 50);
            this._f401_.BackColor = System.Drawing.SystemColors.Window;
            this._f401_.Location = new System.Drawing.Point(0, 112);
            this._f401_.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this._f401_.Name = "_f401_";
            this._f401_.Size = new System.Drawing.Size(487, 422);
            this._f401_.TabIndex = 0;
            this._f401_.DragDrop += new System.Windows.Forms.DragEventHandler(this._f12c7_);
            this._f401_.DragEnter += new System.Windows.Forms.DragEventHandler(this.drawPanel_DragEnter);
            this._f401_.DragOver += new System.Windows.Forms.DragEventHandler(this._f12c8_);
            this._f401_.Paint += new System.Windows.Forms.PaintEventHandler(this._f1293_);
            this._f401_.MouseClick += new System.Windows.Forms.MouseEventHandler(this._f1298_);
            this._f401_.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._f129e_);
            this._f401_.MouseDown += new System.Windows.Forms.MouseEventHandler(this._f11ff_);
            this._f401_.MouseLeave += new System.EventHandler(this.drawPanel_MouseLeave);
            this._f401_.MouseHover += new System.EventHandler(this._f12a9_);
            this._f401_.MouseMove += new System.Windows.Forms.MouseEventHandler(this._f1204_);
            this._f401_.MouseUp += new System.Windows.Forms.MouseEventHandler(this._f120b_);
            this._f401_.Resize += new System.EventHandler(this.SymbolView_Redraw);
            // 
            // _f1329_
            // 
            this._f1329_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._f1329_.Location = new System.Drawing.Point(6, 3);
            this._f1329_.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this._f1329_.Name = "_f1329_";
            this._f1329_.Size = new System.Drawing.Size(454, 20);
            this._f1329_.TabIndex = 0;
            this._f1329_.TextChanged += new System.EventHandler(this._f12f6_);
            this._f1329_.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this._f12fb_);
            // 
            // _f132a_
            // 
            this._f132a_.AutoSize = true;
            this._f132a_.Checked = true;
            this._f132a_.CheckState = System.Windows.Forms.CheckState.Checked;
            this._f132a_.Location = new System.Drawing.Point(6, 26);
            this._f132a_.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this._f132a_.Name = "_f132a_";
            this._f132a_.Size = new System.Drawing.Size(120, 17);
            this._f132a_.TabIndex = 2;
            this._f132a_.Text = "~LabelFuzzySearch";
            this._f132a_.UseVisualStyleBackColor = true;
            this._f132a_.CheckedChanged += new System.EventHandler(this._f12f7_);
            // 
            // _f132b_
            // 
            this._f132b_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._f132b_.BackColor = System.Drawing.SystemColors.Control;
            this._f132b_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._f132b_.Controls.Add(this._f132e_);
            this._f132b_.Controls.Add(this._f132d_);
            this._f132b_.Controls.Add(this._f132c_);
            this._f132b_.Controls.Add(this._f1329_);
            this._f132b_.Controls.Add(this._f132a_);
            this._f132b_.Location = new System.Drawing.Point(0, 63);
            this._f132b_.Margin = new System.Windows.Forms.Padding(0);
            this._f132b_.Name = "_f132b_";
            this._f132b_.Size = new System.Drawing.Size(487, 49);
            this._f132b_.TabIndex = 5;
            // 
            // _f132e_
            // 
            this._f132e_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._f132e_.Location = new System.Drawing.Point(444, 27);
            this._f132e_.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this._f132e_.Name = "_f132e_";
            this._f132e_.Size = new System.Drawing.Size(35, 13);
            this._f132e_.TabIndex = 4;
            this._f132e_.Text = "?";
            this._f132e_.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _f132c_
            // 
            this._f132c_.AutoSize = true;
            this._f132c_.Location = new System.Drawing.Point(183, 26);
            this._f132c_.Name = "_f132c_";
            this._f132c_.Size = new System.Drawing.Size(_f1176_, 17);
            this._f132c_.TabIndex = 3;
            this._f132c_.Text = "~MenuItemCustomize";
            this._f132c_.UseVisualStyleBackColor = true;
            this._f132c_.CheckedChanged += new System.EventHandler(this._f12f8_);
            // 
            // _f132f_
            // 
            this._f132f_.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._f132f_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._f132f_.Controls.Add(this._f1331_);
            this._f132f_.Controls.Add(this._f1332_);
            this._f132f_.Controls.Add(this._f1330_);
            this._f132f_.Dock = System.Windows.Forms.DockStyle.Top;
            this._f132f_.Location = new System.Drawing.Point(0, 0);
            this._f132f_.Margin = new System.Windows.Forms.Padding(0);
            this._f132f_.Name = "_f132f_";
            this._f132f_.Size = new System.Drawing.Size(487, 23);
            this._f132f_.TabIndex = 6;
            // 
            // _f1331_
            // 
            this._f1331_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._f1331_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._f1331_.Location = new System.Drawing.Point(3, 3);
            this._f1331_.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._f1331_.Name = "_f1331_";
            this._f1331_.Size = new System.Drawing.Size(439, 20);
            this._f1331_.TabIndex = 2;
            this._f1331_.Text = "~TitleComponentLibrary";
            this._f1331_.MouseDown += new System.Windows.Forms.MouseEventHandler(this._f1300_);
            this._f1331_.MouseMove += new System.Windows.Forms.MouseEventHandler(this._f1301_);
            this._f1331_.MouseUp += new System.Windows.Forms.MouseEventHandler(this._f1302_);
            // 
            // _f1332_
            // 
            this._f1332_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._f1332_.Image = global::EvviVan.Properties.Resources.unpin;
            this._f1332_.Location = new System.Drawing.Point(442, 0);
            this._f1332_.Margin = new System.Windows.Forms.Padding(0);
            this._f1332_.Name = "_f1332_";
            this._f1332_.Size = new System.Drawing.Size(23, 23);
            this._f1332_.TabIndex = 1;
            this._f1332_.UseVisualStyleBackColor = false;
            this._f1332_.Click += new System.EventHandler(this._f12fc_);
            // 
            // _f1330_
            // 
            this._f1330_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._f1330_.Image = global::EvviVan.Properties.Resources.close;
            this._f1330_.Location = new System.Drawing.Point(463, 0);
            this._f1330_.Margin = new System.Windows.Forms.Padding(0);
            this._f1330_.Name = "_f1330_";
            this._f1330_.Size = new System.Drawing.Size(23, 23);
            this._f1330_.TabIndex = 0;
            this._f1330_.UseVisualStyleBackColor = false;
            this._f1330_.Click += new System.EventHandler(this._f12fd_);
            // 
            // MenuItemUnlockFile
            // 
            this.MenuItemUnlockFile.Name = "MenuItemUnlockFile";
            this.MenuItemUnlockFile.Size = new System.Drawing.Size(220, 22);
            this.MenuItemUnlockFile.Text = "~MenuItemUnlockFile";
            this.MenuItemUnlockFile.Click += new System.EventHandler(this._f1306_);
            // 
            // ComponentLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(487, 535);
            this.ContextMenuStrip = this._f1309_;
            this.Controls.Add(this._f132f_);
            this.Controls.Add(this._f132b_);
            this.Controls.Add(this._f401_);
            this.Controls.Add(this._f1307_);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComponentLibrary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "~TitleComponentLibrary";
            this.Activated += new System.EventHandler(this.FormSymbols_Activate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this._f11e1_);
            this.ResizeBegin += new System.EventHandler(this._f1279_);
            this.ResizeEnd += new System.EventHandler(this._f127b_);
            this.DockChanged += new System.EventHandler(this._f1303_);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drawPanel_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.drawPanel_KeyPress);
            this.Resize += new System.EventHandler(this.SymbolView_Redraw);
            this._f1307_.ResumeLayout(false);
            this._f1318_.ResumeLayout(false);
            this._f1309_.ResumeLayout(false);
            this._f132b_.ResumeLayout(false);
            this._f132b_.PerformLayout();
            this._f132f_.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private enum EditMode
        {
            NormalMode,
            _e12_,
            _e13_,
            _e15_,
            _e19_,
            _e59_,
        }

        private static char[] _f12eb_ = new char[]
        {
            ' ',
            ';',
            ',',
            '\t',
            '-',
            '.',
            '*',
            '/',
            '(',
            ')',
            '[',
            ']' };
        private static bool _f116f_ = false;
    }
}
