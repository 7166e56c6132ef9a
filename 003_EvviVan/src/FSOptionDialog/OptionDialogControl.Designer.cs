namespace FSOptionDialog
{
    partial class OptionDialogControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.innerTableLayoutPanelControll = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // innerTableLayoutPanelControll
            // 
            this.innerTableLayoutPanelControll.ColumnCount = 1;
            this.innerTableLayoutPanelControll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerTableLayoutPanelControll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerTableLayoutPanelControll.Location = new System.Drawing.Point(0, 0);
            this.innerTableLayoutPanelControll.Margin = new System.Windows.Forms.Padding(0);
            this.innerTableLayoutPanelControll.Name = "innerTableLayoutPanelControll";
            this.innerTableLayoutPanelControll.RowCount = 3;
            this.innerTableLayoutPanelControll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.innerTableLayoutPanelControll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerTableLayoutPanelControll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.innerTableLayoutPanelControll.Size = new System.Drawing.Size(144, 144);
            this.innerTableLayoutPanelControll.TabIndex = 0;
            // 
            // OptionDialogControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.innerTableLayoutPanelControll);
            this.DoubleBuffered = true;
            this.Name = "OptionDialogControl";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
