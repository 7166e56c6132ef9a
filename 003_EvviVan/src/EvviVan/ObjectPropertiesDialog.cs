/*
 * Shows one properties dialog for a set of selected circuit objects (SydaRo components and FTLine
 * lines), displays the value the objects share for each property, and writes the edited values
 * back to the circuit. The constructor stores the main window, circuit, project and object array.
 * Dialog_Load walks the objects once: the first object that carries a property fills its control,
 * and any later object with another value switches the control to a mixed state; controls and tab
 * pages that no object uses are hidden or removed. Dialog_Activated then opens the tab chosen by
 * flags set in Dialog_Load. buttonOK_Click turns each control that is not in a mixed state into a
 * value plus a has-flag, and applies those values in two passes between BackupProperties and
 * RecordUndoStep, so the whole edit becomes one undo step. The numeric text boxes are revalidated
 * on every change, and OK stays disabled while any of them holds an out-of-range or unparsable
 * number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EvviVan.Properties;
using FTHatchingControl;
using GalriVia;
using LabelCtrl;
using ComponentGraphics = GalriVia.SydaRo.ComponentGraphics;
using DesignatingSystem = GalriVia.SydaRo.DesignatingSystem;
using DetailedDesignation = GalriVia.SydaRo.DetailedDesignation;

namespace EvviVan
{
	public partial class ObjectPropertiesDialog : Form
	{
		/// <summary>
		/// InitializeComponent must run first so the controls exist before they are passed to
		/// TranslateControls and ReplaceHelpButton. The project is looked up here, once, from the
		/// main window and then reused by the load, OK and terminal strip handlers.
		/// </summary>
		public ObjectPropertiesDialog(MainFrame parent_wnd, FTCircuit ref_circ, FTObject[] objects)
		{
			this.InitializeComponent();
			GalriVia.SharedResources.TranslateControls(this);
			// The replaced help button is wired to Dialog_HelpButtonClicked, which cancels the
			// event and opens the same help topic as buttonHelp_Click.
			GalriVia.SharedResources.ReplaceHelpButton(this, this._f49_, new CancelEventHandler(this.Dialog_HelpButtonClicked));
			// The list of thicknesses is set before Dialog_Load assigns a thickness value, so the
			// combo box already has the list that value is shown against.
			this.lineWidthControl.lineThicknessList = GalriVia.SharedResources.thickness_list();
			this.parentWindow = parent_wnd;
			this.circ = ref_circ;
			this.prj = this.parentWindow.GetProject(this.circ);
			this.objs = objects;
		}

		/// <summary>
		/// Detaches a tab page and records it in removedTabPages. A page outside the tab control is
		/// no longer a child of the form, so the form does not dispose it; Dialog_FormClosed
		/// disposes those pages instead. Because of the Contains check, a second call for the same
		/// page does nothing.
		/// </summary>
		private void RemoveTabPage(TabPage page)
		{
			if (this.tabControl.TabPages.Contains(page))
			{
				this.tabControl.TabPages.Remove(page);
				// Mono leaves the page that takes the selected place hidden
				this.tabControl.SelectedTab.Show();
				if (!this.removedTabPages.Contains(page))
				{
					this.removedTabPages.Add(page);
				}
			}
		}

		/// <summary>
		/// Fills the layer combo with layers 1 to 255. Combo index i - 1 therefore stands for layer
		/// i: Dialog_Load selects layer - 1, and buttonOK_Click writes SelectedIndex + 1. For
		/// example, layer 3 is at index 2 and reads "3 " followed by its name. Empty slots in the
		/// circuit's Layers table are filled with a new FTCircuit._c161_, so this call also changes
		/// the circuit.
		/// </summary>
		private void PopulateLayerList()
		{
			this.comboBoxLayer.SuspendLayout();
			try
			{
				this.comboBoxLayer.Items.Clear();
				for (int i = 1; i < 256; i++)
				{
					// Index 0 is never visited or filled, because the loop starts at 1.
					if (this.circ.DrawingLayers.Layers[i] == null)
					{
						this.circ.DrawingLayers.Layers[i] = new FTCircuit._c161_();
					}
					// A layer without a name still gets an entry of its number and a trailing
					// space, so each combo index keeps matching its layer number.
					string str = ((this.circ.DrawingLayers.Layers[i].name != null) ? this.circ.DrawingLayers.Layers[i].name : "");
					this.comboBoxLayer.Items.Add(i.ToString() + " " + str);
				}
			}
			catch
			{
			}
			// This call sits outside the try, so layout resumes even when filling the list stopped
			// part way through.
			this.comboBoxLayer.ResumeLayout();
		}

		/// <summary>
		/// Connects the contact control to callbacks of the main window. It then looks for selected
		/// SydaRo objects that have _f35a8_ set and whose connector from _f3854_ has a non-null
		/// _f387b_ with _f36ae_ true. The first such component is cloned, and the matching
		/// connector of the clone is loaded into the control. The method returns true only in that
		/// case. With no match or on any exception it returns false, and Dialog_Load then removes
		/// the contact tab.
		/// </summary>
		private bool SetupContactControl()
		{
			try
			{
				this.contactControl._f4805_ = new OpenCompPropsDelegate(this.parentWindow._f3e3_);
				this.contactControl._f4806_ = new SetCircuitViewCallBackDelegate(this.parentWindow._f238_);
				// The control's apply button runs buttonOK_Click, so applying from inside the
				// contact tab goes through the full OK path of this dialog.
				this.contactControl.ButtonApply_Click = new ButtonApply_ClickDelegate(this.buttonOK_Click);
				this.contactControl._f4802_ = false;
				SydaRo firstComponent = null;
				FTConnector firstConnector = null;
				// Starts true and can only turn false. It records whether every matching connector
				// carries the same designation as the connector of the first clone.
				bool sameDesignation = true;
				foreach (FTObject ftobject in this.objs)
				{
					if (ftobject is SydaRo)
					{
						SydaRo component = (SydaRo)ftobject;
						if (component._f35a8_)
						{
							FTConnector connector = component._f3854_();
							if (connector != null && connector._f387b_ != null && connector._f387b_._f36ae_)
							{
								// Only the first matching component is cloned. Later matches are
								// used only to compare their designation against it.
								if (firstComponent == null)
								{
									firstComponent = component.Clone(false, false, false);
									FTConnector cloneConnector = firstComponent._f3854_();
									// The clone's connector is tested with the same conditions as
									// the original. If the clone fails the test, firstConnector
									// stays null and the method ends up returning false.
									if (cloneConnector != null && cloneConnector._f387b_ != null && cloneConnector._f387b_._f36ae_)
									{
										firstConnector = cloneConnector;
									}
								}
								else if (connector.designation != firstConnector.designation)
								{
									sameDesignation = false;
								}
							}
						}
					}
				}
				if (firstComponent != null && firstConnector != null)
				{
					// When the matching connectors have different designations, the designation on
					// the cloned connector is cleared, so the control shows none.
					if (!sameDesignation)
					{
						firstConnector.designation = null;
					}
					// _f4800_ is reset to 0 here. buttonOK_Click treats a value above 0 as a
					// pending contact change, so until the control sets it, OK applies no contact
					// data.
					this.contactControl._f4800_ = 0L;
					this.contactControl.prj = this.parentWindow.GetProject(this.circ);
					this.contactControl.circ = this.circ;
					// The control is given the ID of the component that owns the cloned connector,
					// not the ID of the component in the circuit.
					this.contactControl._f22a_ = firstConnector.component.ID;
					this.contactControl._f24cd_ = this.parentWindow._f3e4_;
					this.contactControl.Visible = true;
					this.contactControl._f480c_(firstConnector, null);
					return true;
				}
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Refills the strip combo from the list that FTCircuit._f2b16_ fills, and selects the
		/// index that call returns. A negative index leaves the given designation as the combo's
		/// text instead. Setting SelectedIndex raises comboBoxStrip_SelectedIndexChanged, which
		/// enables the properties button and records the strip ID. This method only ever disables
		/// that button.
		/// </summary>
		private void FillTerminalStripList(string designation)
		{
			this.comboBoxStrip.SuspendLayout();
			this.comboBoxStrip.Items.Clear();
			List<string> list = new List<string>();
			int selected = FTCircuit._f2b16_(this.prj, this.circ, designation, -1L, list);
			foreach (string text in list)
			{
				this.comboBoxStrip.Items.Add(text);
			}
			if (selected >= 0)
			{
				this.comboBoxStrip.SelectedIndex = selected;
			}
			else
			{
				this.comboBoxStrip.Text = designation;
			}
			this.comboBoxStrip.ResumeLayout();
			// This is checked after ResumeLayout, so a list with no selected entry always ends
			// with the properties button disabled, even if it was enabled before.
			if (this.comboBoxStrip.SelectedIndex < 0)
			{
				this.buttonStripProperties.Enabled = false;
			}
		}

		/// <summary>
		/// Every property follows one pattern: a value variable and a has-flag. The first object
		/// that carries the property sets both and fills the control. Any later object with a
		/// different value puts the control into its mixed state: an Indeterminate check box, empty
		/// text, a NO_VALUE sentinel, a thickness of -1, both radio buttons cleared, or the
		/// Undefined style. For example, with two components scaled 1 and 2 in x, the scale x box
		/// first shows "1" and is then emptied, so buttonOK_Click leaves each component's x scale
		/// as it is. After the loop, controls whose has-flag stayed false are hidden, and counters
		/// decide which tab pages remain.
		/// </summary>
		private void Dialog_Load(object sender, EventArgs e)
		{
			double scaleX = 1.0;
			bool hasScaleX = false;
			double scaleY = 1.0;
			bool hasScaleY = false;
			double rotation = 0.0;
			bool hasRotation = false;
			bool partsLists = true;
			bool hasPartsLists = false;
			bool tubeLists = true;
			bool hasTubeLists = false;
			bool wiringLists = true;
			bool hasWiringLists = false;
			bool showID = true;
			bool hasShowID = false;
			bool frameText = false;
			bool hasFrameText = false;
			double arcStart = 0.0;
			bool hasArcStart = false;
			double arcEnd = 0.0;
			bool hasArcEnd = false;
			LineStyle lineStyle = LineStyle.STY_STDLINE;
			bool hasLineStyle = false;
			LineEndCap startCap = LineEndCap.CAP_NONE;
			bool hasStartCap = false;
			LineEndCap endCap = LineEndCap.CAP_NONE;
			bool hasEndCap = false;
			Color color = Color.Black;
			bool hasColor = false;
			Color fillColor = Color.Transparent;
			bool hasFillColor = false;
			bool sectorMode = false;
			bool hasFillMode = false;
			// The default thickness is SharedResources._f31e3_, the same value buttonReset_Click
			// restores.
			double thickness = GalriVia.SharedResources._f31e3_;
			bool hasThickness = false;
			bool fillArea = false;
			bool hasFillArea = false;
			int layer = -1;
			bool hasLayer = false;
			ComponentGraphics.ZLocation zLocation = ComponentGraphics.ZLocation.Symbols;
			bool hasZLocation = false;
			this.font = null;
			bool hasFont = false;
			// Any "#" in the already translated text of the reverse button is replaced by "<-->".
			this.radioButtonReverse.Text = this.radioButtonReverse.Text.Replace("#", "<-->");
			int direction = 0;
			bool hasDirection = false;
			bool directionArrow = false;
			bool hasDirectionArrow = false;
			bool stripID = false;
			bool hasStripID = false;
			bool targetDescription = false;
			bool hasTargetDescription = false;
			string stripDesignation = "";
			bool hasStripDesignation = false;
			// Holds the hatching of the first filled shape. Later shapes are compared against it
			// with FTCompare._f3c38_.
			ComponentGraphics._c1a4_._c1a6_ hatching = new ComponentGraphics._c1a4_._c1a6_();
			bool hasHatching = false;
			ComponentGraphics.TriConStyle triConStyle = ComponentGraphics.TriConStyle.Normal;
			bool hasTriConStyle = false;
			// These counters feed the tab decisions after the loop. triConCount counts _e14f_
			// components, electricCount counts components whose first connector is Electric or
			// ElectricSinglePole, flaggedTriConCount counts _e14f_ components with _f3235_ set,
			// terminalCount counts _e150_ components that have _e15a_, and designationCount counts
			// components that pass the detailed designation test.
			int triConCount = 0;
			int electricCount = 0;
			int flaggedTriConCount = 0;
			int terminalCount = 0;
			int designationCount = 0;
			DesignatingSystem designatingSystem = DesignatingSystem.None;
			bool hasDesignatingSystem = false;
			// The designation control is set up only when the DetailedDesignation license feature
			// is present. The last argument is false only while Shift is held as the dialog loads.
			if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DetailedDesignation))
			{
				this.designationControl.Setup(new DetailedDesignation(), "", -1L, this.circ, this.prj, null, new TextBox(), new TextBox(), this.parentWindow._f3e4_, null, null, Control.ModifierKeys != Keys.Shift);
				this.designationControl._f930_();
			}
			bool noPrefix = false;
			bool hasNoPrefix = false;
			// The one-character string "\0" marks an empty prefix. noPrefix is true only when both
			// prefixes of a component equal it, and buttonOK_Click writes it back for the
			// no-prefix choice.
			string prefix1 = "\0";
			string prefix2 = "\0";
			bool option = false;
			bool hasOption = false;
			bool auto1 = false;
			bool hasAuto1 = false;
			bool auto2 = false;
			bool hasAuto2 = false;
			bool auto3 = false;
			bool hasAuto3 = false;
			string text1 = "";
			string text2 = "";
			string text3 = "";
			int componentCount = 0;
			int graphicCount = 0;
			// The layer list must be filled before the loop, because the loop selects layer - 1 in
			// it.
			this.PopulateLayerList();
			// An image is stretched to a square the height of its button when the button is more
			// than 2 pixels taller than the image. For example, a 25-pixel button with a 16-pixel
			// image gets a 25 by 25 bitmap.
			if (this.radioButtonPie.Image != null && this.radioButtonPie.Height - 2 > this.radioButtonPie.Image.Height)
			{
				this.radioButtonPie.Image = new Bitmap(this.radioButtonPie.Image, this.radioButtonPie.Height, this.radioButtonPie.Height);
			}
			if (this.radioButtonSector.Image != null && this.radioButtonSector.Height - 2 > this.radioButtonSector.Image.Height)
			{
				this.radioButtonSector.Image = new Bitmap(this.radioButtonSector.Image, this.radioButtonSector.Height, this.radioButtonSector.Height);
			}
			// All four representation flags start as true, before the loop and before
			// representationControl.Setup runs after it.
			this.representationControl.hasNorth = (this.representationControl.hasSouth = (this.representationControl.hasEast = (this.representationControl.hasWest = true)));
			foreach (FTObject ftobject in this.objs)
			{
				if (ftobject is SydaRo)
				{
					componentCount++;
					SydaRo component = (SydaRo)ftobject;
					// For mixed layers, no layer is selected (index -1). buttonOK_Click then
					// leaves every object on its own layer, because it writes the layer only for
					// an index of 0 or more.
					if (!hasLayer)
					{
						layer = component.GraphProps.layer;
						this.comboBoxLayer.SelectedIndex = layer - 1;
						hasLayer = true;
					}
					else if (layer != component.GraphProps.layer)
					{
						this.comboBoxLayer.SelectedIndex = -1;
					}
					if (!hasScaleX)
					{
						// Values are written with InvariantCulture and the "G" format, so 1.5
						// shows as "1.5" in every locale. A later component counts as different
						// when FTCompare._f39d2_ returns false for the two values.
						this.textBoxScaleX.Text = string.Format(CultureInfo.InvariantCulture, "{0:G}", new object[] { scaleX = component.GraphProps._f248_ });
						hasScaleX = true;
					}
					else if (!FTCompare._f39d2_(scaleX, component.GraphProps._f248_))
					{
						this.textBoxScaleX.Text = "";
					}
					if (!hasScaleY)
					{
						this.textBoxScaleY.Text = string.Format(CultureInfo.InvariantCulture, "{0:G}", new object[] { scaleY = component.GraphProps._f249_ });
						hasScaleY = true;
					}
					else if (!FTCompare._f39d2_(scaleY, component.GraphProps._f249_))
					{
						this.textBoxScaleY.Text = "";
					}
					if (!hasRotation)
					{
						this.textBoxRotation.Text = string.Format(CultureInfo.InvariantCulture, "{0:G}", new object[] { rotation = component.GraphProps.rotation });
						hasRotation = true;
					}
					else if (!FTCompare._f39d2_(rotation, component.GraphProps.rotation))
					{
						this.textBoxRotation.Text = "";
					}
					// The parts list check box only considers components that pass this test. An
					// _e151_ component counts only when _f35d1_ is set; _ec7_, _e158_ and _e150_
					// components and those with _f3797_ or _f3235_ are skipped. buttonOK_Click
					// applies the same test, with Table also excluded.
					if ((component._f33b4_ != FTObject.ObjectType._e151_ || component._f35d1_) && !component._f3797_ && component._f33b4_ != FTObject.ObjectType._ec7_ && component._f33b4_ != FTObject.ObjectType._e158_ && component._f33b4_ != FTObject.ObjectType._e150_ && !component._f3235_)
					{
						if (!hasPartsLists)
						{
							this.checkBoxPartsLists.Checked = partsLists = component._f1183_;
							hasPartsLists = true;
						}
						else if (partsLists != component._f1183_)
						{
							this.checkBoxPartsLists.CheckState = CheckState.Indeterminate;
						}
					}
					// A component whose designation starts with "?" counts for the ID check box
					// only when its _f3318_ label exists and is visible.
					if (component._f33b4_ != FTObject.ObjectType._e151_ && component._f33b4_ != FTObject.ObjectType._ec7_ && component._f33b4_ != FTObject.ObjectType._e158_ && component._f33b4_ != FTObject.ObjectType._e150_ && !component._f3235_ && (!component.designation.StartsWith("?") || (component._f3318_ != null && component._f3318_.GraphProps.visible)))
					{
						SydaRo idLabel = component._f3318_;
						// The ID counts as shown only when the label exists, is visible, and can
						// still be found in the circuit by its ID.
						bool idVisible = idLabel != null && idLabel.GraphProps.visible && this.circ.FindComponent(idLabel.ID) != null;
						// Without a visible label object, the ID still counts as shown when the
						// only text line is the designation plus _f3dad_.
						if (!idVisible && component._f37b8_ == null && component.GraphProps.text_box != null && component.GraphProps.text_box._f349c_ && component.GraphProps.text_box._f2e86_ != null && component.GraphProps.text_box._f2e86_.Length == 1 && component.GraphProps.text_box._f2e86_[0].Equals(component.designation + FTConst._f3dad_))
						{
							idVisible = true;
						}
						if (!hasShowID)
						{
							this.checkBoxObjectID.Checked = showID = idVisible;
							hasShowID = true;
						}
						else if (showID != idVisible)
						{
							this.checkBoxObjectID.CheckState = CheckState.Indeterminate;
						}
					}
					// For _e152_, _e154_ and _e153_ shapes, the colour comes from the single
					// element of layer 0, and only when get_prim_count is 1. Other components use
					// GraphProps.color. If such a shape has no single element, color keeps its
					// Black default but hasColor still becomes true. The check box is checked
					// unless the colour matches Transparent.
					if (!hasColor)
					{
						if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
						{
							ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
							if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
							{
								this.colorControl.color = (color = elements[0].color);
							}
						}
						else
						{
							this.colorControl.color = (color = component.GraphProps.color);
						}
						this.checkBoxColor.Checked = !FTCompare._f3e3d_(color, Color.Transparent);
						hasColor = true;
					}
					else if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
					{
						ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
						if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1 && !FTCompare._f3e3d_(elements[0].color, color))
						{
							// A mixed colour shows Black in the colour control and an
							// Indeterminate check box. Dialog_Load then keeps the colour control
							// disabled, and OK skips the colour.
							this.colorControl.color = Color.Black;
							this.checkBoxColor.CheckState = CheckState.Indeterminate;
						}
					}
					else if (!FTCompare._f3e3d_(component.GraphProps.color, color))
					{
						this.colorControl.color = Color.Black;
						this.checkBoxColor.CheckState = CheckState.Indeterminate;
					}
					// The fill colour is read from the element's _f2cdf_ on the same
					// single-element shapes. A mismatch shows Transparent and an Indeterminate
					// box.
					if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
					{
						ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
						if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
						{
							if (!hasFillColor)
							{
								this.fillColorControl.color = (fillColor = elements[0]._f2cdf_);
								this.checkBoxFillColor.Checked = !FTCompare._f3e3d_(fillColor, Color.Transparent);
								hasFillColor = true;
							}
							else if (!FTCompare._f3e3d_(elements[0]._f2cdf_, fillColor))
							{
								this.fillColorControl.color = Color.Transparent;
								this.checkBoxFillColor.CheckState = CheckState.Indeterminate;
							}
						}
					}
					// The fill mode is read only from _e154_ shapes. _f3331_ true selects the
					// sector button.
					if (component._f33b4_ == FTObject.ObjectType._e154_)
					{
						ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
						if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
						{
							if (!hasFillMode)
							{
								this.radioButtonSector.Checked = (sectorMode = elements[0]._f3331_);
								this.radioButtonPie.Checked = !this.radioButtonSector.Checked;
								hasFillMode = true;
							}
							else if (sectorMode != elements[0]._f3331_)
							{
								// A mixed fill mode clears both buttons. buttonOK_Click reads a
								// mode only when one of them is checked, so each shape keeps its
								// own mode.
								this.radioButtonSector.Checked = (this.radioButtonPie.Checked = false);
							}
						}
					}
					// A null Hatching on the first shape leaves the box unchecked but still sets
					// hasHatching. When a later shape's hatching differs according to
					// FTCompare._f3c38_, the control gets fresh default settings and the box turns
					// Indeterminate.
					if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
					{
						ComponentGraphics._c1a4_ graphicsLayer = component.GraphProps.Layers[0];
						if (graphicsLayer != null)
						{
							if (!hasHatching)
							{
								hatching = graphicsLayer.Hatching;
								if (graphicsLayer.Hatching != null)
								{
									// The stored hatching is converted into control settings by
									// _f3327_, using the circuit's _fdee_.
									this.hatchingControl.HatchingSettings = graphicsLayer.Hatching._f3327_(this.circ._fdee_);
									this.checkBoxHatching.Checked = true;
								}
								hasHatching = true;
							}
							else if (!FTCompare._f3c38_(graphicsLayer.Hatching, hatching))
							{
								this.hatchingControl.HatchingSettings = new HatchingSettings();
								this.checkBoxHatching.CheckState = CheckState.Indeterminate;
							}
						}
					}
					// A component takes part in detailed designation only when the feature is
					// licensed, _f37b8_ is null, neither _f35d3_ nor _f3797_ is set, and it is
					// visible. buttonOK_Click writes only to components that meet the same
					// conditions, apart from the license check.
					if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DetailedDesignation) && component._f37b8_ == null && !component._f35d3_ && !component._f3797_ && component.GraphProps.visible)
					{
						designationCount++;
						DesignatingSystem componentSystem = component.detailed_designation.designating_system;
						if (!hasDesignatingSystem)
						{
							designatingSystem = componentSystem;
							// When _f37c0_ is false, the control shows None. buttonOK_Click sets
							// _f37c0_ to whether the chosen system differs from None, so the two
							// map onto each other when saved.
							if (component.detailed_designation._f37c0_)
							{
								this.designationControl.DesignatingSystem = componentSystem;
							}
							else
							{
								this.designationControl.DesignatingSystem = DesignatingSystem.None;
							}
							hasDesignatingSystem = true;
						}
						else if (designatingSystem != componentSystem)
						{
							this.designationControl.Indeterminate = true;
						}
						if (!hasNoPrefix)
						{
							noPrefix = component.detailed_designation._f37ba_ == "\0" && component.detailed_designation._f37bc_ == "\0";
							if (!noPrefix)
							{
								this.designationControl._f94f_.Text = (prefix1 = component.detailed_designation._f37ba_);
								this.designationControl._f950_.Text = (prefix2 = component.detailed_designation._f37bc_);
							}
							this.designationControl._f951_.Checked = noPrefix;
							hasNoPrefix = true;
						}
						else
						{
							bool componentNoPrefix = component.detailed_designation._f37ba_ == "\0" && component.detailed_designation._f37bc_ == "\0";
							if (noPrefix != componentNoPrefix)
							{
								this.designationControl._f951_.CheckState = CheckState.Indeterminate;
							}
							else if (component.detailed_designation._f37ba_ != prefix1 || component.detailed_designation._f37bc_ != prefix2)
							{
								this.designationControl._f951_.CheckState = CheckState.Indeterminate;
								this.designationControl._f94f_.Text = "";
								this.designationControl._f950_.Text = "";
							}
						}
						if (!hasOption)
						{
							option = component.detailed_designation._f30a4_;
							this.designationControl._f3f8_.Checked = option;
							hasOption = true;
						}
						else if (option != component.detailed_designation._f30a4_)
						{
							this.designationControl._f3f8_.CheckState = CheckState.Indeterminate;
						}
						// The first component's auto flag sets the check box, and its text is
						// shown only when the flag is off. A later component with the same flag
						// but a different text empties the field while the check box keeps its
						// state. The same handling repeats for the second and third flag and text.
						if (!hasAuto1)
						{
							auto1 = component.detailed_designation._f37bd_;
							this.designationControl._f942_.Checked = auto1;
							if (!auto1)
							{
								this.designationControl._f945_.Text = (text1 = component.detailed_designation._f119a_);
							}
							hasAuto1 = true;
						}
						else if (auto1 != component.detailed_designation._f37bd_)
						{
							this.designationControl._f942_.CheckState = CheckState.Indeterminate;
						}
						else if (component.detailed_designation._f119a_ != text1)
						{
							this.designationControl._f945_.Text = "";
						}
						if (!hasAuto2)
						{
							auto2 = component.detailed_designation._f37be_;
							this.designationControl._f941_.Checked = auto2;
							if (!auto2)
							{
								this.designationControl._f944_.Text = (text2 = component.detailed_designation._f119b_);
							}
							hasAuto2 = true;
						}
						else if (auto2 != component.detailed_designation._f37be_)
						{
							this.designationControl._f941_.CheckState = CheckState.Indeterminate;
						}
						else if (component.detailed_designation._f119b_ != text2)
						{
							this.designationControl._f944_.Text = "";
						}
						if (!hasAuto3)
						{
							auto3 = component.detailed_designation._f37bf_;
							this.designationControl._f940_.Checked = auto3;
							if (!auto3)
							{
								this.designationControl._f943_.Text = (text3 = component.detailed_designation._f119c_);
							}
							hasAuto3 = true;
						}
						else if (auto3 != component.detailed_designation._f37bf_)
						{
							this.designationControl._f940_.CheckState = CheckState.Indeterminate;
						}
						else if (component.detailed_designation._f119c_ != text3)
						{
							this.designationControl._f943_.Text = "";
						}
					}
					// These six types count as graphics. graphicCount equal to componentCount
					// makes the drawing tab the one that opens. _e157_ components count here but
					// take no part in the image location.
					if (component._f33b4_ == FTObject.ObjectType.Bitmap || component._f33b4_ == FTObject.ObjectType._e155_ || component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_ || component._f33b4_ == FTObject.ObjectType._e157_)
					{
						graphicCount++;
						if (component._f33b4_ != FTObject.ObjectType._e157_)
						{
							if (!hasZLocation)
							{
								zLocation = component.GraphProps._f3448_;
								if (zLocation == ComponentGraphics.ZLocation.Background)
								{
									this.radioButtonBackground.Checked = true;
								}
								else
								{
									this.radioButtonForeground.Checked = true;
								}
								hasZLocation = true;
							}
							else if (component.GraphProps._f3448_ != zLocation)
							{
								// A mixed image location clears both radio buttons. buttonOK_Click
								// then changes _f3448_ only if the user picks one of them.
								this.radioButtonBackground.Checked = (this.radioButtonForeground.Checked = false);
							}
						}
						if (component._f33b4_ == FTObject.ObjectType._e155_ || component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_ || component._f33b4_ == FTObject.ObjectType._e157_)
						{
							// Line style, thickness, caps and arc angles are all read from the
							// first element in layer 0.
							ComponentGraphics._c1a4_._s2a_ element = component.GraphProps.Layers[0]._f35d6_[0];
							if (component._f33b4_ == FTObject.ObjectType._e154_)
							{
								// Arc angles are read only from _e154_ shapes whose first element
								// is an Arc, _e187_, Circle or Ellipse. The arc group is shown
								// only if both a start and an end were found.
								if (element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Arc || element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_._e187_ || element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Circle || element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Ellipse)
								{
									if (!hasArcStart)
									{
										this.textBoxArcStart.Text = string.Format(CultureInfo.InvariantCulture, "{0:G}", new object[] { arcStart = element._f2df7_ });
										hasArcStart = true;
									}
									else if (!FTCompare._f39d2_(element._f2df7_, arcStart))
									{
										this.textBoxArcStart.Text = "";
									}
									if (!hasArcEnd)
									{
										this.textBoxArcEnd.Text = string.Format(CultureInfo.InvariantCulture, "{0:G}", new object[] { arcEnd = element.end });
										hasArcEnd = true;
									}
									else if (!FTCompare._f39d2_(element.end, arcEnd))
									{
										this.textBoxArcEnd.Text = "";
									}
								}
							}
							if (component._f33b4_ == FTObject.ObjectType._e155_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
							{
								// Caps are read from elements of the Arc, _e187_, Line or _e185_
								// kind. A mismatch sets CAP_NO_VALUE, which buttonOK_Click does
								// not write.
								if (element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Arc || element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_._e187_ || element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Line || element._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_._e185_)
								{
									if (!hasStartCap)
									{
										this.startCapControl.cap = (startCap = element._f31b0_);
										hasStartCap = true;
									}
									else if (element._f31b0_ != startCap)
									{
										this.startCapControl.cap = LineEndCap.CAP_NO_VALUE;
									}
									if (!hasEndCap)
									{
										this.endCapControl.cap = (endCap = element._f31b1_);
										hasEndCap = true;
									}
									else if (element._f31b1_ != endCap)
									{
										this.endCapControl.cap = LineEndCap.CAP_NO_VALUE;
									}
								}
							}
							if (!hasLineStyle)
							{
								this.lineStyleControl.style = (lineStyle = element.style);
								hasLineStyle = true;
							}
							else if (element.style != lineStyle)
							{
								this.lineStyleControl.style = LineStyle.STY_NO_VALUE;
							}
							if (!hasThickness)
							{
								this.lineWidthControl.thickness = (thickness = element.thickness);
								hasThickness = true;
							}
							else if (element.thickness != thickness)
							{
								// A thickness of -1 marks a mixed width. buttonOK_Click writes a
								// thickness only when it is 0 or more.
								this.lineWidthControl.thickness = -1.0;
							}
							// Whether the area is filled follows from the element's fill colour
							// not matching Transparent. hasFillArea alone decides whether the fill
							// and hatching controls are shown.
							if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
							{
								if (!hasFillArea)
								{
									this.checkBoxFillColor.Checked = (fillArea = !FTCompare._f3e3d_(element._f2cdf_, Color.Transparent));
									hasFillArea = true;
								}
								else if (!FTCompare._f3e3d_(element._f2cdf_, Color.Transparent) != fillArea)
								{
									this.checkBoxFillColor.CheckState = CheckState.Indeterminate;
								}
							}
						}
					}
					else
					{
						// Non-graphic components are checked here for the representation,
						// terminal, font and frame settings.
						if (component._f33b4_ == FTObject.ObjectType._e14f_)
						{
							triConCount++;
							if (component._f3235_)
							{
								flaggedTriConCount++;
							}
							// Both branches break, so only the first connector of the component is
							// looked at. It adds to electricCount when its _f274a_ is Electric or
							// ElectricSinglePole.
							foreach (FTConnector connector in component)
							{
								if (connector._f274a_ != FTObject._c2e0_.Electric && connector._f274a_ != FTObject._c2e0_.ElectricSinglePole)
								{
									break;
								}
								electricCount++;
								break;
							}
							if (!hasTriConStyle)
							{
								triConStyle = component.GraphProps._f2184_;
								this.representationControl.style = triConStyle;
								hasTriConStyle = true;
							}
							else if (triConStyle != component.GraphProps._f2184_)
							{
								// Undefined marks mixed styles. buttonOK_Click applies a style
								// only when it is not Undefined.
								this.representationControl.style = ComponentGraphics.TriConStyle.Undefined;
							}
						}
						if (component._f33b4_ == FTObject.ObjectType._e150_ && component._e15a_ != null)
						{
							terminalCount++;
							if (!hasDirection)
							{
								// Direction is encoded as -1 when _f276c_ is true and 1 when it is
								// false. After the loop, -1 checks the ExtInt button and 1 the
								// IntExt button; buttonOK_Click maps ExtInt back to _f276c_ true.
								direction = (component._e15a_._f276c_ ? (-1) : 1);
								hasDirection = true;
							}
							else if ((direction > 0 && component._e15a_._f276c_) || (direction < 0 && !component._e15a_._f276c_))
							{
								// Once the direction is 0, neither condition can match again, so a
								// mixed direction stays mixed and leaves all direction buttons
								// unchecked.
								direction = 0;
							}
							if (!hasDirectionArrow)
							{
								this.checkBoxDirectionArrow.Checked = (directionArrow = component._e15a_._f1119_);
								hasDirectionArrow = true;
							}
							else if (directionArrow != component._e15a_._f1119_)
							{
								this.checkBoxDirectionArrow.CheckState = CheckState.Indeterminate;
							}
							if (!hasStripID)
							{
								// The strip ID box follows the visibility of the SydaRo that
								// _f333f_ returns for FTConst._f3bc4_. The target description box
								// below follows the one returned for FTConst._f3bc2_. Both count
								// as visible only when the label still exists in the circuit.
								SydaRo label = component._f333f_(FTConst._f3bc4_);
								bool labelVisible = label != null && label.GraphProps.visible && this.circ.FindComponent(label.ID) != null;
								this.checkBoxStripID.Checked = (stripID = labelVisible);
								hasStripID = true;
							}
							else
							{
								SydaRo label = component._f333f_(FTConst._f3bc4_);
								bool labelVisible = label != null && label.GraphProps.visible && this.circ.FindComponent(label.ID) != null;
								if (stripID != labelVisible)
								{
									this.checkBoxStripID.CheckState = CheckState.Indeterminate;
								}
							}
							if (!hasTargetDescription)
							{
								SydaRo label = component._f333f_(FTConst._f3bc2_);
								bool labelVisible = label != null && label.GraphProps.visible && this.circ.FindComponent(label.ID) != null;
								this.checkBoxTargetDescription.Checked = (targetDescription = labelVisible);
								hasTargetDescription = true;
							}
							else
							{
								SydaRo label = component._f333f_(FTConst._f3bc2_);
								bool labelVisible = label != null && label.GraphProps.visible && this.circ.FindComponent(label.ID) != null;
								if (targetDescription != labelVisible)
								{
									this.checkBoxTargetDescription.CheckState = CheckState.Indeterminate;
								}
							}
							if (!hasStripDesignation)
							{
								// A null strip designation counts as an empty string. Mixed strips
								// also end as an empty string, which FillTerminalStripList then
								// receives.
								stripDesignation = ((component._e15a_._ff95_ != null) ? component._e15a_._ff95_ : "");
								hasStripDesignation = true;
							}
							else if (component._e15a_._ff95_ != stripDesignation)
							{
								stripDesignation = "";
							}
						}
						if (component.GraphProps.text_box != null)
						{
							if (!hasFont)
							{
								// The font is taken from the first text box. On a mismatch it is
								// set to null, and it then stays null because the comparison
								// requires a non-null font. A null font means buttonOK_Click
								// changes no fonts unless the user picks one through the font
								// button.
								this.font = GalriVia.SharedResources.GetFont(null, component.GraphProps.text_box.font_name, component.GraphProps.text_box.height, component.GraphProps.text_box._f243_);
								hasFont = true;
							}
							else if (this.font != null && (this.font.Name != component.GraphProps.text_box.font_name || this.font.Size != component.GraphProps.text_box.height || this.font.Style != component.GraphProps.text_box._f243_))
							{
								this.font = null;
							}
							if (!hasFrameText)
							{
								// Any frame style other than None counts as framed text.
								this.checkBoxFrameText.Checked = (frameText = (component.GraphProps.text_box._f2c36_ != ComponentGraphics.FTTextBox.TextFrameStyle.None));
								hasFrameText = true;
							}
							else if (frameText != (component.GraphProps.text_box._f2c36_ != ComponentGraphics.FTTextBox.TextFrameStyle.None))
							{
								this.checkBoxFrameText.CheckState = CheckState.Indeterminate;
							}
						}
					}
				}
				if (ftobject is FTLine)
				{
					FTLine line = (FTLine)ftobject;
					if (!hasLayer)
					{
						layer = line.GraphProps.layer;
						this.comboBoxLayer.SelectedIndex = layer - 1;
						hasLayer = true;
					}
					else if (layer != line.GraphProps.layer)
					{
						this.comboBoxLayer.SelectedIndex = -1;
					}
					if (!hasPartsLists)
					{
						// For lines, the parts list box reads display_in_tube_or_wiring_lists, the
						// same field the tube and wiring list boxes read.
						this.checkBoxPartsLists.Checked = partsLists = line.display_in_tube_or_wiring_lists;
						hasPartsLists = true;
					}
					else if (partsLists != line.display_in_tube_or_wiring_lists)
					{
						this.checkBoxPartsLists.CheckState = CheckState.Indeterminate;
					}
					// A line whose designation starts with "?" has no effect on the ID box. Other
					// lines use their _f317d_ label with the same visibility test as components.
					if (!line.designation.StartsWith("?"))
					{
						SydaRo idLabel = line._f317d_;
						bool idVisible = idLabel != null && idLabel.GraphProps.visible && this.circ.FindComponent(idLabel.ID) != null;
						if (!hasShowID)
						{
							this.checkBoxObjectID.Checked = showID = idVisible;
							hasShowID = true;
						}
						else if (showID != idVisible)
						{
							this.checkBoxObjectID.CheckState = CheckState.Indeterminate;
						}
					}
					if (line._f318e_)
					{
						if (!hasTubeLists)
						{
							this.checkBoxTubeLists.Checked = (tubeLists = line.display_in_tube_or_wiring_lists);
							hasTubeLists = true;
						}
						else if (tubeLists != line.display_in_tube_or_wiring_lists)
						{
							this.checkBoxTubeLists.CheckState = CheckState.Indeterminate;
						}
					}
					if (line._f318a_)
					{
						if (!hasWiringLists)
						{
							this.checkBoxWiringLists.Checked = (wiringLists = line.display_in_tube_or_wiring_lists);
							hasWiringLists = true;
						}
						else if (wiringLists != line.display_in_tube_or_wiring_lists)
						{
							this.checkBoxWiringLists.CheckState = CheckState.Indeterminate;
						}
					}
					if (!hasColor)
					{
						this.colorControl.color = (color = line.GraphProps.color);
						this.checkBoxColor.Checked = !FTCompare._f3e3d_(color, Color.Transparent);
						hasColor = true;
					}
					else if (!FTCompare._f3e3d_(line.GraphProps.color, color))
					{
						this.colorControl.color = Color.Black;
						this.checkBoxColor.CheckState = CheckState.Indeterminate;
					}
					if (!hasLineStyle)
					{
						this.lineStyleControl.style = (lineStyle = line.GraphProps.style);
						hasLineStyle = true;
					}
					else if (line.GraphProps.style != lineStyle)
					{
						this.lineStyleControl.style = LineStyle.STY_NO_VALUE;
					}
					if (!hasThickness)
					{
						this.lineWidthControl.thickness = (thickness = line.GraphProps.thickness);
						hasThickness = true;
					}
					else if (line.GraphProps.thickness != thickness)
					{
						this.lineWidthControl.thickness = -1.0;
					}
				}
			}
			// The layout step after the loop hides every control whose has-flag is still false, so
			// each remaining control stands for a property that at least one selected object has.
			if (!hasScaleX)
			{
				this.textBoxScaleX.Visible = false;
			}
			if (!hasScaleY)
			{
				this.textBoxScaleY.Visible = false;
			}
			if (!hasScaleX && !hasScaleY)
			{
				this.groupBoxScale.Visible = false;
			}
			if (!hasRotation)
			{
				this.textBoxRotation.Visible = false;
				this.labelRotation.Visible = false;
				this.labelDegrees.Visible = false;
			}
			if (!hasPartsLists)
			{
				this.checkBoxPartsLists.Visible = false;
			}
			if (!hasTubeLists)
			{
				this.checkBoxTubeLists.Visible = false;
			}
			if (!hasWiringLists)
			{
				this.checkBoxWiringLists.Visible = false;
			}
			// The hidden ID box is also set to Indeterminate, so buttonOK_Click never reads a
			// show-ID value that no object supplied.
			if (!hasShowID)
			{
				this.checkBoxObjectID.Visible = false;
				this.checkBoxObjectID.CheckState = CheckState.Indeterminate;
			}
			if (!hasLayer)
			{
				this.comboBoxLayer.Visible = false;
			}
			if (!hasFont)
			{
				this.buttonFont.Visible = false;
			}
			else
			{
				// The common font is placed in the font dialog, so that dialog opens with it and
				// buttonOK_Click reads the font back from it.
				this._f114f_.Font = this.font;
			}
			if (!hasFrameText)
			{
				this.checkBoxFrameText.Visible = false;
			}
			if (!hasFillArea)
			{
				// Fill colour and hatching are hidden together, based only on hasFillArea.
				this.checkBoxFillColor.Visible = (this.checkBoxHatching.Visible = false);
				this.groupBoxFillColor.Visible = (this.groupBoxHatching.Visible = false);
				this.fillColorControl.Visible = (this.hatchingControl.Visible = false);
			}
			if (!hasFillMode)
			{
				this.groupBoxFillMode.Visible = false;
				this.radioButtonPie.Visible = (this.radioButtonSector.Visible = false);
			}
			if (!hasArcStart || !hasArcEnd)
			{
				this.groupBoxArc.Visible = false;
			}
			if (!hasZLocation)
			{
				this.groupBoxImageLocation.Visible = false;
			}
			if (!hasLineStyle)
			{
				this.labelLineStyle.Visible = false;
				this.lineStyleControl.Visible = false;
			}
			if (!hasThickness)
			{
				this.labelLineWidth.Visible = false;
				this.lineWidthControl.Visible = false;
			}
			if (!hasStartCap)
			{
				this.labelStartCap.Visible = false;
				this.startCapControl.Visible = false;
			}
			if (!hasEndCap)
			{
				this.labelEndCap.Visible = false;
				this.endCapControl.Visible = false;
			}
			// The colour controls are enabled only for a Checked state. Indeterminate counts as
			// off, as it also does in the CheckedChanged handlers.
			if (this.checkBoxColor.CheckState == CheckState.Checked)
			{
				this.colorControl.Enabled = true;
			}
			else
			{
				this.colorControl.Enabled = false;
			}
			if (this.checkBoxFillColor.CheckState == CheckState.Checked)
			{
				this.fillColorControl.Enabled = true;
			}
			else
			{
				this.fillColorControl.Enabled = false;
			}
			if (this.checkBoxHatching.CheckState == CheckState.Checked)
			{
				this.hatchingControl.Enabled = true;
			}
			else
			{
				this.hatchingControl.Enabled = false;
			}
			// With only lines selected, the colour and line controls move up into the place of the
			// scale group, and the form shrinks. At the designer positions the shift is 131 - 51 =
			// 80 pixels. The form loses that shift plus the height gap between the drawing page
			// and the parts list box.
			if (componentCount < 1)
			{
				int heightReduction = this.tabPageDrawing.Top - this.checkBoxPartsLists.Top;
				int shift = this.checkBoxColor.Top - this.groupBoxScale.Top;
				this.checkBoxColor.Top = this.groupBoxScale.Top;
				this.colorControl.Top -= shift;
				this.groupBoxColor.Top -= shift;
				this.labelLineStyle.Top -= shift;
				this.labelLineWidth.Top -= shift;
				this.lineStyleControl.Top -= shift;
				this.lineWidthControl.Top -= shift;
				this.buttonReset.Top -= shift;
				this.buttonReset.Left = this.checkBoxFillColor.Left;
				base.Height -= heightReduction + shift;
			}
			// The representation tab is kept only if an _e14f_ component is selected. Interruption
			// is offered only when every _e14f_ has _f3235_. Bridge and junction are offered only
			// when electricCount equals the count of all selected components. The tab opens first
			// when every selected component is an _e14f_.
			if (triConCount < 1)
			{
				this.RemoveTabPage(this.tabPageRepresentation);
			}
			else
			{
				if (triConCount != flaggedTriConCount)
				{
					this.representationControl.showInterruption = false;
				}
				if (electricCount != componentCount)
				{
					this.representationControl.showBridge = (this.representationControl.showJunction = false);
				}
				this.representationControl.Setup();
				if (triConCount == componentCount)
				{
					this.selectRepresentationTab = true;
				}
			}
			// The terminal tab is kept only if a terminal with _e15a_ is selected. A direction of
			// 0 leaves all direction buttons unchecked, so OK changes the direction only if the
			// user picks one.
			if (terminalCount < 1)
			{
				this.RemoveTabPage(this.tabPageTerminal);
			}
			else
			{
				this.FillTerminalStripList(stripDesignation);
				if (direction > 0)
				{
					this.radioButtonIntExt.Checked = true;
				}
				else if (direction < 0)
				{
					this.radioButtonExtInt.Checked = true;
				}
				if (terminalCount == componentCount)
				{
					this.selectTerminalTab = true;
				}
			}
			// SetupContactControl decides whether the contact tab stays. Dialog_Activated prefers
			// that tab over all others.
			if (this.SetupContactControl())
			{
				this.selectContactTab = true;
			}
			else
			{
				this.RemoveTabPage(this.tabPageContact);
			}
			// The identification tab is kept only when at least two components passed the detailed
			// designation test.
			if (designationCount < 2)
			{
				this.RemoveTabPage(this.tabPageIdent);
			}
			if (graphicCount == componentCount)
			{
				this.selectDrawingTab = true;
			}
		}

		/// <summary>
		/// Reads each control into a value and a has-flag. Indeterminate boxes, empty or unparsable
		/// text and sentinel values leave the flag false, and the property untouched. The first
		/// pass over the objects applies transforms, colours, fill mode, parts lists, ID labels,
		/// representation style, terminal and contact data, and collects the transformed
		/// components. Each of those is then passed to _f2bdb_. The second pass sets layer, image
		/// location, line style and width, caps, arc angles, fonts, frames, hatching and detailed
		/// designation, and updates lines. Objects are found again by ID, and any that the circuit
		/// no longer holds are skipped. The whole edit runs between _f2da2_(false) and _f2da4_.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.circ._f2da2_(false);
			double rotation = 0.0;
			bool hasRotation = false;
			double scaleX = 1.0;
			bool hasScaleX = false;
			double scaleY = 1.0;
			bool hasScaleY = false;
			Color color = Color.Transparent;
			bool hasColor = false;
			Color fillColor = Color.Transparent;
			bool hasFillColor = false;
			bool sectorMode = false;
			bool hasFillMode = false;
			HatchingSettings hatching = new HatchingSettings();
			bool hasHatching = false;
			DesignatingSystem designatingSystem = DesignatingSystem.None;
			bool hasDesignatingSystem = false;
			bool noPrefix = false;
			bool hasNoPrefix = false;
			bool option = false;
			bool hasOption = false;
			bool auto1 = false;
			bool hasAuto1 = false;
			bool auto2 = false;
			bool hasAuto2 = false;
			bool auto3 = false;
			bool hasAuto3 = false;
			ComponentGraphics.TriConStyle style = ComponentGraphics.TriConStyle.Undefined;
			bool hasStyle = false;
			bool hasContact = false;
			int direction = 0;
			bool hasDirection = false;
			bool directionArrow = true;
			bool hasDirectionArrow = false;
			bool partsLists = true;
			bool hasPartsLists = false;
			bool tubeLists = true;
			bool hasTubeLists = false;
			bool wiringLists = true;
			bool hasWiringLists = false;
			bool showID = true;
			bool hasShowID = false;
			bool frameText = false;
			bool hasFrameText = false;
			try
			{
				if (this.textBoxScaleX.Text.Length > 0)
				{
					// A comma is turned into a dot before parsing with InvariantCulture, so "1,5"
					// and "1.5" both give 1.5. Text that fails to parse leaves the flag false;
					// ValidateTextBox keeps OK disabled while such text is present.
					scaleX = double.Parse(this.textBoxScaleX.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
					hasScaleX = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.textBoxScaleY.Text.Length > 0)
				{
					scaleY = double.Parse(this.textBoxScaleY.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
					hasScaleY = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.textBoxRotation.Text.Length > 0)
				{
					rotation = double.Parse(this.textBoxRotation.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
					hasRotation = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxPartsLists.CheckState != CheckState.Indeterminate)
				{
					partsLists = this.checkBoxPartsLists.Checked;
					hasPartsLists = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxTubeLists.CheckState != CheckState.Indeterminate)
				{
					tubeLists = this.checkBoxTubeLists.Checked;
					hasTubeLists = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxWiringLists.CheckState != CheckState.Indeterminate)
				{
					wiringLists = this.checkBoxWiringLists.Checked;
					hasWiringLists = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxObjectID.CheckState != CheckState.Indeterminate)
				{
					showID = this.checkBoxObjectID.Checked;
					hasShowID = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxFrameText.CheckState != CheckState.Indeterminate)
				{
					frameText = this.checkBoxFrameText.Checked;
					hasFrameText = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxColor.CheckState != CheckState.Indeterminate)
				{
					// An unchecked colour box means Transparent. An Indeterminate box means the
					// colour is not changed.
					color = (this.checkBoxColor.Checked ? this.colorControl.color : Color.Transparent);
					hasColor = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxFillColor.CheckState != CheckState.Indeterminate)
				{
					fillColor = (this.checkBoxFillColor.Checked ? this.fillColorControl.color : Color.Transparent);
					hasFillColor = true;
				}
			}
			catch
			{
			}
			try
			{
				// A fill mode is taken only when one of the two buttons is checked.
				if (this.radioButtonPie.Checked || this.radioButtonSector.Checked)
				{
					sectorMode = this.radioButtonSector.Checked;
					hasFillMode = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxHatching.CheckState != CheckState.Indeterminate)
				{
					// An unchecked hatching box yields null settings, which the second pass passes
					// on to _f35bf_.
					hatching = (this.checkBoxHatching.Checked ? this.hatchingControl.HatchingSettings : null);
					hasHatching = true;
				}
			}
			catch
			{
			}
			try
			{
				if (!this.designationControl.Indeterminate)
				{
					designatingSystem = this.designationControl.DesignatingSystem;
					hasDesignatingSystem = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.designationControl._f3f8_.CheckState != CheckState.Indeterminate)
				{
					option = this.designationControl._f3f8_.Checked;
					hasOption = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.designationControl._f951_.CheckState != CheckState.Indeterminate)
				{
					noPrefix = this.designationControl._f951_.Checked;
					hasNoPrefix = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.designationControl._f942_.CheckState != CheckState.Indeterminate)
				{
					auto1 = this.designationControl._f942_.Checked;
					hasAuto1 = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.designationControl._f941_.CheckState != CheckState.Indeterminate)
				{
					auto2 = this.designationControl._f941_.Checked;
					hasAuto2 = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.designationControl._f940_.CheckState != CheckState.Indeterminate)
				{
					auto3 = this.designationControl._f940_.Checked;
					hasAuto3 = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.representationControl.style != ComponentGraphics.TriConStyle.Undefined)
				{
					style = this.representationControl.style;
					hasStyle = true;
				}
			}
			catch
			{
			}
			try
			{
				// Contact data counts only when the contact control is visible and has set _f4800_
				// above the 0 that SetupContactControl stored.
				if (this.contactControl.Visible && this.contactControl._f4800_ > 0L)
				{
					hasContact = true;
				}
			}
			catch
			{
			}
			try
			{
				// Encoding for the second pass: ExtInt is 1 and sets _f276c_ true, IntExt is -1
				// and sets it false, Reverse is -2 and flips the current _f276c_ of each terminal.
				if (this.radioButtonExtInt.Checked)
				{
					direction = 1;
					hasDirection = true;
				}
				else if (this.radioButtonIntExt.Checked)
				{
					direction = -1;
					hasDirection = true;
				}
				else if (this.radioButtonReverse.Checked)
				{
					direction = -2;
					hasDirection = true;
				}
			}
			catch
			{
			}
			try
			{
				if (this.checkBoxDirectionArrow.CheckState != CheckState.Indeterminate)
				{
					directionArrow = this.checkBoxDirectionArrow.Checked;
					hasDirectionArrow = true;
				}
			}
			catch
			{
			}
			// Collects components whose rotation or scale changed. Each one is handed to _f2bdb_
			// between the two passes.
			ArrayList changedComponents = new ArrayList(this.objs.Length);
			try
			{
				// Pairs with RecordUndoStep after all changes.
				this.circ.BackupProperties();
				// Each root returned by _f3792_ is transformed only once, even when several
				// selected members share it.
				Hashtable transformedGroups = new Hashtable(this.objs.Length);
				DesignationFormat format = this.circ._f2d56_(this.prj);
				foreach (FTObject ftobject in this.objs)
				{
					if (ftobject is SydaRo)
					{
						SydaRo component = this.circ.FindComponent(ftobject.ID);
						if (component != null)
						{
							// Changes are relative to the selected component's own values but are
							// applied to its root. For example, a rotation of 90 on a component at
							// 30 gives a delta of 60. A scale x of 2 on a component with _f248_
							// 0.5 gives a factor of 4, so the root's _f248_ is multiplied by 4.
							double deltaRotation = (hasRotation ? (rotation - component.GraphProps.rotation) : 0.0);
							double factorX = (hasScaleX ? (scaleX / component.GraphProps._f248_) : 1.0);
							double factorY = (hasScaleY ? (scaleY / component.GraphProps._f249_) : 1.0);
							if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
							{
								try
								{
									// Hatch lines are removed first. The second pass regenerates
									// them through _f35bf_ with the new transform.
									component.GraphProps.Layers[0].RemoveHatchLines();
								}
								catch
								{
								}
							}
							if (hasColor)
							{
								if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
								{
									ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
									if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
									{
										elements[0].color = color;
									}
								}
								else
								{
									component.GraphProps.color = color;
								}
							}
							if (hasFillColor && (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_))
							{
								ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
								if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
								{
									elements[0]._f2cdf_ = fillColor;
								}
							}
							if (hasFillMode && (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_))
							{
								ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
								if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
								{
									elements[0]._f3331_ = sectorMode;
								}
							}
							if (hasPartsLists && (component._f33b4_ != FTObject.ObjectType._e151_ || component._f35d1_) && !component._f3797_ && component._f33b4_ != FTObject.ObjectType._ec7_ && component._f33b4_ != FTObject.ObjectType._e158_ && component._f33b4_ != FTObject.ObjectType._e150_ && component._f33b4_ != FTObject.ObjectType.Table && !component._f3235_)
							{
								// The same component test as in Dialog_Load decides who receives
								// the parts list flag, with Table excluded as well.
								component._f1183_ = partsLists;
							}
							if (hasShowID && component._f33b4_ != FTObject.ObjectType._e151_ && component._f33b4_ != FTObject.ObjectType._ec7_ && component._f33b4_ != FTObject.ObjectType._e158_ && component._f33b4_ != FTObject.ObjectType._e150_ && component._f33b4_ != FTObject.ObjectType.Table && !component._f3235_)
							{
								try
								{
									// A label that exists in the circuit just has its visibility
									// set. Without one, and only when the ID is turned on, the
									// component has no text box and _f362c_ is not set, _f33ab_
									// runs: with the designation format when DetailedDesignation
									// is licensed, otherwise with the main window's _f404_ and
									// _f405_. _f317f_ is then called unless the circuit's _f2c12_
									// is set.
									SydaRo idLabel = component._f3318_;
									if (idLabel != null && this.circ.FindComponent(idLabel.ID) != null)
									{
										this.circ.FindComponent(idLabel.ID).GraphProps.visible = showID;
									}
									else if (showID && component.GraphProps.text_box == null && !component._f362c_)
									{
										bool designated = false;
										if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DetailedDesignation))
										{
											designated = component._f33ab_(format);
										}
										else
										{
											designated = component._f33ab_(this.parentWindow._f1a7c_._f404_, this.parentWindow._f1a7c_._f405_);
										}
										if (!this.circ._f2c12_)
										{
											component._f317f_(null, this.circ, designated, this.prj);
										}
									}
								}
								catch
								{
								}
							}
							if (component._f33b4_ == FTObject.ObjectType._e14f_ && hasStyle)
							{
								// _f3485_ runs on layer 0 right after the style changes.
								component.GraphProps._f2184_ = style;
								component.GraphProps.Layers[0]._f3485_();
							}
							if (component._f33b4_ == FTObject.ObjectType._e150_)
							{
								try
								{
									if (component._e15a_ != null && hasDirection)
									{
										if (direction < -1)
										{
											component._e15a_._f276c_ = !component._e15a_._f276c_;
										}
										else if (direction > 0)
										{
											component._e15a_._f276c_ = true;
										}
										else if (direction < 0)
										{
											component._e15a_._f276c_ = false;
										}
									}
									if (component._e15a_ != null && hasDirectionArrow)
									{
										component._e15a_._f1119_ = directionArrow;
									}
									if (component._e15a_ != null)
									{
										// An empty strip text falls back to the terminal's own
										// _ff95_. CheckBox.Checked is also true for the
										// Indeterminate state, so a mixed strip ID or target
										// description box passes 1 to _f2afe_.
										string text = this.comboBoxStrip.Text;
										if (string.IsNullOrEmpty(text))
										{
											text = component._e15a_._ff95_;
										}
										this.circ._f2afe_(text, component, this.prj, this.checkBoxTargetDescription.Checked ? 1 : 0, this.checkBoxStripID.Checked ? 1 : 0);
									}
								}
								catch
								{
								}
							}
							if (hasContact && component._f35a8_)
							{
								FTConnector connector = component._f3854_();
								if (connector != null && connector._f387b_ != null && connector._f387b_._f36ae_)
								{
									try
									{
										// The contact control is pointed at each matching
										// connector and its component in turn, and _f4813_ runs
										// once for each.
										this.contactControl._f4800_ = connector.ID;
										this.contactControl._f22a_ = component.ID;
										this.contactControl._f4813_(connector.component, connector.component.detailed_designation._f30a4_, this.parentWindow._f1a7c_._f404_, this.parentWindow._f1a7c_._f405_);
									}
									catch
									{
									}
								}
							}
							bool transformed = false;
							// A component counts as transformed only when FTCompare._f39d2_ finds
							// the delta different from 0 or a factor different from 1.
							if (!FTCompare._f39d2_(deltaRotation, 0f) || !FTCompare._f39d2_(factorX, 1f) || !FTCompare._f39d2_(factorY, 1f))
							{
								transformed = true;
								SydaRo root = component._f3792_();
								if (!transformedGroups.ContainsKey(root))
								{
									transformedGroups.Add(root, true);
									// A root whose _f37b8_ is set keeps its rotation, but its
									// scale still changes.
									if (root._f37b8_ == null)
									{
										root.GraphProps.rotation = root.GraphProps.rotation + deltaRotation;
									}
									root.GraphProps._f248_ = root.GraphProps._f248_ * factorX;
									root.GraphProps._f249_ = root.GraphProps._f249_ * factorY;
									// Roots with members in _f3796_ are transformed through
									// _f35e1_. Other roots turn and scale around the centre of
									// their box. For example, origin (10, 20) and extent 40 by 10
									// give a centre of (30, 25).
									if (root._f3796_ != null && root._f3796_.Count > 0)
									{
										root._f35e1_(factorX, factorY, deltaRotation, this.circ.Components);
									}
									else
									{
										double centerX = root.GraphProps.origin.X + root.GraphProps.extent.Width / 2.0;
										double centerY = root.GraphProps.origin.Y + root.GraphProps.extent.Height / 2.0;
										root._f35ed_(factorX, factorY, deltaRotation, centerX, centerY, this.circ.Components);
									}
								}
							}
							if (transformed)
							{
								changedComponents.Add(component);
							}
						}
					}
					if (ftobject is FTLine)
					{
						FTLine line = this.circ._fe76_(ftobject.ID);
						if (line != null)
						{
							if (hasPartsLists)
							{
								line.display_in_tube_or_wiring_lists = partsLists;
							}
							if (line._f318e_ && hasTubeLists)
							{
								line.display_in_tube_or_wiring_lists = tubeLists;
							}
							if (line._f318a_ && hasWiringLists)
							{
								line.display_in_tube_or_wiring_lists = wiringLists;
							}
							if (hasShowID)
							{
								try
								{
									SydaRo idLabel = line._f317d_;
									if (idLabel != null && this.circ.FindComponent(idLabel.ID) != null)
									{
										this.circ.FindComponent(idLabel.ID).GraphProps.visible = showID;
									}
									else if (showID && !line.designation.StartsWith("?"))
									{
										line._f317f_(this.circ, this.parentWindow._f1a7c_._f2313_, this.prj);
									}
								}
								catch
								{
								}
							}
						}
					}
				}
			}
			catch
			{
			}
			// Runs after every object of the first pass, so each collected component goes to
			// _f2bdb_ with the main window's status text callback.
			foreach (object obj in changedComponents)
			{
				SydaRo objComp = (SydaRo)obj;
				SetStatusTextDelegate callbackUpdateStatusText = new SetStatusTextDelegate(this.parentWindow._f1a64_);
				this.circ._f2bdb_(null, callbackUpdateStatusText, objComp);
			}
			try
			{
				foreach (FTObject ftobject2 in this.objs)
				{
					if (ftobject2 is SydaRo)
					{
						SydaRo component = this.circ.FindComponent(ftobject2.ID);
						if (component != null)
						{
							// Combo index i maps back to layer i + 1. An index of -1 (mixed
							// layers) leaves every layer unchanged.
							if (this.comboBoxLayer.SelectedIndex >= 0)
							{
								component.GraphProps.layer = this.comboBoxLayer.SelectedIndex + 1;
							}
							if (component._f33b4_ == FTObject.ObjectType.Bitmap || component._f33b4_ == FTObject.ObjectType._e155_ || component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_ || component._f33b4_ == FTObject.ObjectType._e157_)
							{
								// With neither button checked, _f3448_ stays as it is.
								if (this.radioButtonBackground.Checked)
								{
									component.GraphProps._f3448_ = ComponentGraphics.ZLocation.Background;
								}
								if (this.radioButtonForeground.Checked)
								{
									component.GraphProps._f3448_ = ComponentGraphics.ZLocation.Foreground;
								}
								if (component._f33b4_ == FTObject.ObjectType._e155_ || component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_ || component._f33b4_ == FTObject.ObjectType._e157_)
								{
									ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
									for (int j = 0; j < elements.Length; j++)
									{
										// Generated hatch lines (_f34e6_) are skipped. NO_VALUE and a
										// negative thickness mean mixed and are not applied.
										if (!elements[j]._f34e6_ && this.lineStyleControl.style != LineStyle.STY_NO_VALUE)
										{
											elements[j].style = this.lineStyleControl.style;
										}
										if (!elements[j]._f34e6_ && this.lineWidthControl.thickness >= 0.0)
										{
											elements[j].thickness = this.lineWidthControl.thickness;
										}
									}
									// Caps are written only to the first element, and a cap set to
									// CAP_NO_VALUE is not written.
									if (elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Line || elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Arc || elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_._e187_ || elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_._e185_)
									{
										if (this.startCapControl.cap != LineEndCap.CAP_NO_VALUE)
										{
											elements[0]._f31b0_ = this.startCapControl.cap;
										}
										if (this.endCapControl.cap != LineEndCap.CAP_NO_VALUE)
										{
											elements[0]._f31b1_ = this.endCapControl.cap;
										}
									}
									if (elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Arc || elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_._e187_ || elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Circle || elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Ellipse)
									{
										// The angles start from the element's current values, and
										// only non-empty text replaces them.
										double start = elements[0]._f2df7_;
										double end = elements[0].end;
										try
										{
											if (this.textBoxArcStart.Text.Length > 0)
											{
												start = double.Parse(this.textBoxArcStart.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
											}
										}
										catch
										{
										}
										try
										{
											if (this.textBoxArcEnd.Text.Length > 0)
											{
												end = double.Parse(this.textBoxArcEnd.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
											}
										}
										catch
										{
										}
										// When the angles differ and are not both 0, a Circle
										// element is replaced by a new element built by _f333f_
										// with the start and end angles, and an Ellipse by one
										// built by _f3340_. When the angles are equal or both 0,
										// an Arc is replaced by one built by _f333d_ without
										// angles, and an _e187_ by one built by _f333e_. For
										// example, start 45 and end 45 on an Arc takes the second
										// route.
										if ((start != 0.0 || end != 0.0) && start != end)
										{
											if (elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Circle)
											{
												ComponentGraphics._c1a4_._s2a_ arc = default(ComponentGraphics._c1a4_._s2a_);
												arc._f333f_(new PointD(elements[0].x1, elements[0].y1), elements[0].r1, start, end, elements[0].thickness, elements[0].color, elements[0]._f2cdf_, elements[0].style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);
												// The old element is removed with _f3452_ before the
												// new one is added with _f35da_.
												component.GraphProps.Layers[0]._f3452_(elements[0]);
												component.GraphProps.Layers[0]._f35da_(new ComponentGraphics._c1a4_._s2a_[] { arc });
											}
											if (elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Ellipse)
											{
												ComponentGraphics._c1a4_._s2a_ arc = default(ComponentGraphics._c1a4_._s2a_);
												arc._f3340_(new PointD(elements[0].x1, elements[0].y1), elements[0].r1, elements[0]._f3310_, start, end, elements[0]._f3330_, elements[0].thickness, elements[0].color, elements[0]._f2cdf_, elements[0].style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);
												component.GraphProps.Layers[0]._f3452_(elements[0]);
												component.GraphProps.Layers[0]._f35da_(new ComponentGraphics._c1a4_._s2a_[] { arc });
											}
											elements[0]._f2df7_ = start;
											elements[0].end = end;
										}
										else
										{
											if (elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_.Arc)
											{
												ComponentGraphics._c1a4_._s2a_ closed = default(ComponentGraphics._c1a4_._s2a_);
												closed._f333d_(new PointD(elements[0].x1, elements[0].y1), elements[0].r1, elements[0].thickness, elements[0].color, elements[0]._f2cdf_, elements[0].style, true);
												component.GraphProps.Layers[0]._f3452_(elements[0]);
												component.GraphProps.Layers[0]._f35da_(new ComponentGraphics._c1a4_._s2a_[] { closed });
											}
											if (elements[0]._f34df_ == ComponentGraphics._c1a4_._s2a_._f34db_._e187_)
											{
												ComponentGraphics._c1a4_._s2a_ closed = default(ComponentGraphics._c1a4_._s2a_);
												closed._f333e_(new PointD(elements[0].x1, elements[0].y1), elements[0].r1, elements[0]._f3310_, elements[0]._f3330_, elements[0].thickness, elements[0].color, elements[0]._f2cdf_, elements[0].style, true);
												component.GraphProps.Layers[0]._f3452_(elements[0]);
												component.GraphProps.Layers[0]._f35da_(new ComponentGraphics._c1a4_._s2a_[] { closed });
											}
										}
										// The element array is read again because the replacement
										// above changes what layer 0 holds.
										elements = component.GraphProps.Layers[0]._f35d6_;
									}
									// The _e154_ box is rebuilt with rotation 0 and scale 1. The
									// extent is set to 2 * r1 by 2 * _f3310_, and the element
									// centre goes to 0,0 before _f3485_. The element is then moved
									// by the distance between the centre of the old box and the
									// centre of the real extent, and the transform is restored.
									// For example, origin.X 10, extent width 100, and a real
									// extent at left 20 with width 40 give an offsetX of 10 + 50 -
									// 20 - 20 = 20.
									if (component._f33b4_ == FTObject.ObjectType._e154_)
									{
										double oldRotation = component.GraphProps.rotation;
										double oldScaleX = component.GraphProps._f248_;
										double oldScaleY = component.GraphProps._f249_;
										component.GraphProps.rotation = 0.0;
										component.GraphProps._f248_ = (component.GraphProps._f249_ = 1.0);
										component.GraphProps.extent = new _s20_(2.0 * elements[0].r1, 2.0 * elements[0]._f3310_);
										elements[0].x1 = 0.0;
										elements[0].y1 = 0.0;
										component.GraphProps.Layers[0]._f3485_();
										RectangleD realExtent = component.GraphProps.GetRealExtent();
										double offsetX = component.GraphProps.origin.X + component.GraphProps.extent.Width / 2.0 - realExtent.Left - realExtent.Width / 2.0;
										double offsetY = component.GraphProps.origin.Y + component.GraphProps.extent.Height / 2.0 - realExtent.Top - realExtent.Height / 2.0;
										elements[0].x1 = offsetX;
										elements[0].y1 = offsetY;
										component.GraphProps.rotation = oldRotation;
										component.GraphProps._f248_ = oldScaleX;
										component.GraphProps._f249_ = oldScaleY;
										component.GraphProps.extent = new _s20_(realExtent.Width, realExtent.Height);
										// A component inside a group also causes _f35ea_ to run on
										// its root.
										if (component.GroupParent != null)
										{
											component._f3792_()._f35ea_();
										}
									}
								}
							}
							else
							{
								// Fonts are applied only when this.font is set, which needs either
								// one common font at load or a choice made in the font dialog. The
								// values are read from the font dialog itself.
								if (component.GraphProps.text_box != null && this.font != null)
								{
									try
									{
										component.GraphProps.text_box.font_name = this._f114f_.Font.Name;
										component.GraphProps.text_box.height = this._f114f_.Font.Size;
										component.GraphProps.text_box._f243_ = this._f114f_.Font.Style;
										// Text boxes with _f349d_ also copy the font into the
										// global PartsListSettings.
										if (component.GraphProps.text_box._f349d_)
										{
											GalriVia.PartsListSettings.font_name = this._f114f_.Font.Name;
											GalriVia.PartsListSettings._f22e_ = this._f114f_.Font.Size;
											GalriVia.PartsListSettings._f22f_ = this._f114f_.Font.Style;
										}
										PointD point = component.GraphProps.origin;
										// The anchor point moves to the bottom or the middle of
										// the box, according to the vertical alignment _f349a_, so
										// the text is measured from the edge that stays fixed.
										if (component.GraphProps.text_box._f349a_ == ComponentGraphics._f343d_.Bottom)
										{
											point.Y += component.GraphProps.extent.Height;
										}
										else if (component.GraphProps.text_box._f349a_ == ComponentGraphics._f343d_.Center)
										{
											point.Y += component.GraphProps.extent.Height / 2.0;
										}
										RectangleD textRect = component.GraphProps.text_box._f34ab_(point);
										component.GraphProps.origin.Y = textRect.Y;
										component.GraphProps.extent.Height = textRect.Height;
										// The horizontal alignment keeps the centre or the right
										// edge in place. For example, when the width shrinks from
										// 100 to 60, a centred box moves right by 20 and a
										// right-aligned box by 40.
										if (component.GraphProps.text_box._f3499_ == ComponentGraphics._f343c_.Center)
										{
											component.GraphProps.origin.X = component.GraphProps.origin.X + (component.GraphProps.extent.Width / 2.0 - textRect.Width / 2.0);
										}
										else if (component.GraphProps.text_box._f3499_ == ComponentGraphics._f343c_.Right)
										{
											component.GraphProps.origin.X = component.GraphProps.origin.X + (component.GraphProps.extent.Width - textRect.Width);
										}
										component.GraphProps.extent.Width = textRect.Width;
									}
									catch
									{
									}
								}
								try
								{
									if (component.GraphProps.text_box != null && hasFrameText)
									{
										// A checked frame box writes the _e18a_ frame style, and
										// an unchecked one writes None.
										component.GraphProps.text_box._f2c36_ = (frameText ? ComponentGraphics.FTTextBox.TextFrameStyle._e18a_ : ComponentGraphics.FTTextBox.TextFrameStyle.None);
									}
								}
								catch
								{
								}
							}
							if (component._f33b4_ == FTObject.ObjectType._e152_ || component._f33b4_ == FTObject.ObjectType._e154_ || component._f33b4_ == FTObject.ObjectType._e153_)
							{
								try
								{
									ComponentGraphics._c1a4_._s2a_[] elements = component.GraphProps.Layers[0]._f35d6_;
									// A null hatching (box unchecked) is passed on as is. Without
									// a new setting, the existing hatching is regenerated with the
									// current transform. An existing hatching keeps whether it
									// scales and turns with the shape; a new one does both.
									if (hasHatching)
									{
										if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
										{
											ComponentGraphics._c1a4_._c1a6_ oldHatching = component.GraphProps.Layers[0].Hatching;
											component.GraphProps.Layers[0]._f35bf_(hatching, component.GraphProps._f248_, component.GraphProps._f249_, component.GraphProps.rotation, this.circ._fdee_, !elements[0]._f3331_, oldHatching == null || !oldHatching._f114f_, oldHatching == null || !oldHatching._f1150_);
										}
									}
									else if (elements != null && component.GraphProps.Layers[0].get_prim_count == 1)
									{
										component.GraphProps.Layers[0]._f35bf_(component.GraphProps._f248_, component.GraphProps._f249_, component.GraphProps.rotation, this.circ._fdee_, !elements[0]._f3331_);
									}
								}
								catch
								{
								}
							}
						}
						// These are the same conditions Dialog_Load uses to count a component for
						// detailed designation.
						if (component._f37b8_ == null && !component._f35d3_ && !component._f3797_ && component.GraphProps.visible)
						{
							if (hasDesignatingSystem)
							{
								component.detailed_designation.designating_system = designatingSystem;
								component.detailed_designation._f37c0_ = designatingSystem != DesignatingSystem.None;
							}
							if (hasNoPrefix)
							{
								if (noPrefix)
								{
									// The no-prefix choice writes the "\0" marker into both
									// prefixes. Otherwise the texts from the two prefix fields are
									// written, even when those fields were emptied because the
									// components were mixed.
									component.detailed_designation._f37ba_ = (component.detailed_designation._f37bc_ = "\0");
								}
								else
								{
									component.detailed_designation._f37ba_ = this.designationControl._f94f_.Text;
									component.detailed_designation._f37bc_ = this.designationControl._f950_.Text;
								}
							}
							if (hasOption)
							{
								component.detailed_designation._f30a4_ = option;
							}
							if (hasAuto1)
							{
								component.detailed_designation._f37bd_ = auto1;
								// Turning auto on clears the stored text to null. Turning it off
								// writes the field's text, which is empty when the loaded texts
								// were mixed.
								if (auto1)
								{
									component.detailed_designation._f119a_ = null;
								}
								else
								{
									component.detailed_designation._f119a_ = this.designationControl._f945_.Text;
								}
							}
							if (hasAuto2)
							{
								component.detailed_designation._f37be_ = auto2;
								if (auto2)
								{
									component.detailed_designation._f119b_ = null;
								}
								else
								{
									component.detailed_designation._f119b_ = this.designationControl._f944_.Text;
								}
							}
							if (hasAuto3)
							{
								component.detailed_designation._f37bf_ = auto3;
								if (auto3)
								{
									component.detailed_designation._f119c_ = null;
								}
								else
								{
									component.detailed_designation._f119c_ = this.designationControl._f943_.Text;
								}
							}
						}
					}
					if (ftobject2 is FTLine)
					{
						FTLine line = this.circ._fe76_(ftobject2.ID);
						if (line != null)
						{
							if (this.comboBoxLayer.SelectedIndex >= 0)
							{
								line.GraphProps.layer = this.comboBoxLayer.SelectedIndex + 1;
							}
							// On lines, an unchecked colour box, which means Transparent, is
							// stored as Black.
							if (hasColor)
							{
								if (FTCompare._f3e3d_(color, Color.Transparent))
								{
									line.GraphProps.color = Color.Black;
								}
								else
								{
									line.GraphProps.color = color;
								}
							}
							// Lines take the line style and width unless those controls hold their
							// mixed sentinels.
							if (this.lineStyleControl.style != LineStyle.STY_NO_VALUE)
							{
								line.GraphProps.style = this.lineStyleControl.style;
							}
							if (this.lineWidthControl.thickness >= 0.0)
							{
								line.GraphProps.thickness = this.lineWidthControl.thickness;
							}
						}
					}
				}
			}
			catch
			{
			}
			// The state saved by BackupProperties before the changes becomes the undo step.
			this.circ.RecordUndoStep("~ActionEditComponentProperties", true, false, -1L, false);
			// These calls run even when a pass failed part way, because every failure above is
			// caught. The recorded undo step therefore covers whatever changes were made.
			this.circ._f2da4_();
			this.circ.SetChangedFlag();
			this.circ.Redraw();
			this.circ.UpdateLayout();
		}

		/// <summary>
		/// Indeterminate counts as unchecked, so a mixed colour stays disabled until the user sets
		/// the box to Checked.
		/// </summary>
		private void checkBoxColor_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxColor.CheckState == CheckState.Checked)
			{
				this.colorControl.Enabled = true;
				return;
			}
			this.colorControl.Enabled = false;
		}

		private void checkBoxFillColor_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxFillColor.CheckState == CheckState.Checked)
			{
				this.fillColorControl.Enabled = true;
				return;
			}
			this.fillColorControl.Enabled = false;
		}

		private void checkBoxHatching_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxHatching.CheckState == CheckState.Checked)
			{
				this.hatchingControl.Enabled = true;
				return;
			}
			this.hatchingControl.Enabled = false;
		}

		/// <summary>
		/// Puts the drawing values back to their defaults. Layer, tube and wiring lists, terminal
		/// settings and designation are left alone. The text changes run textBox_TextChanged for
		/// validation. On OK, arc texts of "0" and "0" make Arc elements go through the no-angle
		/// rebuild.
		/// </summary>
		private void buttonReset_Click(object sender, EventArgs e)
		{
			this.textBoxScaleX.Text = (this.textBoxScaleY.Text = "1");
			this.textBoxArcStart.Text = (this.textBoxArcEnd.Text = "0");
			this.textBoxRotation.Text = "0";
			this.checkBoxPartsLists.CheckState = CheckState.Checked;
			this.checkBoxObjectID.CheckState = CheckState.Checked;
			this.checkBoxFrameText.CheckState = CheckState.Unchecked;
			this.checkBoxFillColor.CheckState = CheckState.Unchecked;
			this.checkBoxHatching.CheckState = CheckState.Unchecked;
			this.radioButtonPie.Checked = true;
			this.radioButtonForeground.Checked = true;
			this.colorControl.color = Color.Transparent;
			this.checkBoxColor.CheckState = CheckState.Unchecked;
			this.lineStyleControl.style = LineStyle.STY_STDLINE;
			this.lineWidthControl.thickness = GalriVia.SharedResources._f31e3_;
			this.startCapControl.cap = LineEndCap.CAP_NONE;
			this.endCapControl.cap = LineEndCap.CAP_NONE;
		}

		/// <summary>
		/// Marks one text box red and sets error when its number is out of range or cannot be
		/// parsed. Scales must have an absolute value from 0.01 to 100, so -0.5 passes while 0.005
		/// and 150 fail. Rotation and arc angles must lie within ±360. Empty text is never an
		/// error, and this method never clears error itself.
		/// </summary>
		private void ValidateTextBox(object sender)
		{
			TextBox textBox = (TextBox)sender;
			try
			{
				if (textBox.Text != "")
				{
					double num = ((textBox.Text.Length < 1) ? 0.0 : double.Parse(textBox.Text.Replace(',', '.'), CultureInfo.InvariantCulture));
					if (textBox == this.textBoxScaleX || textBox == this.textBoxScaleY)
					{
						if (Math.Abs(num) < 0.01 || Math.Abs(num) > 100.0)
						{
							textBox.ForeColor = Color.Red;
							this.error = true;
							return;
						}
					}
					else if ((textBox == this.textBoxRotation || textBox == this.textBoxArcStart || textBox == this.textBoxArcEnd) && Math.Abs(num) > 360.0)
					{
						textBox.ForeColor = Color.Red;
						this.error = true;
						return;
					}
					textBox.ForeColor = Control.DefaultForeColor;
				}
			}
			catch
			{
				textBox.ForeColor = Color.Red;
				this.error = true;
			}
		}

		/// <summary>
		/// error is cleared first and all five boxes are checked again, so OK becomes enabled again
		/// only once none of them is in error, whichever box was edited.
		/// </summary>
		private void textBox_TextChanged(object sender, EventArgs e)
		{
			this.error = false;
			this.ValidateTextBox(this.textBoxScaleX);
			this.ValidateTextBox(this.textBoxScaleY);
			this.ValidateTextBox(this.textBoxRotation);
			this.ValidateTextBox(this.textBoxArcStart);
			this.ValidateTextBox(this.textBoxArcEnd);
			this.ButtonOK.Enabled = !this.error;
		}

		/// <summary>
		/// The chosen font is stored in this.font, which allows buttonOK_Click to apply it even
		/// when the loaded fonts were mixed. Cancelling keeps the previous value.
		/// </summary>
		private void buttonFont_Click(object sender, EventArgs e)
		{
			try
			{
				if (this._f114f_.ShowDialog(this) == DialogResult.OK)
				{
					this.font = GalriVia.SharedResources.GetFont(null, this._f114f_.Font.Name, this._f114f_.Font.Size, this._f114f_.Font.Style);
				}
			}
			catch
			{
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			GalriVia.SharedResources.OpenHelp(this, "dlg-common-obj-props");
		}

		private void Dialog_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
			this.buttonHelp_Click(sender, new EventArgs());
		}

		/// <summary>
		/// Runs on every activation, including the return from a strip dialog. The tab flags are
		/// cleared after the first use, so the starting tab is chosen once, in the order contact,
		/// representation, terminal, drawing. The strip list is then refilled from terminalStripID,
		/// searching the circuit first and then the project.
		/// </summary>
		private void Dialog_Activated(object sender, EventArgs e)
		{
			if (this.selectContactTab)
			{
				this.tabControl.SelectedTab = this.tabPageContact;
			}
			else if (this.selectRepresentationTab)
			{
				this.tabControl.SelectedTab = this.tabPageRepresentation;
			}
			else if (this.selectTerminalTab)
			{
				this.tabControl.SelectedTab = this.tabPageTerminal;
			}
			else if (this.selectDrawingTab)
			{
				this.tabControl.SelectedTab = this.tabPageDrawing;
			}
			this.selectContactTab = false;
			this.selectRepresentationTab = false;
			this.selectTerminalTab = false;
			this.selectDrawingTab = false;
			if (this.tabControl.TabPages.Contains(this.tabPageTerminal))
			{
				try
				{
					if (this.terminalStripID > 0L)
					{
						FTCircuit ftcircuit = this.circ;
						SydaRo sydaro = this.circ.FindComponent(this.terminalStripID);
						if (sydaro == null && this.prj != null)
						{
							sydaro = this.prj.FindComponent(this.terminalStripID, out ftcircuit);
						}
						if (sydaro != null && sydaro.designation != null)
						{
							this.FillTerminalStripList(sydaro.designation);
						}
						else
						{
							this.FillTerminalStripList("");
						}
					}
				}
				catch
				{
					this.comboBoxStrip.Text = "";
				}
			}
		}

		/// <summary>
		/// Finds the strip named in the combo through the main window; the circuit reference can
		/// change to the one that holds it. Its properties are then opened, with the same
		/// _f2da2_(false) and _f2da4_ bracket as buttonOK_Click.
		/// </summary>
		private void buttonStripProperties_Click(object sender, EventArgs e)
		{
			this.circ._f2da2_(false);
			try
			{
				FTCircuit ftcircuit = this.circ;
				SydaRo sydaro = this.parentWindow._f1da4_(this.comboBoxStrip.Text, ref ftcircuit);
				if (sydaro != null && ftcircuit != null)
				{
					this.parentWindow._f3e3_(ftcircuit, sydaro);
				}
			}
			catch
			{
			}
			this.circ._f2da4_();
		}

		/// <summary>
		/// A newly created strip is put in the list and selected by its designation. A null result
		/// leaves the list unchanged.
		/// </summary>
		private void buttonNewStrip_Click(object sender, EventArgs e)
		{
			SydaRo sydaro = this.parentWindow._f1e21_(this, this.parentWindow.GetProject(this.circ), this.circ, FTObject.ObjectType.TerminalStrip);
			if (sydaro != null)
			{
				this.FillTerminalStripList(sydaro.designation);
			}
		}

		/// <summary>
		/// Records the ID of the strip named in the combo, searching the circuit first and then the
		/// project, or -1 when it is not found. Empty text leaves the previous ID in place.
		/// Dialog_Activated uses this ID to refill the list.
		/// </summary>
		private void comboBoxStrip_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.buttonStripProperties.Enabled = this.comboBoxStrip.SelectedIndex >= 0;
			FTCircuit ftcircuit = this.circ;
			if (!string.IsNullOrEmpty(this.comboBoxStrip.Text))
			{
				SydaRo sydaro = this.circ._f1da4_(this.comboBoxStrip.Text, this.prj);
				if (sydaro == null && this.prj != null)
				{
					sydaro = this.prj._f1da4_(this.comboBoxStrip.Text, out ftcircuit);
				}
				if (sydaro != null)
				{
					this.terminalStripID = sydaro.ID;
					return;
				}
				this.terminalStripID = -1L;
			}
		}

		private void Dialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Pages still in the tab control are disposed with the form, so they are taken out of
			// the list first and not disposed twice.
			foreach (TabPage tabPage in this.tabControl.TabPages)
			{
				if (this.removedTabPages.Contains(tabPage))
				{
					this.removedTabPages.Remove(tabPage);
				}
			}
			foreach (TabPage tabPage2 in this.removedTabPages)
			{
				tabPage2.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// An en-US number format shared by the whole type. The parsing in this class uses
		/// InvariantCulture instead.
		/// </summary>
		public static NumberFormatInfo _f125_ = new CultureInfo("en-US", false).NumberFormat;

		private readonly MainFrame parentWindow;

		private FTCircuit circ;

		private FTProject prj;

		private FTObject[] objs;

		/// <summary>
		/// Null means mixed fonts or no text box. buttonOK_Click changes fonts only when this field
		/// is set.
		/// </summary>
		private Font font;

		/// <summary>
		/// Set by ValidateTextBox and cleared by textBox_TextChanged before all boxes are
		/// rechecked; it decides whether OK is enabled.
		/// </summary>
		private bool error;

		/// <summary>
		/// Set by Dialog_Load and used once by Dialog_Activated, which then clears all four flags.
		/// </summary>
		private bool selectRepresentationTab = false;

		private bool selectTerminalTab = false;

		private bool selectContactTab = false;

		private bool selectDrawingTab = false;

		/// <summary>
		/// Holds the pages taken out by RemoveTabPage, which Dialog_FormClosed disposes.
		/// </summary>
		private List<TabPage> removedTabPages = new List<TabPage>();

		/// <summary>
		/// A value of -1 means no strip is known. Dialog_Activated refills the strip list only when
		/// this value is above 0.
		/// </summary>
		private long terminalStripID = -1L;
	}
}
