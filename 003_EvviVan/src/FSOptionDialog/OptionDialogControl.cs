/*
 * A WinForms user control that builds an options page from XML and shows it as up to three stacked
 * tables: a fixed header, a scrolling body and a fixed footer, each in its own OptionDialogPanel
 * inside a one-column layout panel. CreateControls clears the previous tables and builds new ones
 * from the XML. It then raises CellCreated for every cell, subscribes to each table's events and
 * runs CalcLayout, all while redraw is suspended. Value-change and click events from any table are
 * re-raised as this control's own events. Clear and the parent form's closing raise
 * BeforeCellRemoved for every cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace FSOptionDialog
{
    public partial class OptionDialogControl : UserControl
    {
        #region Members

        /// <summary>
        /// Standard Windows message: wParam 0 turns redraw off for the window and 1 turns it back
        /// on.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;
        private const int WM_USER = 0x0400;
        /// <summary>
        /// Both are offsets from WM_USER; BlockDrawing stores the result of GETTOPINDEX, and
        /// UnblockDrawing sends that value back as the lParam of SETTOPINDEX.
        /// </summary>
        private const int GETTOPINDEX = WM_USER + 59;
        private const int SETTOPINDEX = WM_USER + 69;

        [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        /// <summary>
        /// Nesting depth of BlockDrawing calls. Messages are sent only when the depth goes from 0
        /// to 1 and from 1 back to 0, so Block, Block, Unblock, Unblock suspends and resumes redraw
        /// exactly once.
        /// </summary>
        int drawBlockCounter = 0;
        /// <summary>
        /// Value saved by the outermost BlockDrawing and sent back by the matching outermost
        /// UnblockDrawing.
        /// </summary>
        IntPtr topIndex = IntPtr.Zero;

        private OptionTable pageHeaderTable;
        private OptionTable table;
        private OptionTable pageFooterTable;

        private OptionDialogPanel pageHeaderPanel;
        private OptionDialogPanel pagePanel;
        private OptionDialogPanel pageFooterPanel;

        #region BlockDrawing()
        /// <summary>
        /// Every call must be paired with UnblockDrawing; CreateControls and CalcLayout nest such
        /// pairs. Reading Handle creates the window handle if it does not exist yet.
        /// </summary>
        public void BlockDrawing()
        {
            if (drawBlockCounter == 0)
            {
                SendMessage(this.Handle, WM_SETREDRAW, 0, IntPtr.Zero);
                topIndex = SendMessage(this.Handle, GETTOPINDEX, 0, IntPtr.Zero);
            }

            drawBlockCounter++;
        }
        #endregion BlockDrawing()

        #region UnblockDrawing()
        public void UnblockDrawing()
        {
            drawBlockCounter--;

            // Restores the saved value before turning redraw back on. Invalidate(true) then
            // repaints child controls too, because nothing was painted while redraw was off.
            if (drawBlockCounter == 0)
            {
                SendMessage(this.Handle, SETTOPINDEX, 0, topIndex);
                SendMessage(this.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
                this.Invalidate(true);
            }
        }
        #endregion UnblockDrawing()

        #region CellValueChanged
        /// <summary>
        /// Raised for changes in any of the three tables; sender is the object the table passed,
        /// not this control.
        /// </summary>
        public event EventHandler<OptionCellValueChangedEventArgs> CellValueChanged;

        public virtual void OnCellValueChanged(object sender, OptionCellValueChangedEventArgs e)
        {
            if (CellValueChanged != null)
            {
                CellValueChanged(sender, e);
            }
        }
        #endregion CellValueChanged

        #region CellClicked
        public event EventHandler<OptionCellEventArgs> CellClicked;

        public virtual void OnCellClicked(object sender, OptionCellEventArgs e)
        {
            if (CellClicked != null)
            {
                CellClicked(sender, e);
            }
        }
        #endregion CellClicked

        #region CellCreated
        /// <summary>
        /// Raised once per cell after all three tables are built, in header, body, footer order,
        /// before table events are wired and before layout runs.
        /// </summary>
        public event EventHandler<OptionCellEventArgs> CellCreated;

        protected virtual void OnCellCreated(OptionCell sender, OptionCellEventArgs e)
        {
            if (CellCreated != null)
            {
                CellCreated(sender, e);
            }
        }
        #endregion CellCreated

        #region BeforeCellRemoved
        /// <summary>
        /// Raised for each cell in Clear before its table is disposed, and again when the parent
        /// form closes.
        /// </summary>
        public event EventHandler<OptionCellEventArgs> BeforeCellRemoved;

        protected virtual void OnBeforeCellRemoved(OptionCell sender, OptionCellEventArgs e)
        {
            if (BeforeCellRemoved != null)
            {
                BeforeCellRemoved(sender, e);
            }
        }
        #endregion BeforeCellRemoved

        /// <summary>
        /// Write-only and sets a static member of OptionTable, so it affects every OptionTable and
        /// not only this control's tables.
        /// </summary>
        public bool _p_allow_borders_
        {
            set { OptionTable._p_allow_borders_ = value; }
        }

        /// <summary>
        /// Sum of the three table heights, with a missing table counting as 0; e.g. header 20, body
        /// 300, no footer gives 320.
        /// </summary>
        public float _p_height_
        {
            get
            {
                float height = 0;

                if (pageHeaderTable != null)
                    height += pageHeaderTable._p_height_;

                if (table != null)
                    height += table._p_height_;

                if (pageFooterTable != null)
                    height += pageFooterTable._p_height_;

                return height;
            }
        }
        #endregion Members

        #region Properties
        /// <summary>
        /// Rows 0 and 2 have absolute heights that CalcLayout sets from the header and footer table
        /// heights and Clear resets to 0; row 1 takes the rest for the scrolling body.
        /// </summary>
        private TableLayoutPanel innerTableLayoutPanelControll;

        /// <summary>
        /// Hides UserControl.Padding and applies the value to the inner layout panel instead of the
        /// control itself.
        /// </summary>
        public Padding Padding
        {
            get { return innerTableLayoutPanelControll.Padding; }
            set { innerTableLayoutPanelControll.Padding = value; }
        }


        /// <summary>
        /// Refers only to the body panel. As usual in WinForms, the getter returns negative
        /// offsets, while the setter takes positive coordinates.
        /// </summary>
        public Point AutoScrollPosition
        {
            get { return pagePanel.AutoScrollPosition; }
            set { pagePanel.AutoScrollPosition = value; }
        }

        public Size AutoScrollMargin
        {
            get { return pagePanel.AutoScrollMargin; }
            set { pagePanel.AutoScrollMargin = value; }
        }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because it creates the layout panel the three panels
        /// are added to. Only the body panel scrolls.
        /// </summary>
        public OptionDialogControl()
        {
            InitializeComponent();

            pageHeaderPanel = new OptionDialogPanel() { HeaderFooterPanel = true };
            pagePanel = new OptionDialogPanel() { AutoScroll = true };
            pageFooterPanel = new OptionDialogPanel() { HeaderFooterPanel = true };

            innerTableLayoutPanelControll.Controls.Add(pageHeaderPanel, 0, 0);
            innerTableLayoutPanelControll.Controls.Add(pagePanel, 0, 1);
            innerTableLayoutPanelControll.Controls.Add(pageFooterPanel, 0, 2);
        }
        #endregion Constructors

        #region CreateControls()

        /// <summary>
        /// Each overload leads to the XmlNode overload that takes a factory, passing null when no
        /// factory is given.
        /// </summary>
        public bool CreateControls(string xmlString, bool keepScrollPos)
        {
            return this.CreateControls(xmlString, null, keepScrollPos);
        }

        public bool CreateControls(string xmlString, OptionCellFactory cellFactory, bool keepScrollPos)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // Malformed XML throws here, outside the try block, so the exception reaches the
            // caller instead of producing false.
            doc.LoadXml(xmlString);

            return CreateControls(doc.DocumentElement, cellFactory, keepScrollPos);
        }

        public bool CreateControls(System.Xml.XmlNode node, bool keepScrollPos)
        {
            return CreateControls(node, null, keepScrollPos);
        }

        public bool CreateControls(System.Xml.XmlNode node, OptionCellFactory cellFactory, bool keepScrollPos)
        {
            // A null node returns false and leaves the current tables in place.
            if (node == null)
                return false;

            // Captured before Clear disposes the body table, because the position is lost once the
            // content is rebuilt.
            Point scrollPos = pagePanel.AutoScrollPosition;

            // Prevents repainting between clearing and rebuilding. The finally block unblocks on
            // every exit: a false return, an exception or success.
            BlockDrawing();

            try
            {
                Clear();
                CreateTable("page-header", node, cellFactory);
                CreateTable("page-body", node, cellFactory);
                CreateTable("page-footer", node, cellFactory);

                // With no body table, the header and footer tables built above are kept but left
                // unwired and not laid out.
                if (table == null)
                    return false;

                foreach (var cell in AllCells)
                    OnCellCreated(cell, new OptionCellEventArgs(cell.Ident));

                // Clear removes these handlers with newly created delegates; that works because
                // delegates with the same target and method compare equal.
                if (pageHeaderTable != null)
                {
                    pageHeaderTable.CellValueChanged += new EventHandler<OptionCellValueChangedEventArgs>(table_CellValueChanged);
                    pageHeaderTable.CellClicked += new EventHandler<OptionCellEventArgs>(table_CellClicked);
                }
                table.CellValueChanged += new EventHandler<OptionCellValueChangedEventArgs>(table_CellValueChanged);
                table.CellClicked += new EventHandler<OptionCellEventArgs>(table_CellClicked);
                if (pageFooterTable != null)
                {
                    pageFooterTable.CellValueChanged += new EventHandler<OptionCellValueChangedEventArgs>(table_CellValueChanged);
                    pageFooterTable.CellClicked += new EventHandler<OptionCellEventArgs>(table_CellClicked);
                }

                CalcLayout(keepScrollPos, scrollPos);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                UnblockDrawing();
            }

            return true;
        }

        /// <summary>
        /// If a region element exists below node, the whole node is cloned and the group elements
        /// beside the region element are removed. The region name is then replaced with "group"
        /// throughout the inner XML text. E.g. root with children group, page-body, group becomes
        /// root containing one group holding the body content. The replacement is plain text, so
        /// the region name is also changed inside attribute values or text.
        /// </summary>
        private void CreateTable(string region, System.Xml.XmlNode node, OptionCellFactory cellFactory)
        {
            string selectString = ".//" + region;
            if (node.SelectSingleNode(selectString) != null)
            {
                System.Xml.XmlNode tableNode = node.CloneNode(true);

                string deleteString = ".//" + region + "/following-sibling::group | .//" + region + "/preceding-sibling::group";
                foreach (System.Xml.XmlNode nodeToDelete in tableNode.SelectNodes(deleteString))
                    nodeToDelete.ParentNode.RemoveChild(nodeToDelete);

                tableNode.InnerXml = tableNode.InnerXml.Replace(region, "group");

                if (region == "page-header")
                {
                    pageHeaderTable = OptionTable.CreateTable(tableNode as System.Xml.XmlElement, cellFactory);
                    pageHeaderPanel.OptionTable = pageHeaderTable;
                }
                else if (region == "page-body")
                {
                    table = OptionTable.CreateTable(tableNode as System.Xml.XmlElement, cellFactory);
                    pagePanel.OptionTable = table;
                }
                else if (region == "page-footer")
                {
                    pageFooterTable = OptionTable.CreateTable(tableNode as System.Xml.XmlElement, cellFactory);
                    pageFooterPanel.OptionTable = pageFooterTable;
                }
            }
            else if (region != "page-header" && region != "page-footer")
            {
                table = OptionTable.CreateTable(node as System.Xml.XmlElement, cellFactory);
                pagePanel.OptionTable = table;
            }
        }
        #endregion CreateControls()

        #region Clear()
        /// <summary>
        /// BeforeCellRemoved fires while the cells and tables still exist, so handlers can still
        /// read them. Custom control cells have their control removed from its parent before the
        /// table is disposed.
        /// </summary>
        public void Clear()
        {
            foreach (var cell in AllCells)
            {
                OnBeforeCellRemoved(cell, new OptionCellEventArgs(cell.Ident));

                OptionCustomControlCell customCell = cell as OptionCustomControlCell;
                if (customCell != null && customCell.IsCustomControl && cell.CellControl != null)
                {
                    Control parent = cell.CellControl.Parent;
                    if (parent != null)
                        parent.Controls.Remove(cell.CellControl);
                }
            }

            // Handlers are detached before Dispose. The header and footer rows drop to 0 height so
            // they collapse until CalcLayout sizes them again.
            if (pageHeaderTable != null)
            {
                pageHeaderTable.CellValueChanged -= new EventHandler<OptionCellValueChangedEventArgs>(table_CellValueChanged);
                pageHeaderTable.CellClicked -= new EventHandler<OptionCellEventArgs>(table_CellClicked);
                pageHeaderTable.Dispose();
                pageHeaderTable = null;
                pageHeaderPanel.OptionTable = null;
                innerTableLayoutPanelControll.RowStyles[0].Height = 0;
                pageHeaderPanel.Invalidate();
            }

            if (table != null)
            {
                table.CellValueChanged -= new EventHandler<OptionCellValueChangedEventArgs>(table_CellValueChanged);
                table.CellClicked -= new EventHandler<OptionCellEventArgs>(table_CellClicked);
                table.Dispose();
                table = null;
                pagePanel.OptionTable = null;
                pagePanel.Invalidate();
            }

            if (pageFooterTable != null)
            {
                pageFooterTable.CellValueChanged -= new EventHandler<OptionCellValueChangedEventArgs>(table_CellValueChanged);
                pageFooterTable.CellClicked -= new EventHandler<OptionCellEventArgs>(table_CellClicked);
                pageFooterTable.Dispose();
                pageFooterTable = null;

                pageFooterPanel.OptionTable = null;
                innerTableLayoutPanelControll.RowStyles[2].Height = 0;
                pageFooterPanel.Invalidate();
            }
        }
        #endregion Clear()

        #region GetOptionCell
        public OptionCell GetOptionCell(string ident)
        {
            return this.GetOptionCell(ident, false);
        }

        /// <summary>
        /// Searches the body first, then the header, then the footer, and returns the first
        /// non-null cell. An exception from any indexer is swallowed and leaves null, or whatever
        /// was already found.
        /// </summary>
        public OptionCell GetOptionCell(string ident, bool getDescriptionCell)
        {
            OptionCell retVal = null;
            try
            {
                if (table != null)
                    retVal = table[ident, getDescriptionCell];

                if (retVal == null && pageHeaderTable != null)
                    retVal = pageHeaderTable[ident, getDescriptionCell];

                if (retVal == null && pageFooterTable != null)
                    retVal = pageFooterTable[ident, getDescriptionCell];
            }
            catch (Exception)
            { }

            return retVal;
        }
        #endregion GetOptionCell

        #region EnumCells()
        /// <summary>
        /// Cells with a null or empty Ident are skipped.
        /// </summary>
        public IEnumerable<OptionCell> EnumCells()
        {
            foreach (var cell in AllCells)
            {
                if (!string.IsNullOrEmpty(cell.Ident))
                    yield return cell;
            }
        }

        /// <summary>
        /// An ident containing '.' needs a case-insensitive exact match. Otherwise a case-sensitive
        /// prefix or a case-insensitive exact match is enough: "font" matches "fontSize" and
        /// "FONT", but not "FontSize".
        /// </summary>
        public IEnumerable<OptionCell> EnumCells(string ident)
        {
            if (string.IsNullOrEmpty(ident))
                yield break;

            foreach (var cell in AllCells)
            {
                if (string.IsNullOrEmpty(cell.Ident))
                    continue;

                if (ident.Contains("."))
                {
                    if (!string.Equals(cell.Ident, ident, StringComparison.OrdinalIgnoreCase))
                        continue;
                }
                else
                {
                    if (!cell.Ident.StartsWith(ident) && !string.Equals(cell.Ident, ident, StringComparison.OrdinalIgnoreCase))
                        continue;
                }

                yield return cell;
            }
        }

        #region AllCells
        /// <summary>
        /// A lazy iterator in header, body, footer order. It reads the fields when it is
        /// enumerated, so it always reflects the current tables.
        /// </summary>
        private IEnumerable<OptionCell> AllCells
        {
            get
            {
                if (pageHeaderTable != null)
                {
                    foreach (var cell in pageHeaderTable.Cells)
                        yield return cell;
                }

                if (table != null)
                {
                    foreach (var cell in table.Cells)
                        yield return cell;
                }

                if (pageFooterTable != null)
                {
                    foreach (var cell in pageFooterTable.Cells)
                        yield return cell;
                }
            }
        }
        #endregion AllCells

        #endregion EnumCells()

        #region Event handlers

        #region table_CellClicked()
        /// <summary>
        /// Passes the table's sender and arguments on unchanged.
        /// </summary>
        private void table_CellClicked(object sender, OptionCellEventArgs e)
        {
            this.OnCellClicked(sender, e);
        }
        #endregion table_CellClicked()

        #region table_CellValueChanged()
        void table_CellValueChanged(object sender, OptionCellValueChangedEventArgs e)
        {
            this.OnCellValueChanged(sender, e);
        }
        #endregion table_CellValueChanged()

        #endregion Event handlers

        #region CalcLayout()
        /// <summary>
        /// Does nothing without a body table. Header and footer heights are cut to int for the row
        /// styles. The saved scroll position is negated because the getter gave negative offsets
        /// and the setter expects positive ones. It is applied after the body layout so the scroll
        /// range already exists. When called from CreateControls, the inner BlockDrawing only
        /// raises the counter to 2.
        /// </summary>
        private void CalcLayout(bool restoreLastScrollPos, Point scrollPos)
        {
            if (table != null)
            {
                BlockDrawing();

                if (pageHeaderTable != null)
                {
                    pageHeaderTable.CalcLayout();
                    innerTableLayoutPanelControll.RowStyles[0].Height = (int)pageHeaderTable._p_height_;
                }

                table.CalcLayout();

                if (restoreLastScrollPos)
                    pagePanel.AutoScrollPosition = new Point(-scrollPos.X, -scrollPos.Y);

                if (pageFooterTable != null)
                {
                    pageFooterTable.CalcLayout();
                    innerTableLayoutPanelControll.RowStyles[2].Height = (int)pageFooterTable._p_height_;
                }

                UnblockDrawing();
            }
        }
        #endregion CalcLayout()

        #region OnResize()
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Re-runs the layout on every resize without restoring a scroll position.
            this.CalcLayout(false, Point.Empty);
        }
        #endregion OnResize()

        #region OnCreateControl()
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Only a form that is already the parent when the control is created gets the handler.
            if (this.ParentForm != null)
            {
                this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            }
        }

        /// <summary>
        /// Raises BeforeCellRemoved for every cell but does not dispose the tables or remove any
        /// controls.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (var cell in AllCells)
                OnBeforeCellRemoved(cell, new OptionCellEventArgs(cell.Ident));
        }
        #endregion OnCreateControl()

        #region SetScrollPosition()
        /// <summary>
        /// Takes positive coordinates, like the AutoScrollPosition setter.
        /// </summary>
        public void SetScrollPosition(Point point)
        {
            pagePanel.AutoScrollPosition = point;
        }
        #endregion
    }
}
