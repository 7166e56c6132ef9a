/*
 * ListBox that paints itself entirely, with double buffering. OnPaint fills the clip area with
 * BackColor. For each item that intersects the clip, it calls OnDrawItem with Selected or Default
 * state, depending on the selection mode. OnDrawItem paints the item background and writes the
 * item text in ForeColor at the item's top-left corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdeVan.Common.Controls
{
    public class CustomListBox : ListBox
    {
        public CustomListBox()
        {
            // Activate double buffering
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            // Owner drawing lets OnDrawItem run for items drawn by the control itself as well as
            // by the explicit calls from OnPaint.
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (Items.Count > 0)
            {
                // DrawBackground uses the highlight colour when the state is Selected, so
                // selection shows without extra code here.
                e.DrawBackground();

                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                        e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, brush, new PointF(e.Bounds.X, e.Bounds.Y));
                }
            }

            base.OnDrawItem(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Region itemRegion = new Region(e.ClipRectangle);
            e.Graphics.FillRegion(new SolidBrush(this.BackColor), itemRegion);

            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; ++i)
                {
                    Rectangle itemRect = GetItemRectangle(i);

                    if (e.ClipRectangle.IntersectsWith(itemRect))
                    {
                        // A selected item in single-selection mode is identified by SelectedIndex,
                        // and in both multi modes by SelectedIndices; with SelectionMode.None
                        // every item is drawn in Default state.
                        if ((SelectionMode == SelectionMode.One && this.SelectedIndex == i)
                            || (SelectionMode == SelectionMode.MultiSimple && SelectedIndices.Contains(i))
                            || (SelectionMode == SelectionMode.MultiExtended && SelectedIndices.Contains(i)))
                        {
                            OnDrawItem(new DrawItemEventArgs(e.Graphics, this.Font,
                                                             itemRect, i,
                                                             DrawItemState.Selected, this.ForeColor,
                                                             this.BackColor));
                        }
                        else
                        {
                            OnDrawItem(new DrawItemEventArgs(e.Graphics, this.Font,
                                                             itemRect, i,
                                                             DrawItemState.Default, this.ForeColor,
                                                             this.BackColor));
                        }
                        itemRegion.Complement(itemRect);
                    }
                }
            }

            base.OnPaint(e);
        }
    }
}
