/*
 * Runs the action-type editor: the constructor registers the seven type buttons, builds icon items
 * for the compact combo and moves that combo over the full button group. Each combo item and its
 * button point to each other through Tag, so picking either one selects the other. On displays
 * scaled above 1.05, icons are enlarged and kept in a static cache shared by every instance.
 * LoadLanguage passes one translation dictionary to the combo, the translator and both formula
 * sub-controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using GalriVia;
using Privilor.CppInterface;

namespace GrafcetUserControl
{
	public partial class ActionUpdateControl : UserControl
	{
		#region Préssentation
		public ActionUpdateControl()
		{
			InitializeComponent();

			// The buttons sit in three different group boxes, so Windows Forms does not group
			// them; RadioButton_CheckedChanged walks this list to uncheck the others.
			radioButtonList.Add(RadioButtonSimpleAssignation);
			radioButtonList.Add(RadioButtonOnActivation);
			radioButtonList.Add(RadioButtonConditionalAssignation);
			radioButtonList.Add(RadioButtonOnDeactivation);
			radioButtonList.Add(RadioButtonOnEvent);
			radioButtonList.Add(RadioButtonForcedControlOrder);
			radioButtonList.Add(checkBoxActionAtClearing);
			// The designer leaves both SimpleAssignation and AtClearing checked; this call clears
			// every button but Simple, sets checkedRadio to assignation and hides the unused
			// groups.
			RadioButton_CheckedChanged(RadioButtonSimpleAssignation, null);

			comboBoxActionsReduced.Items.AddRange(LoadTypesList().ToArray());

			dicControls = Translator.getControlDictionary(this);
			// Adding the combo to groupBoxType takes it out of groupBoxActionsFull, so it stays
			// visible when ReducedDialog hides that group; it then takes over that group's place
			// and size.
			groupBoxType.Controls.Add(comboBoxActionsReduced);
			comboBoxActionsReduced.Location = groupBoxActionsFull.Location;
			comboBoxActionsReduced.Size = new Size(groupBoxActionsFull.Size.Width, groupBoxActionsFull.Size.Height);
		}
		#endregion
		#region Interface

		private Bitmap GetBitmap(ResourceManager res, string id)
		{
			// Example: at scale 1.25 a 52x36 icon becomes 65x45 and is cached under its resource
			// id; below the threshold a fresh, uncached resource object is returned.
			if (SharedResources.dpi_scale > 1.05)
			{
				if (same.ContainsKey(id)) return same[id];
				Bitmap b0 = res.GetObject(id) as Bitmap;
				Bitmap b = new Bitmap(b0, (int)(b0.Width * SharedResources.dpi_scale), (int)(b0.Height * SharedResources.dpi_scale));
				same[id] = b;
				return b;
			}
			return res.GetObject(id) as Bitmap;
		}

		private List<ActionSelectionItem> LoadTypesList()
		{
			ResourceManager res = new ResourceManager(GetType());
			if (res == null) return null;
			List<ActionSelectionItem> result = new List<ActionSelectionItem>();
			if (result == null) return null;
			// A missing bitmap skips both the combo item and the button's Tag, so that type cannot
			// be chosen from the compact combo.
			Bitmap bitmap = this.GetBitmap(res, "pictureBoxSimpleAction.Image");
			if (bitmap != null)
			{
				ActionSelectionItem asi = new ActionSelectionItem("~SimpleAction", bitmap);
				RadioButtonSimpleAssignation.Tag = asi;
				asi.Tag = RadioButtonSimpleAssignation;
				result.Add(asi);
			}
			bitmap = this.GetBitmap(res, "pictureBoxConditionalAction.Image");
			if (bitmap != null)
			{
				ActionSelectionItem asi = new ActionSelectionItem("~ConditionalAction", bitmap);
				RadioButtonConditionalAssignation.Tag = asi;
				asi.Tag = RadioButtonConditionalAssignation;
				result.Add(asi);
			}
			bitmap = this.GetBitmap(res, "pictureBoxActivationAction.Image");
			if (bitmap != null)
			{
				ActionSelectionItem asi = new ActionSelectionItem("~ActivationAction", bitmap);
				RadioButtonOnActivation.Tag = asi;
				asi.Tag = RadioButtonOnActivation;
				result.Add(asi);
			}
			bitmap = this.GetBitmap(res, "pictureBoxDeactivationAction.Image");
			if (bitmap != null)
			{
				ActionSelectionItem asi = new ActionSelectionItem("~DeactivationAction", bitmap);
				RadioButtonOnDeactivation.Tag = asi;
				asi.Tag = RadioButtonOnDeactivation;
				result.Add(asi);
			}
			bitmap = this.GetBitmap(res, "pictureBoxEventAction.Image");
			if (bitmap != null)
			{
				ActionSelectionItem asi = new ActionSelectionItem("~EventAction", bitmap);
				RadioButtonOnEvent.Tag = asi;
				asi.Tag = RadioButtonOnEvent;
				result.Add(asi);
			}
			bitmap = this.GetBitmap(res, "pictureBoxActivationAtClearing.Image");
			if (bitmap != null)
			{
				ActionSelectionItem asi = new ActionSelectionItem("~AtClearing", bitmap);
				checkBoxActionAtClearing.Tag = asi;
				asi.Tag = checkBoxActionAtClearing;
				result.Add(asi);
			}
			bitmap = this.GetBitmap(res, "pictureBoxForcedControlOrder.Image");
			if (bitmap != null)
			{
				ActionSelectionItem asi = new ActionSelectionItem("~ForcedControlOrder", bitmap);
				RadioButtonForcedControlOrder.Tag = asi;
				asi.Tag = RadioButtonForcedControlOrder;
				result.Add(asi);
			}
			return result;
		}

		private void ActionUpdateControl_Load(object sender, EventArgs e)
		{
			// Example: the designer item height of 32 at scale 1.5 becomes 48; the combo height
			// grows by the same factor.
			if (SharedResources.dpi_scale > 1.05)
			{
				this.comboBoxActionsReduced.ItemHeight = (int)(this.comboBoxActionsReduced.ItemHeight * SharedResources.dpi_scale);
				this.comboBoxActionsReduced.Height = (int)(this.comboBoxActionsReduced.Height * SharedResources.dpi_scale);
			}
		}

		private void ActionUpdateControl_Resize(object sender, EventArgs e)
		{
		}

		public void LoadLanguage(Dictionary<string, string> dicT)
		{
			dicTranslations = dicT;
			// The combo and later step dialogs read this dictionary; Refresh redraws the
			// owner-drawn items with the new texts.
			comboBoxActionsReduced.TranslationDictionary = dicT;
			Translator.LoadLanguage(dicControls, dicTranslations);
			_ForcedControlOrderUpdateControl.LoadLanguage(dicT);
			_ConditionEventUpdateControl.LoadLanguage(dicT);
			comboBoxActionsReduced.Refresh();
		}
		#endregion
	}
}
