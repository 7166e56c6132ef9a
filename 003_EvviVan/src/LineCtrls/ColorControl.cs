using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineCtrls
{
    /// <summary>
    /// A field showing a colour; a click opens the colour dialog to choose another.
    /// </summary>
    public class ColorControl : Button
    {
        private Color value = Color.Black;

        public ColorControl()
        {
            FlatStyle = FlatStyle.Flat;
            BackColor = value;
        }

        /// <summary>
        /// Raised when another colour was chosen or set.
        /// </summary>
        public event EventHandler ValueChanged;

        public Color color
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                BackColor = value;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    color = dialog.Color;
            }
        }
    }
}
