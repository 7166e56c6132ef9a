/*
 * Windows Forms panel for Grafcet display options: three mode radio buttons, a monitoring
 * checkbox, and color pickers for step, transition, action and monitoring-failure states. Its
 * controls are public, so the host reads and writes them directly. Two handlers keep what is
 * usable consistent. Edit mode disables every color and monitoring option. View or control mode
 * enables the state colors and the monitoring checkbox, and the failure options then follow that
 * checkbox.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using Microsoft.Win32;

namespace EvviVan
{
    public class GrafcetOptionsControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        public GroupBox groupBox1;
        public RadioButton viewModeRadioButton;
        public RadioButton controlModeRadioButton;
        public RadioButton editModeRadioButton;
        public CheckBox monitoringModeCheckBox;

        public LineCtrls.ColorControl transitionEnabledColorControl;

        public LineCtrls.ColorControl stepActiveColorControl;

        public CheckBox playSoundCheckBox;

        public CheckBox enterPauseModeCheckBox;

        public LineCtrls.ColorControl actionFailedColorControl;

        public LineCtrls.ColorControl monitoringConditionFalseColorControl;

        public LineCtrls.ColorControl actionActiveColorControl;

        private GroupBox stepActiveGroupBox;

        private GroupBox transitionEnabledGroupBox;

        private GroupBox actionActiveGroupBox;

        private GroupBox monitoringConditionFalseGroupBox;

        private GroupBox actionFailedGroupBox;
        public Button resetButton;

        /// <summary>
        /// Write-only; the host uses it to show the reset button, which is hidden by default.
        /// </summary>
        public bool ShowResetButton
        {
            set
            {
                resetButton.Visible = value;
            }
        }

        public GrafcetOptionsControl()
        {
            InitializeComponent();
            // Set after InitializeComponent, which leaves the button visible, so the panel starts
            // with it hidden.
            resetButton.Visible = false;
        }

        private void GrafcetOptionsControl_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shared by all three radio buttons, so a switch fires it for both the cleared and the
        /// newly checked button; whichever button is checked decides. If none is checked, nothing
        /// changes.
        /// </summary>
        private void ModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (editModeRadioButton.Checked)
            {
                stepActiveGroupBox.Enabled = (transitionEnabledGroupBox.Enabled = (actionActiveGroupBox.Enabled = false));
                monitoringConditionFalseGroupBox.Enabled = (actionFailedGroupBox.Enabled = (monitoringModeCheckBox.Enabled = false));
                enterPauseModeCheckBox.Enabled = (playSoundCheckBox.Enabled = false);
            }
            else if (viewModeRadioButton.Checked)
            {
                stepActiveGroupBox.Enabled = (transitionEnabledGroupBox.Enabled = (actionActiveGroupBox.Enabled = true));
                monitoringModeCheckBox.Enabled = true;
                // Pause and sound options stay disabled unless monitoring is checked, e.g. view
                // mode with monitoring off.
                enterPauseModeCheckBox.Enabled = (playSoundCheckBox.Enabled = monitoringModeCheckBox.Checked);
                monitoringConditionFalseGroupBox.Enabled = (actionFailedGroupBox.Enabled = monitoringModeCheckBox.Checked);
            }
            else if (controlModeRadioButton.Checked)
            {
                stepActiveGroupBox.Enabled = (transitionEnabledGroupBox.Enabled = (actionActiveGroupBox.Enabled = true));
                monitoringModeCheckBox.Enabled = true;
                enterPauseModeCheckBox.Enabled = (playSoundCheckBox.Enabled = monitoringModeCheckBox.Checked);
                monitoringConditionFalseGroupBox.Enabled = (actionFailedGroupBox.Enabled = monitoringModeCheckBox.Checked);
            }
        }
        /// <summary>
        /// Applies the same rule as the mode handler: the failure colors and the pause and sound
        /// options are enabled exactly when monitoring is checked.
        /// </summary>
        private void MonitoringModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (monitoringModeCheckBox.Checked)
            {
                monitoringConditionFalseGroupBox.Enabled = (actionFailedGroupBox.Enabled = true);
                enterPauseModeCheckBox.Enabled = true;
                playSoundCheckBox.Enabled = true;
                return;
            }
            monitoringConditionFalseGroupBox.Enabled = (actionFailedGroupBox.Enabled = false);
            enterPauseModeCheckBox.Enabled = false;
            playSoundCheckBox.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left group holds the modes and monitoring options, right column stacks three color
        /// boxes, and the reset button sits bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.actionFailedGroupBox = new GroupBox();
            this.actionFailedColorControl = new LineCtrls.ColorControl();
            this.playSoundCheckBox = new CheckBox();
            this.enterPauseModeCheckBox = new CheckBox();
            this.monitoringConditionFalseGroupBox = new GroupBox();
            this.monitoringConditionFalseColorControl = new LineCtrls.ColorControl();
            this.viewModeRadioButton = new RadioButton();
            this.controlModeRadioButton = new RadioButton();
            this.monitoringModeCheckBox = new CheckBox();
            this.editModeRadioButton = new RadioButton();
            this.actionActiveColorControl = new LineCtrls.ColorControl();
            this.transitionEnabledColorControl = new LineCtrls.ColorControl();
            this.stepActiveColorControl = new LineCtrls.ColorControl();
            this.stepActiveGroupBox = new GroupBox();
            this.transitionEnabledGroupBox = new GroupBox();
            this.actionActiveGroupBox = new GroupBox();
            this.resetButton = new Button();
            this.groupBox1.SuspendLayout();
            this.actionFailedGroupBox.SuspendLayout();
            this.monitoringConditionFalseGroupBox.SuspendLayout();
            this.stepActiveGroupBox.SuspendLayout();
            this.transitionEnabledGroupBox.SuspendLayout();
            this.actionActiveGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.actionFailedGroupBox);
            this.groupBox1.Controls.Add(this.monitoringConditionFalseGroupBox);
            this.groupBox1.Controls.Add(this.viewModeRadioButton);
            this.groupBox1.Controls.Add(this.controlModeRadioButton);
            this.groupBox1.Controls.Add(this.monitoringModeCheckBox);
            this.groupBox1.Controls.Add(this.editModeRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 260);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~GrafcetMode";
            this.actionFailedGroupBox.Controls.Add(this.actionFailedColorControl);
            this.actionFailedGroupBox.Controls.Add(this.playSoundCheckBox);
            this.actionFailedGroupBox.Controls.Add(this.enterPauseModeCheckBox);
            this.actionFailedGroupBox.Location = new System.Drawing.Point(24, 162);
            this.actionFailedGroupBox.Name = "actionFailedGroupBox";
            this.actionFailedGroupBox.Size = new System.Drawing.Size(332, 91);
            this.actionFailedGroupBox.TabIndex = 6;
            this.actionFailedGroupBox.TabStop = false;
            this.actionFailedGroupBox.Text = "~ColorCrafcetActionFailed";
            this.actionFailedColorControl.color = System.Drawing.Color.Black;
            this.actionFailedColorControl.Location = new System.Drawing.Point(6, 65);
            this.actionFailedColorControl.Name = "actionFailedColorControl";
            this.actionFailedColorControl.Size = new System.Drawing.Size(150, 21);
            this.actionFailedColorControl.TabIndex = 9;
            this.playSoundCheckBox.AutoSize = true;
            this.playSoundCheckBox.Location = new System.Drawing.Point(6, 42);
            this.playSoundCheckBox.Name = "playSoundCheckBox";
            this.playSoundCheckBox.Size = new System.Drawing.Size(247, 17);
            this.playSoundCheckBox.TabIndex = 6;
            this.playSoundCheckBox.Text = "~OptionPlaySoundOnFalseMonitoringCondition";
            this.playSoundCheckBox.UseVisualStyleBackColor = true;
            this.enterPauseModeCheckBox.AutoSize = true;
            this.enterPauseModeCheckBox.Location = new System.Drawing.Point(6, 19);
            this.enterPauseModeCheckBox.Name = "enterPauseModeCheckBox";
            this.enterPauseModeCheckBox.Size = new System.Drawing.Size(326, 17);
            this.enterPauseModeCheckBox.TabIndex = 5;
            this.enterPauseModeCheckBox.Text = "~OptionEnterSimulationPauseModeOnFalseMonitoringCondition";
            this.enterPauseModeCheckBox.UseVisualStyleBackColor = true;
            this.monitoringConditionFalseGroupBox.Controls.Add(this.monitoringConditionFalseColorControl);
            this.monitoringConditionFalseGroupBox.Location = new System.Drawing.Point(24, 111);
            this.monitoringConditionFalseGroupBox.Name = "monitoringConditionFalseGroupBox";
            this.monitoringConditionFalseGroupBox.Size = new System.Drawing.Size(332, 45);
            this.monitoringConditionFalseGroupBox.TabIndex = 5;
            this.monitoringConditionFalseGroupBox.TabStop = false;
            this.monitoringConditionFalseGroupBox.Text = "~ColorCrafcetActionMonitoringConditionIsFalse";
            this.monitoringConditionFalseColorControl.color = System.Drawing.Color.Black;
            this.monitoringConditionFalseColorControl.Location = new System.Drawing.Point(6, 19);
            this.monitoringConditionFalseColorControl.Name = "monitoringConditionFalseColorControl";
            this.monitoringConditionFalseColorControl.Size = new System.Drawing.Size(150, 21);
            this.monitoringConditionFalseColorControl.TabIndex = 7;
            this.viewModeRadioButton.AutoSize = true;
            this.viewModeRadioButton.Location = new System.Drawing.Point(6, 42);
            this.viewModeRadioButton.Name = "viewModeRadioButton";
            this.viewModeRadioButton.Size = new System.Drawing.Size(148, 17);
            this.viewModeRadioButton.TabIndex = 1;
            this.viewModeRadioButton.TabStop = true;
            this.viewModeRadioButton.Text = "~OptionGrafcetViewMode";
            this.viewModeRadioButton.UseVisualStyleBackColor = true;
            this.viewModeRadioButton.CheckedChanged += new EventHandler(this.ModeRadioButton_CheckedChanged);
            this.controlModeRadioButton.AutoSize = true;
            this.controlModeRadioButton.Location = new System.Drawing.Point(6, 65);
            this.controlModeRadioButton.Name = "controlModeRadioButton";
            this.controlModeRadioButton.Size = new System.Drawing.Size(158, 17);
            this.controlModeRadioButton.TabIndex = 2;
            this.controlModeRadioButton.TabStop = true;
            this.controlModeRadioButton.Text = "~OptionGrafcetControlMode";
            this.controlModeRadioButton.UseVisualStyleBackColor = true;
            this.controlModeRadioButton.CheckedChanged += new EventHandler(this.ModeRadioButton_CheckedChanged);
            this.monitoringModeCheckBox.AutoSize = true;
            this.monitoringModeCheckBox.Location = new System.Drawing.Point(6, 88);
            this.monitoringModeCheckBox.Name = "monitoringModeCheckBox";
            this.monitoringModeCheckBox.Size = new System.Drawing.Size(172, 17);
            this.monitoringModeCheckBox.TabIndex = 0;
            this.monitoringModeCheckBox.Text = "~OptionGracetMonitoringMode";
            this.monitoringModeCheckBox.CheckedChanged += new EventHandler(this.MonitoringModeCheckBox_CheckedChanged);
            this.editModeRadioButton.AutoSize = true;
            this.editModeRadioButton.Location = new System.Drawing.Point(6, 19);
            this.editModeRadioButton.Name = "editModeRadioButton";
            this.editModeRadioButton.Size = new System.Drawing.Size(143, 17);
            this.editModeRadioButton.TabIndex = 0;
            this.editModeRadioButton.TabStop = true;
            this.editModeRadioButton.Text = "~OptionGrafcetEditMode";
            this.editModeRadioButton.UseVisualStyleBackColor = true;
            this.editModeRadioButton.CheckedChanged += new EventHandler(this.ModeRadioButton_CheckedChanged);
            this.actionActiveColorControl.color = System.Drawing.Color.Black;
            this.actionActiveColorControl.Location = new System.Drawing.Point(6, 19);
            this.actionActiveColorControl.Name = "actionActiveColorControl";
            this.actionActiveColorControl.Size = new System.Drawing.Size(150, 21);
            this.actionActiveColorControl.TabIndex = 11;
            this.transitionEnabledColorControl.color = System.Drawing.Color.Black;
            this.transitionEnabledColorControl.Location = new System.Drawing.Point(6, 19);
            this.transitionEnabledColorControl.Name = "transitionEnabledColorControl";
            this.transitionEnabledColorControl.Size = new System.Drawing.Size(150, 21);
            this.transitionEnabledColorControl.TabIndex = 5;
            this.stepActiveColorControl.color = System.Drawing.Color.Black;
            this.stepActiveColorControl.Location = new System.Drawing.Point(6, 19);
            this.stepActiveColorControl.Name = "stepActiveColorControl";
            this.stepActiveColorControl.Size = new System.Drawing.Size(150, 21);
            this.stepActiveColorControl.TabIndex = 3;
            this.stepActiveGroupBox.Controls.Add(this.stepActiveColorControl);
            this.stepActiveGroupBox.Location = new System.Drawing.Point(368, 3);
            this.stepActiveGroupBox.Name = "stepActiveGroupBox";
            this.stepActiveGroupBox.Size = new System.Drawing.Size(162, 45);
            this.stepActiveGroupBox.TabIndex = 2;
            this.stepActiveGroupBox.TabStop = false;
            this.stepActiveGroupBox.Text = "~ColorCrafcetStepIsActive";
            this.transitionEnabledGroupBox.Controls.Add(this.transitionEnabledColorControl);
            this.transitionEnabledGroupBox.Location = new System.Drawing.Point(368, 54);
            this.transitionEnabledGroupBox.Name = "transitionEnabledGroupBox";
            this.transitionEnabledGroupBox.Size = new System.Drawing.Size(162, 45);
            this.transitionEnabledGroupBox.TabIndex = 3;
            this.transitionEnabledGroupBox.TabStop = false;
            this.transitionEnabledGroupBox.Text = "~ColorCrafcetTransitionIsEnabled";
            this.actionActiveGroupBox.Controls.Add(this.actionActiveColorControl);
            this.actionActiveGroupBox.Location = new System.Drawing.Point(368, 105);
            this.actionActiveGroupBox.Name = "actionActiveGroupBox";
            this.actionActiveGroupBox.Size = new System.Drawing.Size(162, 45);
            this.actionActiveGroupBox.TabIndex = 4;
            this.actionActiveGroupBox.TabStop = false;
            this.actionActiveGroupBox.Text = "~ColorCrafcetActionIsActive";
            this.resetButton.Location = new System.Drawing.Point(428, 230);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(96, 23);
            this.resetButton.TabIndex = 5;
            this.resetButton.Text = "~ButtonReset";
            this.resetButton.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.resetButton);
            base.Controls.Add(this.actionActiveGroupBox);
            base.Controls.Add(this.transitionEnabledGroupBox);
            base.Controls.Add(this.stepActiveGroupBox);
            base.Controls.Add(this.groupBox1);
            base.Name = "GrafcetOptionsControl";
            base.Size = new System.Drawing.Size(532, 263);
            base.Load += new EventHandler(this.GrafcetOptionsControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.actionFailedGroupBox.ResumeLayout(false);
            this.actionFailedGroupBox.PerformLayout();
            this.monitoringConditionFalseGroupBox.ResumeLayout(false);
            this.stepActiveGroupBox.ResumeLayout(false);
            this.transitionEnabledGroupBox.ResumeLayout(false);
            this.actionActiveGroupBox.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
