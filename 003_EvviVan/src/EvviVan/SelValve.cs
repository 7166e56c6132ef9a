/*
 * Asks the user to pick one of two edit modes: both option buttons close with OK and
 * edit_in_place_slot tells them apart, while the cancel button closes with Cancel.
 */
using System;
using System.Windows.Forms;

namespace EvviVan
{
    public class SelValve : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button button1;
        private Button button2;
        public Button ButtonCancel;
        private Label label1;

        public SelValve( string Caption, string edit_external_string )
        {
            InitializeComponent();
            this.Text = Caption;
            // A null or empty override keeps the designer text of the second option.
            if ( !String.IsNullOrEmpty(edit_external_string))
            {
                button2.Text = edit_external_string;
            }
            // Translation runs last, so it also processes the caption and any override text.
            GalriVia.SharedResources.TranslateControls(this);
        }

        // true: edit the embedded drawing frame only
        public bool edit_in_place_slot = true;

        void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        void button2_Click(object sender, EventArgs e)
        {
            // Only the second option clears the flag; the first keeps its initial true.
            edit_in_place_slot = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 65);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(331, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "~OptionEditEmbeddedDrawingframeOnly";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 94);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(331, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "~OptionEditExternalDrawingFrameTemplate";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            // SelValve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(355, 174);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelValve";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~FluidDraw";
            this.ResumeLayout(false);
        }
    }
}
