using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdeVan.EvviVan.DrawingFrame.Base;
using GalriVia;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    public partial class TabDrawingSizeControl : UserControl
    {
        /// <summary>
        /// Gets or sets a value indicating whether [update progress].
        /// If true no update of output controls are performed. To update, set to false and call UpdateView().
        /// </summary>
        /// <value>
        ///   <c>true</c> if [update progress]; otherwise, <c>false</c>.
        /// </value>
        private bool _updateInProgress;
        /// <summary>
        /// Every update method returns without doing anything while this is null. Assign it before
        /// calling UpdateView or UpdateData.
        /// </summary>
        public FTDrawingFrame DrawingFrame { get; set; }

        public TabDrawingSizeControl()
        {
            InitializeComponent();

            SharedResources.TranslateControls(this); //must be done here from beginning, at the time of showing out released the are displayed transl already.

            InitializeControls();
        }

        private void InitializeControls()
        {
            try
            {
                var unitList = FTConvert.GetUnitLengthList();
                comboBoxUnitPageSize.Items.AddRange(unitList);
                comboBoxUnitPageSize.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        private void RegisterEventHandlers()
        {
            radioButtonStandardSize.CheckedChanged += InputChanged;
            comboBoxStandardSize.SelectedIndexChanged += InputChanged;

            textBoxPaperWidth.TextChanged += InputChanged;
            textBoxPaperHeight.TextChanged += InputChanged;
            // A unit change gets its own handler. It converts the stored width and height into the
            // new unit instead of reading the typed numbers as values in that unit. UpdateView
            // then shows the converted numbers.
            comboBoxUnitPageSize.SelectedIndexChanged += comboBoxUnitPageSize_SelectedIndexChanged;
            // Only the landscape button is hooked up. Checking either orientation button unchecks
            // the other, and both raise CheckedChanged, so one handler sees every change without
            // running twice. The standard/user-defined pair works the same way.
            radioButtonOrientationLandscape.CheckedChanged += InputChanged;

            textBoxDecription.TextChanged += textBoxDecription_TextChanged;
        }

        private void TabDrawingSizeControl_Load(object sender, EventArgs e)
        {
            // Handlers are attached here rather than in the constructor. This keeps the designer
            // defaults and the initial unit selection from firing updates before DrawingFrame is
            // set.
            RegisterEventHandlers();
        }

        /// <summary>
        /// Handles changes of the drawing size and orientation input controls.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void InputChanged(object sender, EventArgs e)
        {
            // UpdateView writes to the text boxes, radio buttons and unit list, which raises their
            // change events. This guard stops those writes from looping back into UpdateData.
            if (_updateInProgress == false)
            {
                UpdateData();
                UpdateView();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxUnitPageSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxUnitPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (DrawingFrame == null)
                    return;

                if (_updateInProgress == true) return;

                DrawingFrame.DrawingSize.ConvertDimensionToNewUnit(FTConvert.GetFTUnitLength(comboBoxUnitPageSize.Text), true, 2);
                UpdateView();
            }
            catch (Exception ex)
            {
            }
        }

        private void textBoxDecription_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (DrawingFrame == null)
                    return;

                if (_updateInProgress == true) return;

                DrawingFrame.Name = textBoxDecription.Text;
                OnDescriptionChanged();
            }
            catch (Exception ex)
            {
            }
        }

/// <summary>
        /// Occurs when [description changed].
        /// </summary>
        public event EventHandler DescriptionChanged;

        /// <summary>
        /// Called when [description changed].
        /// </summary>
        protected virtual void OnDescriptionChanged()
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null reference.
            var temp = DescriptionChanged;
            if (temp != null)
                temp(this, EventArgs.Empty);
        }

        /// <summary>
        /// Occurs when [drawing size changed].
        /// </summary>
        public event EventHandler DrawingSizeChanged;

        /// <summary>
        /// Called when [drawing size changed].
        /// </summary>
        protected virtual void OnDrawingSizeChanged()
        {
            var temp = DrawingSizeChanged;
            if (temp != null)
                temp(this, EventArgs.Empty);
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        public void UpdateView()
        {
            try
            {
                if (DrawingFrame == null)
                    return;

                _updateInProgress = true;

                if (string.IsNullOrEmpty(DrawingFrame.Name) == false)
                    textBoxDecription.Text = SharedResources.TransProg(DrawingFrame.Name);
                else
                    textBoxDecription.Text = null;

                double doubleTestValue;

                // The width text is rewritten only when it is not red and either does not parse or
                // differs from the stored value. A red box keeps the user's invalid entry for correction, and
                // an equal value keeps the user's formatting, so "420.0" stays as typed.
                if ((textBoxPaperWidth.ForeColor != Color.Red) &&
                    (!TryGetPaperWidth(out doubleTestValue) ||
                     doubleTestValue != DrawingFrame.DrawingSize.Width))
                {
                    textBoxPaperWidth.Text = DrawingFrame.DrawingSize.Width.ToString();
                }

                if ((textBoxPaperHeight.ForeColor != Color.Red) &&
                    (!TryGetPaperHeight(out doubleTestValue) ||
                     doubleTestValue != DrawingFrame.DrawingSize.Height))
                {
                    textBoxPaperHeight.Text = DrawingFrame.DrawingSize.Height.ToString();
                }


                comboBoxUnitPageSize.SelectedItem = FTConvert.GetUnitLengthStr(DrawingFrame.DrawingSize.Unit);
                radioButtonOrientationLandscape.Checked = DrawingFrame.DrawingSize.IsLandscape;
                radioButtonOrientationPortrait.Checked = !DrawingFrame.DrawingSize.IsLandscape;

                // In standard-size mode only the size list is editable. Width, height and unit are
                // disabled.
                comboBoxStandardSize.Enabled = radioButtonStandardSize.Checked;

                textBoxPaperWidth.Enabled = !radioButtonStandardSize.Checked;
                textBoxPaperHeight.Enabled = !radioButtonStandardSize.Checked;
                comboBoxUnitPageSize.Enabled = !radioButtonStandardSize.Checked;
            }
            catch (Exception ex)
            {
            }

            // This reset sits outside the try, so the flag is cleared even when an exception is
            // caught after it was set.
            _updateInProgress = false;
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                if (DrawingFrame == null)
                    return;

                // The text box shows the translated name, so it is compared against the
                // translation. The name is overwritten only if the user changed the text. When the
                // name is empty the translation is null, and this copy is skipped.
                var translatedProg = string.IsNullOrEmpty(DrawingFrame.Name) ? null : SharedResources.TransProg(DrawingFrame.Name);

                if (translatedProg != null && !translatedProg.Equals(textBoxDecription.Text))
                {
                    DrawingFrame.Name = textBoxDecription.Text;
                }

                // The old paper size is captured so that DrawingSizeChanged fires only when the
                // paper width or height actually changes.
                var oldPaperWidth = DrawingFrame.DrawingSize.PaperWidth;
                var oldPaperHeight = DrawingFrame.DrawingSize.PaperHeight;

                if (radioButtonStandardSize.Checked)
                {
                    // This is null when nothing is selected. The size is then left unchanged.
                    var standardDrawingSizeItem = (FTStandardDrawingSizeItem)comboBoxStandardSize.SelectedItem;

                    if (standardDrawingSizeItem != null)
                        DrawingFrame.DrawingSize.SetSize(standardDrawingSizeItem.Width, standardDrawingSizeItem.Height, standardDrawingSizeItem.Unit);
                }
                else
                {
                    // The unit is set before width and height, so the typed numbers are taken in
                    // the selected unit.
                    DrawingFrame.DrawingSize.Unit = FTConvert.GetFTUnitLength(comboBoxUnitPageSize.Text);

                    double width;

                    // On invalid input the stored width stays unchanged and the box turns red. The
                    // red colour then stops UpdateView from overwriting it.
                    if (TryGetPaperWidth(out width))
                    {
                        DrawingFrame.DrawingSize.Width = width;
                        textBoxPaperWidth.ForeColor = Control.DefaultForeColor;
                    }
                    else
                    {
                        textBoxPaperWidth.ForeColor = Color.Red;
                    }

                    double height;

                    if (TryGetPaperHeight(out height))
                    {
                        DrawingFrame.DrawingSize.Height = height;
                        textBoxPaperHeight.ForeColor = Control.DefaultForeColor;
                    }
                    else
                    {
                        textBoxPaperHeight.ForeColor = Color.Red;
                    }
                }

                DrawingFrame.DrawingSize.IsLandscape = radioButtonOrientationLandscape.Checked;

                // This runs after size and orientation are applied, so folding marks are checked
                // against the new paper.
                if (DrawingFrame.ShowFoldingMarks && DrawingFrame.DrawingSize.CanShowFoldingMarks == false)
                {
                    DrawingFrame.ShowFoldingMarks = false;
                }

                if (DrawingFrame.DrawingSize.PaperWidth != oldPaperWidth ||
                    DrawingFrame.DrawingSize.PaperHeight != oldPaperHeight)
                {
                    OnDrawingSizeChanged();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Defines the standard drawing sizes.
        /// </summary>
        /// <param name="standardSizes">The standard sizes.</param>
        /// <param name="defaultSize">Name of the default.</param>
        public void DefineStandardDrawingSizes(FTStandardDrawingSizeItem[] standardSizes, FTStandardDrawingSizeItem defaultSize)
        {
            try
            {
                // A null array leaves the current list and selection untouched.
                if (standardSizes == null)
                    return;

                comboBoxStandardSize.Items.Clear();

                foreach (var item in standardSizes)
                {
                    comboBoxStandardSize.Items.Add(item);
                }

                // Once Load has run, this selection raises SelectedIndexChanged and InputChanged.
                // It changes the drawing only while the standard-size option is checked.
                comboBoxStandardSize.SelectedItem = defaultSize;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Selects the standard size if possible.
        /// </summary>
        public void SelectStandardSizeIfPossible()
        {
            try
            {
                if (DrawingFrame == null)
                    return;

                // Suppresses InputChanged while the radio buttons are switched. The enabled state
                // of the controls is not refreshed here, so call UpdateView afterwards.
                _updateInProgress = true;

                bool found = false;

                // The loop does not stop at a match, so if several items match the last one is
                // selected. Doubles are compared exactly, so 420.0001 does not match 420.
                foreach (FTStandardDrawingSizeItem item in comboBoxStandardSize.Items)
                {
                    if (item.Unit.Equals(DrawingFrame.DrawingSize.Unit) &&
                         item.Width.Equals(DrawingFrame.DrawingSize.Width) &&
                         item.Height.Equals(DrawingFrame.DrawingSize.Height))
                    {
                        comboBoxStandardSize.SelectedItem = item;
                        found = true;
                    }
                }

                radioButtonStandardSize.Checked = found;
                radioButtonUserDefined.Checked = !found;
            }
            catch (Exception ex)
            {
            }

            _updateInProgress = false;
        }

        /// <summary>
        /// Tests if textBox content is ok to use as, else red letters.
        /// </summary>
        /// <param name="width">The width.</param>
        /// <returns>
        /// Returns true if ok.
        /// </returns>
        private bool TryGetPaperWidth(out double width)
        {
            width = 0.0;

            try
            {
                bool okContent = false;

                // The valid range is exclusive: "0" and "10000" fail, "9999.5" passes. Parsing
                // uses the current culture's decimal separator. On an out-of-range value, width
                // holds the parsed number but the result is false.
                if (double.TryParse(textBoxPaperWidth.Text, out width) &&
                    width > 0 &&
                    width < 10000)
                {
                    okContent = true;
                }

                return okContent;
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Tests if textBox content is ok to use as, else red letters.
        /// </summary>
        /// <param name="height">The height.</param>
        /// <returns>
        /// Returns true if ok.
        /// </returns>
        private bool TryGetPaperHeight(out double height)
        {
            height = 0.0;

            try
            {
                bool okContent = false;

                if (double.TryParse(textBoxPaperHeight.Text, out height) &&
                    height > 0 &&
                    height < 10000)
                {
                    okContent = true;
                }

                return okContent;
            }
            catch (Exception ex)
            {
            }

            return false;
        }
    }
}
