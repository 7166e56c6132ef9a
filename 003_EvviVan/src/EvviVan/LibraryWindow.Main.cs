using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
	public partial class LibraryWindow
	{
		/// <summary>
		/// Escape in the library window (MainFrame.AbortActualOperation): every symbol is shown again;
		/// a running selection or drag is ended, its rectangle, selection and drag copy are cleared and
		/// the window goes back to normal mode.
		/// </summary>
		public void AbortOperation()
		{
			if (CurrentProject != null && CurrentProject._f411e_ != null)
			{
				foreach (FTCircuit circ in CurrentProject._f411e_)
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

		/// <summary>
		/// Runs save (the main window writing a page of prj) with the file watcher of prj's tab
		/// paused, as _f12bd_ does, so the program's own write is not read anew as an outside change.
		/// </summary>
		internal bool SaveUnwatched(FTProject prj, Func<bool> save)
		{
			TabPage tab = _f1308_.TabPages.Cast<TabPage>().FirstOrDefault(tp => prj != null && tp.Tag == prj && fwatchers.ContainsKey(tp));
			if (tab != null)
				fwatchers[tab].EnableRaisingEvents = false;
			try
			{
				return save();
			}
			finally
			{
				if (tab != null)
					fwatchers[tab].EnableRaisingEvents = true;
			}
		}
	}
}
