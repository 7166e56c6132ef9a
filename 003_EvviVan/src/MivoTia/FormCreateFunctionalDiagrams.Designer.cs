#pragma warning disable CS0105, CS0169, CS0219, CS0414, CS1591
namespace MivoTia {
	partial class FormCreateFunctionalDiagrams : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.groupDescriptionColumns = new System.Windows.Forms.GroupBox();
            this.tableLayoutDescriptionColumns = new System.Windows.Forms.TableLayoutPanel();
            this.labelNumberDescriptionColumns = new System.Windows.Forms.Label();
            this.textWidthDescriptionColumns = new System.Windows.Forms.TextBox();
            this.labelWidthDescriptionColumns = new System.Windows.Forms.Label();
            this.textNumberDescriptionColumns = new System.Windows.Forms.TextBox();
            this.groupDiagramColumns = new System.Windows.Forms.GroupBox();
            this.tableLayoutDiagramColumns = new System.Windows.Forms.TableLayoutPanel();
            this.buttonColorSelector = new System.Windows.Forms.Button();
            this.labelNumberDiagramColumns = new System.Windows.Forms.Label();
            this.panelColorDiagramColumns = new System.Windows.Forms.Panel();
            this.textNumberDiagramColumns = new System.Windows.Forms.TextBox();
            this.labelColorDiagramColumns = new System.Windows.Forms.Label();
            this.labelWidthDiagramColumns = new System.Windows.Forms.Label();
            this.textWidthDiagramColumns = new System.Windows.Forms.TextBox();
            this.textStepIntervalDiagramColumns = new System.Windows.Forms.TextBox();
            this.checkStepIntervalDiagramColumns = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textRowHeight = new System.Windows.Forms.TextBox();
            this.labelRowHeight = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.tableLayoutRowHeight = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.textSeparatorStartColumn = new System.Windows.Forms.TextBox();
            this.comboUnitRowHeight = new MivoTia._c325_();
            this.comboUnitWidthDiagramColumns = new MivoTia._c325_();
            this.comboUnitWidthDescriptionColumns = new MivoTia._c325_();
            this.groupDescriptionColumns.SuspendLayout();
            this.tableLayoutDescriptionColumns.SuspendLayout();
            this.groupDiagramColumns.SuspendLayout();
            this.tableLayoutDiagramColumns.SuspendLayout();
            this.tableLayoutRowHeight.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDescriptionColumns
            // 
            this.groupDescriptionColumns.Controls.Add(this.tableLayoutDescriptionColumns);
            this.groupDescriptionColumns.Location = new System.Drawing.Point(12, 12);
            this.groupDescriptionColumns.Name = "groupDescriptionColumns";
            this.groupDescriptionColumns.Size = new System.Drawing.Size(199, 83);
            this.groupDescriptionColumns.TabIndex = 0;
            this.groupDescriptionColumns.TabStop = false;
            this.groupDescriptionColumns.Text = "~LabelTextColumns";
            // 
            // tableLayoutDescriptionColumns
            // 
            this.tableLayoutDescriptionColumns.ColumnCount = 4;
            this.tableLayoutDescriptionColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutDescriptionColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutDescriptionColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutDescriptionColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutDescriptionColumns.Controls.Add(this.labelNumberDescriptionColumns, 0, 0);
            this.tableLayoutDescriptionColumns.Controls.Add(this.textWidthDescriptionColumns, 1, 1);
            this.tableLayoutDescriptionColumns.Controls.Add(this.labelWidthDescriptionColumns, 0, 1);
            this.tableLayoutDescriptionColumns.Controls.Add(this.textNumberDescriptionColumns, 1, 0);
            this.tableLayoutDescriptionColumns.Controls.Add(this.comboUnitWidthDescriptionColumns, 2, 1);
            this.tableLayoutDescriptionColumns.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutDescriptionColumns.Name = "tableLayoutDescriptionColumns";
            this.tableLayoutDescriptionColumns.RowCount = 3;
            this.tableLayoutDescriptionColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutDescriptionColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutDescriptionColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutDescriptionColumns.Size = new System.Drawing.Size(187, 58);
            this.tableLayoutDescriptionColumns.TabIndex = 0;
            // 
            // labelNumberDescriptionColumns
            // 
            this.labelNumberDescriptionColumns.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNumberDescriptionColumns.AutoSize = true;
            this.labelNumberDescriptionColumns.Location = new System.Drawing.Point(3, 6);
            this.labelNumberDescriptionColumns.Name = "labelNumberDescriptionColumns";
            this.labelNumberDescriptionColumns.Size = new System.Drawing.Size(77, 13);
            this.labelNumberDescriptionColumns.TabIndex = 0;
            this.labelNumberDescriptionColumns.Text = "~LabelNumber";
            // 
            // textWidthDescriptionColumns
            // 
            this.textWidthDescriptionColumns.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textWidthDescriptionColumns.Location = new System.Drawing.Point(86, 29);
            this.textWidthDescriptionColumns.Name = "textWidthDescriptionColumns";
            this.textWidthDescriptionColumns.Size = new System.Drawing.Size(54, 20);
            this.textWidthDescriptionColumns.TabIndex = 1;
            // 
            // labelWidthDescriptionColumns
            // 
            this.labelWidthDescriptionColumns.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWidthDescriptionColumns.AutoSize = true;
            this.labelWidthDescriptionColumns.Location = new System.Drawing.Point(12, 33);
            this.labelWidthDescriptionColumns.Name = "labelWidthDescriptionColumns";
            this.labelWidthDescriptionColumns.Size = new System.Drawing.Size(68, 13);
            this.labelWidthDescriptionColumns.TabIndex = 2;
            this.labelWidthDescriptionColumns.Text = "~LabelWidth";
            // 
            // textNumberDescriptionColumns
            // 
            this.textNumberDescriptionColumns.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textNumberDescriptionColumns.Location = new System.Drawing.Point(86, 3);
            this.textNumberDescriptionColumns.Name = "textNumberDescriptionColumns";
            this.textNumberDescriptionColumns.Size = new System.Drawing.Size(54, 20);
            this.textNumberDescriptionColumns.TabIndex = 0;
            // 
            // groupDiagramColumns
            // 
            this.groupDiagramColumns.Controls.Add(this.tableLayoutDiagramColumns);
            this.groupDiagramColumns.Location = new System.Drawing.Point(217, 12);
            this.groupDiagramColumns.Name = "groupDiagramColumns";
            this.groupDiagramColumns.Size = new System.Drawing.Size(269, 164);
            this.groupDiagramColumns.TabIndex = 1;
            this.groupDiagramColumns.TabStop = false;
            this.groupDiagramColumns.Text = "~LabelDiagramColumns";
            // 
            // tableLayoutDiagramColumns
            // 
            this.tableLayoutDiagramColumns.ColumnCount = 4;
            this.tableLayoutDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutDiagramColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutDiagramColumns.Controls.Add(this.buttonColorSelector, 2, 2);
            this.tableLayoutDiagramColumns.Controls.Add(this.labelNumberDiagramColumns, 0, 0);
            this.tableLayoutDiagramColumns.Controls.Add(this.panelColorDiagramColumns, 1, 2);
            this.tableLayoutDiagramColumns.Controls.Add(this.textNumberDiagramColumns, 1, 0);
            this.tableLayoutDiagramColumns.Controls.Add(this.labelColorDiagramColumns, 0, 2);
            this.tableLayoutDiagramColumns.Controls.Add(this.labelWidthDiagramColumns, 0, 1);
            this.tableLayoutDiagramColumns.Controls.Add(this.textWidthDiagramColumns, 1, 1);
            this.tableLayoutDiagramColumns.Controls.Add(this.textStepIntervalDiagramColumns, 1, 3);
            this.tableLayoutDiagramColumns.Controls.Add(this.checkStepIntervalDiagramColumns, 0, 3);
            this.tableLayoutDiagramColumns.Controls.Add(this.label1, 2, 3);
            this.tableLayoutDiagramColumns.Controls.Add(this.comboUnitWidthDiagramColumns, 2, 1);
            this.tableLayoutDiagramColumns.Controls.Add(this.label2, 0, 4);
            this.tableLayoutDiagramColumns.Controls.Add(this.textSeparatorStartColumn, 1, 4);
            this.tableLayoutDiagramColumns.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutDiagramColumns.Name = "tableLayoutDiagramColumns";
            this.tableLayoutDiagramColumns.RowCount = 5;
            this.tableLayoutDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutDiagramColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutDiagramColumns.Size = new System.Drawing.Size(257, 135);
            this.tableLayoutDiagramColumns.TabIndex = 0;
            // 
            // buttonColorSelector
            // 
            this.buttonColorSelector.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonColorSelector.AutoSize = true;
            this.buttonColorSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonColorSelector.Location = new System.Drawing.Point(206, 56);
            this.buttonColorSelector.Name = "buttonColorSelector";
            this.buttonColorSelector.Size = new System.Drawing.Size(26, 23);
            this.buttonColorSelector.TabIndex = 3;
            this.buttonColorSelector.Text = "...";
            this.buttonColorSelector.UseVisualStyleBackColor = true;
            this.buttonColorSelector.Click += new System.EventHandler(this.buttonColorSelector_Click);
            // 
            // labelNumberDiagramColumns
            // 
            this.labelNumberDiagramColumns.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNumberDiagramColumns.AutoSize = true;
            this.labelNumberDiagramColumns.Location = new System.Drawing.Point(63, 6);
            this.labelNumberDiagramColumns.Name = "labelNumberDiagramColumns";
            this.labelNumberDiagramColumns.Size = new System.Drawing.Size(77, 13);
            this.labelNumberDiagramColumns.TabIndex = 0;
            this.labelNumberDiagramColumns.Text = "~LabelNumber";
            // 
            // panelColorDiagramColumns
            // 
            this.panelColorDiagramColumns.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panelColorDiagramColumns.BackColor = System.Drawing.Color.White;
            this.panelColorDiagramColumns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorDiagramColumns.Location = new System.Drawing.Point(146, 57);
            this.panelColorDiagramColumns.Name = "panelColorDiagramColumns";
            this.panelColorDiagramColumns.Size = new System.Drawing.Size(54, 20);
            this.panelColorDiagramColumns.TabIndex = 6;
            // 
            // textNumberDiagramColumns
            // 
            this.textNumberDiagramColumns.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textNumberDiagramColumns.Location = new System.Drawing.Point(146, 3);
            this.textNumberDiagramColumns.Name = "textNumberDiagramColumns";
            this.textNumberDiagramColumns.Size = new System.Drawing.Size(54, 20);
            this.textNumberDiagramColumns.TabIndex = 0;
            // 
            // labelColorDiagramColumns
            // 
            this.labelColorDiagramColumns.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelColorDiagramColumns.AutoSize = true;
            this.labelColorDiagramColumns.Location = new System.Drawing.Point(76, 61);
            this.labelColorDiagramColumns.Name = "labelColorDiagramColumns";
            this.labelColorDiagramColumns.Size = new System.Drawing.Size(64, 13);
            this.labelColorDiagramColumns.TabIndex = 5;
            this.labelColorDiagramColumns.Text = "~LabelColor";
            // 
            // labelWidthDiagramColumns
            // 
            this.labelWidthDiagramColumns.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWidthDiagramColumns.AutoSize = true;
            this.labelWidthDiagramColumns.Location = new System.Drawing.Point(72, 33);
            this.labelWidthDiagramColumns.Name = "labelWidthDiagramColumns";
            this.labelWidthDiagramColumns.Size = new System.Drawing.Size(68, 13);
            this.labelWidthDiagramColumns.TabIndex = 2;
            this.labelWidthDiagramColumns.Text = "~LabelWidth";
            // 
            // textWidthDiagramColumns
            // 
            this.textWidthDiagramColumns.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textWidthDiagramColumns.Location = new System.Drawing.Point(146, 29);
            this.textWidthDiagramColumns.Name = "textWidthDiagramColumns";
            this.textWidthDiagramColumns.Size = new System.Drawing.Size(54, 20);
            this.textWidthDiagramColumns.TabIndex = 1;
            // 
            // textStepIntervalDiagramColumns
            // 
            this.textStepIntervalDiagramColumns.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textStepIntervalDiagramColumns.Location = new System.Drawing.Point(146, 85);
            this.textStepIntervalDiagramColumns.Name = "textStepIntervalDiagramColumns";
            this.textStepIntervalDiagramColumns.Size = new System.Drawing.Size(54, 20);
            this.textStepIntervalDiagramColumns.TabIndex = 5;
            // 
            // checkStepIntervalDiagramColumns
            // 
            this.checkStepIntervalDiagramColumns.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkStepIntervalDiagramColumns.AutoSize = true;
            this.checkStepIntervalDiagramColumns.Location = new System.Drawing.Point(3, 86);
            this.checkStepIntervalDiagramColumns.Name = "checkStepIntervalDiagramColumns";
            this.checkStepIntervalDiagramColumns.Size = new System.Drawing.Size(137, 17);
            this.checkStepIntervalDiagramColumns.TabIndex = 4;
            this.checkStepIntervalDiagramColumns.Text = "~OptionSeparatorEvery";
            this.checkStepIntervalDiagramColumns.UseVisualStyleBackColor = true;
            this.checkStepIntervalDiagramColumns.CheckedChanged += new System.EventHandler(this.checkStepIntervalDiagramColumns_CheckedChanged);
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
            // textRowHeight
            // 
            this.textRowHeight.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textRowHeight.Location = new System.Drawing.Point(102, 3);
            this.textRowHeight.Name = "textRowHeight";
            this.textRowHeight.Size = new System.Drawing.Size(54, 20);
            this.textRowHeight.TabIndex = 0;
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
            this.buttonOK.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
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
            this.buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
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
            this.buttonHelp.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonHelp.Location = new System.Drawing.Point(192, 9);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(83, 23);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // tableLayoutRowHeight
            // 
            this.tableLayoutRowHeight.ColumnCount = 3;
            this.tableLayoutRowHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRowHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRowHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRowHeight.Controls.Add(this.textRowHeight, 1, 0);
            this.tableLayoutRowHeight.Controls.Add(this.labelRowHeight, 0, 0);
            this.tableLayoutRowHeight.Controls.Add(this.comboUnitRowHeight, 2, 0);
            this.tableLayoutRowHeight.Location = new System.Drawing.Point(18, 101);
            this.tableLayoutRowHeight.Name = "tableLayoutRowHeight";
            this.tableLayoutRowHeight.RowCount = 2;
            this.tableLayoutRowHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutRowHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutRowHeight.Size = new System.Drawing.Size(187, 26);
            this.tableLayoutRowHeight.TabIndex = 2;
            // 
            // tableLayoutButtons
            // 
            this.tableLayoutButtons.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutButtons.ColumnCount = 4;
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutButtons.Controls.Add(this.buttonOK, 1, 1);
            this.tableLayoutButtons.Controls.Add(this.buttonCancel, 2, 1);
            this.tableLayoutButtons.Controls.Add(this.buttonHelp, 3, 1);
            this.tableLayoutButtons.Location = new System.Drawing.Point(208, 181);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutButtons.RowCount = 2;
            this.tableLayoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutButtons.Size = new System.Drawing.Size(278, 35);
            this.tableLayoutButtons.TabIndex = 3;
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
            // textSeparatorStartColumn
            // 
            this.textSeparatorStartColumn.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textSeparatorStartColumn.Enabled = false;
            this.textSeparatorStartColumn.Location = new System.Drawing.Point(146, 111);
            this.textSeparatorStartColumn.Name = "textSeparatorStartColumn";
            this.textSeparatorStartColumn.Size = new System.Drawing.Size(54, 20);
            this.textSeparatorStartColumn.TabIndex = 12;
            // 
            // comboUnitRowHeight
            // 
            this.comboUnitRowHeight.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.comboUnitRowHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUnitRowHeight.FormattingEnabled = true;
            this.comboUnitRowHeight.Location = new System.Drawing.Point(162, 3);
            this.comboUnitRowHeight.MaximumSize = new System.Drawing.Size(50, 0);
            this.comboUnitRowHeight.Name = "comboUnitRowHeight";
            this.comboUnitRowHeight.Size = new System.Drawing.Size(22, 21);
            this.comboUnitRowHeight.TabIndex = 1;
            // 
            // comboUnitWidthDiagramColumns
            // 
            this.comboUnitWidthDiagramColumns.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboUnitWidthDiagramColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUnitWidthDiagramColumns.FormattingEnabled = true;
            this.comboUnitWidthDiagramColumns.Location = new System.Drawing.Point(206, 29);
            this.comboUnitWidthDiagramColumns.MinimumSize = new System.Drawing.Size(50, 0);
            this.comboUnitWidthDiagramColumns.Name = "comboUnitWidthDiagramColumns";
            this.comboUnitWidthDiagramColumns.Size = new System.Drawing.Size(50, 21);
            this.comboUnitWidthDiagramColumns.TabIndex = 2;
            // 
            // comboUnitWidthDescriptionColumns
            // 
            this.comboUnitWidthDescriptionColumns.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.comboUnitWidthDescriptionColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUnitWidthDescriptionColumns.FormattingEnabled = true;
            this.comboUnitWidthDescriptionColumns.Location = new System.Drawing.Point(146, 29);
            this.comboUnitWidthDescriptionColumns.MinimumSize = new System.Drawing.Size(50, 0);
            this.comboUnitWidthDescriptionColumns.Name = "comboUnitWidthDescriptionColumns";
            this.comboUnitWidthDescriptionColumns.Size = new System.Drawing.Size(50, 21);
            this.comboUnitWidthDescriptionColumns.TabIndex = 2;
            // 
            // FormCreateFunctionalDiagrams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 228);
            this.Controls.Add(this.tableLayoutButtons);
            this.Controls.Add(this.tableLayoutRowHeight);
            this.Controls.Add(this.groupDiagramColumns);
            this.Controls.Add(this.groupDescriptionColumns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreateFunctionalDiagrams";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~TitleFunctionalDiagramProperties";
            this.Load += new System.EventHandler(this.FormCreateFunctionalDiagrams_Load);
            this.groupDescriptionColumns.ResumeLayout(false);
            this.tableLayoutDescriptionColumns.ResumeLayout(false);
            this.tableLayoutDescriptionColumns.PerformLayout();
            this.groupDiagramColumns.ResumeLayout(false);
            this.tableLayoutDiagramColumns.ResumeLayout(false);
            this.tableLayoutDiagramColumns.PerformLayout();
            this.tableLayoutRowHeight.ResumeLayout(false);
            this.tableLayoutRowHeight.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupDescriptionColumns;
		private System.Windows.Forms.Label labelWidthDescriptionColumns;
		private System.Windows.Forms.Label labelNumberDescriptionColumns;
		private System.Windows.Forms.TextBox textNumberDescriptionColumns;
		private System.Windows.Forms.TextBox textWidthDescriptionColumns;
		private System.Windows.Forms.GroupBox groupDiagramColumns;
		private System.Windows.Forms.Label labelColorDiagramColumns;
		private System.Windows.Forms.TextBox textRowHeight;
		private System.Windows.Forms.Label labelRowHeight;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Label labelWidthDiagramColumns;
		private System.Windows.Forms.Label labelNumberDiagramColumns;
		private System.Windows.Forms.TextBox textNumberDiagramColumns;
		private System.Windows.Forms.TextBox textWidthDiagramColumns;
		private System.Windows.Forms.Panel panelColorDiagramColumns;
		private System.Windows.Forms.Button buttonColorSelector;
		private System.Windows.Forms.TableLayoutPanel tableLayoutDescriptionColumns;
		private System.Windows.Forms.TableLayoutPanel tableLayoutDiagramColumns;
		private System.Windows.Forms.TableLayoutPanel tableLayoutRowHeight;
		private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
		private System.Windows.Forms.CheckBox checkStepIntervalDiagramColumns;
		private System.Windows.Forms.TextBox textStepIntervalDiagramColumns;
		private System.Windows.Forms.Label label1;
        private _c325_ comboUnitWidthDescriptionColumns;
        private _c325_ comboUnitRowHeight;
        private _c325_ comboUnitWidthDiagramColumns;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textSeparatorStartColumn;
	}
}
