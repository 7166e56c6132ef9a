using System;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace EvviVan
{
   public partial class MainFrame : Form
    {
        /// <summary>
        /// Event handler for the main window; the sender and event arguments are ignored, so any
        /// event source with this signature triggers the same action.
        /// </summary>
        public void _f1dc1_(object sender, EventArgs e)
        {
            // Passing false requests the split without the optional variant.
            SplitObjects(false);
        }
    }
}
