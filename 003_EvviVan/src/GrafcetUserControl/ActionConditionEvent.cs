/*
 * This control edits one Grafcet action or condition. The user picks one of seven action kinds
 * with radio buttons, picture clicks or, in compact view, an owner-drawn combo box, and the chosen
 * kind decides which condition, action and order group boxes are shown. The host passes in
 * callbacks for steps, grafcets, output variables and a variable tree, which fill the dropdowns
 * and the step browser. The properties read and write the child controls directly, so those
 * controls hold the state. Every edit, kind change or description toggle raises
 * PreviewUpdateRequired so the host can redraw PreviewBox.
 */
namespace GrafcetUserControl
{
    using GalriVia;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class ActionCondition: UserControl
    {
        #region fields

        /// <summary>
        /// Cache of DPI-scaled bitmaps keyed by resource id, shared by every instance; GetBitmap
        /// fills it only when the scale is above 1.05.
        /// </summary>
        static Dictionary<string, Bitmap> dic = new Dictionary<string, Bitmap>();
        /// <summary>
        /// The radio buttons sit in different group boxes, so WinForms does not make them
        /// exclusive; ActionRadioButton_CheckedChanged walks this list to uncheck the others.
        /// </summary>
        List<RadioButton> radioList = new List<RadioButton>();
        Actions checkedRadio = Actions.atClearing;
        /// <summary>
        /// Built once from the control tree and handed to Translator on each Translate call.
        /// </summary>
        Dictionary<Control,string> dicControls = new Dictionary<Control, string>();
        Dictionary<string, string> dicTranslations = new Dictionary<string, string>();
        GetStringListDelegate getSteps;
        GetStringListDelegate getGrafcets;
        GetStringListDelegate getVariablesOutput;
        bool compactView;
        LockDialogDelegate lockDialog;

        #endregion

        /// <summary>
        /// radioList must be filled before the handler call below, because the handler loops over
        /// it to uncheck the other radios.
        /// </summary>
        public ActionCondition()
        {
            InitializeComponent();
            radioList.Add(radioButtonAssignation);
            radioList.Add(radioButtonOnActivation);
            radioList.Add(radioButtonConditionalAssignation);
            radioList.Add(radioButtonOnDeactivation);
            radioList.Add(radioButtonOnEvent);
            radioList.Add(radioButtonForcingControl);
            radioList.Add(radioButtonOnClearing);
            // The designer checks both radioButtonAssignation and radioButtonOnClearing; this call
            // unchecks the rest, so a new control starts as assignation.
            ActionRadioButton_CheckedChanged(radioButtonAssignation, null);
            // getViews links each radio and its combo item through their Tag properties, so those
            // links exist only from here on.
            comboBoxActionView.Items.AddRange(getViews().ToArray());
            dicControls = Translator.getControlDictionary(this);
            // The combo moves into groupBoxType and takes groupBoxAllocation's place and size,
            // which CompactView hides while it shows the combo.
            groupBoxType.Controls.Add(comboBoxActionView);
            comboBoxActionView.Location = groupBoxAllocation.Location;
            comboBoxActionView.Size = new Size(groupBoxAllocation.Size.Width, groupBoxAllocation.Size.Height);
        }

        public event EventHandler PreviewUpdateRequired; // evenement declencher a chaque fois qu il y a un changement et qui demande la reconstruction du diagramme
        /// <summary>
        /// Raised with null EventArgs; handlers must not read e.
        /// </summary>
        protected virtual void OnPreviewUpdateRequired()
        {
            if (PreviewUpdateRequired != null)
                PreviewUpdateRequired(this, null);
        }

	#region equations

        /// <summary>
        /// Setting the steps callback calls it at once to enable or disable the browse-steps
        /// button.
        /// </summary>
        public void Init_Action_Condition(GetStringListDelegate stepsCallback, GetStringTreeDelegate variablesCallback, GetStringListDelegate grafcetsCallback, GetStringListDelegate variablesOutputCallback)
        {
            StringsListGrafcetsCallback = grafcetsCallback;
            StringsListStepsCallback = stepsCallback;
            StringTreeVariablesCallback = variablesCallback;
            StringsListVariablesOutputCallback = variablesOutputCallback;
        }

        /// <summary>
        /// ActionChoice is set first so the right group boxes are visible. Each later text
        /// assignment can fire TextChanged, so the preview event may be raised several times during
        /// one Init.
        /// </summary>
        public void Init(Actions action, string formulaConditionText, string descriptionConditionText, string variablesOutputText, string formulaActionText, string descriptionActionText, string grafcetText, string stepsText, bool showDescriptionAction, bool showDescriptionCondition)
        {
	    ActionChoice = action;
            formulaOrEventCondition = formulaConditionText;
            descriptionCondition = descriptionConditionText;
            variablesOutput = variablesOutputText;

            formulaActionCondition = formulaActionText;
            descriptionAction = descriptionActionText;
            Grafcet = grafcetText;
            Steps = stepsText;
            ActionCondition_DescriptionAction = showDescriptionAction;
            ActionCondition_DescriptionCondition = showDescriptionCondition;
        }

        public PictureBox PreviewBox { get { return pictureBoxPreview; } }

        public GetStringListDelegate StringsListStepsCallback
        {
            set
            {
                getSteps = value;
                buttonBrowseStepOrder_EnableState(this, null);
            }
        }
        public GetStringTreeDelegate StringTreeVariablesCallback { set { formulaTBOUCondition.StringTreeVariablesCallback = formulaTBActionCondition.StringTreeVariablesCallback = value; } }

        public GetStringListDelegate StringsListGrafcetsCallback { set { getGrafcets = value; } }

        public GetStringListDelegate StringsListVariablesOutputCallback { set { getVariablesOutput = value; } }

        public LockDialogDelegate LockCdelegate { set { formulaTBOUCondition.LockCdelegate = formulaTBActionCondition.LockCdelegate = lockDialog = value; } }

        /// <summary>
        /// The getter returns the cached kind, which ActionRadioButton_CheckedChanged keeps in step
        /// with the radios.
        /// </summary>
        public Actions ActionChoice
        {
            get
            {
                return checkedRadio;
            }
            set
            {
                RadioButton rd = null;
                switch (value)
                {
                    case Actions.assignation:
                        rd = radioButtonAssignation;
                        radioButtonAssignation.Checked = true;
                        break;
                    case Actions.conditionalAssignation:
                        rd = radioButtonConditionalAssignation;
                        radioButtonConditionalAssignation.Checked = true;
                        break;
                    case Actions.onActivation:
                        rd = radioButtonOnActivation;
                        radioButtonOnActivation.Checked = true;
                        break;
                    case Actions.onDeactivation:
                        rd = radioButtonOnDeactivation;
                        radioButtonOnDeactivation.Checked = true;
                        break;
                    case Actions.atClearing:
                        rd = radioButtonOnClearing;
                        radioButtonOnClearing.Checked = true;
                        break;
                    case Actions.onEvent:
                        rd = radioButtonOnEvent;
                        radioButtonOnEvent.Checked = true;
                        break;
                    case Actions.forcingControl:
                        rd = radioButtonForcingControl;
                        radioButtonForcingControl.Checked = true;
                        break;
                }
                // For a value outside the seven cases rd stays null, the handler returns at once,
                // and only checkedRadio changes.
                checkedRadio = value;
                // Setting Checked on a radio that is already checked raises no CheckedChanged, so
                // this direct call makes sure visibility and the preview refresh still run.
                ActionRadioButton_CheckedChanged(rd, null);
			}
		}
	/// <summary>
	/// Text of the condition or event formula editor, which is shown only for the
	/// conditional-assignation and on-event kinds.
	/// </summary>
	public string formulaOrEventCondition
	{
		get
		{
						return formulaTBOUCondition.FT_textBox_Text;
		}
		set
		{
						 formulaTBOUCondition.FT_textBox_Text = value;
		}
	}
	#endregion

	#region conditions

	public string descriptionCondition
	{
		get
		{
			return textBoxDescriptionTextCondition.Text;
		}
		set
		{
				textBoxDescriptionTextCondition.Text = value;
		}
	}

	public string variablesOutput
	{
		get
		{
			return comboBoxVariablesOutput.Text;
		}
		set
		{
			comboBoxVariablesOutput.Text = value;
		}
	}

	public string descriptionAction
	{
		get
		{
			return textBoxDescriptionTextAction.Text;
		}
		set
		{
			textBoxDescriptionTextAction.Text = value;
		}
	}

	public string formulaActionCondition
	{
		get
		{
						return formulaTBActionCondition.FT_textBox_Text;
		}
		set
		{
						formulaTBActionCondition.FT_textBox_Text = value;
		}
    }

    public string Grafcet
    {
        get
        {
            return comboBoxGrafcetList.Text;
        }
        set
        {
            comboBoxGrafcetList.Text = value;
        }
    }

    /// <summary>
    /// Comma-separated step list written by the browse dialog, or "*" or "INIT" from the two
    /// shortcut buttons.
    /// </summary>
    public string Steps
    {
        get
        {
            return textBoxStepOrder.Text;
        }
        set
        {
            textBoxStepOrder.Text = value;
        }
    }

    public bool ActionCondition_DescriptionAction
    {
        get
        {
            return checkBoxDescriptionAction.Checked;
        }
        set
        {
            checkBoxDescriptionAction.Checked = value;
        }
    }

    public bool ActionCondition_DescriptionCondition
    {
        get
        {
            return checkBoxDescriptionCondition.Checked;
        }
        set
        {
            checkBoxDescriptionCondition.Checked = value;
        }
    }

    /// <summary>
    /// Swaps the full layout of pictures, radios and preview for the single combo, then resizes
    /// groupBoxType to end just below whichever control is last.
    /// </summary>
    public bool CompactView
    {
        get
        {
            return compactView;
        }
        set
        {
            compactView = value;
            groupBoxPreview.Visible = groupBoxAllocation.Visible = groupBoxAssignment.Visible = pictureBoxForcedControlOrder.Visible = radioButtonForcingControl.Visible = !value;
            radioButtonOnActivation.Visible = radioButtonOnClearing.Visible = radioButtonConditionalAssignation.Visible = radioButtonOnDeactivation.Visible = radioButtonOnEvent.Visible = radioButtonForcingControl.Visible = radioButtonAssignation.Visible = !value;
            comboBoxActionView.Visible = value;
            // Example for the full view: a picture at Y 287 that is 36 high with a bottom margin
            // of 3 gives a box height of 326.
            if (value)
                groupBoxType.Size = new Size(groupBoxType.Width, (int)(comboBoxActionView.Location.Y + comboBoxActionView.Size.Height + comboBoxActionView.Margin.Bottom + 0.5));
            else
                groupBoxType.Size = new Size(groupBoxType.Width, (int)(pictureBoxForcedControlOrder.Location.Y + pictureBoxForcedControlOrder.Size.Height + pictureBoxForcedControlOrder.Margin.Bottom + 0.5));
            // The condition group is moved up or down so it sits right under the resized type box.
            groupBoxConditionEvent.Location = new Point(groupBoxConditionEvent.Location.X, groupBoxType.Location.Y + groupBoxType.Size.Height + groupBoxType.Margin.Bottom);
        }
    }

    /// <summary>
    /// buttonBrowseStepOrder_EnableState overwrites this value whenever a steps callback is
    /// assigned.
    /// </summary>
    public bool BrowseStepsEnabled
    {
        get
        {
            return buttonExpandSteps.Enabled;
        }
        set
        {
            buttonExpandSteps.Enabled = value;
        }
    }
        #endregion 

        /// <summary>
        /// The dictionary is kept for later use by the step dialog and the combo Format handler,
        /// and is also passed to both formula editors.
        /// </summary>
        public void Translate(Dictionary<string, string> dicT)
        {
            dicTranslations = dicT;
            comboBoxActionView.TranslationDictionary = dicT;
            Translator.Translate(dicControls, dicTranslations);
            formulaTBActionCondition.Translate(dicT);
            formulaTBOUCondition.Translate(dicT);

            // Repaints the owner-drawn combo so its items show the new texts.
            comboBoxActionView.Refresh();
        }
    }
}
