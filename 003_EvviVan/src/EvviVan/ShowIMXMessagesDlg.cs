/*
 * Shows the message string passed to the constructor in a read-only text box, next to an
 * exclamation icon. OK closes the dialog with DialogResult.OK. The icon bitmap is created on Load
 * and disposed on FormClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan 
{
	/// <summary>
	/// Zeigt alle eingegangenen Nachrichten vom IMX an.
	/// </summary>
	public class ShowIMXMessagesDlg : Form 
	{
		private System.ComponentModel.IContainer components;
		private TextBox _mixedmessages;
		public Button ButtonOK;
		private Button ButtonCopyToClipboard;
		private Panel panel1;
		private PictureBox pictureBox1;

		public ShowIMXMessagesDlg(
			// Textbox wird mit diesem Inhalt gefüllt.
			string messages )
		{
			InitializeComponent();
			GalriVia.SharedResources.TranslateControls(this);
			// The caption is assigned after translation, so it replaces whatever Text held by
			// then.
			Text = "FluidDraw Professional";
			_mixedmessages.Text = messages;
		}

		/// <summary>
		/// Keyboard shortcuts are disabled on the text box, so this button is the copy path. It
		/// selects everything, copies it, then collapses the selection back to the start.
		/// </summary>
		void ButtonCopyToClipboard_Click(object sender, System.EventArgs e)
		{
			_mixedmessages.SelectAll();
			_mixedmessages.Copy();
			_mixedmessages.SelectionStart = 0;
			_mixedmessages.SelectionLength = 0;
		}

		void ShowIMXMessagesDlg_Load(object sender, System.EventArgs e)
		{
			// Any failure here is swallowed, which leaves the picture box empty.
			try {
				pictureBox1.Image = GalriVia.OS.Bitmap.ScaledIcon(SystemIcons.Exclamation).ToBitmap();
			}
			catch {}

			// Cursor Anfang
			_mixedmessages.SelectionStart = 0;
			_mixedmessages.SelectionLength = 0;
		}
		
		private void ShowIMXMessagesDlg_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Disposes the bitmap built in Load. If Load failed, Image is null and the empty catch
			// absorbs the exception.
			try {
				pictureBox1.Image.Dispose();
			    pictureBox1.Image = null;
			}
			catch {}
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this._mixedmessages = new System.Windows.Forms.TextBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCopyToClipboard = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// _mixedmessages
			// 
			this._mixedmessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._mixedmessages.BackColor = System.Drawing.SystemColors.Window;
			this._mixedmessages.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._mixedmessages.Location = new System.Drawing.Point(56, 12);
			this._mixedmessages.Multiline = true;
			this._mixedmessages.Name = "_mixedmessages";
			this._mixedmessages.ReadOnly = true;
			this._mixedmessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._mixedmessages.ShortcutsEnabled = false;
			this._mixedmessages.Size = new System.Drawing.Size(479, 244);
			this._mixedmessages.TabIndex = 0;
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOK.Location = new System.Drawing.Point(460, 274);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.TabIndex = 1;
			this.ButtonOK.Text = "~ButtonOK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			// 
			// ButtonCopyToClipboard
			// 
			this.ButtonCopyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonCopyToClipboard.Location = new System.Drawing.Point(12, 274);
			this.ButtonCopyToClipboard.Name = "ButtonCopyToClipboard";
			this.ButtonCopyToClipboard.Size = new System.Drawing.Size(186, 23);
			this.ButtonCopyToClipboard.TabIndex = 2;
			this.ButtonCopyToClipboard.Text = "~ButtonCopyToClipboard";
			this.ButtonCopyToClipboard.UseVisualStyleBackColor = true;
			this.ButtonCopyToClipboard.Click += new System.EventHandler(this.ButtonCopyToClipboard_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.panel1.Size = new System.Drawing.Size(547, 265);
			this.panel1.TabIndex = 3;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(15, 15);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 21;
			this.pictureBox1.TabStop = false;
			// 
			// ShowIMXMessagesDlg
			// 
			this.AcceptButton = this.ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(547, 309);
			this.Controls.Add(this._mixedmessages);
			this.Controls.Add(this.ButtonCopyToClipboard);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.panel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(200, 200);
			this.Name = "ShowIMXMessagesDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ShowIMXMessagesDlg";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShowIMXMessagesDlg_FormClosed);
			this.Load += new System.EventHandler(this.ShowIMXMessagesDlg_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
