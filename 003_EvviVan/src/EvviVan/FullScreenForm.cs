/*
 * A borderless, maximized, topmost black window that shows a control the caller adds before it is
 * shown, scaled to the largest 4:3 box that fits and centered. A zero-sized flat button holds
 * keyboard focus, and a timer reclaims that focus every second, so Escape closes the form. On
 * closing, the shown control is removed from Controls, which keeps the form's disposal from
 * disposing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    public class FullScreenForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Button button1;
        private Timer focusTimer;

        public FullScreenForm()
        {
            InitializeComponent();
        }

        private void FullScreenForm_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (Control c in Controls)
                {
                    if (c != (Control)button1)
                    {
                        // Integer math on the form size: for 1920x1080, 1920*3/4 = 1440 > 1080, so
                        // width becomes 1080*4/3 = 1440, giving a 1440x1080 box at (240, 0).
                        int width = Width;
                        int height = Height;
                        if ((width * 3 / 4) > height)
                            width = (height * 4 / 3);
                        else
                            height = (width * 3 / 4);

                        c.Size = new Size(width, height);
                        c.Location = new Point((Width - width) / 2, (Height - height) / 2);
                    }
                }
            }
            catch { }
            // Zero size hides the button but leaves it visible and enabled, so it can still take
            // focus and receive KeyPress.
            button1.Size = new Size(0, 0);
            button1.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        private void focusTimer_Tick(object sender, EventArgs e)
        {
            // Takes focus back every second if a click or another window took it, so Escape still
            // reaches the button.
            button1.Focus();
        }

        private void FullScreenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                foreach (Control c in Controls)
                {
                    if (c != (Control)button1)
                    {
                        // Only the first non-button control is removed, and the break stops the
                        // loop before it goes on over the changed collection.
                        Controls.Remove(c);
                        break;
                    }
                }
            }
            catch { }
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
            this.components = new System.ComponentModel.Container();
            this.button1 = new Button();
            this.focusTimer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = SystemColors.Window;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(20, 20);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button1.KeyPress += new KeyPressEventHandler(this.button1_KeyPress);
            // 
            // focusTimer
            // 
            this.focusTimer.Enabled = true;
            this.focusTimer.Interval = 1000;
            this.focusTimer.Tick += new EventHandler(this.focusTimer_Tick);
            // 
            // FullScreenForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(292, 266);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FullScreenForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FluidSIM";
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FullScreenForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.FullScreenForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
