namespace ValdeVan.EvviVan.FlexList.Controls
{
    partial class QuickViewCustomizingControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelContent = new System.Windows.Forms.Panel();
            this.m_PreviewControl = new ValdeVan.EvviVan.Table.Controls.TableView();
            this.labelPreview = new System.Windows.Forms.Label();
            this.groupBoxLinesPerPage = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.numericUpDownLinesPerPage = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLinesPerPages = new System.Windows.Forms.CheckBox();
            this.groupBoxLineAndCellSpaces = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAdditionalCellSpacing = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelAdditionalLineSpacing = new System.Windows.Forms.Label();
            this.numericUpDownAdditionalCellSpacing = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAdditionalLineSpacing = new System.Windows.Forms.NumericUpDown();
            this.groupBoxFontSetting = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFontSize = new System.Windows.Forms.Label();
            this.numericUpDownFontSizeFactor = new System.Windows.Forms.NumericUpDown();
            this.panelContent.SuspendLayout();
            this.groupBoxLinesPerPage.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBoxLineAndCellSpaces.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxFontSetting.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.m_PreviewControl);
            this.panelContent.Controls.Add(this.labelPreview);
            this.panelContent.Controls.Add(this.groupBoxLinesPerPage);
            this.panelContent.Controls.Add(this.groupBoxLineAndCellSpaces);
            this.panelContent.Controls.Add(this.groupBoxFontSetting);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(550, 300);
            this.panelContent.TabIndex = 0;
            // 
            // m_PreviewControl
            // 
            this.m_PreviewControl.AllowDrop = true;
            this.m_PreviewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_PreviewControl.AutoScroll = true;
            this.m_PreviewControl.AutoScrollMinSize = new System.Drawing.Size(226, 266);
            this.m_PreviewControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_PreviewControl.GridColor = System.Drawing.Color.LightGray;
            this.m_PreviewControl.Location = new System.Drawing.Point(313, 19);
            this.m_PreviewControl.MinimumSize = new System.Drawing.Size(100, 100);
            this.m_PreviewControl.Name = "m_PreviewControl";
            this.m_PreviewControl.Size = new System.Drawing.Size(230, 270);
            this.m_PreviewControl.TabIndex = 5;
            this.m_PreviewControl.UnevenBackColor = true;
            this.m_PreviewControl.UnevenBackColorEveryXRows = 10;
            this.m_PreviewControl.UnevenBackColorStartingRow = 10;
            this.m_PreviewControl.ZoomKey = System.Windows.Forms.Keys.Control;
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(313, 3);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(78, 13);
            this.labelPreview.TabIndex = 4;
            this.labelPreview.Text = "~LabelPreview";
            // 
            // groupBoxLinesPerPage
            // 
            this.groupBoxLinesPerPage.Controls.Add(this.panel5);
            this.groupBoxLinesPerPage.Location = new System.Drawing.Point(6, 158);
            this.groupBoxLinesPerPage.Name = "groupBoxLinesPerPage";
            this.groupBoxLinesPerPage.Size = new System.Drawing.Size(301, 55);
            this.groupBoxLinesPerPage.TabIndex = 3;
            this.groupBoxLinesPerPage.TabStop = false;
            this.groupBoxLinesPerPage.Text = "~LayoutOnSeveralPages";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.numericUpDownLinesPerPage);
            this.panel5.Controls.Add(this.checkBoxLinesPerPages);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(295, 36);
            this.panel5.TabIndex = 0;
            // 
            // numericUpDownLinesPerPage
            // 
            this.numericUpDownLinesPerPage.Enabled = false;
            this.numericUpDownLinesPerPage.Location = new System.Drawing.Point(208, 8);
            this.numericUpDownLinesPerPage.Name = "numericUpDownLinesPerPage";
            this.numericUpDownLinesPerPage.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownLinesPerPage.TabIndex = 1;
            this.numericUpDownLinesPerPage.ValueChanged += new System.EventHandler(this.numericUpDownLinesPerPage_ValueChanged);
            // 
            // checkBoxLinesPerPages
            // 
            this.checkBoxLinesPerPages.AutoSize = true;
            this.checkBoxLinesPerPages.Location = new System.Drawing.Point(5, 9);
            this.checkBoxLinesPerPages.Name = "checkBoxLinesPerPages";
            this.checkBoxLinesPerPages.Size = new System.Drawing.Size(130, 17);
            this.checkBoxLinesPerPages.TabIndex = 0;
            this.checkBoxLinesPerPages.Text = "~OptionLinesPerPage";
            this.checkBoxLinesPerPages.UseVisualStyleBackColor = true;
            this.checkBoxLinesPerPages.CheckedChanged += new System.EventHandler(this.checkBoxLinesPerPages_CheckedChanged);
            // 
            // groupBoxLineAndCellSpaces
            // 
            this.groupBoxLineAndCellSpaces.Controls.Add(this.panel1);
            this.groupBoxLineAndCellSpaces.Location = new System.Drawing.Point(6, 72);
            this.groupBoxLineAndCellSpaces.Name = "groupBoxLineAndCellSpaces";
            this.groupBoxLineAndCellSpaces.Size = new System.Drawing.Size(301, 80);
            this.groupBoxLineAndCellSpaces.TabIndex = 2;
            this.groupBoxLineAndCellSpaces.TabStop = false;
            this.groupBoxLineAndCellSpaces.Text = "~LabelLineandCellSpacing";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelAdditionalCellSpacing);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelAdditionalLineSpacing);
            this.panel1.Controls.Add(this.numericUpDownAdditionalCellSpacing);
            this.panel1.Controls.Add(this.numericUpDownAdditionalLineSpacing);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 61);
            this.panel1.TabIndex = 0;
            // 
            // labelAdditionalCellSpacing
            // 
            this.labelAdditionalCellSpacing.AutoSize = true;
            this.labelAdditionalCellSpacing.Location = new System.Drawing.Point(3, 35);
            this.labelAdditionalCellSpacing.Name = "labelAdditionalCellSpacing";
            this.labelAdditionalCellSpacing.Size = new System.Drawing.Size(143, 13);
            this.labelAdditionalCellSpacing.TabIndex = 5;
            this.labelAdditionalCellSpacing.Text = "~AdditionalTableCellSpacing";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(261, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "%";
            // 
            // labelAdditionalLineSpacing
            // 
            this.labelAdditionalLineSpacing.AutoSize = true;
            this.labelAdditionalLineSpacing.Location = new System.Drawing.Point(3, 9);
            this.labelAdditionalLineSpacing.Name = "labelAdditionalLineSpacing";
            this.labelAdditionalLineSpacing.Size = new System.Drawing.Size(172, 13);
            this.labelAdditionalLineSpacing.TabIndex = 2;
            this.labelAdditionalLineSpacing.Text = "~LabelAdditionalTableLineSpacing";
            // 
            // numericUpDownAdditionalCellSpacing
            // 
            this.numericUpDownAdditionalCellSpacing.Location = new System.Drawing.Point(208, 33);
            this.numericUpDownAdditionalCellSpacing.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAdditionalCellSpacing.Name = "numericUpDownAdditionalCellSpacing";
            this.numericUpDownAdditionalCellSpacing.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownAdditionalCellSpacing.TabIndex = 1;
            this.numericUpDownAdditionalCellSpacing.ValueChanged += new System.EventHandler(this.numericUpDownAdditionalCellSpacing_ValueChanged);
            // 
            // numericUpDownAdditionalLineSpacing
            // 
            this.numericUpDownAdditionalLineSpacing.Location = new System.Drawing.Point(208, 7);
            this.numericUpDownAdditionalLineSpacing.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAdditionalLineSpacing.Name = "numericUpDownAdditionalLineSpacing";
            this.numericUpDownAdditionalLineSpacing.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownAdditionalLineSpacing.TabIndex = 0;
            this.numericUpDownAdditionalLineSpacing.ValueChanged += new System.EventHandler(this.numericUpDownAdditionalLineSpacing_ValueChanged);
            // 
            // groupBoxFontSetting
            // 
            this.groupBoxFontSetting.Controls.Add(this.panel4);
            this.groupBoxFontSetting.Location = new System.Drawing.Point(6, 14);
            this.groupBoxFontSetting.Name = "groupBoxFontSetting";
            this.groupBoxFontSetting.Size = new System.Drawing.Size(301, 52);
            this.groupBoxFontSetting.TabIndex = 0;
            this.groupBoxFontSetting.TabStop = false;
            this.groupBoxFontSetting.Text = "~LabelTableProperties";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.labelFontSize);
            this.panel4.Controls.Add(this.numericUpDownFontSizeFactor);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(295, 33);
            this.panel4.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(261, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "%";
            // 
            // labelFontSize
            // 
            this.labelFontSize.AutoSize = true;
            this.labelFontSize.Location = new System.Drawing.Point(3, 8);
            this.labelFontSize.Name = "labelFontSize";
            this.labelFontSize.Size = new System.Drawing.Size(81, 13);
            this.labelFontSize.TabIndex = 5;
            this.labelFontSize.Text = "~LabelFontSize";
            // 
            // numericUpDownFontSizeFactor
            // 
            this.numericUpDownFontSizeFactor.Location = new System.Drawing.Point(208, 6);
            this.numericUpDownFontSizeFactor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownFontSizeFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFontSizeFactor.Name = "numericUpDownFontSizeFactor";
            this.numericUpDownFontSizeFactor.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownFontSizeFactor.TabIndex = 4;
            this.numericUpDownFontSizeFactor.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownFontSizeFactor.ValueChanged += new System.EventHandler(this.numericUpDownFontSizeFactor_ValueChanged);
            // 
            // QuickViewCustomizingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContent);
            this.MinimumSize = new System.Drawing.Size(550, 300);
            this.Name = "QuickViewCustomizingControl";
            this.Size = new System.Drawing.Size(550, 300);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.groupBoxLinesPerPage.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBoxLineAndCellSpaces.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxFontSetting.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.GroupBox groupBoxFontSetting;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBoxLinesPerPage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.NumericUpDown numericUpDownLinesPerPage;
        private System.Windows.Forms.CheckBox checkBoxLinesPerPages;
        private System.Windows.Forms.GroupBox groupBoxLineAndCellSpaces;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAdditionalCellSpacing;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelAdditionalLineSpacing;
        private System.Windows.Forms.NumericUpDown numericUpDownAdditionalCellSpacing;
        private System.Windows.Forms.NumericUpDown numericUpDownAdditionalLineSpacing;
        private ValdeVan.EvviVan.Table.Controls.TableView m_PreviewControl;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelFontSize;
        private System.Windows.Forms.NumericUpDown numericUpDownFontSizeFactor;
    }
}
