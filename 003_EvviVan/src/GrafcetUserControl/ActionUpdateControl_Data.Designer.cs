using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Text;
using Privilor.CppInterface;

namespace GrafcetUserControl
{
	partial class ActionUpdateControl
	{
		#region Données
		private GetStringListDelegate getSteps;
		private GetStringListDelegate getGrafcets;
		private GetStringListDelegate getVariablesOutput;
		private bool _ReducedDialog;
		private LockDialogDelegate _dialogLocker;
		private List<RadioButton> radioButtonList = new List<RadioButton>();
		private Actions checkedRadio = Actions.atClearing;

		/// <summary>
		/// Contient tous les contrôles de l'interface utilisateur
		/// </summary>
		Dictionary<Control, string> dicControls = new Dictionary<Control, string>();
		/// <summary>
		/// Contient les traductions des textes affichés
		/// </summary>
		Dictionary<string, string> dicTranslations = new Dictionary<string, string>();
		private static Dictionary<string, Bitmap> same = new Dictionary<string, Bitmap>();
		#endregion
		#region Actions
		public event EventHandler PreviewUpdateRequired;

		protected virtual void OnPreviewUpdateRequired()
		{
			if (PreviewUpdateRequired != null)
				PreviewUpdateRequired(this, null);
		}

		public void SetCallbacks(GetStringListDelegate stepsCallback, GetStringTreeDelegate variablesCallback, GetStringListDelegate grafcetsCallback, GetStringListDelegate variablesOutputCallback)
		{
			this.GrafcetsCallback = grafcetsCallback;
			this.StepsCallback = stepsCallback;
			this.VariablesCallback = variablesCallback;
			this.VariablesOutputCallback = variablesOutputCallback;
		}

		public void Init(Actions action, string formulaConditionText, string descriptionConditionText, string variablesOutputText, string formulaActionText, string descriptionActionText, string grafcetText, string stepsText, bool showDescriptionAction, bool showDescriptionCondition)
		{
			this.ActionType = action;

			this.ConditionOrEventFormula = formulaConditionText;
			this.ConditionOrEventDescription = descriptionConditionText;
			this.VariableOrOutput = variablesOutputText;
			this.ForcedControlOrderFormula = formulaActionText;
			this.ForcedControlOrderDescription = descriptionActionText;
			this.Grafcet = grafcetText;
			this.Steps = stepsText;
			this.ShowActionDescription = showDescriptionAction;
			this.ShowConditionOrEventDescription = showDescriptionCondition;
		}
		#endregion
		#region Propriétés
		public System.Windows.Forms.PictureBox PreviewBox { get { return pictureBoxPreview; } }

		public GetStringListDelegate StepsCallback
		{
			set
			{
				getSteps = value;
				UpdateStepsButton(this, null);
			}
		}

		public GetStringTreeDelegate VariablesCallback
		{
			set { _ConditionEventUpdateControl.VariablesCallback = _ForcedControlOrderUpdateControl.VariablesCallback = value; }
		}

		public GetStringListDelegate GrafcetsCallback { set { getGrafcets = value; } }

		public GetStringListDelegate VariablesOutputCallback { set { getVariablesOutput = value; } }

		public LockDialogDelegate DialogLocker
		{
			set { _ConditionEventUpdateControl.DialogLocker = _ForcedControlOrderUpdateControl.DialogLocker = _dialogLocker = value; }
		}

