/*
 * Edits a designation format as up to four bracketed segments per tab, on three tabs. Each row
 * holds a prefix box, a placeholder combo and a postfix box, and the control shows a live preview.
 * SetDesignationFormat and buttonReset_Click parse stored strings into the rows through
 * SetTabFields and match_str. fluid, electric and CommonFormat rebuild strings from the rows
 * through GetFormatFD. Every text or combo change and every tab switch calls UpdateExample, which
 * formats the current tab's string with the sample values held in the fd to cn fields. Once
 * SetDesignationFormat removes the fluid and electric tabs, common_format_only makes both
 * per-domain getters answer with the user-defined tab's values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using GalriVia;
using GalriVia.SydaRo;

namespace DsgnCtrl
{
    public class FrameDesignation : UserControl
    {
        /// <summary>
        /// Combo entry pairing a label, passed through SharedResources.TransProg, with the
        /// placeholder token that goes into the format string; ToString supplies the label the
        /// combo displays.
        /// </summary>
        private class FormatItem
        {
            public string text, var;
            public FormatItem(string t, string v)
            {
                text = SharedResources.TransProg(t);
                var = v;
            }
            public override string ToString()
            {
                return text;
            }
        }

        /// <summary>
        /// Sample values used only for the preview in Format. SetExampleValues can replace fd, cmp,
        /// h1, cp and cn_id, while v and cn keep these initial values.
        /// </summary>
        string fd = "1";
        string cmp = "2";
        string h1 = "K3";
        string v = "6";
        string cp = "2";
        string cn_id = "4";
        string cn = "7\tA";
        /// <summary>
        /// Set to true by SetDesignationFormat when the fluid and electric tabs are removed;
        /// nothing in this class sets it back to false.
        /// </summary>
        bool common_format_only = false;

        /// <summary>
        /// Write-only; the constructor hides the button, so it stays hidden until a caller sets
        /// this to true.
        /// </summary>
        public bool ShowResetButton { set { buttonReset.Visible = value; } }

        public FrameDesignation()
            : base()
        {
            InitializeComponent();

            // One shared array fills all twelve combos, so every combo holds the same six
            // FormatItem instances in the same order. Index 0 is the entry with an empty token,
            // and ClearTabFields and SetTabFields select it to mean "no placeholder".
            FormatItem[] a = { new FormatItem("", ""),
							new FormatItem("~TitleInstallation", "%IN%"),
							new FormatItem("~TitleLocation", "%LC%"),
							new FormatItem("~TitleComponent", "%CM%"),
							new FormatItem("~TitleCircuit", "%CT%"),
							new FormatItem("~TitleConnector", "%CN%") };
            comboBoxFluid1.Items.AddRange(a);
            comboBoxFluid2.Items.AddRange(a);
            comboBoxFluid3.Items.AddRange(a);
            comboBoxFluid4.Items.AddRange(a);

            comboBoxElectric1.Items.AddRange(a);
            comboBoxElectric2.Items.AddRange(a);
            comboBoxElectric3.Items.AddRange(a);
            comboBoxElectric4.Items.AddRange(a);

            comboBoxUser1.Items.AddRange(a);
            comboBoxUser2.Items.AddRange(a);
            comboBoxUser3.Items.AddRange(a);
            comboBoxUser4.Items.AddRange(a);

            buttonReset.Visible = false;
        }

        /// <summary>
        /// A null argument keeps the current sample, so callers can update only some of them. v_id
        /// is stored in h1 and h_id in cp. The method ends by refreshing the preview.
        /// </summary>
        public void SetExampleValues(string fluid_cmp, string electric_cmp, string v_id, string h_id, string _cn_id)
        {
            if (fluid_cmp != null)
                fd = fluid_cmp;
            if (electric_cmp != null)
                cmp = electric_cmp;
            if (v_id != null)
                h1 = v_id;
            if (h_id != null)
                cp = h_id;
            if (_cn_id != null)
                cn_id = _cn_id;
            UpdateExample();
        }

        /// <summary>
        /// Linear, case-sensitive search for the first item whose token equals var. It returns null
        /// for an unknown token; assigning null to SelectedItem clears the selection, and
        /// GetFormatFD then skips that row.
        /// </summary>
        private FormatItem GetFormatItem(ComboBox cb, string var)
        {
            foreach (var item in cb.Items)
            {
                var i = (FormatItem)item;
                if (i.var == var)
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// Copies one parsed segment into a row. If m did not succeed, every group Value is empty,
        /// so the row gets blank boxes and the empty-token item is selected.
        /// </summary>
        private void SetFormatRow(TextBox pre, ComboBox cb, TextBox post,
            Match m)
        {
            pre.Text = m.Groups["pre"].Value;
            cb.SelectedItem = GetFormatItem(cb, m.Groups["id"].Value);
            post.Text = m.Groups["post"].Value;
        }


        /// <summary>
        /// Inverse of GetFormatFD. Null leaves the rows untouched. Otherwise all four rows are
        /// blanked first, so a string with fewer segments leaves no old rows behind. Each
        /// assignment raises a change event, so one call recomputes the preview many times.
        /// </summary>
        private void SetTabFields(string format_designation,
            TextBox pre1, ComboBox cb1, TextBox post1,
            TextBox pre2, ComboBox cb2, TextBox post2,
            TextBox pre3, ComboBox cb3, TextBox post3,
            TextBox pre4, ComboBox cb4, TextBox post4)
        {
            if (format_designation != null)
            {
                pre1.Text = pre2.Text = pre3.Text = pre4.Text = "";
                post1.Text = post2.Text = post3.Text = post4.Text = "";
                cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = 0;

                {
                    int i = 0;
                    // Each bracket pair without inner brackets is one segment, counted in order,
                    // and segments after the fourth are ignored. Example: "[A%CM%-][%CT%]" gives
                    // row 1 prefix "A", token %CM%, postfix "-". Row 2 gets %CT% with empty boxes,
                    // and rows 3 and 4 stay blank.
                    foreach (var nextMatch in Regex.Matches(format_designation,
                            @"\[[^\[\]]*?\]"))
                    {
                        // Re-matching with match_str splits the segment into its parts. A segment
                        // with no %..% token fails here but still uses up a row, which
                        // SetFormatRow leaves blank.
                        var m = Regex.Match(((Match)nextMatch).Value,
                            match_str);
                        i++;
                        if (i == 1)
                        {
                            SetFormatRow(pre1, cb1, post1,
                                m);
                        }
                        else if (i == 2)
                        {
                            SetFormatRow(pre2, cb2, post2,
                                m);
                        }
                        else if (i == 3)
                        {
                            SetFormatRow(pre3, cb3, post3,
                                m);
                        }
                        else if (i == 4)
                        {
                            SetFormatRow(pre4, cb4, post4,
                                m);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds SetTabFields to one tab's twelve controls; the two methods below do the same for
        /// the other tabs, and each null check repeats the one inside SetTabFields.
        /// </summary>
        private void SetFluidTabFields(string fluid_format)
        {
            if (fluid_format != null)
            {
                SetTabFields(fluid_format,
                    textBoxFluidPre1, comboBoxFluid1, textBoxFluidPost1,
                    textBoxFluidPre2, comboBoxFluid2, textBoxFluidPost2,
                    textBoxFluidPre3, comboBoxFluid3, textBoxFluidPost3,
                    textBoxFluidPre4, comboBoxFluid4, textBoxFluidPost4);
            }
        }
        private void SetElectricTabFields(string electric_format)
        {
            if (electric_format != null)
            {
                SetTabFields(electric_format,
                    textBoxElectricPre1, comboBoxElectric1, textBoxElectricPost1,
                    textBoxElectricPre2, comboBoxElectric2, textBoxElectricPost2,
                    textBoxElectricPre3, comboBoxElectric3, textBoxElectricPost3,
                    textBoxElectricPre4, comboBoxElectric4, textBoxElectricPost4);
            }
        }
        private void SetUserDefnTabFields(string format_designation_user_defined)
        {
            if (format_designation_user_defined != null)
            {
                SetTabFields(format_designation_user_defined,
                    textBoxUserPre1, comboBoxUser1, textBoxUserPost1,
                    textBoxUserPre2, comboBoxUser2, textBoxUserPost2,
                    textBoxUserPre3, comboBoxUser3, textBoxUserPost3,
                    textBoxUserPre4, comboBoxUser4, textBoxUserPost4);
            }
        }

        /// <summary>
        /// Loads all three tabs and the option boxes from one object. A null per-tab string leaves
        /// that tab as it was. checkBoxNumberBeforeComponent is hidden whenever an object is given,
        /// but its value is still loaded and readable through NumberBeforeComponent.
        /// </summary>
        public void SetDesignationFormat(DesignationFormat designation_format, bool hide_if_common)
        {
            if (designation_format != null)
            {
                SetFluidTabFields(designation_format.fluidic);
                SetElectricTabFields(designation_format.electric);
                SetUserDefnTabFields(designation_format._f3456_);
                checkBoxFluidAutoDetect.Checked = designation_format._f404_;
                checkBoxElectricAutoDetect.Checked = designation_format._f405_;
                checkBoxUserAutoDetect.Checked = designation_format._f1b16_;
                checkBoxFreeInputIncrement.Checked = designation_format._f1b17_;
                checkBoxNumberBeforeComponent.Checked = designation_format._f2589_;
                checkBoxNumberBeforeComponent.Visible = false;

            }
            // When hide_if_common and _f3459_ are both set, the two tabs are removed and nothing
            // here adds them back. common_format_only then routes fluid(), electric() and both
            // auto-detect getters to the user-defined tab.
            if (hide_if_common && designation_format != null && designation_format._f3459_)
            {
                tabControl.TabPages.Remove(tabPageFluid);
                tabControl.TabPages.Remove(tabPageElectric);
                common_format_only = true;
            }
        }

        /// <summary>
        /// Same reset as the first step of SetTabFields; index 0 is the empty-token entry added in
        /// the constructor.
        /// </summary>
        private void ClearTabFields(TextBox pre1, ComboBox cb1, TextBox post1,
            TextBox pre2, ComboBox cb2, TextBox post2,
            TextBox pre3, ComboBox cb3, TextBox post3,
            TextBox pre4, ComboBox cb4, TextBox post4)
        {
            pre1.Text = pre2.Text = pre3.Text = pre4.Text = "";
            post1.Text = post2.Text = post3.Text = post4.Text = "";
            cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = 0;
        }

        /// <summary>
        /// Blanks all three tabs, removed ones included; check boxes are left as they are.
        /// </summary>
        public void ClearFields()
        {
            ClearTabFields(textBoxFluidPre1, comboBoxFluid1, textBoxFluidPost1,
                textBoxFluidPre2, comboBoxFluid2, textBoxFluidPost2,
                textBoxFluidPre3, comboBoxFluid3, textBoxFluidPost3,
                textBoxFluidPre4, comboBoxFluid4, textBoxFluidPost4);
            ClearTabFields(textBoxElectricPre1, comboBoxElectric1, textBoxElectricPost1,
                textBoxElectricPre2, comboBoxElectric2, textBoxElectricPost2,
                textBoxElectricPre3, comboBoxElectric3, textBoxElectricPost3,
                textBoxElectricPre4, comboBoxElectric4, textBoxElectricPost4);
            ClearTabFields(textBoxUserPre1, comboBoxUser1, textBoxUserPost1,
                textBoxUserPre2, comboBoxUser2, textBoxUserPost2,
                textBoxUserPre3, comboBoxUser3, textBoxUserPost3,
                textBoxUserPre4, comboBoxUser4, textBoxUserPost4);
        }

        /// <summary>
        /// In common mode the value comes from the user-defined tab's check box, because this tab's
        /// own box may sit on a removed page. The setter still writes the own box.
        /// </summary>
        public bool fluid_frame_designation_increment_auto_detect
        {
            get { return common_format_only ? fd_increment_0 : checkBoxFluidAutoDetect.Checked; }
            set { checkBoxFluidAutoDetect.Checked = value; }
        }
        public bool electric_frame_designation_increment_auto_detect
        {
            get { return common_format_only ? fd_increment_0 : checkBoxElectricAutoDetect.Checked; }
            set { checkBoxElectricAutoDetect.Checked = value; }
        }
        /// <summary>
        /// fd_increment_0 reads and writes checkBoxUserAutoDetect, and cmp_increment_0 reads and
        /// writes checkBoxFreeInputIncrement.
        /// </summary>
        public bool fd_increment_0 { get { return checkBoxUserAutoDetect.Checked; } set { checkBoxUserAutoDetect.Checked = value; } }
        public bool cmp_increment_0 { get { return checkBoxFreeInputIncrement.Checked; } set { checkBoxFreeInputIncrement.Checked = value; } }
        public bool NumberBeforeComponent { get { return checkBoxNumberBeforeComponent.Checked; } set { checkBoxNumberBeforeComponent.Checked = value; } }

        /// <summary>
        /// Emits one "[prefix token postfix]" segment per row, in row order, skipping any row whose
        /// combo shows no text. Example: row 1 ("A", %CM%, "-"), an unselected row 2 and row 3
        /// (%CT%) give "[A%CM%-][%CT%]", so gaps close up and reparsing puts %CT% into row 2. The
        /// local fd hides the sample field of the same name.
        /// </summary>
        public string GetFormatFD(TextBox pre1, ComboBox cb1, TextBox post1,
            TextBox pre2, ComboBox cb2, TextBox post2,
            TextBox pre3, ComboBox cb3, TextBox post3,
            TextBox pre4, ComboBox cb4, TextBox post4)
        {
            string fd = "";
            if (cb1.Text.Length > 0)
                fd = fd + "[" + pre1.Text + ((FormatItem)cb1.SelectedItem).var + post1.Text + "]";
            if (cb2.Text.Length > 0)
                fd = fd + "[" + pre2.Text + ((FormatItem)cb2.SelectedItem).var + post2.Text + "]";
            if (cb3.Text.Length > 0)
                fd = fd + "[" + pre3.Text + ((FormatItem)cb3.SelectedItem).var + post3.Text + "]";
            if (cb4.Text.Length > 0)
                fd = fd + "[" + pre4.Text + ((FormatItem)cb4.SelectedItem).var + post4.Text + "]";
            return fd;
        }
        /// <summary>
        /// In common mode this returns the user-defined tab's format instead of this tab's rows;
        /// electric below does the same.
        /// </summary>
        public string fluid()
        {
            return common_format_only ? CommonFormat() :
                GetFormatFD(textBoxFluidPre1, comboBoxFluid1, textBoxFluidPost1,
                textBoxFluidPre2, comboBoxFluid2, textBoxFluidPost2,
                textBoxFluidPre3, comboBoxFluid3, textBoxFluidPost3,
                textBoxFluidPre4, comboBoxFluid4, textBoxFluidPost4
            );
        }
        public string electric()
        {
            return common_format_only ? CommonFormat() :
                GetFormatFD(textBoxElectricPre1, comboBoxElectric1, textBoxElectricPost1,
                textBoxElectricPre2, comboBoxElectric2, textBoxElectricPost2,
                textBoxElectricPre3, comboBoxElectric3, textBoxElectricPost3,
                textBoxElectricPre4, comboBoxElectric4, textBoxElectricPost4
            );
        }
        /// <summary>
        /// Format of the user-defined tab, used by UpdateExample and isValid, and by fluid and
        /// electric in common mode.
        /// </summary>
        public string CommonFormat()
        {
            return GetFormatFD(textBoxUserPre1, comboBoxUser1, textBoxUserPost1,
                textBoxUserPre2, comboBoxUser2, textBoxUserPost2,
                textBoxUserPre3, comboBoxUser3, textBoxUserPost3,
                textBoxUserPre4, comboBoxUser4, textBoxUserPost4);
        }

        /// <summary>
        /// One segment: "[", a lazy prefix, a token of exactly two characters between percent
        /// signs, a lazy postfix, then "]". Neither the prefix nor the postfix may contain
        /// brackets.
        /// </summary>
        internal const string match_str = @"\[(?<pre>[^\[\]]*?)(?<id>%..%)(?<post>[^\[\]]*?)\]";


        /// <summary>
        /// Passes the format together with the sample fields to DetailedDesignation._f3955_; its
        /// result is used only as preview text.
        /// </summary>
        private string Format(string str)
        {
            str = DetailedDesignation._f3955_(str, fd, cmp, null, null, "\0", h1, "\0", cp, cn_id, v, cn);
            return str;
        }

        /// <summary>
        /// The preview follows the visible tab; if no known tab is selected, the empty string is
        /// formatted.
        /// </summary>
        private void UpdateExample()
        {
            string f = string.Empty;
            if (tabControl.SelectedTab == tabPageFluid)
                f = fluid();
            else if (tabControl.SelectedTab == tabPageElectric)
                f = electric();
            else if (tabControl.SelectedTab == tabPageUserDefined)
                f = CommonFormat();

            textBoxExample.Text = Format(f);
        }

        /// <summary>
        /// Only the selected tab's rows return to the FTConst defaults. All check boxes are reset
        /// whichever tab is shown, and the hidden number box is cleared.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tabPageFluid)
                SetFluidTabFields(FTConst._f3f7a_);
            else if (tabControl.SelectedTab == tabPageElectric)
                SetElectricTabFields(FTConst._f3f79_);
            else if (tabControl.SelectedTab == tabPageUserDefined)
                SetUserDefnTabFields(FTConst._f3f7b_);

            checkBoxFluidAutoDetect.Checked = FTConst._f3f7c_;
            checkBoxElectricAutoDetect.Checked = FTConst._f3f7d_;
            checkBoxUserAutoDetect.Checked = FTConst._f3f7e_;
            checkBoxFreeInputIncrement.Checked = FTConst._f3f7f_;
            checkBoxNumberBeforeComponent.Checked = false;
        }

        /// <summary>
        /// True only if DesignationFormat._f3457_ accepts all three strings, checked in order and
        /// stopping at the first rejection. In common mode all three calls receive the same
        /// CommonFormat result.
        /// </summary>
        public bool isValid
        {
            get
            {
                if (!DesignationFormat._f3457_(fluid()))
                    return false;
                if (!DesignationFormat._f3457_(electric()))
                    return false;
                if (!DesignationFormat._f3457_(CommonFormat()))
                    return false;
                return true;
            }
        }


        /// <summary>
        /// All twelve combos share this handler and all twenty-four row text boxes share the next
        /// one, so any edit refreshes the preview.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        /// <summary>
        /// Switching tabs changes which format UpdateExample previews.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls: each tab has four rows of prefix box, combo and postfix box
        /// plus an auto-detect check box.
        /// </summary>
        private TabControl tabControl;
        private TabPage tabPageFluid;
        private TabPage tabPageElectric;
        private TextBox textBoxElectricPost4;
        private TextBox textBoxElectricPre4;
        private ComboBox comboBoxElectric4;
        private TextBox textBoxElectricPost3;
        private TextBox textBoxElectricPre3;
        private ComboBox comboBoxElectric3;
        private TextBox textBoxElectricPost2;
        private TextBox textBoxElectricPre2;
        private ComboBox comboBoxElectric2;
        private TextBox textBoxElectricPost1;
        private TextBox textBoxElectricPre1;
        private ComboBox comboBoxElectric1;
        private TabPage tabPageUserDefined;
        private Button buttonReset;
        private TextBox textBoxExample;
        private TextBox textBoxFluidPost4;
        private TextBox textBoxFluidPre4;
        private ComboBox comboBoxFluid4;
        private TextBox textBoxFluidPost3;
        private TextBox textBoxFluidPre3;
        private ComboBox comboBoxFluid3;
        private TextBox textBoxFluidPost2;
        private TextBox textBoxFluidPre2;
        private ComboBox comboBoxFluid2;
        private TextBox textBoxFluidPost1;
        private TextBox textBoxFluidPre1;
        private ComboBox comboBoxFluid1;
        private TextBox textBoxUserPost4;
        private TextBox textBoxUserPre4;
        private ComboBox comboBoxUser4;
        private TextBox textBoxUserPost3;
        private TextBox textBoxUserPre3;
        private ComboBox comboBoxUser3;
        private TextBox textBoxUserPost2;
        private TextBox textBoxUserPre2;
        private ComboBox comboBoxUser2;
        private TextBox textBoxUserPost1;
        private TextBox textBoxUserPre1;
        private ComboBox comboBoxUser1;
        private CheckBox checkBoxFluidAutoDetect;
        private CheckBox checkBoxElectricAutoDetect;
        private CheckBox checkBoxUserAutoDetect;
        private Label label1;
        private CheckBox checkBoxFreeInputIncrement;
        private CheckBox checkBoxNumberBeforeComponent;

        /// <summary>
        /// Disposes the designer container, if one exists, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and subscribes the change handlers, with layout
        /// suspended during setup and resumed at the end. The "~"-prefixed texts are assigned as
        /// written; unlike the combo labels, this class does not pass them through
        /// SharedResources.TransProg. All combos use DropDownList, so their Text is either a
        /// selected item's label or empty.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new TabControl();
            tabPageFluid = new TabPage();
            checkBoxFluidAutoDetect = new CheckBox();
            textBoxFluidPost4 = new TextBox();
            textBoxFluidPre4 = new TextBox();
            comboBoxFluid4 = new ComboBox();
            textBoxFluidPost3 = new TextBox();
            textBoxFluidPre3 = new TextBox();
            comboBoxFluid3 = new ComboBox();
            textBoxFluidPost2 = new TextBox();
            textBoxFluidPre2 = new TextBox();
            comboBoxFluid2 = new ComboBox();
            textBoxFluidPost1 = new TextBox();
            textBoxFluidPre1 = new TextBox();
            comboBoxFluid1 = new ComboBox();
            tabPageElectric = new TabPage();
            checkBoxElectricAutoDetect = new CheckBox();
            textBoxElectricPost4 = new TextBox();
            textBoxElectricPre4 = new TextBox();
            comboBoxElectric4 = new ComboBox();
            textBoxElectricPost3 = new TextBox();
            textBoxElectricPre3 = new TextBox();
            comboBoxElectric3 = new ComboBox();
            textBoxElectricPost2 = new TextBox();
            textBoxElectricPre2 = new TextBox();
            comboBoxElectric2 = new ComboBox();
            textBoxElectricPost1 = new TextBox();
            textBoxElectricPre1 = new TextBox();
            comboBoxElectric1 = new ComboBox();
            tabPageUserDefined = new TabPage();
            checkBoxUserAutoDetect = new CheckBox();
            textBoxUserPost4 = new TextBox();
            textBoxUserPre4 = new TextBox();
            comboBoxUser4 = new ComboBox();
            textBoxUserPost3 = new TextBox();
            textBoxUserPre3 = new TextBox();
            comboBoxUser3 = new ComboBox();
            textBoxUserPost2 = new TextBox();
            textBoxUserPre2 = new TextBox();
            comboBoxUser2 = new ComboBox();
            textBoxUserPost1 = new TextBox();
            textBoxUserPre1 = new TextBox();
            comboBoxUser1 = new ComboBox();
            buttonReset = new Button();
            textBoxExample = new TextBox();
            label1 = new Label();
            checkBoxFreeInputIncrement = new CheckBox();
            checkBoxNumberBeforeComponent = new CheckBox();
            tabControl.SuspendLayout();
            tabPageFluid.SuspendLayout();
            tabPageElectric.SuspendLayout();
            tabPageUserDefined.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabPageFluid);
            tabControl.Controls.Add(tabPageElectric);
            tabControl.Controls.Add(tabPageUserDefined);
            tabControl.Location = new Point(3, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(306, 167);
            tabControl.TabIndex = 4;
            tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
            // 
            // tabPageFluid
            // 
            tabPageFluid.Controls.Add(checkBoxFluidAutoDetect);
            tabPageFluid.Controls.Add(textBoxFluidPost4);
            tabPageFluid.Controls.Add(textBoxFluidPre4);
            tabPageFluid.Controls.Add(comboBoxFluid4);
            tabPageFluid.Controls.Add(textBoxFluidPost3);
            tabPageFluid.Controls.Add(textBoxFluidPre3);
            tabPageFluid.Controls.Add(comboBoxFluid3);
            tabPageFluid.Controls.Add(textBoxFluidPost2);
            tabPageFluid.Controls.Add(textBoxFluidPre2);
            tabPageFluid.Controls.Add(comboBoxFluid2);
            tabPageFluid.Controls.Add(textBoxFluidPost1);
            tabPageFluid.Controls.Add(textBoxFluidPre1);
            tabPageFluid.Controls.Add(comboBoxFluid1);
            tabPageFluid.Location = new Point(4, 22);
            tabPageFluid.Name = "tabPageFluid";
            tabPageFluid.Padding = new Padding(3);
            tabPageFluid.Size = new Size(298, 141);
            tabPageFluid.TabIndex = 0;
            tabPageFluid.Text = "~TabFluidics";
            tabPageFluid.UseVisualStyleBackColor = true;
            // 
            // checkBoxFluidAutoDetect
            // 
            checkBoxFluidAutoDetect.AutoSize = true;
            checkBoxFluidAutoDetect.Location = new Point(6, 118);
            checkBoxFluidAutoDetect.Name = "checkBoxFluidAutoDetect";
            checkBoxFluidAutoDetect.Size = new Size(234, 17);
            checkBoxFluidAutoDetect.TabIndex = 12;
            checkBoxFluidAutoDetect.Text = "~OptionViewFrameDesignationAutomatically";
            checkBoxFluidAutoDetect.UseVisualStyleBackColor = true;
            // 
            // textBoxFluidPost4
            // 
            textBoxFluidPost4.Location = new Point(255, 91);
            textBoxFluidPost4.Name = "textBoxFluidPost4";
            textBoxFluidPost4.Size = new Size(37, 20);
            textBoxFluidPost4.TabIndex = 11;
            textBoxFluidPost4.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxFluidPre4
            // 
            textBoxFluidPre4.Location = new Point(6, 91);
            textBoxFluidPre4.Name = "textBoxFluidPre4";
            textBoxFluidPre4.Size = new Size(37, 20);
            textBoxFluidPre4.TabIndex = 9;
            textBoxFluidPre4.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxFluid4
            // 
            comboBoxFluid4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFluid4.FormattingEnabled = true;
            comboBoxFluid4.Location = new Point(49, 91);
            comboBoxFluid4.Name = "comboBoxFluid4";
            comboBoxFluid4.Size = new Size(200, 21);
            comboBoxFluid4.TabIndex = 10;
            comboBoxFluid4.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxFluidPost3
            // 
            textBoxFluidPost3.Location = new Point(255, 64);
            textBoxFluidPost3.Name = "textBoxFluidPost3";
            textBoxFluidPost3.Size = new Size(37, 20);
            textBoxFluidPost3.TabIndex = 8;
            textBoxFluidPost3.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxFluidPre3
            // 
            textBoxFluidPre3.Location = new Point(6, 64);
            textBoxFluidPre3.Name = "textBoxFluidPre3";
            textBoxFluidPre3.Size = new Size(37, 20);
            textBoxFluidPre3.TabIndex = 6;
            textBoxFluidPre3.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxFluid3
            // 
            comboBoxFluid3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFluid3.FormattingEnabled = true;
            comboBoxFluid3.Location = new Point(49, 64);
            comboBoxFluid3.Name = "comboBoxFluid3";
            comboBoxFluid3.Size = new Size(200, 21);
            comboBoxFluid3.TabIndex = 7;
            comboBoxFluid3.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxFluidPost2
            // 
            textBoxFluidPost2.Location = new Point(255, 37);
            textBoxFluidPost2.Name = "textBoxFluidPost2";
            textBoxFluidPost2.Size = new Size(37, 20);
            textBoxFluidPost2.TabIndex = 5;
            textBoxFluidPost2.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxFluidPre2
            // 
            textBoxFluidPre2.Location = new Point(6, 37);
            textBoxFluidPre2.Name = "textBoxFluidPre2";
            textBoxFluidPre2.Size = new Size(37, 20);
            textBoxFluidPre2.TabIndex = 3;
            textBoxFluidPre2.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxFluid2
            // 
            comboBoxFluid2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFluid2.FormattingEnabled = true;
            comboBoxFluid2.Location = new Point(49, 37);
            comboBoxFluid2.Name = "comboBoxFluid2";
            comboBoxFluid2.Size = new Size(200, 21);
            comboBoxFluid2.TabIndex = 4;
            comboBoxFluid2.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxFluidPost1
            // 
            textBoxFluidPost1.Location = new Point(255, 10);
            textBoxFluidPost1.Name = "textBoxFluidPost1";
            textBoxFluidPost1.Size = new Size(37, 20);
            textBoxFluidPost1.TabIndex = 2;
            textBoxFluidPost1.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxFluidPre1
            // 
            textBoxFluidPre1.Location = new Point(6, 10);
            textBoxFluidPre1.Name = "textBoxFluidPre1";
            textBoxFluidPre1.Size = new Size(37, 20);
            textBoxFluidPre1.TabIndex = 0;
            textBoxFluidPre1.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxFluid1
            // 
            comboBoxFluid1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFluid1.FormattingEnabled = true;
            comboBoxFluid1.Location = new Point(49, 10);
            comboBoxFluid1.Name = "comboBoxFluid1";
            comboBoxFluid1.Size = new Size(200, 21);
            comboBoxFluid1.TabIndex = 1;
            comboBoxFluid1.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // tabPageElectric
            // 
            tabPageElectric.Controls.Add(checkBoxElectricAutoDetect);
            tabPageElectric.Controls.Add(textBoxElectricPost4);
            tabPageElectric.Controls.Add(textBoxElectricPre4);
            tabPageElectric.Controls.Add(comboBoxElectric4);
            tabPageElectric.Controls.Add(textBoxElectricPost3);
            tabPageElectric.Controls.Add(textBoxElectricPre3);
            tabPageElectric.Controls.Add(comboBoxElectric3);
            tabPageElectric.Controls.Add(textBoxElectricPost2);
            tabPageElectric.Controls.Add(textBoxElectricPre2);
            tabPageElectric.Controls.Add(comboBoxElectric2);
            tabPageElectric.Controls.Add(textBoxElectricPost1);
            tabPageElectric.Controls.Add(textBoxElectricPre1);
            tabPageElectric.Controls.Add(comboBoxElectric1);
            tabPageElectric.Location = new Point(4, 22);
            tabPageElectric.Name = "tabPageElectric";
            tabPageElectric.Padding = new Padding(3);
            tabPageElectric.Size = new Size(298, 141);
            tabPageElectric.TabIndex = 1;
            tabPageElectric.Text = "~TabElectric";
            tabPageElectric.UseVisualStyleBackColor = true;
            // 
            // checkBoxElectricAutoDetect
            // 
            checkBoxElectricAutoDetect.AutoSize = true;
            checkBoxElectricAutoDetect.Location = new Point(6, 118);
            checkBoxElectricAutoDetect.Name = "checkBoxElectricAutoDetect";
            checkBoxElectricAutoDetect.Size = new Size(234, 17);
            checkBoxElectricAutoDetect.TabIndex = 24;
            checkBoxElectricAutoDetect.Text = "~OptionViewFrameDesignationAutomatically";
            checkBoxElectricAutoDetect.UseVisualStyleBackColor = true;
            // 
            // textBoxElectricPost4
            // 
            textBoxElectricPost4.Location = new Point(255, 91);
            textBoxElectricPost4.Name = "textBoxElectricPost4";
            textBoxElectricPost4.Size = new Size(37, 20);
            textBoxElectricPost4.TabIndex = 23;
            textBoxElectricPost4.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxElectricPre4
            // 
            textBoxElectricPre4.Location = new Point(6, 91);
            textBoxElectricPre4.Name = "textBoxElectricPre4";
            textBoxElectricPre4.Size = new Size(37, 20);
            textBoxElectricPre4.TabIndex = 21;
            textBoxElectricPre4.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxElectric4
            // 
            comboBoxElectric4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxElectric4.FormattingEnabled = true;
            comboBoxElectric4.Location = new Point(49, 91);
            comboBoxElectric4.Name = "comboBoxElectric4";
            comboBoxElectric4.Size = new Size(200, 21);
            comboBoxElectric4.TabIndex = 22;
            comboBoxElectric4.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxElectricPost3
            // 
            textBoxElectricPost3.Location = new Point(255, 64);
            textBoxElectricPost3.Name = "textBoxElectricPost3";
            textBoxElectricPost3.Size = new Size(37, 20);
            textBoxElectricPost3.TabIndex = 20;
            textBoxElectricPost3.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxElectricPre3
            // 
            textBoxElectricPre3.Location = new Point(6, 64);
            textBoxElectricPre3.Name = "textBoxElectricPre3";
            textBoxElectricPre3.Size = new Size(37, 20);
            textBoxElectricPre3.TabIndex = 18;
            textBoxElectricPre3.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxElectric3
            // 
            comboBoxElectric3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxElectric3.FormattingEnabled = true;
            comboBoxElectric3.Location = new Point(49, 64);
            comboBoxElectric3.Name = "comboBoxElectric3";
            comboBoxElectric3.Size = new Size(200, 21);
            comboBoxElectric3.TabIndex = 19;
            comboBoxElectric3.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxElectricPost2
            // 
            textBoxElectricPost2.Location = new Point(255, 37);
            textBoxElectricPost2.Name = "textBoxElectricPost2";
            textBoxElectricPost2.Size = new Size(37, 20);
            textBoxElectricPost2.TabIndex = 17;
            textBoxElectricPost2.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxElectricPre2
            // 
            textBoxElectricPre2.Location = new Point(6, 37);
            textBoxElectricPre2.Name = "textBoxElectricPre2";
            textBoxElectricPre2.Size = new Size(37, 20);
            textBoxElectricPre2.TabIndex = 15;
            textBoxElectricPre2.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxElectric2
            // 
            comboBoxElectric2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxElectric2.FormattingEnabled = true;
            comboBoxElectric2.Location = new Point(49, 37);
            comboBoxElectric2.Name = "comboBoxElectric2";
            comboBoxElectric2.Size = new Size(200, 21);
            comboBoxElectric2.TabIndex = 16;
            comboBoxElectric2.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxElectricPost1
            // 
            textBoxElectricPost1.Location = new Point(255, 10);
            textBoxElectricPost1.Name = "textBoxElectricPost1";
            textBoxElectricPost1.Size = new Size(37, 20);
            textBoxElectricPost1.TabIndex = 14;
            textBoxElectricPost1.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxElectricPre1
            // 
            textBoxElectricPre1.Location = new Point(6, 10);
            textBoxElectricPre1.Name = "textBoxElectricPre1";
            textBoxElectricPre1.Size = new Size(37, 20);
            textBoxElectricPre1.TabIndex = 12;
            textBoxElectricPre1.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxElectric1
            // 
            comboBoxElectric1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxElectric1.FormattingEnabled = true;
            comboBoxElectric1.Location = new Point(49, 10);
            comboBoxElectric1.Name = "comboBoxElectric1";
            comboBoxElectric1.Size = new Size(200, 21);
            comboBoxElectric1.TabIndex = 13;
            comboBoxElectric1.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // tabPageUserDefined
            // 
            tabPageUserDefined.Controls.Add(checkBoxUserAutoDetect);
            tabPageUserDefined.Controls.Add(textBoxUserPost4);
            tabPageUserDefined.Controls.Add(textBoxUserPre4);
            tabPageUserDefined.Controls.Add(comboBoxUser4);
            tabPageUserDefined.Controls.Add(textBoxUserPost3);
            tabPageUserDefined.Controls.Add(textBoxUserPre3);
            tabPageUserDefined.Controls.Add(comboBoxUser3);
            tabPageUserDefined.Controls.Add(textBoxUserPost2);
            tabPageUserDefined.Controls.Add(textBoxUserPre2);
            tabPageUserDefined.Controls.Add(comboBoxUser2);
            tabPageUserDefined.Controls.Add(textBoxUserPost1);
            tabPageUserDefined.Controls.Add(textBoxUserPre1);
            tabPageUserDefined.Controls.Add(comboBoxUser1);
            tabPageUserDefined.Location = new Point(4, 22);
            tabPageUserDefined.Name = "tabPageUserDefined";
            tabPageUserDefined.Padding = new Padding(3);
            tabPageUserDefined.Size = new Size(298, 141);
            tabPageUserDefined.TabIndex = 2;
            tabPageUserDefined.Text = "~TabUserDefined";
            tabPageUserDefined.UseVisualStyleBackColor = true;
            // 
            // checkBoxUserAutoDetect
            // 
            checkBoxUserAutoDetect.AutoSize = true;
            checkBoxUserAutoDetect.Location = new Point(6, 118);
            checkBoxUserAutoDetect.Name = "checkBoxUserAutoDetect";
            checkBoxUserAutoDetect.Size = new Size(234, 17);
            checkBoxUserAutoDetect.TabIndex = 12;
            checkBoxUserAutoDetect.Text = "~OptionViewFrameDesignationAutomatically";
            checkBoxUserAutoDetect.UseVisualStyleBackColor = true;
            // 
            // textBoxUserPost4
            // 
            textBoxUserPost4.Location = new Point(255, 91);
            textBoxUserPost4.Name = "textBoxUserPost4";
            textBoxUserPost4.Size = new Size(37, 20);
            textBoxUserPost4.TabIndex = 11;
            textBoxUserPost4.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxUserPre4
            // 
            textBoxUserPre4.Location = new Point(6, 91);
            textBoxUserPre4.Name = "textBoxUserPre4";
            textBoxUserPre4.Size = new Size(37, 20);
            textBoxUserPre4.TabIndex = 9;
            textBoxUserPre4.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxUser4
            // 
            comboBoxUser4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUser4.FormattingEnabled = true;
            comboBoxUser4.Location = new Point(49, 91);
            comboBoxUser4.Name = "comboBoxUser4";
            comboBoxUser4.Size = new Size(200, 21);
            comboBoxUser4.TabIndex = 10;
            comboBoxUser4.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxUserPost3
            // 
            textBoxUserPost3.Location = new Point(255, 64);
            textBoxUserPost3.Name = "textBoxUserPost3";
            textBoxUserPost3.Size = new Size(37, 20);
            textBoxUserPost3.TabIndex = 8;
            textBoxUserPost3.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxUserPre3
            // 
            textBoxUserPre3.Location = new Point(6, 64);
            textBoxUserPre3.Name = "textBoxUserPre3";
            textBoxUserPre3.Size = new Size(37, 20);
            textBoxUserPre3.TabIndex = 6;
            textBoxUserPre3.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxUser3
            // 
            comboBoxUser3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUser3.FormattingEnabled = true;
            comboBoxUser3.Location = new Point(49, 64);
            comboBoxUser3.Name = "comboBoxUser3";
            comboBoxUser3.Size = new Size(200, 21);
            comboBoxUser3.TabIndex = 7;
            comboBoxUser3.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxUserPost2
            // 
            textBoxUserPost2.Location = new Point(255, 37);
            textBoxUserPost2.Name = "textBoxUserPost2";
            textBoxUserPost2.Size = new Size(37, 20);
            textBoxUserPost2.TabIndex = 5;
            textBoxUserPost2.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxUserPre2
            // 
            textBoxUserPre2.Location = new Point(6, 37);
            textBoxUserPre2.Name = "textBoxUserPre2";
            textBoxUserPre2.Size = new Size(37, 20);
            textBoxUserPre2.TabIndex = 3;
            textBoxUserPre2.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxUser2
            // 
            comboBoxUser2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUser2.FormattingEnabled = true;
            comboBoxUser2.Location = new Point(49, 37);
            comboBoxUser2.Name = "comboBoxUser2";
            comboBoxUser2.Size = new Size(200, 21);
            comboBoxUser2.TabIndex = 4;
            comboBoxUser2.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // textBoxUserPost1
            // 
            textBoxUserPost1.Location = new Point(255, 10);
            textBoxUserPost1.Name = "textBoxUserPost1";
            textBoxUserPost1.Size = new Size(37, 20);
            textBoxUserPost1.TabIndex = 2;
            textBoxUserPost1.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // textBoxUserPre1
            // 
            textBoxUserPre1.Location = new Point(6, 10);
            textBoxUserPre1.Name = "textBoxUserPre1";
            textBoxUserPre1.Size = new Size(37, 20);
            textBoxUserPre1.TabIndex = 0;
            textBoxUserPre1.TextChanged += new EventHandler(textBox_TextChanged);
            // 
            // comboBoxUser1
            // 
            comboBoxUser1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUser1.FormattingEnabled = true;
            comboBoxUser1.Location = new Point(49, 10);
            comboBoxUser1.Name = "comboBoxUser1";
            comboBoxUser1.Size = new Size(200, 21);
            comboBoxUser1.TabIndex = 1;
            comboBoxUser1.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            // 
            // buttonReset
            // 
            buttonReset.Location = new Point(198, 167);
            buttonReset.Name = "buttonReset";
            buttonReset.Size = new Size(111, 23);
            buttonReset.TabIndex = 6;
            buttonReset.Text = "~ButtonReset";
            buttonReset.UseVisualStyleBackColor = true;
            buttonReset.Click += new EventHandler(buttonReset_Click);
            // 
            // textBoxExample
            // 
            textBoxExample.Location = new Point(91, 169);
            textBoxExample.Name = "textBoxExample";
            textBoxExample.ReadOnly = true;
            textBoxExample.Size = new Size(101, 20);
            textBoxExample.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(5, 172);
            label1.Name = "label1";
            label1.Size = new Size(80, 13);
            label1.TabIndex = 7;
            label1.Text = "~LabelExample";
            // 
            // checkBoxFreeInputIncrement
            // 
            checkBoxFreeInputIncrement.AutoSize = true;
            checkBoxFreeInputIncrement.Location = new Point(8, 195);
            checkBoxFreeInputIncrement.Name = "checkBoxFreeInputIncrement";
            checkBoxFreeInputIncrement.Size = new Size(271, 17);
            checkBoxFreeInputIncrement.TabIndex = 13;
            checkBoxFreeInputIncrement.Text = "~OptionFrameDesignationForFreeInputAutomatically";
            checkBoxFreeInputIncrement.UseVisualStyleBackColor = true;
            // 
            // checkBoxNumberBeforeComponent
            // 
            checkBoxNumberBeforeComponent.AutoSize = true;
            checkBoxNumberBeforeComponent.Location = new Point(8, 218);
            checkBoxNumberBeforeComponent.Name = "checkBoxAutoEnumerateLinesByComponents";
            checkBoxNumberBeforeComponent.Size = new Size(186, 17);
            checkBoxNumberBeforeComponent.TabIndex = 14;
            checkBoxNumberBeforeComponent.Text = "~OptionNumberBeforeComponent";
            checkBoxNumberBeforeComponent.UseVisualStyleBackColor = true;
            // 
            // FrameDesignation
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(checkBoxNumberBeforeComponent);
            this.Controls.Add(checkBoxFreeInputIncrement);
            this.Controls.Add(label1);
            this.Controls.Add(textBoxExample);
            this.Controls.Add(tabControl);
            this.Controls.Add(buttonReset);
            this.Margin = new Padding(0);
            this.Name = "FrameDesignation";
            this.Size = new Size(311, 240);
            tabControl.ResumeLayout(false);
            tabPageFluid.ResumeLayout(false);
            tabPageFluid.PerformLayout();
            tabPageElectric.ResumeLayout(false);
            tabPageElectric.PerformLayout();
            tabPageUserDefined.ResumeLayout(false);
            tabPageUserDefined.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
