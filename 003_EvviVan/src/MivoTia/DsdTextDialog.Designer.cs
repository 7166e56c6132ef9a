using System.Windows.Forms;
using System.Drawing;

namespace MivoTia
{
    partial class DsdTextDialog
    {
        #region private fields

        private System.ComponentModel.IContainer components = null;

        #region controls

        private TextBox textBox;
        private Label widthLabel;
        private Label heightLabel;
        private Label colorLabel;
        private Label hAlignLabel;
        private Label vAlignLabel;
        private CheckBox frameCheckBox;
        private ComboBox hAlignComboBox;
        private ComboBox vAlignComboBox;
        private Button okButton;
        private Button cancelButton;
        private Button helpButton;
        private TextBox widthTextBox;
        private TextBox heightTextBox;
        private Panel colorPanel;
        private Button colorButton;
        private Button fontButton;
        private TableLayoutPanel optionsTableLayoutPanel;
        private Label frameLabel;
        private TableLayoutPanel sizeTableLayoutPanel;
        private TableLayoutPanel buttonsTableLayoutPanel;
        private CheckBox negateCheckBox;
        private Label negateLabel;

        #endregion

        DropDownKLCorMM heightUnitDropDown;
        DropDownKLCorMM widthUnitDropDown;

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
     
        #region Designer generated code

        #region private methods - created in designer

