using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FSOptionDialog
{
    /// <summary>
    /// Kinds of cells an option page description may name (see CellTypeParser).
    /// </summary>
    public enum CellType
    {
        None,
        TextBoxCell,
        CheckBoxCell,
        LabelCell,
        ButtonCell,
        ComboBoxCell,
        RadioButtonCell,
        SpinCell,
        NumericTextBoxCell,
        CustomCell,
        PathTextBoxCell,
        GroupBoxCell
    }

    /// <summary>
    /// A cell whose value must lie in MinValue..MaxValue.
    /// </summary>
    public interface IRangeCell
    {
        double MinValue { get; set; }
        double MaxValue { get; set; }
    }

    public class OptionCellEventArgs : EventArgs
    {
        public string Ident { get; }

        public OptionCellEventArgs(string ident)
        {
            Ident = ident;
        }
    }

    public class OptionCellValueChangedEventArgs : OptionCellEventArgs
    {
        public string Value { get; }
        public bool Indeterminate { get; }
        /// <summary>Handlers may set it to false to reject the new value.</summary>
        public bool Valid { get; set; } = true;

        public OptionCellValueChangedEventArgs(string ident, string value, bool indeterminate) : base(ident)
        {
            Value = value;
            Indeterminate = indeterminate;
        }
    }

    /// <summary>
    /// One cell of an option table: a text (label cells draw it themselves) or a control placed
    /// in the cell's bounds. The value is kept as text.
    /// </summary>
    public class OptionCell : IDisposable
    {
        protected Control _cellControl;
        protected bool _readOnly;
        protected string _ident;
        private string _text;
        private string _value;

        public CellType Type { get; }

        /// <summary>Position in the table, set by the table while it reads the description.</summary>
        public int Column { get; internal set; }
        public int ColumnSpan { get; internal set; } = 1;

        /// <summary>Bounds in the client coordinates of the viewport.</summary>
        public RectangleF CellBounds { get; private set; }

        public event EventHandler<OptionValueChangedEventArgs> ValueChanged;

        public OptionCell(CellType type)
        {
            Type = type;
        }

        public string Ident
        {
            get { return _ident; }
            set { _ident = value; }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                if (_cellControl != null)
                    _cellControl.Text = value;
            }
        }

        public Control CellControl
        {
            get { return _cellControl; }
        }

        public virtual string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public virtual bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        /// <summary>
        /// Reports a value the user entered. When no handler rejects it, it becomes the cell's
        /// value; a rejected value puts the last accepted one back.
        /// </summary>
        protected void OnValueChanged(object sender, OptionValueChangedEventArgs e)
        {
            ValueChanged?.Invoke(sender, e);
            if (e.Valid)
                _value = e.Value;
            else
                Value = _value;
        }

        /// <summary>Size the control takes in a cell of the given width.</summary>
        protected virtual Size DetermineEffectiveControlSize(int availableWidth)
        {
            if (_cellControl == null)
            {
                Size text = TextRenderer.MeasureText(_text ?? "", SystemFonts.MessageBoxFont, new Size(availableWidth, int.MaxValue), TextFormatFlags.WordBreak);
                return new Size(availableWidth, text.Height);
            }
            Size preferred = _cellControl.PreferredSize;
            // a spin box tells its height through PreferredHeight (Mono's PreferredSize is too small)
            UpDownBase upDown = _cellControl as UpDownBase;
            int height = upDown != null ? upDown.PreferredHeight : preferred.Height;
            return new Size(Math.Min(preferred.Width, availableWidth), height);
        }

        protected void AdjustControlSizeToNeededSize(float width, float height)
        {
            if (_cellControl != null)
                _cellControl.Size = DetermineEffectiveControlSize((int)width);
        }

        protected void AdjustControlSizeToMaximum(float width, float height)
        {
            if (_cellControl != null)
                _cellControl.Size = new Size((int)width, (int)height);
        }

        /// <summary>Height the cell needs at the given width.</summary>
        protected internal virtual float GetNeededHeight(float width)
        {
            return DetermineEffectiveControlSize((int)width).Height + 6;
        }

        /// <summary>
        /// Places the cell at x, y (table coordinates) in the viewport; the control is centred
        /// vertically in the cell.
        /// </summary>
        protected internal virtual void CalcLayout(Control viewport, float x, float y, float width, float height)
        {
            Point scroll = viewport is ScrollableControl ? ((ScrollableControl)viewport).AutoScrollPosition : Point.Empty;
            CellBounds = new RectangleF(x + scroll.X, y + scroll.Y, width, height);
            if (_cellControl == null)
                return;
            if (_cellControl.Parent != viewport)
                viewport.Controls.Add(_cellControl);
            int top = (int)(CellBounds.Y + Math.Max(0, (height - _cellControl.Height) / 2));
            _cellControl.Location = new Point((int)CellBounds.X, top);
        }

        internal virtual void DrawBackground(Graphics g)
        {
            if (_cellControl == null && !string.IsNullOrEmpty(_text))
            {
                TextRenderer.DrawText(g, _text, SystemFonts.MessageBoxFont, Rectangle.Round(CellBounds), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.Left);
            }
            if (OptionTable._p_allow_borders_)
                g.DrawRectangle(SystemPens.ControlDark, CellBounds.X, CellBounds.Y, CellBounds.Width - 1, CellBounds.Height - 1);
            if (OptionTable.ShowDebugLayout)
                g.DrawRectangle(Pens.Magenta, CellBounds.X, CellBounds.Y, CellBounds.Width - 1, CellBounds.Height - 1);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && _cellControl != null)
            {
                if (_cellControl.Parent != null)
                    _cellControl.Parent.Controls.Remove(_cellControl);
                _cellControl.Dispose();
                _cellControl = null;
            }
        }
    }

    /// <summary>
    /// Cell with a TextBox. The typed text becomes the value while it is valid; a cell with a
    /// range (IRangeCell) accepts only numbers within it.
    /// </summary>
    public class TextBoxCell : OptionCell
    {
        private readonly ErrorProvider _errorProvider = new ErrorProvider();
        private bool _suppressValueChanged;

        public virtual string ErrorMessage { get; set; }

        public TextBox TextBox
        {
            get { return _cellControl as TextBox; }
        }

        public TextBoxCell(string option, string value, bool readOnly) :
            base(CellType.TextBoxCell)
        {
            _ident = option;
            _cellControl = new WatermarkTextBox();
            _errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            TextBox.TextChanged += TextBox_TextChanged;
            Value = value;
            ReadOnly = readOnly;
        }

        public override string Value
        {
            get { return base.Value; }
            set
            {
                base.Value = value;
                _suppressValueChanged = true;
                TextBox.Text = value ?? "";
                _suppressValueChanged = false;
                _errorProvider.SetError(TextBox, "");
            }
        }

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set { _readOnly = TextBox.ReadOnly = value; }
        }

        /// <summary>True if the text is acceptable: any text, or a number in range for a range cell.</summary>
        public bool IsValid(string text)
        {
            IRangeCell range = this as IRangeCell;
            if (range == null)
                return true;
            double value;
            if (!double.TryParse((text ?? "").Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return false;
            return value >= range.MinValue && value <= range.MaxValue;
        }

        protected override Size DetermineEffectiveControlSize(int availableWidth)
        {
            return new Size(availableWidth, TextBox.PreferredHeight);
        }

        protected internal override void CalcLayout(Control viewport, float x, float y, float width, float height)
        {
            AdjustControlSizeToNeededSize(width, height);
            base.CalcLayout(viewport, x, y, width, height);
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (_suppressValueChanged)
                return;
            if (!IsValid(TextBox.Text))
            {
                _errorProvider.SetError(TextBox, ErrorMessage);
                return;
            }
            _errorProvider.SetError(TextBox, "");
            OnValueChanged(this, new OptionValueChangedEventArgs(_ident, TextBox.Text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _errorProvider.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Cell holding a control the caller supplies (through its OptionCellFactory). The control
    /// belongs to the caller: it is not disposed with the cell.
    /// </summary>
    public class OptionCustomControlCell : OptionCell
    {
        public bool IsCustomControl { get; }

        public OptionCustomControlCell(string ident, Control control) :
            base(CellType.CustomCell)
        {
            _ident = ident;
            _cellControl = control;
            IsCustomControl = control != null;
        }

        protected internal override void CalcLayout(Control viewport, float x, float y, float width, float height)
        {
            AdjustControlSizeToNeededSize(width, height);
            base.CalcLayout(viewport, x, y, width, height);
        }

        protected override void Dispose(bool disposing)
        {
            if (IsCustomControl)
            {
                if (_cellControl != null && _cellControl.Parent != null)
                    _cellControl.Parent.Controls.Remove(_cellControl);
                _cellControl = null;
            }
            base.Dispose(disposing);
        }
    }
}
