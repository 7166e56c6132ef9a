/*
 * Provides an editor for a designation format string made of up to six bracketed parts, each a
 * prefix, a placeholder token such as %ID% and a suffix. SetFormatDesignation parses a stored
 * string into six rows of text boxes and combo boxes, and GetFormat rebuilds the string from
 * whatever the rows hold. Every edit in a row raises a handler that calls RefreshSample, which
 * renders the current format with the stored sample values through FTCircuit.GetDesignation into a
 * read-only preview box. SetSample replaces some sample values and refreshes, and a check box
 * carries the suppress-inherited flag alongside the format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalriVia;


namespace RefCtrl {
    public class UCFormatDesignation : UserControl {
        /// <summary>
        /// Matches one bracketed part: pre is the shortest run before the first %..% token
        /// (percent, any two characters, percent), id is that token, and post is the rest up to the
        /// closing bracket. For "[A%PG%-]" this gives pre "A", id "%PG%" and post "-"; a part
        /// without such a token does not match.
        /// </summary>
        internal const string match_str = @"\[(?<pre>[^\[\]]*?)(?<id>%..%)(?<post>[^\[\]]*?)\]";

        private System.ComponentModel.IContainer components;
        private TextBox textPre1;
        private ComboBox comboFormat1;
        private Label labelExample;
        private TextBox textPost3;
        private TextBox textPost1;
        private TextBox textPre3;
        private TextBox textSample;
        private ComboBox comboFormat4;
        private ComboBox comboFormat2;
        private ComboBox comboFormat3;
        private Button buttonReset;
        private TextBox textPre4;
        private TextBox textPre2;
        private TextBox textPost2;
        private TextBox textPost4;
        private ComboBox comboFormat5;
        private TextBox textPre5;
        private TextBox textPost5;
        private ComboBox comboFormat6;
        private TextBox textPre6;
        private TextBox textPost6;
        private Label label1;
        private CheckBox checkSuppressInheritedData;

        /// <summary>
        /// Sample values passed to FTCircuit.GetDesignation for the preview; SetSample can
        /// overwrite values 1, 2, 4 and 5, while 3, 6 and 7 keep these initial values.
        /// </summary>
        private string m_fmt_value1 = "K2";
        private string m_fmt_value2 = "P1";
        private string m_fmt_value3 = "6";
        private string m_fmt_value4 = "3";
        private string m_fmt_value5 = "C";
        private string m_fmt_value6 = "K4";
        private string m_fmt_value7 = "5";

        public bool ShowButtonReset {
            set { this.buttonReset.Visible = value; }
        }

        public UCFormatDesignation() {
            InitializeComponent();
            // The same array, and so the same FormatItem objects, goes into all six combos; index
            // 0 is the item with an empty var, which SetFormatDesignation selects to clear a row.
            var array = new FormatItem[] {
                new FormatItem("", ""),
                new FormatItem("~TitleIdentification", "%ID%"),
                new FormatItem("~TitlePage", "%PG%"),
                new FormatItem("~PageNumber", "%PN%"),
                new FormatItem("~TitlePageColumn", "%CL%"),
                new FormatItem("~TitlePageRow", "%RW%"),
                new FormatItem("~LabelTargetObject", "%TO%"),
                new FormatItem("~LabelTargetConnector", "%TC%")
            };
            this.comboFormat1.Items.AddRange(array);
            this.comboFormat2.Items.AddRange(array);
            this.comboFormat3.Items.AddRange(array);
            this.comboFormat4.Items.AddRange(array);
            this.comboFormat5.Items.AddRange(array);
            this.comboFormat6.Items.AddRange(array);
            // Hidden until a host sets ShowButtonReset to true.
            this.buttonReset.Visible = false;
        }

        /// <summary>
        /// Arguments map in order to sample values 1, 2, 4 and 5; a null argument keeps the current
        /// value, and the preview is rebuilt at once.
        /// </summary>
        public void SetSample(string sample1, string sample2, string sample3, string sample4) {
            if( sample1 != null ) {
                m_fmt_value1 = sample1;
            }
            if( sample2 != null ) {
                m_fmt_value2 = sample2;
            }
            if( sample3 != null ) {
                m_fmt_value4 = sample3;
            }
            if( sample4 != null ) {
                m_fmt_value5 = sample4;
            }
            RefreshSample();
        }

        /// <summary>
        /// Looks the item up by its placeholder token, not its translated text; a token not in the
        /// list returns null, which leaves the combo with no selection, so GetFormat skips that
        /// row.
        /// </summary>
        private FormatItem GetFormatItem(ComboBox comboBox, string var) {
            foreach( FormatItem item in comboBox.Items ) {
                if( item.var == var ) {
                    return item;
                }
            }
            return null;
        }

        private void SetFormatPart(TextBox pre, ComboBox comboBox, TextBox post, Match match) {
            pre.Text = match.Groups["pre"].Value;
            comboBox.SelectedItem = this.GetFormatItem(comboBox, match.Groups["id"].Value);
            post.Text = match.Groups["post"].Value;
        }

        private void SetFormatDesignation(string format_designation, bool suppressInherited,
            TextBox pre1, ComboBox cb1, TextBox post1,
            TextBox pre2, ComboBox cb2, TextBox post2,
            TextBox pre3, ComboBox cb3, TextBox post3,
            TextBox pre4, ComboBox cb4, TextBox post4,
            TextBox pre5, ComboBox cb5, TextBox post5,
            TextBox pre6, ComboBox cb6, TextBox post6) {
            if( format_designation != null ) {
                // All rows are cleared first, so rows beyond the parts found in the string end up
                // blank instead of keeping old content. Each assignment raises the change handlers
                // and so a preview refresh.
                pre1.Text = pre2.Text = pre3.Text = pre4.Text = pre5.Text = pre6.Text = "";
                post1.Text = post2.Text = post3.Text = post4.Text = post5.Text = post6.Text = "";
                cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = cb5.SelectedIndex = cb6.SelectedIndex = 0;

                int match_no = 0;
                // Splits the string into bracket groups with no nested brackets; "[a%ID%b][%PG%]"
                // yields two groups. Groups past the sixth are counted but ignored.
                foreach( object obj in Regex.Matches(format_designation, @"\[[^\[\]]*?\]") ) {
                    Match match = (Match)obj;
                    // If a group has no %..% token this match fails and its groups read as empty
                    // strings, so the row gets blank pre and post and the empty-var item selected.
                    Match match2 = Regex.Match(match.Value, match_str);

                    match_no++;
                    if( match_no == 1 ) {
                        this.SetFormatPart(pre1, cb1, post1, match2);
                    }
                    else if( match_no == 2 ) {
                        this.SetFormatPart(pre2, cb2, post2, match2);
                    }
                    else if( match_no == 3 ) {
                        this.SetFormatPart(pre3, cb3, post3, match2);
                    }
                    else if( match_no == 4 ) {
                        this.SetFormatPart(pre4, cb4, post4, match2);
                    }
                    else if( match_no == 5 ) {
                        this.SetFormatPart(pre5, cb5, post5, match2);
                    }
                    else if( match_no == 6 ) {
                        this.SetFormatPart(pre6, cb6, post6, match2);
                    }
                }
            }
            this.checkSuppressInheritedData.Checked = suppressInherited;
            // The check box is only hidden here and nothing in this class shows it again, so once
            // hidden it stays hidden for this control.
            if(!GalriVia.SharedResources.isFlagOn(SharedResources.FlagCatEnum.DetailedDesignation) ) {
                checkSuppressInheritedData.Visible = false;
            }
        }

        /// <summary>
        /// A null format is ignored entirely, suppress flag included, whereas the private overload
        /// still applies the flag when the format is null.
        /// </summary>
        public void SetFormatDesignation(string format, bool suppressInherited) {
            if( format != null ) {
                this.SetFormatDesignation(format, suppressInherited,
                    this.textPre1, this.comboFormat1, this.textPost1,
                    this.textPre2, this.comboFormat2, this.textPost2,
                    this.textPre3, this.comboFormat3, this.textPost3,
                    this.textPre4, this.comboFormat4, this.textPost4,
                    this.textPre5, this.comboFormat5, this.textPost5,
                    this.textPre6, this.comboFormat6, this.textPost6
                    );
            }
        }

        /// <summary>
        /// Turns square brackets typed by the user into parentheses, so free text cannot open or
        /// close a part and upset the bracket split when the string is parsed back. Any exception
        /// yields an empty string.
        /// </summary>
        private static string ConvFmtInput(TextBox textBox) {
            try {
                return textBox.Text.Replace('[', '(').Replace(']', ')');
            }
            catch {
            }
            return "";
        }

        /// <summary>
        /// Emits one "[pre%XX%post]" part per row in row order, skipping a row whose combo shows no
        /// text; pre "(", %ID% and post ")" in row 1 alone gives "[(%ID%)]". The casts rely on the
        /// combos being drop-down lists, so shown text means a FormatItem is selected.
        /// </summary>
        public string GetFormat() {
            string text = "";
            if( this.comboFormat1.Text.Length > 0 ) {
                text = string.Concat(new string[] {
                    text,
                    "[",
                    ConvFmtInput(this.textPre1),
                    ((FormatItem)this.comboFormat1.SelectedItem).var,
                    ConvFmtInput(this.textPost1),
                    "]"
                });
            }
            if( this.comboFormat2.Text.Length > 0 ) {
                text = string.Concat(new string[] {
                    text,
                    "[",
                    ConvFmtInput(this.textPre2),
                    ((FormatItem)this.comboFormat2.SelectedItem).var,
                    ConvFmtInput(this.textPost2),
                    "]"
                });
            }
            if( this.comboFormat3.Text.Length > 0 ) {
                text = string.Concat(new string[] {
                    text,
                    "[",
                    ConvFmtInput(this.textPre3),
                    ((FormatItem)this.comboFormat3.SelectedItem).var,
                    ConvFmtInput(this.textPost3),
                    "]"
                });
            }
            if( this.comboFormat4.Text.Length > 0 ) {
                text = string.Concat(new string[] {
                    text,
                    "[",
                    ConvFmtInput(this.textPre4),
                    ((FormatItem)this.comboFormat4.SelectedItem).var,
                    ConvFmtInput(this.textPost4),
                    "]"
                });
            }
            if( this.comboFormat5.Text.Length > 0 ) {
                text = string.Concat(new string[] {
                    text,
                    "[",
                    ConvFmtInput(this.textPre5),
                    ((FormatItem)this.comboFormat5.SelectedItem).var,
                    ConvFmtInput(this.textPost5),
                    "]"
                });
            }
            if( this.comboFormat6.Text.Length > 0 ) {
                text = string.Concat(new string[] {
                    text,
                    "[",
                    ConvFmtInput(this.textPre6),
                    ((FormatItem)this.comboFormat6.SelectedItem).var,
                    ConvFmtInput(this.textPost6),
                    "]"
                });
            }
            return text;
        }

        public bool IsSuppressInheritedData() {
            return this.checkSuppressInheritedData.Checked;
        }

        /// <summary>
        /// Runs on every row edit and from SetSample, so the preview follows the rows' current
        /// content rather than a saved string.
        /// </summary>
        private void RefreshSample() {
            string text2 = this.GetFormat();
            this.textSample.Text = FTCircuit.GetDesignation(text2, false, m_fmt_value1, m_fmt_value2, m_fmt_value3, m_fmt_value4, m_fmt_value5, m_fmt_value6, m_fmt_value7);
        }

        private void buttonReset_Click(object sender, EventArgs e) {
            // Restores the format and suppress flag from FTConst through the public overload,
            // which clears all six rows before applying the parts.
            this.ResetFormat(FTConst.insideLine_Std_1B, FTConst.autoIndStd_NotUsed_0);
        }

        private void ResetFormat(string format, bool suppressInherited) {
            this.SetFormatDesignation(format, suppressInherited);
        }

        private void comboFormat_SelectedIndexChanged(object sender, EventArgs e) {
            this.RefreshSample();
        }

        private void textFormat_TextChanged(object sender, EventArgs e) {
            this.RefreshSample();
        }

        private void textSample_TextChanged(object sender, EventArgs e) {
        }

        private void labelExample_Click(object sender, EventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out six rows of prefix box, drop-down list and suffix box, 27 pixels apart from y
        /// 5, plus the preview, reset button and check box. Every prefix, suffix and combo is wired
        /// to a handler that refreshes the preview; the check box has no handler and does not
        /// affect it.
        /// </summary>
        private void InitializeComponent() {
            this.textPre1 = new System.Windows.Forms.TextBox();
            this.comboFormat1 = new System.Windows.Forms.ComboBox();
            this.labelExample = new System.Windows.Forms.Label();
            this.textPost3 = new System.Windows.Forms.TextBox();
            this.textPost1 = new System.Windows.Forms.TextBox();
            this.textPre3 = new System.Windows.Forms.TextBox();
            this.textSample = new System.Windows.Forms.TextBox();
            this.comboFormat4 = new System.Windows.Forms.ComboBox();
            this.comboFormat2 = new System.Windows.Forms.ComboBox();
            this.comboFormat3 = new System.Windows.Forms.ComboBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.textPre4 = new System.Windows.Forms.TextBox();
            this.textPre2 = new System.Windows.Forms.TextBox();
            this.textPost2 = new System.Windows.Forms.TextBox();
            this.textPost4 = new System.Windows.Forms.TextBox();
            this.comboFormat5 = new System.Windows.Forms.ComboBox();
            this.textPre5 = new System.Windows.Forms.TextBox();
            this.textPost5 = new System.Windows.Forms.TextBox();
            this.comboFormat6 = new System.Windows.Forms.ComboBox();
            this.textPre6 = new System.Windows.Forms.TextBox();
            this.textPost6 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkSuppressInheritedData = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // textPre1
            // 
            this.textPre1.Location = new System.Drawing.Point(6, 5);
            this.textPre1.Name = "textPre1";
            this.textPre1.Size = new System.Drawing.Size(37, 20);
            this.textPre1.TabIndex = 27;
            this.textPre1.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // comboFormat1
            // 
            this.comboFormat1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormat1.FormattingEnabled = true;
            this.comboFormat1.Location = new System.Drawing.Point(49, 5);
            this.comboFormat1.Name = "comboFormat1";
            this.comboFormat1.Size = new System.Drawing.Size(200, 21);
            this.comboFormat1.TabIndex = 28;
            this.comboFormat1.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // labelExample
            // 
            this.labelExample.AutoSize = true;
            this.labelExample.Location = new System.Drawing.Point(6, 195);
            this.labelExample.Name = "labelExample";
            this.labelExample.Size = new System.Drawing.Size(80, 13);
            this.labelExample.TabIndex = 41;
            this.labelExample.Text = "~LabelExample";
            this.labelExample.Click += new System.EventHandler(this.labelExample_Click);
            // 
            // textPost3
            // 
            this.textPost3.Location = new System.Drawing.Point(255, 59);
            this.textPost3.Name = "textPost3";
            this.textPost3.Size = new System.Drawing.Size(37, 20);
            this.textPost3.TabIndex = 35;
            this.textPost3.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textPost1
            // 
            this.textPost1.Location = new System.Drawing.Point(255, 5);
            this.textPost1.Name = "textPost1";
            this.textPost1.Size = new System.Drawing.Size(37, 20);
            this.textPost1.TabIndex = 29;
            this.textPost1.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textPre3
            // 
            this.textPre3.Location = new System.Drawing.Point(6, 59);
            this.textPre3.Name = "textPre3";
            this.textPre3.Size = new System.Drawing.Size(37, 20);
            this.textPre3.TabIndex = 33;
            this.textPre3.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textSample
            // 
            this.textSample.Location = new System.Drawing.Point(86, 192);
            this.textSample.Name = "textSample";
            this.textSample.ReadOnly = true;
            this.textSample.Size = new System.Drawing.Size(101, 20);
            this.textSample.TabIndex = 39;
            this.textSample.TextChanged += new System.EventHandler(this.textSample_TextChanged);
            // 
            // comboFormat4
            // 
            this.comboFormat4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormat4.FormattingEnabled = true;
            this.comboFormat4.Location = new System.Drawing.Point(49, 86);
            this.comboFormat4.Name = "comboFormat4";
            this.comboFormat4.Size = new System.Drawing.Size(200, 21);
            this.comboFormat4.TabIndex = 37;
            this.comboFormat4.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // comboFormat2
            // 
            this.comboFormat2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormat2.FormattingEnabled = true;
            this.comboFormat2.Location = new System.Drawing.Point(49, 32);
            this.comboFormat2.Name = "comboFormat2";
            this.comboFormat2.Size = new System.Drawing.Size(200, 21);
            this.comboFormat2.TabIndex = 31;
            this.comboFormat2.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // comboFormat3
            // 
            this.comboFormat3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormat3.FormattingEnabled = true;
            this.comboFormat3.Location = new System.Drawing.Point(49, 59);
            this.comboFormat3.Name = "comboFormat3";
            this.comboFormat3.Size = new System.Drawing.Size(200, 21);
            this.comboFormat3.TabIndex = 34;
            this.comboFormat3.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(193, 190);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(111, 23);
            this.buttonReset.TabIndex = 40;
            this.buttonReset.Text = "~ButtonReset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // textPre4
            // 
            this.textPre4.Location = new System.Drawing.Point(6, 86);
            this.textPre4.Name = "textPre4";
            this.textPre4.Size = new System.Drawing.Size(37, 20);
            this.textPre4.TabIndex = 36;
            this.textPre4.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textPre2
            // 
            this.textPre2.Location = new System.Drawing.Point(6, 32);
            this.textPre2.Name = "textPre2";
            this.textPre2.Size = new System.Drawing.Size(37, 20);
            this.textPre2.TabIndex = 30;
            this.textPre2.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textPost2
            // 
            this.textPost2.Location = new System.Drawing.Point(255, 32);
            this.textPost2.Name = "textPost2";
            this.textPost2.Size = new System.Drawing.Size(37, 20);
            this.textPost2.TabIndex = 32;
            this.textPost2.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textPost4
            // 
            this.textPost4.Location = new System.Drawing.Point(255, 86);
            this.textPost4.Name = "textPost4";
            this.textPost4.Size = new System.Drawing.Size(37, 20);
            this.textPost4.TabIndex = 38;
            this.textPost4.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // comboFormat5
            // 
            this.comboFormat5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormat5.FormattingEnabled = true;
            this.comboFormat5.Location = new System.Drawing.Point(49, 113);
            this.comboFormat5.Name = "comboFormat5";
            this.comboFormat5.Size = new System.Drawing.Size(200, 21);
            this.comboFormat5.TabIndex = 43;
            this.comboFormat5.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // textPre5
            // 
            this.textPre5.Location = new System.Drawing.Point(6, 113);
            this.textPre5.Name = "textPre5";
            this.textPre5.Size = new System.Drawing.Size(37, 20);
            this.textPre5.TabIndex = 42;
            this.textPre5.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textPost5
            // 
            this.textPost5.Location = new System.Drawing.Point(255, 113);
            this.textPost5.Name = "textPost5";
            this.textPost5.Size = new System.Drawing.Size(37, 20);
            this.textPost5.TabIndex = 44;
            this.textPost5.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // comboFormat6
            // 
            this.comboFormat6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormat6.FormattingEnabled = true;
            this.comboFormat6.Location = new System.Drawing.Point(49, 140);
            this.comboFormat6.Name = "comboFormat6";
            this.comboFormat6.Size = new System.Drawing.Size(200, 21);
            this.comboFormat6.TabIndex = 46;
            this.comboFormat6.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // textPre6
            // 
            this.textPre6.Location = new System.Drawing.Point(6, 140);
            this.textPre6.Name = "textPre6";
            this.textPre6.Size = new System.Drawing.Size(37, 20);
            this.textPre6.TabIndex = 45;
            this.textPre6.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // textPost6
            // 
            this.textPost6.Location = new System.Drawing.Point(255, 140);
            this.textPost6.Name = "textPost6";
            this.textPost6.Size = new System.Drawing.Size(37, 20);
            this.textPost6.TabIndex = 47;
            this.textPost6.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 216);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 47);
            this.label1.TabIndex = 0;
            this.label1.Text = "~NoteHowToInsertNewLine";
            // 
            // checkSuppressInheritedData
            // 
            this.checkSuppressInheritedData.AutoSize = true;
            this.checkSuppressInheritedData.Location = new System.Drawing.Point(9, 169);
            this.checkSuppressInheritedData.Name = "checkSuppressInheritedData";
            this.checkSuppressInheritedData.Size = new System.Drawing.Size(172, 17);
            this.checkSuppressInheritedData.TabIndex = 48;
            this.checkSuppressInheritedData.Text = "~OptionSuppressInheritedData";
            this.checkSuppressInheritedData.UseVisualStyleBackColor = true;
            // 
            // UCFormatDesignation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkSuppressInheritedData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboFormat6);
            this.Controls.Add(this.textPre6);
            this.Controls.Add(this.textPost6);
            this.Controls.Add(this.comboFormat5);
            this.Controls.Add(this.textPre5);
            this.Controls.Add(this.textPost5);
            this.Controls.Add(this.textPre1);
            this.Controls.Add(this.comboFormat1);
            this.Controls.Add(this.labelExample);
            this.Controls.Add(this.textPost3);
            this.Controls.Add(this.textPost1);
            this.Controls.Add(this.textPre3);
            this.Controls.Add(this.textSample);
            this.Controls.Add(this.comboFormat4);
            this.Controls.Add(this.comboFormat2);
            this.Controls.Add(this.comboFormat3);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.textPre4);
            this.Controls.Add(this.textPre2);
            this.Controls.Add(this.textPost2);
            this.Controls.Add(this.textPost4);
            this.Name = "UCFormatDesignation";
            this.Size = new System.Drawing.Size(310, 266);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Pairs a translated display text, which the combo shows through ToString, with the
        /// placeholder token written into the format string.
        /// </summary>
        private class FormatItem {
            public string text;
            public string var;

            public FormatItem(string t, string v) {
                text = GalriVia.SharedResources.TransProg(t);
                var = v;
            }

            public override string ToString() {
                return text;
            }
        }
    }
}