        private void InitializeComponent()
        {
            textBox = new System.Windows.Forms.TextBox();
            widthLabel = new System.Windows.Forms.Label();
            heightLabel = new System.Windows.Forms.Label();
            colorLabel = new System.Windows.Forms.Label();
            hAlignLabel = new System.Windows.Forms.Label();
            vAlignLabel = new System.Windows.Forms.Label();
            frameCheckBox = new System.Windows.Forms.CheckBox();
            hAlignComboBox = new System.Windows.Forms.ComboBox();
            vAlignComboBox = new System.Windows.Forms.ComboBox();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            helpButton = new System.Windows.Forms.Button();
            widthTextBox = new System.Windows.Forms.TextBox();
            heightTextBox = new System.Windows.Forms.TextBox();
            colorPanel = new System.Windows.Forms.Panel();
            colorButton = new System.Windows.Forms.Button();
            fontButton = new System.Windows.Forms.Button();
            optionsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            negateCheckBox = new System.Windows.Forms.CheckBox();
            negateLabel = new System.Windows.Forms.Label();
            frameLabel = new System.Windows.Forms.Label();
            sizeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            buttonsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            heightUnitDropDown = new DropDownKLCorMM();
            widthUnitDropDown = new DropDownKLCorMM();
            optionsTableLayoutPanel.SuspendLayout();
            sizeTableLayoutPanel.SuspendLayout();
            buttonsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox
            // 
            textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox.Location = new System.Drawing.Point(12, 12);
            textBox.Multiline = true;
            textBox.Name = "textBox";
            textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            textBox.Size = new System.Drawing.Size(232, 206);
            textBox.TabIndex = 0;
            // 
            // widthLabel
            // 
            widthLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            widthLabel.AutoSize = true;
            widthLabel.Location = new System.Drawing.Point(3, 9);
            widthLabel.Name = "widthLabel";
            widthLabel.Size = new System.Drawing.Size(68, 13);
            widthLabel.TabIndex = 0;
            widthLabel.Text = "~LabelWidth";
            // 
            // heightLabel
            // 
            heightLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            heightLabel.AutoSize = true;
            heightLabel.Location = new System.Drawing.Point(3, 41);
            heightLabel.Name = "heightLabel";
            heightLabel.Size = new System.Drawing.Size(71, 13);
            heightLabel.TabIndex = 2;
            heightLabel.Text = "~LabelHeight";
            // 
            // colorLabel
            // 
            colorLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            colorLabel.AutoSize = true;
            colorLabel.Location = new System.Drawing.Point(78, 46);
            colorLabel.Name = "colorLabel";
            colorLabel.Size = new System.Drawing.Size(64, 13);
            colorLabel.TabIndex = 1;
            colorLabel.Text = "~LabelColor";
            // 
            // hAlignLabel
            // 
            hAlignLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            hAlignLabel.AutoSize = true;
            hAlignLabel.Location = new System.Drawing.Point(3, 106);
            hAlignLabel.Name = "hAlignLabel";
            hAlignLabel.Size = new System.Drawing.Size(139, 13);
            hAlignLabel.TabIndex = 6;
            hAlignLabel.Text = "~LabelHorizontalAdjustment";
            // 
            // vAlignLabel
            // 
            vAlignLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            vAlignLabel.AutoSize = true;
            vAlignLabel.Location = new System.Drawing.Point(15, 139);
            vAlignLabel.Name = "vAlignLabel";
            vAlignLabel.Size = new System.Drawing.Size(127, 13);
            vAlignLabel.TabIndex = 8;
            vAlignLabel.Text = "~LabelVerticalAdjustment";
            // 
            // frameCheckBox
            // 
            frameCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            frameCheckBox.AutoSize = true;
            frameCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            frameCheckBox.Location = new System.Drawing.Point(148, 76);
            frameCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            frameCheckBox.Name = "frameCheckBox";
            frameCheckBox.Size = new System.Drawing.Size(15, 14);
            frameCheckBox.TabIndex = 2;
            frameCheckBox.UseVisualStyleBackColor = true;
            // 
            // hAlignComboBox
            // 
            hAlignComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            optionsTableLayoutPanel.SetColumnSpan(hAlignComboBox, 2);
            hAlignComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            hAlignComboBox.FormattingEnabled = true;
            hAlignComboBox.Items.AddRange(new object[] {
            "~LabelLeft",
            "~LabelCenter",
            "~LabelRight"});
            hAlignComboBox.Location = new System.Drawing.Point(148, 102);
            hAlignComboBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            hAlignComboBox.Name = "hAlignComboBox";
            hAlignComboBox.Size = new System.Drawing.Size(86, 21);
            hAlignComboBox.TabIndex = 3;
            // 
            // vAlignComboBox
            // 
            vAlignComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            optionsTableLayoutPanel.SetColumnSpan(vAlignComboBox, 2);
            vAlignComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            vAlignComboBox.FormattingEnabled = true;
            vAlignComboBox.Items.AddRange(new object[] {
            "~LabelTop",
            "~LabelCenter",
            "~LabelBottom"});
            vAlignComboBox.Location = new System.Drawing.Point(148, 135);
            vAlignComboBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            vAlignComboBox.Name = "vAlignComboBox";
            vAlignComboBox.Size = new System.Drawing.Size(86, 21);
            vAlignComboBox.TabIndex = 4;
            // 
            // okButton
            // 
            okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okButton.Location = new System.Drawing.Point(9, 25);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 0;
            okButton.Text = "~ButtonOK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OnOkClick;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(90, 25);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "~ButtonCancel";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // helpButton
            // 
            helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            helpButton.Location = new System.Drawing.Point(171, 25);
            helpButton.Name = "helpButton";
            helpButton.Size = new System.Drawing.Size(75, 23);
            helpButton.TabIndex = 2;
            helpButton.Text = "~ButtonHelp";
            helpButton.UseVisualStyleBackColor = true;
            helpButton.Click += OnHelpClick;
            // 
            // widthTextBox
            // 
            widthTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            widthTextBox.Location = new System.Drawing.Point(80, 6);
            widthTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            widthTextBox.Name = "widthTextBox";
            widthTextBox.Size = new System.Drawing.Size(60, 20);
            widthTextBox.TabIndex = 0;
            // 
            // heightTextBox
            // 
            heightTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            heightTextBox.Location = new System.Drawing.Point(80, 38);
            heightTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            heightTextBox.Name = "heightTextBox";
            heightTextBox.Size = new System.Drawing.Size(60, 20);
            heightTextBox.TabIndex = 2;
            // 
            // colorPanel
            // 
            colorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            colorPanel.BackColor = System.Drawing.Color.White;
            colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            colorPanel.Location = new System.Drawing.Point(148, 41);
            colorPanel.Name = "colorPanel";
            colorPanel.Size = new System.Drawing.Size(54, 23);
            colorPanel.TabIndex = 1;
            // 
            // colorButton
            // 
            colorButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            colorButton.AutoSize = true;
            colorButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            colorButton.Location = new System.Drawing.Point(208, 41);
            colorButton.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            colorButton.Name = "colorButton";
            colorButton.Size = new System.Drawing.Size(26, 23);
            colorButton.TabIndex = 3;
            colorButton.Text = "...";
            colorButton.UseVisualStyleBackColor = true;
            colorButton.Click += OnColorClick;
            // 
            // fontButton
            // 
            fontButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            fontButton.AutoSize = true;
            optionsTableLayoutPanel.SetColumnSpan(fontButton, 2);
            fontButton.Location = new System.Drawing.Point(148, 6);
            fontButton.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            fontButton.Name = "fontButton";
            fontButton.Size = new System.Drawing.Size(76, 23);
            fontButton.TabIndex = 0;
            fontButton.Text = "~ButtonFont";
            fontButton.UseVisualStyleBackColor = true;
            fontButton.Click += OnFontClick;
            // 
            // optionsTableLayoutPanel
            // 
            optionsTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            optionsTableLayoutPanel.ColumnCount = 3;
            optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            optionsTableLayoutPanel.Controls.Add(negateCheckBox, 1, 5);
            optionsTableLayoutPanel.Controls.Add(negateLabel, 0, 5);
            optionsTableLayoutPanel.Controls.Add(fontButton, 1, 0);
            optionsTableLayoutPanel.Controls.Add(colorButton, 2, 1);
            optionsTableLayoutPanel.Controls.Add(colorLabel, 0, 1);
            optionsTableLayoutPanel.Controls.Add(colorPanel, 1, 1);
            optionsTableLayoutPanel.Controls.Add(hAlignLabel, 0, 3);
            optionsTableLayoutPanel.Controls.Add(hAlignComboBox, 1, 3);
            optionsTableLayoutPanel.Controls.Add(vAlignLabel, 0, 4);
            optionsTableLayoutPanel.Controls.Add(vAlignComboBox, 1, 4);
            optionsTableLayoutPanel.Controls.Add(frameCheckBox, 1, 2);
            optionsTableLayoutPanel.Controls.Add(frameLabel, 0, 2);
            optionsTableLayoutPanel.Location = new System.Drawing.Point(255, 12);
            optionsTableLayoutPanel.Name = "optionsTableLayoutPanel";
            optionsTableLayoutPanel.RowCount = 7;
            optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            optionsTableLayoutPanel.Size = new System.Drawing.Size(237, 206);
            optionsTableLayoutPanel.TabIndex = 1;
            // 
            // negateCheckBox
            // 
            negateCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            negateCheckBox.AutoSize = true;
            negateCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            negateCheckBox.Location = new System.Drawing.Point(148, 168);
            negateCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            negateCheckBox.Name = "negateCheckBox";
            negateCheckBox.Size = new System.Drawing.Size(15, 14);
            negateCheckBox.TabIndex = 5;
            negateCheckBox.UseVisualStyleBackColor = true;
            // 
            // negateLabel
            // 
            negateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            negateLabel.AutoSize = true;
            negateLabel.Location = new System.Drawing.Point(62, 168);
            negateLabel.Name = "negateLabel";
            negateLabel.Size = new System.Drawing.Size(80, 13);
            negateLabel.TabIndex = 10;
            negateLabel.Text = "~OptionNegate";
            negateLabel.Click += OnOptionLabelClick;
            // 
            // frameLabel
            // 
            frameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            frameLabel.AutoSize = true;
            frameLabel.Location = new System.Drawing.Point(54, 76);
            frameLabel.Name = "frameLabel";
            frameLabel.Size = new System.Drawing.Size(88, 13);
            frameLabel.TabIndex = 2;
            frameLabel.Text = "~OptionDoFrame";
            frameLabel.Click += OnOptionLabelClick;
            // 
            // sizeTableLayoutPanel
            // 
            sizeTableLayoutPanel.ColumnCount = 3;
            sizeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            sizeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            sizeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            sizeTableLayoutPanel.Controls.Add(heightUnitDropDown, 2, 1);
            sizeTableLayoutPanel.Controls.Add(widthLabel, 0, 0);
            sizeTableLayoutPanel.Controls.Add(widthTextBox, 1, 0);
            sizeTableLayoutPanel.Controls.Add(heightTextBox, 1, 1);
            sizeTableLayoutPanel.Controls.Add(heightLabel, 0, 1);
            sizeTableLayoutPanel.Controls.Add(widthUnitDropDown, 2, 0);
            sizeTableLayoutPanel.Location = new System.Drawing.Point(12, 224);
            sizeTableLayoutPanel.Name = "sizeTableLayoutPanel";
            sizeTableLayoutPanel.RowCount = 3;
            sizeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            sizeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            sizeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            sizeTableLayoutPanel.Size = new System.Drawing.Size(232, 71);
            sizeTableLayoutPanel.TabIndex = 2;
            // 
            // buttonsTableLayoutPanel
            // 
            buttonsTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonsTableLayoutPanel.ColumnCount = 4;
            buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            buttonsTableLayoutPanel.Controls.Add(okButton, 1, 1);
            buttonsTableLayoutPanel.Controls.Add(cancelButton, 2, 1);
            buttonsTableLayoutPanel.Controls.Add(helpButton, 3, 1);
            buttonsTableLayoutPanel.Location = new System.Drawing.Point(243, 283);
            buttonsTableLayoutPanel.Name = "buttonsTableLayoutPanel";
            buttonsTableLayoutPanel.RowCount = 2;
            buttonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            buttonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            buttonsTableLayoutPanel.Size = new System.Drawing.Size(249, 51);
            buttonsTableLayoutPanel.TabIndex = 3;
            // 
            // heightUnitDropDown
            // 
            heightUnitDropDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            heightUnitDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            heightUnitDropDown.FormattingEnabled = true;
            heightUnitDropDown.Location = new System.Drawing.Point(146, 37);
            heightUnitDropDown.MinimumSize = new System.Drawing.Size(50, 0);
            heightUnitDropDown.Name = "heightUnitDropDown";
            heightUnitDropDown.Size = new System.Drawing.Size(83, 21);
            heightUnitDropDown.TabIndex = 3;
            // 
            // widthUnitDropDown
            // 
            widthUnitDropDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            widthUnitDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            widthUnitDropDown.FormattingEnabled = true;
            widthUnitDropDown.Location = new System.Drawing.Point(146, 5);
            widthUnitDropDown.MinimumSize = new System.Drawing.Size(50, 0);
            widthUnitDropDown.Name = "widthUnitDropDown";
            widthUnitDropDown.Size = new System.Drawing.Size(83, 21);
            widthUnitDropDown.TabIndex = 1;
            // 
            // DsdTextDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(504, 346);
            Controls.Add(buttonsTableLayoutPanel);
            Controls.Add(sizeTableLayoutPanel);
            Controls.Add(optionsTableLayoutPanel);
            Controls.Add(textBox);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DsdTextDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "~LabelText";
            optionsTableLayoutPanel.ResumeLayout(false);
            optionsTableLayoutPanel.PerformLayout();
            sizeTableLayoutPanel.ResumeLayout(false);
            sizeTableLayoutPanel.PerformLayout();
            buttonsTableLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #endregion
    }
}
