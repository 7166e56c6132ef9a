/*
 * Shows a modal dialog for text formatting: font, colour, frame, negate, horizontal and vertical
 * alignment, and a use-as-default flag. The constructor loads the controls from its arguments, and
 * the caller reads the choices back through the properties after the dialog closes. OK and Cancel
 * set DialogResult. The form owns the font in textFont: each new font replaces and disposes the
 * old one, and the form disposes the last one itself. Each option label holds its checkbox in Tag,
 * so clicking the label toggles the box.
 */
using FunctionDiagramGUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MivoTia
{
    public class InputBox : Form
    {
        /// <summary>
        /// Backing value for TextColor; panelColor only displays it.
        /// </summary>
        private Color color;

        /// <summary>
        /// Called with a topic key by the Help button; when null, Help does nothing.
        /// </summary>
        private OpenHelp openHelp;

        private Font textFont;

        private IContainer components;

        private Label labelColor;

        private Label labelHorizontal;

        private Label labelVertical;

        private ComboBox comboHorizontal;

        private ComboBox comboVertical;

        private Button buttonOK;

        private Button buttonCancel;

        private Button buttonHelp;

        private Panel panelColor;

        private Button buttonColor;

        private Button buttonFont;

        private TableLayoutPanel tableLayoutMain;

        private Label labelUseAsDefault;

        private CheckBox checkUseAsDefault;

        private Label labelDoFrame;

        private CheckBox checkDoFrame;

        private TableLayoutPanel tableLayoutButtons;

        private Label labelNegate;

        private CheckBox checkNegate;

        public Font TextFont
        {
            get
            {
                return textFont;
            }
            set
            {
                // The previous font is disposed before the new one is stored, so anything assigned
                // here becomes owned by the dialog. The constructor and OnFontClick pass clones
                // for that reason.
                textFont?.Dispose();
                textFont = value;
            }
        }

        public Color TextColor
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                // The null check lets the colour be stored even when the display panel does not
                // exist.
                if (panelColor != null)
                {
                    panelColor.BackColor = value;
                }
            }
        }

        /// <summary>
        /// These three return false when their checkbox does not exist.
        /// </summary>
        public bool UseAsDefault => checkUseAsDefault?.Checked ?? false;

        public bool DoFrame => checkDoFrame?.Checked ?? false;

        public bool Negate => checkNegate?.Checked ?? false;

        internal HorizontalAlignment HAlign
        {
            get
            {
                // Indexes 0, 1 and 2 map to Left, Center and Right, the order in which
                // InitializeComponent adds the items. Any other index, such as -1 with nothing
                // selected, or a missing combo gives Left; for example, index 2 gives Right.
                int? selectedIndex = comboHorizontal?.SelectedIndex;
                if (selectedIndex.HasValue)
                {
                    switch (selectedIndex.GetValueOrDefault())
                    {
                        case 0:
                            return HorizontalAlignment.Left;
                        case 1:
                            return HorizontalAlignment.Center;
                        case 2:
                            return HorizontalAlignment.Right;
                    }
                }
                return HorizontalAlignment.Left;
            }
            set
            {
                // This is the inverse of the getter, and unknown values select index 0. Unlike the
                // getter, it has no null check, so the combo must already exist.
                switch (value)
                {
                    case HorizontalAlignment.Left:
                        comboHorizontal.SelectedIndex = 0;
                        break;
                    case HorizontalAlignment.Center:
                        comboHorizontal.SelectedIndex = 1;
                        break;
                    case HorizontalAlignment.Right:
                        comboHorizontal.SelectedIndex = 2;
                        break;
                    default:
                        comboHorizontal.SelectedIndex = 0;
                        break;
                }
            }
        }

        internal Texts.VerticalAlignment VAlign
        {
            get
            {
                // Indexes 0, 1 and 2 map to Top, Center and Bottom; anything else gives Top.
                int? selectedIndex = comboVertical?.SelectedIndex;
                if (selectedIndex.HasValue)
                {
                    switch (selectedIndex.GetValueOrDefault())
                    {
                        case 0:
                            return Texts.VerticalAlignment.Top;
                        case 1:
                            return Texts.VerticalAlignment.Center;
                        case 2:
                            return Texts.VerticalAlignment.Bottom;
                    }
                }
                return Texts.VerticalAlignment.Top;
            }
            set
            {
                switch (value)
                {
                    case Texts.VerticalAlignment.Top:
                        comboVertical.SelectedIndex = 0;
                        break;
                    case Texts.VerticalAlignment.Center:
                        comboVertical.SelectedIndex = 1;
                        break;
                    case Texts.VerticalAlignment.Bottom:
                        comboVertical.SelectedIndex = 2;
                        break;
                    default:
                        comboVertical.SelectedIndex = 0;
                        break;
                }
            }
        }

        internal InputBox(Font f, Color color, bool doFrame, HorizontalAlignment halign, Texts.VerticalAlignment valign, bool negate, OpenHelp openHelp)
        {
            // This must run first, because the property setters and Tag assignments below use the
            // controls it creates.
            InitializeComponent();
            VAlign = valign;
            HAlign = halign;
            TextColor = color;
            // A clone is stored, so the caller's font is never disposed by the TextFont setter or
            // by Dispose; f itself must not be null.
            TextFont = f.Clone() as Font;
            // These links are what OnOptionLabelClick relies on to find the checkbox for a clicked
            // label.
            labelDoFrame.Tag = checkDoFrame;
            labelNegate.Tag = checkNegate;
            labelUseAsDefault.Tag = checkUseAsDefault;
            // UseAsDefault is not taken from any argument, so it always starts unchecked.
            checkDoFrame.Checked = doFrame;
            checkNegate.Checked = negate;
            MyLocalization._f556a_(this);
            this.openHelp = openHelp;
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns that value.
            base.DialogResult = DialogResult.OK;
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // buttonCancel is also the form's CancelButton, so Esc ends the dialog with Cancel as
            // well.
            base.DialogResult = DialogResult.Cancel;
        }

        private void OnColorClick(object sender, EventArgs e)
        {
            // The dialog starts at the current colour; TextColor, and with it the panel, changes
            // only on OK.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = TextColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                TextColor = colorDialog.Color;
            }
        }

        private void OnFontClick(object sender, EventArgs e)
        {
            try
            {
                using (CalnoLin.FontDialog fontDialog = new CalnoLin.FontDialog())
                {
                    // The font dialog edits a temporary clone that is disposed here. On OK, a
                    // further clone of its result becomes TextFont, and the setter disposes the
                    // previous font.
                    using (Font font = TextFont.Clone() as Font)
                    {
                        fontDialog.Font = font;
                        fontDialog._f2b54_ = 1;
                        fontDialog._f2b55_ = 100;
                        if (fontDialog.ShowDialog() == DialogResult.OK)
                        {
                            TextFont = fontDialog.Font.Clone() as Font;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            openHelp?.Invoke("dsd-transfer-format-mode");
        }

        /// <summary>
        /// Anything other than a label whose Tag holds a CheckBox is ignored.
        /// </summary>
        private void OnOptionLabelClick(object sender, EventArgs e)
        {
            if (!(sender is Label label))
            {
                return;
            }
            if (label.Tag is CheckBox checkBox)
            {
                checkBox.Checked = !checkBox.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The owned font is released only when disposing is true, together with the designer
            // components.
            if (disposing && TextFont != null)
            {
                TextFont.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The main table has 4 columns and 8 rows, and the 50% first column and
        /// last row absorb spare space. In the button table, the 50% first column pushes OK, Cancel
        /// and Help to the right.
        /// </summary>
        private void InitializeComponent()
        {
            labelColor = new System.Windows.Forms.Label();
            labelHorizontal = new System.Windows.Forms.Label();
            labelVertical = new System.Windows.Forms.Label();
            comboHorizontal = new System.Windows.Forms.ComboBox();
            comboVertical = new System.Windows.Forms.ComboBox();
            buttonOK = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            buttonHelp = new System.Windows.Forms.Button();
            panelColor = new System.Windows.Forms.Panel();
            buttonColor = new System.Windows.Forms.Button();
            buttonFont = new System.Windows.Forms.Button();
            tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            checkNegate = new System.Windows.Forms.CheckBox();
            labelNegate = new System.Windows.Forms.Label();
            labelUseAsDefault = new System.Windows.Forms.Label();
            checkUseAsDefault = new System.Windows.Forms.CheckBox();
            labelDoFrame = new System.Windows.Forms.Label();
            checkDoFrame = new System.Windows.Forms.CheckBox();
            tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelColor
            // 
            this.labelColor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new System.Drawing.Point(80, 46);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(64, 13);
            this.labelColor.TabIndex = 1;
            this.labelColor.Text = "~LabelColor";
            // 
            // labelHorizontal
            // 
            this.labelHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelHorizontal.AutoSize = true;
            this.labelHorizontal.Location = new System.Drawing.Point(5, 106);
            this.labelHorizontal.Name = "labelHorizontal";
            this.labelHorizontal.Size = new System.Drawing.Size(139, 13);
            this.labelHorizontal.TabIndex = 6;
            this.labelHorizontal.Text = "~LabelHorizontalAdjustment";
            // 
            // labelVertical
            // 
            this.labelVertical.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelVertical.AutoSize = true;
            this.labelVertical.Location = new System.Drawing.Point(17, 139);
            this.labelVertical.Name = "labelVertical";
            this.labelVertical.Size = new System.Drawing.Size(127, 13);
            this.labelVertical.TabIndex = 8;
            this.labelVertical.Text = "~LabelVerticalAdjustment";
            // 
            // comboHorizontal
            // 
            this.comboHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutMain.SetColumnSpan(this.comboHorizontal, 2);
            this.comboHorizontal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHorizontal.FormattingEnabled = true;
            this.comboHorizontal.Items.AddRange(new object[] {
            "~LabelLeft",
            "~LabelCenter",
            "~LabelRight"});
            this.comboHorizontal.Location = new System.Drawing.Point(150, 102);
            this.comboHorizontal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboHorizontal.Name = "comboHorizontal";
            this.comboHorizontal.Size = new System.Drawing.Size(97, 21);
            this.comboHorizontal.TabIndex = 7;
            // 
            // comboVertical
            // 
            this.comboVertical.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutMain.SetColumnSpan(this.comboVertical, 2);
            this.comboVertical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVertical.FormattingEnabled = true;
            this.comboVertical.Items.AddRange(new object[] {
            "~LabelTop",
            "~LabelCenter",
            "~LabelBottom"});
            this.comboVertical.Location = new System.Drawing.Point(150, 135);
            this.comboVertical.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboVertical.Name = "comboVertical";
            this.comboVertical.Size = new System.Drawing.Size(97, 21);
            this.comboVertical.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(10, 11);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "~ButtonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(91, 11);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "~ButtonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(172, 11);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // panelColor
            // 
            this.panelColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelColor.BackColor = System.Drawing.Color.White;
            this.panelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColor.Location = new System.Drawing.Point(150, 41);
            this.panelColor.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(65, 23);
            this.panelColor.TabIndex = 2;
            // 
            // buttonColor
            // 
            this.buttonColor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonColor.AutoSize = true;
            this.buttonColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonColor.Location = new System.Drawing.Point(221, 41);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(26, 23);
            this.buttonColor.TabIndex = 3;
            this.buttonColor.Text = "...";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.OnColorClick);
            // 
            // buttonFont
            // 
            this.buttonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFont.AutoSize = true;
            this.tableLayoutMain.SetColumnSpan(this.buttonFont, 2);
            this.buttonFont.Location = new System.Drawing.Point(150, 6);
            this.buttonFont.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(97, 23);
            this.buttonFont.TabIndex = 0;
            this.buttonFont.Text = "~ButtonFont";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.OnFontClick);
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.tableLayoutMain.ColumnCount = 4;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.Controls.Add(this.checkNegate, 2, 5);
            this.tableLayoutMain.Controls.Add(this.labelNegate, 1, 5);
            this.tableLayoutMain.Controls.Add(this.buttonFont, 2, 0);
            this.tableLayoutMain.Controls.Add(this.buttonColor, 3, 1);
            this.tableLayoutMain.Controls.Add(this.labelColor, 1, 1);
            this.tableLayoutMain.Controls.Add(this.panelColor, 2, 1);
            this.tableLayoutMain.Controls.Add(this.labelHorizontal, 1, 3);
            this.tableLayoutMain.Controls.Add(this.comboHorizontal, 2, 3);
            this.tableLayoutMain.Controls.Add(this.labelVertical, 1, 4);
            this.tableLayoutMain.Controls.Add(this.comboVertical, 2, 4);
            this.tableLayoutMain.Controls.Add(this.labelUseAsDefault, 1, 6);
            this.tableLayoutMain.Controls.Add(this.checkUseAsDefault, 2, 6);
            this.tableLayoutMain.Controls.Add(this.labelDoFrame, 1, 2);
            this.tableLayoutMain.Controls.Add(this.checkDoFrame, 2, 2);
            this.tableLayoutMain.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 8;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMain.Size = new System.Drawing.Size(250, 238);
            this.tableLayoutMain.TabIndex = 0;
            // 
            // checkNegate
            // 
            this.checkNegate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkNegate.AutoSize = true;
            this.checkNegate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkNegate.Location = new System.Drawing.Point(150, 168);
            this.checkNegate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkNegate.Name = "checkNegate";
            this.checkNegate.Size = new System.Drawing.Size(15, 14);
            this.checkNegate.TabIndex = 11;
            this.checkNegate.UseVisualStyleBackColor = true;
            // 
            // labelNegate
            // 
            this.labelNegate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNegate.AutoSize = true;
            this.labelNegate.Location = new System.Drawing.Point(64, 168);
            this.labelNegate.Name = "labelNegate";
            this.labelNegate.Size = new System.Drawing.Size(80, 13);
            this.labelNegate.TabIndex = 10;
            this.labelNegate.Text = "~OptionNegate";
            this.labelNegate.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // labelUseAsDefault
            // 
            this.labelUseAsDefault.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelUseAsDefault.AutoSize = true;
            this.labelUseAsDefault.Location = new System.Drawing.Point(34, 194);
            this.labelUseAsDefault.Name = "labelUseAsDefault";
            this.labelUseAsDefault.Size = new System.Drawing.Size(110, 13);
            this.labelUseAsDefault.TabIndex = 12;
            this.labelUseAsDefault.Text = "~OptionUseAsDefault";
            this.labelUseAsDefault.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // checkUseAsDefault
            // 
            this.checkUseAsDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkUseAsDefault.AutoSize = true;
            this.checkUseAsDefault.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkUseAsDefault.Location = new System.Drawing.Point(150, 194);
            this.checkUseAsDefault.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkUseAsDefault.Name = "checkUseAsDefault";
            this.checkUseAsDefault.Size = new System.Drawing.Size(15, 14);
            this.checkUseAsDefault.TabIndex = 13;
            this.checkUseAsDefault.UseVisualStyleBackColor = true;
            // 
            // labelDoFrame
            // 
            this.labelDoFrame.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDoFrame.AutoSize = true;
            this.labelDoFrame.Location = new System.Drawing.Point(56, 76);
            this.labelDoFrame.Name = "labelDoFrame";
            this.labelDoFrame.Size = new System.Drawing.Size(88, 13);
            this.labelDoFrame.TabIndex = 4;
            this.labelDoFrame.Text = "~OptionDoFrame";
            this.labelDoFrame.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // checkDoFrame
            // 
            this.checkDoFrame.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkDoFrame.AutoSize = true;
            this.checkDoFrame.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkDoFrame.Location = new System.Drawing.Point(150, 76);
            this.checkDoFrame.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkDoFrame.Name = "checkDoFrame";
            this.checkDoFrame.Size = new System.Drawing.Size(15, 14);
            this.checkDoFrame.TabIndex = 5;
            this.checkDoFrame.UseVisualStyleBackColor = true;
            // 
            // tableLayoutButtons
            // 
            this.tableLayoutButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.tableLayoutButtons.ColumnCount = 4;
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutButtons.Controls.Add(this.buttonOK, 1, 1);
            this.tableLayoutButtons.Controls.Add(this.buttonCancel, 2, 1);
            this.tableLayoutButtons.Controls.Add(this.buttonHelp, 3, 1);
            this.tableLayoutButtons.Location = new System.Drawing.Point(12, 256);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutButtons.RowCount = 2;
            this.tableLayoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutButtons.Size = new System.Drawing.Size(250, 37);
            this.tableLayoutButtons.TabIndex = 1;
            // 
            // InputBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(274, 305);
            this.Controls.Add(this.tableLayoutButtons);
            this.Controls.Add(this.tableLayoutMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~LabelTextFormat";
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
