/*
 * Builds a grid of option cells from an XML description and places their controls in a WinForms
 * control. CreateTable reads the column count. ReadItems then walks nested group and row elements,
 * asks an OptionCellFactory for each cell, numbers cell columns by their spans and links each
 * non-label cell to the last label before it in its row. Every cell, group frames included, goes
 * through Add, which forwards its value-changed and click events to the table's own events.
 * CalcLayout needs a Viewport, and setting one lays the table out at once; the panel class lays it
 * out again on scroll and resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace FSOptionDialog
{
    /// <summary>
    /// Makes the cells of an option table from their description elements. Derive from it to
    /// make cells of your own (custom cells with their control); the default makes the cells
    /// this library has and an UnsupportedCell for the rest.
    /// </summary>
    public class OptionCellFactory
    {
        /// <summary>
        /// Reads the common attributes once and then picks the cell class by type. Text is used
        /// only by labels and unsupported cells; value is passed on to the editable ones.
        /// </summary>
        public virtual OptionCell CreateCell(CellType type, XmlElement element)
        {
            string ident = element.GetAttribute("ident");
            string text = element.GetAttribute("text");
            // A missing value attribute gives null, which is kept apart from an empty value.
            string value = element.HasAttribute("value") ? element.GetAttribute("value") : null;
            // Only the exact lowercase "true" makes a cell read-only; "True" or "1" leave it
            // editable.
            bool readOnly = element.GetAttribute("readonly") == "true";
            OptionCell cell;
            switch (type)
            {
                case CellType.LabelCell:
                    cell = new OptionCell(type) { Ident = ident, Text = text };
                    break;
                case CellType.TextBoxCell:
                // A path text box is built the same way as a plain text box.
                case CellType.PathTextBoxCell:
                    cell = new TextBoxCell(ident, value, readOnly);
                    break;
                case CellType.NumericTextBoxCell:
                    {
                        NumericTextBoxCell numeric = new NumericTextBoxCell(ident, value, readOnly);
                        // A missing or unparsable bound falls back to the full double range,
                        // leaving that side unbounded.
                        numeric.MinValue = ReadDouble(element, "min", double.MinValue);
                        numeric.MaxValue = ReadDouble(element, "max", double.MaxValue);
                        if (element.HasAttribute("error"))
                            numeric.ErrorMessage = element.GetAttribute("error");
                        cell = numeric;
                        break;
                    }
                case CellType.SpinCell:
                    {
                        NumericUpDownCell spin = new NumericUpDownCell(ident);
                        // The spin cell's own current bounds are the fallbacks, so absent
                        // attributes keep its defaults.
                        spin.MinValue = ReadDouble(element, "min", spin.MinValue);
                        spin.MaxValue = ReadDouble(element, "max", spin.MaxValue);
                        spin.Value = value;
                        spin.ReadOnly = readOnly;
                        cell = spin;
                        break;
                    }
                case CellType.CustomCell:
                    // The custom cell starts with no control; a factory that overrides CreateCell
                    // can supply one.
                    cell = new OptionCustomControlCell(ident, null);
                    break;
                default:
                    cell = new UnsupportedCell(type, ident, text);
                    break;
            }
            return cell;
        }

        private static double ReadDouble(XmlElement element, string name, double fallback)
        {
            double value;
            // Commas become dots before parsing with the invariant culture, so "1,5" reads as 1.5
            // whatever the user's locale.
            if (element.HasAttribute(name) && double.TryParse(element.GetAttribute(name).Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            return fallback;
        }
    }

    /// <summary>
    /// The cells of an option page laid out in a grid. The description is an element whose
    /// "columns" attribute gives the grid width, holding "group" elements (attribute "text": a
    /// framed group) and "row" elements; a row holds "cell" elements with the attributes type
    /// (see CellTypeParser), ident, text, value, span, readonly, min, max.
    /// </summary>
    public class OptionTable : IDisposable
    {
        /// <summary>
        /// Space in pixels around the whole table, applied on the left, top and bottom.
        /// </summary>
        private const float Margin = 6;
        /// <summary>
        /// Inset on each side of a framed group, also added below its last row.
        /// </summary>
        private const float GroupIndent = 8;
        /// <summary>
        /// A row is never laid out lower than this, even when all its cells need less.
        /// </summary>
        private const float MinRowHeight = 24;

        public static bool ShowDebugLayout { get; set; }
        public static bool _p_allow_borders_ { get; set; }

        private class Row
        {
            public readonly List<OptionCell> Cells = new List<OptionCell>();
        }

        private class Group
        {
            public GroupBoxCell Frame;
            /// <summary>
            /// Kept in document order; layout stacks the items top to bottom in this order.
            /// </summary>
            public readonly List<object> Items = new List<object>();   // Row or Group
        }

        /// <summary>
        /// The root has no Frame, so top-level rows get no caption space and no indent.
        /// </summary>
        private readonly Group root = new Group();
        private readonly List<OptionCell> cells = new List<OptionCell>();
        /// <summary>
        /// Maps an input cell to the label that stands before it in the same row.
        /// </summary>
        private readonly Dictionary<OptionCell, OptionCell> descriptionCells = new Dictionary<OptionCell, OptionCell>();
        private Control viewport;

        public int Columns { get; private set; } = 1;
        public bool HasChanges { get; set; }
        /// <summary>
        /// Set by CalcLayout: the bottom of the last laid-out item plus Margin.
        /// </summary>
        public float _p_height_ { get; private set; }

        public event EventHandler<OptionCellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<OptionCellEventArgs> CellClicked;

        public IEnumerable<OptionCell> Cells
        {
            get { return cells; }
        }

        /// <summary>The control the cell controls are placed in and the cells drawn on.</summary>
        public Control Viewport
        {
            get { return viewport; }
            set
            {
                viewport = value;
                if (viewport != null)
                    CalcLayout();
            }
        }

        /// <summary>
        /// The cell with this ident (case ignored), or the label standing before it in its row
        /// when getDescriptionCell is true; null when there is none.
        /// </summary>
        public OptionCell this[string ident, bool getDescriptionCell]
        {
            get
            {
                // Linear search in the order cells were added, so with duplicate idents the first
                // one wins.
                OptionCell cell = cells.FirstOrDefault(c => string.Equals(c.Ident, ident, StringComparison.OrdinalIgnoreCase));
                if (cell == null || !getDescriptionCell)
                    return cell;
                OptionCell description;
                // Gives null for a cell with no earlier label in its row, and for a label itself.
                return descriptionCells.TryGetValue(cell, out description) ? description : null;
            }
        }

        public static OptionTable CreateTable(XmlElement element, OptionCellFactory cellFactory)
        {
            if (element == null)
                return null;
            OptionTable table = new OptionTable();
            int columns;
            // A missing, non-numeric, zero or negative columns attribute leaves Columns at 1.
            if (int.TryParse(element.GetAttribute("columns"), out columns) && columns > 0)
                table.Columns = columns;
            table.ReadItems(element, table.root, cellFactory ?? new OptionCellFactory());
            return table;
        }

        private void ReadItems(XmlElement element, Group group, OptionCellFactory factory)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                // Text, comment and whitespace nodes are skipped; only elements are read.
                if (child == null)
                    continue;
                if (child.Name == "group")
                {
                    Group inner = new Group();
                    // A group without text gets no frame, so its rows take no caption space and no
                    // indent.
                    if (child.HasAttribute("text"))
                    {
                        inner.Frame = new GroupBoxCell(child.GetAttribute("text"));
                        // Going through Add puts the frame in cells, so it is drawn, found by
                        // ident and disposed with the rest.
                        Add(inner.Frame);
                    }
                    group.Items.Add(inner);
                    ReadItems(child, inner, factory);
                }
                else if (child.Name == "row")
                {
                    Row row = new Row();
                    // Columns advance by span: spans 1, 2, 1 put the cells at columns 0, 1 and 3.
                    int column = 0;
                    OptionCell lastLabel = null;
                    foreach (XmlElement cellElement in child.ChildNodes.OfType<XmlElement>().Where(e => e.Name == "cell"))
                    {
                        OptionCell cell = factory.CreateCell(CellTypeParser.Parse(cellElement.GetAttribute("type")), cellElement);
                        int span;
                        cell.Column = column;
                        cell.ColumnSpan = int.TryParse(cellElement.GetAttribute("span"), out span) && span > 0 ? span : 1;
                        column += cell.ColumnSpan;
                        // A new label replaces the last one, so each input cell links to the
                        // nearest label on its left. lastLabel starts over in every row.
                        if (cell.Type == CellType.LabelCell)
                            lastLabel = cell;
                        else if (lastLabel != null)
                            descriptionCells[cell] = lastLabel;
                        row.Cells.Add(cell);
                        Add(cell);
                    }
                    group.Items.Add(row);
                }
            }
        }

        private void Add(OptionCell cell)
        {
            cells.Add(cell);
            cell.ValueChanged += Cell_ValueChanged;
            // Group frames raise no CellClicked. The lambda captures the cell, so the event's
            // sender is the cell itself.
            if (cell.CellControl != null && !(cell is GroupBoxCell))
                cell.CellControl.Click += (s, e) => CellClicked?.Invoke(cell, new OptionCellEventArgs(cell.Ident));
        }

        private void Cell_ValueChanged(object sender, OptionValueChangedEventArgs e)
        {
            // Set on every change, before handlers run and whether or not they then reject the
            // value.
            HasChanges = true;
            OptionCellValueChangedEventArgs args = new OptionCellValueChangedEventArgs(e.Option, e.Value, e.Indeterminate);
            CellValueChanged?.Invoke(sender, args);
            // Copies the handlers' verdict back to the cell's own args, so a CellValueChanged
            // handler can reject the value.
            e.Valid = args.Valid;
        }

        /// <summary>Places every cell in the viewport's width and sets the table height.</summary>
        public void CalcLayout()
        {
            if (viewport == null)
                return;
            // A floor of 50 keeps the width positive in a very narrow viewport.
            float width = Math.Max(viewport.ClientSize.Width - 2 * Margin, 50);
            float y = LayoutGroup(root, Margin, Margin, width);
            _p_height_ = y + Margin;
            ScrollableControl scrollable = viewport as ScrollableControl;
            if (scrollable != null && scrollable.AutoScroll)
                scrollable.AutoScrollMinSize = new Size(0, (int)_p_height_);
            viewport.Invalidate();
        }

        private float LayoutGroup(Group group, float x, float y, float width)
        {
            float top = y;
            if (group.Frame != null)
            {
                // A framed group moves down by the caption font height plus 4 and narrows by
                // GroupIndent on both sides.
                y += SystemFonts.MessageBoxFont.Height + 4;
                x += GroupIndent;
                width -= 2 * GroupIndent;
            }
            foreach (object item in group.Items)
            {
                Group inner = item as Group;
                if (inner != null)
                {
                    // A nested group returns its bottom, and 4 more pixels separate it from the
                    // next item.
                    y = LayoutGroup(inner, x, y, width) + 4;
                    continue;
                }
                Row row = (Row)item;
                // Width 400 with 4 columns gives 100 per column; a cell spanning 2 then gets 196,
                // keeping a 4-pixel gap.
                float columnWidth = width / Columns;
                // Every cell in a row gets the same height: the largest height any cell needs, but
                // no less than MinRowHeight.
                float height = MinRowHeight;
                foreach (OptionCell cell in row.Cells)
                    height = Math.Max(height, cell.GetNeededHeight(columnWidth * cell.ColumnSpan - 4));
                foreach (OptionCell cell in row.Cells)
                    cell.CalcLayout(viewport, x + cell.Column * columnWidth, y, columnWidth * cell.ColumnSpan - 4, height);
                // Rows are stacked 2 pixels apart.
                y += height + 2;
            }
            if (group.Frame != null)
            {
                y += GroupIndent;
                // The frame is widened back by the indent and runs from the group's top to
                // GroupIndent below its last row.
                group.Frame.CalcLayout(viewport, x - GroupIndent, top, width + 2 * GroupIndent, y - top);
                // Sent to the back so the frame's control does not cover the cell controls placed
                // inside it.
                group.Frame.CellControl.SendToBack();
            }
            return y;
        }

        internal void DrawBackground(Graphics g)
        {
            // Backgrounds are drawn in the order the cells were added, frames among them.
            foreach (OptionCell cell in cells)
                cell.DrawBackground(g);
        }

        public void Dispose()
        {
            foreach (OptionCell cell in cells)
            {
                // Unhooks the table's handler before each cell is disposed.
                cell.ValueChanged -= Cell_ValueChanged;
                cell.Dispose();
            }
            cells.Clear();
            descriptionCells.Clear();
            // With the root emptied, a later CalcLayout lays out nothing and only sets the height
            // from the margins.
            root.Items.Clear();
        }
    }

    /// <summary>
    /// One of the three panels of an OptionDialogControl (header, body, footer).
    /// </summary>
    public class OptionDialogPanel : OptionTablePanel
    {
        public bool HeaderFooterPanel { get; set; }

        /// <summary>
        /// The table is laid out again after each scroll, once the base handling has run. A panel
        /// with no table does nothing.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (OptionTable != null)
                OptionTable.CalcLayout();
        }

        /// <summary>
        /// A resize changes the viewport's width, and so the column widths and row heights, so the
        /// table is laid out again.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (OptionTable != null)
                OptionTable.CalcLayout();
        }
    }
}
