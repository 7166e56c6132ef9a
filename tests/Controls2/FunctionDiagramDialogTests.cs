/*
 * Tests four diagram dialogs: signal line, signal link, column and diagram properties.
 * SignalLinkDialog and FormDiagramDialog are loaded by name from the assembly that holds
 * SignalLineDialog and are created with non-public binding. For that reason, their properties are
 * read through Get and their controls through Field. Each test shows the form before it reads
 * values or clicks buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MivoTia;
using Xunit;

namespace Tests.Controls2
{
    public class FunctionDiagramDialogTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Returns the property value as object, so callers cast it or compare it against boxed
        /// values such as the result of Enum.Parse.
        /// </summary>
        private static object Get(object o, string name)
        {
            return o.GetType().GetProperty(name, Any).GetValue(o);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        [Fact]
        public void SignalLineDialogKeepsAdditionalDescriptionWithDescription()
        {
            var topics = new List<string>();
            using (var dialog = new SignalLineDialog(true, false, false, true, Color.Red, DashStyle.Dash, topics.Add))
            {
                dialog.Show();
                Assert.True(dialog.ShowDescription);
                Assert.True(dialog.ShowAdditionalDescription);
                Assert.Equal(DashStyle.Dash, dialog.LineStyle);
                Assert.Equal(Color.Red, dialog.LineColor);
                Field<Button>(dialog, "buttonHelp").PerformClick();
                Assert.Equal(new[] { "dsd-signal-line-dialog" }, topics);
            }
        }

        [Fact]
        public void SignalLinkDialogShowsAndReturnsTheConnection()
        {
            // Reflection names nested types with '+', so this finds the ConnectionKind enum
            // declared inside SignalLinkDialog.
            Type kind = typeof(SignalLineDialog).Assembly.GetType("MivoTia.SignalLinkDialog+ConnectionKind");
            Type type = typeof(SignalLineDialog).Assembly.GetType("MivoTia.SignalLinkDialog");
            object and = Enum.Parse(kind, "And");
            // A null entry gives Activator no type to match, so it can only bind to a
            // reference-type parameter in that position.
            using (var dialog = (Form)Activator.CreateInstance(type, Any, null, new object[] { and, null }, null))
            {
                dialog.Show();
                Assert.Equal(and, Get(dialog, "ConnectionType"));
                // Checking the Or radio changes ConnectionType without clicking OK, which shows
                // the property reads the current radio state.
                Field<RadioButton>(dialog, "radioButtonOr").Checked = true;
                Assert.Equal(Enum.Parse(kind, "Or"), Get(dialog, "ConnectionType"));
            }
        }

        [Fact]
        public void ColumnDialogAcceptsValuesInRange()
        {
            // The arguments are positional; only the first (read back as StateCount) and the
            // DashStyle (read back as LineStyle) are asserted.
            using (var dialog = new DiagramColumnDialog(4, 0, 1, 0, 3, 20, true, true, false, false, true, false, Color.Blue, DashStyle.Dot, null))
            {
                dialog.Show();
                Assert.Equal(4, dialog.StateCount);
                Assert.Equal(DashStyle.Dot, dialog.LineStyle);
                Field<Button>(dialog, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void DiagramPropertiesDialogShowsLengthsInTheChosenUnit()
        {
            Type type = typeof(SignalLineDialog).Assembly.GetType("MivoTia.FormDiagramDialog");
            // 2 text columns 40 mm (160 units), 12 columns 20 mm, rows 10 mm
            using (var dialog = (Form)Activator.CreateInstance(type, Any, null, new object[] { 2, 160.0, 12, 0, 0, 80.0, 40.0, Color.Black, null }, null))
            {
                dialog.Show();
                // Shows the stored 160 in the dialog's starting unit, as the comment above gives
                // it.
                Assert.Equal("40", Field<TextBox>(dialog, "textBoxTextColumnWidth").Text);
                _c300_ unit = Field<_c300_>(dialog, "comboBoxTextColumnWidthUnit");
                // Changing the unit only reformats the text box; the next assertion expects
                // DescriptionColumnWidth to stay 160, so the returned width does not depend on the
                // unit shown.
                unit._f52bf_ = false;
                Assert.Equal("1.57", Field<TextBox>(dialog, "textBoxTextColumnWidth").Text);
                Assert.Equal(160.0, (double)Get(dialog, "DescriptionColumnWidth"), 0);
                // OK is expected to be accepted after the unit change, so the reformatted text
                // must still read back as a valid width.
                Field<Button>(dialog, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }
    }
}
