namespace GrafcetUserControl
{
	partial class PropertyPreview
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBoxName;
		private System.Windows.Forms.TextBox LabelTextbox;
		private System.Windows.Forms.GroupBox groupBoxLinkedLabel;
		private System.Windows.Forms.ComboBox LinkedElementTextBox;
		private System.Windows.Forms.GroupBox groupBoxPreview;
		private System.Windows.Forms.PictureBox previewPictureBox;
		private System.Windows.Forms.GroupBox groupBoxDescription;
		private System.Windows.Forms.CheckBox DescriptionCheckbox;
		private System.Windows.Forms.TextBox DescriptionTextbox;
		private System.Windows.Forms.GroupBox groupBoxCondition;
		private ConditionEditor conditionEditor;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBoxName = new System.Windows.Forms.GroupBox();
			this.LabelTextbox = new System.Windows.Forms.TextBox();
			this.groupBoxLinkedLabel = new System.Windows.Forms.GroupBox();
			this.LinkedElementTextBox = new System.Windows.Forms.ComboBox();
			this.groupBoxPreview = new System.Windows.Forms.GroupBox();
			this.previewPictureBox = new System.Windows.Forms.PictureBox();
			this.groupBoxDescription = new System.Windows.Forms.GroupBox();
			this.DescriptionCheckbox = new System.Windows.Forms.CheckBox();
			this.DescriptionTextbox = new System.Windows.Forms.TextBox();
			this.groupBoxCondition = new System.Windows.Forms.GroupBox();
			this.conditionEditor = new ConditionEditor();
			this.groupBoxName.SuspendLayout();
			this.groupBoxLinkedLabel.SuspendLayout();
			this.groupBoxPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
			this.groupBoxDescription.SuspendLayout();
			this.groupBoxCondition.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxName
			// 
			this.groupBoxName.Controls.Add(this.LabelTextbox);
			this.groupBoxName.Location = new System.Drawing.Point(3, 3);
			this.groupBoxName.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
			this.groupBoxName.Name = "groupBoxName";
			this.groupBoxName.Size = new System.Drawing.Size(345, 47);
			this.groupBoxName.TabIndex = 0;
			this.groupBoxName.TabStop = false;
			this.groupBoxName.Text = "~Name";
			// 
			// LabelTextbox
			// 
			this.LabelTextbox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabelTextbox.Location = new System.Drawing.Point(13, 19);
			this.LabelTextbox.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.LabelTextbox.Name = "LabelTextbox";
			this.LabelTextbox.Size = new System.Drawing.Size(319, 20);
			this.LabelTextbox.TabIndex = 0;
			this.LabelTextbox.TextChanged += new System.EventHandler(this.LabelTextboxTextChanged);
			// 
			// groupBoxLinkedLabel
			// 
			this.groupBoxLinkedLabel.Controls.Add(this.LinkedElementTextBox);
			this.groupBoxLinkedLabel.Location = new System.Drawing.Point(3, 244);
			this.groupBoxLinkedLabel.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
			this.groupBoxLinkedLabel.Name = "groupBoxLinkedLabel";
			this.groupBoxLinkedLabel.Size = new System.Drawing.Size(345, 47);
			this.groupBoxLinkedLabel.TabIndex = 2;
			this.groupBoxLinkedLabel.TabStop = false;
			this.groupBoxLinkedLabel.Text = "~LinkedLabel";
			// 
			// LinkedElementTextBox
			// 
			this.LinkedElementTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LinkedElementTextBox.FormattingEnabled = true;
			this.LinkedElementTextBox.Location = new System.Drawing.Point(13, 19);
			this.LinkedElementTextBox.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.LinkedElementTextBox.Name = "LinkedElementTextBox";
			this.LinkedElementTextBox.Size = new System.Drawing.Size(319, 21);
			this.LinkedElementTextBox.TabIndex = 0;
			this.LinkedElementTextBox.DropDown += new System.EventHandler(this.LinkedElementTextBoxDropDown);
			this.LinkedElementTextBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.LinkedElementTextBoxFormat);
			this.LinkedElementTextBox.TextChanged += new System.EventHandler(this.LabelTextboxTextChanged);
			// 
			// groupBoxPreview
			// 
			this.groupBoxPreview.Controls.Add(this.previewPictureBox);
			this.groupBoxPreview.Location = new System.Drawing.Point(357, 3);
			this.groupBoxPreview.Name = "groupBoxPreview";
			this.groupBoxPreview.Size = new System.Drawing.Size(316, 288);
			this.groupBoxPreview.TabIndex = 3;
			this.groupBoxPreview.TabStop = false;
			this.groupBoxPreview.Text = "~Preview";
			// 
			// previewPictureBox
			// 
			this.previewPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.previewPictureBox.BackColor = System.Drawing.Color.White;
			this.previewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.previewPictureBox.Location = new System.Drawing.Point(9, 28);
			this.previewPictureBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
			this.previewPictureBox.Name = "previewPictureBox";
			this.previewPictureBox.Size = new System.Drawing.Size(298, 231);
			this.previewPictureBox.TabIndex = 0;
			this.previewPictureBox.TabStop = false;
			// 
			// groupBoxDescription
			// 
			this.groupBoxDescription.Controls.Add(this.DescriptionCheckbox);
			this.groupBoxDescription.Controls.Add(this.DescriptionTextbox);
			this.groupBoxDescription.Location = new System.Drawing.Point(6, 97);
			this.groupBoxDescription.Name = "groupBoxDescription";
			this.groupBoxDescription.Size = new System.Drawing.Size(333, 76);
			this.groupBoxDescription.TabIndex = 9;
			this.groupBoxDescription.TabStop = false;
			this.groupBoxDescription.Text = "~Description";
			// 
			// DescriptionCheckbox
			// 
			this.DescriptionCheckbox.AutoSize = true;
			this.DescriptionCheckbox.Location = new System.Drawing.Point(13, 52);
			this.DescriptionCheckbox.Name = "DescriptionCheckbox";
			this.DescriptionCheckbox.Size = new System.Drawing.Size(113, 17);
			this.DescriptionCheckbox.TabIndex = 1;
			this.DescriptionCheckbox.Text = "~ShowDescription";
			this.DescriptionCheckbox.UseVisualStyleBackColor = true;
			this.DescriptionCheckbox.CheckedChanged += new System.EventHandler(this.DescriptionCheckboxCheckedChanged);
			// 
			// DescriptionTextbox
			// 
			this.DescriptionTextbox.Location = new System.Drawing.Point(13, 19);
			this.DescriptionTextbox.Margin = new System.Windows.Forms.Padding(10, 3, 10, 10);
			this.DescriptionTextbox.Name = "DescriptionTextbox";
			this.DescriptionTextbox.Size = new System.Drawing.Size(307, 20);
			this.DescriptionTextbox.TabIndex = 0;
			this.DescriptionTextbox.TextChanged += new System.EventHandler(this.LabelTextboxTextChanged);
			// 
			// groupBoxCondition
			// 
			this.groupBoxCondition.Controls.Add(this.conditionEditor);
			this.groupBoxCondition.Controls.Add(this.groupBoxDescription);
			this.groupBoxCondition.Location = new System.Drawing.Point(3, 56);
			this.groupBoxCondition.Name = "groupBoxCondition";
			this.groupBoxCondition.Size = new System.Drawing.Size(345, 182);
			this.groupBoxCondition.TabIndex = 1;
			this.groupBoxCondition.TabStop = false;
			this.groupBoxCondition.Text = "~Condition";
			// 
			// conditionEditor
			// 
			this.conditionEditor.Formula = "";
			this.conditionEditor.Location = new System.Drawing.Point(6, 18);
			this.conditionEditor.Margin = new System.Windows.Forms.Padding(2);
			this.conditionEditor.Name = "conditionEditor";
			this.conditionEditor.ShowButtons = true;
			this.conditionEditor.Size = new System.Drawing.Size(333, 72);
			this.conditionEditor.TabIndex = 0;
			this.conditionEditor.PreviewUpdateRequired += new System.EventHandler(this.ConditionEditorPreviewUpdateRequired);
			// 
			// PropertyPreview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.groupBoxCondition);
			this.Controls.Add(this.groupBoxPreview);
			this.Controls.Add(this.groupBoxLinkedLabel);
			this.Controls.Add(this.groupBoxName);
			this.Name = "PropertyPreview";
			this.Size = new System.Drawing.Size(676, 294);
			this.groupBoxName.ResumeLayout(false);
			this.groupBoxName.PerformLayout();
			this.groupBoxLinkedLabel.ResumeLayout(false);
			this.groupBoxPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
			this.groupBoxDescription.ResumeLayout(false);
			this.groupBoxDescription.PerformLayout();
			this.groupBoxCondition.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
