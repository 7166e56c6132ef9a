using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
	public partial class _c138_ : Form
	{
		public void SetupDialog()
		{
			try
			{
				this.SuspendLayout();

				dataGridView1.Rows.Clear();

				ArrayList _arr_user_attr = null;
				FTUserUnitData _user_unit = null;

				if (!SharedResources.CanEdit(SharedResources.EditFeature.CustomLanguages))
				{
					this.RemoveGroupEx(CustomLanguagesGroup);
				}

				if (!SharedResources.CanEdit(SharedResources.EditFeature.DetailedDesignation))
				{
					this.RemoveGroupEx(DetailedDesignationGroup);
				}

				if (!SharedResources.CanEdit(SharedResources.EditFeature.CrossReferences))
				{
					this.RemoveGroupEx(ReferencesGroup);
				}

				if (!SharedResources.CanEdit(SharedResources.EditFeature.AdvancedPhysicalProperties))
				{
					this.RemoveGroupEx(DisplayRepresentationGroup);
					this.RemoveGroupEx(PhysicalPropertiesGroup);
				}

				// These tabs are removed regardless of features. DisplayRepresentationGroup and
				// PhysicalPropertiesGroup are passed to RemoveGroupEx a second time when
				// AdvancedPhysicalProperties is not editable.
				this.RemoveGroupEx(DefaultPropertiesGroup);
				this.RemoveGroupEx(UnusedGroup1);
				this.RemoveGroupEx(UnusedGroup2);
				this.RemoveGroupEx(DisplayRepresentationGroup);
				this.RemoveGroupEx(PhysicalPropertiesGroup);
				this.RemoveGroupEx(DefaultFormatGroup);

				this.TitleLabel.Text = SharedResources.TransProg("~MenuItemProject / ~MenuItemCircuitPage / ~TitleReport", true);

				// A sheet counts as a sub sheet only when the project has an event tree and the
				// sheet is an event schedule. A node counts as one only when it has a parent.
				// Either circ or node must be set, because node is dereferenced when circ is null.
				bool bIsSubSheet = true;
				if (this.circ == null && this.node.Parent == null)
				{
					bIsSubSheet = false;
				}

				if (this.circ != null)
				{
					if (this.prj == null || this.prj.EventTreeRoot == null || !this.prj.IsEventSchedule(this.circ))
					{
						bIsSubSheet = false;
					}
				}

				if (SharedResources.CanEdit(SharedResources.EditFeature.CrossReferences))
				{
					if (this.circ != null)
					{
						this.MyReferencesPanel.SetupReg(this.circ._id_register, this.circ.DefaultRefIdent);
					}
					else
					{
						this.MyReferencesPanel.SetupReg(this.node._id_register, this.node.DefaultRefIdent);
					}
				}


				if (SharedResources.CanEdit(SharedResources.EditFeature.CustomLanguages))
				{
					this.ChecklogicalLanguages();
				}

				if (this.circ != null)
				{
					this.label40.Visible = false;
					this.SetupHierarchy();

					// The name is locked only for an event-schedule sheet under move protection.
					// In that case CircuitName.Text is not filled below either.
					if (this.prj != null && this.prj.EventTreeRoot != null && this.prj._move_protection
						&& this.prj.IsEventSchedule(this.circ))
					{
						this.CircuitName.ReadOnly = true;
						this.ButtonRename.Enabled = false;
					}

					this.RemoveGroupEx(TabArchive);

					this.MyHierarchyControl.Setup(this.prj, this.circ.EventIdentification(this.prj), SharedResources.GetDesignationFormatType(this.circ, this.prj));

					this.SetProfileNormUsage(this.circ.m_bEnviroIsoProfileNorm);
					this.EnviroIsoCheckBox.Checked = this.circ.m_bEnviroIsoProfileNorm;
					this.ProfileNormCheckBox.Checked = this.circ.m_bProfileNorm;

					this.AutoNumberingRestOfSheet.Checked = this.circ.GetCircuitAutoNumberFlag(this.prj, false);
					// Profile norm blocks per-sheet auto numbering.
					this.AutoNumberingRestOfSheet.Enabled = !this.circ.m_bProfileNorm;

					this.PageDescript.Text = this.circ.description;
					this.AdvancedShowDescriptionChanged();

					this.PageDesignation.Text = this.circ.m_sPageDesignation;

					if (this.prj == null || this.prj.EventTreeRoot == null || !prj._move_protection
						|| !this.prj.IsEventSchedule(this.circ))
					{
						this.CircuitName.Text = this.circ.file_name;
					}

					if (this.node != null)
					{
						_arr_user_attr = this.GetUserAttributes(this.node);
					}

					_user_unit = this.circ.uu;

					if (this.m_aSharedSettings != null)
					{
						string _sCircIdent = this.circ.EventIdentification(this.prj);
						foreach (AdoDb.SharedSetting _it in this.m_aSharedSettings)
						{
							// SharedSetting is a value type, so SelectedItem finds the boxed copy
							// by field equality. If several settings share the ident, the last one
							// stays selected.
							AdoDb.SharedSetting _s = default(AdoDb.SharedSetting);
							_s.ident = _it.ident;
							_s.name = _it.name;

							string _sCheckShareSettingNameTrans = SharedResources.TransProg(_it.name);
							string _sCheckShareSettingNameDefault = SharedResources.GetEventSchedulerText(_it.name, _it.ident, false);
							// The two texts are joined only when they differ. For example, "Pump"
							// and "Pump" give "Pump", while "Pump" and "P1" give "Pump - P1".
							if (_sCheckShareSettingNameTrans == _sCheckShareSettingNameDefault)
							{
								_s.trans = _sCheckShareSettingNameTrans;
							}
							else
							{
								_s.trans = _sCheckShareSettingNameTrans + " - " + _sCheckShareSettingNameDefault;
							}

							this.comboBoxEvents.Items.Add(_s);

							if (_sCircIdent == _s.ident)
								this.comboBoxEvents.SelectedItem = _s;
						}
					}

					// A non-null ev_rel leaves the event radios as the designer set them.
					if (this.circ.ev_rel == null)
					{
						this.radioEventIndependent.Checked = true;
						this.comboBoxEvents.Enabled = false;
					}

					this.textBoxPaperX.Text = string.Format("{0:G}", Math.Round(this.circ.pageframe.X, 2));
					this.textBoxPaperY.Text = string.Format("{0:G}", Math.Round(this.circ.pageframe.Y, 2));
					// Units map to indices 0 = mm, 1 = cm, 2 = in. Any other unit leaves the
					// selection unchanged.
					if (this.circ.pageframe.unit == FTUnitLength.Unit_mm)
						this.ComboBoxUnits.SelectedIndex = 0;
					else if (this.circ.pageframe.unit == FTUnitLength.Unit_cm)
						this.ComboBoxUnits.SelectedIndex = 1;
					else if (this.circ.pageframe.unit == FTUnitLength.Unit_in)
						this.ComboBoxUnits.SelectedIndex = 2;

					// The first match wins. Indices 0 to 5 are matched on millimetre sizes and 6
					// to 11 on inch sizes, and they must follow the item order of ComboBoxFrames.
					// Only X smaller than Y is tested, because rotation is held separately in
					// bRotate.
					if (FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeX, 148f) && FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeY, 210f))
						this.ComboBoxFrames.SelectedIndex = 0;
					else if (FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeX, 210f) && FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeY, 297f))
						this.ComboBoxFrames.SelectedIndex = 1;
					else if (FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeX, 297f) && FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeY, 420f))
						this.ComboBoxFrames.SelectedIndex = 2;
					else if (FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeX, 420f) && FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeY, 594f))
						this.ComboBoxFrames.SelectedIndex = 3;
					else if (FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeX, 594f) && FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeY, 841f))
						this.ComboBoxFrames.SelectedIndex = 4;
					else if (FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeX, 841f) && FTCompare.IsEqual(this.circ.pageframe.mmPaperSizeY, 1189f))
						this.ComboBoxFrames.SelectedIndex = 5;
					else if (FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeX, 8.5) && FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeY, 11f))
						this.ComboBoxFrames.SelectedIndex = 6;
					else if (FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeX, 8.5) && FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeY, 14f))
						this.ComboBoxFrames.SelectedIndex = 7;
					else if (FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeX, 11f) && FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeY, 17f))
						this.ComboBoxFrames.SelectedIndex = 8;
					else if (FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeX, 17f) && FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeY, 22f))
						this.ComboBoxFrames.SelectedIndex = 9;
					else if (FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeX, 22f) && FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeY, 34f))
						this.ComboBoxFrames.SelectedIndex = 10;
					else if (FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeX, 34f) && FTCompare.IsEqual(this.circ.pageframe.inchPaperSizeY, 44f))
						this.ComboBoxFrames.SelectedIndex = 11;

					// If no frame matched, SelectedIndex keeps its prior value and the free paper
					// size is chosen.
					if (this.ComboBoxFrames.SelectedIndex >= 0)
					{
						this.RadioButtonFrame.Checked = true;
						this.radioButtonPaperSize.Checked = false;

						// Inch-based frames override the unit taken from pageframe.unit above.
						if (this.ComboBoxFrames.SelectedIndex >= 6)
						{
							this.ComboBoxUnits.SelectedIndex = 2;	// force inch
						}
					}
					else
					{
						this.RadioButtonFrame.Checked = false;
						this.radioButtonPaperSize.Checked = true;
					}

					if (this.circ.pageframe.bRotate)
						this.RotateFrame.Checked = true;

					this.TextRotateAlways.Checked = this.circ.pageframe.bRotateTextAlways;
					this.RotateOpposite.Checked = !this.circ.pageframe.bRotateTextAlways;

					this.EvalDefaultFrameText();

					if (this.circ.base_unit == FTUnitLength.Unit_mm)
						this.ComboBoxSubUnits.SelectedIndex = 0;
					else if (this.circ.base_unit == FTUnitLength.Unit_cm)
						this.ComboBoxSubUnits.SelectedIndex = 1;
					else if (this.circ.base_unit == FTUnitLength.Unit_in)
						this.ComboBoxSubUnits.SelectedIndex = 2;

					double nInchCorrect = 1.0;
					if (SharedResources.IsInch)
					{
						nInchCorrect = 1.016;
						this.radioButtonFrameOff.Text = string.Format("M = {0} in", 0.06);
						this.radioButtonFrameLittle.Text = string.Format("M = {0} in", 0.08);
						this.radioButtonFrameBig.Text = string.Format("M = {0} in", 0.1);
					}
					else
					{
						this.radioButtonFrameOff.Text = string.Format("M = {0} mm", 1.5);
						this.radioButtonFrameLittle.Text = string.Format("M = {0} mm", 2.0);
						this.radioButtonFrameBig.Text = string.Format("M = {0} mm", 2.5);
					}

					// paper_margin times 1.5 matches the preset labels in millimetres: 1.0 gives
					// 1.5 mm, 4/3 gives 2.0 mm and 5/3 gives 2.5 mm. In inch mode the factor 1.016
					// makes 1.0 × 1.016 × 1.5 = 1.524 mm, which is 0.06 in; 4/3 and 5/3 give 0.08
					// in and 0.1 in the same way. Any other value selects the own margin.
					if (FTCompare.IsEqual(this.circ.paper_margin, 1.0 * nInchCorrect))
					{
						this.radioButtonFrameOff.Checked = true;
					}
					else if (FTCompare.IsEqual(this.circ.paper_margin, 1.3333333333333333 * nInchCorrect))
					{
						this.radioButtonFrameLittle.Checked = true;
					}
					else if (FTCompare.IsEqual(this.circ.paper_margin, 1.6666666666666665 * nInchCorrect))
					{
						this.radioButtonFrameBig.Checked = true;
					}
					else
					{
						this.radioButtonFrameOwn.Checked = true;
					}

					if ((!this.radioButtonFrameOwn.Checked))
					{
						// The chained assignment disables both the own-margin box and the sub-unit
						// combo.
						this.TextBoxFrameOwn.Enabled = this.ComboBoxSubUnits.Enabled = false;
					}

					// The same ×1.5 scale is used here. For example, a margin of 4/3 is shown as 2
					// after conversion to mm, rounded to 4 decimals.
					this.TextBoxFrameOwn.Text = string.Format("{0}", Math.Round(FTConvert.Convert_X1_To_X2(this.circ.paper_margin * 1.5, this.circ.base_unit), 4));

					// A sub-page flag already set stays checked and enabled even on a sheet that
					// is not a sub sheet.
					if ((!this.circ.sub_page_flags) && !bIsSubSheet)
						this.SubPageCheckBox.Enabled = false;
					else if (this.circ.sub_page_flags)
						this.SubPageCheckBox.Checked = true;

					// Only Shift held alone passes false. Shift combined with another modifier
					// counts as not held.
					this.DesignationFormatControl.Setup(this.circ.GetAutoNumberSettings(this.prj), (ModifierKeys != Keys.Shift));
					this.UseProjectSettings.Checked = this.circ._auto_number.inherit;
					this.DesignationFormatControl.Enabled = !this.circ._auto_number.inherit;

					// When a path is null on a sub sheet, the project radio is selected. These
					// radios are enabled only on sub sheets.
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

					this.checkBoxUseProjectReferences.Checked = this.circ.m_bProjectUseReferences;
					this.MyReferencesPanel.Enabled = !this.circ.m_bProjectUseReferences;

					if (SharedResources.CanEdit(SharedResources.EditFeature.Encryption))
					{
						// Under move protection on an event schedule, the stored password is never
						// loaded. Instead the note is shown and the password controls are
						// disabled.
						if (this.prj == null || this.prj.EventTreeRoot == null || !this.prj._move_protection
							|| !this.prj.IsEventSchedule(this.circ))
						{
							this.EncryptionNotePanel.Visible = false;
							if (this.circ.password != null && this.circ.password.Length > 0)
							{
								this.EditPassword.Text = this.circ.password;
								this.checkBoxUsePassword.Checked = true;
								this.EditPassword.Enabled = true;
							}
							else
							{
								this.checkBoxUsePassword.Checked = false;
								this.EditPassword.Enabled = false;
							}
						}
						else
						{
							this.label55.Text = SharedResources.TransProg("~NoteEncryptCircuit");
							this.checkBoxUsePassword.Checked = false;
							this.checkBoxUsePassword.Enabled = false;
							this.EditPassword.Enabled = false;
						}
					}

					// Page Divider:

					if (SharedResources.CanEdit(SharedResources.EditFeature.PageDivider))
					{
						this.bPageGrid = this.circ.pagedivision.mode == PageDivisionData.DivisionMode.Page;

						// sHorzDivisions and sVertDivisions must not be null. With labels
						// {"1","2","3","4"}, ascending picks "4" and descending picks "1". An
						// empty array gives "".
						this.nColumns = this.circ.pagedivision.sHorzDivisions.Length;
						this.chTopText = PageDivisionData.ToText(this.circ.pagedivision.sHorzDivisions);
						this.bLeftAscending = this.circ.pagedivision.bHorzAscending;
						if (this.nColumns > 0)
						{
							if (this.bLeftAscending)
								this.chBottomText = this.circ.pagedivision.sHorzDivisions[this.nColumns - 1];
							else
								this.chBottomText = this.circ.pagedivision.sHorzDivisions[0];
						}
						else
						{
							this.chBottomText = "";
						}

						this.nRows = this.circ.pagedivision.sVertDivisions.Length;
						this.chRightText = PageDivisionData.ToText(this.circ.pagedivision.sVertDivisions);
						this.bBottomAscending = this.circ.pagedivision.bVertAscending;
						if (this.nRows > 0)
						{
							if (this.bBottomAscending)
								this.chLeftBottomText = this.circ.pagedivision.sVertDivisions[this.nRows - 1];
							else
								this.chLeftBottomText = this.circ.pagedivision.sVertDivisions[0];
						}
						else
						{
							this.chLeftBottomText = "";
						}

						this.sCenterText = this.circ.pagedivision.sCenterText;

						this.SetPageDivisionAscending();
					}
					else
					{
						this.RemoveGroupEx(TabPageDivider);
					}

					this.InitDrawingLayerSettings(circ.DrawingLayers);

					this.checkBoxCircuitIsTemplate.Checked = this.circ.m_bCircuitIsTemplate;
					// Checked for any result other than eNontTransfered.
					this.checkBoxDontTransferIntoStructure.Checked = (this.circ.DontTransferIntoStructure(this.prj) != TransferToStructure.eNontTransfered);
					if (this.prj == null)
					{
						if (this.m_mainFrame.m_settings.ShowUncommonFields)
						{
							this.UseProjectSettings.Visible = true;
							this.checkBoxUseProjectReferences.Visible = true;
							this.radioEventIndependent.Visible = true;
							this.ShowDescription.Visible = true;
							this.ShowDesignation.Visible = true;
							this.ShowPageFormat.Visible = true;
							this.ShowArchive.Visible = true;
							this.ShowInheritLayers.Visible = true;
							this.checkBoxCircuitIsTemplate.Visible = true;
							this.EnviroIsoCheckBox.Visible = true;
							this.ProfileNormCheckBox.Visible = true;
						}
						else
						{
							// Without the uncommon fields, only options that are already checked
							// stay visible, so a set value can still be seen and cleared.
							this.UseProjectSettings.Visible = this.UseProjectSettings.Checked;
							this.checkBoxUseProjectReferences.Visible = this.checkBoxUseProjectReferences.Checked;
							this.radioEventIndependent.Visible = this.radioEventIndependent.Checked;
							this.ShowDescription.Visible = this.ShowDescription.Checked;
							this.ShowDesignation.Visible = this.ShowDesignation.Checked;
							this.ShowPageFormat.Visible = this.ShowPageFormat.Checked;
							this.ShowArchive.Visible = this.ShowArchive.Checked;
							this.ShowInheritLayers.Visible = this.ShowInheritLayers.Checked;
							this.checkBoxCircuitIsTemplate.Visible = this.checkBoxCircuitIsTemplate.Checked;
							this.EnviroIsoCheckBox.Visible = this.EnviroIsoCheckBox.Checked;
							this.ProfileNormCheckBox.Visible = this.ProfileNormCheckBox.Checked;
						}
					}
				}
				else if (this.node != null)
				{
					// This branch dereferences prj without a check, so a project is required here.
					if (this.prj._move_protection)
					{
						this.RemoveGroupEx(TabArchive);
					}
					this.RemoveGroupEx(TabPageDivider);

					this.MyHierarchyControl.Setup(this.prj, this.node.GetDefaultSharedSetting(), SharedResources.GetDesignationFormatType(this.node, this.prj));
					this.SetProfileNormUsage(node.m_bEnviroIsoProfileNorm);
					this.EnviroIsoCheckBox.Checked = node.m_bEnviroIsoProfileNorm;
					this.ProfileNormCheckBox.Checked = node.m_bProfileNorm;
					this.AutoNumberingRestOfSheet.Checked = this.node.GetCircuitAutoNumberFlag(false);
					this.AutoNumberingRestOfSheet.Enabled = !this.node.m_bProfileNorm;
					this.ProfileNormCheckBox.Enabled = bIsSubSheet;

					if (this.node.Parent == null)
						this.EnviroIsoCheckBox.Visible = false;

					this.CircuitName.ReadOnly = true;
					this.ButtonRename.Enabled = false;
					// This writes the project file name without extension into the node itself,
					// not only into the dialog.
					if (this.node.text == null || this.node.text.Length < 1)
						this.node.text = System.IO.Path.GetFileNameWithoutExtension(this.prj.file_name);
					this.PageDescript.Text = this.node.text;
					this.AdvancedShowDescriptionChanged();
					this.PageDesignation.Visible = this.labelPageDesignation.Visible = false;
					// The description widens to take the space of the hidden designation field.
					this.PageDescript.Width = this.PageDesignation.Right - this.PageDescript.Left;

					this.CircuitName.Text = this.prj.Identification;

					if (this.node.Parent != null)
					{
						_arr_user_attr = this.GetUserAttributes(this.node.Parent);
					}

					_user_unit = this.node.uu;
					// The encryption tab is kept only for the root node.
					if (this.node.Parent != null)
					{
						this.RemoveGroupEx(TabEncryption);
					}
					this.RemoveGroupEx(TabPaperSize);
					this.SetupHierarchy();

					if (this.m_aSharedSettings != null)
					{
						string _sNodeIdent = this.node.GetDefaultSharedSetting();
						foreach (AdoDb.SharedSetting _it in this.m_aSharedSettings)
						{
							AdoDb.SharedSetting _s = default(AdoDb.SharedSetting);
							_s.ident = _it.ident;
							_s.name = _it.name;
							// Unlike the sheet branch, node entries show only the scheduler text.
							_s.trans = SharedResources.GetEventSchedulerText(_it.name, _it.ident, false);

							this.comboBoxEvents.Items.Add(_s);

							if (_sNodeIdent == _s.ident)
								this.comboBoxEvents.SelectedItem = _s;
						}
					}

					if (this.node.ev_rel == null)
					{
						this.radioEventIndependent.Checked = true;
						this.comboBoxEvents.Enabled = false;
					}

					if (!this.m_mainFrame.m_settings.ShowUncommonFields && this.node.ev_rel != null && this.node.Parent == null)
						this.radioEventIndependent.Visible = false;

					// The archive tab is kept only for the event tree root.
					if (this.prj != null && this.node == this.prj.EventTreeRoot)
					{
						this.checkBoxMoveProtection.Checked = this.prj._move_protection;
						this.comboBoxMoveProtection.Enabled = this.checkBoxMoveProtection.Checked;
					}
					else
					{
						this.RemoveGroupEx(TabArchive);
					}

					if (SharedResources.CanEdit(SharedResources.EditFeature.BasicUnitLength))
					{
						if (this.node.base_unit == FTUnitLength.Unit_mm)
							this.ComboBoxSubUnits.SelectedIndex = 0;
						else if (this.node.base_unit == FTUnitLength.Unit_cm)
							this.ComboBoxSubUnits.SelectedIndex = 1;
						else if (this.node.base_unit == FTUnitLength.Unit_in)
							this.ComboBoxSubUnits.SelectedIndex = 2;

						double nInchCorrect = 1.0;
						if (SharedResources.IsInch)
						{
							this.radioButtonFrameOff.Text = string.Format("M = {0} in", 0.06);
							this.radioButtonFrameLittle.Text = string.Format("M = {0} in", 0.08);
							this.radioButtonFrameBig.Text = string.Format("M = {0} in", 0.1);
							nInchCorrect = 1.016;
						}
						else
						{
							this.radioButtonFrameOff.Text = string.Format("M = {0} mm", 1.5);
							this.radioButtonFrameLittle.Text = string.Format("M = {0} mm", 2.0);
							this.radioButtonFrameBig.Text = string.Format("M = {0} mm", 2.5);
						}

						// Same preset scale as on the sheet branch: paper_margin × 1.5 (× 1.016 in
						// inch mode) must match the label values.
						if (FTCompare.IsEqual(this.node.paper_margin, 1.0 * nInchCorrect))
						{
							this.radioButtonFrameOff.Checked = true;
						}
						else if (FTCompare.IsEqual(this.node.paper_margin, 1.3333333333333333 * nInchCorrect))
						{
							this.radioButtonFrameLittle.Checked = true;
						}
						else if (FTCompare.IsEqual(this.node.paper_margin, 1.6666666666666665 * nInchCorrect))
						{
							this.radioButtonFrameBig.Checked = true;
						}
						else
						{
							this.radioButtonFrameOwn.Checked = true;
						}

						if ((!this.radioButtonFrameOwn.Checked))
						{
							this.TextBoxFrameOwn.Enabled = this.ComboBoxSubUnits.Enabled = false;
						}

						this.TextBoxFrameOwn.Text = string.Format("{0}", Math.Round(FTConvert.Convert_X1_To_X2(this.node.paper_margin * 1.5, this.node.base_unit), 4));

						this.PaperMarginLabel.Visible = false;
						if ((!this.node.sub_page_flags) && this.node.Parent == null)
							this.SubPageCheckBox.Enabled = false;
						else if (this.node.sub_page_flags)
							this.SubPageCheckBox.Checked = true;
					}
					{
						// Auto numbering is read from the node that holds the project flag,
						// falling back to this node.
						FTTreeNode _node_auto = this.node.GetProjectAutoNumberFlagProperty();
						if (_node_auto == null)
						{
							_node_auto = this.node;
						}
						this.DesignationFormatControl.Setup(_node_auto._auto_number, (ModifierKeys != Keys.Shift));

						if (!this.m_mainFrame.m_settings.ShowUncommonFields && !this.node._auto_number.inherit && this.node.Parent == null)
							this.UseProjectSettings.Visible = false;
						this.UseProjectSettings.Checked = this.node._auto_number.inherit;
						this.DesignationFormatControl.Enabled = !this.node._auto_number.inherit;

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

						if (!this.m_mainFrame.m_settings.ShowUncommonFields && !this.node.m_bProjectUseReferences && this.node.Parent == null)
							this.checkBoxUseProjectReferences.Visible = false;
						this.checkBoxUseProjectReferences.Checked = this.node.m_bProjectUseReferences;
						this.MyReferencesPanel.Enabled = !this.node.m_bProjectUseReferences;

						if (SharedResources.CanEdit(SharedResources.EditFeature.Encryption))
						{
							this.label55.Text = SharedResources.TransProg("~NoteEncryptProject");
							if (this.node.password != null && this.node.password.Length > 0)
							{
								this.EditPassword.Text = this.node.password;
								this.checkBoxUsePassword.Checked = true;
								this.EditPassword.Enabled = true;
							}
							else
							{
								this.checkBoxUsePassword.Checked = false;
								this.EditPassword.Enabled = false;
							}
						}

						this.InitDrawingLayerSettings(this.node.DrawingLayers);
						if (!this.m_mainFrame.m_settings.ShowUncommonFields && (!this.node.DrawingLayers.m_bInheritLayers) && this.node.Parent == null)
							this.ShowInheritLayers.Visible = false;

						this.checkBoxCircuitIsTemplate.Checked = this.node.m_bCircuitIsTemplate;
						this.checkBoxDontTransferIntoStructure.Checked = (this.node.DontTransferIntoStructure() != TransferToStructure.eNontTransfered);
						if (!this.m_mainFrame.m_settings.ShowUncommonFields && (!this.node.m_bCircuitIsTemplate) && this.node.Parent == null)
							this.checkBoxCircuitIsTemplate.Visible = false;
					}
				}

				// This writes false into the unit data object (circ.uu or node.uu) itself, so
				// _user_unit must be non-null here.
				if (!bIsSubSheet)
				{
					_user_unit.unit_enabled = this.RadioButtonOtherUnit.Checked = false;
					this.RadioButtonOtherUnit.Enabled = false;
					this.RadioButtonOtherUnit.Visible = this.RadioButtonOtherUnit.Enabled;
				}

				// & on two bools gives the same result as && here; both sides are evaluated.
				if (_user_unit.unit_enabled & bIsSubSheet)
				{
					this.RadioButtonOtherUnit.Checked = true;
				}
				else
				{
					if (!bIsSubSheet)
					{
						this.RadioButtonOtherUnit.Enabled = false;
					}
					// The preview is refreshed only when no unit file name is stored.
					if (_user_unit.file_name != null && _user_unit.file_name.Length > 0)
					{
						this.EditUnitFile.Text = _user_unit.file_name;
					}
					else
					{
						this.UpdatePreview();
					}
				}

				try
				{
					// Only the text before the first '|' is tested as a path. Without a '|', the
					// whole text is used. Split always returns at least one element.
					this.ButtonOpenUnitFile.Enabled = (!this.RadioButtonOtherUnit.Checked) && (System.IO.File.Exists(this.EditUnitFile.Text.Split('|')[0]) || (this.circ != null && this.circ.uu.unit_data != null));
				}
				catch
				{
					this.ButtonOpenUnitFile.Enabled = false;
				}
				try
				{
					this.ButtonOpenUnitOnlineLib.Enabled = System.IO.File.Exists(this.EditUnitFile.Text.Split('|')[0]);
				}
				catch
				{
					this.ButtonOpenUnitOnlineLib.Enabled = false;
				}

				{
					Dictionary<string, bool> _list_NewWiresNotSharedFieldNames = new Dictionary<string, bool>();
					this.GetNewWiresNotSharedFieldNames(this.circ, this.node, _arr_user_attr, _list_NewWiresNotSharedFieldNames);

					int OrigY = this.Height;
					int DiffY = OrigY - this.ButtonOK.Location.Y;
					this.ButtonOK.Location = new Point(this.ButtonOK.Location.X, this.Height - DiffY);
					this.ButtonCancel.Location = new Point(this.ButtonCancel.Location.X, this.Height - DiffY);

					this.dataGridView1.Height = this.TabPageAttribute.Height - this.dataGridView1.Margin.Bottom - this.toolStrip1.Height - this.toolStrip1.Margin.Bottom - this.dataGridView1.Margin.Bottom;

					this.ButtonAppendABC_Column.Top = this.TabPageAttribute.Height - this.ButtonAppendABC_Column.Height - this.ButtonAppendABC_Column.Margin.Bottom;
					this.ButtonAppendNaviKat.Top = this.TabPageAttribute.Height - this.ButtonAppendNaviKat.Height - this.ButtonAppendABC_Column.Margin.Bottom;
					// The buttons are placed first, because the checkbox and LayerChecker
					// positions are derived from their Top values.
					this.ckBoxSheetOwnLayerSettings.Top = this.ButtonAppendABC_Column.Top - this.ckBoxSheetOwnLayerSettings.Height - this.ckBoxSheetOwnLayerSettings.Margin.Bottom - this.ButtonAppendABC_Column.Margin.Top;
					this.LayerChecker.Height = this.ButtonAppendNaviKat.Top - this.LayerChecker.Top - this.LayerChecker.Margin.Bottom - this.ButtonAppendNaviKat.Margin.Top;

					this.InitedFormSheetSettings = true;
					this.ResumeLayout(false);
					// Tab removals are all done by this point, so a requested tab may no longer be
					// in tabControl1. Any exception here is ignored so that the layout still
					// completes.
					try
					{
						if (this.tab == SelectOptimalTab.TabPaperSize)
						{
							this.tabControl1.SelectedTab = this.TabPaperSize;
						}
						else if (this.tab == SelectOptimalTab.TabLanguage)
						{
							this.tabControl1.SelectedTab = this.CustomLanguagesGroup;
						}
						else if (this.tab == SelectOptimalTab.TabDesignationFormat)
						{
							this.tabControl1.SelectedTab = this.DetailedDesignationGroup;
						}
						else if (this.tab == SelectOptimalTab.TabPageDivider)
						{
							this.tabControl1.SelectedTab = this.TabPageDivider;
						}
						else if (this.tab == SelectOptimalTab.TabAttributes)
						{
							this.tabControl1.SelectedTab = this.TabPageAttribute;
						}
						else if (this.tab == SelectOptimalTab.TabArchive)
						{
							this.tabControl1.SelectedTab = this.TabArchive;
						}
						else if (this.tab == SelectOptimalTab.TabBasicUnitLength)
						{
							this.tabControl1.SelectedTab = this.TabPageBasicUnitLength;
						}
						else if (this.tab == SelectOptimalTab.TabEncryption)
						{
							this.tabControl1.SelectedTab = this.TabEncryption;
						}
						else if (this.tab == SelectOptimalTab.TabReferences)
						{
							this.tabControl1.SelectedTab = this.ReferencesGroup;
						}
						else if (this.tab == SelectOptimalTab.TabCrossReferences)
						{
							this.tabControl1.SelectedTab = this.MyTabPageCrossRef;
						}
						else if (this.tab == SelectOptimalTab.TabRepresentation)
						{
							this.tabControl1.SelectedTab = this.TabPageRepresentation;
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
		/// The autonumber checkbox is enabled only for a root project node; label48 shows in all
		/// other cases. The set-numbers combo and button always start disabled. Without a project,
		/// the whole group is hidden.
		/// </summary>
		void SetupHierarchy()
		{
			try
			{
				this.checkBoxSetAutonumber.Enabled = ((this.circ == null) && (this.node != null) && (this.node.Parent == null));
				this.label48.Visible = !((this.circ == null) && (this.node != null) && (this.node.Parent == null));

				this.comboBoxSetNumbers.Enabled = false;
				this.buttonSetAutonumerToAll.Enabled = false;
				if (this.prj != null)
				{
					for (int i = 0; i < this.comboBoxSetNumbers.Items.Count; ++i)
					{
						// The item whose text equals AutoNumberingText is selected. If none
						// matches, the selection is left as it was.
						if (this.prj.AutoNumberingText.ToString() == this.comboBoxSetNumbers.Items[i].ToString())
						{
							this.comboBoxSetNumbers.SelectedIndex = i;
							break;
						}
					}

					this.checkBoxSetAutonumber.Checked = this.prj.CircuitListAutoNumbering;
				}
				else
				{
					this.label48.Visible = false;
					this.checkBoxSetAutonumber.Visible = false;
					this.buttonSetAutonumerToAll.Visible = false;
					this.comboBoxSetNumbers.Visible = false;
				}
			}
			catch
			{
			}
		}

		void InitDrawingLayerSettings(FTCircuit.LayerSettings DrawingLayers)
		{
			try
			{
				this.SetupUncheckedLayers(DrawingLayers.Layers);
				// StartDisplayEncoding is 1-based and the combo index is 0-based, so a stored 1
				// selects index 0. SaveDrawingLayerSettings adds the 1 back. A value outside the
				// item range throws and skips the remaining lines.
				this.comboBoxLayerDisplayEncoding.SelectedIndex = DrawingLayers.StartDisplayEncoding - 1;
				this.Encoding123.Checked = DrawingLayers.bLayerEncoding123;
				this.EncodingABC.Checked = !DrawingLayers.bLayerEncoding123;
				// The start combo is enabled only for ABC encoding. The two CheckedChanged
				// handlers keep it that way.
				this.comboBoxLayerDisplayEncoding.Enabled = !DrawingLayers.bLayerEncoding123;
				this.ckBoxSheetOwnLayerSettings.Checked = DrawingLayers.m_bSheetUseUncheckedLayers;
				this.ShowInheritLayers.Checked = DrawingLayers.m_bInheritLayers;
			}
			catch
			{
			}
		}

		private void ChecklogicalLanguages()
		{
			try
			{
				this.comboBoxLogFlowLanguageNames.Enabled = false;
				if (this.m_sCustomLanguages != null)
				{
					// The leading empty item stands for no custom language file.
					this.comboBoxLogFlowLanguageFiles.Items.Add("");
					string sLanguageFile = this.circ != null ? this.circ.GetUsedCustomLanguage(this.prj) : this.node.GetProjectUsedCustomLanguageFile();

					try
					{
						if (!File.Exists(sLanguageFile))
						{
							if ((this.circ != null) && !string.IsNullOrEmpty(this.circ.file_name) && (sLanguageFile != null))
							{
								// Once a match makes sLanguageFile rooted, Path.Combine returns it
								// unchanged for the later checks. So the first directory that
								// holds the file wins, in the order sheet, project, node.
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

					foreach (string _it in this.m_sCustomLanguages)
					{
						this.comboBoxLogFlowLanguageFiles.Items.Add(_it);
						// The comparison is case-insensitive. If several entries match, the last
						// one stays selected.
						if (!string.IsNullOrEmpty(sLanguageFile) && sLanguageFile.ToUpper() == _it.ToUpper())
						{
							this.comboBoxLogFlowLanguageFiles.SelectedItem = _it;
						}
					}

					// A file that is not in the list is appended and selected, so the current
					// setting is still shown.
					if (!string.IsNullOrEmpty(sLanguageFile) && this.comboBoxLogFlowLanguageFiles.SelectedItem == null)
					{
						this.comboBoxLogFlowLanguageFiles.Items.Add(sLanguageFile);
						this.comboBoxLogFlowLanguageFiles.SelectedItem = sLanguageFile;
					}

					string _curr_language = this.circ != null ? this.circ.GetUsedCustomLanguageName(this.prj) : this.node.GetProjectUsedCustomLanguageName();
					if (!string.IsNullOrEmpty(_curr_language))
					{
						// Each item is cast to SharedSetting, so the names combo must hold only
						// that type.
						foreach (AdoDb.SharedSetting _it in this.comboBoxLogFlowLanguageNames.Items)
						{
							if (_it.name == _curr_language)
							{
								this.comboBoxLogFlowLanguageNames.SelectedItem = _it;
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

		private void Encoding123_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.comboBoxLayerDisplayEncoding.Enabled = false;
			}
			catch
			{
			}
		}

		private void EncodingABC_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.comboBoxLayerDisplayEncoding.Enabled = true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies the layer controls back into DrawingLayers. Index -1 is stored as 0.
		/// </summary>
		private void SaveDrawingLayerSettings(FTCircuit.LayerSettings DrawingLayers)
		{
			try
			{
				DrawingLayers.Layers = this.LayerChecker.Layers;
				DrawingLayers.StartDisplayEncoding = this.comboBoxLayerDisplayEncoding.SelectedIndex + 1;
				DrawingLayers.bLayerEncoding123 = this.Encoding123.Checked;
				DrawingLayers.m_bSheetUseUncheckedLayers = this.ckBoxSheetOwnLayerSettings.Checked;
				DrawingLayers.m_bInheritLayers = this.ShowInheritLayers.Checked;
			}
			catch
			{
			}

			// This refresh runs even if copying the layer values failed. For a node, every
			// FTCircuit the node enumerates is refreshed.
			if (this.circ != null)
			{
				this.circ.UpdateUIAllDrawingLayer();
			}
			else
			{
				foreach (FTCircuit _it in this.node)
				{
					_it.UpdateUIAllDrawingLayer();
				}
			}
		}
	}
}
