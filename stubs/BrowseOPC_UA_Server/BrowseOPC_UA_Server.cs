// Stand-in for the OPC UA server browser (namespace BrowseOPC_UA_Server) that the parameter OPC link
// dialog opens: no OPC UA client stack is served here, so the values are typed instead of browsed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrowseOPC_UA_Server
{
    /// <summary>
    /// Choice of an OPC UA server (name and endpoint URL) and of a variable on it for a
    /// parameter's OPC link. Stand-in: browsing a server needs an OPC UA client stack, which no
    /// package registry here serves, so the three values are typed; on OK _f4f7c_, _f4e2_ and
    /// _f4f7d_ hold them.
    /// </summary>
    public class _c2da_ : Form
    {
        /// <summary>
        /// Server name.
        /// </summary>
        public string _f4f7c_;
        /// <summary>
        /// Endpoint URL of the server.
        /// </summary>
        public string _f4e2_;
        /// <summary>
        /// Variable (node) on the server.
        /// </summary>
        public string _f4f7d_;

        private TextBox textBoxServer = new TextBox();
        private TextBox textBoxUrl = new TextBox();
        private TextBox textBoxVariable = new TextBox();

        public _c2da_(string server, string url, string variable)
        {
            Text = "OPC UA";
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            int y = 10;
            foreach (var row in new[] { Tuple.Create("OPC Server", textBoxServer, server), Tuple.Create("URL", textBoxUrl, url), Tuple.Create("OPC Variable", textBoxVariable, variable) })
            {
                Label label = new Label { Text = row.Item1, TextAlign = ContentAlignment.MiddleRight };
                label.SetBounds(8, y, 90, 20);
                row.Item2.SetBounds(104, y, 248, 20);
                row.Item2.Text = row.Item3 ?? "";
                Controls.Add(label);
                Controls.Add(row.Item2);
                y += 28;
            }
            Button ok = new Button { Text = "~ButtonOK", DialogResult = DialogResult.OK };
            ok.SetBounds(196, 98, 75, 23);
            ok.Click += (s, e) => { _f4f7c_ = textBoxServer.Text; _f4e2_ = textBoxUrl.Text; _f4f7d_ = textBoxVariable.Text; };
            Button cancel = new Button { Text = "~ButtonCancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(277, 98, 75, 23);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            GalriVia.SharedResources.TranslateControls(this);
        }
    }
}
