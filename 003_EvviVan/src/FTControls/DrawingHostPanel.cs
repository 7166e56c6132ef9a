/*
 * Hosts a DrawingSurface in a double-buffered panel, keeps the surface's size equal to the
 * panel's, and asks the surface to redo its layout after every resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FTControls;
using FTools;

namespace FTControls
{
    public class DrawingHostPanel : DoubleBufferedPanel
    {
        private DrawingSurface _surface;

        public DrawingSurface Surface
        {
            get { return _surface; }
            set { _surface = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            // Without a surface, a resize only gets the base handling.
            if (_surface != null)
            {
                _surface.Width = this.Width;
                _surface.Height = this.Height;
                _surface.UpdateLayout();
            }
        }
    }
}
