/*
 * Shows a dialog that asks how to handle a file in an older format: convert it and overwrite it,
 * or keep the existing file and rename. The constructor translates the control texts and then
 * fills in line breaks and the file name. On load, neither option is selected and OK stays
 * disabled. A mouse click or key press on an option selects it and enables OK. ConvertAndOverwrite
 * exposes the choice, and the warning bitmap made on load is disposed when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    public class ConvertLegacyFile_swd : Form
    {
        private IContainer components;
        private Label labelMessage;
        private RadioButton radioButtonOverwrite;
        private RadioButton radioButtonRename;
        private PictureBox pictureBox1;
        public Button buttonHelp;
        public Button ButtonCancel;
        public Button ButtonOK;
        private Label label1;
        private Panel panelHeader;

        /// <summary>
        /// False both for rename and for no selection, so read it together with DialogResult.OK; OK
        /// is enabled only after a choice, so false then means rename.
        /// </summary>
        public bool ConvertAndOverwrite
        {
            get
            {
                return radioButtonOverwrite.Checked;
            }
        }

        public ConvertLegacyFile_swd(string file_name)
        {
            InitializeComponent();
            GalriVia.SharedResources.TranslateControls(this);
            // These replacements run after TranslateControls, so they act on the translated texts,
            // not on the "~" keys; every "|" becomes a line break and every "#" becomes file_name.
            labelMessage.Text = labelMessage.Text.Replace("|", Environment.NewLine);
            radioButtonRename.Text = radioButtonRename.Text.Replace("|", Environment.NewLine);
            radioButtonRename.Text = radioButtonRename.Text.Replace("#", file_name);
            GalriVia.SharedResources.ReplaceHelpButton(this, this.buttonHelp, new System.ComponentModel.CancelEventHandler(this.ConvertLegacyFile_swd_HelpButtonClicked));
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            GalriVia.SharedResources.OpenHelp(this, "");
        }

        /// <summary>
        /// Marks the help request as handled and then delegates to the Help button's own handler,
        /// so both paths open the same help.
        /// </summary>
        private void ConvertLegacyFile_swd_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            this.buttonHelp_Click(sender, new EventArgs());
        }

        private void ConvertLegacyFile_swd_Load(object sender, EventArgs e)
        {
            // Clears both options so that OK, which the designer disables, stays off until the
            // user picks one.
            radioButtonOverwrite.Checked = (radioButtonRename.Checked = false);
            pictureBox1.Image = GalriVia.OS.Bitmap.ScaledIcon(SystemIcons.Exclamation).ToBitmap();
        }

        /// <summary>
        /// Both options have AutoCheck off, so each handler must uncheck the other option, check
        /// its own, and enable OK itself.
        /// </summary>
        private void radioButtonOverwrite_MouseClick(object sender, MouseEventArgs e)
        {
            radioButtonRename.Checked = false;
            radioButtonOverwrite.Checked = true;
            ButtonOK.Enabled = true;
        }

        private void radioButtonRename_MouseClick(object sender, MouseEventArgs e)
        {
            radioButtonOverwrite.Checked = false;
            radioButtonRename.Checked = true;
            ButtonOK.Enabled = true;
        }

        /// <summary>
        /// Any key pressed while this option has focus selects it, not only the space bar.
        /// </summary>
        private void radioButtonOverwrite_KeyPress(object sender, KeyPressEventArgs e)
        {
            radioButtonRename.Checked = false;
            radioButtonOverwrite.Checked = true;
            ButtonOK.Enabled = true;
        }

        private void radioButtonRename_KeyPress(object sender, KeyPressEventArgs e)
        {
            radioButtonOverwrite.Checked = false;
            radioButtonRename.Checked = true;
            ButtonOK.Enabled = true;
        }

        private void ConvertLegacyFile_swd_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Releases the bitmap that Load made with ToBitmap.
                pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
            }
            catch (Exception ex)
            {
            }
        }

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
            this.labelMessage = new Label();
            this.radioButtonOverwrite = new RadioButton();
            this.radioButtonRename = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.buttonHelp = new Button();
            this.ButtonCancel = new Button();
            this.ButtonOK = new Button();
            this.label1 = new Label();
            this.panelHeader = new Panel();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            //
            // labelMessage
            //
            this.labelMessage.Location = new Point(69, -2);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(440, 89);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "~MessageConvertIntoNewFormat";
            this.labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            //
            // radioButtonOverwrite
            //
            this.radioButtonOverwrite.AutoCheck = false;
            this.radioButtonOverwrite.AutoSize = true;
            this.radioButtonOverwrite.Location = new Point(69, 134);
            this.radioButtonOverwrite.Name = "radioButtonOverwrite";
            this.radioButtonOverwrite.Size = new Size(180, 17);
            this.radioButtonOverwrite.TabIndex = 1;
            this.radioButtonOverwrite.TabStop = true;
            this.radioButtonOverwrite.Text = "~OptionConvertAndOverwriteFile";
            this.radioButtonOverwrite.UseVisualStyleBackColor = true;
            this.radioButtonOverwrite.KeyPress += new KeyPressEventHandler(this.radioButtonOverwrite_KeyPress);
            this.radioButtonOverwrite.MouseClick += new MouseEventHandler(this.radioButtonOverwrite_MouseClick);
            //
            // radioButtonRename
            //
            this.radioButtonRename.AutoCheck = false;
            this.radioButtonRename.AutoSize = true;
            this.radioButtonRename.Location = new Point(69, 157);
            this.radioButtonRename.Name = "radioButtonRename";
            this.radioButtonRename.Size = new Size(199, 17);
            this.radioButtonRename.TabIndex = 2;
            this.radioButtonRename.TabStop = true;
            this.radioButtonRename.Text = "~OptionKeepExistingFileAndRename";
            this.radioButtonRename.UseVisualStyleBackColor = true;
            this.radioButtonRename.KeyPress += new KeyPressEventHandler(this.radioButtonRename_KeyPress);
            this.radioButtonRename.MouseClick += new MouseEventHandler(this.radioButtonRename_MouseClick);
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new Point(15, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            //
            // buttonHelp
            //
            this.buttonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonHelp.Location = new Point(434, 198);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(75, 23);
            this.buttonHelp.TabIndex = 23;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            //
            // ButtonCancel
            //
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.CausesValidation = false;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(353, 198);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 22;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            //
            // ButtonOK
            //
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Enabled = false;
            this.ButtonOK.Location = new Point(272, 198);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 21;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(66, 107);
            this.label1.Name = "label1";
            this.label1.Size = new Size(141, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "~QuestionHandleOriginalFile";
            //
            // panelHeader
            //
            this.panelHeader.BackColor = SystemColors.Window;
            this.panelHeader.Controls.Add(this.labelMessage);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(521, 89);
            this.panelHeader.TabIndex = 25;
            //
            // ConvertLegacyFile_swd
            //
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(521, 233);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.radioButtonRename);
            this.Controls.Add(this.radioButtonOverwrite);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertLegacyFile_swd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "~TitleConvertFileFormat";
            this.FormClosed += new FormClosedEventHandler(this.ConvertLegacyFile_swd_FormClosed);
            this.Load += new EventHandler(this.ConvertLegacyFile_swd_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
