using System.Windows.Forms;
using DsgnCtrl;
using EvviVan;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.Part005
{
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
                MainFrame._cf7_ options = frame._f1a7c_;
                string[] old = { options._f22ad_, options._f22ae_, options._f22af_ };
                bool auto = options._f404_;
                options._f22ad_ = "[%CT%][-%CM%]";
                options._f22ae_ = "[=%IN%][-%CM%]";
                options._f22af_ = "[%CM%]";
                options._f404_ = true;
                try
                {
                    var shown = Drive<OptionsDialog>(dlg =>
                    {
                        Get<TabControl>(dlg, "tabControl").SelectedTab = Get<TabPage>(dlg, "tabPageDesignation");
                        var control = Get<DesignationFormatControl>(dlg, "DesignationFormatControl");
                        Assert.Equal("[%CT%][-%CM%]", control.GetFluidicFormat());
                        Assert.Equal("[=%IN%][-%CM%]", control.GetElectricFormat());
                        Assert.True(control.FluidicFrameDesignationAutomatic);
                        Assert.True(control.IsValid);
                        TextBox preview = (TextBox)control.Controls.Find("textBoxSample", true)[0];
                        Assert.Equal("2-K3", preview.Text);

                        TextBox pre = (TextBox)control.Controls.Find("textBoxFluidicPre2", true)[0];
                        pre.Text = "=[";
                        Assert.False(control.IsValid);
                        pre.Text = "+";
                        Assert.True(control.IsValid);
                        Assert.Equal("2+K3", preview.Text);

                        AnswerMessageBox(DialogResult.OK, 10);
                        Button ok = Get<Button>(dlg, "ButtonOK");
                        ok.PerformClick();
                        if (dlg.DialogResult == DialogResult.None) ok.PerformClick();
                    });
                    Get<ToolStripMenuItem>(frame, "menuItemOptions").PerformClick();
                    Assert.Single(shown);
                    Assert.Equal("[%CT%][+%CM%]", frame._f1a7c_._f22ad_);
                    Assert.Equal("[=%IN%][-%CM%]", frame._f1a7c_._f22ae_);
                    Assert.True(frame._f1a7c_._f404_);
                }
                finally
                {
                    options = frame._f1a7c_;
                    options._f22ad_ = old[0];
                    options._f22ae_ = old[1];
                    options._f22af_ = old[2];
                    options._f404_ = auto;
                }
            });
        }
    }
}
