/*
 * Checks that the tab control reports a close click only when the mouse is released over the close
 * button of a tab added as closable. A small subclass exposes the protected mouse-up handler, so
 * the test can release the mouse at chosen points without real mouse input. The form is shown and
 * its messages pumped first, so the tabs have a layout and real rectangles.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvviVan;
using Xunit;

namespace Tests.MainWindow
{
    /// <summary>The library tabs of the library window: only closable tabs report a close click.</summary>
    public class TabControlExTests
    {
        private class Tabs : TabControlEx
        {
            /// <summary>
            /// Raises the control's own mouse-up handling at p with a single left-button click, as
            /// a real button release would.
            /// </summary>
            public void Release(Point p) { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)); }
        }

        [Fact]
        public void CloseClickReportsTheTabOnlyWhereItHasACloseButton()
        {
            using (Form form = new Form { ClientSize = new Size(500, 200) })
            {
                Tabs tabs = new Tabs { Dock = DockStyle.Fill };
                TabPage standard = new TabPage(), user = new TabPage();
                tabs.TabPages.Add(standard);
                tabs.TabPages.Add(user);
                tabs._f26cc_(standard, "Standard", false);
                tabs._f26cc_(user, "My library", true);
                form.Controls.Add(tabs);
                form.Show();
                Application.DoEvents();
                List<int> closed = new List<int>();
                tabs.TabCloseClicked += (s, e) => closed.Add(e.Index);

                // Three releases, of which only the first counts: over tab 1's close button, which
                // reports index 1; over the button rectangle of tab 0, which was added as not
                // closable and reports nothing; and 3 pixels inside tab 1's left edge, which is on
                // the tab but away from its button and reports nothing.
                Rectangle b = tabs.CloseButtonRect(1);
                tabs.Release(new Point(b.Left + b.Width / 2, b.Top + b.Height / 2));
                Rectangle s0 = tabs.CloseButtonRect(0);
                tabs.Release(new Point(s0.Left + s0.Width / 2, s0.Top + s0.Height / 2));
                Rectangle t1 = tabs.GetTabRect(1);
                tabs.Release(new Point(t1.Left + 3, t1.Top + t1.Height / 2));

                Assert.Equal(new[] { 1 }, closed.ToArray());
            }
        }
    }
}
