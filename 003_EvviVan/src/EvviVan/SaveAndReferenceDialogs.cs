/*
 * Two modal dialogs are defined here. _confirm_save shows each FTCircuit or FTProject in the
 * caller's ArrayList as a checked entry. On OK it removes the unchecked ones from that same list,
 * and discard-all empties it, so after the dialog the caller reads `list` as what to save.
 * FormClosing blocks every close until ok_pressed is set, and Cancel and the close box are offered
 * only after a license check. _assign_ref_id takes a reference designation of up to eight
 * characters and reports through the public reset and customize flags which button closed it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    // View saving: confirmation, assign reference ID

    #region _confirm_save : confirm save — choose which modified items to save

    public class _confirm_save : Form
    {
        /// <summary>
        /// This holds the caller's ArrayList itself, not a copy, so removals made here are what the
        /// caller sees after ShowDialog returns.
        /// </summary>
        public ArrayList list;

        /// <summary>
        /// These offsets are the margins between the form size and the list size. They stay 0 until
        /// Load measures them, which makes Resize a no-op while the designer sizes the form.
        /// </summary>
        int layout_offset_x = 0;
        int layout_offset_y = 0;
        int sel_domains;
        /// <summary>
        /// FormClosing cancels any close while this is false.
        /// </summary>
        bool ok_pressed = false;

        private System.ComponentModel.IContainer components;
        private CheckedListBox checkedListBox1;
        private Label label1;
        public Button ButtonCancel;
        public Button ButtonOK;
        public Button buttonDiscardAll;

        /// <summary>
        /// A null argument keeps the designer text. Translation runs after the overrides, so custom
        /// texts pass through TranslateControls too.
        /// </summary>
        public _confirm_save(int _sel_domains, ArrayList _list, string title, string text, string save_button, string discard_button)
        {
            InitializeComponent();

            if (title != null)
            {
                Text = title;
            }

            if (text != null)
            {
                label1.Text = text;
            }

            if (save_button != null)
            {
                ButtonOK.Text = save_button;
            }

            if (discard_button != null)
            {
                buttonDiscardAll.Text = discard_button;
            }

            SharedResources.TranslateControls(this);

            // This step puts each sentence on its own line: "A. B." becomes "A.B." and then
            // "A.\nB.\n".
            label1.Text = label1.Text.Replace(". ", ".");
            label1.Text = label1.Text.Replace(".", ".\n");

            sel_domains = _sel_domains;
            list = _list;
        }

        /// <summary>
        /// This builds the same dialog with the designer's title, message and button texts.
        /// </summary>
        public _confirm_save(int _sel_domains, ArrayList _list)
        {
            InitializeComponent();

            SharedResources.TranslateControls(this);

            label1.Text = label1.Text.Replace(". ", ".");
            label1.Text = label1.Text.Replace(".", ".\n");

            sel_domains = _sel_domains;
            list = _list;
        }

        /// <summary>
        /// Matches the "(file_name)" suffix added in Load, so both must
        /// stay in step. The first match wins. Returns null when nothing matches.
        /// </summary>
        Object FindItem(string filename)
        {
            foreach(Object o in list)
            {
                if(o is FTCircuit)
                {
                    FTCircuit c = (FTCircuit)o;

                    if (!filename.Contains("(" + c.file_name + ")"))
                        continue;

                    return c;
                }
                else if(o is FTProject)
                {
                    FTProject p = (FTProject)o;

                    if (filename.Contains("(" + p.file_name + ")"))
                    {
                        return p;
                    }
                }
            }

            return null;
        }

        void _confirm_save_Load(object sender, EventArgs e)
        {
            // Every entry starts checked, so OK alone saves everything. The "text (file_name)"
            // format is what FindItem matches on.
            foreach(object o in list)
            {
                try
                {
                    if(o is FTCircuit)
                    {
                        FTCircuit cir = (FTCircuit)o;
                        checkedListBox1.Items.Add(cir.description + " (" + cir.file_name + ")", true);
                    }
                    else if(o is FTProject)
                    {
                        FTProject prj = (FTProject)o;

                        if (prj._f411e_ != null && prj._f411e_.text != null)
                        {
                            checkedListBox1.Items.Add(prj._f411e_.text + " (" + prj.file_name + ")", true);
                        }
                        else
                        {
                            // A project with no title text shows only "(file_name)", which
                            // FindItem still matches.
                            checkedListBox1.Items.Add("(" + prj.file_name + ")", true);
                        }
                    }
                }
                catch
                {// we should not come here
                }
            }

            // The margins are measured here, after the list is filled and the form has its real
            // size.
            layout_offset_x = Width - checkedListBox1.Width;
            layout_offset_y = Height - checkedListBox1.Height;

            // cancel is only allowed with a valid license
            this.ButtonCancel.Enabled = false;
            this.CancelButton = null;
            this.ControlBox = false;
            try
            {
                // Any exception leaves Cancel disabled, so the user must choose save or discard.
                if (WibuApi.CheckWibuLicense(WibuApi.GetWibuInfo(Text, 1), sel_domains))
                {
                    this.ButtonCancel.Enabled = true;
                    this.CancelButton = this.ButtonCancel;
                    this.ControlBox = true;
                }
            }
            catch
            {
                // no problem, ignore
            }

            //check if this is none floating license
            if (SharedResources.IsRealtimeEnabled && User_Preferences.LicenseNoneFloatStatus)
            {
                this.ButtonCancel.Enabled = false;
                this.CancelButton = null;
                this.ControlBox = false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each displayed text is mapped back to its object, and only unchecked entries are
            // dropped. Failures are swallowed, and the item then stays in the list.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i) == false)
                {
                    try
                    {
                        list.Remove(FindItem((string)checkedListBox1.GetItemText(checkedListBox1.Items[i])));
                    }
                    catch { }
                }
            }

            // This is set after the removals, so the close caused by the button's DialogResult
            // passes FormClosing.
            ok_pressed = true;
        }

        void _confirm_save_Resize(object sender, EventArgs e)
        {
            // Skipped until Load has measured the margins; otherwise the list would get sizes
            // computed from zero offsets.
            if (layout_offset_x <= 0 || layout_offset_y <= 0)
                return;

            checkedListBox1.Width = Width - layout_offset_x;
            checkedListBox1.Height = Height - layout_offset_y;
        }

        void buttonDiscardAll_Click(object sender, EventArgs e)
        {
            // Emptying the list means the caller saves nothing. ok_pressed must be set before
            // closing, or FormClosing cancels the close. It closes with OK: under Mono the button's
            // own OK came before this handler and was cancelled, so Close alone gives Cancel.
            list.Clear();
            ok_pressed = true;

            DialogResult = DialogResult.OK;
        }

        void _confirm_save_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ok_pressed)
            {
                // This also catches Esc, Alt+F4 and the title-bar close.
                e.Cancel = true;
            }
        }

        void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes only if the license check passes when it is clicked; otherwise the
            // dialog stays open.
            ok_pressed = WibuApi.CheckWibuLicense(WibuApi.GetWibuInfo(Text, 1), sel_domains);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkedListBox1 = new CheckedListBox();
            this.label1 = new Label();
            this.ButtonCancel = new Button();
            this.ButtonOK = new Button();
            this.buttonDiscardAll = new Button();
            this.SuspendLayout();
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.HorizontalScrollbar = true;
            this.checkedListBox1.Location = new Point(12, 42);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(470, 184);
            this.checkedListBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(151, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "~MessageItemsHaveChanged";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(407, 248);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Location = new Point(75, 248);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(160, 23);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "~ButtonSaveSelected";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonDiscardAll
            // 
            this.buttonDiscardAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonDiscardAll.DialogResult = DialogResult.OK;
            this.buttonDiscardAll.Location = new Point(241, 248);
            this.buttonDiscardAll.Name = "buttonDiscardAll";
            this.buttonDiscardAll.Size = new Size(160, 23);
            this.buttonDiscardAll.TabIndex = 3;
            this.buttonDiscardAll.Text = "~ButtonDiscardAllChanges";
            this.buttonDiscardAll.UseVisualStyleBackColor = true;
            this.buttonDiscardAll.Click += new EventHandler(this.buttonDiscardAll_Click);
            // 
            // _confirm_save
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(494, 283);
            this.Controls.Add(this.buttonDiscardAll);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(450, 300);
            this.Name = "_confirm_save";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "~TitleConfirmSave";
            this.Load += new EventHandler(this._confirm_save_Load);
            this.FormClosing += new FormClosingEventHandler(this._confirm_save_FormClosing);
            this.Resize += new EventHandler(this._confirm_save_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion

    #region _assign_ref_id : assign reference ID

    /// <summary>
    /// The caller tells the outcomes apart by the flags and the result. Cancel gives Cancel. OK
    /// leaves both flags false and textBoxReferenceDesignation holds the new designation. The reset
    /// and customize buttons set their flag and return OK.
    /// </summary>
    public class _assign_ref_id : Form
    {
        /// <summary>
        /// This is set only by buttonReset, which also closes the dialog with OK.
        /// </summary>
        public bool reset;
        /// <summary>
        /// This is set only by buttonCustom, which also closes the dialog with OK.
        /// </summary>
        public bool customize;

        private System.ComponentModel.IContainer components;
        public Button ButtonCancel;
        public Button ButtonOK;
        public TextBox textBoxReferenceDesignation;
        private GroupBox groupBox1;
        private Button buttonCustom;
        private Button buttonReset;
        public Button buttonHelp;

        public _assign_ref_id()
        {
            InitializeComponent();

            SharedResources.TranslateControls(this);
        }

        private void buttonCustom_Click(object sender, EventArgs e)
        {
            customize = true;
            // The result must be OK before Close; otherwise Close would report Cancel and the
            // caller would ignore the flag.
            this.DialogResult = DialogResult.OK;

            Close();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            reset = true;
            this.DialogResult = DialogResult.OK;

            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
        }

        private void textBoxReferenceDesignation_TextChanged(object sender, EventArgs e)
        {
            // The designer's MaxLength of 8 caps the length, so the valid range is 1 to 8
            // characters.
            ButtonOK.Enabled = !string.IsNullOrEmpty(textBoxReferenceDesignation.Text);
        }

        private void _assign_ref_id_Load(object sender, EventArgs e)
        {
            // The help button is handed to SharedResources together with a handler that opens this
            // dialog's help topic.
            SharedResources.ReplaceHelpButton(this, buttonHelp, (s, ea) => { buttonHelp_Click(s, ea); });

            // TextChanged never fires for a box left empty, so the OK state is set here as well.
            ButtonOK.Enabled = !string.IsNullOrEmpty(textBoxReferenceDesignation.Text);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            SharedResources.OpenHelp(this, "assign-ref-id");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ButtonCancel = new Button();
            this.ButtonOK = new Button();
            this.textBoxReferenceDesignation = new TextBox();
            this.groupBox1 = new GroupBox();
            this.buttonReset = new Button();
            this.buttonCustom = new Button();
            this.buttonHelp = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(155, 113);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Location = new Point(74, 113);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // textBoxReferenceDesignation
            // 
            this.textBoxReferenceDesignation.Location = new Point(6, 19);
            this.textBoxReferenceDesignation.MaxLength = 8;
            this.textBoxReferenceDesignation.Name = "textBoxReferenceDesignation";
            this.textBoxReferenceDesignation.Size = new Size(102, 20);
            this.textBoxReferenceDesignation.TabIndex = 0;
            this.textBoxReferenceDesignation.TextChanged += new EventHandler(this.textBoxReferenceDesignation_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonReset);
            this.groupBox1.Controls.Add(this.textBoxReferenceDesignation);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(299, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~NewReferenceDesignation";
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new Point(114, 17);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(179, 23);
            this.buttonReset.TabIndex = 1;
            this.buttonReset.Text = "~ButtonRestoreDefault";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new EventHandler(this.buttonReset_Click);
            // 
            // buttonCustom
            // 
            this.buttonCustom.Location = new Point(12, 69);
            this.buttonCustom.Name = "buttonCustom";
            this.buttonCustom.Size = new Size(299, 23);
            this.buttonCustom.TabIndex = 1;
            this.buttonCustom.Text = "~ButtonManageReferenceDesignations";
            this.buttonCustom.UseVisualStyleBackColor = true;
            this.buttonCustom.Click += new EventHandler(this.buttonCustom_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonHelp.Location = new Point(236, 113);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(75, 23);
            this.buttonHelp.TabIndex = 16;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // _assign_ref_id
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(323, 148);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCustom);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_assign_ref_id";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "~TitleCustomReferenceDesignation";
            this.Load += new EventHandler(this._assign_ref_id_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    #endregion
}
