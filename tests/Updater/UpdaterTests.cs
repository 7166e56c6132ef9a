/*
 * Tests the updater end to end against an install folder made fresh for each test. Some tests
 * drive it in-process through UpdaterRun.Start. Others start mono, or setpriv with mono, whose
 * HOME holds a private mono registry naming the install. The constructor waits for a lock shared
 * by every run on the machine, and Snapshot records the install. Started finds running program
 * processes through /proc, and Dispose kills them, deletes the install and closes the lock
 * descriptor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Tests.Updater
{
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// open gives the descriptor that the lock is taken on, flock takes the lock, and close
        /// releases it.
        /// </summary>
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int flock(int fd, int operation);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>The updater's temp archive and the user's registry are one per machine: test runs
        /// of several checkouts at once take turns (O_RDWR | O_CREAT, LOCK_EX).</summary>
        readonly int turn = open(Path.Combine(Path.GetTempPath(), "updater-tests.lock"), 2 | 64, 438);

        /// <summary>
        /// Blocks until no other holder keeps the exclusive lock; the field initializer has already
        /// opened the file by the time the constructor body runs.
        /// </summary>
        public UpdaterTests() { flock(turn, 2); }

        /// <summary>
        /// xunit creates one instance per test, and each instance gets a new GUID, so every test
        /// works on a folder of its own.
        /// </summary>
        readonly string install = Path.Combine(Path.GetTempPath(), "updater-test-" + Guid.NewGuid().ToString("N"));
        string Exe => Path.Combine(install, "bin", "FluidDrawP6.exe");

        /// <summary>The files of the update archive embedded in the updater, by path.</summary>
        static Dictionary<string, byte[]> Archive()
        {
            var files = new Dictionary<string, byte[]>();
            // Each call reads the embedded resource afresh and extracts every file entry into
            // memory, keyed by its path inside the zip; directory entries are skipped.
            using (Stream s = typeof(FluidDraw6Updater.FormUpdate).Assembly.GetManifestResourceStream("FluidDraw6Updater.gz.FluidDrawP6.zip"))
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(s))
                foreach (Ionic.Zip.ZipEntry e in zip)
                    if (!e.IsDirectory)
                    {
                        var data = new MemoryStream();
                        e.Extract(data);
                        files[e.FileName] = data.ToArray();
                    }
            return files;
        }

        /// <summary>An install: old copies of the archive's files, ct/ with a file of the user, and the
        /// program in bin/ (a script that keeps running, so that its start can be seen).</summary>
        void MakeInstall()
        {
            Directory.CreateDirectory(Path.Combine(install, "bin"));
            Directory.CreateDirectory(Path.Combine(install, "ct"));
            foreach (string name in Archive().Keys)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(install, name)));
                // Every archive file starts as "old". The update tests compare these files to the
                // archive bytes, and the cancel test compares them to its snapshot.
                File.WriteAllText(Path.Combine(install, name), "old");
            }
            // Written after the archive files, so this script replaces any archive entry at the
            // same path. It closes its standard streams and loops forever, so a started program
            // stays visible in /proc until Dispose kills it.
            File.WriteAllText(Exe, "#!/bin/sh\nexec 0<&- 1>&- 2>&-\nwhile sleep 1; do :; done\n");
            Process.Start("chmod", "+x " + Exe).WaitForExit();
            File.WriteAllText(Path.Combine(install, "ct", "kept.txt"), "mine");
        }

        Dictionary<string, string> Snapshot()
        {
            var files = new Dictionary<string, string>();
            foreach (string f in Directory.GetFiles(install, "*", SearchOption.AllDirectories))
                if (new FileInfo(f).Length < 4096) files[f] = File.ReadAllText(f);
            return files;
        }

        /// <summary>Ids of the processes running the install's program, waiting up to waitMs for one.</summary>
        int[] Started(int waitMs)
        {
            var ids = new List<int>();
            for (int t = 0; ; t += 100)
            {
                // Only numeric /proc entries are processes, and a process may end between listing
                // and reading, so read errors are ignored.
                foreach (string dir in Directory.GetDirectories("/proc"))
                {
                    int id;
                    if (!int.TryParse(Path.GetFileName(dir), out id)) continue;
                    try { if (File.ReadAllText(Path.Combine(dir, "cmdline")).Contains(Exe)) ids.Add(id); } catch { }
                }
                // Returns on the first scan that finds a match. With waitMs 0 that is after a
                // single scan; with 10000 it is after at most 101 scans, about 10 s.
                if (ids.Count > 0 || t >= waitMs) return ids.ToArray();
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // The program script never ends by itself, so every process still running it from this
            // install is killed.
            foreach (int id in Started(0)) try { Process.GetProcessById(id).Kill(); } catch { }
            try { Directory.Delete(install, true); } catch { }
            // Closing the descriptor drops the lock and lets a waiting test run go on.
            close(turn);
        }

        [Fact]
        public void NoInstallInTheRegistryShowsTheErrorAndExitsWith1()
        {
            // Without MakeInstall, the registry names a folder that does not exist.
            UpdaterResult r = UpdaterRun.Start(install, "en-US");
            Assert.Null(r.Error);
            Assert.Equal(new[] { "Error|No FluidDraw P6 installation found." }, r.Messages);
            Assert.Equal(1, r.ExitCode);
        }

        [Fact]
        public void UpdateUnpacksTheArchiveOverTheInstallAndStartsTheProgram()
        {
            MakeInstall();
            UpdaterResult r = UpdaterRun.Start(install, "en-US");
            Assert.Null(r.Error);
            Assert.Empty(r.Messages);
            Assert.Equal(0, r.ExitCode);
            foreach (KeyValuePair<string, byte[]> f in Archive())
                Assert.Equal(f.Value, File.ReadAllBytes(Path.Combine(install, f.Key)));
            Assert.Equal("mine", File.ReadAllText(Path.Combine(install, "ct", "kept.txt")));
            Assert.Contains(100, r.Progress);
            Assert.NotEmpty(Started(10000));
        }

        [Fact]
        public void CancelDuringUnpackingRollsBackAndReportsTheFailure()
        {
            MakeInstall();
            Dictionary<string, string> before = Snapshot();
            // UpdaterRun overwrites kept.txt once the cancel prompt is answered, and makes ct/hold
            // the pipe link that holds the backup until then.
            UpdaterResult r = UpdaterRun.Start(install, "en-US", Path.Combine(install, "ct", "kept.txt"), Path.Combine(install, "ct", "hold"));
            Assert.Null(r.Error);
            Assert.Equal(new[] { "Cancel|Cancel update?", "Error|Update failed" }, r.Messages);
            // Every small file, kept.txt included, must be back to its content from before the
            // run. The hold file is created during the run and is not in the snapshot.
            foreach (KeyValuePair<string, string> f in before) Assert.Equal(f.Value, File.ReadAllText(f.Key));
            Assert.Empty(Started(1000));
        }

        /// <summary>Runs the updater exe as the user nobody, with the install path in nobody's registry
        /// (Mono keeps it under $HOME/.mono/registry). Mono's --trace writes the message boxes shown and
        /// what Main returns to standard output.</summary>
        [Fact]
        public void NoWriteAccessAsksForElevationAndTheElevatedRunExitsWith1()
        {
            Directory.CreateDirectory(Path.Combine(install, "bin"));
            Directory.CreateDirectory(Path.Combine(install, "ct"));
            File.WriteAllText(Exe, "");
            // Mode 755 leaves the install writable only by its owner, so mono running as user
            // 65534 cannot write to it.
            Process.Start("chmod", "755 " + install).WaitForExit();
            string home = install + "-home", values = Path.Combine(home, ".mono/registry/CurrentUser/software/valdevan/fluiddraw");
            Directory.CreateDirectory(values);
            // The install path goes into the mono registry under this private HOME, in the
            // values.xml form that mono keeps there.
            File.WriteAllText(Path.Combine(values, "values.xml"), "<values>\n<value name=\"InstallDirP6\"\ntype=\"string\">" + install + "</value>\n</values>\n");
            var p = new ProcessStartInfo("setpriv", "--reuid=65534 --regid=65534 --clear-groups -- mono " + UpdaterRun.Exe) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            p.EnvironmentVariables["HOME"] = home;
            p.EnvironmentVariables["LANG"] = "en_US.UTF-8";
            // Traces the entries to and results of Main and MessageBox.Show, which mono writes to
            // standard output.
            p.EnvironmentVariables["MONO_ENV_OPTIONS"] = "--trace=M:FluidDraw6Updater.Program:Main,M:System.Windows.Forms.MessageBox:Show";
            string xauth = Environment.GetEnvironmentVariable("XAUTHORITY");
            // The X authority file is copied into the home, where user 65534 can read it after the
            // chmod below.
            if (xauth != null) File.Copy(xauth, p.EnvironmentVariables["XAUTHORITY"] = Path.Combine(home, "xauth"));
            Process.Start("chmod", "-R a+rwX " + home).WaitForExit();
            var output = new System.Text.StringBuilder();
            try
            {
                using (Process run = Process.Start(p))
                {
                    run.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                    // Standard error is read and dropped so that a full stderr pipe cannot stall
                    // the child.
                    run.ErrorDataReceived += (s, e) => { };
                    run.BeginOutputReadLine();
                    run.BeginErrorReadLine();
                    Assert.True(run.WaitForExit(30000));
                    Assert.Equal(1, run.ExitCode);
                    // The relaunch it asked for, flagged ADMIN, shows its message and waits.
                    int elevated = 0;
                    // Polls up to 300 times at 100 ms, about 30 s, for a process whose command
                    // line, with NULs turned into spaces, holds the updater path followed by
                    // ADMIN.
                    for (int t = 0; t < 300 && elevated == 0; t++, Thread.Sleep(100))
                        foreach (string dir in Directory.GetDirectories("/proc"))
                            try { if (File.ReadAllText(dir + "/cmdline").Replace('\0', ' ').Contains(UpdaterRun.Exe + " ADMIN")) elevated = int.Parse(Path.GetFileName(dir)); } catch { }
                    Assert.NotEqual(0, elevated);
                    // Repeats X11.Close("Error") every 100 ms, up to 300 times, while the
                    // process's /proc entry exists; the kill below ends the process if it is still
                    // there.
                    for (int t = 0; t < 300 && Directory.Exists("/proc/" + elevated); t++, Thread.Sleep(100)) X11.Close("Error");
                    try { Process.GetProcessById(elevated).Kill(); } catch { }
                    // The parameterless WaitForExit also waits until the redirected output has
                    // been read to its end, so output is complete before it is used below.
                    run.WaitForExit();
                }
            }
            finally { Directory.Delete(home, true); }
            string trace = output.ToString();
            Assert.Contains(":Update has no permission to write on folder " + install + ".], [STRING:", trace);
            // Splitting on the LEAVE line and subtracting one counts how often it occurs, so Main
            // must return 1 exactly twice in the captured output.
            Assert.Equal(2, trace.Split(new[] { "LEAVE: FluidDraw6Updater.Program:Main ()result=1" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void HandedOutAsOneFileTheUpdaterUpdatesTheInstallFromAFolderOfItsOwn()
        {
            MakeInstall();
            string home = install + "-home", alone = Path.Combine(home, "download", Path.GetFileName(UpdaterRun.Exe));
            string values = Path.Combine(home, ".mono/registry/CurrentUser/software/valdevan/fluiddraw");
            Directory.CreateDirectory(values);
            Directory.CreateDirectory(Path.GetDirectoryName(alone));
            File.Copy(UpdaterRun.Exe, alone);
            File.WriteAllText(Path.Combine(values, "values.xml"), "<values>\n<value name=\"InstallDirP6\"\ntype=\"string\">" + install + "</value>\n</values>\n");
            var p = new ProcessStartInfo("mono", alone) { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(alone) };
            p.EnvironmentVariables["HOME"] = home;
            try
            {
                using (Process run = Process.Start(p))
                {
                    Assert.True(run.WaitForExit(60000));
                    Assert.Equal(0, run.ExitCode);
                }
                // After the update, the download folder still holds only the updater file itself.
                Assert.Single(Directory.GetFiles(Path.GetDirectoryName(alone)));
                foreach (KeyValuePair<string, byte[]> f in Archive())
                    Assert.Equal(f.Value, File.ReadAllBytes(Path.Combine(install, f.Key)));
                Assert.NotEmpty(Started(10000));
            }
            finally { Directory.Delete(home, true); }
        }

        /// <summary>The elevated relaunch of a hidden run, as Main passes the flags on: no update, exit 1.</summary>
        [Fact]
        public void ElevatedHiddenRunLeavesTheInstallAsItIs()
        {
            MakeInstall();
            Dictionary<string, string> before = Snapshot();
            string home = install + "-home", values = Path.Combine(home, ".mono/registry/CurrentUser/software/valdevan/fluiddraw");
            Directory.CreateDirectory(values);
            File.WriteAllText(Path.Combine(values, "values.xml"), "<values>\n<value name=\"InstallDirP6\"\ntype=\"string\">" + install + "</value>\n</values>\n");
            // Starts the updater directly with these two arguments; an exit code of 1, an
            // unchanged install and no started program are expected.
            var p = new ProcessStartInfo("mono", UpdaterRun.Exe + " ADMIN /q") { UseShellExecute = false };
            p.EnvironmentVariables["HOME"] = home;
            try
            {
                using (Process run = Process.Start(p))
                {
                    Assert.True(run.WaitForExit(60000));
                    Assert.Equal(1, run.ExitCode);
                }
                foreach (KeyValuePair<string, string> f in before) Assert.Equal(f.Value, File.ReadAllText(f.Key));
                Assert.Empty(Started(1000));
            }
            finally { Directory.Delete(home, true); }
        }

        [Fact]
        public void GermanCultureGivesGermanMessages()
        {
            UpdaterResult r = UpdaterRun.Start(install, "de-DE");
            // The install folder is never created, so the only message is the German form of the
            // missing-install error.
            Assert.Equal(new[] { "Fehler|Es kann keine FluidDraw P6-Installation gefunden werden." }, r.Messages);
        }
    }
}
