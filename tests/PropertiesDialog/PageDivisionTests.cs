using GalriVia;
using ValdeVan.EvviVan.DrawingFrame.Base;
using Xunit;

namespace Tests.PropertiesDialog
{
    public class PageDivisionTests
    {
        /// <summary>
        /// The default division of a page (the properties dialog's reset): fields of about 50 mm,
        /// an even number per edge, numbers across and letters down without I and O; landscape
        /// swaps the edges.
        /// </summary>
        [Fact]
        public void DefaultDivisionFollowsPaperAndOrientation()
        {
            FTCircuit page = new FTCircuit((FTKB)null);
            Assert.Equal(297, page._f2666_._f185d_, 6);
            page._f2e78_._f340b_(page._f2666_._f185d_, page._f2666_._f185e_, false);
            Assert.Equal(new[] { "1", "2", "3", "4" }, page._f2e78_._f3405_);
            Assert.Equal(new[] { "A", "B", "C", "D", "E", "F" }, page._f2e78_._f3407_);
            Assert.Equal(210, page._f2e78_._f3404_[4], 6);

            page._f2e78_._f340b_(420, 297, true);
            Assert.Equal(8, page._f2e78_._f3405_.Length);
            Assert.Equal(new[] { "A", "B", "C", "D", "E", "F" }, page._f2e78_._f3407_);
        }

        /// <summary>
        /// Field labels as the dialog stores them: letters skip I and O when asked, descending
        /// labels run backwards, and the counting mode is read back from the labels.
        /// </summary>
        [Fact]
        public void LabelsSkipIAndOAndRunBackwards()
        {
            string[] labels = PageDivisionData.MakeEnumStrings(4, "G", PageDivisionData.DividerCountMode.LetterUpper, true, true);
            Assert.Equal(new[] { "K", "J", "H", "G" }, labels);
            Assert.Equal(PageDivisionData.DividerCountMode.LetterUpper, PageDivisionData._f25bb_(labels));
            Assert.Equal(new[] { "h", "i", "j" }, PageDivisionData.MakeEnumStrings(3, "h", PageDivisionData.DividerCountMode.LetterLower, false, false));
            Assert.Equal(PageDivisionData.DividerCountMode.Number, PageDivisionData._f25bb_(PageDivisionData.MakeEnumStrings(2, "7", PageDivisionData.DividerCountMode.Number, false, true)));
        }

        /// <summary>
        /// Renaming a page renames the attribute references in its placeholder texts: the
        /// reference itself and the references below it, no others.
        /// </summary>
        [Fact]
        public void RenamedPageRenamesItsAttributeReferences()
        {
            FTCircuit page = new FTCircuit((FTKB)null);
            SydaRo text = new SydaRo(FTObject.ObjectType.Text);
            text.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox();
            text.GraphProps.text_box._f348d_ = new[] { "P.A", "P.A.Pressure", "P.AB" };
            page.Components.Add(text);
            Assert.True(FTCircuit._f2eed_(page.Components, "P.A", "P.B"));
            Assert.Equal(new[] { "P.B", "P.B.Pressure", "P.AB" }, text.GraphProps.text_box._f348d_);
            Assert.False(FTCircuit._f2eed_(page.Components, "P.X", "P.Y"));
        }
    }
}
