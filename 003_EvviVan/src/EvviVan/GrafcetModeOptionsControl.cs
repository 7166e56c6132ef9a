/*
 * An options panel for three exclusive modes, a monitoring switch and five color pickers, whose
 * public controls a host reads and sets directly. Two CheckedChanged handlers keep the enable
 * states consistent. Edit mode disables every color group and all three check boxes. View and
 * control mode enable the step, transition and action-active colors and the monitoring switch, and
 * let that switch decide the monitoring-false and action-failed colors and the pause and sound
 * options. Until a host checks a radio button, every control keeps its default enabled state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    public class GrafcetModeOptionsControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        public GroupBox groupBox1;
        public RadioButton RadioButtonViewMode;
        public RadioButton RadioButtonControlMode;
        public RadioButton RadioButtonEditMode;
        public CheckBox CheckBoxMonitoringMode;
        public LineCtrls.ColorControl ColorTransitionEnabled;
        public LineCtrls.ColorControl ColorStepActive;
        public CheckBox CheckBoxPlaySound;
        public CheckBox CheckBoxPauseSimulation;
        public LineCtrls.ColorControl ColorActionFailed;
        public LineCtrls.ColorControl ColorMonitoringFalse;
        public LineCtrls.ColorControl ColorActionActive;
        private GroupBox groupBoxStepActive;
        private GroupBox groupBoxTransitionEnabled;
        private GroupBox groupBoxActionActive;
        private GroupBox groupBoxMonitoringFalse;
        private GroupBox groupBoxActionFailed;
        public Button ButtonReset;

        /// <summary>
        /// Write-only. The constructor hides the button, so it appears only after a host sets this
        /// to true, and no click handler is attached here.
        /// </summary>
        public bool ShowResetButton
        {
            set
            {
                ButtonReset.Visible = value;
            }
        }

        public GrafcetModeOptionsControl()
        {
            InitializeComponent();
            ButtonReset.Visible = false;
        }

        private void GrafcetModeOptionsControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the current Checked states instead of sender, so the calls for the button losing
        /// the check and the button gaining it end the same way, and no branch runs while none is
        /// checked. View and control mode set identical states, with the monitoring-dependent
        /// controls following CheckBoxMonitoringMode.Checked.
        /// </summary>
        private void RadioButtonMode_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonEditMode.Checked == true)
            {
                groupBoxStepActive.Enabled = groupBoxTransitionEnabled.Enabled = groupBoxActionActive.Enabled = false;
                // Disabling groupBoxActionFailed already disables the pause and sound check boxes
                // inside it. The lines below also clear their own Enabled flags.
                groupBoxMonitoringFalse.Enabled = groupBoxActionFailed.Enabled = false;
                CheckBoxMonitoringMode.Enabled = false;
                CheckBoxPauseSimulation.Enabled = false;
                CheckBoxPlaySound.Enabled = false;

            }
            else if (RadioButtonViewMode.Checked == true)
            {
                groupBoxStepActive.Enabled = groupBoxTransitionEnabled.Enabled = groupBoxActionActive.Enabled = true;
                CheckBoxMonitoringMode.Enabled = true;
                CheckBoxPauseSimulation.Enabled = CheckBoxMonitoringMode.Checked;
                CheckBoxPlaySound.Enabled = CheckBoxMonitoringMode.Checked;
                groupBoxMonitoringFalse.Enabled = groupBoxActionFailed.Enabled = CheckBoxMonitoringMode.Checked;

            }
            else if (RadioButtonControlMode.Checked == true)
            {
                groupBoxStepActive.Enabled = groupBoxTransitionEnabled.Enabled = groupBoxActionActive.Enabled = true;
                CheckBoxMonitoringMode.Enabled = true;
                CheckBoxPauseSimulation.Enabled = CheckBoxMonitoringMode.Checked;
                CheckBoxPlaySound.Enabled = CheckBoxMonitoringMode.Checked;
                groupBoxMonitoringFalse.Enabled = groupBoxActionFailed.Enabled = CheckBoxMonitoringMode.Checked;

            }
        }

        /// <summary>
        /// Reads only the check box and not the mode radio buttons. In edit mode the check box is
        /// disabled, so a user cannot reach this handler there.
        /// </summary>
        private void CheckBoxMonitoringMode_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxMonitoringMode.Checked == true)
            {
                groupBoxMonitoringFalse.Enabled = groupBoxActionFailed.Enabled = true;
                CheckBoxPauseSimulation.Enabled = true;
                CheckBoxPlaySound.Enabled = true;
            }
            else
            {
                groupBoxMonitoringFalse.Enabled = groupBoxActionFailed.Enabled = false;
                CheckBoxPauseSimulation.Enabled = false;
                CheckBoxPlaySound.Enabled = false;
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
            this.groupBox1 = new GroupBox();
            this.groupBoxActionFailed = new GroupBox();
            this.ColorActionFailed = new LineCtrls.ColorControl();
            this.CheckBoxPlaySound = new CheckBox();
            this.groupBoxMonitoringFalse = new GroupBox();
            this.ColorMonitoringFalse = new LineCtrls.ColorControl();
            this.RadioButtonViewMode = new RadioButton();
            this.CheckBoxPauseSimulation = new CheckBox();
            this.RadioButtonControlMode = new RadioButton();
            this.CheckBoxMonitoringMode = new CheckBox();
            this.RadioButtonEditMode = new RadioButton();
            this.ColorActionActive = new LineCtrls.ColorControl();
            this.ColorTransitionEnabled = new LineCtrls.ColorControl();
            this.ColorStepActive = new LineCtrls.ColorControl();
            this.groupBoxStepActive = new GroupBox();
            this.groupBoxTransitionEnabled = new GroupBox();
            this.groupBoxActionActive = new GroupBox();
            this.ButtonReset = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBoxActionFailed.SuspendLayout();
            this.groupBoxMonitoringFalse.SuspendLayout();
            this.groupBoxStepActive.SuspendLayout();
            this.groupBoxTransitionEnabled.SuspendLayout();
            this.groupBoxActionActive.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxActionFailed);
            this.groupBox1.Controls.Add(this.groupBoxMonitoringFalse);
            this.groupBox1.Controls.Add(this.RadioButtonViewMode);
            this.groupBox1.Controls.Add(this.RadioButtonControlMode);
            this.groupBox1.Controls.Add(this.CheckBoxMonitoringMode);
            this.groupBox1.Controls.Add(this.RadioButtonEditMode);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(362, 260);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~GrafcetMode";
            // 
            // groupBoxActionFailed
            // 
            this.groupBoxActionFailed.Controls.Add(this.ColorActionFailed);
            this.groupBoxActionFailed.Controls.Add(this.CheckBoxPlaySound);
            this.groupBoxActionFailed.Controls.Add(this.CheckBoxPauseSimulation);
            this.groupBoxActionFailed.Location = new Point(24, 162);
            this.groupBoxActionFailed.Name = "groupBoxActionFailed";
            this.groupBoxActionFailed.Size = new Size(332, 91);
            this.groupBoxActionFailed.TabIndex = 6;
            this.groupBoxActionFailed.TabStop = false;
            this.groupBoxActionFailed.Text = "~ColorCrafcetActionFailed";
            // 
            // ColorActionFailed
            // 
            this.ColorActionFailed.color = Color.Black;
            this.ColorActionFailed.Location = new Point(6, 65);
            this.ColorActionFailed.Name = "ColorActionFailed";
            this.ColorActionFailed.Size = new Size(150, 21);
            this.ColorActionFailed.TabIndex = 9;
            // 
            // CheckBoxPlaySound
            // 
            this.CheckBoxPlaySound.AutoSize = true;
            this.CheckBoxPlaySound.Location = new Point(6, 42);
            this.CheckBoxPlaySound.Name = "CheckBoxPlaySound";
            this.CheckBoxPlaySound.Size = new Size(247, 17);
            this.CheckBoxPlaySound.TabIndex = 6;
            this.CheckBoxPlaySound.Text = "~OptionPlaySoundOnFalseMonitoringCondition";
            this.CheckBoxPlaySound.UseVisualStyleBackColor = true;
            // 
            // groupBoxMonitoringFalse
            // 
            this.groupBoxMonitoringFalse.Controls.Add(this.ColorMonitoringFalse);
            this.groupBoxMonitoringFalse.Location = new Point(24, 111);
            this.groupBoxMonitoringFalse.Name = "groupBoxMonitoringFalse";
            this.groupBoxMonitoringFalse.Size = new Size(332, 45);
            this.groupBoxMonitoringFalse.TabIndex = 5;
            this.groupBoxMonitoringFalse.TabStop = false;
            this.groupBoxMonitoringFalse.Text = "~ColorCrafcetActionMonitoringConditionIsFalse";
            // 
            // ColorMonitoringFalse
            // 
            this.ColorMonitoringFalse.color = Color.Black;
            this.ColorMonitoringFalse.Location = new Point(6, 19);
            this.ColorMonitoringFalse.Name = "ColorMonitoringFalse";
            this.ColorMonitoringFalse.Size = new Size(150, 21);
            this.ColorMonitoringFalse.TabIndex = 7;
            // 
            // RadioButtonViewMode
            // 
            this.RadioButtonViewMode.AutoSize = true;
            this.RadioButtonViewMode.Location = new Point(6, 42);
            this.RadioButtonViewMode.Name = "RadioButtonViewMode";
            this.RadioButtonViewMode.Size = new Size(148, 17);
            this.RadioButtonViewMode.TabIndex = 1;
            this.RadioButtonViewMode.TabStop = true;
            this.RadioButtonViewMode.Text = "~OptionGrafcetViewMode";
            this.RadioButtonViewMode.UseVisualStyleBackColor = true;
            this.RadioButtonViewMode.CheckedChanged += new EventHandler(this.RadioButtonMode_CheckedChanged);
            // 
            // CheckBoxPauseSimulation
            // 
            this.CheckBoxPauseSimulation.AutoSize = true;
            this.CheckBoxPauseSimulation.Location = new Point(6, 19);
            this.CheckBoxPauseSimulation.Name = "CheckBoxPauseSimulation";
            this.CheckBoxPauseSimulation.Size = new Size(326, 17);
            this.CheckBoxPauseSimulation.TabIndex = 5;
            this.CheckBoxPauseSimulation.Text = "~OptionEnterSimulationPauseModeOnFalseMonitoringCondition";
            this.CheckBoxPauseSimulation.UseVisualStyleBackColor = true;
            // 
            // RadioButtonControlMode
            // 
            this.RadioButtonControlMode.AutoSize = true;
            this.RadioButtonControlMode.Location = new Point(6, 65);
            this.RadioButtonControlMode.Name = "RadioButtonControlMode";
            this.RadioButtonControlMode.Size = new Size(158, 17);
            this.RadioButtonControlMode.TabIndex = 2;
            this.RadioButtonControlMode.TabStop = true;
            this.RadioButtonControlMode.Text = "~OptionGrafcetControlMode";
            this.RadioButtonControlMode.UseVisualStyleBackColor = true;
            this.RadioButtonControlMode.CheckedChanged += new EventHandler(this.RadioButtonMode_CheckedChanged);
            // 
            // CheckBoxMonitoringMode
            // 
            this.CheckBoxMonitoringMode.AutoSize = true;
            this.CheckBoxMonitoringMode.Location = new Point(6, 88);
            this.CheckBoxMonitoringMode.Name = "CheckBoxMonitoringMode";
            this.CheckBoxMonitoringMode.Size = new Size(172, 17);
            this.CheckBoxMonitoringMode.TabIndex = 0;
            this.CheckBoxMonitoringMode.Text = "~OptionGracetMonitoringMode";
            this.CheckBoxMonitoringMode.CheckedChanged += new EventHandler(this.CheckBoxMonitoringMode_CheckedChanged);
            // 
            // RadioButtonEditMode
            // 
            this.RadioButtonEditMode.AutoSize = true;
            this.RadioButtonEditMode.Location = new Point(6, 19);
            this.RadioButtonEditMode.Name = "RadioButtonEditMode";
            this.RadioButtonEditMode.Size = new Size(143, 17);
            this.RadioButtonEditMode.TabIndex = 0;
            this.RadioButtonEditMode.TabStop = true;
            this.RadioButtonEditMode.Text = "~OptionGrafcetEditMode";
            this.RadioButtonEditMode.UseVisualStyleBackColor = true;
            this.RadioButtonEditMode.CheckedChanged += new EventHandler(this.RadioButtonMode_CheckedChanged);
            // 
            // ColorActionActive
            // 
            this.ColorActionActive.color = Color.Black;
            this.ColorActionActive.Location = new Point(6, 19);
            this.ColorActionActive.Name = "ColorActionActive";
            this.ColorActionActive.Size = new Size(150, 21);
            this.ColorActionActive.TabIndex = 11;
            // 
            // ColorTransitionEnabled
            // 
            this.ColorTransitionEnabled.color = Color.Black;
            this.ColorTransitionEnabled.Location = new Point(6, 19);
            this.ColorTransitionEnabled.Name = "ColorTransitionEnabled";
            this.ColorTransitionEnabled.Size = new Size(150, 21);
            this.ColorTransitionEnabled.TabIndex = 5;
            // 
            // ColorStepActive
            // 
            this.ColorStepActive.color = Color.Black;
            this.ColorStepActive.Location = new Point(6, 19);
            this.ColorStepActive.Name = "ColorStepActive";
            this.ColorStepActive.Size = new Size(150, 21);
            this.ColorStepActive.TabIndex = 3;
            // 
            // groupBoxStepActive
            // 
            this.groupBoxStepActive.Controls.Add(this.ColorStepActive);
            this.groupBoxStepActive.Location = new Point(368, 3);
            this.groupBoxStepActive.Name = "groupBoxStepActive";
            this.groupBoxStepActive.Size = new Size(162, 45);
            this.groupBoxStepActive.TabIndex = 2;
            this.groupBoxStepActive.TabStop = false;
            this.groupBoxStepActive.Text = "~ColorCrafcetStepIsActive";
            // 
            // groupBoxTransitionEnabled
            // 
            this.groupBoxTransitionEnabled.Controls.Add(this.ColorTransitionEnabled);
            this.groupBoxTransitionEnabled.Location = new Point(368, 54);
            this.groupBoxTransitionEnabled.Name = "groupBoxTransitionEnabled";
            this.groupBoxTransitionEnabled.Size = new Size(162, 45);
            this.groupBoxTransitionEnabled.TabIndex = 3;
            this.groupBoxTransitionEnabled.TabStop = false;
            this.groupBoxTransitionEnabled.Text = "~ColorCrafcetTransitionIsEnabled";
            // 
            // groupBoxActionActive
            // 
            this.groupBoxActionActive.Controls.Add(this.ColorActionActive);
            this.groupBoxActionActive.Location = new Point(368, 105);
            this.groupBoxActionActive.Name = "groupBoxActionActive";
            this.groupBoxActionActive.Size = new Size(162, 45);
            this.groupBoxActionActive.TabIndex = 4;
            this.groupBoxActionActive.TabStop = false;
            this.groupBoxActionActive.Text = "~ColorCrafcetActionIsActive";
            // 
            // ButtonReset
            // 
            this.ButtonReset.Location = new Point(428, 230);
            this.ButtonReset.Name = "ButtonReset";
            this.ButtonReset.Size = new Size(96, 23);
            this.ButtonReset.TabIndex = 5;
            this.ButtonReset.Text = "~ButtonReset";
            this.ButtonReset.UseVisualStyleBackColor = true;
            // 
            // GrafcetModeOptionsControl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ButtonReset);
            this.Controls.Add(this.groupBoxActionActive);
            this.Controls.Add(this.groupBoxTransitionEnabled);
            this.Controls.Add(this.groupBoxStepActive);
            this.Controls.Add(this.groupBox1);
            this.Name = "GrafcetModeOptionsControl";
            this.Size = new Size(532, 263);
            this.Load += new EventHandler(this.GrafcetModeOptionsControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxActionFailed.ResumeLayout(false);
            this.groupBoxActionFailed.PerformLayout();
            this.groupBoxMonitoringFalse.ResumeLayout(false);
            this.groupBoxStepActive.ResumeLayout(false);
            this.groupBoxTransitionEnabled.ResumeLayout(false);
            this.groupBoxActionActive.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
