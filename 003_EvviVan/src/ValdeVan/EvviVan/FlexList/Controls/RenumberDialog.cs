/*
 * Lets the user choose renumbering options on a copy of StaticPosNoProvider.RenumberSettings:
 * renumber all positions or only empty elements, and whether user-defined entries are included.
 * The constructor copies the settings after building and translating the controls. Load fills the
 * controls from the copy through UpdateView, and the change handlers write user edits back to the
 * copy. An updating flag, set during UpdateView, stops the handlers from writing while the view
 * itself is changing the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;

namespace ValdeVan.EvviVan.FlexList.Controls
{
	public class RenumberDialog : Form
    {
        #region Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public StaticPosNoProvider.RenumberSettings Settings { get; internal set; }

        #endregion Properties

        #region Member Variables

        private bool updating = false;

        #endregion Member Variables

        #region Controls

        private IContainer components;
        private Button buttonHelp;
        private Button buttonCancel;
        private Button buttonOK;
        private CheckBox checkBoxIncludeUDEs;
        private RadioButton radioButtonRenumberAll;
        private RadioButton radioButtonRenumberOnlyEmpty;

        #endregion Controls

        #region Constructors

        public RenumberDialog(StaticPosNoProvider.RenumberSettings renumberSettings)
        {
            InitializeComponent();

            ReplaceHelpButton();

            SharedResources.TranslateControls(this);

            // Edits go to this copy; the settings object passed in stays unchanged.
            Settings = renumberSettings.CreateCopy();
        }
        
        #endregion Constructors

        #region Help
        
        private void ReplaceHelpButton()
        {
            SharedResources.ReplaceHelpButton(this, buttonHelp, buttonHelp_Click);
        }
        #endregion Help

		#region Event Handler
        private void OnLoad(object sender, EventArgs e)
        {
	        UpdateView();
        }

	    private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                SharedResources.OpenHelp(this, "static-position-numbers");
            }
            catch (Exception)
            {
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void checkBoxIncludeUDEs_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            Settings.IncludeUserDefinedEntries = checkBoxIncludeUDEs.Checked;
        }

        /// <summary>
        /// Only the only-empty radio button is wired to this handler. The two radio buttons share a
        /// parent and uncheck each other, so choosing either one changes the only-empty button's
        /// Checked state and reaches here. Example: clicking the all-positions button unchecks the
        /// other, so RenumberOnlyEmptyElements becomes false.
        /// </summary>
        private void radioButtonModeChanged_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            Settings.RenumberOnlyEmptyElements = radioButtonRenumberOnlyEmpty.Checked;
        }

        #endregion Event Handler

        #region Public

        /// <summary>
        /// Updates the dialog
        /// </summary>
        public void UpdateView()
        {
            if (this.IsDisposed)
                return;
            if (Settings == null)
                return;

            try
            {
                updating = true;
                // Checking one radio button unchecks the other. The handler fires for that change
                // but returns early because updating is true, and the last line then sets the
                // only-empty button to match the setting.
                radioButtonRenumberAll.Checked = !Settings.RenumberOnlyEmptyElements;
                checkBoxIncludeUDEs.Checked = Settings.IncludeUserDefinedEntries;
                radioButtonRenumberOnlyEmpty.Checked = Settings.RenumberOnlyEmptyElements;
            }
            catch (Exception)
            {
            }
            // Cleared after the try, so a failing read of the settings does not leave the handlers
            // muted.
            updating = false;
        }

        #endregion PUblic

        #region Main Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Main Dispose

		#region Main Internals
        private void InitializeComponent()
        {
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.checkBoxIncludeUDEs = new System.Windows.Forms.CheckBox();
            this.radioButtonRenumberAll = new System.Windows.Forms.RadioButton();
            this.radioButtonRenumberOnlyEmpty = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonHelp.Location = new Point(286, 101);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(75, 23);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new Point(205, 101);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "~ButtonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new Point(124, 101);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "~ButtonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeUDEs
            // 
            this.checkBoxIncludeUDEs.AutoSize = true;
            this.checkBoxIncludeUDEs.Location = new Point(12, 71);
            this.checkBoxIncludeUDEs.Name = "checkBoxIncludeUDEs";
            this.checkBoxIncludeUDEs.Size = new Size(190, 17);
            this.checkBoxIncludeUDEs.TabIndex = 14;
            this.checkBoxIncludeUDEs.Text = "~OptionIncludeUserDefinedEntries";
            this.checkBoxIncludeUDEs.UseVisualStyleBackColor = true;
            this.checkBoxIncludeUDEs.CheckedChanged += new System.EventHandler(this.checkBoxIncludeUDEs_CheckedChanged);
            // 
            // radioButtonRenumberAll
            // 
            this.radioButtonRenumberAll.AutoSize = true;
            this.radioButtonRenumberAll.Checked = true;
            this.radioButtonRenumberAll.Location = new Point(12, 12);
            this.radioButtonRenumberAll.Name = "radioButtonRenumberAll";
            this.radioButtonRenumberAll.Size = new Size(165, 17);
            this.radioButtonRenumberAll.TabIndex = 15;
            this.radioButtonRenumberAll.TabStop = true;
            this.radioButtonRenumberAll.Text = "~OptionRenumberAllPositions";
            this.radioButtonRenumberAll.UseVisualStyleBackColor = true;
            // 
            // radioButtonRenumberOnlyEmpty
            // 
            this.radioButtonRenumberOnlyEmpty.AutoSize = true;
            this.radioButtonRenumberOnlyEmpty.Location = new Point(12, 35);
            this.radioButtonRenumberOnlyEmpty.Name = "radioButtonRenumberOnlyEmpty";
            this.radioButtonRenumberOnlyEmpty.Size = new Size(205, 17);
            this.radioButtonRenumberOnlyEmpty.TabIndex = 16;
            this.radioButtonRenumberOnlyEmpty.Text = "~OptionRenumberOnlyEmptyElements";
            this.radioButtonRenumberOnlyEmpty.UseVisualStyleBackColor = true;
            this.radioButtonRenumberOnlyEmpty.CheckedChanged += new System.EventHandler(this.radioButtonModeChanged_CheckedChanged);
            // 
            // RenumberDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = ((AutoScaleMode)((AutoScaleMode.Font)));
            this.ClientSize = new Size(372, 136);
            this.Controls.Add(this.radioButtonRenumberOnlyEmpty);
            this.Controls.Add(this.radioButtonRenumberAll);
            this.Controls.Add(this.checkBoxIncludeUDEs);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = ((FormBorderStyle)((FormBorderStyle.FixedDialog)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenumberDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = ((FormStartPosition)((FormStartPosition.CenterParent)));
            this.Text = "~TitleRenumber";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Main Internals
    }
}
