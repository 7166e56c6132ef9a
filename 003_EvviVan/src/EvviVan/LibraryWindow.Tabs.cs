/*
 * Manages the library window's tabs: each tab's Tag holds an FTProject and its ToolTipText holds a
 * path. _f11e1_ sets up the window: the standard symbol tab, cursors, the _f118b_ worker, the
 * one-second timer and the first layout. _f11e4_ opens a folder or library file: it attaches a
 * FileSystemWatcher kept in fwatchers, sets the flag _f0_ when the library cannot be written to,
 * and adds a tab. _f11ea_ closes the selected tab together with its watcher and its _fd4f_ entry.
 * Lookup methods search the tabs by project, tree node, file name or root text; the just_check
 * flag lets command methods report whether they would act, without acting.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using Options = GalriVia.Options;

namespace EvviVan
{
    public partial class LibraryWindow : System.Windows.Forms.Form
    {
        /// <summary>The window was loaded (its Load was raised).</summary>
        bool loaded;

        /// <summary>
        /// Raises Load once, as .NET does. Mono raises it again with each new handle of the window,
        /// and a form gets a new handle under Mono each time it is put into a parent: the main
        /// window docks the library window by putting it into its panel.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (loaded)
                return;
            loaded = true;
            base.OnLoad(e);
        }

        /// <summary>
        /// Builds the standard symbol tab from StandardSymbolTree; it shows image 0 when _f0_ is
        /// set and its tooltip points to sym\sym.lib under inst_path.
        /// </summary>
        private void _f11e1_(object sender, System.EventArgs e)
        {
			_f11e0_ = true;
			_f132c_.Visible = false;

            _f1174_ = new ToolTipWnd(this);

            TabPage stdsym = new TabPage();
            _f1308_._f26cc_(stdsym, SharedResources.TransProg("~TabStandardSymbols"), false);
            stdsym.Tag = CurrentProject = StandardSymbolTree;
            stdsym.ToolTipText = Path.Combine(SharedResources.inst_path, "sym\\sym.lib");
            if (CurrentProject != null && CurrentProject._f0_)
                stdsym.ImageIndex = 0;
            // The tab control is emptied after stdsym is prepared, so stdsym becomes its first and
            // only tab.
            _f1308_.TabPages.Clear();
            // Every open project gets an entry in _fd4f_ that starts at the origin; made before
            // the tab is added, as adding the first tab selects it (tabForms_SelectedIndexChanged).
            if (StandardSymbolTree != null)
                _fd4f_.Add(StandardSymbolTree, new Point(0, 0));
            _f1308_.TabPages.Add(stdsym);

            if (StandardSymbolTree != null)
            {
                // Sets the scroll height of the view to 1000 and keeps the width; the same is done
                // whenever a tab is opened and selected. The file list from _f12ab_(null) is then
                // applied to the standard tree, and failures are ignored.
                _f401_.AutoScrollMinSize = new Size(_f401_.AutoScrollMinSize.Width, 1000);
				try
				{
					List<string> files = _f1179_._f12ab_(null);
					_f12ac_(files, StandardSymbolTree._f411e_);
				}
				catch
				{

				}
			}

            try
            {
                // Cursors are loaded from resources embedded next to this type. At a scale above
                // 1.05, two button images are resized to a square of their width times the scale;
                // for example, 16 pixels at scale 1.5 gives 24×24. Any failure skips the rest of
                // this block.
                _fd1d_ = new Cursor(this.GetType(), "Cursors.CursorStop.cur");
                _fd1e_ = new Cursor(this.GetType(), "Cursors.CursorMove.cur");
                _fd21_ = new Cursor(this.GetType(), "Cursors.CursorMoveAdd.cur");
				if(SharedResources.dpi_scale > 1.05)
				{
					int size = (int)(_f1332_.Image.Width * SharedResources.dpi_scale);
					_f1332_.Image = new Bitmap(_f1332_.Image, size, size);
					size = (int)(_f1330_.Image.Width * SharedResources.dpi_scale);
					_f1330_.Image = new Bitmap(_f1330_.Image, size, size);
				}

            }
            catch
            {
            }

            _f1308_.SelectedTab = stdsym;
            _f1323_.Checked = _f1185_;

            _fd54_(false);

            // The watcher handlers cancel _f118b_ when a file changes under a tab while it is
            // busy, which is why cancellation support is turned on. The timer _f118c_ then calls
            // _f24c_ once per second.
            _f118b_ = new BackgroundWorker();
            _f118b_.WorkerSupportsCancellation = true;
            _f118b_.DoWork += new DoWorkEventHandler(_f118d_);
            _f118b_.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_f118e_);

            _f118c_.Tick += new EventHandler(_f24c_);
            _f118c_.Interval = 1000;
            _f118c_.Start();

            _f1303_(this, new EventArgs());

            m_Stopwatch.Start();
        }

        /// <summary>
        /// Collects the projects of all tabs in tab order; returns null only if an exception
        /// occurs.
        /// </summary>
        public FTProject[] _f11e3_()
        {
            try
            {
                System.Collections.ArrayList projects = new System.Collections.ArrayList(_f1308_.TabPages.Count);
                foreach (TabPage tab in _f1308_.TabPages)
                {
                    if (tab != null && tab.Tag is FTProject)
                    {
                        projects.Add(tab.Tag);
                    }
                }

                return (FTProject[])projects.ToArray(typeof(FTProject));
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Opens an already built tree node in a new tab. The project's _f3f2c_ is set to
        /// is_sub_folder, and the title is the translation of the node text. For a subfolder, the
        /// first open project whose root is the node's parent gets _f1c57_ set; _f11ea_ clears it
        /// again when it closes a tab whose root has _f40ca_ set. Returns null on any error.
        /// </summary>
        public FTProject _f11e4_(FTTreeNode sym_node, string tooltip_text, bool is_sub_folder, bool activate_new_tab = true)
        {
            try
            {
                FTProject prj = new FTProject(sym_node);
                prj._f3f2c_ = is_sub_folder;
                TabPage tab = new TabPage();
                _f1308_._f26cc_(tab, SharedResources.TransProg(sym_node.text), true);
                tab.Tag = prj;
                tab.ToolTipText = tooltip_text;
                _f1308_.TabPages.Add(tab);
                _fd4f_.Add(prj, new Point(0, 0));

                if (activate_new_tab)
                {
                    _f1308_.SelectedTab = tab;
                    _f401_.AutoScrollMinSize = new Size(_f401_.AutoScrollMinSize.Width, 1000);
                }

                prj._f411e_._f40c6_ = false;
                prj._f411e_._f4100_(false);

                try
                {
                    if (is_sub_folder)
                    {
                        foreach (FTProject prj2 in _f1179_.Projects)
                            if (sym_node.Parent == prj2._f411e_)
                            {
                                prj2._f1c57_ = true;
                                break;
                            }
                    }
                }
                catch { }

                return prj;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Opens a folder or library file. A folder is loaded with _f11d7_ and watched recursively
        /// for changes, creations, deletions and renames. For a file, when the common-library
        /// warning option is on, _f1ed7_ must return true or null is returned; the file gets a
        /// watcher that reports only changes, and it is loaded with _f11b0_. Returns the project,
        /// or null if loading fails.
        /// </summary>
        public FTProject _f11e4_(string file_name)
        {
            try
            {
                FileSystemWatcher file_watcher = null;
                FTProject tmp_prj = null;

                if (Directory.Exists(file_name))
                {
                    tmp_prj = _f11d7_(file_name);
                    if (tmp_prj != null)
                    {
						file_watcher = new FileSystemWatcher(file_name);
						if (file_watcher != null)
						{
							file_watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
							file_watcher.IncludeSubdirectories = true;
							file_watcher.Changed += new FileSystemEventHandler(_f11dc_);
							file_watcher.Created += new FileSystemEventHandler(_f11dc_);
							file_watcher.Deleted += new FileSystemEventHandler(_f11dc_);
							file_watcher.Renamed += new RenamedEventHandler(_f11dd_);
							file_watcher.EnableRaisingEvents = true;

						}
					}
                }
                else
                {
                    if(Options.GeneralOptions.OpenCommonLibraryWarning.Value)
                        if(!_f1179_._f1ed7_(file_name, false))
                            return null;

                    file_watcher = new System.IO.FileSystemWatcher(Path.GetDirectoryName(file_name), Path.GetFileName(file_name));
                    if (file_watcher != null)
                    {
                        file_watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
                        file_watcher.Changed += new FileSystemEventHandler(_f11dc_);
                        file_watcher.EnableRaisingEvents = true;
                    }

                    tmp_prj = _f11b0_(file_name, true);
                    // A file whose name ends in "sym5.lib", in any case, is also passed to _f11cc_
                    // together with SharedResources.SymbolSpecification.
                    if (file_name.ToLower().EndsWith("sym5.lib"))
                    {
                        _f11cc_(tmp_prj, SharedResources.SymbolSpecification);
                    }

                    if (tmp_prj != null)
                    {
                        // With the warning option on, a false result from _f1eda_ marks the
                        // project with _f0_.
                        if (Options.GeneralOptions.OpenCommonLibraryWarning.Value)
                            if (!_f1179_._f1eda_(file_name, false))
                                tmp_prj._f0_ = true;
                    }
                }

                if (tmp_prj != null)
                {
                    // Any open tab whose project has the same file name (case-insensitive) is
                    // removed, together with its _fd4f_ entry, so reopening a path replaces its
                    // tab.
                    foreach (TabPage tab in _f1308_.TabPages)
                    {
                        if (tab != null && tab.Tag is FTProject && ((FTProject)tab.Tag).file_name != null && ((FTProject)tab.Tag).file_name.ToUpperInvariant() == file_name.ToUpperInvariant())
                        {
                            _f1308_.TabPages.Remove(tab);
                            if (_fd4f_.ContainsKey((FTProject)tab.Tag))
                            {
                                _fd4f_.Remove((FTProject)tab.Tag);
                            }
                        }
                    }

                    try
                    {
                        // _f0_ is set for folders, for missing or read-only files, for files whose
                        // write stream reports CanWrite false, and whenever a check throws, for
                        // example when access is denied. OpenWrite does not truncate, so this
                        // probe leaves the file's contents unchanged.
                        if(Directory.Exists(tmp_prj.file_name))
                        {
                            tmp_prj._f0_ = true;
                        }
                        else if (!File.Exists(tmp_prj.file_name) || (File.GetAttributes(tmp_prj.file_name) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            tmp_prj._f0_ = true;
                        }
                        else
                        {
                            FileStream fs = File.OpenWrite(tmp_prj.file_name);
                            if (!fs.CanWrite)
                                tmp_prj._f0_ = true;
                            fs.Close();
                        }
                    }
                    catch
                    {
                        tmp_prj._f0_ = true;
                    }

                    _f119f_(_f1179_._f189d_._f1181_, tmp_prj, false);
                    
                    TabPage new_tab = new TabPage();
                    // Keying the watcher by the new tab lets _f11ea_ stop and dispose it when that
                    // tab closes.
                    if (file_watcher != null)
                        fwatchers[new_tab] = file_watcher;

					_f1308_._f26cc_(new_tab, tmp_prj._f411e_.text, true);
                    new_tab.Tag = tmp_prj;
                    new_tab.ToolTipText = file_name;
                    if (tmp_prj._f0_)
                        new_tab.ImageIndex = 0;
                    _f1308_.TabPages.Add(new_tab);
                    _fd4f_.Add(tmp_prj, new Point(0, 0));
                    _f1308_.SelectedTab = new_tab;
                    _f401_.AutoScrollMinSize = new Size(_f401_.AutoScrollMinSize.Width, 1000);
                    List<string> files = _f1179_._f12ab_(file_name);
                    tmp_prj._f411e_._f40c6_ = false;
                    _f12ac_(files, tmp_prj._f411e_);
                }

                // _fd54_(false) runs and _f1a9d_ is cleared even when loading failed and null is
                // returned.
                _fd54_(false);

                _f1179_._f1a9d_ = false;

                return tmp_prj;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Closes the selected tab; with just_check it only reports whether it could. It returns
        /// false for the standard symbol tab, when there are no tabs, and for a tab without a
        /// project; a null selection returns true. If the project's file equals a DataBases entry
        /// with its extension changed to ".lib" (for example parts.dat matching parts.lib), the
        /// user is asked first: Yes removes that entry and calls _f1a1f_, while any other answer
        /// returns false and leaves the tab open.
        /// </summary>
        public bool _f11ea_(bool just_check)
        {
            if (CurrentProject == StandardSymbolTree)
                return false;

            try
            {
                if (_f1308_.TabPages.Count < 1)
                    return false;

                TabPage tab = _f1308_.SelectedTab;
                if (tab != null)
                {
                    FTProject prj = tab.Tag as FTProject;
                    if (prj != null)
                    {
                        if (!just_check)
                        {
                            FTProject close_prj = (FTProject)tab.Tag;
                            try
                            {
                                foreach (string path in _f1179_._f18a6_.DataBases)
                                {
                                    string custom_path = System.IO.Path.ChangeExtension(path, ".lib");

                                    if (close_prj.file_name.ToUpper() == custom_path.ToUpper())
                                    {
                                        if (MessageBox.Show(SharedResources.TransProg("~QuestionCloseCustomDataBase").Replace("|", Environment.NewLine), "FluidDraw Professional", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            _f1179_._f18a6_.DataBases.Remove(path);
                                            _f1179_._f1a1f_();
                                            break;
                                        }
                                        else
                                            return false;
                                    }
                                }
                            }
                            catch
                            {

                            }

                            // After _f12bd_, closing a tab whose root has _f40ca_ set clears
                            // _f1c57_ on its parent's project. Otherwise, when the project has a
                            // file name and the warning option is on, _f1ed6_ is called with that
                            // file.
                            _f12bd_(close_prj);

                            try
                            {
                                if (close_prj._f411e_._f40ca_)
                                {
                                    foreach (FTProject prj2 in _f1179_.Projects)
                                        if (close_prj._f411e_.Parent == prj2._f411e_)
                                        {
                                            prj2._f1c57_ = false;
                                            break;
                                        }
                                }
                                else if (!string.IsNullOrEmpty(close_prj.file_name) && Options.GeneralOptions.OpenCommonLibraryWarning.Value)
                                    _f1179_._f1ed6_(close_prj.file_name);
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                        return false;

                    if (!just_check)
                    {
                        try
                        {
                            // The watcher is turned off before it is disposed and is removed from
                            // fwatchers, so no further events reach the handlers for this tab.
                            if (fwatchers.ContainsKey(tab))
                            {
                                FileSystemWatcher watcher = fwatchers[tab];
                                fwatchers.Remove(tab);
                                watcher.EnableRaisingEvents = false;
                                watcher.Dispose();
                            }
                        }
                        catch
                        {
                        }

                        // The _fd4f_ entry of CurrentProject is removed and the field is cleared along
                        // with the tab.
                        _fd4f_.Remove(CurrentProject);
                        CurrentProject = null;
                        _f1308_.TabPages.Remove(tab);
                        _f401_.Invalidate();
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns the selected tab's project, or null when there are no tabs or the tab holds no
        /// project. Off the UI thread, the selected tab is read through Invoke.
        /// </summary>
        public FTProject _f11ec_()
        {
            try
            {
                TabPage tab = _f1308_.InvokeRequired ? (TabPage)_f1308_.Invoke(new Func<TabPage>(delegate () { return _f1308_.TabCount > 0 ? _f1308_.SelectedTab : null; })) : _f1308_.TabCount > 0 ? _f1308_.SelectedTab : null;
                if(tab != null)
                {
                    if(tab.Tag is FTProject)
                    {
                        return tab.Tag as FTProject;
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Removes the first tab whose project is the given one, or is a subfolder project
        /// (_f3f2c_) whose root's parent is the given root. Only one tab goes per call because of
        /// the break. _f116f_ is true while the tab is removed, and the previously selected tab is
        /// reselected if it was a different one. The finally block clears _f116f_ even after an
        /// error.
        /// </summary>
        public void _f11ed_(FTProject Project)
        {
			try
			{
				if (Project != null)
				{
					foreach (TabPage tab in _f1308_.TabPages)
					{
						if (tab != null && tab.Tag is FTProject)
						{
							FTProject prj = (FTProject)tab.Tag;
							if (prj == Project || (prj._f411e_ != null && prj._f3f2c_ && prj._f411e_.Parent == Project._f411e_))
							{
								TabPage cur_tab = _f1308_.SelectedTab;
								_f116f_ = true;
								_f1308_.TabPages.Remove(tab);
								if (cur_tab != null && cur_tab != tab)
									_f1308_.SelectedTab = cur_tab;
								_f116f_ = false;
								break;
							}
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				_f116f_ = false;
			}
		}

		/// <summary>
		/// Selects and returns the first project whose file_name equals file_name ignoring case, or
		/// returns null.
		/// </summary>
		public FTProject _f11ee_(string file_name)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject && ((FTProject)tab.Tag).file_name != null && ((FTProject)tab.Tag).file_name.ToUpperInvariant() == file_name.ToUpperInvariant())
                {
                    _f1308_.SelectedTab = tab;
                    return (FTProject)tab.Tag;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches the root node text exactly and case-sensitively, then selects that tab; _f11f0_
        /// makes the same match without selecting.
        /// </summary>
        public FTProject _f11ef_(string text)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject)
                {
                    FTProject prj = (FTProject)tab.Tag;
                    if (prj._f411e_ != null && prj._f411e_.text != null && prj._f411e_.text == text)
                    {
                        _f1308_.SelectedTab = tab;
                        return prj;
                    }
                }
            }
            return null;
        }

        public FTProject _f11f0_(string text)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject)
                {
                    FTProject prj = (FTProject)tab.Tag;
                    if (prj._f411e_ != null && prj._f411e_.text != null && prj._f411e_.text == text)
                    {
                        return prj;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the projects that are subfolder tabs (_f3f2c_), in tab order; the array is empty
        /// when there are none.
        /// </summary>
        public FTProject[] _f11f1_()
        {
            List<FTProject> lst = new List<FTProject>();
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject)
                {
                    FTProject prj = (FTProject)tab.Tag;
                    if (prj._f411e_ != null && prj._f3f2c_)
                    {
                        lst.Add(prj);
                    }
                }
            }
            return lst.ToArray();
        }

        /// <summary>
        /// Selects the tab holding this exact project instance; returns false when no tab holds it.
        /// </summary>
        public bool _f11f2_(FTProject prj)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject && (FTProject)tab.Tag == prj)
                {
                    _f1308_.SelectedTab = tab;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports whether some tab's project has this root node, without changing the selection.
        /// </summary>
        public bool _f11f3_(FTTreeNode node)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject && ((FTProject)tab.Tag)._f411e_ == node)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Selects and returns the project whose root is node; _f11f4_ does the same search without
        /// selecting.
        /// </summary>
        public FTProject _f11f2_(FTTreeNode node)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject && ((FTProject)tab.Tag)._f411e_ == node)
                {
                    _f1308_.SelectedTab = tab;
                    return (FTProject)tab.Tag;
                }
            }
            return null;
        }

        public FTProject _f11f4_(FTTreeNode node)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject && ((FTProject)tab.Tag)._f411e_ == node)
                {
                    return (FTProject)tab.Tag;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds by file name, ignoring case, like _f11ee_ but without selecting the tab.
        /// </summary>
        public FTProject _f11f5_(string file_name)
        {
            foreach (TabPage tab in _f1308_.TabPages)
            {
                if (tab != null && tab.Tag is FTProject && ((FTProject)tab.Tag).file_name != null && ((FTProject)tab.Tag).file_name.ToUpperInvariant() == file_name.ToUpperInvariant())
                {
                    return (FTProject)tab.Tag;
                }
            }
            return null;
        }

        /// <summary>
        /// Renames the current project's root folder through RenameFolder and redraws. It is
        /// refused when there is no current project, when _f0_ is set, or for subfolder tabs. A tab
        /// whose Tag is not a project returns false, while a null selected tab returns true.
        /// </summary>
        public bool _f11f6_(bool just_check)
        {
            if (CurrentProject == null || CurrentProject._f0_ || CurrentProject._f3f2c_)
                return false;

            try
            {
                TabPage tab = _f1308_.SelectedTab;
                if (tab != null)
                {
                    if (!(tab.Tag is FTProject))
                        return false;

                    if (!just_check)
                    {
                        RenameFolder(CurrentProject._f411e_);
                        _f401_.Invalidate();
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Requires a current project that is neither _f0_ nor a subfolder, and a selected project
        /// whose file exists and is not _f0_. It then sets _f2c30_ and returns the result of
        /// _f12bd_; with just_check it returns true at that point instead.
        /// </summary>
        public bool _f11f7_(bool just_check)
        {
            try
            {
                if (CurrentProject == null || CurrentProject._f0_ || CurrentProject._f3f2c_)
                    return false;

                TabPage tab = _f1308_.SelectedTab;
                if (tab != null)
                {
                    FTProject prj = tab.Tag as FTProject;
                    if (prj != null && prj != null && !prj._f0_ && !string.IsNullOrEmpty(prj.file_name) && File.Exists(prj.file_name))
                    {
                        if (just_check)
                            return true;
                        prj._f2c30_ = true;
                        return _f12bd_(prj);
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Applies to a current project other than the standard tree that has _f0_ set; just_check
        /// returns the warning option. If _f1ed6_ succeeds and, with the option on, _f1eda_ also
        /// succeeds, _f0_ is cleared, the tab icon is removed and _f18da_ runs. If _f1ed6_ fails,
        /// _f1ed7_ is called with true and false is returned.
        /// </summary>
        public bool _f11f8_(bool just_check)
        {
            try
            {
                if (CurrentProject == null || CurrentProject._f3f2c_)
                    return false;

                if (CurrentProject != null && CurrentProject != StandardSymbolTree && CurrentProject._f0_)
                {
                    if(just_check)
                        return Options.GeneralOptions.OpenCommonLibraryWarning.Value;

                    if (_f1179_._f1ed6_(CurrentProject.file_name))
                    {
                        if (Options.GeneralOptions.OpenCommonLibraryWarning.Value)
                            if (_f1179_._f1eda_(CurrentProject.file_name, false))
                            {
                                CurrentProject._f0_ = false;
                                _f1308_.SelectedTab.ImageIndex = -1;
                                _f1179_._f18da_();
                                return true;
                            }
                    }
                    else
                    {
                        _f1179_._f1ed7_(CurrentProject.file_name, true);
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Counterpart of _f11f8_ for projects without _f0_: when _f1ed6_ returns true, _f0_ is
        /// set, the tab shows image 0, _f18da_ runs and true is returned. Otherwise _f1ed7_ is
        /// called with true and false is returned.
        /// </summary>
        public bool _f11f9_(bool just_check)
        {
            try
            {
                if (CurrentProject == null || CurrentProject._f3f2c_)
                    return false;

                if (CurrentProject != null && CurrentProject != StandardSymbolTree && !CurrentProject._f0_)
                {
                    if (just_check)
                        return Options.GeneralOptions.OpenCommonLibraryWarning.Value;

                    if (_f1179_._f1ed6_(CurrentProject.file_name))
                    {
                        CurrentProject._f0_ = true;
                        _f1308_.SelectedTab.ImageIndex = 0;
                        _f1179_._f18da_();
                        return true;
                    }
                    else
                    {
                        _f1179_._f1ed7_(CurrentProject.file_name, true);
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Runs _f1223_ on the current project's root and redraws. It is refused only when _f0_ is
        /// set, so unlike _f11f6_ it also works on subfolder tabs.
        /// </summary>
        public bool _f11fa_(bool just_check)
        {
            if (CurrentProject == null || CurrentProject._f0_)
                return false;

            try
            {
                TabPage tab = _f1308_.SelectedTab;
                if (tab != null)
                {
                    if (!(tab.Tag is FTProject))
                        return false;

                    if (!just_check)
                    {
                        _f1223_(CurrentProject._f411e_);
                        _f401_.Invalidate();
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Copies each circuit's draw_rect into _f2b3c_ of the same _f2b3f_; a null tree is
        /// ignored.
        /// </summary>
        private void _f11fb_(FTTreeNode tree)
        {
            if (tree != null)
            {
                foreach (FTCircuit circ in tree)
                {
                    circ._f2b3f_._f2b3c_ = circ._f2b3f_.draw_rect;
                }
            }
        }
    }
}
