namespace ValdeVan.EvviVan.FlexList.Controls.Numbering
{
    partial class NumberingDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.radioButtonAlphabet = new System.Windows.Forms.RadioButton();
            this.radioButtonNumeric = new System.Windows.Forms.RadioButton();
            this.groupBoxAlphabet = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.alphaControl = new System.Windows.Forms.TextBox();
            this.groupBoxNumeric = new System.Windows.Forms.GroupBox();
            this.labelStepWidth = new System.Windows.Forms.Label();
            this.numericUpDownStepWidth = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownDigits = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDigits = new System.Windows.Forms.CheckBox();
            this.groupBoxSuffix = new System.Windows.Forms.GroupBox();
            this.textBoxPostfix = new System.Windows.Forms.TextBox();
            this.groupBoxStart = new System.Windows.Forms.GroupBox();
            this.numericUpDownStart = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPre = new System.Windows.Forms.GroupBox();
            this.textBoxPrefix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericControl = new System.Windows.Forms.TextBox();
            this.groupBoxAlphabet.SuspendLayout();
            this.groupBoxNumeric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).BeginInit();
            this.groupBoxSuffix.SuspendLayout();
            this.groupBoxStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStart)).BeginInit();
            this.groupBoxPre.SuspendLayout();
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
            // radioButtonAlphabet
            // 
            this.radioButtonAlphabet.AutoSize = true;
            this.radioButtonAlphabet.Location = new System.Drawing.Point(21, 188);
            this.radioButtonAlphabet.Name = "radioButtonAlphabet";
            this.radioButtonAlphabet.Size = new System.Drawing.Size(109, 17);
            this.radioButtonAlphabet.TabIndex = 7;
            this.radioButtonAlphabet.TabStop = true;
            this.radioButtonAlphabet.Text = "~ModeAlphabetic";
            this.radioButtonAlphabet.UseVisualStyleBackColor = true;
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
            // groupBoxAlphabet
            // 
            this.groupBoxAlphabet.Controls.Add(this.label1);
            this.groupBoxAlphabet.Controls.Add(this.alphaControl);
            this.groupBoxAlphabet.Location = new System.Drawing.Point(12, 189);
            this.groupBoxAlphabet.Name = "groupBoxAlphabet";
            this.groupBoxAlphabet.Size = new System.Drawing.Size(422, 59);
            this.groupBoxAlphabet.TabIndex = 9;
            this.groupBoxAlphabet.TabStop = false;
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
            // alphaControl
            // 
            this.alphaControl.Location = new System.Drawing.Point(125, 29);
            this.alphaControl.Name = "alphaControl";
            this.alphaControl.ReadOnly = true;
            this.alphaControl.Size = new System.Drawing.Size(289, 20);
            this.alphaControl.TabIndex = 11;
            this.alphaControl.Text = "A, B, C, D, E ...";
            // 
            // groupBoxNumeric
            // 
            this.groupBoxNumeric.Controls.Add(this.labelStepWidth);
            this.groupBoxNumeric.Controls.Add(this.numericUpDownStepWidth);
            this.groupBoxNumeric.Controls.Add(this.label3);
            this.groupBoxNumeric.Controls.Add(this.numericUpDownDigits);
            this.groupBoxNumeric.Controls.Add(this.checkBoxDigits);
            this.groupBoxNumeric.Controls.Add(this.groupBoxSuffix);
            this.groupBoxNumeric.Controls.Add(this.groupBoxStart);
            this.groupBoxNumeric.Controls.Add(this.groupBoxPre);
            this.groupBoxNumeric.Controls.Add(this.label2);
            this.groupBoxNumeric.Controls.Add(this.numericControl);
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
            // checkBoxDigits
            // 
            this.checkBoxDigits.AutoSize = true;
            this.checkBoxDigits.Location = new System.Drawing.Point(61, 103);
            this.checkBoxDigits.Name = "checkBoxDigits";
            this.checkBoxDigits.Size = new System.Drawing.Size(146, 17);
            this.checkBoxDigits.TabIndex = 18;
            this.checkBoxDigits.Text = "~NumberOfLeadingZeros";
            this.checkBoxDigits.UseVisualStyleBackColor = true;
            this.checkBoxDigits.CheckedChanged += new System.EventHandler(this.checkBoxDigits_CheckedChanged);
            // 
            // groupBoxSuffix
            // 
            this.groupBoxSuffix.Controls.Add(this.textBoxPostfix);
            this.groupBoxSuffix.Location = new System.Drawing.Point(283, 23);
            this.groupBoxSuffix.Name = "groupBoxSuffix";
            this.groupBoxSuffix.Size = new System.Drawing.Size(131, 47);
            this.groupBoxSuffix.TabIndex = 17;
            this.groupBoxSuffix.TabStop = false;
            this.groupBoxSuffix.Text = "~LabelPostfix";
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
            // groupBoxStart
            // 
            this.groupBoxStart.Controls.Add(this.numericUpDownStart);
            this.groupBoxStart.Location = new System.Drawing.Point(146, 23);
            this.groupBoxStart.Name = "groupBoxStart";
            this.groupBoxStart.Size = new System.Drawing.Size(131, 47);
            this.groupBoxStart.TabIndex = 16;
            this.groupBoxStart.TabStop = false;
            this.groupBoxStart.Text = "~LabelStartNumber";
            // 
            // numericUpDownStart
            // 
            this.numericUpDownStart.Location = new System.Drawing.Point(6, 19);
            this.numericUpDownStart.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownStart.Name = "numericUpDownStart";
            this.numericUpDownStart.Size = new System.Drawing.Size(119, 20);
            this.numericUpDownStart.TabIndex = 18;
            this.numericUpDownStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownStart.ValueChanged += new System.EventHandler(this.numericUpDownStart_ValueChanged);
            // 
            // groupBoxPre
            // 
            this.groupBoxPre.Controls.Add(this.textBoxPrefix);
            this.groupBoxPre.Location = new System.Drawing.Point(9, 23);
            this.groupBoxPre.Name = "groupBoxPre";
            this.groupBoxPre.Size = new System.Drawing.Size(131, 47);
            this.groupBoxPre.TabIndex = 15;
            this.groupBoxPre.TabStop = false;
            this.groupBoxPre.Text = "~LabelPrefix";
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
            // numericControl
            // 
            this.numericControl.Location = new System.Drawing.Point(125, 142);
            this.numericControl.Name = "numericControl";
            this.numericControl.ReadOnly = true;
            this.numericControl.Size = new System.Drawing.Size(289, 20);
            this.numericControl.TabIndex = 13;
            this.numericControl.Text = "10, 20, 30, 40, 50 ...";
            // 
            // NumberingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 297);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.radioButtonAlphabet);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.radioButtonNumeric);
            this.Controls.Add(this.groupBoxNumeric);
            this.Controls.Add(this.groupBoxAlphabet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumberingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~LabelNumbering";
            this.Load += new System.EventHandler(this.NumberingDialog_Load);
            this.groupBoxAlphabet.ResumeLayout(false);
            this.groupBoxAlphabet.PerformLayout();
            this.groupBoxNumeric.ResumeLayout(false);
            this.groupBoxNumeric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).EndInit();
            this.groupBoxSuffix.ResumeLayout(false);
            this.groupBoxSuffix.PerformLayout();
            this.groupBoxStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStart)).EndInit();
            this.groupBoxPre.ResumeLayout(false);
            this.groupBoxPre.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.RadioButton radioButtonAlphabet;
        private System.Windows.Forms.RadioButton radioButtonNumeric;
        private System.Windows.Forms.GroupBox groupBoxAlphabet;
        private System.Windows.Forms.GroupBox groupBoxNumeric;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox alphaControl;
        private System.Windows.Forms.GroupBox groupBoxSuffix;
        private System.Windows.Forms.TextBox textBoxPostfix;
        private System.Windows.Forms.GroupBox groupBoxStart;
        private System.Windows.Forms.NumericUpDown numericUpDownStart;
        private System.Windows.Forms.GroupBox groupBoxPre;
        private System.Windows.Forms.TextBox textBoxPrefix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox numericControl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownDigits;
        private System.Windows.Forms.CheckBox checkBoxDigits;
        private System.Windows.Forms.NumericUpDown numericUpDownStepWidth;
        private System.Windows.Forms.Label labelStepWidth;



    }
}
