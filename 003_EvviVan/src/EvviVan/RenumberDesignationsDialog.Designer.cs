namespace EvviVan {
    partial class RenumberDesignationsDialog {
        public bool renumberLines;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHelp = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.groupBoxDesignationConvention = new System.Windows.Forms.GroupBox();
            this.checkBoxUserDefined = new System.Windows.Forms.CheckBox();
            this.checkBoxElectric = new System.Windows.Forms.CheckBox();
            this.checkBoxFluidics = new System.Windows.Forms.CheckBox();
            this.checkBoxFree = new System.Windows.Forms.CheckBox();
            this.groupBoxSortOrder = new System.Windows.Forms.GroupBox();
            this.radioButtonBtRl = new System.Windows.Forms.RadioButton();
            this.radioButtonTbRl = new System.Windows.Forms.RadioButton();
            this.radioButtonRlBt = new System.Windows.Forms.RadioButton();
            this.radioButtonLrBt = new System.Windows.Forms.RadioButton();
            this.radioButtonRlTb = new System.Windows.Forms.RadioButton();
            this.radioButtonBtLr = new System.Windows.Forms.RadioButton();
            this.radioButtonTbLr = new System.Windows.Forms.RadioButton();
            this.radioButtonLrTb = new System.Windows.Forms.RadioButton();
            this.ButtonFinish = new System.Windows.Forms.Button();
            this.checkBoxOnlyUndesignated = new System.Windows.Forms.CheckBox();
            this.checkBoxFirstPrimary = new System.Windows.Forms.CheckBox();
            this.checkBoxOnlyPartsLists = new System.Windows.Forms.CheckBox();
            this.textBoxFilterMask = new System.Windows.Forms.TextBox();
            this.checkBoxFilterMask = new System.Windows.Forms.CheckBox();
            this.checkBoxLines = new System.Windows.Forms.CheckBox();
            this.checkBoxComponents = new System.Windows.Forms.CheckBox();
            this.groupBoxObjectTypes = new System.Windows.Forms.GroupBox();
            this.groupBoxDesignationConvention.SuspendLayout();
            this.groupBoxSortOrder.SuspendLayout();
            this.groupBoxObjectTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(467, 443);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 12;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(386, 443);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 11;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonNext
            // 
            this.ButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonNext.Location = new System.Drawing.Point(103, 443);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(85, 23);
            this.ButtonNext.TabIndex = 9;
            this.ButtonNext.Text = "~ButtonNext";
            this.ButtonNext.UseVisualStyleBackColor = true;
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonPrevious.Enabled = false;
            this.buttonPrevious.Location = new System.Drawing.Point(12, 443);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(85, 23);
            this.buttonPrevious.TabIndex = 8;
            this.buttonPrevious.Text = "~ButtonPrevious";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            // 
            // groupBoxDesignationConvention
            // 
            this.groupBoxDesignationConvention.Controls.Add(this.checkBoxUserDefined);
            this.groupBoxDesignationConvention.Controls.Add(this.checkBoxElectric);
            this.groupBoxDesignationConvention.Controls.Add(this.checkBoxFluidics);
            this.groupBoxDesignationConvention.Controls.Add(this.checkBoxFree);
            this.groupBoxDesignationConvention.Location = new System.Drawing.Point(12, 94);
            this.groupBoxDesignationConvention.Name = "groupBoxDesignationConvention";
            this.groupBoxDesignationConvention.Size = new System.Drawing.Size(323, 72);
            this.groupBoxDesignationConvention.TabIndex = 1;
            this.groupBoxDesignationConvention.TabStop = false;
            this.groupBoxDesignationConvention.Text = "~LabelDesignationConvention";
            // 
            // checkBoxUserDefined
            // 
            this.checkBoxUserDefined.AutoSize = true;
            this.checkBoxUserDefined.Location = new System.Drawing.Point(6, 46);
            this.checkBoxUserDefined.Name = "checkBoxUserDefined";
            this.checkBoxUserDefined.Size = new System.Drawing.Size(123, 17);
            this.checkBoxUserDefined.TabIndex = 2;
            this.checkBoxUserDefined.Text = "~OptionUserDefined";
            this.checkBoxUserDefined.UseVisualStyleBackColor = true;
            // 
            // checkBoxElectric
            // 
            this.checkBoxElectric.AutoSize = true;
            this.checkBoxElectric.Location = new System.Drawing.Point(172, 46);
            this.checkBoxElectric.Name = "checkBoxElectric";
            this.checkBoxElectric.Size = new System.Drawing.Size(99, 17);
            this.checkBoxElectric.TabIndex = 3;
            this.checkBoxElectric.Text = "~OptionElectric";
            this.checkBoxElectric.UseVisualStyleBackColor = true;
            this.checkBoxElectric.Visible = false;
            // 
            // checkBoxFluidics
            // 
            this.checkBoxFluidics.AutoSize = true;
            this.checkBoxFluidics.Location = new System.Drawing.Point(172, 23);
            this.checkBoxFluidics.Name = "checkBoxFluidics";
            this.checkBoxFluidics.Size = new System.Drawing.Size(99, 17);
            this.checkBoxFluidics.TabIndex = 1;
            this.checkBoxFluidics.Text = "~OptionFluidics";
            this.checkBoxFluidics.UseVisualStyleBackColor = true;
            this.checkBoxFluidics.Visible = false;
            // 
            // checkBoxFree
            // 
            this.checkBoxFree.AutoSize = true;
            this.checkBoxFree.Location = new System.Drawing.Point(6, 23);
            this.checkBoxFree.Name = "checkBoxFree";
            this.checkBoxFree.Size = new System.Drawing.Size(85, 17);
            this.checkBoxFree.TabIndex = 0;
            this.checkBoxFree.Text = "~OptionFree";
            this.checkBoxFree.UseVisualStyleBackColor = true;
            // 
            // groupBoxSortOrder
            // 
            this.groupBoxSortOrder.Controls.Add(this.radioButtonBtRl);
            this.groupBoxSortOrder.Controls.Add(this.radioButtonTbRl);
            this.groupBoxSortOrder.Controls.Add(this.radioButtonRlBt);
            this.groupBoxSortOrder.Controls.Add(this.radioButtonLrBt);
            this.groupBoxSortOrder.Controls.Add(this.radioButtonRlTb);
            this.groupBoxSortOrder.Controls.Add(this.radioButtonBtLr);
            this.groupBoxSortOrder.Controls.Add(this.radioButtonTbLr);
            this.groupBoxSortOrder.Controls.Add(this.radioButtonLrTb);
            this.groupBoxSortOrder.Location = new System.Drawing.Point(12, 299);
            this.groupBoxSortOrder.Name = "groupBoxSoerOrder";
            this.groupBoxSortOrder.Size = new System.Drawing.Size(530, 88);
            this.groupBoxSortOrder.TabIndex = 7;
            this.groupBoxSortOrder.TabStop = false;
            this.groupBoxSortOrder.Text = "~LabelSortDirection";
            // 
            // radioButtonBtRl
            // 
            this.radioButtonBtRl.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonBtRl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonBtRl.Image = global::EvviVan.Properties.Resources.sort_order_btrl;
            this.radioButtonBtRl.Location = new System.Drawing.Point(468, 19);
            this.radioButtonBtRl.Name = "radioButtonBtRl";
            this.radioButtonBtRl.Size = new System.Drawing.Size(54, 54);
            this.radioButtonBtRl.TabIndex = 7;
            this.radioButtonBtRl.TabStop = true;
            this.radioButtonBtRl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonBtRl.UseVisualStyleBackColor = true;
            // 
            // radioButtonTbRl
            // 
            this.radioButtonTbRl.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonTbRl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonTbRl.Image = global::EvviVan.Properties.Resources.sort_order_tbrl;
            this.radioButtonTbRl.Location = new System.Drawing.Point(336, 19);
            this.radioButtonTbRl.Name = "radioButtonTbRl";
            this.radioButtonTbRl.Size = new System.Drawing.Size(54, 54);
            this.radioButtonTbRl.TabIndex = 5;
            this.radioButtonTbRl.TabStop = true;
            this.radioButtonTbRl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonTbRl.UseVisualStyleBackColor = true;
            // 
            // radioButtonRlBt
            // 
            this.radioButtonRlBt.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonRlBt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonRlBt.Image = global::EvviVan.Properties.Resources.sort_order_rlbt;
            this.radioButtonRlBt.Location = new System.Drawing.Point(402, 19);
            this.radioButtonRlBt.Name = "radioButtonRlBt";
            this.radioButtonRlBt.Size = new System.Drawing.Size(54, 54);
            this.radioButtonRlBt.TabIndex = 6;
            this.radioButtonRlBt.TabStop = true;
            this.radioButtonRlBt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonRlBt.UseVisualStyleBackColor = true;
            // 
            // radioButtonLrBt
            // 
            this.radioButtonLrBt.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonLrBt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonLrBt.Image = global::EvviVan.Properties.Resources.sort_order_lrbt;
            this.radioButtonLrBt.Location = new System.Drawing.Point(138, 19);
            this.radioButtonLrBt.Name = "radioButtonLrBt";
            this.radioButtonLrBt.Size = new System.Drawing.Size(54, 54);
            this.radioButtonLrBt.TabIndex = 2;
            this.radioButtonLrBt.TabStop = true;
            this.radioButtonLrBt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonLrBt.UseVisualStyleBackColor = true;
            // 
            // radioButtonRlTb
            // 
            this.radioButtonRlTb.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonRlTb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonRlTb.Image = global::EvviVan.Properties.Resources.sort_order_rltb;
            this.radioButtonRlTb.Location = new System.Drawing.Point(270, 19);
            this.radioButtonRlTb.Name = "radioButtonRlTb";
            this.radioButtonRlTb.Size = new System.Drawing.Size(54, 54);
            this.radioButtonRlTb.TabIndex = 4;
            this.radioButtonRlTb.TabStop = true;
            this.radioButtonRlTb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonRlTb.UseVisualStyleBackColor = true;
            // 
            // radioButtonBtLr
            // 
            this.radioButtonBtLr.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonBtLr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonBtLr.Image = global::EvviVan.Properties.Resources.sort_order_btlr;
            this.radioButtonBtLr.Location = new System.Drawing.Point(204, 19);
            this.radioButtonBtLr.Name = "radioButtonBtLr";
            this.radioButtonBtLr.Size = new System.Drawing.Size(54, 54);
            this.radioButtonBtLr.TabIndex = 3;
            this.radioButtonBtLr.TabStop = true;
            this.radioButtonBtLr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonBtLr.UseVisualStyleBackColor = true;
            // 
            // radioButtonTbLr
            // 
            this.radioButtonTbLr.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonTbLr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonTbLr.Image = global::EvviVan.Properties.Resources.sort_order_tblr;
            this.radioButtonTbLr.Location = new System.Drawing.Point(72, 19);
            this.radioButtonTbLr.Name = "radioButtonTbLr";
            this.radioButtonTbLr.Size = new System.Drawing.Size(54, 54);
            this.radioButtonTbLr.TabIndex = 1;
            this.radioButtonTbLr.TabStop = true;
            this.radioButtonTbLr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonTbLr.UseVisualStyleBackColor = true;
            // 
            // radioButtonLrTb
            // 
            this.radioButtonLrTb.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonLrTb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonLrTb.Image = global::EvviVan.Properties.Resources.sort_order_lrtb;
            this.radioButtonLrTb.Location = new System.Drawing.Point(6, 19);
            this.radioButtonLrTb.Name = "radioButtonLrTb";
            this.radioButtonLrTb.Size = new System.Drawing.Size(54, 54);
            this.radioButtonLrTb.TabIndex = 0;
            this.radioButtonLrTb.TabStop = true;
            this.radioButtonLrTb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButtonLrTb.UseVisualStyleBackColor = true;
            // 
            // ButtonFinish
            // 
            this.ButtonFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFinish.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonFinish.Enabled = false;
            this.ButtonFinish.Location = new System.Drawing.Point(249, 443);
            this.ButtonFinish.Name = "ButtonFinish";
            this.ButtonFinish.Size = new System.Drawing.Size(131, 23);
            this.ButtonFinish.TabIndex = 10;
            this.ButtonFinish.Text = "~ButtonFinish";
            this.ButtonFinish.UseVisualStyleBackColor = true;
            this.ButtonFinish.Click += new System.EventHandler(this.ButtonFinish_Click);
            // 
            // checkBoxOnlyUndesignated
            // 
            this.checkBoxOnlyUndesignated.AutoSize = true;
            this.checkBoxOnlyUndesignated.Location = new System.Drawing.Point(18, 185);
            this.checkBoxOnlyUndesignated.Name = "checkBoxOnlyUndesignated";
            this.checkBoxOnlyUndesignated.Size = new System.Drawing.Size(200, 17);
            this.checkBoxOnlyUndesignated.TabIndex = 2;
            this.checkBoxOnlyUndesignated.Text = "~OptionRenumberOnlyUndesignated";
            this.checkBoxOnlyUndesignated.UseVisualStyleBackColor = true;
            // 
            // checkBoxFirstPrimary
            // 
            this.checkBoxFirstPrimary.AutoSize = true;
            this.checkBoxFirstPrimary.Location = new System.Drawing.Point(18, 231);
            this.checkBoxFirstPrimary.Name = "checkBoxFirstPrimary";
            this.checkBoxFirstPrimary.Size = new System.Drawing.Size(246, 17);
            this.checkBoxFirstPrimary.TabIndex = 4;
            this.checkBoxFirstPrimary.Text = "~OptionRenumberFirstPrimaryThenSubObjects";
            this.checkBoxFirstPrimary.UseVisualStyleBackColor = true;
            // 
            // checkBoxOnlyPartsLists
            // 
            this.checkBoxOnlyPartsLists.AutoSize = true;
            this.checkBoxOnlyPartsLists.Location = new System.Drawing.Point(18, 208);
            this.checkBoxOnlyPartsLists.Name = "checkBoxOnlyPartsLists";
            this.checkBoxOnlyPartsLists.Size = new System.Drawing.Size(215, 17);
            this.checkBoxOnlyPartsLists.TabIndex = 3;
            this.checkBoxOnlyPartsLists.Text = "~OptionRenumberOnlyPartsListsObjects";
            this.checkBoxOnlyPartsLists.UseVisualStyleBackColor = true;
            // 
            // textBoxFilterMask
            // 
            this.textBoxFilterMask.Location = new System.Drawing.Point(139, 262);
            this.textBoxFilterMask.Name = "textBoxFilterMask";
            this.textBoxFilterMask.Size = new System.Drawing.Size(85, 20);
            this.textBoxFilterMask.TabIndex = 6;
            // 
            // checkBoxFilterMask
            // 
            this.checkBoxFilterMask.AutoSize = true;
            this.checkBoxFilterMask.Location = new System.Drawing.Point(18, 264);
            this.checkBoxFilterMask.Name = "checkBoxFilterMask";
            this.checkBoxFilterMask.Size = new System.Drawing.Size(115, 17);
            this.checkBoxFilterMask.TabIndex = 5;
            this.checkBoxFilterMask.Text = "~LabelSearchFilter";
            this.checkBoxFilterMask.UseVisualStyleBackColor = true;
            this.checkBoxFilterMask.CheckedChanged += new System.EventHandler(this.CheckBoxFilterMask_CheckedChanged);
            // 
            // checkBoxLines
            // 
            this.checkBoxLines.AutoSize = true;
            this.checkBoxLines.Location = new System.Drawing.Point(6, 42);
            this.checkBoxLines.Name = "checkBoxLines";
            this.checkBoxLines.Size = new System.Drawing.Size(192, 17);
            this.checkBoxLines.TabIndex = 2;
            this.checkBoxLines.Text = "~OptionRenumberConnectionLines";
            this.checkBoxLines.UseVisualStyleBackColor = true;
            this.checkBoxLines.CheckedChanged += new System.EventHandler(this.CheckBoxObjectTypes_CheckedChanged);
            // 
            // checkBoxComponents
            // 
            this.checkBoxComponents.AutoSize = true;
            this.checkBoxComponents.Checked = true;
            this.checkBoxComponents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxComponents.Location = new System.Drawing.Point(6, 19);
            this.checkBoxComponents.Name = "checkBoxComponents";
            this.checkBoxComponents.Size = new System.Drawing.Size(172, 17);
            this.checkBoxComponents.TabIndex = 1;
            this.checkBoxComponents.Text = "~OptionRenumberComponents";
            this.checkBoxComponents.UseVisualStyleBackColor = true;
            this.checkBoxComponents.CheckedChanged += new System.EventHandler(this.CheckBoxObjectTypes_CheckedChanged);
            // 
            // groupBoxObjectTypes
            // 
            this.groupBoxObjectTypes.Controls.Add(this.checkBoxComponents);
            this.groupBoxObjectTypes.Controls.Add(this.checkBoxLines);
            this.groupBoxObjectTypes.Location = new System.Drawing.Point(12, 12);
            this.groupBoxObjectTypes.Name = "groupBoxObjectTypes";
            this.groupBoxObjectTypes.Size = new System.Drawing.Size(323, 72);
            this.groupBoxObjectTypes.TabIndex = 0;
            this.groupBoxObjectTypes.TabStop = false;
            this.groupBoxObjectTypes.Text = "~LabelObjectTypes";
            // 
            // RenumberDesignationsDialog
            // 
            this.AcceptButton = this.ButtonNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(554, 478);
            this.Controls.Add(this.groupBoxObjectTypes);
            this.Controls.Add(this.checkBoxFilterMask);
            this.Controls.Add(this.textBoxFilterMask);
            this.Controls.Add(this.checkBoxOnlyPartsLists);
            this.Controls.Add(this.checkBoxFirstPrimary);
            this.Controls.Add(this.checkBoxOnlyUndesignated);
            this.Controls.Add(this.ButtonFinish);
            this.Controls.Add(this.groupBoxSortOrder);
            this.Controls.Add(this.groupBoxDesignationConvention);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenumberDesignationsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~TitleRenumberDesignations";
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.groupBoxDesignationConvention.ResumeLayout(false);
            this.groupBoxDesignationConvention.PerformLayout();
            this.groupBoxSortOrder.ResumeLayout(false);
            this.groupBoxObjectTypes.ResumeLayout(false);
            this.groupBoxObjectTypes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Button buttonHelp;
        public System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.Button ButtonNext;
        public System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.GroupBox groupBoxDesignationConvention;
        private System.Windows.Forms.GroupBox groupBoxSortOrder;
        private System.Windows.Forms.RadioButton radioButtonTbLr;
        private System.Windows.Forms.RadioButton radioButtonLrTb;
        private System.Windows.Forms.RadioButton radioButtonRlTb;
        private System.Windows.Forms.RadioButton radioButtonBtLr;
        private System.Windows.Forms.RadioButton radioButtonLrBt;
        private System.Windows.Forms.RadioButton radioButtonRlBt;
        private System.Windows.Forms.RadioButton radioButtonBtRl;
        private System.Windows.Forms.RadioButton radioButtonTbRl;
        public System.Windows.Forms.Button ButtonFinish;
        private System.Windows.Forms.CheckBox checkBoxFree;
        private System.Windows.Forms.CheckBox checkBoxUserDefined;
        private System.Windows.Forms.CheckBox checkBoxElectric;
        private System.Windows.Forms.CheckBox checkBoxFluidics;
        private System.Windows.Forms.CheckBox checkBoxOnlyUndesignated;
        private System.Windows.Forms.CheckBox checkBoxFirstPrimary;
        private System.Windows.Forms.CheckBox checkBoxOnlyPartsLists;
        private System.Windows.Forms.TextBox textBoxFilterMask;
        private System.Windows.Forms.CheckBox checkBoxFilterMask;
        private System.Windows.Forms.CheckBox checkBoxLines;
        private System.Windows.Forms.CheckBox checkBoxComponents;
        private System.Windows.Forms.GroupBox groupBoxObjectTypes;
    }
}
