/*
 * Checks TransitionListForm. Keys of the form "group\tname" become a two-level tree, with groups
 * and leaves in natural order, so S2 comes before S10. A list box holds the full keys in the same
 * order. Apply is enabled only while a leaf is selected, and the selection yields that leaf's
 * value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrafcetUserControl;
using Xunit;

namespace Tests.Controls2
{
    public class TransitionListTests
    {
        /// <summary>
        /// Depth-first search in control order. A child is tested before its own children are
        /// searched. Returns null when no control of type T exists.
        /// </summary>
        internal static T Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                    return (T)c;
                T inner = Find<T>(c);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        [Fact]
        public void TransitionListShowsTreeInNaturalOrderAndPicksOnlyLeaves()
        {
            var items = new Dictionary<string, string>
            {
                { "Steps\tS10", "X10" },
                { "Steps\tS2", "X2" },
                { "Inputs\tB1", "I1" },
            };
            using (var form = new TransitionListForm(items, "Transitions"))
            {
                // The button text is translated to "Apply" so the button can be found by its text.
                form.setTranslations(new Dictionary<string, string> { { "~ButtonApply", "Apply" } });
                form.Show();
                TreeView tree = Find<TreeView>(form);
                Button apply = form.Controls.OfType<Button>().Single(b => b.Text == "Apply");

                Assert.Equal("Transitions", form.WindowTitle);
                Assert.Equal(new[] { "Inputs", "Steps" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode steps = tree.Nodes[1];
                Assert.Equal(new[] { "S2", "S10" }, steps.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Plain ordinal order would put "Steps\tS10" before "Steps\tS2". The list box
                // follows the same natural order as the tree.
                Assert.Equal(new object[] { "Inputs\tB1", "Steps\tS2", "Steps\tS10" }, Find<ListBox>(form).Items.Cast<object>());

                tree.SelectedNode = steps.Nodes[1];
                Assert.True(apply.Enabled);
                // The leaf S10 maps to the value X10.
                Assert.Equal(new[] { "X10" }, form.SelectedItems);

                tree.SelectedNode = steps;
                Assert.False(apply.Enabled);
            }
        }
    }
}
