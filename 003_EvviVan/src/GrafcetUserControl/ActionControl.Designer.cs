namespace GrafcetUserControl
{
	partial class ActionControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionControl));
			this.groupBoxAction = new System.Windows.Forms.GroupBox();
			this.rbAtClearAction = new System.Windows.Forms.RadioButton();
			this.pictureBoxActivationAtClearing = new System.Windows.Forms.PictureBox();
			this.groupBoxAction1 = new System.Windows.Forms.GroupBox();
			this.rbActivationAction = new System.Windows.Forms.RadioButton();
			this.pictureBoxActivationAction = new System.Windows.Forms.PictureBox();
			this.rbDeactivationAction = new System.Windows.Forms.RadioButton();
			this.pictureBoxDeactivationAction = new System.Windows.Forms.PictureBox();
			this.rbEventAction = new System.Windows.Forms.RadioButton();
			this.pictureBoxEventAction = new System.Windows.Forms.PictureBox();
			this.groupBoxAction2 = new System.Windows.Forms.GroupBox();
			this.cbxTypeAction = new GrafcetUserControl.ActionsComboBox();
			this.rbConditionalAction = new System.Windows.Forms.RadioButton();
			this.rbSimpleAction = new System.Windows.Forms.RadioButton();
			this.pictureBoxConditionalAction = new System.Windows.Forms.PictureBox();
			this.pictureBoxSimpleAction = new System.Windows.Forms.PictureBox();
			this.pictureBoxForcedControlOrder = new System.Windows.Forms.PictureBox();
			this.rbForcedControlOrder = new System.Windows.Forms.RadioButton();
			this.gbxVariable = new System.Windows.Forms.GroupBox();
			this.groupBoxForcedControl = new System.Windows.Forms.GroupBox();
			this.tbVariables = new System.Windows.Forms.TextBox();
			this.labelVariablesLeft = new System.Windows.Forms.Label();
			this.labelVariablesRight = new System.Windows.Forms.Label();
			this.labelGrafcet = new System.Windows.Forms.Label();
			this.cbxGrafcet = new System.Windows.Forms.ComboBox();
			this.buttonForced = new System.Windows.Forms.Button();
			this.btnInit = new GrafcetUserControl.MultiLineButton();
			this.btnStars = new GrafcetUserControl.MultiLineButton();
			this.groupBoxActionDescription = new System.Windows.Forms.GroupBox();
			this.chbActionDescription = new System.Windows.Forms.CheckBox();
			this.tbActionDescription = new System.Windows.Forms.TextBox();
			this.groupBoxAssignment = new System.Windows.Forms.GroupBox();
			this.actionControl = new GrafcetUserControl.AssociationControl();
			this.groupBoxVariableOutput = new System.Windows.Forms.GroupBox();
			this.comboBoxVariable = new System.Windows.Forms.ComboBox();
			this.groupBoxVariable = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBoxConditionDescription = new System.Windows.Forms.GroupBox();
			this.chbConditionDescription = new System.Windows.Forms.CheckBox();
			this.tbConditionDescription = new System.Windows.Forms.TextBox();
			this.groupBoxCondition = new System.Windows.Forms.GroupBox();
			this.conditionControl = new GrafcetUserControl.AssociationControl();
			this.groupBoxAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).BeginInit();
			this.groupBoxAction1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).BeginInit();
			this.groupBoxAction2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).BeginInit();
			this.gbxVariable.SuspendLayout();
			this.groupBoxForcedControl.SuspendLayout();
			this.groupBoxActionDescription.SuspendLayout();
			this.groupBoxAssignment.SuspendLayout();
			this.groupBoxVariableOutput.SuspendLayout();
			this.groupBoxVariable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBoxConditionDescription.SuspendLayout();
			this.groupBoxCondition.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxAction
			// 
			this.groupBoxAction.Controls.Add(this.rbAtClearAction);
			this.groupBoxAction.Controls.Add(this.pictureBoxActivationAtClearing);
			this.groupBoxAction.Controls.Add(this.groupBoxAction1);
			this.groupBoxAction.Controls.Add(this.groupBoxAction2);
			this.groupBoxAction.Controls.Add(this.pictureBoxForcedControlOrder);
			this.groupBoxAction.Controls.Add(this.rbForcedControlOrder);
			this.groupBoxAction.Location = new System.Drawing.Point(3, 3);
			this.groupBoxAction.Name = "groupBoxAction";
			this.groupBoxAction.Size = new System.Drawing.Size(325, 332);
			this.groupBoxAction.TabIndex = 1;
			this.groupBoxAction.TabStop = false;
			this.groupBoxAction.Text = "~Type";
			// 
			// rbAtClearAction
			// 
			this.rbAtClearAction.AutoSize = true;
			this.rbAtClearAction.Checked = true;
			this.rbAtClearAction.Location = new System.Drawing.Point(228, 297);
			this.rbAtClearAction.Name = "rbAtClearAction";
			this.rbAtClearAction.Size = new System.Drawing.Size(110, 17);
			this.rbAtClearAction.TabIndex = 13;
			this.rbAtClearAction.TabStop = true;
			this.rbAtClearAction.Text = "~ActionAtClearing";
			this.rbAtClearAction.UseVisualStyleBackColor = true;
			this.rbAtClearAction.CheckedChanged += new System.EventHandler(this.ReflectedTypeSelected);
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
			this.pictureBoxActivationAtClearing.Click += new System.EventHandler(this.OnTypePictureClick);
			// 
			// groupBoxAction1
			// 
			this.groupBoxAction1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxAction1.Controls.Add(this.rbActivationAction);
			this.groupBoxAction1.Controls.Add(this.pictureBoxActivationAction);
			this.groupBoxAction1.Controls.Add(this.rbDeactivationAction);
			this.groupBoxAction1.Controls.Add(this.pictureBoxDeactivationAction);
			this.groupBoxAction1.Controls.Add(this.rbEventAction);
			this.groupBoxAction1.Controls.Add(this.pictureBoxEventAction);
			this.groupBoxAction1.Location = new System.Drawing.Point(6, 132);
			this.groupBoxAction1.Name = "groupBoxAction1";
			this.groupBoxAction1.Size = new System.Drawing.Size(313, 149);
			this.groupBoxAction1.TabIndex = 1;
			this.groupBoxAction1.TabStop = false;
			this.groupBoxAction1.Text = "~Assignment";
			// 
			// rbActivationAction
			// 
			this.rbActivationAction.AutoSize = true;
			this.rbActivationAction.Location = new System.Drawing.Point(64, 29);
			this.rbActivationAction.Name = "rbActivationAction";
			this.rbActivationAction.Size = new System.Drawing.Size(109, 17);
			this.rbActivationAction.TabIndex = 7;
			this.rbActivationAction.TabStop = true;
			this.rbActivationAction.Text = "~ActivationAction";
			this.rbActivationAction.UseVisualStyleBackColor = true;
			this.rbActivationAction.CheckedChanged += new System.EventHandler(this.ReflectedTypeSelected);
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
			this.pictureBoxActivationAction.Click += new System.EventHandler(this.OnTypePictureClick);
			// 
			// rbDeactivationAction
			// 
			this.rbDeactivationAction.AutoSize = true;
			this.rbDeactivationAction.Location = new System.Drawing.Point(64, 71);
			this.rbDeactivationAction.Name = "rbDeactivationAction";
			this.rbDeactivationAction.Size = new System.Drawing.Size(122, 17);
			this.rbDeactivationAction.TabIndex = 5;
			this.rbDeactivationAction.TabStop = true;
			this.rbDeactivationAction.Text = "~DeactivationAction";
			this.rbDeactivationAction.UseVisualStyleBackColor = true;
			this.rbDeactivationAction.CheckedChanged += new System.EventHandler(this.ReflectedTypeSelected);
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
			this.pictureBoxDeactivationAction.Click += new System.EventHandler(this.OnTypePictureClick);
			// 
			// rbEventAction
			// 
			this.rbEventAction.AutoSize = true;
			this.rbEventAction.Location = new System.Drawing.Point(64, 113);
			this.rbEventAction.Name = "rbEventAction";
			this.rbEventAction.Size = new System.Drawing.Size(90, 17);
			this.rbEventAction.TabIndex = 3;
			this.rbEventAction.TabStop = true;
			this.rbEventAction.Text = "~EventAction";
			this.rbEventAction.UseVisualStyleBackColor = true;
			this.rbEventAction.CheckedChanged += new System.EventHandler(this.ReflectedTypeSelected);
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
			this.pictureBoxEventAction.Click += new System.EventHandler(this.OnTypePictureClick);
			// 
			// groupBoxAction2
			// 
			this.groupBoxAction2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxAction2.Controls.Add(this.cbxTypeAction);
			this.groupBoxAction2.Controls.Add(this.rbConditionalAction);
			this.groupBoxAction2.Controls.Add(this.rbSimpleAction);
			this.groupBoxAction2.Controls.Add(this.pictureBoxConditionalAction);
			this.groupBoxAction2.Controls.Add(this.pictureBoxSimpleAction);
			this.groupBoxAction2.Location = new System.Drawing.Point(6, 19);
			this.groupBoxAction2.Name = "groupBoxAction2";
			this.groupBoxAction2.Size = new System.Drawing.Size(313, 107);
			this.groupBoxAction2.TabIndex = 0;
			this.groupBoxAction2.TabStop = false;
			this.groupBoxAction2.Text = "~Allocation";
			// 
			// cbxTypeAction
			// 
			this.cbxTypeAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbxTypeAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTypeAction.FormattingEnabled = true;
			this.cbxTypeAction.ItemHeight = 32;
			this.cbxTypeAction.Location = new System.Drawing.Point(2, 2);
			this.cbxTypeAction.Name = "cbxTypeAction";
			this.cbxTypeAction.Size = new System.Drawing.Size(98, 38);
			this.cbxTypeAction.TabIndex = 12;
			this.cbxTypeAction.Visible = false;
			this.cbxTypeAction.SelectedIndexChanged += new System.EventHandler(this.OnActionComboBoxChanged);
			// 
			// rbConditionalAction
			// 
			this.rbConditionalAction.AutoSize = true;
			this.rbConditionalAction.Location = new System.Drawing.Point(64, 71);
			this.rbConditionalAction.Name = "rbConditionalAction";
			this.rbConditionalAction.Size = new System.Drawing.Size(114, 17);
			this.rbConditionalAction.TabIndex = 9;
			this.rbConditionalAction.Text = "~ConditionalAction";
			this.rbConditionalAction.UseVisualStyleBackColor = true;
			this.rbConditionalAction.CheckedChanged += new System.EventHandler(this.ReflectedTypeSelected);
			// 
			// rbSimpleAction
			// 
			this.rbSimpleAction.AutoSize = true;
			this.rbSimpleAction.Checked = true;
			this.rbSimpleAction.Location = new System.Drawing.Point(64, 29);
			this.rbSimpleAction.Name = "rbSimpleAction";
			this.rbSimpleAction.Size = new System.Drawing.Size(93, 17);
			this.rbSimpleAction.TabIndex = 11;
			this.rbSimpleAction.TabStop = true;
			this.rbSimpleAction.Text = "~SimpleAction";
			this.rbSimpleAction.UseVisualStyleBackColor = true;
			this.rbSimpleAction.CheckedChanged += new System.EventHandler(this.ReflectedTypeSelected);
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
			this.pictureBoxConditionalAction.Click += new System.EventHandler(this.OnTypePictureClick);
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
			this.pictureBoxSimpleAction.Click += new System.EventHandler(this.OnTypePictureClick);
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
			this.pictureBoxForcedControlOrder.Click += new System.EventHandler(this.OnTypePictureClick);
			// 
			// rbForcedControlOrder
			// 
			this.rbForcedControlOrder.AutoSize = true;
			this.rbForcedControlOrder.Location = new System.Drawing.Point(70, 297);
			this.rbForcedControlOrder.Name = "rbForcedControlOrder";
			this.rbForcedControlOrder.Size = new System.Drawing.Size(124, 17);
			this.rbForcedControlOrder.TabIndex = 1;
			this.rbForcedControlOrder.TabStop = true;
			this.rbForcedControlOrder.Text = "~ForcedControlOrder";
			this.rbForcedControlOrder.UseVisualStyleBackColor = true;
			this.rbForcedControlOrder.CheckedChanged += new System.EventHandler(this.ReflectedTypeSelected);
			// 
			// gbxVariable
			// 
			this.gbxVariable.Controls.Add(this.groupBoxForcedControl);
			this.gbxVariable.Controls.Add(this.groupBoxActionDescription);
			this.gbxVariable.Controls.Add(this.groupBoxAssignment);
			this.gbxVariable.Controls.Add(this.groupBoxVariableOutput);
			this.gbxVariable.Location = new System.Drawing.Point(334, 3);
			this.gbxVariable.Name = "gbxVariable";
			this.gbxVariable.Size = new System.Drawing.Size(340, 246);
			this.gbxVariable.TabIndex = 0;
			this.gbxVariable.TabStop = false;
			this.gbxVariable.Text = "~Action";
			// 
			// groupBoxForcedControl
			// 
			this.groupBoxForcedControl.Controls.Add(this.tbVariables);
			this.groupBoxForcedControl.Controls.Add(this.labelVariablesLeft);
			this.groupBoxForcedControl.Controls.Add(this.labelVariablesRight);
			this.groupBoxForcedControl.Controls.Add(this.labelGrafcet);
			this.groupBoxForcedControl.Controls.Add(this.cbxGrafcet);
			this.groupBoxForcedControl.Controls.Add(this.buttonForced);
			this.groupBoxForcedControl.Controls.Add(this.btnInit);
			this.groupBoxForcedControl.Controls.Add(this.btnStars);
			this.groupBoxForcedControl.Location = new System.Drawing.Point(6, 19);
			this.groupBoxForcedControl.Name = "groupBoxForcedControl";
			this.groupBoxForcedControl.Size = new System.Drawing.Size(325, 88);
			this.groupBoxForcedControl.TabIndex = 11;
			this.groupBoxForcedControl.TabStop = false;
			this.groupBoxForcedControl.Text = "~Order";
			// 
			// tbVariables
			// 
			this.tbVariables.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbVariables.Location = new System.Drawing.Point(171, 54);
			this.tbVariables.Name = "tbVariables";
			this.tbVariables.Size = new System.Drawing.Size(127, 20);
			this.tbVariables.TabIndex = 8;
			this.tbVariables.TextChanged += new System.EventHandler(this.OnTextChanged);
			// 
			// labelVariablesLeft
			// 
			this.labelVariablesLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelVariablesLeft.AutoSize = true;
			this.labelVariablesLeft.Location = new System.Drawing.Point(304, 57);
			this.labelVariablesLeft.Name = "labelVariablesLeft";
			this.labelVariablesLeft.Size = new System.Drawing.Size(11, 13);
			this.labelVariablesLeft.TabIndex = 7;
			this.labelVariablesLeft.Text = "}";
			// 
			// labelVariablesRight
			// 
			this.labelVariablesRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelVariablesRight.AutoSize = true;
			this.labelVariablesRight.Location = new System.Drawing.Point(154, 57);
			this.labelVariablesRight.Name = "labelVariablesRight";
			this.labelVariablesRight.Size = new System.Drawing.Size(11, 13);
			this.labelVariablesRight.TabIndex = 6;
			this.labelVariablesRight.Text = "{";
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
			// cbxGrafcet
			// 
			this.cbxGrafcet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxGrafcet.FormattingEnabled = true;
			this.cbxGrafcet.Location = new System.Drawing.Point(27, 54);
			this.cbxGrafcet.Name = "cbxGrafcet";
			this.cbxGrafcet.Size = new System.Drawing.Size(121, 21);
			this.cbxGrafcet.TabIndex = 4;
			this.cbxGrafcet.DropDown += new System.EventHandler(this.GetGrafcets);
			this.cbxGrafcet.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.ComboBoxFormatHandler);
			this.cbxGrafcet.TextChanged += new System.EventHandler(this.OnTextChanged);
			// 
			// buttonForced
			// 
			this.buttonForced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonForced.Location = new System.Drawing.Point(241, 18);
			this.buttonForced.Name = "buttonForced";
			this.buttonForced.Size = new System.Drawing.Size(75, 24);
			this.buttonForced.TabIndex = 3;
			this.buttonForced.Text = "~BrowseSteps";
			this.buttonForced.UseVisualStyleBackColor = true;
			this.buttonForced.Click += new System.EventHandler(this.GetSteps);
			// 
			// btnInit
			// 
			this.btnInit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnInit.DrawText = ButtonDrawText.Init;
			this.btnInit.Location = new System.Drawing.Point(200, 18);
			this.btnInit.Name = "btnInit";
			this.btnInit.Size = new System.Drawing.Size(35, 24);
			this.btnInit.TabIndex = 2;
			this.btnInit.UseVisualStyleBackColor = true;
			this.btnInit.Click += new System.EventHandler(this.SetInitVariables);
			// 
			// btnStars
			// 
			this.btnStars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStars.DrawText = ButtonDrawText.Star;
			this.btnStars.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStars.Location = new System.Drawing.Point(168, 18);
			this.btnStars.Name = "btnStars";
			this.btnStars.Size = new System.Drawing.Size(26, 24);
			this.btnStars.TabIndex = 1;
			this.btnStars.UseVisualStyleBackColor = true;
			this.btnStars.Click += new System.EventHandler(this.SetStarVariables);
			// 
			// groupBoxActionDescription
			// 
			this.groupBoxActionDescription.Controls.Add(this.chbActionDescription);
			this.groupBoxActionDescription.Controls.Add(this.tbActionDescription);
			this.groupBoxActionDescription.Location = new System.Drawing.Point(6, 163);
			this.groupBoxActionDescription.Name = "groupBoxActionDescription";
			this.groupBoxActionDescription.Size = new System.Drawing.Size(325, 73);
			this.groupBoxActionDescription.TabIndex = 0;
			this.groupBoxActionDescription.TabStop = false;
			this.groupBoxActionDescription.Text = "~Description";
			// 
			// chbActionDescription
			// 
			this.chbActionDescription.AutoSize = true;
			this.chbActionDescription.Location = new System.Drawing.Point(13, 45);
			this.chbActionDescription.Name = "chbActionDescription";
			this.chbActionDescription.Size = new System.Drawing.Size(113, 17);
			this.chbActionDescription.TabIndex = 1;
			this.chbActionDescription.Text = "~ShowDescription";
			this.chbActionDescription.UseVisualStyleBackColor = true;
			this.chbActionDescription.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			// 
			// tbActionDescription
			// 
			this.tbActionDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbActionDescription.Location = new System.Drawing.Point(13, 19);
			this.tbActionDescription.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.tbActionDescription.Name = "tbActionDescription";
			this.tbActionDescription.Size = new System.Drawing.Size(299, 20);
			this.tbActionDescription.TabIndex = 0;
			this.tbActionDescription.TextChanged += new System.EventHandler(this.OnTextChanged);
			// 
			// groupBoxAssignment
			// 
			this.groupBoxAssignment.Controls.Add(this.actionControl);
			this.groupBoxAssignment.Location = new System.Drawing.Point(6, 73);
			this.groupBoxAssignment.Name = "groupBoxAssignment";
			this.groupBoxAssignment.Size = new System.Drawing.Size(325, 84);
			this.groupBoxAssignment.TabIndex = 10;
			this.groupBoxAssignment.TabStop = false;
			this.groupBoxAssignment.Text = "~Allocation";
			// 
			// actionControl
			// 
			this.actionControl.Formula = "";
			this.actionControl.Location = new System.Drawing.Point(5, 19);
			this.actionControl.Margin = new System.Windows.Forms.Padding(4);
			this.actionControl.Name = "actionControl";
			this.actionControl.OldLogicVersion = false;
			this.actionControl.Size = new System.Drawing.Size(310, 59);
			this.actionControl.TabIndex = 1;
			this.actionControl.PreviewUpdateRequired += new System.EventHandler(this.OnAssociationPreviewUpdateRequired);
			// 
			// groupBoxVariableOutput
			// 
			this.groupBoxVariableOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxVariableOutput.Controls.Add(this.comboBoxVariable);
			this.groupBoxVariableOutput.Location = new System.Drawing.Point(6, 19);
			this.groupBoxVariableOutput.Name = "groupBoxVariableOutput";
			this.groupBoxVariableOutput.Size = new System.Drawing.Size(306, 48);
			this.groupBoxVariableOutput.TabIndex = 0;
			this.groupBoxVariableOutput.TabStop = false;
			this.groupBoxVariableOutput.Text = "~VariableOrOutput";
			// 
			// comboBoxVariable
			// 
			this.comboBoxVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxVariable.FormattingEnabled = true;
			this.comboBoxVariable.Location = new System.Drawing.Point(13, 17);
			this.comboBoxVariable.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.comboBoxVariable.Name = "comboBoxVariable";
			this.comboBoxVariable.Size = new System.Drawing.Size(287, 21);
			this.comboBoxVariable.TabIndex = 0;
			this.comboBoxVariable.DropDown += new System.EventHandler(this.GetVariables);
			this.comboBoxVariable.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.ComboBoxFormatHandler);
			this.comboBoxVariable.TextChanged += new System.EventHandler(this.OnTextChanged);
			// 
			// groupBoxVariable
			// 
			this.groupBoxVariable.Controls.Add(this.pictureBox1);
			this.groupBoxVariable.Location = new System.Drawing.Point(334, 255);
			this.groupBoxVariable.Name = "groupBoxVariable";
			this.groupBoxVariable.Size = new System.Drawing.Size(340, 237);
			this.groupBoxVariable.TabIndex = 2;
			this.groupBoxVariable.TabStop = false;
			this.groupBoxVariable.Text = "~Preview";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Location = new System.Drawing.Point(15, 26);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(310, 184);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// groupBoxConditionDescription
			// 
			this.groupBoxConditionDescription.Controls.Add(this.chbConditionDescription);
			this.groupBoxConditionDescription.Controls.Add(this.tbConditionDescription);
			this.groupBoxConditionDescription.Location = new System.Drawing.Point(12, 74);
			this.groupBoxConditionDescription.Name = "groupBoxConditionDescription";
			this.groupBoxConditionDescription.Size = new System.Drawing.Size(307, 71);
			this.groupBoxConditionDescription.TabIndex = 9;
			this.groupBoxConditionDescription.TabStop = false;
			this.groupBoxConditionDescription.Text = "~Description";
			// 
			// chbConditionDescription
			// 
			this.chbConditionDescription.AutoSize = true;
			this.chbConditionDescription.Location = new System.Drawing.Point(13, 45);
			this.chbConditionDescription.Name = "chbConditionDescription";
			this.chbConditionDescription.Size = new System.Drawing.Size(113, 17);
			this.chbConditionDescription.TabIndex = 1;
			this.chbConditionDescription.Text = "~ShowDescription";
			this.chbConditionDescription.UseVisualStyleBackColor = true;
			this.chbConditionDescription.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			// 
			// tbConditionDescription
			// 
			this.tbConditionDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbConditionDescription.Location = new System.Drawing.Point(13, 19);
			this.tbConditionDescription.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.tbConditionDescription.Name = "tbConditionDescription";
			this.tbConditionDescription.Size = new System.Drawing.Size(281, 20);
			this.tbConditionDescription.TabIndex = 0;
			this.tbConditionDescription.TextChanged += new System.EventHandler(this.OnTextChanged);
			// 
			// groupBoxCondition
			// 
			this.groupBoxCondition.Controls.Add(this.groupBoxConditionDescription);
			this.groupBoxCondition.Controls.Add(this.conditionControl);
			this.groupBoxCondition.Location = new System.Drawing.Point(3, 341);
			this.groupBoxCondition.Name = "groupBoxCondition";
			this.groupBoxCondition.Size = new System.Drawing.Size(325, 151);
			this.groupBoxCondition.TabIndex = 2;
			this.groupBoxCondition.TabStop = false;
			this.groupBoxCondition.Text = "~ConditionOrEvent";
			// 
			// conditionControl
			// 
			this.conditionControl.Formula = "";
			this.conditionControl.Location = new System.Drawing.Point(6, 20);
			this.conditionControl.Margin = new System.Windows.Forms.Padding(2);
			this.conditionControl.Name = "conditionControl";
			this.conditionControl.OldLogicVersion = true;
			this.conditionControl.Size = new System.Drawing.Size(313, 58);
			this.conditionControl.TabIndex = 10;
			this.conditionControl.PreviewUpdateRequired += new System.EventHandler(this.OnAssociationPreviewUpdateRequired);
			// 
			// ActionControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.groupBoxCondition);
			this.Controls.Add(this.groupBoxVariable);
			this.Controls.Add(this.gbxVariable);
			this.Controls.Add(this.groupBoxAction);
			this.Name = "ActionControl";
			this.Size = new System.Drawing.Size(677, 495);
			this.Load += new System.EventHandler(this.ActionControl_Load);
			this.Resize += new System.EventHandler(this.ActionControl_Resize);
			this.groupBoxAction.ResumeLayout(false);
			this.groupBoxAction.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAtClearing)).EndInit();
			this.groupBoxAction1.ResumeLayout(false);
			this.groupBoxAction1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivationAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeactivationAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventAction)).EndInit();
			this.groupBoxAction2.ResumeLayout(false);
			this.groupBoxAction2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxConditionalAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSimpleAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxForcedControlOrder)).EndInit();
			this.gbxVariable.ResumeLayout(false);
			this.groupBoxForcedControl.ResumeLayout(false);
			this.groupBoxForcedControl.PerformLayout();
			this.groupBoxActionDescription.ResumeLayout(false);
			this.groupBoxActionDescription.PerformLayout();
			this.groupBoxAssignment.ResumeLayout(false);
			this.groupBoxVariableOutput.ResumeLayout(false);
			this.groupBoxVariable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBoxConditionDescription.ResumeLayout(false);
			this.groupBoxConditionDescription.PerformLayout();
			this.groupBoxCondition.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxAction;
		private System.Windows.Forms.GroupBox groupBoxAction1;
		private System.Windows.Forms.GroupBox groupBoxAction2;
		private System.Windows.Forms.PictureBox pictureBoxForcedControlOrder;
		private System.Windows.Forms.RadioButton rbForcedControlOrder;
		private System.Windows.Forms.PictureBox pictureBoxActivationAction;
		private System.Windows.Forms.RadioButton rbActivationAction;
		private System.Windows.Forms.PictureBox pictureBoxDeactivationAction;
		private System.Windows.Forms.RadioButton rbDeactivationAction;
		private System.Windows.Forms.PictureBox pictureBoxEventAction;
		private System.Windows.Forms.RadioButton rbEventAction;
		private System.Windows.Forms.RadioButton rbConditionalAction;
		private System.Windows.Forms.RadioButton rbSimpleAction;
		private System.Windows.Forms.PictureBox pictureBoxConditionalAction;
		private System.Windows.Forms.PictureBox pictureBoxSimpleAction;
		private System.Windows.Forms.GroupBox gbxVariable;
		private System.Windows.Forms.GroupBox groupBoxCondition;
		private System.Windows.Forms.GroupBox groupBoxForcedControl;
		private System.Windows.Forms.ComboBox cbxGrafcet;
		private System.Windows.Forms.Label labelVariablesLeft;
		private System.Windows.Forms.Label labelVariablesRight;
		private System.Windows.Forms.Label labelGrafcet;
		private System.Windows.Forms.TextBox tbVariables;
		private MultiLineButton btnStars;
		private MultiLineButton btnInit;
		private System.Windows.Forms.GroupBox groupBoxActionDescription;
		private System.Windows.Forms.CheckBox chbActionDescription;
		private System.Windows.Forms.TextBox tbActionDescription;
		private System.Windows.Forms.RadioButton rbAtClearAction;
		private System.Windows.Forms.PictureBox pictureBoxActivationAtClearing;
		private System.Windows.Forms.GroupBox groupBoxVariableOutput;
        private System.Windows.Forms.ComboBox comboBoxVariable;
		private System.Windows.Forms.Button buttonForced;
		private AssociationControl actionControl;
		private System.Windows.Forms.GroupBox groupBoxVariable;
		private System.Windows.Forms.PictureBox pictureBox1;
		private AssociationControl conditionControl;
		private System.Windows.Forms.GroupBox groupBoxConditionDescription;
		private System.Windows.Forms.CheckBox chbConditionDescription;
		private System.Windows.Forms.TextBox tbConditionDescription;
		private System.Windows.Forms.GroupBox groupBoxAssignment;
		private ActionsComboBox cbxTypeAction;
	}
}
