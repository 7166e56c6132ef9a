/*
 * Code-behind for the dialog whose controls InitializeComponent builds; help requests from either
 * the Help button or the help-event handler end in one shared call that opens this dialog's help
 * topic.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace EvviVan
{
  public partial class ViewQuantityValuesDlg : Form
  {
    public ViewQuantityValuesDlg( )
    {
      // Must run first, since it creates every control and wires the Load, OK, Help and Enter
      // handlers.
      InitializeComponent();
    }

    private void ViewQuantityValuesDlg_Load(object sender, EventArgs e)
    {

    }

    private void buttonOK_Click(object sender, EventArgs e)
    {

    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      GalriVia.SharedResources.OpenHelp(this, "DLG-HELP-VIEW-PARAMETERS");
    }

		private void ViewQuantityValuesDlg_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling suppresses the event's default handling, so only the shared help topic
			// opens.
			e.Cancel = true;
			this.buttonHelp_Click(sender, new System.EventArgs());
		}
  
    private void groupBoxElectricalConnector_Enter(object sender, EventArgs e)
    {

    }
  }
}
