using System;
using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>The program's start (new): creates the main window and runs it.</summary>
    static class Program
    {
        static MainFrame main_frame;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            main_frame = new MainFrame();
            Application.Run(main_frame);
        }

        /// <summary>Progress of a long load (SetProgressBarValueDelegate), shown in the main window's status bar.</summary>
        public static void _fc11_(int val)
        {
            if (main_frame != null && !main_frame.IsDisposed)
            {
                main_frame.SetProgressValue(val);
            }
        }
    }
}
