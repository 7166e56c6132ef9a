/*
 * Lets the user choose between an alphabetic and a numeric numberer, edit the numeric one's
 * prefix, start number, postfix, step width and digit count, and see live previews of both. The
 * constructor seeds two private numberer fields from the caller's instance. NumberingDialog_Load
 * and the numeric radio handler push that state into the controls through UpdateView. Each edit
 * handler writes one control back into the numeric numberer and refreshes the previews. A shared
 * updating flag keeps those handlers idle while UpdateView itself sets control values, and the
 * caller reads the result from Numberer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValdeVan.EvviVan.FlexList.Base.Numbering;
using GalriVia;

namespace ValdeVan.EvviVan.FlexList.Controls.Numbering
{
    public partial class NumberingDialog : Form
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INumberer Numberer
        {
            get
            {
                if (radioButtonAlphabet.Checked)
                {
                    return alphabeticNumberer;
                }
                else
                {
                    return numericNumberer;
                }
            }
        }

        private AlphabeticNumberer alphabeticNumberer = new AlphabeticNumberer();
        private NumericNumberer numericNumberer = new NumericNumberer() { StartNumber = 10, StepWidth = 10 };
        /// <summary>
        /// True only while UpdateView is writing controls; every edit handler returns early while
        /// it is set.
        /// </summary>
        private bool updating = false;

        public NumberingDialog(INumberer numberer)
        {
            // Must run first, because the translation and the radio assignments below need the
            // controls to exist.
            InitializeComponent();

            ReplaceHelpButton();
            SharedResources.TranslateControls(this);

            // A numeric numberer is copied, so the caller's own stays as it was if the dialog is
            // cancelled. Any other type leaves both radio buttons unchecked and keeps the
            // defaults: start 10, step 10.
            AlphabeticNumberer a = numberer as AlphabeticNumberer;
            if (a != null)
            {
                // Kept by reference, so this is the caller's own instance, unlike the numeric copy
                // below.
                alphabeticNumberer = a;
                radioButtonAlphabet.Checked = true;
                radioButtonNumeric.Checked = false;
            }

            NumericNumberer b = numberer as NumericNumberer;
            if (b != null)
            {
                numericNumberer = new NumericNumberer() { Prefix = b.Prefix, StartNumber = b.StartNumber, Postfix = b.Postfix, StepWidth = b.StepWidth, Digits = b.Digits };
                // Checking this raises radioButtonNumeric_CheckedChanged, so UpdateView already
                // runs here, before Load.
                radioButtonNumeric.Checked = true;
                radioButtonAlphabet.Checked = false;
            }
        }

        private void ReplaceHelpButton()
        {
            SharedResources.ReplaceHelpButton(this, buttonHelp, buttonHelp_Click);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening help is swallowed, so the dialog stays usable.
                SharedResources.OpenHelp(this, "static-position-numbering");
            }
            catch (Exception)
            {
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare Escape closes the form and is reported as handled; every other key,
            // including Escape with a modifier, gets the default handling.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        private void NumberingDialog_Load(object sender, EventArgs e)
        {
            // For an alphabetic or unrecognised numberer no radio event fired in the constructor,
            // so this is the first pass that sets group enabling, field values and previews.
            UpdateView();
        }

        private void radioButtonNumeric_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                UpdateView();
            }
            catch (Exception)
            {
            }
        }

        private void textBoxPrefix_TextChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                numericNumberer.Prefix = textBoxPrefix.Text;
                UpdatePreview();
            }
            catch (Exception)
            {
            }
        }

        private void numericUpDownStart_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                // The cast cannot overflow, since the spin box is limited to 1 through 1,000,000.
                numericNumberer.StartNumber = (int)numericUpDownStart.Value;
                UpdatePreview();
            }
            catch (Exception)
            {
            }
        }

        private void textBoxPostfix_TextChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                numericNumberer.Postfix = textBoxPostfix.Text;
                UpdatePreview();
            }
            catch (Exception)
            {
            }
        }

        private void numericUpDownStepWidth_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                // Limited to 1 through 1000 by the spin box, so the cast is exact.
                numericNumberer.StepWidth = (int)numericUpDownStepWidth.Value;
                UpdatePreview();
            }
            catch (Exception)
            {
            }
        }

        private void checkBoxDigits_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                // Unchecking stores 0, the value UpdateView maps back to an unchecked box with a
                // disabled spin box.
                numericUpDownDigits.Enabled = checkBoxDigits.Checked;
                if (checkBoxDigits.Checked)
                {
                    numericNumberer.Digits = (int)numericUpDownDigits.Value;
                }

                else numericNumberer.Digits = 0;
                UpdatePreview();
            }
            catch (Exception)
            {
            }
        }

        private void numericUpDownDigits_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            try
            {
                // Spinning down to 0 turns the option off: unchecking raises
                // checkBoxDigits_CheckedChanged, which disables the spin box, stores 0 again and
                // refreshes the preview.
                if (numericUpDownDigits.Value == 0)
                {
                    numericNumberer.Digits = 0;
                    checkBoxDigits.Checked = false;
                }
                else
                {
                    numericNumberer.Digits = (int)numericUpDownDigits.Value;
                }
                UpdatePreview();
            }
            catch (Exception)
            {
            }
        }

        private void UpdateView()
        {
            if (IsDisposed)
            {
                return;
            }

            try
            {
                updating = true;

                if (radioButtonNumeric.Checked)
                {
                    groupBoxNumeric.Enabled = true;
                    groupBoxAlphabet.Enabled = false;
                }
                else
                {
                    groupBoxNumeric.Enabled = false;
                    groupBoxAlphabet.Enabled = true;
                }

                // A stored value outside a spin box's range makes its Value setter throw; the
                // catch below then skips the remaining fields and the preview for this pass.
                if (numericNumberer != null)
                {
                    textBoxPrefix.Text = numericNumberer.Prefix;
                    numericUpDownStart.Value = numericNumberer.StartNumber;
                    textBoxPostfix.Text = numericNumberer.Postfix;
                    numericUpDownStepWidth.Value = numericNumberer.StepWidth;
                    if (numericNumberer.Digits > 0)
                    {
                        // Without the flag, checking the box before the spin box is set would make
                        // checkBoxDigits_CheckedChanged copy the spin box's old value into Digits,
                        // for example replacing a stored 5 with the designer default 2, which the
                        // next line would then read back.
                        checkBoxDigits.Checked = true;
                        numericUpDownDigits.Value = numericNumberer.Digits;
                        numericUpDownDigits.Enabled = true;
                    }
                    else
                    {
                        checkBoxDigits.Checked = false;
                        numericUpDownDigits.Enabled = false;
                    }
                }

                UpdatePreview();
            }
            catch (Exception)
            {
            }

            // Reset outside the try, so an exception in the block cannot leave every edit handler
            // disabled.
            updating = false;
        }

        private void UpdatePreview()
        {
            // Both previews are refreshed whichever mode is active; their text boxes are read-only
            // and have no change handlers, so writing them does not re-enter the edit handlers.
            if (alphabeticNumberer != null)
            {
                alphaControl.Text = alphabeticNumberer.GetPreview();
            }

            if (numericNumberer != null)
            {
                numericControl.Text = numericNumberer.GetPreview();
            }
        }
    }
}
