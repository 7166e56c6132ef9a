using System;
using System.Drawing;
using System.Windows.Forms;
using static GalriVia.SydaRo.ComponentGraphics;

namespace ValdeVan.Common.Controls
{
    /// <summary>
    /// The junction style of one line end (DialogLineSet's start and end point): shows the picture
    /// of its style and, on a click, lets another be picked from the junction style picker
    /// (CompCtrls.TriConStyleControl), whose pictures it also draws.
    /// </summary>
    public class DisplayTriCon : Control
    {
        private readonly CompCtrls.TriConStyleControl pictures = new CompCtrls.TriConStyleControl();
        private TriConStyle style_value;

        /// <summary>The style shown and picked.</summary>
        public TriConStyle style
        {
            get { return style_value; }
            set { style_value = value; Invalidate(); }
        }

        /// <summary>The picture fills the control instead of keeping its own size.</summary>
        public bool ViewZoomed { get; set; }

        public DisplayTriCon()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Bitmap bmp = pictures.GetBitmap(style_value))
            {
                if (bmp == null)
                    return;
                Rectangle r = ViewZoomed ? ClientRectangle
                    : new Rectangle((Width - bmp.Width) / 2, (Height - bmp.Height) / 2, bmp.Width, bmp.Height);
                e.Graphics.DrawImage(bmp, r);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (Form drop = new Form())
            {
                CompCtrls.TriConStyleControl picker = new CompCtrls.TriConStyleControl { style = style_value };
                drop.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                drop.StartPosition = FormStartPosition.Manual;
                drop.Location = PointToScreen(new Point(0, Height));
                drop.ShowInTaskbar = false;
                drop.ClientSize = picker.Size;
                drop.Controls.Add(picker);
                picker.Setup();
                picker.callback = picked =>
                {
                    style = picked;
                    drop.DialogResult = DialogResult.OK;
                };
                drop.ShowDialog(FindForm());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                pictures.Dispose();
            base.Dispose(disposing);
        }
    }
}
