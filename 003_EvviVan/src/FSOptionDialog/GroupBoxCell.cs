/*
 * Wraps a transparent ColoredGroupBox as an option cell that fills the whole space it is given
 * during layout and disposes the controls placed inside it along with itself.
 */
using System.Drawing;
using System.Windows.Forms;
using FTools;

namespace FSOptionDialog
{
    public class GroupBoxCell : OptionCell
    {
        private bool _disposed;

        public ColoredGroupBox CellControl
        {
            get { return _cellControl as ColoredGroupBox; }
            private set { _cellControl = value; }
        }


        public GroupBoxCell() :
            base(CellType.GroupBoxCell)
        {
            CellControl = new ColoredGroupBox();
            CellControl.BackColor = Color.Transparent;
        }

        public GroupBoxCell(string controlText) :
            this()
        {
            Text = controlText;
        }

        protected internal override void CalcLayout(Control viewport, float x, float y, float width, float height)
        {
            // The group box takes the full available width and height before the base layout
            // positions it.
            AdjustControlSizeToMaximum(width, height);

            base.CalcLayout(viewport, x, y, width, height);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            if (disposing)
            {
                // Children are disposed from the last index down because disposing a control
                // removes it from its parent's Controls collection, which would shift a forward
                // loop's indexes.
                for (int i = CellControl.Controls.Count - 1; i >= 0; i--)
                {
                    CellControl.Controls[i].Dispose();
                }
            }
            _disposed = true;
            base.Dispose(disposing);
        }        
    }
}
