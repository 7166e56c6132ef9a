/*
 * Lets the user choose between alphabetic and numeric numbering, edit the numeric settings
 * (prefix, start, postfix, step, zero-padded digits) and see a preview of each. The constructor
 * keeps the passed alphabetic instance as it is but copies a numeric one, so edits go to a private
 * copy until the caller reads _f5f90_. Control events write into the numeric instance and refresh
 * both previews. UpdateView copies instance values into the controls while _updating is set, so
 * those events do not write back during the refresh.
 */
using System;
using System.Windows.Forms;
using ValdeVan.EvviVan.FlexList.Base._f42ef_;
using GalriVia;
using System.ComponentModel;

namespace ValdeVan.EvviVan.FlexList.Controls._f42ef_
{
	public class NumberingDialog : Form
	{
		/// <summary>
		/// Set only inside UpdateView; while it is true, every change handler returns at once
		/// instead of writing half-updated control values into the numberer.
		/// </summary>
		private bool _updating;

		private IContainer components;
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
		private System.Windows.Forms.GroupBox groupBoxStartNumber;
		private System.Windows.Forms.NumericUpDown numericUpDownStartNumber;
		private System.Windows.Forms.GroupBox groupBoxPrefix;
		private System.Windows.Forms.TextBox textBoxPrefix;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxNumericPreview;
		private System.Windows.Forms.NumericUpDown numericUpDownStepWidth;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDownDigits;
		private System.Windows.Forms.CheckBox checkBoxLeadingZeros;
		private System.Windows.Forms.Label labelStepWidth;

		/// <summary>
		/// Picks by radio button state: the alphabetic instance when that button is checked,
		/// otherwise the numeric copy, even if neither button is checked.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public _f5f60_ _f5f90_
		{
			get
			{
				if (radioButtonAlphabetic.Checked)
				{
					return _alphabeticNumberer;
				}
				else
				{
					return _numericNumberer;
				}
			}
		}

		private AlphabeticNumberer _alphabeticNumberer = new AlphabeticNumberer();
		/// <summary>
		/// Start 10 and step 10 apply when the constructor receives anything other than a _c3f6_;
		/// this matches the designer preview "10, 20, 30".
		/// </summary>
		private _c3f6_ _numericNumberer = new _c3f6_()
		{
			_f5f63_ = 10,
			_f5f64_ = 10
		};

		public NumberingDialog(_f5f60_ numberer)
		{
			InitializeComponent();

			ReplaceHelpButton();

			SharedResources.TranslateControls(this);

			// If the argument is neither type, neither radio button is set here, and the default
			// instances stay in place.
			if (numberer is AlphabeticNumberer)
			{
				_alphabeticNumberer = numberer as AlphabeticNumberer;
				radioButtonAlphabetic.Checked = true;
				radioButtonNumeric.Checked = false;
			}
			if (numberer is _c3f6_)
			{
				// The copy means dialog edits never touch the caller's object; the caller sees
				// them only by reading _f5f90_.
				_c3f6_ source = (_c3f6_)numberer;
				_numericNumberer = new _c3f6_() { Prefix = source.Prefix, _f5f63_ = source._f5f63_, Postfix = source.Postfix, _f5f64_ = source._f5f64_, _f5f65_ = source._f5f65_ };
				radioButtonNumeric.Checked = true;
				radioButtonAlphabetic.Checked = false;
			}
		}

		private void ReplaceHelpButton()
		{
			SharedResources.ReplaceHelpButton(this, buttonHelp, buttonHelp_Click);
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				SharedResources.OpenHelp(this, "static-position-numbering");
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Escape closes the form only when no modifier key is held; any other key or combination
		/// goes to default processing.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (ModifierKeys == Keys.None)
			{
				// escape closes dialogs
				if (keyData == Keys.Escape)
				{
					this.Close();
					return true;
				}
			}
			return base.ProcessDialogKey(keyData);
		}

		private void NumberingDialog_Load(object sender, EventArgs e)
		{
			UpdateView();
		}

		/// <summary>
		/// Only this button has a handler. The two radio buttons share the form as container, so
		/// checking either one changes this one and lands here.
		/// </summary>
		private void radioButtonNumeric_CheckedChanged(object sender, EventArgs e)
		{
			if (_updating)
			{
				return;
			}
			try
			{
				UpdateView();
			}
			catch (Exception)
			{
			}
		}

