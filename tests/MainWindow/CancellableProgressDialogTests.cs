/*
 * Shows CancellableProgressDialog modally three times with different actions. An action that
 * completes gives OK. One that throws gives Abort. One that waits on its token forever gives Abort
 * once the 300 ms Timeout passes, and that token ends up cancelled. Each dialog is disposed by its
 * using block.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValdeVan.Common.Controls;
using Xunit;

namespace Tests.MainWindow
{
    /// <summary>The wait dialog the online part-number lookup and the library loads run in.</summary>
    public class CancellableProgressDialogTests
    {
        [Fact]
        public void EndsOkWhenDoneAbortOnFailureOrTimeoutAndCancelsTheAction()
        {
            bool done = false;
            using (CancellableProgressDialog dlg = new CancellableProgressDialog("lookup", "Cancel", async (d, token) =>
            {
                d.ProgressValue = 50;
                await Task.Delay(50);
                done = true;
            }))
            {
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            }
            Assert.True(done);

            using (CancellableProgressDialog dlg = new CancellableProgressDialog("lookup", "Cancel", (d, token) =>
            {
                // The exception is thrown before any Task is returned, so the dialog has to turn a
                // synchronous failure into Abort as well.
                throw new InvalidOperationException("service down");
            }))
            {
                Assert.Equal(DialogResult.Abort, dlg.ShowDialog());
            }

            CancellationToken seen = CancellationToken.None;
            using (CancellableProgressDialog dlg = new CancellableProgressDialog("lookup", "Cancel", (d, token) =>
            {
                seen = token;
                // This delay can end only through the token, so the action finishes only if the
                // dialog cancels it.
                return Task.Delay(Timeout.Infinite, token);
            }, 100, ProgressBarStyle.Marquee))
            {
                // Set before ShowDialog so the limit applies to this run.
                dlg.Timeout = TimeSpan.FromMilliseconds(300);
                Assert.Equal(DialogResult.Abort, dlg.ShowDialog());
            }
            Assert.True(seen.IsCancellationRequested);
        }
    }
}
