using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GalriVia
{
    /// <summary>
    /// A check box cell that can be disabled: a disabled cell draws its box greyed out and
    /// does not change when clicked.
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>
        /// Styles for the cells of a row whose check box is disabled (grey text) and enabled
        /// (normal text).
        /// </summary>
        public static readonly DataGridViewCellStyle _f3b31_ = new DataGridViewCellStyle { ForeColor = SystemColors.GrayText };

        public static readonly DataGridViewCellStyle _f3b32_ = new DataGridViewCellStyle { ForeColor = SystemColors.ControlText };

        private bool enabled = true;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (DataGridView != null && RowIndex >= 0) DataGridView.InvalidateCell(this);
            }
        }

        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.enabled = enabled;
            return cell;
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (enabled) base.OnContentClick(e);
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            if (enabled) base.OnKeyUp(e, rowIndex);
        }

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            if (enabled) base.OnMouseUp(e);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // Background and border as usual, then the box in its disabled state.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
            Size box = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedDisabled);
            Point at = new Point(cellBounds.X + (cellBounds.Width - box.Width) / 2, cellBounds.Y + (cellBounds.Height - box.Height) / 2);
            bool isChecked = formattedValue is bool && (bool)formattedValue || formattedValue is CheckState && (CheckState)formattedValue == CheckState.Checked;
            CheckBoxRenderer.DrawCheckBox(graphics, at, isChecked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled);
        }

        /// <summary>
        /// A check box column whose cells can be disabled.
        /// </summary>
        public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
        {
            public DataGridViewDisableCheckBoxColumn()
            {
                CellTemplate = new DataGridViewDisableCheckBoxCell();
            }
        }
    }
}
