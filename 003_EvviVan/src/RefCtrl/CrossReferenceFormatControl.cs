/*
 * Lets the user edit a cross-reference designation as up to six rows, each a prefix text box, a
 * field drop-down and a suffix text box, and shows a live preview of the result. _f8db_ parses a
 * designation string into the rows through LoadDesignation and ApplyMatch. _f8e6_ rebuilds the
 * string from the rows as bracketed segments. Every edit to a text box or drop-down runs
 * UpdateExample, which renders the current string with the sample values held in the example
 * fields. The suppress-inherited check box is loaded alongside the string and read back through
 * _f4923_.
 */
namespace RefCtrl
{
    using GalriVia;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    public class CrossReferenceFormatControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Matches one bracketed segment: the lazy "pre" text, then an "id" token of exactly a
        /// percent sign, any two characters and a percent sign, then the lazy "post" text, with no
        /// nested brackets. For example "[-%PG%/]" gives pre "-", id "%PG%" and post "/".
        /// </summary>
        internal const string match_str = @"\[(?<pre>[^\[\]]*?)(?<id>%..%)(?<post>[^\[\]]*?)\]";
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox prefixTextBox1;
        private System.Windows.Forms.ComboBox formatComboBox1;
        private System.Windows.Forms.Label exampleLabel;
        private System.Windows.Forms.TextBox suffixTextBox3;
        private System.Windows.Forms.TextBox suffixTextBox1;
        private System.Windows.Forms.TextBox prefixTextBox3;
        private System.Windows.Forms.TextBox exampleTextBox;
        private System.Windows.Forms.ComboBox formatComboBox4;
        private System.Windows.Forms.ComboBox formatComboBox2;
        private System.Windows.Forms.ComboBox formatComboBox3;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.TextBox prefixTextBox4;
        private System.Windows.Forms.TextBox prefixTextBox2;
        private System.Windows.Forms.TextBox suffixTextBox2;
        private System.Windows.Forms.TextBox suffixTextBox4;
        private System.Windows.Forms.ComboBox formatComboBox5;
        private System.Windows.Forms.TextBox prefixTextBox5;
        private System.Windows.Forms.TextBox suffixTextBox5;
        private System.Windows.Forms.ComboBox formatComboBox6;
        private System.Windows.Forms.TextBox prefixTextBox6;
        private System.Windows.Forms.TextBox suffixTextBox6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox suppressInheritedCheckBox;


        /// <summary>
        /// Write-only switch for the reset button, which the constructor hides by default.
        /// </summary>
        public bool _f404_ { set { resetButton.Visible = value; } }

        /// <summary>
        /// Sample values passed to the preview renderer. _f8d9_ can replace the first four; page
        /// number, target object and target connector keep these values.
        /// </summary>
        private string exampleId = "K2";
        private string examplePage = "P1";
        private string examplePageNumber = "6";
        private string exampleColumn = "3";
        private string exampleRow = "C";
        private string exampleTargetObject = "K4";
        private string exampleTargetConnector = "5";



        public CrossReferenceFormatControl()
        {
            this.InitializeComponent();
            // Item 0 has an empty var and stands for an unused row. LoadDesignation resets rows to
            // it by index, and ApplyMatch finds it when a segment has no token. The same item
            // objects are added to all six drop-downs.
            FormatItem[] formatItems = {
                        new FormatItem("",""),
                        new FormatItem("~TitleIdentification", "%ID%"),
                        new FormatItem("~TitlePage", "%PG%"),
                        new FormatItem("~PageNumber", "%PN%"),
                        new FormatItem("~TitlePageColumn", "%CL%"),
                        new FormatItem("~TitlePageRow", "%RW%"),
                        new FormatItem("~LabelTargetObject", "%TO%"),
                        new FormatItem("~LabelTargetConnector", "%TC%")
                };
            formatComboBox1.Items.AddRange(formatItems);
            formatComboBox2.Items.AddRange(formatItems);
            formatComboBox3.Items.AddRange(formatItems);
            formatComboBox4.Items.AddRange(formatItems);
            formatComboBox5.Items.AddRange(formatItems);
            formatComboBox6.Items.AddRange(formatItems);
            resetButton.Visible = false;
        }


