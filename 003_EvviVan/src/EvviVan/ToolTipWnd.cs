using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>
    /// The tooltip window of the symbol library (LibraryWindow) (new): a borderless window beside the
    /// mouse pointer showing the description of the symbol or folder under it. It never takes
    /// the focus from the library window.
    /// </summary>
    public class ToolTipWnd : Form
    {
        private readonly Label label;

        public ToolTipWnd(Control owner)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = SystemColors.Info;
            label = new Label
            {
                AutoSize = true,
                ForeColor = SystemColors.InfoText,
                Padding = new Padding(3),
                Location = new Point(0, 0),
            };
            Controls.Add(label);
            if (owner != null)
                Font = owner.Font;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>The window was closed or disposed and must be made again before it is shown.</summary>
        public bool _f26f8_
        {
            get { return IsDisposed || Disposing; }
        }

        /// <summary>Shows text (several lines allowed) beside the mouse pointer.</summary>
        public void _f21ad_(string text)
        {
            label.RightToLeft = RightToLeft;
            label.Text = text ?? string.Empty;
            ClientSize = label.PreferredSize;
            Point p = Cursor.Position;
            Location = new Point(p.X + 16, p.Y + 16);
            if (!Visible)
                Show();
            else
                Invalidate(true);
        }

        /// <summary>Hides the window.</summary>
        public void _f2471_()
        {
            if (!IsDisposed && Visible)
                Hide();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.InfoText, 0, 0, Width - 1, Height - 1);
        }
    }
}
