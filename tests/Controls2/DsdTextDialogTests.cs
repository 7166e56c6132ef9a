/*
 * Tests two dialogs with xUnit. The text-element dialog is built through reflection with
 * non-public constructor binding, shown, and then driven by clicking its private buttons and
 * flipping its unit drop-down. The font dialog is checked for fitting its size box and current
 * font to MinSize and MaxSize. Private controls are reached by field name through Field, so
 * renaming such a field breaks these tests at run time, not at compile time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MivoTia;
using Xunit;

namespace Tests.Controls2
{
    public class DsdTextDialogTests
    {
        /// <summary>
        /// Covers instance members of either visibility, so the lookups reach private control
        /// fields and the non-public constructor.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// GetField returns null for an unknown name, so a wrong name fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        [Fact]
        public void TextDialogKeepsTheSizeAcrossUnitsAndAcceptsIt()
        {
            var topics = new List<string>();
            FunctionDiagramGUI.OpenHelp help = topics.Add;
            // Arguments are positional and must match the constructor's parameter types in order;
            // the help delegate records each topic it is given in topics.
            object[] args = { "Start", true, false, HorizontalAlignment.Center, DsdTextElement.VerticalAlignment.Bottom,
                Color.Red, 40.0, 80.0, new Font(FontFamily.GenericSansSerif, 10f), help, -2 };
            using (var dialog = (DsdTextDialog)Activator.CreateInstance(typeof(DsdTextDialog), Any, null, args, null))
            {
                dialog.Show();
                Assert.Equal(40.0, dialog.TextHeight, 0);
                // Flipping IsKLC changes the displayed unit, and the assertions before and after
                // expect TextHeight to stay 40 (compared at 0 decimal places), so the stored
                // height does not depend on the unit shown.
                Field<DropDownKLCorMM>(dialog, "heightUnitDropDown").IsKLC = !Field<DropDownKLCorMM>(dialog, "heightUnitDropDown").IsKLC;
                Assert.Equal(40.0, dialog.TextHeight, 0);
                Assert.Equal(80.0, dialog.TextWidth, 0);
                Assert.Equal("Start", dialog.TextContent);
                Field<Button>(dialog, "helpButton").PerformClick();
                Assert.Equal(new[] { "dsd-textbox-dialog" }, topics);
                Field<Button>(dialog, "okButton").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void FontDialogOffersOnlySizesBetweenMinSizeAndMaxSize()
        {
            using (var dialog = new CalnoLin.FontDialog())
            {
                // A 200 point font is above the MaxSize of 100 set next, and after Show the test
                // expects it to be cut down to 100.
                dialog.Font = new Font(FontFamily.GenericSansSerif, 200f);
                dialog.MinSize = 1;
                dialog.MaxSize = 100;
                dialog.Show();
                var size = (NumericUpDown)dialog.Controls.Find("sizeBox", true).Single();
                Assert.Equal(100m, size.Maximum);
                Assert.Equal(100f, dialog.Font.SizeInPoints);
                // With MaxSize set to 0 the box's Maximum is expected to become 500, so zero does
                // not limit the box to zero.
                dialog.MaxSize = 0;
                Assert.Equal(500m, size.Maximum);
            }
        }
    }
}
