/*
 * Builds OptionDialogControl pages from XML page text and checks the cells it creates, the values
 * and change events they report, the range message of numeric cells, and the putting back of a
 * value that a CellValueChanged handler rejects.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FSOptionDialog;
using Xunit;

namespace Tests.Controls1
{
    public class OptionDialogTests
    {
        /// <summary>
        /// A two-column page with a header label and three body rows, each a label and an edit cell
        /// whose ident starts with "line."; width allows 0.5 to 10 and copies 1 to 9.
        /// </summary>
        private const string Page =
            "<page columns='2'>" +
            "<page-header><row><cell type='label' text='Header'/></row></page-header>" +
            "<page-body text='Line'>" +
            "<row><cell type='label' text='Width'/><cell type='num-textbox' ident='line.width' value='2' min='0.5' max='10'/></row>" +
            "<row><cell type='label' text='Copies'/><cell type='spin' ident='line.copies' value='3' min='1' max='9'/></row>" +
            "<row><cell type='label' text='Name'/><cell type='textbox' ident='line.name' value='main'/></row>" +
            "</page-body></page>";

        [Fact]
        public void OptionsPageIsBuiltFromXmlAndGivesBackEditedValues()
        {
            using (var form = new Form { Width = 400, Height = 300 })
            {
                var dialog = new OptionDialogControl { Dock = DockStyle.Fill };
                form.Controls.Add(dialog);
                var changes = new List<string>();
                dialog.CellValueChanged += (s, e) => changes.Add(e.Ident + "=" + e.Value);
                Assert.True(dialog.CreateControls(Page, false));
                form.Show();

                // With true the test expects the row's label cell, whose text is "Width"; without
                // it, the edit cell.
                Assert.Equal("Width", dialog.GetOptionCell("line.width", true).Text);
                var width = (NumericTextBoxCell)dialog.GetOptionCell("line.width");
                Assert.Equal("2", width.Value);
                Assert.True(dialog._p_height_ > 0);

                width.CellControl.Text = "7.5";
                width.CellControl.Text = "11";           // outside 0.5..10: not taken
                ((NumericUpDown)dialog.GetOptionCell("line.copies").CellControl).Value = 5;
                dialog.GetOptionCell("line.name").CellControl.Text = "aux";

                // Width must keep 7.5, because 11 lies outside 0.5 to 10.
                Assert.Equal("7.5", dialog.GetOptionCell("line.width").Value);
                Assert.Equal("5", dialog.GetOptionCell("line.copies").Value);
                Assert.Equal("aux", dialog.GetOptionCell("line.name").Value);
                // Exactly three changes are expected, in the order made: the refused "11" raised
                // none.
                Assert.Equal(new[] { "line.width=7.5", "line.copies=5", "line.name=aux" }, changes);
                Assert.Equal(3, new List<OptionCell>(dialog.EnumCells("line")).Count);
            }
        }
   
        [Fact]
        public void RangeMessageFillsInTheRangeInvariantly()
        {
            var cell = new NumericTextBoxCell("w", "1") { MinValue = 0.5, MaxValue = 10 };
            // The default message fills in the bounds, and 0.5 must keep its point whatever the
            // thread's culture.
            Assert.Equal("Please enter a numeric value between 0.5 and 10.", cell.ErrorMessage);
            cell.ErrorMessage = "From #Min# to #Max#";
            Assert.Equal("From 0.5 to 10", cell.ErrorMessage);
            // The cell is never added to a form, so it is disposed here.
            cell.Dispose();
        }

        [Fact]
        public void RejectedValueIsPutBack()
        {
            using (var form = new Form())
            {
                var dialog = new OptionDialogControl { Dock = DockStyle.Fill };
                form.Controls.Add(dialog);
                // The handler marks only "forbidden" as not valid, so both the value and the
                // control's text are expected to go back to "main", the value from the XML.
                dialog.CellValueChanged += (s, e) => e.Valid = e.Value != "forbidden";
                Assert.True(dialog.CreateControls(Page, false));
                var name = dialog.GetOptionCell("line.name");
                name.CellControl.Text = "forbidden";
                Assert.Equal("main", name.Value);
                Assert.Equal("main", name.CellControl.Text);
            }
        }
    }
}
