namespace MivoTia
{
    partial class FormDiagramDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxTextColumns = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelTextColumns = new System.Windows.Forms.TableLayoutPanel();
            this.labelTextColumnCount = new System.Windows.Forms.Label();
            this.textBoxTextColumnWidth = new System.Windows.Forms.TextBox();
            this.labelTextColumnWidth = new System.Windows.Forms.Label();
            this.textBoxTextColumnCount = new System.Windows.Forms.TextBox();
            this.groupBoxDiagramColumns = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelDiagramColumns = new System.Windows.Forms.TableLayoutPanel();
            this.buttonColor = new System.Windows.Forms.Button();
            this.labelDiagramColumnCount = new System.Windows.Forms.Label();
            this.panelColor = new System.Windows.Forms.Panel();
            this.textBoxDiagramColumnCount = new System.Windows.Forms.TextBox();
            this.labelColor = new System.Windows.Forms.Label();
            this.labelDiagramColumnWidth = new System.Windows.Forms.Label();
            this.textBoxDiagramColumnWidth = new System.Windows.Forms.TextBox();
            this.textBoxSeparator = new System.Windows.Forms.TextBox();
            this.checkBoxSeparator = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxRowHeight = new System.Windows.Forms.TextBox();
            this.labelRowHeight = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.tableLayoutPanelRowHeight = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxBeginSeparation = new System.Windows.Forms.TextBox();
            this.comboBoxRowHeightUnit = new MivoTia._c300_();
            this.comboBoxDiagramColumnWidthUnit = new MivoTia._c300_();
            this.comboBoxTextColumnWidthUnit = new MivoTia._c300_();
            this.groupBoxTextColumns.SuspendLayout();
            this.tableLayoutPanelTextColumns.SuspendLayout();
            this.groupBoxDiagramColumns.SuspendLayout();
            this.tableLayoutPanelDiagramColumns.SuspendLayout();
            this.tableLayoutPanelRowHeight.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTextColumns
            // 
            this.groupBoxTextColumns.Controls.Add(this.tableLayoutPanelTextColumns);
            this.groupBoxTextColumns.Location = new System.Drawing.Point(12, 12);
            this.groupBoxTextColumns.Name = "groupBoxTextColumns";
            this.groupBoxTextColumns.Size = new System.Drawing.Size(199, 83);
            this.groupBoxTextColumns.TabIndex = 0;
            this.groupBoxTextColumns.TabStop = false;
            this.groupBoxTextColumns.Text = "~LabelTextColumns";
            // 
            // tableLayoutPanelTextColumns
            // 
            this.tableLayoutPanelTextColumns.ColumnCount = 4;
            this.tableLayoutPanelTextColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTextColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTextColumns.Controls.Add(this.labelTextColumnCount, 0, 0);
            this.tableLayoutPanelTextColumns.Controls.Add(this.textBoxTextColumnWidth, 1, 1);
            this.tableLayoutPanelTextColumns.Controls.Add(this.labelTextColumnWidth, 0, 1);
            this.tableLayoutPanelTextColumns.Controls.Add(this.textBoxTextColumnCount, 1, 0);
            this.tableLayoutPanelTextColumns.Controls.Add(this.comboBoxTextColumnWidthUnit, 2, 1);
            this.tableLayoutPanelTextColumns.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanelTextColumns.Name = "tableLayoutPanelTextColumns";
            this.tableLayoutPanelTextColumns.RowCount = 3;
            this.tableLayoutPanelTextColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTextColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTextColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTextColumns.Size = new System.Drawing.Size(187, 58);
            this.tableLayoutPanelTextColumns.TabIndex = 0;
            // 
            // labelTextColumnCount
            // 
            this.labelTextColumnCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelTextColumnCount.AutoSize = true;
            this.labelTextColumnCount.Location = new System.Drawing.Point(3, 6);
            this.labelTextColumnCount.Name = "labelTextColumnCount";
            this.labelTextColumnCount.Size = new System.Drawing.Size(77, 13);
            this.labelTextColumnCount.TabIndex = 0;
            this.labelTextColumnCount.Text = "~LabelNumber";
            // 
            // textBoxTextColumnWidth
            // 
            this.textBoxTextColumnWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTextColumnWidth.Location = new System.Drawing.Point(86, 29);
            this.textBoxTextColumnWidth.Name = "textBoxTextColumnWidth";
            this.textBoxTextColumnWidth.Size = new System.Drawing.Size(54, 20);
            this.textBoxTextColumnWidth.TabIndex = 1;
            // 
            // labelTextColumnWidth
            // 
            this.labelTextColumnWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelTextColumnWidth.AutoSize = true;
            this.labelTextColumnWidth.Location = new System.Drawing.Point(12, 33);
            this.labelTextColumnWidth.Name = "labelTextColumnWidth";
            this.labelTextColumnWidth.Size = new System.Drawing.Size(68, 13);
            this.labelTextColumnWidth.TabIndex = 2;
            this.labelTextColumnWidth.Text = "~LabelWidth";
            // 
            // textBoxTextColumnCount
            // 
            this.textBoxTextColumnCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTextColumnCount.Location = new System.Drawing.Point(86, 3);
            this.textBoxTextColumnCount.Name = "textBoxTextColumnCount";
            this.textBoxTextColumnCount.Size = new System.Drawing.Size(54, 20);
            this.textBoxTextColumnCount.TabIndex = 0;
            // 
            // groupBoxDiagramColumns
            // 
            this.groupBoxDiagramColumns.Controls.Add(this.tableLayoutPanelDiagramColumns);
            this.groupBoxDiagramColumns.Location = new System.Drawing.Point(217, 12);
            this.groupBoxDiagramColumns.Name = "groupBoxDiagramColumns";
            this.groupBoxDiagramColumns.Size = new System.Drawing.Size(269, 164);
            this.groupBoxDiagramColumns.TabIndex = 1;
            this.groupBoxDiagramColumns.TabStop = false;
            this.groupBoxDiagramColumns.Text = "~LabelDiagramColumns";
            // 
            // tableLayoutPanelDiagramColumns
            // 
            this.tableLayoutPanelDiagramColumns.ColumnCount = 4;
            this.tableLayoutPanelDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.buttonColor, 2, 2);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.labelDiagramColumnCount, 0, 0);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.panelColor, 1, 2);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.textBoxDiagramColumnCount, 1, 0);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.labelColor, 0, 2);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.labelDiagramColumnWidth, 0, 1);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.textBoxDiagramColumnWidth, 1, 1);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.textBoxSeparator, 1, 3);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.checkBoxSeparator, 0, 3);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.label1, 2, 3);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.comboBoxDiagramColumnWidthUnit, 2, 1);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanelDiagramColumns.Controls.Add(this.textBoxBeginSeparation, 1, 4);
            this.tableLayoutPanelDiagramColumns.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanelDiagramColumns.Name = "tableLayoutPanelDiagramColumns";
            this.tableLayoutPanelDiagramColumns.RowCount = 5;
            this.tableLayoutPanelDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDiagramColumns.Size = new System.Drawing.Size(257, 135);
            this.tableLayoutPanelDiagramColumns.TabIndex = 0;
            // 
            // buttonColor
            // 
            this.buttonColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonColor.AutoSize = true;
            this.buttonColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonColor.Location = new System.Drawing.Point(206, 56);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(26, 23);
            this.buttonColor.TabIndex = 3;
            this.buttonColor.Text = "...";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // labelDiagramColumnCount
            // 
            this.labelDiagramColumnCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDiagramColumnCount.AutoSize = true;
            this.labelDiagramColumnCount.Location = new System.Drawing.Point(63, 6);
            this.labelDiagramColumnCount.Name = "labelDiagramColumnCount";
            this.labelDiagramColumnCount.Size = new System.Drawing.Size(77, 13);
            this.labelDiagramColumnCount.TabIndex = 0;
            this.labelDiagramColumnCount.Text = "~LabelNumber";
            // 
            // panelColor
            // 
            this.panelColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelColor.BackColor = System.Drawing.Color.White;
            this.panelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColor.Location = new System.Drawing.Point(146, 57);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(54, 20);
            this.panelColor.TabIndex = 6;
            // 
            // textBoxDiagramColumnCount
            // 
            this.textBoxDiagramColumnCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDiagramColumnCount.Location = new System.Drawing.Point(146, 3);
            this.textBoxDiagramColumnCount.Name = "textBoxDiagramColumnCount";
            this.textBoxDiagramColumnCount.Size = new System.Drawing.Size(54, 20);
            this.textBoxDiagramColumnCount.TabIndex = 0;
            // 
            // labelColor
            // 
            this.labelColor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new System.Drawing.Point(76, 61);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(64, 13);
            this.labelColor.TabIndex = 5;
            this.labelColor.Text = "~LabelColor";
            // 
            // labelDiagramColumnWidth
            // 
            this.labelDiagramColumnWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDiagramColumnWidth.AutoSize = true;
            this.labelDiagramColumnWidth.Location = new System.Drawing.Point(72, 33);
            this.labelDiagramColumnWidth.Name = "labelDiagramColumnWidth";
            this.labelDiagramColumnWidth.Size = new System.Drawing.Size(68, 13);
            this.labelDiagramColumnWidth.TabIndex = 2;
            this.labelDiagramColumnWidth.Text = "~LabelWidth";
            // 
            // textBoxDiagramColumnWidth
            // 
            this.textBoxDiagramColumnWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDiagramColumnWidth.Location = new System.Drawing.Point(146, 29);
            this.textBoxDiagramColumnWidth.Name = "textBoxDiagramColumnWidth";
            this.textBoxDiagramColumnWidth.Size = new System.Drawing.Size(54, 20);
            this.textBoxDiagramColumnWidth.TabIndex = 1;
            // 
            // textBoxSeparator
            // 
            this.textBoxSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSeparator.Location = new System.Drawing.Point(146, 85);
            this.textBoxSeparator.Name = "textBoxSeparator";
            this.textBoxSeparator.Size = new System.Drawing.Size(54, 20);
            this.textBoxSeparator.TabIndex = 5;
            // 
            // checkBoxSeparator
            // 
            this.checkBoxSeparator.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxSeparator.AutoSize = true;
            this.checkBoxSeparator.Location = new System.Drawing.Point(3, 86);
            this.checkBoxSeparator.Name = "checkBoxSeparator";
            this.checkBoxSeparator.Size = new System.Drawing.Size(137, 17);
            this.checkBoxSeparator.TabIndex = 4;
            this.checkBoxSeparator.Text = "~OptionSeparatorEvery";
            this.checkBoxSeparator.UseVisualStyleBackColor = true;
            this.checkBoxSeparator.CheckedChanged += new System.EventHandler(this.checkBoxSeparator_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "~LabelColumn";
            // 
            // textBoxRowHeight
            // 
            this.textBoxRowHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRowHeight.Location = new System.Drawing.Point(102, 3);
            this.textBoxRowHeight.Name = "textBoxRowHeight";
            this.textBoxRowHeight.Size = new System.Drawing.Size(54, 20);
            this.textBoxRowHeight.TabIndex = 0;
            // 
            // labelRowHeight
            // 
            this.labelRowHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRowHeight.AutoSize = true;
            this.labelRowHeight.Location = new System.Drawing.Point(3, 7);
            this.labelRowHeight.Name = "labelRowHeight";
            this.labelRowHeight.Size = new System.Drawing.Size(93, 13);
            this.labelRowHeight.TabIndex = 0;
            this.labelRowHeight.Text = "~LabelRowHeight";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(14, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(83, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "~ButtonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(103, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(83, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "~ButtonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(192, 9);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(83, 23);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // tableLayoutPanelRowHeight
            // 
            this.tableLayoutPanelRowHeight.ColumnCount = 3;
            this.tableLayoutPanelRowHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRowHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRowHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRowHeight.Controls.Add(this.textBoxRowHeight, 1, 0);
            this.tableLayoutPanelRowHeight.Controls.Add(this.labelRowHeight, 0, 0);
            this.tableLayoutPanelRowHeight.Controls.Add(this.comboBoxRowHeightUnit, 2, 0);
            this.tableLayoutPanelRowHeight.Location = new System.Drawing.Point(18, 101);
            this.tableLayoutPanelRowHeight.Name = "tableLayoutPanelRowHeight";
            this.tableLayoutPanelRowHeight.RowCount = 2;
            this.tableLayoutPanelRowHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRowHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRowHeight.Size = new System.Drawing.Size(187, 26);
            this.tableLayoutPanelRowHeight.TabIndex = 2;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButtons.ColumnCount = 4;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 1, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 2, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 3, 1);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(208, 181);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 2;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(278, 35);
            this.tableLayoutPanelButtons.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "~LabelStartColumn";
            // 
            // textBoxBeginSeparation
            // 
            this.textBoxBeginSeparation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBeginSeparation.Enabled = false;
            this.textBoxBeginSeparation.Location = new System.Drawing.Point(146, 111);
            this.textBoxBeginSeparation.Name = "textBoxBeginSeparation";
            this.textBoxBeginSeparation.Size = new System.Drawing.Size(54, 20);
            this.textBoxBeginSeparation.TabIndex = 12;
            // 
            // comboBoxRowHeightUnit
            // 
            this.comboBoxRowHeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRowHeightUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRowHeightUnit.FormattingEnabled = true;
            this.comboBoxRowHeightUnit.Location = new System.Drawing.Point(162, 3);
            this.comboBoxRowHeightUnit.MaximumSize = new System.Drawing.Size(MaxDescriptionColumnCount, 0);
            this.comboBoxRowHeightUnit.Name = "comboBoxRowHeightUnit";
            this.comboBoxRowHeightUnit.Size = new System.Drawing.Size(22, 21);
            this.comboBoxRowHeightUnit.TabIndex = 1;
            // 
            // comboBoxDiagramColumnWidthUnit
            // 
            this.comboBoxDiagramColumnWidthUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxDiagramColumnWidthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDiagramColumnWidthUnit.FormattingEnabled = true;
            this.comboBoxDiagramColumnWidthUnit.Location = new System.Drawing.Point(206, 29);
            this.comboBoxDiagramColumnWidthUnit.MinimumSize = new System.Drawing.Size(MaxDescriptionColumnCount, 0);
            this.comboBoxDiagramColumnWidthUnit.Name = "comboBoxDiagramColumnWidthUnit";
            this.comboBoxDiagramColumnWidthUnit.Size = new System.Drawing.Size(50, 21);
            this.comboBoxDiagramColumnWidthUnit.TabIndex = 2;
            // 
            // comboBoxTextColumnWidthUnit
            // 
            this.comboBoxTextColumnWidthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTextColumnWidthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTextColumnWidthUnit.FormattingEnabled = true;
            this.comboBoxTextColumnWidthUnit.Location = new System.Drawing.Point(146, 29);
            this.comboBoxTextColumnWidthUnit.MinimumSize = new System.Drawing.Size(MaxDescriptionColumnCount, 0);
            this.comboBoxTextColumnWidthUnit.Name = "comboBoxTextColumnWidthUnit";
            this.comboBoxTextColumnWidthUnit.Size = new System.Drawing.Size(50, 21);
            this.comboBoxTextColumnWidthUnit.TabIndex = 2;
            // 
            // FormDiagramDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 228);
            this.Controls.Add(this.tableLayoutPanelButtons);
            this.Controls.Add(this.tableLayoutPanelRowHeight);
            this.Controls.Add(this.groupBoxDiagramColumns);
            this.Controls.Add(this.groupBoxTextColumns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDiagramDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~TitleFunctionalDiagramProperties";
            this.Load += new System.EventHandler(this.FormDiagramDialog_Load);
            this.groupBoxTextColumns.ResumeLayout(false);
            this.tableLayoutPanelTextColumns.ResumeLayout(false);
            this.tableLayoutPanelTextColumns.PerformLayout();
            this.groupBoxDiagramColumns.ResumeLayout(false);
            this.tableLayoutPanelDiagramColumns.ResumeLayout(false);
            this.tableLayoutPanelDiagramColumns.PerformLayout();
            this.tableLayoutPanelRowHeight.ResumeLayout(false);
            this.tableLayoutPanelRowHeight.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTextColumns;
        private System.Windows.Forms.Label labelTextColumnWidth;
        private System.Windows.Forms.Label labelTextColumnCount;
        private System.Windows.Forms.TextBox textBoxTextColumnCount;
        private System.Windows.Forms.TextBox textBoxTextColumnWidth;
        private System.Windows.Forms.GroupBox groupBoxDiagramColumns;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.TextBox textBoxRowHeight;
        private System.Windows.Forms.Label labelRowHeight;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Label labelDiagramColumnWidth;
        private System.Windows.Forms.Label labelDiagramColumnCount;
        private System.Windows.Forms.TextBox textBoxDiagramColumnCount;
        private System.Windows.Forms.TextBox textBoxDiagramColumnWidth;
        private System.Windows.Forms.Panel panelColor;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTextColumns;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDiagramColumns;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRowHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.CheckBox checkBoxSeparator;
        private System.Windows.Forms.TextBox textBoxSeparator;
        private System.Windows.Forms.Label label1;
        private _c300_ comboBoxTextColumnWidthUnit;
        private _c300_ comboBoxRowHeightUnit;
        private MivoTia._c300_ comboBoxDiagramColumnWidthUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxBeginSeparation;
    }
}
