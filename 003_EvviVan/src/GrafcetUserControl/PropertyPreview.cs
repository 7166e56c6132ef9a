/*
 * Edits a transition's properties (name, connection marking, condition formula and description)
 * and funnels every edit into one PreviewUpdateRequired event, so the host can redraw the picture
 * it reaches through PreviewBox. The host first supplies callbacks with setCallbacks, then fills
 * the fields with Init. Each property reads or writes its control directly, so no separate copy of
 * the values exists. Translations are applied to the controls collected at construction and to the
 * items shown in the linked element drop-down.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GrafcetUserControl
{
	public partial class PropertyPreview : UserControl
	{
		/// <summary>
		/// Supplies the names listed in the linked element drop-down; while it is null the list
		/// stays empty.
		/// </summary>
		GetStringListDelegate getEMList = null;

		/// <summary>
		/// Event occurs when one of the inputs of the PropertyPreview or it's sub components changes
		/// </summary>
		public event EventHandler PreviewUpdateRequired;

		/// <summary>
		/// Fire the PreviewUpdateRequired event
		/// </summary>
		protected virtual void OnPreviewUpdateRequired()
		{
			if (PreviewUpdateRequired != null)
			{
				// Passes null rather than EventArgs.Empty, so handlers must not rely on the
				// arguments.
				PreviewUpdateRequired(this, null);
			}
		}

		public void setCallbacks(GetStringListDelegate connectionMarkingCallback, GetStringTreeDelegate variablesCallback)
		{
			GetEMList = connectionMarkingCallback;
			GetVariablesList = variablesCallback;
		}

		/// <summary>
		/// Each setter writes a control, and a changed text or check state raises that control's
		/// event, so Init can fire PreviewUpdateRequired several times.
		/// </summary>
		public void Init(
				string transitionNameText,
				string connectionMarkingText,
				string formulaText,
				string description,
				bool showDescription)
		{
			TransitionName = transitionNameText;
			ConnectionMarking = connectionMarkingText;
			Formula = formulaText;
			Description = description;
			ShowDescription = showDescription;
		}

		public GetStringListDelegate GetEMList
		{
			set { this.getEMList = value; }
		}

		public GetStringTreeDelegate GetVariablesList
		{
			// Kept only in the condition editor, which uses it itself.
			set { conditionEditor.GetVariablesList = value; }
		}

		public LockDialogDelegate lockDialogCallback
		{
			set { conditionEditor.lockDialogCallback = value; }
		}

		public string TransitionName
		{
			get { return this.LabelTextbox.Text; }
			set { this.LabelTextbox.Text = value; }
		}

		public string ConnectionMarking
		{
			get { return this.LinkedElementTextBox.Text; }
			set { this.LinkedElementTextBox.Text = value; }
		}

		public string Formula
		{
			get { return this.conditionEditor.Formula; }
			set { this.conditionEditor.Formula = value; }
		}

		public string Description
		{
			get { return this.DescriptionTextbox.Text; }
			set { this.DescriptionTextbox.Text = value; }
		}

		public bool ShowDescription
		{
			get { return this.DescriptionCheckbox.Checked; }
			set { this.DescriptionCheckbox.Checked = value; }
		}

		public PictureBox PreviewBox
		{
			get { return this.previewPictureBox; }
		}

		private bool isCondition = true;
		private Dictionary<Control, string> dicControls = new Dictionary<Control, string>();
		private Dictionary<string, string> dicTranslations = new Dictionary<string, string>();

		public bool ConditionVisible
		{
			get { return isCondition; }
			set
			{
				isCondition = value;
				// Only the preview group box is hidden; the condition group stays visible.
				groupBoxPreview.Visible = isCondition;
			}
		}

		public PropertyPreview()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Must follow InitializeComponent, because the controls have to exist before they can
			// be collected.
			this.dicControls = Translator.getControlDictionary(this);
		}

		public void setTranslations(Dictionary<string, string> dicT)
		{
			dicTranslations = dicT;
			this.conditionEditor.setTranslations(dicT);
			Translator.setTranslations(this.dicControls, this.dicTranslations);
		}

		void LinkedElementTextBoxDropDown(object sender, EventArgs e)
		{
			// The list is rebuilt every time it opens, so names added since the last opening
			// appear. If the callback returns null, the list is left empty.
			LinkedElementTextBox.Items.Clear();
			if (getEMList != null)
			{
				List<string> emarkers = getEMList();
				if (emarkers == null)
					return;

				using (var comparer = new NaturalComparer())
				{
					if (comparer != null)
						emarkers.Sort(comparer);
				}
				LinkedElementTextBox.Items.AddRange(emarkers.ToArray());
			}
		}

		/// <summary>
		/// Shared handler: the name, linked element and description boxes all wire their
		/// TextChanged event here.
		/// </summary>
		void LabelTextboxTextChanged(object sender, EventArgs e)
		{
			OnPreviewUpdateRequired();
		}

		void DescriptionCheckboxCheckedChanged(object sender, EventArgs e)
		{
			OnPreviewUpdateRequired();
		}

		void ConditionEditorPreviewUpdateRequired(object sender, EventArgs e)
		{
			OnPreviewUpdateRequired();
		}

		void LinkedElementTextBoxFormat(object sender, ListControlConvertEventArgs e)
		{
			string txt;

			// Only the displayed text of an item is swapped for its translation; the item itself
			// keeps the untranslated string. Items without a translation show as they are.
			if (dicTranslations != null && dicTranslations.TryGetValue(e.Value.ToString(), out txt))
				e.Value = txt;
		}
	}
}
