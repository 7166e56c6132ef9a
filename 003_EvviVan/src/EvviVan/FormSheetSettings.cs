/*
 * Loads the settings of one circuit page (circ) or one project tree node (node) into this dialog's
 * controls, and writes the layer settings back into a DrawingLayers object. SetupDialog does the
 * work in a fixed order: it passes unlicensed and unused tabs to _f298e_, decides whether the item
 * counts as a sub sheet, fills the controls from either circ or node, then handles the
 * drawing-frame controls shared by both, fills the attribute grid through _f124c_, places controls
 * and selects the tab requested in tab. The helper methods each fill one group of controls and are
 * called from inside those branches. _f24a7_ and _f24a6_ are a matched pair that read and write
 * the same layer fields, with the default-layer index shifted by one in each direction. The fields
 * circ, node and prj are shared by all methods, and node must be set whenever circ is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
	public partial class CircuitPropertiesDialog : Form
	{
		/// <summary>
		/// Fills every control from circ when it is set, otherwise from node; the two branches set
		/// largely the same controls from the matching members. The whole body sits in one try with
		/// an empty catch, so an exception at any step ends setup silently and the dialog keeps
		/// whatever was filled in before that step.
		/// </summary>
		public void SetupDialog()
		{
			try
			{
				// Layout is suspended while many controls change and is resumed once near the end,
				// followed by PerformLayout, so the form is laid out once rather than after each
				// change.
				this.SuspendLayout();

				// The grid is emptied first, so calling setup a second time does not keep rows
				// from the first call.
				_f2a0e_.Rows.Clear();

				// Filled by the branch that runs. It stays null for a page with no node and for a
				// node without a parent, and it is passed to _f124c_ as it is.
				ArrayList _arr_user_attr = null;
				// Set in both branches and read after them without a null check, so circ._f2d37_
				// or node._f2d37_ must exist.
				_c196_ _user_unit = null;

				// Each feature test hands the tab for a feature that is not licensed to _f298e_.
				if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
				{
					this._f298e_(_f24ce_);
				}

				if (!SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation))
				{
					this._f298e_(_f24e6_);
				}

				if (!SharedResources.HasFeature(SharedResources.LicenseFeature.CrossReferences))
				{
					this._f298e_(_f24f4_);
				}

				if (!SharedResources.HasFeature(SharedResources.LicenseFeature.AdvancedPhysicalProperties))
				{
					this._f298e_(_f2a36_);
					this._f298e_(_f251d_);
				}

				// These tabs are removed regardless of features. _f2a36_ and
				// _f251d_ are passed to _f298e_ a second time when
				// AdvancedPhysicalProperties is not editable.
				this._f298e_(_f250e_);
				this._f298e_(_f2518_);
				this._f298e_(_f49e_);
				this._f298e_(_f2a36_);
				this._f298e_(_f251d_);
				this._f298e_(_f2a69_);

				this.TitleLabel.Text = SharedResources.TransProg("~MenuItemProject / ~MenuItemCircuitPage / ~TitleReport", true);

				// A page counts as a sub sheet (it can inherit) only when it is a page of the
				// project's tree. A node counts as one only when it has a parent.
				// Either circ or node must be set, because node is dereferenced when circ is null.
				bool bIsSubSheet = true;
				// Worked case: a root node (circ null, Parent null) gives false, while a child
				// node keeps true, because the tree test below runs only for a page.
				if (this.circ == null && this.node.Parent == null)
				{
					bIsSubSheet = false;
				}

				if (this.circ != null)
				{
					if (this.prj == null || this.prj._f411e_ == null || !this.prj._f411e_._f2cd1_(this.circ))
					{
						bIsSubSheet = false;
					}
				}

				// The cross-reference control is filled from the page when there is one, otherwise
				// from the node, using the same two members in both cases.
				if (SharedResources.HasFeature(SharedResources.LicenseFeature.CrossReferences))
				{
					if (this.circ != null)
					{
						this._f2a2f_._f8db_(this.circ._f22b1_, this.circ._f253a_);
					}
					else
					{
						this._f2a2f_._f8db_(this.node._f22b1_, this.node._f253a_);
					}
				}


				if (SharedResources.HasFeature(SharedResources.LicenseFeature.CustomLanguages))
				{
					this.ChecklogicalLanguages();
				}

				// Page branch. The node branch further down is used only when circ is null.
				if (this.circ != null)
				{
					// _f2a68_ is hidden only for pages; the node branch leaves its visibility
					// alone.
					this._f2a68_.Visible = false;
					this._f299f_();

					// The name is locked only for a page of a project saved as a single file.
					// In that case _f2732_.Text is not filled below either.
					if (this.prj != null && this.prj._f411e_ != null && this.prj._f1d0e_
						&& this.prj._f411e_._f2cd1_(this.circ))
					{
						this._f2732_.ReadOnly = true;
						this._f323_.Enabled = false;
					}

					// For a page, the archive tab (the one TabArchive selects) is always passed to
					// _f298e_.
					this._f298e_(_f2a1a_);

					this.SetupDesignationHierarchy(this.circ._f119a_, this.circ._f119c_, this.circ._f119b_);

					// The same flag goes both to _f19_ and to the _f2a59_ checkbox.
					this._f19_(this.circ._f2c3d_);
					this._f2a59_.Checked = this.circ._f2c3d_;
					this._f2a57_.Checked = this.circ._f2e84_;

					// The auto-number flag is read with the project, and the box is locked while
					// _f2e84_ is set.
					this._f2a54_.Checked = this.circ.GetCircuitAutoNumberFlag(this.prj, false);
					this._f2a54_.Enabled = !this.circ._f2e84_;

					this._f413_.Text = this.circ.description;
					this._f29f3_();

					this._f2a30_.Text = this.circ._f2c91_;

					if (this.prj == null || this.prj._f411e_ == null || !prj._f1d0e_
						|| !this.prj._f411e_._f2cd1_(this.circ))
					{
						this._f2732_.Text = this.circ.file_name;
					}

					if (this.node != null)
					{
						// User attributes come from the page's node when one is given.
						_arr_user_attr = this._f2997_(this.node);
					}

					_user_unit = this.circ._f2d37_;

					if (this._f11d4_ != null)
					{
						// The page's shared-setting ident, compared below with each entry in
						// _f11d4_ to choose the selected entry.
						string _sCircIdent = this.circ._f2e99_(this.prj);
						foreach (AdoDb._s13_ _it in this._f11d4_)
						{
							// AdoDb._s13_ is a value type, so SelectedItem finds the boxed copy
							// by field equality. If several settings share the ident, the last one
							// stays selected.
							AdoDb._s13_ _s = default(AdoDb._s13_);
							_s.ident = _it.ident;
							_s._f2bca_ = _it._f2bca_;

							// Display text for an entry. If the translated and the default name
							// are equal, one name is shown. If the translation is "A" and the
							// default is "B", the entry reads "A - B".
							string _sCheckShareSettingNameTrans = SharedResources.TransProg(_it._f2bca_);
							string _sCheckShareSettingNameDefault = SharedResources._f33ce_(_it._f2bca_, _it.ident, false);
							if (_sCheckShareSettingNameTrans == _sCheckShareSettingNameDefault)
							{
								_s._f2bcb_ = _sCheckShareSettingNameTrans;
							}
							else
							{
								_s._f2bcb_ = _sCheckShareSettingNameTrans + " - " + _sCheckShareSettingNameDefault;
							}

							this._f2628_.Items.Add(_s);

							if (_sCircIdent == _s.ident)
								this._f2628_.SelectedItem = _s;
						}
					}

					// A non-null _f22b3_ leaves the inherit box as the designer set it.
					if (this.circ._f22b3_ == null)
					{
						this._f16b8_.Checked = true;
						this._f2628_.Enabled = false;
					}

					// Offsets are rounded to two decimals before general formatting, so 12.3456 is
					// shown as "12.35".
					this._f186f_.Text = string.Format("{0:G}", Math.Round(this.circ._f2666_.X, 2));
					this._f186e_.Text = string.Format("{0:G}", Math.Round(this.circ._f2666_.Y, 2));
					// Unit to index: mm is 0, cm is 1 and in is 2. Any other unit leaves the
					// combo's index unchanged. The same mapping is used for _f2a1f_ further down.
					if (this.circ._f2666_.unit == FTUnitLength.Unit_mm)
						this._f3a1_.SelectedIndex = 0;
					else if (this.circ._f2666_.unit == FTUnitLength.Unit_cm)
						this._f3a1_.SelectedIndex = 1;
					else if (this.circ._f2666_.unit == FTUnitLength.Unit_in)
						this._f3a1_.SelectedIndex = 2;

					// The first match wins. Indices 0 to 5 are matched on millimetre sizes and 6
					// to 11 on inch sizes, and they must follow the item order of _f1871_.
					// Only X smaller than Y is tested, because rotation is held separately in
					// _f3442_.
					if (FTCompare.Eq(this.circ._f2666_.mmPaperSizeX, 148f) && FTCompare.Eq(this.circ._f2666_.mmPaperSizeY, 210f))
						this._f1871_.SelectedIndex = 0;
					else if (FTCompare.Eq(this.circ._f2666_.mmPaperSizeX, 210f) && FTCompare.Eq(this.circ._f2666_.mmPaperSizeY, 297f))
						this._f1871_.SelectedIndex = 1;
					else if (FTCompare.Eq(this.circ._f2666_.mmPaperSizeX, 297f) && FTCompare.Eq(this.circ._f2666_.mmPaperSizeY, 420f))
						this._f1871_.SelectedIndex = 2;
					else if (FTCompare.Eq(this.circ._f2666_.mmPaperSizeX, 420f) && FTCompare.Eq(this.circ._f2666_.mmPaperSizeY, 594f))
						this._f1871_.SelectedIndex = 3;
					else if (FTCompare.Eq(this.circ._f2666_.mmPaperSizeX, 594f) && FTCompare.Eq(this.circ._f2666_.mmPaperSizeY, 841f))
						this._f1871_.SelectedIndex = 4;
					else if (FTCompare.Eq(this.circ._f2666_.mmPaperSizeX, 841f) && FTCompare.Eq(this.circ._f2666_.mmPaperSizeY, 1189f))
						this._f1871_.SelectedIndex = 5;
					else if (FTCompare.Eq(this.circ._f2666_.inchPaperSizeX, 8.5) && FTCompare.Eq(this.circ._f2666_.inchPaperSizeY, 11f))
						this._f1871_.SelectedIndex = 6;
					else if (FTCompare.Eq(this.circ._f2666_.inchPaperSizeX, 8.5) && FTCompare.Eq(this.circ._f2666_.inchPaperSizeY, 14f))
						this._f1871_.SelectedIndex = 7;
					else if (FTCompare.Eq(this.circ._f2666_.inchPaperSizeX, 11f) && FTCompare.Eq(this.circ._f2666_.inchPaperSizeY, 17f))
						this._f1871_.SelectedIndex = 8;
					else if (FTCompare.Eq(this.circ._f2666_.inchPaperSizeX, 17f) && FTCompare.Eq(this.circ._f2666_.inchPaperSizeY, 22f))
						this._f1871_.SelectedIndex = 9;
					else if (FTCompare.Eq(this.circ._f2666_.inchPaperSizeX, 22f) && FTCompare.Eq(this.circ._f2666_.inchPaperSizeY, 34f))
						this._f1871_.SelectedIndex = 10;
					else if (FTCompare.Eq(this.circ._f2666_.inchPaperSizeX, 34f) && FTCompare.Eq(this.circ._f2666_.inchPaperSizeY, 44f))
						this._f1871_.SelectedIndex = 11;

					// A standard frame is taken to be matched when an index was set above. This
					// assumes _f1871_ starts with no selection; a leftover index would be counted
					// as a match.
					if (this._f1871_.SelectedIndex >= 0)
					{
						this._f2a18_.Checked = true;
						this._f2a17_.Checked = false;

						// Inch-based frames override the unit taken from _f2666_.unit above.
						if (this._f1871_.SelectedIndex >= 6)
						{
							this._f3a1_.SelectedIndex = 2;	// force inch
						}
					}
					else
					{
						this._f2a18_.Checked = false;
						this._f2a17_.Checked = true;
					}

					// Only true is written, so a page without rotation leaves the box as the
					// designer set it.
					if (this.circ._f2666_._f3442_)
						this._f1874_.Checked = true;

					// The two options are always set to opposite values.
					this.TextRotateAlways.Checked = this.circ._f2666_.bRotateTextAlways;
					this.RotateOpposite.Checked = !this.circ._f2666_.bRotateTextAlways;

					this._f299a_();

					if (this.circ._f2d47_ == FTUnitLength.Unit_mm)
						this._f2a1f_.SelectedIndex = 0;
					else if (this.circ._f2d47_ == FTUnitLength.Unit_cm)
						this._f2a1f_.SelectedIndex = 1;
					else if (this.circ._f2d47_ == FTUnitLength.Unit_in)
						this._f2a1f_.SelectedIndex = 2;

					// The correction factor applies when SharedResources._f33fd_ is set, which
					// also switches the preset labels to inch values.
					double nInchCorrect = 1.0;
					if (SharedResources._f33fd_)
					{
						nInchCorrect = 1.016;
						this._f2a21_.Text = string.Format("M = {0} in", 0.06);
						this._f2a23_.Text = string.Format("M = {0} in", 0.08);
						this._f2a24_.Text = string.Format("M = {0} in", 0.1);
					}
					else
					{
						this._f2a21_.Text = string.Format("M = {0} mm", 1.5);
						this._f2a23_.Text = string.Format("M = {0} mm", 2.0);
						this._f2a24_.Text = string.Format("M = {0} mm", 2.5);
					}

					// _fdee_ times 1.5 matches the preset labels in millimetres: 1.0 gives
					// 1.5 mm, 4/3 gives 2.0 mm and 5/3 gives 2.5 mm. In inch mode the factor 1.016
					// makes 1.0 × 1.016 × 1.5 = 1.524 mm, which is 0.06 in; 4/3 and 5/3 give 0.08
					// in and 0.1 in the same way. Any other value selects the own margin.
					if (FTCompare.Eq(this.circ._fdee_, 1.0 * nInchCorrect))
					{
						this._f2a21_.Checked = true;
					}
					else if (FTCompare.Eq(this.circ._fdee_, 1.3333333333333333 * nInchCorrect))
					{
						this._f2a23_.Checked = true;
					}
					else if (FTCompare.Eq(this.circ._fdee_, 1.6666666666666665 * nInchCorrect))
					{
						this._f2a24_.Checked = true;
					}
					else
					{
						this._f2a22_.Checked = true;
					}

					// Unless the own-margin option is chosen, the margin value box and its unit
					// combo are both disabled by the chained assignment.
					if ((!this._f2a22_.Checked))
					{
						this._f2a20_.Enabled = this._f2a1f_.Enabled = false;
					}

					// The box shows _fdee_ × 1.5 in millimetres, converted to the page unit and
					// rounded to four places. With _fdee_ = 1.2 and unit mm it shows 1.8.
					this._f2a20_.Text = string.Format("{0}", Math.Round(FTConvert.Value2Value(this.circ._fdee_ * 1.5, FTUnitLength.Unit_mm, this.circ._f2d47_), 4));

					// Three cases: flag unset on a page that is not a sub sheet disables the box;
					// flag set checks it; flag unset on a sub sheet leaves the designer state.
					if ((!this.circ._f2d48_) && !bIsSubSheet)
						this._f2a3d_.Enabled = false;
					else if (this.circ._f2d48_)
						this._f2a3d_.Checked = true;

					// The second argument is false only when Shift alone is held while setup runs;
					// Shift together with another modifier counts as not held.
					this.DesignationFormatControl.SetDesignationFormat(this.circ._f2d56_(this.prj), (ModifierKeys != Keys.Shift));
					this._f2a26_.Checked = this.circ._f2c31_.inherit;
					// The format control can be edited only when the format is not inherited.
					this.DesignationFormatControl.Enabled = !this.circ._f2c31_.inherit;

					// Each of the three reference paths follows one rule: a stored path, even an
					// empty one, goes into its edit box; a null path on a sub sheet checks the
					// matching radio; the radio is enabled only for sub sheets.
					if (this.circ.ref_prj_loc != null)
					{
						this.EditProjectWindows.Text = this.circ.ref_prj_loc;
					}
					else if (bIsSubSheet)
					{
						this.RadioProjectWindows.Checked = true;
					}
					this.RadioProjectWindows.Enabled = bIsSubSheet;

					if (this.circ.ref_prj_unix != null)
					{
						this.EditProjectUnix.Text = this.circ.ref_prj_unix;
					}
					else if (bIsSubSheet)
					{
						this.RadioProjectUnix.Checked = true;
					}
					this.RadioProjectUnix.Enabled = bIsSubSheet;

					if (this.circ.ref_prj_other != null)
					{
						this.EditProjectOther.Text = this.circ.ref_prj_other;
					}
					else if (bIsSubSheet)
					{
						this.RadioProjectOther.Checked = true;
					}
					this.RadioProjectOther.Enabled = bIsSubSheet;

					// _f2a2f_, which received the cross-reference data above, is locked while
					// _f2d6c_ is set.
					this._f2a2e_.Checked = this.circ._f2d6c_;
					this._f2a2f_.Enabled = !this.circ._f2d6c_;

					if (SharedResources.HasFeature(SharedResources.LicenseFeature.Encryption))
					{
						// On a page kept in a single-file project, the stored password is never
						// loaded. Instead the note is shown and the password controls are
						// disabled.
						if (this.prj == null || this.prj._f411e_ == null || !this.prj._f1d0e_
							|| !this.prj._f411e_._f2cd1_(this.circ))
						{
							this._f2a2d_.Visible = false;
							// The password box is enabled and filled only for a non-empty stored
							// password. Null and "" are treated the same.
							if (this.circ.password != null && this.circ.password.Length > 0)
							{
								this._f422_.Text = this.circ.password;
								this._f2a2c_.Checked = true;
								this._f422_.Enabled = true;
							}
							else
							{
								this._f2a2c_.Checked = false;
								this._f422_.Enabled = false;
							}
						}
						else
						{
							this._f27b4_.Text = SharedResources.TransProg("~NoteEncryptCircuit");
							this._f2a2c_.Checked = false;
							this._f2a2c_.Enabled = false;
							this._f422_.Enabled = false;
						}
					}

					// Page Divider:

					if (SharedResources.HasFeature(SharedResources.LicenseFeature.PageDivider))
					{
						// Each flag is true only for its own enum value, so any other value of
						// _f3409_ leaves both false.
						this._f29d1_ = this.circ._f2e78_._f3409_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f3408_._ecf_;
						this._f29d2_ = this.circ._f2e78_._f3409_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f3408_._ed0_;

						// _f3405_ and _f3407_ must not be null. With labels
						// {"1","2","3","4"}, ascending picks "4" and descending picks "1". An
						// empty array gives "".
						this._f25b4_ = this.circ._f2e78_._f3405_.Length;
						this._f25b5_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f25bb_(this.circ._f2e78_._f3405_);
						// _f340f_ decides which end of the label array is shown; the same pattern
						// follows for the second axis with _f340e_.
						this._f119d_ = this.circ._f2e78_._f340f_;
						if (this._f25b4_ > 0)
						{
							if (this._f119d_)
								this._f25b6_ = this.circ._f2e78_._f3405_[this._f25b4_ - 1];
							else
								this._f25b6_ = this.circ._f2e78_._f3405_[0];
						}
						else
						{
							this._f25b6_ = "";
						}

						this._f25b7_ = this.circ._f2e78_._f3407_.Length;
						this._f25b8_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f25bb_(this.circ._f2e78_._f3407_);
						this._f119a_ = this.circ._f2e78_._f340e_;
						if (this._f25b7_ > 0)
						{
							if (this._f119a_)
								this._f25b9_ = this.circ._f2e78_._f3407_[this._f25b7_ - 1];
							else
								this._f25b9_ = this.circ._f2e78_._f3407_[0];
						}
						else
						{
							this._f25b9_ = "";
						}

						// _f29d4_ is called after all page-divider fields above have been stored.
						this._f29d3_ = this.circ._f2e78_._f29d3_;

						this._f29d4_();
					}
					else
					{
						// Without the PageDivider feature, the page-divider tab (the one
						// TabPageDivider selects) goes to _f298e_. For nodes it always does.
						this._f298e_(_f2a32_);
					}

					this._f24a7_(circ.DrawingLayers);

					this.checkBoxCircuitIsTemplate.Checked = this.circ.m_bCircuitIsTemplate;
					// The box is checked for every transfer state other than eNontTransfered.
					this.checkBoxDontTransferIntoStructure.Checked = (this.circ.DontTransferIntoStructure(this.prj) != TransferToStructure.eNontTransfered);
					// Only when there is no project: with ShowUncommonFields every option is
					// shown, otherwise each option stays visible only while it is checked, so
					// unset options disappear.
					if (this.prj == null)
					{
						if (this._f23f_._f1a7c_.ShowUncommonFields)
						{
							this._f2a26_.Visible = true;
							this._f2a2e_.Visible = true;
							this._f16b8_.Visible = true;
							this.ShowDescription.Visible = true;
							this.ShowDesignation.Visible = true;
							this.ShowPageFormat.Visible = true;
							this.ShowArchive.Visible = true;
							this._f2a50_.Visible = true;
							this.checkBoxCircuitIsTemplate.Visible = true;
							this._f2a59_.Visible = true;
							this._f2a57_.Visible = true;
						}
						else
						{
							this._f2a26_.Visible = this._f2a26_.Checked;
							this._f2a2e_.Visible = this._f2a2e_.Checked;
							this._f16b8_.Visible = this._f16b8_.Checked;
							this.ShowDescription.Visible = this.ShowDescription.Checked;
							this.ShowDesignation.Visible = this.ShowDesignation.Checked;
							this.ShowPageFormat.Visible = this.ShowPageFormat.Checked;
							this.ShowArchive.Visible = this.ShowArchive.Checked;
							this._f2a50_.Visible = this._f2a50_.Checked;
							this.checkBoxCircuitIsTemplate.Visible = this.checkBoxCircuitIsTemplate.Checked;
							this._f2a59_.Visible = this._f2a59_.Checked;
							this._f2a57_.Visible = this._f2a57_.Checked;
						}
					}
				}
				else if (this.node != null)
				{
					// Node branch. prj is used here without a null check, so a node always needs a
					// project.
					if (this.prj._f1d0e_)
					{
						this._f298e_(_f2a1a_);
					}
					this._f298e_(_f2a32_);

					this.SetupDesignationHierarchy(this.node._f119a_, this.node._f119c_, this.node._f119b_);
					this._f19_(node._f2c3d_);
					this._f2a59_.Checked = node._f2c3d_;
					this._f2a57_.Checked = node._f2e84_;
					this._f2a54_.Checked = this.node.GetCircuitAutoNumberFlag(false);
					this._f2a54_.Enabled = !this.node._f2e84_;
					// Only a node with a parent counts as a sub sheet, so only such a node can
					// change _f2a57_.
					this._f2a57_.Enabled = bIsSubSheet;

					if (this.node.Parent == null)
						this._f2a59_.Visible = false;

					this._f2732_.ReadOnly = true;
					this._f323_.Enabled = false;
					// An empty name is replaced in the node itself, not only in the dialog:
					// project file "Main.abc" gives the node text "Main".
					if (this.node.text == null || this.node.text.Length < 1)
						this.node.text = System.IO.Path.GetFileNameWithoutExtension(this.prj.file_name);
					this._f413_.Text = this.node.text;
					this._f29f3_();
					// With _f2a30_ and _f2a31_ hidden, the description box is widened to end where
					// _f2a30_ ends.
					this._f2a30_.Visible = this._f2a31_.Visible = false;
					this._f413_.Width = this._f2a30_.Right - this._f413_.Left;

					this._f2732_.Text = this.prj.file_name;

					if (this.node.Parent != null)
					{
						_arr_user_attr = this._f2997_(this.node.Parent);
					}

					_user_unit = this.node._f2d37_;
					// Child nodes pass the tab that TabEncryption selects to _f298e_; every node
					// passes the paper-size tab, which TabPaperSize selects.
					if (this.node.Parent != null)
					{
						this._f298e_(_f2a15_);
					}
					this._f298e_(_f2a16_);
					this._f299f_();

					if (this._f11d4_ != null)
					{
						string _sNodeIdent = this.node._f40f3_();
						foreach (AdoDb._s13_ _it in this._f11d4_)
						{
							AdoDb._s13_ _s = default(AdoDb._s13_);
							_s.ident = _it.ident;
							_s._f2bca_ = _it._f2bca_;
							// Unlike the page branch, a node entry shows only the default name,
							// without the translated one.
							_s._f2bcb_ = SharedResources._f33ce_(_it._f2bca_, _it.ident, false);

							this._f2628_.Items.Add(_s);

							if (_sNodeIdent == _s.ident)
								this._f2628_.SelectedItem = _s;
						}
					}

					if (this.node._f218d_ == null)
					{
						this._f16b8_.Checked = true;
						this._f2628_.Enabled = false;
					}

					// The inherit box is hidden for a root node that has _f218d_ set, unless
					// uncommon fields are shown.
					if (!this._f23f_._f1a7c_.ShowUncommonFields && this.node._f218d_ != null && this.node.Parent == null)
						this._f16b8_.Visible = false;

					// The archive tab is kept only for the project root.
					if (this.prj != null && this.node == this.prj._f411e_)
					{
						// The _f2629_ control is usable only while the single-file box mirrors a
						// project saved as one file.
						this._f24d4_.Checked = this.prj._f1d0e_;
						this._f2629_.Enabled = this._f24d4_.Checked;
					}
					else
					{
						this._f298e_(_f2a1a_);
					}

					// For nodes the margin and unit controls are filled only with the
					// BasicUnitLength feature; the page branch fills them in every case.
					if (SharedResources.HasFeature(SharedResources.LicenseFeature.BasicUnitLength))
					{
						if (this.node._f2d47_ == FTUnitLength.Unit_mm)
							this._f2a1f_.SelectedIndex = 0;
						else if (this.node._f2d47_ == FTUnitLength.Unit_cm)
							this._f2a1f_.SelectedIndex = 1;
						else if (this.node._f2d47_ == FTUnitLength.Unit_in)
							this._f2a1f_.SelectedIndex = 2;

						double nInchCorrect = 1.0;
						if (SharedResources._f33fd_)
						{
							this._f2a21_.Text = string.Format("M = {0} in", 0.06);
							this._f2a23_.Text = string.Format("M = {0} in", 0.08);
							this._f2a24_.Text = string.Format("M = {0} in", 0.1);
							nInchCorrect = 1.016;
						}
						else
						{
							this._f2a21_.Text = string.Format("M = {0} mm", 1.5);
							this._f2a23_.Text = string.Format("M = {0} mm", 2.0);
							this._f2a24_.Text = string.Format("M = {0} mm", 2.5);
						}

						// Same preset scale as on the sheet branch: _fdee_ × 1.5 (× 1.016 in
						// inch mode) must match the label values.
						if (FTCompare.Eq(this.node._fdee_, 1.0 * nInchCorrect))
						{
							this._f2a21_.Checked = true;
						}
						else if (FTCompare.Eq(this.node._fdee_, 1.3333333333333333 * nInchCorrect))
						{
							this._f2a23_.Checked = true;
						}
						else if (FTCompare.Eq(this.node._fdee_, 1.6666666666666665 * nInchCorrect))
						{
							this._f2a24_.Checked = true;
						}
						else
						{
							this._f2a22_.Checked = true;
						}

						if ((!this._f2a22_.Checked))
						{
							this._f2a20_.Enabled = this._f2a1f_.Enabled = false;
						}

						this._f2a20_.Text = string.Format("{0}", Math.Round(FTConvert.Value2Value(this.node._fdee_ * 1.5, FTUnitLength.Unit_mm, this.node._f2d47_), 4));

						// _f274_ is hidden only in this node branch.
						this._f274_.Visible = false;
						if ((!this.node._f2d48_) && this.node.Parent == null)
							this._f2a3d_.Enabled = false;
						else if (this.node._f2d48_)
							this._f2a3d_.Checked = true;
					}
					{
						// The format shown comes from the node _f2991_ returns, or from this node
						// when it returns null, while the inherit flag below is always this node's
						// own.
						FTTreeNode _node_auto = this._f2991_(this.node);
						if (_node_auto == null)
						{
							_node_auto = this.node;
						}
						this.DesignationFormatControl.SetDesignationFormat(_node_auto._f2c31_, (ModifierKeys != Keys.Shift));

						// At the root, a non-inherited format hides the inherit box unless
						// uncommon fields are shown.
						if (!this._f23f_._f1a7c_.ShowUncommonFields && !this.node._f2c31_.inherit && this.node.Parent == null)
							this._f2a26_.Visible = false;
						this._f2a26_.Checked = this.node._f2c31_.inherit;
						this.DesignationFormatControl.Enabled = !this.node._f2c31_.inherit;

						if (this.node.ref_prj_loc != null)
						{
							this.EditProjectWindows.Text = this.node.ref_prj_loc;
						}
						else if (bIsSubSheet)
						{
							this.RadioProjectWindows.Checked = true;
						}
						this.RadioProjectWindows.Enabled = bIsSubSheet;

						if (this.node.ref_prj_unix != null)
						{
							this.EditProjectUnix.Text = this.node.ref_prj_unix;
						}
						else if (bIsSubSheet)
						{
							this.RadioProjectUnix.Checked = true;
						}
						this.RadioProjectUnix.Enabled = bIsSubSheet;

						if (this.node.ref_prj_other != null)
						{
							this.EditProjectOther.Text = this.node.ref_prj_other;
						}
						else if (bIsSubSheet)
						{
							this.RadioProjectOther.Checked = true;
						}
						this.RadioProjectOther.Enabled = bIsSubSheet;

						if (!this._f23f_._f1a7c_.ShowUncommonFields && !this.node._f2d6c_ && this.node.Parent == null)
							this._f2a2e_.Visible = false;
						this._f2a2e_.Checked = this.node._f2d6c_;
						this._f2a2f_.Enabled = !this.node._f2d6c_;

						if (SharedResources.HasFeature(SharedResources.LicenseFeature.Encryption))
						{
							// For nodes the stored password is always loaded, with no single-file
							// check as the page branch has.
							this._f27b4_.Text = SharedResources.TransProg("~NoteEncryptProject");
							if (this.node.password != null && this.node.password.Length > 0)
							{
								this._f422_.Text = this.node.password;
								this._f2a2c_.Checked = true;
								this._f422_.Enabled = true;
							}
							else
							{
								this._f2a2c_.Checked = false;
								this._f422_.Enabled = false;
							}
						}

						this._f24a7_(this.node.DrawingLayers);
						// At the root, the _f2a50_ option is hidden when its layer flag is off,
						// unless uncommon fields are shown.
						if (!this._f23f_._f1a7c_.ShowUncommonFields && (!this.node.DrawingLayers._f2cad_) && this.node.Parent == null)
							this._f2a50_.Visible = false;

						this.checkBoxCircuitIsTemplate.Checked = this.node.m_bCircuitIsTemplate;
						this.checkBoxDontTransferIntoStructure.Checked = (this.node.DontTransferIntoStructure() != TransferToStructure.eNontTransfered);
						if (!this._f23f_._f1a7c_.ShowUncommonFields && (!this.node.m_bCircuitIsTemplate) && this.node.Parent == null)
							this.checkBoxCircuitIsTemplate.Visible = false;
					}
				}

				// This writes false into the drawing-frame data (circ._f2d37_ or node._f2d37_) itself, so
				// _user_unit must be non-null here.
				if (!bIsSubSheet)
				{
					// The chained assignment clears both the checkbox and _f32b9_ on the shared
					// frame object, so for a page that is not a sub sheet the stored flag itself
					// is changed.
					_user_unit._f32b9_ = this._f2a11_.Checked = false;
					this._f2a11_.Enabled = false;
					this._f2a11_.Visible = this._f2a11_.Enabled;
				}

				// & evaluates both operands. After the block above, a page that is not a sub sheet
				// always has _f32b9_ false and goes to the else branch.
				if (_user_unit._f32b9_ & bIsSubSheet)
				{
					this._f2a11_.Checked = true;
				}
				else
				{
					if (!bIsSubSheet)
					{
						this._f2a11_.Enabled = false;
					}
					// The preview is refreshed only when no drawing-frame file name is stored.
					if (_user_unit.file_name != null && _user_unit.file_name.Length > 0)
					{
						this._f27d9_.Text = _user_unit.file_name;
					}
					else
					{
						this.UpdatePreview();
					}
				}

				try
				{
					// Only the part before the first '|' is tested as a path: "a|b" checks "a",
					// and an empty box checks "", which does not exist. Any exception, for example
					// from a null _f2d37_, disables the button.
					this._f27e0_.Enabled = (!this._f2a11_.Checked) && (System.IO.File.Exists(this._f27d9_.Text.Split('|')[0]) || (this.circ != null && this.circ._f2d37_._f3418_ != null));
				}
				catch
				{
					this._f27e0_.Enabled = false;
				}
				try
				{
					// Unlike _f27e0_, this button depends only on the file existing, whatever the
					// state of _f2a11_.
					this._f2a3e_.Enabled = System.IO.File.Exists(this._f27d9_.Text.Split('|')[0]);
				}
				catch
				{
					this._f2a3e_.Enabled = false;
				}

				{
					// The dictionary starts empty, is passed to _f124c_, and is not read again in
					// this method.
					Dictionary<string, bool> _list_NewWiresNotSharedFieldNames = new Dictionary<string, bool>();
					this._f124c_(this.circ, this.node, _arr_user_attr, _list_NewWiresNotSharedFieldNames);

					int OrigY = this.Height;
					int DiffY = OrigY - this.ButtonOK.Location.Y;
					this.ButtonOK.Location = new Point(this.ButtonOK.Location.X, this.Height - DiffY);
					this.ButtonCancel.Location = new Point(this.ButtonCancel.Location.X, this.Height - DiffY);

					// Grid height is the tab height minus the toolbar and margins. With a tab of
					// 400, toolbar 25, grid margins of 3 and toolbar margin 0, the result is 400 −
					// 3 − 25 − 0 − 3 = 369.
					this._f2a0e_.Height = this._f2a14_.Height - this._f2a0e_.Margin.Bottom - this.toolStrip1.Height - this.toolStrip1.Margin.Bottom - this._f2a0e_.Margin.Bottom;

					// Both buttons are pinned to the bottom of the _f2a14_ tab.
					this._f252b_.Top = this._f2a14_.Height - this._f252b_.Height - this._f252b_.Margin.Bottom;
					this._f252a_.Top = this._f2a14_.Height - this._f252a_.Height - this._f252b_.Margin.Bottom;
					// The buttons are placed first, because the checkbox and _f1996_
					// positions are derived from their Top values.
					this._f1994_.Top = this._f252b_.Top - this._f1994_.Height - this._f1994_.Margin.Bottom - this._f252b_.Margin.Top;
					this._f1996_.Height = this._f252a_.Top - this._f1996_.Top - this._f1996_.Margin.Bottom - this._f252a_.Margin.Top;

					// Set only once every control has been filled, just before layout resumes.
					this._f2989_ = true;
					this.ResumeLayout(false);
					// Tab removals are all done by this point, so a requested tab may no longer be
					// in _f2a13_. Any exception here is ignored so that the layout still
					// completes.
					try
					{
						// Each requested tab maps to one tab page. TabReferences and
						// TabCrossReferences both open _f24f4_, and any other value keeps the
						// current tab.
						if (this.tab == SelectOptimalTab.TabPaperSize)
						{
							this._f2a13_.SelectedTab = this._f2a16_;
						}
						else if (this.tab == SelectOptimalTab.TabLanguage)
						{
							this._f2a13_.SelectedTab = this._f24ce_;
						}
						else if (this.tab == SelectOptimalTab.TabDesignationFormat)
						{
							this._f2a13_.SelectedTab = this._f24e6_;
						}
						else if (this.tab == SelectOptimalTab.TabPageDivider)
						{
							this._f2a13_.SelectedTab = this._f2a32_;
						}
						else if (this.tab == SelectOptimalTab.TabAttributes)
						{
							this._f2a13_.SelectedTab = this._f2a14_;
						}
						else if (this.tab == SelectOptimalTab.TabArchive)
						{
							this._f2a13_.SelectedTab = this._f2a1a_;
						}
						else if (this.tab == SelectOptimalTab.TabBasicUnitLength)
						{
							this._f2a13_.SelectedTab = this._f2a1e_;
						}
						else if (this.tab == SelectOptimalTab.TabEncryption)
						{
							this._f2a13_.SelectedTab = this._f2a15_;
						}
						else if (this.tab == SelectOptimalTab.TabReferences)
						{
							this._f2a13_.SelectedTab = this._f24f4_;
						}
						else if (this.tab == SelectOptimalTab.TabCrossReferences)
						{
							this._f2a13_.SelectedTab = this._f24f4_;
						}
						else if (this.tab == SelectOptimalTab.TabRepresentation)
						{
							this._f2a13_.SelectedTab = this._f2a53_;
						}
					}
					catch
					{
					}
					this.PerformLayout();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// The autonumber checkbox is enabled only for a root project node; _f2a67_ shows in all
		/// other cases. The set-numbers combo and button always start disabled. Without a project,
		/// the whole group is hidden.
		/// </summary>
		void _f299f_()
		{
			try
			{
				this._f2a65_.Enabled = ((this.circ == null) && (this.node != null) && (this.node.Parent == null));
				this._f2a67_.Visible = !((this.circ == null) && (this.node != null) && (this.node.Parent == null));

				this._f2a66_.Enabled = false;
				this._f2a64_.Enabled = false;
				if (this.prj != null)
				{
					// Linear search; the first item whose text equals prj._f4128_ is selected.
					for (int i = 0; i < this._f2a66_.Items.Count; ++i)
					{
						// The item whose text equals _f42eb_ is selected. If none
						// matches, the selection is left as it was.
						if (this.prj._f4128_ == this._f2a66_.Items[i].ToString())
						{
							this._f2a66_.SelectedIndex = i;
							break;
						}
					}

					// The checkbox shows the project flag even while it is disabled.
					this._f2a65_.Checked = this.prj._f4129_;
				}
				else
				{
					this._f2a67_.Visible = false;
					this._f2a65_.Visible = false;
					this._f2a64_.Visible = false;
					this._f2a66_.Visible = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The installation, location and circuit identifiers of the designation: a stored value
		/// is shown for editing, none (null) checks the inherit box. The boxes' handlers fill in
		/// the text; they are called here too, for a box whose state does not change.
		/// </summary>
		void SetupDesignationHierarchy(string installation, string location, string circuit)
		{
			this._f2a29_.Checked = installation == null;
			this._f2a27_.Checked = location == null;
			this._f2a28_.Checked = circuit == null;
			// The boxes are set before the handlers run, so each handler reads the new state.
			this._f29c8_(this, EventArgs.Empty);
			this._f29cb_(this, EventArgs.Empty);
			this._f29ca_(this, EventArgs.Empty);
		}

		/// <summary>
		/// Fills the layer controls from DrawingLayers; _f24a6_ writes the same five values back.
		/// An exception on any line skips the lines after it.
		/// </summary>
		void _f24a7_(FTCircuit._c15f_ DrawingLayers)
		{
			try
			{
				// _f1987_ gets the layer list before the default-layer index is set.
				this._f1987_(DrawingLayers.Layers);
				// The default layer is 1-based and the combo index is 0-based (the combo omits
				// layer 0), so a stored 1 selects index 0. _f24a6_ adds the 1 back. A value outside
				// the item range throws and skips the remaining lines.
				this._f198f_.SelectedIndex = DrawingLayers._f2cab_ - 1;
				this._f1992_.Checked = DrawingLayers._f2cac_;
				this._f1993_.Checked = !DrawingLayers._f2cac_;
				// The default layer combo is enabled only when objects go to the default layer.
				// The two CheckedChanged handlers keep it that way.
				this._f198f_.Enabled = !DrawingLayers._f2cac_;
				this._f1994_.Checked = DrawingLayers._f1b15_;
				this._f2a50_.Checked = DrawingLayers._f2cad_;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds the language-file combo and selects the current language name; it runs only when
		/// the CustomLanguages feature is present. The first item added is an empty entry, so "no
		/// file" is always an option. _f16b9_ starts disabled.
		/// </summary>
		private void ChecklogicalLanguages()
		{
			try
			{
				this._f16b9_.Enabled = false;
				if (this._f1a83_ != null)
				{
					this._f24ec_.Items.Add("");
					// node is used when circ is null, so one of the two must be set.
					string sLanguageFile = this.circ != null ? this.circ._f2e97_(this.prj) : this.node._f40f2_();

					try
					{
						// A name that is not found as given is tried next to the page file, then
						// the project file, then the node file. Each hit replaces the one before,
						// so the node's folder wins when several match. An exception keeps the
						// last path found.
						if (!File.Exists(sLanguageFile))
						{
							if ((this.circ != null) && !string.IsNullOrEmpty(this.circ.file_name) && (sLanguageFile != null))
							{
								string _s1 = Path.Combine(Path.GetDirectoryName(this.circ.file_name), sLanguageFile);
								if (File.Exists(_s1))
								{
									sLanguageFile = _s1;
								}
							}

							if ((this.prj != null) && !string.IsNullOrEmpty(this.prj.file_name) && (sLanguageFile != null))
							{
								string _s2 = Path.Combine(Path.GetDirectoryName(this.prj.file_name), sLanguageFile);
								if (File.Exists(_s2))
								{
									sLanguageFile = _s2;
								}
							}
							if ((this.node != null) && !string.IsNullOrEmpty(this.node.file_name) && (sLanguageFile != null))
							{
								string _s3 = Path.Combine(Path.GetDirectoryName(this.node.file_name), sLanguageFile);
								if (File.Exists(_s3))
								{
									sLanguageFile = _s3;
								}
							}
						}
					}
					catch
					{
					}

					foreach (string _it in this._f1a83_)
					{
						this._f24ec_.Items.Add(_it);
						// Matching ignores case. If several list items match, the last one stays
						// selected.
						if (!string.IsNullOrEmpty(sLanguageFile) && sLanguageFile.ToUpper() == _it.ToUpper())
						{
							this._f24ec_.SelectedItem = _it;
						}
					}

					// A file not in the list is appended and selected, so the stored value is
					// still shown.
					if (!string.IsNullOrEmpty(sLanguageFile) && this._f24ec_.SelectedItem == null)
					{
						this._f24ec_.Items.Add(sLanguageFile);
						this._f24ec_.SelectedItem = sLanguageFile;
					}

					// The current language comes from the page with the project, or from the node.
					string _curr_language = this.circ != null ? this.circ._f2e98_(this.prj) : this.node._f40f1_();
					if (!string.IsNullOrEmpty(_curr_language))
					{
						// Each item is cast to AdoDb._s13_, so the names combo must hold only
						// that type.
						foreach (AdoDb._s13_ _it in this._f16b9_.Items)
						{
							if (_it._f2bca_ == _curr_language)
							{
								this._f16b9_.SelectedItem = _it;
								break;
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Disables the default-layer combo; _f198d_ enables it again.
		/// </summary>
		private void _f198c_(object sender, EventArgs e)
		{
			try
			{
				this._f198f_.Enabled = false;
			}
			catch
			{
			}
		}

		private void _f198d_(object sender, EventArgs e)
		{
			try
			{
				this._f198f_.Enabled = true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies the layer controls back into DrawingLayers. Index -1 is stored as 0. The views
		/// are redrawn by the caller of the dialog once it closes with OK.
		/// </summary>
		private void _f24a6_(FTCircuit._c15f_ DrawingLayers)
		{
			try
			{
				DrawingLayers.Layers = this._f1996_.Layers;
				// Round trip with _f24a7_: a stored 3 is shown at index 2 and is written back as
				// 3.
				DrawingLayers._f2cab_ = this._f198f_.SelectedIndex + 1;
				DrawingLayers._f2cac_ = this._f1992_.Checked;
				DrawingLayers._f1b15_ = this._f1994_.Checked;
				DrawingLayers._f2cad_ = this._f2a50_.Checked;
			}
			catch
			{
			}
		}
	}
}
