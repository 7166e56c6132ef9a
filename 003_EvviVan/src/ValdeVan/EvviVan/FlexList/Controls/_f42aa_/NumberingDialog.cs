using System;
using System.Windows.Forms;
using ValdeVan.EvviVan.FlexList.Base._f42aa_;

namespace ValdeVan.EvviVan.FlexList.Controls._f42aa_
{
    /// <summary>
    /// Implements a dialog for numbering properties.
    /// </summary>
    public partial class NumberingDialog : Form
    {
        // indicates if the view is being updated
        private bool _isUpdatingView;

        /// <summary>
        /// Gets the created numberer.
        /// </summary>
        [
#if !NET_CF
        System.ComponentModel.Browsable(false),
        System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
#endif
        ]
        public _f5f1d_ _f5f4d_
        {
            get
            {
                if (radioButtonAlphabetic.Checked)
                    return _alphabeticNumberer;

                return _numericNumberer;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="NumberingDialog"/> class.
        /// </summary>
        /// <param name="numberer">The current numberer. Can be null.</param>
        public NumberingDialog(_f5f1d_ numberer)
        {
            InitializeComponent();
            ReplaceHelpButton();
            GalriVia.SharedResources.TranslateControls(this);

            AlphabeticNumberer alphabeticNumberer = numberer as AlphabeticNumberer;
            if (alphabeticNumberer != null)
            {
                _alphabeticNumberer = alphabeticNumberer;
                radioButtonAlphabetic.Checked = true;
                radioButtonNumeric.Checked = false;
            }
            _c3f3_ numericNumberer = numberer as _c3f3_;
            if (numericNumberer != null)
            {
                _numericNumberer = new _c3f3_() { Prefix = numericNumberer.Prefix, _f5f20_ = numericNumberer._f5f20_, Postfix = numericNumberer.Postfix, _f5f21_ = numericNumberer._f5f21_, _f5f22_ = numericNumberer._f5f22_ };
                radioButtonNumeric.Checked = true;
                radioButtonAlphabetic.Checked = false;
            }
        }

        private void ReplaceHelpButton()
        {
            GalriVia.SharedResources.ReplaceHelpButton(this, buttonHelp, buttonHelp_Click);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                GalriVia.SharedResources.OpenHelp(this, "static-position-numbering");
            }
            catch (Exception)
            { }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void NumberingDialog_Load(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void radioButtonNumeric_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdatingView)
                return;

            try
            {
                UpdateView();
            }
            catch (Exception)
            { }
        }

        private void textBoxPrefix_TextChanged(object sender, EventArgs e)
        {
            if (_isUpdatingView)
                return;

            try
            {
                _numericNumberer.Prefix = textBoxPrefix.Text;
                UpdatePreview();
            }
            catch (Exception)
            { }
        }

        private void numericUpDownStartNumber_ValueChanged(object sender, EventArgs e)
        {
            if (_isUpdatingView)
                return;

            try
            {
                _numericNumberer._f5f20_ = (int)numericUpDownStartNumber.Value;
                UpdatePreview();
            }
            catch (Exception)
            { }
        }

        private void textBoxPostfix_TextChanged(object sender, EventArgs e)
        {
            if (_isUpdatingView)
                return;

            try
            {
                _numericNumberer.Postfix = textBoxPostfix.Text;
                UpdatePreview();
            }
            catch (Exception)
            { }
        }

        private void numericUpDownStepWidth_ValueChanged(object sender, EventArgs e)
        {
            if (_isUpdatingView)
                return;

            try
            {
                _numericNumberer._f5f21_ = (int)numericUpDownStepWidth.Value;
                UpdatePreview();
            }
            catch (Exception)
            { }
        }

        private void checkBoxLeadingZeros_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdatingView)
                return;

            try
            {
                numericUpDownDigits.Enabled = checkBoxLeadingZeros.Checked;
                if (checkBoxLeadingZeros.Checked)
                    _numericNumberer._f5f22_ = (int)numericUpDownDigits.Value;
                else
                    _numericNumberer._f5f22_ = 0;
                UpdatePreview();
            }
            catch (Exception)
            { }
        }

        private void numericUpDownDigits_ValueChanged(object sender, EventArgs e)
        {
            if (_isUpdatingView)
                return;

            try
            {
                if (numericUpDownDigits.Value == decimal.Zero)
                {
                    _numericNumberer._f5f22_ = 0;
                    checkBoxLeadingZeros.Checked = false;
                }
                else
                    _numericNumberer._f5f22_ = (int)numericUpDownDigits.Value;
                UpdatePreview();
            }
            catch (Exception)
            { }
        }

        private void UpdateView()
        {
            if (this.IsDisposed)
                return;

            try
            {
                _isUpdatingView = true;

                if (radioButtonNumeric.Checked)
                {
                    groupBoxNumeric.Enabled = true;
                    groupBoxAlphabetic.Enabled = false;
                }
                else
                {
                    groupBoxNumeric.Enabled = false;
                    groupBoxAlphabetic.Enabled = true;
                }

                if (_numericNumberer != null)
                {
                    textBoxPrefix.Text = _numericNumberer.Prefix;
                    numericUpDownStartNumber.Value = (decimal)_numericNumberer._f5f20_;
                    textBoxPostfix.Text = _numericNumberer.Postfix;
                    numericUpDownStepWidth.Value = (decimal)_numericNumberer._f5f21_;
                    if (_numericNumberer._f5f22_ > 0)
                    {
                        checkBoxLeadingZeros.Checked = true;
                        numericUpDownDigits.Value = (decimal)_numericNumberer._f5f22_;
                        numericUpDownDigits.Enabled = true;
                    }
                    else
                    {
                        checkBoxLeadingZeros.Checked = false;
                        numericUpDownDigits.Enabled = false;
                    }
                }
                UpdatePreview();
            }
            catch (Exception)
            { }

            _isUpdatingView = false;
        }

        private void UpdatePreview()
        {
            if (_alphabeticNumberer != null)
                textBoxAlphabeticPreview.Text = _alphabeticNumberer._f5f1b_();
            if (_numericNumberer != null)
                textBoxNumericPreview.Text = _numericNumberer._f5f1b_();
        }
    }
}
