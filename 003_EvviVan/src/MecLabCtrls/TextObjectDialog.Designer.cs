namespace MecLabCtrls
{
    partial class TextObjectDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.buttonHelp = new System.Windows.Forms.Button();
            this.ButtonApply = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxFrameStyle = new System.Windows.Forms.ComboBox();
            this.checkBoxFrameText = new System.Windows.Forms.CheckBox();
            this.buttonColor = new System.Windows.Forms.Button();
            this.buttonFont = new System.Windows.Forms.Button();
            this.richTextBoxText = new System.Windows.Forms.RichTextBox();
            this.groupBoxAlignment = new System.Windows.Forms.GroupBox();
            this.radioButtonCenterHorizontal = new System.Windows.Forms.RadioButton();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            this.groupBoxVertical = new System.Windows.Forms.GroupBox();
            this.radioButtonTop = new System.Windows.Forms.RadioButton();
            this.radioButtonBottom = new System.Windows.Forms.RadioButton();
            this.radioButtonCenterVertical = new System.Windows.Forms.RadioButton();
            this.groupBoxHorizontal = new System.Windows.Forms.GroupBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.groupBox1.SuspendLayout();
            this.groupBoxAlignment.SuspendLayout();
            this.groupBoxVertical.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(268, 250);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // ButtonApply
            // 
            this.ButtonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonApply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonApply.Location = new System.Drawing.Point(172, 250);
            this.ButtonApply.Name = "ButtonApply";
            this.ButtonApply.Size = new System.Drawing.Size(90, 23);
            this.ButtonApply.TabIndex = 3;
            this.ButtonApply.Text = "~ButtonApply";
            this.ButtonApply.UseVisualStyleBackColor = true;
            this.ButtonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(91, 250);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(10, 250);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 1;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxFrameStyle);
            this.groupBox1.Controls.Add(this.checkBoxFrameText);
            this.groupBox1.Controls.Add(this.buttonColor);
            this.groupBox1.Controls.Add(this.buttonFont);
            this.groupBox1.Location = new System.Drawing.Point(138, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 109);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~TextAttributes";
            // 
            // comboBoxFrameStyle
            // 
            this.comboBoxFrameStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameStyle.FormattingEnabled = true;
            this.comboBoxFrameStyle.Location = new System.Drawing.Point(31, 79);
            this.comboBoxFrameStyle.Name = "comboBoxFrameStyle";
            this.comboBoxFrameStyle.Size = new System.Drawing.Size(168, 21);
            this.comboBoxFrameStyle.TabIndex = 3;
            // 
            // checkBoxFrameText
            // 
            this.checkBoxFrameText.AutoSize = true;
            this.checkBoxFrameText.Location = new System.Drawing.Point(6, 56);
            this.checkBoxFrameText.Name = "checkBoxFrameText";
            this.checkBoxFrameText.Size = new System.Drawing.Size(114, 17);
            this.checkBoxFrameText.TabIndex = 2;
            this.checkBoxFrameText.Text = "~OptionFrameText";
            this.checkBoxFrameText.UseVisualStyleBackColor = true;
            this.checkBoxFrameText.CheckedChanged += new System.EventHandler(this.checkBoxFrameText_CheckedChanged);
            // 
            // buttonColor
            // 
            this.buttonColor.Location = new System.Drawing.Point(111, 23);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(88, 23);
            this.buttonColor.TabIndex = 1;
            this.buttonColor.Text = "~ButtonColor";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(6, 23);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(99, 23);
            this.buttonFont.TabIndex = 0;
            this.buttonFont.Text = "~ButtonFont";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // richTextBoxText
            // 
            this.richTextBoxText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxText.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxText.Name = "richTextBoxText";
            this.richTextBoxText.Size = new System.Drawing.Size(331, 108);
            this.richTextBoxText.TabIndex = 0;
            this.richTextBoxText.Text = "";
            this.richTextBoxText.WordWrap = false;
            // 
            // groupBoxAlignment
            // 
            this.groupBoxAlignment.Controls.Add(this.radioButtonCenterHorizontal);
            this.groupBoxAlignment.Controls.Add(this.radioButtonRight);
            this.groupBoxAlignment.Controls.Add(this.radioButtonLeft);
            this.groupBoxAlignment.Controls.Add(this.groupBoxVertical);
            this.groupBoxAlignment.Controls.Add(this.groupBoxHorizontal);
            this.groupBoxAlignment.Location = new System.Drawing.Point(12, 126);
            this.groupBoxAlignment.Name = "groupBoxAlignment";
            this.groupBoxAlignment.Size = new System.Drawing.Size(120, 109);
            this.groupBoxAlignment.TabIndex = 5;
            this.groupBoxAlignment.TabStop = false;
            this.groupBoxAlignment.Text = "~TextAlignment";
            // 
            // radioButtonCenterHorizontal
            // 
            this.radioButtonCenterHorizontal.AutoSize = true;
            this.radioButtonCenterHorizontal.Location = new System.Drawing.Point(6, 49);
            this.radioButtonCenterHorizontal.Name = "radioButtonCenterHorizontal";
            this.radioButtonCenterHorizontal.Size = new System.Drawing.Size(156, 17);
            this.radioButtonCenterHorizontal.TabIndex = 4;
            this.radioButtonCenterHorizontal.TabStop = true;
            this.radioButtonCenterHorizontal.Text = "~CenterAlignmentHorizontal";
            this.radioButtonCenterHorizontal.UseVisualStyleBackColor = true;
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.AutoSize = true;
            this.radioButtonRight.Location = new System.Drawing.Point(6, 75);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(103, 17);
            this.radioButtonRight.TabIndex = 5;
            this.radioButtonRight.TabStop = true;
            this.radioButtonRight.Text = "~RightAlignment";
            this.radioButtonRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.AutoSize = true;
            this.radioButtonLeft.Location = new System.Drawing.Point(6, 23);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(96, 17);
            this.radioButtonLeft.TabIndex = 3;
            this.radioButtonLeft.TabStop = true;
            this.radioButtonLeft.Text = "~LeftAlignment";
            this.radioButtonLeft.UseVisualStyleBackColor = true;
            // 
            // groupBoxVertical
            // 
            this.groupBoxVertical.Controls.Add(this.radioButtonTop);
            this.groupBoxVertical.Controls.Add(this.radioButtonBottom);
            this.groupBoxVertical.Controls.Add(this.radioButtonCenterVertical);
            this.groupBoxVertical.Location = new System.Drawing.Point(112, 14);
            this.groupBoxVertical.Name = "groupBoxVertical";
            this.groupBoxVertical.Size = new System.Drawing.Size(20, 95);
            this.groupBoxVertical.TabIndex = 1;
            this.groupBoxVertical.TabStop = false;
            this.groupBoxVertical.Text = "~VerticalAlignment";
            this.groupBoxVertical.Visible = false;
            // 
            // radioButtonTop
            // 
            this.radioButtonTop.AutoSize = true;
            this.radioButtonTop.Location = new System.Drawing.Point(6, 19);
            this.radioButtonTop.Name = "radioButtonTop";
            this.radioButtonTop.Size = new System.Drawing.Size(97, 17);
            this.radioButtonTop.TabIndex = 0;
            this.radioButtonTop.TabStop = true;
            this.radioButtonTop.Text = "~TopAlignment";
            this.radioButtonTop.UseVisualStyleBackColor = true;
            // 
            // radioButtonBottom
            // 
            this.radioButtonBottom.AutoSize = true;
            this.radioButtonBottom.Location = new System.Drawing.Point(6, 71);
            this.radioButtonBottom.Name = "radioButtonBottom";
            this.radioButtonBottom.Size = new System.Drawing.Size(111, 17);
            this.radioButtonBottom.TabIndex = 2;
            this.radioButtonBottom.TabStop = true;
            this.radioButtonBottom.Text = "~BottomAlignment";
            this.radioButtonBottom.UseVisualStyleBackColor = true;
            // 
            // radioButtonCenterVertical
            // 
            this.radioButtonCenterVertical.AutoSize = true;
            this.radioButtonCenterVertical.Location = new System.Drawing.Point(6, 45);
            this.radioButtonCenterVertical.Name = "radioButtonCenterVertical";
            this.radioButtonCenterVertical.Size = new System.Drawing.Size(144, 17);
            this.radioButtonCenterVertical.TabIndex = 1;
            this.radioButtonCenterVertical.TabStop = true;
            this.radioButtonCenterVertical.Text = "~CenterAlignmentVertical";
            this.radioButtonCenterVertical.UseVisualStyleBackColor = true;
            // 
            // groupBoxHorizontal
            // 
            this.groupBoxHorizontal.Location = new System.Drawing.Point(95, 18);
            this.groupBoxHorizontal.Name = "groupBoxHorizontal";
            this.groupBoxHorizontal.Size = new System.Drawing.Size(10, 95);
            this.groupBoxHorizontal.TabIndex = 0;
            this.groupBoxHorizontal.TabStop = false;
            this.groupBoxHorizontal.Text = "~HorizontalAlignment";
            this.groupBoxHorizontal.Visible = false;
            // 
            // TextObjectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(355, 285);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.richTextBoxText);
            this.Controls.Add(this.groupBoxAlignment);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ButtonApply);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextObjectDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~LabelTextObject";
            this.Load += new System.EventHandler(this.TextObjectDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxAlignment.ResumeLayout(false);
            this.groupBoxAlignment.PerformLayout();
            this.groupBoxVertical.ResumeLayout(false);
            this.groupBoxVertical.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button buttonHelp;
        public System.Windows.Forms.Button ButtonApply;
        public System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxFrameStyle;
        private System.Windows.Forms.CheckBox checkBoxFrameText;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.RichTextBox richTextBoxText;
        private System.Windows.Forms.GroupBox groupBoxAlignment;
        private System.Windows.Forms.GroupBox groupBoxVertical;
        private System.Windows.Forms.RadioButton radioButtonTop;
        private System.Windows.Forms.RadioButton radioButtonBottom;
        private System.Windows.Forms.RadioButton radioButtonCenterVertical;
        private System.Windows.Forms.GroupBox groupBoxHorizontal;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.RadioButton radioButtonCenterHorizontal;
        private System.Windows.Forms.RadioButton radioButtonRight;
        private System.Windows.Forms.RadioButton radioButtonLeft;
    }
}
