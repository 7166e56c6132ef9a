using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Controls1
{
    public class CrossReferenceFormatTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CrossReferenceFormatIsEditedWithItsPreview()
        {
            using (var form = new Form())
            {
                var editor = new RefCtrl._c294_();
                form.Controls.Add(editor);
                form.Show();
                editor._f8d9_("K1", "3", "4", "B");
                editor._f8db_("[-%PG%][.%CL%]", false);
                var preview = Find<TextBox>(editor, "exampleTextBox");
                Assert.Equal("-3.4", preview.Text);

                var third = Find<ComboBox>(editor, "formatComboBox3");
                third.SelectedItem = third.Items.Cast<object>().Single(i => i.ToString() == "~TitlePageRow");
                Find<TextBox>(editor, "prefixTextBox3").Text = "/";
                Assert.Equal("[-%PG%][.%CL%][/%RW%]", editor._f8e6_());
                Assert.Equal("-3.4/B", preview.Text);
                Assert.False(editor._f4923_());
            }
        }
    }
}
