/*
 * Tests PropertyPreview hosted in a form. setCallbacks supplies a marker-list provider, and a
 * PreviewUpdateRequired handler counts each call and paints the transition name and formula into a
 * bitmap. After Init loads a transition, the test walks the control tree to the inner
 * ConditionEditor's single TextBox and operator-button panel. It opens the marker combo by
 * invoking ComboBox's protected OnDropDown through reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GrafcetUserControl;
using Xunit;

namespace Tests.Controls2
{
    public class GrafcetConditionTests
    {
        /// <summary>
        /// A transition's condition edited in the property editor: every edit asks for a new
        /// preview, which the owner draws into the preview box; the operator buttons insert at the
        /// caret and the linked markers are offered in natural order.
        /// </summary>
        [Fact]
        public void ConditionEditedWithItsPreview()
        {
            using (var form = new Form())
            {
                var editor = new PropertyPreview();
                form.Controls.Add(editor);
                // The provider returns EM10 before EM2 on purpose; the later order check shows the
                // editor sorts them itself.
                editor.setCallbacks(() => new List<string> { "EM10", "EM2" }, null);
                int redraws = 0;
                editor.PreviewUpdateRequired += (s, e) =>
                {
                    redraws++;
                    var bmp = new Bitmap(80, 20);
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.DrawString(editor.TransitionName + ": " + editor.Formula, SystemFonts.DefaultFont, Brushes.Black, 0, 0);
                    editor.PreviewBox.Image = bmp;
                };
                form.Show();

                editor.Init("T1", "EM2", "a", "start", true);
                Assert.True(redraws > 0);
                Assert.NotNull(editor.PreviewBox.Image);

                TextBox formula = TransitionListTests.Find<ConditionEditor>(editor).Controls.OfType<TextBox>().Single();
                // Puts the caret right after "a" (index 1), so the "*" button inserts there and
                // setting SelectedText then appends "b", giving "a*b".
                formula.SelectionStart = 1;
                int before = redraws;
                TransitionListTests.Find<ConditionEditor>(editor).Controls.OfType<FlowLayoutPanel>().Single()
                    .Controls.OfType<Button>().First(b => b.Text == "*").PerformClick();
                formula.SelectedText = "b";
                Assert.Equal("a*b", editor.Formula);
                Assert.True(redraws > before);

                ComboBox markers = TransitionListTests.Find<ComboBox>(editor);
                // OnDropDown is protected, so reflection raises it without opening the list; the
                // next assertion expects the items to be filled at that moment.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(markers, new object[] { EventArgs.Empty });
                // Plain string order would put "EM10" before "EM2" because '1' sorts before '2';
                // expecting EM2 first checks the numeric order.
                Assert.Equal(new object[] { "EM2", "EM10" }, markers.Items.Cast<object>());
                // The marker given to Init is still selected after the list is refilled.
                Assert.Equal("EM2", editor.ConnectionMarking);
            }
        }
    }
}
