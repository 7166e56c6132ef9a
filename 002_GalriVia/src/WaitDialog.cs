/*
 * Shows a small, centred, non-closable tool window with a marquee progress bar and a Cancel
 * button. The button's DialogResult closes the dialog when it is shown modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GalriVia
{
      public class WaitDialog : Form {
    private IContainer components;
    private ProgressBar progressBar;
    public Button btnCancel;
    public WaitDialog(string title, bool topmost) {
      this.InitializeComponent();
      // This is set after InitializeComponent so that the caller's title replaces the default
      // text.
      this.Text = title;
      this.TopMost = topmost;
    }
    private void btnCancel_Click(object sender, EventArgs e) {
    }
    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      this.progressBar = new ProgressBar();
      this.btnCancel = new Button();
      this.SuspendLayout();
      this.progressBar.Location = new Point(12, 13);
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new Size(268, 23);
      this.progressBar.Style = ProgressBarStyle.Marquee;
      this.progressBar.TabIndex = 1;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new Point(205, 49);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new Size(292, 84);
      this.ControlBox = false;
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.progressBar);
      this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (WaitDialog);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Please wait...";
      this.ResumeLayout(false);
    }
  }
}
