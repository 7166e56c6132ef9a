/*
 * Tests RefCtrl.CrossReferenceFormatControl through the options dialog opened from the running
 * main window, and also alone on a bare form. The Run tests change the frame's _f1a7c_ values and
 * put them back in finally blocks, so a failing assert leaves the next test the values it found.
 * Tests in the "MainWindow" collection run one after another, never in parallel.
 */
using System.Linq;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.Controls1
{
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class CrossReferenceFormatTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true searches all descendants, and Single throws unless exactly
            // one control has the name, so a renamed or duplicated control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>From the program's start: Extras, Options, the cross-reference page.</summary>
        [Fact]
        public void CrossReferenceFormatIsEditedWithItsPreview()
        {
            Run(frame =>
            {
                string format = frame._f1a7c_._f22b1_;
                bool suppress = frame._f1a7c_._f253a_;
                // The trace the asserts expect: "[-%PG%]" previews as "-P1" and "[.%CL%]" as ".3",
                // giving "-P1.3".
                frame._f1a7c_._f22b1_ = "[-%PG%][.%CL%]";
                frame._f1a7c_._f253a_ = false;
                try
                {
                    var shown = ConfirmOptions(dlg =>
                    {
                        Get<TabControl>(dlg, "tabControl").SelectedTab = Get<TabPage>(dlg, "tabPageReferences");
                        var editor = Get<RefCtrl.CrossReferenceFormatControl>(dlg, "referenceFormatControl");
                        var preview = Find<TextBox>(editor, "exampleTextBox");
                        Assert.Equal("-P1.3", preview.Text);

                        var third = Find<ComboBox>(editor, "formatComboBox3");
                        // Choosing ~TitlePageRow in row three with prefix "/" adds "/C" to the
                        // preview, and after confirming it adds "[/%RW%]" to the stored format.
                        third.SelectedItem = third.Items.Cast<object>().Single(i => i.ToString() == "~TitlePageRow");
                        Find<TextBox>(editor, "prefixTextBox3").Text = "/";
                        Assert.Equal("-P1.3/C", preview.Text);
                    });
                    // Only this click opens the options dialog; afterwards exactly one entry is
                    // expected in shown, the edited format stored and _f253a_ still false.
                    Get<ToolStripMenuItem>(frame, "menuItemOptions").PerformClick();
                    Assert.Single(shown);
                    Assert.Equal("[-%PG%][.%CL%][/%RW%]", frame._f1a7c_._f22b1_);
                    Assert.False(frame._f1a7c_._f253a_);
                }
                finally
                {
                    frame._f1a7c_._f22b1_ = format;
                    frame._f1a7c_._f253a_ = suppress;
                }
            });
        }

        [Fact]
        public void PreviewFollowsTheFifthRow()
        {
            using (var form = new Form())
            {
                var editor = new RefCtrl.CrossReferenceFormatControl();
                form.Controls.Add(editor);
                form.Show();
                // Here the editor is loaded directly, with no dialog: "[-%PG%]" alone is expected
                // to preview as "-P1".
                editor._f8db_("[-%PG%]", false);
                var preview = Find<TextBox>(editor, "exampleTextBox");
                Assert.Equal("-P1", preview.Text);
                var fifth = Find<ComboBox>(editor, "formatComboBox5");
                // Row five with ~TitlePageRow and prefix "/" is expected to append "/C", giving
                // "-P1/C".
                fifth.SelectedItem = fifth.Items.Cast<object>().Single(i => i.ToString() == "~TitlePageRow");
                Find<TextBox>(editor, "prefixTextBox5").Text = "/";
                Assert.Equal("-P1/C", preview.Text);
            }
        }

        /// <summary>From the program's start: the format chosen in Extras, Options is the one the page's cross-references show.</summary>
        [Fact]
        public void CrossReferencesShowTheFormatOfTheOptions()
        {
            Run(frame =>
            {
                string format = frame._f1a7c_._f22b1_;
                // With designation K1, page description P2 and _f2f2_ "3\t4", this format is
                // expected to give "K1/P2.3" once the options are confirmed.
                frame._f1a7c_._f22b1_ = "[%ID%][/%PG%][.%CL%]";
                FTCircuit circ = new FTCircuit(frame._f1311_) { description = "P2" };
                SydaRo comp = new SydaRo(FTObject.ObjectType.Component) { designation = "K1", _f2f2_ = "3\t4" };
                circ.Components.Add(comp);
                try
                {
                    var shown = ConfirmOptions();
                    Get<ToolStripMenuItem>(frame, "menuItemOptions").PerformClick();
                    Assert.Single(shown);
                    // The result is asked only after the dialog closes, so it must use the format
                    // the options left in _f1a7c_._f22b1_.
                    Assert.Equal("K1/P2.3", FTCircuit._f3090_(null, circ, comp, false, null));
                }
                finally
                {
                    frame._f1a7c_._f22b1_ = format;
                }
            });
        }
    }
}
