/*
 * Lays out the dialog's child controls and sets their starting values, sizes and positions. It
 * attaches each control's events to the handlers in the other part of the class, and texts
 * starting with "~" use the same key form as the combo item texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GrafcetUserControl
{
    public partial class ActionDialogUserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxTypes;
        private System.Windows.Forms.GroupBox groupBoxPicturesTypes;
        private System.Windows.Forms.GroupBox groupBoxAssignment;
        private System.Windows.Forms.PictureBox pictureBoxForcedControlOrder;
        private System.Windows.Forms.RadioButton radioButtonActivationAction;
        private System.Windows.Forms.PictureBox pictureBoxActivationAction;
        private System.Windows.Forms.RadioButton radioButtonDeactivationAction;
        private System.Windows.Forms.PictureBox pictureBoxDeactivationAction;
        private System.Windows.Forms.RadioButton radioButtonEventAction;
        private System.Windows.Forms.PictureBox pictureBoxEventAction;
        private System.Windows.Forms.RadioButton radioButtonForcedControlOrder;
        private System.Windows.Forms.RadioButton radioButtonConditionalAction;
        private System.Windows.Forms.RadioButton radioButtonSimpleAction;
        private System.Windows.Forms.PictureBox pictureBoxConditionalAction;
        private System.Windows.Forms.PictureBox pictureBoxSimpleAction;
        private System.Windows.Forms.GroupBox groupBoxAction;
        private System.Windows.Forms.GroupBox groupBoxVariableOrOutput;
        private System.Windows.Forms.ComboBox comboBoxVariableOrOutput;
        private System.Windows.Forms.GroupBox groupBoxPreview;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.GroupBox groupBoxActionDescription;
        private System.Windows.Forms.CheckBox checkBoxShowDescriptionForActions;
        private System.Windows.Forms.TextBox textBoxActionDescriptionText;
        private System.Windows.Forms.GroupBox groupBoxConditionDescription;
        private System.Windows.Forms.CheckBox checkBoxShowDescriptionForConditions;
        private System.Windows.Forms.TextBox textBoxConditionDescriptionText;
        private FormulaUserControl groupBoxVariableOutput1;
        private System.Windows.Forms.GroupBox groupBoxConditionOrEvent;
        private System.Windows.Forms.GroupBox groupBoxAllocation;
        private System.Windows.Forms.GroupBox groupBoxOrder;
        private SymbolButton buttonCompleteOrderWithStar;
        private System.Windows.Forms.ComboBox comboBoxGrafcets;
        private System.Windows.Forms.Button buttonCompleteOrderWithList;
        private SymbolButton buttonCompleteOrderWithInit;
        private System.Windows.Forms.TextBox textBoxSteps;
        private System.Windows.Forms.Label labelCloseBrace;
        private System.Windows.Forms.Label labelOpenBrace;
        private System.Windows.Forms.Label labelGrafcet;
        private FormulaUserControl groupBoxConditionOrEvent1;
        private ComboBoxActionType comboBoxActionType;
        private System.Windows.Forms.RadioButton _radioButtonActionAtClearing;
        private System.Windows.Forms.PictureBox pictureBoxActivationAtClearing;

        /// <summary>
        /// The simple-action and at-clearing radios are both set Checked here, before any handler
        /// is attached, and they sit in different group boxes, so both start checked until the
        /// constructor resolves it. The kind combo starts hidden inside groupBoxPicturesTypes and
        /// is moved by the constructor. The Format handler is shared by the grafcet and variable
        /// combos.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionDialogUserControl));
            this.groupBoxTypes = new System.Windows.Forms.GroupBox();
            this._radioButtonActionAtClearing = new System.Windows.Forms.RadioButton();
            this.pictureBoxActivationAtClearing = new System.Windows.Forms.PictureBox();
            this.groupBoxAssignment = new System.Windows.Forms.GroupBox();
            this.radioButtonActivationAction = new System.Windows.Forms.RadioButton();
            this.pictureBoxActivationAction = new System.Windows.Forms.PictureBox();
            this.radioButtonDeactivationAction = new System.Windows.Forms.RadioButton();
            this.pictureBoxDeactivationAction = new System.Windows.Forms.PictureBox();
            this.radioButtonEventAction = new System.Windows.Forms.RadioButton();
            this.pictureBoxEventAction = new System.Windows.Forms.PictureBox();
            this.groupBoxPicturesTypes = new System.Windows.Forms.GroupBox();
            this.comboBoxActionType = new ComboBoxActionType();
            this.radioButtonConditionalAction = new System.Windows.Forms.RadioButton();
            this.radioButtonSimpleAction = new System.Windows.Forms.RadioButton();
            this.pictureBoxConditionalAction = new System.Windows.Forms.PictureBox();
            this.pictureBoxSimpleAction = new System.Windows.Forms.PictureBox();
            this.pictureBoxForcedControlOrder = new System.Windows.Forms.PictureBox();
            this.radioButtonForcedControlOrder = new System.Windows.Forms.RadioButton();
            this.groupBoxAction = new System.Windows.Forms.GroupBox();
            this.groupBoxOrder = new System.Windows.Forms.GroupBox();
            this.textBoxSteps = new System.Windows.Forms.TextBox();
            this.labelCloseBrace = new System.Windows.Forms.Label();
            this.labelOpenBrace = new System.Windows.Forms.Label();
            this.labelGrafcet = new System.Windows.Forms.Label();
            this.comboBoxGrafcets = new System.Windows.Forms.ComboBox();
            this.buttonCompleteOrderWithList = new System.Windows.Forms.Button();
            this.buttonCompleteOrderWithInit = new SymbolButton();
            this.buttonCompleteOrderWithStar = new SymbolButton();
            this.groupBoxActionDescription = new System.Windows.Forms.GroupBox();
            this.checkBoxShowDescriptionForActions = new System.Windows.Forms.CheckBox();
            this.textBoxActionDescriptionText = new System.Windows.Forms.TextBox();
            this.groupBoxAllocation = new System.Windows.Forms.GroupBox();
            this.groupBoxVariableOutput1 = new FormulaUserControl();
            this.groupBoxVariableOrOutput = new System.Windows.Forms.GroupBox();
            this.comboBoxVariableOrOutput = new System.Windows.Forms.ComboBox();
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.groupBoxConditionDescription = new System.Windows.Forms.GroupBox();
            this.checkBoxShowDescriptionForConditions = new System.Windows.Forms.CheckBox();
            this.textBoxConditionDescriptionText = new System.Windows.Forms.TextBox();
            this.groupBoxConditionOrEvent = new System.Windows.Forms.GroupBox();
            this.groupBoxConditionOrEvent1 = new FormulaUserControl();
            this.groupBoxTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).BeginInit();
            this.groupBoxAssignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).BeginInit();
            this.groupBoxPicturesTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).BeginInit();
            this.groupBoxAction.SuspendLayout();
            this.groupBoxOrder.SuspendLayout();
            this.groupBoxActionDescription.SuspendLayout();
            this.groupBoxAllocation.SuspendLayout();
            this.groupBoxVariableOrOutput.SuspendLayout();
            this.groupBoxPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.groupBoxConditionDescription.SuspendLayout();
            this.groupBoxConditionOrEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTypes
            // 
            this.groupBoxTypes.Controls.Add(this._radioButtonActionAtClearing);
            this.groupBoxTypes.Controls.Add(this.pictureBoxActivationAtClearing);
            this.groupBoxTypes.Controls.Add(this.groupBoxAssignment);
            this.groupBoxTypes.Controls.Add(this.groupBoxPicturesTypes);
            this.groupBoxTypes.Controls.Add(this.pictureBoxForcedControlOrder);
            this.groupBoxTypes.Controls.Add(this.radioButtonForcedControlOrder);
            this.groupBoxTypes.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTypes.Name = "groupBoxTypes";
            this.groupBoxTypes.Size = new System.Drawing.Size(325, 332);
            this.groupBoxTypes.TabIndex = 1;
            this.groupBoxTypes.TabStop = false;
            this.groupBoxTypes.Text = "~Type";
            // 
            // _radioButtonActionAtClearing
            // 
            this._radioButtonActionAtClearing.AutoSize = true;
            this._radioButtonActionAtClearing.Checked = true;
            this._radioButtonActionAtClearing.Location = new System.Drawing.Point(228, 297);
            this._radioButtonActionAtClearing.Name = "_radioButtonActionAtClearing";
            this._radioButtonActionAtClearing.Size = new System.Drawing.Size(110, 17);
            this._radioButtonActionAtClearing.TabIndex = 13;
            this._radioButtonActionAtClearing.TabStop = true;
            this._radioButtonActionAtClearing.Text = "~ActionAtClearing";
            this._radioButtonActionAtClearing.UseVisualStyleBackColor = true;
            this._radioButtonActionAtClearing.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // pictureBoxActivationAtClearing
            // 
            this.pictureBoxActivationAtClearing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxActivationAtClearing.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxActivationAtClearing.Image")));
            this.pictureBoxActivationAtClearing.Location = new System.Drawing.Point(170, 290);
            this.pictureBoxActivationAtClearing.Name = "pictureBoxActivationAtClearing";
            this.pictureBoxActivationAtClearing.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxActivationAtClearing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxActivationAtClearing.TabIndex = 12;
            this.pictureBoxActivationAtClearing.TabStop = false;
            this.pictureBoxActivationAtClearing.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // groupBoxAssignment
            // 
            this.groupBoxAssignment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAssignment.Controls.Add(this.radioButtonActivationAction);
            this.groupBoxAssignment.Controls.Add(this.pictureBoxActivationAction);
            this.groupBoxAssignment.Controls.Add(this.radioButtonDeactivationAction);
            this.groupBoxAssignment.Controls.Add(this.pictureBoxDeactivationAction);
            this.groupBoxAssignment.Controls.Add(this.radioButtonEventAction);
            this.groupBoxAssignment.Controls.Add(this.pictureBoxEventAction);
            this.groupBoxAssignment.Location = new System.Drawing.Point(6, 132);
            this.groupBoxAssignment.Name = "groupBoxAssignment";
            this.groupBoxAssignment.Size = new System.Drawing.Size(313, 149);
            this.groupBoxAssignment.TabIndex = 1;
            this.groupBoxAssignment.TabStop = false;
            this.groupBoxAssignment.Text = "~Assignment";
            // 
            // radioButtonActivationAction
            // 
            this.radioButtonActivationAction.AutoSize = true;
            this.radioButtonActivationAction.Location = new System.Drawing.Point(64, 29);
            this.radioButtonActivationAction.Name = "radioButtonActivationAction";
            this.radioButtonActivationAction.Size = new System.Drawing.Size(109, 17);
            this.radioButtonActivationAction.TabIndex = 7;
            this.radioButtonActivationAction.TabStop = true;
            this.radioButtonActivationAction.Text = "~ActivationAction";
            this.radioButtonActivationAction.UseVisualStyleBackColor = true;
            this.radioButtonActivationAction.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // pictureBoxActivationAction
            // 
            this.pictureBoxActivationAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxActivationAction.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxActivationAction.Image")));
            this.pictureBoxActivationAction.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxActivationAction.Name = "pictureBoxActivationAction";
            this.pictureBoxActivationAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxActivationAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxActivationAction.TabIndex = 6;
            this.pictureBoxActivationAction.TabStop = false;
            this.pictureBoxActivationAction.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // radioButtonDeactivationAction
            // 
            this.radioButtonDeactivationAction.AutoSize = true;
            this.radioButtonDeactivationAction.Location = new System.Drawing.Point(64, 71);
            this.radioButtonDeactivationAction.Name = "radioButtonDeactivationAction";
            this.radioButtonDeactivationAction.Size = new System.Drawing.Size(122, 17);
            this.radioButtonDeactivationAction.TabIndex = 5;
            this.radioButtonDeactivationAction.TabStop = true;
            this.radioButtonDeactivationAction.Text = "~DeactivationAction";
            this.radioButtonDeactivationAction.UseVisualStyleBackColor = true;
            this.radioButtonDeactivationAction.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // pictureBoxDeactivationAction
            // 
            this.pictureBoxDeactivationAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxDeactivationAction.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeactivationAction.Image")));
            this.pictureBoxDeactivationAction.Location = new System.Drawing.Point(6, 61);
            this.pictureBoxDeactivationAction.Name = "pictureBoxDeactivationAction";
            this.pictureBoxDeactivationAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxDeactivationAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDeactivationAction.TabIndex = 4;
            this.pictureBoxDeactivationAction.TabStop = false;
            this.pictureBoxDeactivationAction.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // radioButtonEventAction
            // 
            this.radioButtonEventAction.AutoSize = true;
            this.radioButtonEventAction.Location = new System.Drawing.Point(64, 113);
            this.radioButtonEventAction.Name = "radioButtonEventAction";
            this.radioButtonEventAction.Size = new System.Drawing.Size(90, 17);
            this.radioButtonEventAction.TabIndex = 3;
            this.radioButtonEventAction.TabStop = true;
            this.radioButtonEventAction.Text = "~EventAction";
            this.radioButtonEventAction.UseVisualStyleBackColor = true;
            this.radioButtonEventAction.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // pictureBoxEventAction
            // 
            this.pictureBoxEventAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxEventAction.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEventAction.Image")));
            this.pictureBoxEventAction.Location = new System.Drawing.Point(6, 103);
            this.pictureBoxEventAction.Name = "pictureBoxEventAction";
            this.pictureBoxEventAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxEventAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEventAction.TabIndex = 2;
            this.pictureBoxEventAction.TabStop = false;
            this.pictureBoxEventAction.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // groupBoxPicturesTypes
            // 
            this.groupBoxPicturesTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPicturesTypes.Controls.Add(this.comboBoxActionType);
            this.groupBoxPicturesTypes.Controls.Add(this.radioButtonConditionalAction);
            this.groupBoxPicturesTypes.Controls.Add(this.radioButtonSimpleAction);
            this.groupBoxPicturesTypes.Controls.Add(this.pictureBoxConditionalAction);
            this.groupBoxPicturesTypes.Controls.Add(this.pictureBoxSimpleAction);
            this.groupBoxPicturesTypes.Location = new System.Drawing.Point(6, 19);
            this.groupBoxPicturesTypes.Name = "groupBoxPicturesTypes";
            this.groupBoxPicturesTypes.Size = new System.Drawing.Size(313, 107);
            this.groupBoxPicturesTypes.TabIndex = 0;
            this.groupBoxPicturesTypes.TabStop = false;
            this.groupBoxPicturesTypes.Text = "~Allocation";
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionType.FormattingEnabled = true;
            this.comboBoxActionType.ItemHeight = 32;
            this.comboBoxActionType.Location = new System.Drawing.Point(2, 2);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(98, 38);
            this.comboBoxActionType.TabIndex = 12;
            this.comboBoxActionType.Visible = false;
            this.comboBoxActionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxActionType_SelectedIndexChanged);
            // 
            // radioButtonConditionalAction
            // 
            this.radioButtonConditionalAction.AutoSize = true;
            this.radioButtonConditionalAction.Location = new System.Drawing.Point(64, 71);
            this.radioButtonConditionalAction.Name = "radioButtonConditionalAction";
            this.radioButtonConditionalAction.Size = new System.Drawing.Size(114, 17);
            this.radioButtonConditionalAction.TabIndex = 9;
            this.radioButtonConditionalAction.Text = "~ConditionalAction";
            this.radioButtonConditionalAction.UseVisualStyleBackColor = true;
            this.radioButtonConditionalAction.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButtonSimpleAction
            // 
            this.radioButtonSimpleAction.AutoSize = true;
            this.radioButtonSimpleAction.Checked = true;
            this.radioButtonSimpleAction.Location = new System.Drawing.Point(64, 29);
            this.radioButtonSimpleAction.Name = "radioButtonSimpleAction";
            this.radioButtonSimpleAction.Size = new System.Drawing.Size(93, 17);
            this.radioButtonSimpleAction.TabIndex = 11;
            this.radioButtonSimpleAction.TabStop = true;
            this.radioButtonSimpleAction.Text = "~SimpleAction";
            this.radioButtonSimpleAction.UseVisualStyleBackColor = true;
            this.radioButtonSimpleAction.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // pictureBoxConditionalAction
            // 
            this.pictureBoxConditionalAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxConditionalAction.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxConditionalAction.Image")));
            this.pictureBoxConditionalAction.Location = new System.Drawing.Point(6, 61);
            this.pictureBoxConditionalAction.Name = "pictureBoxConditionalAction";
            this.pictureBoxConditionalAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxConditionalAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxConditionalAction.TabIndex = 8;
            this.pictureBoxConditionalAction.TabStop = false;
            this.pictureBoxConditionalAction.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxSimpleAction
            // 
            this.pictureBoxSimpleAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxSimpleAction.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSimpleAction.Image")));
            this.pictureBoxSimpleAction.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxSimpleAction.Name = "pictureBoxSimpleAction";
            this.pictureBoxSimpleAction.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxSimpleAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxSimpleAction.TabIndex = 10;
            this.pictureBoxSimpleAction.TabStop = false;
            this.pictureBoxSimpleAction.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxForcedControlOrder
            // 
            this.pictureBoxForcedControlOrder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxForcedControlOrder.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxForcedControlOrder.Image")));
            this.pictureBoxForcedControlOrder.Location = new System.Drawing.Point(12, 287);
            this.pictureBoxForcedControlOrder.Name = "pictureBoxForcedControlOrder";
            this.pictureBoxForcedControlOrder.Size = new System.Drawing.Size(52, 36);
            this.pictureBoxForcedControlOrder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxForcedControlOrder.TabIndex = 0;
            this.pictureBoxForcedControlOrder.TabStop = false;
            this.pictureBoxForcedControlOrder.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // radioButtonForcedControlOrder
            // 
            this.radioButtonForcedControlOrder.AutoSize = true;
            this.radioButtonForcedControlOrder.Location = new System.Drawing.Point(70, 297);
            this.radioButtonForcedControlOrder.Name = "radioButtonForcedControlOrder";
            this.radioButtonForcedControlOrder.Size = new System.Drawing.Size(124, 17);
            this.radioButtonForcedControlOrder.TabIndex = 1;
            this.radioButtonForcedControlOrder.TabStop = true;
            this.radioButtonForcedControlOrder.Text = "~ForcedControlOrder";
            this.radioButtonForcedControlOrder.UseVisualStyleBackColor = true;
            this.radioButtonForcedControlOrder.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBoxAction
            // 
            this.groupBoxAction.Controls.Add(this.groupBoxOrder);
            this.groupBoxAction.Controls.Add(this.groupBoxActionDescription);
            this.groupBoxAction.Controls.Add(this.groupBoxAllocation);
            this.groupBoxAction.Controls.Add(this.groupBoxVariableOrOutput);
            this.groupBoxAction.Location = new System.Drawing.Point(334, 3);
            this.groupBoxAction.Name = "groupBoxAction";
            this.groupBoxAction.Size = new System.Drawing.Size(340, 246);
            this.groupBoxAction.TabIndex = 0;
            this.groupBoxAction.TabStop = false;
            this.groupBoxAction.Text = "~Action";
            // 
            // groupBoxOrder
            // 
            this.groupBoxOrder.Controls.Add(this.textBoxSteps);
            this.groupBoxOrder.Controls.Add(this.labelCloseBrace);
            this.groupBoxOrder.Controls.Add(this.labelOpenBrace);
            this.groupBoxOrder.Controls.Add(this.labelGrafcet);
            this.groupBoxOrder.Controls.Add(this.comboBoxGrafcets);
            this.groupBoxOrder.Controls.Add(this.buttonCompleteOrderWithList);
            this.groupBoxOrder.Controls.Add(this.buttonCompleteOrderWithInit);
            this.groupBoxOrder.Controls.Add(this.buttonCompleteOrderWithStar);
            this.groupBoxOrder.Location = new System.Drawing.Point(6, 19);
            this.groupBoxOrder.Name = "groupBoxOrder";
            this.groupBoxOrder.Size = new System.Drawing.Size(325, 88);
            this.groupBoxOrder.TabIndex = 11;
            this.groupBoxOrder.TabStop = false;
            this.groupBoxOrder.Text = "~Order";
            // 
            // textBoxSteps
            // 
            this.textBoxSteps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSteps.Location = new System.Drawing.Point(171, 54);
            this.textBoxSteps.Name = "textBoxSteps";
            this.textBoxSteps.Size = new System.Drawing.Size(127, 20);
            this.textBoxSteps.TabIndex = 8;
            this.textBoxSteps.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelCloseBrace
            // 
            this.labelCloseBrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloseBrace.AutoSize = true;
            this.labelCloseBrace.Location = new System.Drawing.Point(304, 57);
            this.labelCloseBrace.Name = "labelCloseBrace";
            this.labelCloseBrace.Size = new System.Drawing.Size(11, 13);
            this.labelCloseBrace.TabIndex = 7;
            this.labelCloseBrace.Text = "}";
            // 
            // labelOpenBrace
            // 
            this.labelOpenBrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOpenBrace.AutoSize = true;
            this.labelOpenBrace.Location = new System.Drawing.Point(154, 57);
            this.labelOpenBrace.Name = "labelOpenBrace";
            this.labelOpenBrace.Size = new System.Drawing.Size(11, 13);
            this.labelOpenBrace.TabIndex = 6;
            this.labelOpenBrace.Text = "{";
            // 
            // labelGrafcet
            // 
            this.labelGrafcet.AutoSize = true;
            this.labelGrafcet.Location = new System.Drawing.Point(6, 57);
            this.labelGrafcet.Name = "labelGrafcet";
            this.labelGrafcet.Size = new System.Drawing.Size(15, 13);
            this.labelGrafcet.TabIndex = 5;
            this.labelGrafcet.Text = "G";
            // 
            // comboBoxGrafcets
            // 
            this.comboBoxGrafcets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGrafcets.FormattingEnabled = true;
            this.comboBoxGrafcets.Location = new System.Drawing.Point(27, 54);
            this.comboBoxGrafcets.Name = "comboBoxGrafcets";
            this.comboBoxGrafcets.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGrafcets.TabIndex = 4;
            this.comboBoxGrafcets.DropDown += new System.EventHandler(this.comboBoxGrafcets_DropDown);
            this.comboBoxGrafcets.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxActionType_Format);
            this.comboBoxGrafcets.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // buttonCompleteOrderWithList
            // 
            this.buttonCompleteOrderWithList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCompleteOrderWithList.Location = new System.Drawing.Point(241, 18);
            this.buttonCompleteOrderWithList.Name = "buttonCompleteOrderWithList";
            this.buttonCompleteOrderWithList.Size = new System.Drawing.Size(75, 24);
            this.buttonCompleteOrderWithList.TabIndex = 3;
            this.buttonCompleteOrderWithList.Text = "~BrowseSteps";
            this.buttonCompleteOrderWithList.UseVisualStyleBackColor = true;
            this.buttonCompleteOrderWithList.Click += new System.EventHandler(this.buttonCompleteOrderWithList_Click);
            // 
            // buttonCompleteOrderWithInit
            // 
            this.buttonCompleteOrderWithInit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCompleteOrderWithInit.DrawText = SymbolButtonText.Init;
            this.buttonCompleteOrderWithInit.Location = new System.Drawing.Point(200, 18);
            this.buttonCompleteOrderWithInit.Name = "buttonCompleteOrderWithInit";
            this.buttonCompleteOrderWithInit.Size = new System.Drawing.Size(35, 24);
            this.buttonCompleteOrderWithInit.TabIndex = 2;
            this.buttonCompleteOrderWithInit.UseVisualStyleBackColor = true;
            this.buttonCompleteOrderWithInit.Click += new System.EventHandler(this.buttonCompleteOrderWithInit_Click);
            // 
            // buttonCompleteOrderWithStar
            // 
            this.buttonCompleteOrderWithStar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCompleteOrderWithStar.DrawText = SymbolButtonText.Star;
            this.buttonCompleteOrderWithStar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCompleteOrderWithStar.Location = new System.Drawing.Point(168, 18);
            this.buttonCompleteOrderWithStar.Name = "buttonCompleteOrderWithStar";
            this.buttonCompleteOrderWithStar.Size = new System.Drawing.Size(26, 24);
            this.buttonCompleteOrderWithStar.TabIndex = 1;
            this.buttonCompleteOrderWithStar.UseVisualStyleBackColor = true;
            this.buttonCompleteOrderWithStar.Click += new System.EventHandler(this.buttonCompleteOrderWithStar_Click);
            // 
            // groupBoxActionDescription
            // 
            this.groupBoxActionDescription.Controls.Add(this.checkBoxShowDescriptionForActions);
            this.groupBoxActionDescription.Controls.Add(this.textBoxActionDescriptionText);
            this.groupBoxActionDescription.Location = new System.Drawing.Point(6, 163);
            this.groupBoxActionDescription.Name = "groupBoxActionDescription";
            this.groupBoxActionDescription.Size = new System.Drawing.Size(325, 73);
            this.groupBoxActionDescription.TabIndex = 0;
            this.groupBoxActionDescription.TabStop = false;
            this.groupBoxActionDescription.Text = "~Description";
            // 
            // checkBoxShowDescriptionForActions
            // 
            this.checkBoxShowDescriptionForActions.AutoSize = true;
            this.checkBoxShowDescriptionForActions.Location = new System.Drawing.Point(13, 45);
            this.checkBoxShowDescriptionForActions.Name = "checkBoxShowDescriptionForActions";
            this.checkBoxShowDescriptionForActions.Size = new System.Drawing.Size(113, 17);
            this.checkBoxShowDescriptionForActions.TabIndex = 1;
            this.checkBoxShowDescriptionForActions.Text = "~ShowDescription";
            this.checkBoxShowDescriptionForActions.UseVisualStyleBackColor = true;
            this.checkBoxShowDescriptionForActions.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // textBoxActionDescriptionText
            // 
            this.textBoxActionDescriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxActionDescriptionText.Location = new System.Drawing.Point(13, 19);
            this.textBoxActionDescriptionText.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.textBoxActionDescriptionText.Name = "textBoxActionDescriptionText";
            this.textBoxActionDescriptionText.Size = new System.Drawing.Size(299, 20);
            this.textBoxActionDescriptionText.TabIndex = 0;
            this.textBoxActionDescriptionText.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBoxAllocation
            // 
            this.groupBoxAllocation.Controls.Add(this.groupBoxVariableOutput1);
            this.groupBoxAllocation.Location = new System.Drawing.Point(6, 73);
            this.groupBoxAllocation.Name = "groupBoxAllocation";
            this.groupBoxAllocation.Size = new System.Drawing.Size(325, 84);
            this.groupBoxAllocation.TabIndex = 10;
            this.groupBoxAllocation.TabStop = false;
            this.groupBoxAllocation.Text = "~Allocation";
            // 
            // groupBoxVariableOutput1
            // 
            this.groupBoxVariableOutput1.Formula = "";
            this.groupBoxVariableOutput1.Location = new System.Drawing.Point(5, 19);
            this.groupBoxVariableOutput1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxVariableOutput1.Name = "groupBoxVariableOutput1";
            this.groupBoxVariableOutput1.IsCondition = false;
            this.groupBoxVariableOutput1.Size = new System.Drawing.Size(310, 59);
            this.groupBoxVariableOutput1.TabIndex = 1;
            this.groupBoxVariableOutput1.PreviewUpdateRequired += new System.EventHandler(this.formula_PreviewUpdateRequired);
            // 
            // groupBoxVariableOrOutput
            // 
            this.groupBoxVariableOrOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxVariableOrOutput.Controls.Add(this.comboBoxVariableOrOutput);
            this.groupBoxVariableOrOutput.Location = new System.Drawing.Point(6, 19);
            this.groupBoxVariableOrOutput.Name = "groupBoxVariableOrOutput";
            this.groupBoxVariableOrOutput.Size = new System.Drawing.Size(306, 48);
            this.groupBoxVariableOrOutput.TabIndex = 0;
            this.groupBoxVariableOrOutput.TabStop = false;
            this.groupBoxVariableOrOutput.Text = "~VariableOrOutput";
            // 
            // comboBoxVariableOrOutput
            // 
            this.comboBoxVariableOrOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxVariableOrOutput.FormattingEnabled = true;
            this.comboBoxVariableOrOutput.Location = new System.Drawing.Point(13, 17);
            this.comboBoxVariableOrOutput.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.comboBoxVariableOrOutput.Name = "comboBoxVariableOrOutput";
            this.comboBoxVariableOrOutput.Size = new System.Drawing.Size(287, 21);
            this.comboBoxVariableOrOutput.TabIndex = 0;
            this.comboBoxVariableOrOutput.DropDown += new System.EventHandler(this.comboBoxVariableOrOutput_DropDown);
            this.comboBoxVariableOrOutput.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxActionType_Format);
            this.comboBoxVariableOrOutput.TextChanged += new System.EventHandler(this.textBox_TextChanged);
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
            this.pictureBoxPreview.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxPreview.Location = new System.Drawing.Point(15, 26);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(310, 184);
            this.pictureBoxPreview.TabIndex = 0;
            this.pictureBoxPreview.TabStop = false;
            // 
            // groupBoxConditionDescription
            // 
            this.groupBoxConditionDescription.Controls.Add(this.checkBoxShowDescriptionForConditions);
            this.groupBoxConditionDescription.Controls.Add(this.textBoxConditionDescriptionText);
            this.groupBoxConditionDescription.Location = new System.Drawing.Point(12, 74);
            this.groupBoxConditionDescription.Name = "groupBoxConditionDescription";
            this.groupBoxConditionDescription.Size = new System.Drawing.Size(307, 71);
            this.groupBoxConditionDescription.TabIndex = 9;
            this.groupBoxConditionDescription.TabStop = false;
            this.groupBoxConditionDescription.Text = "~Description";
            // 
            // checkBoxShowDescriptionForConditions
            // 
            this.checkBoxShowDescriptionForConditions.AutoSize = true;
            this.checkBoxShowDescriptionForConditions.Location = new System.Drawing.Point(13, 45);
            this.checkBoxShowDescriptionForConditions.Name = "checkBoxShowDescriptionForConditions";
            this.checkBoxShowDescriptionForConditions.Size = new System.Drawing.Size(113, 17);
            this.checkBoxShowDescriptionForConditions.TabIndex = 1;
            this.checkBoxShowDescriptionForConditions.Text = "~ShowDescription";
            this.checkBoxShowDescriptionForConditions.UseVisualStyleBackColor = true;
            this.checkBoxShowDescriptionForConditions.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // textBoxConditionDescriptionText
            // 
            this.textBoxConditionDescriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxConditionDescriptionText.Location = new System.Drawing.Point(13, 19);
            this.textBoxConditionDescriptionText.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.textBoxConditionDescriptionText.Name = "textBoxConditionDescriptionText";
            this.textBoxConditionDescriptionText.Size = new System.Drawing.Size(281, 20);
            this.textBoxConditionDescriptionText.TabIndex = 0;
            this.textBoxConditionDescriptionText.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBoxConditionOrEvent
            // 
            this.groupBoxConditionOrEvent.Controls.Add(this.groupBoxConditionDescription);
            this.groupBoxConditionOrEvent.Controls.Add(this.groupBoxConditionOrEvent1);
            this.groupBoxConditionOrEvent.Location = new System.Drawing.Point(3, 341);
            this.groupBoxConditionOrEvent.Name = "groupBoxConditionOrEvent";
            this.groupBoxConditionOrEvent.Size = new System.Drawing.Size(325, 151);
            this.groupBoxConditionOrEvent.TabIndex = 2;
            this.groupBoxConditionOrEvent.TabStop = false;
            this.groupBoxConditionOrEvent.Text = "~ConditionOrEvent";
            // 
            // groupBoxConditionOrEvent1
            // 
            this.groupBoxConditionOrEvent1.Formula = "";
            this.groupBoxConditionOrEvent1.Location = new System.Drawing.Point(6, 20);
            this.groupBoxConditionOrEvent1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxConditionOrEvent1.Name = "groupBoxConditionOrEvent1";
            this.groupBoxConditionOrEvent1.IsCondition = true;
            this.groupBoxConditionOrEvent1.Size = new System.Drawing.Size(313, 58);
            this.groupBoxConditionOrEvent1.TabIndex = 10;
            this.groupBoxConditionOrEvent1.PreviewUpdateRequired += new System.EventHandler(this.formula_PreviewUpdateRequired);
            // 
            // ActionDialogUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBoxConditionOrEvent);
            this.Controls.Add(this.groupBoxPreview);
            this.Controls.Add(this.groupBoxAction);
            this.Controls.Add(this.groupBoxTypes);
            this.Name = "ActionDialogUserControl";
            this.Size = new System.Drawing.Size(677, 495);
            this.Load += new System.EventHandler(this.ActionDialogUserControl_Load);
            this.Resize += new System.EventHandler(this.ActionDialogUserControl_Resize);
            this.groupBoxTypes.ResumeLayout(false);
            this.groupBoxTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).EndInit();
            this.groupBoxAssignment.ResumeLayout(false);
            this.groupBoxAssignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).EndInit();
            this.groupBoxPicturesTypes.ResumeLayout(false);
            this.groupBoxPicturesTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).EndInit();
            this.groupBoxAction.ResumeLayout(false);
            this.groupBoxOrder.ResumeLayout(false);
            this.groupBoxOrder.PerformLayout();
            this.groupBoxActionDescription.ResumeLayout(false);
            this.groupBoxActionDescription.PerformLayout();
            this.groupBoxAllocation.ResumeLayout(false);
            this.groupBoxVariableOrOutput.ResumeLayout(false);
            this.groupBoxPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.groupBoxConditionDescription.ResumeLayout(false);
            this.groupBoxConditionDescription.PerformLayout();
            this.groupBoxConditionOrEvent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
