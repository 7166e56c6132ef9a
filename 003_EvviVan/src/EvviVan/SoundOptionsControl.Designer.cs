using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    partial class SoundOptionsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can stay null here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.soundGroupBox = new GroupBox();
            this.buzzerButton = new CheckBox();
            this.buzzerCheckBox = new CheckBox();
            this.cylinderButton = new CheckBox();
            this.cylinderCheckBox = new CheckBox();
            this.valveButton = new CheckBox();
            this.valveCheckBox = new CheckBox();
            this.relayButton = new CheckBox();
            this.relayCheckBox = new CheckBox();
            this.switchButton = new CheckBox();
            this.switchCheckBox = new CheckBox();
            this.enableSoundCheckBox = new CheckBox();
            this.soundGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // soundGroupBox
            // 
            this.soundGroupBox.Controls.Add(this.buzzerButton);
            this.soundGroupBox.Controls.Add(this.buzzerCheckBox);
            this.soundGroupBox.Controls.Add(this.cylinderButton);
            this.soundGroupBox.Controls.Add(this.cylinderCheckBox);
            this.soundGroupBox.Controls.Add(this.valveButton);
            this.soundGroupBox.Controls.Add(this.valveCheckBox);
            this.soundGroupBox.Controls.Add(this.relayButton);
            this.soundGroupBox.Controls.Add(this.relayCheckBox);
            this.soundGroupBox.Controls.Add(this.switchButton);
            this.soundGroupBox.Controls.Add(this.switchCheckBox);
            this.soundGroupBox.Location = new Point(3, 26);
            this.soundGroupBox.Name = "soundGroupBox";
            this.soundGroupBox.Size = new Size(322, 216);
            this.soundGroupBox.TabIndex = 0;
            this.soundGroupBox.TabStop = false;
            // 
            // buzzerButton
            // 
            this.buzzerButton.Appearance = Appearance.Button;
            this.buzzerButton.AutoSize = true;
            this.buzzerButton.BackgroundImageLayout = ImageLayout.Center;
            this.buzzerButton.Image = global::EvviVan.Properties.Resources.snd_buz;
            this.buzzerButton.Location = new Point(6, 175);
            this.buzzerButton.Name = "buzzerButton";
            this.buzzerButton.Size = new Size(64, 33);
            this.buzzerButton.TabIndex = 10;
            this.buzzerButton.UseVisualStyleBackColor = true;
            this.buzzerButton.CheckedChanged += SoundButton_CheckedChanged;
            // 
            // buzzerCheckBox
            // 
            this.buzzerCheckBox.AutoSize = true;
            this.buzzerCheckBox.Location = new Point(76, 184);
            this.buzzerCheckBox.Name = "buzzerCheckBox";
            this.buzzerCheckBox.Size = new Size(127, 17);
            this.buzzerCheckBox.TabIndex = 9;
            this.buzzerCheckBox.Text = "~OptionSoundBuzzer";
            this.buzzerCheckBox.UseVisualStyleBackColor = true;
            this.buzzerCheckBox.CheckedChanged += SoundCheckBox_CheckedChanged;
            // 
            // cylinderButton
            // 
            this.cylinderButton.Appearance = Appearance.Button;
            this.cylinderButton.AutoSize = true;
            this.cylinderButton.BackgroundImageLayout = ImageLayout.Center;
            this.cylinderButton.Image = global::EvviVan.Properties.Resources.snd_cyl;
            this.cylinderButton.Location = new Point(6, 136);
            this.cylinderButton.Name = "cylinderButton";
            this.cylinderButton.Size = new Size(64, 33);
            this.cylinderButton.TabIndex = 8;
            this.cylinderButton.UseVisualStyleBackColor = true;
            this.cylinderButton.CheckedChanged += SoundButton_CheckedChanged;
            // 
            // cylinderCheckBox
            // 
            this.cylinderCheckBox.AutoSize = true;
            this.cylinderCheckBox.Location = new Point(76, 145);
            this.cylinderCheckBox.Name = "cylinderCheckBox";
            this.cylinderCheckBox.Size = new Size(132, 17);
            this.cylinderCheckBox.TabIndex = 7;
            this.cylinderCheckBox.Text = "~OptionSoundCylinder";
            this.cylinderCheckBox.UseVisualStyleBackColor = true;
            this.cylinderCheckBox.CheckedChanged += SoundCheckBox_CheckedChanged;
            // 
            // valveButton
            // 
            this.valveButton.Appearance = Appearance.Button;
            this.valveButton.AutoSize = true;
            this.valveButton.BackgroundImageLayout = ImageLayout.Center;
            this.valveButton.Image = global::EvviVan.Properties.Resources.snd_val;
            this.valveButton.Location = new Point(6, 97);
            this.valveButton.Name = "valveButton";
            this.valveButton.Size = new Size(64, 33);
            this.valveButton.TabIndex = 6;
            this.valveButton.UseVisualStyleBackColor = true;
            this.valveButton.CheckedChanged += SoundButton_CheckedChanged;
            // 
            // valveCheckBox
            // 
            this.valveCheckBox.AutoSize = true;
            this.valveCheckBox.Location = new Point(76, 106);
            this.valveCheckBox.Name = "valveCheckBox";
            this.valveCheckBox.Size = new Size(122, 17);
            this.valveCheckBox.TabIndex = 5;
            this.valveCheckBox.Text = "~OptionSoundValve";
            this.valveCheckBox.UseVisualStyleBackColor = true;
            this.valveCheckBox.CheckedChanged += SoundCheckBox_CheckedChanged;
            // 
            // relayButton
            // 
            this.relayButton.Appearance = Appearance.Button;
            this.relayButton.AutoSize = true;
            this.relayButton.BackgroundImageLayout = ImageLayout.Center;
            this.relayButton.Image = global::EvviVan.Properties.Resources.snd_rel;
            this.relayButton.Location = new Point(6, 58);
            this.relayButton.Name = "relayButton";
            this.relayButton.Size = new Size(64, 33);
            this.relayButton.TabIndex = 4;
            this.relayButton.UseVisualStyleBackColor = true;
            this.relayButton.CheckedChanged += SoundButton_CheckedChanged;
            // 
            // relayCheckBox
            // 
            this.relayCheckBox.AutoSize = true;
            this.relayCheckBox.Location = new Point(76, 67);
            this.relayCheckBox.Name = "relayCheckBox";
            this.relayCheckBox.Size = new Size(122, 17);
            this.relayCheckBox.TabIndex = 3;
            this.relayCheckBox.Text = "~OptionSoundRelay";
            this.relayCheckBox.UseVisualStyleBackColor = true;
            this.relayCheckBox.CheckedChanged += SoundCheckBox_CheckedChanged;
            // 
            // switchButton
            // 
            this.switchButton.Appearance = Appearance.Button;
            this.switchButton.AutoSize = true;
            this.switchButton.BackgroundImageLayout = ImageLayout.Center;
            this.switchButton.Image = global::EvviVan.Properties.Resources.snd_sw;
            this.switchButton.Location = new Point(6, 19);
            this.switchButton.Name = "switchButton";
            this.switchButton.Size = new Size(64, 33);
            this.switchButton.TabIndex = 2;
            this.switchButton.UseVisualStyleBackColor = true;
            this.switchButton.CheckedChanged += SoundButton_CheckedChanged;
            // 
            // switchCheckBox
            // 
            this.switchCheckBox.AutoSize = true;
            this.switchCheckBox.Location = new Point(76, 28);
            this.switchCheckBox.Name = "switchCheckBox";
            this.switchCheckBox.Size = new Size(175, 17);
            this.switchCheckBox.TabIndex = 0;
            this.switchCheckBox.Text = "~OptionSoundSwitchOrContact";
            this.switchCheckBox.UseVisualStyleBackColor = true;
            this.switchCheckBox.CheckedChanged += SoundCheckBox_CheckedChanged;
            // 
            // enableSoundCheckBox
            // 
            this.enableSoundCheckBox.AutoSize = true;
            this.enableSoundCheckBox.Location = new Point(9, 3);
            this.enableSoundCheckBox.Name = "enableSoundCheckBox";
            this.enableSoundCheckBox.Size = new Size(128, 17);
            this.enableSoundCheckBox.TabIndex = 11;
            this.enableSoundCheckBox.Text = "~OptionEnableSound";
            this.enableSoundCheckBox.UseVisualStyleBackColor = true;
            this.enableSoundCheckBox.CheckedChanged += EnableSoundCheckBox_CheckedChanged;
            // 
            // SoundOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.enableSoundCheckBox);
            this.Controls.Add(this.soundGroupBox);
            this.Name = "SoundOptionsControl";
            this.Size = new Size(325, 252);
            this.soundGroupBox.ResumeLayout(false);
            this.soundGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
