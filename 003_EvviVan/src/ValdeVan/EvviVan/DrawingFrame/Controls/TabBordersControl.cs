/*
 * A WinForms user control that edits an FTDrawingFrame's two borders, outer and inner margin areas
 * and marks, copying values both ways between its child controls and that frame. On Load one
 * shared handler is attached to every value control; each user change writes all control values
 * into the frame through UpdateData, then reads the frame back through UpdateView. UpdateView
 * raises _inUpdateView while it assigns control values, so the change events it triggers do not
 * loop back into UpdateData. A change in either unit combo instead converts that margin area of
 * the frame to the new unit and redisplays it.
 */
using ValdeVan.EvviVan.DrawingFrame.Base;           
using System.Windows.Forms;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    /// <summary>
    /// Tab control to provide all options for drawing frame borders and margins.
    /// </summary>
    public partial class TabBordersControl : UserControl
    {
        /// <summary>
        /// True only while UpdateView assigns control values; every change handler returns at once
        /// while it is set, so programmatic updates are not taken as user edits.
        /// </summary>
        private bool _inUpdateView = false;

        /// <summary>
        /// While this is null, UpdateView, UpdateData and both unit handlers return without doing
        /// anything. Assigning it does not refresh the controls; UpdateView must be called for them
        /// to show the frame's values.
        /// </summary>
        public FTDrawingFrame DrawingFrame { get; set; }

        public TabBordersControl()
        {
            InitializeComponent();
            
            // The child controls built by InitializeComponent must exist before this call and
            // InitializeControls can touch them.
            GalriVia.SharedResources.TranslateControls(this);

            InitializeControls();
        }

        /// <summary>
        /// Fills both unit combos from the same unit list, selects their first entry, and gives
        /// both thickness controls their list. Any exception is swallowed, so the controls keep
        /// whatever was filled before it.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                string[] unitsList = GalriVia.FTConvert.GetUnitLengthList();

                // outer
                this.comboBoxOuterMarginUnit.Items.AddRange(unitsList);
                // No handlers are attached yet, because AddEventHandlers runs only on Load, so
                // selecting an index here does not trigger a unit conversion.
                this.comboBoxOuterMarginUnit.SelectedIndex = 0;

                // inner
                this.comboBoxInnerMarginUnit.Items.AddRange(unitsList);
                this.comboBoxInnerMarginUnit.SelectedIndex = 0;

                // borders
                this.borderThicknessOuterControl.lineThicknessList = GalriVia.SharedResources.thickness_list();
                this.borderThicknessInnerControl.lineThicknessList = GalriVia.SharedResources.thickness_list();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Run from Load, after construction, so the designer defaults and InitializeControls raise
        /// none of these events. The unit combos get their own handlers because a unit change
        /// converts the stored margins rather than reinterpreting the typed numbers.
        /// </summary>
        private void AddEventHandlers()
        {
            // groupBoxBordersOuter
            this.checkBoxOuterBorder.CheckedChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.borderThicknessOuterControl.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.borderStyleOuterControl.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.borderColorOuterControl.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);

            // groupBoxBordersInner
            this.checkBoxInnerBorder.CheckedChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.borderThicknessInnerControl.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.borderStyleInnerControl.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.borderColorInnerControl.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);

            // groupBoxOuterMargins
            this.numericOuterMarginLeft.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.numericOuterMarginTop.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.numericOuterMarginRight.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.numericOuterMarginBottom.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.comboBoxOuterMarginUnit.SelectedValueChanged += new System.EventHandler(this.comboBoxOuterMarginUnit_SelectedValueChanged);

            // groupBoxInnerMargins
            this.numericInnerMarginLeft.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.numericInnerMarginTop.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.numericInnerMarginRight.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.numericInnerMarginBottom.ValueChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.comboBoxInnerMarginUnit.SelectedValueChanged += new System.EventHandler(this.comboBoxInnerMarginUnit_SelectedValueChanged);

            // groupBoxAdditionalDrawingFrameStyleElements
            this.checkBoxShowEdgeMarks.CheckedChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.checkBoxShowCenteringMarks.CheckedChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.checkBoxShowFoldingMarks.CheckedChanged += new System.EventHandler(this.ControlChangedEventHandler);
            this.checkBoxOptionAddOuterMarginToDrawingArea.CheckedChanged += new System.EventHandler(this.ControlChangedEventHandler);
        }

        private void TabBordersControl_Load(object sender, System.EventArgs e)
        {
            AddEventHandlers();
        }

        /// <summary>
        /// Writes every control into the frame and then rereads the frame, so controls whose state
        /// depends on other settings are refreshed, such as the add-outer-margin check box locked
        /// while folding marks are on.
        /// </summary>
        private void ControlChangedEventHandler(object sender, System.EventArgs e)
        {
            if (this._inUpdateView)
                return;

            UpdateData();
            UpdateView();
        }

        private void comboBoxOuterMarginUnit_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DrawingFrame == null)
                {
                    return;
                }

                // UpdateView sets SelectedItem on this combo, which raises this event; without
                // this check, merely showing a frame would convert its outer area.
                if (this._inUpdateView)
                    return;

                // Converts the outer area's stored margins into the unit now named in the combo,
                // then UpdateView shows the converted numbers in the four outer boxes.
                this.DrawingFrame.AreaOuter.ConvertDimensionToNewUnit(GalriVia.FTConvert.GetFTUnitLength(this.comboBoxOuterMarginUnit.Text), true, 2);
                UpdateView();
            }
            catch (System.Exception) { }
        }

        private void comboBoxInnerMarginUnit_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DrawingFrame == null)
                {
                    return;
                }

                if (this._inUpdateView)
                    return;

                // Same conversion for the inner area; UpdateView then refreshes the inner boxes
                // and reselects the unit under the flag so this handler does not rerun.
                this.DrawingFrame.AreaInner.ConvertDimensionToNewUnit(GalriVia.FTConvert.GetFTUnitLength(this.comboBoxInnerMarginUnit.Text), true, 2);
                UpdateView();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Copies every displayed frame property into its control.
        /// </summary>
        public void UpdateView()
        {
            try
            {
                if (this.DrawingFrame == null)
                {
                    return;
                }

                // Set before the first assignment, since each assignment below can raise a change
                // event on a control with a handler attached.
                this._inUpdateView = true;

                // border
                this.checkBoxOuterBorder.Checked = this.DrawingFrame.BorderOuter.IsVisible;
                this.borderThicknessOuterControl.thickness = this.DrawingFrame.BorderOuter.Thickness;
                this.borderStyleOuterControl.style = this.DrawingFrame.BorderOuter.Style;
                this.borderColorOuterControl.color = this.DrawingFrame.BorderOuter.Color;

                this.checkBoxInnerBorder.Checked = this.DrawingFrame.BorderInner.IsVisible;
                this.borderThicknessInnerControl.thickness = this.DrawingFrame.BorderInner.Thickness;
                this.borderStyleInnerControl.style = this.DrawingFrame.BorderInner.Style;
                this.borderColorInnerControl.color = this.DrawingFrame.BorderInner.Color;

                // outer margins
                this.comboBoxOuterMarginUnit.SelectedItem = GalriVia.FTConvert.GetUnitLengthStr(this.DrawingFrame.AreaOuter.Unit);
                // NumericUpDown throws when a value lies outside Minimum..Maximum, so Maximum is
                // raised first when a margin is larger than it.
                SetNumericValue(this.numericOuterMarginLeft, this.DrawingFrame.AreaOuter.Left);
                SetNumericValue(this.numericOuterMarginTop, this.DrawingFrame.AreaOuter.Top);
                SetNumericValue(this.numericOuterMarginRight, this.DrawingFrame.AreaOuter.Right);
                SetNumericValue(this.numericOuterMarginBottom, this.DrawingFrame.AreaOuter.Bottom);

                // With folding marks shown, the add-outer-margin box is forced checked and
                // disabled; the frame's own AddOuterMarginToDrawingArea is not altered here.
                if (this.DrawingFrame.ShowFoldingMarks)
                {
                    this.checkBoxOptionAddOuterMarginToDrawingArea.Checked = true;
                    this.checkBoxOptionAddOuterMarginToDrawingArea.Enabled = false;
                }
                else
                {
                    this.checkBoxOptionAddOuterMarginToDrawingArea.Checked = this.DrawingFrame.AddOuterMarginToDrawingArea;
                    this.checkBoxOptionAddOuterMarginToDrawingArea.Enabled = true;
                }

                // inner margins
                this.comboBoxInnerMarginUnit.SelectedItem = GalriVia.FTConvert.GetUnitLengthStr(this.DrawingFrame.AreaInner.Unit);
                SetNumericValue(this.numericInnerMarginLeft, this.DrawingFrame.AreaInner.Left);
                SetNumericValue(this.numericInnerMarginTop, this.DrawingFrame.AreaInner.Top);
                SetNumericValue(this.numericInnerMarginRight, this.DrawingFrame.AreaInner.Right);
                SetNumericValue(this.numericInnerMarginBottom, this.DrawingFrame.AreaInner.Bottom);

                // marks
                this.checkBoxShowEdgeMarks.Checked = this.DrawingFrame.ShowEdgeMarks;
                this.checkBoxShowCenteringMarks.Checked = this.DrawingFrame.ShowCenteringMarks;
                this.checkBoxShowFoldingMarks.Checked = this.DrawingFrame.ShowFoldingMarks;
                // The folding marks box can be edited only when the frame's folding mark settings
                // allow such marks.
                this.checkBoxShowFoldingMarks.Enabled = this.DrawingFrame.FoldingMarkSettings.AllowsFoldingMarks;
            }
            catch (System.Exception) { }
                        
            // Placed after the catch so the flag is cleared even when an exception stops the
            // update midway; otherwise every later user change would be ignored.
            this._inUpdateView = false;
        }

        /// <summary>
        /// Casts the margin to decimal, raises Maximum to it when needed, and only then assigns
        /// Value. Only the upper bound is adjusted, and it is never lowered again: with Maximum
        /// 100, a margin of 250 makes Maximum 250, and a later margin of 10 leaves Maximum at 250.
        /// </summary>
        private static void SetNumericValue(NumericUpDown control, double value)
        {
            decimal d = (decimal)value;
            if (d > control.Maximum)
                control.Maximum = d;
            control.Value = d;
        }

        /// <summary>
        /// Writes all control values into the frame. Each unit is taken from its combo text and the
        /// four numbers are stored as amounts in that unit without conversion; only the unit-change
        /// handlers convert values.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                if (this.DrawingFrame == null)
                {
                    return;
                }

                // border
                this.DrawingFrame.BorderOuter.IsVisible = this.checkBoxOuterBorder.Checked;
                this.DrawingFrame.BorderOuter.Thickness = this.borderThicknessOuterControl.thickness;
                this.DrawingFrame.BorderOuter.Style = this.borderStyleOuterControl.style;
                this.DrawingFrame.BorderOuter.Color = this.borderColorOuterControl.color;

                this.DrawingFrame.BorderInner.IsVisible = this.checkBoxInnerBorder.Checked;
                this.DrawingFrame.BorderInner.Thickness = this.borderThicknessInnerControl.thickness;
                this.DrawingFrame.BorderInner.Style = this.borderStyleInnerControl.style;
                this.DrawingFrame.BorderInner.Color = this.borderColorInnerControl.color;

                // outer margins
                this.DrawingFrame.AreaOuter.Unit = GalriVia.FTConvert.GetFTUnitLength(this.comboBoxOuterMarginUnit.Text);
                this.DrawingFrame.AreaOuter.Left = (double)this.numericOuterMarginLeft.Value;
                this.DrawingFrame.AreaOuter.Top = (double)this.numericOuterMarginTop.Value;
                this.DrawingFrame.AreaOuter.Right = (double)this.numericOuterMarginRight.Value;
                this.DrawingFrame.AreaOuter.Bottom = (double)this.numericOuterMarginBottom.Value;

                if (this.DrawingFrame.ShowFoldingMarks == false) // otherwise 'true' 
                {
                    this.DrawingFrame.AddOuterMarginToDrawingArea = this.checkBoxOptionAddOuterMarginToDrawingArea.Checked;
                }

                // inner margins
                this.DrawingFrame.AreaInner.Unit = GalriVia.FTConvert.GetFTUnitLength(this.comboBoxInnerMarginUnit.Text);
                this.DrawingFrame.AreaInner.Left = (double)this.numericInnerMarginLeft.Value;
                this.DrawingFrame.AreaInner.Top = (double)this.numericInnerMarginTop.Value;
                this.DrawingFrame.AreaInner.Right = (double)this.numericInnerMarginRight.Value;
                this.DrawingFrame.AreaInner.Bottom = (double)this.numericInnerMarginBottom.Value;

                // marks
                this.DrawingFrame.ShowEdgeMarks = this.checkBoxShowEdgeMarks.Checked;
                this.DrawingFrame.ShowCenteringMarks = this.checkBoxShowCenteringMarks.Checked;
                // Written last, so the test above uses the previous folding setting rather than
                // the one just chosen.
                this.DrawingFrame.ShowFoldingMarks = this.checkBoxShowFoldingMarks.Checked;
            }
            catch (System.Exception) { }
        }
    }
}
