/*
 * Tests ActionCondition hosted in a form. Init_Action_Condition supplies four list providers. The
 * test's PreviewUpdateRequired handler counts each call and draws the current kind and both
 * formulas into a new bitmap. Init then loads an action, and the counter is compared before and
 * after a change of ActionChoice to show the event is raised again. The compact-view part reuses
 * TransitionListTests.Find to locate the kind drop-down.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GrafcetUserControl;
using Xunit;

namespace Tests.Controls2
{
    public class GrafcetActionTests
    {
        /// <summary>
        /// A step's action edited in the action editor: the kind chosen, its condition (event)
        /// and action formulas set, and the preview redrawn by the owner on each change.
        /// </summary>
        [Fact]
        public void ActionAndConditionEditedWithItsPreview()
        {
            using (var form = new Form())
            {
                var editor = new ActionCondition();
                form.Controls.Add(editor);
                // The four lambdas are providers that the editor calls back when it needs those
                // lists, so they are rebuilt on each call.
                editor.Init_Action_Condition(() => new List<string> { "X2", "X10" },
                    () => new Dictionary<string, string> { { "Inputs\tB1", "B1" } },
                    () => new List<string> { "G1" }, () => new List<string> { "Y1" });
                int redraws = 0;
                // The handler is attached before Show and Init, so preview requests raised while
                // Init loads the action are counted by the check that follows it.
                editor.PreviewUpdateRequired += (s, e) =>
                {
                    redraws++;
                    var bmp = new Bitmap(100, 30);
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.DrawString(editor.ActionChoice + " " + editor.formulaOrEventCondition + " " + editor.formulaActionCondition, SystemFonts.DefaultFont, Brushes.Black, 0, 0);
                    editor.PreviewBox.Image = bmp;
                };
                form.Show();

                // The asserts tie the first argument to ActionChoice, the second (B1 followed by
                // an upward arrow) to formulaOrEventCondition, and the fifth to
                // formulaActionCondition.
                editor.Init(Actions.onEvent, "B1\u2191", "start", "Y1", "C:=C+1", "count", "G1", "X2", true, false);
                Assert.Equal(Actions.onEvent, editor.ActionChoice);
                Assert.Equal("B1\u2191", editor.formulaOrEventCondition);
                Assert.Equal("C:=C+1", editor.formulaActionCondition);
                Assert.True(editor.BrowseStepsEnabled);
                Assert.True(redraws > 0);
                Assert.NotNull(editor.PreviewBox.Image);

                // A snapshot of the counter, so the next check proves that setting ActionChoice
                // alone raised a new preview request.
                int before = redraws;
                editor.ActionChoice = Actions.forcingControl;
                Assert.Equal(Actions.forcingControl, editor.ActionChoice);
                Assert.True(redraws > before);

                // The compact view offers the seven kinds in a drop-down instead of the radios.
                editor.CompactView = true;
                ComboBox kinds = TransitionListTests.Find<OwnerDrawComboBox>(editor);
                Assert.Equal(7, kinds.Items.Count);
                // Index 0 is expected to map to Actions.assignation, so the drop-down's item order
                // begins with that kind.
                kinds.SelectedIndex = 0;
                Assert.Equal(Actions.assignation, editor.ActionChoice);
            }
        }
    }
}