		private void textBoxPrefix_TextChanged(object sender, EventArgs e)
		{
			if (_updating)
			{
				return;
			}
			try
			{
				_numericNumberer.Prefix = textBoxPrefix.Text;
				UpdatePreview();
			}
			catch (Exception)
			{
			}
		}

		private void numericUpDownStartNumber_ValueChanged(object sender, EventArgs e)
		{
			if (_updating)
			{
				return;
			}
			try
			{
				_numericNumberer._f5f63_ = (int)numericUpDownStartNumber.Value;
				UpdatePreview();
			}
			catch (Exception)
			{
			}
		}

		private void textBoxPostfix_TextChanged(object sender, EventArgs e)
		{
			if (_updating)
			{
				return;
			}
			try
			{
				_numericNumberer.Postfix = textBoxPostfix.Text;
				UpdatePreview();
			}
			catch (Exception)
			{
			}
		}

		private void numericUpDownStepWidth_ValueChanged(object sender, EventArgs e)
		{
			if (_updating)
			{
				return;
			}
			try
			{
				_numericNumberer._f5f64_ = (int)numericUpDownStepWidth.Value;
				UpdatePreview();
			}
			catch (Exception)
			{
			}
		}

		private void checkBoxLeadingZeros_CheckedChanged(object sender, EventArgs e)
		{
			if (_updating)
			{
				return;
			}
			try
			{
				// A _f5f65_ of 0 means no padding; UpdateView treats any value above 0 as the box
				// being checked.
				numericUpDownDigits.Enabled = checkBoxLeadingZeros.Checked;
				if (checkBoxLeadingZeros.Checked)
				{
					_numericNumberer._f5f65_ = (int)numericUpDownDigits.Value;
				}
				else
				{
					_numericNumberer._f5f65_ = 0;
				}
				UpdatePreview();
			}
			catch (Exception)
			{
			}
		}

		private void numericUpDownDigits_ValueChanged(object sender, EventArgs e)
		{
			if (_updating)
			{
				return;
			}
			try
			{
				// The digits control allows 0. Picking 0 unchecks the box, and because _updating
				// is false this runs checkBoxLeadingZeros_CheckedChanged, which disables the
				// digits field.
				if (numericUpDownDigits.Value == 0)
				{
					_numericNumberer._f5f65_ = 0;
					checkBoxLeadingZeros.Checked = false;
				}
				else
				{
					_numericNumberer._f5f65_ = (int)numericUpDownDigits.Value;
				}
				UpdatePreview();
			}
			catch (Exception)
			{
			}
		}

		private void UpdateView()
		{
			if (IsDisposed)
			{
				return;
			}
			try
			{
				// NumericUpDown throws when Value is set outside its range (start 1 to 1000000,
				// step 1 to 1000, digits 0 to 20). The catch below then skips the remaining fields
				// and the preview.
				_updating = true;
				if (radioButtonNumeric.Checked)
				{
					groupBoxNumeric.Enabled = true;
					groupBoxAlphabetic.Enabled = false;
				}
				else
				{
					groupBoxNumeric.Enabled = false;
					groupBoxAlphabetic.Enabled = true;
				}
				if (_numericNumberer != null)
				{
					textBoxPrefix.Text = _numericNumberer.Prefix;
					numericUpDownStartNumber.Value = _numericNumberer._f5f63_;
					textBoxPostfix.Text = _numericNumberer.Postfix;
					numericUpDownStepWidth.Value = _numericNumberer._f5f64_;
					// Example: _f5f65_ = 3 checks the box and shows 3. A value of 0 unchecks it
					// and leaves the old digit count visible but disabled.
					if (_numericNumberer._f5f65_ > 0)
					{
						checkBoxLeadingZeros.Checked = true;
						numericUpDownDigits.Value = _numericNumberer._f5f65_;
						numericUpDownDigits.Enabled = true;
					}
					else
					{
						checkBoxLeadingZeros.Checked = false;
						numericUpDownDigits.Enabled = false;
					}
				}
				UpdatePreview();
			}
			catch (Exception)
			{
			}
			// Placed after the catch, so the flag is cleared even when a control rejected a value.
			_updating = false;
		}

