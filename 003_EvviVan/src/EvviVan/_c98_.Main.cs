using System.Collections.Generic;
using GalriVia;

namespace EvviVan
{
	public partial class _c98_
	{
		/// <summary>
		/// Escape in the library window (MainFrame.AbortActualOperation): every symbol is shown again;
		/// a running selection or drag is ended, its rectangle, selection and drag copy are cleared and
		/// the window goes back to normal mode.
		/// </summary>
		public void AbortOperation()
		{
			if (_f117c_ != null && _f117c_._f411e_ != null)
			{
				foreach (FTCircuit circ in _f117c_._f411e_)
				{
					circ._f2b3f_.visible = true;
				}
			}
			if (_fccc_ != EditMode.NormalMode)
			{
				_fcc4_ = false;
				_f117f_.Height = (_f117f_.Width = 0);
				this.Cursor = null;
				SelectedCircuits.Clear();
				_f117e_.Clear();
				_fccc_ = EditMode.NormalMode;

				_f401_.Invalidate();
				ParentWnd.RefreshView();
			}
		}
	}
}
