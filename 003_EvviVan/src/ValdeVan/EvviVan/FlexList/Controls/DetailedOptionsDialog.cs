/*
 * Shows two check boxes bound to a copy of a StaticPosNoProvider, letting the user switch its
 * automatic-assignment and keep-previous-numbers flags. The constructor builds the controls,
 * passes the help button and the control texts to SharedResources, and then copies the provider.
 * The Load event pushes the copy's flags into the check boxes through UpdateView. Each check box
 * change writes its flag back to the copy and calls UpdateView again. The shared updating flag
 * stops those programmatic updates from re-entering the handlers, and the object passed in is
 * never written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;

namespace ValdeVan.EvviVan.FlexList.Controls
{
	public class DetailedOptionsDialog : Form
	{
        #region Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public StaticPosNoProvider PosNoProvider { get; internal set; }

        #endregion Properties

        #region Member Variables

        /// <summary>
        /// True only while UpdateView sets the check boxes, so their CheckedChanged handlers ignore
        /// changes that did not come from the user.
        /// </summary>
        private bool updating = false;

        #endregion Member Variables

        #region Controls

        private IContainer components;
        private Button buttonHelp;
        private Button buttonCancel;
        private Button buttonOK;
        private CheckBox checkBoxKeepPreviouslyAssignedNumbers;
        private CheckBox checkBoxAssignPositionNumbersAutomatically;

        #endregion Controls

        #region Constructors

        public DetailedOptionsDialog(StaticPosNoProvider posNoProvider)
        {
            // The controls must exist before the help button and texts are handled below, since
            // both calls take them from this form.
            InitializeComponent();

            ReplaceHelpButton();

            SharedResources.TranslateControls(this);

            // A null argument throws here, so the dialog cannot be built without a provider.
            PosNoProvider = posNoProvider.CreateCopy();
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
            // Escape with no modifier keys closes the form directly; returning true marks the key
            // as handled so the base class does not process it again.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void checkBoxAssignPositionNumbersAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            if (PosNoProvider == null)
                return;
            if (updating)
                return;

            try
            {
                // The provider is written first and the view is re-read after, so the check boxes
                // show whatever the provider holds once the setter has run.
                PosNoProvider.AssignPositionNumbersAutomatically = checkBoxAssignPositionNumbersAutomatically.Checked;
                UpdateView();
            }
            catch (Exception)
            {
            }
        }

        private void checkBoxKeepPreviouslyAssignedNumbers_CheckedChanged(object sender, EventArgs e)
        {
            if (PosNoProvider == null)
                return;
            if (updating)
                return;

            try
            {
                PosNoProvider.KeepPreviouslyAssignedNumbers = checkBoxKeepPreviouslyAssignedNumbers.Checked;
                UpdateView();
            }
            catch (Exception)
            {
            }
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
            if (PosNoProvider == null)
                return;

            try
            {
                updating = true;
                checkBoxAssignPositionNumbersAutomatically.Checked = PosNoProvider.AssignPositionNumbersAutomatically;
                checkBoxKeepPreviouslyAssignedNumbers.Checked = PosNoProvider.KeepPreviouslyAssignedNumbers;
            }
            catch (Exception)
            {
            }
            // Reset outside the try, so an exception while setting the check boxes does not leave
            // the handlers blocked.
            updating = false;
        }

        #endregion PUblic

        #region Main Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.checkBoxKeepPreviouslyAssignedNumbers = new System.Windows.Forms.CheckBox();
            this.checkBoxAssignPositionNumbersAutomatically = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonHelp.Location = new Point(378, 101);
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
            this.buttonCancel.Location = new Point(297, 101);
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
            this.buttonOK.Location = new Point(216, 101);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "~ButtonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // checkBoxKeepPreviouslyAssignedNumbers
            // 
            this.checkBoxKeepPreviouslyAssignedNumbers.AutoSize = true;
            this.checkBoxKeepPreviouslyAssignedNumbers.Location = new Point(12, 35);
            this.checkBoxKeepPreviouslyAssignedNumbers.Name = "checkBoxKeepPreviouslyAssignedNumbers";
            this.checkBoxKeepPreviouslyAssignedNumbers.Size = new Size(222, 17);
            this.checkBoxKeepPreviouslyAssignedNumbers.TabIndex = 13;
            this.checkBoxKeepPreviouslyAssignedNumbers.Text = "~OptionKeepPreviouslyAssignedNumbers";
            this.checkBoxKeepPreviouslyAssignedNumbers.UseVisualStyleBackColor = true;
            this.checkBoxKeepPreviouslyAssignedNumbers.CheckedChanged += new System.EventHandler(this.checkBoxKeepPreviouslyAssignedNumbers_CheckedChanged);
            // 
            // checkBoxAssignPositionNumbersAutomatically
            // 
            this.checkBoxAssignPositionNumbersAutomatically.AutoSize = true;
            this.checkBoxAssignPositionNumbersAutomatically.Location = new Point(12, 12);
            this.checkBoxAssignPositionNumbersAutomatically.Name = "checkBoxAssignPositionNumbersAutomatically";
            this.checkBoxAssignPositionNumbersAutomatically.Size = new Size(236, 17);
            this.checkBoxAssignPositionNumbersAutomatically.TabIndex = 12;
            this.checkBoxAssignPositionNumbersAutomatically.Text = "~OptionAutomaticallyAssignPositionNumbers";
            this.checkBoxAssignPositionNumbersAutomatically.UseVisualStyleBackColor = true;
            this.checkBoxAssignPositionNumbersAutomatically.CheckedChanged += new System.EventHandler(this.checkBoxAssignPositionNumbersAutomatically_CheckedChanged);
            // 
            // DetailedOptionsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = ((AutoScaleMode)((AutoScaleMode.Font)));
            this.ClientSize = new Size(464, 136);
            this.Controls.Add(this.checkBoxKeepPreviouslyAssignedNumbers);
            this.Controls.Add(this.checkBoxAssignPositionNumbersAutomatically);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = ((FormBorderStyle)((FormBorderStyle.FixedDialog)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailedOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = ((FormStartPosition)((FormStartPosition.CenterParent)));
            this.Text = "~TitlePositionNumbers";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Main Internals

	}
}
