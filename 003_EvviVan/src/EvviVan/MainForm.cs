using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using EvviVan;

namespace EvviVan
{
	public partial class LibraryWindow : System.Windows.Forms.Form
	{
		// Edits the description and file name of a symbol (double click, rename menu item).
		private void _f129f_(FTCircuit circ)
		{
			// A read-only project or a null symbol skips the dialog but still repaints.
			if (CurrentProject._f0_ == false && circ != null)
			{
				_fe45_(CurrentProject._f411e_);

				// The symbol is shown selected while the dialog is open.
				circ._f2b3f_.state = SydaRo.ComponentGraphics.State.Selected;
				SelectedCircuits.Add(circ);

				_f401_.Invalidate();

				_cca_ LibraryFileNameForm = new _cca_();
				LibraryFileNameForm._f3f6_.Text = circ.description;
				if (CurrentProject == StandardSymbolTree)
				{
					LibraryFileNameForm._f17c5_.Visible = LibraryFileNameForm._f17c4_.Visible = false;
				}
				else
				{
					LibraryFileNameForm._f17c4_.Text = circ.file_name;
				}
				// Declining a warning re-shows the dialog with the user's entries; accepting or
				// cancelling leaves the loop.
				while (true)
				{
					if (LibraryFileNameForm.ShowDialog() == DialogResult.OK)
					{
						circ.description = LibraryFileNameForm._f3f6_.Text;
						CurrentProject._f2c30_ = true;
						if (CurrentProject == StandardSymbolTree)
						{
							// In the standard symbol tree only the description changes; the file
							// name and DKI name stay as they are.
							break;
						}
						if (CurrentProject != StandardSymbolTree && !String.IsNullOrEmpty(LibraryFileNameForm._f17c4_.Text))
						{
							// The database is checked only when the file name actually changes,
							// and its references are renamed before the new name is assigned.
							if (LibraryFileNameForm._f17c4_.Text != circ.file_name && ParentWnd.GetProjectByFileName(CurrentProject.file_name, circ.file_name) != null)
							{
								if (MessageBox.Show(SharedResources.TransProg("~QuestionChangeSymbolAlthoughDataBaseHasSymbolReference").Replace("#SymbolName#",	circ.file_name),	"FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
								{
									continue;
								}
								ParentWnd._f1ec7_(CurrentProject.file_name,	circ.file_name,	LibraryFileNameForm._f17c4_.Text);
							}
							// Another symbol in this library already uses the new name; Yes
							// removes that symbol so the name stays unique.
							if (CurrentProject._f411e_._f2cd1_(LibraryFileNameForm._f17c4_.Text, false)	&& CurrentProject._f411e_._f410a_(LibraryFileNameForm._f17c4_.Text) != circ)
							{
								if (MessageBox.Show(SharedResources.TransProg("~QuestionDataBaseOverrideSymbolName").Replace("#SymbolName#",	LibraryFileNameForm._f17c4_.Text),	"FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
								{
									continue;
								}
								CurrentProject._f411e_._f410f_(CurrentProject._f411e_._f410a_(LibraryFileNameForm._f17c4_.Text));
							}
						}
						circ.file_name = LibraryFileNameForm._f17c4_.Text;
						// Runs after file_name is assigned, because the DKI symbol name is copied
						// from it.
						_f12a0_(circ);
					}
					break;
				}
			}
			_f401_.Invalidate();
			ParentWnd.RefreshView();
		}
		private static void _f12a0_(FTCircuit circ)
		{
			List<SydaRo> comps = new List<SydaRo>();
			foreach (SydaRo comp in circ.Components)
			{
				if (comp.GroupParent == null)
				{
					if (comp._f33b4_ == FTObject.ObjectType.Component || comp.DKIComponent)
					{
						comps.Add(comp);
					}
				}
			}
			// Zero or several top-level components leave every DKI symbol name unchanged.
			if (comps.Count == 1)
			{
				comps[0].DKI.sym_name = circ.file_name;
			}
		}
		private void _f12a2_(object sender, EventArgs e)
		{
			// Works only on exactly one selected symbol.
			if (SelectedCircuits.Count == 1)
			{
				_f129f_(SelectedCircuits[0]);
			}
		}
#if LIBRARY_READABLE_COPIES // nothing calls these readable-copy methods (the window's built half has its own ways); they stay out
		private void butCat_Click(object sender, EventArgs e)
		{
			try
			{
				if (SelectedCircuits.Count == 1)
				{
					FTCircuit circ = SelectedCircuits[0];

					// A dki_id of zero or less means there is no connector to look up in the
					// catalogue.
					if (circ._f2aa7_ > 0)
					{
						FTProject prj = ParentWnd.GetProject(circ);
						if (prj != null)
						{
							if (prj._f411e_ != null)
							{
								FTCircuit mircirc;
								FTConnector mycon = prj.GetConnectorFromID(circ._f2aa7_, out mircirc);

								if (mycon != null)
								{
									ParentWnd.CatalogueSelection(mycon.component);
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}
#endif

		public void drawPanel_KeyDown(object sender, KeyEventArgs e)
		{
			ParentWnd.TestAllShortcutKeys(e.KeyData);
		}

		private void drawPanel_KeyPress(object sender, KeyPressEventArgs e)
		{
			// When ParentWnd.ControlAltKeyDown reports Escape, the plain Escape abort below is
			// skipped.
			if (ParentWnd.ControlAltKeyDown(Keys.Escape) == true) return;

			// 27 = Escape
			if (e.KeyChar == 27)
			{
				ParentWnd.AbortActualOperation();
			}
		}
#if LIBRARY_READABLE_COPIES // nothing calls these readable-copy methods (the window's built half has its own ways); they stay out
		public void AbortOperation()
		{
			if (CurrentProject != null && CurrentProject._f411e_ != null)
			{
				foreach (FTCircuit circ in CurrentProject._f411e_)
				{
					circ._f2b3f_.visible = true;
				}
			}
			// Symbol visibility is restored in every mode; selection, clipboard and cursor are
			// reset only when an operation is running.
			if (OpMode != EditMode.NormalMode)
			{
				m_MenuPopupActive = false;
				SelectionRect.Width = SelectionRect.Height = 0;
				this.Cursor = null;
				SelectedCircuits.Clear();
				clipboard.Clear();
				_fd54_(false);
				OpMode = EditMode.NormalMode;

				_f401_.Invalidate();
				ParentWnd.RefreshView();
			}
		}
		private void drawPanel_KeyPress_OnWin64(object sender, KeyPressEventArgs e)
		{
			try
			{
				drawPanel_KeyPress(sender, e);
			}
			catch
			{
			}
		}
		private void drawPanel_MouseUp(object sender, EventArgs e)
		{
			try
			{
				ParentWnd.RefreshView();
			}
			catch
			{
			}
		}

		private void drawPanel_MouseDown(object sender, EventArgs e)
		{
		}
#endif
		private void drawPanel_MouseLeave(object sender, EventArgs e)
		{
			ParentWnd._f1a64_("");

			// While the context menu is open, hover state is kept so the menu still refers to the
			// hovered item.
			if (!_f1309_.Visible)
			{
				_f1202_ = null;
				_f1203_ = null;
				if (_f1174_ != null) _f1174_._f2471_();
#if LIBRARY_READABLE_COPIES // the readable version's hover button, which this window does not have
				if (hoverbutton != null)
				{
					hoverbutton.ClosePopup();
				}
#endif
				// (-1, -1) marks the mouse as outside the panel.
				_f1182_ = new System.Drawing.Point(-1, -1);
#if LIBRARY_READABLE_COPIES // the readable version's hover state, which this window does not have
				lastChangedCircle = null;
#endif
				_f401_.Invalidate();
			}
		}

		//Changes the symbol size (small, medium, large) by one mouse wheel step while the zoom keys are held
		public bool _fd63_(MouseEventArgs e)
		{
			try
			{
				// Only Control and Shift are masked in, so Alt is ignored and the held combination
				// must equal ZoomKey exactly.
				if ((Control.ModifierKeys & (Keys.Control | Keys.Shift)) == ParentWnd.ZoomKey)
				{
					// Wheel events within 100 ms of the last accepted one are consumed without
					// changing the level.
					if (m_Stopwatch.ElapsedMilliseconds < 100)
					{
						return true;
					}
					m_Stopwatch.Restart();

					int Value = e.Delta;

					if (ParentWnd._f1a7c_._f254a_ == true)
					{
						Value *= -1;
					}
					// A positive step goes small → medium → large and a negative one goes back; at
					// either end the size stays. With InvertMouseWheel a Delta of 120 becomes
					// -120 and steps toward small.
					if (Value > 0)
					{
						if (_f1184_ == SymbolSizeSmall) _f1280_(SymbolSizeMedium);
						else if (_f1184_ == SymbolSizeMedium) _f1280_(SymbolSizeLarge);
					}
					else
					{
						if (_f1184_ == SymbolSizeLarge) _f1280_(SymbolSizeMedium);
						else if (_f1184_ == SymbolSizeMedium) _f1280_(SymbolSizeSmall);
					}
				}
				else
				{
					// False lets the caller treat the wheel event as ordinary input.
					return false;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			try
			{
				_f401_._fd63_(e);
			}
			catch
			{
			}
		}
		private void SearchHoverableComponents(List<string> list, FTProject root, FTTreeNode tree)
		{
			try
			{
				// Collects the partial paths of all collapsed nodes, depth first; an exception
				// ends the walk with the paths found so far.
				if (tree._f40c6_)
				{
					list.Add(root._f411e_._f4102_(tree));
				}
				if (tree._f40c4_ != null)
				{
					foreach (FTTreeNode node in tree._f40c4_)
					{
						SearchHoverableComponents(list, root, node);
					}
				}
			}
			catch
			{
			}
		}
		public List<string> _f12ab_(FTProject prj)
		{
			try
			{
				foreach (TabPage tp in _f1308_.TabPages)
				{
					if (tp.Tag != null)
					{
						if (tp.Tag == prj)
						{
							List<string> list = new List<string>();
							// The tree is searched only while a project is current; otherwise the
							// list stays empty. Null means no tab holds prj.
							if (CurrentProject != null)
							{
								SearchHoverableComponents(list, prj, prj._f411e_);

							}
							return list;
						}
					}
				}
			}
			catch
			{
			}
			return null;
		}
		/// <summary>
		/// Collapses every node whose partial path is listed, e.g. a list from
		/// _f12ab_.
		/// </summary>
		private void _f12ac_(List<string> list, FTTreeNode tree)
		{
			if (list != null && CurrentProject != null)
			{
				if (list.Contains(CurrentProject._f411e_._f4102_(tree)))
				{
					tree._f40c6_ = true;
				}

				if (tree._f40c4_ != null)
				{
					foreach (FTTreeNode node in tree._f40c4_)
					{
						_f12ac_(list, node);
					}
				}
			}
		}

#if LIBRARY_READABLE_COPIES // nothing calls these readable-copy methods (the window's built half has its own ways); they stay out
		public void StopHoverTimer()
		{
			HoverTimer.Stop();

			// CancelAsync only requests a stop; the worker may still be running on return.
			if (worker.IsBusy)
			{
				worker.CancelAsync();
			}

		}
#endif

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is cancelled and handed to AbortProgram; other close reasons go through
			// normally.
			if (e.CloseReason == CloseReason.UserClosing)
			{

				e.Cancel = true;
				ParentWnd.AbortProgram();
			}
		}

#if LIBRARY_READABLE_COPIES // nothing calls these readable-copy methods (the window's built half has its own ways); they stay out
		private void GenerateSymbol_Click(object sender, EventArgs e)
		{
			if (SelectionHasFocus())
			{
				FTCircuit._c158_<SydaRo> newcomps = new FTCircuit._c158_<SydaRo>();
				newcomps = getSelection();
				ParentWnd.MergeSymbols(newcomps, null);
				RectangleD dummyRect = FTCircuit.GetRealExtent(newcomps);
				// Moves the extent's top-left corner to (12, 12): a left of 40 and top of 30 shift
				// by (-28, -18).
				FTCircuit.MoveObjects(newcomps, new PointD(-dummyRect.Left + 12, -dummyRect.Top + 12));
				ParentWnd.AddUndoEntry(newcomps, null, 1.0, false, -1);
				ParentWnd.RefreshView();
			}
		}
#endif

		private void MenuItemDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (CurrentProject != null && CurrentProject._f0_ == false)
				{
					//Abfrage, ob Symbole aus der Bibliothek gelöscht werden sollen, die von der aktuellen Schaltung verwendet werden
					List<FTCircuit> hc = GetSelectedCircuits(CurrentProject._f411e_);
					// References are collected before anything is removed, so every lookup sees
					// the library as it was.
					HashSet<string> refs = new HashSet<string>();
					foreach (FTCircuit circ in hc)
					{
						if (ParentWnd.GetProjectByFileName(CurrentProject.file_name, circ.file_name) != null)
						{
							refs.Add(circ.file_name);
						}
					}
					foreach (FTCircuit circ in hc)
					{
						if (refs.Contains(circ.file_name))
						{
							DialogResult dr = (MessageBox.Show(SharedResources.TransProg("~QuestionChangeSymbolAlthoughDataBaseHasSymbolReference").Replace("#SymbolName#", circ.file_name), "FluidDraw Professional", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning));
							// Cancel stops at this symbol; symbols removed earlier stay removed.
							// No keeps only this one.
							if (dr == DialogResult.Cancel)
							{
								break;
							}
							if (dr == DialogResult.Yes)
							{
								CurrentProject._f411e_._f410f_(circ);
							}

						}
						else
						{
							CurrentProject._f411e_._f410f_(circ);
						}
					}
					// Marked changed even when nothing was removed.
					CurrentProject._f2c30_ = true;
					_fe45_(CurrentProject._f411e_);
					_fd54_(false);
					_f401_.Invalidate();
					ParentWnd.RefreshView();

				}
			}
			catch
			{
			}

		}
		private void MenuItemPaste_Click(object sender, EventArgs e)
		{
			try
			{
				if (CurrentProject != null && CurrentProject._f0_ == false)
				{
					XMLInOut xmlio = new XMLInOut(ParentWnd._f1311_);
					List<FTCircuit._c158_<SydaRo>> list = xmlio.LoadClipboard(1.0);
					if (list != null && list.Count > 0)
					{
						FTCircuit._c158_<SydaRo> newcomps = list[0];
						try
						{
							//throws if the clipboard holds no component
							SydaRo firstComp = newcomps[0];

							RectangleD dummyRect = new FTCircuit(ParentWnd._f1311_, newcomps).GetRealExtent(new SydaRo.ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true));
							// Pasted symbols are placed with their top-left corner at (16, 16).
							PointD dif = new PointD(16 - dummyRect.X, 16 - dummyRect.Y);
							foreach (SydaRo comp in newcomps) comp.GraphProps.Move(dif.X, dif.Y);

							FTCircuit circ = new FTCircuit(ParentWnd._f1311_);
							circ.Components = newcomps;
							circ.SetChangedFlag();
							_fe45_(CurrentProject._f411e_);
							circ._f2b3f_.state = SydaRo.ComponentGraphics.State.Selected;
							CurrentProject._f411e_._f4113_(circ);
							SelectedCircuits.Add(circ);

							CurrentProject._f2c30_ = true;
							_f401_.Invalidate();
							ParentWnd.RefreshView();


						}
						catch
						{
						}

					}
					// Runs even when the clipboard held nothing to paste.
					_f129d_(CurrentProject._f411e_, false);
				}
			}
			catch
			{
			}
		}

#if LIBRARY_READABLE_COPIES // nothing calls these readable-copy methods (the window's built half has its own ways); they stay out
		private void MenuItemRefreshAppearance_Click(object sender, EventArgs e)
		{
			if (CurrentProject != null)
			{
				CurrentProject._f411e_._f40c6_ = true;
				CurrentProject._f411e_.RefreshCircuitsAppearance(false);
			}
			_f401_.Invalidate();
			ParentWnd.RefreshView();
		}

		private void MenuItemRefreshAppearanceOnly_Click(object sender, EventArgs e)
		{
			if (CurrentProject != null)
			{
				if (CurrentProject == StandardSymbolTree)
				{
					CurrentProject._f411e_._f40c6_ = false;
					CurrentProject._f411e_.RefreshCircuitsAppearance(true);
				}
				else
				{
					if (CurrentProject._f411e_._f40c4_ != null)
					{
						foreach (FTTreeNode node in CurrentProject._f411e_._f40c4_)
						{
							node._f40c6_ = false;
							node.RefreshCircuitsAppearance(true);
						}
					}
				}
			}
			_f401_.Invalidate();
			ParentWnd.RefreshView();
		}
#endif

		private void Popup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			_fd54_(true);
			SharedResources.TranslateControls(_f1309_.Items);
			// Customize loses its trailing dots, while Reload always ends in exactly "...",
			// whatever the translation supplied.
			MenuItemCustomize.Text = MenuItemCustomize.Text.TrimEnd(new char[] { '.' });
#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
			ReloadDataBaseLibFile.Text = ReloadDataBaseLibFile.Text.TrimEnd(new char[] { '.' }) + "...";
#endif

		}

		private void popupCopy_Click(object sender, EventArgs e)
		{
			try
			{
				if (((ToolStripItem)sender).Tag is FTProject)
				{

					FTProject project = (FTProject)((ToolStripItem)sender).Tag;
					if (project._f0_ == false)
					{
						List<FTCircuit> selected = new List<FTCircuit>();
						// A snapshot is needed because the loop adds to SelectedCircuits, which
						// would break enumeration of that list.
						selected.AddRange(SelectedCircuits);

						_fe45_(project._f411e_);
						foreach (FTCircuit circ in selected)
						{
							//Inhalt der Zeichnung wird Liste der Elemente hinzugefügt
							FTCircuit._c158_<SydaRo> newcomps = circ.Clone(true, true, true);
							FTCircuit newCir = new FTCircuit(ParentWnd._f1311_);
							newCir.Components = newcomps;
							newCir.description = circ.description;
							// The extension is dropped, so the copy is registered by its bare name
							// in the target library.
							newCir.file_name = Path.GetFileNameWithoutExtension(circ.file_name);
							// In the standard tree the copy takes the DKI symbol name of a
							// top-level component as its file name; with several such components
							// the last one wins.
							if (CurrentProject == StandardSymbolTree)
							{
								foreach (SydaRo comp in newcomps)
								{
									if (comp.GroupParent == null)
									{
										if (comp._f33b4_ == FTObject.ObjectType.Component || comp.DKIComponent == true)
										{
											if (!String.IsNullOrEmpty(comp.DKI.sym_name))
											{ 
												newCir.file_name = comp.DKI.sym_name;
											}
										}
									}
								}
							}
							else
							{
								if (project._f411e_._f2cd1_(newCir.file_name, false))
								{
									if (MessageBox.Show(SharedResources.TransProg("~QuestionDataBaseOverrideSymbolName").Replace("#SymbolName#", newCir.file_name), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
									{
										project._f411e_._f410f_(project._f411e_._f410a_(newCir.file_name));
									}
									else
									{
										newCir = null;
										// Declining the overwrite ends the whole copy: symbols
										// already copied stay, and the search and tab switch below
										// are skipped.
										return;
									}
								}
							}
							if (newCir != null)
							{
								newCir._f2b3f_.state = SydaRo.ComponentGraphics.State.Selected;
								project._f411e_._f4113_(newCir);
								SelectedCircuits.Add(newCir);
								project._f2c30_ = true;
							}
						}
					}
					_f129d_(project._f411e_, false);

					//select the selected project
					foreach (TabPage tp in _f1308_.TabPages)
					{
						if (tp.Tag == project)
						{
							_f1308_.SelectedTab = tp;
							break;
						}
					}

					_f401_.Invalidate();
				}
			}
			catch
			{
			}
		}
		private void _fd54_(bool update = false)
		{
			// With the default false the call does nothing; Popup_Opening passes true to rebuild
			// the menu just before it shows.
			if (update == false)
			{
				return;
			}

			if (this.Parent == null)
			{ 
				_f131d_.Visible = true;
				_f131e_.Visible = true;
				_f131d_.Checked = TopMost;
			}
			else
			{ 
				_f131d_.Visible = false;
				_f131e_.Visible = false;
			}
#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
			MenuItemShowDataBase.Visible = false;
			MenuItemHideDataBase.Visible = false;
#endif
			MenuItemCustomize.Visible = false;
#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
			ReloadDataBaseLibFile.Visible = false;
			this.drawPopup.Visible = false;
			this.statusPopup.Visible = false;
			this.toolsPopup.Visible = false;
#endif

			try
			{
				// Handlers are detached before the items are cleared, because the copy targets are
				// rebuilt on every opening.
				foreach (object o in _f130d_.DropDownItems)
				{
					((ToolStripMenuItem)o).Click -= new System.EventHandler(this.popupCopy_Click);
				}
			}
			catch
			{
			}

			_f130d_.DropDownItems.Clear();

			_f1315_.Checked = _f1184_ == SymbolSizeLarge;
			_f1316_.Checked = _f1184_ == SymbolSizeMedium;
			_f1317_.Checked = _f1184_ == SymbolSizeSmall;

			try
			{
				if (SelectedCircuits.Count > 0)
				{
					foreach (TabPage tp in _f1308_.TabPages)
					{
						// Copy targets are the other open projects that are writable.
						if ((tp.Tag is FTProject) && (((FTProject)tp.Tag)._f0_ == false) && (tp.Tag != CurrentProject))
						{
							ToolStripMenuItem tsmi = new ToolStripMenuItem();
							tsmi.Text = Path.GetFileNameWithoutExtension(((FTProject)tp.Tag)._f411e_.text);
							tsmi.Tag = (FTProject)tp.Tag;
							tsmi.Click += new EventHandler(popupCopy_Click);
							_f130d_.DropDownItems.Add(tsmi);
						}
					}

					MenuItemCopy.Enabled = true;
					if (CurrentProject != null && CurrentProject._f0_ == false)
					{
						MenuItemDelete.Enabled = true;
					}
					else
					{
						MenuItemDelete.Enabled = false;
					}

#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
					// Generating a symbol needs exactly one selected symbol in a writable project
					// with no dki_id_deprecated value.
					GenerateSymbol.Enabled = (SelectedCircuits.Count == 1 && CurrentProject != null && CurrentProject._f0_ == false && String.IsNullOrEmpty(SelectedCircuits[0]._f2aa8_));

					if (SelectedCircuits.Count == 1 && CurrentProject != null && CurrentProject == StandardSymbolTree && SelectedCircuits[0]._f2aa7_ > 0)
					{
						DLLibRef1.Enabled = true;
					}
					else
					{
						DLLibRef1.Enabled = false;
					}
#endif

					MenuItemAssignReferenceID.Enabled = (CurrentProject == StandardSymbolTree);
				}
				else
				{
					MenuItemCopy.Enabled = false;
					MenuItemDelete.Enabled = false;
#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
					GenerateSymbol.Enabled = false;
					DLLibRef1.Enabled = false;
#endif
					MenuItemAssignReferenceID.Enabled = false;
				}
				if (CurrentProject != null && CurrentProject._f0_ == false)
				{
					XMLInOut xmlio = new XMLInOut(null);
					MenuItemPaste.Enabled = xmlio.CanLoadClipboard();
					MenuItemAddExistingSymbolFiles.Enabled = (CurrentProject != null);
					FTTreeNode hit = FindHitNode(_f1182_, CurrentProject._f411e_);
					FTTreeNode owner = FindOwnerNode(_f1182_, CurrentProject._f411e_);
					_f1310_.Enabled = (owner != null && CurrentProject != StandardSymbolTree);
					_f1311_.Enabled = (hit != null && (hit != CurrentProject._f411e_));
					_f1313_.Enabled = (hit != null && CurrentProject != StandardSymbolTree);

					DoFolderOperationUIChange(false);
				}
				else
				{
					MenuItemPaste.Enabled = false;
					MenuItemAddExistingSymbolFiles.Enabled = false;
					_f1310_.Enabled = false;
					_f1311_.Enabled = false;
					_f1313_.Enabled = false;
					try
					{
						// In a read-only project the library save items appear only when exactly
						// Ctrl+Shift is held as the menu opens.
						DoFolderOperationUIChange((Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift));
					}
					catch
					{
					}
				}
				// Without another writable project the copy submenu stays disabled.
				_f130d_.Enabled = _f130d_.DropDownItems.Count > 0;
#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
				MenuItemExportAsGrafic.Enabled = CanSaveOnEditMode(true);
				MenuItemExport.Enabled = CanExport(true);
				SpeziellEXPORTToolStripMenuItem.Enabled = CanSaveAsProject(true);
#endif
				MenuItemEdit.Enabled = _f11f8_(true);
				MenuItemUnlockFile.Enabled = _f11f9_(true);
				MenuItemShowAllSymbols.Checked = _f116e_;
				MenuItemShowAllSymbols.Enabled = (CurrentProject == StandardSymbolTree);
#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
				MenuItemRoundSelectedComponentEndings.Checked = ParentWnd.Options.RoundSelectedComponentEndings;
#endif

			}
			catch
			{

			}
		}
		private void DoFolderOperationUIChange(bool enable)
		{
			_f1322_.Visible = enable;
#if LIBRARY_READABLE_COPIES // the readable version's own menu items, which this window's designer (ComponentLibrary.cs) does not have
			MenuItemSaveLibraryFolder.Visible = enable;
#endif
			_f1321_.Visible = enable;
		}

		private void tabForms_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabPage page = _f1308_.SelectedTab;
			if (page != null && page.Tag is FTProject)
			{
				// The indexer throws KeyNotFoundException unless every project tab already has an
				// entry in _fd4f_.
				System.Drawing.Point pt = _fd4f_[(FTProject)page.Tag];
				CurrentProject = (FTProject)page.Tag;
				SelectedCircuits = GetSelectedCircuits(CurrentProject._f411e_);
				_f401_.Invalidate();
				// Update paints the new project right away, before the scroll position is applied.
				_f401_.Update();
				// AutoScrollPosition reads back negative offsets but is set with positive ones, so
				// the stored value is negated here.
				_f401_.AutoScrollPosition = new Point(-pt.X, -pt.Y);
				// The value is read back and stored because the control may clamp the requested
				// position to the new content size.
				_fd4f_[CurrentProject] = _f401_.AutoScrollPosition;

				ParentWnd.RefreshView();
				_fd54_();
				ParentWnd._f1a64_(CurrentProject.file_name ?? "");
			}
		}
		private void MenuItemCreateFolder_Click(object sender, EventArgs e)
		{
			if (CurrentProject._f0_ == false)
			{
				FTTreeNode parentNode = FindOwnerNode(_f1182_, CurrentProject._f411e_);
				// Without a folder under the mouse the new folder goes into the library root.
				if (parentNode == null)
					parentNode = CurrentProject._f411e_;

				if (parentNode != null)
				{
					NewFolderDialog NewFolderForm = new NewFolderDialog(null);
					NewFolderForm.Text = SharedResources.TransProg("~TitleNewFolder");
					while (true)
					{
						DialogResult dr = NewFolderForm.ShowDialog(this);
						if (dr == DialogResult.OK)
						{
							if (dr == DialogResult.OK)
							{
								FTTreeNode node = new FTTreeNode(parentNode);
								string name = NewFolderForm.Value;
								// An empty or already-used name shows the dialog again; only
								// Cancel leaves without a folder.
								if (name.Length > 0)
								{ 
									if (parentNode._f40c4_ == null || !parentNode._f40c4_.Exists(n => string.Compare(n.text, name, true) == 0)) 
									{
										node.text = name;
										if (parentNode._f40c4_ == null)
										{
											parentNode._f40c4_ = new List<FTTreeNode>(1);
										}
										parentNode._f40c4_.Add(node);
										node._f40c6_ = true;
										node.Parent._f40c6_ = true;
										_f401_.Invalidate();
										CurrentProject._f2c30_ = true;
										break;
									}
								}
							}
						}
						else
						{
							break;
						}
					}
				}
			}
		}

		private void DeleteFolder_Click(object sender, EventArgs e)
		{
			if (CurrentProject._f0_ == false)
			{
				FTTreeNode removeNode = FindHitNode(_f1182_, CurrentProject._f411e_);
				if (removeNode != null)
				{
					// Confirmation is asked only for folders that hold subfolders or symbols.
					if ((removeNode._f40c4_ != null && removeNode._f40c4_.Count > 0) || (removeNode.Circuits != null && removeNode.Circuits.Count > 0))
					{
						if (MessageBox.Show(SharedResources.TransProg("~QuestionRemoveFolderAndContents"), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
						{
							return;
						}
					}
					// The root has no parent and is never removed here.
					if (removeNode.Parent != null)
					{
						removeNode.Parent._f40c4_.Remove(removeNode);
						CurrentProject._f2c30_ = true;
					}
					_f401_.Invalidate();
				}
			}
		}
		private void RenameFolder(FTTreeNode node)
		{
			if (node != null)
			{
				NewFolderDialog NewFolderForm = new NewFolderDialog(node.text);
				NewFolderForm.Text = SharedResources.TransProg("~TitleFolder");
				while (true)
				{
					DialogResult dr = NewFolderForm.ShowDialog(this);
					if (dr == DialogResult.OK)
					{
						{
							string newname = NewFolderForm.Value;
							// An unchanged name closes the dialog without changes; an empty or
							// duplicate one shows it again.
							if (newname != node.text)
							{ 
								if (newname.Length == 0 || (node.Parent != null && node.Parent._f40c4_.Exists(n => n != node && string.Compare(n.text, newname, true) == 0)))
								{
									continue;
								}
								node.text = newname;
							
							// The root folder has no parent to check duplicates against; its tab
							// caption follows the new name.
							if (node.Parent == null)
							{
								foreach (TabPage tp in _f1308_.TabPages)
								{
									if (tp.Tag != null)
									{
										if (tp.Tag is FTProject)
										{
											if (((FTProject)tp.Tag)._f411e_ == node)
											{
												tp.Text = newname;
												CurrentProject._f2c30_ = true;
												break;
											}
										}
									}
								}
							}
							_f401_.Invalidate();
						}
						}
						break;
					}
					break;
				}
			}
		}
		private bool _f12bd_(FTProject prj)
		{
			bool result = false;
			TabPage watcher = null;
			try
			{
				// Nothing is written for read-only, unchanged or unnamed projects; the result is
				// then false.
				if (prj != null && prj._f0_ == false && prj._f2c30_ && prj.file_name != null)
				{
					foreach (TabPage tp in _f1308_.TabPages)
					{
						if (tp != null)
						{
							FTProject prn = tp.Tag as FTProject;
							if (prn != null && prn == prj)
							{
								watcher = tp;
								break;
							}
						}
					}

					// The file watcher is paused so the project's own save is not reported as an
					// outside change; finally turns it back on even if saving throws.
					if (watcher != null && fwatchers.ContainsKey(watcher))
					{
						fwatchers[watcher].EnableRaisingEvents = false;
					}
					XMLInOut xmlio = new XMLInOut(_f1180_);
					xmlio._f329a_ = "FluidDraw Professional";
					xmlio._f1c6b_ = ParentWnd.m_Platform;
					GalriVia.LoadProgressDialog waitformform = new GalriVia.LoadProgressDialog(SharedResources.TransProg("~TitleWaitWhileSaving"), null);
					waitformform.Show(this);
					try
					{
#if LIBRARY_READABLE_COPIES // the view position is kept in no file of this format
						prj.SaveActiveViewPointAndScrollPos = true;
#endif
						result = xmlio.Save(prj.file_name, prj, ParentWnd._f1a7c_.HandleCreatedComponentIDsForMacros, new GalriVia.LoadProgressDialog.SetProgressBarValueDelegate(waitformform.SetValue));
						if (result)
						{
							prj._f2c30_ = false;
						}
					}
					catch
					{
					}
					waitformform.SetValue(100);
					waitformform.Close();
					// A project that could not be written keeps its changed mark, and the user is told.
					if (!result)
					{
						MessageBox.Show(SharedResources.TransProg("~MessageErrorWritingFile") + Environment.NewLine + prj.file_name, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch
			{
			}
			finally
			{
				if (watcher != null && fwatchers.ContainsKey(watcher))
				{
					fwatchers[watcher].EnableRaisingEvents = true;
				}
			}

			return result;
		}
#if LIBRARY_READABLE_COPIES // nothing calls these readable-copy methods (the window's built half has its own ways); they stay out
		public void SaveAllProjects()
		{
			try
			{
				foreach (TabPage tp in _f1308_.TabPages)
				{
					if ((tp.Tag != null) && (tp.Tag is FTProject))
					{

						FTProject prj = (FTProject)tp.Tag;
						_f12bd_(prj);
					}
				}
			}
			catch
			{
			}

		}
		public void CreateLibrarySymbolsBackup(bool webservice_lib)
		{
			// Does nothing outside developer mode.
			if (SharedResources.DeveloperMode)
			{
				FTProject webservice = StandardSymbolTree;
				XMLInOut xmlio = new XMLInOut(_f1180_);
				xmlio._f329a_ = "FluidDraw Professional";
				xmlio._f1c6b_ = ParentWnd.m_Platform;
				GalriVia.LoadProgressDialog waitformform = new GalriVia.LoadProgressDialog(SharedResources.TransProg("~TitleWaitWhileSaving"), null);
				waitformform.Show(this);
				try
				{
					if (webservice_lib)
					{
						foreach (XMLInOut.DkiDbStruct dbs in ParentWnd.DkiDataBases["ENUS"])
						{
							string name;
							if (!String.IsNullOrEmpty(name = ParentWnd.DGComponentFileName(dbs.type, true)))
							{
								FTCircuit dggi = GetCircuitFromFileName(name);
								if (dggi != null)
								{
									if (!dbs.ObsoleteSymbolBecauseOfReservation)
									{
										// Tags are appended to the description: type "v12" with
										// reservation 4 gives ";DV12;PD4". A description not
										// starting with ";" is replaced instead of extended.
										string xx = ";D" + dbs.type.ToUpper() + ";PD" + dbs.reservation;
										if (!dggi.description.StartsWith(";"))
										{
											dggi.description = xx;
										}
										else
										{
											dggi.description += xx;
										}
									}
								}
							}
							if (!String.IsNullOrEmpty(name = ParentWnd.DGComponentFileName(dbs.type, false)))
							{
								FTCircuit dggi = GetCircuitFromFileName(name);
								if (dggi != null)
								{
									if (!dbs.ObsoleteSymbolBecauseOfReservation)
									{
										string xx = ";F" + dbs.type.ToUpper() + ";PF" + dbs.reservation;
										if (!dggi.description.StartsWith(";"))
										{
											dggi.description = xx;
										}
										else
										{
											dggi.description += xx;
										}
									}
								}
							}
						}
						webservice.SaveActiveViewPointAndScrollPos = true;
						xmlio.Save("f:\\temp\\webservice.lib", webservice, false, new GalriVia.LoadProgressDialog.SetProgressBarValueDelegate(waitformform.SetValue));
					}
					else
					{ 
						webservice.file_name = Path.Combine(SharedResources.DeveloperFolder, "sym_and_zallevia_lib_folder.prj");
						ParentWnd.SaveProject(webservice, true, true);
						// The file name is reset so the library is not left bound to the developer
						// folder after this save.
						webservice.file_name = null;
					}
				}
				catch
				{
				}
				waitformform.SetValue(100);
				waitformform.Close();

			}
		}
#endif
		private void MenuItemRenameFolder_Click(object sender, EventArgs e)
		{
			if (CurrentProject._f0_ == false)
			{
				FTTreeNode node = FindHitNode(_f1182_, CurrentProject._f411e_);
				if (node != null)
				{
					RenameFolder(node);
				}
			}
		}

		private void drawPanel_DragEnter(object sender, DragEventArgs e)
		{
			if ((CurrentProject != null) && (CurrentProject._f0_ == false))
			{
				// Only file drops are accepted, as a copy; a read-only or missing project leaves
				// the effect unchanged.
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
					e.Effect = DragDropEffects.Copy;
				else e.Effect = DragDropEffects.None;
			}
		}
	}

}
