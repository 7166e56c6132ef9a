/*
 * Shows a modal login dialog for the online shop and reports the outcome as a DialogResult.
 * DoLogin moves the call to the parent's UI thread if needed, builds the dialog and shows it. The
 * constructor fills the fields from stored credentials and wires up the background worker.
 * Clicking OK locks the inputs and starts the worker, which calls the caller's Login delegate. The
 * worker's completion handler reads m_loginResultSuccess and m_formIsClosing: it closes the dialog
 * with OK on success, or shows an error and unlocks the inputs on failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ValdeVan.EvviVan.Network;

namespace ValdeVan.EvviVan.ProductDataProvider
{
	/// <summary>
	/// Modal dialog for login into Zallevia's online shop by the user name and password.
	/// </summary>
	public class OnlineShopLoginDialog : Form
	{
		#region Construction and destruction

		/// <summary>
		/// Private, so instances only come from DoLogin, which assigns LoginDelegate before the
		/// dialog can be shown.
		/// </summary>
		private OnlineShopLoginDialog(string registryPath)
		{
			this.InitializeComponent();
			GalriVia.SharedResources.TranslateControls(this);

			// The handlers are attached before LoadCredentials, so filling the text boxes there
			// already updates the OK button.
			this.m_textBoxUsername.TextChanged += this.CredentialsChanged;
			this.m_textBoxPassword.TextChanged += this.CredentialsChanged;

			this.m_path = registryPath;

			LoadCredentials();
			// The worker's handlers are attached only here; buttonOK_Click relies on them being in
			// place before it calls RunWorkerAsync.
			SetupLoginBackgroundTask();

			ActiveControl = m_textBoxUsername;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion // Construction and destruction

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_tableLayoutPanelContainer = new System.Windows.Forms.TableLayoutPanel();
			this.m_labelUsername = new System.Windows.Forms.Label();
			this.m_labelPassword = new System.Windows.Forms.Label();
			this.m_textBoxPassword = new System.Windows.Forms.TextBox();
			this.m_textBoxUsername = new System.Windows.Forms.TextBox();
			this.m_checkBoxRememberCredentials = new System.Windows.Forms.CheckBox();
			this.m_buttonCancel = new System.Windows.Forms.Button();
			this.m_buttonOK = new System.Windows.Forms.Button();
			this.m_labelMessage = new System.Windows.Forms.Label();
			this.m_tableLayoutPanelContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_tableLayoutPanelContainer
			// 
			this.m_tableLayoutPanelContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_tableLayoutPanelContainer.ColumnCount = 2;
			this.m_tableLayoutPanelContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.m_tableLayoutPanelContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.m_tableLayoutPanelContainer.Controls.Add(this.m_labelUsername, 0, 0);
			this.m_tableLayoutPanelContainer.Controls.Add(this.m_labelPassword, 0, 1);
			this.m_tableLayoutPanelContainer.Controls.Add(this.m_textBoxPassword, 1, 1);
			this.m_tableLayoutPanelContainer.Controls.Add(this.m_textBoxUsername, 1, 0);
			this.m_tableLayoutPanelContainer.Location = new System.Drawing.Point(12, 56);
			this.m_tableLayoutPanelContainer.Name = "m_tableLayoutPanelContainer";
			this.m_tableLayoutPanelContainer.RowCount = 2;
			this.m_tableLayoutPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.m_tableLayoutPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.m_tableLayoutPanelContainer.Size = new System.Drawing.Size(330, 52);
			this.m_tableLayoutPanelContainer.TabIndex = 11;
			// 
			// m_labelUsername
			// 
			this.m_labelUsername.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.m_labelUsername.AutoSize = true;
			this.m_labelUsername.Location = new System.Drawing.Point(3, 6);
			this.m_labelUsername.Name = "m_labelUsername";
			this.m_labelUsername.Size = new System.Drawing.Size(90, 13);
			this.m_labelUsername.TabIndex = 0;
			this.m_labelUsername.Text = "~LabelUserName";
			this.m_labelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_labelPassword
			// 
			this.m_labelPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.m_labelPassword.AutoSize = true;
			this.m_labelPassword.Location = new System.Drawing.Point(7, 32);
			this.m_labelPassword.Name = "m_labelPassword";
			this.m_labelPassword.Size = new System.Drawing.Size(86, 13);
			this.m_labelPassword.TabIndex = 2;
			this.m_labelPassword.Text = "~LabelPassword";
			this.m_labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_textBoxPassword
			// 
			this.m_textBoxPassword.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_textBoxPassword.Location = new System.Drawing.Point(99, 29);
			this.m_textBoxPassword.Name = "m_textBoxPassword";
			this.m_textBoxPassword.Size = new System.Drawing.Size(228, 20);
			this.m_textBoxPassword.TabIndex = 3;
			this.m_textBoxPassword.UseSystemPasswordChar = true;
			// 
			// m_textBoxUsername
			// 
			this.m_textBoxUsername.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_textBoxUsername.Location = new System.Drawing.Point(99, 3);
			this.m_textBoxUsername.Name = "m_textBoxUsername";
			this.m_textBoxUsername.Size = new System.Drawing.Size(228, 20);
			this.m_textBoxUsername.TabIndex = 1;
			// 
			// m_checkBoxRememberCredentials
			// 
			this.m_checkBoxRememberCredentials.AutoSize = true;
			this.m_checkBoxRememberCredentials.Location = new System.Drawing.Point(12, 114);
			this.m_checkBoxRememberCredentials.Name = "m_checkBoxRememberCredentials";
			this.m_checkBoxRememberCredentials.Size = new System.Drawing.Size(136, 17);
			this.m_checkBoxRememberCredentials.TabIndex = 8;
			this.m_checkBoxRememberCredentials.Text = "~RememberCredentials";
			this.m_checkBoxRememberCredentials.UseVisualStyleBackColor = true;
			// 
			// m_buttonCancel
			// 
			this.m_buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_buttonCancel.Location = new System.Drawing.Point(264, 134);
			this.m_buttonCancel.Name = "m_buttonCancel";
			this.m_buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.m_buttonCancel.TabIndex = 10;
			this.m_buttonCancel.Text = "~ButtonCancel";
			this.m_buttonCancel.UseVisualStyleBackColor = true;
			// 
			// m_buttonOK
			// 
			this.m_buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_buttonOK.Location = new System.Drawing.Point(183, 134);
			this.m_buttonOK.Name = "m_buttonOK";
			this.m_buttonOK.Size = new System.Drawing.Size(75, 23);
			this.m_buttonOK.TabIndex = 9;
			this.m_buttonOK.Text = "~ButtonOK";
			this.m_buttonOK.UseVisualStyleBackColor = true;
			this.m_buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// m_labelMessage
			// 
			this.m_labelMessage.BackColor = System.Drawing.SystemColors.Window;
			this.m_labelMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_labelMessage.Location = new System.Drawing.Point(0, 0);
			this.m_labelMessage.Name = "m_labelMessage";
			this.m_labelMessage.Size = new System.Drawing.Size(354, 53);
			this.m_labelMessage.TabIndex = 12;
			this.m_labelMessage.Text = "~MessagePleaseEnterYourCredentialsForTheZalleviaOnlineShop";
			this.m_labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// OnlineShopLoginDialog
			// 
			this.AcceptButton = this.m_buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_buttonCancel;
			this.ClientSize = new System.Drawing.Size(354, 169);
			this.Controls.Add(this.m_labelMessage);
			this.Controls.Add(this.m_tableLayoutPanelContainer);
			this.Controls.Add(this.m_checkBoxRememberCredentials);
			this.Controls.Add(this.m_buttonCancel);
			this.Controls.Add(this.m_buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(370, 207);
			this.Name = "OnlineShopLoginDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "~TitleLoginToZalleviaOnlineShop";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginDialogFormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginDialogKeyDown);
			this.m_tableLayoutPanelContainer.ResumeLayout(false);
			this.m_tableLayoutPanelContainer.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Private methods

		private void LoadCredentials()
		{
			OnlineShopCredentials cookie = new OnlineShopCredentials();
			cookie.LoadCredentials(m_path);

			this.m_textBoxUsername.Text = cookie.Username;
			this.m_textBoxPassword.Text = cookie.Password;
			this.m_checkBoxRememberCredentials.Checked = cookie.RememberCredentials;

			// Possibly enable / disable the login buttons
			CredentialsChanged(null, null);
		}

		private void SetupLoginBackgroundTask()
		{
			m_LoginBackgroundWorker.DoWork += delegate(object sender, DoWorkEventArgs e)
			{
				string username = null;
				string password = null;
				bool remember = false;

				// DoWork runs on a thread-pool thread, so the controls are read on the UI thread
				// through Invoke, which blocks until the values are copied.
				Invoke(new MethodInvoker(delegate()
				{
					username = this.m_textBoxUsername.Text.Trim();
					password = this.m_textBoxPassword.Text.Trim();
					remember = this.m_checkBoxRememberCredentials.Checked;
				}));

				// The Login delegate runs on the worker thread; its result is handed to
				// RunWorkerCompleted through this field.
				m_loginResultSuccess = LoginDelegate(new OnlineShopCredentials(username, password, remember));
			};

            m_LoginBackgroundWorker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
			{
				// RunWorkerCompleted runs on the UI thread here because the worker was started
				// from it. Assigning DialogResult on a modal form closes it.
				if (m_formIsClosing)
				{
					// If the form was closed manually we don't want to abuse the result to tell that information
					this.DialogResult = DialogResult.Cancel;
				}
				else if (m_loginResultSuccess)
				{
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					// Login failed
					var strCaption = GalriVia.SharedResources.TransProg("~TitleLoginToZalleviaOnlineShop");
					var strMessage = GalriVia.SharedResources.TransProg("~MessageLoginFailed");

					MessageBox.Show(this, strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

					// Reenable all controls
					m_tableLayoutPanelContainer.Enabled = true;
					// Unlocking the inputs lets the user edit the credentials and try again.
					m_buttonOK.Enabled = true;
					m_checkBoxRememberCredentials.Enabled = true;
				}
			};
		}

		#endregion // Private methods

		#region Public methods

        /// <summary>
        /// Starts the login process, showing the modal dialog on the parent.
		/// Executed in the parent's thread if the dialog itself should run on a different thread.
        /// </summary>
        internal static DialogResult DoLogin(Control parent, string registryPath, Login loginDelegate)
        {
            // When called from another thread, the method runs itself again on the parent's thread
            // through Invoke. Invoke returns the DialogResult as an object, hence the cast.
            if (parent.InvokeRequired)
            {
                var operation = new DoLoginDelegate(DoLogin);
                return (DialogResult)parent.Invoke(operation, parent, registryPath, loginDelegate);
            }

            // ShowDialog blocks until the dialog closes; the using block then disposes the dialog.
            using (var dialog = new OnlineShopLoginDialog(registryPath))
            {
                dialog.LoginDelegate = loginDelegate;

                return dialog.ShowDialog(parent);
            }
        }

        #endregion // Public methods

        #region Event handlers

        /// <summary>
        /// Changes the enabled state of the login buttons depending on whether user name and
        /// password are non-empty.
        /// </summary>
		private void CredentialsChanged(object sender, EventArgs e)
		{
			try
			{
                // Trim makes whitespace-only input count as empty, so a user name of "  " keeps OK
                // disabled.
                var isUserNameNotEmpty = (this.m_textBoxUsername.Text != null) && ! string.IsNullOrEmpty(this.m_textBoxUsername.Text.Trim());
                var isPasswordNotEmpty = (this.m_textBoxPassword.Text != null) && ! string.IsNullOrEmpty(this.m_textBoxPassword.Text.Trim());
				if (isUserNameNotEmpty && isPasswordNotEmpty)
				{
					this.m_buttonOK.Enabled = true;
				}
				else
				{
					this.m_buttonOK.Enabled = false;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Called when the OK button is invoked in this dialog.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.m_tableLayoutPanelContainer.Enabled = false;
			this.m_buttonOK.Enabled = false;
			this.m_checkBoxRememberCredentials.Enabled = false;

			// Attempt login in parallel
			m_loginResultSuccess = false;
			// Calling RunWorkerAsync again while the worker is busy throws an exception; disabling
			// OK above prevents a second start from the button.
			m_LoginBackgroundWorker.RunWorkerAsync();

			// Remove stored cookie with login information if the box is not ticked.
			// This is despite of whether the login effectively fails or not.
			try
			{
				if (!this.m_checkBoxRememberCredentials.Checked)
				{
					OnlineShopCredentials.DeleteCredentials(m_path);
				}
			}
			catch (Exception)
			{
			}
		}

		private void LoginDialogFormClosing(object sender, FormClosingEventArgs e)
		{
			// Read by RunWorkerCompleted, so a login that finishes after the user closed the
			// dialog is reported as Cancel.
			m_formIsClosing = true;
		}

		private void LoginDialogKeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so the form receives these keys before the
			// focused control does.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                m_buttonOK.PerformClick();
            }
		}

		#endregion

		#region Members

		/// <summary>
		/// Written on the worker thread and read in RunWorkerCompleted; reset to false before each
		/// attempt.
		/// </summary>
		private bool m_loginResultSuccess;

		private readonly BackgroundWorker m_LoginBackgroundWorker = new BackgroundWorker();

		private bool m_formIsClosing;

        /// <summary>
        /// Matches DoLogin's signature so the method can be passed to Control.Invoke.
        /// </summary>
        private delegate DialogResult DoLoginDelegate(Control parent, string registryPath, Login loginDelegate);

        /// <summary>
        /// Returns true if the given credentials were accepted.
        /// </summary>
        internal delegate bool Login(OnlineShopCredentials onlineShopCredentials);

        private Login LoginDelegate { get; set; }

        private string m_path;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanelContainer;
		private System.Windows.Forms.Label m_labelUsername;
		private System.Windows.Forms.Label m_labelPassword;
		public System.Windows.Forms.TextBox m_textBoxPassword;
		public System.Windows.Forms.TextBox m_textBoxUsername;
		public System.Windows.Forms.CheckBox m_checkBoxRememberCredentials;
		private System.Windows.Forms.Button m_buttonCancel;
		private System.Windows.Forms.Button m_buttonOK;
		private System.Windows.Forms.Label m_labelMessage;

		#endregion
	}
}
