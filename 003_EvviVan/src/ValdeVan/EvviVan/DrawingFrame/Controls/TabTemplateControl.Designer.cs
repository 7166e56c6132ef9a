namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    partial class TabTemplateControl
    {
        // Fields
        private System.ComponentModel.IContainer components = null;

        // Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._groupBox2 = new System.Windows.Forms.GroupBox();
            this._comboBoxDrawingFramePaperUnit = new System.Windows.Forms.ComboBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelWidth = new System.Windows.Forms.Label();
            this.textBoxDrawingFramePaperHeight = new System.Windows.Forms.TextBox();
            this.textBoxDrawingFramePaperWidth = new System.Windows.Forms.TextBox();
            this._groupBoxDrawingFrame = new System.Windows.Forms.GroupBox();
            this._buttonBrowseForExistingDrawingFrame = new System.Windows.Forms.Button();
            this.textBoxExistingDrawingFrame = new System.Windows.Forms.TextBox();
            this.radioButtonEditExistingDrawingFrame = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateNewDrawingFrame = new System.Windows.Forms.RadioButton();
            this.radioButtonUseNewBuiltInDrawingFrame = new System.Windows.Forms.RadioButton();
            this.comboBoxPaperType = new System.Windows.Forms.ComboBox();
            this._groupBox2.SuspendLayout();
            this._groupBoxDrawingFrame.SuspendLayout();
            this.SuspendLayout();
            //
            // _groupBox2
            //
            this._groupBox2.AutoSize = true;
            this._groupBox2.Controls.Add(this._comboBoxDrawingFramePaperUnit);
            this._groupBox2.Controls.Add(this.labelHeight);
            this._groupBox2.Controls.Add(this.labelWidth);
            this._groupBox2.Controls.Add(this.textBoxDrawingFramePaperHeight);
            this._groupBox2.Controls.Add(this.textBoxDrawingFramePaperWidth);
            this._groupBox2.Location = new System.Drawing.Point(3, 219);
            this._groupBox2.Name = "_groupBox2";
            this._groupBox2.Size = new System.Drawing.Size(400, 81);
            this._groupBox2.TabIndex = 30;
            this._groupBox2.TabStop = false;
            this._groupBox2.Text = "~LabelPaperDimensions";
            //
            // _comboBoxDrawingFramePaperUnit
            //
            this._comboBoxDrawingFramePaperUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxDrawingFramePaperUnit.FormattingEnabled = true;
            this._comboBoxDrawingFramePaperUnit.Location = new System.Drawing.Point(315, 27);
            this._comboBoxDrawingFramePaperUnit.Name = "_comboBoxDrawingFramePaperUnit";
            this._comboBoxDrawingFramePaperUnit.Size = new System.Drawing.Size(58, 21);
            this._comboBoxDrawingFramePaperUnit.TabIndex = 8;
            //
            // labelHeight
            //
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(154, 45);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(99, 13);
            this.labelHeight.TabIndex = 3;
            this.labelHeight.Text = "~LabelPaperHeight";
            //
            // labelWidth
            //
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(154, 19);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(96, 13);
            this.labelWidth.TabIndex = 2;
            this.labelWidth.Text = "~LabelPaperWidth";
            //
            // textBoxDrawingFramePaperHeight
            //
            this.textBoxDrawingFramePaperHeight.Location = new System.Drawing.Point(255, 42);
            this.textBoxDrawingFramePaperHeight.Name = "textBoxDrawingFramePaperHeight";
            this.textBoxDrawingFramePaperHeight.ReadOnly = true;
            this.textBoxDrawingFramePaperHeight.Size = new System.Drawing.Size(50, 20);
            this.textBoxDrawingFramePaperHeight.TabIndex = 1;
            this.textBoxDrawingFramePaperHeight.Text = "297";
            //
            // textBoxDrawingFramePaperWidth
            //
            this.textBoxDrawingFramePaperWidth.Location = new System.Drawing.Point(255, 16);
            this.textBoxDrawingFramePaperWidth.Name = "textBoxDrawingFramePaperWidth";
            this.textBoxDrawingFramePaperWidth.ReadOnly = true;
            this.textBoxDrawingFramePaperWidth.Size = new System.Drawing.Size(50, 20);
            this.textBoxDrawingFramePaperWidth.TabIndex = 0;
            this.textBoxDrawingFramePaperWidth.Text = "420";
            //
            // _groupBoxDrawingFrame
            //
            this._groupBoxDrawingFrame.AutoSize = true;
            this._groupBoxDrawingFrame.Controls.Add(this._buttonBrowseForExistingDrawingFrame);
            this._groupBoxDrawingFrame.Controls.Add(this.textBoxExistingDrawingFrame);
            this._groupBoxDrawingFrame.Controls.Add(this.radioButtonEditExistingDrawingFrame);
            this._groupBoxDrawingFrame.Controls.Add(this.radioButtonCreateNewDrawingFrame);
            this._groupBoxDrawingFrame.Controls.Add(this.radioButtonUseNewBuiltInDrawingFrame);
            this._groupBoxDrawingFrame.Controls.Add(this.comboBoxPaperType);
            this._groupBoxDrawingFrame.Location = new System.Drawing.Point(3, 3);
            this._groupBoxDrawingFrame.Name = "_groupBoxDrawingFrame";
            this._groupBoxDrawingFrame.Size = new System.Drawing.Size(400, 205);
            this._groupBoxDrawingFrame.TabIndex = 28;
            this._groupBoxDrawingFrame.TabStop = false;
            this._groupBoxDrawingFrame.Text = "~LabelDrawingFrame";
            //
            // _buttonBrowseForExistingDrawingFrame
            //
            this._buttonBrowseForExistingDrawingFrame.AutoSize = true;
            this._buttonBrowseForExistingDrawingFrame.Enabled = false;
            this._buttonBrowseForExistingDrawingFrame.Location = new System.Drawing.Point(283, 163);
            this._buttonBrowseForExistingDrawingFrame.Name = "_buttonBrowseForExistingDrawingFrame";
            this._buttonBrowseForExistingDrawingFrame.Size = new System.Drawing.Size(93, 23);
            this._buttonBrowseForExistingDrawingFrame.TabIndex = 34;
            this._buttonBrowseForExistingDrawingFrame.Text = "~ButtonBrowse";
            this._buttonBrowseForExistingDrawingFrame.UseVisualStyleBackColor = true;
            //
            // textBoxExistingDrawingFrame
            //
            this.textBoxExistingDrawingFrame.Enabled = false;
            this.textBoxExistingDrawingFrame.Location = new System.Drawing.Point(35, 139);
            this.textBoxExistingDrawingFrame.Name = "textBoxExistingDrawingFrame";
            this.textBoxExistingDrawingFrame.Size = new System.Drawing.Size(341, 20);
            this.textBoxExistingDrawingFrame.TabIndex = 33;
            //
            // radioButtonEditExistingDrawingFrame
            //
            this.radioButtonEditExistingDrawingFrame.AutoSize = true;
            this.radioButtonEditExistingDrawingFrame.Location = new System.Drawing.Point(19, 116);
            this.radioButtonEditExistingDrawingFrame.Name = "radioButtonEditExistingDrawingFrame";
            this.radioButtonEditExistingDrawingFrame.Size = new System.Drawing.Size(185, 17);
            this.radioButtonEditExistingDrawingFrame.TabIndex = 32;
            this.radioButtonEditExistingDrawingFrame.Text = "~OptionEditExistingDrawingFrame";
            this.radioButtonEditExistingDrawingFrame.UseVisualStyleBackColor = true;
            //
            // radioButtonCreateNewDrawingFrame
            //
            this.radioButtonCreateNewDrawingFrame.AutoSize = true;
            this.radioButtonCreateNewDrawingFrame.Checked = true;
            this.radioButtonCreateNewDrawingFrame.Location = new System.Drawing.Point(19, 24);
            this.radioButtonCreateNewDrawingFrame.Name = "radioButtonCreateNewDrawingFrame";
            this.radioButtonCreateNewDrawingFrame.Size = new System.Drawing.Size(184, 17);
            this.radioButtonCreateNewDrawingFrame.TabIndex = 29;
            this.radioButtonCreateNewDrawingFrame.TabStop = true;
            this.radioButtonCreateNewDrawingFrame.Text = "~OptionCreateNewDrawingFrame";
            this.radioButtonCreateNewDrawingFrame.UseVisualStyleBackColor = true;
            //
            // radioButtonUseNewBuiltInDrawingFrame
            //
            this.radioButtonUseNewBuiltInDrawingFrame.AutoSize = true;
            this.radioButtonUseNewBuiltInDrawingFrame.Checked = true;
            this.radioButtonUseNewBuiltInDrawingFrame.Location = new System.Drawing.Point(19, 57);
            this.radioButtonUseNewBuiltInDrawingFrame.Name = "radioButtonUseNewBuiltInDrawingFrame";
            this.radioButtonUseNewBuiltInDrawingFrame.Size = new System.Drawing.Size(205, 17);
            this.radioButtonUseNewBuiltInDrawingFrame.TabIndex = 30;
            this.radioButtonUseNewBuiltInDrawingFrame.TabStop = true;
            this.radioButtonUseNewBuiltInDrawingFrame.Text = "~OptionNewFromBuiltInDrawingFrame";
            this.radioButtonUseNewBuiltInDrawingFrame.UseVisualStyleBackColor = true;
            //
            // comboBoxPaperType
            //
            this.comboBoxPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaperType.FormattingEnabled = true;
            this.comboBoxPaperType.Location = new System.Drawing.Point(35, 80);
            this.comboBoxPaperType.Name = "comboBoxPaperType";
            this.comboBoxPaperType.Size = new System.Drawing.Size(341, 21);
            this.comboBoxPaperType.TabIndex = 31;
            //
            // TabTemplateControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._groupBox2);
            this.Controls.Add(this._groupBoxDrawingFrame);
            this.Name = "TabTemplateControl";
            this.Size = new System.Drawing.Size(407, 306);
            this.Load += new System.EventHandler(this.TabTemplateControl_Load);
            this._groupBox2.ResumeLayout(false);
            this._groupBox2.PerformLayout();
            this._groupBoxDrawingFrame.ResumeLayout(false);
            this._groupBoxDrawingFrame.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.GroupBox _groupBox2, _groupBoxDrawingFrame;
        private System.Windows.Forms.ComboBox _comboBoxDrawingFramePaperUnit, comboBoxPaperType;
        private System.Windows.Forms.Label labelHeight, labelWidth;
        private System.Windows.Forms.TextBox textBoxDrawingFramePaperHeight, textBoxDrawingFramePaperWidth, textBoxExistingDrawingFrame;
        private System.Windows.Forms.Button _buttonBrowseForExistingDrawingFrame;
        private System.Windows.Forms.RadioButton radioButtonEditExistingDrawingFrame, radioButtonCreateNewDrawingFrame, radioButtonUseNewBuiltInDrawingFrame;
    }
}
