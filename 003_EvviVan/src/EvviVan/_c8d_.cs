using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>
    /// Asks how the automatic attribute displays are applied to the objects already on the pages
    /// (page properties, "apply settings now"): a note on how many pages change, and whether the
    /// object IDs are included (_fd10_), missing texts are added (AddText) and the texts of
    /// displays switched off are removed (_fd0f_).
    /// </summary>
    public class _c8d_ : Form
    {
        private readonly CheckBox checkBoxObjectID = new CheckBox();
        private readonly CheckBox checkBoxAddText = new CheckBox();
        private readonly CheckBox checkBoxRemove = new CheckBox();

        public _c8d_(string message)
        {
            SuspendLayout();
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10), AutoSize = true };
            if (!string.IsNullOrEmpty(message))
                panel.Controls.Add(new Label { Text = message, AutoSize = true, MaximumSize = new Size(360, 0), Margin = new Padding(3, 3, 3, 10) });
            checkBoxObjectID.Text = "~OptionDisplayObjectID";
            checkBoxObjectID.Checked = true;
            checkBoxAddText.Text = "~OptionAddMissingAttributeTexts";
            checkBoxAddText.Checked = true;
            checkBoxRemove.Text = "~OptionRemoveHiddenAttributeTexts";
            foreach (CheckBox box in new CheckBox[] { checkBoxObjectID, checkBoxAddText, checkBoxRemove })
            {
                box.AutoSize = true;
                panel.Controls.Add(box);
            }

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button buttonCancel = new Button { Text = "~ButtonCancel", DialogResult = DialogResult.Cancel };
            Button buttonOK = new Button { Text = "~ButtonOK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);

            Controls.Add(panel);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = "~ButtonApplySettingsNow";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 200);
            ResumeLayout(false);
            GalriVia.SharedResources.TranslateControls(this);
        }

        // the object IDs (designation display) are included
        public bool _fd10_
        {
            get { return checkBoxObjectID.Checked; }
        }

        // missing texts of the displays switched on are added
        public bool AddText
        {
            get { return checkBoxAddText.Checked; }
        }

        // the texts of the displays switched off are removed
        public bool _fd0f_
        {
            get { return checkBoxRemove.Checked; }
        }
    }
}
