/*
 * Builds an FTKB with two models, a cylinder with two parameters and a valve with one. It opens
 * ComponentParametersDialog on it with Pneu.Valve.q in the passed set. The test then watches the
 * parameter list as the search text changes. Items first appear as model: description. A search
 * keeps items that contain every word in any order, a misspelled word matches only once fuzzy
 * search is on, and radioButtonParameter switches the items to description (model), sorted by
 * description.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using Xunit;
using Par = GalriVia.FTKB._c1d0_._c1fe_;

namespace Tests.Controls1c
{
    public class ComponentParametersDialogTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ParametersAreFilteredBySearchWordsWithFuzzySearch()
        {
            var kb = new FTKB();
            var cylinder = new FTKB._c1d0_();
            cylinder.Add(new Par("d", "Piston diameter", "mm", 0.02, 0, 1));
            cylinder.Add(new Par("s", "Stroke length", "mm", 0.1, 0, 2));
            kb.Models["Pneu.Cylinder"] = cylinder;
            var valve = new FTKB._c1d0_();
            valve.Add(new Par("q", "Nominal flow", "l/min", 0.001, 0, 1));
            kb.Models["Pneu.Valve"] = valve;

            // Pneu.Valve.q is in the passed set, yet its item stays unchecked in both views.
            using (var dialog = new FTCustomize.ComponentParametersDialog(kb, false, new HashSet<string> { "Pneu.Valve.q" }))
            {
                dialog.Show();
                var list = Find<ListView>(dialog, "listViewParameters");
                var search = Find<TextBox>(dialog, "textBoxSearch");
                Assert.Equal(new[] { "Pneu.Cylinder: Piston diameter", "Pneu.Cylinder: Stroke length", "Pneu.Valve: Nominal flow" },
                    list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.False(list.Items[2].Checked);

                // The words match in any order and as parts of words, so "length str" keeps only
                // Stroke length.
                search.Text = "length str";
                Assert.Equal(new[] { "Pneu.Cylinder: Stroke length" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                // "strke" is part of no name, so the plain search lists nothing until fuzzy search
                // is checked.
                search.Text = "strke";
                Assert.Empty(list.Items);
                Find<CheckBox>(dialog, "checkBoxFuzzySearch").Checked = true;
                Assert.Equal(new[] { "Pneu.Cylinder: Stroke length" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                search.Text = "";
                Find<RadioButton>(dialog, "radioButtonParameter").Checked = true;
                // Sorting by description puts Nominal flow before Piston diameter before Stroke
                // length.
                Assert.Equal(new[] { "Nominal flow (Pneu.Valve)", "Piston diameter (Pneu.Cylinder)", "Stroke length (Pneu.Cylinder)" },
                    list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.False(list.Items[0].Checked);
            }
        }
    }
}
