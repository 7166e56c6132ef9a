/*
 * Collects renumbering options in a modal dialog. The constructor stores the caller's settings in
 * public fields, and Dialog_Load copies those fields into the check boxes, filter text box and
 * sort-direction radio buttons. ButtonNext_Click, also reached through Finish, writes the controls
 * back into the same fields, so the caller reads its results from them after the dialog closes. If
 * neither Next nor Finish is clicked, the fields keep the values passed in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    public partial class RenumberDesignationsDialog : Form
    {
        public bool undesignated;
        public bool inPartsLists;
        public bool firstPrimary = true;
        public bool freeInput = true;
        public bool userDefined = true;
        public bool fluidics = true;
        public bool electric = true;
        public bool renumberComponents = true;
        /// <summary>
        /// After Next or Finish this is null whenever the filter check box is unchecked, even if
        /// the text box still holds text.
        /// </summary>
        public string filter;
        public SortDirection direction;

        public RenumberDesignationsDialog(bool undesignated, bool in_parts_lists, bool first_primary, string _filter, bool free_input, bool fluidics, bool electric, bool user_defined, bool comps, bool lines, SortDirection dir, bool show_fluidics_electric)
        {
            InitializeComponent();

            SharedResources.TranslateControls(this);

            SharedResources.ReplaceHelpButton(this, buttonHelp, ButtonHelp_HelpRequested);

            this.undesignated = undesignated;
            inPartsLists = in_parts_lists;
            firstPrimary = first_primary;
            filter = _filter;
            freeInput = free_input;
            this.fluidics = fluidics;
            this.electric = electric;
            userDefined = user_defined;
            renumberComponents = comps;
            renumberLines = lines;
            direction = dir;
            // The fluidics and electric check boxes are hidden unless the flag is set, but Next
            // still reads them back, so hidden boxes return whatever Dialog_Load put in them.
            checkBoxElectric.Visible = checkBoxFluidics.Visible = show_fluidics_electric;

            // Without this license feature the object-type choice is hidden and fixed. Because
            // Next reads the check boxes rather than the fields, the caller always gets components
            // true and lines false, whatever was passed in.
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7))
            {
                groupBoxObjectTypes.Visible = false;
                checkBoxComponents.Visible = false;
                checkBoxComponents.Checked = true;
                checkBoxLines.Visible = false;
                checkBoxLines.Checked = false;

                // Takes checkBoxLines' Y, which is 42 inside its own group box, as the new top in
                // form coordinates. This moves the designation group up from 94 into the space
                // left by the hidden group.
                groupBoxDesignationConvention.Location = new Point(groupBoxDesignationConvention.Location.X,checkBoxLines.Location.Y);
            }
            else
            {
                checkBoxComponents.Checked = renumberComponents;
                checkBoxLines.Checked = renumberLines;
            }
            

            // Scales the sort-button images down only when the DPI scale exceeds 1.05. For
            // example, a 54-pixel button at scale 1.5 gets a 54 - 9 = 45 pixel image. Any failure
            // here is swallowed, and the original images stay.
            try
            {
                if (SharedResources.dpi_scale > 1.05)
                {
                    foreach (var bt in GetRadioButtons())
                    {
                        ((RadioButton)bt).Image = new Bitmap(bt.Image, (int)(bt.Width - 6 * (double)SharedResources.dpi_scale),
                            (int)(bt.Height - 6 * (double)SharedResources.dpi_scale));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks only one level deep, at radio buttons inside group boxes placed directly on the
        /// form, which here gives the eight sort buttons.
        /// </summary>
        private List<RadioButton> GetRadioButtons()
        {
            var result = new List<RadioButton>();

            foreach (Control control in Controls)
            {
                if (control is GroupBox)
                {
                    foreach (Control g_control in control.Controls)
                    {
                        if (g_control is RadioButton)
                        {
                            var rb = (RadioButton)g_control;
                            result.Add(rb);
                        }
                    }
                }
            }

            return result;
        }

        private void Dialog_Load(object sender, EventArgs e)
        {

            checkBoxFree.Checked = freeInput;
            checkBoxFluidics.Checked = fluidics;
            checkBoxElectric.Checked = electric;
            checkBoxUserDefined.Checked = userDefined;
            checkBoxOnlyUndesignated.Checked = undesignated;
            checkBoxOnlyPartsLists.Checked = inPartsLists;
            checkBoxFirstPrimary.Checked = firstPrimary;
            textBoxFilterMask.Text = filter;
            // The filter check box starts checked only if the stored filter holds non-whitespace
            // text, and the text box is enabled to match.
            checkBoxFilterMask.Checked = !string.IsNullOrWhiteSpace(textBoxFilterMask.Text);
            textBoxFilterMask.Enabled = checkBoxFilterMask.Checked;
            // Each of the eight enum values matches exactly one button, so exactly one sort button
            // starts checked.
            radioButtonLrTb.Checked = direction == SortDirection.LrTb;
            radioButtonLrBt.Checked = direction == SortDirection.LrBt;
            radioButtonRlTb.Checked = direction == SortDirection.RlTb;
            radioButtonRlBt.Checked = direction == SortDirection.RlBt;
            radioButtonTbLr.Checked = direction == SortDirection.TbLr;
            radioButtonTbRl.Checked = direction == SortDirection.TbRl;
            radioButtonBtLr.Checked = direction == SortDirection.BtLr;
            radioButtonBtRl.Checked = direction == SortDirection.BtRl;

            
        }

        /// <summary>
        /// If no sort button is checked, direction keeps its earlier value.
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            if (radioButtonLrTb.Checked) direction = SortDirection.LrTb;
            else if (radioButtonLrBt.Checked) direction = SortDirection.LrBt;
            else if (radioButtonRlTb.Checked) direction = SortDirection.RlTb;
            else if (radioButtonRlBt.Checked) direction = SortDirection.RlBt;
            else if (radioButtonTbLr.Checked) direction = SortDirection.TbLr;
            else if (radioButtonTbRl.Checked) direction = SortDirection.TbRl;
            else if (radioButtonBtLr.Checked) direction = SortDirection.BtLr;
            else if (radioButtonBtRl.Checked) direction = SortDirection.BtRl;

            freeInput = checkBoxFree.Checked;
            fluidics = checkBoxFluidics.Checked;
            electric = checkBoxElectric.Checked;
            userDefined = checkBoxUserDefined.Checked;
            undesignated = checkBoxOnlyUndesignated.Checked;
            inPartsLists = checkBoxOnlyPartsLists.Checked;
            firstPrimary = checkBoxFirstPrimary.Checked;
            renumberComponents = checkBoxComponents.Checked;
            renumberLines = checkBoxLines.Checked;

            filter = checkBoxFilterMask.Checked ? textBoxFilterMask.Text : null;
        }

        /// <summary>
        /// Finish has DialogResult OK like Next, so it reuses Next's read-back before the dialog
        /// closes.
        /// </summary>
        private void ButtonFinish_Click(object sender, EventArgs e)
        {
            ButtonNext_Click(sender,e);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            SharedResources.OpenHelp(this, "dlg-renum-designations-props");
        }

        /// <summary>
        /// Cancelling the event stops the default help handling, and the help page opens instead.
        /// </summary>
        private void ButtonHelp_HelpRequested(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        private void CheckBoxFilterMask_CheckedChanged(object sender, EventArgs e)
        {
            textBoxFilterMask.Enabled = checkBoxFilterMask.Checked;
        }

        /// <summary>
        /// Next is disabled when neither object type is selected; Finish is not affected here.
        /// </summary>
        private void CheckBoxObjectTypes_CheckedChanged(object sender, EventArgs e)
        {
            ButtonNext.Enabled = checkBoxComponents.Checked || checkBoxLines.Checked;
        }

        /// <summary>
        /// Each value corresponds to the radio button with the same suffix in Dialog_Load and
        /// ButtonNext_Click.
        /// </summary>
        public enum SortDirection
        {
            LrTb,
            LrBt,
            RlTb,
            RlBt,
            TbLr,
            TbRl,
            BtLr,
            BtRl
        }
    }
}
