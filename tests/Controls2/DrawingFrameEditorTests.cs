using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.DrawingFrame.Base;
using ValdeVan.EvviVan.DrawingFrame.Controls;
using Xunit;

namespace Tests.Controls2
{
    public class DrawingFrameEditorTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// A frame edited page by page: paper size and orientation, outer margin and border,
        /// rows of the page division and the title block corner; each page writes back when it
        /// is left, the last one on OK.
        /// </summary>
        [Fact]
        public void DrawingFrameEditedThroughItsTabPages()
        {
            var frame = new FTDrawingFrame { Name = "Frame A3" };
            frame.DrawingSize.SetSize(420, 297, FTUnitLength.Unit_mm);
            frame.DrawingSize.IsLandscape = true;
            frame.ShowFoldingMarks = true;
            using (var editor = new DrawingFrameEditor { DrawingFrame = frame })
            {
                editor.Show();
                TabControl tabs = TransitionListTests.Find<TabControl>(editor);

                tabs.SelectedIndex = 1;
                Field<RadioButton>(editor.DrawingSizePage, "radioButtonUserDefined").Checked = true;
                Field<RadioButton>(editor.DrawingSizePage, "radioButtonOrientationPortrait").Checked = true;
                Field<TextBox>(editor.DrawingSizePage, "textBoxPaperWidth").Text = "210";
                Field<TextBox>(editor.DrawingSizePage, "textBoxPaperHeight").Text = "297";

                tabs.SelectedIndex = 2;
                Assert.Equal(210, frame.DrawingSize.Width);
                Assert.False(frame.DrawingSize.IsLandscape);
                // A4 has no folding marks, so leaving the size page switched them off.
                Assert.False(frame.ShowFoldingMarks);
                Field<CheckBox>(editor.BordersPage, "checkBoxOuterBorder").Checked = true;
                Field<NumericUpDown>(editor.BordersPage, "numericOuterMarginLeft").Value = 20;
                Field<LineCtrls.ColorControl>(editor.BordersPage, "borderColorOuterControl").color = Color.Blue;

                tabs.SelectedIndex = 3;
                Assert.True(frame.BorderOuter.IsVisible);
                Assert.Equal(20, frame.AreaOuter.Left);
                Assert.Equal(Color.Blue, frame.BorderOuter.Color);
                Field<NumericUpDown>(editor.PageDividerPage, "numericUpDownNofRows").Value = 4;
                Field<RadioButton>(editor.PageDividerPage, "radioButtonNofRows").Checked = true;

                tabs.SelectedIndex = 4;
                Assert.Equal(4, frame.PageDivisionRowObject.FixedNumber);
                Field<RadioButton>(editor.TitleBlockLocationPage, "radioButtonTopLeft").Checked = true;
                ((Button)editor.AcceptButton).PerformClick();

                Assert.Equal(DialogResult.OK, editor.DialogResult);
                Assert.Equal(HAlign.Left, frame.TitleBlockPosition.HAlign);
                Assert.Equal(VAlign.Top, frame.TitleBlockPosition.VAlign);
            }
        }
    }
}