        /// <summary>
        /// A null argument keeps the current sample value. The preview is refreshed even when every
        /// argument is null.
        /// </summary>
        public void _f8d9_(string id, string page, string column, string row)
        {
            if (id != null)
                exampleId = id;
            if (page != null)
                examplePage = page;
            if (column != null)
                exampleColumn = column;
            if (row != null)
                exampleRow = row;
            UpdateExample();
        }


        /// <summary>
        /// Linear search by token rather than by object, so it works for whichever drop-down is
        /// passed. It returns null when no item carries the token, which leaves the drop-down with
        /// no selection.
        /// </summary>
        private CrossReferenceFormatControl.FormatItem GetFormatItem(System.Windows.Forms.ComboBox comboBox, string var)
        {
            foreach (CrossReferenceFormatControl.FormatItem item in comboBox.Items)
            {
                if (item.var == var)
                    return item;
            }

            return null;
        }


        private void ApplyMatch(System.Windows.Forms.TextBox pre, System.Windows.Forms.ComboBox comboBox, System.Windows.Forms.TextBox post, Match match)
        {
            pre.Text = match.Groups["pre"].Value;
            // An empty id, from a segment with no token, selects the blank item 0.
            comboBox.SelectedItem = GetFormatItem(comboBox, match.Groups["id"].Value);
            post.Text = match.Groups["post"].Value;
        }


