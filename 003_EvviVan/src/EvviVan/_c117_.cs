using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
	/// <summary>
	/// Asks for a password once more before a page or project file is encrypted: shows the file
	/// and its description, and holds the typed text in password after OK.
	/// </summary>
	public class _c117_ : Form
	{
		public string password;

		private TextBox _f422_;

		public _c117_(string title, string file_name, string description)
		{
			Text = SharedResources.TransProg(title);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(360, 120);

			Label info = new Label();
			info.AutoEllipsis = true;
			info.SetBounds(10, 10, 340, 36);
			info.Text = string.IsNullOrEmpty(description) ? file_name : description + "\n" + file_name;

			Label label = new Label();
			label.SetBounds(10, 52, 100, 20);
			label.Text = SharedResources.TransProg("~LabelPassword");

			_f422_ = new TextBox();
			_f422_.SetBounds(110, 50, 240, 20);
			_f422_.UseSystemPasswordChar = true;

			Button ok = new Button();
			ok.SetBounds(190, 85, 75, 23);
			ok.Text = SharedResources.TransProg("~ButtonOK");
			ok.DialogResult = DialogResult.OK;

			Button cancel = new Button();
			cancel.SetBounds(275, 85, 75, 23);
			cancel.Text = SharedResources.TransProg("~ButtonCancel");
			cancel.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { info, label, _f422_, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// The caller compares the retyped text with the first entry after each OK.
			password = DialogResult == DialogResult.OK ? _f422_.Text : null;
			_f422_.Clear();
			base.OnFormClosing(e);
		}
	}
}
