/*
 * Handles mouse selection, dragging and reordering of circuits drawn in the library panel _f401_,
 * along with drag and drop of circuits between that panel and a circuit viewer. Mouse down
 * (_f11ff_) picks the circuit under the cursor, toggles its selection, or starts a rubber band or
 * a node drag, recording the mode in _fccc_ and a pending press in _fcc4_. Mouse move (_f1204_)
 * updates tooltips, grows the rubber band through SelectObjects, moves the dragged circuits, or
 * hands them to a viewer as a component list from _f1208_. Mouse up (_f120b_) commits the action:
 * it moves nodes, places circuits that arrive from a viewer, reorders moved circuits, or turns
 * rubber-band marks into real selection through _f1209_. _f117f_ holds the drag start in
 * scroll-independent coordinates, and _f117e_ holds the circuits being dragged.
 */
namespace EvviVan {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	using GalriVia;
	using Options = GalriVia.Options;


	public partial class LibraryWindow : System.Windows.Forms.Form {

		/// <summary>
		/// Toggles visibility while circuits are dragged over a target. If the parent of the
		/// current tree reports dest_circ through _f2cd1_, every visible circuit whose state is not
		/// Normal is hidden. Otherwise all circuits are shown again. The panel is repainted only
		/// when a flag actually changed, and any exception is swallowed.
		/// </summary>
		public void _f11fc_(FTCircuit dest_circ) {
			try {
				if (dest_circ != null) {
					if (CurrentProject != null && CurrentProject._f411e_ != null && CurrentProject._f3f2c_) {
						bool state_changed = false;
						if (CurrentProject._f411e_.Parent._f2cd1_(dest_circ)) {
							foreach (FTCircuit circ in CurrentProject._f411e_) {
								if (circ._f2b3f_.state != SydaRo.ComponentGraphics.State.Normal && circ._f2b3f_.visible) {
									circ._f2b3f_.visible = false;
									state_changed = true;
								}
							}
						} else {
							foreach (FTCircuit circ in CurrentProject._f411e_) {
								if (circ._f2b3f_.visible != true) {
									circ._f2b3f_.visible = true;
									state_changed = true;
								}
							}
						}
						if (state_changed) {
							_f401_.Invalidate();
						}
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Ends a drag by deleting the selected circuits when dest_circ belongs to the tree's
		/// parent, and otherwise just makes every circuit visible again. It returns true once at
		/// least one circuit has been removed. Because exceptions are swallowed, the result can be
		/// true even when a later step failed.
		/// </summary>
		public bool _f11fd_(FTCircuit dest_circ, ref FTProject backupProject) {
			bool deleted = false;
			try {
				_fccc_ = EditMode.NormalMode;
				_fcc4_ = false;
				if (CurrentProject != null && CurrentProject._f411e_ != null && CurrentProject._f3f2c_) {
					if (!CurrentProject._f411e_.Parent._f2cd1_(dest_circ)) {
						foreach (FTCircuit circ in CurrentProject._f411e_) {
							circ._f2b3f_.visible = true;
						}
					} else {
						// Selected circuits are gathered into a list first so that the tree is not
						// changed while it is being enumerated.
						List<FTCircuit> list = new List<FTCircuit>(); ;
						foreach (FTCircuit circ in CurrentProject._f411e_) {
							if (circ._f2b3f_.state == SydaRo.ComponentGraphics.State.Selected) {
								list.Add(circ);
							}
						}
						if (list.Count > 0) {
							// The backup is cloned before anything is removed, and only when
							// something will be removed, so the caller receives an untouched copy
							// through the ref parameter.
							backupProject = new FTProject(CurrentProject._f411e_.Clone(false));
							backupProject._f1bfe_ = true;
						}
						foreach (var circ in list) {
							CurrentProject._f411e_._f410f_(circ);
							deleted = true;
							// The circuit's file on disk is deleted along with its tree entry; a
							// missing file is skipped.
							if (File.Exists(circ.file_name)) {
								File.Delete(circ.file_name);
							}
						}
						CurrentProject._f2c30_ = true;
						_fe45_(CurrentProject._f411e_);
						_fd54_(false);
					}
				}
				_f401_.Invalidate();
			} catch {
			}
			return deleted;
		}

		/// <summary>
		/// Selects the first circuit in any project whose _f2aa7_ equals circuitId. Before scanning
		/// each project, _fe45_ runs on that project's tree, so every project visited up to and
		/// including the match loses its earlier selection. Projects after the match are never
		/// visited.
		/// </summary>
		public void _f11fe_(long circuitId) {
			try {
				foreach (FTProject project in _f11f1_()) {
					if (project != null && project._f411e_ != null) {
						_fe45_(project._f411e_);
						foreach (FTCircuit circ in project._f411e_) {
							if (circ._f2aa7_ == circuitId) {
								circ._f2b3f_.state = SydaRo.ComponentGraphics.State.Selected;
								_fd54_(false);
								_f401_.Invalidate();
								return;
							}
						}
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Mouse-down handler. It hides the tooltip and sets ParentWnd._f1894_, which mouse up
		/// checks so that it ignores a release with no matching press here.
		/// </summary>
		private void _f11ff_(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (_f1174_ != null) {
				_f1174_._f2471_();
			}
			ParentWnd._f1a99_();
			ParentWnd._f1894_ = true;
			_fcc4_ = true;
			// A right click only stores its location and enters _e19_, which mouse up clears
			// without taking any other action.
			if ((e.Button & System.Windows.Forms.MouseButtons.Right) != 0) {
				_f1182_ = e.Location;
				_fd54_(false);
				_fccc_ = EditMode._e19_;
				return;
			}
			// A left press defaults to rubber-band mode _e15_ unless a hit below changes the mode.
			_fccc_ = EditMode._e15_;
			// AutoScrollPosition is zero or negative, so subtracting it gives content coordinates.
			// For example, with scroll (0,-200), a click at y=50 stores y=250.
			Point ptScroll = _f401_.AutoScrollPosition;
			int ptX = e.X - ptScroll.X;
			int ptY = e.Y - ptScroll.Y;
			_f117f_.X = ptX;
			_f117f_.Y = ptY;
			_f117f_.Width = _f117f_.Height = 0;
			if (CurrentProject == null) {
				return;
			}
			_f11fb_(CurrentProject._f411e_);
			FTCircuit selectedCircuit = null;
			// When the root's _f40c6_ flag is set, no circuit hit test is done, which matches how
			// _f1211_ and SelectObjects skip flagged nodes.
			if (!CurrentProject._f411e_._f40c6_) {
				selectedCircuit = _f1211_(new Point(e.X, e.Y), CurrentProject._f411e_);
			}
			// The existing selection is cleared unless Ctrl alone is held, the circuit under the
			// cursor is already Selected, or the click falls in that circuit's _f1297_ area while
			// _f116d_ is on. The check compares for equality, so Ctrl+Shift does not keep the
			// selection.
			if (selectedCircuit == null || selectedCircuit._f2b3f_.state != Selected) {
				if (System.Windows.Forms.Control.ModifierKeys != System.Windows.Forms.Keys.Control) {
					if ((selectedCircuit == null) || !_f116d_ || (!_f1297_(new Point(e.X, e.Y), selectedCircuit))) {
						_fe45_(CurrentProject._f411e_);
					}
				}
			}
			if (selectedCircuit != null) {
				// A click in the _f1297_ area flips _f2b3d_ and calls _f129a_, leaving selection
				// unchanged.
				if (_f116d_ && _f1297_(new Point(e.X, e.Y), selectedCircuit)) {
					selectedCircuit._f2b3f_._f2b3d_ = !selectedCircuit._f2b3f_._f2b3d_;
					_f129a_(selectedCircuit, CurrentProject._f411e_);
				} else {					
					// Without Ctrl a click always selects. With Ctrl a Normal circuit becomes
					// Selected and any other state becomes Normal, so Ctrl toggles. Selecting
					// enters _e13_, the mode that mouse move treats as dragging circuits.
					selectedCircuit._f2b3f_.state = selectedCircuit._f2b3f_.state == Normal || System.Windows.Forms.Control.ModifierKeys != System.Windows.Forms.Keys.Control ? Selected : Normal;				
					if (selectedCircuit._f2b3f_.state == Selected) {
						_fccc_ = EditMode._e13_;
						if (!SelectedCircuits.Contains(selectedCircuit)) {
							SelectedCircuits.Add(selectedCircuit);
						}
					} else if (SelectedCircuits.Contains(selectedCircuit)) {
						SelectedCircuits.Remove(selectedCircuit);
					}
				}
				_fcc4_ = true;
			} else if ((_f120a_ = FindHitNode(e.Location, CurrentProject._f411e_)) != null) {
				if (!CurrentProject._f0_ && _f120a_ != CurrentProject._f411e_) {
					_fcc4_ = true; _fccc_ = EditMode._e59_;
				} else {
					_fcc4_ = false; _fccc_ = EditMode.NormalMode;
				}
			}
			// _f117e_ becomes a snapshot of the selection; these are the circuits that mouse move
			// shifts or hands to a viewer.
			_f117e_.Clear();
			_f117e_.AddRange(SelectedCircuits);
			_f401_.Invalidate();
			_fd54_(false);
		}

		/// <summary>
		/// Starts a circuit drag from an offset given in unscaled units; with zoom 1.5, offset
		/// (10,20) becomes a start of (15,30).
		/// </summary>
		public void _f1200_(Point offset) {
			_fccc_ = EditMode._e13_;
			_fcc4_ = true;
			_f117f_ = new Rectangle((int)(offset.X * zoom), (int)(offset.Y * zoom), 0, 0);
		}

		/// <summary>
		/// Rubber-band marking. A circuit that intersects the rectangle moves to a temporary state:
		/// _f1172_ from Normal or _f1173_ from Selected. A circuit that no longer intersects
		/// returns to Normal or Selected. Because these marks are reversible, the band can shrink
		/// and grow during one drag, and _f1209_ commits them on mouse up.
		/// </summary>
		private void SelectObjects(FTTreeNode tree, Point scrollOffset, Rectangle draw_rect) {
			try {
				// A flagged node is skipped together with all its children.
				if (tree._f40c6_) {
					return;
				}
				if (tree.Circuits != null) {
					foreach (FTCircuit circ in tree.Circuits) {
						if (draw_rect.IntersectsWith(circ._f2b3f_.draw_rect)) {
							if (circ._f2b3f_.state == Normal) {
								circ._f2b3f_.state = _f1172_;
							}
							if (circ._f2b3f_.state == Selected) {
								circ._f2b3f_.state = _f1173_;
							}
						} else {
							if (circ._f2b3f_.state == _f1172_) {
								circ._f2b3f_.state = Normal;
							}
							if (circ._f2b3f_.state == _f1173_) {
								circ._f2b3f_.state = Selected;
							}
						}
					}
				}
				if (tree._f40c4_ != null) {
					foreach (FTTreeNode child in tree._f40c4_) {
						SelectObjects(child, scrollOffset, draw_rect);
					}
				}
			} catch {
			}
		}
		
		/// <summary>
		/// Mouse-move handler: it drives the tooltip and status text, the rubber band, circuit
		/// dragging, and the owner-node tracking.
		/// </summary>
		private void _f1204_(object sender, System.Windows.Forms.MouseEventArgs e) {
			Point p = _f401_.AutoScrollPosition;
			int ptX = e.X - p.X;
			int ptY = e.Y - p.Y;
			if (CurrentProject == null) {
				return;
			}
			ParentWnd._f1a9a_();
			// During a node drag only the vertical distance is tracked before repainting; tooltips
			// and hit tests are skipped.
			if (_fccc_ == EditMode._e59_) {
				_f117f_.Height = ptY - _f117f_.Y;
				_f401_.Invalidate();
				_f401_.Update();
				return;
			}
			if (!CurrentProject._f411e_._f40c6_) {
				FTCircuit circuit = _f1211_(new Point(e.X, e.Y), CurrentProject._f411e_);
				if (circuit != null) {
					// Hovering the _f1297_ area returns early, leaving the tooltip and drag state
					// as they are.
					if (_f116d_ && _f1297_(new Point(e.X, e.Y), circuit)) {
						return;
					}
					try {
						if (circuit.file_name != null) {
							// The status text shows the file name without its extension. If Path
							// throws on the name, the raw name is shown instead.
							try {
								_f1179_._f1a64_(Path.GetFileNameWithoutExtension(circuit.file_name));
							} catch {
								_f1179_._f1a64_(circuit.file_name);
							}
						} else {
							_f1179_._f1a64_("");
						}
					} catch {
					}
					_f1203_ = null;
					// The tooltip is rebuilt only when the cursor reaches a different circuit and
					// no press is pending. _f1202_ remembers that circuit so that further moves
					// over it do no work.
					if (_f1202_ != circuit && _fcc4_ == false) {
						try {
							string desc = circuit.description;
							// Each comma and the whitespace after it become a line break, so "A,
							// B,C" shows as three lines.
							desc = Regex.Replace(desc, @",\s*", Environment.NewLine);
							if (_f1174_ != null) {
								// When _f26f8_ is set, the tooltip window is disposed and
								// recreated. Right-to-left layout is applied only at that point,
								// when the text contains right-to-left characters.
								if (_f1174_._f26f8_ == true) {
									_f1174_.Dispose();
									_f1174_ = new ToolTipWnd(this);
									if (GalriVia._c21c_.IsAnyCharacterRightToLeft(desc)) {
										_f1174_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
									}
								}
							}
							_f1174_._f21ad_(desc);
						} catch {
						}
						_f1202_ = circuit;
					}
				} else {
					_f1179_._f1a64_("");
					_f1202_ = null;
					// Outside any circuit, the text of the node under the cursor is shown, tracked
					// by _f1203_ so that the tooltip is not reset on every move.
					FTTreeNode owner = FindHitNode(new Point(e.X, e.Y), CurrentProject._f411e_);
					if (owner != null) {
						if (_f1203_ != owner) {
							if (_f1174_ != null) {
								if (_f1174_._f26f8_) {
									_f1174_.Dispose();
									_f1174_ = new ToolTipWnd(this);
								}
							}
							_f1174_._f21ad_(owner.text);
							_f1203_ = owner;
						}
					} else {
						_f1203_ = null;
					}
				}
			}
			if (_f1202_ == null && _f1203_ == null) {
				if (_f1174_ != null) {
					_f1174_._f2471_();
				}
			}
			// The band's size is measured from the content-space start. Shifting by the scroll
			// position brings it back into the panel coordinates that draw_rect uses. A negative
			// size is then flipped: a start X of 100 with width -40 becomes X 60 with width 40.
			if (_fccc_ == EditMode._e15_) {
				_f117f_.Width = ptX - _f117f_.X;
				_f117f_.Height = ptY - _f117f_.Y;
				Rectangle rectRubber = _f117f_;
				rectRubber.Offset(p);					
				if (rectRubber.Width < 0) {
					rectRubber.X += rectRubber.Width;
					rectRubber.Width = -rectRubber.Width;
				}
				if (rectRubber.Height < 0) {
					rectRubber.Y += rectRubber.Height;
					rectRubber.Height = -rectRubber.Height;
				}
				SelectObjects(CurrentProject._f411e_, p, rectRubber);
				_f401_.Invalidate();
				_f401_.Update();				
				return;
			} else if (_fccc_ == EditMode._e13_ && _f117e_.Count > 0) {
				// The viewer under the pointer is located in screen coordinates.
				CircuitWindow viewer = ParentWnd._f18bc_(_f401_.PointToScreen(e.Location));
				// A viewer whose circuit has a nonzero _f2e76_ refuses the drop, so the drag
				// simply pauses.
				if (viewer != null && (int)viewer.Circuit._f2e76_ != 0) {
					return;
				}
				// When the viewer accepts, capture is released here and the selection is cloned
				// into a component list. The viewer then takes capture, so the drag continues
				// inside it.
				if (viewer != null && !viewer._fd57_()) {
					SetCapture(false);
					FTCircuit._c158_<SydaRo> list = _f1208_();
					ParentWnd._f1c51_(list, viewer.Circuit);
					// With this license feature, when the project's _f0_ flag is false and a
					// database file, renamed to the .lib extension, matches the project file name
					// ignoring case, every component receives that database's lowercase file name
					// as its domain. For example, "Valves.mdb" yields "valves".
					if (SharedResources.HasFeature(SharedResources.LicenseFeature.CustomProductDataBase)) {
						try {
							if ((CurrentProject._f0_ == false) && ParentWnd._f18a6_ != null && ParentWnd._f18a6_.DataBases != null) {
								foreach (string libFile in ParentWnd._f18a6_.DataBases) {
									if (String.Compare(Path.ChangeExtension(libFile, ".lib"), CurrentProject.file_name, true) == 0) {
										string libName = Path.GetFileNameWithoutExtension(libFile).ToLowerInvariant();
										foreach (SydaRo component in list) {
											component.DKI.domain = libName;
										}
									}
								}
							}
						} catch {
						}
					}
					ParentWnd._f1893_ = (CurrentProject._f0_ == false);
					// The drop position is converted back to unscaled units by dividing the zoomed
					// start by zoom.
					viewer._fd58_(list, new Point((int)(_f117f_.X / zoom), (int)(_f117f_.Y / zoom)), 1.0D, CurrentProject != null && CurrentProject._f3f2c_, CurrentProject == StandardSymbolTree);
					viewer.SetCapture(true);
					_f401_.Invalidate();
					_f401_.Update();
					return;
				}
				if (_f117e_.Count > 0) {
					// The pointer distance is divided by zoom and added to each circuit's start
					// position _f2b3c_. At zoom 2, a move of 30 pixels gives moveX 15, so
					// draw_rect.X becomes _f2b3c_.X + 15.
					double moveX = (ptX - _f117f_.X) / zoom;
					double moveY = (ptY - _f117f_.Y) / zoom;
					foreach (FTCircuit circuit in _f117e_) {
						circuit._f2b3f_.draw_rect.X = circuit._f2b3f_._f2b3c_.X + (int)moveX;
						circuit._f2b3f_.draw_rect.Y = circuit._f2b3f_._f2b3c_.Y + (int)moveY;
					}
				}
				_f401_.Invalidate();
				_f401_.Update();
			}
			// The owner node under the pointer is stored in _f117d_, and the panel is repainted
			// only when that node changes.
			FTTreeNode owner2 = FindOwnerNode(new Point(e.X, e.Y), CurrentProject._f411e_);
			if (owner2 != _f117d_) {
				_f117d_ = owner2;
				_f401_.Invalidate();
			}
		}

		public bool _f1207_() {
			// True when no project is open or the project's _f0_ flag is set.
			return CurrentProject == null || CurrentProject._f0_;
		}

		/// <summary>
		/// Receives components dragged in from outside and wraps them in one new circuit, which
		/// becomes the only entry of _f117e_. It puts the panel into the same drag state as
		/// _f1200_, so mouse up later places the circuit.
		/// </summary>
		public void _fd58_(FTCircuit._c158_<SydaRo> list, Point offset, double old_basic_unit) {
			_f117e_ = new List<FTCircuit>(1);
			FTCircuit circ = new FTCircuit(ParentWnd._f1311_, list);
			circ._fdee_ = old_basic_unit;
			circ._f2d61_(1.0D, false);
			_f117e_.Add(circ);
			_fccc_ = EditMode._e13_;
			_fcc4_ = true;
			_f117f_ = new Rectangle((int)(offset.X * zoom), (int)(offset.Y * zoom), 0, 0);
			Point ptScroll = _f401_.AutoScrollPosition;
			int ptX = ptScroll.X;
			int ptY = ptScroll.Y;
			// The new circuit gets a square of side _f1184_ * _f1183_ at the scroll-adjusted
			// start. Both _f2b3c_ and draw_rect are set, so movement is measured from this
			// position.
			Rectangle rc = new Rectangle(_f117f_.X + ptX, _f117f_.Y + ptY, (int)(_f1184_ * _f1183_), (int)(_f1184_ * _f1183_));
			circ._f2b3f_._f2b3c_ = circ._f2b3f_.draw_rect = rc;
			// The first component whose connector has _f387b_ supplies the circuit's id and
			// description. All circuits are then made visible again, undoing the hiding done by
			// _f11fc_.
			if (CurrentProject != null && CurrentProject._f411e_ != null && CurrentProject._f3f2c_) {
				foreach (SydaRo component in circ.Components) {
					FTConnector connector = null;
					if ((connector = component._f36a5_()) != null && connector._f387b_ != null) {
						circ._f2aa7_ = connector._f387b_._f3860_;
						circ.description = connector.designation;
						break;
					}
				}
				foreach (FTCircuit circuit in CurrentProject._f411e_) {
					circuit._f2b3f_.visible = true;
				}
			}
		}

		/// <summary>
		/// Clones the components of every selected circuit into one list ready to drop into a
		/// viewer. Exceptions are swallowed, so a partial list can be returned.
		/// </summary>
		public FTCircuit._c158_<SydaRo> _f1208_() {
			FTCircuit._c158_<SydaRo> list = new FTCircuit._c158_<SydaRo>();
			// The layer filter is built with all seven flags true, so the extent covers every
			// layer.
			SydaRo.ComponentGraphics._c1a4_._c1a7_ layers = new SydaRo.ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true);
			Point ptScroll = _f401_.AutoScrollPosition;
			int ptX = ptScroll.X;
			int ptY = ptScroll.Y;
			try {
				foreach (FTCircuit circuit in SelectedCircuits) {
					RectangleD orig = circuit.GetRealExtent(layers);
					if (circuit.Components != null) {
						FTCircuit._c158_<SydaRo> newlist = circuit.Clone(true, true, true);
						foreach (SydaRo component in newlist) {
							if (component.GroupParent == null) {
								component.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
								// Top-level components are shifted so that the circuit's extent is
								// centred on its drawn rectangle and the scroll offset is removed.
								// With orig X 40 and width 60, start 100, drawn width 80 and
								// scroll -20, a component at 50 lands at 50-40+100+40-30+20 = 140.
								// Note that draw_rect.Width / 2 is integer division.
								component.GraphProps.origin = new PointD(
									component.GraphProps.origin.X - orig.X + circuit._f2b3f_._f2b3c_.X + circuit._f2b3f_.draw_rect.Width / 2 - orig.Width / 2.0D - ptX,
									component.GraphProps.origin.Y - orig.Y + circuit._f2b3f_._f2b3c_.Y + circuit._f2b3f_.draw_rect.Height / 2 - orig.Height / 2.0D - ptY);
							}
							// Every component, grouped ones included, stores its pre-move origin,
							// extent and layer references.
							component.GraphProps.origin_before_move = component.GraphProps.origin;
							component.GraphProps.extent_before_move = component.GraphProps.extent;
							FTConnector connector = null;
							// A circuit with a positive id writes that id into its component's
							// connector.
							if (circuit._f2aa7_ > 0 && (connector = component._f36a5_()) != null && connector._f387b_ != null) {
								connector._f387b_._f3860_ = circuit._f2aa7_;
							}
							foreach (SydaRo.ComponentGraphics._c1a4_ layer in component.GraphProps.Layers) {
								layer._f35b7_ = layer.reference_x;
								layer.reference_y_before_move = layer.reference_y;
							}
						}
						list.AddRange(newlist);
					}
				}
			} catch {
			}
			return list;
		}

		/// <summary>
		/// Commits rubber-band marks: _f1172_ becomes Selected and joins SelectedCircuits, and
		/// _f1173_ becomes Normal and leaves it. _fd54_ runs only if something changed.
		/// </summary>
		private void _f1209_(FTTreeNode tree) {
			if (tree == null) {
				return;
			}
			bool changed = false;
			foreach (FTCircuit circuit in tree) {
				if (circuit._f2b3f_.state == _f1172_) {
					if (circuit._f2b3f_.state != SydaRo.ComponentGraphics.State.Selected) {
						circuit._f2b3f_.state = SydaRo.ComponentGraphics.State.Selected;
						if (!SelectedCircuits.Contains(circuit)) {
							SelectedCircuits.Add(circuit);
						}
						changed = true;
					}
				} else if (circuit._f2b3f_.state == _f1173_) {
					if (circuit._f2b3f_.state != SydaRo.ComponentGraphics.State.Normal) {
						circuit._f2b3f_.state = SydaRo.ComponentGraphics.State.Normal;
						if (SelectedCircuits.Contains(circuit)) {
							SelectedCircuits.Remove(circuit);
						}
						changed = true;
					}
				}
			}
			if (changed) {
				_fd54_(false);
			}
		}

		/// <summary>
		/// Mouse-up handler; it commits whatever action the press and the moves set up.
		/// </summary>
		private void _f120b_(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (!ParentWnd._f1894_) {
				return;
			}
			ParentWnd._f1894_ = false;
			// A right-button press ends here without any other action.
			if (_fccc_ == EditMode._e19_) {
				_fccc_ = EditMode.NormalMode;
				return;
			}
			if (Focused == false) {
				Focus();
			}
			if (_fcc4_) {
				try {
					if (_fccc_ == EditMode._e59_) {
						if (_f120a_ != null) {
							FTTreeNode node2 = FindHitNode(e.Location, CurrentProject._f411e_);
							// Dropping a node on another node inserts it before that node in its
							// parent's list. Dropping on the root or on a node inside the dragged
							// one does nothing.
							if (node2 != null && node2 != _f120a_) {
								if (node2 != CurrentProject._f411e_ && !node2._f410d_(_f120a_)) {
									// The dragged node is removed before IndexOf is called, so
									// when it was a sibling of node2 the insert index reflects the
									// shortened list.
									_f120a_.Parent._f40c4_.Remove(_f120a_);
									FTTreeNode parent = node2.Parent;
									parent._f40c4_.Insert(parent._f40c4_.IndexOf(node2), _f120a_);
									_f120a_.Parent = parent;
									CurrentProject._f2c30_ = true;
								}
							} else {
								// When not dropped on a node, the owner node under the pointer
								// becomes the new parent, and the dragged node is appended to its
								// children.
								FTTreeNode node3 = FindOwnerNode(e.Location, CurrentProject._f411e_);
								if (node3 != null && node3 != _f120a_ && node3 != _f120a_.Parent) {
									_f120a_.Parent._f40c4_.Remove(_f120a_);
									if (node3._f40c4_ == null) {
										node3._f40c4_ = new List<FTTreeNode>(1);
									}
									node3._f40c4_.Add(_f120a_);
									// If node3 lies inside the dragged node, node3 is first moved
									// up to the dragged node's former parent, so the dragged node
									// never ends up under its own descendant.
									if (node3._f410d_(_f120a_)) {
										_f120a_.Parent._f40c4_.Add(node3);
										node3.Parent._f40c4_.Remove(node3);
										node3.Parent = _f120a_.Parent;
									}
									_f120a_.Parent = node3;
									// Clearing _f40c6_ lets hit tests reach the new child.
									node3._f40c6_ = false;
									CurrentProject._f2c30_ = true;
								}
							}
						}
						_f120a_ = null;
						_fccc_ = EditMode.NormalMode;
					}
					// Dropping circuits; a finished rubber band is handled by _f1209_ below.
					if (_f117e_ != null && _f117e_.Count > 0 && _fccc_ != EditMode._e15_) {
						if (CurrentProject != null && CurrentProject._f0_ == false) {
							// A non-null _f1892_ means the circuit came from a viewer, namely the
							// single circuit built by _fd58_.
							if (ParentWnd._f1892_ != null && ParentWnd._f1892_.Circuit != null) {
								FTCircuit selCirc = _f117e_[0];
								_f117e_.Clear();
								SelectedCircuits.Clear();
								ParentWnd._f1892_.Circuit._f2ce1_();
								FTCircuit tempCircuit = null;
								// Dropped on a circuit, the parent's list is rebuilt with the new
								// circuit placed before the target: [A,B,C] dropped on B gives
								// [A,new,B,C].
								if ((tempCircuit = _f1211_(e.Location, CurrentProject._f411e_)) != null) {
									FTTreeNode parent = CurrentProject._f411e_._f40d9_(tempCircuit);
									if (parent != null) {
										parent._f40c6_ = false;
										List<FTCircuit> list = parent.Circuits;
										if (list != null) {
											CurrentProject._f2c30_ = true;
											parent.Circuits = new List<FTCircuit>();
											foreach (FTCircuit circuit3 in list) {
												if (circuit3 == tempCircuit) {
													parent._f4113_(selCirc);
												}
												parent._f4113_(circuit3);
											}
										}
									}
								} else {
									CurrentProject._f2c30_ = true;
									// Otherwise the circuit is appended to the node under the
									// pointer, then to the owner node, and finally to the root.
									FTTreeNode destNode = FindHitNode(e.Location, CurrentProject._f411e_);
									if (destNode == null) {
										destNode = FindOwnerNode(e.Location, CurrentProject._f411e_);
									}
									if (destNode == null) {
										destNode = CurrentProject._f411e_;
									}
									destNode._f4113_(selCirc);
									destNode._f40c6_ = false;
								}
								_fe45_(CurrentProject._f411e_);
								selCirc._f2b3f_.state = SydaRo.ComponentGraphics.State.Selected;
								SelectedCircuits.Add(selCirc);
								ParentWnd._f1892_._ffab_();
								ParentWnd._f1892_ = null;
								_f117f_.Width = (_f117f_.Height = 0);
								_f401_.Invalidate();
								Update();
								// The name is taken from the description for a positive id, or
								// else from the designation of the only top-level unattached
								// component. A second such component clears the name.
								string name = "";
								if (CurrentProject._f3f2c_) {
									if (selCirc._f2aa7_ > 0) {
										name = selCirc.description;
									} else {
										foreach (SydaRo component in selCirc.Components) {
											if (component._Attached == null && component.GroupParent == null) {
												if (name.Length > 0) {
													name = (selCirc.description = "");
													break;
												}
												name = (selCirc.description = component.designation);
											}
										}
									}
								}
								string symName = "";
								// The fallback name and symbol come from the only component larger
								// than 20 by 20. A second one that has a description clears both.
								if (name.Length < 1) {
									foreach (SydaRo component in selCirc.Components) {
										if (component._Attached == null && component._f33b4_ == FTObject.ObjectType.Component && component.GraphProps.extent.Width > 20.0D && component.GraphProps.extent.Height > 20.0D) {
											if (!string.IsNullOrEmpty(component.DKI.description) && name.Length > 0) {
												symName = (name = "");
												break;
											}
											name = component.DKI.description;
											symName = component.DKI.sym_name;
										}
									}
									_cca_ fileForm = new _cca_();
									fileForm._f3f6_.Text = name;
									if (CurrentProject._f3f2c_) {
										fileForm._f17c4_.Visible = fileForm._f17c5_.Visible = false;
									} else {
										fileForm._f17c4_.Text = symName;
									}
									DialogResult result = DialogResult.Cancel;
									// The dialog repeats while OK is pressed with invalid input. A
									// symbol name is required unless _f3f2c_ is set. Declining to
									// override an existing name reopens the dialog, while
									// accepting removes the existing circuit.
									while ((result = fileForm.ShowDialog()) == DialogResult.OK) {
										if (fileForm._f3f6_.Text != null && fileForm._f3f6_.Text.Length > 0) {
											selCirc.description = fileForm._f3f6_.Text;
										}
										if (CurrentProject._f3f2c_) {
											break;
										}
										if (string.IsNullOrEmpty(fileForm._f17c4_.Text)) {
											MessageBox.Show(SharedResources.TransProg("~MessagePleaseEnterText").Replace("%TITLE%", SharedResources.TransProg("~DKISymbolName")), "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										} else {
											if (CurrentProject._f411e_._f2cd1_(fileForm._f17c4_.Text, false)) {
												if (MessageBox.Show(SharedResources.TransProg("~QuestionDataBaseOverrideSymbolName").Replace("#SymbolName#", fileForm._f17c4_.Text), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) {
													continue;
												}
												CurrentProject._f411e_._f410f_(CurrentProject._f411e_._f410a_(fileForm._f17c4_.Text));
											}
											selCirc.file_name = fileForm._f17c4_.Text;
											_f12a0_(selCirc);
											break;
										}
									}
									// Cancelling removes the newly dropped circuit from the tree
									// again.
									if (result != DialogResult.OK) {
										CurrentProject._f411e_._f410f_(selCirc);
									}
								}
								// The owning project is marked, every circuit without a file name
								// receives a generated "unplaced" name in the project folder, and
								// the project is passed to _f1b2a_.
								if (CurrentProject._f3f2c_) {
									FTProject prj = ParentWnd._f12c5_(CurrentProject._f411e_);
									if (prj != null) {
										prj._f2c30_ = true;
										foreach (FTCircuit circuit in CurrentProject._f411e_) {
											if (circuit.file_name == null || circuit.file_name.Length < 1) {
												circuit.file_name = ParentWnd._f1ac7_("unplaced", Path.GetDirectoryName(prj.file_name));
												circuit.SetChangedFlag();
											}
										}
										ParentWnd._f1b2a_(prj);
										ParentWnd._f18bb_._fe4e_();
									}
								}
							} else {
								// A local move: the selected circuits are taken out of the tree
								// and inserted before the drop target in its parent's list.
								FTCircuit dropCircuit = _f1212_(e.Location, CurrentProject._f411e_);
								if (dropCircuit != null) {
									foreach (FTCircuit movedCircuit in SelectedCircuits) {
										CurrentProject._f411e_._f410f_(movedCircuit);
									}
									FTTreeNode dropParent = CurrentProject._f411e_._f40d9_(dropCircuit);
									if (dropParent != null) {
										CurrentProject._f2c30_ = true;
										dropParent._f40c6_ = false;
										List<FTCircuit> oldCircuits = dropParent.Circuits;
										if (oldCircuits != null) {
											dropParent.Circuits = new List<FTCircuit>();
											foreach (FTCircuit oldCircuit in oldCircuits) {
												if (oldCircuit == dropCircuit) {
													if (dropParent.Circuits == null) {
														dropParent.Circuits = new List<FTCircuit>(SelectedCircuits.Count);
													}
													dropParent.Circuits.AddRange(SelectedCircuits);
												}
												dropParent._f4113_(oldCircuit);
											}
										}
									}
								} else {
									// If the pointer is over no circuit at all, the moved circuits
									// are appended to the owner node or to the root.
									dropCircuit = _f1211_(e.Location, CurrentProject._f411e_);
									if (dropCircuit == null) {
										CurrentProject._f2c30_ = true;
										foreach (FTCircuit movedCircuit in SelectedCircuits) {
											CurrentProject._f411e_._f410f_(movedCircuit);
										}
										FTTreeNode ownerNode = FindOwnerNode(e.Location, CurrentProject._f411e_);
										if (ownerNode == null) {
											ownerNode = CurrentProject._f411e_;
										}
										if (ownerNode != null) {
											ownerNode._f40c6_ = false;
											if (ownerNode.Circuits == null) {
												ownerNode.Circuits = new List<FTCircuit>(SelectedCircuits.Count);
											}
											ownerNode.Circuits.AddRange(SelectedCircuits);
										}
									}
								}
							}
						} else {
							// When the project's _f0_ flag is set, an incoming drop is discarded,
							// and the viewer's drag circuit is cleared and released.
							_f117e_.Clear();
							if (ParentWnd._f1892_ != null) {
								ParentWnd._f1892_.Circuit._f2ce1_();
								ParentWnd._f1892_._ffab_();
								ParentWnd._f1892_ = null;
							}
						}
					} else {
						_f1209_(CurrentProject._f411e_);
					}
				} catch {
				}
				_fcc4_ = false;
			}
			// Cleanup runs on every release that passed the first check, whether or not a press
			// was pending.
			if (CurrentProject != null) {
				_f129d_(CurrentProject._f411e_, false);
			}
			_f117f_.Height = (_f117f_.Width = 0);
			_fccc_ = EditMode.NormalMode;
			_f401_.Invalidate();
			ParentWnd._f18da_();
			_fd54_(false);
		}

		/// <summary>
		/// Recursively resets _f22b4_ and _f22b5_ on each circuit, then calls _f1282_ with a fresh
		/// empty project and _f1180_.
		/// </summary>
		private void _f120d_(FTTreeNode tree) {
			if (tree != null && tree.Circuits != null) {
				foreach (FTCircuit circuit in tree.Circuits) {
					FTProject p = new FTProject("");
					circuit._f22b4_ = "";
					circuit._f22b5_ = "";
					FTCircuit._f1282_(circuit, p, _f1180_);
				}
				if (tree._f40c4_ != null) {
					foreach (FTTreeNode node in tree._f40c4_) {
						_f120d_(node);
					}
				}
			}
		}

		/// <summary>
		/// Clears _f360b_ on the _f3616_ of every component in every circuit the tree enumerates.
		/// </summary>
		private void _f120e_(FTTreeNode tree) {
			if (tree == null) {
				return;
			}
			foreach (FTCircuit circuit in tree) {
				foreach (SydaRo component in circuit.Components) {
					if (component._f3616_ != null) {
						component._f3616_._f360b_ = false;
					}
				}
			}
		}

		/// <summary>
		/// Sets the text height of connector-attached components to the configured connector ID
		/// font size.
		/// </summary>
		private void _f120f_(FTTreeNode tree) {
			if (tree != null) {
				foreach (FTCircuit circuit in tree) {
					foreach (SydaRo component in circuit.Components) {
						if (component._Attached != null && component._Attached is FTConnector && component.GraphProps.text_box != null) {
							component.GraphProps.text_box.height = Options.GeneralOptions.ConnectorIDFontSize.Value;
						}
					}
				}
			}
		}
			
		/// <summary>
		/// Depth-first hit test in panel coordinates. A node's own circuits are checked before its
		/// children, nodes flagged _f40c6_ are skipped, and the first match wins where circuits
		/// overlap.
		/// </summary>
		private FTCircuit _f1211_(Point point, FTTreeNode tree) {
			if (tree.Circuits != null) {
				foreach (FTCircuit circuit in tree.Circuits) {
					if (circuit._f2b3f_.draw_rect.Contains(point)) {
						return circuit;
					}
				}
			}
			if (tree._f40c6_ == false && tree._f40c4_ != null) {
				foreach (FTTreeNode treeNode in tree._f40c4_) {
					if (treeNode._f40c6_ == false) {
						FTCircuit found = _f1211_(point, treeNode);
						if (found != null) {
							return found;
						}
					}
				}
			}
			return null;
		}
	}
}
