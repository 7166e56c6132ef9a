using cSpy;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Frames;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Softing.OPCToolbox;
using Softing.OPCToolbox.Client;
using System;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using TBN48;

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
