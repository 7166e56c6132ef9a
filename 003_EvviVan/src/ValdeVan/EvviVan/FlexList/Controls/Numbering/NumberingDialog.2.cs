/*
 * A Windows Forms dialog for choosing between alphabetic and numeric numbering and editing the
 * numeric settings, with a live preview of each. The constructor loads a passed numberer into one
 * of two private instances and sets the matching radio button. On Load, UpdateView copies the
 * numeric instance into the controls while isFilling is set, so the change handlers don't write
 * those values back. After that, each handler writes one control into the numeric instance and
 * refreshes both previews. Numberer returns whichever instance matches the checked mode.
 */
using System;
using System.Windows.Forms;

namespace ValdeVan.EvviVan.FlexList.Controls.Numbering
{
	/// <summary>
	/// Numbering dialog.
	/// </summary>
	public class NumberingDialog : Form
	{
		/// <summary>
		/// Numberer to display and edit.
		/// </summary>
		/// <value>The numberer.</value>
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public Base.Numbering.INumberer Numberer
		{
			get 
			{ 
				// When the alphabetic radio button is not checked, the numeric instance is
				// returned. That includes the case where neither button is checked, as after a
				// null argument.
				if( this.radioButtonAlphabetic.Checked )
					return numAlphabetic;
				return numNumeric;
			}
		}

		private Base.Numbering.AlphabeticNumberer numAlphabetic = new Base.Numbering.AlphabeticNumberer();
		/// <summary>
		/// These defaults give the sequence shown in the designer's placeholder preview, "10, 20,
		/// 30, 40, 50 ...".
		/// </summary>
		private Base.Numbering.NumericNumberer numNumeric = new Base.Numbering.NumericNumberer() { Start = 10, StepWidth = 10 };

		/// <summary>
		/// Set only inside UpdateView. While it is set, every change handler returns early, so
		/// filling the controls cannot feed their values back into numNumeric.
		/// </summary>
		private bool isFilling = false;

		/// <summary>
		/// Create new numbering dialog.
		/// </summary>
		/// <param name="numberer">A numberer to create a copy from. Use NULL for default settings.</param>
		public NumberingDialog( Base.Numbering.INumberer numberer )
		{
			InitializeComponent();
			ReplaceHelpButton();
			GalriVia.SharedResources.TranslateControls( this );
			// A null or other numberer matches neither branch, so both defaults stay and no radio
			// button is checked. The alphabetic instance is kept as passed.
			if( numberer is Base.Numbering.AlphabeticNumberer )
			{
				numAlphabetic = (Base.Numbering.AlphabeticNumberer)numberer;
				radioButtonAlphabetic.Checked = true;
				radioButtonNumeric.Checked = false;
			}
			if( numberer is Base.Numbering.NumericNumberer )
			{
				// Numeric settings are copied into a new instance, so edits in the dialog change
				// the copy and leave the passed object unchanged.
				Base.Numbering.NumericNumberer source = (Base.Numbering.NumericNumberer)numberer;
				numNumeric = new Base.Numbering.NumericNumberer() { Prefix = source.Prefix, Start = source.Start, Postfix = source.Postfix, StepWidth = source.StepWidth, Digits = source.Digits };
				radioButtonNumeric.Checked = true;
				radioButtonAlphabetic.Checked = false;
			}
		}

		private void ReplaceHelpButton()
		{
			GalriVia.SharedResources.ReplaceHelpButton( this, buttonHelp, new System.ComponentModel.CancelEventHandler( buttonHelp_Click ) );
		}

		private void buttonHelp_Click( object sender, EventArgs e )
		{
			try
			{
				GalriVia.SharedResources.OpenHelp( this, "static-position-numbering" );
			}
			catch( Exception )
			{ }
		}

		/// <summary>
		/// Process special keys for the dialog.
		/// </summary>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessDialogKey( Keys keyData )
		{
			// Escape closes the form only when no modifier key is held. Every other key goes to
			// the base handling.
			if( Control.ModifierKeys == Keys.None )
			{
				if( keyData == Keys.Escape )
				{
					Close();
					return true;
				}
			}
			return base.ProcessDialogKey( keyData );
		}

