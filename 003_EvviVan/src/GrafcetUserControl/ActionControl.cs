/*
 * Lets the user edit one action by picking its kind from seven radio buttons, from the picture
 * beside each one, or from an image combo box used in forced-control mode. The chosen kind decides
 * which of the condition, assignment and forcing-order groups are visible. The host passes
 * callbacks through SetDelegates, and these are called only when a dropdown opens or the browse
 * button is clicked, to fetch step, grafcet and variable names. Every edit raises
 * PreviewUpdateRequired so the host can redraw the picture exposed as PreviewBox. Each radio and
 * its combo item point to each other through Tag, which keeps the two selectors in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Simcore;

namespace GrafcetUserControl
{
	public partial class ActionControl : UserControl
	{
		#region Events
		/// <summary>
		/// Raised with null EventArgs after a type change, a text edit, a description checkbox
		/// toggle, or a preview request from either nested AssociationControl.
		/// </summary>
		public event EventHandler PreviewUpdateRequired;
		protected virtual void OnPreviewUpdateRequired()
		{
			// Copying the delegate to a local first means an unsubscribe between the null check
			// and the call cannot leave a null to invoke.
			EventHandler handler = PreviewUpdateRequired;
			if (handler != null) handler(this, null);
		}
		#endregion Events

		#region delegates
		/// <summary>
		/// The parameter order differs from the assignment order below. Assigning the steps
		/// callback calls it once at once, through EnableBrowseSteps, to decide whether the browse
		/// button starts enabled.
		/// </summary>
		public void SetDelegates(GetStringListDelegate stepsCallback, GetStringTreeDelegate variablesCallback, GetStringListDelegate grafcetsCallback, GetStringListDelegate variablesOutputCallback)
		{
			this.Delegate_Grafcets = grafcetsCallback;
			this.Delegate_Steps = stepsCallback;
			this.Delegate_Variables = variablesCallback;
			this.Delegate_VariablesOutput = variablesOutputCallback;
		}

		/// <summary>
		/// Write-only. A null callback, or one that returns null or an empty list, leaves the
		/// browse-steps button disabled.
		/// </summary>
		public GetStringListDelegate Delegate_Steps
		{
			set
			{
				getSteps = value;
				EnableBrowseSteps(this, null);
			}
		}

		/// <summary>
		/// The same tree callback feeds both the condition editor and the assignment editor.
		/// </summary>
		public GetStringTreeDelegate Delegate_Variables
		{
			set { conditionControl.Delegate_Variables = actionControl.Delegate_Variables = value; }
		}

		public GetStringListDelegate Delegate_Grafcets
		{
			set { getGrafcets = value; }
		}

		public GetStringListDelegate Delegate_VariablesOutput
		{
			set { getVariablesOutput = value; }
		}

		/// <summary>
		/// One lock callback is shared by both nested editors and by the step dialog opened in
		/// GetSteps.
		/// </summary>
		public LockDialogDelegate LockDialogCallback
		{
			set { conditionControl.LockDialogCallback = actionControl.LockDialogCallback = lockDialogCallback = value; }
		}

		private GetStringListDelegate getSteps;
		private GetStringListDelegate getGrafcets;
		private GetStringListDelegate getVariablesOutput;
		private LockDialogDelegate lockDialogCallback;
		/// <summary>
		/// Backing field for ForcedControlMode. The setter changes layout in addition to storing
		/// it.
		/// </summary>
		private bool forcedControlMode;

		/// <summary>
		/// The radios sit in three different group boxes, so WinForms does not make them exclusive;
		/// ReflectedTypeSelected uses this list to uncheck the others.
		/// </summary>
		private List<RadioButton> lsRadios = new List<RadioButton>();
		private Actions checkedRadio = Actions.atClearing;
		#endregion delegates

		#region Para TRADUÇÃO
		// Di­cionario com os controles e seus textos originais para o idioma base. É utilizado para
		// pesquisa pois na troca de idioma, feita pelo usuário, os controles terão seus textos alterados
		// e não encontraremos o controle que originou a solicitação de tradução.

		/// <summary>
		/// Dicionário com os controles e seus textos originais em idioma base.
		/// </summary>

		Dictionary<Control, string> dicControls = new Dictionary<Control, string>();

		/// <summary>
		/// Dicionário de tradução de strings.
		/// </summary>
		private Dictionary<string, string> dicTranslations = new Dictionary<string, string>();
		#endregion Para tradução

		/// <summary>
		/// Static, so every instance shares one cache of DPI-scaled images keyed by resource id,
		/// and each image is scaled once.
		/// </summary>
		private static Dictionary<string, Bitmap> scaledBitmaps = new Dictionary<string, Bitmap>();

		#region constructor
		public ActionControl()
		{
			InitializeComponent();

			lsRadios.Add(rbSimpleAction);
			lsRadios.Add(rbActivationAction);
			lsRadios.Add(rbConditionalAction);
			lsRadios.Add(rbDeactivationAction);
			lsRadios.Add(rbEventAction);
			lsRadios.Add(rbForcedControlOrder);
			lsRadios.Add(rbAtClearAction);
			// The designer leaves both rbSimpleAction and rbAtClearAction checked because they are
			// in different boxes; this call unchecks every other radio and settles on the simple
			// assignment.
			ReflectedTypeSelected(rbSimpleAction, null);

			// Building the items also sets each radio's Tag, so it must run after
			// InitializeComponent has created the radios.
			cbxTypeAction.Items.AddRange(GetActionItems().ToArray());

			// Records each control's untranslated text now, before any translation, so later
			// language switches can still find controls by their original text.
			dicControls = Translator.getControlDictionary(this);

			// The combo is moved into the outer group and laid over groupBoxAction2's bounds, so
			// it stays visible when ForcedControlMode hides groupBoxAction2.
			groupBoxAction.Controls.Add(cbxTypeAction);
			cbxTypeAction.Location = groupBoxAction2.Location;
			cbxTypeAction.Size = new Size(groupBoxAction2.Size.Width, groupBoxAction2.Size.Height);
		}
		#endregion constructor

		#region properties
		/// <summary>
		/// Checking a radio already runs ReflectedTypeSelected through CheckedChanged, but no event
		/// fires if that radio was checked already, so the setter also calls it directly at the
		/// end. For a value not listed in the switch, newChecked stays null: the handler returns at
		/// once, yet checkedRadio still takes the value.
		/// </summary>
		public Actions Action
		{
			get
			{
				return this.checkedRadio;
			}
			set
			{
				RadioButton newChecked = null;

				switch (value)
				{
					case Actions.assignation:
						newChecked = this.rbSimpleAction;
						this.rbSimpleAction.Checked = true;
						break;
					case Actions.conditionalAssignation:
						newChecked = this.rbConditionalAction;
						this.rbConditionalAction.Checked = true;
						break;
					case Actions.onActivation:
						newChecked = this.rbActivationAction;
						this.rbActivationAction.Checked = true;
						break;
					case Actions.onDeactivation:
						newChecked = this.rbDeactivationAction;
						this.rbDeactivationAction.Checked = true;
						break;
					case Actions.atClearing:
						newChecked = this.rbAtClearAction;
						this.rbAtClearAction.Checked = true;
						break;
					case Actions.onEvent:
						newChecked = this.rbEventAction;
						this.rbEventAction.Checked = true;
						break;
					case Actions.forcingControl:
						newChecked = this.rbForcedControlOrder;
						this.rbForcedControlOrder.Checked = true;
						break;
				}

				this.checkedRadio = value;
				this.ReflectedTypeSelected(newChecked, null);
			}
		}

		/// <summary>
		/// The host draws the preview image into this box when PreviewUpdateRequired fires.
		/// </summary>
		public PictureBox PreviewBox
		{
			get { return pictureBox1; }
		}

		public string ConditionFormula
		{
			get { return conditionControl.Formula; }
			set { conditionControl.Formula = value; }
		}

		public string ConditionDescription
		{
			get { return tbConditionDescription.Text; }
			set { tbConditionDescription.Text = value; }
		}

		public string ActionVariable
		{
			get { return comboBoxVariable.Text; }
			set { comboBoxVariable.Text = value; }
		}

		public string ActionDescription
		{
			get { return tbActionDescription.Text; }
			set { tbActionDescription.Text = value; }
		}

		public string ActionFormula
		{
			get { return actionControl.Formula; }
			set { actionControl.Formula = value; }
		}

		public string Grafcet
		{
			get { return cbxGrafcet.Text; }
			set { cbxGrafcet.Text = value; }
		}

		public string Steps
		{
			get { return tbVariables.Text; }
			set { tbVariables.Text = value; }
		}

		public bool ShowActionDescription
		{
			get { return chbActionDescription.Checked; }
			set { chbActionDescription.Checked = value; }
		}

		public bool ShowConditionDescription
		{
			get { return chbConditionDescription.Checked; }
			set { chbConditionDescription.Checked = value; }
		}

		/// <summary>
		/// True hides the radios, their pictures, the subgroups and the preview, and shows only the
		/// image combo box. False does the reverse. Either way the outer group's height is cut to
		/// end below the last visible selector, and the condition group is moved up to sit just
		/// under it.
		/// </summary>
		public bool ForcedControlMode
		{
			get { return forcedControlMode; }
			set
			{
				forcedControlMode = value;
				groupBoxVariable.Visible = groupBoxAction1.Visible = groupBoxAction2.Visible = pictureBoxForcedControlOrder.Visible = rbForcedControlOrder.Visible = !value;
				rbActivationAction.Visible = rbAtClearAction.Visible = rbConditionalAction.Visible = rbDeactivationAction.Visible = rbEventAction.Visible = rbForcedControlOrder.Visible = rbSimpleAction.Visible = !value;
				cbxTypeAction.Visible = value;

				if (value)
				{
					// The height is the selector's Y plus its height plus its bottom margin,
					// converted to int; for example, Y 287, height 36 and margin 3 give 326.
					this.groupBoxAction.Size = new System.Drawing.Size(this.groupBoxAction.Width, (int)(cbxTypeAction.Location.Y + cbxTypeAction.Size.Height + cbxTypeAction.Margin.Bottom + 0.5));
				}
				else
				{
					this.groupBoxAction.Size = new System.Drawing.Size(this.groupBoxAction.Width, (int)(pictureBoxForcedControlOrder.Location.Y + pictureBoxForcedControlOrder.Size.Height + pictureBoxForcedControlOrder.Margin.Bottom + 0.5));
				}

				groupBoxCondition.Location = new Point(groupBoxCondition.Location.X, this.groupBoxAction.Location.Y + this.groupBoxAction.Size.Height + this.groupBoxAction.Margin.Bottom);
			}
		}

		/// <summary>
		/// Reads and writes the browse-steps button's Enabled state directly, so setting true
		/// enables the button.
		/// </summary>
		public bool HideAssignmentButton
		{
			get { return buttonForced.Enabled; }
			set { buttonForced.Enabled = value; }
		}
		#endregion properties

		#region methods
		/// <summary>
		/// Action is set first so that group visibility is settled before the fields are filled.
		/// Each later setter can fire TextChanged or CheckedChanged, so the host may receive
		/// several preview requests.
		/// </summary>
		public void Init(Actions action, string formulaConditionText, string descriptionConditionText, string variablesOutputText, string formulaActionText,
			string descriptionActionText, string grafcetText, string stepsText, bool showDescriptionAction, bool showDescriptionCondition)
		{
			this.Action = action;
			this.ConditionFormula = formulaConditionText;
			this.ConditionDescription = descriptionConditionText;
			this.ActionVariable = variablesOutputText;
			this.ActionFormula = formulaActionText;
			this.ActionDescription = descriptionActionText;
			this.Grafcet = grafcetText;
			this.Steps = stepsText;
			this.ShowActionDescription = showDescriptionAction;
			this.ShowConditionDescription = showDescriptionCondition;
		}

		/// <summary>
		/// Shared CheckedChanged handler for all seven radios. It also runs when a radio loses its
		/// check, and those calls return at the first test. Visible groups per kind: simple shows
		/// none; conditional shows the condition group; activation, deactivation and at-clearing
		/// show the assignment group; event shows condition and assignment; forcing order shows
		/// only the forcing-order group.
		/// </summary>
		private void ReflectedTypeSelected(object sender, EventArgs e)
		{
			RadioButton selected = sender as RadioButton;

			if ((selected == null) || !selected.Checked)
			{
				return;
			}

			foreach (RadioButton rb in lsRadios)
			{
				if (rb != selected)
				{
					// Each uncheck raises CheckedChanged on that radio, and that call stops at the
					// Checked test above.
					rb.Checked = false;
				}
			}

			if (selected == this.rbSimpleAction)
			{
				this.groupBoxCondition.Visible = false;
				this.groupBoxForcedControl.Visible = false;
				this.groupBoxAssignment.Visible = false;
				this.checkedRadio = Actions.assignation;
			}
			else if (selected == this.rbConditionalAction)
			{
				this.groupBoxCondition.Visible = true;
				this.groupBoxForcedControl.Visible = false;
				this.groupBoxAssignment.Visible = false;
				this.checkedRadio = Actions.conditionalAssignation;
			}
			else if ((selected == this.rbActivationAction) || (selected == this.rbDeactivationAction) || (selected == this.rbAtClearAction))
			{
				this.groupBoxCondition.Visible = false;
				this.groupBoxForcedControl.Visible = false;
				this.groupBoxAssignment.Visible = true;

				if (selected == this.rbActivationAction)
				{
					this.checkedRadio = Actions.onActivation;
				}
				else if (selected == this.rbDeactivationAction)
				{
					this.checkedRadio = Actions.onDeactivation;
				}
				else
				{
					this.checkedRadio = Actions.atClearing;
				}
			}
			else if (selected == this.rbEventAction)
			{
				this.groupBoxCondition.Visible = true;
				this.groupBoxForcedControl.Visible = false;
				this.groupBoxAssignment.Visible = true;
				this.checkedRadio = Actions.onEvent;
			}
			else if (selected == this.rbForcedControlOrder)
			{
				this.groupBoxCondition.Visible = false;
				this.groupBoxForcedControl.Visible = true;
				this.groupBoxAssignment.Visible = false;
				this.checkedRadio = Actions.forcingControl;
			}

			// Syncs the combo to the radio's linked item. During the constructor's first call no
			// Tag is set yet, so the selection is null.
			this.cbxTypeAction.SelectedItem = selected.Tag;
			this.OnPreviewUpdateRequired();
		}

		private void SetStarVariables(object sender, EventArgs e)
		{
			this.tbVariables.Text = "*";
		}

		private void SetInitVariables(object sender, EventArgs e)
		{
			this.tbVariables.Text = "INIT";
		}

		/// <summary>
		/// Opens a modal list of steps from the host, locking the host while it is open. The chosen
		/// steps are merged with the entries already typed, sorted with NaturalComparer and written
		/// back. Example: text "X2, X3" with X3 and X5 chosen gives X3, X5, X2 before sorting; X3
		/// is not added twice.
		/// </summary>
		private void GetSteps(object sender, EventArgs e)
		{
			if (getSteps != null)
			{
				List<string> all_items = getSteps();

				if (all_items == null)
				{
					return;
				}

				GrafcetListWindow window = new GrafcetListWindow(all_items);
				if (window != null)
				{
					window.SetTranslationDictionary(dicTranslations);
					window.Text = "~Steps";
					Translator.Translate(window, dicTranslations);
					if (lockDialogCallback != null)
					{
						lockDialogCallback(true);
					}

					if (window.ShowDialog() == DialogResult.OK)
					{
						List<string> selected_items = window.SelectedItems;

						if (selected_items == null)
						{
							// Unlocks before this early return so the host is not left locked.
							if (lockDialogCallback != null)
							{
								lockDialogCallback(false);
							}
							return;
						}

						string[] existing_items = this.tbVariables.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
						foreach (string existing_item in existing_items)
						{
							string trimmed = existing_item.Trim();

							if (!selected_items.Contains(trimmed))
							{
								selected_items.Add(trimmed);
							}
						}

						using (var c = new NaturalComparer())
						{
							if (c != null)
							{
								selected_items.Sort(c);
							}
						}

						StringBuilder sb = new StringBuilder();
						foreach (string item in selected_items)
						{
							sb.Append(item + ", ");
						}
						// Drops the final ", " that the loop appends; ["A", "B"] builds "A, B, "
						// and becomes "A, B".
						if (sb.Length >= 2)
						{
							sb.Remove(sb.Length - 2, 2);
						}

						this.tbVariables.Text = sb.ToString();
					}
					if (lockDialogCallback != null)
					{
						lockDialogCallback(false);
					}
				}
			}
		}

		/// <summary>
		/// Runs on each dropdown and rebuilds the list every time. Because it clears first, a
		/// missing callback or a null result leaves the list empty.
		/// </summary>
		private void GetGrafcets(object sender, EventArgs e)
		{
			this.cbxGrafcet.Items.Clear();

			if (getGrafcets != null)
			{
				List<string> all_items = getGrafcets();

				if (all_items == null)
				{
					return;
				}

				using (var c = new NaturalComparer())
				{
					if (c != null)
					{
						all_items.Sort(c);
					}
				}

				this.cbxGrafcet.Items.AddRange(all_items.ToArray());
			}
		}

		private void GetVariables(object sender, EventArgs e)
		{
			this.comboBoxVariable.Items.Clear();

			if (getVariablesOutput != null)
			{
				List<string> all_items = getVariablesOutput();

				if (all_items == null)
				{
					return;
				}

				using (var c = new NaturalComparer())
				{
					if (c != null)
					{
						all_items.Sort(c);
					}
				}

				this.comboBoxVariable.Items.AddRange(all_items.ToArray());
			}
		}

		/// <summary>
		/// Changes to the grafcet or steps field are checked together by the native parser. The
		/// check rebuilds the text shown by the G, { and } labels, so grafcet "1" with steps "X2,
		/// X3" becomes "G1 {X2, X3}". A nonzero result turns both fields red.
		/// </summary>
		private void OnTextChanged(object sender, EventArgs e)
		{
			this.OnPreviewUpdateRequired();

			if ((sender == this.cbxGrafcet) || (sender == this.tbVariables))
			{
				string grafcet = cbxGrafcet.Text;
				string variables = tbVariables.Text;

				if ((grafcet != null) && (variables != null))
				{
					string forced_input = "G" + grafcet + " {" + variables + "}";
					int ret = Simcore.CppInterface.ParseGrafcetForcingControl(forced_input);

					if (ret != 0)
					{
						cbxGrafcet.ForeColor = Color.Red;
						tbVariables.ForeColor = Color.Red;
					}
					else
					{
						cbxGrafcet.ForeColor = Control.DefaultForeColor;
						tbVariables.ForeColor = Control.DefaultForeColor;
					}
				}
			}
		}

		private void OnCheckedChanged(object sender, EventArgs e)
		{
			this.OnPreviewUpdateRequired();
		}

		private void OnAssociationPreviewUpdateRequired(object sender, EventArgs e)
		{
			this.OnPreviewUpdateRequired();
		}

		/// <summary>
		/// Checking the matching radio starts the normal CheckedChanged path, so a picture click
		/// behaves like a radio click.
		/// </summary>
		private void OnTypePictureClick(object sender, EventArgs e)
		{
			PictureBox clicked = sender as PictureBox;

			if (clicked == null)
			{
				return;
			}

			if (clicked == this.pictureBoxActivationAction)
			{
				this.rbActivationAction.Checked = true;
			}
			else if (clicked == this.pictureBoxConditionalAction)
			{
				this.rbConditionalAction.Checked = true;
			}
			else if (clicked == this.pictureBoxDeactivationAction)
			{
				this.rbDeactivationAction.Checked = true;
			}
			else if (clicked == this.pictureBoxEventAction)
			{
				this.rbEventAction.Checked = true;
			}
			else if (clicked == this.pictureBoxForcedControlOrder)
			{
				this.rbForcedControlOrder.Checked = true;
			}
			else if (clicked == this.pictureBoxSimpleAction)
			{
				this.rbSimpleAction.Checked = true;
			}
			else if (clicked == this.pictureBoxActivationAtClearing)
			{
				this.rbAtClearAction.Checked = true;
			}

		}

		/// <summary>
		/// Checking the linked radio runs ReflectedTypeSelected, which selects this same item in
		/// the combo again. If the radio was already checked, no CheckedChanged fires, which ends
		/// the cycle.
		/// </summary>
		private void OnActionComboBoxChanged(object sender, EventArgs e)
		{
			ActionsComboBox combo = sender as ActionsComboBox;

			if (combo == null)
			{
				return;
			}

			ActionsComboBoxItem item = combo.SelectedItem as ActionsComboBoxItem;

			if (item == null)
			{
				return;
			}

			RadioButton rbTag = (item.Tag as RadioButton);
			if (rbTag != null)
			{
				rbTag.Checked = true;
			}
		}

		/// <summary>
		/// Shows the translation of an item's text when the dictionary has one; otherwise the
		/// item's own text is shown.
		/// </summary>
		private void ComboBoxFormatHandler(object sender, ListControlConvertEventArgs e)
		{
			string translation = null;
			if (dicTranslations != null && dicTranslations.TryGetValue(e.Value.ToString(), out translation))
			{
				e.Value = translation;
			}
		}

		/// <summary>
		/// Public and shaped like an event handler, so it can be wired to events. Each call runs
		/// the steps callback again.
		/// </summary>
		public void EnableBrowseSteps(object sender, EventArgs e)
		{
			if (getSteps == null)
			{
				buttonForced.Enabled = false;
				return;
			}
			List<string> actions = getSteps();
			if (actions == null || actions.Count == 0)
			{
				buttonForced.Enabled = false;
				return;
			}
			buttonForced.Enabled = true;
			return;
		}

		/// <summary>
		/// Only scales above 1.05; for example, an item height of 32 at scale 1.5 becomes 48.
		/// </summary>
		private void ActionControl_Load(object sender, EventArgs e)
		{
			if (GalriVia.SharedResources.dpi_scale > 1.05)
			{
				cbxTypeAction.ItemHeight = (int)(cbxTypeAction.ItemHeight * GalriVia.SharedResources.dpi_scale);
				cbxTypeAction.Height = (int)(cbxTypeAction.Height * GalriVia.SharedResources.dpi_scale);
			}
		}

		private void ActionControl_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Scaled images are cached; unscaled ones are read from the resources on every call. For
		/// example, a 40 × 30 image at scale 1.25 becomes 50 × 37, since 37.5 is truncated.
		/// </summary>
		private Bitmap GetBitmap(ResourceManager res, string id)
		{
			if (GalriVia.SharedResources.dpi_scale > 1.05)
			{
				if (scaledBitmaps.ContainsKey(id))
				{
					return scaledBitmaps[id];
				}

				Bitmap original = res.GetObject(id) as Bitmap;
				Bitmap scaled = new Bitmap(original, (int)(original.Width * GalriVia.SharedResources.dpi_scale), (int)(original.Height * GalriVia.SharedResources.dpi_scale));
				scaledBitmaps[id] = scaled;
				return scaled;
			}

			return res.GetObject(id) as Bitmap;
		}

		/// <summary>
		/// If the image resource is missing, no combo item is added and the radio's Tag stays null.
		/// </summary>
		private void AddActionItem(List<ActionsComboBoxItem> items, ResourceManager resources, string imageId, string text, RadioButton radio)
		{
			Bitmap image = GetBitmap(resources, imageId);
			if (image == null)
			{
				return;
			}

			ActionsComboBoxItem item = new ActionsComboBoxItem(text, image);
			radio.Tag = item;
			item.Tag = radio;
			items.Add(item);
		}

		private List<ActionsComboBoxItem> GetActionItems()
		{
			// Reads the same resource set that the designer uses for the picture boxes, so the
			// same image ids resolve here.
			ResourceManager resources = new ResourceManager(this.GetType());
			List<ActionsComboBoxItem> items = new List<ActionsComboBoxItem>();

			AddActionItem(items, resources, "pictureBoxSimpleAction.Image", "~SimpleAction", rbSimpleAction);
			AddActionItem(items, resources, "pictureBoxConditionalAction.Image", "~ConditionalAction", rbConditionalAction);
			AddActionItem(items, resources, "pictureBoxActivationAction.Image", "~ActivationAction", rbActivationAction);
			AddActionItem(items, resources, "pictureBoxDeactivationAction.Image", "~DeactivationAction", rbDeactivationAction);
			AddActionItem(items, resources, "pictureBoxEventAction.Image", "~EventAction", rbEventAction);
			AddActionItem(items, resources, "pictureBoxActivationAtClearing.Image", "~AtClearing", rbAtClearAction);
			AddActionItem(items, resources, "pictureBoxForcedControlOrder.Image", "~ForcedControlOrder", rbForcedControlOrder);

			return items;
		}

		/// <summary>
		/// Nothing is translated until this is called. The dictionary goes to both nested editors
		/// and to the combo, and the combo is refreshed so its owner-drawn items repaint with the
		/// new texts.
		/// </summary>
		public void SetTranslationDictionary(Dictionary<string, string> dicT)
		{
			dicTranslations = dicT;
			cbxTypeAction.TranslationDictionary = dicT;
			Translator.Translate(dicControls, dicTranslations);
			actionControl.SetTranslationDictionary(dicT);
			conditionControl.SetTranslationDictionary(dicT);
			cbxTypeAction.Refresh();
		}

		#endregion methods

	}
}
