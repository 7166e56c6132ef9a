using System;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace CalnoLin
{
	/// <summary>
	/// Dialog box for editing a font name and its characteristics. Same interface as .NET FontDialog class.
	/// </summary>
	public class FontDialog : Form
	{
		public FontDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			SharedResources.TranslateControls(this);

			// Hidden at construction even though the Click handler for it is wired up.
			ButtonHelp.Visible = false;
			// Runs in the constructor before a caller can set these public fields, so only the
			// initial values 1 and 255 reach the editor here.
			fontEditor.StartCharacterCode = StartCharacterCode;
			fontEditor.EndCharacterCode   = EndCharacterCode;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.ButtonHelp = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.fontEditor = new GalriVia.SimpleFontEditor();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.ButtonHelp.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.ButtonHelp.Location = new System.Drawing.Point(350, 445);
			this.ButtonHelp.Name = "ButtonHelp";
			this.ButtonHelp.Size = new System.Drawing.Size(75, 23);
			this.ButtonHelp.TabIndex = 14;
			this.ButtonHelp.Text = "~ButtonHelp";
			this.ButtonHelp.UseVisualStyleBackColor = true;
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			this.ButtonCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(269, 445);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.TabIndex = 13;
			this.ButtonCancel.Text = "~ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.ButtonOK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOK.Location = new System.Drawing.Point(188, 445);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.TabIndex = 12;
			this.ButtonOK.Text = "~ButtonOK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			// 
			// fontEditor
			// 
			this.fontEditor.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.fontEditor.Location = new System.Drawing.Point(11, 12);
			this.fontEditor.EndCharacterCode = 255;
			this.fontEditor.StartCharacterCode = 1;
			this.fontEditor.Name = "fontEditor";
			this.fontEditor.Size = new System.Drawing.Size(414, 427);
			this.fontEditor.TabIndex = 15;
			// 
			// FontDialog
			// 
			this.AcceptButton = this.ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(437, 480);
			this.Controls.Add(this.fontEditor);
			this.Controls.Add(this.ButtonHelp);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FontDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "~Font";
			this.Load += new System.EventHandler(this.fontList_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#region Event handlers
		private void FontDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;  //give user chance to save current font
			System.EventArgs args = new System.EventArgs();
			buttonHelp_Click(sender, args);
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			GalriVia.SharedResources.OpenHelp(this, "font-dialog");
		}

		private void fontList_Load(object sender, System.EventArgs e)
		{
			// Bugfix #39  -  Fonts aus Header datei können nicht in Fonteditierung
			//                importiert und bearbeitet werden
			// Cause: Range of character codes is unknown before loading the font.
			// Therefore the innter fontEditor is forced to reload the available font codes.
			fontEditor.StartCharacterCode = StartCharacterCode;
			// Copied again on Load, so values a caller set after construction reach the editor
			// before it is shown.
			fontEditor.EndCharacterCode = EndCharacterCode;
			// Stretches the editor down to the OK button. With the designer layout, 445 - 12 gives
			// a height of 433.
			fontEditor.Height = ButtonOK.Top - fontEditor.Top;
		}
		#endregion


		#region Properties

		/// <summary>
		/// Font to edit in this form
		/// </summary>
		public Font Font
		{
			get 
			{ 
				return fontEditor.Font; 
			}
			set
			{
				fontEditor.Font = value; 
			}
		}

		/// <summary>
		/// Smallest point size the user can pick; 0 means no limit (as in .NET's FontDialog).
		/// </summary>
		public int MinSize
		{
			get { return minSize; }
			set
			{
				minSize = Math.Max(0, value);
				if (maxSize > 0 && maxSize < minSize)
					maxSize = minSize;
				ApplySizeRange();
			}
		}

		/// <summary>
		/// Largest point size the user can pick; 0 means no limit.
		/// </summary>
		public int MaxSize
		{
			get { return maxSize; }
			set
			{
				maxSize = Math.Max(0, value);
				if (maxSize > 0 && minSize > maxSize)
					minSize = maxSize;
				ApplySizeRange();
			}
		}

		private int minSize;
		private int maxSize;

		// Without a limit the editor keeps its own range of 1 to 500 points.
		private void ApplySizeRange()
		{
			decimal min = minSize > 0 ? minSize : 1;
			decimal max = maxSize > 0 ? maxSize : 500;
			fontEditor.MinFontSize = min;
			fontEditor.MaxFontSize = max;
		}

		/// <summary>
		/// Start code of characters to be provided by the font
		/// </summary>
		public int StartCharacterCode = 1;

		/// <summary>
		/// End code of characters to be provided by the font
		/// </summary>
		public int EndCharacterCode = 255;

		#endregion

		private SimpleFontEditor fontEditor;

		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.Button ButtonHelp;
		public System.Windows.Forms.Button ButtonCancel;
		public System.Windows.Forms.Button ButtonOK;
	}
}
