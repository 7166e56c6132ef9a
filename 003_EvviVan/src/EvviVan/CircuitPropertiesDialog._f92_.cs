/*
 * Handles the OK click of the circuit properties dialog. It checks the input, then writes the
 * settings from every tab back to the open circuit (circ) or, when there is none, to the project
 * tree node (node). The checks come first: designation format, duplicate attribute names, the
 * password retype and the target file path. A failed check sets DialogResult to None and returns,
 * which keeps the dialog open. Both branches then rebuild the attribute list from the grid,
 * collect the library, catalog and sheet choices, pass description and attribute renames through
 * references, and apply settings that license feature checks allow. The flags changed and
 * attrib_changed decide which objects get flagged as changed, and nested empty catch blocks
 * swallow any exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
	public partial class CircuitPropertiesDialog : Form
	{
		/// <summary>Handles the Click event of the OK button.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _f92_(object sender, EventArgs e)
		{
			// Any exception that escapes the inner blocks ends the handler here with no message.
			try
			{
				// The designation format is checked before anything is written, so an invalid
				// format leaves both circ and node untouched.
				if (!DesignationFormatControl.IsValid)
				{
					// Setting DialogResult to None cancels the close that the OK click would
					// cause, so the user stays in the dialog. The designation tab is then shown so
					// the bad field is visible.
					DialogResult = DialogResult.None;
					_f2a13_.SelectedTab = _f24e6_;
					MessageBox.Show(GalriVia.DesignationFormat._f3458_, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// A string in the description box's Tag replaces its visible text before that text
				// is read as the description or node name below.
				if (_f413_.Tag is string)
				{
					_f413_.Text = (string)_f413_.Tag;
				}

				// The symbol control is updated before the attribute grid is read.
				_f2a60_.UpdateSymbol();
				GalriVia._c196_ hash = null;
				// changed starts as true, so for a circuit the later test (changed |
				// attrib_changed) holds whenever the code gets that far. attrib_changed starts
				// false and is set only by concrete attribute or rename differences.
				bool changed = true;
				bool attrib_changed = false;
				// First pass over the grid: checks for duplicate names only and changes nothing.
				// If anything throws here, for example a non-bool in the delete column, the rest
				// of the check is skipped and the save goes on.
				try
				{
					// Maps each attribute name to the first value seen for it. A repeated name
					// with the same value passes silently, and only a differing value prompts the
					// user.
					var unique_names = new Dictionary<string, string>();
					foreach (DataGridViewRow r in _f2a0e_.Rows)
					{
						// _f2992_ returns the row's attribute name. A null result skips the row,
						// and an empty name is ignored by the check below.
						var nam = _f2992_(r);
						if (nam != null)
						{
							// Column 3 holds the delete mark. A null cell counts as not marked, so
							// rows that were never ticked take part in the check.
							if ((r.Cells[3].Value == null) || !(bool)r.Cells[3].Value)
							{ // attribute is not marked for deletion
								if (!string.IsNullOrEmpty(nam))
								{
									// Column 1 is the displayed value, and null becomes "". For
									// example, name "Len" with "10" in one row and "12" in another
									// triggers the prompt, while "10" twice does not.
									var val = (r.Cells[1].Value == null) ? "" : r.Cells[1].Value.ToString();
									if (unique_names.ContainsKey(nam))
									{
										if (unique_names[nam] != val)
										{
											// Yes accepts the duplicate and checking goes on with
											// the next row. No keeps the dialog open so the user
											// can rename.
											if (MessageBox.Show(nam + Environment.NewLine + Environment.NewLine + GalriVia.SharedResources.TransProg("~QuestionAcceptDuplicatedAttributeName"),
												"FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
											{
												continue;
											}
											else
											{
												DialogResult = DialogResult.None;
												return;
											}
										}
									}
									else
									{
										unique_names.Add(nam, val);
									}
								}
							}
						}
					}
				}
				catch { }

				// The circuit branch runs when a circuit is open. Otherwise the node branch below
				// edits a project tree node, and with neither nothing is written.
				try
				{
					if (circ != null)
					{
						// Called with false before any circuit field changes. It is paired with
						// the _f2da4_ call at the end of this branch.
						circ._f2da2_(false);

						// password check
						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.Encryption))
						{
							// With encryption requested, an empty password box leads to the prompt
							// below. A new or changed password has to be typed again in a
							// confirmation dialog.
							if (_f2a2c_.Checked) // file should be encrypted
							{
								bool password_ok = false;
								if (_f422_.Text.Length > 0)
								{
									// The retype is skipped when the box matches the password the
									// circuit already has, so an unchanged password needs no
									// confirmation.
									if ((circ.password == null) || (_f422_.Text != circ.password))
									{ // circuit has no password or password was changed
										// _c117_ is the retype dialog. It gets the file path and
										// the description to show, and the password tab is
										// selected behind it.
										var r = new _c117_("~TitleRetypePassword", _f2732_.Text, _f413_.Text);
										_f2a13_.SelectedTab = _f2a15_;
										// Loops until the user cancels or retypes a matching
										// password. Each mismatch reopens the dialog, and only a
										// match stores the password.
										while (r.ShowDialog() == DialogResult.OK)
										{
											if (r.password == _f422_.Text)
											{
												circ.password = _f422_.Text;
												password_ok = true;
												break;
											}
										}
										// A cancelled retype leaves password_ok false. The dialog
										// then stays open before any file name, description or
										// attribute change has been made.
										if (!password_ok)
										{
											DialogResult = DialogResult.None;
											return;
										}
									}
								}
								else
								{
									_f2a13_.SelectedTab = _f2a15_;
									// OK on this prompt returns to the dialog so a password can be
									// typed. Cancel shows a notice that the file will not be
									// encrypted, and saving goes on without a password.
									if (MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageEnterPassword"),
										"FluidDraw Professional", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
									{
										DialogResult = DialogResult.None;
										return;
									}
									MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageFileNotEncrypted"), "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
							}
							else
							{
								// The password is cleared only when the password tab is present in
								// the tab control. Without that tab the stored password stays as
								// it was.
								if (_f2a13_.TabPages.Contains(_f2a15_))
									circ.password = null;
							}
						}

						// File path handling. An exception here is swallowed and the remaining
						// settings are still saved.
						try
						{
							if ((_f2732_.Text != null) && (_f2732_.Text.Length > 0))
							{
								// The existence and writability checks run only when the path
								// differs from the current file name, ignoring case, so
								// re-confirming the same path asks nothing.
								if (circ.file_name.ToLowerInvariant() != _f2732_.Text.ToLowerInvariant())
								{
									try
									{
										if (File.Exists(_f2732_.Text))
										{
											// Overwriting an existing file needs an explicit Yes.
											// Any other answer keeps the dialog open.
											if (MessageBox.Show(GalriVia.SharedResources.TransProg("~QuestionConfirmReplace"), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
											{
												DialogResult = DialogResult.None;
												return;
											}
										}
										else
										{
											try
											{
												// The path is tested for writability by creating the
												// file and deleting it at once, so no empty file is
												// left behind. A creation error goes to the catch,
												// which turns the path box red.
												FileStream fs = File.Create(_f2732_.Text);
												if (!fs.CanWrite)
												{
													MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageFailedToSaveFile"), "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
													DialogResult = DialogResult.None;
													return;
												}
												fs.Close();
												File.Delete(_f2732_.Text);
											}
											catch
											{
												_f2732_.ForeColor = System.Drawing.Color.Red;
												MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageInvalidFilePath"), "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
												DialogResult = DialogResult.None;
												return;
											}
										}
									}
									catch { }
								}
								circ.file_name = _f2732_.Text;
								// For a new, not-yet-existing file whose name contains "noname", a
								// name is built from _f2a30_ and the description through _f2d8f_.
								// For example "P1" and "Main" give _f2d8f_("P1_Main") in the same
								// folder.
								if (!File.Exists(circ.file_name) && Path.GetFileNameWithoutExtension(circ.file_name).ToLower().Contains("noname")) // file didnt exist before
								{
									var tmp = GalriVia.FTCircuit._f2d8f_(_f2a30_.Text + "_" + _f413_.Text);
									circ.file_name = Path.Combine(Path.GetDirectoryName(circ.file_name), tmp);
									// Falls back to the typed path if the generated name is empty
									// or already names an existing file, so no existing file is
									// taken over silently.
									if (File.Exists(circ.file_name) || string.IsNullOrEmpty(tmp)) // safe file name already exists or is invalid
									{
										circ.file_name = _f2732_.Text;
									}
								}
							}
							else
							{
								// With an empty path box and a project flagged by _f1d0e_, a file
								// name is still derived from _f2a30_ and the description. _f2d8f_
								// is applied a second time to that result.
								if (prj != null && prj._f1d0e_)
								{ // circuit has no own file inside project file
									var tmp = GalriVia.FTCircuit._f2d8f_(_f2a30_.Text + "_" + _f413_.Text);
									if (!string.IsNullOrEmpty(tmp))
									{
										circ.file_name = GalriVia.FTCircuit._f2d8f_(tmp);
									}
								}
							}
						}
						catch { }
						// The old display name is the description, or the file name when there is
						// no description. It is captured before the change and compared with
						// new_desc later to detect a rename.
						var old_desc = (circ.description != null && circ.description.Length > 0) ? circ.description : circ.file_name;
						circ.description = _f413_.Text;
						// An empty description is stored as null. Display names then fall back to
						// the file name, as in old_desc and new_desc.
						if (circ.description.Length < 1)
						{
							circ.description = null;
						}
						circ._f2c91_ = _f2a30_.Text;

						// hash is read from the circuit after the name fields are set. Its
						// file_name and _f32b9_ are updated after both branches.
						hash = circ._f2d37_;

						List<SydaRo.ComponentAttribute> old_attrib = null;
						// The old list is copied before clearing. Rows can then keep their
						// attribute IDs, and deleted attributes can be found again afterwards.
						if (circ._f3831_ == null)
						{
							circ._f3831_ = new List<SydaRo.ComponentAttribute>(_f2a0e_.Rows.Count);
						}
						else
						{
							old_attrib = new List<SydaRo.ComponentAttribute>(circ._f3831_);
							circ._f3831_.Clear();
						}

						var ht = new System.Collections.Hashtable();
						var deleted = new System.Collections.Generic.Dictionary<string, bool>();
						foreach (DataGridViewRow r in _f2a0e_.Rows)
						{
							// Second pass: the attribute list is rebuilt from rows that are not
							// marked for deletion. Rows with an empty name are skipped entirely.
							var nam = _f2992_(r);
							if (!string.IsNullOrEmpty(nam))
							{
								if ((r.Cells[3].Value == null) || !(bool)r.Cells[3].Value)
								{ // attribute is not marked for deletion
									// A row is added only while GetAttributeValue returns null for
									// its name. Names that already yield a value are not added
									// again.
									if (circ.GetAttributeValue(nam) == null)
									{
										// The row Tag holds the attribute the row was loaded from,
										// or null for a new row. A differing name records a rename
										// from old to new, and only the first rename of each old
										// name is kept in ht.
										var old_attr = (SydaRo.ComponentAttribute)r.Tag;
										if (old_attr != null && old_attr.name != nam && !ht.ContainsKey(old_attr.name))
										{
											ht.Add(old_attr.name, nam); // name changed
										}

										string key = r.Cells[1].Value == null ? "" : r.Cells[1].Value.ToString();
										// A string in the value cell's Tag overrides the displayed
										// text as the stored key. Column 4 gives the value.
										if (r.Cells[1].Tag != null && r.Cells[1].Tag is string)
										{
											key = (string)r.Cells[1].Tag;
										}
										string v = r.Cells[4].Value == null ? "" : r.Cells[4].Value.ToString();

										var a = new SydaRo.ComponentAttribute(nam, key, v);
										// The old ID is reused only if the source attribute was in
										// the old list. For a kept attribute, attrib_changed is
										// set only when its value differs, so a pure rename is
										// caught by the reference update later instead.
										if (old_attr != null && old_attrib != null && old_attrib.Contains(old_attr))
										{
											a.ID = old_attr.ID;
											if (old_attr.value != a.value)
											{
												attrib_changed = true;
											}
										}
										else
										{
											attrib_changed = true; // new attribute added
										}
										circ._f3831_.Add(a);
									}
								}
								else
								{
									// Deleted names are collected so that their old attributes can
									// be checked after the rebuild.
									deleted[nam] = true;
								}
							}
						}

						// Library, catalog and sheet start from the circuit's current values.
						// Ticking _f16b8_ clears all three, and otherwise each combo box selection
						// overrides its value.
						_f25f3_ = circ._f22b3_;
						_f2983_ = circ._f22b4_;
						_f2984_ = circ._f22b5_;
						if (_f16b8_.Checked)
						{
							_f25f3_ = null;
							_f2983_ = null;
							_f2984_ = null;
						}
						else
						{
							if ((_f2628_.SelectedItem != null) && (_f2628_.SelectedItem is GalriVia.AdoDb._s13_))
							{
								var lib = (GalriVia.AdoDb._s13_)_f2628_.SelectedItem;
								_f25f3_ = lib.ident;
							}
							if ((_f16b9_.SelectedItem != null) && (_f16b9_.SelectedItem is GalriVia.AdoDb._s13_))
							{
								var catalog = (GalriVia.AdoDb._s13_)_f16b9_.SelectedItem;
								_f2983_ = catalog._f2bca_;
							}
							// Unlike library and catalog, which keep their previous values when
							// nothing is selected, the sheet becomes null when no string item is
							// selected.
							if ((_f24ec_.SelectedItem != null) && (_f24ec_.SelectedItem is string))
							{
								var sheet = (string)_f24ec_.SelectedItem;
								_f2984_ = sheet;
							}
							else
							{
								_f2984_ = null;
							}
						}

						var new_desc = (circ.description != null && circ.description.Length > 0) ? circ.description : circ.file_name;
						var tree_node = node != null ? node._f428f_ : null;
						// prefix is the tree path of this node, or null without a tree node.
						// Renames are then applied through the tree, or directly to the circuit's
						// components.
						var prefix = tree_node != null ? tree_node._f42c4_(node) : null;
						if (old_desc != new_desc)
						{ // description has changed
							if (prefix != null)
							{
								// _f2eed_ replaces references from the old qualified name to the
								// new one. For example prefix "Prj", old "Main" and new "Pump" map
								// "Prj.Main" to "Prj.Pump", and a true result marks attributes as
								// changed.
								if (tree_node._f2eed_(prefix + "." + old_desc, prefix + "." + new_desc))
								{
									attrib_changed = true;
								}
							}
							else if (GalriVia.FTCircuit._f2eed_(circ.Components, old_desc, new_desc))
							{
								changed = true;
							}
						}
						// An old attribute whose row was marked for deletion, but which
						// HasAttribute does not find after the rebuild, is added back. It is
						// flagged inherited, and attrib_changed is set only when that flag
						// actually flips.
						if (old_attrib != null)
						{
							foreach (SydaRo.ComponentAttribute a in old_attrib)
							{
								if (deleted.ContainsKey(a.name) && !circ.HasAttribute(a.name))
								{ // attribute has been deleted  
									if (!a.inherited)
									{
										a.inherited = true;
										attrib_changed = true;
									}
									circ._f3831_.Add(a); // add those that couldnt be removed
								}
							}
						}
						// Attribute renames are applied under the new display name, since the
						// circuit rename above has already happened. For example "Prj.Pump.Len"
						// becomes "Prj.Pump.Length".
						foreach (string nam in ht.Keys)
						{
							var val = (string)ht[nam];
							if (prefix != null)
							{
								if (tree_node._f2eed_(prefix + "." + new_desc + "." + nam, prefix + "." + new_desc + "." + val))
								{
									attrib_changed = true;
								}
							}
							else if (GalriVia.FTCircuit._f2eed_(circ.Components, new_desc + "." + nam, new_desc + "." + val))
							{
								changed = true;
							}
						}

						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.PageDivider))
						{
							// Page division for both axes: count, counting mode and text from each
							// group of controls. Combo box index 1 is upper-case letters, 2 is
							// lower-case letters, and anything else is numbers.
							_f25b4_ = (int)_f25c6_.Value;
							_f25b5_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.Number;
							if (_f25c9_.SelectedIndex == 1)
							{
								_f25b5_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterUpper;
							}
							else if (_f25c9_.SelectedIndex == 2)
							{
								_f25b5_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterLower;
							}
							_f25b6_ = _f25cb_.Text;
							_f119d_ = _f25ce_.Checked;
							_f25b7_ = (int)_f25c5_.Value;
							_f25b8_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.Number;
							if (_f25ca_.SelectedIndex == 1)
							{
								_f25b8_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterUpper;
							}
							else if (_f25ca_.SelectedIndex == 2)
							{
								_f25b8_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterLower;
							}
							_f25b9_ = _f25cc_.Text;
							_f119a_ = _f25cd_.Checked;
							// The value of _f2a4f_ is stored both in the dialog field and on the
							// circuit's page division data, and it is passed to both
							// MakeEnumStrings calls.
							_f29d3_ = circ._f2e78_._f29d3_ = _f2a4f_.Checked;

							// Three radio buttons choose the division mode, and Manual is the
							// fallback when neither of the first two is checked.
							if (_f2a3c_.Checked)
							{
								circ._f2e78_._f3409_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f3408_._ecf_;
							}
							else if (_f2a3b_.Checked)
							{
								circ._f2e78_._f3409_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f3408_._ed0_;
							}
							else
							{
								circ._f2e78_._f3409_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f3408_.Manual;
							}

							// Divider positions are rebuilt only when _f25ba_ is set or the count
							// differs from the number of existing labels, so unchanged manual
							// positions survive. The count plus one is passed, together with one
							// paper dimension that _f3442_ selects.
							if (_f25ba_ || _f25b4_ != circ._f2e78_._f3405_.Length)
							{
								circ._f2e78_._f3404_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f3412_(_f25b4_ + 1, circ._f2666_._f3442_ ? circ._f2666_._f185d_ : circ._f2666_._f185e_);
							}
							// Labels are regenerated every time, even when positions are kept, so
							// changes to mode or text show up with the same divider count.
							circ._f2e78_._f3405_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.MakeEnumStrings(_f25b4_, _f25b6_, _f25b5_, _f119d_, _f29d3_);

							if (_f25ba_ || _f25b7_ != circ._f2e78_._f3407_.Length)
							{
								// The second axis uses the other paper dimension: _f185e_ and
								// _f185d_ are swapped relative to the first axis for the same
								// _f3442_ state.
								circ._f2e78_._f3406_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f3412_(_f25b7_ + 1, circ._f2666_._f3442_ ? circ._f2666_._f185e_ : circ._f2666_._f185d_);
							}
							circ._f2e78_._f3407_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.MakeEnumStrings(_f25b7_, _f25b9_, _f25b8_, _f119a_, _f29d3_);
						}

						// Layer settings are applied to the circuit's drawing layers, then the
						// display options from the check boxes follow.
						_f24a6_(circ.DrawingLayers);
						circ._f2e84_ = _f2a57_.Checked;
						circ._f2e83_ = _f2a54_.Checked ? GalriVia.FTCircuit._f2e82_._fc76_ : GalriVia.FTCircuit._f2e82_._fc75_;
						circ._f2c3d_ = _f2a59_.Checked;
						try
						{
							// An exception from the auto attribute control leaves the previous
							// _f2c3c_ list in place.
							circ._f2c3c_ = _f2a5c_.GetAutoAttribList();
						}
						catch { }
					}
					else if (node != null)
					{
						// Node branch. The old name is node.text, with null or empty treated as
						// "".
						var old_desc = node.text != null && node.text.Length > 0 ? node.text : "";
						node.text = _f413_.Text;
						// An empty name falls back to the project file name without its extension,
						// for example "Plant" for a project file named Plant.
						if (node.text.Length < 1)
						{
							node.text = Path.GetFileNameWithoutExtension(prj.file_name);
						}
						// Renaming the project's root node sets the project's _f42e3_ flag to
						// false.
						if (prj != null && object.ReferenceEquals(prj._f411e_, node) && old_desc != node.text)
						{
							prj._f42e3_ = false;
						}
						hash = node._f2d37_;

						List<SydaRo.ComponentAttribute> old_attrib = null;
						if (node._f3831_ == null)
						{
							node._f3831_ = new List<SydaRo.ComponentAttribute>(_f2a0e_.Rows.Count);
						}
						else
						{
							// Same rebuild as for the circuit, with the node's attribute list,
							// lookups and tags.
							old_attrib = new List<SydaRo.ComponentAttribute>(node._f3831_);
							node._f3831_.Clear();
						}

						var ht = new System.Collections.Hashtable();
						var deleted = new System.Collections.Generic.Dictionary<string, bool>();
						foreach (DataGridViewRow r in _f2a0e_.Rows)
						{
							var nam = _f2992_(r);
							if (!string.IsNullOrEmpty(nam))
							{
								if ((r.Cells[3].Value == null) || !(bool)r.Cells[3].Value)
								{ // attribute is not marked for deletion
									if (node.GetAttributeValue(nam) == null)
									{
										var old_attr = (SydaRo.ComponentAttribute)r.Tag;
										if (old_attr != null && old_attr.name != nam && !ht.ContainsKey(old_attr.name))
										{
											ht.Add(old_attr.name, nam); // name changed
										}

										string key = r.Cells[1].Value == null ? "" : r.Cells[1].Value.ToString();
										if (r.Cells[1].Tag != null && r.Cells[1].Tag is string)
										{
											key = (string)r.Cells[1].Tag;
										}
										string v = r.Cells[4].Value == null ? "" : r.Cells[4].Value.ToString();

										var a = new SydaRo.ComponentAttribute(nam, key, v);
										if (old_attr != null && old_attrib != null && old_attrib.Contains(old_attr))
										{
											a.ID = old_attr.ID;
											if (old_attr.value != a.value)
											{
												attrib_changed = true;
											}
										}
										else
										{
											attrib_changed = true; // new attribute added
										}
										node._f3831_.Add(a);
									}
								}
								else
								{
									deleted[nam] = true;
								}
							}
						}

						// Library, catalog and sheet start from the node's own fields and follow
						// the same override rules as in the circuit branch.
						_f25f3_ = node._f218d_;
						_f2983_ = node._f218f_;
						_f2984_ = node._f218e_;
						if (_f16b8_.Checked)
						{
							_f25f3_ = null;
							_f2983_ = null;
							_f2984_ = null;
						}
						else
						{
							if ((_f2628_.SelectedItem != null) && (_f2628_.SelectedItem is GalriVia.AdoDb._s13_))
							{
								var lib = (GalriVia.AdoDb._s13_)_f2628_.SelectedItem;
								_f25f3_ = lib.ident;
							}
							if ((_f16b9_.SelectedItem != null) && (_f16b9_.SelectedItem is GalriVia.AdoDb._s13_))
							{
								var catalog = (GalriVia.AdoDb._s13_)_f16b9_.SelectedItem;
								_f2983_ = catalog._f2bca_;
							}
							if ((_f24ec_.SelectedItem != null) && (_f24ec_.SelectedItem is string))
							{
								var sheet = (string)_f24ec_.SelectedItem;
								_f2984_ = sheet;
							}
							else
							{
								_f2984_ = null;
							}
						}

						var new_desc = node.text != null && node.text.Length > 0 ? node.text : "";
						// Without a tree node, renames and the deleted-attribute restore below are
						// skipped for the node.
						var tn = node._f428f_;
						if (tn != null)
						{
							// The prefix comes from the parent node, so the root node, which has
							// no parent, renames its bare name: old_desc to new_desc.
							var prefix = node.Parent != null ? tn._f42c4_(node.Parent) : null;
							if (old_desc != new_desc)
							{ // name has changed
								if (prefix != null)
								{
									if (tn._f2eed_(prefix + "." + old_desc, prefix + "." + new_desc))
									{
										attrib_changed = true;
									}
								}
								else if (tn._f2eed_(old_desc, new_desc))
								{
									attrib_changed = true;
								}
							}
							// Only the root node sets project-wide options. _f4128_ is taken only
							// when the text is exactly one character, and otherwise the old value
							// stays.
							if (node.Parent == null)
							{
								prj._f4129_ = _f2a65_.Checked;
								if (_f2a66_.Text != null && _f2a66_.Text.Length == 1)
								{
									prj._f4128_ = _f2a66_.Text;
								}
							}
							if (old_attrib != null)
							{
								foreach (SydaRo.ComponentAttribute a in old_attrib)
								{
									if (deleted.ContainsKey(a.name) && !node.HasAttribute(a.name))
									{ // attribute has been deleted  
										if (!a.inherited)
										{
											a.inherited = true;
											attrib_changed = true;
										}
										node._f3831_.Add(a); // add those that couldnt be removed
									}
								}
							}
							foreach (string nam in ht.Keys)
							{
								var val = (string)ht[nam];
								if (prefix != null)
								{
									if (tn._f2eed_(prefix + "." + node.text + "." + nam, prefix + "." + node.text + "." + val))
									{
										attrib_changed = true;
									}
								}
								else if (tn._f2eed_(node.text + "." + nam, node.text + "." + val))
								{
									attrib_changed = true;
								}
							}
						}

						// Archiving can be refused. When _f430d_ reports it must not happen, the
						// box is unticked before it is read again, so nothing is moved.
						if (prj != null && object.ReferenceEquals(node, prj._f411e_))
						{ // node is project
							if (_f24d4_.Checked && prj._f430d_())
							{ // check whether we are allowed to archive
								_f24d4_.Checked = false;
								MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageWarningUnableToArchiveProject"),
									"FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							// The storage change runs only in the direction that differs from the
							// current _f1d0e_ state. Ticking moves the project into the project
							// file and unticking moves it out.
							if (_f24d4_.Checked)
							{
								if (!prj._f1d0e_)
								{ // not stored inside project file
									_f23f_._f1ee5_(prj);
								}
							}
							else if (prj._f1d0e_)
							{ // stored inside project file
									_f23f_._f1ee7_(prj, false, false);
							}
						}

						// Here the password step runs after the attribute and rename changes, so a
						// cancelled retype returns with those changes already applied to node.
						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.Encryption))
						{
							if (_f2a2c_.Checked) // file should be encrypted
							{
								bool password_ok = false;
								if (_f422_.Text.Length > 0)
								{
									if ((node.password == null) || (_f422_.Text != node.password))
									{ // circuit has no password or password was changed
										var r = new _c117_("~TitleRetypePassword", _f2732_.Text, _f413_.Text);
										_f2a13_.SelectedTab = _f2a15_;
										while (r.ShowDialog() == DialogResult.OK)
										{
											if (r.password == _f422_.Text)
											{
												node.password = _f422_.Text;
												password_ok = true;
												break;
											}
										}
										if (!password_ok)
										{
											DialogResult = DialogResult.None;
											return;
										}
									}
								}
								else
								{
									_f2a13_.SelectedTab = _f2a15_;
									if (MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageEnterPassword"),
										"FluidDraw Professional", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
									{
										DialogResult = DialogResult.None;
										return;
									}
									MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageFileNotEncrypted"), "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
							}
							else
							{
								if (_f2a13_.TabPages.Contains(_f2a15_))
									node.password = null;
							}
						}

						// Layer and display options are written to the node in the same way as for
						// a circuit.
						_f24a6_(node.DrawingLayers);
						node._f2e84_ = _f2a57_.Checked;
						node._f2e83_ = _f2a54_.Checked ? GalriVia.FTCircuit._f2e82_._fc76_ : GalriVia.FTCircuit._f2e82_._fc75_;
						node._f2c3d_ = _f2a59_.Checked;
						try
						{
							node._f2c3c_ = _f2a5c_.GetAutoAttribList();
						}
						catch { }
					}
					// A null or differing stored name, ignoring case, sets changed. Then the text
					// of _f27d9_ is stored on hash in every case.
					if (hash.file_name != null ? !hash.file_name.Equals(_f27d9_.Text, StringComparison.InvariantCultureIgnoreCase) : true)
					{
						changed = true;
					}
					hash.file_name = _f27d9_.Text;
					if (_f2a11_.Checked)
					{
						hash._f32b9_ = true;
					}
					else
					{
						hash._f32b9_ = false;
					}
					// The circuit is flagged on any change. The node's tree is flagged only for
					// attribute or reference changes.
					if ((changed | attrib_changed) && circ != null)
					{
						circ.SetChangedFlag();
					}
					if (attrib_changed && node != null)
					{
						node._f428f_.SetChangedFlag();
					}

					if (circ != null)
					{
						// Preset sizes give width then height: indices 0 to 5 are ISO A5 to A0 in
						// millimetres, 6 and 7 are US Letter and Legal, and 8 to 11 are ANSI B to
						// E in inches. Any other index leaves the size unchanged.
						if (_f2a18_.Checked)
						{ // choice of predefined paper size 
							if (_f1871_.SelectedIndex == 0)
							{
								circ._f2666_._f1d4d_ = 148; circ._f2666_._f3441_ = 210; circ._f2666_.unit = FTUnitLength.Unit_mm;
							}
							else if (_f1871_.SelectedIndex == 1)
							{
								circ._f2666_._f1d4d_ = 210; circ._f2666_._f3441_ = 297; circ._f2666_.unit = FTUnitLength.Unit_mm;
							}
							else if (_f1871_.SelectedIndex == 2)
							{
								circ._f2666_._f1d4d_ = 297; circ._f2666_._f3441_ = 420; circ._f2666_.unit = FTUnitLength.Unit_mm;
							}
							else if (_f1871_.SelectedIndex == 3)
							{
								circ._f2666_._f1d4d_ = 420; circ._f2666_._f3441_ = 594; circ._f2666_.unit = FTUnitLength.Unit_mm;
							}
							else if (_f1871_.SelectedIndex == 4)
							{
								circ._f2666_._f1d4d_ = 594; circ._f2666_._f3441_ = 841; circ._f2666_.unit = FTUnitLength.Unit_mm;
							}
							else if (_f1871_.SelectedIndex == 5)
							{
								circ._f2666_._f1d4d_ = 841; circ._f2666_._f3441_ = 1189; circ._f2666_.unit = FTUnitLength.Unit_mm;
							}
							else if (_f1871_.SelectedIndex == 6)
							{
								circ._f2666_._f1d4d_ = 8.5; circ._f2666_._f3441_ = 11; circ._f2666_.unit = FTUnitLength.Unit_in;
							}
							else if (_f1871_.SelectedIndex == 7)
							{
								circ._f2666_._f1d4d_ = 8.5; circ._f2666_._f3441_ = 14; circ._f2666_.unit = FTUnitLength.Unit_in;
							}
							else if (_f1871_.SelectedIndex == 8)
							{
								circ._f2666_._f1d4d_ = 11; circ._f2666_._f3441_ = 17; circ._f2666_.unit = FTUnitLength.Unit_in;
							}
							else if (_f1871_.SelectedIndex == 9)
							{
								circ._f2666_._f1d4d_ = 17; circ._f2666_._f3441_ = 22; circ._f2666_.unit = FTUnitLength.Unit_in;
							}
							else if (_f1871_.SelectedIndex == 10)
							{
								circ._f2666_._f1d4d_ = 22; circ._f2666_._f3441_ = 34; circ._f2666_.unit = FTUnitLength.Unit_in;
							}
							else if (_f1871_.SelectedIndex == 11)
							{
								circ._f2666_._f1d4d_ = 34; circ._f2666_._f3441_ = 44; circ._f2666_.unit = FTUnitLength.Unit_in;
							}
						}
						else
						{ // choice of custom paper size 
							// Commas become dots before parsing with _f138_, so "12,5" is read as
							// 12.5. Text that still fails to parse leaves that dimension at its
							// old value.
							var tmp_txt = _f186f_.Text;
							tmp_txt = tmp_txt.Replace(",", ".");
							try { circ._f2666_._f1d4d_ = double.Parse(tmp_txt, _f138_); }
							catch { }
							tmp_txt = _f186e_.Text;
							tmp_txt = tmp_txt.Replace(",", ".");
							try { circ._f2666_._f3441_ = double.Parse(tmp_txt, _f138_); }
							catch { }
							// The unit is set only for indices 0 to 2. Other selections keep the
							// previous unit.
							if (_f3a1_.SelectedIndex == 0)
							{
								circ._f2666_.unit = FTUnitLength.Unit_mm;
							}
							else if (_f3a1_.SelectedIndex == 1)
							{
								circ._f2666_.unit = FTUnitLength.Unit_cm;
							}
							else if (_f3a1_.SelectedIndex == 2)
							{
								circ._f2666_.unit = FTUnitLength.Unit_in;
							}
						}
						circ._f2666_._f3442_ = _f1874_.Checked;
						circ._f2666_._f3443_ = _f2a1d_.Checked;
						circ._f2666_.bRotateTextAlways = TextRotateAlways.Checked;

						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.BasicUnitLength))
						{
							// The default 1.0 stays for the 4 mm choice in millimetres. The other
							// presets store fixed factors for millimetre or inch drawings, chosen
							// by _f33fd_.
							double new_basic_length = 1.0;
							if (_f2a3d_.Checked)
							{
								circ._f2d48_ = true;
								// With _f2a3d_ checked, the length comes from the circuit's
								// _f2e9b_ with the project, instead of the presets.
								new_basic_length = circ._f2e9b_(prj);
							}
							else
							{
								circ._f2d48_ = false;
								if (_f2a21_.Checked)
								{ // 4mm
									if (GalriVia.SharedResources._f33fd_)
									{
										circ._f2d47_ = FTUnitLength.Unit_in;
										new_basic_length = 1.016;
									}
									else
									{
										circ._f2d47_ = FTUnitLength.Unit_mm;
									}
								}
								else if (_f2a23_.Checked)
								{ // 16/3mm
									if (GalriVia.SharedResources._f33fd_)
									{
										circ._f2d47_ = FTUnitLength.Unit_in;
										new_basic_length = 1.3546666666666667;
									}
									else
									{
										circ._f2d47_ = FTUnitLength.Unit_mm;
										new_basic_length = 1.3333333333333333;
									}
								}
								else if (_f2a24_.Checked)
								{ // 5mm
									if (GalriVia.SharedResources._f33fd_)
									{
										circ._f2d47_ = FTUnitLength.Unit_in;
										new_basic_length = 1.6933333333333331;
									}
									else
									{
										circ._f2d47_ = FTUnitLength.Unit_mm;
										new_basic_length = 1.6666666666666665;
									}
								}
								else if (_f2a22_.Checked)
								{ // custom
									try
									{
										if (_f2a1f_.SelectedIndex == 0)
											circ._f2d47_ = FTUnitLength.Unit_mm;
										else if (_f2a1f_.SelectedIndex == 1)
											circ._f2d47_ = FTUnitLength.Unit_cm;
										else if (_f2a1f_.SelectedIndex == 2)
											circ._f2d47_ = FTUnitLength.Unit_in;
										// Custom length: the typed value is converted with the
										// chosen unit and Unit_mm, then divided by 1.5. If the
										// conversion yields 6, the length is 4. A parse failure
										// keeps the current length.
										new_basic_length = FTConvert.Value2Value(double.Parse(_f2a20_.Text.Replace(",", "."), _f138_), circ._f2d47_, FTUnitLength.Unit_mm) / 1.5;
									}
									catch { new_basic_length = circ._fdee_; }
								}
							}
							// When checked, the new length goes through _f2d61_, which rescales the objects. Otherwise it is
							// only stored.
							if (_f2a25_.Checked)
							{
								circ._f2d61_(new_basic_length, true);
							}
							else
							{
								circ._fdee_ = new_basic_length;
							}
						}

						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DetailedDesignation))
						{
							// The designation formats and automatic-numbering switches are copied
							// from the designation control, which was checked at the top.
							circ._f2c31_.fluidic = DesignationFormatControl.GetFluidicFormat();
							circ._f2c31_.electric = DesignationFormatControl.GetElectricFormat();
							circ._f2c31_._f32f5_ = DesignationFormatControl.GetUserDefinedFormat();
							circ._f2c31_.inherit = _f2a26_.Checked;

							circ._f2c31_._f400_ = DesignationFormatControl.FluidicFrameDesignationAutomatic;
							circ._f2c31_._f401_ = DesignationFormatControl.ElectricFrameDesignationAutomatic;
							circ._f2c31_._f1a98_ = DesignationFormatControl.UserDefinedFrameDesignationAutomatic;
							circ._f2c31_._f1a99_ = DesignationFormatControl.FreeInputFrameDesignationAutomatic;
							circ._f2c31_._f24fb_ = DesignationFormatControl.NumberBeforeComponent;

							// Each ticked "inherit" box stores null instead of the text, so the
							// value is not set on this circuit itself.
							circ._f119a_ = _f2a29_.Checked ? null : _f9f3_.Text;
							circ._f119b_ = _f2a28_.Checked ? null : _f9f1_.Text;
							circ._f119c_ = _f2a27_.Checked ? null : _f9f2_.Text;
						}

						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.CrossReferences))
						{
							// Cross-reference settings come from the _f2a2f_ control and are
							// written only with the matching license feature.
							circ._f22b1_ = _f2a2f_._f8e6_();
							circ._f253a_ = _f2a2f_._f4923_();
							circ._f2d6c_ = _f2a2e_.Checked;
						}

						// Called after all circuit settings are written, matching the
						// _f2da2_(false) call at the start of this branch.
						circ._f2da4_();
					}
					else if (node != null)
					{
						// Node version of the designation settings, with the same null-for-inherit
						// rule for the three texts.
						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DetailedDesignation))
						{
							node._f2c31_.fluidic = DesignationFormatControl.GetFluidicFormat();
							node._f2c31_.electric = DesignationFormatControl.GetElectricFormat();
							node._f2c31_._f32f5_ = DesignationFormatControl.GetUserDefinedFormat();
							node._f2c31_.inherit = _f2a26_.Checked;

							node._f2c31_._f400_ = DesignationFormatControl.FluidicFrameDesignationAutomatic;
							node._f2c31_._f401_ = DesignationFormatControl.ElectricFrameDesignationAutomatic;
							node._f2c31_._f1a98_ = DesignationFormatControl.UserDefinedFrameDesignationAutomatic;
							node._f2c31_._f1a99_ = DesignationFormatControl.FreeInputFrameDesignationAutomatic;
							node._f2c31_._f24fb_ = DesignationFormatControl.NumberBeforeComponent;

							node._f119a_ = _f2a29_.Checked ? null : _f9f3_.Text;
							node._f119b_ = _f2a28_.Checked ? null : _f9f1_.Text;
							node._f119c_ = _f2a27_.Checked ? null : _f9f2_.Text;
						}

						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.BasicUnitLength))
						{
							var new_basic_length = 1.0;
							if (_f2a3d_.Checked)
							{
								node._f2d48_ = true;
								// With _f2a3d_ checked, the node's length comes from _f40f5_. The
								// presets and custom parsing match the circuit branch.
								new_basic_length = node._f40f5_();
							}
							else
							{
								node._f2d48_ = false;
								if (_f2a21_.Checked)
								{ // 4mm
									if (GalriVia.SharedResources._f33fd_)
									{
										node._f2d47_ = FTUnitLength.Unit_in;
										new_basic_length = 1.016;
									}
									else
									{
										node._f2d47_ = FTUnitLength.Unit_mm;
									}
								}
								else if (_f2a23_.Checked)
								{ // 16/3mm
									if (GalriVia.SharedResources._f33fd_)
									{
										node._f2d47_ = FTUnitLength.Unit_in;
										new_basic_length = 1.3546666666666667;
									}
									else
									{
										node._f2d47_ = FTUnitLength.Unit_mm;
										new_basic_length = 1.3333333333333333;
									}
								}
								else if (_f2a24_.Checked)
								{ // 5mm
									if (GalriVia.SharedResources._f33fd_)
									{
										node._f2d47_ = FTUnitLength.Unit_in;
										new_basic_length = 1.6933333333333331;
									}
									else
									{
										node._f2d47_ = FTUnitLength.Unit_mm;
										new_basic_length = 1.6666666666666665;
									}
								}
								else if (_f2a22_.Checked)
								{ // custom
									try
									{
										if (_f2a1f_.SelectedIndex == 0)
											node._f2d47_ = FTUnitLength.Unit_mm;
										else if (_f2a1f_.SelectedIndex == 1)
											node._f2d47_ = FTUnitLength.Unit_cm;
										else if (_f2a1f_.SelectedIndex == 2)
											node._f2d47_ = FTUnitLength.Unit_in;
										new_basic_length = FTConvert.Value2Value(double.Parse(_f2a20_.Text.Replace(",", "."), _f138_), node._f2d47_, FTUnitLength.Unit_mm) / 1.5;
									}
									catch { new_basic_length = node._fdee_; }
								}
							}
							// Nodes have no rescale option: the length is stored, then _f40f6_ is
							// called.
							node._fdee_ = new_basic_length;
							node._f40f6_();
						}

						if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.CrossReferences))
						{
							// Cross-reference settings for the node, from the same control as for
							// the circuit.
							node._f22b1_ = _f2a2f_._f8e6_();
							node._f253a_ = _f2a2f_._f4923_();
							node._f2d6c_ = _f2a2e_.Checked;
						}
					}
				}
				catch { }
			}
			catch { }
		}
	}
}
