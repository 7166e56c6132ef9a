namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    partial class TabTitleBlockLocationControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxLocation = new System.Windows.Forms.GroupBox();
            this.radioButtonBottomRight = new System.Windows.Forms.RadioButton();
            this.radioButtonMiddleRight = new System.Windows.Forms.RadioButton();
            this.radioButtonTopRight = new System.Windows.Forms.RadioButton();
            this.radioButtonBottomCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonTopCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonBottomLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonMiddleLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonTopLeft = new System.Windows.Forms.RadioButton();
            this.groupBoxLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLocation
            // 
            this.groupBoxLocation.AutoSize = true;
            this.groupBoxLocation.Controls.Add(this.radioButtonBottomRight);
            this.groupBoxLocation.Controls.Add(this.radioButtonMiddleRight);
            this.groupBoxLocation.Controls.Add(this.radioButtonTopRight);
            this.groupBoxLocation.Controls.Add(this.radioButtonBottomCenter);
            this.groupBoxLocation.Controls.Add(this.radioButtonTopCenter);
            this.groupBoxLocation.Controls.Add(this.radioButtonBottomLeft);
            this.groupBoxLocation.Controls.Add(this.radioButtonMiddleLeft);
            this.groupBoxLocation.Controls.Add(this.radioButtonTopLeft);
            this.groupBoxLocation.Location = new System.Drawing.Point(3, 3);
            this.groupBoxLocation.Name = "groupBoxLocation";
            this.groupBoxLocation.Size = new System.Drawing.Size(403, 199);
            this.groupBoxLocation.TabIndex = 31;
            this.groupBoxLocation.TabStop = false;
            this.groupBoxLocation.Text = "~LocationInsideTheDrawingFrame";
            // 
            // radioButtonBottomRight
            // 
            this.radioButtonBottomRight.AutoSize = true;
            this.radioButtonBottomRight.Checked = true;
            this.radioButtonBottomRight.Location = new System.Drawing.Point(276, 163);
            this.radioButtonBottomRight.Name = "radioButtonBottomRight";
            this.radioButtonBottomRight.Size = new System.Drawing.Size(121, 17);
            this.radioButtonBottomRight.TabIndex = 7;
            this.radioButtonBottomRight.TabStop = true;
            this.radioButtonBottomRight.Text = "~OptionBottomRight";
            this.radioButtonBottomRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonMiddleRight
            // 
            this.radioButtonMiddleRight.AutoSize = true;
            this.radioButtonMiddleRight.Location = new System.Drawing.Point(276, 91);
            this.radioButtonMiddleRight.Name = "radioButtonMiddleRight";
            this.radioButtonMiddleRight.Size = new System.Drawing.Size(119, 17);
            this.radioButtonMiddleRight.TabIndex = 6;
            this.radioButtonMiddleRight.Text = "~OptionMiddleRight";
            this.radioButtonMiddleRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonTopRight
            // 
            this.radioButtonTopRight.AutoSize = true;
            this.radioButtonTopRight.Location = new System.Drawing.Point(276, 29);
            this.radioButtonTopRight.Name = "radioButtonTopRight";
            this.radioButtonTopRight.Size = new System.Drawing.Size(107, 17);
            this.radioButtonTopRight.TabIndex = 5;
            this.radioButtonTopRight.Text = "~OptionTopRight";
            this.radioButtonTopRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonBottomCenter
            // 
            this.radioButtonBottomCenter.AutoSize = true;
            this.radioButtonBottomCenter.Location = new System.Drawing.Point(144, 163);
            this.radioButtonBottomCenter.Name = "radioButtonBottomCenter";
            this.radioButtonBottomCenter.Size = new System.Drawing.Size(127, 17);
            this.radioButtonBottomCenter.TabIndex = 4;
            this.radioButtonBottomCenter.Text = "~OptionBottomCenter";
            this.radioButtonBottomCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonTopCenter
            // 
            this.radioButtonTopCenter.AutoSize = true;
            this.radioButtonTopCenter.Location = new System.Drawing.Point(144, 29);
            this.radioButtonTopCenter.Name = "radioButtonTopCenter";
            this.radioButtonTopCenter.Size = new System.Drawing.Size(113, 17);
            this.radioButtonTopCenter.TabIndex = 3;
            this.radioButtonTopCenter.Text = "~OptionTopCenter";
            this.radioButtonTopCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonBottomLeft
            // 
            this.radioButtonBottomLeft.AutoSize = true;
            this.radioButtonBottomLeft.Location = new System.Drawing.Point(18, 163);
            this.radioButtonBottomLeft.Name = "radioButtonBottomLeft";
            this.radioButtonBottomLeft.Size = new System.Drawing.Size(114, 17);
            this.radioButtonBottomLeft.TabIndex = 2;
            this.radioButtonBottomLeft.Text = "~OptionBottomLeft";
            this.radioButtonBottomLeft.UseVisualStyleBackColor = true;
            // 
            // radioButtonMiddleLeft
            // 
            this.radioButtonMiddleLeft.AutoSize = true;
            this.radioButtonMiddleLeft.Location = new System.Drawing.Point(18, 91);
            this.radioButtonMiddleLeft.Name = "radioButtonMiddleLeft";
            this.radioButtonMiddleLeft.Size = new System.Drawing.Size(112, 17);
            this.radioButtonMiddleLeft.TabIndex = 1;
            this.radioButtonMiddleLeft.Text = "~OptionMiddleLeft";
            this.radioButtonMiddleLeft.UseVisualStyleBackColor = true;
            // 
            // radioButtonTopLeft
            // 
            this.radioButtonTopLeft.AutoSize = true;
            this.radioButtonTopLeft.Location = new System.Drawing.Point(18, 29);
            this.radioButtonTopLeft.Name = "radioButtonTopLeft";
            this.radioButtonTopLeft.Size = new System.Drawing.Size(100, 17);
            this.radioButtonTopLeft.TabIndex = 0;
            this.radioButtonTopLeft.Text = "~OptionTopLeft";
            this.radioButtonTopLeft.UseVisualStyleBackColor = true;
            // 
            // TabTitleBlockLocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxLocation);
            this.Name = "TabTitleBlockLocationControl";
            this.Size = new System.Drawing.Size(410, 206);
            this.Load += new System.EventHandler(this.UserControl_Load);
            this.groupBoxLocation.ResumeLayout(false);
            this.groupBoxLocation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxLocation;
        private System.Windows.Forms.RadioButton radioButtonBottomRight;
        private System.Windows.Forms.RadioButton radioButtonMiddleRight;
        private System.Windows.Forms.RadioButton radioButtonTopRight;
        private System.Windows.Forms.RadioButton radioButtonBottomCenter;
        private System.Windows.Forms.RadioButton radioButtonTopCenter;
        private System.Windows.Forms.RadioButton radioButtonBottomLeft;
        private System.Windows.Forms.RadioButton radioButtonMiddleLeft;
        private System.Windows.Forms.RadioButton radioButtonTopLeft;
    }
}
