using System;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The name of a symbol in the symbol library: its description (_f3f6_) and the symbol (file)
    /// name it is stored and looked up under (_f17c4_, with its label _f17c5_; the library window
    /// hides both where symbols have no file names of their own).
    /// </summary>
    public class _cca_ : Form
    {
        public TextBox _f3f6_ = new TextBox();
        public TextBox _f17c4_ = new TextBox();
        public Label _f17c5_ = new Label();

        public _cca_()
        {
            Text = SharedResources.TransProg("~MenuItemRenameFile");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 124);

            Label description = new Label { Text = SharedResources.TransProg("~MenuItemComponentDescription"), AutoSize = true };
            description.Location = new Point(12, 9);
            _f3f6_.SetBounds(12, 25, 336, 20);
            _f17c5_.Text = SharedResources.TransProg("~DKISymbolName");
            _f17c5_.AutoSize = true;
            _f17c5_.Location = new Point(12, 51);
            _f17c4_.SetBounds(12, 67, 336, 20);

            Button ok = new Button { Text = SharedResources.TransProg("~ButtonOK"), DialogResult = DialogResult.OK };
            ok.SetBounds(192, 93, 75, 23);
            Button cancel = new Button { Text = SharedResources.TransProg("~ButtonCancel"), DialogResult = DialogResult.Cancel };
            cancel.SetBounds(273, 93, 75, 23);

            Controls.AddRange(new Control[] { description, _f3f6_, _f17c5_, _f17c4_, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
