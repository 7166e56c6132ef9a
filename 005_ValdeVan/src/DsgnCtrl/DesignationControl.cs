/*
 * Lets the user edit designation formats in three tabs, named after the fluidic, electric and
 * user-defined formats. Each tab has up to four bracketed slots, and each slot is a prefix text
 * box, a token combo box and a suffix text box. SetDefaultDesignationFormat parses stored format
 * strings into the slots through ApplyDesignationFormat, and the GetDesignationFormatString...
 * methods build strings back from them. Every text change, selection change or tab change calls
 * UpdateLabel, which shows the selected tab's format in a read-only preview box, built with the
 * designation words. In common format mode the first two tabs are removed, and their getters
 * answer from the user-defined tab.
 */
using GalriVia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DsgnCtrl
{
    public partial class DesignationControl : UserControl
    {
        #region word declaration

        /// <summary>
        /// Words passed to _f360d_ when the preview is built. SetDesignationWords can replace all
        /// of them except word_mc_count and word_interference_suppression.
        /// </summary>
        private string word_prefix = "1";
        private string word_suffix = "2";
        private string word_main_prefix = "K3";
        private string word_mc_count = "6";
        private string word_tc_count = "2";
        private string word_count_pad = "4";
        private string word_interference_suppression = "7\tA";

        #endregion

        public DesignationControl()
        {
            // This must come first, because the combo boxes filled below are created in
            // InitializeComponent.
            this.InitializeComponent();

            // Index 0 has an empty var and marks an unused slot. The clearing code selects it, and
            // GetFormatItem finds it for an empty id.
            FormatItem[] items = new FormatItem[]{
				new FormatItem("", ""),
				new FormatItem("~TitleInstallation", "%IN%"),
				new FormatItem("~TitleLocation", "%LC%"),
				new FormatItem("~TitleComponent", "%CM%"),
				new FormatItem("~TitleCircuit", "%CT%"),
				new FormatItem("~TitleConnector", "%CN%")
			};
            // All twelve combo boxes get the same six entries in the same order, so a given index
            // means the same token in every slot.
            cb_pre_elements1.Items.AddRange(items);
            cb_pre_elements2.Items.AddRange(items);
            cb_pre_elements3.Items.AddRange(items);
            cb_pre_elements4.Items.AddRange(items);
            cb_elements1.Items.AddRange(items);
            cb_elements2.Items.AddRange(items);
            cb_elements3.Items.AddRange(items);
            cb_elements4.Items.AddRange(items);
            cb_user_defined_elements1.Items.AddRange(items);
            cb_user_defined_elements2.Items.AddRange(items);
            cb_user_defined_elements3.Items.AddRange(items);
            cb_user_defined_elements4.Items.AddRange(items);

            // Hidden by default; callers show it through ResetButtonVisible.
            btnReset.Visible = false;
        }


        /// <summary>
        /// A null argument keeps the current word. cn_model is stored in word_tc_count and cn_id in
        /// word_count_pad. The preview is refreshed afterwards.
        /// </summary>
        public void SetDesignationWords(
            string prefix, string suffix, string main_prefix, string cn_model, string cn_id)
        {
            if (prefix != null)
            {
                word_prefix = prefix;
            }
            if (suffix != null)
            {
                word_suffix = suffix;
            }
            if (main_prefix != null)
            {
                word_main_prefix = main_prefix;
            }
            if (cn_model != null)
            {
                word_tc_count = cn_model;
            }
            if (cn_id != null)
            {
                word_count_pad = cn_id;
            }
            UpdateLabel();
        }

        /// <summary>
        /// Searches the entries in list order and returns the first one whose var equals the token.
        /// It returns null when the token is unknown.
        /// </summary>
        private FormatItem GetFormatItem(ComboBox cb, string var)
        {
            foreach (FormatItem item in cb.Items)
            {
                if (item.var == var)
                    return item;
            }
            return null;
        }
        private void ApplyMatch(TextBox pre, ComboBox cb, TextBox post, Match m)
        {
            pre.Text = m.Groups["pre"].Value;
            // If the match failed, the id is empty, so the empty first entry is selected. If the
            // token is unknown, SelectedItem is set to null.
            cb.SelectedItem = GetFormatItem(cb, m.Groups["id"].Value);
            post.Text = m.Groups["post"].Value;
        }

        /// <summary>
        /// Clears all four slots first, so slots the string doesn't fill stay empty. It then fills
        /// the slots in order from the bracketed groups.
        /// </summary>
        private void ApplyDesignationFormat(string format_designation, TextBox pre1, ComboBox cb1, TextBox post1, TextBox pre2, ComboBox cb2, TextBox post2, TextBox pre3, ComboBox cb3, TextBox post3, TextBox pre4, ComboBox cb4, TextBox post4)
        {
            if (format_designation == null)
                return;

            pre1.Text = pre2.Text = pre3.Text = pre4.Text = "";
            post1.Text = post2.Text = post3.Text = post4.Text = "";
            cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = 0;
            int cnt = 0;
            // Finds each bracket pair that contains no nested brackets. For "[=%IN%][+%LC%]" this
            // gives "[=%IN%]" and "[+%LC%]". Groups after the fourth are counted but ignored.
            foreach (Match m in Regex.Matches(format_designation, @"\[[^\[\]]*?\]"))
            {
                // Splits one group into pre, id and post. "[+%LC%]" gives pre "+", id "%LC%" and
                // post "".
                var mc = Regex.Match(m.Value, match_str);
                cnt++;
                if (cnt == 1)
                {
                    ApplyMatch(pre1, cb1, post1, mc);
                }
                else if (cnt == 2)
                {
                    ApplyMatch(pre2, cb2, post2, mc);
                }
                else if (cnt == 3)
                {
                    ApplyMatch(pre3, cb3, post3, mc);
                }
                else if (cnt == 4)
                {
                    ApplyMatch(pre4, cb4, post4, mc);
                }
            }
        }
        private void SetFluidicDesignationFormat(string format_designation_fluidic)
        {
            if (format_designation_fluidic != null)
                ApplyDesignationFormat(format_designation_fluidic, tbFPreElement1, cb_pre_elements1, tbFPostElement1, tbFPreElement2, cb_pre_elements2, tbFPostElement2, tbFPreElement3, cb_pre_elements3, tbFPostElement3, tbFPreElement4, cb_pre_elements4, tbFPostElement4);
        }
        private void SetElectricDesignationFormat(string format_designation_electric)
        {
            if (format_designation_electric != null)
                ApplyDesignationFormat(format_designation_electric, tbEPreElement1, cb_elements1, tbEPostElement1, tbEPreElement2, cb_elements2, tbEPostElement2, tbEPreElement3, cb_elements3, tbEPostElement3, tbEPreElement4, cb_elements4, tbEPostElement4);
        }
        private void SetUserDefinedDesignationFormat(string format_designation_user_defined)
        {
            if (format_designation_user_defined != null)
                ApplyDesignationFormat(format_designation_user_defined, tbUserDefinedEPreElement1, cb_user_defined_elements1, tbUserDefinedEPostElement1, tbUserDefinedEPreElement2, cb_user_defined_elements2, tbUserDefinedEPostElement2, tbUserDefinedEPreElement3, cb_user_defined_elements3, tbUserDefinedEPostElement3, tbUserDefinedEPreElement4, cb_user_defined_elements4, tbUserDefinedEPostElement4);
        }


        /// <summary>
        /// A null format leaves every slot and check box as it is.
        /// </summary>
        public void SetDefaultDesignationFormat(GalriVia.DesignationFormat format, bool hide_if_common)
        {
            if (format != null)
            {
                SetFluidicDesignationFormat(format.fluidic);
                SetElectricDesignationFormat(format.electric);
                SetUserDefinedDesignationFormat(format._f3162_);
                cbAutoFrameDesgnF.Checked = format._f3e7_;
                cbAutoFrameDesgnE.Checked = format._f3e8_;
                cbAutoFrameDesgnUserDefined.Checked = format._f1932_;
                cbAutoFrameDesgnFreeInput.Checked = format._f1933_;
            }
            // Removes the first two tabs only when the caller asks for it and the format sets
            // _f3165_. After that, the first two format getters, tokens_ok and the first two
            // auto_frame getters read the user-defined tab.
            if (hide_if_common == true && format != null && format._f3165_ == true)
            {
                tabControl.TabPages.Remove(tabPageWithDesignationSystem1);
                tabControl.TabPages.Remove(tabPageWithDesignationSystemElec1);
                use_common_format = true;
            }
        }
        /// <summary>
        /// Nothing in this class sets it back to false.
        /// </summary>
        private bool use_common_format = false;
        #region user-defined frame designation by user input
        private void ClearComponents(TextBox pre1, ComboBox cb1, TextBox post1, TextBox pre2, ComboBox cb2, TextBox post2, TextBox pre3, ComboBox cb3, TextBox post3, TextBox pre4, ComboBox cb4, TextBox post4)
        {
            pre1.Text = pre2.Text = pre3.Text = pre4.Text = "";
            post1.Text = post2.Text = post3.Text = post4.Text = "";
            cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = 0;
        }
        /// <summary>
        /// Clears the slots of all three tabs but leaves the check boxes alone. Each cleared field
        /// raises a change event, which refreshes the preview.
        /// </summary>
        public void ResetDesignationFormats()
        {
            this.ClearComponents(tbFPreElement1, cb_pre_elements1, tbFPostElement1, tbFPreElement2, cb_pre_elements2, tbFPostElement2, tbFPreElement3, cb_pre_elements3, tbFPostElement3, tbFPreElement4, cb_pre_elements4, tbFPostElement4);
            this.ClearComponents(tbEPreElement1, cb_elements1, tbEPostElement1, tbEPreElement2, cb_elements2, tbEPostElement2, tbEPreElement3, cb_elements3, tbEPostElement3, tbEPreElement4, cb_elements4, tbEPostElement4);
            this.ClearComponents(tbUserDefinedEPreElement1, cb_user_defined_elements1, tbUserDefinedEPostElement1, tbUserDefinedEPreElement2, cb_user_defined_elements2, tbUserDefinedEPostElement2, tbUserDefinedEPreElement3, cb_user_defined_elements3, tbUserDefinedEPostElement3, tbUserDefinedEPreElement4, cb_user_defined_elements4, tbUserDefinedEPostElement4);
        }

        public bool auto_frame_designation_f
        {
            get
            {
                // In common format mode this returns the user-defined check box, while the setter
                // still writes the fluidic one.
                if (use_common_format == false)
                    return cbAutoFrameDesgnF.Checked;
                else
                    return auto_frame_designation_user_defined;
            }
            set
            {
                cbAutoFrameDesgnF.Checked = value;
            }
        }
        public bool auto_frame_designation_e
        {
            get
            {
                if (use_common_format == false)
                    return cbAutoFrameDesgnE.Checked;
                else
                    return auto_frame_designation_user_defined;
            }
            set
            {
                cbAutoFrameDesgnE.Checked = value;
            }
        }
        public bool auto_frame_designation_user_defined
        {
            get { return cbAutoFrameDesgnUserDefined.Checked; }
            set { cbAutoFrameDesgnUserDefined.Checked = value; }
        }
        public bool auto_frame_designation_free_input
        {
            get { return cbAutoFrameDesgnFreeInput.Checked; }
            set { cbAutoFrameDesgnFreeInput.Checked = value; }
        }
        /// <summary>
        /// Builds one "[pre+var+post]" group for each slot whose combo box shows text, and skips
        /// the others. For example, slot 1 "=", %IN%, "" with slot 2 empty and slot 3 "-", %CM%, ""
        /// gives "[=%IN%][-%CM%]". Loading that string back puts the %CM% group into slot 2.
        /// </summary>
        public string GetDesignationFormatString(TextBox pre1, ComboBox cb1, TextBox post1, TextBox pre2, ComboBox cb2, TextBox post2, TextBox pre3, ComboBox cb3, TextBox post3, TextBox pre4, ComboBox cb4, TextBox post4)
        {
            string result = "";
            if (cb1.Text.Length > 0)
            {
                // The cast assumes that any combo box showing text has a FormatItem selected.
                result += "[" + pre1.Text + ((FormatItem)cb1.SelectedItem).var + post1.Text + "]";
            }
            if (cb2.Text.Length > 0)
            {
                result += "[" + pre2.Text + ((FormatItem)cb2.SelectedItem).var + post2.Text + "]";
            }
            if (cb3.Text.Length > 0)
            {
                result += "[" + pre3.Text + ((FormatItem)cb3.SelectedItem).var + post3.Text + "]";
            }
            if (cb4.Text.Length > 0)
            {
                result += "[" + pre4.Text + ((FormatItem)cb4.SelectedItem).var + post4.Text + "]";
            }
            return result;
        }
        public string GetDesignationFormatStringForFurther()
        {
            if (use_common_format == true)
                return GetDesignationFormatStringForUserDefined();
            else
                return GetDesignationFormatString(tbFPreElement1, cb_pre_elements1, tbFPostElement1, tbFPreElement2, cb_pre_elements2, tbFPostElement2, tbFPreElement3, cb_pre_elements3, tbFPostElement3, tbFPreElement4, cb_pre_elements4, tbFPostElement4);
        }
        public string GetDesignationFormatStringForElectric()
        {
            if (use_common_format == true)
                return GetDesignationFormatStringForUserDefined();
            else
                return GetDesignationFormatString(tbEPreElement1, cb_elements1, tbEPostElement1, tbEPreElement2, cb_elements2, tbEPostElement2, tbEPreElement3, cb_elements3, tbEPostElement3, tbEPreElement4, cb_elements4, tbEPostElement4);
        }
        public string GetDesignationFormatStringForUserDefined()
        {
            return GetDesignationFormatString(tbUserDefinedEPreElement1, cb_user_defined_elements1, tbUserDefinedEPostElement1, tbUserDefinedEPreElement2, cb_user_defined_elements2, tbUserDefinedEPostElement2, tbUserDefinedEPreElement3, cb_user_defined_elements3, tbUserDefinedEPostElement3, tbUserDefinedEPreElement4, cb_user_defined_elements4, tbUserDefinedEPostElement4);
        }

        private string ConstructPreAndSuffix(string str)
        {
            // The preview text comes entirely from _f360d_, given the format and the words stored
            // in this control.
            str = GalriVia.SydaRo.DetailedDesignation._f360d_(str, word_prefix, word_suffix, null, null, "\0", word_main_prefix, "\0", word_tc_count, word_count_pad, word_mc_count, word_interference_suppression);
            return str;
        }

        private void UpdateLabel()
        {
            string format = string.Empty;
            // The format comes from the tab that is selected. If none of the three pages is
            // selected, an empty format is passed on.
            if (tabControl.SelectedTab == tabPageWithDesignationSystem1)
            {
                format = GetDesignationFormatStringForFurther();
            }
            else if (tabControl.SelectedTab == tabPageWithDesignationSystemElec1)
            {
                format = GetDesignationFormatStringForElectric();
            }
            else if (tabControl.SelectedTab == tabPageUserDefinedDesignationSystem)
            {
                format = GetDesignationFormatStringForUserDefined();
            }
            label2.Text = ConstructPreAndSuffix(format);
        }
        #endregion

        /// <summary>
        /// Only the selected tab's slots are reset, from the FTConst formats, but all four check
        /// boxes are reset.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            if (this.tabControl.SelectedTab == tabPageWithDesignationSystem1)
                SetFluidicDesignationFormat(GalriVia.FTConst._f3bd0_);
            else if (this.tabControl.SelectedTab == tabPageWithDesignationSystemElec1)
                SetElectricDesignationFormat(GalriVia.FTConst._f3bcf_);
            else if (this.tabControl.SelectedTab == tabPageUserDefinedDesignationSystem)
                SetUserDefinedDesignationFormat(GalriVia.FTConst._f3bd1_);

            this.cbAutoFrameDesgnF.Checked = GalriVia.FTConst._f3bd2_;
            this.cbAutoFrameDesgnE.Checked = GalriVia.FTConst._f3bd3_;
            this.cbAutoFrameDesgnUserDefined.Checked = GalriVia.FTConst._f3bd4_;
            this.cbAutoFrameDesgnFreeInput.Checked = GalriVia.FTConst._f3bd5_;
        }

        /// <summary>
        /// pre and post take any text without brackets. id must be exactly two characters between
        /// percent signs, as the tokens in the constructor are.
        /// </summary>
        internal const string match_str = @"\[(?<pre>[^\[\]]*?)(?<id>%..%)(?<post>[^\[\]]*?)\]";


        #region user-defined designation format
        /// <summary>
        /// True only when _f3163_ accepts all three strings. In common format mode, the
        /// user-defined string is checked three times.
        /// </summary>
        public bool tokens_ok
        {
            get
            {
                if (GalriVia.DesignationFormat._f3163_(GetDesignationFormatStringForFurther()) == false)
                    return false;
                if (GalriVia.DesignationFormat._f3163_(GetDesignationFormatStringForElectric()) == false)
                    return false;
                if (GalriVia.DesignationFormat._f3163_(GetDesignationFormatStringForUserDefined()) == false)
                    return false;
                return true;
            }
        }
        #endregion

        #region reset button
        /// <summary>
        /// Shows or hides the reset button.
        /// </summary>
        public bool ResetButtonVisible
        {
            set
            {
                this.btnReset.Visible = value;
            }
        }
        #endregion


        /// <summary>
        /// Every slot combo box on every tab is wired to this handler, so any token change
        /// refreshes the preview.
        /// </summary>
        private void cb_pre_elements1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }
        /// <summary>
        /// Every prefix and suffix box on every tab is wired to this handler. Filling a slot
        /// changes up to three controls, so the preview is rebuilt several times.
        /// </summary>
        private void tb_pre_elements1_TextChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }



        /// <summary>
        /// One combo box entry. text is the translated title, shown through ToString, and var is
        /// the token written into format strings.
        /// </summary>
        private class FormatItem
        {
            public string text;
            public string var;
            public FormatItem(string t, string v)
            {
                // The title is translated once, when the entry is created.
                text = GalriVia.SharedResources.TransProg(t);
                var = v;
            }
            public override string ToString()
            {
                return text;
            }
        }
    }
}
