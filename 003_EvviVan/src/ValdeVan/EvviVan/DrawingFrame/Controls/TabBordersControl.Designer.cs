namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    partial class TabBordersControl
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxBordersInner = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.borderThicknessInnerControl = new LineCtrls.LineThicknessControlComboBox();
            this.borderColorInnerControl = new LineCtrls.ColorControl();
            this.borderStyleInnerControl = new LineCtrls.LineStyleControl();
            this.checkBoxInnerBorder = new System.Windows.Forms.CheckBox();
            this.groupBoxBordersOuter = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.borderColorOuterControl = new LineCtrls.ColorControl();
            this.borderStyleOuterControl = new LineCtrls.LineStyleControl();
            this.borderThicknessOuterControl = new LineCtrls.LineThicknessControlComboBox();
            this.checkBoxOuterBorder = new System.Windows.Forms.CheckBox();
            this.groupBoxInnerMargins = new System.Windows.Forms.GroupBox();
            this.comboBoxInnerMarginUnit = new System.Windows.Forms.ComboBox();
            this.numericInnerMarginBottom = new System.Windows.Forms.NumericUpDown();
            this.numericInnerMarginTop = new System.Windows.Forms.NumericUpDown();
            this.numericInnerMarginRight = new System.Windows.Forms.NumericUpDown();
            this.numericInnerMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxOuterMargins = new System.Windows.Forms.GroupBox();
            this.comboBoxOuterMarginUnit = new System.Windows.Forms.ComboBox();
            this.numericOuterMarginBottom = new System.Windows.Forms.NumericUpDown();
            this.numericOuterMarginTop = new System.Windows.Forms.NumericUpDown();
            this.numericOuterMarginRight = new System.Windows.Forms.NumericUpDown();
            this.numericOuterMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxAdditionalDrawingFrameStyleElements = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxShowFoldingMarks = new System.Windows.Forms.CheckBox();
            this.checkBoxShowCenteringMarks = new System.Windows.Forms.CheckBox();
            this.checkBoxShowEdgeMarks = new System.Windows.Forms.CheckBox();
            this.checkBoxOptionAddOuterMarginToDrawingArea = new System.Windows.Forms.CheckBox();
            this.groupBoxBordersInner.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBoxBordersOuter.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBoxInnerMargins.SuspendLayout();
            this.groupBoxOuterMargins.SuspendLayout();
            this.groupBoxAdditionalDrawingFrameStyleElements.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBordersInner
            // 
            this.groupBoxBordersInner.AutoSize = false;
            this.groupBoxBordersInner.Controls.Add(this.panel9);
            this.groupBoxBordersInner.Controls.Add(this.checkBoxInnerBorder);
            this.groupBoxBordersInner.Location = new System.Drawing.Point(3, 58);
            this.groupBoxBordersInner.Name = "groupBoxBordersInner";
            this.groupBoxBordersInner.Size = new System.Drawing.Size(400, 46);
            this.groupBoxBordersInner.TabIndex = 20;
            this.groupBoxBordersInner.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.borderThicknessInnerControl);
            this.panel9.Controls.Add(this.borderColorInnerControl);
            this.panel9.Controls.Add(this.borderStyleInnerControl);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 16);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(394, 27);
            this.panel9.TabIndex = 11;
            // 
            // borderThicknessInnerControl
            // 
            this.borderThicknessInnerControl.Location = new System.Drawing.Point(3, 3);
            this.borderThicknessInnerControl.Name = "borderThicknessInnerControl";
            this.borderThicknessInnerControl.Size = new System.Drawing.Size(118, 21);
            this.borderThicknessInnerControl.TabIndex = 9;
            this.borderThicknessInnerControl.thickness = 0D;
            // 
            // borderColorInnerControl
            // 
            this.borderColorInnerControl.color = System.Drawing.Color.Black;
            this.borderColorInnerControl.Location = new System.Drawing.Point(251, 3);
            this.borderColorInnerControl.Name = "borderColorInnerControl";
            this.borderColorInnerControl.Size = new System.Drawing.Size(128, 21);
            this.borderColorInnerControl.TabIndex = 10;
            // 
            // borderStyleInnerControl
            // 
            this.borderStyleInnerControl.Location = new System.Drawing.Point(127, 3);
            this.borderStyleInnerControl.Name = "borderStyleInnerControl";
            this.borderStyleInnerControl.Size = new System.Drawing.Size(118, 21);
            this.borderStyleInnerControl.style = GalriVia.LineStyle.STY_STDLINE;
            this.borderStyleInnerControl.TabIndex = 8;
            // 
            // checkBoxInnerBorder
            // 
            this.checkBoxInnerBorder.AutoSize = true;
            this.checkBoxInnerBorder.BackColor = System.Drawing.SystemColors.Window;
            this.checkBoxInnerBorder.Checked = true;
            this.checkBoxInnerBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxInnerBorder.Location = new System.Drawing.Point(6, -1);
            this.checkBoxInnerBorder.Name = "checkBoxInnerBorder";
            this.checkBoxInnerBorder.Size = new System.Drawing.Size(135, 17);
            this.checkBoxInnerBorder.TabIndex = 1;
            this.checkBoxInnerBorder.Text = "~OptionInnerBorderline";
            this.checkBoxInnerBorder.UseVisualStyleBackColor = false;
            // 
            // groupBoxBordersOuter
            // 
            this.groupBoxBordersOuter.AutoSize = false;
            this.groupBoxBordersOuter.Controls.Add(this.panel8);
            this.groupBoxBordersOuter.Controls.Add(this.checkBoxOuterBorder);
            this.groupBoxBordersOuter.Location = new System.Drawing.Point(3, 6);
            this.groupBoxBordersOuter.Name = "groupBoxBordersOuter";
            this.groupBoxBordersOuter.Size = new System.Drawing.Size(400, 46);
            this.groupBoxBordersOuter.TabIndex = 19;
            this.groupBoxBordersOuter.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.borderColorOuterControl);
            this.panel8.Controls.Add(this.borderStyleOuterControl);
            this.panel8.Controls.Add(this.borderThicknessOuterControl);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 16);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(394, 27);
            this.panel8.TabIndex = 8;
            // 
            // borderColorOuterControl
            // 
            this.borderColorOuterControl.color = System.Drawing.Color.Black;
            this.borderColorOuterControl.Location = new System.Drawing.Point(251, 3);
            this.borderColorOuterControl.Name = "borderColorOuterControl";
            this.borderColorOuterControl.Size = new System.Drawing.Size(128, 21);
            this.borderColorOuterControl.TabIndex = 7;
            // 
            // borderStyleOuterControl
            // 
            this.borderStyleOuterControl.Location = new System.Drawing.Point(127, 3);
            this.borderStyleOuterControl.Name = "borderStyleOuterControl";
            this.borderStyleOuterControl.Size = new System.Drawing.Size(118, 21);
            this.borderStyleOuterControl.style = GalriVia.LineStyle.STY_STDLINE;
            this.borderStyleOuterControl.TabIndex = 4;
            // 
            // borderThicknessOuterControl
            // 
            this.borderThicknessOuterControl.Location = new System.Drawing.Point(3, 3);
            this.borderThicknessOuterControl.Name = "borderThicknessOuterControl";
            this.borderThicknessOuterControl.Size = new System.Drawing.Size(118, 21);
            this.borderThicknessOuterControl.TabIndex = 5;
            this.borderThicknessOuterControl.thickness = 0D;
            // 
            // checkBoxOuterBorder
            // 
            this.checkBoxOuterBorder.AutoSize = true;
            this.checkBoxOuterBorder.BackColor = System.Drawing.SystemColors.Window;
            this.checkBoxOuterBorder.Checked = true;
            this.checkBoxOuterBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOuterBorder.Location = new System.Drawing.Point(6, 0);
            this.checkBoxOuterBorder.Name = "checkBoxOuterBorder";
            this.checkBoxOuterBorder.Size = new System.Drawing.Size(137, 17);
            this.checkBoxOuterBorder.TabIndex = 0;
            this.checkBoxOuterBorder.Text = "~OptionOuterBorderline";
            this.checkBoxOuterBorder.UseVisualStyleBackColor = false;
            // 
            // groupBoxInnerMargins
            // 
            this.groupBoxInnerMargins.AutoSize = true;
            this.groupBoxInnerMargins.Controls.Add(this.comboBoxInnerMarginUnit);
            this.groupBoxInnerMargins.Controls.Add(this.numericInnerMarginBottom);
            this.groupBoxInnerMargins.Controls.Add(this.numericInnerMarginTop);
            this.groupBoxInnerMargins.Controls.Add(this.numericInnerMarginRight);
            this.groupBoxInnerMargins.Controls.Add(this.numericInnerMarginLeft);
            this.groupBoxInnerMargins.Controls.Add(this.label1);
            this.groupBoxInnerMargins.Controls.Add(this.label2);
            this.groupBoxInnerMargins.Controls.Add(this.label3);
            this.groupBoxInnerMargins.Controls.Add(this.label4);
            this.groupBoxInnerMargins.Location = new System.Drawing.Point(3, 224);
            this.groupBoxInnerMargins.Name = "groupBoxInnerMargins";
            this.groupBoxInnerMargins.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBoxInnerMargins.Size = new System.Drawing.Size(400, 88);
            this.groupBoxInnerMargins.TabIndex = 18;
            this.groupBoxInnerMargins.TabStop = false;
            this.groupBoxInnerMargins.Text = "~LabelInnerMargins";
            // 
            // comboBoxInnerMarginUnit
            // 
            this.comboBoxInnerMarginUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInnerMarginUnit.FormattingEnabled = true;
            this.comboBoxInnerMarginUnit.Location = new System.Drawing.Point(294, 36);
            this.comboBoxInnerMarginUnit.Name = "comboBoxInnerMarginUnit";
            this.comboBoxInnerMarginUnit.Size = new System.Drawing.Size(58, 21);
            this.comboBoxInnerMarginUnit.TabIndex = 12;
            // 
            // numericInnerMarginBottom
            // 
            this.numericInnerMarginBottom.DecimalPlaces = 2;
            this.numericInnerMarginBottom.Location = new System.Drawing.Point(218, 52);
            this.numericInnerMarginBottom.Name = "numericInnerMarginBottom";
            this.numericInnerMarginBottom.Size = new System.Drawing.Size(59, 20);
            this.numericInnerMarginBottom.TabIndex = 7;
            this.numericInnerMarginBottom.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericInnerMarginTop
            // 
            this.numericInnerMarginTop.DecimalPlaces = 2;
            this.numericInnerMarginTop.Location = new System.Drawing.Point(218, 25);
            this.numericInnerMarginTop.Name = "numericInnerMarginTop";
            this.numericInnerMarginTop.Size = new System.Drawing.Size(59, 20);
            this.numericInnerMarginTop.TabIndex = 6;
            this.numericInnerMarginTop.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericInnerMarginRight
            // 
            this.numericInnerMarginRight.DecimalPlaces = 2;
            this.numericInnerMarginRight.Location = new System.Drawing.Point(72, 52);
            this.numericInnerMarginRight.Name = "numericInnerMarginRight";
            this.numericInnerMarginRight.Size = new System.Drawing.Size(59, 20);
            this.numericInnerMarginRight.TabIndex = 5;
            this.numericInnerMarginRight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericInnerMarginLeft
            // 
            this.numericInnerMarginLeft.DecimalPlaces = 2;
            this.numericInnerMarginLeft.Location = new System.Drawing.Point(72, 25);
            this.numericInnerMarginLeft.Name = "numericInnerMarginLeft";
            this.numericInnerMarginLeft.Size = new System.Drawing.Size(59, 20);
            this.numericInnerMarginLeft.TabIndex = 4;
            this.numericInnerMarginLeft.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(149, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "~LabelBottom";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "~LabelTop";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "~LabelRight";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "~LabelLeft";
            // 
            // groupBoxOuterMargins
            // 
            this.groupBoxOuterMargins.AutoSize = true;
            this.groupBoxOuterMargins.Controls.Add(this.checkBoxOptionAddOuterMarginToDrawingArea);
            this.groupBoxOuterMargins.Controls.Add(this.comboBoxOuterMarginUnit);
            this.groupBoxOuterMargins.Controls.Add(this.numericOuterMarginBottom);
            this.groupBoxOuterMargins.Controls.Add(this.numericOuterMarginTop);
            this.groupBoxOuterMargins.Controls.Add(this.numericOuterMarginRight);
            this.groupBoxOuterMargins.Controls.Add(this.numericOuterMarginLeft);
            this.groupBoxOuterMargins.Controls.Add(this.label5);
            this.groupBoxOuterMargins.Controls.Add(this.label6);
            this.groupBoxOuterMargins.Controls.Add(this.label7);
            this.groupBoxOuterMargins.Controls.Add(this.label8);
            this.groupBoxOuterMargins.Location = new System.Drawing.Point(3, 110);
            this.groupBoxOuterMargins.Name = "groupBoxOuterMargins";
            this.groupBoxOuterMargins.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBoxOuterMargins.Size = new System.Drawing.Size(400, 108);
            this.groupBoxOuterMargins.TabIndex = 17;
            this.groupBoxOuterMargins.TabStop = false;
            this.groupBoxOuterMargins.Text = "~LabelOuterMargins";
            // 
            // comboBoxOuterMarginUnit
            // 
            this.comboBoxOuterMarginUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOuterMarginUnit.FormattingEnabled = true;
            this.comboBoxOuterMarginUnit.Location = new System.Drawing.Point(294, 36);
            this.comboBoxOuterMarginUnit.Name = "comboBoxOuterMarginUnit";
            this.comboBoxOuterMarginUnit.Size = new System.Drawing.Size(58, 21);
            this.comboBoxOuterMarginUnit.TabIndex = 12;
            // 
            // numericOuterMarginBottom
            // 
            this.numericOuterMarginBottom.DecimalPlaces = 2;
            this.numericOuterMarginBottom.Location = new System.Drawing.Point(218, 52);
            this.numericOuterMarginBottom.Name = "numericOuterMarginBottom";
            this.numericOuterMarginBottom.Size = new System.Drawing.Size(59, 20);
            this.numericOuterMarginBottom.TabIndex = 7;
            this.numericOuterMarginBottom.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericOuterMarginTop
            // 
            this.numericOuterMarginTop.DecimalPlaces = 2;
            this.numericOuterMarginTop.Location = new System.Drawing.Point(218, 25);
            this.numericOuterMarginTop.Name = "numericOuterMarginTop";
            this.numericOuterMarginTop.Size = new System.Drawing.Size(59, 20);
            this.numericOuterMarginTop.TabIndex = 6;
            this.numericOuterMarginTop.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericOuterMarginRight
            // 
            this.numericOuterMarginRight.DecimalPlaces = 2;
            this.numericOuterMarginRight.Location = new System.Drawing.Point(72, 52);
            this.numericOuterMarginRight.Name = "numericOuterMarginRight";
            this.numericOuterMarginRight.Size = new System.Drawing.Size(59, 20);
            this.numericOuterMarginRight.TabIndex = 5;
            this.numericOuterMarginRight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericOuterMarginLeft
            // 
            this.numericOuterMarginLeft.DecimalPlaces = 2;
            this.numericOuterMarginLeft.Location = new System.Drawing.Point(72, 25);
            this.numericOuterMarginLeft.Name = "numericOuterMarginLeft";
            this.numericOuterMarginLeft.Size = new System.Drawing.Size(59, 20);
            this.numericOuterMarginLeft.TabIndex = 4;
            this.numericOuterMarginLeft.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(149, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "~LabelBottom";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(149, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "~LabelTop";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "~LabelRight";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "~LabelLeft";
            // 
            // groupBoxAdditionalDrawingFrameStyleElements
            // 
            this.groupBoxAdditionalDrawingFrameStyleElements.AutoSize = true;
            this.groupBoxAdditionalDrawingFrameStyleElements.Controls.Add(this.panel3);
            this.groupBoxAdditionalDrawingFrameStyleElements.Location = new System.Drawing.Point(3, 318);
            this.groupBoxAdditionalDrawingFrameStyleElements.Name = "groupBoxAdditionalDrawingFrameStyleElements";
            this.groupBoxAdditionalDrawingFrameStyleElements.Size = new System.Drawing.Size(400, 72);
            this.groupBoxAdditionalDrawingFrameStyleElements.TabIndex = 16;
            this.groupBoxAdditionalDrawingFrameStyleElements.TabStop = false;
            this.groupBoxAdditionalDrawingFrameStyleElements.Text = "~LabelAdditionalDrawingFrameStyle";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.checkBoxShowFoldingMarks);
            this.panel3.Controls.Add(this.checkBoxShowCenteringMarks);
            this.panel3.Controls.Add(this.checkBoxShowEdgeMarks);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(394, 53);
            this.panel3.TabIndex = 5;
            // 
            // checkBoxShowFoldingMarks
            // 
            this.checkBoxShowFoldingMarks.AutoSize = true;
            this.checkBoxShowFoldingMarks.Location = new System.Drawing.Point(196, 6);
            this.checkBoxShowFoldingMarks.Name = "checkBoxShowFoldingMarks";
            this.checkBoxShowFoldingMarks.Size = new System.Drawing.Size(154, 17);
            this.checkBoxShowFoldingMarks.TabIndex = 4;
            this.checkBoxShowFoldingMarks.Text = "~OptionShowFoldingMarks";
            this.checkBoxShowFoldingMarks.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowCenteringMarks
            // 
            this.checkBoxShowCenteringMarks.AutoSize = true;
            this.checkBoxShowCenteringMarks.Checked = true;
            this.checkBoxShowCenteringMarks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowCenteringMarks.Location = new System.Drawing.Point(5, 6);
            this.checkBoxShowCenteringMarks.Name = "checkBoxShowCenteringMarks";
            this.checkBoxShowCenteringMarks.Size = new System.Drawing.Size(165, 17);
            this.checkBoxShowCenteringMarks.TabIndex = 2;
            this.checkBoxShowCenteringMarks.Text = "~OptionShowCenteringMarks";
            this.checkBoxShowCenteringMarks.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowEdgeMarks
            // 
            this.checkBoxShowEdgeMarks.AutoSize = true;
            this.checkBoxShowEdgeMarks.Checked = true;
            this.checkBoxShowEdgeMarks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowEdgeMarks.Location = new System.Drawing.Point(5, 28);
            this.checkBoxShowEdgeMarks.Name = "checkBoxShowEdgeMarks";
            this.checkBoxShowEdgeMarks.Size = new System.Drawing.Size(145, 17);
            this.checkBoxShowEdgeMarks.TabIndex = 3;
            this.checkBoxShowEdgeMarks.Text = "~OptionShowEdgeMarks";
            this.checkBoxShowEdgeMarks.UseVisualStyleBackColor = true;
            // 
            // checkBoxOptionAddOuterMarginToDrawingArea
            // 
            this.checkBoxOptionAddOuterMarginToDrawingArea.AutoSize = true;
            this.checkBoxOptionAddOuterMarginToDrawingArea.Location = new System.Drawing.Point(16, 78);
            this.checkBoxOptionAddOuterMarginToDrawingArea.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.checkBoxOptionAddOuterMarginToDrawingArea.Name = "checkBoxOptionAddOuterMarginToDrawingArea";
            this.checkBoxOptionAddOuterMarginToDrawingArea.Size = new System.Drawing.Size(215, 17);
            this.checkBoxOptionAddOuterMarginToDrawingArea.TabIndex = 5;
            this.checkBoxOptionAddOuterMarginToDrawingArea.Text = "~OptionAddOuterMarginToDrawingArea";
            this.checkBoxOptionAddOuterMarginToDrawingArea.UseVisualStyleBackColor = true;
            // 
            // TabBordersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxBordersInner);
            this.Controls.Add(this.groupBoxBordersOuter);
            this.Controls.Add(this.groupBoxInnerMargins);
            this.Controls.Add(this.groupBoxOuterMargins);
            this.Controls.Add(this.groupBoxAdditionalDrawingFrameStyleElements);
            this.Name = "TabBordersControl";
            this.Size = new System.Drawing.Size(407, 393);
            this.Load += new System.EventHandler(this.TabBordersControl_Load);
            this.groupBoxBordersInner.ResumeLayout(false);
            this.groupBoxBordersInner.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.groupBoxBordersOuter.ResumeLayout(false);
            this.groupBoxBordersOuter.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.groupBoxInnerMargins.ResumeLayout(false);
            this.groupBoxInnerMargins.PerformLayout();
            this.groupBoxOuterMargins.ResumeLayout(false);
            this.groupBoxOuterMargins.PerformLayout();
            this.groupBoxAdditionalDrawingFrameStyleElements.ResumeLayout(false);
            this.groupBoxAdditionalDrawingFrameStyleElements.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        System.Windows.Forms.GroupBox groupBoxBordersInner;
        System.Windows.Forms.Panel panel9;
        LineCtrls.LineThicknessControlComboBox borderThicknessInnerControl;
        LineCtrls.ColorControl borderColorInnerControl;
        LineCtrls.LineStyleControl borderStyleInnerControl;
        System.Windows.Forms.CheckBox checkBoxInnerBorder;
        System.Windows.Forms.GroupBox groupBoxBordersOuter;
        System.Windows.Forms.Panel panel8;
        LineCtrls.ColorControl borderColorOuterControl;
        LineCtrls.LineStyleControl borderStyleOuterControl;
        LineCtrls.LineThicknessControlComboBox borderThicknessOuterControl;
        System.Windows.Forms.CheckBox checkBoxOuterBorder;
        System.Windows.Forms.GroupBox groupBoxInnerMargins;
        System.Windows.Forms.ComboBox comboBoxInnerMarginUnit;
        System.Windows.Forms.NumericUpDown numericInnerMarginBottom;
        System.Windows.Forms.NumericUpDown numericInnerMarginTop;
        System.Windows.Forms.NumericUpDown numericInnerMarginRight;
        System.Windows.Forms.NumericUpDown numericInnerMarginLeft;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.GroupBox groupBoxOuterMargins;
        System.Windows.Forms.ComboBox comboBoxOuterMarginUnit;
        System.Windows.Forms.NumericUpDown numericOuterMarginBottom;
        System.Windows.Forms.NumericUpDown numericOuterMarginTop;
        System.Windows.Forms.NumericUpDown numericOuterMarginRight;
        System.Windows.Forms.NumericUpDown numericOuterMarginLeft;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.GroupBox groupBoxAdditionalDrawingFrameStyleElements;
        System.Windows.Forms.Panel panel3;
        System.Windows.Forms.CheckBox checkBoxShowFoldingMarks;
        System.Windows.Forms.CheckBox checkBoxShowCenteringMarks;
        System.Windows.Forms.CheckBox checkBoxShowEdgeMarks;
        System.Windows.Forms.CheckBox checkBoxOptionAddOuterMarginToDrawingArea;
    }
}
