/*
 * A WinForms control for editing a designation format as up to six rows, each with a prefix box,
 * an item combo box and a suffix box. SetFormat splits a bracketed format string into those rows,
 * and GetFormat joins the rows back into a string. Any edit in a row calls UpdateExample, which
 * renders the current format with sample values into the read-only example box. The
 * suppress-inherited checkbox is set together with the format but read back on its own through
 * GetSuppressInherited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using GalriVia;

namespace RefCtrl
{
    /// <summary>
    /// User control displayed in the Designation or other option in the options window.
    /// </summary>
    public class DesignationFormatControl : UserControl
    {
        /// <summary>
        /// Matches one bracketed segment and splits it into the text before the token, a token of
        /// two characters between percent signs, and the text after it; neither side may contain
        /// brackets, so "[P-%PG%:]" gives pre "P-", id "%PG%" and post ":".
        /// </summary>
        internal const string match_str = "\\[(?<pre>[^\\[\\]]*?)(?<id>%..%)(?<post>[^\\[\\]]*?)\\]";

        private System.ComponentModel.IContainer components;
        private TextBox prefixTextBox1;
        private ComboBox itemComboBox1;
        private Label exampleLabel;
        private TextBox suffixTextBox3;
        private TextBox suffixTextBox1;
        private TextBox prefixTextBox3;
        private TextBox exampleTextBox;
        private ComboBox itemComboBox4;
        private ComboBox itemComboBox2;
        private ComboBox itemComboBox3;
        private Button resetButton;
        private TextBox prefixTextBox4;
        private TextBox prefixTextBox2;
        private TextBox suffixTextBox2;
        private TextBox suffixTextBox4;
        private ComboBox itemComboBox5;
        private TextBox prefixTextBox5;
        private TextBox suffixTextBox5;
        private ComboBox itemComboBox6;
        private TextBox prefixTextBox6;
        private TextBox suffixTextBox6;
        private Label label1;
        private CheckBox suppressInheritedCheckBox;

        /// <summary>
        /// Text and ID of format item in selectable list.
        /// </summary>
        private class FormatItem
        {
            /// <summary>
            /// The translated label shown in the combo box; _var is the token written into the
            /// format string.
            /// </summary>
            public string text;
            public string _var;

            public FormatItem(string t, string v)
            {
                text = SharedResources.TransProg(t);
                _var = v;
            }

            /// <summary>
            /// Attribute name as a pull down list to select an item.
            /// </summary>
            public override string ToString()
            {
                // The combo boxes display each item through ToString, so the user sees the
                // translated text rather than the token.
                return text;
            }
        }

        /// <summary>
        /// Used only to render the example; SetSampleValues can replace the first four shown here,
        /// while page number, target object and target connector keep these values.
        /// </summary>
        string sampleIdentification = "K2";
        string samplePage = "P1";
        string samplePageNumber = "6";
        string sampleColumn = "3";
        string sampleRow = "C";
        string sampleTargetObject = "K4";
        string sampleTargetConnector = "5";

        /// <summary>
        /// Shows or hides the Reset button.
        /// </summary>
        public bool ShowResetButton
        {
            // Write-only; the constructor hides the button, so the host must set this to true to
            // show it.
            set { this.resetButton.Visible = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public DesignationFormatControl()
        {
            InitializeComponent();

            // The first entry has empty text and an empty token and acts as "no item" at index 0;
            // GetFormat skips any row whose combo text is empty. All six combo boxes get the same
            // item objects, so lookups match by token rather than by instance.
            var cmb_items = new FormatItem[] 
            {   new FormatItem("", ""),
                new FormatItem("~TitleIdentification"     , "%ID%"),
                new FormatItem("~TitlePage"               , "%PG%"),
                new FormatItem("~PageNumber"              , "%PN%"),
                new FormatItem("~TitlePageColumn"         , "%CL%"),
                new FormatItem("~TitlePageRow"            , "%RW%"),
                new FormatItem("~LabelTargetObject"       , "%TO%"),
                new FormatItem("~LabelTargetConnector"    , "%TC%"),
            };

            itemComboBox1.Items.AddRange( cmb_items );
            itemComboBox2.Items.AddRange( cmb_items );
            itemComboBox3.Items.AddRange( cmb_items );
            itemComboBox4.Items.AddRange(cmb_items );
            itemComboBox5.Items.AddRange(cmb_items );
            itemComboBox6.Items.AddRange(cmb_items );

            resetButton.Visible = false; // The Reset button is hidden by default.
        }

        /// <summary>
        /// Sets the sample values used for the example and refreshes it.
        /// </summary>
        public void SetSampleValues(string identification, string page, string column, string row)
        {
            // A null argument keeps the current sample value, so callers can update only some of
            // them.
            if (identification != null)
                sampleIdentification = identification;
            if (page != null)
                samplePage = page;
            if (column != null)
                sampleColumn = column;
            if (row != null)
                sampleRow = row;

            UpdateExample();
        }

        /// <summary>
        /// Linear search by token; with no match it returns null, and setting SelectedItem to null
        /// clears the selection, so that row's text is empty and GetFormat drops it.
        /// </summary>
        private FormatItem GetFormatItem(ComboBox comboBox, string _var)
        {
            foreach (FormatItem a in comboBox.Items)
                if (a._var == _var)
                    return a;

            return null;
        }

        void SetFormatItem(TextBox pre, ComboBox comboBox, TextBox post, Match match)
        {
            pre.Text = match.Groups["pre"].Value;
            // If the segment had no valid token the match failed, its groups read as empty
            // strings, and the blank first item is selected, leaving the row empty.
            comboBox.SelectedItem = GetFormatItem(comboBox, match.Groups["id"].Value);
            post.Text = match.Groups["post"].Value;
        }

        /// <summary>
        /// Divide the format item string into multiple formats and set them into a user control.
        /// </summary>
        void SetFormat(
            string format_designation, bool suppressInherited,
            TextBox pre1, ComboBox cb1, TextBox post1,
            TextBox pre2, ComboBox cb2, TextBox post2,
            TextBox pre3, ComboBox cb3, TextBox post3,
            TextBox pre4, ComboBox cb4, TextBox post4,
            TextBox pre5, ComboBox cb5, TextBox post5,
            TextBox pre6, ComboBox cb6, TextBox post6)
        {
            if (format_designation != null)
            {
                // Clears every row first so rows beyond the parsed segments end up blank; each
                // assignment raises a change event, so the example is re-rendered many times
                // during this call.
                pre1.Text = pre2.Text = pre3.Text = pre4.Text = pre5.Text = pre6.Text = "";
                post1.Text = post2.Text = post3.Text = post4.Text = post5.Text = post6.Text = "";
                cb1.SelectedIndex = cb2.SelectedIndex = cb3.SelectedIndex = cb4.SelectedIndex = cb5.SelectedIndex = cb6.SelectedIndex = 0;

                int _var = 0;
                // Finds bracket pairs with no nested brackets, in order; text outside brackets is
                // ignored, and segments after the sixth are counted but not shown.
                foreach (Match m in Regex.Matches(format_designation, "\\[[^\\[\\]]*?\\]"))
                {
                    Match match = Regex.Match(m.Value, match_str);
                    _var++;
                    if (_var == 1)
                        SetFormatItem(pre1, cb1, post1, match);
                    else if (_var == 2)
                        SetFormatItem(pre2, cb2, post2, match);
                    else if (_var == 3)
                        SetFormatItem(pre3, cb3, post3, match);
                    else if (_var == 4)
                        SetFormatItem(pre4, cb4, post4, match);
                    else if (_var == 5)
                        SetFormatItem(pre5, cb5, post5, match);
                    else if (_var == 6)
                        SetFormatItem(pre6, cb6, post6, match);
                }
            }

            suppressInheritedCheckBox.Checked = suppressInherited;
            // Nothing in this control makes the checkbox visible again once this hides it.
            if (!SharedResources._f325d_( SharedResources._f3257_.DetailedDesignation))
                suppressInheritedCheckBox.Visible = false;            
        }

        /// <summary>
        /// Divide the format item string into multiple formats and set them in this control.
        /// </summary>
        public void SetFormat(string format, bool suppressInherited)
        {
            // A null format leaves both the rows and the checkbox unchanged.
            if (format!=null)
                SetFormat(
            format, suppressInherited,
            prefixTextBox1, itemComboBox1, suffixTextBox1,
            prefixTextBox2, itemComboBox2, suffixTextBox2,
            prefixTextBox3, itemComboBox3, suffixTextBox3,
            prefixTextBox4, itemComboBox4, suffixTextBox4,
            prefixTextBox5, itemComboBox5, suffixTextBox5,
            prefixTextBox6, itemComboBox6, suffixTextBox6);
        }

        /// <summary>
        /// Brackets typed by the user become parentheses so they cannot create or split segments
        /// when the string is parsed again; for example, a prefix "[a]" is stored as "(a)". Any
        /// exception yields an empty string.
        /// </summary>
        static string GetSafeText(TextBox textBox)
        {
            try
            {
                return textBox.Text.Replace('[', '(').Replace(']', ')');
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Concatenate as a formatted string format items in this user control.
        /// </summary>
        public string GetFormat()
        {
            // Rows are joined in order from 1 to 6 and empty rows are skipped, so gaps close up.
            // With row 1 set to Page and suffix "-", row 2 empty and row 3 set to Column, the
            // result is "[%PG%-][%CL%]", and reloading it puts Column in row 2.
            string format = "";

            // In DropDownList style the text is that of the selected item, which is empty for the
            // blank item or for no selection, so the cast below only runs on a real item.
            if (itemComboBox1.Text.Length > 0)
                format += "[" + GetSafeText(prefixTextBox1 ) + ((FormatItem)itemComboBox1.SelectedItem)._var + GetSafeText(suffixTextBox1) + "]";
            if (itemComboBox2.Text.Length > 0)
                format += "[" + GetSafeText(prefixTextBox2) + ((FormatItem)itemComboBox2.SelectedItem)._var + GetSafeText(suffixTextBox2) + "]";
            if (itemComboBox3.Text.Length > 0)
                format += "[" + GetSafeText(prefixTextBox3) + ((FormatItem)itemComboBox3.SelectedItem)._var + GetSafeText(suffixTextBox3) + "]";
            if (itemComboBox4.Text.Length > 0)
                format += "[" + GetSafeText(prefixTextBox4) + ((FormatItem)itemComboBox4.SelectedItem)._var + GetSafeText(suffixTextBox4) + "]";
            if (itemComboBox5.Text.Length > 0)
                format += "[" + GetSafeText(prefixTextBox5) + ((FormatItem)itemComboBox5.SelectedItem)._var + GetSafeText(suffixTextBox5) + "]";
            if (itemComboBox6.Text.Length > 0)
                format += "[" + GetSafeText(prefixTextBox6) + ((FormatItem)itemComboBox6.SelectedItem)._var + GetSafeText(suffixTextBox6) + "]";

            return format;
        }

        /// <summary>
        /// Gets the user control state.
        /// </summary>
        public bool GetSuppressInherited()
        {
            // The checkbox has no change handler, so toggling it does not refresh the example.
            return suppressInheritedCheckBox.Checked;
        }

        /// <summary>
        /// Displays the example of format items
        /// </summary>
        void UpdateExample()
        {
            var format = GetFormat();

            // The sample values are passed in a fixed order that must match the token set offered
            // in the combo boxes.
            exampleTextBox.Text = FTCircuit._f313a_(format, false,
                sampleIdentification, samplePage, samplePageNumber, sampleColumn, sampleRow, sampleTargetObject, sampleTargetConnector
                );
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // Goes through SetFormat, so the rows and the example refresh through the same change
            // events as a normal load.
            ResetFormat(FTConst._f3ea0_, FTConst._f3ea1_);
        }

        void ResetFormat(string format, bool suppressInherited)
        {
            SetFormat(format, suppressInherited);
        }

        /// <summary>
        /// Shared by all six item combo boxes.
        /// </summary>
        private void itemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        /// <summary>
        /// Shared by all twelve prefix and suffix boxes, so every keystroke re-renders the example.
        /// </summary>
        private void affixTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        private void exampleTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void exampleLabel_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows sit 27 pixels apart, starting at y 5, with prefix at x 6, combo at x 49 and suffix
        /// at x 255; DropDownList style limits each combo to the listed items.
        /// </summary>
        private void InitializeComponent()
        {
            this.prefixTextBox1 = new System.Windows.Forms.TextBox();
            this.itemComboBox1 = new System.Windows.Forms.ComboBox();
            this.exampleLabel = new System.Windows.Forms.Label();
            this.suffixTextBox3 = new System.Windows.Forms.TextBox();
            this.suffixTextBox1 = new System.Windows.Forms.TextBox();
            this.prefixTextBox3 = new System.Windows.Forms.TextBox();
            this.exampleTextBox = new System.Windows.Forms.TextBox();
            this.itemComboBox4 = new System.Windows.Forms.ComboBox();
            this.itemComboBox2 = new System.Windows.Forms.ComboBox();
            this.itemComboBox3 = new System.Windows.Forms.ComboBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.prefixTextBox4 = new System.Windows.Forms.TextBox();
            this.prefixTextBox2 = new System.Windows.Forms.TextBox();
            this.suffixTextBox2 = new System.Windows.Forms.TextBox();
            this.suffixTextBox4 = new System.Windows.Forms.TextBox();
            this.itemComboBox5 = new System.Windows.Forms.ComboBox();
            this.prefixTextBox5 = new System.Windows.Forms.TextBox();
            this.suffixTextBox5 = new System.Windows.Forms.TextBox();
            this.itemComboBox6 = new System.Windows.Forms.ComboBox();
            this.prefixTextBox6 = new System.Windows.Forms.TextBox();
            this.suffixTextBox6 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.suppressInheritedCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // prefixTextBox1
            // 
            this.prefixTextBox1.Location = new System.Drawing.Point(6, 5);
            this.prefixTextBox1.Name = "prefixTextBox1";
            this.prefixTextBox1.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox1.TabIndex = 27;
            this.prefixTextBox1.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // itemComboBox1
            // 
            this.itemComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox1.FormattingEnabled = true;
            this.itemComboBox1.Location = new System.Drawing.Point(49, 5);
            this.itemComboBox1.Name = "itemComboBox1";
            this.itemComboBox1.Size = new System.Drawing.Size(200, 21);
            this.itemComboBox1.TabIndex = 28;
            this.itemComboBox1.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
            // 
            // exampleLabel
            // 
            this.exampleLabel.AutoSize = true;
            this.exampleLabel.Location = new System.Drawing.Point(6, 195);
            this.exampleLabel.Name = "exampleLabel";
            this.exampleLabel.Size = new System.Drawing.Size(80, 13);
            this.exampleLabel.TabIndex = 41;
            this.exampleLabel.Text = "~LabelExample";
            this.exampleLabel.Click += new System.EventHandler(this.exampleLabel_Click);
            // 
            // suffixTextBox3
            // 
            this.suffixTextBox3.Location = new System.Drawing.Point(255, 59);
            this.suffixTextBox3.Name = "suffixTextBox3";
            this.suffixTextBox3.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox3.TabIndex = 35;
            this.suffixTextBox3.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // suffixTextBox1
            // 
            this.suffixTextBox1.Location = new System.Drawing.Point(255, 5);
            this.suffixTextBox1.Name = "suffixTextBox1";
            this.suffixTextBox1.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox1.TabIndex = 29;
            this.suffixTextBox1.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // prefixTextBox3
            // 
            this.prefixTextBox3.Location = new System.Drawing.Point(6, 59);
            this.prefixTextBox3.Name = "prefixTextBox3";
            this.prefixTextBox3.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox3.TabIndex = 33;
            this.prefixTextBox3.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // exampleTextBox
            // 
            this.exampleTextBox.Location = new System.Drawing.Point(86, 192);
            this.exampleTextBox.Name = "exampleTextBox";
            this.exampleTextBox.ReadOnly = true;
            this.exampleTextBox.Size = new System.Drawing.Size(101, 20);
            this.exampleTextBox.TabIndex = 39;
            this.exampleTextBox.TextChanged += new System.EventHandler(this.exampleTextBox_TextChanged);
            // 
            // itemComboBox4
            // 
            this.itemComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox4.FormattingEnabled = true;
            this.itemComboBox4.Location = new System.Drawing.Point(49, 86);
            this.itemComboBox4.Name = "itemComboBox4";
            this.itemComboBox4.Size = new System.Drawing.Size(200, 21);
            this.itemComboBox4.TabIndex = 37;
            this.itemComboBox4.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
            // 
            // itemComboBox2
            // 
            this.itemComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox2.FormattingEnabled = true;
            this.itemComboBox2.Location = new System.Drawing.Point(49, 32);
            this.itemComboBox2.Name = "itemComboBox2";
            this.itemComboBox2.Size = new System.Drawing.Size(200, 21);
            this.itemComboBox2.TabIndex = 31;
            this.itemComboBox2.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
            // 
            // itemComboBox3
            // 
            this.itemComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox3.FormattingEnabled = true;
            this.itemComboBox3.Location = new System.Drawing.Point(49, 59);
            this.itemComboBox3.Name = "itemComboBox3";
            this.itemComboBox3.Size = new System.Drawing.Size(200, 21);
            this.itemComboBox3.TabIndex = 34;
            this.itemComboBox3.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(193, 190);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(111, 23);
            this.resetButton.TabIndex = 40;
            this.resetButton.Text = "~ButtonReset";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // prefixTextBox4
            // 
            this.prefixTextBox4.Location = new System.Drawing.Point(6, 86);
            this.prefixTextBox4.Name = "prefixTextBox4";
            this.prefixTextBox4.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox4.TabIndex = 36;
            this.prefixTextBox4.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // prefixTextBox2
            // 
            this.prefixTextBox2.Location = new System.Drawing.Point(6, 32);
            this.prefixTextBox2.Name = "prefixTextBox2";
            this.prefixTextBox2.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox2.TabIndex = 30;
            this.prefixTextBox2.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // suffixTextBox2
            // 
            this.suffixTextBox2.Location = new System.Drawing.Point(255, 32);
            this.suffixTextBox2.Name = "suffixTextBox2";
            this.suffixTextBox2.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox2.TabIndex = 32;
            this.suffixTextBox2.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // suffixTextBox4
            // 
            this.suffixTextBox4.Location = new System.Drawing.Point(255, 86);
            this.suffixTextBox4.Name = "suffixTextBox4";
            this.suffixTextBox4.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox4.TabIndex = 38;
            this.suffixTextBox4.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // itemComboBox5
            // 
            this.itemComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox5.FormattingEnabled = true;
            this.itemComboBox5.Location = new System.Drawing.Point(49, 113);
            this.itemComboBox5.Name = "itemComboBox5";
            this.itemComboBox5.Size = new System.Drawing.Size(200, 21);
            this.itemComboBox5.TabIndex = 43;
            this.itemComboBox5.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
            // 
            // prefixTextBox5
            // 
            this.prefixTextBox5.Location = new System.Drawing.Point(6, 113);
            this.prefixTextBox5.Name = "prefixTextBox5";
            this.prefixTextBox5.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox5.TabIndex = 42;
            this.prefixTextBox5.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // suffixTextBox5
            // 
            this.suffixTextBox5.Location = new System.Drawing.Point(255, 113);
            this.suffixTextBox5.Name = "suffixTextBox5";
            this.suffixTextBox5.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox5.TabIndex = 44;
            this.suffixTextBox5.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // itemComboBox6
            // 
            this.itemComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox6.FormattingEnabled = true;
            this.itemComboBox6.Location = new System.Drawing.Point(49, 140);
            this.itemComboBox6.Name = "itemComboBox6";
            this.itemComboBox6.Size = new System.Drawing.Size(200, 21);
            this.itemComboBox6.TabIndex = 46;
            this.itemComboBox6.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
            // 
            // prefixTextBox6
            // 
            this.prefixTextBox6.Location = new System.Drawing.Point(6, 140);
            this.prefixTextBox6.Name = "prefixTextBox6";
            this.prefixTextBox6.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox6.TabIndex = 45;
            this.prefixTextBox6.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
            // 
            // suffixTextBox6
            // 
            this.suffixTextBox6.Location = new System.Drawing.Point(255, 140);
            this.suffixTextBox6.Name = "suffixTextBox6";
            this.suffixTextBox6.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox6.TabIndex = 47;
            this.suffixTextBox6.TextChanged += new System.EventHandler(this.affixTextBox_TextChanged);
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
            // suppressInheritedCheckBox
            // 
            this.suppressInheritedCheckBox.AutoSize = true;
            this.suppressInheritedCheckBox.Location = new System.Drawing.Point(9, 169);
            this.suppressInheritedCheckBox.Name = "suppressInheritedCheckBox";
            this.suppressInheritedCheckBox.Size = new System.Drawing.Size(172, 17);
            this.suppressInheritedCheckBox.TabIndex = 48;
            this.suppressInheritedCheckBox.Text = "~OptionSuppressInheritedData";
            this.suppressInheritedCheckBox.UseVisualStyleBackColor = true;
            // 
            // DesignationFormatControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.suppressInheritedCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.itemComboBox6);
            this.Controls.Add(this.prefixTextBox6);
            this.Controls.Add(this.suffixTextBox6);
            this.Controls.Add(this.itemComboBox5);
            this.Controls.Add(this.prefixTextBox5);
            this.Controls.Add(this.suffixTextBox5);
            this.Controls.Add(this.prefixTextBox1);
            this.Controls.Add(this.itemComboBox1);
            this.Controls.Add(this.exampleLabel);
            this.Controls.Add(this.suffixTextBox3);
            this.Controls.Add(this.suffixTextBox1);
            this.Controls.Add(this.prefixTextBox3);
            this.Controls.Add(this.exampleTextBox);
            this.Controls.Add(this.itemComboBox4);
            this.Controls.Add(this.itemComboBox2);
            this.Controls.Add(this.itemComboBox3);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.prefixTextBox4);
            this.Controls.Add(this.prefixTextBox2);
            this.Controls.Add(this.suffixTextBox2);
            this.Controls.Add(this.suffixTextBox4);
            this.Name = "DesignationFormatControl";
            this.Size = new System.Drawing.Size(310, 266);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
