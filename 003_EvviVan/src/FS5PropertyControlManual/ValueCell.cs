/*
 * Holds one cell of the property table and, once it gets a parent, the WinForms control that shows
 * it. Setting _f7c0_ builds the control for the cell's kind. ShowValue writes the value and
 * choices into that control with the updating flag raised, so the control's own change events are
 * ignored. Real user edits pass through Changed or Clicked to the owning _c49_ parameter, unless
 * the table's _f783_ flag is set. For layout, the table asks _f7c6_ for the needed size, stores
 * the place with _f7c8_, and then calls _f7cb_ to move the control there. Frame cells get the
 * _c4a_ or _c4b_ panels, which implement IFrameControl so that cells placed inside them can be
 * positioned relative to the frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FS5PropertyControlManual
{
    /// <summary>Kind of a cell of the property table.</summary>
    internal enum _f797_
    {
        EmptyCell,
        LabelCell,
        TextBoxCell,
        ComboBoxCell,
        RadioButtonCell,
        /// <summary>check box</summary>
        _c402_,
        /// <summary>push button</summary>
        _c401_,
        HeaderCell,
        MultiCell,
        GroupCornerCell,
        /// <summary>framed group with a caption</summary>
        _c404_,
        PanelCell
    }

    /// <summary>Which column of a parameter a cell stands in.</summary>
    internal enum _f798_
    {
        Nothing,
        DescriptionCell,
        ValueCell,
        MinMaxCell,
        UnitCell,
        ShowCell,
        /// <summary>button column</summary>
        _c401_
    }

    /// <summary>
    /// One cell of the property table: its place in the grid, its kind and text, the size limits
    /// read from the description and, once it has a parent, the control that shows it.
    /// </summary>
    internal class ValueCell
    {
        private const int Padding = 4;
        private const int FrameMargin = 8;

        /// <summary>
        /// The table this cell belongs to: its _f783_ flag silences change and button reports, and
        /// Clicked stores the pressed button in its _f782_.
        /// </summary>
        private readonly _c43_ model;
        private Control parent;
        private Control control;
        private string value;
        private bool enabled = true;
        private bool visible;
        /// <summary>
        /// Raised only while ShowValue fills the control, so that the control events this triggers
        /// do not come back as user changes.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Table coordinates already shifted by the scroll position; written only by _f7c8_ and
        /// read by _f7cb_ and by frame panels' child cells.
        /// </summary>
        private Rectangle bounds;

        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public int ColumnSpan { get; set; } = 1;
        /// <summary>row span</summary>
        public int _f7c1_ { get; set; } = 1;
        public _f797_ Type { get; set; }
        /// <summary>the parameter column this cell stands in</summary>
        public _f798_ _f7be_ { get; set; }
        public string Ident { get; set; }
        public List<string> ValueRange { get; set; } = new List<string>();
        public List<string> ValueNames { get; set; } = new List<string>();
        /// <summary>a text value cell gets a "..." button beside it</summary>
        public bool _f7bb_ { get; set; }
        /// <summary>size limits, -1 when not given: minimum/maximum height, minimum/maximum width</summary>
        public int _f7c4_ { get; set; } = -1;
        public int _f7aa_ { get; set; } = -1;
        public int _f7c5_ { get; set; } = -1;
        public int _f7ac_ { get; set; } = -1;
        /// <summary>offsets of the group frame from the cell's top-left corner</summary>
        public int _f7b4_ { get; set; }
        public int _f7b5_ { get; set; }
        /// <summary>the parameter the cell belongs to</summary>
        internal _c49_ Parameter { get; set; }

        public ValueCell(int row, int col, _c43_ model)
        {
            RowIndex = row;
            ColumnIndex = col;
            this.model = model;
        }

        /// <summary>The cells of the table the cell belongs to.</summary>
        public _c43_ _f7bd_
        {
            get { return model; }
        }

        public Control Control
        {
            get { return control; }
        }

        public Rectangle Bounds
        {
            get { return bounds; }
        }

        /// <summary>Parent control of the cell's control; setting it makes the control.</summary>
        public Control _f7c0_
        {
            get { return parent; }
            set
            {
                parent = value;
                if (control == null)
                    CreateControl();
                if (control != null && parent != null && control.Parent != parent)
                    parent.Controls.Add(control);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                // Frame panels stay visible whatever the flag says, since other cells' controls
                // may sit inside them; the flag still counts for sizing in _f7c6_.
                if (control != null && !IsFrame)
                    control.Visible = value;
            }
        }

        public string Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        /// <summary>Enables or disables the cell's control.</summary>
        public void _f7cf_(bool enable)
        {
            enabled = enable;
            if (control != null)
                control.Enabled = enable;
        }

        private bool IsFrame
        {
            get { return Type == _f797_._c404_ || Type == _f797_.PanelCell; }
        }

        private void CreateControl()
        {
            switch (Type)
            {
                case _f797_.LabelCell:
                case _f797_.HeaderCell:
                    control = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                    if (Type == _f797_.HeaderCell)
                        control.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
                    break;
                case _f797_.TextBoxCell:
                    {
                        TextBox box = new TextBox();
                        // Every keystroke is reported, not just the end of editing.
                        box.TextChanged += (s, e) => Changed(box.Text);
                        // With _f7bb_ the box is added to the panel first, which is why ShowValue
                        // can reach it as Controls[0].
                        if (_f7bb_)
                        {
                            Panel panel = new Panel();
                            Button button = new Button { Text = "...", Dock = DockStyle.Right, Width = 24 };
                            button.Click += (s, e) => Clicked(button);
                            box.Dock = DockStyle.Fill;
                            panel.Controls.Add(box);
                            panel.Controls.Add(button);
                            panel.Height = box.PreferredHeight;
                            control = panel;
                        }
                        else
                            control = box;
                        break;
                    }
                case _f797_.ComboBoxCell:
                    {
                        ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                        combo.SelectedIndexChanged += (s, e) =>
                        {
                            // The selected index is mapped into ValueRange, so the stored value is
                            // the raw value, not the shown name; index -1 (no selection) is not
                            // reported.
                            if (combo.SelectedIndex >= 0 && combo.SelectedIndex < ValueRange.Count)
                                Changed(ValueRange[combo.SelectedIndex]);
                        };
                        control = combo;
                        break;
                    }
                case _f797_.RadioButtonCell:
                    // The radio buttons themselves are created in ShowValue, from ValueRange.
                    control = new FlowLayoutPanel { WrapContents = false, AutoSize = true };
                    break;
                case _f797_._c402_:
                    {
                        CheckBox check = new CheckBox { AutoSize = true };
                        // The value is kept as the text "true" or "false"; ShowValue parses it
                        // back.
                        check.CheckedChanged += (s, e) => Changed(check.Checked ? "true" : "false");
                        control = check;
                        break;
                    }
                case _f797_._c401_:
                    {
                        Button button = new Button { AutoSize = true };
                        button.Click += (s, e) => Clicked(button);
                        control = button;
                        break;
                    }
                case _f797_._c404_:
                    control = new _c4a_(this);
                    break;
                case _f797_.PanelCell:
                    control = new _c4b_(this);
                    break;
                // Kinds without a control return here, before the enabled, visible and value steps
                // that need a control.
                default:
                    return;
            }
            control.Enabled = enabled;
            control.Visible = IsFrame || visible;
            // Shows any value, choice list or caption that was set before the parent existed.
            ShowValue();
        }

        /// <summary>Puts the value (and the choices) into the control without reporting a change.</summary>
        private void ShowValue()
        {
            if (control == null)
                return;
            updating = true;
            switch (Type)
            {
                case _f797_.ComboBoxCell:
                    {
                        ComboBox combo = (ComboBox)control;
                        // Items are rebuilt on each call, with the shown name taken from
                        // ValueNames where an entry exists at that index. Example: ValueRange a,
                        // b, c with ValueNames Alpha gives the items Alpha, b, c.
                        combo.Items.Clear();
                        for (int i = 0; i < ValueRange.Count; i++)
                            combo.Items.Add(i < ValueNames.Count ? ValueNames[i] : ValueRange[i]);
                        // A value missing from ValueRange gives -1, which clears the selection;
                        // the resulting event is ignored because updating is set.
                        combo.SelectedIndex = ValueRange.IndexOf(value);
                        break;
                    }
                case _f797_.RadioButtonCell:
                    control.Controls.Clear();
                    for (int i = 0; i < ValueRange.Count; i++)
                    {
                        string choice = ValueRange[i];
                        RadioButton radio = new RadioButton { AutoSize = true, Text = i < ValueNames.Count ? ValueNames[i] : choice, Checked = choice == value };
                        // Only the button that becomes checked reports; the one being unchecked
                        // fires too but is skipped.
                        radio.CheckedChanged += (s, e) => { if (radio.Checked) Changed(choice); };
                        control.Controls.Add(radio);
                    }
                    break;
                case _f797_._c402_:
                    {
                        bool check;
                        ((CheckBox)control).Checked = bool.TryParse(value, out check) && check;
                        break;
                    }
                case _f797_.TextBoxCell:
                    (_f7bb_ ? control.Controls[0] : control).Text = value ?? "";
                    break;
                default:
                    control.Text = value ?? "";
                    break;
            }
            updating = false;
        }

        /// <summary>Rebuilds the choices of a list cell.</summary>
        internal void RefreshChoices()
        {
            ShowValue();
        }

        private void Changed(string newValue)
        {
            // The new value is stored before the parameter is told, so event handlers that read
            // Value see the new text.
            if (updating || model._f783_)
                return;
            value = newValue;
            if (Parameter != null)
                Parameter.OnCellChanged(this);
        }

        private void Clicked(Button button)
        {
            // The button is recorded in the table even when the report is silenced.
            model._f782_ = button;
            if (Parameter != null && !model._f783_)
                Parameter.OnButtonClicked();
        }

        /// <summary>
        /// A limit of -1 is ignored. Min is applied before max, so if min is above max, max wins.
        /// Example: size 50, min 60, max 55 gives 55.
        /// </summary>
        private static int Limit(int size, int min, int max)
        {
            if (min >= 0 && size < min)
                size = min;
            if (max >= 0 && size > max)
                size = max;
            return size;
        }

        /// <summary>The size the cell needs; hidden cells need none.</summary>
        public Size _f7c6_(Graphics gc)
        {
            Size size;
            switch (Type)
            {
                // Group helper cells and caption-less panels need only the frame margin; a
                // captioned group needs the caption's height plus padding.
                case _f797_.MultiCell:
                case _f797_.GroupCornerCell:
                case _f797_.PanelCell:
                    return new Size(FrameMargin, FrameMargin);
                case _f797_._c404_:
                    return new Size(FrameMargin, Size.Ceiling(gc.MeasureString(value ?? "", SystemFonts.DefaultFont)).Height + Padding);
                case _f797_.EmptyCell:
                    return Size.Empty;
            }
            // Frame kinds are sized above even when hidden; other hidden cells take no space.
            if (!visible)
                return Size.Empty;
            // Labels and cells without a control are measured from their text, so this also works
            // before a parent is set.
            if (control != null && !(control is Label))
                size = control.PreferredSize;
            else
                size = Size.Ceiling(gc.MeasureString(value ?? "", control != null ? control.Font : SystemFonts.DefaultFont));
            // a cell spanning several columns gives its width to the first of them only in part
            size = new Size(size.Width / ColumnSpan + 2 * Padding, size.Height + 2 * Padding);
            // Example: measured 100×20 with ColumnSpan 2 gives 100/2+8 = 58 by 28; a minimum width
            // (_f7c5_) of 60 then makes it 60 by 28.
            return new Size(Limit(size.Width, _f7c5_, _f7ac_), Limit(size.Height, _f7c4_, _f7aa_));
        }

        /// <summary>Sets the cell's place in the table, shifted by the scroll position.</summary>
        public void _f7c8_(Rectangle rect, int horizontalScroll, int verticalScroll)
        {
            // The scroll offset is subtracted. Example: rect.X 200 with a horizontal scroll of 50
            // gives X 150.
            bounds = new Rectangle(rect.X - horizontalScroll, rect.Y - verticalScroll, rect.Width, rect.Height);
        }

        /// <summary>Moves the control into the cell's bounds (relative to the group it lies in).</summary>
        public void _f7cb_()
        {
            if (control == null)
                return;
            Rectangle r = bounds;
            // A control inside a frame panel is placed in that panel's coordinates. Example: a
            // cell at 120,80 in a frame whose cell is at 100,60 lands at 20,20.
            IFrameControl frame = parent as IFrameControl;
            if (frame != null)
                r.Offset(-frame.Cell.Bounds.X, -frame.Cell.Bounds.Y);
            // Frames fill the whole cell without padding and are redrawn so the frame follows the
            // new size.
            if (IsFrame)
            {
                control.Bounds = r;
                control.Invalidate();
                return;
            }
            r.Inflate(-Padding / 2, -Padding / 2);
            // Labels take the full inner height; other controls keep their preferred height,
            // centred. Example: inner height 30 and preferred height 20 give a top offset of 5.
            int height = control is Label ? r.Height : Math.Min(r.Height, control.PreferredSize.Height);
            control.Bounds = new Rectangle(r.X, r.Y + (r.Height - height) / 2, r.Width, height);
        }
    }

    internal interface IFrameControl
    {
        /// <summary>
        /// Lets _f7cb_ find the bounds of the frame a control sits in.
        /// </summary>
        ValueCell Cell { get; }
    }

    /// <summary>Panel of a framed group: draws the frame and the caption once it is laid out.</summary>
    internal class _c4a_ : Panel, IFrameControl
    {
        public ValueCell Cell { get; }
        /// <summary>set when the layout is done and the frame may be drawn</summary>
        public bool _f7e5_ { get; set; }

        public _c4a_(ValueCell cell)
        {
            Cell = cell;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Nothing is drawn until the layout sets _f7e5_. The table's _f791_ then draws the
            // frame, and the cell's value is drawn as the caption at 2,2.
            if (!_f7e5_)
                return;
            Cell._f7bd_._f791_(Cell, e);
            TextRenderer.DrawText(e.Graphics, Cell.Value ?? "", Font, new Point(2, 2), ForeColor);
        }
    }

    /// <summary>Panel of a group without caption.</summary>
    internal class _c4b_ : Panel, IFrameControl
    {
        public ValueCell Cell { get; }
        /// <summary>set when the layout is done</summary>
        public bool _f7e5_ { get; set; }

        public _c4b_(ValueCell cell)
        {
            Cell = cell;
        }
    }

    /// <summary>A column of the table and its width.</summary>
    internal class _c47_
    {
        public int ColumnIndex { get; private set; }
        /// <summary>width</summary>
        public int _f7ac_ { get; set; }

        public _c47_(int index)
        {
            ColumnIndex = index;
        }
    }
}
