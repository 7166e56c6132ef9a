namespace GrafcetUserControl
{
    using GalriVia;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;

    public partial class ActionCondition : UserControl
    {
        #region conditions

        private void ActionRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null || !rb.Checked)
                return;

            foreach (RadioButton var in radioList)
                if (var != rb)
                    var.Checked = false;
            if (rb == radioButtonAssignation)
            {
                groupBoxConditionEvent.Visible = false;
                groupBoxActionBox.Visible = false;
                groupBoxOrder.Visible = false;
                checkedRadio = Actions.assignation;
            }
            else if (rb == radioButtonConditionalAssignation)
            {
                groupBoxConditionEvent.Visible = true;
                groupBoxActionBox.Visible = false;
                groupBoxOrder.Visible = false;
                checkedRadio = Actions.conditionalAssignation;
            }
            else if (rb == radioButtonOnActivation || rb == radioButtonOnDeactivation || rb == radioButtonOnClearing)
            {
                groupBoxConditionEvent.Visible = false;
                groupBoxActionBox.Visible = true;
                groupBoxOrder.Visible = false;
                if (rb == radioButtonOnActivation)
                    checkedRadio = Actions.onActivation;
                else if (rb == radioButtonOnDeactivation)
                    checkedRadio = Actions.onDeactivation;
                else
                    checkedRadio = Actions.atClearing;
            }
            else if (rb == radioButtonOnEvent)
            {
                groupBoxConditionEvent.Visible = true;
                groupBoxActionBox.Visible = true;
                groupBoxOrder.Visible = false;
                checkedRadio = Actions.onEvent;
            }
            else if (rb == radioButtonForcingControl)
            {
                groupBoxConditionEvent.Visible = false;
                groupBoxActionBox.Visible = false;
                groupBoxOrder.Visible = true;
                checkedRadio = Actions.forcingControl;
            }

            comboBoxActionView.SelectedItem = rb.Tag;

            OnPreviewUpdateRequired();
        }

        private void buttonSelectStar_Click(object sender, EventArgs e)
        {
            textBoxStepOrder.Text = "*";
        }

        private void buttonSetInit_Click(object sender, EventArgs e)
        {
            textBoxStepOrder.Text = "INIT";
        }

        private void buttonExpandSteps_Click(object sender, EventArgs e)
        {
            if (getSteps != null)
            {
                List<string> l_StringList = getSteps();
                if (l_StringList == null)
                    return;


                GrafcetListWindow glw = new GrafcetListWindow(l_StringList);
                if (glw == null)
                    return;
                glw.Translate(dicTranslations);
                glw.Text = "~Steps";
                Translator.Translate(glw, dicTranslations);

                if (lockDialog != null)
                    lockDialog(true);


                if (glw.ShowDialog() == DialogResult.OK)
                {
                    List<string> selectedStepsItems = glw.SelectedItems;
                    if (selectedStepsItems == null)
                        return;

                    // add to selectedStepsItems the existing value
                    foreach (var item in textBoxStepOrder.Text.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string current = item.Trim();
                        if (!selectedStepsItems.Contains(current))
                            selectedStepsItems.Add(current);
                    }
                    using (var nc = new NaturalComparer())
                    {
                        if (nc != null) selectedStepsItems.Sort(nc);
                    }

                    //validate
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in selectedStepsItems)
                        sb.Append(item + ", ");
                    if (sb.Length >= 2)
                        sb.Remove(sb.Length - 2, 2);
                    textBoxStepOrder.Text = sb.ToString();
                }
                if (lockDialog != null)
                    lockDialog(false);
            }
        }

        private void comboBoxGrafcetList_DropDown(object sender, EventArgs e)
        {
            comboBoxGrafcetList.Items.Clear();
            if (getGrafcets != null)
            {
                List<string> l_StringList = getGrafcets();
                if (l_StringList == null)
                    return;

                using (var nc = new NaturalComparer())
                {
                    if (nc != null) l_StringList.Sort(nc);
                }

                comboBoxGrafcetList.Items.AddRange(l_StringList.ToArray());
            }
        }

        private void comboBoxVariablesOutput_DropDown(object sender, EventArgs e)
        {
            comboBoxVariablesOutput.Items.Clear();
            if (getVariablesOutput != null)
            {
                List<string> l_StringList = getVariablesOutput();
                if (l_StringList == null)
                    return;

                using (var nc = new NaturalComparer())
                {
                    if (nc != null) l_StringList.Sort(nc);
                }

                comboBoxVariablesOutput.Items.AddRange(l_StringList.ToArray());
            }
        }

        private void GroupBoxAction_TextChanged(object sender, EventArgs e)
        {
            OnPreviewUpdateRequired();
        }

        private void checkBoxDescriptionAction_CheckedChanged(object sender, EventArgs e)
        {
            OnPreviewUpdateRequired();
        }

        private void radioButtonDescriptionPostion_CheckedChanged(object sender, EventArgs e)
        {
            OnPreviewUpdateRequired();
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            if (pb == null)
                return;
            if (pb == pictureBoxActivationAction)
                radioButtonOnActivation.Checked = true;
            else if (pb == pictureBoxConditionalAction)
                radioButtonConditionalAssignation.Checked = true;
            else if (pb == pictureBoxDeactivationAction)
                radioButtonOnDeactivation.Checked = true;
            else if (pb == pictureBoxEventAction)
                radioButtonOnEvent.Checked = true;
            else if (pb == pictureBoxForcedControlOrder)
                radioButtonForcingControl.Checked = true;
            else if (pb == pictureBoxSimpleAction)
                radioButtonAssignation.Checked = true;
            else if (pb == pictureBoxActivationAtClearing)
                radioButtonOnClearing.Checked = true;
        }

        void comboBoxActionView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb == null)
                return;
            RenderStringPair cav = cb.SelectedItem as RenderStringPair;
            if (cav == null)
                return;
            RadioButton rb = cav.Tag as RadioButton;
            if (rb != null)
                rb.Checked = true;
        }

        private void comboBoxActionView_Format(object sender, ListControlConvertEventArgs e)
        {
            string text;
            if ((dicTranslations != null) && dicTranslations.TryGetValue(e.Value.ToString(), out text))
            {
                e.Value = text;
            }
        }

        #endregion

        #region Internal calls

        public void buttonBrowseStepOrder_EnableState(object sender, EventArgs ea)
        {
            if (getSteps == null)
            {
                buttonExpandSteps.Enabled = false;
                return;
            }

            List<string> l_StringList = getSteps();
            if (l_StringList == null || l_StringList.Count == 0)
            {
                buttonExpandSteps.Enabled = false;
                return;
            }
            buttonExpandSteps.Enabled = true;
        }

        private void ActionCondition_Load(object sender, EventArgs e)
        {
            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                this.comboBoxActionView.ItemHeight = (int)(this.comboBoxActionView.ItemHeight * (GalriVia.SharedResources.dpi_scale));
                this.comboBoxActionView.Height = (int)(this.comboBoxActionView.Height * (GalriVia.SharedResources.dpi_scale));
            }
        }

        private void ActionCondition_Resize(object sender, EventArgs e)
        {
        }

        private Bitmap GetBitmap(ResourceManager res, string id)
        {
            if (GalriVia.SharedResources.dpi_scale > 1.05)
            {
                if (dic.ContainsKey(id))
                    return dic[id];
                else
                {
                    Bitmap bm_scaled = GrafcetActionImages.Get(id);
                    bm_scaled = new Bitmap(bm_scaled, new System.Drawing.Size((int)(bm_scaled.Width * (GalriVia.SharedResources.dpi_scale)), (int)(bm_scaled.Height * (GalriVia.SharedResources.dpi_scale))));
                    dic[id] = bm_scaled;
                    return bm_scaled;
                }
            }
            else
                return GrafcetActionImages.Get(id);
        }


        // Initialize the possible view of the ActionCondition UC
        List<RenderStringPair> getViews()
        {
            ResourceManager res = new ResourceManager(this.GetType());
            if (res == null)
                return null;
            List<RenderStringPair> views = new List<RenderStringPair>();
            if (views == null)
                return null;

            Bitmap bm;
            RenderStringPair acv;
            bm = GetBitmap(res, "pictureBoxSimpleAction.Image");
            if (bm != null)
            {
                acv = new RenderStringPair("~SimpleAction", bm);
                radioButtonAssignation.Tag = acv;
                acv.Tag = radioButtonAssignation;
                views.Add(acv);
            }

            bm = GetBitmap(res, "pictureBoxConditionalAction.Image");
            if (bm != null)
            {
                acv = new RenderStringPair("~ConditionalAction", bm);
                radioButtonConditionalAssignation.Tag = acv;
                acv.Tag = radioButtonConditionalAssignation;
                views.Add(acv);
            }

            bm = GetBitmap(res, "pictureBoxActivationAction.Image");
            if (bm != null)
            {
                acv = new RenderStringPair("~ActivationAction", bm);
                radioButtonOnActivation.Tag = acv;
                acv.Tag = radioButtonOnActivation;
                views.Add(acv);
            }

            bm = GetBitmap(res, "pictureBoxDeactivationAction.Image");
            if (bm != null)
            {
                acv = new RenderStringPair("~DeactivationAction", bm);
                radioButtonOnDeactivation.Tag = acv;
                acv.Tag = radioButtonOnDeactivation;
                views.Add(acv);
            }

            bm = GetBitmap(res, "pictureBoxEventAction.Image");
            if (bm != null)
            {
                acv = new RenderStringPair("~EventAction", bm);
                radioButtonOnEvent.Tag = acv;
                acv.Tag = radioButtonOnEvent;
                views.Add(acv);
            }

            bm = GetBitmap(res, "pictureBoxActivationAtClearing.Image");
            if (bm != null)
            {
                acv = new RenderStringPair("~AtClearing", bm);
                radioButtonOnClearing.Tag = acv;
                acv.Tag = radioButtonOnClearing;
                views.Add(acv);
            }

            bm = GetBitmap(res, "pictureBoxForcedControlOrder.Image");
            if (bm != null)
            {
                acv = new RenderStringPair("~ForcedControlOrder", bm);
                radioButtonForcingControl.Tag = acv;
                acv.Tag = radioButtonForcingControl;
                views.Add(acv);
            }

            return views;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionCondition));
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.radioButtonOnClearing = new System.Windows.Forms.RadioButton();
            this.pictureBoxActivationAtClearing = new System.Windows.Forms.PictureBox();
            this.groupBoxAssignment = new System.Windows.Forms.GroupBox();
            this.radioButtonOnActivation = new System.Windows.Forms.RadioButton();
            this.pictureBoxActivationAction = new System.Windows.Forms.PictureBox();
            this.radioButtonOnDeactivation = new System.Windows.Forms.RadioButton();
            this.pictureBoxDeactivationAction = new System.Windows.Forms.PictureBox();
            this.radioButtonOnEvent = new System.Windows.Forms.RadioButton();
            this.pictureBoxEventAction = new System.Windows.Forms.PictureBox();
            this.groupBoxAllocation = new System.Windows.Forms.GroupBox();
            this.comboBoxActionView = new GrafcetUserControl.OwnerDrawComboBox();
            this.radioButtonConditionalAssignation = new System.Windows.Forms.RadioButton();
            this.radioButtonAssignation = new System.Windows.Forms.RadioButton();
            this.pictureBoxConditionalAction = new System.Windows.Forms.PictureBox();
            this.pictureBoxSimpleAction = new System.Windows.Forms.PictureBox();
            this.pictureBoxForcedControlOrder = new System.Windows.Forms.PictureBox();
            this.radioButtonForcingControl = new System.Windows.Forms.RadioButton();
            this.groupBoxActions = new System.Windows.Forms.GroupBox();
            this.groupBoxOrder = new System.Windows.Forms.GroupBox();
            this.textBoxStepOrder = new System.Windows.Forms.TextBox();
            this.labelSlash = new System.Windows.Forms.Label();
            this.labelBrace = new System.Windows.Forms.Label();
            this.labelG = new System.Windows.Forms.Label();
            this.comboBoxGrafcetList = new System.Windows.Forms.ComboBox();
            this.buttonExpandSteps = new System.Windows.Forms.Button();
            this.buttonSetInit = new GrafcetUserControl.NamedImageButton();
            this.buttonSelectStar = new GrafcetUserControl.NamedImageButton();
            this.groupBoxDescriptionAction = new System.Windows.Forms.GroupBox();
            this.checkBoxDescriptionAction = new System.Windows.Forms.CheckBox();
            this.textBoxDescriptionTextAction = new System.Windows.Forms.TextBox();
            this.groupBoxActionBox = new System.Windows.Forms.GroupBox();
            this.formulaTBActionCondition = new GrafcetUserControl.FT_action_or_cond();
            this.groupBoxFormula = new System.Windows.Forms.GroupBox();
            this.comboBoxVariablesOutput = new System.Windows.Forms.ComboBox();
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.groupBoxDescriptionCond = new System.Windows.Forms.GroupBox();
            this.checkBoxDescriptionCondition = new System.Windows.Forms.CheckBox();
            this.textBoxDescriptionTextCondition = new System.Windows.Forms.TextBox();
            this.groupBoxConditionEvent = new System.Windows.Forms.GroupBox();
            this.formulaTBOUCondition = new GrafcetUserControl.FT_action_or_cond();
            this.groupBoxType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).BeginInit();
            this.groupBoxAssignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).BeginInit();
            this.groupBoxAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).BeginInit();
            this.groupBoxActions.SuspendLayout();
            this.groupBoxOrder.SuspendLayout();
            this.groupBoxDescriptionAction.SuspendLayout();
            this.groupBoxActionBox.SuspendLayout();
            this.groupBoxFormula.SuspendLayout();
            this.groupBoxPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.groupBoxDescriptionCond.SuspendLayout();
            this.groupBoxConditionEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.radioButtonOnClearing);
            this.groupBoxType.Controls.Add(this.pictureBoxActivationAtClearing);
            this.groupBoxType.Controls.Add(this.groupBoxAssignment);
            this.groupBoxType.Controls.Add(this.groupBoxAllocation);
            this.groupBoxType.Controls.Add(this.pictureBoxForcedControlOrder);
            this.groupBoxType.Controls.Add(this.radioButtonForcingControl);
            this.groupBoxType.Location = new System.Drawing.Point(3, 3);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(325, 332);
            this.groupBoxType.TabIndex = 1;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "~Type";
            // 
            // radioButtonOnClearing
            // 
            this.radioButtonOnClearing.AutoSize = true;
            this.radioButtonOnClearing.Checked = true;
            this.radioButtonOnClearing.Location = new System.Drawing.Point(228, 297);
            this.radioButtonOnClearing.Name = "radioButtonOnClearing";
            this.radioButtonOnClearing.Size = new System.Drawing.Size(110, 17);
            this.radioButtonOnClearing.TabIndex = 13;
            this.radioButtonOnClearing.TabStop = true;
            this.radioButtonOnClearing.Text = "~ActionAtClearing";
            this.radioButtonOnClearing.UseVisualStyleBackColor = true;
            this.radioButtonOnClearing.CheckedChanged += new System.EventHandler(this.ActionRadioButton_CheckedChanged);
            // 
            // pictureBoxActivationAtClearing
            // 
            this.pictureBoxActivationAtClearing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxActivationAtClearing.Image = GrafcetActionImages.Get("pictureBoxActivationAtClearing.Image");
            this.pictureBoxActivationAtClearing.Location = new System.Drawing.Point(170, 290);
            this.pictureBoxActivationAtClearing.Name = "pictureBoxActivationAtClearing";
            this.pictureBoxActivationAtClearing.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxActivationAtClearing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxActivationAtClearing.TabIndex = 12;
            this.pictureBoxActivationAtClearing.TabStop = false;
            this.pictureBoxActivationAtClearing.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // groupBoxAssignment
            // 
            this.groupBoxAssignment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAssignment.Controls.Add(this.radioButtonOnActivation);
            this.groupBoxAssignment.Controls.Add(this.pictureBoxActivationAction);
            this.groupBoxAssignment.Controls.Add(this.radioButtonOnDeactivation);
            this.groupBoxAssignment.Controls.Add(this.pictureBoxDeactivationAction);
            this.groupBoxAssignment.Controls.Add(this.radioButtonOnEvent);
            this.groupBoxAssignment.Controls.Add(this.pictureBoxEventAction);
            this.groupBoxAssignment.Location = new System.Drawing.Point(6, 132);
            this.groupBoxAssignment.Name = "groupBoxAssignment";
            this.groupBoxAssignment.Size = new System.Drawing.Size(313, 149);
            this.groupBoxAssignment.TabIndex = 1;
            this.groupBoxAssignment.TabStop = false;
            this.groupBoxAssignment.Text = "~Assignment";
            // 
            // radioButtonOnActivation
            // 
            this.radioButtonOnActivation.AutoSize = true;
            this.radioButtonOnActivation.Location = new System.Drawing.Point(64, 29);
            this.radioButtonOnActivation.Name = "radioButtonOnActivation";
            this.radioButtonOnActivation.Size = new System.Drawing.Size(109, 17);
            this.radioButtonOnActivation.TabIndex = 7;
            this.radioButtonOnActivation.TabStop = true;
            this.radioButtonOnActivation.Text = "~ActivationAction";
            this.radioButtonOnActivation.UseVisualStyleBackColor = true;
            this.radioButtonOnActivation.CheckedChanged += new System.EventHandler(this.ActionRadioButton_CheckedChanged);
            // 
            // pictureBoxActivationAction
            // 
            this.pictureBoxActivationAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxActivationAction.Image = GrafcetActionImages.Get("pictureBoxActivationAction.Image");
            this.pictureBoxActivationAction.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxActivationAction.Name = "pictureBoxActivationAction";
            this.pictureBoxActivationAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxActivationAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxActivationAction.TabIndex = 6;
            this.pictureBoxActivationAction.TabStop = false;
            this.pictureBoxActivationAction.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // radioButtonOnDeactivation
            // 
            this.radioButtonOnDeactivation.AutoSize = true;
            this.radioButtonOnDeactivation.Location = new System.Drawing.Point(64, 71);
            this.radioButtonOnDeactivation.Name = "radioButtonOnDeactivation";
            this.radioButtonOnDeactivation.Size = new System.Drawing.Size(122, 17);
            this.radioButtonOnDeactivation.TabIndex = 5;
            this.radioButtonOnDeactivation.TabStop = true;
            this.radioButtonOnDeactivation.Text = "~DeactivationAction";
            this.radioButtonOnDeactivation.UseVisualStyleBackColor = true;
            this.radioButtonOnDeactivation.CheckedChanged += new System.EventHandler(this.ActionRadioButton_CheckedChanged);
            // 
            // pictureBoxDeactivationAction
            // 
            this.pictureBoxDeactivationAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxDeactivationAction.Image = GrafcetActionImages.Get("pictureBoxDeactivationAction.Image");
            this.pictureBoxDeactivationAction.Location = new System.Drawing.Point(6, 61);
            this.pictureBoxDeactivationAction.Name = "pictureBoxDeactivationAction";
            this.pictureBoxDeactivationAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxDeactivationAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDeactivationAction.TabIndex = 4;
            this.pictureBoxDeactivationAction.TabStop = false;
            this.pictureBoxDeactivationAction.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // radioButtonOnEvent
            // 
            this.radioButtonOnEvent.AutoSize = true;
            this.radioButtonOnEvent.Location = new System.Drawing.Point(64, 113);
            this.radioButtonOnEvent.Name = "radioButtonOnEvent";
            this.radioButtonOnEvent.Size = new System.Drawing.Size(90, 17);
            this.radioButtonOnEvent.TabIndex = 3;
            this.radioButtonOnEvent.TabStop = true;
            this.radioButtonOnEvent.Text = "~EventAction";
            this.radioButtonOnEvent.UseVisualStyleBackColor = true;
            this.radioButtonOnEvent.CheckedChanged += new System.EventHandler(this.ActionRadioButton_CheckedChanged);
            // 
            // pictureBoxEventAction
            // 
            this.pictureBoxEventAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxEventAction.Image = GrafcetActionImages.Get("pictureBoxEventAction.Image");
            this.pictureBoxEventAction.Location = new System.Drawing.Point(6, 103);
            this.pictureBoxEventAction.Name = "pictureBoxEventAction";
            this.pictureBoxEventAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxEventAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEventAction.TabIndex = 2;
            this.pictureBoxEventAction.TabStop = false;
            this.pictureBoxEventAction.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // groupBoxAllocation
            // 
            this.groupBoxAllocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAllocation.Controls.Add(this.comboBoxActionView);
            this.groupBoxAllocation.Controls.Add(this.radioButtonConditionalAssignation);
            this.groupBoxAllocation.Controls.Add(this.radioButtonAssignation);
            this.groupBoxAllocation.Controls.Add(this.pictureBoxConditionalAction);
            this.groupBoxAllocation.Controls.Add(this.pictureBoxSimpleAction);
            this.groupBoxAllocation.Location = new System.Drawing.Point(6, 19);
            this.groupBoxAllocation.Name = "groupBoxAllocation";
            this.groupBoxAllocation.Size = new System.Drawing.Size(313, 107);
            this.groupBoxAllocation.TabIndex = 0;
            this.groupBoxAllocation.TabStop = false;
            this.groupBoxAllocation.Text = "~Allocation";
            // 
            // comboBoxActionView
            // 
            this.comboBoxActionView.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxActionView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionView.FormattingEnabled = true;
            this.comboBoxActionView.ItemHeight = 32;
            this.comboBoxActionView.Location = new System.Drawing.Point(2, 2);
            this.comboBoxActionView.Name = "comboBoxActionView";
            this.comboBoxActionView.Size = new System.Drawing.Size(98, 38);
            this.comboBoxActionView.TabIndex = 12;
            this.comboBoxActionView.Visible = false;
            this.comboBoxActionView.SelectedIndexChanged += new System.EventHandler(this.comboBoxActionView_SelectedIndexChanged);
            // 
            // radioButtonConditionalAssignation
            // 
            this.radioButtonConditionalAssignation.AutoSize = true;
            this.radioButtonConditionalAssignation.Location = new System.Drawing.Point(64, 71);
            this.radioButtonConditionalAssignation.Name = "radioButtonConditionalAssignation";
            this.radioButtonConditionalAssignation.Size = new System.Drawing.Size(114, 17);
            this.radioButtonConditionalAssignation.TabIndex = 9;
            this.radioButtonConditionalAssignation.Text = "~ConditionalAction";
            this.radioButtonConditionalAssignation.UseVisualStyleBackColor = true;
            this.radioButtonConditionalAssignation.CheckedChanged += new System.EventHandler(this.ActionRadioButton_CheckedChanged);
            // 
            // radioButtonAssignation
            // 
            this.radioButtonAssignation.AutoSize = true;
            this.radioButtonAssignation.Checked = true;
            this.radioButtonAssignation.Location = new System.Drawing.Point(64, 29);
            this.radioButtonAssignation.Name = "radioButtonAssignation";
            this.radioButtonAssignation.Size = new System.Drawing.Size(93, 17);
            this.radioButtonAssignation.TabIndex = 11;
            this.radioButtonAssignation.TabStop = true;
            this.radioButtonAssignation.Text = "~SimpleAction";
            this.radioButtonAssignation.UseVisualStyleBackColor = true;
            this.radioButtonAssignation.CheckedChanged += new System.EventHandler(this.ActionRadioButton_CheckedChanged);
            // 
            // pictureBoxConditionalAction
            // 
            this.pictureBoxConditionalAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxConditionalAction.Image = GrafcetActionImages.Get("pictureBoxConditionalAction.Image");
            this.pictureBoxConditionalAction.Location = new System.Drawing.Point(6, 61);
            this.pictureBoxConditionalAction.Name = "pictureBoxConditionalAction";
            this.pictureBoxConditionalAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxConditionalAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxConditionalAction.TabIndex = 8;
            this.pictureBoxConditionalAction.TabStop = false;
            this.pictureBoxConditionalAction.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // pictureBoxSimpleAction
            // 
            this.pictureBoxSimpleAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxSimpleAction.Image = GrafcetActionImages.Get("pictureBoxSimpleAction.Image");
            this.pictureBoxSimpleAction.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxSimpleAction.Name = "pictureBoxSimpleAction";
            this.pictureBoxSimpleAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxSimpleAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxSimpleAction.TabIndex = 10;
            this.pictureBoxSimpleAction.TabStop = false;
            this.pictureBoxSimpleAction.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // pictureBoxForcedControlOrder
            // 
            this.pictureBoxForcedControlOrder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxForcedControlOrder.Image = GrafcetActionImages.Get("pictureBoxForcedControlOrder.Image");
            this.pictureBoxForcedControlOrder.Location = new System.Drawing.Point(12, 287);
            this.pictureBoxForcedControlOrder.Name = "pictureBoxForcedControlOrder";
            this.pictureBoxForcedControlOrder.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxForcedControlOrder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxForcedControlOrder.TabIndex = 0;
            this.pictureBoxForcedControlOrder.TabStop = false;
            this.pictureBoxForcedControlOrder.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // radioButtonForcingControl
            // 
            this.radioButtonForcingControl.AutoSize = true;
            this.radioButtonForcingControl.Location = new System.Drawing.Point(70, 297);
            this.radioButtonForcingControl.Name = "radioButtonForcingControl";
            this.radioButtonForcingControl.Size = new System.Drawing.Size(124, 17);
            this.radioButtonForcingControl.TabIndex = 1;
            this.radioButtonForcingControl.TabStop = true;
            this.radioButtonForcingControl.Text = "~ForcedControlOrder";
            this.radioButtonForcingControl.UseVisualStyleBackColor = true;
            this.radioButtonForcingControl.CheckedChanged += new System.EventHandler(this.ActionRadioButton_CheckedChanged);
            // 
            // groupBoxActions
            // 
            this.groupBoxActions.Controls.Add(this.groupBoxOrder);
            this.groupBoxActions.Controls.Add(this.groupBoxDescriptionAction);
            this.groupBoxActions.Controls.Add(this.groupBoxActionBox);
            this.groupBoxActions.Controls.Add(this.groupBoxFormula);
            this.groupBoxActions.Location = new System.Drawing.Point(334, 3);
            this.groupBoxActions.Name = "groupBoxActions";
            this.groupBoxActions.Size = new System.Drawing.Size(340, 246);
            this.groupBoxActions.TabIndex = 0;
            this.groupBoxActions.TabStop = false;
            this.groupBoxActions.Text = "~Action";
            // 
            // groupBoxOrder
            // 
            this.groupBoxOrder.Controls.Add(this.textBoxStepOrder);
            this.groupBoxOrder.Controls.Add(this.labelSlash);
            this.groupBoxOrder.Controls.Add(this.labelBrace);
            this.groupBoxOrder.Controls.Add(this.labelG);
            this.groupBoxOrder.Controls.Add(this.comboBoxGrafcetList);
            this.groupBoxOrder.Controls.Add(this.buttonExpandSteps);
            this.groupBoxOrder.Controls.Add(this.buttonSetInit);
            this.groupBoxOrder.Controls.Add(this.buttonSelectStar);
            this.groupBoxOrder.Location = new System.Drawing.Point(6, 19);
            this.groupBoxOrder.Name = "groupBoxOrder";
            this.groupBoxOrder.Size = new System.Drawing.Size(325, 88);
            this.groupBoxOrder.TabIndex = 11;
            this.groupBoxOrder.TabStop = false;
            this.groupBoxOrder.Text = "~Order";
            // 
            // textBoxStepOrder
            // 
            this.textBoxStepOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStepOrder.Location = new System.Drawing.Point(171, 54);
            this.textBoxStepOrder.Name = "textBoxStepOrder";
            this.textBoxStepOrder.Size = new System.Drawing.Size(127, 20);
            this.textBoxStepOrder.TabIndex = 8;
            this.textBoxStepOrder.TextChanged += new System.EventHandler(this.GroupBoxAction_TextChanged);
            // 
            // labelSlash
            // 
            this.labelSlash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSlash.AutoSize = true;
            this.labelSlash.Location = new System.Drawing.Point(304, 57);
            this.labelSlash.Name = "labelSlash";
            this.labelSlash.Size = new System.Drawing.Size(11, 13);
            this.labelSlash.TabIndex = 7;
            this.labelSlash.Text = "}";
            // 
            // labelBrace
            // 
            this.labelBrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBrace.AutoSize = true;
            this.labelBrace.Location = new System.Drawing.Point(154, 57);
            this.labelBrace.Name = "labelBrace";
            this.labelBrace.Size = new System.Drawing.Size(11, 13);
            this.labelBrace.TabIndex = 6;
            this.labelBrace.Text = "{";
            // 
            // labelG
            // 
            this.labelG.AutoSize = true;
            this.labelG.Location = new System.Drawing.Point(6, 57);
            this.labelG.Name = "labelG";
            this.labelG.Size = new System.Drawing.Size(15, 13);
            this.labelG.TabIndex = 5;
            this.labelG.Text = "G";
            // 
            // comboBoxGrafcetList
            // 
            this.comboBoxGrafcetList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGrafcetList.FormattingEnabled = true;
            this.comboBoxGrafcetList.Location = new System.Drawing.Point(27, 54);
            this.comboBoxGrafcetList.Name = "comboBoxGrafcetList";
            this.comboBoxGrafcetList.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGrafcetList.TabIndex = 4;
            this.comboBoxGrafcetList.DropDown += new System.EventHandler(this.comboBoxGrafcetList_DropDown);
            this.comboBoxGrafcetList.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxActionView_Format);
            this.comboBoxGrafcetList.TextChanged += new System.EventHandler(this.GroupBoxAction_TextChanged);
            // 
            // buttonExpandSteps
            // 
            this.buttonExpandSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExpandSteps.Location = new System.Drawing.Point(241, 18);
            this.buttonExpandSteps.Name = "buttonExpandSteps";
            this.buttonExpandSteps.Size = new System.Drawing.Size(75, 24);
            this.buttonExpandSteps.TabIndex = 3;
            this.buttonExpandSteps.Text = "~BrowseSteps";
            this.buttonExpandSteps.UseVisualStyleBackColor = true;
            this.buttonExpandSteps.Click += new System.EventHandler(this.buttonExpandSteps_Click);
            // 
            // buttonSetInit
            // 
            this.buttonSetInit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetInit.DrawText = GrafcetUserControl.InitType.Init;
            this.buttonSetInit.Location = new System.Drawing.Point(200, 18);
            this.buttonSetInit.Name = "buttonSetInit";
            this.buttonSetInit.Size = new System.Drawing.Size(35, 24);
            this.buttonSetInit.TabIndex = 2;
            this.buttonSetInit.UseVisualStyleBackColor = true;
            this.buttonSetInit.Click += new System.EventHandler(this.buttonSetInit_Click);
            // 
            // buttonSelectStar
            // 
            this.buttonSelectStar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectStar.DrawText = GrafcetUserControl.InitType.Star;
            this.buttonSelectStar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectStar.Location = new System.Drawing.Point(168, 18);
            this.buttonSelectStar.Name = "buttonSelectStar";
            this.buttonSelectStar.Size = new System.Drawing.Size(26, 24);
            this.buttonSelectStar.TabIndex = 1;
            this.buttonSelectStar.UseVisualStyleBackColor = true;
            this.buttonSelectStar.Click += new System.EventHandler(this.buttonSelectStar_Click);
            // 
            // groupBoxDescriptionAction
            // 
            this.groupBoxDescriptionAction.Controls.Add(this.checkBoxDescriptionAction);
            this.groupBoxDescriptionAction.Controls.Add(this.textBoxDescriptionTextAction);
            this.groupBoxDescriptionAction.Location = new System.Drawing.Point(6, 163);
            this.groupBoxDescriptionAction.Name = "groupBoxDescriptionAction";
            this.groupBoxDescriptionAction.Size = new System.Drawing.Size(325, 73);
            this.groupBoxDescriptionAction.TabIndex = 0;
            this.groupBoxDescriptionAction.TabStop = false;
            this.groupBoxDescriptionAction.Text = "~Description";
            // 
            // checkBoxDescriptionAction
            // 
            this.checkBoxDescriptionAction.AutoSize = true;
            this.checkBoxDescriptionAction.Location = new System.Drawing.Point(13, 45);
            this.checkBoxDescriptionAction.Name = "checkBoxDescriptionAction";
            this.checkBoxDescriptionAction.Size = new System.Drawing.Size(113, 17);
            this.checkBoxDescriptionAction.TabIndex = 1;
            this.checkBoxDescriptionAction.Text = "~ShowDescription";
            this.checkBoxDescriptionAction.UseVisualStyleBackColor = true;
            this.checkBoxDescriptionAction.CheckedChanged += new System.EventHandler(this.checkBoxDescriptionAction_CheckedChanged);
            // 
            // textBoxDescriptionTextAction
            // 
            this.textBoxDescriptionTextAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescriptionTextAction.Location = new System.Drawing.Point(13, 19);
            this.textBoxDescriptionTextAction.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.textBoxDescriptionTextAction.Name = "textBoxDescriptionTextAction";
            this.textBoxDescriptionTextAction.Size = new System.Drawing.Size(299, 20);
            this.textBoxDescriptionTextAction.TabIndex = 0;
            this.textBoxDescriptionTextAction.TextChanged += new System.EventHandler(this.GroupBoxAction_TextChanged);
            // 
            // groupBoxActionBox
            // 
            this.groupBoxActionBox.Controls.Add(this.formulaTBActionCondition);
            this.groupBoxActionBox.Location = new System.Drawing.Point(6, 73);
            this.groupBoxActionBox.Name = "groupBoxActionBox";
            this.groupBoxActionBox.Size = new System.Drawing.Size(325, 84);
            this.groupBoxActionBox.TabIndex = 10;
            this.groupBoxActionBox.TabStop = false;
            this.groupBoxActionBox.Text = "~Allocation";
            // 
            // formulaTBActionCondition
            // 
            this.formulaTBActionCondition.FT_textBox_Text = "";
            this.formulaTBActionCondition.Location = new System.Drawing.Point(5, 19);
            this.formulaTBActionCondition.Margin = new System.Windows.Forms.Padding(4);
            this.formulaTBActionCondition.Name = "formulaTBActionCondition";
            this.formulaTBActionCondition.UseShortBitmap = false;
            this.formulaTBActionCondition.Size = new System.Drawing.Size(310, 59);
            this.formulaTBActionCondition.TabIndex = 1;
            this.formulaTBActionCondition.PreviewUpdateRequired += new System.EventHandler(this.radioButtonDescriptionPostion_CheckedChanged);
            // 
            // groupBoxFormula
            // 
            this.groupBoxFormula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFormula.Controls.Add(this.comboBoxVariablesOutput);
            this.groupBoxFormula.Location = new System.Drawing.Point(6, 19);
            this.groupBoxFormula.Name = "groupBoxFormula";
            this.groupBoxFormula.Size = new System.Drawing.Size(306, 48);
            this.groupBoxFormula.TabIndex = 0;
            this.groupBoxFormula.TabStop = false;
            this.groupBoxFormula.Text = "~VariableOrOutput";
            // 
            // comboBoxVariablesOutput
            // 
            this.comboBoxVariablesOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxVariablesOutput.FormattingEnabled = true;
            this.comboBoxVariablesOutput.Location = new System.Drawing.Point(13, 17);
            this.comboBoxVariablesOutput.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.comboBoxVariablesOutput.Name = "comboBoxVariablesOutput";
            this.comboBoxVariablesOutput.Size = new System.Drawing.Size(287, 21);
            this.comboBoxVariablesOutput.TabIndex = 0;
            this.comboBoxVariablesOutput.DropDown += new System.EventHandler(this.comboBoxVariablesOutput_DropDown);
            this.comboBoxVariablesOutput.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxActionView_Format);
            this.comboBoxVariablesOutput.TextChanged += new System.EventHandler(this.GroupBoxAction_TextChanged);
            // 
            // groupBoxPreview
            // 
            this.groupBoxPreview.Controls.Add(this.pictureBoxPreview);
            this.groupBoxPreview.Location = new System.Drawing.Point(334, 255);
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.Size = new System.Drawing.Size(340, 237);
            this.groupBoxPreview.TabIndex = 2;
            this.groupBoxPreview.TabStop = false;
            this.groupBoxPreview.Text = "~Preview";
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxPreview.Location = new System.Drawing.Point(15, 26);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(310, 184);
            this.pictureBoxPreview.TabIndex = 0;
            this.pictureBoxPreview.TabStop = false;
            // 
            // groupBoxDescriptionCond
            // 
            this.groupBoxDescriptionCond.Controls.Add(this.checkBoxDescriptionCondition);
            this.groupBoxDescriptionCond.Controls.Add(this.textBoxDescriptionTextCondition);
            this.groupBoxDescriptionCond.Location = new System.Drawing.Point(12, 74);
            this.groupBoxDescriptionCond.Name = "groupBoxDescriptionCond";
            this.groupBoxDescriptionCond.Size = new System.Drawing.Size(307, 71);
            this.groupBoxDescriptionCond.TabIndex = 9;
            this.groupBoxDescriptionCond.TabStop = false;
            this.groupBoxDescriptionCond.Text = "~Description";
            // 
            // checkBoxDescriptionCondition
            // 
            this.checkBoxDescriptionCondition.AutoSize = true;
            this.checkBoxDescriptionCondition.Location = new System.Drawing.Point(13, 45);
            this.checkBoxDescriptionCondition.Name = "checkBoxDescriptionCondition";
            this.checkBoxDescriptionCondition.Size = new System.Drawing.Size(113, 17);
            this.checkBoxDescriptionCondition.TabIndex = 1;
            this.checkBoxDescriptionCondition.Text = "~ShowDescription";
            this.checkBoxDescriptionCondition.UseVisualStyleBackColor = true;
            this.checkBoxDescriptionCondition.CheckedChanged += new System.EventHandler(this.checkBoxDescriptionAction_CheckedChanged);
            // 
            // textBoxDescriptionTextCondition
            // 
            this.textBoxDescriptionTextCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescriptionTextCondition.Location = new System.Drawing.Point(13, 19);
            this.textBoxDescriptionTextCondition.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.textBoxDescriptionTextCondition.Name = "textBoxDescriptionTextCondition";
            this.textBoxDescriptionTextCondition.Size = new System.Drawing.Size(281, 20);
            this.textBoxDescriptionTextCondition.TabIndex = 0;
            this.textBoxDescriptionTextCondition.TextChanged += new System.EventHandler(this.GroupBoxAction_TextChanged);
            // 
            // groupBoxConditionEvent
            // 
            this.groupBoxConditionEvent.Controls.Add(this.groupBoxDescriptionCond);
            this.groupBoxConditionEvent.Controls.Add(this.formulaTBOUCondition);
            this.groupBoxConditionEvent.Location = new System.Drawing.Point(3, 341);
            this.groupBoxConditionEvent.Name = "groupBoxConditionEvent";
            this.groupBoxConditionEvent.Size = new System.Drawing.Size(325, 151);
            this.groupBoxConditionEvent.TabIndex = 2;
            this.groupBoxConditionEvent.TabStop = false;
            this.groupBoxConditionEvent.Text = "~ConditionOrEvent";
            // 
            // formulaTBOUCondition
            // 
            this.formulaTBOUCondition.FT_textBox_Text = "";
            this.formulaTBOUCondition.Location = new System.Drawing.Point(6, 20);
            this.formulaTBOUCondition.Margin = new System.Windows.Forms.Padding(2);
            this.formulaTBOUCondition.Name = "formulaTBOUCondition";
            this.formulaTBOUCondition.UseShortBitmap = true;
            this.formulaTBOUCondition.Size = new System.Drawing.Size(313, 58);
            this.formulaTBOUCondition.TabIndex = 10;
            this.formulaTBOUCondition.PreviewUpdateRequired += new System.EventHandler(this.radioButtonDescriptionPostion_CheckedChanged);
            // 
            // ActionCondition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBoxConditionEvent);
            this.Controls.Add(this.groupBoxPreview);
            this.Controls.Add(this.groupBoxActions);
            this.Controls.Add(this.groupBoxType);
            this.Name = "ActionCondition";
            this.Size = new System.Drawing.Size(677, 495);
            this.Load += new System.EventHandler(this.ActionCondition_Load);
            this.Resize += new System.EventHandler(this.ActionCondition_Resize);
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).EndInit();
            this.groupBoxAssignment.ResumeLayout(false);
            this.groupBoxAssignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).EndInit();
            this.groupBoxAllocation.ResumeLayout(false);
            this.groupBoxAllocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).EndInit();
            this.groupBoxActions.ResumeLayout(false);
            this.groupBoxOrder.ResumeLayout(false);
            this.groupBoxOrder.PerformLayout();
            this.groupBoxDescriptionAction.ResumeLayout(false);
            this.groupBoxDescriptionAction.PerformLayout();
            this.groupBoxActionBox.ResumeLayout(false);
            this.groupBoxFormula.ResumeLayout(false);
            this.groupBoxPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.groupBoxDescriptionCond.ResumeLayout(false);
            this.groupBoxDescriptionCond.PerformLayout();
            this.groupBoxConditionEvent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region private variable
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxType;
        private GroupBox groupBoxAssignment;
        private RadioButton radioButtonOnActivation;
        private PictureBox pictureBoxActivationAction;
        private RadioButton radioButtonOnDeactivation;
        private PictureBox pictureBoxDeactivationAction;
        private RadioButton radioButtonOnEvent;
        private PictureBox pictureBoxEventAction;
        private RadioButton radioButtonOnClearing;
        private PictureBox pictureBoxActivationAtClearing;
        private GroupBox groupBoxAllocation;
        private RadioButton radioButtonConditionalAssignation;
        private PictureBox pictureBoxConditionalAction;
        private RadioButton radioButtonAssignation;
        private PictureBox pictureBoxSimpleAction;
        private RadioButton radioButtonForcingControl;
        private PictureBox pictureBoxForcedControlOrder;
        private GroupBox groupBoxActions;
        private GroupBox groupBoxOrder;
        private TextBox textBoxStepOrder;
        private Label labelSlash;
        private Label labelBrace;
        private Label labelG;
        private ComboBox comboBoxGrafcetList;
        private Button buttonExpandSteps;
        private GroupBox groupBoxDescriptionAction;
        private CheckBox checkBoxDescriptionAction;
        private TextBox textBoxDescriptionTextAction;
        private GroupBox groupBoxActionBox;
        private GroupBox groupBoxFormula;
        private ComboBox comboBoxVariablesOutput;
        private GroupBox groupBoxPreview;
        private PictureBox pictureBoxPreview;
        private GroupBox groupBoxDescriptionCond;
        private CheckBox checkBoxDescriptionCondition;
        private TextBox textBoxDescriptionTextCondition;
        private GroupBox groupBoxConditionEvent;
        private FT_action_or_cond formulaTBOUCondition;
        private NamedImageButton buttonSetInit;
        private NamedImageButton buttonSelectStar;
        private FT_action_or_cond formulaTBActionCondition;
        private OwnerDrawComboBox comboBoxActionView;
        #endregion

    }
}
