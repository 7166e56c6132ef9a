/*
 * Checks that SetPointCardControl fills its text boxes, check boxes and radio buttons from a
 * SydaRo component's HSPoint parameters and writes edits back through GetValues. The parameters
 * are set before Setup is called, the control sits in a shown form when Setup runs, and GetValues
 * runs while the form is still open. The written values are read back after the form is disposed.
 */
using System.Linq;
using System.Windows.Forms;
using CompCtrls;
using GalriVia;
using Xunit;

namespace Tests.Controls1
{
    public class SetPointCardTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find also searches nested children, and Single throws when the name matches
            // no control or several, so each lookup also checks that the name is unique.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SetPointCardIsEditedAndWrittenBack()
        {
            var card = new SydaRo(FTObject.ObjectType.Component);
            card.HSPoint.SetParam("W1", 2.5);
            card.HSPoint.SetParam("W2", -1.0);
            card.HSPoint.SetParam("numOfSetPoints", 2);
            // With W1 and W2 set and a count of 2, the card is expected to check W2 and leave W3
            // unchecked, and mode 2 is expected to select radioButtonAdvanceSetpoints.
            card.HSPoint.SetParam("mode", 2);
            using (var form = new Form())
            {
                var control = new SetPointCardControl();
                form.Controls.Add(control);
                form.Show();
                control.Setup(card);
                Assert.Equal("2.5", Find<TextBox>(control, "textBoxW1").Text);
                Assert.True(Find<CheckBox>(control, "checkBoxW2").Checked);
                Assert.False(Find<CheckBox>(control, "checkBoxW3").Checked);
                Assert.True(Find<RadioButton>(control, "radioButtonAdvanceSetpoints").Checked);

                Find<CheckBox>(control, "checkBoxW3").Checked = true;
                Find<TextBox>(control, "textBoxW3").Text = "4";
                Find<TextBox>(control, "textBoxW1").Text = "20";     // outside -10..10: kept as it was
                control.GetValues(card);
            }
            double w1, w3;
            int count;
            Assert.True(card.HSPoint.GetParam("W3", out w3));
            Assert.Equal(4.0, w3);
            Assert.True(card.HSPoint.GetParam("W1", out w1));
            // W1 stays 2.5 even though its box read 20, and checking W3 raised the count from 2 to
            // 3.
            Assert.Equal(2.5, w1);
            Assert.True(card.HSPoint.GetParam("numOfSetPoints", out count));
            Assert.Equal(3, count);
        }
    }
}
