using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Privilor.CppInterface;

namespace GrafcetUserControl
{
	partial class ActionUpdateControl
	{
		#region UI
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ActionUpdateControl));
			this.groupBoxType = new System.Windows.Forms.GroupBox();
			this.checkBoxActionAtClearing = new System.Windows.Forms.RadioButton();
			this.pictureBoxActivationAtClearing = new System.Windows.Forms.PictureBox();
			this.groupBoxAssignments = new System.Windows.Forms.GroupBox();
			this.RadioButtonOnActivation = new System.Windows.Forms.RadioButton();
			this.pictureBoxActivationAction = new System.Windows.Forms.PictureBox();
			this.RadioButtonOnDeactivation = new System.Windows.Forms.RadioButton();
			this.pictureBoxDeactivationAction = new System.Windows.Forms.PictureBox();
			this.RadioButtonOnEvent = new System.Windows.Forms.RadioButton();
			this.pictureBoxEventAction = new System.Windows.Forms.PictureBox();
			this.groupBoxActionsFull = new System.Windows.Forms.GroupBox();
			this.comboBoxActionsReduced = new GrafcetUserControl.ActionCombobox();
			this.RadioButtonConditionalAssignation = new System.Windows.Forms.RadioButton();
			this.RadioButtonSimpleAssignation = new System.Windows.Forms.RadioButton();
			this.pictureBoxConditionalAction = new System.Windows.Forms.PictureBox();
			this.pictureBoxSimpleAction = new System.Windows.Forms.PictureBox();
			this.pictureBoxForcedControlOrder = new System.Windows.Forms.PictureBox();
			this.RadioButtonForcedControlOrder = new System.Windows.Forms.RadioButton();
			this.groupBoxAction = new System.Windows.Forms.GroupBox();
			this.groupBoxOrders = new System.Windows.Forms.GroupBox();
			this.textBoxSteps = new System.Windows.Forms.TextBox();
			this.labelClosingBrace = new System.Windows.Forms.Label();
			this.labelOpeningBrace = new System.Windows.Forms.Label();
			this.labelGrafcet = new System.Windows.Forms.Label();
			this.comboBoxForcedControlOrderGrafcet = new System.Windows.Forms.ComboBox();
			this.buttonRefreshSteps = new System.Windows.Forms.Button();
			this.initButton = new GrafcetUserControl.RobustButton();
			this.starButton = new GrafcetUserControl.RobustButton();
			this.groupBoxActionDescription = new System.Windows.Forms.GroupBox();
			this.checkBoxActionDescription = new System.Windows.Forms.CheckBox();
			this.textBoxDescriptionAction = new System.Windows.Forms.TextBox();
			this.groupBoxAllocation = new System.Windows.Forms.GroupBox();
			this._ForcedControlOrderUpdateControl = new GrafcetUserControl.ConditionOrOrderFormulaControl();
			this.groupBoxVariableOrOutput = new System.Windows.Forms.GroupBox();
			this.comboBoxVariableOrOutput = new System.Windows.Forms.ComboBox();
			this.groupBoxPreview = new System.Windows.Forms.GroupBox();
			this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
			this.groupBoxConditionOrEventDescription = new System.Windows.Forms.GroupBox();
			this.checkBoxConditionOrEventDescription = new System.Windows.Forms.CheckBox();
			this.textBoxDescriptionConditionOrEvent = new System.Windows.Forms.TextBox();
			this.groupBoxConditionOrEvent = new System.Windows.Forms.GroupBox();
			this._ConditionEventUpdateControl = new GrafcetUserControl.ConditionOrOrderFormulaControl();
			this.groupBoxType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).BeginInit();
			this.groupBoxAssignments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).BeginInit();
			this.groupBoxActionsFull.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).BeginInit();
			this.groupBoxAction.SuspendLayout();
			this.groupBoxOrders.SuspendLayout();
			this.groupBoxActionDescription.SuspendLayout();
			this.groupBoxAllocation.SuspendLayout();
			this.groupBoxVariableOrOutput.SuspendLayout();
			this.groupBoxPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
			this.groupBoxConditionOrEventDescription.SuspendLayout();
			this.groupBoxConditionOrEvent.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxType
			// 
			this.groupBoxType.Controls.Add(this.checkBoxActionAtClearing);
			this.groupBoxType.Controls.Add(this.pictureBoxActivationAtClearing);
			this.groupBoxType.Controls.Add(this.groupBoxAssignments);
			this.groupBoxType.Controls.Add(this.groupBoxActionsFull);
			this.groupBoxType.Controls.Add(this.pictureBoxForcedControlOrder);
			this.groupBoxType.Controls.Add(this.RadioButtonForcedControlOrder);
			this.groupBoxType.Location = new System.Drawing.Point(3, 3);
			this.groupBoxType.Name = "groupBoxType";
			this.groupBoxType.Size = new System.Drawing.Size(325, 332);
			this.groupBoxType.TabIndex = 1;
			this.groupBoxType.TabStop = false;
			this.groupBoxType.Text = "~Type";
			// 
			// checkBoxActionAtClearing
			// 
			this.checkBoxActionAtClearing.AutoSize = true;
			this.checkBoxActionAtClearing.Checked = true;
			this.checkBoxActionAtClearing.Location = new System.Drawing.Point(228, 297);
			this.checkBoxActionAtClearing.Name = "checkBoxActionAtClearing";
			this.checkBoxActionAtClearing.Size = new System.Drawing.Size(110, 17);
			this.checkBoxActionAtClearing.TabIndex = 13;
			this.checkBoxActionAtClearing.TabStop = true;
			this.checkBoxActionAtClearing.Text = "~ActionAtClearing";
			this.checkBoxActionAtClearing.UseVisualStyleBackColor = true;
			this.checkBoxActionAtClearing.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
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
			this.pictureBoxActivationAtClearing.Click += new System.EventHandler(this.pictureBoxAction_Click);
			// 
			// groupBoxAssignments
			// 
			this.groupBoxAssignments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxAssignments.Controls.Add(this.RadioButtonOnActivation);
			this.groupBoxAssignments.Controls.Add(this.pictureBoxActivationAction);
			this.groupBoxAssignments.Controls.Add(this.RadioButtonOnDeactivation);
			this.groupBoxAssignments.Controls.Add(this.pictureBoxDeactivationAction);
			this.groupBoxAssignments.Controls.Add(this.RadioButtonOnEvent);
			this.groupBoxAssignments.Controls.Add(this.pictureBoxEventAction);
			this.groupBoxAssignments.Location = new System.Drawing.Point(6, 132);
			this.groupBoxAssignments.Name = "groupBoxAssignments";
			this.groupBoxAssignments.Size = new System.Drawing.Size(313, 149);
			this.groupBoxAssignments.TabIndex = 1;
			this.groupBoxAssignments.TabStop = false;
			this.groupBoxAssignments.Text = "~Assignment";
			// 
			// RadioButtonOnActivation
			// 
			this.RadioButtonOnActivation.AutoSize = true;
			this.RadioButtonOnActivation.Location = new System.Drawing.Point(64, 29);
			this.RadioButtonOnActivation.Name = "RadioButtonOnActivation";
			this.RadioButtonOnActivation.Size = new System.Drawing.Size(109, 17);
			this.RadioButtonOnActivation.TabIndex = 7;
			this.RadioButtonOnActivation.TabStop = true;
			this.RadioButtonOnActivation.Text = "~ActivationAction";
			this.RadioButtonOnActivation.UseVisualStyleBackColor = true;
			this.RadioButtonOnActivation.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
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
			this.pictureBoxActivationAction.Click += new System.EventHandler(this.pictureBoxAction_Click);
			// 
			// RadioButtonOnDeactivation
			// 
			this.RadioButtonOnDeactivation.AutoSize = true;
			this.RadioButtonOnDeactivation.Location = new System.Drawing.Point(64, 71);
			this.RadioButtonOnDeactivation.Name = "RadioButtonOnDeactivation";
			this.RadioButtonOnDeactivation.Size = new System.Drawing.Size(122, 17);
			this.RadioButtonOnDeactivation.TabIndex = 5;
			this.RadioButtonOnDeactivation.TabStop = true;
			this.RadioButtonOnDeactivation.Text = "~DeactivationAction";
			this.RadioButtonOnDeactivation.UseVisualStyleBackColor = true;
			this.RadioButtonOnDeactivation.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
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
			this.pictureBoxDeactivationAction.Click += new System.EventHandler(this.pictureBoxAction_Click);
			// 
			// RadioButtonOnEvent
			// 
			this.RadioButtonOnEvent.AutoSize = true;
			this.RadioButtonOnEvent.Location = new System.Drawing.Point(64, 113);
			this.RadioButtonOnEvent.Name = "RadioButtonOnEvent";
			this.RadioButtonOnEvent.Size = new System.Drawing.Size(90, 17);
			this.RadioButtonOnEvent.TabIndex = 3;
			this.RadioButtonOnEvent.TabStop = true;
			this.RadioButtonOnEvent.Text = "~EventAction";
			this.RadioButtonOnEvent.UseVisualStyleBackColor = true;
			this.RadioButtonOnEvent.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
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
			this.pictureBoxEventAction.Click += new System.EventHandler(this.pictureBoxAction_Click);
			// 
			// groupBoxActionsFull
			// 
			this.groupBoxActionsFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxActionsFull.Controls.Add(this.comboBoxActionsReduced);
			this.groupBoxActionsFull.Controls.Add(this.RadioButtonConditionalAssignation);
			this.groupBoxActionsFull.Controls.Add(this.RadioButtonSimpleAssignation);
			this.groupBoxActionsFull.Controls.Add(this.pictureBoxConditionalAction);
			this.groupBoxActionsFull.Controls.Add(this.pictureBoxSimpleAction);
			this.groupBoxActionsFull.Location = new System.Drawing.Point(6, 19);
			this.groupBoxActionsFull.Name = "groupBoxActionsFull";
			this.groupBoxActionsFull.Size = new System.Drawing.Size(313, 107);
			this.groupBoxActionsFull.TabIndex = 0;
			this.groupBoxActionsFull.TabStop = false;
			this.groupBoxActionsFull.Text = "~Allocation";
			// 
			// comboBoxActionsReduced
			// 
			this.comboBoxActionsReduced.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxActionsReduced.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxActionsReduced.FormattingEnabled = true;
			this.comboBoxActionsReduced.ItemHeight = 32;
			this.comboBoxActionsReduced.Location = new System.Drawing.Point(2, 2);
			this.comboBoxActionsReduced.Name = "comboBoxActionsReduced";
			this.comboBoxActionsReduced.Size = new System.Drawing.Size(98, 38);
			this.comboBoxActionsReduced.TabIndex = 12;
			this.comboBoxActionsReduced.Visible = false;
			this.comboBoxActionsReduced.SelectedIndexChanged += new System.EventHandler(this.comboBoxReducedActions_SelectedIndexChanged);
			// 
			// RadioButtonConditionalAssignation
			// 
			this.RadioButtonConditionalAssignation.AutoSize = true;
			this.RadioButtonConditionalAssignation.Location = new System.Drawing.Point(64, 71);
			this.RadioButtonConditionalAssignation.Name = "RadioButtonConditionalAssignation";
			this.RadioButtonConditionalAssignation.Size = new System.Drawing.Size(114, 17);
			this.RadioButtonConditionalAssignation.TabIndex = 9;
			this.RadioButtonConditionalAssignation.Text = "~ConditionalAction";
			this.RadioButtonConditionalAssignation.UseVisualStyleBackColor = true;
			this.RadioButtonConditionalAssignation.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
			// 
			// RadioButtonSimpleAssignation
			// 
			this.RadioButtonSimpleAssignation.AutoSize = true;
			this.RadioButtonSimpleAssignation.Checked = true;
			this.RadioButtonSimpleAssignation.Location = new System.Drawing.Point(64, 29);
			this.RadioButtonSimpleAssignation.Name = "RadioButtonSimpleAssignation";
			this.RadioButtonSimpleAssignation.Size = new System.Drawing.Size(93, 17);
			this.RadioButtonSimpleAssignation.TabIndex = 11;
			this.RadioButtonSimpleAssignation.TabStop = true;
			this.RadioButtonSimpleAssignation.Text = "~SimpleAction";
			this.RadioButtonSimpleAssignation.UseVisualStyleBackColor = true;
			this.RadioButtonSimpleAssignation.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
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
			this.pictureBoxConditionalAction.Click += new System.EventHandler(this.pictureBoxAction_Click);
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
			this.pictureBoxSimpleAction.Click += new System.EventHandler(this.pictureBoxAction_Click);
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
			this.pictureBoxForcedControlOrder.Click += new System.EventHandler(this.pictureBoxAction_Click);
			// 
			// RadioButtonForcedControlOrder
			// 
			this.RadioButtonForcedControlOrder.AutoSize = true;
			this.RadioButtonForcedControlOrder.Location = new System.Drawing.Point(70, 297);
			this.RadioButtonForcedControlOrder.Name = "RadioButtonForcedControlOrder";
			this.RadioButtonForcedControlOrder.Size = new System.Drawing.Size(124, 17);
			this.RadioButtonForcedControlOrder.TabIndex = 1;
			this.RadioButtonForcedControlOrder.TabStop = true;
			this.RadioButtonForcedControlOrder.Text = "~ForcedControlOrder";
			this.RadioButtonForcedControlOrder.UseVisualStyleBackColor = true;
			this.RadioButtonForcedControlOrder.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
			// 
			// groupBoxAction
			// 
			this.groupBoxAction.Controls.Add(this.groupBoxOrders);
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
			// groupBoxOrders
			// 
			this.groupBoxOrders.Controls.Add(this.textBoxSteps);
			this.groupBoxOrders.Controls.Add(this.labelClosingBrace);
			this.groupBoxOrders.Controls.Add(this.labelOpeningBrace);
			this.groupBoxOrders.Controls.Add(this.labelGrafcet);
			this.groupBoxOrders.Controls.Add(this.comboBoxForcedControlOrderGrafcet);
			this.groupBoxOrders.Controls.Add(this.buttonRefreshSteps);
			this.groupBoxOrders.Controls.Add(this.initButton);
			this.groupBoxOrders.Controls.Add(this.starButton);
			this.groupBoxOrders.Location = new System.Drawing.Point(6, 19);
			this.groupBoxOrders.Name = "groupBoxOrders";
			this.groupBoxOrders.Size = new System.Drawing.Size(325, 88);
			this.groupBoxOrders.TabIndex = 11;
			this.groupBoxOrders.TabStop = false;
			this.groupBoxOrders.Text = "~Order";
			// 
			// textBoxSteps
			// 
			this.textBoxSteps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSteps.Location = new System.Drawing.Point(171, 54);
			this.textBoxSteps.Name = "textBoxSteps";
			this.textBoxSteps.Size = new System.Drawing.Size(127, 20);
			this.textBoxSteps.TabIndex = 8;
			this.textBoxSteps.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// labelClosingBrace
			// 
			this.labelClosingBrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelClosingBrace.AutoSize = true;
			this.labelClosingBrace.Location = new System.Drawing.Point(304, 57);
			this.labelClosingBrace.Name = "labelClosingBrace";
			this.labelClosingBrace.Size = new System.Drawing.Size(11, 13);
			this.labelClosingBrace.TabIndex = 7;
			this.labelClosingBrace.Text = "}";
			// 
			// labelOpeningBrace
			// 
			this.labelOpeningBrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelOpeningBrace.AutoSize = true;
			this.labelOpeningBrace.Location = new System.Drawing.Point(154, 57);
			this.labelOpeningBrace.Name = "labelOpeningBrace";
			this.labelOpeningBrace.Size = new System.Drawing.Size(11, 13);
			this.labelOpeningBrace.TabIndex = 6;
			this.labelOpeningBrace.Text = "{";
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
			// comboBoxForcedControlOrderGrafcet
			// 
			this.comboBoxForcedControlOrderGrafcet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxForcedControlOrderGrafcet.FormattingEnabled = true;
			this.comboBoxForcedControlOrderGrafcet.Location = new System.Drawing.Point(27, 54);
			this.comboBoxForcedControlOrderGrafcet.Name = "comboBoxForcedControlOrderGrafcet";
			this.comboBoxForcedControlOrderGrafcet.Size = new System.Drawing.Size(121, 21);
			this.comboBoxForcedControlOrderGrafcet.TabIndex = 4;
			this.comboBoxForcedControlOrderGrafcet.DropDown += new System.EventHandler(this.getGrafcet_Enter);
			this.comboBoxForcedControlOrderGrafcet.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.comboBoxForcedControlOrderGrafcet.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxReducedActions_Format);
			// 
			// buttonRefreshSteps
			// 
			this.buttonRefreshSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRefreshSteps.Location = new System.Drawing.Point(241, 18);
			this.buttonRefreshSteps.Name = "buttonRefreshSteps";
			this.buttonRefreshSteps.Size = new System.Drawing.Size(75, 24);
			this.buttonRefreshSteps.TabIndex = 3;
			this.buttonRefreshSteps.Text = "~BrowseSteps";
			this.buttonRefreshSteps.UseVisualStyleBackColor = true;
			this.buttonRefreshSteps.Click += new System.EventHandler(this.getSteps_Enter);
			// 
			// initButton
			// 
			this.initButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.initButton.DrawText = GrafcetUserControl.SpecialChars.Init;
			this.initButton.Location = new System.Drawing.Point(200, 18);
			this.initButton.Name = "initButton";
			this.initButton.Size = new System.Drawing.Size(35, 24);
			this.initButton.TabIndex = 2;
			this.initButton.UseVisualStyleBackColor = true;
			this.initButton.Click += new System.EventHandler(this.initButton_Click);
			// 
			// starButton
			// 
			this.starButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.starButton.DrawText = SpecialChars.Star;
			this.starButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.starButton.Location = new System.Drawing.Point(168, 18);
			this.starButton.Name = "starButton";
			this.starButton.Size = new System.Drawing.Size(26, 24);
			this.starButton.TabIndex = 1;
			this.starButton.UseVisualStyleBackColor = true;
			this.starButton.Click += new System.EventHandler(this.starButton_Click);
			// 
			// groupBoxActionDescription
			// 
			this.groupBoxActionDescription.Controls.Add(this.checkBoxActionDescription);
			this.groupBoxActionDescription.Controls.Add(this.textBoxDescriptionAction);
			this.groupBoxActionDescription.Location = new System.Drawing.Point(6, 163);
			this.groupBoxActionDescription.Name = "groupBoxActionDescription";
			this.groupBoxActionDescription.Size = new System.Drawing.Size(325, 73);
			this.groupBoxActionDescription.TabIndex = 0;
			this.groupBoxActionDescription.TabStop = false;
			this.groupBoxActionDescription.Text = "~Description";
			// 
			// checkBoxActionDescription
			// 
			this.checkBoxActionDescription.AutoSize = true;
			this.checkBoxActionDescription.Location = new System.Drawing.Point(13, 45);
			this.checkBoxActionDescription.Name = "checkBoxActionDescription";
			this.checkBoxActionDescription.Size = new System.Drawing.Size(113, 17);
			this.checkBoxActionDescription.TabIndex = 1;
			this.checkBoxActionDescription.Text = "~ShowDescription";
			this.checkBoxActionDescription.UseVisualStyleBackColor = true;
			this.checkBoxActionDescription.CheckedChanged += new System.EventHandler(this.checkBoxDescription_CheckedChanged);
			// 
			// textBoxDescriptionAction
			// 
			this.textBoxDescriptionAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxDescriptionAction.Location = new System.Drawing.Point(13, 19);
			this.textBoxDescriptionAction.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.textBoxDescriptionAction.Name = "textBoxDescriptionAction";
			this.textBoxDescriptionAction.Size = new System.Drawing.Size(299, 20);
			this.textBoxDescriptionAction.TabIndex = 0;
			this.textBoxDescriptionAction.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// groupBoxAllocation
			// 
			this.groupBoxAllocation.Controls.Add(this._ForcedControlOrderUpdateControl);
			this.groupBoxAllocation.Location = new System.Drawing.Point(6, 73);
			this.groupBoxAllocation.Name = "groupBoxAllocation";
			this.groupBoxAllocation.Size = new System.Drawing.Size(325, 84);
			this.groupBoxAllocation.TabIndex = 10;
			this.groupBoxAllocation.TabStop = false;
			this.groupBoxAllocation.Text = "~Allocation";
			// 
			// _ForcedControlOrderUpdateControl
			// 
			this._ForcedControlOrderUpdateControl.Formula = "";
			this._ForcedControlOrderUpdateControl.Location = new System.Drawing.Point(5, 19);
			this._ForcedControlOrderUpdateControl.Margin = new System.Windows.Forms.Padding(4);
			this._ForcedControlOrderUpdateControl.Name = "_ForcedControlOrderUpdateControl";
			this._ForcedControlOrderUpdateControl.IsEvent = false;
			this._ForcedControlOrderUpdateControl.Size = new System.Drawing.Size(310, 59);
			this._ForcedControlOrderUpdateControl.TabIndex = 1;
			this._ForcedControlOrderUpdateControl.PreviewUpdateRequired += new System.EventHandler(this.formulaControl_PreviewUpdateRequired);
			// 
			// groupBoxVariableOrOutput
			// 
			this.groupBoxVariableOrOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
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
			this.comboBoxVariableOrOutput.DropDown += new System.EventHandler(this.getVariablesOutput_Enter);
			this.comboBoxVariableOrOutput.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.comboBoxVariableOrOutput.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxReducedActions_Format);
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
			this.pictureBoxPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBoxPreview.Location = new System.Drawing.Point(15, 26);
			this.pictureBoxPreview.Name = "pictureBoxPreview";
			this.pictureBoxPreview.Size = new System.Drawing.Size(310, 184);
			this.pictureBoxPreview.TabIndex = 0;
			this.pictureBoxPreview.TabStop = false;
			// 
			// groupBoxConditionOrEventDescription
			// 
			this.groupBoxConditionOrEventDescription.Controls.Add(this.checkBoxConditionOrEventDescription);
			this.groupBoxConditionOrEventDescription.Controls.Add(this.textBoxDescriptionConditionOrEvent);
			this.groupBoxConditionOrEventDescription.Location = new System.Drawing.Point(12, 74);
			this.groupBoxConditionOrEventDescription.Name = "groupBoxConditionOrEventDescription";
			this.groupBoxConditionOrEventDescription.Size = new System.Drawing.Size(307, 71);
			this.groupBoxConditionOrEventDescription.TabIndex = 9;
			this.groupBoxConditionOrEventDescription.TabStop = false;
			this.groupBoxConditionOrEventDescription.Text = "~Description";
			// 
			// checkBoxConditionOrEventDescription
			// 
			this.checkBoxConditionOrEventDescription.AutoSize = true;
			this.checkBoxConditionOrEventDescription.Location = new System.Drawing.Point(13, 45);
			this.checkBoxConditionOrEventDescription.Name = "checkBoxConditionOrEventDescription";
			this.checkBoxConditionOrEventDescription.Size = new System.Drawing.Size(113, 17);
			this.checkBoxConditionOrEventDescription.TabIndex = 1;
			this.checkBoxConditionOrEventDescription.Text = "~ShowDescription";
			this.checkBoxConditionOrEventDescription.UseVisualStyleBackColor = true;
			this.checkBoxConditionOrEventDescription.CheckedChanged += new System.EventHandler(this.checkBoxDescription_CheckedChanged);
			// 
			// textBoxDescriptionConditionOrEvent
			// 
			this.textBoxDescriptionConditionOrEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxDescriptionConditionOrEvent.Location = new System.Drawing.Point(13, 19);
			this.textBoxDescriptionConditionOrEvent.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.textBoxDescriptionConditionOrEvent.Name = "textBoxDescriptionConditionOrEvent";
			this.textBoxDescriptionConditionOrEvent.Size = new System.Drawing.Size(281, 20);
			this.textBoxDescriptionConditionOrEvent.TabIndex = 0;
			this.textBoxDescriptionConditionOrEvent.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// groupBoxConditionOrEvent
			// 
			this.groupBoxConditionOrEvent.Controls.Add(this.groupBoxConditionOrEventDescription);
			this.groupBoxConditionOrEvent.Controls.Add(this._ConditionEventUpdateControl);
			this.groupBoxConditionOrEvent.Location = new System.Drawing.Point(3, 341);
			this.groupBoxConditionOrEvent.Name = "groupBoxConditionOrEvent";
			this.groupBoxConditionOrEvent.Size = new System.Drawing.Size(325, 151);
			this.groupBoxConditionOrEvent.TabIndex = 2;
			this.groupBoxConditionOrEvent.TabStop = false;
			this.groupBoxConditionOrEvent.Text = "~ConditionOrEvent";
			// 
			// _ConditionEventUpdateControl
			// 
			this._ConditionEventUpdateControl.Formula = "";
			this._ConditionEventUpdateControl.Location = new System.Drawing.Point(6, 20);
			this._ConditionEventUpdateControl.Margin = new System.Windows.Forms.Padding(2);
			this._ConditionEventUpdateControl.Name = "_ConditionEventUpdateControl";
			this._ConditionEventUpdateControl.IsEvent = true;
			this._ConditionEventUpdateControl.Size = new System.Drawing.Size(313, 58);
			this._ConditionEventUpdateControl.TabIndex = 10;
			this._ConditionEventUpdateControl.PreviewUpdateRequired += new System.EventHandler(this.formulaControl_PreviewUpdateRequired);
			// 
			// ActionUpdateControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.groupBoxConditionOrEvent);
			this.Controls.Add(this.groupBoxPreview);
			this.Controls.Add(this.groupBoxAction);
			this.Controls.Add(this.groupBoxType);
			this.Name = "ActionUpdateControl";
			this.Size = new System.Drawing.Size(677, 495);
			this.Load += new System.EventHandler(this.ActionUpdateControl_Load);
			this.Resize += new System.EventHandler(this.ActionUpdateControl_Resize);
			this.groupBoxType.ResumeLayout(false);
			this.groupBoxType.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).EndInit();
			this.groupBoxAssignments.ResumeLayout(false);
			this.groupBoxAssignments.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).EndInit();
			this.groupBoxActionsFull.ResumeLayout(false);
			this.groupBoxActionsFull.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).EndInit();
			this.groupBoxAction.ResumeLayout(false);
			this.groupBoxOrders.ResumeLayout(false);
			this.groupBoxOrders.PerformLayout();
			this.groupBoxActionDescription.ResumeLayout(false);
			this.groupBoxActionDescription.PerformLayout();
			this.groupBoxAllocation.ResumeLayout(false);
			this.groupBoxVariableOrOutput.ResumeLayout(false);
			this.groupBoxPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
			this.groupBoxConditionOrEventDescription.ResumeLayout(false);
			this.groupBoxConditionOrEventDescription.PerformLayout();
			this.groupBoxConditionOrEvent.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private GroupBox groupBoxType;
		private GroupBox groupBoxActionsFull;
		private GroupBox groupBoxAssignments;
		private PictureBox pictureBoxForcedControlOrder;
		private RadioButton RadioButtonOnActivation;
		private PictureBox pictureBoxActivationAction;
		private RadioButton RadioButtonOnDeactivation;
		private PictureBox pictureBoxDeactivationAction;
		private RadioButton RadioButtonOnEvent;
		private PictureBox pictureBoxEventAction;
		private RadioButton RadioButtonForcedControlOrder;
		private RadioButton RadioButtonConditionalAssignation;
		private RadioButton RadioButtonSimpleAssignation;
		private PictureBox pictureBoxConditionalAction;
		private PictureBox pictureBoxSimpleAction;
		private GroupBox groupBoxAction;
		private GroupBox groupBoxVariableOrOutput;
		private ComboBox comboBoxVariableOrOutput;
		private GroupBox groupBoxPreview;
		private PictureBox pictureBoxPreview;
		private GroupBox groupBoxActionDescription;
		private CheckBox checkBoxActionDescription;
		private TextBox textBoxDescriptionAction;
		private GroupBox groupBoxConditionOrEventDescription;
		private CheckBox checkBoxConditionOrEventDescription;
		private TextBox textBoxDescriptionConditionOrEvent;
		private ConditionOrOrderFormulaControl _ForcedControlOrderUpdateControl;
		private GroupBox groupBoxConditionOrEvent;
		private GroupBox groupBoxAllocation;
		private GroupBox groupBoxOrders;
		private RobustButton starButton;
		private ComboBox comboBoxForcedControlOrderGrafcet;
		private Button buttonRefreshSteps;
		private RobustButton initButton;
		private TextBox textBoxSteps;
		private Label labelClosingBrace;
		private Label labelOpeningBrace;
		private Label labelGrafcet;
		private ConditionOrOrderFormulaControl _ConditionEventUpdateControl;
		private ActionCombobox comboBoxActionsReduced;
		private RadioButton checkBoxActionAtClearing;
		private PictureBox pictureBoxActivationAtClearing;
		#endregion UI
	}
}
