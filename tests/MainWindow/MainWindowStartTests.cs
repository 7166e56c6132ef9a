/*
 * Tests the program's start, options, close and subscription warning by running the real start
 * through MainWindowRun.Run and checking the window from a job on its UI thread. Modal dialogs and
 * message boxes are answered by Drive, ConfirmOptions and AnswerMessageBox timers, which must
 * exist before the code showing them runs, either earlier in the job or in Run's before action.
 * Several tests change process-wide state (SharedResources.inst_path, SubscriptionEnd, PATH) and
 * restore it in finally blocks. Options saved in the registry outlast a Run, so a second Run can
 * check that they are read back. The shared "MainWindow" collection keeps xUnit from running these
 * tests in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using Microsoft.Win32;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.MainWindow
{
    /// <summary>The program's start, its options, the close and the subscription warning.</summary>
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class MainWindowStartTests
    {
        [Fact]
        public void MainWindowOpensWithMenusToolStripsAndLibraryWindow()
        {
            Run(frame =>
            {
                MenuStrip menu = frame.MainMenuStrip;
                Assert.True(menu.Visible);
                // The foreach below casts each item to ToolStripMenuItem, so a top-level item of
                // another type would fail with an InvalidCastException.
                Assert.Equal(4, menu.Items.Count);
                foreach (ToolStripMenuItem item in menu.Items)
                {
                    Assert.NotEmpty(item.DropDownItems);
                }
                ToolStrip strip = Get<ToolStrip>(frame, "_f2188_");
                Assert.True(strip.Visible);
                foreach (ToolStripItem button in strip.Items)
                {
                    // Each strip item must be visible, have a width and lie inside the strip's
                    // client area; its text names the failing item.
                    Assert.True(button.Visible && button.Bounds.Width > 0 && strip.ClientRectangle.Contains(button.Bounds), button.Text);
                }
                Rectangle client = frame.RectangleToScreen(frame.ClientRectangle);
                // Both rectangles are compared in screen coordinates because the strip and the
                // frame have different client origins.
                Assert.True(client.Contains(strip.RectangleToScreen(strip.ClientRectangle)));
                LibraryWindow library = frame.LibraryWindow;
                Assert.True(library.Visible);
                Rectangle shown = library.RectangleToScreen(library.ClientRectangle);
                // The library window must be at least 101 by 101 pixels and lie fully inside the
                // frame's client area.
                Assert.True(shown.Width > 100 && shown.Height > 100 && client.Contains(shown), shown.ToString());
            });
        }

        [Fact]
        public void ObjectBrowserOpensFromTheViewMenu()
        {
            Run(frame =>
            {
                ToolStripMenuItem item = Get<ToolStripMenuItem>(frame, "_f220d_");
                if (item.Checked) item.PerformClick();   // shown again from the last session: hidden first
                item.PerformClick();
                // made at the first show (its pictures included); it appears with the first open project
                Form browser = Get<Form>(frame, "object_browser");
                // The field must have been set by the click and not disposed since.
                Assert.True(browser != null && !browser.IsDisposed);
                Assert.True(item.Checked);
            });
        }

        /// <summary>
        /// The library window docked again from the View menu, twice after hiding it and twice after
        /// floating it (shown then in a window of its own), shows the same tabs with their symbols each time (a folder library opened too).
        /// </summary>
        [Fact]
        public void LibraryWindowDocksAgainWithItsTabs()
        {
            // The folder receives the library opened below; inst is kept so the finally block can
            // restore it.
            string folder = TempFolder(), inst = SharedResources.inst_path;
            // Writes a single circuit file named valve.circ into the folder, and the assert
            // requires the write to report success.
            Assert.True(new XMLInOut(null)._f45cd_(Path.Combine(folder, "valve.circ"), new FTCircuit((FTKB)null) { description = "valve" }, null, false, false));
            // Points the install folder at the build output so the shipped symbols are loaded at
            // the start.
            SharedResources.inst_path = InstallFolder();
            try
            {
                Run(frame =>
                {
                    LibraryWindow library = frame.LibraryWindow;
                    ToolStripMenuItem docked = Get<ToolStripMenuItem>(frame, "_f220e_"), floating = Get<ToolStripMenuItem>(frame, "_f2241_");
                    // Each round of the loop below starts from the docked state.
                    if (!docked.Checked) docked.PerformClick();
                    library._f11e4_(folder);
                    TabControl tabs = Get<TabControl>(library, "_f1308_");
                    // Summarises the tabs as "text count" pairs, the count taken from the circuits
                    // of the FTProject in each tab's Tag.
                    Func<string> shown = () => string.Join(", ", tabs.TabPages.Cast<TabPage>().Select(t => t.Text + " " + ((FTProject)t.Tag)._f411e_.Cast<FTCircuit>().Count()));
                    string before = shown();
                    // The trailing ", " requires another tab, the opened folder, to follow the
                    // standard tab with its 4 circuits.
                    Assert.Contains("~TabStandardSymbols 4, ", before);
                    // Clicking the checked docked item hides the window and the floating item
                    // undocks it; after each, docked is clicked again to dock it back.
                    foreach (ToolStripMenuItem away in new[] { docked, docked, floating, floating })
                    {
                        // The handle is taken first, so a floated window can be told apart by
                        // getting a new one.
                        IntPtr inside = library.Handle;
                        away.PerformClick();
                        // floating, it is shown in a window of its own, not in the one it had in the panel
                        Assert.True(away == docked || library.Visible && library.TopLevel && library.Handle != inside);
                        docked.PerformClick();
                        // Pending messages are processed so that docking and layout are done
                        // before the checks.
                        Application.DoEvents();
                        Assert.True(docked.Checked && library.Visible && library.Parent == Get<Panel>(frame, "library_panel"));
                        Assert.Equal(before, shown());
                        // No child control may extend past the right edge after docking again.
                        Assert.All(library.Controls.Cast<Control>(), c => Assert.True(c.Right <= library.ClientSize.Width, c.Name + " fits"));
                    }
                });
            }
            finally
            {
                SharedResources.inst_path = inst;
                // Runs even when the job fails, so the install folder is restored and the
                // temporary library is removed.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>An install without the full library (zallevia.lib): the standard library (sym.lib) is loaded all the same.</summary>
        [Fact]
        public void StandardLibraryIsLoadedWithoutTheFullLibrary()
        {
            // The install holds only sym/sym.lib; RunInInstall also clears both symbol trees, so
            // whatever loads must come from this folder.
            string folder = TempFolder();
            Directory.CreateDirectory(Path.Combine(folder, "sym"));
            File.Copy(Path.Combine(InstallFolder(), "sym", "sym.lib"), Path.Combine(folder, "sym", "sym.lib"));
            RunInInstall(folder, frame =>
            {
                // No full library exists in the folder, so the full tree stays null.
                Assert.Null(SharedResources.FullSymbolTree);
                Assert.NotNull(frame.LibraryWindow.StandardSymbolTree);
            });
        }

        [Fact]
        public void OptionChangedInTheOptionsDialogIsSavedAndApplied()
        {
            // Kept outside the job so the registry and the next start can be checked against it.
            bool before = false;
            Run(frame =>
            {
                before = frame._f1a7c_._f254a_;
                // The timer is set up before the click because the dialog is modal and
                // PerformClick returns only after it has closed.
                var dialogs = ConfirmOptions(dlg =>
                {
                    CheckBox reverse = Get<CheckBox>(dlg, "checkBoxReverseWheel");
                    // Flipping the stored value makes the option change whatever state the last
                    // run left behind.
                    reverse.Checked = !before;
                });
                ToolStripMenuItem item = Get<ToolStripMenuItem>(frame, "menuItemOptions");
                Assert.Contains(item, Get<ToolStripMenuItem>(frame, "menuItemExtras").DropDownItems.Cast<ToolStripItem>());
                item.PerformClick();
                // Exactly one options dialog was driven by the click.
                Assert.Single(dialogs);
                Assert.Equal(!before, frame._f1a7c_._f254a_);
            });
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MainFrame.RegKeyOptions))
            {
                // The comparison ignores case, so both "True" and "true" are accepted as the
                // stored text.
                Assert.Equal((!before).ToString(), Convert.ToString(key.GetValue("_f254a_")), true);
            }
            // the next start reads it back
            Run(frame => Assert.Equal(!before, frame._f1a7c_._f254a_));
        }

        [Fact]
        public void LabelTextSizeIsKeptAndReset()
        {
            decimal chosen = 0, shown = 0, reset = 0;
            Run(frame =>
            {
                ToolStripMenuItem item = Get<ToolStripMenuItem>(frame, "menuItemOptions");
                var first = ConfirmOptions(dlg =>
                {
                    NumericUpDown size = Get<NumericUpDown>(dlg, "numericComponentIdentification");
                    // Chooses a value that differs from the stored one, for example 10 or 15
                    // becomes 14 and 14 becomes 15.
                    chosen = size.Value = size.Value == 14 ? 15 : 14;
                });
                item.PerformClick();
                Assert.Single(first);
                var second = ConfirmOptions(dlg =>
                {
                    NumericUpDown size = Get<NumericUpDown>(dlg, "numericComponentIdentification");
                    // The second dialog must show the value saved by the first.
                    shown = size.Value;
                    // The text sizes tab is selected before its reset button is clicked.
                    Get<TabControl>(dlg, "tabControl").SelectedTab = Get<TabPage>(dlg, "tabPageTextSizes");
                    Get<Button>(dlg, "buttonResetTextSizes").PerformClick();
                    reset = size.Value;
                });
                item.PerformClick();
                Assert.Single(second);
            });
            Assert.Equal(chosen, shown);
            // The reset button must set the label text size back to 10.
            Assert.Equal(10, reset);
        }

        [Fact]
        public void ClosingSavesWindowStateAndStartsTheUpdateAskedFor()
        {
            // Goes four levels up from the test binaries, where stubs/UpdateServer is built.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string folder = TempFolder();
            // The update folder offers version 99.0.0 and names a three-byte file as its setup.
            File.WriteAllText(Path.Combine(folder, "update.txt"), "version=99.0.0\nfile=setup-99.0.0.msi\n");
            File.WriteAllBytes(Path.Combine(folder, "setup-99.0.0.msi"), new byte[] { 1, 2, 3 });
            // msiexec stand-in: records its arguments
            string bin = Path.Combine(folder, "bin"), marker = Path.Combine(folder, "started.txt");
            Directory.CreateDirectory(bin);
            // A shell script called msiexec.exe writes its arguments to the marker file; chmod
            // makes it executable and PATH puts it first.
            File.WriteAllText(Path.Combine(bin, "msiexec.exe"), "#!/bin/sh\necho \"$@\" > '" + marker + "'\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "msiexec.exe") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            // the program asks the update server of this machine (MainFrame.DefaultUpdateServer)
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe") + "\" 8765 \"" + folder + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (Process server = Process.Start(psi))
            {
                try
                {
                    // The server prints "listening" once it accepts requests, and the start waits
                    // for that line.
                    Assert.Equal("listening", server.StandardOutput.ReadLine());
                    // the start-up check (notify mode) tells of the update first; declined there
                    List<string> at_start = null;
                    // Two message boxes are answered: the one at the start with No, set up in
                    // before, and the one from CheckForUpdates with Yes.
                    Run(frame =>
                    {
                        // Fixed normal bounds give known values to find in the saved options after
                        // the close.
                        frame.WindowState = FormWindowState.Normal;
                        frame.Bounds = new Rectangle(40, 30, 900, 650);
                        List<string> asked = AnswerMessageBox(DialogResult.Yes);
                        frame.CheckForUpdates();
                        Assert.Single(asked);
                    }, before: () => at_start = AnswerMessageBox(DialogResult.No));
                    Assert.Single(at_start);
                    // Polls for the marker file for at most 100 times 100 ms, that is 10 seconds.
                    for (int i = 0; i < 100 && !File.Exists(marker); i++) System.Threading.Thread.Sleep(100);
                    string args = File.ReadAllText(marker);
                    // The update must be started with "/i" and the downloaded setup file.
                    Assert.StartsWith("/i ", args);
                    Assert.Contains("setup-99.0.0.msi", args);
                    // Reads back the options that the close saved to the registry.
                    MainFrame.ProgramOptions saved = new MainFrame.ProgramOptions(null, MainFrame.RegKeyOptions, false);
                    Assert.Equal(new Size(900, 650), saved._f22dd_);
                    Assert.Equal(new Point(40, 30), saved._f22dc_);
                    Assert.False(saved._f22de_);
                }
                finally
                {
                    // Restores PATH; if the server has not exited within 5 seconds after its input
                    // is closed, it is killed.
                    Environment.SetEnvironmentVariable("PATH", path);
                    server.StandardInput.Close();
                    if (!server.WaitForExit(5000)) server.Kill();
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void SubscriptionEndingSoonIsWarnedAtTheStartAndAbortEndsTheProgramUnsaved()
        {
            // Kept so the finally block can restore the subscription end.
            DateTime? old = SharedResources.SubscriptionEnd;
            SharedResources.SubscriptionEnd = DateTime.Today.AddDays(10);
            try
            {
                List<License_swd> warned = null;
                // Drive is set up in before because the warning dialog opens during the start,
                // before the job can run.
                Run(frame => Assert.Single(warned), before: () => warned = Drive<License_swd>(dlg => { dlg.DialogResult = DialogResult.OK; }, 100));

                // expired and not renewed: the program ends without writing its options
                Registry.CurrentUser.DeleteSubKeyTree(MainFrame.RegKeyOptions, false);
                // An end of yesterday makes the subscription expired.
                SharedResources.SubscriptionEnd = DateTime.Today.AddDays(-1);
                List<License_swd> aborted = null;
                // close is false because Abort ends the program by itself, and Run skips its ran
                // check then.
                Run(frame => { }, close: false, before: () => aborted = Drive<License_swd>(dlg => { dlg.DialogResult = DialogResult.Abort; }, 100));
                Assert.Single(aborted);
                // The key was deleted before this run, so its absence shows that no options were
                // written.
                Assert.Null(Registry.CurrentUser.OpenSubKey(MainFrame.RegKeyOptions));
            }
            finally
            {
                SharedResources.SubscriptionEnd = old;
            }
        }
    }
}
