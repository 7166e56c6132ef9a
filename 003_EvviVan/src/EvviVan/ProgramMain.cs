using System;
using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>The program's start (new): creates the main window and runs it.</summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }

        /// <summary>
        /// Progress of a long load (SetProgressBarValueDelegate of the progress window _c238_): the
        /// value goes to the open progress windows, on their UI thread.
        /// </summary>
        public static void _fc11_(int val)
        {
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    GalriVia._c238_ dlg = form as GalriVia._c238_;
                    if (dlg == null || dlg.IsDisposed) continue;
                    if (dlg.InvokeRequired) dlg.BeginInvoke(new Action(() => dlg.SetValue(val)));
                    else dlg.SetValue(val);
                }
            }
            catch (InvalidOperationException)
            {
                // the list of open windows changed meanwhile; the next value updates them
            }
        }
    }
}