		private void NumberingDialog_Load( object sender, EventArgs e )
		{
			UpdateView();
		}

		private void radioButtonNumeric_CheckedChanged( object sender, EventArgs e )
		{
			if( isFilling )
				return;
			try
			{
				UpdateView();
			}
			catch( Exception )
			{ }
		}

		private void textBoxPrefix_TextChanged( object sender, EventArgs e )
		{
			if( isFilling )
				return;
			try
			{
				numNumeric.Prefix = textBoxPrefix.Text;
				UpdatePreview();
			}
			catch( Exception )
			{ }
		}

		private void numericUpDownStart_ValueChanged( object sender, EventArgs e )
		{
			if( isFilling )
				return;
			try
			{
				// The designer limits this spinner to 1 through 1000000, so the cast from decimal
				// cannot overflow an int.
				numNumeric.Start = (int)numericUpDownStart.Value;
				UpdatePreview();
			}
			catch( Exception )
			{ }
		}

		private void textBoxPostfix_TextChanged( object sender, EventArgs e )
		{
			if( isFilling )
				return;
			try
			{
				numNumeric.Postfix = textBoxPostfix.Text;
				UpdatePreview();
			}
			catch( Exception )
			{ }
		}

		private void numericUpDownStepWidth_ValueChanged( object sender, EventArgs e )
		{
			if( isFilling )
				return;
			try
			{
				numNumeric.StepWidth = (int)numericUpDownStepWidth.Value;
				UpdatePreview();
			}
			catch( Exception )
			{ }
		}

		private void checkBoxIncludeLeadingZeros_CheckedChanged( object sender, EventArgs e )
		{
			if( isFilling )
				return;
			try
			{
				// When the box is unchecked, Digits is stored as 0. UpdateView reads 0 back as
				// "unchecked".
				numericUpDownDigits.Enabled = checkBoxIncludeLeadingZeros.Checked;
				if( checkBoxIncludeLeadingZeros.Checked )
				{
					numNumeric.Digits = (int)numericUpDownDigits.Value;
				}
				else
				{
					numNumeric.Digits = 0;
				}
				UpdatePreview();
			}
			catch( Exception )
			{ }
		}

		private void numericUpDownDigits_ValueChanged( object sender, EventArgs e )
		{
			if( isFilling )
				return;
			try
			{
				// The spinner's minimum is 0. Spinning from 1 down to 0 unchecks the box. That
				// fires checkBoxIncludeLeadingZeros_CheckedChanged, which disables the spinner,
				// sets Digits to 0 again and refreshes the preview.
				if( numericUpDownDigits.Value == 0 )
				{
					numNumeric.Digits = 0;
					checkBoxIncludeLeadingZeros.Checked = false;
				}
				else
				{
					numNumeric.Digits = (int)numericUpDownDigits.Value;
				}
				UpdatePreview();
			}
			catch( Exception )
			{ }
		}

		private void UpdateView()
		{
			if( IsDisposed )
				return;
			try
			{
				// Setting Text or Value below raises TextChanged or ValueChanged. The flag makes
				// those handlers ignore the change.
				isFilling = true;
				if( radioButtonNumeric.Checked )
				{
					groupBoxNumeric.Enabled = true;
					groupBoxAlphabetic.Enabled = false;
				}
				else
				{
					groupBoxNumeric.Enabled = false;
					groupBoxAlphabetic.Enabled = true;
				}
				if( numNumeric != null )
				{
					textBoxPrefix.Text = numNumeric.Prefix;
					// A Start outside the spinner's 1 to 1000000 range makes the setter throw. The
					// catch then skips the remaining fields and the preview.
					numericUpDownStart.Value = numNumeric.Start;
					textBoxPostfix.Text = numNumeric.Postfix;
					numericUpDownStepWidth.Value = numNumeric.StepWidth;
					// A Digits of 0 or less only unchecks the box and disables the spinner. The
					// spinner keeps its previous value.
					if( numNumeric.Digits > 0 )
					{
						checkBoxIncludeLeadingZeros.Checked = true;
						numericUpDownDigits.Value = numNumeric.Digits;
						numericUpDownDigits.Enabled = true;
					}
					else
					{
						checkBoxIncludeLeadingZeros.Checked = false;
						numericUpDownDigits.Enabled = false;
					}
				}
				UpdatePreview();
			}
			catch( Exception )
			{ }
			// This reset sits after the try/catch, so the flag is cleared even when filling fails.
			isFilling = false;
		}

