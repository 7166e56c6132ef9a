/*
 * Entry point of the updater. It allows a single running instance, finds the install folder in the
 * registry, checks that it can write there, relaunches itself elevated when it cannot, and then
 * shows the update form. A named mutex decides whether this is the first instance; a later
 * instance only brings a matching process's window to the front. The ADMIN argument marks the
 * elevated relaunch, so a second write failure ends with an error instead of another relaunch, and
 * /q is passed along with it. Main returns 0 only after the update form has run and 1 on every
 * other path.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Security.Principal;
using System.Diagnostics;
using System.IO;
using System.Security;
using Microsoft.Win32;

namespace FluidDraw6Updater
{
    static class Program
    {
        /// <summary>
        /// Compared case-insensitively after trimming.
        /// </summary>
        public const string FLAG_HIDDENRUN = "/q";
        /// <summary>
        /// Compared case-sensitively after trimming; the elevated relaunch passes it.
        /// </summary>
        public const string FLAG_START_HAVING_ADMIN_RIGHTS = "ADMIN";
        public const string REG_KEY_INSTALL_PATH = "InstallDirP6";
        public const string REG_KEY_INSTALL_PATH_CU = "ExePathP6";
        public const string REG_KEY_HKCU_PATH = @"HKEY_CURRENT_USER\SOFTWARE\ValdeVan\FluidDraw";
        public const string REG_KEY_HKCU_PATH_CU = @"HKEY_CURRENT_USER\SOFTWARE\Zallevia\FluidDraw";
        public const string REG_KEY_HKLM_PATH32 = @"HKEY_LOCAL_MACHINE\SOFTWARE\ValdeVan\FluidDraw";
        public const string REG_KEY_HKLM_PATH64 = @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ValdeVan\FluidDraw";
        /// <summary>
        /// Kept in a static field for the whole run, so this process keeps owning the named mutex.
        /// </summary>
        static Mutex instanceMutex;
        static Translator translator;

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        public static string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Informational version of the entry assembly; when the attribute is missing, indexing the
        /// empty array throws and the assembly version is returned instead.
        /// </summary>
        public static string FTProductVersion
        {
            get
            {
                try
                {
                    AssemblyInformationalVersionAttribute[] as_arr = (Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false) as AssemblyInformationalVersionAttribute[]);
                    return as_arr[0].InformationalVersion.ToString();
                }
                catch { }
                return AssemblyVersion;
            }
        }

        /// <summary>
        /// Builds the title suffix from major.minor plus a letter for the third version part. 1
        /// gives 'a', 2 gives 'b', and so on; 0 or less gives a space. For example, "6.2.3" gives "
        /// 6.2c". The version needs at least three dot-separated parts with a numeric third;
        /// otherwise this throws.
        /// </summary>
        public static string GetVersionInfoString()
        {
            string[] va = FTProductVersion.Split('.');

            int reivision = int.Parse(va[2]);
            // 97 is the character code of 'a', so revision 1 maps to 'a'.
            char version_revision = (reivision < 1) ? ' ' : Convert.ToChar(reivision + 97 - 1);
            return String.Format(" {0}.{1}{2}", va[0], va[1], version_revision);
        }

        [STAThread]
        static int Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool single_process_start = false;
            bool app_run_as_admin = false;
            bool hidden = false;
            // The first element is the executable path, which matches neither flag.
            string [] commandLineArgs = System.Environment.GetCommandLineArgs();
            // single_process_start is true only for the process that creates this named mutex.
            instanceMutex = new Mutex(true, "{b5137be4-aada-4215-b1c6-713f7cefa11b}", out single_process_start);
            string language = FormUpdate.GetLocalLanguage();

            try
            {
                if (commandLineArgs != null)
                {
                   foreach (string s in commandLineArgs)
                    {
                    if (s == null) continue;
                        if (s.Trim() == FLAG_START_HAVING_ADMIN_RIGHTS)
                        {
                            app_run_as_admin = true;
                            continue;
                        }
                        else
                        {
                            if (s.Trim().ToLower() == FLAG_HIDDENRUN)
                            {
                                hidden = true;
                            }
                        }
                    }
                }
            }
            catch { }

            if (single_process_start)
            {
                translator = new Translator(language, GetVersionInfoString());
                string inst_path = ReadFluidDrawPathFromRegistry();
                if (!string.IsNullOrEmpty(inst_path) && System.IO.Directory.Exists(inst_path))
                {
                    if (inst_path != null && Directory.Exists(inst_path))
                    {
                        // Probes write access in the install root and in its bin and ct
                        // subfolders. A failure in any of the three, including a missing
                        // subfolder, is treated as missing permission.
                        string testpath = Path.Combine(inst_path, "WriteTest");
                        string testpath2 = Path.Combine(inst_path, "bin\\WriteTest");
                        string testpath3 = Path.Combine(inst_path, "ct\\WriteTest");
                        try
                        {
                            File.WriteAllText(testpath, ">>>TEST<<<");
                            File.WriteAllText(testpath2, ">>>TEST<<<");
                            File.WriteAllText(testpath3, ">>>TEST<<<");
                            try
                            {
                                if (File.Exists(testpath)) File.Delete(testpath);
                                if (File.Exists(testpath2)) File.Delete(testpath2);
                                if (File.Exists(testpath3)) File.Delete(testpath3);
                            }
                            catch { }
                        }
                        catch (Exception )
                        {
                            // Already relaunched as administrator and still unable to write: the
                            // updater gives up with exit code 1 instead of relaunching again.
                            if (app_run_as_admin)
                            {
                                MessageBox.Show(translator.GetMessageText("~NoWritePermission").Replace("#Folder#", inst_path), translator.GetMessageText("~Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                Application.Exit();
                                return 1;
                            }
                            app_run_as_admin = true;
                        }
                    }

                    // Relaunches only when the process is not already an administrator and
                    // elevation is wanted, whether from the flag or from the failed write test.
                    if (!IsElevated() & app_run_as_admin)
                    {
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.UseShellExecute = true;
                        psi.WorkingDirectory = Environment.CurrentDirectory;
                        psi.FileName = Assembly.GetExecutingAssembly().Location;
                        // The runas verb together with UseShellExecute asks Windows for elevation
                        // through a UAC prompt.
                        psi.Verb = "runas";
                        psi.Arguments = FLAG_START_HAVING_ADMIN_RIGHTS;
                        if (hidden)
                        {
                            psi.Arguments += " /q";
                        }

                        try
                        {
                            // This process exits with 1 right after starting the elevated copy;
                            // declining the prompt throws, and the failure message is shown
                            // instead.
                            Process.Start(psi);
                            Application.Exit();
                            return 1;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(translator.GetMessageText("~UpdateFailed"), translator.GetMessageText("~Error"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                            return 1;
                        }                       
                    }

                    // In hidden mode the form is never shown, so Main falls through and returns 1
                    // without updating.
                    if (!hidden)
                    {
                        Application.Run(new FormUpdate(translator, inst_path));
                        return 0;
                    }
                }
                else
                {
                    // Shown when the registry yields no existing folder.
                    MessageBox.Show(translator.GetMessageText("~NoFluidDrawFound"), translator.GetMessageText("~Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                try
                {
                    Process[] allproc = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location));
                    if ((allproc != null) && (allproc.Length > 0))
                    {
                        // Uses the window handle of the first process found with this executable's
                        // name.
                        SetForegroundWindow(allproc[0].MainWindowHandle);       // Rückholen des bereits laufenden Prozesses in den Vordergrund
                    }
                }
                catch { }
            }
            return 1;
        }

        /// <summary>
        /// Tries the per-user value first, then the 32-bit machine key, accepting each only when
        /// bin\&lt;executable&gt; exists under it. The WOW6432Node value is returned without that
        /// check, so Main's Directory.Exists test is what rejects a bad value there.
        /// Registry.GetValue returns null for a missing key; Path.Combine then throws, and the
        /// lookup moves on to the next source.
        /// </summary>
        static string ReadFluidDrawPathFromRegistry()
        {
            try
            {
                try
                {
                    string sPath = (string)Registry.GetValue(REG_KEY_HKCU_PATH, REG_KEY_INSTALL_PATH, "");
                    if (System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.Combine(sPath, "bin"), FormUpdate.FILENAME_FLUIDDRAW_EXE))) return sPath;
                }
                catch { }

                try
                {
                    string sPath = (string)Registry.GetValue(REG_KEY_HKLM_PATH32, REG_KEY_INSTALL_PATH, "");
                    if (System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.Combine(sPath, "bin"), FormUpdate.FILENAME_FLUIDDRAW_EXE))) return sPath;
                }
                catch { }

                return (string)Registry.GetValue(REG_KEY_HKLM_PATH64, REG_KEY_INSTALL_PATH, "");
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Checks the current token for membership in the built-in Administrators role; under UAC
        /// an administrator who is not elevated reports false. Any exception also gives false.
        /// </summary>
        internal static bool IsElevated()
        {
            try
            {
                WindowsIdentity id = WindowsIdentity.GetCurrent();
                WindowsPrincipal p = new WindowsPrincipal(id);
                return p.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch { }
            return false;
        }
    }
}
