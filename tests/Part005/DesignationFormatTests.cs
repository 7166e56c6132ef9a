/*
 * Two tests start the program and open Extras, Options through the main window. The first writes
 * known formats into the program options. It checks that the designation page shows them, their
 * sample and the validation of an edited prefix, that OK stores the edit, and it then restores the
 * old values. The second deletes the saved format values from the registry before the start. It
 * presses OK without a change and checks that the formats and an open page's component designation
 * stay as they were.
 */
using System.Windows.Forms;
using DsgnCtrl;
using EvviVan;
using GalriVia;
using Microsoft.Win32;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.Part005
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these program starts do not
    /// overlap with other main-window tests.
    /// </summary>
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class DesignationFormatTests
    {
        /// <summary>From the program's start: Extras, Options, the designation page.</summary>
        [Fact]
        public void FormatsAreLoadedEditedAndChecked()
        {
            Run(frame =>
            {
                MainFrame.ProgramOptions options = frame._f1a7c_;
                // Kept so the finally block can put the program options back for later tests in
                // the same run.
                string[] old = { options._f22ad_, options._f22ae_, options._f22af_ };
                bool auto = options._f404_;
                options._f22ad_ = "[%CT%][-%CM%]";
                options._f22ae_ = "[=%IN%][-%CM%]";
                options._f22af_ = "[%CM%]";
                options._f404_ = true;
                try
                {
                    // The handler runs when the dialog opens on the menu click below. shown
                    // records the dialogs it handled and is expected to hold exactly one.
                    var shown = ConfirmOptions(dlg =>
                    {
                        Get<TabControl>(dlg, "tabControl").SelectedTab = Get<TabPage>(dlg, "tabPageDesignation");
                        var control = Get<DesignationFormatControl>(dlg, "DesignationFormatControl");
                        Assert.Equal("[%CT%][-%CM%]", control.GetFluidicFormat());
                        Assert.Equal("[=%IN%][-%CM%]", control.GetElectricFormat());
                        Assert.True(control.FluidicFrameDesignationAutomatic);
                        Assert.True(control.IsValid);
                        TextBox preview = (TextBox)control.Controls.Find("textBoxSample", true)[0];
                        Assert.Equal("2-K3", preview.Text);

                        // "=[" makes the control invalid, and "+" makes it valid again with the
                        // sample following as "2+K3". After OK, that edit appears in _f22ad_ as
                        // "[%CT%][+%CM%]".
                        TextBox pre = (TextBox)control.Controls.Find("textBoxFluidicPre2", true)[0];
                        pre.Text = "=[";
                        Assert.False(control.IsValid);
                        pre.Text = "+";
                        Assert.True(control.IsValid);
                        Assert.Equal("2+K3", preview.Text);
                    });
                    Get<ToolStripMenuItem>(frame, "menuItemOptions").PerformClick();
                    Assert.Single(shown);
                    Assert.Equal("[%CT%][+%CM%]", frame._f1a7c_._f22ad_);
                    Assert.Equal("[=%IN%][-%CM%]", frame._f1a7c_._f22ae_);
                    Assert.True(frame._f1a7c_._f404_);
                }
                finally
                {
                    // Re-read from the frame so that the restore goes onto the options object the
                    // frame holds after OK.
                    options = frame._f1a7c_;
                    options._f22ad_ = old[0];
                    options._f22ae_ = old[1];
                    options._f22af_ = old[2];
                    options._f404_ = auto;
                }
            });
        }

        /// <summary>
        /// From the program's start with no saved formats: Extras, Options, OK without a change
        /// keeps the default formats and every designation on the open pages.
        /// </summary>
        [Fact]
        public void DefaultFormatsPassTheOptionsUnchanged()
        {
            // The registry value names deleted before the start, the same as the option fields
            // compared below.
            string[] names = { "_f22ad_", "_f22ae_", "_f22af_" };
            Run(frame =>
            {
                MainFrame.ProgramOptions options = frame._f1a7c_;
                string[] formats = { options._f22ad_, options._f22ae_, options._f22af_ };
                // a page of installation A, circuit 2 with the component 1V1 designated by the format
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "page 1", _f119a_ = "A", _f119b_ = "2" };
                // A detailed designation with the flag _f37c0_ and part "1V1". The full
                // designation is set directly, so the check at the end shows OK did not rebuild or
                // change it.
                SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = "A-2.1V1" };
                comp._f3302_._f37c0_ = true;
                comp._f3302_._f37bb_ = "1V1";
                circ.Components.Add(comp);
                // Opens the page in the main window so its components are on an open page while
                // the options are confirmed.
                frame._f1b0e_(circ, 0, true);
                Application.DoEvents();

                var shown = ConfirmOptions();
                Get<ToolStripMenuItem>(frame, "menuItemOptions").PerformClick();
                Assert.Single(shown);
                Assert.Equal(formats, new[] { frame._f1a7c_._f22ad_, frame._f1a7c_._f22ae_, frame._f1a7c_._f22af_ });
                Assert.Equal("A-2.1V1", comp.designation);
            }, before: () =>
            {
                // Runs before the program starts. If the key is missing there is nothing to
                // delete, and DeleteValue with false does not throw for an absent value.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MainFrame.RegKeyOptions, true))
                    if (key != null)
                        foreach (string name in names) key.DeleteValue(name, false);
            });
        }
    }
}