		private void UpdatePreview()
		{
			// Both previews are regenerated whichever mode is active, so switching modes needs no
			// extra refresh.
			if( numAlphabetic != null )
				textBoxAlphabeticPreview.Text = numAlphabetic.GeneratePreview();
			if( numNumeric != null )
				textBoxNumericPreview.Text = numNumeric.GeneratePreview();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.radioButtonAlphabetic = new System.Windows.Forms.RadioButton();
			this.radioButtonNumeric = new System.Windows.Forms.RadioButton();
			this.groupBoxAlphabetic = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxAlphabeticPreview = new System.Windows.Forms.TextBox();
			this.groupBoxNumeric = new System.Windows.Forms.GroupBox();
			this.labelStepWidth = new System.Windows.Forms.Label();
			this.numericUpDownStepWidth = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDownDigits = new System.Windows.Forms.NumericUpDown();
			this.checkBoxIncludeLeadingZeros = new System.Windows.Forms.CheckBox();
			this.groupBoxPostfix = new System.Windows.Forms.GroupBox();
			this.textBoxPostfix = new System.Windows.Forms.TextBox();
			this.groupBoxStart = new System.Windows.Forms.GroupBox();
			this.numericUpDownStart = new System.Windows.Forms.NumericUpDown();
			this.groupBoxPrefix = new System.Windows.Forms.GroupBox();
			this.textBoxPrefix = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxNumericPreview = new System.Windows.Forms.TextBox();
			this.groupBoxAlphabetic.SuspendLayout();
			this.groupBoxNumeric.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownStepWidth ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownDigits ) ).BeginInit();
			this.groupBoxPostfix.SuspendLayout();
			this.groupBoxStart.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownStart ) ).BeginInit();
			this.groupBoxPrefix.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonHelp.Location = new System.Drawing.Point( 359, 262 );
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size( 75, 23 );
			this.buttonHelp.TabIndex = 6;
			this.buttonHelp.Text = "~ButtonHelp";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler( this.buttonHelp_Click );
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point( 278, 262 );
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size( 75, 23 );
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "~ButtonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point( 197, 262 );
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "~ButtonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// radioButtonAlphabetic
			// 
			this.radioButtonAlphabetic.AutoSize = true;
			this.radioButtonAlphabetic.Location = new System.Drawing.Point( 21, 188 );
			this.radioButtonAlphabetic.Name = "radioButtonAlphabetic";
			this.radioButtonAlphabetic.Size = new System.Drawing.Size( 109, 17 );
			this.radioButtonAlphabetic.TabIndex = 7;
			this.radioButtonAlphabetic.TabStop = true;
			this.radioButtonAlphabetic.Text = "~ModeAlphabetic";
			this.radioButtonAlphabetic.UseVisualStyleBackColor = true;
			// 
			// radioButtonNumeric
			// 
			this.radioButtonNumeric.AutoSize = true;
			this.radioButtonNumeric.Location = new System.Drawing.Point( 21, 9 );
			this.radioButtonNumeric.Name = "radioButtonNumeric";
			this.radioButtonNumeric.Size = new System.Drawing.Size( 96, 17 );
			this.radioButtonNumeric.TabIndex = 8;
			this.radioButtonNumeric.TabStop = true;
			this.radioButtonNumeric.Text = "~ModeNumber";
			this.radioButtonNumeric.UseVisualStyleBackColor = true;
			this.radioButtonNumeric.CheckedChanged += new System.EventHandler( this.radioButtonNumeric_CheckedChanged );
			// 
			// groupBoxAlphabetic
			// 
			this.groupBoxAlphabetic.Controls.Add( this.label1 );
			this.groupBoxAlphabetic.Controls.Add( this.textBoxAlphabeticPreview );
			this.groupBoxAlphabetic.Location = new System.Drawing.Point( 12, 189 );
			this.groupBoxAlphabetic.Name = "groupBoxAlphabetic";
			this.groupBoxAlphabetic.Size = new System.Drawing.Size( 422, 59 );
			this.groupBoxAlphabetic.TabIndex = 9;
			this.groupBoxAlphabetic.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 6, 32 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 78, 13 );
			this.label1.TabIndex = 12;
			this.label1.Text = "~LabelPreview";
			// 
			// textBoxAlphabeticPreview
			// 
			this.textBoxAlphabeticPreview.Location = new System.Drawing.Point( 125, 29 );
			this.textBoxAlphabeticPreview.Name = "textBoxAlphabeticPreview";
			this.textBoxAlphabeticPreview.ReadOnly = true;
			this.textBoxAlphabeticPreview.Size = new System.Drawing.Size( 289, 20 );
			this.textBoxAlphabeticPreview.TabIndex = 11;
			this.textBoxAlphabeticPreview.Text = "A, B, C, D, E ...";
			// 
			// groupBoxNumeric
			// 
			this.groupBoxNumeric.Controls.Add( this.labelStepWidth );
			this.groupBoxNumeric.Controls.Add( this.numericUpDownStepWidth );
			this.groupBoxNumeric.Controls.Add( this.label3 );
			this.groupBoxNumeric.Controls.Add( this.numericUpDownDigits );
			this.groupBoxNumeric.Controls.Add( this.checkBoxIncludeLeadingZeros );
			this.groupBoxNumeric.Controls.Add( this.groupBoxPostfix );
			this.groupBoxNumeric.Controls.Add( this.groupBoxStart );
			this.groupBoxNumeric.Controls.Add( this.groupBoxPrefix );
			this.groupBoxNumeric.Controls.Add( this.label2 );
			this.groupBoxNumeric.Controls.Add( this.textBoxNumericPreview );
			this.groupBoxNumeric.Location = new System.Drawing.Point( 12, 12 );
			this.groupBoxNumeric.Name = "groupBoxNumeric";
			this.groupBoxNumeric.Size = new System.Drawing.Size( 422, 171 );
			this.groupBoxNumeric.TabIndex = 10;
			this.groupBoxNumeric.TabStop = false;
			// 
			// labelStepWidth
			// 
			this.labelStepWidth.AutoSize = true;
			this.labelStepWidth.Location = new System.Drawing.Point( 81, 78 );
			this.labelStepWidth.Name = "labelStepWidth";
			this.labelStepWidth.Size = new System.Drawing.Size( 90, 13 );
			this.labelStepWidth.TabIndex = 23;
			this.labelStepWidth.Text = "~LabelStepWidth";
			// 
			// numericUpDownStepWidth
			// 
			this.numericUpDownStepWidth.Location = new System.Drawing.Point( 222, 76 );
			this.numericUpDownStepWidth.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
			this.numericUpDownStepWidth.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
			this.numericUpDownStepWidth.Name = "numericUpDownStepWidth";
			this.numericUpDownStepWidth.Size = new System.Drawing.Size( 49, 20 );
			this.numericUpDownStepWidth.TabIndex = 21;
			this.numericUpDownStepWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownStepWidth.Value = new decimal( new int[] { 1, 0, 0, 0 } );
			this.numericUpDownStepWidth.ValueChanged += new System.EventHandler( this.numericUpDownStepWidth_ValueChanged );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 277, 104 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 77, 13 );
			this.label3.TabIndex = 20;
			this.label3.Text = "~NumberDigits";
			// 
			// numericUpDownDigits
			// 
			this.numericUpDownDigits.Enabled = false;
			this.numericUpDownDigits.Location = new System.Drawing.Point( 222, 102 );
			this.numericUpDownDigits.Maximum = new decimal( new int[] { 20, 0, 0, 0 } );
			this.numericUpDownDigits.Name = "numericUpDownDigits";
			this.numericUpDownDigits.Size = new System.Drawing.Size( 49, 20 );
			this.numericUpDownDigits.TabIndex = 19;
			this.numericUpDownDigits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownDigits.Value = new decimal( new int[] { 2, 0, 0, 0 } );
			this.numericUpDownDigits.ValueChanged += new System.EventHandler( this.numericUpDownDigits_ValueChanged );
			// 
			// checkBoxIncludeLeadingZeros
			// 
			this.checkBoxIncludeLeadingZeros.AutoSize = true;
			this.checkBoxIncludeLeadingZeros.Location = new System.Drawing.Point( 61, 103 );
			this.checkBoxIncludeLeadingZeros.Name = "checkBoxIncludeLeadingZeros";
			this.checkBoxIncludeLeadingZeros.Size = new System.Drawing.Size( 146, 17 );
			this.checkBoxIncludeLeadingZeros.TabIndex = 18;
			this.checkBoxIncludeLeadingZeros.Text = "~NumberOfLeadingZeros";
			this.checkBoxIncludeLeadingZeros.UseVisualStyleBackColor = true;
			this.checkBoxIncludeLeadingZeros.CheckedChanged += new System.EventHandler( this.checkBoxIncludeLeadingZeros_CheckedChanged );
			// 
			// groupBoxPostfix
			// 
			this.groupBoxPostfix.Controls.Add( this.textBoxPostfix );
			this.groupBoxPostfix.Location = new System.Drawing.Point( 283, 23 );
			this.groupBoxPostfix.Name = "groupBoxPostfix";
			this.groupBoxPostfix.Size = new System.Drawing.Size( 131, 47 );
			this.groupBoxPostfix.TabIndex = 17;
			this.groupBoxPostfix.TabStop = false;
			this.groupBoxPostfix.Text = "~LabelPostfix";
			// 
			// textBoxPostfix
			// 
			this.textBoxPostfix.Location = new System.Drawing.Point( 6, 19 );
			this.textBoxPostfix.MaxLength = 20;
			this.textBoxPostfix.Name = "textBoxPostfix";
			this.textBoxPostfix.Size = new System.Drawing.Size( 119, 20 );
			this.textBoxPostfix.TabIndex = 0;
			this.textBoxPostfix.TextChanged += new System.EventHandler( this.textBoxPostfix_TextChanged );
			// 
			// groupBoxStart
			// 
			this.groupBoxStart.Controls.Add( this.numericUpDownStart );
			this.groupBoxStart.Location = new System.Drawing.Point( 146, 23 );
			this.groupBoxStart.Name = "groupBoxStart";
			this.groupBoxStart.Size = new System.Drawing.Size( 131, 47 );
			this.groupBoxStart.TabIndex = 16;
			this.groupBoxStart.TabStop = false;
			this.groupBoxStart.Text = "~LabelStartNumber";
			// 
			// numericUpDownStart
			// 
			this.numericUpDownStart.Location = new System.Drawing.Point( 6, 19 );
			this.numericUpDownStart.Maximum = new decimal( new int[] { 1000000, 0, 0, 0 } );
			this.numericUpDownStart.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
			this.numericUpDownStart.Name = "numericUpDownStart";
			this.numericUpDownStart.Size = new System.Drawing.Size( 119, 20 );
			this.numericUpDownStart.TabIndex = 18;
			this.numericUpDownStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownStart.Value = new decimal( new int[] { 1, 0, 0, 0 } );
			this.numericUpDownStart.ValueChanged += new System.EventHandler( this.numericUpDownStart_ValueChanged );
			// 
			// groupBoxPrefix
			// 
			this.groupBoxPrefix.Controls.Add( this.textBoxPrefix );
			this.groupBoxPrefix.Location = new System.Drawing.Point( 9, 23 );
			this.groupBoxPrefix.Name = "groupBoxPrefix";
			this.groupBoxPrefix.Size = new System.Drawing.Size( 131, 47 );
			this.groupBoxPrefix.TabIndex = 15;
			this.groupBoxPrefix.TabStop = false;
			this.groupBoxPrefix.Text = "~LabelPrefix";
			// 
			// textBoxPrefix
			// 
			this.textBoxPrefix.Location = new System.Drawing.Point( 6, 19 );
			this.textBoxPrefix.MaxLength = 20;
			this.textBoxPrefix.Name = "textBoxPrefix";
			this.textBoxPrefix.Size = new System.Drawing.Size( 119, 20 );
			this.textBoxPrefix.TabIndex = 0;
			this.textBoxPrefix.TextChanged += new System.EventHandler( this.textBoxPrefix_TextChanged );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 6, 145 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 78, 13 );
			this.label2.TabIndex = 14;
			this.label2.Text = "~LabelPreview";
			// 
			// textBoxNumericPreview
			// 
			this.textBoxNumericPreview.Location = new System.Drawing.Point( 125, 142 );
			this.textBoxNumericPreview.Name = "textBoxNumericPreview";
			this.textBoxNumericPreview.ReadOnly = true;
			this.textBoxNumericPreview.Size = new System.Drawing.Size( 289, 20 );
			this.textBoxNumericPreview.TabIndex = 13;
			this.textBoxNumericPreview.Text = "10, 20, 30, 40, 50 ...";
			// 
			// NumberingDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 446, 297 );
			this.Controls.Add( this.buttonHelp );
			this.Controls.Add( this.radioButtonAlphabetic );
			this.Controls.Add( this.buttonCancel );
			this.Controls.Add( this.buttonOK );
			this.Controls.Add( this.radioButtonNumeric );
			this.Controls.Add( this.groupBoxNumeric );
			this.Controls.Add( this.groupBoxAlphabetic );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NumberingDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "~LabelNumbering";
			this.Load += new System.EventHandler( this.NumberingDialog_Load );
			this.groupBoxAlphabetic.ResumeLayout( false );
			this.groupBoxAlphabetic.PerformLayout();
			this.groupBoxNumeric.ResumeLayout( false );
			this.groupBoxNumeric.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownStepWidth ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownDigits ) ).EndInit();
			this.groupBoxPostfix.ResumeLayout( false );
			this.groupBoxPostfix.PerformLayout();
			this.groupBoxStart.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownStart ) ).EndInit();
			this.groupBoxPrefix.ResumeLayout( false );
			this.groupBoxPrefix.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		/// <summary>
		/// Nothing shown assigns this container, so Dispose only disposes it when other code has
		/// set it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.RadioButton radioButtonAlphabetic;
		private System.Windows.Forms.RadioButton radioButtonNumeric;
		private System.Windows.Forms.GroupBox groupBoxAlphabetic;
		private System.Windows.Forms.GroupBox groupBoxNumeric;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxAlphabeticPreview;
		private System.Windows.Forms.GroupBox groupBoxPostfix;
		private System.Windows.Forms.TextBox textBoxPostfix;
		private System.Windows.Forms.GroupBox groupBoxStart;
		private System.Windows.Forms.NumericUpDown numericUpDownStart;
		private System.Windows.Forms.GroupBox groupBoxPrefix;
		private System.Windows.Forms.TextBox textBoxPrefix;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxNumericPreview;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDownDigits;
		private System.Windows.Forms.CheckBox checkBoxIncludeLeadingZeros;
		private System.Windows.Forms.NumericUpDown numericUpDownStepWidth;
		private System.Windows.Forms.Label labelStepWidth;
	}
}
