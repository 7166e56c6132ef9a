/*
 * Keeps five sound options in step between a labelled checkbox and an image toggle button for
 * each, and lets the master enable checkbox switch the whole group on or off. A change on either
 * side copies all five states to the other side.
 */
using System;
using System.Windows.Forms;

namespace EvviVan
{
    public partial class SoundOptionsControl : UserControl
    {
        private GroupBox soundGroupBox;
        private CheckBox switchButton;
        private CheckBox buzzerButton;
        private CheckBox cylinderButton;
        private CheckBox valveButton;
        private CheckBox relayButton;
        public CheckBox switchCheckBox;
        public CheckBox buzzerCheckBox;
        public CheckBox cylinderCheckBox;
        public CheckBox valveCheckBox;
        public CheckBox relayCheckBox;
        public CheckBox enableSoundCheckBox;
        public SoundOptionsControl()
        {
            InitializeComponent();
            // The group starts disabled to match the master checkbox, which is unchecked by
            // default and so raises no CheckedChanged event to set it.
            this.soundGroupBox.Enabled = false;
        }

        private void EnableSoundCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.soundGroupBox.Enabled = this.enableSoundCheckBox.Checked;
        }

        /// <summary>
        /// Copying a changed value fires SoundButton_CheckedChanged, which copies back values that
        /// already match. Setting Checked to its current value raises no event, so the recursion
        /// stops after one round.
        /// </summary>
        private void SoundCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.buzzerButton.Checked = this.buzzerCheckBox.Checked;
            this.cylinderButton.Checked = this.cylinderCheckBox.Checked;
            this.relayButton.Checked = this.relayCheckBox.Checked;
            this.switchButton.Checked = this.switchCheckBox.Checked;
            this.valveButton.Checked = this.valveCheckBox.Checked;
        }

        private void SoundButton_CheckedChanged(object sender, EventArgs e)
        {
            this.buzzerCheckBox.Checked = this.buzzerButton.Checked;
            this.cylinderCheckBox.Checked = this.cylinderButton.Checked;
            this.relayCheckBox.Checked = this.relayButton.Checked;
            this.switchCheckBox.Checked = this.switchButton.Checked;
            this.valveCheckBox.Checked = this.valveButton.Checked;
        }
    }
}
