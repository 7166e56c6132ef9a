/*
 * Drives the parts list's numbering-rule dialog and renumbering dialog through their private
 * controls, reached by reflection, and checks that each edits its own copy of what it was given.
 * Each dialog is shown before its controls are changed. The results are then read from its
 * Numberer or Settings property, while the caller's rule or settings object is checked to be
 * unchanged.
 */
using System.Reflection;
using System.Windows.Forms;
using ValdeVan.EvviVan.FlexList.Base;
using ValdeVan.EvviVan.FlexList.Base.Numbering;
using ValdeVan.EvviVan.FlexList.Controls;
using ValdeVan.EvviVan.FlexList.Controls.Numbering;
using Xunit;

namespace Tests.Controls2
{
    public class PartsListNumberingTests
    {
        /// <summary>
        /// Reads an instance field of any access level by its name. If the field holds another type
        /// the cast throws; if no field has that name, GetField returns null and the GetValue call
        /// throws.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// The numbering rule of the position numbers edited with its preview on a copy of the
        /// caller's numeric rule, which stays as it was; then the letter rule chosen instead.
        /// </summary>
        [Fact]
        public void NumberingRuleEditedWithItsPreview()
        {
            // Start 5 with step 5 previews as 5, 10, 15, which the caller's rule must still show
            // after the dialog's edits.
            var rule = new NumericNumberer { StartNumber = 5, StepWidth = 5 };
            using (var dialog = new NumberingDialog(rule))
            {
                dialog.Show();
                Field<TextBox>(dialog, "textBoxPrefix").Text = "P-";
                // Step 10 from the kept start 5 gives 5, 15, 25, and the prefix makes each item
                // read P-5, P-15, P-25.
                Field<NumericUpDown>(dialog, "numericUpDownStepWidth").Value = 10;
                Assert.Equal("P-5, P-15, P-25, ...", Field<TextBox>(dialog, "numericControl").Text);
                Assert.Equal("P-5, P-15, P-25, ...", dialog.Numberer.GetPreview());
                Assert.Equal("5, 10, 15, ...", rule.GetPreview());

                // Choosing the letter option replaces the dialog's rule with an alphabetic one,
                // whose preview starts at A whatever the numeric settings were.
                Field<RadioButton>(dialog, "radioButtonAlphabet").Checked = true;
                Assert.IsType<AlphabeticNumberer>(dialog.Numberer);
                Assert.Equal("A, B, C, ...", dialog.Numberer.GetPreview());
            }
        }

        /// <summary>
        /// Renumbering settings edited on a copy; the caller's settings stay as they were.
        /// </summary>
        [Fact]
        public void RenumberSettingsEditedOnACopy()
        {
            var settings = new StaticPosNoProvider.RenumberSettings { RenumberOnlyEmptyElements = true };
            using (var dialog = new RenumberDialog(settings))
            {
                dialog.Show();
                // The dialog starts from the settings it was given, so the only-empty option comes
                // up checked.
                Assert.True(Field<RadioButton>(dialog, "radioButtonRenumberOnlyEmpty").Checked);
                Field<RadioButton>(dialog, "radioButtonRenumberAll").Checked = true;
                Field<CheckBox>(dialog, "checkBoxIncludeUDEs").Checked = true;
                // The choices show only in the dialog's settings; the caller's flag is checked
                // below to be still true.
                Assert.False(dialog.Settings.RenumberOnlyEmptyElements);
                Assert.True(dialog.Settings.IncludeUserDefinedEntries);
                Assert.True(settings.RenumberOnlyEmptyElements);
            }
        }
    }
}
