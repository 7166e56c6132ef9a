namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    partial class TabTitleBlockTemplateControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonBrowseForTitleBlockTemplate = new System.Windows.Forms.Button();
            this.textBoxCustomTitleBlockTemplate = new System.Windows.Forms.TextBox();
            this.radioButtonCustomTitleBlockTemplate = new System.Windows.Forms.RadioButton();
            this.radioButtonBuiltInTitleBlockTemplate = new System.Windows.Forms.RadioButton();
            this.comboBoxBuiltInTitleBlockTemplates = new System.Windows.Forms.ComboBox();
            this.labelPreview = new System.Windows.Forms.Label();
            this.tableViewTitleBlockTemplatePreview = new ValdeVan.EvviVan.Table.Controls.TableView();
            this.panelMain = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.buttonBrowseForTitleBlockTemplate);
            this.groupBox1.Controls.Add(this.textBoxCustomTitleBlockTemplate);
            this.groupBox1.Controls.Add(this.radioButtonCustomTitleBlockTemplate);
            this.groupBox1.Controls.Add(this.radioButtonBuiltInTitleBlockTemplate);
            this.groupBox1.Controls.Add(this.comboBoxBuiltInTitleBlockTemplates);
            this.groupBox1.Location = new System.Drawing.Point(3, 16);
            this.groupBox1.MaximumSize = new System.Drawing.Size(400, 158);
            this.groupBox1.MinimumSize = new System.Drawing.Size(350, 158);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 158);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~LabelTitleBlockTemplate";
            // 
            // buttonBrowseForTitleBlockTemplate
            // 
            this.buttonBrowseForTitleBlockTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseForTitleBlockTemplate.Location = new System.Drawing.Point(261, 126);
            this.buttonBrowseForTitleBlockTemplate.Name = "buttonBrowseForTitleBlockTemplate";
            this.buttonBrowseForTitleBlockTemplate.Size = new System.Drawing.Size(115, 23);
            this.buttonBrowseForTitleBlockTemplate.TabIndex = 31;
            this.buttonBrowseForTitleBlockTemplate.Text = "~ButtonBrowse";
            this.buttonBrowseForTitleBlockTemplate.UseVisualStyleBackColor = true;
            // 
            // textBoxCustomTitleBlockTemplate
            // 
            this.textBoxCustomTitleBlockTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomTitleBlockTemplate.Location = new System.Drawing.Point(35, 102);
            this.textBoxCustomTitleBlockTemplate.Name = "textBoxCustomTitleBlockTemplate";
            this.textBoxCustomTitleBlockTemplate.Size = new System.Drawing.Size(341, 20);
            this.textBoxCustomTitleBlockTemplate.TabIndex = 30;
            // 
            // radioButtonCustomTitleBlockTemplate
            // 
            this.radioButtonCustomTitleBlockTemplate.AutoSize = true;
            this.radioButtonCustomTitleBlockTemplate.Location = new System.Drawing.Point(19, 79);
            this.radioButtonCustomTitleBlockTemplate.Name = "radioButtonCustomTitleBlockTemplate";
            this.radioButtonCustomTitleBlockTemplate.Size = new System.Drawing.Size(142, 17);
            this.radioButtonCustomTitleBlockTemplate.TabIndex = 29;
            this.radioButtonCustomTitleBlockTemplate.Text = "~OptionCustomTemplate";
            this.radioButtonCustomTitleBlockTemplate.UseVisualStyleBackColor = true;
            // 
            // radioButtonBuiltInTitleBlockTemplate
            // 
            this.radioButtonBuiltInTitleBlockTemplate.AutoSize = true;
            this.radioButtonBuiltInTitleBlockTemplate.Checked = true;
            this.radioButtonBuiltInTitleBlockTemplate.Location = new System.Drawing.Point(19, 24);
            this.radioButtonBuiltInTitleBlockTemplate.Name = "radioButtonBuiltInTitleBlockTemplate";
            this.radioButtonBuiltInTitleBlockTemplate.Size = new System.Drawing.Size(136, 17);
            this.radioButtonBuiltInTitleBlockTemplate.TabIndex = 28;
            this.radioButtonBuiltInTitleBlockTemplate.TabStop = true;
            this.radioButtonBuiltInTitleBlockTemplate.Text = "~OptionBuiltInTemplate";
            this.radioButtonBuiltInTitleBlockTemplate.UseVisualStyleBackColor = true;
            // 
            // comboBoxBuiltInTitleBlockTemplates
            // 
            this.comboBoxBuiltInTitleBlockTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBuiltInTitleBlockTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBuiltInTitleBlockTemplates.FormattingEnabled = true;
            this.comboBoxBuiltInTitleBlockTemplates.Location = new System.Drawing.Point(35, 47);
            this.comboBoxBuiltInTitleBlockTemplates.Name = "comboBoxBuiltInTitleBlockTemplates";
            this.comboBoxBuiltInTitleBlockTemplates.Size = new System.Drawing.Size(341, 21);
            this.comboBoxBuiltInTitleBlockTemplates.TabIndex = 26;
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(409, 6);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(78, 13);
            this.labelPreview.TabIndex = 31;
            this.labelPreview.Text = "~LabelPreview";
            // 
            // tableViewTitleBlockTemplatePreview
            // 
            this.tableViewTitleBlockTemplatePreview.AllowDrop = true;
            this.tableViewTitleBlockTemplatePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableViewTitleBlockTemplatePreview.AutoScroll = true;
            this.tableViewTitleBlockTemplatePreview.AutoScrollMinSize = new System.Drawing.Size(1000, 1000);
            this.tableViewTitleBlockTemplatePreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableViewTitleBlockTemplatePreview.Location = new System.Drawing.Point(409, 22);
            this.tableViewTitleBlockTemplatePreview.MinimumSize = new System.Drawing.Size(100, 100);
            this.tableViewTitleBlockTemplatePreview.Name = "tableViewTitleBlockTemplatePreview";
            this.tableViewTitleBlockTemplatePreview.Size = new System.Drawing.Size(180, 152);
            this.tableViewTitleBlockTemplatePreview.TabIndex = 30;
            this.tableViewTitleBlockTemplatePreview.ViewOffsetX = 20;
            this.tableViewTitleBlockTemplatePreview.ViewOffsetY = 20;
            this.tableViewTitleBlockTemplatePreview.ZoomFactor = 1D;
            this.tableViewTitleBlockTemplatePreview.ZoomKey = System.Windows.Forms.Keys.Control;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.groupBox1);
            this.panelMain.Controls.Add(this.labelPreview);
            this.panelMain.Controls.Add(this.tableViewTitleBlockTemplatePreview);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(600, 184);
            this.panelMain.TabIndex = 32;
            // 
            // TabTitleBlockTemplateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.MinimumSize = new System.Drawing.Size(600, 180);
            this.Name = "TabTitleBlockTemplateControl";
            this.Size = new System.Drawing.Size(600, 184);
            this.Load += new System.EventHandler(this.UserControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonBrowseForTitleBlockTemplate;
        private System.Windows.Forms.TextBox textBoxCustomTitleBlockTemplate;
        private System.Windows.Forms.RadioButton radioButtonCustomTitleBlockTemplate;
        private System.Windows.Forms.RadioButton radioButtonBuiltInTitleBlockTemplate;
        private System.Windows.Forms.ComboBox comboBoxBuiltInTitleBlockTemplates;
        private ValdeVan.EvviVan.Table.Controls.TableView tableViewTitleBlockTemplatePreview;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.Panel panelMain;
    }
}
