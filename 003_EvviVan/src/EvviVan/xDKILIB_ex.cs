/*
 * Shows an item dialog where the user picks one configuration of a part, enters a stroke and an
 * item count, and gets the first ident code built from the stroke; it also declares native entry
 * points and a helper that switches the working directory to a path read from the registry. On
 * load the configuration list is filled, then the count and, if nothing got selected, an earlier
 * matching selection are restored from the optional list of items chosen before. Picking a
 * configuration writes its stroke and codes into the text boxes, and editing the stroke selects a
 * matching configuration again, so these two handlers trigger each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using GalriVia;

namespace EvviVan
{
    using static GalriVia.XMLInOut.DkiDbStruct;

    /// <summary>
    /// Modal dialog whose chosen configuration, ident codes and controls are public so they can be
    /// read after it closes.
    /// </summary>
    public class EditItemForm : Form
    {
        /// <summary>
        /// The item being edited; its config_data fills the list and its type is the template for
        /// the ident code.
        /// </summary>
        XMLInOut.DkiDbStruct dbs;	// requested DKI data

        /// <summary>
        /// Configuration last picked or matched; null when the typed stroke matches none.
        /// </summary>
        public XMLInOut.DkiDbStruct.config_struct selected_config = null;

        /// <summary>
        /// Inclusive stroke range: outside it the stroke turns red and OK is disabled. Both bounds
        /// are public and can be set before the form is shown.
        /// </summary>
        public double min_stroke_tolerance = 0;
        public double max_stroke_tolerance = 100000;

        /// <summary>
        /// Items chosen earlier, matched by part number to restore the count and the configuration;
        /// may be null.
        /// </summary>
        System.Collections.Generic.List<XMLInOut.ExchangeCollection> sel_list;

        /// <summary>
        /// en-US format, so the stroke is parsed with '.' as decimal separator whatever the user's
        /// culture.
        /// </summary>
        private static System.Globalization.NumberFormatInfo nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;

        private System.ComponentModel.IContainer components = null;
        public Button ButtonCancel;
        public Button ButtonOK;
        public TextBox textBoxType;
        public TextBox textBoxPartNumber;
        public NumericUpDown numericUpDownCount;
        public Label labelStrokeUnit;
        public Label labelStroke;
        private Label labelCPN;
        private ComboBox comboBoxCPN;
        public TextBox numericUpDownStroke;
        public TextBox textBoxIdentCode;
        public Label labelCount;
        private Label label1;
        private Label label2;
        private Label label3;
        public TextBox textBoxIdentCode2;
        public Label labelIdentCode2;
        private Button buttonDrawValveTerminal;

        public string identcode1
        {
            get { return textBoxIdentCode.Text; }
        }

        public string identcode2
        {
            get { return textBoxIdentCode2.Text; }
        }

        public EditItemForm( XMLInOut.DkiDbStruct item, System.Collections.Generic.List<XMLInOut.ExchangeCollection> list = null )
        {
            InitializeComponent();
            // Runs after InitializeComponent so that every control it processes already exists.
            SharedResources.TranslateControls(this);
            dbs = item;
            sel_list = list;
        }

        // set item count from a CPN that was selected before
        private bool cpn_updated()
        {
            try
            {
                // The count becomes one more than that of the first earlier item with the same
                // part number where either both lack a configuration or the earlier one has
                // exactly one whose id equals the selected one; a count of 3 gives 4.
                if (sel_list != null)
                {
                    foreach( var t in sel_list)
                    {
                        if( t.DkiDbStruct.partno == dbs.partno)
                        {
                            if( t.DkiDbStruct.config_data == null && selected_config == null )
                            {
                                numericUpDownCount.Value = t.count + 1;
                                return true;
                            }
                            else if( t.DkiDbStruct.config_data != null && t.DkiDbStruct.config_data.Count == 1 &&
                                t.DkiDbStruct.config_data[0].config_id != null && selected_config != null &&
                                selected_config.config_id != null && selected_config.config_id == t.DkiDbStruct.config_data[0].config_id )
                            {
                                numericUpDownCount.Value = t.count + 1;
                                return true;
                            }
                        }
                    }
                }
            }
            catch { }

            // Reached when nothing matched or an exception was swallowed, such as a value above
            // the NumericUpDown maximum, which keeps its default of 100 here.
            numericUpDownCount.Value = 1;

            return false;
        }

        // get DKI attributes of a CPN that was selected before
        private bool get_cpn_attr()
        {
            try
            {
                // Selects the list entry whose config id equals the single config id of an earlier
                // item with the same part number; setting SelectedItem runs
                // comboBoxCPN_SelectedIndexChanged.
                if (sel_list != null)
                {
                    foreach (var t in sel_list)
                    {
                        if (t.DkiDbStruct.partno == dbs.partno)
                        {
                            if (t.DkiDbStruct.config_data != null && t.DkiDbStruct.config_data.Count == 1 &&
                                t.DkiDbStruct.config_data[0].config_id != null)
                            {
                                foreach( config_struct item in comboBoxCPN.Items)
                                {
                                    if( item.config_id == t.DkiDbStruct.config_data[0].config_id)
                                    {
                                        comboBoxCPN.SelectedItem = item;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                // nothing matched, set first valid 
                if (!dbs.is_valve_terminal)
                    comboBoxCPN.SelectedIndex = 0;
        }
            catch { }

            // no similar cpn was found in av list 
            return false;
        }

        // get stroke from tbn1 item's ident code 
        private int get_tbn1_stroke(XMLInOut.DkiDbStruct.config_struct cpn )
        {
            // Splits ident1 and the type at '-' and parses the first differing segment of ident1
            // as the stroke. Example: ident1 "AB-12-80-X" and type "AB-12- -X" first differ at
            // segment 2, giving 80.
            try
            {
                if( cpn.ident1 != null && cpn.ident1.Length > 0 )
                {
                    string[] lenlen = cpn.ident1.Split('-');
                    string[] lenlen2 = dbs.type.Split('-');
                    if( lenlen.Length == lenlen2.Length )
                    {
                        for (int i = 0; i < lenlen.Length; i++)
                        {
                            if (lenlen[i] != lenlen2[i])
                                return int.Parse(lenlen[i]);
                        }
                    }
                }
            }
            catch { }

            // -1 means no stroke: empty ident1, unequal segment counts, no differing segment, or a
            // segment that is not an integer.
            return -1;
        }

        // fill the CPN list
        private void EditItemForm_Load(object sender, EventArgs e)
        {
            // Without configurations the list stays disabled and selected_config stays null.
            if (dbs.config_data != null && dbs.config_data.Count > 0)
            {
                labelCPN.Enabled = comboBoxCPN.Enabled = true;

                foreach (var cpn in dbs.config_data)
                {
                    comboBoxCPN.Items.Add(cpn);

                    // A configuration without ident1 is preselected; if several lack it, the last
                    // one added stays selected.
                    if (cpn.ident1 == null || cpn.ident1.Length < 1)
                    {
                        comboBoxCPN.SelectedItem = cpn;
                        selected_config = cpn;
                    }
                }
            }
            else
            {
                labelCPN.Enabled = comboBoxCPN.Enabled = false;
            }

            // Also covers the case where no preselection fired the change handler, which calls
            // cpn_updated itself.
            cpn_updated();

            // An earlier selection is only looked up when no configuration was preselected.
            if (comboBoxCPN.SelectedIndex < 0)
            {
                get_cpn_attr();
            }

            buttonDrawValveTerminal.Visible = false;
        }

        // optional interface to online drawing 
        private void buttonDrawValveTerminal_Click(object sender, EventArgs e)
        {
        }

        // CPN selection has changed
        private void comboBoxCPN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection in the catch below raises this handler again with index -1,
            // which this check ignores.
            if (comboBoxCPN.SelectedIndex >= 0)
            {
                try
                {
                    var cpn = (XMLInOut.DkiDbStruct.config_struct)comboBoxCPN.SelectedItem;

                    // Setting the stroke text runs numericUpDownStroke_TextChanged, which may
                    // overwrite the ident code built from the type.
                    int termStrokeNum = get_tbn1_stroke(cpn);
                    if (termStrokeNum >= 0)
                    {
                        numericUpDownStroke.Text = termStrokeNum.ToString();
                    }

                    this.selected_config = cpn;

                    // DKI strings according cpn attributes  
                    if (cpn.ident1 != null )
                    {
                        // Comes after the stroke update, so the configuration's own code replaces
                        // the one built from the type.
                        this.textBoxIdentCode.Text = cpn.ident1;
                    }

                    if ( !string.IsNullOrEmpty(cpn.ident2))
                    {
                        this.textBoxIdentCode2.Text = cpn.ident2;
                    }
                    else
                    {
                        // Without ident2 the box is emptied and made editable for manual input.
                        this.textBoxIdentCode2.Text = "";
                        this.textBoxIdentCode2.ReadOnly = false;
                    }
                    
                    cpn_updated();
                }
                catch
                {
                    comboBoxCPN.SelectedIndex = -1;
                }
            }
        }

        // stroke has changed
        private void numericUpDownStroke_TextChanged(object sender, EventArgs e)
        {
            // ensure the const value of the valve stroke according the selected cpn
            bool found = false;

            // A configuration without ident1 matches any stroke; the others match when their
            // derived stroke equals the typed integer. The loop does not stop at a match, so the
            // last match stays selected. A non-integer such as "12.5" throws here and leaves found
            // false.
            if (dbs.config_data != null && dbs.config_data.Count > 0)
            {
                try
                {
                    int stroke = int.Parse(numericUpDownStroke.Text);
                    foreach (var cpn in dbs.config_data)
                    {
                        if (cpn.ident1 == null || cpn.ident1.Length < 1 ||
                            get_tbn1_stroke(cpn) == stroke)
                        {
                            // Changing the selection runs comboBoxCPN_SelectedIndexChanged, which
                            // can write this text box again; the check skips reselecting the
                            // current item.
                            if( comboBoxCPN.SelectedItem != cpn )
                                comboBoxCPN.SelectedItem = cpn;

                            found = true;
                        }
                    }
                }
                catch { }

                if ( !found )
                {
                    selected_config = null;
                    comboBoxCPN.SelectedIndex = -1;
                }
            }

            // DKI string according stroke  
            try
            {
                // Commas become dots first, so "12,5" is read as 12.5.
                double val = double.Parse(numericUpDownStroke.Text.Replace(',', '.'), nfi);
                if (val < min_stroke_tolerance || val > max_stroke_tolerance)
                {
                    numericUpDownStroke.ForeColor = Color.Red;
                    this.ButtonOK.Enabled = false;
                    // Out of range, the ident code falls back to the unchanged type.
                    this.textBoxIdentCode.Text = dbs.type;
                }
                else
                {
                    numericUpDownStroke.ForeColor = Control.DefaultForeColor;
                    this.ButtonOK.Enabled = true;
                    // Every "- " gets the stroke, then each pass removes one space before a dash.
                    // Example: type "AB-12-   -X" with stroke 80 gives "AB-12-80  -X", then
                    // "AB-12-80 -X", then "AB-12-80-X".
                    var count = dbs.type.Replace( "- ", "-" + numericUpDownStroke.Text );
                    count = count.Replace(" -", "-");
                    count = count.Replace(" -", "-");
                    count = count.Replace(" -", "-");
                    count = count.Replace(" -", "-");
                    this.textBoxIdentCode.Text = count;
                }
            }
            catch 
            {
                // Unparsable text disables OK but leaves the ident code as it was.
                numericUpDownStroke.ForeColor = Color.Red;
                this.ButtonOK.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.labelCount = new System.Windows.Forms.Label();
            this.textBoxType = new System.Windows.Forms.TextBox();
            this.textBoxPartNumber = new System.Windows.Forms.TextBox();
            this.numericUpDownCount = new System.Windows.Forms.NumericUpDown();
            this.labelStroke = new System.Windows.Forms.Label();
            this.labelStrokeUnit = new System.Windows.Forms.Label();
            this.labelCPN = new System.Windows.Forms.Label();
            this.comboBoxCPN = new System.Windows.Forms.ComboBox();
            this.numericUpDownStroke = new System.Windows.Forms.TextBox();
            this.textBoxIdentCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelIdentCode2 = new System.Windows.Forms.Label();
            this.textBoxIdentCode2 = new System.Windows.Forms.TextBox();
            this.buttonDrawValveTerminal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(384, 258);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 16;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(303, 258);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 15;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(12, 160);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(70, 13);
            this.labelCount.TabIndex = 11;
            this.labelCount.Text = "~ItemAmount";
            // 
            // textBoxType
            // 
            this.textBoxType.Location = new System.Drawing.Point(143, 12);
            this.textBoxType.Name = "textBoxType";
            this.textBoxType.ReadOnly = true;
            this.textBoxType.Size = new System.Drawing.Size(316, 20);
            this.textBoxType.TabIndex = 1;
            // 
            // textBoxPartNumber
            // 
            this.textBoxPartNumber.Location = new System.Drawing.Point(143, 38);
            this.textBoxPartNumber.Name = "textBoxPartNumber";
            this.textBoxPartNumber.ReadOnly = true;
            this.textBoxPartNumber.Size = new System.Drawing.Size(316, 20);
            this.textBoxPartNumber.TabIndex = 3;
            // 
            // numericUpDownCount
            // 
            this.numericUpDownCount.Location = new System.Drawing.Point(143, 158);
            this.numericUpDownCount.Name = "numericUpDownCount";
            this.numericUpDownCount.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownCount.TabIndex = 12;
            // 
            // labelStroke
            // 
            this.labelStroke.AutoSize = true;
            this.labelStroke.Location = new System.Drawing.Point(12, 135);
            this.labelStroke.Name = "labelStroke";
            this.labelStroke.Size = new System.Drawing.Size(68, 13);
            this.labelStroke.TabIndex = 8;
            this.labelStroke.Text = "~DKIxStroke";
            // 
            // labelStrokeUnit
            // 
            this.labelStrokeUnit.AutoSize = true;
            this.labelStrokeUnit.Location = new System.Drawing.Point(253, 135);
            this.labelStrokeUnit.Name = "labelStrokeUnit";
            this.labelStrokeUnit.Size = new System.Drawing.Size(35, 13);
            this.labelStrokeUnit.TabIndex = 10;
            this.labelStrokeUnit.Text = "label3";
            // 
            // labelCPN
            // 
            this.labelCPN.AutoSize = true;
            this.labelCPN.Location = new System.Drawing.Point(12, 187);
            this.labelCPN.Name = "labelCPN";
            this.labelCPN.Size = new System.Drawing.Size(123, 13);
            this.labelCPN.TabIndex = 13;
            this.labelCPN.Text = "~DKICustomPartNumber";
            // 
            // comboBoxCPN
            // 
            this.comboBoxCPN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCPN.FormattingEnabled = true;
            this.comboBoxCPN.Location = new System.Drawing.Point(143, 184);
            this.comboBoxCPN.Name = "comboBoxCPN";
            this.comboBoxCPN.Size = new System.Drawing.Size(145, 21);
            this.comboBoxCPN.TabIndex = 14;
            this.comboBoxCPN.SelectedIndexChanged += new System.EventHandler(this.comboBoxCPN_SelectedIndexChanged);
            // 
            // numericUpDownStroke
            // 
            this.numericUpDownStroke.Location = new System.Drawing.Point(143, 132);
            this.numericUpDownStroke.Name = "numericUpDownStroke";
            this.numericUpDownStroke.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownStroke.TabIndex = 9;
            this.numericUpDownStroke.TextChanged += new System.EventHandler(this.numericUpDownStroke_TextChanged);
            // 
            // textBoxIdentCode
            // 
            this.textBoxIdentCode.Location = new System.Drawing.Point(143, 64);
            this.textBoxIdentCode.Name = "textBoxIdentCode";
            this.textBoxIdentCode.Size = new System.Drawing.Size(316, 20);
            this.textBoxIdentCode.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "~DKIType";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "~DKIPartNumber";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "~DKIIdentCode1";
            // 
            // labelIdentCode2
            // 
            this.labelIdentCode2.AutoSize = true;
            this.labelIdentCode2.Location = new System.Drawing.Point(12, 93);
            this.labelIdentCode2.Name = "labelIdentCode2";
            this.labelIdentCode2.Size = new System.Drawing.Size(87, 13);
            this.labelIdentCode2.TabIndex = 6;
            this.labelIdentCode2.Text = "~DKIIdentCode2";
            // 
            // textBoxIdentCode2
            // 
            this.textBoxIdentCode2.Location = new System.Drawing.Point(143, 90);
            this.textBoxIdentCode2.Name = "textBoxIdentCode2";
            this.textBoxIdentCode2.Size = new System.Drawing.Size(316, 20);
            this.textBoxIdentCode2.TabIndex = 7;
            // 
            // buttonDrawValveTerminal
            // 
            this.buttonDrawValveTerminal.Location = new System.Drawing.Point(12, 222);
            this.buttonDrawValveTerminal.Name = "buttonDrawValveTerminal";
            this.buttonDrawValveTerminal.Size = new System.Drawing.Size(447, 23);
            this.buttonDrawValveTerminal.TabIndex = 19;
            this.buttonDrawValveTerminal.Text = "~ButtonConfigureValveTerminalOnline";
            this.buttonDrawValveTerminal.UseVisualStyleBackColor = true;
            this.buttonDrawValveTerminal.Click += new System.EventHandler(this.buttonDrawValveTerminal_Click);
            // 
            // EditItemForm
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(471, 293);
            this.Controls.Add(this.buttonDrawValveTerminal);
            this.Controls.Add(this.labelIdentCode2);
            this.Controls.Add(this.textBoxIdentCode2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxIdentCode);
            this.Controls.Add(this.numericUpDownStroke);
            this.Controls.Add(this.comboBoxCPN);
            this.Controls.Add(this.labelCPN);
            this.Controls.Add(this.labelStrokeUnit);
            this.Controls.Add(this.labelStroke);
            this.Controls.Add(this.numericUpDownCount);
            this.Controls.Add(this.textBoxPartNumber);
            this.Controls.Add(this.textBoxType);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditItemForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~TitleEditItem";
            this.Load += new System.EventHandler(this.EditItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    // access to the native DKI library
    public static class xdki_lib
    {
        /// <summary>
        /// Directory that was current before the last set_bin_directory call.
        /// </summary>
        private static string last_directory;

        /// <summary>
        /// Five native entry points, each taking and returning a string with the cdecl convention.
        /// </summary>
        [DllImport("xDKILIB.dll", EntryPoint = "JDKIInit", CallingConvention = CallingConvention.Cdecl, ThrowOnUnmappableChar = false)]
        public static extern string JDKIInit(string str);

        [DllImport("xDKILIB.dll", EntryPoint = "JDKIGetOrderList", CallingConvention = CallingConvention.Cdecl, ThrowOnUnmappableChar = false)]
        public static extern string JDKIGetOrderList(string str);

        [DllImport("xDKILIB.dll", EntryPoint = "JDKIGetTeileNrInfo", CallingConvention = CallingConvention.Cdecl, ThrowOnUnmappableChar = false)]
        public static extern string JDKIGetTeileNrInfo(string str);

        [DllImport("xDKILIB.dll", EntryPoint = "JDKIGetTeileNr", CallingConvention = CallingConvention.Cdecl, ThrowOnUnmappableChar = false)]
        public static extern string JDKIGetTeileNr(string str);

        [DllImport("xDKILIB.dll", EntryPoint = "JDKIRelease", CallingConvention = CallingConvention.Cdecl, ThrowOnUnmappableChar = false)]
        public static extern string JDKIRelease(string str);

        // switch to the library's bin directory, returns the previous directory
        public static string set_bin_directory()
        {
            last_directory = Directory.GetCurrentDirectory();
            // Reads BinDirectory under this key; a missing key or an empty value leaves the
            // current directory unchanged.
            RegistryKey key = GalriVia._c231_.OpenSubKey("Software\\Zallevia\\xDKI\\App");
            if (key != null)
            {
                string bin_dir = (string)key.GetValue("BinDirectory");
                key.Close();
                if (bin_dir != null && bin_dir.Length > 0)
                {
                    Directory.SetCurrentDirectory(bin_dir);
                }
            }
            // The previous directory is returned even when nothing changed, so callers can always
            // restore it.
            return last_directory;
        }
    }
}
