/*
 * Tests the text object dialog on a component that carries a one-line, left-aligned text box. The
 * first test edits the text, alignment and frame modeless and applies. It then checks the text
 * box, the redraw count and the single undo step. The second test applies inside a modal run and
 * then closes the dialog with Cancel.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using Xunit;
using TB = GalriVia.SydaRo.ComponentGraphics.FTTextBox;

namespace Tests.Controls1c
{
    public class TextObjectDialogTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void TextObjectIsEditedAsOneUndoStepAndRedrawn()
        {
            var circ = new FTCircuit((FTKB)null);
            var text = new SydaRo(FTObject.ObjectType.Component);
            text.GraphProps.text_box = new TB(new[] { "old" }, "Arial", 5, FontStyle.Regular, 0, Color.Black,
                SydaRo.ComponentGraphics._f343c_.Left, SydaRo.ComponentGraphics._f343d_.Top, TB.TextType.Normal);
            circ.Components.Add(text);
            // Counts RedrawRequested events so the test can require exactly one redraw for the
            // whole apply.
            int redraws = 0;
            circ.RedrawRequested += (s, e) => redraws++;

            using (var owner = new Form())
            using (var dialog = new MecLabCtrls.TextObjectDialog(circ, text.ID, owner))
            {
                owner.Show();
                dialog.Show(owner);
                var box = Find<RichTextBox>(dialog, "richTextBoxText");
                Assert.Equal(new[] { "old" }, box.Lines);
                Assert.True(Find<RadioButton>(dialog, "radioButtonLeft").Checked);
                Assert.False(Find<CheckBox>(dialog, "checkBoxFrameText").Checked);

                // After Apply the tab reads back as a space and the newline splits the text into
                // two lines.
                box.Text = "first\tline\nsecond";
                Find<RadioButton>(dialog, "radioButtonRight").Checked = true;
                Find<CheckBox>(dialog, "checkBoxFrameText").Checked = true;
                // Frame style index 1 is expected to come back as TextFrameStyle._e18a_ on the
                // text box.
                Find<ComboBox>(dialog, "comboBoxFrameStyle").SelectedIndex = 1;
                Find<Button>(dialog, "ButtonApply").PerformClick();
            }

            TB tb = text.GraphProps.text_box;
            Assert.Equal(new[] { "first line", "second" }, tb._f2e86_);
            Assert.Equal(SydaRo.ComponentGraphics._f343c_.Right, tb._f3499_);
            Assert.Equal(TB.TextFrameStyle._e18a_, tb._f2c36_);
            Assert.Equal(1, redraws);
            // The text, alignment and frame changes together form one undo step named
            // ~ActionEditProperties, and its component keeps the old line.
            var step = circ.undo_steps.Single();
            Assert.Equal("~ActionEditProperties", step.action);
            Assert.Equal(new[] { "old" }, step.components.Single().GraphProps.text_box._f2e86_);
        }

        [Fact]
        public void ApplyInTheModalDialogKeepsItOpen()
        {
            var circ = new FTCircuit((FTKB)null);
            var text = new SydaRo(FTObject.ObjectType.Component);
            text.GraphProps.text_box = new TB(new[] { "old" }, "Arial", 5, FontStyle.Regular, 0, Color.Black,
                SydaRo.ComponentGraphics._f343c_.Left, SydaRo.ComponentGraphics._f343d_.Top, TB.TextType.Normal);
            circ.Components.Add(text);

            using (var owner = new Form())
            using (var dialog = new MecLabCtrls.TextObjectDialog(circ, text.ID, owner))
            {
                // Starts at Abort, so the check for None shows the handler ran and read the result
                // after Apply.
                DialogResult afterApply = DialogResult.Abort;
                dialog.Shown += (s, e) =>
                {
                    Find<RichTextBox>(dialog, "richTextBoxText").Text = "new";
                    Find<Button>(dialog, "ButtonApply").PerformClick();
                    afterApply = dialog.DialogResult;
                    // Cancel closes the modal dialog, and the check below shows it does not undo
                    // the text already applied.
                    Find<Button>(dialog, "ButtonCancel").PerformClick();
                };
                owner.Show();
                dialog.ShowDialog(owner);
                Assert.Equal(DialogResult.None, afterApply);
            }
            Assert.Equal(new[] { "new" }, text.GraphProps.text_box._f2e86_);
        }
    }
}
