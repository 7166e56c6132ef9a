namespace ValdeVan.EvviVan.FlexList.Controls._f42aa_
{
    public partial class NumberingDialog
    {
        private global::ValdeVan.EvviVan.FlexList.Base._f42aa_.AlphabeticNumberer _alphabeticNumberer = new global::ValdeVan.EvviVan.FlexList.Base._f42aa_.AlphabeticNumberer();
        private global::ValdeVan.EvviVan.FlexList.Base._f42aa_._c3f3_ _numericNumberer = new global::ValdeVan.EvviVan.FlexList.Base._f42aa_._c3f3_ { _f5f20_ = 10, _f5f21_ = 10 };
        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.Button buttonHelp;
        private global::System.Windows.Forms.Button buttonCancel;
        private global::System.Windows.Forms.Button buttonOK;
        private global::System.Windows.Forms.RadioButton radioButtonAlphabetic;
        private global::System.Windows.Forms.RadioButton radioButtonNumeric;
        private global::System.Windows.Forms.GroupBox groupBoxAlphabetic;
        private global::System.Windows.Forms.GroupBox groupBoxNumeric;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox textBoxAlphabeticPreview;
        private global::System.Windows.Forms.GroupBox groupBoxPostfix;
        private global::System.Windows.Forms.TextBox textBoxPostfix;
        private global::System.Windows.Forms.GroupBox groupBoxStartNumber;
        private global::System.Windows.Forms.NumericUpDown numericUpDownStartNumber;
        private global::System.Windows.Forms.GroupBox groupBoxPrefix;
        private global::System.Windows.Forms.TextBox textBoxPrefix;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox textBoxNumericPreview;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.NumericUpDown numericUpDownDigits;
        private global::System.Windows.Forms.CheckBox checkBoxLeadingZeros;
        private global::System.Windows.Forms.NumericUpDown numericUpDownStepWidth;
        private global::System.Windows.Forms.Label labelStepWidth;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonHelp = new global::System.Windows.Forms.Button();
            this.buttonCancel = new global::System.Windows.Forms.Button();
            this.buttonOK = new global::System.Windows.Forms.Button();
            this.radioButtonAlphabetic = new global::System.Windows.Forms.RadioButton();
            this.radioButtonNumeric = new global::System.Windows.Forms.RadioButton();
            this.groupBoxAlphabetic = new global::System.Windows.Forms.GroupBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.textBoxAlphabeticPreview = new global::System.Windows.Forms.TextBox();
            this.groupBoxNumeric = new global::System.Windows.Forms.GroupBox();
            this.labelStepWidth = new global::System.Windows.Forms.Label();
            this.numericUpDownStepWidth = new global::System.Windows.Forms.NumericUpDown();
            this.label3 = new global::System.Windows.Forms.Label();
            this.numericUpDownDigits = new global::System.Windows.Forms.NumericUpDown();
            this.checkBoxLeadingZeros = new global::System.Windows.Forms.CheckBox();
            this.groupBoxPostfix = new global::System.Windows.Forms.GroupBox();
            this.textBoxPostfix = new global::System.Windows.Forms.TextBox();
            this.groupBoxStartNumber = new global::System.Windows.Forms.GroupBox();
            this.numericUpDownStartNumber = new global::System.Windows.Forms.NumericUpDown();
            this.groupBoxPrefix = new global::System.Windows.Forms.GroupBox();
            this.textBoxPrefix = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.textBoxNumericPreview = new global::System.Windows.Forms.TextBox();
            this.groupBoxAlphabetic.SuspendLayout();
            this.groupBoxNumeric.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownStepWidth)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).BeginInit();
            this.groupBoxPostfix.SuspendLayout();
            this.groupBoxStartNumber.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownStartNumber)).BeginInit();
            this.groupBoxPrefix.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new global::System.Drawing.Point(359, 262);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new global::System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new global::System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new global::System.Drawing.Point(278, 262);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new global::System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "~ButtonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new global::System.Drawing.Point(197, 262);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new global::System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "~ButtonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // radioButtonAlphabetic
            // 
            this.radioButtonAlphabetic.AutoSize = true;
            this.radioButtonAlphabetic.Location = new global::System.Drawing.Point(21, 188);
            this.radioButtonAlphabetic.Name = "radioButtonAlphabetic";
            this.radioButtonAlphabetic.Size = new global::System.Drawing.Size(109, 17);
            this.radioButtonAlphabetic.TabIndex = 7;
            this.radioButtonAlphabetic.TabStop = true;
            this.radioButtonAlphabetic.Text = "~ModeAlphabetic";
            this.radioButtonAlphabetic.UseVisualStyleBackColor = true;
            // 
            // radioButtonNumeric
            // 
            this.radioButtonNumeric.AutoSize = true;
            this.radioButtonNumeric.Location = new global::System.Drawing.Point(21, 9);
            this.radioButtonNumeric.Name = "radioButtonNumeric";
            this.radioButtonNumeric.Size = new global::System.Drawing.Size(96, 17);
            this.radioButtonNumeric.TabIndex = 8;
            this.radioButtonNumeric.TabStop = true;
            this.radioButtonNumeric.Text = "~ModeNumber";
            this.radioButtonNumeric.UseVisualStyleBackColor = true;
            this.radioButtonNumeric.CheckedChanged += new global::System.EventHandler(this.radioButtonNumeric_CheckedChanged);
            // 
            // groupBoxAlphabetic
            // 
            this.groupBoxAlphabetic.Controls.Add(this.label1);
            this.groupBoxAlphabetic.Controls.Add(this.textBoxAlphabeticPreview);
            this.groupBoxAlphabetic.Location = new global::System.Drawing.Point(12, 189);
            this.groupBoxAlphabetic.Name = "groupBoxAlphabetic";
            this.groupBoxAlphabetic.Size = new global::System.Drawing.Size(422, 59);
            this.groupBoxAlphabetic.TabIndex = 9;
            this.groupBoxAlphabetic.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(6, 32);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(78, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "~LabelPreview";
            // 
            // textBoxAlphabeticPreview
            // 
            this.textBoxAlphabeticPreview.Location = new global::System.Drawing.Point(125, 29);
            this.textBoxAlphabeticPreview.Name = "textBoxAlphabeticPreview";
            this.textBoxAlphabeticPreview.ReadOnly = true;
            this.textBoxAlphabeticPreview.Size = new global::System.Drawing.Size(289, 20);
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
            this.groupBoxNumeric.Location = new global::System.Drawing.Point(12, 12);
            this.groupBoxNumeric.Name = "groupBoxNumeric";
            this.groupBoxNumeric.Size = new global::System.Drawing.Size(422, 171);
            this.groupBoxNumeric.TabIndex = 10;
            this.groupBoxNumeric.TabStop = false;
            // 
            // labelStepWidth
            // 
            this.labelStepWidth.AutoSize = true;
            this.labelStepWidth.Location = new global::System.Drawing.Point(81, 78);
            this.labelStepWidth.Name = "labelStepWidth";
            this.labelStepWidth.Size = new global::System.Drawing.Size(90, 13);
            this.labelStepWidth.TabIndex = 23;
            this.labelStepWidth.Text = "~LabelStepWidth";
            // 
            // numericUpDownStepWidth
            // 
            this.numericUpDownStepWidth.Location = new global::System.Drawing.Point(222, 76);
            this.numericUpDownStepWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownStepWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownStepWidth.Name = "numericUpDownStepWidth";
            this.numericUpDownStepWidth.Size = new global::System.Drawing.Size(49, 20);
            this.numericUpDownStepWidth.TabIndex = 21;
            this.numericUpDownStepWidth.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStepWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownStepWidth.ValueChanged += new global::System.EventHandler(this.numericUpDownStepWidth_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(277, 104);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(77, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "~NumberDigits";
            // 
            // numericUpDownDigits
            // 
            this.numericUpDownDigits.Enabled = false;
            this.numericUpDownDigits.Location = new global::System.Drawing.Point(222, 102);
            this.numericUpDownDigits.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDownDigits.Name = "numericUpDownDigits";
            this.numericUpDownDigits.Size = new global::System.Drawing.Size(49, 20);
            this.numericUpDownDigits.TabIndex = 19;
            this.numericUpDownDigits.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDigits.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownDigits.ValueChanged += new global::System.EventHandler(this.numericUpDownDigits_ValueChanged);
            // 
            // checkBoxLeadingZeros
            // 
            this.checkBoxLeadingZeros.AutoSize = true;
            this.checkBoxLeadingZeros.Location = new global::System.Drawing.Point(61, 103);
            this.checkBoxLeadingZeros.Name = "checkBoxLeadingZeros";
            this.checkBoxLeadingZeros.Size = new global::System.Drawing.Size(146, 17);
            this.checkBoxLeadingZeros.TabIndex = 18;
            this.checkBoxLeadingZeros.Text = "~NumberOfLeadingZeros";
            this.checkBoxLeadingZeros.UseVisualStyleBackColor = true;
            this.checkBoxLeadingZeros.CheckedChanged += new global::System.EventHandler(this.checkBoxLeadingZeros_CheckedChanged);
            // 
            // groupBoxPostfix
            // 
            this.groupBoxPostfix.Controls.Add(this.textBoxPostfix);
            this.groupBoxPostfix.Location = new global::System.Drawing.Point(283, 23);
            this.groupBoxPostfix.Name = "groupBoxPostfix";
            this.groupBoxPostfix.Size = new global::System.Drawing.Size(131, 47);
            this.groupBoxPostfix.TabIndex = 17;
            this.groupBoxPostfix.TabStop = false;
            this.groupBoxPostfix.Text = "~LabelPostfix";
            // 
            // textBoxPostfix
            // 
            this.textBoxPostfix.Location = new global::System.Drawing.Point(6, 19);
            this.textBoxPostfix.MaxLength = 20;
            this.textBoxPostfix.Name = "textBoxPostfix";
            this.textBoxPostfix.Size = new global::System.Drawing.Size(119, 20);
            this.textBoxPostfix.TabIndex = 0;
            this.textBoxPostfix.TextChanged += new global::System.EventHandler(this.textBoxPostfix_TextChanged);
            // 
            // groupBoxStartNumber
            // 
            this.groupBoxStartNumber.Controls.Add(this.numericUpDownStartNumber);
            this.groupBoxStartNumber.Location = new global::System.Drawing.Point(146, 23);
            this.groupBoxStartNumber.Name = "groupBoxStartNumber";
            this.groupBoxStartNumber.Size = new global::System.Drawing.Size(131, 47);
            this.groupBoxStartNumber.TabIndex = 16;
            this.groupBoxStartNumber.TabStop = false;
            this.groupBoxStartNumber.Text = "~LabelStartNumber";
            // 
            // numericUpDownStartNumber
            // 
            this.numericUpDownStartNumber.Location = new global::System.Drawing.Point(6, 19);
            this.numericUpDownStartNumber.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDownStartNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownStartNumber.Name = "numericUpDownStartNumber";
            this.numericUpDownStartNumber.Size = new global::System.Drawing.Size(119, 20);
            this.numericUpDownStartNumber.TabIndex = 18;
            this.numericUpDownStartNumber.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStartNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownStartNumber.ValueChanged += new global::System.EventHandler(this.numericUpDownStartNumber_ValueChanged);
            // 
            // groupBoxPrefix
            // 
            this.groupBoxPrefix.Controls.Add(this.textBoxPrefix);
            this.groupBoxPrefix.Location = new global::System.Drawing.Point(9, 23);
            this.groupBoxPrefix.Name = "groupBoxPrefix";
            this.groupBoxPrefix.Size = new global::System.Drawing.Size(131, 47);
            this.groupBoxPrefix.TabIndex = 15;
            this.groupBoxPrefix.TabStop = false;
            this.groupBoxPrefix.Text = "~LabelPrefix";
            // 
            // textBoxPrefix
            // 
            this.textBoxPrefix.Location = new global::System.Drawing.Point(6, 19);
            this.textBoxPrefix.MaxLength = 20;
            this.textBoxPrefix.Name = "textBoxPrefix";
            this.textBoxPrefix.Size = new global::System.Drawing.Size(119, 20);
            this.textBoxPrefix.TabIndex = 0;
            this.textBoxPrefix.TextChanged += new global::System.EventHandler(this.textBoxPrefix_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(6, 145);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(78, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "~LabelPreview";
            // 
            // textBoxNumericPreview
            // 
            this.textBoxNumericPreview.Location = new global::System.Drawing.Point(125, 142);
            this.textBoxNumericPreview.Name = "textBoxNumericPreview";
            this.textBoxNumericPreview.ReadOnly = true;
            this.textBoxNumericPreview.Size = new global::System.Drawing.Size(289, 20);
            this.textBoxNumericPreview.TabIndex = 13;
            this.textBoxNumericPreview.Text = "10, 20, 30, 40, 50 ...";
            // 
            // NumberingDialog
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(446, 297);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.radioButtonAlphabetic);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.radioButtonNumeric);
            this.Controls.Add(this.groupBoxNumeric);
            this.Controls.Add(this.groupBoxAlphabetic);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumberingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~LabelNumbering";
            this.Load += new global::System.EventHandler(this.NumberingDialog_Load);
            this.groupBoxAlphabetic.ResumeLayout(false);
            this.groupBoxAlphabetic.PerformLayout();
            this.groupBoxNumeric.ResumeLayout(false);
            this.groupBoxNumeric.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownStepWidth)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).EndInit();
            this.groupBoxPostfix.ResumeLayout(false);
            this.groupBoxPostfix.PerformLayout();
            this.groupBoxStartNumber.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownStartNumber)).EndInit();
            this.groupBoxPrefix.ResumeLayout(false);
            this.groupBoxPrefix.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
