using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Tests.Updater
{
    [Serializable]
    public class UpdaterResult
    {
        public int ExitCode = -1;
        public string Error;
        /// <summary>Each message box shown, as "caption|text".</summary>
        public List<string> Messages = new List<string>();
        /// <summary>The progress bar's value after each progress report.</summary>
        public List<int> Progress = new List<int>();
    }

    /// <summary>
    /// Starts the updater as a user does: its Main runs in a fresh AppDomain (own statics and mutex,
    /// the updater as entry assembly) on an STA thread with the given culture, with the install path
    /// in the per-user registry key it reads. Message boxes are answered like a user: Yes, else OK,
    /// else Cancel. With changedFile, Esc is pressed on the update window, and the cancel prompt is
    /// answered once unpacking has begun, after changedFile was overwritten (standing in for a file
    /// the update has replaced). The file hold of the install is then a link to a pipe, so that the
    /// backup waits there until the prompt is up: Esc always comes while the update is under way.
    /// </summary>
    public class UpdaterRun : MarshalByRefObject
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The updater in the build's folder (not xunit's shadow copy).</summary>
        public static readonly string Exe = new Uri(typeof(FluidDraw6Updater.Translator).Assembly.CodeBase).LocalPath;

        static readonly string Pipe = Path.Combine(Path.GetTempPath(), "updater-test-hold.pipe");

        public static UpdaterResult Start(string installPath, string culture, string changedFile = null, string hold = null)
        {
            string exe = Exe;
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" };
            AppDomain domain = AppDomain.CreateDomain("updater", null, setup);
            try
            {
                UpdaterRun run = (UpdaterRun)domain.CreateInstanceAndUnwrap(typeof(UpdaterRun).Assembly.FullName, typeof(UpdaterRun).FullName);
                return run.Run(exe, installPath, culture, changedFile, hold);
            }
            finally { AppDomain.Unload(domain); }
        }

        public UpdaterResult Run(string exe, string installPath, string culture, string changedFile, string hold)
        {
            UpdaterResult result = new UpdaterResult();
            File.Delete(Path.Combine(Path.GetTempPath(), "FluidDrawP6.zip"));
            if (hold != null)
            {
                Process.Start("mkfifo", Pipe).WaitForExit();
                Process.Start("ln", "-s " + Pipe + " " + hold).WaitForExit();
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\ValdeVan\FluidDraw"))
            {
                object old = key.GetValue(FluidDraw6Updater.Program.REG_KEY_INSTALL_PATH);
                key.SetValue(FluidDraw6Updater.Program.REG_KEY_INSTALL_PATH, installPath);
                key.Flush();
                try { Drive(exe, culture, changedFile, hold, result); }
                finally
                {
                    if (old != null) key.SetValue(FluidDraw6Updater.Program.REG_KEY_INSTALL_PATH, old);
                    else key.DeleteValue(FluidDraw6Updater.Program.REG_KEY_INSTALL_PATH, false);
                    key.Flush();
                    if (hold != null) Release(hold);
                }
            }
            return result;
        }

        void Drive(string exe, string culture, string changedFile, string hold, UpdaterResult result)
        {
            Thread main = new Thread(() =>
            {
                try { result.ExitCode = AppDomain.CurrentDomain.ExecuteAssembly(exe); }
                catch (Exception e) { result.Error = e.ToString(); }
            });
            main.SetApartmentState(ApartmentState.STA);
            main.CurrentCulture = main.CurrentUICulture = new CultureInfo(culture);
            main.Start();
            HashSet<Form> seen = new HashSet<Form>();
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!main.Join(20))
            {
                List<Form> forms = new List<Form>();
                try { foreach (Form form in Application.OpenForms) forms.Add(form); } catch { }
                foreach (Form form in forms)
                {
                    if (seen.Contains(form) || !form.IsHandleCreated) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                    seen.Add(form);
                    if (text != null)
                        Answer(form, (string)text.GetValue(form), changedFile, hold, result);
                    else if (form is FluidDraw6Updater.FormUpdate)
                        Watch(form, changedFile, result);
                }
                if (DateTime.Now > end)
                {
                    result.Error = "timed out";
                    if (hold != null) Release(hold);
                    foreach (Form form in forms) form.BeginInvoke(new MethodInvoker(form.Close));
                    main.Join(5000);
                    break;
                }
            }
        }

        static void Watch(Form form, string changedFile, UpdaterResult result)
        {
            BackgroundWorker worker = (BackgroundWorker)form.GetType().GetField("backgroundWorkerUpdate", Any).GetValue(form);
            ProgressBar bar = (ProgressBar)form.GetType().GetField("progressBarUpdate", Any).GetValue(form);
            form.BeginInvoke(new MethodInvoker(() =>
            {
                worker.ProgressChanged += (s, e) => { lock (result) result.Progress.Add(bar.Value); };
                if (changedFile != null) typeof(Form).GetMethod("ProcessDialogKey", Any).Invoke(form, new object[] { Keys.Escape });
            }));
        }

        /// <summary>Answers the box as a button of it does: Yes, else OK, else Cancel.</summary>
        static void Answer(Form box, string text, string changedFile, string hold, UpdaterResult result)
        {
            lock (result) result.Messages.Add(box.Text + "|" + text);
            string buttons = box.GetType().GetField("msgbox_buttons", Any).GetValue(box).ToString();
            DialogResult answer = buttons.StartsWith("YesNo") ? DialogResult.Yes : buttons.StartsWith("OK") ? DialogResult.OK : DialogResult.Cancel;
            if (answer == DialogResult.Yes)
            {
                Release(hold);
                WaitForUnpacking();
                File.WriteAllText(changedFile, "changed");
            }
            box.BeginInvoke(new MethodInvoker(() => box.DialogResult = answer));
        }

        /// <summary>Lets a backup waiting at hold go on: hold becomes a plain file, the pipe is fed and removed.</summary>
        static void Release(string hold)
        {
            if (!File.Exists(Pipe)) return;
            File.Delete(hold);
            File.WriteAllText(hold, "held");
            Process.Start("sh", "-c 'echo held > " + Pipe + "'").WaitForExit(5000);
            File.Delete(Pipe);
        }

        /// <summary>Waits until the update archive stands complete in the temp folder, where it is unpacked from.</summary>
        static void WaitForUnpacking()
        {
            long length = typeof(FluidDraw6Updater.FormUpdate).Assembly.GetManifestResourceStream("FluidDraw6Updater.gz.FluidDrawP6.zip").Length;
            string zip = Path.Combine(Path.GetTempPath(), "FluidDrawP6.zip");
            for (int i = 0; i < 500 && !(File.Exists(zip) && new FileInfo(zip).Length == length); i++) Thread.Sleep(20);
            Thread.Sleep(300);
        }
    }
}
