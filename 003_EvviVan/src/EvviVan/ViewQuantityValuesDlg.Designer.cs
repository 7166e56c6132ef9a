namespace EvviVan
{
  partial class ViewQuantityValuesDlg
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBoxCylinder = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.comboBoxDisplayAcceleration = new System.Windows.Forms.ComboBox();
      this.comboBoxUnitAcceleration = new System.Windows.Forms.ComboBox();
      this.labelA = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.comboBoxDisplayForce = new System.Windows.Forms.ComboBox();
      this.comboBoxUnitForce = new System.Windows.Forms.ComboBox();
      this.labelForce = new System.Windows.Forms.Label();
      this.labelKeyF = new System.Windows.Forms.Label();
      this.comboBoxDisplayVelocity = new System.Windows.Forms.ComboBox();
      this.comboBoxUnitVelocity = new System.Windows.Forms.ComboBox();
      this.labelVelocity = new System.Windows.Forms.Label();
      this.groupBoxThrottleValve = new System.Windows.Forms.GroupBox();
      this.labelUnitOpeningLevel = new System.Windows.Forms.Label();
      this.labelKeyO = new System.Windows.Forms.Label();
      this.comboBoxDisplayOpeningLevel = new System.Windows.Forms.ComboBox();
      this.labelO = new System.Windows.Forms.Label();
      this.groupBoxFluidicConnector = new System.Windows.Forms.GroupBox();
      this.comboBoxUnitHydraulicFlowRate = new System.Windows.Forms.ComboBox();
      this.labelHydraulicFlowRate = new System.Windows.Forms.Label();
      this.labelKeyQ = new System.Windows.Forms.Label();
      this.comboBoxDisplayFlowRate = new System.Windows.Forms.ComboBox();
      this.comboBoxUnitPneumaticFlowRate = new System.Windows.Forms.ComboBox();
      this.labelPneumaticFlowRate = new System.Windows.Forms.Label();
      this.labelKeyP = new System.Windows.Forms.Label();
      this.comboBoxDisplayPressure = new System.Windows.Forms.ComboBox();
      this.comboBoxUnitPressure = new System.Windows.Forms.ComboBox();
      this.labelP = new System.Windows.Forms.Label();
      this.groupBoxElectricalConnector = new System.Windows.Forms.GroupBox();
      this.comboBoxUnitCurrent = new System.Windows.Forms.ComboBox();
      this.comboBoxUnitVoltage = new System.Windows.Forms.ComboBox();
      this.labelKeyI = new System.Windows.Forms.Label();
      this.comboBoxDisplayCurrent = new System.Windows.Forms.ComboBox();
      this.labelI = new System.Windows.Forms.Label();
      this.labelKeyU = new System.Windows.Forms.Label();
      this.comboBoxDisplayVoltage = new System.Windows.Forms.ComboBox();
      this.labelVoltage = new System.Windows.Forms.Label();
      this.groupBoxDigitalConnector = new System.Windows.Forms.GroupBox();
      this.labelUnitDigitalState = new System.Windows.Forms.Label();
      this.labelKeyD = new System.Windows.Forms.Label();
      this.comboBoxDisplayDigitalState = new System.Windows.Forms.ComboBox();
      this.labelDigitalState = new System.Windows.Forms.Label();
      this.checkBoxDisplayUnits = new System.Windows.Forms.CheckBox();
      this.labelKeyE = new System.Windows.Forms.Label();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.ButtonCancel = new System.Windows.Forms.Button();
      this.ButtonOK = new System.Windows.Forms.Button();
      this.labelQuantityValue = new System.Windows.Forms.Label();
      this.labelUnit = new System.Windows.Forms.Label();
      this.labelDoDisplay = new System.Windows.Forms.Label();
      this.labelShortcutKey = new System.Windows.Forms.Label();
      this.numericUpDownDecimals = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBoxCylinder.SuspendLayout();
      this.groupBoxThrottleValve.SuspendLayout();
      this.groupBoxFluidicConnector.SuspendLayout();
      this.groupBoxElectricalConnector.SuspendLayout();
      this.groupBoxDigitalConnector.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecimals)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBoxCylinder
      // 
      this.groupBoxCylinder.Controls.Add(this.label1);
      this.groupBoxCylinder.Controls.Add(this.comboBoxDisplayAcceleration);
      this.groupBoxCylinder.Controls.Add(this.comboBoxUnitAcceleration);
      this.groupBoxCylinder.Controls.Add(this.labelA);
      this.groupBoxCylinder.Controls.Add(this.label3);
      this.groupBoxCylinder.Controls.Add(this.comboBoxDisplayForce);
      this.groupBoxCylinder.Controls.Add(this.comboBoxUnitForce);
      this.groupBoxCylinder.Controls.Add(this.labelForce);
      this.groupBoxCylinder.Controls.Add(this.labelKeyF);
      this.groupBoxCylinder.Controls.Add(this.comboBoxDisplayVelocity);
      this.groupBoxCylinder.Controls.Add(this.comboBoxUnitVelocity);
      this.groupBoxCylinder.Controls.Add(this.labelVelocity);
      this.groupBoxCylinder.Location = new System.Drawing.Point(12, 32);
      this.groupBoxCylinder.Name = "groupBoxCylinder";
      this.groupBoxCylinder.Size = new System.Drawing.Size(534, 100);
      this.groupBoxCylinder.TabIndex = 7;
      this.groupBoxCylinder.TabStop = false;
      this.groupBoxCylinder.Text = "~TitleCylinder";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(485, 76);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(14, 13);
      this.label1.TabIndex = 11;
      this.label1.Text = "A";
      // 
      // comboBoxDisplayAcceleration
      // 
      this.comboBoxDisplayAcceleration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayAcceleration.FormattingEnabled = true;
      this.comboBoxDisplayAcceleration.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayAcceleration.Location = new System.Drawing.Point(309, 73);
      this.comboBoxDisplayAcceleration.Name = "comboBoxDisplayAcceleration";
      this.comboBoxDisplayAcceleration.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayAcceleration.TabIndex = 10;
      // 
      // comboBoxUnitAcceleration
      // 
      this.comboBoxUnitAcceleration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitAcceleration.FormattingEnabled = true;
      this.comboBoxUnitAcceleration.Location = new System.Drawing.Point(208, 73);
      this.comboBoxUnitAcceleration.Name = "comboBoxUnitAcceleration";
      this.comboBoxUnitAcceleration.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitAcceleration.TabIndex = 9;
      // 
      // labelA
      // 
      this.labelA.AutoSize = true;
      this.labelA.Location = new System.Drawing.Point(6, 76);
      this.labelA.Name = "labelA";
      this.labelA.Size = new System.Drawing.Size(112, 13);
      this.labelA.TabIndex = 8;
      this.labelA.Text = "~PhysicalAcceleration";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(485, 49);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(14, 13);
      this.label3.TabIndex = 7;
      this.label3.Text = "V";
      // 
      // comboBoxDisplayForce
      // 
      this.comboBoxDisplayForce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayForce.FormattingEnabled = true;
      this.comboBoxDisplayForce.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayForce.Location = new System.Drawing.Point(309, 19);
      this.comboBoxDisplayForce.Name = "comboBoxDisplayForce";
      this.comboBoxDisplayForce.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayForce.TabIndex = 2;
      // 
      // comboBoxUnitForce
      // 
      this.comboBoxUnitForce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitForce.FormattingEnabled = true;
      this.comboBoxUnitForce.Location = new System.Drawing.Point(208, 19);
      this.comboBoxUnitForce.Name = "comboBoxUnitForce";
      this.comboBoxUnitForce.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitForce.TabIndex = 1;
      // 
      // labelForce
      // 
      this.labelForce.AutoSize = true;
      this.labelForce.Location = new System.Drawing.Point(6, 22);
      this.labelForce.Name = "labelForce";
      this.labelForce.Size = new System.Drawing.Size(80, 13);
      this.labelForce.TabIndex = 0;
      this.labelForce.Text = "~PhysicalForce";
      // 
      // labelKeyF
      // 
      this.labelKeyF.AutoSize = true;
      this.labelKeyF.Location = new System.Drawing.Point(486, 22);
      this.labelKeyF.Name = "labelKeyF";
      this.labelKeyF.Size = new System.Drawing.Size(13, 13);
      this.labelKeyF.TabIndex = 3;
      this.labelKeyF.Text = "F";
      // 
      // comboBoxDisplayVelocity
      // 
      this.comboBoxDisplayVelocity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayVelocity.FormattingEnabled = true;
      this.comboBoxDisplayVelocity.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayVelocity.Location = new System.Drawing.Point(309, 46);
      this.comboBoxDisplayVelocity.Name = "comboBoxDisplayVelocity";
      this.comboBoxDisplayVelocity.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayVelocity.TabIndex = 6;
      // 
      // comboBoxUnitVelocity
      // 
      this.comboBoxUnitVelocity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitVelocity.FormattingEnabled = true;
      this.comboBoxUnitVelocity.Location = new System.Drawing.Point(208, 46);
      this.comboBoxUnitVelocity.Name = "comboBoxUnitVelocity";
      this.comboBoxUnitVelocity.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitVelocity.TabIndex = 5;
      // 
      // labelVelocity
      // 
      this.labelVelocity.AutoSize = true;
      this.labelVelocity.Location = new System.Drawing.Point(6, 49);
      this.labelVelocity.Name = "labelVelocity";
      this.labelVelocity.Size = new System.Drawing.Size(90, 13);
      this.labelVelocity.TabIndex = 4;
      this.labelVelocity.Text = "~PhysicalVelocity";
      // 
      // groupBoxThrottleValve
      // 
      this.groupBoxThrottleValve.Controls.Add(this.labelUnitOpeningLevel);
      this.groupBoxThrottleValve.Controls.Add(this.labelKeyO);
      this.groupBoxThrottleValve.Controls.Add(this.comboBoxDisplayOpeningLevel);
      this.groupBoxThrottleValve.Controls.Add(this.labelO);
      this.groupBoxThrottleValve.Location = new System.Drawing.Point(12, 138);
      this.groupBoxThrottleValve.Name = "groupBoxThrottleValve";
      this.groupBoxThrottleValve.Size = new System.Drawing.Size(534, 46);
      this.groupBoxThrottleValve.TabIndex = 8;
      this.groupBoxThrottleValve.TabStop = false;
      this.groupBoxThrottleValve.Text = "~TitleThrottleValve";
      // 
      // labelUnitOpeningLevel
      // 
      this.labelUnitOpeningLevel.AutoSize = true;
      this.labelUnitOpeningLevel.Location = new System.Drawing.Point(208, 22);
      this.labelUnitOpeningLevel.Name = "labelUnitOpeningLevel";
      this.labelUnitOpeningLevel.Size = new System.Drawing.Size(21, 13);
      this.labelUnitOpeningLevel.TabIndex = 1;
      this.labelUnitOpeningLevel.Text = "[%]";
      // 
      // labelKeyO
      // 
      this.labelKeyO.AutoSize = true;
      this.labelKeyO.Location = new System.Drawing.Point(485, 22);
      this.labelKeyO.Name = "labelKeyO";
      this.labelKeyO.Size = new System.Drawing.Size(15, 13);
      this.labelKeyO.TabIndex = 3;
      this.labelKeyO.Text = "O";
      // 
      // comboBoxDisplayOpeningLevel
      // 
      this.comboBoxDisplayOpeningLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayOpeningLevel.FormattingEnabled = true;
      this.comboBoxDisplayOpeningLevel.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayOpeningLevel.Location = new System.Drawing.Point(309, 19);
      this.comboBoxDisplayOpeningLevel.Name = "comboBoxDisplayOpeningLevel";
      this.comboBoxDisplayOpeningLevel.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayOpeningLevel.TabIndex = 2;
      // 
      // labelO
      // 
      this.labelO.AutoSize = true;
      this.labelO.Location = new System.Drawing.Point(6, 22);
      this.labelO.Name = "labelO";
      this.labelO.Size = new System.Drawing.Size(119, 13);
      this.labelO.TabIndex = 0;
      this.labelO.Text = "~PhysicalOpeningLevel";
      // 
      // groupBoxFluidicConnector
      // 
      this.groupBoxFluidicConnector.Controls.Add(this.comboBoxUnitHydraulicFlowRate);
      this.groupBoxFluidicConnector.Controls.Add(this.labelHydraulicFlowRate);
      this.groupBoxFluidicConnector.Controls.Add(this.labelKeyQ);
      this.groupBoxFluidicConnector.Controls.Add(this.comboBoxDisplayFlowRate);
      this.groupBoxFluidicConnector.Controls.Add(this.comboBoxUnitPneumaticFlowRate);
      this.groupBoxFluidicConnector.Controls.Add(this.labelPneumaticFlowRate);
      this.groupBoxFluidicConnector.Controls.Add(this.labelKeyP);
      this.groupBoxFluidicConnector.Controls.Add(this.comboBoxDisplayPressure);
      this.groupBoxFluidicConnector.Controls.Add(this.comboBoxUnitPressure);
      this.groupBoxFluidicConnector.Controls.Add(this.labelP);
      this.groupBoxFluidicConnector.Location = new System.Drawing.Point(12, 190);
      this.groupBoxFluidicConnector.Name = "groupBoxFluidicConnector";
      this.groupBoxFluidicConnector.Size = new System.Drawing.Size(534, 100);
      this.groupBoxFluidicConnector.TabIndex = 9;
      this.groupBoxFluidicConnector.TabStop = false;
      this.groupBoxFluidicConnector.Text = "~TitleFluidicConnector";
      // 
      // comboBoxUnitHydraulicFlowRate
      // 
      this.comboBoxUnitHydraulicFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitHydraulicFlowRate.FormattingEnabled = true;
      this.comboBoxUnitHydraulicFlowRate.Location = new System.Drawing.Point(208, 73);
      this.comboBoxUnitHydraulicFlowRate.Name = "comboBoxUnitHydraulicFlowRate";
      this.comboBoxUnitHydraulicFlowRate.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitHydraulicFlowRate.TabIndex = 9;
      // 
      // labelHydraulicFlowRate
      // 
      this.labelHydraulicFlowRate.AutoSize = true;
      this.labelHydraulicFlowRate.Location = new System.Drawing.Point(6, 76);
      this.labelHydraulicFlowRate.Name = "labelHydraulicFlowRate";
      this.labelHydraulicFlowRate.Size = new System.Drawing.Size(103, 13);
      this.labelHydraulicFlowRate.TabIndex = 8;
      this.labelHydraulicFlowRate.Text = "~HydraulicFlowRate";
      // 
      // labelKeyQ
      // 
      this.labelKeyQ.AutoSize = true;
      this.labelKeyQ.Location = new System.Drawing.Point(485, 62);
      this.labelKeyQ.Name = "labelKeyQ";
      this.labelKeyQ.Size = new System.Drawing.Size(15, 13);
      this.labelKeyQ.TabIndex = 7;
      this.labelKeyQ.Text = "Q";
      // 
      // comboBoxDisplayFlowRate
      // 
      this.comboBoxDisplayFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayFlowRate.FormattingEnabled = true;
      this.comboBoxDisplayFlowRate.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayFlowRate.Location = new System.Drawing.Point(309, 59);
      this.comboBoxDisplayFlowRate.Name = "comboBoxDisplayFlowRate";
      this.comboBoxDisplayFlowRate.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayFlowRate.TabIndex = 6;
      // 
      // comboBoxUnitPneumaticFlowRate
      // 
      this.comboBoxUnitPneumaticFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitPneumaticFlowRate.FormattingEnabled = true;
      this.comboBoxUnitPneumaticFlowRate.Location = new System.Drawing.Point(208, 46);
      this.comboBoxUnitPneumaticFlowRate.Name = "comboBoxUnitPneumaticFlowRate";
      this.comboBoxUnitPneumaticFlowRate.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitPneumaticFlowRate.TabIndex = 5;
      // 
      // labelPneumaticFlowRate
      // 
      this.labelPneumaticFlowRate.AutoSize = true;
      this.labelPneumaticFlowRate.Location = new System.Drawing.Point(6, 49);
      this.labelPneumaticFlowRate.Name = "labelPneumaticFlowRate";
      this.labelPneumaticFlowRate.Size = new System.Drawing.Size(109, 13);
      this.labelPneumaticFlowRate.TabIndex = 4;
      this.labelPneumaticFlowRate.Text = "~PneumaticFlowRate";
      // 
      // labelKeyP
      // 
      this.labelKeyP.AutoSize = true;
      this.labelKeyP.Location = new System.Drawing.Point(485, 22);
      this.labelKeyP.Name = "labelKeyP";
      this.labelKeyP.Size = new System.Drawing.Size(14, 13);
      this.labelKeyP.TabIndex = 3;
      this.labelKeyP.Text = "P";
      // 
      // comboBoxDisplayPressure
      // 
      this.comboBoxDisplayPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayPressure.FormattingEnabled = true;
      this.comboBoxDisplayPressure.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayPressure.Location = new System.Drawing.Point(309, 19);
      this.comboBoxDisplayPressure.Name = "comboBoxDisplayPressure";
      this.comboBoxDisplayPressure.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayPressure.TabIndex = 2;
      // 
      // comboBoxUnitPressure
      // 
      this.comboBoxUnitPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitPressure.FormattingEnabled = true;
      this.comboBoxUnitPressure.Location = new System.Drawing.Point(208, 19);
      this.comboBoxUnitPressure.Name = "comboBoxUnitPressure";
      this.comboBoxUnitPressure.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitPressure.TabIndex = 1;
      // 
      // labelP
      // 
      this.labelP.AutoSize = true;
      this.labelP.Location = new System.Drawing.Point(6, 22);
      this.labelP.Name = "labelP";
      this.labelP.Size = new System.Drawing.Size(94, 13);
      this.labelP.TabIndex = 0;
      this.labelP.Text = "~PhysicalPressure";
      // 
      // groupBoxElectricalConnector
      // 
      this.groupBoxElectricalConnector.Controls.Add(this.comboBoxUnitCurrent);
      this.groupBoxElectricalConnector.Controls.Add(this.comboBoxUnitVoltage);
      this.groupBoxElectricalConnector.Controls.Add(this.labelKeyI);
      this.groupBoxElectricalConnector.Controls.Add(this.comboBoxDisplayCurrent);
      this.groupBoxElectricalConnector.Controls.Add(this.labelI);
      this.groupBoxElectricalConnector.Controls.Add(this.labelKeyU);
      this.groupBoxElectricalConnector.Controls.Add(this.comboBoxDisplayVoltage);
      this.groupBoxElectricalConnector.Controls.Add(this.labelVoltage);
      this.groupBoxElectricalConnector.Location = new System.Drawing.Point(12, 296);
      this.groupBoxElectricalConnector.Name = "groupBoxElectricalConnector";
      this.groupBoxElectricalConnector.Size = new System.Drawing.Size(534, 73);
      this.groupBoxElectricalConnector.TabIndex = 10;
      this.groupBoxElectricalConnector.TabStop = false;
      this.groupBoxElectricalConnector.Text = "~TitleElectricalConnector";
      this.groupBoxElectricalConnector.Enter += new System.EventHandler(this.groupBoxElectricalConnector_Enter);
      // 
      // comboBoxUnitCurrent
      // 
      this.comboBoxUnitCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitCurrent.FormattingEnabled = true;
      this.comboBoxUnitCurrent.Location = new System.Drawing.Point(208, 46);
      this.comboBoxUnitCurrent.Name = "comboBoxUnitCurrent";
      this.comboBoxUnitCurrent.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitCurrent.TabIndex = 5;
      // 
      // comboBoxUnitVoltage
      // 
      this.comboBoxUnitVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitVoltage.FormattingEnabled = true;
      this.comboBoxUnitVoltage.Location = new System.Drawing.Point(208, 19);
      this.comboBoxUnitVoltage.Name = "comboBoxUnitVoltage";
      this.comboBoxUnitVoltage.Size = new System.Drawing.Size(95, 21);
      this.comboBoxUnitVoltage.TabIndex = 1;
      // 
      // labelKeyI
      // 
      this.labelKeyI.AutoSize = true;
      this.labelKeyI.Location = new System.Drawing.Point(487, 49);
      this.labelKeyI.Name = "labelKeyI";
      this.labelKeyI.Size = new System.Drawing.Size(10, 13);
      this.labelKeyI.TabIndex = 7;
      this.labelKeyI.Text = "I";
      // 
      // comboBoxDisplayCurrent
      // 
      this.comboBoxDisplayCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayCurrent.FormattingEnabled = true;
      this.comboBoxDisplayCurrent.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayCurrent.Location = new System.Drawing.Point(309, 46);
      this.comboBoxDisplayCurrent.Name = "comboBoxDisplayCurrent";
      this.comboBoxDisplayCurrent.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayCurrent.TabIndex = 6;
      // 
      // labelI
      // 
      this.labelI.AutoSize = true;
      this.labelI.Location = new System.Drawing.Point(6, 49);
      this.labelI.Name = "labelI";
      this.labelI.Size = new System.Drawing.Size(83, 13);
      this.labelI.TabIndex = 4;
      this.labelI.Text = "~ElectricCurrent";
      // 
      // labelKeyU
      // 
      this.labelKeyU.AutoSize = true;
      this.labelKeyU.Location = new System.Drawing.Point(485, 22);
      this.labelKeyU.Name = "labelKeyU";
      this.labelKeyU.Size = new System.Drawing.Size(15, 13);
      this.labelKeyU.TabIndex = 3;
      this.labelKeyU.Text = "U";
      // 
      // comboBoxDisplayVoltage
      // 
      this.comboBoxDisplayVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayVoltage.FormattingEnabled = true;
      this.comboBoxDisplayVoltage.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayVoltage.Location = new System.Drawing.Point(309, 19);
      this.comboBoxDisplayVoltage.Name = "comboBoxDisplayVoltage";
      this.comboBoxDisplayVoltage.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayVoltage.TabIndex = 2;
      // 
      // labelVoltage
      // 
      this.labelVoltage.AutoSize = true;
      this.labelVoltage.Location = new System.Drawing.Point(6, 22);
      this.labelVoltage.Name = "labelVoltage";
      this.labelVoltage.Size = new System.Drawing.Size(85, 13);
      this.labelVoltage.TabIndex = 0;
      this.labelVoltage.Text = "~ElectricVoltage";
      // 
      // groupBoxDigitalConnector
      // 
      this.groupBoxDigitalConnector.Controls.Add(this.labelUnitDigitalState);
      this.groupBoxDigitalConnector.Controls.Add(this.labelKeyD);
      this.groupBoxDigitalConnector.Controls.Add(this.comboBoxDisplayDigitalState);
      this.groupBoxDigitalConnector.Controls.Add(this.labelDigitalState);
      this.groupBoxDigitalConnector.Location = new System.Drawing.Point(12, 375);
      this.groupBoxDigitalConnector.Name = "groupBoxDigitalConnector";
      this.groupBoxDigitalConnector.Size = new System.Drawing.Size(534, 46);
      this.groupBoxDigitalConnector.TabIndex = 11;
      this.groupBoxDigitalConnector.TabStop = false;
      this.groupBoxDigitalConnector.Text = "~TitleDigitalConnector";
      // 
      // labelUnitDigitalState
      // 
      this.labelUnitDigitalState.AutoSize = true;
      this.labelUnitDigitalState.Location = new System.Drawing.Point(208, 22);
      this.labelUnitDigitalState.Name = "labelUnitDigitalState";
      this.labelUnitDigitalState.Size = new System.Drawing.Size(40, 13);
      this.labelUnitDigitalState.TabIndex = 1;
      this.labelUnitDigitalState.Text = "[Lo/Hi]";
      // 
      // labelKeyD
      // 
      this.labelKeyD.AutoSize = true;
      this.labelKeyD.Location = new System.Drawing.Point(485, 22);
      this.labelKeyD.Name = "labelKeyD";
      this.labelKeyD.Size = new System.Drawing.Size(15, 13);
      this.labelKeyD.TabIndex = 3;
      this.labelKeyD.Text = "D";
      // 
      // comboBoxDisplayDigitalState
      // 
      this.comboBoxDisplayDigitalState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplayDigitalState.FormattingEnabled = true;
      this.comboBoxDisplayDigitalState.Items.AddRange(new object[] {
            "~MenuItemDisplayConnectorDescriptionsNone",
            "~MenuItemDisplayConnectorDescriptionsIndividual",
            "~MenuItemDisplayConnectorDescriptionsAll"});
      this.comboBoxDisplayDigitalState.Location = new System.Drawing.Point(309, 19);
      this.comboBoxDisplayDigitalState.Name = "comboBoxDisplayDigitalState";
      this.comboBoxDisplayDigitalState.Size = new System.Drawing.Size(149, 21);
      this.comboBoxDisplayDigitalState.TabIndex = 2;
      // 
      // labelDigitalState
      // 
      this.labelDigitalState.AutoSize = true;
      this.labelDigitalState.Location = new System.Drawing.Point(6, 22);
      this.labelDigitalState.Name = "labelDigitalState";
      this.labelDigitalState.Size = new System.Drawing.Size(68, 13);
      this.labelDigitalState.TabIndex = 0;
      this.labelDigitalState.Text = "~DigitalState";
      // 
      // checkBoxDisplayUnits
      // 
      this.checkBoxDisplayUnits.AutoSize = true;
      this.checkBoxDisplayUnits.Location = new System.Drawing.Point(220, 437);
      this.checkBoxDisplayUnits.Name = "checkBoxDisplayUnits";
      this.checkBoxDisplayUnits.Size = new System.Drawing.Size(186, 17);
      this.checkBoxDisplayUnits.TabIndex = 12;
      this.checkBoxDisplayUnits.Text = "~OptionDisplayMeasurementUnits";
      this.checkBoxDisplayUnits.UseVisualStyleBackColor = true;
      // 
      // labelKeyE
      // 
      this.labelKeyE.AutoSize = true;
      this.labelKeyE.Location = new System.Drawing.Point(497, 438);
      this.labelKeyE.Name = "labelKeyE";
      this.labelKeyE.Size = new System.Drawing.Size(14, 13);
      this.labelKeyE.TabIndex = 13;
      this.labelKeyE.Text = "E";
      // 
      // buttonHelp
      // 
      this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonHelp.Location = new System.Drawing.Point(471, 480);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(75, 23);
      this.buttonHelp.TabIndex = 2;
      this.buttonHelp.Text = "~ButtonHelp";
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // ButtonCancel
      // 
      this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.ButtonCancel.Location = new System.Drawing.Point(390, 480);
      this.ButtonCancel.Name = "ButtonCancel";
      this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
      this.ButtonCancel.TabIndex = 1;
      this.ButtonCancel.Text = "~ButtonCancel";
      this.ButtonCancel.UseVisualStyleBackColor = true;
      // 
      // ButtonOK
      // 
      this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.ButtonOK.Location = new System.Drawing.Point(309, 480);
      this.ButtonOK.Name = "ButtonOK";
      this.ButtonOK.Size = new System.Drawing.Size(75, 23);
      this.ButtonOK.TabIndex = 0;
      this.ButtonOK.Text = "~ButtonOK";
      this.ButtonOK.UseVisualStyleBackColor = true;
      this.ButtonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // labelQuantityValue
      // 
      this.labelQuantityValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelQuantityValue.Location = new System.Drawing.Point(15, 13);
      this.labelQuantityValue.Name = "labelQuantityValue";
      this.labelQuantityValue.Size = new System.Drawing.Size(131, 13);
      this.labelQuantityValue.TabIndex = 3;
      this.labelQuantityValue.Text = "~LabelQuantityValue";
      // 
      // labelUnit
      // 
      this.labelUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelUnit.Location = new System.Drawing.Point(211, 13);
      this.labelUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.labelUnit.Name = "labelUnit";
      this.labelUnit.Size = new System.Drawing.Size(106, 13);
      this.labelUnit.TabIndex = 4;
      this.labelUnit.Text = "~LabelPhysicalUnit";
      this.labelUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labelDoDisplay
      // 
      this.labelDoDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDoDisplay.Location = new System.Drawing.Point(323, 13);
      this.labelDoDisplay.Name = "labelDoDisplay";
      this.labelDoDisplay.Size = new System.Drawing.Size(141, 13);
      this.labelDoDisplay.TabIndex = 5;
      this.labelDoDisplay.Text = "~DoDisplay";
      this.labelDoDisplay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labelShortcutKey
      // 
      this.labelShortcutKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelShortcutKey.Location = new System.Drawing.Point(469, 13);
      this.labelShortcutKey.Name = "labelShortcutKey";
      this.labelShortcutKey.Size = new System.Drawing.Size(75, 13);
      this.labelShortcutKey.TabIndex = 6;
      this.labelShortcutKey.Text = "~LabelShortcutKey";
      this.labelShortcutKey.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // numericUpDownDecimals
      // 
      this.numericUpDownDecimals.Location = new System.Drawing.Point(126, 436);
      this.numericUpDownDecimals.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.numericUpDownDecimals.Name = "numericUpDownDecimals";
      this.numericUpDownDecimals.Size = new System.Drawing.Size(64, 20);
      this.numericUpDownDecimals.TabIndex = 15;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(15, 438);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(131, 13);
      this.label2.TabIndex = 14;
      this.label2.Text = "~LabelNumberOfDecimals";
      // 
      // ViewQuantityValuesDlg
      // 
      this.AcceptButton = this.ButtonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.ButtonCancel;
      this.ClientSize = new System.Drawing.Size(558, 515);
      this.Controls.Add(this.numericUpDownDecimals);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.labelShortcutKey);
      this.Controls.Add(this.labelDoDisplay);
      this.Controls.Add(this.labelUnit);
      this.Controls.Add(this.labelQuantityValue);
      this.Controls.Add(this.buttonHelp);
      this.Controls.Add(this.ButtonCancel);
      this.Controls.Add(this.ButtonOK);
      this.Controls.Add(this.labelKeyE);
      this.Controls.Add(this.checkBoxDisplayUnits);
      this.Controls.Add(this.groupBoxDigitalConnector);
      this.Controls.Add(this.groupBoxElectricalConnector);
      this.Controls.Add(this.groupBoxFluidicConnector);
      this.Controls.Add(this.groupBoxThrottleValve);
      this.Controls.Add(this.groupBoxCylinder);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ViewQuantityValuesDlg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "ViewQuantityValuesDlg";
      this.Load += new System.EventHandler(this.ViewQuantityValuesDlg_Load);
      this.groupBoxCylinder.ResumeLayout(false);
      this.groupBoxCylinder.PerformLayout();
      this.groupBoxThrottleValve.ResumeLayout(false);
      this.groupBoxThrottleValve.PerformLayout();
      this.groupBoxFluidicConnector.ResumeLayout(false);
      this.groupBoxFluidicConnector.PerformLayout();
      this.groupBoxElectricalConnector.ResumeLayout(false);
      this.groupBoxElectricalConnector.PerformLayout();
      this.groupBoxDigitalConnector.ResumeLayout(false);
      this.groupBoxDigitalConnector.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecimals)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.GroupBox groupBoxCylinder;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox comboBoxDisplayForce;
    private System.Windows.Forms.ComboBox comboBoxUnitForce;
    private System.Windows.Forms.Label labelForce;
    private System.Windows.Forms.Label labelKeyF;
    private System.Windows.Forms.ComboBox comboBoxDisplayVelocity;
    private System.Windows.Forms.ComboBox comboBoxUnitVelocity;
    private System.Windows.Forms.Label labelVelocity;
    private System.Windows.Forms.GroupBox groupBoxThrottleValve;
    private System.Windows.Forms.Label labelKeyO;
    private System.Windows.Forms.ComboBox comboBoxDisplayOpeningLevel;
    private System.Windows.Forms.Label labelO;
    private System.Windows.Forms.GroupBox groupBoxFluidicConnector;
    private System.Windows.Forms.Label labelKeyQ;
    private System.Windows.Forms.ComboBox comboBoxDisplayFlowRate;
    private System.Windows.Forms.ComboBox comboBoxUnitPneumaticFlowRate;
    private System.Windows.Forms.Label labelPneumaticFlowRate;
    private System.Windows.Forms.Label labelKeyP;
    private System.Windows.Forms.ComboBox comboBoxDisplayPressure;
    private System.Windows.Forms.ComboBox comboBoxUnitPressure;
    private System.Windows.Forms.Label labelP;
    private System.Windows.Forms.GroupBox groupBoxElectricalConnector;
    private System.Windows.Forms.Label labelKeyI;
    private System.Windows.Forms.ComboBox comboBoxDisplayCurrent;
    private System.Windows.Forms.Label labelI;
    private System.Windows.Forms.Label labelKeyU;
    private System.Windows.Forms.ComboBox comboBoxDisplayVoltage;
    private System.Windows.Forms.Label labelVoltage;
    private System.Windows.Forms.GroupBox groupBoxDigitalConnector;
    private System.Windows.Forms.Label labelKeyD;
    private System.Windows.Forms.ComboBox comboBoxDisplayDigitalState;
    private System.Windows.Forms.Label labelDigitalState;
    private System.Windows.Forms.CheckBox checkBoxDisplayUnits;
    private System.Windows.Forms.Label labelKeyE;
    public System.Windows.Forms.Button buttonHelp;
    public System.Windows.Forms.Button ButtonCancel;
    public System.Windows.Forms.Button ButtonOK;
    private System.Windows.Forms.Label labelUnitOpeningLevel;
    private System.Windows.Forms.Label labelUnitDigitalState;
    private System.Windows.Forms.Label labelQuantityValue;
    private System.Windows.Forms.Label labelUnit;
    private System.Windows.Forms.Label labelDoDisplay;
    private System.Windows.Forms.Label labelShortcutKey;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox comboBoxDisplayAcceleration;
    private System.Windows.Forms.ComboBox comboBoxUnitAcceleration;
    private System.Windows.Forms.Label labelA;
    private System.Windows.Forms.ComboBox comboBoxUnitVoltage;
    private System.Windows.Forms.ComboBox comboBoxUnitCurrent;
    private System.Windows.Forms.ComboBox comboBoxUnitHydraulicFlowRate;
    private System.Windows.Forms.Label labelHydraulicFlowRate;
    private System.Windows.Forms.NumericUpDown numericUpDownDecimals;
    private System.Windows.Forms.Label label2;
  }
}
