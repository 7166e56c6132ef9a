/*
 * A WinForms user control for editing the settings of a set-point card, read from and written to
 * the HSPoint parameters of a GalriVia.SydaRo object. It holds eight set points W1–W8, each with
 * an enable checkbox, four ramps R1–R4, a switching time and an operating mode. Setup fills the
 * controls from the parameters and GetValues writes the values that pass validation back. The
 * checkbox handler keeps the checked set points a contiguous run starting at W1, and
 * UpdateControls enables the matching text boxes. Every text change revalidates all fields and
 * colours invalid ones red.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;

namespace CompCtrls
{
    /// <summary>
    /// User control for the configuration of the Set Point Card
    /// </summary>
    public class SetPointCardControl : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Index j stands for set point W(j+1); the checked boxes always form a prefix, so the
        /// count of checked boxes is the number of active set points.
        /// </summary>
        private System.Windows.Forms.CheckBox[] CheckBoxes;
        private System.Windows.Forms.TextBox[] SetPointTextBoxes;
        /// <summary>
        /// Index j stands for ramp R(j+1); unlike set points, ramps have no enable checkbox.
        /// </summary>
        private System.Windows.Forms.TextBox[] RampTextBoxes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxW1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxW1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxR1;
        private System.Windows.Forms.Label labelR1Range;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonExternalControl;
        private System.Windows.Forms.RadioButton radioButtonAdvanceSetpoints;
        private System.Windows.Forms.TextBox textBoxSwitchingTime;
        private System.Windows.Forms.Label labelSwitchingTimeRange;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBoxW8;
        private System.Windows.Forms.Label labelW8;
        private System.Windows.Forms.TextBox textBoxW8;
        private System.Windows.Forms.Label labelW8Range;
        private System.Windows.Forms.CheckBox checkBoxW7;
        private System.Windows.Forms.Label labelW7;
        private System.Windows.Forms.TextBox textBoxW7;
        private System.Windows.Forms.Label labelW7Range;
        private System.Windows.Forms.CheckBox checkBoxW6;
        private System.Windows.Forms.Label labelW6;
        private System.Windows.Forms.TextBox textBoxW6;
        private System.Windows.Forms.Label labelW6Range;
        private System.Windows.Forms.CheckBox checkBoxW5;
        private System.Windows.Forms.Label labelW5;
        private System.Windows.Forms.TextBox textBoxW5;
        private System.Windows.Forms.Label labelW5Range;
        private System.Windows.Forms.CheckBox checkBoxW4;
        private System.Windows.Forms.Label labelW4;
        private System.Windows.Forms.TextBox textBoxW4;
        private System.Windows.Forms.Label labelW4Range;
        private System.Windows.Forms.CheckBox checkBoxW3;
        private System.Windows.Forms.Label labelW3;
        private System.Windows.Forms.TextBox textBoxW3;
        private System.Windows.Forms.Label labelW3Range;
        private System.Windows.Forms.CheckBox checkBoxW2;
        private System.Windows.Forms.Label labelW2;
        private System.Windows.Forms.TextBox textBoxW2;
        private System.Windows.Forms.Label labelW2Range;
        private System.Windows.Forms.Label labelR4;
        private System.Windows.Forms.TextBox textBoxR4;
        private System.Windows.Forms.Label labelR4Range;
        private System.Windows.Forms.Label labelR3;
        private System.Windows.Forms.TextBox textBoxR3;
        private System.Windows.Forms.Label labelR3Range;
        private System.Windows.Forms.Label labelR2;
        private System.Windows.Forms.TextBox textBoxR2;
        private System.Windows.Forms.Label labelR2Range;

        public SetPointCardControl()
        {

            // Must run before the arrays are built, because until then the designer fields are
            // null and the arrays would hold nulls.
            InitializeComponent();
            // The order matters: Setup, GetValues and the checkbox handler use the array index to
            // build the parameter name and to decide which neighbours to check or uncheck.
            CheckBoxes = new System.Windows.Forms.CheckBox[] {
																 checkBoxW1,
																 checkBoxW2,
																 checkBoxW3,
																 checkBoxW4,
																 checkBoxW5,
																 checkBoxW6,
																 checkBoxW7,
																 checkBoxW8
															 };
            SetPointTextBoxes = new System.Windows.Forms.TextBox[] {
															textBoxW1,
															textBoxW2,
															textBoxW3,
															textBoxW4,
															textBoxW5,
															textBoxW6,
															textBoxW7,
															textBoxW8
														};
            RampTextBoxes = new System.Windows.Forms.TextBox[] {
															textBoxR1,
															textBoxR2,
															textBoxR3,
															textBoxR4
														};
        }

        /// <summary>
        /// Reads all values from the passed component-object and displays them in the 
        /// appropriated controls 
        /// </summary>
        /// <param name="c">Object with component specific settings (e.g.: Component, Local Mech, etc.)</param>
        public void Setup(GalriVia.SydaRo c)
        {
            // Any exception, for example from a null argument, is swallowed, so the controls may
            // be left only partly filled.
            try
            {
                int numOfSetPoints = 0;
                // The return value is ignored here; numOfSetPoints takes whatever value the call
                // assigns to it.
                c.HSPoint.GetParam("numOfSetPoints", out numOfSetPoints);
                for (int j = 0; j < 8; ++j)
                {
                    double val;
                    // When the lookup returns false, the text box keeps its previous text; values
                    // are formatted with the shared number format so that CheckValue can parse
                    // them back.
                    if (c.HSPoint.GetParam("W" + (j + 1), out val))
                        SetPointTextBoxes[j].Text = String.Format(GalriVia.SharedResources.number_format, "{0:G}", val);
                    // Writing in ascending order keeps the prefix rule through the handler's
                    // cascade: with numOfSetPoints 3, W1–W3 are checked and unchecking W4 clears
                    // W5–W8. Values of 0 or less check none, and values of 8 or more check all.
                    CheckBoxes[j].Checked = (j < numOfSetPoints);
                }
                for (int j = 0; j < 4; ++j)
                {
                    double val;
                    if (c.HSPoint.GetParam("R" + (j + 1), out val))
                        RampTextBoxes[j].Text = String.Format(GalriVia.SharedResources.number_format, "{0:G}", val);
                }
                double switchingTime;
                if (c.HSPoint.GetParam("switchingTime", out switchingTime))
                    textBoxSwitchingTime.Text = String.Format(GalriVia.SharedResources.number_format, "{0:G}", switchingTime);

                int mode = 1;
                // Mode 1 selects radioButton1, mode 2 selects advance setpoints, and any other
                // value selects external control.
                c.HSPoint.GetParam("mode", out mode);

                if (mode == 1)
                    radioButton1.Checked = true;
                else if (mode == 2)
                    radioButtonAdvanceSetpoints.Checked = true;
                else
                    radioButtonExternalControl.Checked = true;
                // Runs after both the checkboxes and the radio buttons are set, so the enabled
                // states match the loaded data.
                UpdateControls();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the displayed values from the control and writes them to the given component object
        /// </summary>
        /// <param name="c">Object with component specific settings (e.g.: Component, Local Mech, etc.)</param>
        public void GetValues(GalriVia.SydaRo c)
        {
            try
            {
                // Ends as the index plus one of the highest checked box; under the prefix rule
                // this equals the count, for example 3 when W1–W3 are checked.
                int numOfSetPoints = 0;
                for (int j = 0; j < 8; ++j)
                {
                    double val;
                    // Values that cannot be parsed or lie outside -10..10 are not written, so the
                    // stored parameter keeps its old value; unchecked set points are still
                    // written.
                    if (CheckValue(SetPointTextBoxes[j], -10, 10, out val))
                        c.HSPoint.SetParam("W" + (j + 1), val);
                    if (CheckBoxes[j].Checked)
                        numOfSetPoints = j + 1;
                }
                for (int j = 0; j < 4; ++j)
                {
                    double val;
                    // Ramps are accepted only within 0..10, matching the range labels.
                    if (CheckValue(RampTextBoxes[j], 0, 10, out val))
                        c.HSPoint.SetParam("R" + (j + 1), val);
                }
                double switchingTime;
                // Accepted only within 0.01..100 and written whatever mode is selected.
                if (CheckValue(textBoxSwitchingTime, 0.01, 100, out switchingTime))
                    c.HSPoint.SetParam("switchingTime", switchingTime);

                // Uses the same mode numbers that Setup reads, so a save followed by a load gives
                // the same selection.
                if (radioButton1.Checked)
                    c.HSPoint.SetParam("mode", 1);
                else if (radioButtonAdvanceSetpoints.Checked)
                    c.HSPoint.SetParam("mode", 2);
                else
                    c.HSPoint.SetParam("mode", 3);

                c.HSPoint.SetParam("numOfSetPoints", numOfSetPoints);
            }
            catch
            {
            }
        }

        /// <summary>
        /// If an active CheckBox was changed all higher CheckBoxes are deactivated.
        /// If an inactive CheckBox was changed all lower CheckBoxes are activated.
        /// </summary>
        /// <param name="sender">The object which sends the event.</param>
        /// <param name="e">given EventArgs of the sender.</param>
        private void checkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only the eight set-point checkboxes are wired to this handler; any other sender
                // would fail the cast, and the exception is swallowed.
                System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
                for (int i = 0; i < 8; ++i)
                    if (CheckBoxes[i] == checkBox)
                    {
                        // Checking W(i+1) checks every lower box. Each assignment raises this
                        // handler again, but those inner calls only check boxes further down, so
                        // the recursion ends.
                        if (checkBox.Checked)
                        {
                            for (int j = i - 1; j >= 0; --j)
                                CheckBoxes[j].Checked = true;
                        }
                        else
                        {
                            // Unchecking W(i+1) unchecks every higher box; for example, unchecking
                            // W3 while W1–W5 are checked leaves W1–W2.
                            for (int j = i + 1; j < 8; ++j)
                                CheckBoxes[j].Checked = false;
                        }
                        break;
                    }
                // Runs on every call, including the nested ones from the cascade, so the text
                // boxes always follow the final checkbox states.
                UpdateControls();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Updates the enabled property of the controls
        /// </summary>
        private void UpdateControls()
        {
            try
            {
                // A set-point text box can be edited only while its checkbox is checked; disabled
                // boxes still keep and save their text.
                for (int i = 0; i < 8; ++i)
                    SetPointTextBoxes[i].Enabled = CheckBoxes[i].Checked;
                // The switching time is editable only in mode 1, the wait-for-switching-time mode.
                textBoxSwitchingTime.Enabled = radioButton1.Checked;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the value of the textBox to be in the range of the given minimum 
        /// and maximum and sets its textForeColor to red and returns false if its not and  
        /// it sets the textForeColor back to the base color of the control and returns true.
        /// </summary>
        /// <param name="textBox">The textBox to be checked</param>
        /// <param name="min">The minimum allowed value of the textBox</param>
        /// <param name="max">The maximum allowed value of the textBox</param>
        /// <param name="val">The value of the textBox</param>
        private bool CheckValue(System.Windows.Forms.TextBox textBox, double min, double max, out double val)
        {
            // Assigned before the try block so that the out parameter has a value even when
            // parsing throws.
            val = 0;
            try
            {
                // Empty text counts as 0, which passes the set-point and ramp ranges but fails the
                // switching-time minimum of 0.01. Commas are replaced with periods before parsing
                // with the shared format.
                val = textBox.Text.Length < 1 ? 0 : double.Parse(textBox.Text.Replace(',', '.'), GalriVia.SharedResources.number_format);
                // Both bounds are inclusive, so exactly -10 or 10 is accepted.
                if (val < min || val > max)
                {
                    textBox.ForeColor = Color.Red;
                    return false;
                }
                else
                {
                    textBox.ForeColor = Control.DefaultForeColor;
                    return true;
                }
            }
            catch
            {
                // A parse failure turns the box red and falls through to return false.
                textBox.ForeColor = Color.Red;
            }
            return false;
        }

        /// <summary>
        /// Calls CheckValue for each TextBox of this Control
        /// </summary>
        /// <param name="sender">The object which sends the event.</param>
        /// <param name="e">given EventArgs of the sender.</param>
        private void textBox_TextChanged(object sender, System.EventArgs e)
        {
            // Revalidates all thirteen boxes, not just the sender; the ranges here must stay in
            // step with GetValues and the range labels.
            double val;
            foreach (System.Windows.Forms.TextBox t in SetPointTextBoxes)
                CheckValue(t, -10.0, 10.0, out val);
            foreach (System.Windows.Forms.TextBox t in RampTextBoxes)
                CheckValue(t, 0.0, 10.0, out val);
            CheckValue(textBoxSwitchingTime, 0.01, 100, out val);
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not on the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose(); 
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Updates the enabled property of the controls
        /// </summary>
        private void radioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only radioButton1 is wired to this handler; choosing either other mode unchecks it,
            // which raises the event as well.
            UpdateControls();
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxW1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxW1 = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxW8 = new System.Windows.Forms.CheckBox();
			this.labelW8 = new System.Windows.Forms.Label();
			this.textBoxW8 = new System.Windows.Forms.TextBox();
			this.labelW8Range = new System.Windows.Forms.Label();
			this.checkBoxW7 = new System.Windows.Forms.CheckBox();
			this.labelW7 = new System.Windows.Forms.Label();
			this.textBoxW7 = new System.Windows.Forms.TextBox();
			this.labelW7Range = new System.Windows.Forms.Label();
			this.checkBoxW6 = new System.Windows.Forms.CheckBox();
			this.labelW6 = new System.Windows.Forms.Label();
			this.textBoxW6 = new System.Windows.Forms.TextBox();
			this.labelW6Range = new System.Windows.Forms.Label();
			this.checkBoxW5 = new System.Windows.Forms.CheckBox();
			this.labelW5 = new System.Windows.Forms.Label();
			this.textBoxW5 = new System.Windows.Forms.TextBox();
			this.labelW5Range = new System.Windows.Forms.Label();
			this.checkBoxW4 = new System.Windows.Forms.CheckBox();
			this.labelW4 = new System.Windows.Forms.Label();
			this.textBoxW4 = new System.Windows.Forms.TextBox();
			this.labelW4Range = new System.Windows.Forms.Label();
			this.checkBoxW3 = new System.Windows.Forms.CheckBox();
			this.labelW3 = new System.Windows.Forms.Label();
			this.textBoxW3 = new System.Windows.Forms.TextBox();
			this.labelW3Range = new System.Windows.Forms.Label();
			this.checkBoxW2 = new System.Windows.Forms.CheckBox();
			this.labelW2 = new System.Windows.Forms.Label();
			this.textBoxW2 = new System.Windows.Forms.TextBox();
			this.labelW2Range = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelR4 = new System.Windows.Forms.Label();
			this.textBoxR4 = new System.Windows.Forms.TextBox();
			this.labelR4Range = new System.Windows.Forms.Label();
			this.labelR3 = new System.Windows.Forms.Label();
			this.textBoxR3 = new System.Windows.Forms.TextBox();
			this.labelR3Range = new System.Windows.Forms.Label();
			this.labelR2 = new System.Windows.Forms.Label();
			this.textBoxR2 = new System.Windows.Forms.TextBox();
			this.labelR2Range = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxR1 = new System.Windows.Forms.TextBox();
			this.labelR1Range = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButtonExternalControl = new System.Windows.Forms.RadioButton();
			this.radioButtonAdvanceSetpoints = new System.Windows.Forms.RadioButton();
			this.textBoxSwitchingTime = new System.Windows.Forms.TextBox();
			this.labelSwitchingTimeRange = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "W1";
			// 
			// textBoxW1
			// 
			this.textBoxW1.Location = new System.Drawing.Point(36, 19);
			this.textBoxW1.Name = "textBoxW1";
			this.textBoxW1.Size = new System.Drawing.Size(113, 20);
			this.textBoxW1.TabIndex = 1;
			this.textBoxW1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(155, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "(-10 .. 10 V)";
			// 
			// checkBoxW1
			// 
			this.checkBoxW1.AutoSize = true;
			this.checkBoxW1.Location = new System.Drawing.Point(223, 22);
			this.checkBoxW1.Name = "checkBoxW1";
			this.checkBoxW1.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW1.TabIndex = 3;
			this.checkBoxW1.UseVisualStyleBackColor = true;
			this.checkBoxW1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxW8);
			this.groupBox1.Controls.Add(this.labelW8);
			this.groupBox1.Controls.Add(this.textBoxW8);
			this.groupBox1.Controls.Add(this.labelW8Range);
			this.groupBox1.Controls.Add(this.checkBoxW7);
			this.groupBox1.Controls.Add(this.labelW7);
			this.groupBox1.Controls.Add(this.textBoxW7);
			this.groupBox1.Controls.Add(this.labelW7Range);
			this.groupBox1.Controls.Add(this.checkBoxW6);
			this.groupBox1.Controls.Add(this.labelW6);
			this.groupBox1.Controls.Add(this.textBoxW6);
			this.groupBox1.Controls.Add(this.labelW6Range);
			this.groupBox1.Controls.Add(this.checkBoxW5);
			this.groupBox1.Controls.Add(this.labelW5);
			this.groupBox1.Controls.Add(this.textBoxW5);
			this.groupBox1.Controls.Add(this.labelW5Range);
			this.groupBox1.Controls.Add(this.checkBoxW4);
			this.groupBox1.Controls.Add(this.labelW4);
			this.groupBox1.Controls.Add(this.textBoxW4);
			this.groupBox1.Controls.Add(this.labelW4Range);
			this.groupBox1.Controls.Add(this.checkBoxW3);
			this.groupBox1.Controls.Add(this.labelW3);
			this.groupBox1.Controls.Add(this.textBoxW3);
			this.groupBox1.Controls.Add(this.labelW3Range);
			this.groupBox1.Controls.Add(this.checkBoxW2);
			this.groupBox1.Controls.Add(this.labelW2);
			this.groupBox1.Controls.Add(this.textBoxW2);
			this.groupBox1.Controls.Add(this.labelW2Range);
			this.groupBox1.Controls.Add(this.checkBoxW1);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBoxW1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(248, 262);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "~SetPointCardPoints";
			// 
			// checkBoxW8
			// 
			this.checkBoxW8.AutoSize = true;
			this.checkBoxW8.Location = new System.Drawing.Point(223, 237);
			this.checkBoxW8.Name = "checkBoxW8";
			this.checkBoxW8.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW8.TabIndex = 31;
			this.checkBoxW8.UseVisualStyleBackColor = true;
			this.checkBoxW8.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelW8
			// 
			this.labelW8.AutoSize = true;
			this.labelW8.Location = new System.Drawing.Point(6, 237);
			this.labelW8.Name = "labelW8";
			this.labelW8.Size = new System.Drawing.Size(24, 13);
			this.labelW8.TabIndex = 21;
			this.labelW8.Text = "W8";
			// 
			// textBoxW8
			// 
			this.textBoxW8.Location = new System.Drawing.Point(36, 234);
			this.textBoxW8.Name = "textBoxW8";
			this.textBoxW8.Size = new System.Drawing.Size(113, 20);
			this.textBoxW8.TabIndex = 22;
			this.textBoxW8.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelW8Range
			// 
			this.labelW8Range.AutoSize = true;
			this.labelW8Range.Location = new System.Drawing.Point(155, 237);
			this.labelW8Range.Name = "labelW8Range";
			this.labelW8Range.Size = new System.Drawing.Size(62, 13);
			this.labelW8Range.TabIndex = 23;
			this.labelW8Range.Text = "(-10 .. 10 V)";
			// 
			// checkBoxW7
			// 
			this.checkBoxW7.AutoSize = true;
			this.checkBoxW7.Location = new System.Drawing.Point(223, 208);
			this.checkBoxW7.Name = "checkBoxW7";
			this.checkBoxW7.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW7.TabIndex = 27;
			this.checkBoxW7.UseVisualStyleBackColor = true;
			this.checkBoxW7.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelW7
			// 
			this.labelW7.AutoSize = true;
			this.labelW7.Location = new System.Drawing.Point(6, 208);
			this.labelW7.Name = "labelW7";
			this.labelW7.Size = new System.Drawing.Size(24, 13);
			this.labelW7.TabIndex = 18;
			this.labelW7.Text = "W7";
			// 
			// textBoxW7
			// 
			this.textBoxW7.Location = new System.Drawing.Point(36, 205);
			this.textBoxW7.Name = "textBoxW7";
			this.textBoxW7.Size = new System.Drawing.Size(113, 20);
			this.textBoxW7.TabIndex = 19;
			this.textBoxW7.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelW7Range
			// 
			this.labelW7Range.AutoSize = true;
			this.labelW7Range.Location = new System.Drawing.Point(155, 208);
			this.labelW7Range.Name = "labelW7Range";
			this.labelW7Range.Size = new System.Drawing.Size(62, 13);
			this.labelW7Range.TabIndex = 20;
			this.labelW7Range.Text = "(-10 .. 10 V)";
			// 
			// checkBoxW6
			// 
			this.checkBoxW6.AutoSize = true;
			this.checkBoxW6.Location = new System.Drawing.Point(223, 177);
			this.checkBoxW6.Name = "checkBoxW6";
			this.checkBoxW6.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW6.TabIndex = 23;
			this.checkBoxW6.UseVisualStyleBackColor = true;
			this.checkBoxW6.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelW6
			// 
			this.labelW6.AutoSize = true;
			this.labelW6.Location = new System.Drawing.Point(6, 177);
			this.labelW6.Name = "labelW6";
			this.labelW6.Size = new System.Drawing.Size(24, 13);
			this.labelW6.TabIndex = 15;
			this.labelW6.Text = "W6";
			// 
			// textBoxW6
			// 
			this.textBoxW6.Location = new System.Drawing.Point(36, 174);
			this.textBoxW6.Name = "textBoxW6";
			this.textBoxW6.Size = new System.Drawing.Size(113, 20);
			this.textBoxW6.TabIndex = 16;
			this.textBoxW6.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelW6Range
			// 
			this.labelW6Range.AutoSize = true;
			this.labelW6Range.Location = new System.Drawing.Point(155, 177);
			this.labelW6Range.Name = "labelW6Range";
			this.labelW6Range.Size = new System.Drawing.Size(62, 13);
			this.labelW6Range.TabIndex = 17;
			this.labelW6Range.Text = "(-10 .. 10 V)";
			// 
			// checkBoxW5
			// 
			this.checkBoxW5.AutoSize = true;
			this.checkBoxW5.Location = new System.Drawing.Point(223, 146);
			this.checkBoxW5.Name = "checkBoxW5";
			this.checkBoxW5.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW5.TabIndex = 19;
			this.checkBoxW5.UseVisualStyleBackColor = true;
			this.checkBoxW5.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelW5
			// 
			this.labelW5.AutoSize = true;
			this.labelW5.Location = new System.Drawing.Point(6, 146);
			this.labelW5.Name = "labelW5";
			this.labelW5.Size = new System.Drawing.Size(24, 13);
			this.labelW5.TabIndex = 12;
			this.labelW5.Text = "W5";
			// 
			// textBoxW5
			// 
			this.textBoxW5.Location = new System.Drawing.Point(36, 143);
			this.textBoxW5.Name = "textBoxW5";
			this.textBoxW5.Size = new System.Drawing.Size(113, 20);
			this.textBoxW5.TabIndex = 13;
			this.textBoxW5.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelW5Range
			// 
			this.labelW5Range.AutoSize = true;
			this.labelW5Range.Location = new System.Drawing.Point(155, 146);
			this.labelW5Range.Name = "labelW5Range";
			this.labelW5Range.Size = new System.Drawing.Size(62, 13);
			this.labelW5Range.TabIndex = 14;
			this.labelW5Range.Text = "(-10 .. 10 V)";
			// 
			// checkBoxW4
			// 
			this.checkBoxW4.AutoSize = true;
			this.checkBoxW4.Location = new System.Drawing.Point(223, 115);
			this.checkBoxW4.Name = "checkBoxW4";
			this.checkBoxW4.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW4.TabIndex = 15;
			this.checkBoxW4.UseVisualStyleBackColor = true;
			this.checkBoxW4.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelW4
			// 
			this.labelW4.AutoSize = true;
			this.labelW4.Location = new System.Drawing.Point(6, 115);
			this.labelW4.Name = "labelW4";
			this.labelW4.Size = new System.Drawing.Size(24, 13);
			this.labelW4.TabIndex = 9;
			this.labelW4.Text = "W4";
			// 
			// textBoxW4
			// 
			this.textBoxW4.Location = new System.Drawing.Point(36, 112);
			this.textBoxW4.Name = "textBoxW4";
			this.textBoxW4.Size = new System.Drawing.Size(113, 20);
			this.textBoxW4.TabIndex = 10;
			this.textBoxW4.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelW4Range
			// 
			this.labelW4Range.AutoSize = true;
			this.labelW4Range.Location = new System.Drawing.Point(155, 115);
			this.labelW4Range.Name = "labelW4Range";
			this.labelW4Range.Size = new System.Drawing.Size(62, 13);
			this.labelW4Range.TabIndex = 11;
			this.labelW4Range.Text = "(-10 .. 10 V)";
			// 
			// checkBoxW3
			// 
			this.checkBoxW3.AutoSize = true;
			this.checkBoxW3.Location = new System.Drawing.Point(223, 85);
			this.checkBoxW3.Name = "checkBoxW3";
			this.checkBoxW3.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW3.TabIndex = 11;
			this.checkBoxW3.UseVisualStyleBackColor = true;
			this.checkBoxW3.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelW3
			// 
			this.labelW3.AutoSize = true;
			this.labelW3.Location = new System.Drawing.Point(6, 85);
			this.labelW3.Name = "labelW3";
			this.labelW3.Size = new System.Drawing.Size(24, 13);
			this.labelW3.TabIndex = 6;
			this.labelW3.Text = "W3";
			// 
			// textBoxW3
			// 
			this.textBoxW3.Location = new System.Drawing.Point(36, 81);
			this.textBoxW3.Name = "textBoxW3";
			this.textBoxW3.Size = new System.Drawing.Size(113, 20);
			this.textBoxW3.TabIndex = 7;
			this.textBoxW3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelW3Range
			// 
			this.labelW3Range.AutoSize = true;
			this.labelW3Range.Location = new System.Drawing.Point(155, 85);
			this.labelW3Range.Name = "labelW3Range";
			this.labelW3Range.Size = new System.Drawing.Size(62, 13);
			this.labelW3Range.TabIndex = 8;
			this.labelW3Range.Text = "(-10 .. 10 V)";
			// 
			// checkBoxW2
			// 
			this.checkBoxW2.AutoSize = true;
			this.checkBoxW2.Location = new System.Drawing.Point(223, 53);
			this.checkBoxW2.Name = "checkBoxW2";
			this.checkBoxW2.Size = new System.Drawing.Size(15, 14);
			this.checkBoxW2.TabIndex = 7;
			this.checkBoxW2.UseVisualStyleBackColor = true;
			this.checkBoxW2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelW2
			// 
			this.labelW2.AutoSize = true;
			this.labelW2.Location = new System.Drawing.Point(6, 53);
			this.labelW2.Name = "labelW2";
			this.labelW2.Size = new System.Drawing.Size(24, 13);
			this.labelW2.TabIndex = 3;
			this.labelW2.Text = "W2";
			// 
			// textBoxW2
			// 
			this.textBoxW2.Location = new System.Drawing.Point(36, 50);
			this.textBoxW2.Name = "textBoxW2";
			this.textBoxW2.Size = new System.Drawing.Size(113, 20);
			this.textBoxW2.TabIndex = 4;
			this.textBoxW2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelW2Range
			// 
			this.labelW2Range.AutoSize = true;
			this.labelW2Range.Location = new System.Drawing.Point(155, 53);
			this.labelW2Range.Name = "labelW2Range";
			this.labelW2Range.Size = new System.Drawing.Size(62, 13);
			this.labelW2Range.TabIndex = 5;
			this.labelW2Range.Text = "(-10 .. 10 V)";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.labelR4);
			this.groupBox2.Controls.Add(this.textBoxR4);
			this.groupBox2.Controls.Add(this.labelR4Range);
			this.groupBox2.Controls.Add(this.labelR3);
			this.groupBox2.Controls.Add(this.textBoxR3);
			this.groupBox2.Controls.Add(this.labelR3Range);
			this.groupBox2.Controls.Add(this.labelR2);
			this.groupBox2.Controls.Add(this.textBoxR2);
			this.groupBox2.Controls.Add(this.labelR2Range);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.textBoxR1);
			this.groupBox2.Controls.Add(this.labelR1Range);
			this.groupBox2.Location = new System.Drawing.Point(261, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(230, 138);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "~SetPointCardRamps";
			// 
			// labelR4
			// 
			this.labelR4.AutoSize = true;
			this.labelR4.Location = new System.Drawing.Point(6, 115);
			this.labelR4.Name = "labelR4";
			this.labelR4.Size = new System.Drawing.Size(21, 13);
			this.labelR4.TabIndex = 9;
			this.labelR4.Text = "R4";
			// 
			// textBoxR4
			// 
			this.textBoxR4.Location = new System.Drawing.Point(33, 112);
			this.textBoxR4.Name = "textBoxR4";
			this.textBoxR4.Size = new System.Drawing.Size(113, 20);
			this.textBoxR4.TabIndex = 10;
			this.textBoxR4.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelR4Range
			// 
			this.labelR4Range.AutoSize = true;
			this.labelR4Range.Location = new System.Drawing.Point(152, 115);
			this.labelR4Range.Name = "labelR4Range";
			this.labelR4Range.Size = new System.Drawing.Size(69, 13);
			this.labelR4Range.TabIndex = 11;
			this.labelR4Range.Text = "(0 .. 10 s / V)";
			// 
			// labelR3
			// 
			this.labelR3.AutoSize = true;
			this.labelR3.Location = new System.Drawing.Point(6, 84);
			this.labelR3.Name = "labelR3";
			this.labelR3.Size = new System.Drawing.Size(21, 13);
			this.labelR3.TabIndex = 6;
			this.labelR3.Text = "R3";
			// 
			// textBoxR3
			// 
			this.textBoxR3.Location = new System.Drawing.Point(33, 81);
			this.textBoxR3.Name = "textBoxR3";
			this.textBoxR3.Size = new System.Drawing.Size(113, 20);
			this.textBoxR3.TabIndex = 7;
			this.textBoxR3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelR3Range
			// 
			this.labelR3Range.AutoSize = true;
			this.labelR3Range.Location = new System.Drawing.Point(152, 84);
			this.labelR3Range.Name = "labelR3Range";
			this.labelR3Range.Size = new System.Drawing.Size(69, 13);
			this.labelR3Range.TabIndex = 8;
			this.labelR3Range.Text = "(0 .. 10 s / V)";
			// 
			// labelR2
			// 
			this.labelR2.AutoSize = true;
			this.labelR2.Location = new System.Drawing.Point(6, 53);
			this.labelR2.Name = "labelR2";
			this.labelR2.Size = new System.Drawing.Size(21, 13);
			this.labelR2.TabIndex = 3;
			this.labelR2.Text = "R2";
			// 
			// textBoxR2
			// 
			this.textBoxR2.Location = new System.Drawing.Point(33, 50);
			this.textBoxR2.Name = "textBoxR2";
			this.textBoxR2.Size = new System.Drawing.Size(113, 20);
			this.textBoxR2.TabIndex = 4;
			this.textBoxR2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelR2Range
			// 
			this.labelR2Range.AutoSize = true;
			this.labelR2Range.Location = new System.Drawing.Point(152, 53);
			this.labelR2Range.Name = "labelR2Range";
			this.labelR2Range.Size = new System.Drawing.Size(69, 13);
			this.labelR2Range.TabIndex = 5;
			this.labelR2Range.Text = "(0 .. 10 s / V)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(21, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "R1";
			// 
			// textBoxR1
			// 
			this.textBoxR1.Location = new System.Drawing.Point(33, 19);
			this.textBoxR1.Name = "textBoxR1";
			this.textBoxR1.Size = new System.Drawing.Size(113, 20);
			this.textBoxR1.TabIndex = 1;
			this.textBoxR1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelR1Range
			// 
			this.labelR1Range.AutoSize = true;
			this.labelR1Range.Location = new System.Drawing.Point(152, 22);
			this.labelR1Range.Name = "labelR1Range";
			this.labelR1Range.Size = new System.Drawing.Size(69, 13);
			this.labelR1Range.TabIndex = 2;
			this.labelR1Range.Text = "(0 .. 10 s / V)";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButtonExternalControl);
			this.groupBox3.Controls.Add(this.radioButtonAdvanceSetpoints);
			this.groupBox3.Controls.Add(this.textBoxSwitchingTime);
			this.groupBox3.Controls.Add(this.labelSwitchingTimeRange);
			this.groupBox3.Controls.Add(this.radioButton1);
			this.groupBox3.Location = new System.Drawing.Point(261, 147);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(230, 118);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "~SetPointCardOperatingMode";
			// 
			// radioButtonExternalControl
			// 
			this.radioButtonExternalControl.AutoSize = true;
			this.radioButtonExternalControl.Location = new System.Drawing.Point(6, 91);
			this.radioButtonExternalControl.Name = "radioButtonExternalControl";
			this.radioButtonExternalControl.Size = new System.Drawing.Size(165, 17);
			this.radioButtonExternalControl.TabIndex = 4;
			this.radioButtonExternalControl.TabStop = true;
			this.radioButtonExternalControl.Text = "~SetPointCardExternalControl";
			this.radioButtonExternalControl.UseVisualStyleBackColor = true;
			// 
			// radioButtonAdvanceSetpoints
			// 
			this.radioButtonAdvanceSetpoints.AutoSize = true;
			this.radioButtonAdvanceSetpoints.Location = new System.Drawing.Point(6, 68);
			this.radioButtonAdvanceSetpoints.Name = "radioButtonAdvanceSetpoints";
			this.radioButtonAdvanceSetpoints.Size = new System.Drawing.Size(181, 17);
			this.radioButtonAdvanceSetpoints.TabIndex = 3;
			this.radioButtonAdvanceSetpoints.TabStop = true;
			this.radioButtonAdvanceSetpoints.Text = "~SetPointCardAdvanceSetpoints";
			this.radioButtonAdvanceSetpoints.UseVisualStyleBackColor = true;
			// 
			// textBoxSwitchingTime
			// 
			this.textBoxSwitchingTime.Location = new System.Drawing.Point(23, 42);
			this.textBoxSwitchingTime.Name = "textBoxSwitchingTime";
			this.textBoxSwitchingTime.Size = new System.Drawing.Size(100, 20);
			this.textBoxSwitchingTime.TabIndex = 1;
			this.textBoxSwitchingTime.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelSwitchingTimeRange
			// 
			this.labelSwitchingTimeRange.AutoSize = true;
			this.labelSwitchingTimeRange.Location = new System.Drawing.Point(129, 45);
			this.labelSwitchingTimeRange.Name = "labelSwitchingTimeRange";
			this.labelSwitchingTimeRange.Size = new System.Drawing.Size(72, 13);
			this.labelSwitchingTimeRange.TabIndex = 2;
			this.labelSwitchingTimeRange.Text = "(0.01 .. 100 s)";
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(6, 19);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(200, 17);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "~SetPointCardWaitForSwitchingTime";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// SetPointCardControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "SetPointCardControl";
			this.Size = new System.Drawing.Size(498, 272);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
    }
}
