using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace SymCtrl
{
    /// <summary>
    /// Tells the owner that the symbol chosen in a picker changed.
    /// </summary>
    public delegate void CallBackDelegate(SymbolPicker sender);

    /// <summary>
    /// A symbol picker: shows the chosen symbol (_f106e_) drawn into the control. A click opens
    /// the list of offered symbols (items; a null item stands for "none"); the one picked
    /// becomes the choice and is reported through _f8bf_.
    /// </summary>
    public class SymbolPicker : UserControl
    {
        // the symbols offered, in list order; null offers "none"
        public ArrayList items = new ArrayList();
        // called after the user picked a symbol
        public CallBackDelegate _f8bf_;
        private SydaRo selected;
        private Bitmap image;
        private readonly ToolTip tip = new ToolTip();

        public SymbolPicker()
        {
            DoubleBuffered = true;
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The chosen symbol (null: none). Setting it does not redraw: Setup does.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SydaRo _f106e_
        {
            get { return selected; }
            set { selected = value; }
        }

        /// <summary>
        /// Draws the chosen symbol anew and shows its description as the tool tip.
        /// </summary>
        public void Setup()
        {
            if (image != null)
                image.Dispose();
            image = SymbolImage(selected, ClientSize.Width - 4, ClientSize.Height - 4);
            tip.SetToolTip(this, selected != null ? selected.DKI.description : null);
            Invalidate();
        }

        static Bitmap SymbolImage(SydaRo sym, int width, int height)
        {
            if (sym == null || width < 1 || height < 1)
                return null;
            return sym.GetBitmap(null, width, height, 0.0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image != null)
                e.Graphics.DrawImage(image, (ClientSize.Width - image.Width) / 2, (ClientSize.Height - image.Height) / 2);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (image != null)
                Setup();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (items == null || items.Count == 0)
                return;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.ImageScalingSize = new Size(Math.Max(ClientSize.Width, 16), Math.Max(ClientSize.Height, 16));
            foreach (object item in items)
            {
                SydaRo sym = item as SydaRo;
                ToolStripMenuItem entry = new ToolStripMenuItem(sym != null ? sym.DKI.description : "-");
                entry.Image = SymbolImage(sym, menu.ImageScalingSize.Width, menu.ImageScalingSize.Height);
                entry.Checked = sym == selected;
                entry.Click += delegate { Pick(sym); };
                menu.Items.Add(entry);
            }
            menu.Closed += delegate { BeginInvoke(new MethodInvoker(menu.Dispose)); };
            menu.Show(this, new Point(0, Height));
        }

        /// <summary>
        /// Makes sym the choice, redraws and tells the owner.
        /// </summary>
        public void Pick(SydaRo sym)
        {
            selected = sym;
            Setup();
            if (_f8bf_ != null)
                _f8bf_(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (image != null)
                    image.Dispose();
                tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
