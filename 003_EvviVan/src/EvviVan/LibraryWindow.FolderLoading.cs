/*
 * Builds symbol libraries from folders and keeps open library tabs in step with changes on disk.
 * _f11d3_ turns a directory into a tree of FTTreeNode folders that hold circuits. _f11da_ first
 * counts files with _f11d5_ against the limit _f1175_, then reads the folder through XMLInOut into
 * a new FTProject. _f11d6_ starts the worker _f1188_ and shows the progress dialog kept in _f118a_
 * until it closes; _f11d8_ and _f11d9_ are worker handlers that run _f11da_, store its result in
 * _f1189_ and close that dialog. _f11d7_ runs _f11da_ inside a CancellableProgressDialog instead.
 * The watcher handlers _f11dc_ and _f11dd_ move to the UI thread and pass file events to the
 * matching projects.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.Common.Controls;
using System.Threading;
using System.Threading.Tasks;

namespace EvviVan
{
	public partial class LibraryWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns null when path is not a directory. Otherwise it returns a node whose text is the
		/// path, holding circuits from the files that match "*.c*" and one child node for each
		/// subdirectory, built recursively. A file named dirinfo.ct, in any case, is not added as a
		/// circuit; if its description is not empty, that description replaces the node text.
		/// Example: folder "lib" with a.ct, dirinfo.ct (description "Valves") and subfolder "x"
		/// gives node "Valves" with circuit a and one child.
		/// </summary>
		private FTTreeNode _f11d3_(string path)
		{
			if (!Directory.Exists(path))
				return null;

			XMLInOut m_XMLInOut = new XMLInOut(ParentWnd._f1311_);
            FTTreeNode folder = new FTTreeNode(null);
			folder.text = path;

			string[] arr = Directory.GetFiles(path, "*.c*");
			folder.Circuits = new List<FTCircuit>(arr.Length);
			foreach (string file_name in arr)
			{
                FTCircuit circ;
				// Files ending in ".CT" (compared case-insensitively) are read with the FTCircuit
				// constructor; every other match goes through _f47a2_. A null circuit means the
				// file is skipped.
				if (Path.GetExtension(file_name).ToUpperInvariant() == ".CT")
					circ = new FTCircuit(file_name, ParentWnd._f1311_);
                else
                    circ = m_XMLInOut._f47a2_(file_name, null);

				if (circ != null)
				{
					if (string.Compare(Path.GetFileName(file_name), "dirinfo.ct", true) != 0)
						folder._f4113_(circ);
					else if (circ.description != null && circ.description.Length > 0)
						folder.text = circ.description;
				}
			}

			arr = Directory.GetDirectories(path);
			folder._f40c4_ = new List<FTTreeNode>(arr.Length);
			foreach (string subdir in arr)
			{
				// Recursion goes as deep as the folder tree. Each child is linked both ways: it is
				// added to _f40c4_ and its Parent is set to this node.
				FTTreeNode child = _f11d3_(subdir);
				if (child != null)
				{
					folder._f40c4_.Add(child);
					child.Parent = folder;
				}
			}

			return folder;
		}

		/// <summary>
		/// Counts files depth-first into file_count and stops as soon as the running total exceeds
		/// max_files, so the caller learns only that the limit was passed, not the full count.
		/// Folders that cannot be listed are skipped by the empty catch blocks and add nothing.
		/// Example: with max_files 100, a root of 60 files and two subfolders of 50 each, the total
		/// reaches 110 in the first subfolder, and the second is never visited.
		/// </summary>
		private void _f11d5_(string path, ref int file_count, int max_files)
		{
			try
			{
				string[] files = Directory.GetFiles(path);
				file_count = file_count + files.Length;
				if (file_count > max_files)
					return;
			}
			catch
			{
			}

			try
			{
				string[] dirs = Directory.GetDirectories(path);
				foreach (string dir in dirs)
				{
					_f11d5_(dir, ref file_count, max_files);
					if (file_count > max_files)
						return;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears _f1189_, starts _f1188_ with the file name, then shows the progress dialog
		/// modally and reads the project from _f1189_ after it closes. Any result other than OK
		/// returns null. An exception also ends with null, because the catch clears _f1189_.
		/// </summary>
		private FTProject _f11d6_(string filename)
		{
			try
			{
				_f1189_ = null;
                GalriVia.LoadProgressDialog dlg = new GalriVia.LoadProgressDialog(SharedResources.TransProg("~TitleWaitWhileLoading"), new LoadProgressDialog.SetProgressBarValueDelegate(Program._fc11_));
				_f118a_ = dlg;
				_f1188_.RunWorkerAsync(filename);
                // The completed handler can set the dialog's result and close it before this line
                // runs; checking DialogResult first means a finished load is not followed by a
                // dialog that nothing will close.
                DialogResult result = dlg.DialogResult == DialogResult.None ? dlg.ShowDialog(this) : dlg.DialogResult;
				dlg = null;
				_f118a_ = null;
				if (result != DialogResult.OK)
					return null;
			}
			catch
			{
				_f1189_ = null;
			}
			return _f1189_;
		}

        /// <summary>
        /// The load delegate runs inside a CancellableProgressDialog that supplies the cancellation
        /// token. Errors inside the delegate leave prj null. A dialog result other than OK, or any
        /// exception, returns null.
        /// </summary>
        private FTProject _f11d7_(string filename)
        {
            try
            {
                FTProject prj = null;
                Func<CancellableProgressDialog, CancellationToken, Task> load = delegate(CancellableProgressDialog dlg, CancellationToken token)
                {
                    try
                    {
                        XMLInOut.Read_File(filename, null);
                        // Passing a progress callback makes _f11da_ send its progress here instead
                        // of to _fc11_; values are capped at 100 before they reach the dialog.
                        prj = _f11da_(filename, true, null, token, n => dlg.ProgressValue = Math.Min(100, n));
                    }
                    catch
                    {
                    }
                    // The delegate does all its work synchronously and only then returns an
                    // already completed task.
                    return Task.CompletedTask;
                };

                using (CancellableProgressDialog dlg = new CancellableProgressDialog("FluidDraw Professional"
                    , SharedResources.TransProg("~ButtonCancel")
                    , load))
                {
                    dlg.Message = filename;
                    dlg.Title = SharedResources.TransProg("~TitleWaitWhileLoading");
                    if(dlg.ShowDialog(this) != DialogResult.OK)
                        return null;

                    return prj;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Reads the path from e.Argument, runs _f11da_ with this worker and no cancellation token,
        /// and stores the project in e.Result; any exception leaves a null result.
        /// </summary>
        private void _f11d8_(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            try
            {
                String filename = (String)e.Argument;
				e.Result = _f11da_(filename, true, worker, default(CancellationToken));
            }
            catch
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// On cancellation the dialog in _f118a_ is closed with Cancel and _f1189_ keeps its
        /// previous value. Otherwise the result is stored in _f1189_ before the dialog is closed
        /// with OK, so _f11d6_ reads the finished project once ShowDialog returns.
        /// </summary>
        private void _f11d9_(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                if (_f118a_ != null)
                {
                    _f118a_.DialogResult = DialogResult.Cancel;
                    _f118a_.Close();
                }
            }
            else
            {
                _f1189_ = (FTProject)e.Result;
                if (_f118a_ != null)
                {
                    _f118a_.DialogResult = DialogResult.OK;
                    _f118a_.Close();
                }
            }
        }

        /// <summary>
        /// Returns null, after a warning message, when the file count reaches _f1175_; otherwise it
        /// returns a new FTProject for the folder. Progress goes to set_progress_val when one is
        /// given, to _fc11_ when a dialog is open in _f118a_, and otherwise nowhere. The token
        /// reaches XMLInOut through _f2893_.
        /// </summary>
        private FTProject _f11da_(string path, bool show_progress, BackgroundWorker worker, CancellationToken token, GalriVia.LoadProgressDialog.SetProgressBarValueDelegate set_progress_val = null)
        {
            FTProject prj = null;

            if (_f118a_ == null || set_progress_val != null)
                show_progress = false;

            int file_cnt = 0;
            _f11d5_(path, ref file_cnt, _f1175_);
            // _f11d5_ stops just past the limit, and >= also rejects a count equal to it. Example:
            // with a limit of 500 and exactly 500 files, the count ends at 500 without an early
            // stop, and 500 >= 500 shows the message.
            if (file_cnt >= _f1175_)
            {
				System.Windows.Forms.MessageBox.Show(SharedResources.TransProg("~MessageTooManyFiles") + " " + SharedResources.TransProg("~MessageOperationAborted"), "FluidDraw Professional", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else
            {
                int symbols = 0;
                GalriVia.XMLInOut m_XMLInOut = new GalriVia.XMLInOut(_f1180_);
				m_XMLInOut._f2893_ = token;
                FTTreeNode root = null;

                if (_f118a_ != null || set_progress_val != null)
                    root = m_XMLInOut._f45a8_(path, set_progress_val??new LoadProgressDialog.SetProgressBarValueDelegate(_fc11_), file_cnt, ref symbols, worker);
                else
                    root = m_XMLInOut._f45a8_(path, null, file_cnt, ref symbols, worker);

                prj = new FTProject(root);
                prj.file_name = path;
                prj._f1bfe_ = true;
                _f1223_(prj._f411e_);
            }

            // When a progress dialog is open, progress is set to 100 even if the load was aborted
            // by the file limit.
            if (_f118a_ != null)
                _fc11_(100);

            return prj;
        }

        /// <summary>
        /// Shows the message box on the UI thread through Invoke and returns the chosen button, so
        /// it can be called from a worker thread; the caller blocks until the user answers.
        /// </summary>
        private DialogResult _fc10_(String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return (DialogResult)Invoke(new Func<DialogResult>(delegate ()
            {
                return MessageBox.Show(this, text, caption, buttons, icon, defaultButton);
            }));
        }

        /// <summary>
        /// Watcher callbacks arrive on thread-pool threads and are handed to the UI thread. The
        /// lock serializes this handler with the rename handler. Changes to ".lck" files are
        /// ignored.
        /// </summary>
        private void _f11dc_(object sender, FileSystemEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new FileSystemEventHandler(_f11dc_), sender, e);
                return;
            }
            lock (this)
            {
                bool update = false;
				string dir = Path.GetDirectoryName(e.FullPath);
				try
				{
					if (Path.GetExtension(e.Name).ToLower() != ".lck")
					{
						foreach (TabPage tab in _f1308_.TabPages)
						{
							if (tab.Tag != null)
							{
								FTProject prj = tab.Tag as FTProject;
								if (prj != null)
								{
									// A tab matches when the changed file's directory contains the
									// tab's tooltip path, compared case-insensitively; for folder
									// tabs this covers changes in every subfolder. A running
									// _f118b_ is cancelled and the project is flagged with _f2b50_
									// before _f3f6a_ applies the event, and a true result from
									// _f3f6a_ triggers a redraw.
									if (dir.ToLowerInvariant().Contains(tab.ToolTipText.ToLowerInvariant()))
									{
										if (prj != null)
										{
											if (_f118b_.IsBusy)
											{
												_f118b_.CancelAsync();
												prj._f2b50_ = true;
											}
											if (prj._f3f6a_(e, _f1180_))
												update = true;
										}
									}
									else if (prj.file_name != null && prj.file_name.ToLowerInvariant() == e.FullPath.ToLowerInvariant() && File.Exists(prj.file_name))
									{
										// For a single-file library the tooltip is the file path
										// itself, so the branch above does not match; a change to
										// that exact file, while it still exists, only sets
										// _f2b50_.
										prj._f2b50_ = true;
									}
								}
							}
						}
					}
				}
				catch
				{
				}

                // After any applied change the view _f401_ is redrawn and _f1a9d_ is cleared on
                // the parent window.
                if (update)
                {
                    _f401_.Invalidate();
                    ParentWnd._f1a9d_ = false;
                }
            }
        }
        /// <summary>
        /// Handles renames like _f11dc_: tabs are matched by the directory of the old path, a busy
        /// _f118b_ is cancelled the same way, and both paths go to _f3f6a_. Unlike _f11dc_, ".lck"
        /// names are not filtered and _f1a9d_ is not cleared.
        /// </summary>
        private void _f11dd_(object sender, RenamedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new RenamedEventHandler(_f11dd_), sender, e);
                return;
            }
            lock (this)
            {
				bool update = false;
				string dir = Path.GetDirectoryName(e.OldFullPath);

				try
				{
					foreach (TabPage tab in _f1308_.TabPages)
					{
						if (tab.Tag != null && tab.Tag is FTProject && dir.ToLowerInvariant().Contains(tab.ToolTipText.ToLowerInvariant()))
						{
							FTProject prj = (FTProject)tab.Tag;
							if (prj != null)
							{
                                if (_f118b_.IsBusy)
                                {
                                    _f118b_.CancelAsync();
                                    prj._f2b50_ = true;
                                }
							    if (prj._f3f6a_(e.OldFullPath, e.FullPath, _f1180_))
								    update = true;
							}
						}
					}
				}
				catch
				{
				}

                if (update)
                    _f401_.Invalidate();
            }
        }

        /// <summary>
        /// For each circuit, writes an XML copy with _f45cd_. The target path replaces "\sym\" with
        /// "\xml_sym\" and ".ct" with ".xml", and the target folder is created first if needed.
        /// Example: ...\sym\a.ct becomes ...\xml_sym\a.xml. Both replacements are case-sensitive,
        /// so a name ending in ".CT" keeps its extension.
        /// </summary>
        private void _f11de_(FTTreeNode tree)
        {
            foreach (FTCircuit circ in tree)
            {
                XMLInOut m_XMLInOut = new XMLInOut(null);
                String new_file_name = circ.file_name.Replace("\\sym\\", "\\xml_sym\\");
                new_file_name = new_file_name.Replace(".ct", ".xml");
                string new_dir = Path.GetDirectoryName(new_file_name);
                if (!Directory.Exists(new_dir))
                    Directory.CreateDirectory(new_dir);

                m_XMLInOut._f45cd_(new_file_name, circ, null, false, false);
            }
        }

        /// <summary>
        /// Assigns the cursor only when it differs from the current one.
        /// </summary>
        private void _fd7e_(Cursor cur)
        {
            if (this.Cursor != cur)
                this.Cursor = cur;
        }
	}
}
