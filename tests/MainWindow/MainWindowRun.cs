using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvviVan;
using Xunit;

namespace Tests.MainWindow
{
    /// <summary>
    /// Runs the program through its own start (EvviVan.Program.Main) on an STA thread: once the
    /// main window is shown, the job runs on its UI thread, then the window is closed so that
    /// Application.Run returns. Errors of the job and unhandled UI exceptions fail the test.
    /// </summary>
    internal static class MainWindowRun
    {
        /// <summary>The driving timers, kept from the collector while they run.</summary>
        static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        internal const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Runs the job in the started program; close: the helper closes the main window afterwards.</summary>
        internal static void Run(Action<MainFrame> job, bool close = true, int seconds = 120, Action before = null)
        {
            Exception error = null;
            bool ran = false;
            MethodInfo main = typeof(MainFrame).Assembly.GetType("EvviVan.Program").GetMethod("Main", Any);
            Thread ui = new Thread(() =>
            {
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    MainFrame frame = null;
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is MainFrame && form.Visible) frame = (MainFrame)form;
                    }
                    // the start is through once the window was shown: Mono raises Shown right after its
                    // Load returns, and a modal window of the Load (the subscription warning) runs idle
                    // loops while the window is already visible
                    if (frame == null || !(bool)typeof(Form).GetField("shown_raised", Any).GetValue(frame)) return;
                    Application.Idle -= idle;
                    frame.BeginInvoke(new MethodInvoker(() =>
                    {
                        try { job(frame); ran = true; }
                        catch (Exception ex) { error = error ?? ex; }
                        finally { if (close && !frame.IsDisposed) frame.Close(); }
                    }));
                };
                ThreadExceptionEventHandler thrown = (s, e) => { error = error ?? e.Exception; };
                Application.ThreadException += thrown;
                Application.Idle += idle;
                try
                {
                    // Mono's WindowsFormsSynchronizationContext posts (BackgroundWorker completions)
                    // through one control made on the first UI thread of the process: each run's UI
                    // thread gets its own.
                    FieldInfo invoke = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", Any);
                    if (invoke != null)
                    {
                        Control poster = new Control();
                        poster.CreateControl();
                        invoke.SetValue(null, poster);
                    }
                    if (before != null) before();
                    main.Invoke(null, new object[] { new string[0] });
                }
                catch (Exception ex) { error = error ?? ex; }
                finally
                {
                    Application.Idle -= idle;
                    Application.ThreadException -= thrown;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            // a UI thread left in a modal window after a timeout does not keep the runner from ending
            ui.IsBackground = true;
            ui.Start();
            if (!ui.Join(seconds * 1000))
            {
                // a message box left open shows its text
                string open = string.Join(", ", OpenForms().ConvertAll(f => f.GetType().Name + " '" + f.Text + "'"
                    + (f.GetType().GetField("msgbox_text", Any) != null ? ": " + f.GetType().GetField("msgbox_text", Any).GetValue(f) : "")));
                foreach (Form form in OpenForms()) form.BeginInvoke(new MethodInvoker(form.Close));
                ui.Join(10000);
                throw new TimeoutException("the main window did not close; open: " + open, error);
            }
            if (error != null) throw new Exception("job failed", error);
            Assert.True(ran || !close, "the job did not run");
        }

        /// <summary>Runs the job in the program started with folder as its install folder and no library loaded before; the folder is deleted afterwards.</summary>
        internal static void RunInInstall(string folder, Action<MainFrame> job)
        {
            string inst = GalriVia.SharedResources.inst_path;
            try
            {
                Run(job, before: () =>
                {
                    GalriVia.SharedResources.inst_path = folder;
                    GalriVia.SharedResources.FullSymbolTree = GalriVia.SharedResources.StandardSymbolTree = null;
                });
            }
            finally
            {
                GalriVia.SharedResources.inst_path = inst;
                Directory.Delete(folder, true);
            }
        }

        internal static List<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            try { foreach (Form form in Application.OpenForms) forms.Add(form); } catch (InvalidOperationException) { }
            return forms;
        }

        /// <summary>
        /// Drives the next modal window of type T (shown by what runs after this call): a timer
        /// on the UI thread finds it, drive sets it up and closes it. Returns the flag list the
        /// caller checks (one entry once driven).
        /// </summary>
        internal static List<T> Drive<T>(Action<T> drive, int seconds = 60, Func<T, bool> which = null) where T : Form
        {
            List<T> driven = new List<T>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            DateTime end = DateTime.Now.AddSeconds(seconds);
            timer.Tick += (s, e) =>
            {
                foreach (Form form in OpenForms())
                {
                    T found = form as T;
                    if (found == null || !found.IsHandleCreated || driven.Contains(found) || (which != null && !which(found))) continue;
                    timer.Stop();
                    driven.Add(found);
                    drive(found);
                    timer.Dispose();
                    return;
                }
                if (DateTime.Now > end)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            lock (timers) timers.Add(timer);
            timer.Start();
            return driven;
        }

        /// <summary>
        /// Drives the next options dialog: setup changes it, then OK closes it (a folder option
        /// naming a missing folder is warned about once; the next OK takes it).
        /// </summary>
        internal static List<OptionsDialog> ConfirmOptions(Action<OptionsDialog> setup = null)
        {
            return Drive<OptionsDialog>(dlg =>
            {
                if (setup != null) setup(dlg);
                AnswerMessageBox(DialogResult.OK, 10);
                Button ok = Get<Button>(dlg, "ButtonOK");
                ok.PerformClick();
                if (dlg.DialogResult == DialogResult.None) ok.PerformClick();
            });
        }

        /// <summary>Drives the next message box: records its text and answers it with the given button.</summary>
        internal static List<string> AnswerMessageBox(DialogResult answer, int seconds = 60)
        {
            List<string> texts = new List<string>();
            Type box = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            DateTime end = DateTime.Now.AddSeconds(seconds);
            timer.Tick += (s, e) =>
            {
                foreach (Form form in OpenForms())
                {
                    if (form.GetType() != box || !form.Visible) continue;
                    timer.Stop();
                    timer.Dispose();
                    texts.Add((string)box.GetField("msgbox_text", Any).GetValue(form));
                    form.DialogResult = answer;
                    form.Close();
                    return;
                }
                if (DateTime.Now > end) { timer.Stop(); timer.Dispose(); }
            };
            lock (timers) timers.Add(timer);
            timer.Start();
            return texts;
        }

        /// <summary>A field of the main window (or of another object) by name.</summary>
        internal static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        internal static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, Any).Invoke(obj, args);
        }

        /// <summary>The install folder the build makes (the runner starts a shadow copy of the program), with the shipped symbols (sym/).</summary>
        internal static string InstallFolder()
        {
            return Path.GetDirectoryName(Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar));
        }

        /// <summary>A new empty folder under the temp folder.</summary>
        internal static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "h7-mw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