		/// <summary>
		/// Both previews refresh whatever mode is selected, so switching modes shows current text
		/// immediately.
		/// </summary>
		private void UpdatePreview()
		{
			if (_alphabeticNumberer != null)
			{
				textBoxAlphabeticPreview.Text = _alphabeticNumberer._f5f5e_();
			}
			if (_numericNumberer != null)
			{
				textBoxNumericPreview.Text = _numericNumberer._f5f5e_();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// OK and Cancel close the dialog through their DialogResult values. The prefix and postfix
		/// boxes are limited to 20 characters here.
		/// </summary>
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
			this.checkBoxLeadingZeros = new System.Windows.Forms.CheckBox();
			this.groupBoxPostfix = new System.Windows.Forms.GroupBox();
			this.textBoxPostfix = new System.Windows.Forms.TextBox();
			this.groupBoxStartNumber = new System.Windows.Forms.GroupBox();
			this.numericUpDownStartNumber = new System.Windows.Forms.NumericUpDown();
			this.groupBoxPrefix = new System.Windows.Forms.GroupBox();
			this.textBoxPrefix = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxNumericPreview = new System.Windows.Forms.TextBox();
			this.groupBoxAlphabetic.SuspendLayout();
			this.groupBoxNumeric.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).BeginInit();
			this.groupBoxPostfix.SuspendLayout();
			this.groupBoxStartNumber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartNumber)).BeginInit();
			this.groupBoxPrefix.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHelp.Location = new System.Drawing.Point(359, 262);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 6;
			this.buttonHelp.Text = "~ButtonHelp";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(278, 262);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "~ButtonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(197, 262);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "~ButtonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// radioButtonAlphabetic
			// 
			this.radioButtonAlphabetic.AutoSize = true;
			this.radioButtonAlphabetic.Location = new System.Drawing.Point(21, 188);
			this.radioButtonAlphabetic.Name = "radioButtonAlphabetic";
			this.radioButtonAlphabetic.Size = new System.Drawing.Size(109, 17);
			this.radioButtonAlphabetic.TabIndex = 7;
			this.radioButtonAlphabetic.TabStop = true;
			this.radioButtonAlphabetic.Text = "~ModeAlphabetic";
			this.radioButtonAlphabetic.UseVisualStyleBackColor = true;
			// 
			// radioButtonNumeric
			// 
			this.radioButtonNumeric.AutoSize = true;
			this.radioButtonNumeric.Location = new System.Drawing.Point(21, 9);
			this.radioButtonNumeric.Name = "radioButtonNumeric";
			this.radioButtonNumeric.Size = new System.Drawing.Size(96, 17);
			this.radioButtonNumeric.TabIndex = 8;
			this.radioButtonNumeric.TabStop = true;
			this.radioButtonNumeric.Text = "~ModeNumber";
			this.radioButtonNumeric.UseVisualStyleBackColor = true;
			this.radioButtonNumeric.CheckedChanged += new System.EventHandler(this.radioButtonNumeric_CheckedChanged);
			// 
			// groupBoxAlphabetic
			// 
			this.groupBoxAlphabetic.Controls.Add(this.label1);
			this.groupBoxAlphabetic.Controls.Add(this.textBoxAlphabeticPreview);
			this.groupBoxAlphabetic.Location = new System.Drawing.Point(12, 189);
			this.groupBoxAlphabetic.Name = "groupBoxAlphabetic";
			this.groupBoxAlphabetic.Size = new System.Drawing.Size(422, 59);
			this.groupBoxAlphabetic.TabIndex = 9;
			this.groupBoxAlphabetic.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "~LabelPreview";
			// 
			// textBoxAlphabeticPreview
			// 
			this.textBoxAlphabeticPreview.Location = new System.Drawing.Point(125, 29);
			this.textBoxAlphabeticPreview.Name = "textBoxAlphabeticPreview";
			this.textBoxAlphabeticPreview.ReadOnly = true;
			this.textBoxAlphabeticPreview.Size = new System.Drawing.Size(289, 20);
			this.textBoxAlphabeticPreview.TabIndex = 11;
			this.textBoxAlphabeticPreview.Text = "A, B, C, D, E ...";
			// 
			// groupBoxNumeric
			// 
			this.groupBoxNumeric.Controls.Add(this.labelStepWidth);
			this.groupBoxNumeric.Controls.Add(this.numericUpDownStepWidth);
			this.groupBoxNumeric.Controls.Add(this.label3);
			this.groupBoxNumeric.Controls.Add(this.numericUpDownDigits);
			this.groupBoxNumeric.Controls.Add(this.checkBoxLeadingZeros);
			this.groupBoxNumeric.Controls.Add(this.groupBoxPostfix);
			this.groupBoxNumeric.Controls.Add(this.groupBoxStartNumber);
			this.groupBoxNumeric.Controls.Add(this.groupBoxPrefix);
			this.groupBoxNumeric.Controls.Add(this.label2);
			this.groupBoxNumeric.Controls.Add(this.textBoxNumericPreview);
			this.groupBoxNumeric.Location = new System.Drawing.Point(12, 12);
			this.groupBoxNumeric.Name = "groupBoxNumeric";
			this.groupBoxNumeric.Size = new System.Drawing.Size(422, 171);
			this.groupBoxNumeric.TabIndex = 10;
			this.groupBoxNumeric.TabStop = false;
			// 
			// labelStepWidth
			// 
			this.labelStepWidth.AutoSize = true;
			this.labelStepWidth.Location = new System.Drawing.Point(81, 78);
			this.labelStepWidth.Name = "labelStepWidth";
			this.labelStepWidth.Size = new System.Drawing.Size(90, 13);
			this.labelStepWidth.TabIndex = 23;
			this.labelStepWidth.Text = "~LabelStepWidth";
			// 
			// numericUpDownStepWidth
			// 
			this.numericUpDownStepWidth.Location = new System.Drawing.Point(222, 76);
			this.numericUpDownStepWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDownStepWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownStepWidth.Name = "numericUpDownStepWidth";
			this.numericUpDownStepWidth.Size = new System.Drawing.Size(49, 20);
			this.numericUpDownStepWidth.TabIndex = 21;
			this.numericUpDownStepWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownStepWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownStepWidth.ValueChanged += new System.EventHandler(this.numericUpDownStepWidth_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(277, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 13);
			this.label3.TabIndex = 20;
			this.label3.Text = "~NumberDigits";
			// 
			// numericUpDownDigits
			// 
			this.numericUpDownDigits.Enabled = false;
			this.numericUpDownDigits.Location = new System.Drawing.Point(222, 102);
			this.numericUpDownDigits.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.numericUpDownDigits.Name = "numericUpDownDigits";
			this.numericUpDownDigits.Size = new System.Drawing.Size(49, 20);
			this.numericUpDownDigits.TabIndex = 19;
			this.numericUpDownDigits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownDigits.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownDigits.ValueChanged += new System.EventHandler(this.numericUpDownDigits_ValueChanged);
			// 
			// checkBoxLeadingZeros
			// 
			this.checkBoxLeadingZeros.AutoSize = true;
			this.checkBoxLeadingZeros.Location = new System.Drawing.Point(61, 103);
			this.checkBoxLeadingZeros.Name = "checkBoxLeadingZeros";
			this.checkBoxLeadingZeros.Size = new System.Drawing.Size(146, 17);
			this.checkBoxLeadingZeros.TabIndex = 18;
			this.checkBoxLeadingZeros.Text = "~NumberOfLeadingZeros";
			this.checkBoxLeadingZeros.UseVisualStyleBackColor = true;
			this.checkBoxLeadingZeros.CheckedChanged += new System.EventHandler(this.checkBoxLeadingZeros_CheckedChanged);
			// 
			// groupBoxPostfix
			// 
			this.groupBoxPostfix.Controls.Add(this.textBoxPostfix);
			this.groupBoxPostfix.Location = new System.Drawing.Point(283, 23);
			this.groupBoxPostfix.Name = "groupBoxPostfix";
			this.groupBoxPostfix.Size = new System.Drawing.Size(131, 47);
			this.groupBoxPostfix.TabIndex = 17;
			this.groupBoxPostfix.TabStop = false;
			this.groupBoxPostfix.Text = "~LabelPostfix";
			// 
			// textBoxPostfix
			// 
			this.textBoxPostfix.Location = new System.Drawing.Point(6, 19);
			this.textBoxPostfix.MaxLength = 20;
			this.textBoxPostfix.Name = "textBoxPostfix";
			this.textBoxPostfix.Size = new System.Drawing.Size(119, 20);
			this.textBoxPostfix.TabIndex = 0;
			this.textBoxPostfix.TextChanged += new System.EventHandler(this.textBoxPostfix_TextChanged);
			// 
			// groupBoxStartNumber
			// 
			this.groupBoxStartNumber.Controls.Add(this.numericUpDownStartNumber);
			this.groupBoxStartNumber.Location = new System.Drawing.Point(146, 23);
			this.groupBoxStartNumber.Name = "groupBoxStartNumber";
			this.groupBoxStartNumber.Size = new System.Drawing.Size(131, 47);
			this.groupBoxStartNumber.TabIndex = 16;
			this.groupBoxStartNumber.TabStop = false;
			this.groupBoxStartNumber.Text = "~LabelStartNumber";
			// 
			// numericUpDownStartNumber
			// 
			this.numericUpDownStartNumber.Location = new System.Drawing.Point(6, 19);
			this.numericUpDownStartNumber.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.numericUpDownStartNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownStartNumber.Name = "numericUpDownStartNumber";
			this.numericUpDownStartNumber.Size = new System.Drawing.Size(119, 20);
			this.numericUpDownStartNumber.TabIndex = 18;
			this.numericUpDownStartNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownStartNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownStartNumber.ValueChanged += new System.EventHandler(this.numericUpDownStartNumber_ValueChanged);
			// 
			// groupBoxPrefix
			// 
			this.groupBoxPrefix.Controls.Add(this.textBoxPrefix);
			this.groupBoxPrefix.Location = new System.Drawing.Point(9, 23);
			this.groupBoxPrefix.Name = "groupBoxPrefix";
			this.groupBoxPrefix.Size = new System.Drawing.Size(131, 47);
			this.groupBoxPrefix.TabIndex = 15;
			this.groupBoxPrefix.TabStop = false;
			this.groupBoxPrefix.Text = "~LabelPrefix";
			// 
			// textBoxPrefix
			// 
			this.textBoxPrefix.Location = new System.Drawing.Point(6, 19);
			this.textBoxPrefix.MaxLength = 20;
			this.textBoxPrefix.Name = "textBoxPrefix";
			this.textBoxPrefix.Size = new System.Drawing.Size(119, 20);
			this.textBoxPrefix.TabIndex = 0;
			this.textBoxPrefix.TextChanged += new System.EventHandler(this.textBoxPrefix_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 145);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(78, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "~LabelPreview";
			// 
			// textBoxNumericPreview
			// 
			this.textBoxNumericPreview.Location = new System.Drawing.Point(125, 142);
			this.textBoxNumericPreview.Name = "textBoxNumericPreview";
			this.textBoxNumericPreview.ReadOnly = true;
			this.textBoxNumericPreview.Size = new System.Drawing.Size(289, 20);
			this.textBoxNumericPreview.TabIndex = 13;
			this.textBoxNumericPreview.Text = "10, 20, 30, 40, 50 ...";
			// 
			// NumberingDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(446, 297);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.radioButtonAlphabetic);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.radioButtonNumeric);
			this.Controls.Add(this.groupBoxNumeric);
			this.Controls.Add(this.groupBoxAlphabetic);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NumberingDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "~LabelNumbering";
			this.Load += new System.EventHandler(this.NumberingDialog_Load);
			this.groupBoxAlphabetic.ResumeLayout(false);
			this.groupBoxAlphabetic.PerformLayout();
			this.groupBoxNumeric.ResumeLayout(false);
			this.groupBoxNumeric.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).EndInit();
			this.groupBoxPostfix.ResumeLayout(false);
			this.groupBoxPostfix.PerformLayout();
			this.groupBoxStartNumber.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartNumber)).EndInit();
			this.groupBoxPrefix.ResumeLayout(false);
			this.groupBoxPrefix.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