        private void LoadDesignation(
            string format_designation, bool suppressInherited,
            System.Windows.Forms.TextBox pre1, System.Windows.Forms.ComboBox cb1, System.Windows.Forms.TextBox post1,
            System.Windows.Forms.TextBox pre2, System.Windows.Forms.ComboBox cb2, System.Windows.Forms.TextBox post2,
            System.Windows.Forms.TextBox pre3, System.Windows.Forms.ComboBox cb3, System.Windows.Forms.TextBox post3,
            System.Windows.Forms.TextBox pre4, System.Windows.Forms.ComboBox cb4, System.Windows.Forms.TextBox post4,
            System.Windows.Forms.TextBox pre5, System.Windows.Forms.ComboBox cb5, System.Windows.Forms.TextBox post5,
            System.Windows.Forms.TextBox pre6, System.Windows.Forms.ComboBox cb6, System.Windows.Forms.TextBox post6)
        {
            // A null string leaves the rows as they are, but the check box below is still set.
            if (format_designation != null)
            {
                // Clearing first means a string with fewer than six segments leaves the remaining
                // rows blank. Each assignment raises a change event, so the preview is recomputed
                // many times during a load.
                pre1.Text = pre2.Text = pre3.Text = pre4.Text = pre5.Text = pre6.Text = "";
                post1.Text = post2.Text = post3.Text = post4.Text = post5.Text = post6.Text = "";
                cb1.SelectedIndex =
                    cb2.SelectedIndex =
                    cb3.SelectedIndex =
                    cb4.SelectedIndex =
                    cb5.SelectedIndex =
                    cb6.SelectedIndex = 0;

                int i = 0;
                // Only non-nested bracketed segments are read, and text outside them is dropped.
                // The counter keeps rising past six, but segments beyond the sixth match no branch
                // and are ignored.
                foreach (Match bracket in Regex.Matches(format_designation, @"\[[^\[\]]*?\]"))
                {
                    // A segment without a %..% token fails this match, and its groups then yield
                    // empty strings, so that row loads blank and its text is lost.
                    Match match = Regex.Match(bracket.Value, match_str);
                    ++i;
                    if (i == 1)
                    {
                        ApplyMatch(pre1, cb1, post1, match);
                    }
                    else if (i == 2)
                    {
                        ApplyMatch(pre2, cb2, post2, match);
                    }
                    else if (i == 3)
                    {
                        ApplyMatch(pre3, cb3, post3, match);
                    }
                    else if (i == 4)
                    {
                        ApplyMatch(pre4, cb4, post4, match);
                    }
                    else if (i == 5)
                    {
                        ApplyMatch(pre5, cb5, post5, match);
                    }
                    else if (i == 6)
                    {
                        ApplyMatch(pre6, cb6, post6, match);
                    }
                }
            }

            suppressInheritedCheckBox.Checked = suppressInherited;
            // The box is hidden but its Checked state is still set, so _f4923_ returns the loaded
            // value even when the feature is absent.
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation))
                suppressInheritedCheckBox.Visible = false;
        }


        public void _f8db_(string designation, bool suppressInherited)
        {
            // A null designation is a no-op, and the check box is not touched either.
            if (designation != null)
                LoadDesignation(designation, suppressInherited,
                    prefixTextBox1, formatComboBox1, suffixTextBox1,
                    prefixTextBox2, formatComboBox2, suffixTextBox2,
                    prefixTextBox3, formatComboBox3, suffixTextBox3,
                    prefixTextBox4, formatComboBox4, suffixTextBox4,
                    prefixTextBox5, formatComboBox5, suffixTextBox5,
                    prefixTextBox6, formatComboBox6, suffixTextBox6);
        }

        /// <summary>
        /// Brackets typed by the user become parentheses, for example "a[b]" becomes "a(b)". This
        /// keeps the built string splitting into the same segments when LoadDesignation reads it
        /// back. Any exception yields an empty affix.
        /// </summary>
        private static string SanitizeText(System.Windows.Forms.TextBox textBox)
        {
            try
            {
                return textBox.Text.Replace('[', '(').Replace(']', ')');
            }
            catch
            {
            }
            return "";
        }


        /// <summary>
        /// Rows are appended in order, and a row is skipped when its drop-down shows no text, along
        /// with its prefix and suffix. Skipped rows are not kept as placeholders. For example, a
        /// blank row 1 and a row 2 of "-", %PG%, "" give "[-%PG%]", which reloads into row 1.
        /// </summary>
        public string _f8e6_()
        {
            string result = "";
            // The drop-downs are DropDownList style, so text is shown only for a listed item and
            // the cast to FormatItem applies to what can be selected.
            if (formatComboBox1.Text.Length > 0) 
                result += "[" + SanitizeText(prefixTextBox1) + ((CrossReferenceFormatControl.FormatItem)formatComboBox1.SelectedItem).var + SanitizeText(suffixTextBox1) + "]";
            if (formatComboBox2.Text.Length > 0) 
                result += "[" + SanitizeText(prefixTextBox2) + ((CrossReferenceFormatControl.FormatItem)formatComboBox2.SelectedItem).var + SanitizeText(suffixTextBox2) + "]";
            if (formatComboBox3.Text.Length > 0) 
                result += "[" + SanitizeText(prefixTextBox3) + ((CrossReferenceFormatControl.FormatItem)formatComboBox3.SelectedItem).var + SanitizeText(suffixTextBox3) + "]";
            if (formatComboBox4.Text.Length > 0) 
                result += "[" + SanitizeText(prefixTextBox4) + ((CrossReferenceFormatControl.FormatItem)formatComboBox4.SelectedItem).var + SanitizeText(suffixTextBox4) + "]";
            if (formatComboBox5.Text.Length > 0) 
                result += "[" + SanitizeText(prefixTextBox5) + ((CrossReferenceFormatControl.FormatItem)formatComboBox5.SelectedItem).var + SanitizeText(suffixTextBox5) + "]";
            if (formatComboBox6.Text.Length > 0) 
                result += "[" + SanitizeText(prefixTextBox6) + ((CrossReferenceFormatControl.FormatItem)formatComboBox6.SelectedItem).var + SanitizeText(suffixTextBox6) + "]";
            return result;
        }

        /// <summary>
        /// Reads the check box directly, whether or not it is visible.
        /// </summary>
        public bool _f4923_()
        {
            return suppressInheritedCheckBox.Checked;
        }


        private void UpdateExample()
        {
            // Builds the string from the current rows and hands it, along with the sample values
            // and false, to _f3090_. The returned text goes into the read-only preview box.
            string designation = _f8e6_();
            // The preview is recomputed on every edit, so the sample values above must stay
            // consistent with what _f3090_ expects.
            exampleTextBox.Text = GalriVia.FTCircuit._f3090_(designation, false, exampleId, examplePage, examplePageNumber, exampleColumn, exampleRow, exampleTargetObject, exampleTargetConnector);
        }


        private void ResetButton_Click(object sender, System.EventArgs e)
        {
            // Loads the _f3bd6_ designation and _f3bd7_ flag through the normal load path, so the
            // rows and the preview refresh exactly as on a regular load.
            ApplyDesignation(GalriVia.FTConst._f3bd6_, GalriVia.FTConst._f3bd7_);
        }


        private void ApplyDesignation(string designation, bool suppressInherited)
        {
            _f8db_(designation, suppressInherited);
        }


        /// <summary>
        /// Shared by all six drop-downs.
        /// </summary>
        private void FormatComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateExample();
        }


        /// <summary>
        /// Shared by all twelve prefix and suffix boxes.
        /// </summary>
        private void AffixTextBox_TextChanged(object sender, System.EventArgs e)
        {
            UpdateExample();
        }


        private void ExampleTextBox_TextChanged(object sender, System.EventArgs e)
        {
        }


        private void ExampleLabel_Click(object sender, System.EventArgs e)
        {
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out six rows 27 pixels apart, each with its prefix at x 6, drop-down at x 49 and
        /// suffix at x 255, and wires each row's change events to the shared preview handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.prefixTextBox1 = new System.Windows.Forms.TextBox();
            this.formatComboBox1 = new System.Windows.Forms.ComboBox();
            this.exampleLabel = new System.Windows.Forms.Label();
            this.suffixTextBox3 = new System.Windows.Forms.TextBox();
            this.suffixTextBox1 = new System.Windows.Forms.TextBox();
            this.prefixTextBox3 = new System.Windows.Forms.TextBox();
            this.exampleTextBox = new System.Windows.Forms.TextBox();
            this.formatComboBox4 = new System.Windows.Forms.ComboBox();
            this.formatComboBox2 = new System.Windows.Forms.ComboBox();
            this.formatComboBox3 = new System.Windows.Forms.ComboBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.prefixTextBox4 = new System.Windows.Forms.TextBox();
            this.prefixTextBox2 = new System.Windows.Forms.TextBox();
            this.suffixTextBox2 = new System.Windows.Forms.TextBox();
            this.suffixTextBox4 = new System.Windows.Forms.TextBox();
            this.formatComboBox5 = new System.Windows.Forms.ComboBox();
            this.prefixTextBox5 = new System.Windows.Forms.TextBox();
            this.suffixTextBox5 = new System.Windows.Forms.TextBox();
            this.formatComboBox6 = new System.Windows.Forms.ComboBox();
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
            this.prefixTextBox1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // formatComboBox1
            // 
            this.formatComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox1.FormattingEnabled = true;
            this.formatComboBox1.Location = new System.Drawing.Point(49, 5);
            this.formatComboBox1.Name = "formatComboBox1";
            this.formatComboBox1.Size = new System.Drawing.Size(200, 21);
            this.formatComboBox1.TabIndex = 28;
            this.formatComboBox1.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
            // 
            // exampleLabel
            // 
            this.exampleLabel.AutoSize = true;
            this.exampleLabel.Location = new System.Drawing.Point(6, 195);
            this.exampleLabel.Name = "exampleLabel";
            this.exampleLabel.Size = new System.Drawing.Size(80, 13);
            this.exampleLabel.TabIndex = 41;
            this.exampleLabel.Text = "~LabelExample";
            this.exampleLabel.Click += new System.EventHandler(this.ExampleLabel_Click);
            // 
            // suffixTextBox3
            // 
            this.suffixTextBox3.Location = new System.Drawing.Point(255, 59);
            this.suffixTextBox3.Name = "suffixTextBox3";
            this.suffixTextBox3.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox3.TabIndex = 35;
            this.suffixTextBox3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // suffixTextBox1
            // 
            this.suffixTextBox1.Location = new System.Drawing.Point(255, 5);
            this.suffixTextBox1.Name = "suffixTextBox1";
            this.suffixTextBox1.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox1.TabIndex = 29;
            this.suffixTextBox1.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // prefixTextBox3
            // 
            this.prefixTextBox3.Location = new System.Drawing.Point(6, 59);
            this.prefixTextBox3.Name = "prefixTextBox3";
            this.prefixTextBox3.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox3.TabIndex = 33;
            this.prefixTextBox3.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // exampleTextBox
            // 
            this.exampleTextBox.Location = new System.Drawing.Point(86, 192);
            this.exampleTextBox.Name = "exampleTextBox";
            this.exampleTextBox.ReadOnly = true;
            this.exampleTextBox.Size = new System.Drawing.Size(101, 20);
            this.exampleTextBox.TabIndex = 39;
            this.exampleTextBox.TextChanged += new System.EventHandler(this.ExampleTextBox_TextChanged);
            // 
            // formatComboBox4
            // 
            this.formatComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox4.FormattingEnabled = true;
            this.formatComboBox4.Location = new System.Drawing.Point(49, 86);
            this.formatComboBox4.Name = "formatComboBox4";
            this.formatComboBox4.Size = new System.Drawing.Size(200, 21);
            this.formatComboBox4.TabIndex = 37;
            this.formatComboBox4.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
            // 
            // formatComboBox2
            // 
            this.formatComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox2.FormattingEnabled = true;
            this.formatComboBox2.Location = new System.Drawing.Point(49, 32);
            this.formatComboBox2.Name = "formatComboBox2";
            this.formatComboBox2.Size = new System.Drawing.Size(200, 21);
            this.formatComboBox2.TabIndex = 31;
            this.formatComboBox2.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
            // 
            // formatComboBox3
            // 
            this.formatComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox3.FormattingEnabled = true;
            this.formatComboBox3.Location = new System.Drawing.Point(49, 59);
            this.formatComboBox3.Name = "formatComboBox3";
            this.formatComboBox3.Size = new System.Drawing.Size(200, 21);
            this.formatComboBox3.TabIndex = 34;
            this.formatComboBox3.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(193, 190);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(111, 23);
            this.resetButton.TabIndex = 40;
            this.resetButton.Text = "~ButtonReset";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // prefixTextBox4
            // 
            this.prefixTextBox4.Location = new System.Drawing.Point(6, 86);
            this.prefixTextBox4.Name = "prefixTextBox4";
            this.prefixTextBox4.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox4.TabIndex = 36;
            this.prefixTextBox4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // prefixTextBox2
            // 
            this.prefixTextBox2.Location = new System.Drawing.Point(6, 32);
            this.prefixTextBox2.Name = "prefixTextBox2";
            this.prefixTextBox2.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox2.TabIndex = 30;
            this.prefixTextBox2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // suffixTextBox2
            // 
            this.suffixTextBox2.Location = new System.Drawing.Point(255, 32);
            this.suffixTextBox2.Name = "suffixTextBox2";
            this.suffixTextBox2.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox2.TabIndex = 32;
            this.suffixTextBox2.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // suffixTextBox4
            // 
            this.suffixTextBox4.Location = new System.Drawing.Point(255, 86);
            this.suffixTextBox4.Name = "suffixTextBox4";
            this.suffixTextBox4.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox4.TabIndex = 38;
            this.suffixTextBox4.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // formatComboBox5
            // 
            this.formatComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox5.FormattingEnabled = true;
            this.formatComboBox5.Location = new System.Drawing.Point(49, 113);
            this.formatComboBox5.Name = "formatComboBox5";
            this.formatComboBox5.Size = new System.Drawing.Size(200, 21);
            this.formatComboBox5.TabIndex = 43;
            this.formatComboBox5.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
            // 
            // prefixTextBox5
            // 
            this.prefixTextBox5.Location = new System.Drawing.Point(6, 113);
            this.prefixTextBox5.Name = "prefixTextBox5";
            this.prefixTextBox5.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox5.TabIndex = 42;
            this.prefixTextBox5.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // suffixTextBox5
            // 
            this.suffixTextBox5.Location = new System.Drawing.Point(255, 113);
            this.suffixTextBox5.Name = "suffixTextBox5";
            this.suffixTextBox5.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox5.TabIndex = 44;
            this.suffixTextBox5.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // formatComboBox6
            // 
            this.formatComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox6.FormattingEnabled = true;
            this.formatComboBox6.Location = new System.Drawing.Point(49, 140);
            this.formatComboBox6.Name = "formatComboBox6";
            this.formatComboBox6.Size = new System.Drawing.Size(200, 21);
            this.formatComboBox6.TabIndex = 46;
            this.formatComboBox6.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
            // 
            // prefixTextBox6
            // 
            this.prefixTextBox6.Location = new System.Drawing.Point(6, 140);
            this.prefixTextBox6.Name = "prefixTextBox6";
            this.prefixTextBox6.Size = new System.Drawing.Size(37, 20);
            this.prefixTextBox6.TabIndex = 45;
            this.prefixTextBox6.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
            // 
            // suffixTextBox6
            // 
            this.suffixTextBox6.Location = new System.Drawing.Point(255, 140);
            this.suffixTextBox6.Name = "suffixTextBox6";
            this.suffixTextBox6.Size = new System.Drawing.Size(37, 20);
            this.suffixTextBox6.TabIndex = 47;
            this.suffixTextBox6.TextChanged += new System.EventHandler(this.AffixTextBox_TextChanged);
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
            // CrossReferenceFormatControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.suppressInheritedCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.formatComboBox6);
            this.Controls.Add(this.prefixTextBox6);
            this.Controls.Add(this.suffixTextBox6);
            this.Controls.Add(this.formatComboBox5);
            this.Controls.Add(this.prefixTextBox5);
            this.Controls.Add(this.suffixTextBox5);
            this.Controls.Add(this.prefixTextBox1);
            this.Controls.Add(this.formatComboBox1);
            this.Controls.Add(this.exampleLabel);
            this.Controls.Add(this.suffixTextBox3);
            this.Controls.Add(this.suffixTextBox1);
            this.Controls.Add(this.prefixTextBox3);
            this.Controls.Add(this.exampleTextBox);
            this.Controls.Add(this.formatComboBox4);
            this.Controls.Add(this.formatComboBox2);
            this.Controls.Add(this.formatComboBox3);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.prefixTextBox4);
            this.Controls.Add(this.prefixTextBox2);
            this.Controls.Add(this.suffixTextBox2);
            this.Controls.Add(this.suffixTextBox4);
            this.Name = "_c294_";
            this.Size = new System.Drawing.Size(310, 266);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Pairs a display string, passed through TransProg, with the raw token that is written
        /// into the designation. ToString returns the display text so the drop-down shows it.
        /// </summary>
        private class FormatItem
        {
            public string text;
            /// <summary>
            /// Token compared by GetFormatItem and inserted by _f8e6_. It is empty for the blank
            /// item.
            /// </summary>
            public string var;

            public FormatItem(string t, string v)
            {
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
