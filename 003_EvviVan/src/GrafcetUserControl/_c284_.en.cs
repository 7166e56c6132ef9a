/*
 * Lets the user edit one action. Its kind is chosen with seven radio buttons, with their pictures,
 * or in export mode with an owner-drawn combo. The fields are a condition formula, an assignment
 * formula, a target variable, a forcing order (grafcet plus steps) and two descriptions.
 * RadioButton_CheckedChanged is the hub: it keeps one radio checked, shows the group boxes that
 * kind needs, records the kind, syncs the combo and raises PreviewUpdateRequired. Lists of steps,
 * grafcets and variables come from host callbacks given through SetCallbacks and are fetched only
 * when a drop-down opens or the browse button is pressed. Text edits also raise the preview event,
 * and the forcing order is checked by the native parser, which turns its fields red when the order
 * is rejected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GrafcetUserControl
{
    public partial class ActionDialogUserControl : UserControl
    {
        /// <summary>
        /// Raised with null EventArgs whenever a selection, a text, a checkbox or either embedded
        /// formula changes; PreviewBox exposes the picture box a handler can draw into.
        /// </summary>
        public event EventHandler PreviewUpdateRequired;

        protected virtual void OnPreviewUpdateRequired()
        {
            if (PreviewUpdateRequired != null)
            {
                PreviewUpdateRequired(this, null);
            }
        }

        /// <summary>
        /// All seven kind radios. They sit in three different group boxes (groupBoxTypes,
        /// groupBoxAssignment, groupBoxPicturesTypes), so WinForms' per-container exclusion does
        /// not cover them; RadioButton_CheckedChanged unchecks the others through this list
        /// instead.
        /// </summary>
        List<RadioButton> radios = new List<RadioButton>();
        /// <summary>
        /// Current action kind. The constructor's direct call for the simple-action radio
        /// overwrites this initial atClearing with assignation.
        /// </summary>
        Actions checkedRadio = Actions.atClearing;

        GetStringListDelegate getSteps;
        GetStringListDelegate getGrafcets;
        GetStringListDelegate getVariablesOutput;
        bool isExport = false;
        LockDialogDelegate lockDelegate;

        /// <summary>
        /// Control-to-text map taken from the control tree in the constructor, before any
        /// translation, so every TranslateControls call starts from the same keys.
        /// </summary>
        Dictionary<Control, String> dicControls = new Dictionary<Control, String>();
        /// <summary>
        /// Last dictionary given to TranslateControls; it stays empty until then. The Format
        /// handler and the steps list window read it.
        /// </summary>
        Dictionary<String, String> dicTranslations = new Dictionary<String, String>();


        public ActionDialogUserControl()
        {
            InitializeComponent();
            radios.Add(radioButtonSimpleAction);
            radios.Add(radioButtonActivationAction);
            radios.Add(radioButtonConditionalAction);
            radios.Add(radioButtonDeactivationAction);
            radios.Add(radioButtonEventAction);
            radios.Add(radioButtonForcedControlOrder);
            radios.Add(_radioButtonActionAtClearing);
            // The designer sets Checked on this radio before the handler is attached, so no event
            // fired; this call applies the simple-action layout and also unchecks the at-clearing
            // radio, which the designer had checked too.
            RadioButton_CheckedChanged(radioButtonSimpleAction, null);

            comboBoxActionType.Items.AddRange(getActionTypeItems().ToArray());

            dicControls = Translator.getControlDictionary(this);
            // Moves the combo from groupBoxPicturesTypes into groupBoxTypes, onto that group box's
            // own place and size, so it can stand in for the picture group when IsExport hides it.
            groupBoxTypes.Controls.Add(comboBoxActionType);
            comboBoxActionType.Location = groupBoxPicturesTypes.Location;
            comboBoxActionType.Size = new Size(groupBoxPicturesTypes.Size.Width, groupBoxPicturesTypes.Size.Height);
        }

        /// <summary>
        /// Assigning GetSteps last but one matters only in that its setter immediately re-evaluates
        /// whether the browse button is enabled.
        /// </summary>
        public void SetCallbacks(GetStringListDelegate stepsCallback, GetStringTreeDelegate variablesCallback, GetStringListDelegate grafcetsCallback, GetStringListDelegate variablesOutputCallback)
        {
            GetGrafcets = grafcetsCallback;
            GetSteps = stepsCallback;
            GetVariables = variablesCallback;
            GetVariablesOutput = variablesOutputCallback;
        }

        /// <summary>
        /// CheckedRadio is applied first so the right group boxes are visible. Each later text
        /// assignment can fire textBox_TextChanged, so the preview event may be raised several
        /// times during one Init.
        /// </summary>
        public void Init(Actions action, string formulaConditionText, string descriptionConditionText, string variablesOutputText, string formulaActionText, string descriptionActionText, string grafcetText, string stepsText, bool showDescriptionAction, bool showDescriptionCondition)
        {
            CheckedRadio = action;
            FormulaCondition = formulaConditionText;
            DescriptionCondition = descriptionConditionText;
            VariableOutput = variablesOutputText;
            FormulaAction = formulaActionText;
            DescriptionAction = descriptionActionText;
            Grafcet = grafcetText;
            Steps = stepsText;
            ShowDescriptionAction = showDescriptionAction;
            ShowDescriptionCondition = showDescriptionCondition;
        }

        public PictureBox PreviewBox
        {
            get
            {
                return pictureBoxPreview;
            }
        }

        /// <summary>
        /// On screens scaled above 1.05 the owner-drawn combo rows are enlarged; e.g. at 1.5 the
        /// designer's ItemHeight 32 becomes 48.
        /// </summary>
        void ActionDialogUserControl_Load(object sender, EventArgs e)
        {
            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                comboBoxActionType.ItemHeight = (int)(comboBoxActionType.ItemHeight * GalriVia.SharedResources.dpi_scale);
                comboBoxActionType.Height = (int)(comboBoxActionType.Height * GalriVia.SharedResources.dpi_scale);
            }
        }

        void ActionDialogUserControl_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Static, so shared by every instance and keyed only by resource id. Only scaled bitmaps
        /// are stored, and an entry keeps the scale that was in effect when it was first built.
        /// </summary>
        private static Dictionary<string, Bitmap> scaled_cache = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Returns the resource bitmap, resized by the DPI factor when it exceeds 1.05, with the
        /// size truncated to int: a 40x30 image at 1.5 becomes 60x45. At normal scale a fresh
        /// resource object is returned and nothing is cached.
        /// </summary>
        Bitmap GetBitmap(System.Resources.ResourceManager res, string id)
        {
            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                if (scaled_cache.ContainsKey(id))
                {
                    return scaled_cache[id];
                }
                else
                {
                    Bitmap img = res.GetObject(id) as Bitmap;
                    img = new Bitmap(img, (int)(img.Width * GalriVia.SharedResources.dpi_scale), (int)(img.Height * GalriVia.SharedResources.dpi_scale));
                    scaled_cache[id] = img;
                    return img;
                }
            }
            else
            {
                return res.GetObject(id) as Bitmap;
            }
        }

        /// <summary>
        /// Builds the export-mode combo entries in the order simple, conditional, activation,
        /// deactivation, event, at clearing, forced. Each item and its radio point at each other
        /// through Tag; comboBoxActionType_SelectedIndexChanged and RadioButton_CheckedChanged rely
        /// on that link. An entry whose image resource is not found is left out, and its radio
        /// keeps no Tag. Item texts are the "~" keys that the combo's TranslationDictionary turns
        /// into display text.
        /// </summary>
        List<ComboBoxItem> getActionTypeItems()
        {
            // Reads the same resources of this control's type that the designer code uses for the
            // picture boxes, so the combo shows the same images.
            System.Resources.ResourceManager res = new System.Resources.ResourceManager(this.GetType());
            if (res == null) return null;

            List<ComboBoxItem> items = new List<ComboBoxItem>();
            if (items == null) return null;

            {
                Bitmap img = GetBitmap(res, "pictureBoxSimpleAction.Image");
                if (img != null)
                {
                    ComboBoxItem item = new ComboBoxItem("~SimpleAction", img);
                    radioButtonSimpleAction.Tag = item;
                    item.Tag = radioButtonSimpleAction;
                    items.Add(item);
                }
            }

            {
                Bitmap img = GetBitmap(res, "pictureBoxConditionalAction.Image");
                if (img != null)
                {
                    ComboBoxItem item = new ComboBoxItem("~ConditionalAction", img);
                    radioButtonConditionalAction.Tag = item;
                    item.Tag = radioButtonConditionalAction;
                    items.Add(item);
                }
            }

            {
                Bitmap img = GetBitmap(res, "pictureBoxActivationAction.Image");
                if (img != null)
                {
                    ComboBoxItem item = new ComboBoxItem("~ActivationAction", img);
                    radioButtonActivationAction.Tag = item;
                    item.Tag = radioButtonActivationAction;
                    items.Add(item);
                }
            }

            {
                Bitmap img = GetBitmap(res, "pictureBoxDeactivationAction.Image");
                if (img != null)
                {
                    ComboBoxItem item = new ComboBoxItem("~DeactivationAction", img);
                    radioButtonDeactivationAction.Tag = item;
                    item.Tag = radioButtonDeactivationAction;
                    items.Add(item);
                }
            }

            {
                Bitmap img = GetBitmap(res, "pictureBoxEventAction.Image");
                if (img != null)
                {
                    ComboBoxItem item = new ComboBoxItem("~EventAction", img);
                    radioButtonEventAction.Tag = item;
                    item.Tag = radioButtonEventAction;
                    items.Add(item);
                }
            }

            {
                Bitmap img = GetBitmap(res, "pictureBoxActivationAtClearing.Image");
                if (img != null)
                {
                    ComboBoxItem item = new ComboBoxItem("~AtClearing", img);
                    _radioButtonActionAtClearing.Tag = item;
                    item.Tag = _radioButtonActionAtClearing;
                    items.Add(item);
                }
            }

            {
                Bitmap img = GetBitmap(res, "pictureBoxForcedControlOrder.Image");
                if (img != null)
                {
                    ComboBoxItem item = new ComboBoxItem("~ForcedControlOrder", img);
                    radioButtonForcedControlOrder.Tag = item;
                    item.Tag = radioButtonForcedControlOrder;
                    items.Add(item);
                }
            }

            return items;
        }


        #region Synchro translator
        /// <summary>
        /// Stores the dictionary for later lookups, retranslates the captured controls and passes
        /// the dictionary on to both formula controls. The combo is then refreshed so its
        /// owner-drawn items repaint in the new language.
        /// </summary>
        public void TranslateControls(Dictionary<String, String> dicT)
        {
            dicTranslations = dicT;
            comboBoxActionType.TranslationDictionary = dicT;
            Translator.translateControlDictionary(dicControls, dicTranslations);

            this.groupBoxVariableOutput1.TranslateControls(dicT);
            this.groupBoxConditionOrEvent1.TranslateControls(dicT);
            comboBoxActionType.Refresh();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Process stuffs
        // External objects and services
        public GetStringListDelegate GetSteps
        {
            // Setting the callback immediately re-evaluates the browse button through
            // textBoxOrder_TextChanged.
            set
            {
                getSteps = value;
                this.textBoxOrder_TextChanged(this, null);
            }
        }
        public GetStringTreeDelegate GetVariables
        {
            set
            {
                // One variables callback serves both the condition formula and the assignment
                // formula.
                groupBoxConditionOrEvent1.GetVariables = groupBoxVariableOutput1.GetVariables = value;
            }
        }
        public GetStringListDelegate GetGrafcets
        {
            set
            {
                getGrafcets = value;
            }
        }
        public GetStringListDelegate GetVariablesOutput
        {
            set
            {
                getVariablesOutput = value;
            }
        }
        public LockDialogDelegate LockDelegate
        {
            set
            {
                // The same lock delegate goes to both formula controls and is also kept here for
                // the steps browse dialog.
                groupBoxConditionOrEvent1.LockDelegate = this.groupBoxVariableOutput1.LockDelegate = lockDelegate = value;
            }
        }

        public Actions CheckedRadio
        {
            get
            {
                return checkedRadio;
            }
            // Checking the matching radio fires CheckedChanged only if it was unchecked, so the
            // handler is called again explicitly. This applies layout, combo sync and preview even
            // when the kind is unchanged. A value outside the switch leaves the local null; the
            // handler then returns at once, but the field still takes the value.
            set
            {
                RadioButton checkedRadio = null;
                switch (value)
                {
                    case Actions.assignation: checkedRadio = radioButtonSimpleAction; radioButtonSimpleAction.Checked = true; break;
                    case Actions.conditionalAssignation: checkedRadio = radioButtonConditionalAction; radioButtonConditionalAction.Checked = true; break;
                    case Actions.onActivation: checkedRadio = radioButtonActivationAction; radioButtonActivationAction.Checked = true; break;
                    case Actions.onDeactivation: checkedRadio = radioButtonDeactivationAction; radioButtonDeactivationAction.Checked = true; break;
                    case Actions.atClearing: checkedRadio = _radioButtonActionAtClearing; _radioButtonActionAtClearing.Checked = true; break;
                    case Actions.onEvent: checkedRadio = radioButtonEventAction; radioButtonEventAction.Checked = true; break;
                    case Actions.forcingControl: checkedRadio = radioButtonForcedControlOrder; radioButtonForcedControlOrder.Checked = true; break;
                }
                this.checkedRadio = value;
                RadioButton_CheckedChanged(checkedRadio, null);
            }
        }


        public string FormulaCondition
        {
            get
            {
                return groupBoxConditionOrEvent1.Formula;
            }
            set
            {
                groupBoxConditionOrEvent1.Formula = value;
            }
        }

        public string DescriptionCondition
        {
            get
            {
                return textBoxConditionDescriptionText.Text;
            }
            set
            {
                textBoxConditionDescriptionText.Text = value;
            }
        }

        public string VariableOutput
        {
            get
            {
                return comboBoxVariableOrOutput.Text;
            }
            set
            {
                comboBoxVariableOrOutput.Text = value;
            }
        }

        public string DescriptionAction
        {
            get
            {
                return textBoxActionDescriptionText.Text;
            }
            set
            {
                textBoxActionDescriptionText.Text = value;
            }
        }

        public string FormulaAction
        {
            get
            {
                return groupBoxVariableOutput1.Formula;
            }
            set
            {
                groupBoxVariableOutput1.Formula = value;
            }
        }

        public string Grafcet
        {
            get
            {
                return comboBoxGrafcets.Text;
            }
            set
            {
                comboBoxGrafcets.Text = value;
            }
        }

        public string Steps
        {
            get
            {
                return textBoxSteps.Text;
            }
            set
            {
                textBoxSteps.Text = value;
            }
        }

        public bool ShowDescriptionAction
        {
            get
            {
                return checkBoxShowDescriptionForActions.Checked;
            }
            set
            {
                checkBoxShowDescriptionForActions.Checked = value;
            }
        }

        public bool ShowDescriptionCondition
        {
            get
            {
                return checkBoxShowDescriptionForConditions.Checked;
            }
            set
            {
                checkBoxShowDescriptionForConditions.Checked = value;
            }
        }

        /// <summary>
        /// Export mode hides the preview, the picture groups and every radio, and shows the combo
        /// instead. groupBoxTypes is then shrunk or grown to end just below its last visible
        /// control, and the condition group is moved to sit right under it.
        /// </summary>
        public bool IsExport
        {
            get
            {
                return isExport;
            }
            set
            {
                isExport = value;
                groupBoxPreview.Visible = groupBoxPicturesTypes.Visible = groupBoxAssignment.Visible = pictureBoxForcedControlOrder.Visible = radioButtonForcedControlOrder.Visible = !value;
                radioButtonActivationAction.Visible = _radioButtonActionAtClearing.Visible = radioButtonConditionalAction.Visible = radioButtonDeactivationAction.Visible = radioButtonEventAction.Visible = radioButtonForcedControlOrder.Visible = radioButtonSimpleAction.Visible = !value;
                comboBoxActionType.Visible = value;

                if (value)
                {
                    // All terms are ints, so adding 0.5 and casting back changes nothing: e.g. Y
                    // 19 plus height 38 plus margin 3 gives 60.5, stored as 60.
                    groupBoxTypes.Size = new Size(groupBoxTypes.Width, (int)(comboBoxActionType.Location.Y + comboBoxActionType.Size.Height + comboBoxActionType.Margin.Bottom + 0.5));
                }
                else
                {
                    // With the designer's values (Y 287, height 36, default margin 3) the group
                    // becomes 326 high, so the condition group moves to 3 + 326 + 3 = 332.
                    groupBoxTypes.Size = new Size(groupBoxTypes.Width, (int)(pictureBoxForcedControlOrder.Location.Y + pictureBoxForcedControlOrder.Size.Height + pictureBoxForcedControlOrder.Margin.Bottom + 0.5));
                }
                groupBoxConditionOrEvent.Location = new Point(groupBoxConditionOrEvent.Location.X, groupBoxTypes.Location.Y + groupBoxTypes.Size.Height + groupBoxTypes.Margin.Bottom);
            }
        }

        /// <summary>
        /// textBoxOrder_TextChanged also writes this Enabled flag, so a value set here is replaced
        /// whenever GetSteps is assigned.
        /// </summary>
        public bool ShowBrowseButton
        {
            get { return buttonCompleteOrderWithList.Enabled; }
            set { buttonCompleteOrderWithList.Enabled = value; }
        }

        #endregion

        #region Form event handlers

        /// <summary>
        /// Fires for both unchecking and checking, so only the newly checked radio is processed.
        /// The uncheck loop re-enters this handler for the others, which return at the first test.
        /// Setting the combo's SelectedItem fires its handler, which checks the same radio again;
        /// that radio is already checked, so the chain ends there.
        /// </summary>
        void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if ((rb == null) || (!rb.Checked)) return;

            foreach (RadioButton r in radios)
            {
                if (r != rb) r.Checked = false;
            }

            // Visible groups by kind: simple shows none; conditional shows the condition group;
            // activation, deactivation and at clearing show the allocation group; event shows
            // condition and allocation; forced control shows only the order group.
            if (rb == radioButtonSimpleAction)
            {
                // SimpleAssignation
                groupBoxConditionOrEvent.Visible = false;
                groupBoxAllocation.Visible = false;
                groupBoxOrder.Visible = false;
                this.checkedRadio = Actions.assignation;
            }
            else if (rb == radioButtonConditionalAction)
            {
                // ConditionnalAssignation
                groupBoxConditionOrEvent.Visible = true;
                groupBoxAllocation.Visible = false;
                groupBoxOrder.Visible = false;
                this.checkedRadio = Actions.conditionalAssignation;
            }
            else if ((rb == radioButtonActivationAction) || (rb == radioButtonDeactivationAction) || (rb == _radioButtonActionAtClearing))
            {
                // ActivationAction, DeactivationAction or ActionAtClearing
                groupBoxConditionOrEvent.Visible = false;
                groupBoxAllocation.Visible = true;
                groupBoxOrder.Visible = false;
                if (rb == radioButtonActivationAction) this.checkedRadio = Actions.onActivation;
                else if (rb == radioButtonDeactivationAction) this.checkedRadio = Actions.onDeactivation;
                else this.checkedRadio = Actions.atClearing;
            }
            else if (rb == radioButtonEventAction)
            {
                // EventAction
                groupBoxConditionOrEvent.Visible = true;
                groupBoxAllocation.Visible = true;
                groupBoxOrder.Visible = false;
                this.checkedRadio = Actions.onEvent;
            }
            else if (rb == radioButtonForcedControlOrder)
            {
                // ForcedControlOrder
                groupBoxConditionOrEvent.Visible = false;
                groupBoxAllocation.Visible = false;
                groupBoxOrder.Visible = true;
                this.checkedRadio = Actions.forcingControl;
            }
            // Uses the Tag link built by getActionTypeItems; a radio without a Tag clears the
            // combo selection.
            comboBoxActionType.SelectedItem = rb.Tag;


            OnPreviewUpdateRequired();
        }

        /// <summary>
        /// Replaces the whole steps text rather than appending, and this change fires the
        /// forcing-order validation.
        /// </summary>
        private void buttonCompleteOrderWithStar_Click(object sender, EventArgs e)
        {
            textBoxSteps.Text = "*";
        }

        private void buttonCompleteOrderWithInit_Click(object sender, EventArgs e)
        {
            textBoxSteps.Text = "INIT";
        }

        /// <summary>
        /// Opens a modal list of the steps returned by the callback, with the host locked while it
        /// is shown. The chosen steps are merged with the comma-separated entries already typed,
        /// each trimmed and added only if not already present. The list is then sorted and written
        /// back joined by ", ". Cancelling leaves the text unchanged.
        /// </summary>
        private void buttonCompleteOrderWithList_Click(object sender, EventArgs e)
        {
            if (getSteps != null)
            {
                // deserialize the list
                List<String> items = getSteps();
                if (items == null) return;
                GrafcetListWindow win = new GrafcetListWindow(items);
                if (win == null) return;
                win.TranslateControls(dicTranslations);
                win.Text = "~Steps";
                Translator.translateControl(win, dicTranslations);
                if (lockDelegate != null) lockDelegate(true);
                if (win.ShowDialog() == DialogResult.OK)
                {
                    List<String> listSel = win.SelectedItems;
                    if (listSel == null) return;

                    // Add current items from parent textbox
                    foreach (String item in textBoxSteps.Text.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        String item_trimed = item.Trim();
                        if (!listSel.Contains(item_trimed)) listSel.Add(item_trimed);
                    }

                    // Sort the list (with our "natural order" comparer)
                    using (NaturalComparer comparer = new NaturalComparer())
                    {
                        if (comparer != null)
                            listSel.Sort(comparer);                        
                    }

                    StringBuilder builder = new StringBuilder();
                    foreach (String steps in listSel)
                        builder.Append(steps + ", ");
                    // Removes the trailing ", ": ["1", "2"] becomes "1, 2, " and then "1, 2". An
                    // empty selection has length 0 and skips the removal.
                    if (builder.Length >= 2)
                        builder.Remove(builder.Length - 2, 2);
                    textBoxSteps.Text = builder.ToString();
                }
                if (lockDelegate != null) lockDelegate(false);
            }
        }

        /// <summary>
        /// Rebuilds the list on every opening so it reflects the current grafcets. The old items
        /// are cleared first, so a missing callback or a null result leaves the list empty.
        /// </summary>
        private void comboBoxGrafcets_DropDown(object sender, EventArgs e)
        {
            comboBoxGrafcets.Items.Clear();
            if (getGrafcets != null)
            {
                // deserialize the list
                List<String> items = getGrafcets();
                if (items == null) return;

                // Sort the list (with our "natural order" comparer)
                using (NaturalComparer comparer = new NaturalComparer())
                {
                    if (comparer != null)
                        items.Sort(comparer);
                }

                comboBoxGrafcets.Items.AddRange(items.ToArray());
            }
        }

        /// <summary>
        /// Same pattern as the grafcet drop-down, filled from the output-variables callback.
        /// </summary>
        private void comboBoxVariableOrOutput_DropDown(object sender, EventArgs e)
        {
            comboBoxVariableOrOutput.Items.Clear();
            if (getVariablesOutput != null)
            {
                // deserialize the list
                List<String> items = getVariablesOutput();
                if (items == null) return;

                // Sort the list (with our "natural order" comparer)
                using (NaturalComparer comparer = new NaturalComparer())
                {
                    if (comparer != null)
                        items.Sort(comparer);
                }

                comboBoxVariableOrOutput.Items.AddRange(items.ToArray());
            }
        }

        /// <summary>
        /// Shared by both description boxes, the variable combo, the grafcet combo and the steps
        /// box. Every change raises the preview event, but only the grafcet and steps fields
        /// trigger validation of the forcing order.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            OnPreviewUpdateRequired();

            if ((sender == comboBoxGrafcets) || (sender == textBoxSteps))
            {

                // parse the order
                String grafcet = comboBoxGrafcets.Text;
                String steps = textBoxSteps.Text;

                // The expression mirrors the G, { and } labels beside the fields: grafcet "1" with
                // steps "2, 3" is parsed as "G1 {2, 3}". A nonzero result paints both fields red,
                // and zero restores the default color.
                if ((grafcet != null) && (steps != null))
                {
                    //  check if expression ok
                    if (Simcore.CppInterface.ParseGrafcetForcingControl("G" + grafcet + " {" + steps + "}") != 0)
                    {
                        comboBoxGrafcets.ForeColor = Color.Red;
                        textBoxSteps.ForeColor = Color.Red;
                    }
                    else
                    {
                        comboBoxGrafcets.ForeColor = System.Windows.Forms.Control.DefaultForeColor;
                        textBoxSteps.ForeColor = System.Windows.Forms.Control.DefaultForeColor;
                    }
                }
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            OnPreviewUpdateRequired();
        }

        private void formula_PreviewUpdateRequired(object sender, EventArgs e)
        {
            OnPreviewUpdateRequired();
        }

        /// <summary>
        /// Clicking a picture checks its radio, and the CheckedChanged event then does the rest.
        /// </summary>
        private void pictureBox_Click(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            if (pb == null)
                return;
            if (pb == pictureBoxActivationAction)
            {
                radioButtonActivationAction.Checked = true;
            }
            else if (pb == pictureBoxConditionalAction)
            {
                radioButtonConditionalAction.Checked = true;
            }
            else if (pb == pictureBoxDeactivationAction)
            {
                radioButtonDeactivationAction.Checked = true;
            }
            else if (pb == pictureBoxEventAction)
            {
                radioButtonEventAction.Checked = true;
            }
            else if (pb == pictureBoxForcedControlOrder)
            {
                radioButtonForcedControlOrder.Checked = true;
            }
            else if (pb == pictureBoxSimpleAction)
            {
                radioButtonSimpleAction.Checked = true;
            }
            else if (pb == pictureBoxActivationAtClearing)
            {
                _radioButtonActionAtClearing.Checked = true;
            }
        }

        /// <summary>
        /// Export-mode path: the selected item's Tag gives its radio, and checking that radio runs
        /// the normal selection handler.
        /// </summary>
        private void comboBoxActionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxActionType cb = sender as ComboBoxActionType;
            if (cb == null)
                return;

            ComboBoxItem item = cb.SelectedItem as ComboBoxItem;
            if (item == null)
                return;

            RadioButton radioButton = item.Tag as RadioButton;
            if (radioButton != null)
                radioButton.Checked = true;
        }

        /// <summary>
        /// The designer wires this to the grafcet and variable combos. A displayed item whose text
        /// is a key in the current dictionary is shown translated; any other text is shown
        /// unchanged.
        /// </summary>
        private void comboBoxActionType_Format(object sender, ListControlConvertEventArgs e)
        {
            string translation;
            if (dicTranslations != null && dicTranslations.TryGetValue(e.Value.ToString(), out translation)) e.Value = translation;
        }


        /// <summary>
        /// Called from the GetSteps setter. It invokes the steps callback each time and enables the
        /// browse button only when that returns a non-empty list.
        /// </summary>
        public void textBoxOrder_TextChanged(object sender, EventArgs e)
        {
            if (getSteps == null)
            {
                buttonCompleteOrderWithList.Enabled = false;
                return;
            }

            List<String> items = getSteps();
            if (items == null || items.Count == 0)
            {
                buttonCompleteOrderWithList.Enabled = false;
                return;
            }

            buttonCompleteOrderWithList.Enabled = true;
        }
        #endregion
    }
}
