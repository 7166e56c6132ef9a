namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    partial class TabDrawingSizeControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxPaperOrientation = new System.Windows.Forms.GroupBox();
            this.radioButtonOrientationLandscape = new System.Windows.Forms.RadioButton();
            this.radioButtonOrientationPortrait = new System.Windows.Forms.RadioButton();
            this.groupBoxPaperDimensions = new System.Windows.Forms.GroupBox();
            this.comboBoxUnitPageSize = new System.Windows.Forms.ComboBox();
            this.textBoxPaperHeight = new System.Windows.Forms.TextBox();
            this.textBoxPaperWidth = new System.Windows.Forms.TextBox();
            this.labelPaperHeight = new System.Windows.Forms.Label();
            this.labelPaperWidth = new System.Windows.Forms.Label();
            this.comboBoxStandardSize = new System.Windows.Forms.ComboBox();
            this.radioButtonUserDefined = new System.Windows.Forms.RadioButton();
            this.radioButtonStandardSize = new System.Windows.Forms.RadioButton();
            this.groupBoxDescription = new System.Windows.Forms.GroupBox();
            this.textBoxDecription = new System.Windows.Forms.TextBox();
            this.groupBoxPaperOrientation.SuspendLayout();
            this.groupBoxPaperDimensions.SuspendLayout();
            this.groupBoxDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPaperOrientation
            // 
            this.groupBoxPaperOrientation.AutoSize = true;
            this.groupBoxPaperOrientation.Controls.Add(this.radioButtonOrientationLandscape);
            this.groupBoxPaperOrientation.Controls.Add(this.radioButtonOrientationPortrait);
            this.groupBoxPaperOrientation.Location = new System.Drawing.Point(3, 223);
            this.groupBoxPaperOrientation.Name = "groupBoxPaperOrientation";
            this.groupBoxPaperOrientation.Size = new System.Drawing.Size(400, 106);
            this.groupBoxPaperOrientation.TabIndex = 3;
            this.groupBoxPaperOrientation.TabStop = false;
            this.groupBoxPaperOrientation.Text = "~LabelPaperOrientation";
            // 
            // radioButtonOrientationLandscape
            // 
            this.radioButtonOrientationLandscape.AutoSize = true;
            this.radioButtonOrientationLandscape.Location = new System.Drawing.Point(17, 63);
            this.radioButtonOrientationLandscape.Name = "radioButtonOrientationLandscape";
            this.radioButtonOrientationLandscape.Size = new System.Drawing.Size(195, 17);
            this.radioButtonOrientationLandscape.TabIndex = 1;
            this.radioButtonOrientationLandscape.Text = "~OptionPaperOrientationLandscape";
            this.radioButtonOrientationLandscape.UseVisualStyleBackColor = true;
            // 
            // radioButtonOrientationPortrait
            // 
            this.radioButtonOrientationPortrait.AutoSize = true;
            this.radioButtonOrientationPortrait.Checked = true;
            this.radioButtonOrientationPortrait.Location = new System.Drawing.Point(17, 28);
            this.radioButtonOrientationPortrait.Name = "radioButtonOrientationPortrait";
            this.radioButtonOrientationPortrait.Size = new System.Drawing.Size(175, 17);
            this.radioButtonOrientationPortrait.TabIndex = 0;
            this.radioButtonOrientationPortrait.TabStop = true;
            this.radioButtonOrientationPortrait.Text = "~OptionPaperOrientationPortrait";
            this.radioButtonOrientationPortrait.UseVisualStyleBackColor = true;
            // 
            // groupBoxPaperDimensions
            // 
            this.groupBoxPaperDimensions.AutoSize = true;
            this.groupBoxPaperDimensions.Controls.Add(this.comboBoxUnitPageSize);
            this.groupBoxPaperDimensions.Controls.Add(this.textBoxPaperHeight);
            this.groupBoxPaperDimensions.Controls.Add(this.textBoxPaperWidth);
            this.groupBoxPaperDimensions.Controls.Add(this.labelPaperHeight);
            this.groupBoxPaperDimensions.Controls.Add(this.labelPaperWidth);
            this.groupBoxPaperDimensions.Controls.Add(this.comboBoxStandardSize);
            this.groupBoxPaperDimensions.Controls.Add(this.radioButtonUserDefined);
            this.groupBoxPaperDimensions.Controls.Add(this.radioButtonStandardSize);
            this.groupBoxPaperDimensions.Location = new System.Drawing.Point(3, 76);
            this.groupBoxPaperDimensions.Name = "groupBoxPaperDimensions";
            this.groupBoxPaperDimensions.Size = new System.Drawing.Size(400, 141);
            this.groupBoxPaperDimensions.TabIndex = 2;
            this.groupBoxPaperDimensions.TabStop = false;
            this.groupBoxPaperDimensions.Text = "~LabelPaperDimensions";
            // 
            // comboBoxUnitPageSize
            // 
            this.comboBoxUnitPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitPageSize.FormattingEnabled = true;
            this.comboBoxUnitPageSize.Location = new System.Drawing.Point(325, 83);
            this.comboBoxUnitPageSize.Name = "comboBoxUnitPageSize";
            this.comboBoxUnitPageSize.Size = new System.Drawing.Size(58, 21);
            this.comboBoxUnitPageSize.TabIndex = 7;
            // 
            // textBoxPaperHeight
            // 
            this.textBoxPaperHeight.Location = new System.Drawing.Point(267, 96);
            this.textBoxPaperHeight.Name = "textBoxPaperHeight";
            this.textBoxPaperHeight.Size = new System.Drawing.Size(50, 20);
            this.textBoxPaperHeight.TabIndex = 6;
            this.textBoxPaperHeight.Text = "297";
            // 
            // textBoxPaperWidth
            // 
            this.textBoxPaperWidth.Location = new System.Drawing.Point(267, 65);
            this.textBoxPaperWidth.Name = "textBoxPaperWidth";
            this.textBoxPaperWidth.Size = new System.Drawing.Size(50, 20);
            this.textBoxPaperWidth.TabIndex = 5;
            this.textBoxPaperWidth.Text = "420";
            // 
            // labelPaperHeight
            // 
            this.labelPaperHeight.AutoSize = true;
            this.labelPaperHeight.Location = new System.Drawing.Point(177, 99);
            this.labelPaperHeight.Name = "labelPaperHeight";
            this.labelPaperHeight.Size = new System.Drawing.Size(99, 13);
            this.labelPaperHeight.TabIndex = 4;
            this.labelPaperHeight.Text = "~LabelPaperHeight";
            // 
            // labelPaperWidth
            // 
            this.labelPaperWidth.AutoSize = true;
            this.labelPaperWidth.Location = new System.Drawing.Point(177, 68);
            this.labelPaperWidth.Name = "labelPaperWidth";
            this.labelPaperWidth.Size = new System.Drawing.Size(96, 13);
            this.labelPaperWidth.TabIndex = 3;
            this.labelPaperWidth.Text = "~LabelPaperWidth";
            // 
            // comboBoxStandardSize
            // 
            this.comboBoxStandardSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStandardSize.FormattingEnabled = true;
            this.comboBoxStandardSize.Location = new System.Drawing.Point(174, 26);
            this.comboBoxStandardSize.Name = "comboBoxStandardSize";
            this.comboBoxStandardSize.Size = new System.Drawing.Size(209, 21);
            this.comboBoxStandardSize.TabIndex = 2;
            // 
            // radioButtonUserDefined
            // 
            this.radioButtonUserDefined.AutoSize = true;
            this.radioButtonUserDefined.Location = new System.Drawing.Point(17, 83);
            this.radioButtonUserDefined.Name = "radioButtonUserDefined";
            this.radioButtonUserDefined.Size = new System.Drawing.Size(122, 17);
            this.radioButtonUserDefined.TabIndex = 1;
            this.radioButtonUserDefined.Text = "~OptionUserDefined";
            this.radioButtonUserDefined.UseVisualStyleBackColor = true;
            // 
            // radioButtonStandardSize
            // 
            this.radioButtonStandardSize.AutoSize = true;
            this.radioButtonStandardSize.Checked = true;
            this.radioButtonStandardSize.Location = new System.Drawing.Point(17, 28);
            this.radioButtonStandardSize.Name = "radioButtonStandardSize";
            this.radioButtonStandardSize.Size = new System.Drawing.Size(126, 17);
            this.radioButtonStandardSize.TabIndex = 0;
            this.radioButtonStandardSize.TabStop = true;
            this.radioButtonStandardSize.Text = "~OptionStandardSize";
            this.radioButtonStandardSize.UseVisualStyleBackColor = true;
            // 
            // groupBoxDescription
            // 
            this.groupBoxDescription.AutoSize = true;
            this.groupBoxDescription.Controls.Add(this.textBoxDecription);
            this.groupBoxDescription.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDescription.Name = "groupBoxDescription";
            this.groupBoxDescription.Size = new System.Drawing.Size(400, 67);
            this.groupBoxDescription.TabIndex = 4;
            this.groupBoxDescription.TabStop = false;
            this.groupBoxDescription.Text = "~LabelDescription";
            // 
            // textBoxDecription
            // 
            this.textBoxDecription.Location = new System.Drawing.Point(17, 28);
            this.textBoxDecription.Name = "textBoxDecription";
            this.textBoxDecription.Size = new System.Drawing.Size(366, 20);
            this.textBoxDecription.TabIndex = 0;
            // 
            // TabDrawingSizeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBoxDescription);
            this.Controls.Add(this.groupBoxPaperOrientation);
            this.Controls.Add(this.groupBoxPaperDimensions);
            this.Name = "TabDrawingSizeControl";
            this.Size = new System.Drawing.Size(406, 332);
            this.Load += new System.EventHandler(this.TabDrawingSizeControl_Load);
            this.groupBoxPaperOrientation.ResumeLayout(false);
            this.groupBoxPaperOrientation.PerformLayout();
            this.groupBoxPaperDimensions.ResumeLayout(false);
            this.groupBoxPaperDimensions.PerformLayout();
            this.groupBoxDescription.ResumeLayout(false);
            this.groupBoxDescription.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPaperOrientation;
        private System.Windows.Forms.RadioButton radioButtonOrientationLandscape;
        private System.Windows.Forms.RadioButton radioButtonOrientationPortrait;
        private System.Windows.Forms.GroupBox groupBoxPaperDimensions;
        private System.Windows.Forms.Label labelPaperHeight;
        private System.Windows.Forms.Label labelPaperWidth;
        private System.Windows.Forms.ComboBox comboBoxStandardSize;
        private System.Windows.Forms.RadioButton radioButtonUserDefined;
        private System.Windows.Forms.RadioButton radioButtonStandardSize;
        private System.Windows.Forms.ComboBox comboBoxUnitPageSize;
        private System.Windows.Forms.TextBox textBoxPaperHeight;
        private System.Windows.Forms.TextBox textBoxPaperWidth;
        private System.Windows.Forms.GroupBox groupBoxDescription;
        private System.Windows.Forms.TextBox textBoxDecription;

    }
}
