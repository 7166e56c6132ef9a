/*
 * Shows a modal editor for one circuit component's designation and up to three of its properties.
 * The constructor only stores the circuit, the component id and the property keys. Load looks the
 * component up, copies each requested property into `prop1`..`prop3` and fills that slot's text
 * box, unit list and range label. Edits and unit changes alter only those copies, and OK/Apply
 * stay enabled only while every shown value parses and lies within its bounds. Apply writes the
 * designation and the enabled copies back to the component between a property backup and an undo
 * step; OK validates, applies and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using GalriVia;

namespace MecLabCtrls
{
	/// <summary>
	/// The component is not read until the Load event, so the constructor works even if the id no
	/// longer resolves; Load then closes the form.
	/// </summary>
	public class MLoadDlgPar1 : System.Windows.Forms.Form
	{

		// GUI
		public System.Windows.Forms.Button m_Button_Help;

		public System.Windows.Forms.Button ButtonApply;
		public System.Windows.Forms.Button ButtonCancel;
		public System.Windows.Forms.Button ButtonOK;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox m_combobox_Param1Unit;
		private System.Windows.Forms.TextBox m_textbox_Param1;
		private System.Windows.Forms.Label m_label_Param1Range;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox m_textbox_ObjectID;
		private System.Windows.Forms.CheckBox m_checkbox_DoShowDesignation;

		private System.Windows.Forms.GroupBox m_GroupBox_Param2;
		private System.Windows.Forms.Label m_label_Param2Range;
		private System.Windows.Forms.ComboBox m_combobox_Param2Unit;
		private System.Windows.Forms.TextBox m_textbox_Param2;
		private System.Windows.Forms.CheckBox m_checkbox_DisplayValue;

		private System.Windows.Forms.GroupBox m_GroupBox_Param3;
		private System.Windows.Forms.Label m_label_Param3Range;
		private System.Windows.Forms.ComboBox m_combobox_Param3Unit;
		private System.Windows.Forms.TextBox m_textbox_Param3;

		// local variables

		private System.Windows.Forms.Form parent_form;
		/// <summary>
		/// `circ` and `id` let Load, Apply and the designation handler each look the component up
		/// again; whenever it has gone, the dialog closes.
		/// </summary>
		private FTCircuit circ;
		private long id;
		/// <summary>
		/// True while Load fills the controls, so the TextChanged and SelectedIndexChanged handlers
		/// return without validating or switching units.
		/// </summary>
		private bool in_setup;
		/// <summary>
		/// Working copies cloned from the component, or null when that slot has no key; edits
		/// change these copies, never the component, until Apply.
		/// </summary>
		private FTKB._c1d0_._c1fe_ prop1;
		private FTKB._c1d0_._c1fe_ prop2;
		private FTKB._c1d0_._c1fe_ prop3;
		private string param1;
		private string param2;
		private string param3;
		private System.Windows.Forms.CheckBox m_checkbox_EnableParam1;
		private System.Windows.Forms.CheckBox m_checkbox_EnableParam2;
		private System.Windows.Forms.CheckBox m_checkbox_EnableParam3;
		/// <summary>
		/// When true, Load creates one enable check box per group; the check box fields stay null
		/// otherwise.
		/// </summary>
		private bool use_checkboxes;
		private string cap;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set by Apply to the value string written for each slot, or null when the slot is empty
		/// or switched off.
		/// </summary>
		public string Param1Value { get; set; }
		public string Param2Value { get; set; }
		public string Param3Value { get; set; }

		//
		// Construct a new Dialog. 
		// Services that are made available through parameters:
		// 
		// ref_circ: the circuit (for generating messages, undo set, edit events)
		// id: the component (component must exist, undo set is not defined for a new component)
		// cap: caption string read from the Model Editor property 
		// calling_form: The calling form (if exists)
		// show_name: If the dialog should display the name box in the dialog
		// param1..param3: keys of the properties shown in the dialog
		//

		public MLoadDlgPar1
				(
				FTCircuit ref_circ,								// the circuit (for generating messages, undo set, edit events)
				long id,											    // the component (component must exist, undo set is not defined for a new component)
				string cap,										// caption string read from the Model Editor property 
				System.Windows.Forms.Form calling_form,				// The calling form (if exists)
				bool show_name,										// If the dialog should display the name box in the dialog
				string param1 = null,
				string param2 = null,
				string param3 = null,
				bool show_display_box = false,
				bool checkboxes = false
				)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
			GalriVia.SharedResources.TranslateControls(this);
			// The help button's cancel handler marks the event cancelled and forwards to the Click
			// handler.
			GalriVia.SharedResources.ReplaceHelpButton(this, this.m_Button_Help, new System.ComponentModel.CancelEventHandler(ButtonHelp_Cancelled));

			// parameters:

			parent_form = calling_form;
			this.circ = ref_circ;
			this.id = id;
			this.cap = cap;
			this.param1 = param1;
			this.param2 = param2;
			this.param3 = param3;
			m_checkbox_DisplayValue.Visible = show_display_box;
			use_checkboxes = checkboxes;

			// Hiding the name row also stops Apply from writing the designation, since Apply
			// checks the text box's Visible flag.
			if (false == show_name)
			{
				this.label1.Visible = m_textbox_ObjectID.Visible = m_checkbox_DoShowDesignation.Visible = false;
			}
		}

		// Convenience methods

		private void AddGroupCheckBox(ref System.Windows.Forms.CheckBox check, System.Windows.Forms.GroupBox group)
		{
			check = new System.Windows.Forms.CheckBox();
			group.Controls.Add(check);
			check.AutoSize = true;
			check.Size = new System.Drawing.Size(81, 17);
			check.Location = new System.Drawing.Point(group.Margin.Left, group.Margin.Top);
			check.Text = group.Text;
			check.TabIndex = 1;
			check.UseVisualStyleBackColor = true;
			check.CheckedChanged += new System.EventHandler(this.CheckBoxEnable_CheckedChanged);
			group.Text = "";
		}

		// Event handlers

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
		}

		private void ButtonHelp_Cancelled(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
			buttonHelp_Click(sender, new System.EventArgs());
		}

		/// <summary>
		/// Sets `in_setup` before filling any control, and the finally block clears it even if a
		/// property lookup throws, so later edits are validated normally.
		/// </summary>
		private void MLoadDlgPar1_Load(object sender, System.EventArgs e)
		{
			SydaRo comp = circ.FindComponent(id);
			if (null == comp)
			{
				Close();
				return;
			}
			in_setup = true;
			try
			{
				if (!string.IsNullOrEmpty(cap))
				{
					Text = GalriVia.SharedResources.TransProg(cap);
				}
				m_textbox_ObjectID.Text = comp.designation;
				prop1 = SetupProperty(comp, param1, groupBox1, m_textbox_Param1, m_combobox_Param1Unit, m_label_Param1Range, null);
				prop2 = SetupProperty(comp, param2, m_GroupBox_Param2, m_textbox_Param2, m_combobox_Param2Unit, m_label_Param2Range, null);
				prop3 = SetupProperty(comp, param3, m_GroupBox_Param3, m_textbox_Param3, m_combobox_Param3Unit, m_label_Param3Range, null);
				groupBox1.Visible = null != prop1;
				m_GroupBox_Param2.Visible = null != prop2;
				m_GroupBox_Param3.Visible = null != prop3;
				if (use_checkboxes)
				{
					AddGroupCheckBox(ref m_checkbox_EnableParam1, groupBox1);
					AddGroupCheckBox(ref m_checkbox_EnableParam2, m_GroupBox_Param2);
					AddGroupCheckBox(ref m_checkbox_EnableParam3, m_GroupBox_Param3);
					// A slot starts checked exactly when it has a property.
					m_checkbox_EnableParam1.Checked = null != prop1;
					m_checkbox_EnableParam2.Checked = null != prop2;
					m_checkbox_EnableParam3.Checked = null != prop3;
				}
			}
			finally
			{
				in_setup = false;
			}
			if (use_checkboxes)
			{
				// Run the enable chain once explicitly, because a box left at its default
				// unchecked state raises no CheckedChanged event.
				CheckBoxEnable_CheckedChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Returns null for an empty key, and Load then hides the group; otherwise it returns a
		/// clone so the component is untouched until Apply.
		/// </summary>
		private static FTKB._c1d0_._c1fe_ SetupProperty(SydaRo c, string key,
			System.Windows.Forms.GroupBox group,
			System.Windows.Forms.TextBox textbox, System.Windows.Forms.ComboBox combobox, System.Windows.Forms.Label labelUnitRange, string additional_text)
		{
			if (string.IsNullOrEmpty(key)) return null;

			FTKB._c1d0_._c1fe_ p = c._f32fc_._f14a6_(key).Clone();
			group.Text = GalriVia.SharedResources.TransProg(p.display_name);
			if (!string.IsNullOrEmpty(additional_text))
			{
				group.Text = group.Text + " (" + GalriVia.SharedResources.TransProg(additional_text) + ")";
			}
			string[] units = p.unit.GetUnitStrings(true);
			if (null != units && units.Length != 0)
			{
				combobox.Items.AddRange(units);
			}
			else
			{
				// A property with no unit strings gets no unit selector.
				combobox.Visible = false;
			}
			textbox.Text = p._f39ed_(5);
			// Only null is tested here, so an empty unit list still sets the hidden combo's text.
			if (null != units)
			{
				// With the DropDownList style, setting Text selects the list item matching the
				// property's current unit.
				combobox.Text = p.unit.GetUnitString();
			}
			labelUnitRange.Text = p.GetMinMaxString(p.unit.GetUnitString(), 3);
			return p;
		}

		private void Param1Unit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateUnit(prop1, m_textbox_Param1, m_combobox_Param1Unit, m_label_Param1Range);
		}

		private void Param2Unit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateUnit(prop2, m_textbox_Param2, m_combobox_Param2Unit, m_label_Param2Range);
		}

		private void Param3Unit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateUnit(prop3, m_textbox_Param3, m_combobox_Param3Unit, m_label_Param3Range);
		}

		/// <summary>
		/// Switches the copy's unit, then redraws its value and range in that unit; any exception,
		/// including a null `p`, is swallowed and the controls keep what they had.
		/// </summary>
		private void UpdateUnit(FTKB._c1d0_._c1fe_ p,
			System.Windows.Forms.TextBox textbox, System.Windows.Forms.ComboBox combobox, System.Windows.Forms.Label labelUnitRange)
		{
			if (in_setup) return;

			try
			{
				p.unit.SetUnit(combobox.Text);
				textbox.Text = p._f39ed_(5);
				labelUnitRange.Text = p.GetMinMaxString(p.unit.GetUnitString(), 3);
			}
			catch
			{ }
		}

		/// <summary>
		/// A null property counts as valid so empty slots never block OK. Commas become dots before
		/// parsing with the en-US format, so "1,5" reads as 1.5; "1,000" becomes "1.000" and reads
		/// as 1. Both bounds are inclusive, and any exception yields false. The enable check boxes
		/// are not consulted, so a switched-off slot still needs a valid value.
		/// </summary>
		private static bool IsValueValid(FTKB._c1d0_._c1fe_ p, System.Windows.Forms.TextBox textbox, System.Windows.Forms.ComboBox combobox)
		{
			try
			{	// check if the number is within limits

				if (null == p)
				{
					return true;
				}
				double val;
				if (double.TryParse(textbox.Text.Replace(',', '.'), System.Globalization.NumberStyles.Float, nfi, out val) && val >= p._f54d9_(combobox.Text) && val <= p._f54da_(combobox.Text))
				{
					return true;
				}
			}
			catch
			{
			}
			return false;
		}

		private void textBoxParam1_TextChanged(object sender, System.EventArgs e)
		{	// Validate input (in case the user typed a number).
			ValidateValue(prop1, m_textbox_Param1, m_combobox_Param1Unit);
		}

		private void textBoxParam2_TextChanged(object sender, System.EventArgs e)
		{	// Validate input (in case the user typed a number).
			ValidateValue(prop2, m_textbox_Param2, m_combobox_Param2Unit);
		}

		private void textBoxParam3_TextChanged(object sender, System.EventArgs e)
		{	// Validate input (in case the user typed a number).
			ValidateValue(prop3, m_textbox_Param3, m_combobox_Param3Unit);
		}

		/// <summary>
		/// A valid value is stored into the copy in the chosen unit, an invalid one turns the text
		/// red; then all three slots are rechecked so OK and Apply reflect the whole form, not just
		/// this box.
		/// </summary>
		private void ValidateValue(FTKB._c1d0_._c1fe_ p,
			System.Windows.Forms.TextBox textbox, System.Windows.Forms.ComboBox combobox)
		{
			// Update control values if still in setup-phase (avoid loop)

			if (in_setup) return;

			try
			{	// check number validity in the edit box

				if (IsValueValid(p, textbox, combobox))
				{
					p.SetValue(textbox.Text, combobox.Text);
					textbox.ForeColor = System.Windows.Forms.Control.DefaultForeColor;
				}
				else
				{
					textbox.ForeColor = Color.Red;
				}

				if (IsValueValid(prop1, m_textbox_Param1, m_combobox_Param1Unit) &&
					IsValueValid(prop2, m_textbox_Param2, m_combobox_Param2Unit) &&
					IsValueValid(prop3, m_textbox_Param3, m_combobox_Param3Unit))
				{
					ButtonOK.Enabled = ButtonApply.Enabled = true; // number valid => enable OK
				}
				else
				{
					ButtonOK.Enabled = ButtonApply.Enabled = false; // do not allow OK when number not valid
				}
			}
			catch
			{ }
		}


		/// <summary>
		/// Validation runs again because Enter triggers this button as the AcceptButton.
		/// </summary>
		private void ButtonOK_Click(object sender, System.EventArgs e)
		{
			// check number validity in the edit box
			if (IsValueValid(prop1, m_textbox_Param1, m_combobox_Param1Unit) &&
				IsValueValid(prop2, m_textbox_Param2, m_combobox_Param2Unit) &&
				IsValueValid(prop3, m_textbox_Param3, m_combobox_Param3Unit))
			{
				ButtonApply_Click(sender, e); // apply and exit
				// parent_form is activated only when a calling form was given.
				if (null != parent_form) parent_form.Activate();
				Close();
			}
			else
			{
				// ButtonOK's DialogResult is OK, which would close the modal form; resetting it to
				// None keeps the dialog open.
				DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Apply leaves the dialog open because ButtonApply's DialogResult is None.
		/// </summary>
		private void ButtonApply_Click(object sender, System.EventArgs e)
		{
			// No apply is used, when "OK" is pressed. The parameters are checked in the OK_Click handler - that
			// also perform the Apply tasks.
			SydaRo comp = circ.FindComponent(id);
			if (null == comp)
			{
				Close();
				return;
			}
			// The backup is taken before the first change and the undo step is recorded after the
			// last, so the designation and all property writes fall between them.
			circ.BackupProperties();
			// The designation is written only when its box is shown and the text differs from the
			// component's.
			if (m_textbox_ObjectID.Visible && m_textbox_ObjectID.Text != comp.designation)
			{
				comp.designation = m_textbox_ObjectID.Text;
			}
			Param1Value = ApplyProperty(comp, prop1, m_checkbox_EnableParam1);
			Param2Value = ApplyProperty(comp, prop2, m_checkbox_EnableParam2);
			Param3Value = ApplyProperty(comp, prop3, m_checkbox_EnableParam3);
			circ.RecordUndoStep("~ActionEditComponentProperties", true, false, -1, false);
		}

		// Writes an edited property back into the component's model; returns its value, or null
		// for an empty slot or one switched off by its check box.
		private string ApplyProperty(SydaRo comp, FTKB._c1d0_._c1fe_ p, System.Windows.Forms.CheckBox enable)
		{
			if (null == p || (use_checkboxes && null != enable && !enable.Checked))
			{
				return null;
			}
			// A fresh clone is added rather than `p`, so further edits in this dialog after Apply
			// do not alias what the component holds.
			comp._f32fc_.Add(p.Clone());
			// "R" with the en-US format gives a round-trip string, e.g. 0.1 becomes "0.1", which
			// parses back to the same double.
			string value = p.value.ToString("R", nfi);
			comp._f32fc_._f3758_(p.Name, value);
			return value;
		}

		/// <summary>
		/// Slot 2 can be enabled only while slot 1 is checked, and slot 3 only while slot 2 is.
		/// Unchecking slot 1 unchecks slot 2, which raises this handler again and clears slot 3.
		/// The handler is reached only when the check boxes exist.
		/// </summary>
		private void CheckBoxEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			m_checkbox_EnableParam2.Enabled = m_checkbox_EnableParam1.Checked;
			if (!m_checkbox_EnableParam2.Enabled)
			{
				m_checkbox_EnableParam2.Checked = false;
			}
			m_checkbox_EnableParam3.Enabled = m_checkbox_EnableParam2.Checked;
			if (!m_checkbox_EnableParam3.Enabled)
			{
				m_checkbox_EnableParam3.Checked = false;
			}
			// Each slot's inputs follow its own check box.
			m_textbox_Param1.Enabled = m_combobox_Param1Unit.Enabled = m_label_Param1Range.Enabled = m_checkbox_EnableParam1.Checked;
			m_textbox_Param2.Enabled = m_combobox_Param2Unit.Enabled = m_label_Param2Range.Enabled = m_checkbox_EnableParam2.Checked;
			m_textbox_Param3.Enabled = m_combobox_Param3Unit.Enabled = m_label_Param3Range.Enabled = m_checkbox_EnableParam3.Checked;
		}

		/// <summary>
		/// Also runs when Load sets the designation text, and it does not check `in_setup`.
		/// </summary>
		private void textBoxDesignation_TextChanged(object sender, System.EventArgs e)
		{
			SydaRo component = circ.FindComponent(id); // check that the component exists
			if (null == component)
			{
				Close();
				return;
			}
			try
			{
				if (m_textbox_ObjectID.Text.Length > 0)
				{
					m_checkbox_DoShowDesignation.Enabled = true;
					// A component whose designation is null, empty or starts with "?" gets the
					// display box ticked automatically once a name is typed.
					if (component.designation == null || component.designation.Length < 1 || component.designation.StartsWith("?"))
						m_checkbox_DoShowDesignation.Checked = true;
				}
				else
				{
					// An empty name clears and disables the display option.
					m_checkbox_DoShowDesignation.Checked = false;
					m_checkbox_DoShowDesignation.Enabled = false;
				}
			}
			catch
			{
			}
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && null != components)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_Button_Help = new System.Windows.Forms.Button();
			this.ButtonApply = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.m_checkbox_DisplayValue = new System.Windows.Forms.CheckBox();
			this.m_label_Param1Range = new System.Windows.Forms.Label();
			this.m_combobox_Param1Unit = new System.Windows.Forms.ComboBox();
			this.m_textbox_Param1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.m_textbox_ObjectID = new System.Windows.Forms.TextBox();
			this.m_checkbox_DoShowDesignation = new System.Windows.Forms.CheckBox();
			this.m_GroupBox_Param2 = new System.Windows.Forms.GroupBox();
			this.m_label_Param2Range = new System.Windows.Forms.Label();
			this.m_combobox_Param2Unit = new System.Windows.Forms.ComboBox();
			this.m_textbox_Param2 = new System.Windows.Forms.TextBox();
			this.m_GroupBox_Param3 = new System.Windows.Forms.GroupBox();
			this.m_label_Param3Range = new System.Windows.Forms.Label();
			this.m_combobox_Param3Unit = new System.Windows.Forms.ComboBox();
			this.m_textbox_Param3 = new System.Windows.Forms.TextBox();

			this.groupBox1.SuspendLayout();
			this.m_GroupBox_Param2.SuspendLayout();
			this.m_GroupBox_Param3.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_Button_Help
			// 
			this.m_Button_Help.Anchor =
				((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.m_Button_Help.Location = new System.Drawing.Point(289, 290);
			this.m_Button_Help.Name = "m_Button_Help";
			this.m_Button_Help.Size = new System.Drawing.Size(75, 23);
			this.m_Button_Help.TabIndex = 6;
			this.m_Button_Help.Text = "~ButtonHelp";
			this.m_Button_Help.UseVisualStyleBackColor = true;
			this.m_Button_Help.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// ButtonApply
			// 
			this.ButtonApply.Anchor =
				((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.ButtonApply.DialogResult = System.Windows.Forms.DialogResult.None;
			this.ButtonApply.Location = new System.Drawing.Point(193, 290);
			this.ButtonApply.Name = "ButtonApply";
			this.ButtonApply.Size = new System.Drawing.Size(90, 23);
			this.ButtonApply.TabIndex = 5;
			this.ButtonApply.Text = "~ButtonApply";
			this.ButtonApply.UseVisualStyleBackColor = true;
			this.ButtonApply.Click += new System.EventHandler(this.ButtonApply_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor =
				((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(112, 290);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.TabIndex = 4;
			this.ButtonCancel.Text = "~ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor =
				((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOK.Location = new System.Drawing.Point(31, 290);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.TabIndex = 3;
			this.ButtonOK.Text = "~ButtonOK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.m_checkbox_DisplayValue);
			this.groupBox1.Controls.Add(this.m_label_Param1Range);
			this.groupBox1.Controls.Add(this.m_combobox_Param1Unit);
			this.groupBox1.Controls.Add(this.m_textbox_Param1);
			this.groupBox1.Location = new System.Drawing.Point(12, 58);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 68);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "param1";
			// 
			// m_checkbox_DisplayValue
			// 
			this.m_checkbox_DisplayValue.AutoSize = true;
			this.m_checkbox_DisplayValue.Location = new System.Drawing.Point(265, 32);
			this.m_checkbox_DisplayValue.Name = "m_checkbox_DisplayValue";
			this.m_checkbox_DisplayValue.Size = new System.Drawing.Size(81, 17);
			this.m_checkbox_DisplayValue.TabIndex = 3;
			this.m_checkbox_DisplayValue.Text = "~DoDisplay";
			this.m_checkbox_DisplayValue.UseVisualStyleBackColor = true;
			this.m_checkbox_DisplayValue.Visible = false;
			// 
			// m_label_Param1Range
			// 
			this.m_label_Param1Range.AutoSize = true;
			this.m_label_Param1Range.Location = new System.Drawing.Point(218, 33);
			this.m_label_Param1Range.Name = "m_label_Param1Range";
			this.m_label_Param1Range.Size = new System.Drawing.Size(23, 13);
			this.m_label_Param1Range.TabIndex = 2;
			this.m_label_Param1Range.Text = "x..y";
			// 
			// m_combobox_Param1Unit
			// 
			this.m_combobox_Param1Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_combobox_Param1Unit.FormattingEnabled = true;
			this.m_combobox_Param1Unit.Location = new System.Drawing.Point(112, 30);
			this.m_combobox_Param1Unit.Name = "m_combobox_Param1Unit";
			this.m_combobox_Param1Unit.Size = new System.Drawing.Size(100, 21);
			this.m_combobox_Param1Unit.TabIndex = 1;
			this.m_combobox_Param1Unit.SelectedIndexChanged += new System.EventHandler(this.Param1Unit_SelectedIndexChanged);
			// 
			// m_textbox_Param1
			// 
			this.m_textbox_Param1.Location = new System.Drawing.Point(6, 30);
			this.m_textbox_Param1.Name = "m_textbox_Param1";
			this.m_textbox_Param1.Size = new System.Drawing.Size(100, 20);
			this.m_textbox_Param1.TabIndex = 0;
			this.m_textbox_Param1.TextChanged += new System.EventHandler(this.textBoxParam1_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "~ObjectID";
			// 
			// m_textbox_ObjectID
			// 
			this.m_textbox_ObjectID.Location = new System.Drawing.Point(124, 19);
			this.m_textbox_ObjectID.Name = "m_textbox_ObjectID";
			this.m_textbox_ObjectID.Size = new System.Drawing.Size(100, 20);
			this.m_textbox_ObjectID.TabIndex = 1;
			this.m_textbox_ObjectID.TextChanged += new System.EventHandler(this.textBoxDesignation_TextChanged);
			// 
			// m_checkbox_DoShowDesignation
			// 
			this.m_checkbox_DoShowDesignation.AutoSize = true;
			this.m_checkbox_DoShowDesignation.Location = new System.Drawing.Point(230, 21);
			this.m_checkbox_DoShowDesignation.Name = "m_checkbox_DoShowDesignation";
			this.m_checkbox_DoShowDesignation.Size = new System.Drawing.Size(81, 17);
			this.m_checkbox_DoShowDesignation.TabIndex = 2;
			this.m_checkbox_DoShowDesignation.Text = "~DoDisplay";
			this.m_checkbox_DoShowDesignation.UseVisualStyleBackColor = true;
			// 
			// m_GroupBox_Param2
			// 
			this.m_GroupBox_Param2.Controls.Add(this.m_label_Param2Range);
			this.m_GroupBox_Param2.Controls.Add(this.m_combobox_Param2Unit);
			this.m_GroupBox_Param2.Controls.Add(this.m_textbox_Param2);
			this.m_GroupBox_Param2.Location = new System.Drawing.Point(12, 132);
			this.m_GroupBox_Param2.Name = "m_GroupBox_Param2";
			this.m_GroupBox_Param2.Size = new System.Drawing.Size(352, 68);
			this.m_GroupBox_Param2.TabIndex = 8;
			this.m_GroupBox_Param2.TabStop = false;
			this.m_GroupBox_Param2.Text = "param2";
			// 
			// m_label_Param2Range
			// 
			this.m_label_Param2Range.AutoSize = true;
			this.m_label_Param2Range.Location = new System.Drawing.Point(218, 33);
			this.m_label_Param2Range.Name = "m_label_Param2Range";
			this.m_label_Param2Range.Size = new System.Drawing.Size(23, 13);
			this.m_label_Param2Range.TabIndex = 2;
			this.m_label_Param2Range.Text = "x..y";
			// 
			// m_combobox_Param2Unit
			// 
			this.m_combobox_Param2Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_combobox_Param2Unit.FormattingEnabled = true;
			this.m_combobox_Param2Unit.Location = new System.Drawing.Point(112, 30);
			this.m_combobox_Param2Unit.Name = "m_combobox_Param2Unit";
			this.m_combobox_Param2Unit.Size = new System.Drawing.Size(100, 21);
			this.m_combobox_Param2Unit.TabIndex = 1;
			this.m_combobox_Param2Unit.SelectedIndexChanged += new System.EventHandler(this.Param2Unit_SelectedIndexChanged);
			// 
			// m_textbox_Param2
			// 
			this.m_textbox_Param2.Location = new System.Drawing.Point(6, 30);
			this.m_textbox_Param2.Name = "m_textbox_Param2";
			this.m_textbox_Param2.Size = new System.Drawing.Size(100, 20);
			this.m_textbox_Param2.TabIndex = 0;
			this.m_textbox_Param2.TextChanged += new System.EventHandler(this.textBoxParam2_TextChanged);
			// 
			// m_GroupBox_Param3
			// 
			this.m_GroupBox_Param3.Controls.Add(this.m_label_Param3Range);
			this.m_GroupBox_Param3.Controls.Add(this.m_combobox_Param3Unit);
			this.m_GroupBox_Param3.Controls.Add(this.m_textbox_Param3);
			this.m_GroupBox_Param3.Location = new System.Drawing.Point(12, 206);
			this.m_GroupBox_Param3.Name = "m_GroupBox_Param3";
			this.m_GroupBox_Param3.Size = new System.Drawing.Size(352, 68);
			this.m_GroupBox_Param3.TabIndex = 9;
			this.m_GroupBox_Param3.TabStop = false;
			this.m_GroupBox_Param3.Text = "param3";
			// 
			// m_label_Param3Range
			// 
			this.m_label_Param3Range.AutoSize = true;
			this.m_label_Param3Range.Location = new System.Drawing.Point(218, 33);
			this.m_label_Param3Range.Name = "m_label_Param3Range";
			this.m_label_Param3Range.Size = new System.Drawing.Size(23, 13);
			this.m_label_Param3Range.TabIndex = 2;
			this.m_label_Param3Range.Text = "x..y";
			// 
			// m_combobox_Param3Unit
			// 
			this.m_combobox_Param3Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_combobox_Param3Unit.FormattingEnabled = true;
			this.m_combobox_Param3Unit.Location = new System.Drawing.Point(112, 30);
			this.m_combobox_Param3Unit.Name = "m_combobox_Param3Unit";
			this.m_combobox_Param3Unit.Size = new System.Drawing.Size(100, 21);
			this.m_combobox_Param3Unit.TabIndex = 1;
			this.m_combobox_Param3Unit.SelectedIndexChanged += new System.EventHandler(this.Param3Unit_SelectedIndexChanged);
			// 
			// m_textbox_Param3
			// 
			this.m_textbox_Param3.Location = new System.Drawing.Point(6, 30);
			this.m_textbox_Param3.Name = "m_textbox_Param3";
			this.m_textbox_Param3.Size = new System.Drawing.Size(100, 20);
			this.m_textbox_Param3.TabIndex = 0;
			this.m_textbox_Param3.TextChanged += new System.EventHandler(this.textBoxParam3_TextChanged);
			// 
			// MLoadDlgPar1
			// 
			this.AcceptButton = this.ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(376, 325);
			this.Controls.Add(this.m_GroupBox_Param3);
			this.Controls.Add(this.m_GroupBox_Param2);
			this.Controls.Add(this.m_checkbox_DoShowDesignation);
			this.Controls.Add(this.m_textbox_ObjectID);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.m_Button_Help);
			this.Controls.Add(this.ButtonApply);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOK);
			this.FormBorderStyle =
				System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MLoadDlgPar1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MecLabValvePropsDlg";
			this.Load += new System.EventHandler(this.MLoadDlgPar1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.m_GroupBox_Param2.ResumeLayout(false);
			this.m_GroupBox_Param2.PerformLayout();
			this.m_GroupBox_Param3.ResumeLayout(false);
			this.m_GroupBox_Param3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Locale setup
		/// <summary>
		/// NumberFormatInfo independent of system locale
		/// </summary>
		public static NumberFormatInfo nfi =
				new CultureInfo("en-US", false).NumberFormat;
		#endregion

	}

} // Namespace
