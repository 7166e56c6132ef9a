using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ValdeVan.Common.Controls
{
    /// <summary>
    /// Runs a long action off the UI thread while a modal window shows a title, a message, a
    /// progress bar and a cancel button (new: the main window, the library window and the
    /// catalogue reader show their loads and online requests through it). ShowDialog returns OK
    /// when the action finished, Cancel when the user cancelled, Abort when the action failed or
    /// the timeout ran out; the action's token is cancelled in the last three cases.
    /// </summary>
    public class CancellableProgressDialog : Form
    {
        private readonly Func<CancellableProgressDialog, CancellationToken, Task> action;
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
        private readonly Label labelTitle;
        private readonly Label labelMessage;
        private readonly ProgressBar progressBar;
        private readonly Button buttonCancel;
        private System.Windows.Forms.Timer timeoutTimer;

        /// <summary>Bold line above the message.</summary>
        public string Title
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value ?? string.Empty; }
        }

        /// <summary>What is being done (file name, ident codes ...).</summary>
        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value ?? string.Empty; }
        }

        /// <summary>The dialog gives up after this time (zero: never).</summary>
        public TimeSpan Timeout = TimeSpan.Zero;

        /// <summary>Whether the cancel button may be used.</summary>
        public bool AllowCancellation
        {
            get { return buttonCancel.Enabled; }
            set { buttonCancel.Enabled = value; ControlBox = value; }
        }

        /// <summary>Progress shown by the bar; may be set from any thread.</summary>
        public int ProgressValue
        {
            set
            {
                if (IsDisposed) return;
                if (InvokeRequired)
                {
                    try { BeginInvoke(new Action(() => ProgressValue = value)); } catch (InvalidOperationException) { }
                    return;
                }
                progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value));
            }
        }

        public CancellableProgressDialog(string caption, string cancel_text, Func<CancellableProgressDialog, CancellationToken, Task> action)
            : this(caption, cancel_text, action, 100, ProgressBarStyle.Continuous)
        {
        }

        public CancellableProgressDialog(string caption, string cancel_text, Func<CancellableProgressDialog, CancellationToken, Task> action, int maximum, ProgressBarStyle style)
        {
            this.action = action;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 120);
            labelTitle = new Label { Location = new Point(12, 10), Size = new Size(356, 18) };
            labelTitle.Font = new Font(labelTitle.Font, FontStyle.Bold);
            labelMessage = new Label { Location = new Point(12, 30), Size = new Size(356, 30), AutoEllipsis = true };
            progressBar = new ProgressBar { Location = new Point(12, 62), Size = new Size(356, 18), Maximum = Math.Max(1, maximum), Style = style };
            buttonCancel = new Button { Text = cancel_text, Location = new Point(288, 88), Size = new Size(80, 24) };
            buttonCancel.Click += (s, e) => Finish(DialogResult.Cancel);
            Controls.AddRange(new Control[] { labelTitle, labelMessage, progressBar, buttonCancel });
            CancelButton = buttonCancel;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) cancellation.Cancel();
            };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Timeout > TimeSpan.Zero)
            {
                timeoutTimer = new System.Windows.Forms.Timer { Interval = (int)Math.Min(int.MaxValue, Math.Max(1, Timeout.TotalMilliseconds)) };
                timeoutTimer.Tick += (s, a) => Finish(DialogResult.Abort);
                timeoutTimer.Start();
            }
            CancellationToken token = cancellation.Token;
            Task.Run(() => action(this, token)).ContinueWith(t =>
            {
                DialogResult result = t.IsFaulted || t.IsCanceled ? DialogResult.Abort : DialogResult.OK;
                try
                {
                    BeginInvoke(new Action(() => Finish(result)));
                }
                catch (InvalidOperationException)
                {
                    // the dialog was already closed (cancel, timeout)
                }
            });
        }

        /// <summary>Ends the dialog with the first result that arrives (done, cancel, timeout).</summary>
        private void Finish(DialogResult result)
        {
            if (IsDisposed || !Visible || DialogResult != DialogResult.None) return;
            if (timeoutTimer != null) timeoutTimer.Stop();
            if (result != DialogResult.OK) cancellation.Cancel();
            DialogResult = result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (timeoutTimer != null) timeoutTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