		public Actions ActionType
		{
			get { return checkedRadio; }
			set
			{
				RadioButton radio = null;
				switch (value)
				{
					case Actions.assignation:
						radio = RadioButtonSimpleAssignation;
						RadioButtonSimpleAssignation.Checked = true;
						break;
					case Actions.conditionalAssignation:
						radio = RadioButtonConditionalAssignation;
						RadioButtonConditionalAssignation.Checked = true;
						break;
					case Actions.onActivation:
						radio = RadioButtonOnActivation;
						RadioButtonOnActivation.Checked = true;
						break;
					case Actions.onDeactivation:
						radio = RadioButtonOnDeactivation;
						RadioButtonOnDeactivation.Checked = true;
						break;
					case Actions.atClearing:
						radio = checkBoxActionAtClearing;
						checkBoxActionAtClearing.Checked = true;
						break;
					case Actions.onEvent:
						radio = RadioButtonOnEvent;
						RadioButtonOnEvent.Checked = true;
						break;
					case Actions.forcingControl:
						radio = RadioButtonForcedControlOrder;
						RadioButtonForcedControlOrder.Checked = true;
						break;
				}
				this.checkedRadio = value;
				RadioButton_CheckedChanged(radio, null);
			}
		}

		public string ConditionOrEventFormula
		{
			get { return _ConditionEventUpdateControl.Formula; }
			set { _ConditionEventUpdateControl.Formula = value; }
		}

		public string ConditionOrEventDescription
		{
			get { return textBoxDescriptionConditionOrEvent.Text; }
			set { textBoxDescriptionConditionOrEvent.Text = value; }
		}

		public string VariableOrOutput
		{
			get { return comboBoxVariableOrOutput.Text; }
			set { comboBoxVariableOrOutput.Text = value; }
		}

		public string ForcedControlOrderDescription
		{
			get { return textBoxDescriptionAction.Text; }
			set { textBoxDescriptionAction.Text = value; }
		}

		public string ForcedControlOrderFormula
		{
			get { return _ForcedControlOrderUpdateControl.Formula; }
			set { _ForcedControlOrderUpdateControl.Formula = value; }
		}

		public string Grafcet
		{
			get { return comboBoxForcedControlOrderGrafcet.Text; }
			set { comboBoxForcedControlOrderGrafcet.Text = value; }
		}

		public string Steps
		{
			get { return textBoxSteps.Text; }
			set { textBoxSteps.Text = value; }
		}

		public bool ShowActionDescription
		{
			get { return checkBoxActionDescription.Checked; }
			set { checkBoxActionDescription.Checked = value; }
		}

		public bool ShowConditionOrEventDescription
		{
			get { return checkBoxConditionOrEventDescription.Checked; }
			set { checkBoxConditionOrEventDescription.Checked = value; }
		}

		public bool ReducedDialog
		{
			get { return _ReducedDialog; }
			set
			{
				_ReducedDialog = value;
				groupBoxPreview.Visible =
				groupBoxActionsFull.Visible = groupBoxAssignments.Visible =
				pictureBoxForcedControlOrder.Visible = RadioButtonForcedControlOrder.Visible = !value;
				RadioButtonOnActivation.Visible = checkBoxActionAtClearing.Visible = RadioButtonConditionalAssignation.Visible =
				RadioButtonOnDeactivation.Visible = RadioButtonOnEvent.Visible = RadioButtonForcedControlOrder.Visible = RadioButtonSimpleAssignation.Visible = !value;
				comboBoxActionsReduced.Visible = value;
				if (value)
				{
					groupBoxType.Size = new Size(groupBoxType.Width, (int)(comboBoxActionsReduced.Location.Y + comboBoxActionsReduced.Size.Height + comboBoxActionsReduced.Margin.Bottom + 0.5));
				}
				else
				{
					groupBoxType.Size = new Size(groupBoxType.Width, (int)(pictureBoxForcedControlOrder.Location.Y + pictureBoxForcedControlOrder.Size.Height + pictureBoxForcedControlOrder.Margin.Bottom + 0.5));
				}
				groupBoxConditionOrEvent.Location = new Point(groupBoxConditionOrEvent.Location.X, groupBoxType.Location.Y + groupBoxType.Size.Height + groupBoxType.Margin.Bottom);
			}
		}

		public bool IsMasterMode
		{
			get { return buttonRefreshSteps.Enabled; }
			set { buttonRefreshSteps.Enabled = value; }
		}
		#endregion Propriétés

