/*
 * Clears the selection in a tree: every circuit and each of its components goes back to the Normal
 * state, then SelectedCircuits is emptied.
 */
using System.Windows.Forms;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using GalriVia;

namespace EvviVan
{
	public partial class LibraryWindow : System.Windows.Forms.Form
	{
		private void _fe45_(FTTreeNode tree)
		{
			foreach (FTCircuit circ in tree)
			{
				circ._f2b3f_.state = Normal;

				foreach (SydaRo comp in circ.Components)
					comp.GraphProps.state = Normal;
			}
			SelectedCircuits.Clear();
		}

	}
}
