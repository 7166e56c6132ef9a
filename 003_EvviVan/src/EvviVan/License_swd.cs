/*
 * Shows a license renewal dialog built from the main frame and a signed count of remaining days.
 * Load picks the message and icon from that count and always appends a notice that renewal needs
 * the internet. The dialog closes with different DialogResult values: OK from its button, Retry
 * for automatic update, and Abort or Ignore for manual update. The check-for-updates button calls
 * the main frame without closing the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    public class License_swd : Form
    {
        /// <summary>
        /// Used by the check-for-updates and manual-update buttons.
        /// </summary>
        private MainFrame mainFrame;

        /// <summary>
        /// Days left on the subscription; a negative value means the license has expired.
        /// </summary>
        private int remaining;

        private IContainer components;
        public Button buttonHelp;
        public Button ButtonOK;
        private LinkLabel linkLabelEmail;
        private Label label1;
        private Label label2;
        private LinkLabel linkLabelWeb;
        private TextBox textBoxContact;
        private Button buttonCheckForUpdates;
        private TextBox textBoxMessage;
        private Button buttonUpdateManually;
        private PictureBox pictureBox1;
        private Button buttonUpdateAutomatically;

        public License_swd(MainFrame frame, int days)
        {
            mainFrame = frame;
            remaining = days;
            InitializeComponent();

            // Overrides the designer's title key before TranslateControls runs.
            this.Text = "FluidDraw Professional";
            GalriVia.SharedResources.TranslateControls(this);
        }

        private void License_swd_Load(object sender, EventArgs e)
        {
            // flag is true only when the count is negative; it keeps the expired text and chooses
            // the error icon instead of the exclamation icon. For example, 0 gives "expires
            // today", 1 gives "tomorrow", and 5 puts "5" in place of "#".
            bool flag = remaining < 0;
            string text = GalriVia.SharedResources.TransProg("~LicenseHasExpired");
            if (!flag)
            {
                if (remaining < 1)
                {
                    text = GalriVia.SharedResources.TransProg("~SubscriptionExpiresToday");
                }
                else if (remaining < 2)
                {
                    text = GalriVia.SharedResources.TransProg("~SubscriptionExpiresTomorrow");
                }
                else
                {
                    text = GalriVia.SharedResources.TransProg("~DaysRemainingForSubscription").Replace("#", remaining.ToString());
                }
            }
            textBoxMessage.Text = text;
            TextBox obj = textBoxMessage;
            // The internet notice follows two line breaks in every case, expired or not.
            obj.Text = obj.Text + Environment.NewLine + Environment.NewLine + GalriVia.SharedResources.TransProg("~InternetRequiredForSubscriptionRenewal");
            textBoxContact.Text = GalriVia.SharedResources.TransProg("~PleaseContactZallevia");
            // The bitmap chosen here is disposed in FormClosed.
            pictureBox1.Image = ((!flag) ? GalriVia.OS.Bitmap.ScaledIcon(SystemIcons.Exclamation).ToBitmap() : GalriVia.OS.Bitmap.ScaledIcon(SystemIcons.Error).ToBitmap());
        }

        /// <summary>
        /// Hands a fixed mailto target to the shell, which opens the default mail handler.
        /// </summary>
        private void linkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:support@vendor.example");
        }

        private void linkLabelWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/contact");
        }

        private void buttonCheckForUpdates_Click(object sender, EventArgs e)
        {
            // Runs in the main frame while this dialog stays open.
            mainFrame.CheckForUpdates();
        }

        private void License_swd_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
            }
            catch (Exception ex)
            {
            }
        }

        private void buttonUpdateAutomatically_Click(object sender, EventArgs e)
        {
            // Retry marks the automatic choice for whoever showed the dialog, and Close then ends
            // it with that result.
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void buttonUpdateManually_Click(object sender, EventArgs e)
        {
            // Abort only when the subscription expires today or already has and _f1efb_(false)
            // returns true; because of &&, a count of 3 skips the call and gives Ignore.
            if (remaining < 1 && mainFrame._f1efb_(false))
            {
                DialogResult = DialogResult.Abort;
                Close();
            }
            else
            {
                DialogResult = DialogResult.Ignore;
                Close();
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
            this.buttonHelp = new Button();
            this.ButtonOK = new Button();
            this.linkLabelEmail = new LinkLabel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.linkLabelWeb = new LinkLabel();
            this.textBoxContact = new TextBox();
            this.buttonCheckForUpdates = new Button();
            this.textBoxMessage = new TextBox();
            this.buttonUpdateManually = new Button();
            this.pictureBox1 = new PictureBox();
            this.buttonUpdateAutomatically = new Button();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            //
            // buttonHelp
            //
            this.buttonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonHelp.Location = new Point(310, 264);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(75, 23);
            this.buttonHelp.TabIndex = 1;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Visible = false;
            //
            // ButtonOK
            //
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Location = new Point(391, 264);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            //
            // linkLabelEmail
            //
            this.linkLabelEmail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkLabelEmail.AutoSize = true;
            this.linkLabelEmail.Location = new Point(62, 211);
            this.linkLabelEmail.Name = "linkLabelEmail";
            this.linkLabelEmail.Size = new Size(106, 13);
            this.linkLabelEmail.TabIndex = 8;
            this.linkLabelEmail.TabStop = true;
            this.linkLabelEmail.Text = "support@vendor.example";
            this.linkLabelEmail.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelEmail_LinkClicked);
            //
            // label1
            //
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 211);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Email:";
            //
            // label2
            //
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 237);
            this.label2.Name = "label2";
            this.label2.Size = new Size(33, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Web:";
            //
            // linkLabelWeb
            //
            this.linkLabelWeb.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkLabelWeb.AutoSize = true;
            this.linkLabelWeb.Location = new Point(62, 237);
            this.linkLabelWeb.Name = "linkLabelWeb";
            this.linkLabelWeb.Size = new Size(121, 13);
            this.linkLabelWeb.TabIndex = 10;
            this.linkLabelWeb.TabStop = true;
            this.linkLabelWeb.Text = "www.vendor.example/contact";
            this.linkLabelWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelWeb_LinkClicked);
            //
            // textBoxContact
            //
            this.textBoxContact.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxContact.BackColor = SystemColors.Control;
            this.textBoxContact.BorderStyle = BorderStyle.None;
            this.textBoxContact.Location = new Point(12, 168);
            this.textBoxContact.Multiline = true;
            this.textBoxContact.Name = "textBoxContact";
            this.textBoxContact.ReadOnly = true;
            this.textBoxContact.Size = new Size(454, 36);
            this.textBoxContact.TabIndex = 6;
            this.textBoxContact.Text = "Text2";
            //
            // buttonCheckForUpdates
            //
            this.buttonCheckForUpdates.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonCheckForUpdates.Location = new Point(0, 264);
            this.buttonCheckForUpdates.Name = "buttonCheckForUpdates";
            this.buttonCheckForUpdates.Size = new Size(159, 23);
            this.buttonCheckForUpdates.TabIndex = 5;
            this.buttonCheckForUpdates.Text = "~ButtonCheckForUpdatesNow";
            this.buttonCheckForUpdates.UseVisualStyleBackColor = true;
            this.buttonCheckForUpdates.Visible = false;
            this.buttonCheckForUpdates.Click += new EventHandler(this.buttonCheckForUpdates_Click);
            //
            // textBoxMessage
            //
            this.textBoxMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxMessage.BackColor = SystemColors.Control;
            this.textBoxMessage.BorderStyle = BorderStyle.None;
            this.textBoxMessage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMessage.Location = new Point(69, 12);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.ReadOnly = true;
            this.textBoxMessage.Size = new Size(397, 86);
            this.textBoxMessage.TabIndex = 2;
            this.textBoxMessage.Text = "Text1";
            //
            // buttonUpdateManually
            //
            this.buttonUpdateManually.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonUpdateManually.Location = new Point(12, 133);
            this.buttonUpdateManually.Name = "buttonUpdateManually";
            this.buttonUpdateManually.Size = new Size(454, 23);
            this.buttonUpdateManually.TabIndex = 4;
            this.buttonUpdateManually.Text = "~UpdateLicenseManually";
            this.buttonUpdateManually.UseVisualStyleBackColor = true;
            this.buttonUpdateManually.Click += new EventHandler(this.buttonUpdateManually_Click);
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new Point(15, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            //
            // buttonUpdateAutomatically
            //
            this.buttonUpdateAutomatically.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonUpdateAutomatically.Location = new Point(12, 104);
            this.buttonUpdateAutomatically.Name = "buttonUpdateAutomatically";
            this.buttonUpdateAutomatically.Size = new Size(454, 23);
            this.buttonUpdateAutomatically.TabIndex = 3;
            this.buttonUpdateAutomatically.Text = "~UpdateLicenseAutomatically";
            this.buttonUpdateAutomatically.UseVisualStyleBackColor = true;
            this.buttonUpdateAutomatically.Click += new EventHandler(this.buttonUpdateAutomatically_Click);
            //
            // License_swd
            //
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(478, 299);
            this.Controls.Add(this.buttonUpdateAutomatically);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonUpdateManually);
            this.Controls.Add(this.textBoxMessage);
            this.Controls.Add(this.buttonCheckForUpdates);
            this.Controls.Add(this.textBoxContact);
            this.Controls.Add(this.linkLabelWeb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabelEmail);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "License_swd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "~TitleRenewLicense";
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.License_swd_FormClosed);
            this.Load += new EventHandler(this.License_swd_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