		#region Méthodes
		private void RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;

			if (rb == null || rb.Checked == false)
				return;
			foreach (RadioButton item in radioButtonList)
			{
				if (item != rb)
					item.Checked = false;
			}

			if (rb == RadioButtonSimpleAssignation)
			{
				groupBoxConditionOrEvent.Visible = false;
				groupBoxAllocation.Visible = false;
				groupBoxOrders.Visible = false;
				checkedRadio = Actions.assignation;
			}
			else if (rb == RadioButtonConditionalAssignation)
			{
				groupBoxConditionOrEvent.Visible = true;
				groupBoxAllocation.Visible = false;
				groupBoxOrders.Visible = false;
				checkedRadio = Actions.conditionalAssignation;
			}
			else if (rb == RadioButtonOnActivation || rb == RadioButtonOnDeactivation || rb == checkBoxActionAtClearing)
			{
				groupBoxConditionOrEvent.Visible = false;
				groupBoxAllocation.Visible = true;
				groupBoxOrders.Visible = false;
				if (rb == RadioButtonOnActivation)
					checkedRadio = Actions.onActivation;
				else if (rb == RadioButtonOnDeactivation)
					checkedRadio = Actions.onDeactivation;
				else
					checkedRadio = Actions.atClearing;
			}
			else if (rb == RadioButtonOnEvent)
			{
				groupBoxConditionOrEvent.Visible = true;
				groupBoxAllocation.Visible = true;
				groupBoxOrders.Visible = false;
				checkedRadio = Actions.onEvent;
			}
			else if (rb == RadioButtonForcedControlOrder)
			{
				groupBoxConditionOrEvent.Visible = false;
				groupBoxAllocation.Visible = false;
				groupBoxOrders.Visible = true;
				checkedRadio = Actions.forcingControl;
			}

			comboBoxActionsReduced.SelectedItem = rb.Tag;
			OnPreviewUpdateRequired();
		}

		private void starButton_Click(object sender, EventArgs e)
		{
			textBoxSteps.Text = "*";
		}

		private void initButton_Click(object sender, EventArgs e)
		{
			textBoxSteps.Text = "INIT";
		}

		private void getSteps_Enter(object sender, EventArgs e)
		{
			if (getSteps != null)
			{
				List<string> l = getSteps();
				if (l == null)
					return;
				GrafcetListWindow x = new GrafcetListWindow(l);
				if (x == null)
					return;
				x.LoadLanguage(dicTranslations);
				x.Text = "~Steps";
				Translator.LoadLanguage(x, dicTranslations);
				if (_dialogLocker != null)
					_dialogLocker(true);
				if (x.ShowDialog() == DialogResult.OK)
				{
					List<string> result = x.SelectedItems;
					if (result == null)
						return;
					foreach (string item in this.textBoxSteps.Text.Split(new string[1] { "," }, StringSplitOptions.RemoveEmptyEntries))
					{
						string s = item.Trim();
						if (!result.Contains(s))
							result.Add(s);
					}
					using (NaturalComparer x1 = new NaturalComparer())
					{
						if (x1 != null)
							result.Sort(x1);
					}
					StringBuilder sb = new StringBuilder();
					foreach (string i in result)
					{
						sb.Append(i + ", ");
					}
					if (sb.Length >= 2)
						sb.Remove(sb.Length - 2, 2);
					textBoxSteps.Text = sb.ToString();
				}
				if (_dialogLocker != null)
					_dialogLocker(false);
			}
		}

		private void getGrafcet_Enter(object sender, EventArgs e)
		{
			comboBoxForcedControlOrderGrafcet.Items.Clear();
			if (getGrafcets != null)
			{
				List<string> l = getGrafcets();
				if (l == null)
					return;
				using (NaturalComparer x1 = new NaturalComparer())
				{
					if (x1 != null)
						l.Sort(x1);
				}
				this.comboBoxForcedControlOrderGrafcet.Items.AddRange(l.ToArray());
			}
		}

