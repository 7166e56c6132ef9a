using System;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Asks for one name (a new folder of the symbol library, a new name for a folder, a text of
    /// a symbol): a text box with OK and Cancel. The caller sets the title (Text); Value is the
    /// entered text, trimmed.
    /// </summary>
    public class NewFolderDialog : Form
    {
        readonly TextBox textBox = new TextBox();

        public NewFolderDialog(string value)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 72);

            textBox.SetBounds(12, 12, 296, 20);
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox.Text = value ?? string.Empty;

            Button ok = new Button { Text = SharedResources.TransProg("~ButtonOK"), DialogResult = DialogResult.OK };
            ok.SetBounds(152, 40, 75, 23);
            Button cancel = new Button { Text = SharedResources.TransProg("~ButtonCancel"), DialogResult = DialogResult.Cancel };
            cancel.SetBounds(233, 40, 75, 23);

            Controls.Add(textBox);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The entered text without leading and trailing blanks.</summary>
        public string Value
        {
            get { return textBox.Text.Trim(); }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            textBox.SelectAll();
            textBox.Focus();
        }
    }
}
