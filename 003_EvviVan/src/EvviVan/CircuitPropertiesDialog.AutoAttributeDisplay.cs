/*
 * Builds and edits the auto attribute display list of a dialog that works on either one circuit
 * (circ) or a tree node (node), and handles the related checkboxes, buttons and links. _f19_
 * collects attribute keys from the static default list, from the circuit's or node's own list
 * computed for a given auto flag, and from visible components of other circuits in prj, then
 * writes the merged entries to _f2a5c_._f16_. The reset handlers replace the stored list and call
 * _f19_ again. _f2a01_ applies settings to one circuit or to every circuit under the node, linking
 * their undo steps, and _f2a09_ pushes three settings down the node tree. Most handlers swallow
 * every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan {
	public partial class CircuitPropertiesDialog : Form {
		/// <summary>
		/// Keys whose entry has _f2d71_ set go into all, the others into atd; the HashSets drop
		/// duplicate keys from the different sources.
		/// </summary>
		public void _f19_(bool autoDisplayEnabled) {
			try {
				SydaRo.TerminatorGroupCache.Clear();
				HashSet<string> all = new HashSet<string>();
				HashSet<string> atd = new HashSet<string>();
				Dictionary<string, FTCircuit._c15a_> circAADMap = new Dictionary<string, FTCircuit._c15a_>();
				Dictionary<string, FTCircuit._c15a_> compAADMap = new Dictionary<string, FTCircuit._c15a_>();
				foreach (var fitem in FTCircuit._c15a_._f2c38_()) {
					if (fitem._f2d71_) {
						all.Add(fitem._f2f_);
					} else {
						atd.Add(fitem._f2f_);
					}
				}
				if (circ != null) {
					{
						// The auto flag is set to the requested value only for the lookup and then
						// restored, so the list can be previewed for the checkbox state without
						// changing the circuit's stored flag.
						bool __oldAutoAttrDispEnabled = circ._f2c3d_;
						circ._f2c3d_ = autoDisplayEnabled;
						var __newAutoAttrDispList = circ.FindCircuitAutoAttributeDisplay(prj);
						circ._f2c3d_ = __oldAutoAttrDispEnabled;
						// The stored list is replaced with the computed one only when the
						// circuit's own flag was already on.
						if (__oldAutoAttrDispEnabled) {
							circ._f2c3c_ = new List<FTCircuit._c15a_>(__newAutoAttrDispList);
						}
						if (__newAutoAttrDispList != null && __newAutoAttrDispList.Count > 0) {
							foreach (var aadItem in __newAutoAttrDispList) {
								if (aadItem != null) {
									if (aadItem._f2d71_) {
										all.Add(aadItem._f2f_);
										// Entries are kept as clones keyed by name, so a later
										// item with the same key overwrites an earlier one in the
										// map.
										circAADMap[aadItem._f2f_] = aadItem.Clone();
									} else {
										atd.Add(aadItem._f2f_);
										compAADMap[aadItem._f2f_] = aadItem.Clone();
									}
								}
							}
						}
					}
					// Only visible components on layer 1 or higher contribute keys through
					// _f1215_, and cables are excluded.
					foreach (SydaRo component in circ.Components) {
						if (component.IsVisibleComponent && component.GraphProps.layer >= 1 && component._f33b4_ != FTObject.ObjectType.Cable) {
							_f1215_(component, all, atd);
						}
					}
				} else if (node != null) {
					{
						bool __oldAutoAttrDispEnabled = node._f2c3d_;
						node._f2c3d_ = autoDisplayEnabled;
						var __newAutoAttrDispList = node.FindNodeAutoAttributeDisplay();
						node._f2c3d_ = __oldAutoAttrDispEnabled;
						if (__oldAutoAttrDispEnabled) {
							node._f2c3c_ = new List<FTCircuit._c15a_>(__newAutoAttrDispList);
						}
						if (__newAutoAttrDispList != null && __newAutoAttrDispList.Count > 0) {
							foreach (var aadItem in __newAutoAttrDispList) {
								if (aadItem._f2d71_) {
									all.Add(aadItem._f2f_);
									circAADMap[aadItem._f2f_] = aadItem.Clone();
								} else {
									atd.Add(aadItem._f2f_);
									compAADMap[aadItem._f2f_] = aadItem.Clone();
								}
							}
						}
					}
				}
				// Every other project circuit without _f2c12_ also adds keys from its components,
				// so the list offers attributes used anywhere in the project.
				if (prj != null) {
					foreach (FTCircuit c in prj._f411e_) {
						if ((c != circ) && !c._f2c12_) {
							foreach (SydaRo component in c.Components) {
								if (component.IsVisibleComponent && component.GraphProps.layer >= 1 && component._f33b4_ != FTObject.ObjectType.Cable) {
									_f1215_(component, all, atd);
								}
							}
						}
					}
				}
				// Entries from atd come first, then those from all. For example, with atd {A}, all
				// {B} and a stored entry for A, the result is [stored A, new B marked true].
				List<FTCircuit._c15a_> ret = new List<FTCircuit._c15a_>();
				foreach (string key in atd) {
					FTCircuit._c15a_ item = new FTCircuit._c15a_(key, false);
					FTCircuit._c15a_ value;
					if (compAADMap.TryGetValue(key, out value)) {
						if (!value._f2d71_) {
							item = value;
						}
					}
					ret.Add(item);
				}
				foreach (string key in all) {
					FTCircuit._c15a_ item = new FTCircuit._c15a_(key, true);
					FTCircuit._c15a_ value;
					if (circAADMap.TryGetValue(key, out value)) {
						if (value._f2d71_) {
							item = value;
						}
					}
					ret.Add(item);
				}
				// An exception earlier in the method skips this assignment, so the control keeps
				// its previous entries.
				_f2a5c_._f16_ = ret.ToArray();
			} catch {
			}
		}
		/// <summary>
		/// While the auto checkbox is checked, the list is read-only, _f2a5b_ is disabled, and the
		/// list is rebuilt for the new state.
		/// </summary>
		private void _f2a00_(object sender, EventArgs e) {
			try {
				_f2a5c_.ReadOnly = _f2a59_.Checked;
				_f2a5b_.Enabled = !_f2a59_.Checked;
				_f19_(_f2a59_.Checked);
			} catch {
			}
		}
		/// <summary>
		/// For a node, counts its circuits that pass the three flag checks; if there are more than
		/// one, the count replaces "#" in the warning. Cancelling the dialog returns before _f92_
		/// applies anything.
		/// </summary>
		private void _f2a01_(object sender, EventArgs e) {
			try {
				string message = "";
				if (circ == null) {
					int circuitCount = 0;
					foreach (FTCircuit c in node) {
						if (!c._f2c0c_ && !c._f2c12_ && c._f2c3d_) {
							circuitCount++;
						}
					}
					if (circuitCount > 1) {
						message = SharedResources.TransProg("~MessageActionAffectsXCircuits").Replace("#", circuitCount.ToString());
					}
				}
				var dialog = new _c8d_(message);
				if (dialog.ShowDialog(this) == DialogResult.Cancel) {
					return;
				}
				_f92_(sender, e);
				if (circ != null) {
					circ._f2da2_(false);
					circ.BackupProperties();
					// The changes are applied between _f2da2_(false) and _f2da4_, after a property
					// backup, and one undo step is recorded.
					circ._f2f75_(new FTCircuit._c158_<SydaRo>(circ.Components, circ.Components._fdee_), prj, dialog._fd10_, dialog.AddText, dialog._fd0f_, true, null, true);
					circ.RecordUndoStep("~ActionEditComponentProperties", true, false, -1, false);
					circ.SetChangedFlag();
					circ._f2da4_();
				} else if (node != null) {
					// The current circuit, if it lies under this folder, records its undo step
					// first. Every other circuit passes old.UndoID, so all edits form one linked
					// undo action.
					FTCircuit old = null;
					if (_f23f_.ActiveView != null) {
						if (_f23f_.ActiveView.Circuit != null) {
							if (node._f40d9_(_f23f_.ActiveView.Circuit) != null) {
								old = _f23f_.ActiveView.Circuit;
								old.BackupProperties();
								old.RecordUndoStep("~ActionEditComponentProperties", true, false, -1, false);
							}
						}
					}
					foreach (FTCircuit c in node) {
						c._f2da2_(false);
						// The active circuit was already backed up and recorded before the loop,
						// so its pre-edit snapshot is not taken again.
						if (c != old) {
							c.BackupProperties();
						}
						c._f2f75_(new FTCircuit._c158_<SydaRo>(c.Components, c.Components._fdee_), prj, dialog._fd10_, dialog.AddText, dialog._fd0f_, true, null, true);
						if (old == null) {
							c.RecordUndoStep("~ActionEditComponentProperties", true, false, -1, false);
							old = c;
						} else {
							// The active circuit's step already exists, so only the other circuits
							// record a step linked to its UndoID.
							if (c != old) {
								c.RecordUndoStep("~ActionEditComponentProperties", true, false, old.UndoID, false);
							}
						}
						c.SetChangedFlag();
						c._f2da4_();
					}
				}
			} catch {
			}
		}
		/// <summary>
		/// Does nothing in auto mode; otherwise resets the stored list to the defaults from _f2c38_
		/// and rebuilds the list with auto off.
		/// </summary>
		private void _f2a03_(object sender, EventArgs e) {
			try {
				if (_f2a59_.Checked) {
					return;
				}
				if (circ != null) {
					circ._f2c3c_ = new List<FTCircuit._c15a_>(FTCircuit._c15a_._f2c38_());
				} else {
					node._f2c3c_ = new List<FTCircuit._c15a_>(FTCircuit._c15a_._f2c38_());
				}
				_f19_(false);
			} catch {
			}
		}
		/// <summary>
		/// Turns auto mode off, copies the global AutoAttribDisplay option into the stored list,
		/// and rebuilds.
		/// </summary>
		private void _f2a04_(object sender, EventArgs e) {
			try {
				_f2a59_.Checked = false;
				if (circ != null) {
					circ._f2c3c_ = new List<FTCircuit._c15a_>(GalriVia.Options.GeneralOptions.AutoAttribDisplay.Value);
				} else {
					node._f2c3c_ = new List<FTCircuit._c15a_>(GalriVia.Options.GeneralOptions.AutoAttribDisplay.Value);
				}
				_f19_(false);
			} catch {
			}
		}
		private void _f2a05_(object sender, EventArgs e) {
			try {
				// Opens the options dialog on the General tab at the AutoAttribDisplay option.
				_f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.General, GalriVia.Options.GeneralOptions.AutoAttribDisplay);
			} catch {
			}
		}
		private void buttonCustomize_Click(object sender, EventArgs e) {
		}
		private void _f17d2_(object sender, EventArgs e) {
		}
		private void _f2a06_(object sender, EventArgs e) {
			try {
				// Both controls are enabled only for a root node with no circuit and with _f2a65_
				// checked.
				if (circ == null && node != null && node.Parent == null && _f2a65_.Checked) {
					_f2a66_.Enabled = true;
					_f2a64_.Enabled = true;
				} else {
					_f2a66_.Enabled = false;
					_f2a64_.Enabled = false;
				}
			} catch {
			}
		}
		/// <summary>
		/// Opens the properties of the related tree node; for a node, nothing opens when _f40f8_
		/// returns the node itself. _f299f_ runs even when the try block fails.
		/// </summary>
		private void _f2a07_(object sender, EventArgs e) {
			try {
				if (circ != null) {
					FTTreeNode t_node = circ._f2e96_(prj);
					if (t_node != null) {
						_f23f_._f1d79_(prj, t_node, null, SelectOptimalTab.TabRepresentation, _f23f_);
					}
				} else {
					FTTreeNode t_node = node._f40f8_();
					if (t_node != null && node != t_node) {
						_f23f_._f1d79_(prj, t_node, null, SelectOptimalTab.TabRepresentation, _f23f_);
					}
				}
			} catch {
			}
			_f299f_();
		}
		private void _f2a08_(object sender, EventArgs e) {
			try {
				if (node != null) {
					// Only after a Yes answer does _f92_ apply the dialog's values, and then
					// _f2a09_ copies them down the tree.
					if (MessageBox.Show(SharedResources.TransProg("~QuestionCopySettingsToSubNodes"), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
						_f92_(sender, e);
						_f2a09_(node);
					}
				}
			} catch {
			}
		}
		/// <summary>
		/// Circuits directly under t_node get the three values; each child node gets them too
		/// before recursing into it. An exception stops the copy for the rest of that branch.
		/// </summary>
		private void _f2a09_(FTTreeNode t_node) {
			try {
				if (t_node.Circuits != null) {
					foreach (FTCircuit t_circuit in t_node.Circuits) {
						t_circuit._f22b3_ = _f25f3_;
						t_circuit._f22b4_ = _f2983_;
						t_circuit._f22b5_ = _f2984_;
					}
				}
				if (t_node._f40c4_ != null) {
					foreach (FTTreeNode t_tNode in t_node._f40c4_) {
						t_tNode._f218d_ = _f25f3_;
						t_tNode._f218f_ = _f2983_;
						t_tNode._f218e_ = _f2984_;
						_f2a09_(t_tNode);
					}
				}
			} catch {
			}
		}
		private void _f2a0a_(object sender, EventArgs e) {
			// Checking _f2a6e_ disables the three OPC controls.
			Boolean enabled = !_f2a6e_.Checked;
			_f2a6a_.Enabled = enabled;
			_f2a6f_.Enabled = enabled;
			_f2a6b_.Enabled = enabled;
		}
		private void _f2a0b_(object sender, EventArgs e) {
			_f2a6e_.Checked = false;
			// Resets the OPC fields from the global options; the two radio-style boxes are always
			// set opposite to each other.
			_f2a6a_.Text = GalriVia.Options.GeneralOptions.OPCUAServerPort.Value.ToString();
			_f2a70_.Checked = GalriVia.Options.GeneralOptions.OPCIntegerNodeIDs.Value;
			_f2a71_.Checked = !GalriVia.Options.GeneralOptions.OPCIntegerNodeIDs.Value;
			_f2a6b_.Checked = GalriVia.Options.GeneralOptions.OptionVerboseOPCNodeIDs.Value;
		}
		private void _f2a0c_(object sender, EventArgs e) {
			_f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.DdeConnection, GalriVia.Options.GeneralOptions.OPCUAServerPort);
		}
		private void _f2a0d_(object sender, EventArgs e) {
			try {
				// While _f2a74_ is checked, _f2a73_ is disabled and shows the value computed by
				// the circuit or node.
				_f2a73_.Enabled = !_f2a74_.Checked;
				if (_f2a74_.Checked) {
					if (circ != null) {
						_f2a73_.Checked = circ._f2e9f_(prj, _f2a74_.Checked);
					} else if (node != null) {
						_f2a73_.Checked = node._f2d60_(_f2a74_.Checked);
					}
				}
			} catch {
			}
		}
		protected override void Dispose(bool disposing) {
			// Frees the designer's component container only on an explicit dispose, then lets the
			// base Form dispose itself.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