		private void getVariablesOutput_Enter(object sender, EventArgs e)
		{
			comboBoxVariableOrOutput.Items.Clear();
			if (getVariablesOutput != null)
			{
				List<string> l = getVariablesOutput();
				if (l == null)
					return;
				using (NaturalComparer x1 = new NaturalComparer())
				{
					if (x1 != null)
						l.Sort(x1);
				}
				comboBoxVariableOrOutput.Items.AddRange(l.ToArray());
			}
		}

		private void textBox_TextChanged(object sender, EventArgs e)
		{
			OnPreviewUpdateRequired();
			if (sender == comboBoxForcedControlOrderGrafcet || sender == textBoxSteps)
			{
				string grafcet = comboBoxForcedControlOrderGrafcet.Text;
				string steps = textBoxSteps.Text;
				if (grafcet != null && steps != null)
				{
					if (ParseGrafcetForcingControl.Invoke("G" + grafcet + " {" + steps + "}") != 0)
					{
						comboBoxForcedControlOrderGrafcet.ForeColor = Color.Red;
						textBoxSteps.ForeColor = Color.Red;
					}
					else
					{
						comboBoxForcedControlOrderGrafcet.ForeColor = DefaultForeColor;
						textBoxSteps.ForeColor = DefaultForeColor;
					}
				}
			}
		}

		private void checkBoxDescription_CheckedChanged(object sender, EventArgs e)
		{
			OnPreviewUpdateRequired();
		}

		private void formulaControl_PreviewUpdateRequired(object sender, EventArgs e)
		{
			OnPreviewUpdateRequired();
		}

		private void pictureBoxAction_Click(object sender, EventArgs e)
		{
			PictureBox pb = sender as PictureBox;
			if (pb == null)
				return;
			if (pb == pictureBoxActivationAction)
			{
				RadioButtonOnActivation.Checked = true;
				return;
			}
			if (pb == pictureBoxConditionalAction)
			{
				RadioButtonConditionalAssignation.Checked = true;
				return;
			}
			if (pb == pictureBoxDeactivationAction)
			{
				RadioButtonOnDeactivation.Checked = true;
				return;
			}
			if (pb == pictureBoxEventAction)
			{
				RadioButtonOnEvent.Checked = true;
				return;
			}
			if (pb == pictureBoxForcedControlOrder)
			{
				RadioButtonForcedControlOrder.Checked = true;
				return;
			}
			if (pb == pictureBoxSimpleAction)
			{
				RadioButtonSimpleAssignation.Checked = true;
				return;
			}
			if (pb == pictureBoxActivationAtClearing)
			{
				checkBoxActionAtClearing.Checked = true;
			}
		}

		private void comboBoxReducedActions_SelectedIndexChanged(object sender, EventArgs e)
		{
			ActionCombobox acSelctions = sender as ActionCombobox;
			if (acSelctions == null) return;
			ActionSelectionItem asItem = acSelctions.SelectedItem as ActionSelectionItem;
			if (asItem == null)
				return;
			RadioButton radio = asItem.Tag as RadioButton;
			if (radio != null)
				radio.Checked = true;
		}

		private void comboBoxReducedActions_Format(object sender, ListControlConvertEventArgs e)
		{
			// On récupère la chaîne de caractères inconnue dans le dictionnaire
			string text;
			if (dicTranslations != null && dicTranslations.TryGetValue(e.Value.ToString(), out text))
			{
				// On l'insère
				e.Value = text;
			}
		}

		public void UpdateStepsButton(object sender, EventArgs e)
		{
			if (getSteps == null)
			{
				buttonRefreshSteps.Enabled = false;
				return;
			}
			List<string> l = getSteps();
			if (l == null || l.Count == 0)
			{
				buttonRefreshSteps.Enabled = false;
				return;
			}
			buttonRefreshSteps.Enabled = true;
		}
		#endregion Méthdoes
	}
}
