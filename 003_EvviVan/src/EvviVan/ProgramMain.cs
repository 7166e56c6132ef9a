using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>The program's start (new): creates the main window and runs it.</summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Started again by the closing main window (MainFrame.Options.cs, RequestRestart): the
            // program that started it first finishes writing its options and files.
            if (Array.IndexOf(args, "--restart") >= 0)
            {
                WaitForPreviousInstance();
            }
            // The install folder holds bin/ (this program) beside the data folders (sym, db, ...).
            if (GalriVia.SharedResources.inst_path == null)
            {
                GalriVia.SharedResources.inst_path = System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(typeof(Program).Assembly.Location));
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }

        /// <summary>Waits (at most 10 s each) until the other running copies of the program have ended.</summary>
        static void WaitForPreviousInstance()
        {
            Process current = Process.GetCurrentProcess();
            string module = null;
            try
            {
                module = current.MainModule == null ? null : current.MainModule.FileName;
            }
            catch (Exception)
            {
                // the module cannot be read: every copy of the same process name is waited for
            }
            foreach (Process other in Process.GetProcessesByName(current.ProcessName))
            {
                try
                {
                    if (other.Id == current.Id) continue;
                    if (module != null && other.MainModule != null && !string.Equals(other.MainModule.FileName, module, StringComparison.OrdinalIgnoreCase)) continue;
                    other.WaitForExit(10000);
                }
                catch (Exception)
                {
                    // a process that ended meanwhile or cannot be inspected is not waited for
                }
                finally
                {
                    other.Dispose();
                }
            }
        }

        /// <summary>
        /// Progress of a long load (SetProgressBarValueDelegate of the progress window LoadProgressDialog): the
        /// value goes to the open progress windows, on their UI thread.
        /// </summary>
        public static void _fc11_(int val)
        {
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    GalriVia.LoadProgressDialog dlg = form as GalriVia.LoadProgressDialog;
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
