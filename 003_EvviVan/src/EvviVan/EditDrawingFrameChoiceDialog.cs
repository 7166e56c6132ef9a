/*
 * Asks whether to edit the embedded frame or the external template, and reports the answer through
 * DialogResult and the public EditEmbedded flag. Both choice buttons close with OK, so a caller
 * must read EditEmbedded to tell them apart. Cancel, or Escape through CancelButton, returns
 * Cancel and leaves EditEmbedded at true.
 */
using System;
using System.Windows.Forms;

namespace EvviVan
{
    public class EditDrawingFrameChoiceDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Button ButtonEditEmbedded;
        private Button ButtonEditExternal;
        public Button ButtonCancel;
        private Label label1;

        /// <summary>
        /// Stays true unless the external button is pressed, and nothing resets it, so a reused
        /// instance keeps false.
        /// </summary>
        public bool EditEmbedded = true;

        public EditDrawingFrameChoiceDialog(string Caption, string edit_external_string)
        {
            InitializeComponent();

            this.Text = Caption;
            // A null or empty argument keeps the text set in InitializeComponent.
            if (!string.IsNullOrEmpty(edit_external_string))
            {
                ButtonEditExternal.Text = edit_external_string;
            }
            GalriVia.SharedResources.TranslateControls(this);
        }

        private void ButtonEditEmbedded_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void ButtonEditExternal_Click(object sender, EventArgs e)
        {
            this.EditEmbedded = false;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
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
            this.ButtonEditEmbedded = new Button();
            this.ButtonEditExternal = new Button();
            this.ButtonCancel = new Button();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // ButtonEditEmbedded
            // 
            this.ButtonEditEmbedded.Location = new System.Drawing.Point(12, 65);
            this.ButtonEditEmbedded.Name = "ButtonEditEmbedded";
            this.ButtonEditEmbedded.Size = new System.Drawing.Size(331, 23);
            this.ButtonEditEmbedded.TabIndex = 0;
            this.ButtonEditEmbedded.Text = "~OptionEditEmbeddedDrawingframeOnly";
            this.ButtonEditEmbedded.UseVisualStyleBackColor = true;
            this.ButtonEditEmbedded.Click += new EventHandler(this.ButtonEditEmbedded_Click);
            // 
            // ButtonEditExternal
            // 
            this.ButtonEditExternal.Location = new System.Drawing.Point(12, 94);
            this.ButtonEditExternal.Name = "ButtonEditExternal";
            this.ButtonEditExternal.Size = new System.Drawing.Size(331, 23);
            this.ButtonEditExternal.TabIndex = 1;
            this.ButtonEditExternal.Text = "~OptionEditExternalDrawingFrameTemplate";
            this.ButtonEditExternal.UseVisualStyleBackColor = true;
            this.ButtonEditExternal.Click += new EventHandler(this.ButtonEditExternal_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(268, 139);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 22;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(331, 49);
            this.label1.TabIndex = 24;
            this.label1.Text = "~QuestionEditEmbeddedOrExternalDrawingFrame";
            // 
            // EditDrawingFrameChoiceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(355, 174);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonEditExternal);
            this.Controls.Add(this.ButtonEditEmbedded);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditDrawingFrameChoiceDialog";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "~FluidDraw";
            this.ResumeLayout(false);
        }
    }
}
