/*
 * A WinForms user control for editing three designation format strings: fluidic, electric and
 * user-defined. Each string is made of up to four bracketed segments, and each segment holds
 * prefix text, a placeholder token chosen in a combo box, and suffix text. SetDesignationFormat
 * parses the stored strings into the text boxes and combo boxes through ParseFormat, and the
 * Get*Format methods rebuild the strings through BuildFormat. Every affix edit, combo change or
 * tab switch calls UpdateSample, which renders the visible tab's format with fixed sample values.
 * When the format is marked common and hiding is requested, the fluidic and electric tabs are
 * removed and their getters fall back to the user-defined tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DsgnCtrl
{
	/// <summary>
	/// DesignationFormatControl dient dazu, ein Kennzeichnungsformat vorzugeben. Es werden Parameter geliefert, die 
	/// die spätere Bildung von Kennzeichnungen steuern.
	/// </summary>
	public class DesignationFormatControl : UserControl
	{
		/// <summary>
		/// Combo box entry that pairs translated display text with the raw placeholder token.
		/// </summary>
		private class FormatItem
		{
			public string text, var;
			/// <summary>
			/// Only the display text goes through TransProg; var keeps the untranslated token,
			/// which BuildFormat writes and GetFormatItem compares.
			/// </summary>
			public FormatItem(string t, string v) { text = GalriVia.SharedResources.TransProg(t); var = v; }
			public override string ToString() { return text; }
		}

		/// <summary>
		/// Splits one bracket segment into pre, id and post, where id is a percent sign, any two
		/// characters and a percent sign. For example, "[-%CM%.]" gives pre "-", id "%CM%" and post
		/// ".". Neither pre nor post may contain brackets.
		/// </summary>
		internal const string match_str = @"\[(?<pre>[^\[\]]*?)(?<id>%..%)(?<post>[^\[\]]*?)\]";
		/// <summary>
		/// Set to true only in SetDesignationFormat, when the fluidic and electric tabs are
		/// removed, and never reset here. While it is true, the fluidic and electric getters return
		/// the user-defined values.
		/// </summary>
		bool generalTablMode = false;
		
		public bool ShowResetButton { set { buttonReset.Visible = value; } }

		/// <summary>
		/// Values fed to CreateSample for the preview; SetSampleValues can replace all of them
		/// except sampleNumber and sampleSuffix.
		/// </summary>
		string sampleInstallation = "1", sampleLocation = "2", sampleComponent = "K3", sampleNumber = "6", sampleCircuit = "2", sampleConnector = "4", sampleSuffix = "7\tA";

		public DesignationFormatControl()
		{
			InitializeComponent();
			// The same FormatItem instances are added to all twelve combo boxes. Index 0 is the
			// blank entry that ParseFormat and ClearFields select to empty a slot.
			FormatItem[] list = new FormatItem[] {
				new FormatItem("", ""),
				new FormatItem("~TitleInstallation",	"%IN%"),
				new FormatItem("~TitleLocation",		"%LC%"),
				new FormatItem("~TitleComponent",		"%CM%"),
				new FormatItem("~TitleCircuit",			"%CT%"),
				new FormatItem("~TitleConnector",		"%CN%"),
			};

			comboBoxFluidic1.Items.AddRange(list);
			comboBoxFluidic2.Items.AddRange(list);
			comboBoxFluidic3.Items.AddRange(list);
			comboBoxFluidic4.Items.AddRange(list);

			comboBoxElectric1.Items.AddRange(list);
			comboBoxElectric2.Items.AddRange(list);
			comboBoxElectric3.Items.AddRange(list);
			comboBoxElectric4.Items.AddRange(list);

			comboBoxUserDefined1.Items.AddRange(list);
			comboBoxUserDefined2.Items.AddRange(list);
			comboBoxUserDefined3.Items.AddRange(list);
			comboBoxUserDefined4.Items.AddRange(list);

			buttonReset.Visible = false;

		}
		/// <summary>
		/// A null argument keeps the current sample value. The preview is refreshed at the end
		/// either way.
		/// </summary>
		public void SetSampleValues(string installation, string location, string component, string circuit, string cn_id)
		{
			if (installation != null) sampleInstallation = installation;
			if (location != null) sampleLocation = location;
			if (component != null) sampleComponent = component;
			if (circuit != null) sampleCircuit = circuit;
			if (cn_id != null) sampleConnector = cn_id;

			UpdateSample();
		}
		/// <summary>
		/// Linear search by token. It returns null for an unknown token, and assigning null to
		/// SelectedItem in ApplyMatch leaves the combo with no selection, so BuildFormat then skips
		/// that slot.
		/// </summary>
		FormatItem GetFormatItem(ComboBox comboBox, string var)
		{
			foreach (FormatItem item in comboBox.Items)
				if (item.var == var)
					return item;
			return null;
		}

		/// <summary>
		/// If the segment has no %..% token, the match fails and all groups read as empty strings,
		/// so the slot gets blank affixes and the blank combo entry.
		/// </summary>
		void ApplyMatch(TextBox pre, ComboBox comboBox, TextBox post, Match match)
		{
			pre.Text = match.Groups["pre"].Value;
			comboBox.SelectedItem = GetFormatItem(comboBox, match.Groups["id"].Value);
			post.Text = match.Groups["post"].Value;
		}

		/// <summary>
		/// Fills the four rows of one tab from a stored format string, in the order the segments
		/// appear.
		/// </summary>
		void ParseFormat(string format_designation, TextBox pre1, ComboBox cb1, TextBox post1, TextBox pre2, ComboBox cb2, TextBox post2, TextBox pre3, ComboBox cb3, TextBox post3, TextBox pre4, ComboBox cb4, TextBox post4)
		{
			if (format_designation != null)
			{

				// All slots are reset first so that a format with fewer segments does not leave
				// stale values in the later rows.
				pre1.Text = pre2.Text = pre3.Text = pre4.Text = "";
				post1.Text = post2.Text = post3.Text = post4.Text = "";
				cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = 0;

				int n = 0;
				// Finds each bracketed segment, with text outside brackets dropped and segments
				// after the fourth ignored. For example, "[%IN%][-%CM%]" sets slot 1 to IN, sets
				// slot 2 to prefix "-" with CM, and leaves slots 3 and 4 blank.
				foreach (Match item in Regex.Matches(format_designation, @"\[[^\[\]]*?\]"))
				{
					var m = Regex.Match(item.Value, match_str);
					n++;
					if (n == 1)
						ApplyMatch(pre1, cb1, post1, m);
					else if (n == 2)
						ApplyMatch(pre2, cb2, post2, m);
					else if (n == 3)
						ApplyMatch(pre3, cb3, post3, m);
					else if (n == 4)
						ApplyMatch(pre4, cb4, post4, m);
				}
			}
		}

		void LoadFluidicFormat(string fluidicFormat) 
		{
			if (fluidicFormat != null) ParseFormat(fluidicFormat, textBoxFluidicPre1, comboBoxFluidic1, textBoxFluidicPost1, textBoxFluidicPre2, comboBoxFluidic2, textBoxFluidicPost2, textBoxFluidicPre3, comboBoxFluidic3, textBoxFluidicPost3, textBoxFluidicPre4, comboBoxFluidic4, textBoxFluidicPost4);
		}
		void LoadElectricFormat(string electricFormat) 
		{
			if (electricFormat != null) ParseFormat(electricFormat, textBoxElectricPre1, comboBoxElectric1, textBoxElectricPost1, textBoxElectricPre2, comboBoxElectric2, textBoxElectricPost2, textBoxElectricPre3, comboBoxElectric3, textBoxElectricPost3, textBoxElectricPre4, comboBoxElectric4, textBoxElectricPost4);
		}
		void LoadUserDefinedFormat(string format_designation_user_defined) 
		{
			if (format_designation_user_defined != null) ParseFormat(format_designation_user_defined, textBoxUserDefinedPre1, comboBoxUserDefined1, textBoxUserDefinedPost1, textBoxUserDefinedPre2, comboBoxUserDefined2, textBoxUserDefinedPost2, textBoxUserDefinedPre3, comboBoxUserDefined3, textBoxUserDefinedPost3, textBoxUserDefinedPre4, comboBoxUserDefined4, textBoxUserDefinedPost4);
		}

		/// <summary>
		/// A null format changes nothing. Otherwise all three strings and the five checkboxes are
		/// loaded before any tab is hidden.
		/// </summary>
		public void SetDesignationFormat(GalriVia.DesignationFormat format, bool hide_if_common)
		{
			if (format != null)
			{
				LoadFluidicFormat(format.fluidic);
				LoadElectricFormat(format.electric);
				LoadUserDefinedFormat(format._f32f5_);

				checkBoxFluidicAuto.Checked = format._f400_;
				checkBoxElectricAuto.Checked = format._f401_;
				checkBoxUserDefinedAuto.Checked = format._f1a98_;
				checkBoxFreeInputAuto.Checked = format._f1a99_;
				checkBoxNumberBeforeComponent.Checked = format._f24fb_;
			}

			// Once removed, the tabs are not re-added anywhere in this class, so a later call with
			// a non-common format still leaves general mode on.
			if (hide_if_common && format != null && format._f33b0_)
			{
				tabControl.TabPages.Remove(tabPageFluidics);
				tabControl.TabPages.Remove(tabPageElectric);
				generalTablMode = true;
			}
		}
		/// <summary>
		/// Performs the same reset that ParseFormat does before parsing; ClearAll uses it for all
		/// three tabs and leaves the checkboxes untouched.
		/// </summary>
		void ClearFields(TextBox pre1, ComboBox cb1, TextBox post1, TextBox pre2, ComboBox cb2, TextBox post2, TextBox pre3, ComboBox cb3, TextBox post3, TextBox pre4, ComboBox cb4, TextBox post4)
		{
				pre1.Text = pre2.Text = pre3.Text = pre4.Text = "";
				post1.Text = post2.Text = post3.Text = post4.Text = "";
				cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = 0;
		}
		public void ClearAll()
		{
			ClearFields(textBoxFluidicPre1, comboBoxFluidic1, textBoxFluidicPost1, textBoxFluidicPre2, comboBoxFluidic2, textBoxFluidicPost2, textBoxFluidicPre3, comboBoxFluidic3, textBoxFluidicPost3, textBoxFluidicPre4, comboBoxFluidic4, textBoxFluidicPost4);
			ClearFields(textBoxElectricPre1, comboBoxElectric1, textBoxElectricPost1, textBoxElectricPre2, comboBoxElectric2, textBoxElectricPost2, textBoxElectricPre3, comboBoxElectric3, textBoxElectricPost3, textBoxElectricPre4, comboBoxElectric4, textBoxElectricPost4);
			ClearFields(textBoxUserDefinedPre1, comboBoxUserDefined1, textBoxUserDefinedPost1, textBoxUserDefinedPre2, comboBoxUserDefined2, textBoxUserDefinedPost2, textBoxUserDefinedPre3, comboBoxUserDefined3, textBoxUserDefinedPost3, textBoxUserDefinedPre4, comboBoxUserDefined4, textBoxUserDefinedPost4);
		}


		/// <summary>
		/// In general mode the fluidic and electric getters read the user-defined checkbox, while
		/// their setters still write the hidden checkboxes.
		/// </summary>
		public bool FluidicFrameDesignationAutomatic { get { return generalTablMode ? UserDefinedFrameDesignationAutomatic : checkBoxFluidicAuto.Checked; } set { checkBoxFluidicAuto.Checked = value; } }
		public bool ElectricFrameDesignationAutomatic { get { return generalTablMode ? UserDefinedFrameDesignationAutomatic : checkBoxElectricAuto.Checked; } set { checkBoxElectricAuto.Checked = value; } }
		public bool UserDefinedFrameDesignationAutomatic { get { return checkBoxUserDefinedAuto.Checked; } set { checkBoxUserDefinedAuto.Checked = value; } }
		public bool FreeInputFrameDesignationAutomatic { get { return checkBoxFreeInputAuto.Checked; } set { checkBoxFreeInputAuto.Checked = value; } }
		public bool NumberBeforeComponent { get { return checkBoxNumberBeforeComponent.Checked; } set { checkBoxNumberBeforeComponent.Checked = value; } }

		/// <summary>
		/// Concatenates the slots in order and skips any slot whose combo shows no text. For
		/// example, slot 1 with IN and slot 2 with prefix "-" and CM give "[%IN%][-%CM%]". A blank
		/// middle slot is dropped, so later segments move up a row when the string is parsed again.
		/// </summary>
		public string BuildFormat(TextBox pre1, ComboBox cb1, TextBox post1, TextBox pre2, ComboBox cb2, TextBox post2, TextBox pre3, ComboBox cb3, TextBox post3, TextBox pre4, ComboBox cb4, TextBox post4)
		{
			string result = "";

			if (cb1.Text.Length > 0)
				result += "[" + pre1.Text + ((FormatItem)cb1.SelectedItem).var + post1.Text + "]";
			if (cb2.Text.Length > 0)
				result += "[" + pre2.Text + ((FormatItem)cb2.SelectedItem).var + post2.Text + "]";
			if (cb3.Text.Length > 0)
				result += "[" + pre3.Text + ((FormatItem)cb3.SelectedItem).var + post3.Text + "]";
			if (cb4.Text.Length > 0)
				result += "[" + pre4.Text + ((FormatItem)cb4.SelectedItem).var + post4.Text + "]";
			return result;
		}
		/// <summary>
		/// In general mode this returns the user-defined string, so a caller receives the same
		/// format for every kind.
		/// </summary>
		public string GetFluidicFormat()
		{
			if (generalTablMode)
				return GetUserDefinedFormat();

			return BuildFormat(textBoxFluidicPre1, comboBoxFluidic1, textBoxFluidicPost1, textBoxFluidicPre2, comboBoxFluidic2, textBoxFluidicPost2, textBoxFluidicPre3, comboBoxFluidic3, textBoxFluidicPost3, textBoxFluidicPre4, comboBoxFluidic4, textBoxFluidicPost4);
		}
		public string GetElectricFormat()
		{
			if (generalTablMode)
				return GetUserDefinedFormat();

			return BuildFormat(textBoxElectricPre1, comboBoxElectric1, textBoxElectricPost1, textBoxElectricPre2, comboBoxElectric2, textBoxElectricPost2, textBoxElectricPre3, comboBoxElectric3, textBoxElectricPost3, textBoxElectricPre4, comboBoxElectric4, textBoxElectricPost4);
		}
		public string GetUserDefinedFormat()
		{
			return BuildFormat(textBoxUserDefinedPre1, comboBoxUserDefined1, textBoxUserDefinedPost1, textBoxUserDefinedPre2, comboBoxUserDefined2, textBoxUserDefinedPost2, textBoxUserDefinedPre3, comboBoxUserDefined3, textBoxUserDefinedPost3, textBoxUserDefinedPre4, comboBoxUserDefined4, textBoxUserDefinedPost4);
		}

		/// <summary>
		/// The built format and the sample fields are handed to _f37c3_, and its result is shown
		/// unchanged.
		/// </summary>
		string CreateSample(string str)
		{
			str = GalriVia.SydaRo.DetailedDesignation._f37c3_(str, sampleInstallation, sampleLocation, null, null, "\0", sampleComponent, "\0", sampleCircuit, sampleConnector, sampleNumber, sampleSuffix);
			return str;
		}

		/// <summary>
		/// Builds the format of the currently selected tab only; if no known tab is selected, an
		/// empty format is rendered. Because every Text assignment raises TextChanged, a single
		/// ParseFormat call runs this many times.
		/// </summary>
		void UpdateSample()
		{
			string str = string.Empty;
			if (tabControl.SelectedTab == tabPageFluidics)
				str = GetFluidicFormat();
			else if (tabControl.SelectedTab == tabPageElectric)
				str = GetElectricFormat();
			else if (tabControl.SelectedTab == tabPageUserDefined)
				str = GetUserDefinedFormat();

			textBoxSample.Text = CreateSample(str);
		}

		/// <summary>
		/// Only the visible tab's format is reloaded from the FTConst values, but all four
		/// automatic checkboxes are reset, and NumberBeforeComponent is always cleared.
		/// </summary>
		void ResetButton_Click(object sender, EventArgs e)
		{
			if (tabControl.SelectedTab == tabPageFluidics)
				LoadFluidicFormat(GalriVia.FTConst._f3e9a_);
			else if (tabControl.SelectedTab == tabPageElectric)
				LoadElectricFormat(GalriVia.FTConst._f3e99_);
			else if (tabControl.SelectedTab == tabPageUserDefined)
				LoadUserDefinedFormat(GalriVia.FTConst._f3e9b_);

			checkBoxFluidicAuto.Checked = GalriVia.FTConst._f3e9c_;
			checkBoxElectricAuto.Checked = GalriVia.FTConst._f3e9d_;
			checkBoxUserDefinedAuto.Checked = GalriVia.FTConst._f3e9e_;
			checkBoxFreeInputAuto.Checked = GalriVia.FTConst._f3e9f_;
			checkBoxNumberBeforeComponent.Checked = false;
		}

		/// <summary>
		/// All three formats must pass _f33ae_. In general mode the fluidic and electric checks
		/// repeat the user-defined one.
		/// </summary>
		public bool IsValid { get { return GalriVia.DesignationFormat._f33ae_(GetFluidicFormat()) && GalriVia.DesignationFormat._f33ae_(GetElectricFormat()) && GalriVia.DesignationFormat._f33ae_(GetUserDefinedFormat()); } }


		/// <summary>
		/// This handler, AffixTextBox_TextChanged and TabControl_SelectedIndexChanged are wired in
		/// InitializeComponent and only refresh the preview.
		/// </summary>
		void FormatComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateSample();
		}

		void AffixTextBox_TextChanged(object sender, EventArgs e)
		{
			UpdateSample();
		}

		void TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateSample();
		}

		/// <summary>
		/// Disposes the designer container if one exists, then lets the base class release the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the three tab pages with four rows each, ordered prefix box, combo box, suffix
		/// box. The combo boxes use DropDownList, so their text can come only from the FormatItem
		/// list.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageFluidics = new System.Windows.Forms.TabPage();
			this.checkBoxFluidicAuto = new System.Windows.Forms.CheckBox();
			this.textBoxFluidicPost4 = new System.Windows.Forms.TextBox();
			this.textBoxFluidicPre4 = new System.Windows.Forms.TextBox();
			this.comboBoxFluidic4 = new System.Windows.Forms.ComboBox();
			this.textBoxFluidicPost3 = new System.Windows.Forms.TextBox();
			this.textBoxFluidicPre3 = new System.Windows.Forms.TextBox();
			this.comboBoxFluidic3 = new System.Windows.Forms.ComboBox();
			this.textBoxFluidicPost2 = new System.Windows.Forms.TextBox();
			this.textBoxFluidicPre2 = new System.Windows.Forms.TextBox();
			this.comboBoxFluidic2 = new System.Windows.Forms.ComboBox();
			this.textBoxFluidicPost1 = new System.Windows.Forms.TextBox();
			this.textBoxFluidicPre1 = new System.Windows.Forms.TextBox();
			this.comboBoxFluidic1 = new System.Windows.Forms.ComboBox();
			this.tabPageElectric = new System.Windows.Forms.TabPage();
			this.checkBoxElectricAuto = new System.Windows.Forms.CheckBox();
			this.textBoxElectricPost4 = new System.Windows.Forms.TextBox();
			this.textBoxElectricPre4 = new System.Windows.Forms.TextBox();
			this.comboBoxElectric4 = new System.Windows.Forms.ComboBox();
			this.textBoxElectricPost3 = new System.Windows.Forms.TextBox();
			this.textBoxElectricPre3 = new System.Windows.Forms.TextBox();
			this.comboBoxElectric3 = new System.Windows.Forms.ComboBox();
			this.textBoxElectricPost2 = new System.Windows.Forms.TextBox();
			this.textBoxElectricPre2 = new System.Windows.Forms.TextBox();
			this.comboBoxElectric2 = new System.Windows.Forms.ComboBox();
			this.textBoxElectricPost1 = new System.Windows.Forms.TextBox();
			this.textBoxElectricPre1 = new System.Windows.Forms.TextBox();
			this.comboBoxElectric1 = new System.Windows.Forms.ComboBox();
			this.tabPageUserDefined = new System.Windows.Forms.TabPage();
			this.checkBoxUserDefinedAuto = new System.Windows.Forms.CheckBox();
			this.textBoxUserDefinedPost4 = new System.Windows.Forms.TextBox();
			this.textBoxUserDefinedPre4 = new System.Windows.Forms.TextBox();
			this.comboBoxUserDefined4 = new System.Windows.Forms.ComboBox();
			this.textBoxUserDefinedPost3 = new System.Windows.Forms.TextBox();
			this.textBoxUserDefinedPre3 = new System.Windows.Forms.TextBox();
			this.comboBoxUserDefined3 = new System.Windows.Forms.ComboBox();
			this.textBoxUserDefinedPost2 = new System.Windows.Forms.TextBox();
			this.textBoxUserDefinedPre2 = new System.Windows.Forms.TextBox();
			this.comboBoxUserDefined2 = new System.Windows.Forms.ComboBox();
			this.textBoxUserDefinedPost1 = new System.Windows.Forms.TextBox();
			this.textBoxUserDefinedPre1 = new System.Windows.Forms.TextBox();
			this.comboBoxUserDefined1 = new System.Windows.Forms.ComboBox();
			this.buttonReset = new System.Windows.Forms.Button();
			this.textBoxSample = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxFreeInputAuto = new System.Windows.Forms.CheckBox();
			this.checkBoxNumberBeforeComponent = new System.Windows.Forms.CheckBox();
			this.tabControl.SuspendLayout();
			this.tabPageFluidics.SuspendLayout();
			this.tabPageElectric.SuspendLayout();
			this.tabPageUserDefined.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageFluidics);
			this.tabControl.Controls.Add(this.tabPageElectric);
			this.tabControl.Controls.Add(this.tabPageUserDefined);
			this.tabControl.Location = new System.Drawing.Point(3, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(306, 167);
			this.tabControl.TabIndex = 4;
			this.tabControl.SelectedIndexChanged += new EventHandler(this.TabControl_SelectedIndexChanged);
			// 
			// tabPageFluidics
			// 
			this.tabPageFluidics.Controls.Add(this.checkBoxFluidicAuto);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPost4);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPre4);
			this.tabPageFluidics.Controls.Add(this.comboBoxFluidic4);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPost3);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPre3);
			this.tabPageFluidics.Controls.Add(this.comboBoxFluidic3);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPost2);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPre2);
			this.tabPageFluidics.Controls.Add(this.comboBoxFluidic2);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPost1);
			this.tabPageFluidics.Controls.Add(this.textBoxFluidicPre1);
			this.tabPageFluidics.Controls.Add(this.comboBoxFluidic1);
			this.tabPageFluidics.Location = new System.Drawing.Point(4, 22);
			this.tabPageFluidics.Name = "tabPageFluidics";
			this.tabPageFluidics.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageFluidics.Size = new System.Drawing.Size(298, 141);
			this.tabPageFluidics.TabIndex = 0;
			this.tabPageFluidics.Text = "~TabFluidics";
			this.tabPageFluidics.UseVisualStyleBackColor = true;
			// 
			// checkBoxFluidicAuto
			// 
			this.checkBoxFluidicAuto.AutoSize = true;
			this.checkBoxFluidicAuto.Location = new System.Drawing.Point(6, 118);
			this.checkBoxFluidicAuto.Name = "checkBoxFluidicAuto";
			this.checkBoxFluidicAuto.Size = new System.Drawing.Size(234, 17);
			this.checkBoxFluidicAuto.TabIndex = 12;
			this.checkBoxFluidicAuto.Text = "~OptionViewFrameDesignationAutomatically";
			this.checkBoxFluidicAuto.UseVisualStyleBackColor = true;
			// 
			// textBoxFluidicPost4
			// 
			this.textBoxFluidicPost4.Location = new System.Drawing.Point(255, 91);
			this.textBoxFluidicPost4.Name = "textBoxFluidicPost4";
			this.textBoxFluidicPost4.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPost4.TabIndex = 11;
			this.textBoxFluidicPost4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxFluidicPre4
			// 
			this.textBoxFluidicPre4.Location = new System.Drawing.Point(6, 91);
			this.textBoxFluidicPre4.Name = "textBoxFluidicPre4";
			this.textBoxFluidicPre4.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPre4.TabIndex = 9;
			this.textBoxFluidicPre4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxFluidic4
			// 
			this.comboBoxFluidic4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFluidic4.FormattingEnabled = true;
			this.comboBoxFluidic4.Location = new System.Drawing.Point(49, 91);
			this.comboBoxFluidic4.Name = "comboBoxFluidic4";
			this.comboBoxFluidic4.Size = new System.Drawing.Size(200, 21);
			this.comboBoxFluidic4.TabIndex = 10;
			this.comboBoxFluidic4.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxFluidicPost3
			// 
			this.textBoxFluidicPost3.Location = new System.Drawing.Point(255, 64);
			this.textBoxFluidicPost3.Name = "textBoxFluidicPost3";
			this.textBoxFluidicPost3.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPost3.TabIndex = 8;
			this.textBoxFluidicPost3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxFluidicPre3
			// 
			this.textBoxFluidicPre3.Location = new System.Drawing.Point(6, 64);
			this.textBoxFluidicPre3.Name = "textBoxFluidicPre3";
			this.textBoxFluidicPre3.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPre3.TabIndex = 6;
			this.textBoxFluidicPre3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxFluidic3
			// 
			this.comboBoxFluidic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFluidic3.FormattingEnabled = true;
			this.comboBoxFluidic3.Location = new System.Drawing.Point(49, 64);
			this.comboBoxFluidic3.Name = "comboBoxFluidic3";
			this.comboBoxFluidic3.Size = new System.Drawing.Size(200, 21);
			this.comboBoxFluidic3.TabIndex = 7;
			this.comboBoxFluidic3.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxFluidicPost2
			// 
			this.textBoxFluidicPost2.Location = new System.Drawing.Point(255, 37);
			this.textBoxFluidicPost2.Name = "textBoxFluidicPost2";
			this.textBoxFluidicPost2.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPost2.TabIndex = 5;
			this.textBoxFluidicPost2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxFluidicPre2
			// 
			this.textBoxFluidicPre2.Location = new System.Drawing.Point(6, 37);
			this.textBoxFluidicPre2.Name = "textBoxFluidicPre2";
			this.textBoxFluidicPre2.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPre2.TabIndex = 3;
			this.textBoxFluidicPre2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxFluidic2
			// 
			this.comboBoxFluidic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFluidic2.FormattingEnabled = true;
			this.comboBoxFluidic2.Location = new System.Drawing.Point(49, 37);
			this.comboBoxFluidic2.Name = "comboBoxFluidic2";
			this.comboBoxFluidic2.Size = new System.Drawing.Size(200, 21);
			this.comboBoxFluidic2.TabIndex = 4;
			this.comboBoxFluidic2.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxFluidicPost1
			// 
			this.textBoxFluidicPost1.Location = new System.Drawing.Point(255, 10);
			this.textBoxFluidicPost1.Name = "textBoxFluidicPost1";
			this.textBoxFluidicPost1.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPost1.TabIndex = 2;
			this.textBoxFluidicPost1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxFluidicPre1
			// 
			this.textBoxFluidicPre1.Location = new System.Drawing.Point(6, 10);
			this.textBoxFluidicPre1.Name = "textBoxFluidicPre1";
			this.textBoxFluidicPre1.Size = new System.Drawing.Size(37, 20);
			this.textBoxFluidicPre1.TabIndex = 0;
			this.textBoxFluidicPre1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxFluidic1
			// 
			this.comboBoxFluidic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFluidic1.FormattingEnabled = true;
			this.comboBoxFluidic1.Location = new System.Drawing.Point(49, 10);
			this.comboBoxFluidic1.Name = "comboBoxFluidic1";
			this.comboBoxFluidic1.Size = new System.Drawing.Size(200, 21);
			this.comboBoxFluidic1.TabIndex = 1;
			this.comboBoxFluidic1.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// tabPageElectric
			// 
			this.tabPageElectric.Controls.Add(this.checkBoxElectricAuto);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPost4);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPre4);
			this.tabPageElectric.Controls.Add(this.comboBoxElectric4);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPost3);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPre3);
			this.tabPageElectric.Controls.Add(this.comboBoxElectric3);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPost2);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPre2);
			this.tabPageElectric.Controls.Add(this.comboBoxElectric2);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPost1);
			this.tabPageElectric.Controls.Add(this.textBoxElectricPre1);
			this.tabPageElectric.Controls.Add(this.comboBoxElectric1);
			this.tabPageElectric.Location = new System.Drawing.Point(4, 22);
			this.tabPageElectric.Name = "tabPageElectric";
			this.tabPageElectric.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageElectric.Size = new System.Drawing.Size(298, 141);
			this.tabPageElectric.TabIndex = 1;
			this.tabPageElectric.Text = "~TabElectric";
			this.tabPageElectric.UseVisualStyleBackColor = true;
			// 
			// checkBoxElectricAuto
			// 
			this.checkBoxElectricAuto.AutoSize = true;
			this.checkBoxElectricAuto.Location = new System.Drawing.Point(6, 118);
			this.checkBoxElectricAuto.Name = "checkBoxElectricAuto";
			this.checkBoxElectricAuto.Size = new System.Drawing.Size(234, 17);
			this.checkBoxElectricAuto.TabIndex = 24;
			this.checkBoxElectricAuto.Text = "~OptionViewFrameDesignationAutomatically";
			this.checkBoxElectricAuto.UseVisualStyleBackColor = true;
			// 
			// textBoxElectricPost4
			// 
			this.textBoxElectricPost4.Location = new System.Drawing.Point(255, 91);
			this.textBoxElectricPost4.Name = "textBoxElectricPost4";
			this.textBoxElectricPost4.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPost4.TabIndex = 23;
			this.textBoxElectricPost4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxElectricPre4
			// 
			this.textBoxElectricPre4.Location = new System.Drawing.Point(6, 91);
			this.textBoxElectricPre4.Name = "textBoxElectricPre4";
			this.textBoxElectricPre4.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPre4.TabIndex = 21;
			this.textBoxElectricPre4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxElectric4
			// 
			this.comboBoxElectric4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxElectric4.FormattingEnabled = true;
			this.comboBoxElectric4.Location = new System.Drawing.Point(49, 91);
			this.comboBoxElectric4.Name = "comboBoxElectric4";
			this.comboBoxElectric4.Size = new System.Drawing.Size(200, 21);
			this.comboBoxElectric4.TabIndex = 22;
			this.comboBoxElectric4.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxElectricPost3
			// 
			this.textBoxElectricPost3.Location = new System.Drawing.Point(255, 64);
			this.textBoxElectricPost3.Name = "textBoxElectricPost3";
			this.textBoxElectricPost3.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPost3.TabIndex = 20;
			this.textBoxElectricPost3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxElectricPre3
			// 
			this.textBoxElectricPre3.Location = new System.Drawing.Point(6, 64);
			this.textBoxElectricPre3.Name = "textBoxElectricPre3";
			this.textBoxElectricPre3.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPre3.TabIndex = 18;
			this.textBoxElectricPre3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxElectric3
			// 
			this.comboBoxElectric3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxElectric3.FormattingEnabled = true;
			this.comboBoxElectric3.Location = new System.Drawing.Point(49, 64);
			this.comboBoxElectric3.Name = "comboBoxElectric3";
			this.comboBoxElectric3.Size = new System.Drawing.Size(200, 21);
			this.comboBoxElectric3.TabIndex = 19;
			this.comboBoxElectric3.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxElectricPost2
			// 
			this.textBoxElectricPost2.Location = new System.Drawing.Point(255, 37);
			this.textBoxElectricPost2.Name = "textBoxElectricPost2";
			this.textBoxElectricPost2.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPost2.TabIndex = 17;
			this.textBoxElectricPost2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxElectricPre2
			// 
			this.textBoxElectricPre2.Location = new System.Drawing.Point(6, 37);
			this.textBoxElectricPre2.Name = "textBoxElectricPre2";
			this.textBoxElectricPre2.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPre2.TabIndex = 15;
			this.textBoxElectricPre2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxElectric2
			// 
			this.comboBoxElectric2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxElectric2.FormattingEnabled = true;
			this.comboBoxElectric2.Location = new System.Drawing.Point(49, 37);
			this.comboBoxElectric2.Name = "comboBoxElectric2";
			this.comboBoxElectric2.Size = new System.Drawing.Size(200, 21);
			this.comboBoxElectric2.TabIndex = 16;
			this.comboBoxElectric2.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxElectricPost1
			// 
			this.textBoxElectricPost1.Location = new System.Drawing.Point(255, 10);
			this.textBoxElectricPost1.Name = "textBoxElectricPost1";
			this.textBoxElectricPost1.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPost1.TabIndex = 14;
			this.textBoxElectricPost1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxElectricPre1
			// 
			this.textBoxElectricPre1.Location = new System.Drawing.Point(6, 10);
			this.textBoxElectricPre1.Name = "textBoxElectricPre1";
			this.textBoxElectricPre1.Size = new System.Drawing.Size(37, 20);
			this.textBoxElectricPre1.TabIndex = 12;
			this.textBoxElectricPre1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxElectric1
			// 
			this.comboBoxElectric1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxElectric1.FormattingEnabled = true;
			this.comboBoxElectric1.Location = new System.Drawing.Point(49, 10);
			this.comboBoxElectric1.Name = "comboBoxElectric1";
			this.comboBoxElectric1.Size = new System.Drawing.Size(200, 21);
			this.comboBoxElectric1.TabIndex = 13;
			this.comboBoxElectric1.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// tabPageUserDefined
			// 
			this.tabPageUserDefined.Controls.Add(this.checkBoxUserDefinedAuto);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPost4);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPre4);
			this.tabPageUserDefined.Controls.Add(this.comboBoxUserDefined4);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPost3);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPre3);
			this.tabPageUserDefined.Controls.Add(this.comboBoxUserDefined3);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPost2);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPre2);
			this.tabPageUserDefined.Controls.Add(this.comboBoxUserDefined2);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPost1);
			this.tabPageUserDefined.Controls.Add(this.textBoxUserDefinedPre1);
			this.tabPageUserDefined.Controls.Add(this.comboBoxUserDefined1);
			this.tabPageUserDefined.Location = new System.Drawing.Point(4, 22);
			this.tabPageUserDefined.Name = "tabPageUserDefined";
			this.tabPageUserDefined.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageUserDefined.Size = new System.Drawing.Size(298, 141);
			this.tabPageUserDefined.TabIndex = 2;
			this.tabPageUserDefined.Text = "~TabUserDefined";
			this.tabPageUserDefined.UseVisualStyleBackColor = true;
			// 
			// checkBoxUserDefinedAuto
			// 
			this.checkBoxUserDefinedAuto.AutoSize = true;
			this.checkBoxUserDefinedAuto.Location = new System.Drawing.Point(6, 118);
			this.checkBoxUserDefinedAuto.Name = "checkBoxUserDefinedAuto";
			this.checkBoxUserDefinedAuto.Size = new System.Drawing.Size(234, 17);
			this.checkBoxUserDefinedAuto.TabIndex = 12;
			this.checkBoxUserDefinedAuto.Text = "~OptionViewFrameDesignationAutomatically";
			this.checkBoxUserDefinedAuto.UseVisualStyleBackColor = true;
			// 
			// textBoxUserDefinedPost4
			// 
			this.textBoxUserDefinedPost4.Location = new System.Drawing.Point(255, 91);
			this.textBoxUserDefinedPost4.Name = "textBoxUserDefinedPost4";
			this.textBoxUserDefinedPost4.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPost4.TabIndex = 11;
			this.textBoxUserDefinedPost4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxUserDefinedPre4
			// 
			this.textBoxUserDefinedPre4.Location = new System.Drawing.Point(6, 91);
			this.textBoxUserDefinedPre4.Name = "textBoxUserDefinedPre4";
			this.textBoxUserDefinedPre4.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPre4.TabIndex = 9;
			this.textBoxUserDefinedPre4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxUserDefined4
			// 
			this.comboBoxUserDefined4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUserDefined4.FormattingEnabled = true;
			this.comboBoxUserDefined4.Location = new System.Drawing.Point(49, 91);
			this.comboBoxUserDefined4.Name = "comboBoxUserDefined4";
			this.comboBoxUserDefined4.Size = new System.Drawing.Size(200, 21);
			this.comboBoxUserDefined4.TabIndex = 10;
			this.comboBoxUserDefined4.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxUserDefinedPost3
			// 
			this.textBoxUserDefinedPost3.Location = new System.Drawing.Point(255, 64);
			this.textBoxUserDefinedPost3.Name = "textBoxUserDefinedPost3";
			this.textBoxUserDefinedPost3.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPost3.TabIndex = 8;
			this.textBoxUserDefinedPost3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxUserDefinedPre3
			// 
			this.textBoxUserDefinedPre3.Location = new System.Drawing.Point(6, 64);
			this.textBoxUserDefinedPre3.Name = "textBoxUserDefinedPre3";
			this.textBoxUserDefinedPre3.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPre3.TabIndex = 6;
			this.textBoxUserDefinedPre3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxUserDefined3
			// 
			this.comboBoxUserDefined3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUserDefined3.FormattingEnabled = true;
			this.comboBoxUserDefined3.Location = new System.Drawing.Point(49, 64);
			this.comboBoxUserDefined3.Name = "comboBoxUserDefined3";
			this.comboBoxUserDefined3.Size = new System.Drawing.Size(200, 21);
			this.comboBoxUserDefined3.TabIndex = 7;
			this.comboBoxUserDefined3.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxUserDefinedPost2
			// 
			this.textBoxUserDefinedPost2.Location = new System.Drawing.Point(255, 37);
			this.textBoxUserDefinedPost2.Name = "textBoxUserDefinedPost2";
			this.textBoxUserDefinedPost2.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPost2.TabIndex = 5;
			this.textBoxUserDefinedPost2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxUserDefinedPre2
			// 
			this.textBoxUserDefinedPre2.Location = new System.Drawing.Point(6, 37);
			this.textBoxUserDefinedPre2.Name = "textBoxUserDefinedPre2";
			this.textBoxUserDefinedPre2.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPre2.TabIndex = 3;
			this.textBoxUserDefinedPre2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxUserDefined2
			// 
			this.comboBoxUserDefined2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUserDefined2.FormattingEnabled = true;
			this.comboBoxUserDefined2.Location = new System.Drawing.Point(49, 37);
			this.comboBoxUserDefined2.Name = "comboBoxUserDefined2";
			this.comboBoxUserDefined2.Size = new System.Drawing.Size(200, 21);
			this.comboBoxUserDefined2.TabIndex = 4;
			this.comboBoxUserDefined2.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// textBoxUserDefinedPost1
			// 
			this.textBoxUserDefinedPost1.Location = new System.Drawing.Point(255, 10);
			this.textBoxUserDefinedPost1.Name = "textBoxUserDefinedPost1";
			this.textBoxUserDefinedPost1.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPost1.TabIndex = 2;
			this.textBoxUserDefinedPost1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// textBoxUserDefinedPre1
			// 
			this.textBoxUserDefinedPre1.Location = new System.Drawing.Point(6, 10);
			this.textBoxUserDefinedPre1.Name = "textBoxUserDefinedPre1";
			this.textBoxUserDefinedPre1.Size = new System.Drawing.Size(37, 20);
			this.textBoxUserDefinedPre1.TabIndex = 0;
			this.textBoxUserDefinedPre1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
			// 
			// comboBoxUserDefined1
			// 
			this.comboBoxUserDefined1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUserDefined1.FormattingEnabled = true;
			this.comboBoxUserDefined1.Location = new System.Drawing.Point(49, 10);
			this.comboBoxUserDefined1.Name = "comboBoxUserDefined1";
			this.comboBoxUserDefined1.Size = new System.Drawing.Size(200, 21);
			this.comboBoxUserDefined1.TabIndex = 1;
			this.comboBoxUserDefined1.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// buttonReset
			// 
			this.buttonReset.Location = new System.Drawing.Point(198, 167);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(111, 23);
			this.buttonReset.TabIndex = 6;
			this.buttonReset.Text = "~ButtonReset";
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.ResetButton_Click);
			// 
			// textBoxSample
			// 
			this.textBoxSample.Location = new System.Drawing.Point(91, 169);
			this.textBoxSample.Name = "textBoxSample";
			this.textBoxSample.ReadOnly = true;
			this.textBoxSample.Size = new System.Drawing.Size(101, 20);
			this.textBoxSample.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 172);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "~LabelExample";
			// 
			// checkBoxFreeInputAuto
			// 
			this.checkBoxFreeInputAuto.AutoSize = true;
			this.checkBoxFreeInputAuto.Location = new System.Drawing.Point(8, 195);
			this.checkBoxFreeInputAuto.Name = "checkBoxFreeInputAuto";
			this.checkBoxFreeInputAuto.Size = new System.Drawing.Size(271, 17);
			this.checkBoxFreeInputAuto.TabIndex = 13;
			this.checkBoxFreeInputAuto.Text = "~OptionFrameDesignationForFreeInputAutomatically";
			this.checkBoxFreeInputAuto.UseVisualStyleBackColor = true;
			// 
			// checkBoxNumberBeforeComponent
			// 
			this.checkBoxNumberBeforeComponent.AutoSize = true;
			this.checkBoxNumberBeforeComponent.Location = new System.Drawing.Point(8, 218);
			this.checkBoxNumberBeforeComponent.Name = "checkBoxAutoEnumerateLinesByComponents";
			this.checkBoxNumberBeforeComponent.Size = new System.Drawing.Size(186, 17);
			this.checkBoxNumberBeforeComponent.TabIndex = 14;
			this.checkBoxNumberBeforeComponent.Text = "~OptionNumberBeforeComponent";
			this.checkBoxNumberBeforeComponent.UseVisualStyleBackColor = true;
			// 
			// DesignationFormatControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxNumberBeforeComponent);
			this.Controls.Add(this.checkBoxFreeInputAuto);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxSample);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.buttonReset);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "DesignationFormatControl";
			this.Size = new System.Drawing.Size(311, 240);
			this.tabControl.ResumeLayout(false);
			this.tabPageFluidics.ResumeLayout(false);
			this.tabPageFluidics.PerformLayout();
			this.tabPageElectric.ResumeLayout(false);
			this.tabPageElectric.PerformLayout();
			this.tabPageUserDefined.ResumeLayout(false);
			this.tabPageUserDefined.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Row controls are numbered 1 to 4 in the same slot order that ParseFormat fills and
		/// BuildFormat writes.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageFluidics;
		private System.Windows.Forms.TabPage tabPageElectric;
		private System.Windows.Forms.TextBox textBoxElectricPost4;
		private System.Windows.Forms.TextBox textBoxElectricPre4;
		private System.Windows.Forms.ComboBox comboBoxElectric4;
		private System.Windows.Forms.TextBox textBoxElectricPost3;
		private System.Windows.Forms.TextBox textBoxElectricPre3;
		private System.Windows.Forms.ComboBox comboBoxElectric3;
		private System.Windows.Forms.TextBox textBoxElectricPost2;
		private System.Windows.Forms.TextBox textBoxElectricPre2;
		private System.Windows.Forms.ComboBox comboBoxElectric2;
		private System.Windows.Forms.TextBox textBoxElectricPost1;
		private System.Windows.Forms.TextBox textBoxElectricPre1;
		private System.Windows.Forms.ComboBox comboBoxElectric1;
		private System.Windows.Forms.TabPage tabPageUserDefined;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.TextBox textBoxSample;
		private System.Windows.Forms.TextBox textBoxFluidicPost4;
		private System.Windows.Forms.TextBox textBoxFluidicPre4;
		private System.Windows.Forms.ComboBox comboBoxFluidic4;
		private System.Windows.Forms.TextBox textBoxFluidicPost3;
		private System.Windows.Forms.TextBox textBoxFluidicPre3;
		private System.Windows.Forms.ComboBox comboBoxFluidic3;
		private System.Windows.Forms.TextBox textBoxFluidicPost2;
		private System.Windows.Forms.TextBox textBoxFluidicPre2;
		private System.Windows.Forms.ComboBox comboBoxFluidic2;
		private System.Windows.Forms.TextBox textBoxFluidicPost1;
		private System.Windows.Forms.TextBox textBoxFluidicPre1;
		private System.Windows.Forms.ComboBox comboBoxFluidic1;
		private System.Windows.Forms.TextBox textBoxUserDefinedPost4;
		private System.Windows.Forms.TextBox textBoxUserDefinedPre4;
		private System.Windows.Forms.ComboBox comboBoxUserDefined4;
		private System.Windows.Forms.TextBox textBoxUserDefinedPost3;
		private System.Windows.Forms.TextBox textBoxUserDefinedPre3;
		private System.Windows.Forms.ComboBox comboBoxUserDefined3;
		private System.Windows.Forms.TextBox textBoxUserDefinedPost2;
		private System.Windows.Forms.TextBox textBoxUserDefinedPre2;
		private System.Windows.Forms.ComboBox comboBoxUserDefined2;
		private System.Windows.Forms.TextBox textBoxUserDefinedPost1;
		private System.Windows.Forms.TextBox textBoxUserDefinedPre1;
		private System.Windows.Forms.ComboBox comboBoxUserDefined1;
		private System.Windows.Forms.CheckBox checkBoxFluidicAuto;
		private System.Windows.Forms.CheckBox checkBoxElectricAuto;
		private System.Windows.Forms.CheckBox checkBoxUserDefinedAuto;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxFreeInputAuto;
		private System.Windows.Forms.CheckBox checkBoxNumberBeforeComponent;
		#endregion
	}
}
