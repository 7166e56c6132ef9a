namespace FluidSIMUserControls
{
    partial class SwitchConfigurator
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInitialPos = new System.Windows.Forms.Label();
            this.comboBoxInitialPos = new System.Windows.Forms.ComboBox();
            this.labelSwitchPosCount = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBoxUse2ndInput = new System.Windows.Forms.CheckBox();
            this.checkBoxUse3rdInput = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelNotch = new System.Windows.Forms.Panel();
            this.panelSwitchPos = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxShowDetent = new System.Windows.Forms.CheckBox();
            this.checkBoxShowSwitchPos = new System.Windows.Forms.CheckBox();
            this.comboBoxSwitchActuation = new SwitchConfiguratorComboBox();
            this.checkBoxNotch = new System.Windows.Forms.CheckBox();
            this.checkBoxNotchLabel = new System.Windows.Forms.Label();
            this.comboBoxPositionCount = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInitialPos
            // 
            this.labelInitialPos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInitialPos.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.labelInitialPos, 2);
            this.labelInitialPos.Location = new System.Drawing.Point(3, 27);
            this.labelInitialPos.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelInitialPos.Name = "labelInitialPos";
            this.labelInitialPos.Size = new System.Drawing.Size(140, 26);
            this.labelInitialPos.TabIndex = 9;
            this.labelInitialPos.Text = "~SwitchConfiguratorInitialPos";
            // 
            // comboBoxInitialPos
            // 
            this.comboBoxInitialPos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.comboBoxInitialPos, 2);
            this.comboBoxInitialPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInitialPos.FormattingEnabled = true;
            this.comboBoxInitialPos.Location = new System.Drawing.Point(189, 30);
            this.comboBoxInitialPos.Name = "comboBoxInitialPos";
            this.comboBoxInitialPos.Size = new System.Drawing.Size(160, 21);
            this.comboBoxInitialPos.TabIndex = 11;
            this.comboBoxInitialPos.SelectedIndexChanged += new System.EventHandler(this.comboBoxInitialPos_SelectedIndexChanged);
            // 
            // labelSwitchPosCount
            // 
            this.labelSwitchPosCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSwitchPosCount.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.labelSwitchPosCount, 2);
            this.labelSwitchPosCount.Location = new System.Drawing.Point(3, 0);
            this.labelSwitchPosCount.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelSwitchPosCount.Name = "labelSwitchPosCount";
            this.labelSwitchPosCount.Size = new System.Drawing.Size(135, 26);
            this.labelSwitchPosCount.TabIndex = 10;
            this.labelSwitchPosCount.Text = "~SwitchConfiguratorSwitchPosCount";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(3, 254);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 60);
            this.panel1.TabIndex = 13;
            this.panel1.Tag = "0";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelOutputDiagram_Paint);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 2);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(189, 254);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 60);
            this.panel2.TabIndex = 14;
            this.panel2.Tag = "1";
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelOutputDiagram_Paint);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.panel3, 2);
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(375, 254);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(160, 60);
            this.panel3.TabIndex = 14;
            this.panel3.Tag = "2";
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelOutputDiagram_Paint);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel2.Controls.Add(this.checkBox5);
            this.flowLayoutPanel2.Controls.Add(this.checkBox6);
            this.flowLayoutPanel2.Controls.Add(this.checkBox7);
            this.flowLayoutPanel2.Controls.Add(this.checkBox8);
            this.flowLayoutPanel2.Controls.Add(this.checkBox9);
            this.flowLayoutPanel2.Controls.Add(this.checkBox10);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(18, 320);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(129, 23);
            this.flowLayoutPanel2.TabIndex = 17;
            this.flowLayoutPanel2.Tag = "0";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(3, 3);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 19;
            this.checkBox5.Tag = "0";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(24, 3);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 20;
            this.checkBox6.Tag = "1";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(45, 3);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 21;
            this.checkBox7.Tag = "2";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(66, 3);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 22;
            this.checkBox8.Tag = "3";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(87, 3);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 23;
            this.checkBox9.Tag = "4";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(108, 3);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 24;
            this.checkBox10.Tag = "5";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel3, 2);
            this.flowLayoutPanel3.Controls.Add(this.checkBox11);
            this.flowLayoutPanel3.Controls.Add(this.checkBox12);
            this.flowLayoutPanel3.Controls.Add(this.checkBox13);
            this.flowLayoutPanel3.Controls.Add(this.checkBox14);
            this.flowLayoutPanel3.Controls.Add(this.checkBox15);
            this.flowLayoutPanel3.Controls.Add(this.checkBox16);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(204, 320);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(129, 23);
            this.flowLayoutPanel3.TabIndex = 18;
            this.flowLayoutPanel3.Tag = "1";
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(3, 3);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(15, 14);
            this.checkBox11.TabIndex = 25;
            this.checkBox11.Tag = "0";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(24, 3);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(15, 14);
            this.checkBox12.TabIndex = 26;
            this.checkBox12.Tag = "1";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(45, 3);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(15, 14);
            this.checkBox13.TabIndex = 27;
            this.checkBox13.Tag = "2";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(66, 3);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(15, 14);
            this.checkBox14.TabIndex = 28;
            this.checkBox14.Tag = "3";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(87, 3);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(15, 14);
            this.checkBox15.TabIndex = 29;
            this.checkBox15.Tag = "4";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(108, 3);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(15, 14);
            this.checkBox16.TabIndex = 30;
            this.checkBox16.Tag = "5";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel4, 2);
            this.flowLayoutPanel4.Controls.Add(this.checkBox17);
            this.flowLayoutPanel4.Controls.Add(this.checkBox18);
            this.flowLayoutPanel4.Controls.Add(this.checkBox19);
            this.flowLayoutPanel4.Controls.Add(this.checkBox20);
            this.flowLayoutPanel4.Controls.Add(this.checkBox21);
            this.flowLayoutPanel4.Controls.Add(this.checkBox22);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(390, 320);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(129, 23);
            this.flowLayoutPanel4.TabIndex = 18;
            this.flowLayoutPanel4.Tag = "2";
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(3, 3);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(15, 14);
            this.checkBox17.TabIndex = 31;
            this.checkBox17.Tag = "0";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(24, 3);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(15, 14);
            this.checkBox18.TabIndex = 32;
            this.checkBox18.Tag = "1";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(45, 3);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(15, 14);
            this.checkBox19.TabIndex = 33;
            this.checkBox19.Tag = "2";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(66, 3);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(15, 14);
            this.checkBox20.TabIndex = 34;
            this.checkBox20.Tag = "3";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(87, 3);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(15, 14);
            this.checkBox21.TabIndex = 35;
            this.checkBox21.Tag = "4";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(108, 3);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(15, 14);
            this.checkBox22.TabIndex = 36;
            this.checkBox22.Tag = "5";
            this.checkBox22.UseVisualStyleBackColor = true;
            this.checkBox22.CheckedChanged += new System.EventHandler(this.checkBoxOpenOutputs_CheckedChanged);
            // 
            // checkBoxUse2ndInput
            // 
            this.checkBoxUse2ndInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxUse2ndInput.AutoSize = true;
            this.checkBoxUse2ndInput.Location = new System.Drawing.Point(189, 231);
            this.checkBoxUse2ndInput.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxUse2ndInput.Name = "checkBoxUse2ndInput";
            this.checkBoxUse2ndInput.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUse2ndInput.TabIndex = 19;
            this.checkBoxUse2ndInput.UseVisualStyleBackColor = true;
            this.checkBoxUse2ndInput.CheckedChanged += new System.EventHandler(this.checkBoxUse2ndInput_CheckedChanged);
            // 
            // checkBoxUse3rdInput
            // 
            this.checkBoxUse3rdInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxUse3rdInput.AutoSize = true;
            this.checkBoxUse3rdInput.Location = new System.Drawing.Point(375, 231);
            this.checkBoxUse3rdInput.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxUse3rdInput.Name = "checkBoxUse3rdInput";
            this.checkBoxUse3rdInput.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUse3rdInput.TabIndex = 20;
            this.checkBoxUse3rdInput.UseVisualStyleBackColor = true;
            this.checkBoxUse3rdInput.CheckedChanged += new System.EventHandler(this.checkBoxUse3rdINput_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.labelInitialPos, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelSwitchPosCount, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxShowDetent, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxShowSwitchPos, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label4, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panelSwitchPos, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.panelNotch, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 5, 8);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxUse2ndInput, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.label2, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxUse3rdInput, 5, 7);
            this.tableLayoutPanel2.Controls.Add(this.label1, 6, 7);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel3, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel4, 5, 9);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxSwitchActuation, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxNotch, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxNotchLabel, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxPositionCount, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxInitialPos, 2, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 10;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(538, 346);
            this.tableLayoutPanel2.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 225);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.MaximumSize = new System.Drawing.Size(140, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 26);
            this.label2.TabIndex = 28;
            this.label2.Text = "~SwitchConfiguratorUseSecondInput";
            this.label2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label2_MouseClick);
            this.label2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label2_MouseDoubleClick);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(393, 225);
            this.label1.MaximumSize = new System.Drawing.Size(140, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 26);
            this.label1.TabIndex = 28;
            this.label1.Text = "~SwitchConfiguratorUseThirdInput";
            this.label1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label1_MouseClick);
            this.label1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDoubleClick);
            // 
            // comboBoxSwitchActuation
            // 
            this.comboBoxSwitchActuation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSwitchActuation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxSwitchActuation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSwitchActuation.DropDownWidth = 220;
            this.comboBoxSwitchActuation.FormattingEnabled = true;
            this.comboBoxSwitchActuation.FloatingItemWidth = 50;
            this.comboBoxSwitchActuation.EnableFloatingItem = true;
            this.comboBoxSwitchActuation.ItemHeight = 52;
            this.comboBoxSwitchActuation.Location = new System.Drawing.Point(3, 103);
            this.comboBoxSwitchActuation.Name = "comboBoxSwitchActuation";
            this.comboBoxSwitchActuation.Size = new System.Drawing.Size(160, 58);
            this.comboBoxSwitchActuation.TabIndex = 29;
            this.comboBoxSwitchActuation.SelectedIndexChanged += new System.EventHandler(this.comboBoxSwitchActuation_SelectedIndexChanged);
            // 
            // checkBoxNotch
            // 
            this.checkBoxNotch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxNotch.AutoSize = true;
            this.checkBoxNotch.Enabled = false;
            this.checkBoxNotch.Location = new System.Drawing.Point(189, 178);
            this.checkBoxNotch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxNotch.Name = "checkBoxNotch";
            this.checkBoxNotch.Size = new System.Drawing.Size(15, 14);
            this.checkBoxNotch.TabIndex = 30;
            this.checkBoxNotch.UseVisualStyleBackColor = true;
            this.checkBoxNotch.CheckedChanged += new System.EventHandler(this.checkBoxNotch_CheckedChanged);
            // 
            // checkBoxNotchLabel
            // 
            this.checkBoxNotchLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxNotchLabel.AutoSize = true;
            this.checkBoxNotchLabel.Enabled = false;
            this.checkBoxNotchLabel.Location = new System.Drawing.Point(204, 166);
            this.checkBoxNotchLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.checkBoxNotchLabel.MaximumSize = new System.Drawing.Size(114, 0);
            this.checkBoxNotchLabel.Name = "checkBoxNotchLabel";
            this.checkBoxNotchLabel.Size = new System.Drawing.Size(111, 39);
            this.checkBoxNotchLabel.TabIndex = 31;
            this.checkBoxNotchLabel.Text = "~SwitchConfiguratorSwitchPosNumberingStartWithZero";
            this.checkBoxNotchLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBoxNotchLabel_MouseClick);
            this.checkBoxNotchLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.checkBoxNotchLabel_MouseDoubleClick);
            // 
            // comboBoxPositionCount
            // 
            this.comboBoxPositionCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.comboBoxPositionCount, 2);
            this.comboBoxPositionCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPositionCount.FormattingEnabled = true;
            this.comboBoxPositionCount.Location = new System.Drawing.Point(189, 3);
            this.comboBoxPositionCount.Name = "comboBoxPositionCount";
            this.comboBoxPositionCount.Size = new System.Drawing.Size(160, 21);
            this.comboBoxPositionCount.TabIndex = 12;
            this.comboBoxPositionCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxPositionCount_SelectedIndexChanged);
            // 
            // panelNotch
            // 
            this.panelNotch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNotch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.panelNotch, 2);
            this.panelNotch.Location = new System.Drawing.Point(375, 103);
            this.panelNotch.Name = "panelNotch";
            this.panelNotch.Size = new System.Drawing.Size(160, 60);
            this.panelNotch.TabIndex = 16;
            this.panelNotch.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNotch_Paint);
            // 
            // panelSwitchPos
            // 
            this.panelSwitchPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSwitchPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.panelSwitchPos, 2);
            this.panelSwitchPos.Location = new System.Drawing.Point(189, 103);
            this.panelSwitchPos.Name = "panelSwitchPos";
            this.panelSwitchPos.Size = new System.Drawing.Size(160, 60);
            this.panelSwitchPos.TabIndex = 15;
            this.panelSwitchPos.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSwitchPos_Paint);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 74);
            this.label5.MaximumSize = new System.Drawing.Size(140, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 26);
            this.label5.TabIndex = 22;
            this.label5.Text = "~SwitchConfiguratorSwitchActuation";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(204, 74);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label4.MaximumSize = new System.Drawing.Size(114, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 26);
            this.label4.TabIndex = 23;
            this.label4.Text = "~SwitchConfiguratorShowSwitchPos";
            this.label4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label4_MouseClick);
            this.label4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label4_MouseDoubleClick);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(393, 74);
            this.label3.MaximumSize = new System.Drawing.Size(140, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 26);
            this.label3.TabIndex = 24;
            this.label3.Text = "~SwitchConfiguratorShowDetent";
            this.label3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseClick);
            this.label3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDoubleClick);
            // 
            // checkBoxShowDetent
            // 
            this.checkBoxShowDetent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxShowDetent.AutoSize = true;
            this.checkBoxShowDetent.Location = new System.Drawing.Point(375, 80);
            this.checkBoxShowDetent.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxShowDetent.Name = "checkBoxShowDetent";
            this.checkBoxShowDetent.Size = new System.Drawing.Size(15, 14);
            this.checkBoxShowDetent.TabIndex = 26;
            this.checkBoxShowDetent.UseVisualStyleBackColor = true;
            this.checkBoxShowDetent.CheckedChanged += new System.EventHandler(this.checkBoxShowDetent_CheckedChanged);
            // 
            // checkBoxShowSwitchPos
            // 
            this.checkBoxShowSwitchPos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxShowSwitchPos.AutoSize = true;
            this.checkBoxShowSwitchPos.Location = new System.Drawing.Point(189, 80);
            this.checkBoxShowSwitchPos.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxShowSwitchPos.Name = "checkBoxShowSwitchPos";
            this.checkBoxShowSwitchPos.Size = new System.Drawing.Size(15, 14);
            this.checkBoxShowSwitchPos.TabIndex = 25;
            this.checkBoxShowSwitchPos.UseVisualStyleBackColor = true;
            this.checkBoxShowSwitchPos.CheckedChanged += new System.EventHandler(this.checkBoxShowSwitchPos_CheckedChanged);
            // 
            // SwitchConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "SwitchConfigurator";
            this.Size = new System.Drawing.Size(544, 349);
            this.Load += new System.EventHandler(this.SwitchConfigurator_Load);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInitialPos;
        private System.Windows.Forms.ComboBox comboBoxInitialPos;
        private System.Windows.Forms.Label labelSwitchPosCount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBoxUse2ndInput;
        private System.Windows.Forms.CheckBox checkBoxUse3rdInput;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxShowDetent;
        private System.Windows.Forms.CheckBox checkBoxShowSwitchPos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelSwitchPos;
        private System.Windows.Forms.Panel panelNotch;
        private System.Windows.Forms.ComboBox comboBoxPositionCount;
        private SwitchConfiguratorComboBox comboBoxSwitchActuation;
        private System.Windows.Forms.CheckBox checkBoxNotch;
        private System.Windows.Forms.Label checkBoxNotchLabel;
    }
}
