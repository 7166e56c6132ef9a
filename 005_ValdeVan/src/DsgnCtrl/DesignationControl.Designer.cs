namespace DsgnCtrl
{
    partial class DesignationControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up the designer-generated UI
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageWithDesignationSystem1 = new System.Windows.Forms.TabPage();
            this.tbFPostElement4 = new System.Windows.Forms.TextBox();
            this.tbFPreElement4 = new System.Windows.Forms.TextBox();
            this.cb_pre_elements4 = new System.Windows.Forms.ComboBox();
            this.tbFPostElement3 = new System.Windows.Forms.TextBox();
            this.tbFPreElement3 = new System.Windows.Forms.TextBox();
            this.cb_pre_elements3 = new System.Windows.Forms.ComboBox();
            this.tbFPostElement2 = new System.Windows.Forms.TextBox();
            this.tbFPreElement2 = new System.Windows.Forms.TextBox();
            this.cb_pre_elements2 = new System.Windows.Forms.ComboBox();
            this.tbFPostElement1 = new System.Windows.Forms.TextBox();
            this.tbFPreElement1 = new System.Windows.Forms.TextBox();
            this.cb_pre_elements1 = new System.Windows.Forms.ComboBox();
            this.tabPageWithDesignationSystemElec1 = new System.Windows.Forms.TabPage();
            this.tbEPostElement4 = new System.Windows.Forms.TextBox();
            this.tbEPreElement4 = new System.Windows.Forms.TextBox();
            this.cb_elements4 = new System.Windows.Forms.ComboBox();
            this.tbEPostElement3 = new System.Windows.Forms.TextBox();
            this.tbEPreElement3 = new System.Windows.Forms.TextBox();
            this.cb_elements3 = new System.Windows.Forms.ComboBox();
            this.tbEPostElement2 = new System.Windows.Forms.TextBox();
            this.tbEPreElement2 = new System.Windows.Forms.TextBox();
            this.cb_elements2 = new System.Windows.Forms.ComboBox();
            this.tbEPostElement1 = new System.Windows.Forms.TextBox();
            this.tbEPreElement1 = new System.Windows.Forms.TextBox();
            this.cb_elements1 = new System.Windows.Forms.ComboBox();
            this.tabPageUserDefinedDesignationSystem = new System.Windows.Forms.TabPage();
            this.tbUserDefinedEPostElement4 = new System.Windows.Forms.TextBox();
            this.tbUserDefinedEPreElement4 = new System.Windows.Forms.TextBox();
            this.cb_user_defined_elements4 = new System.Windows.Forms.ComboBox();
            this.tbUserDefinedEPostElement3 = new System.Windows.Forms.TextBox();
            this.tbUserDefinedEPreElement3 = new System.Windows.Forms.TextBox();
            this.cb_user_defined_elements3 = new System.Windows.Forms.ComboBox();
            this.tbUserDefinedEPostElement2 = new System.Windows.Forms.TextBox();
            this.tbUserDefinedEPreElement2 = new System.Windows.Forms.TextBox();
            this.cb_user_defined_elements2 = new System.Windows.Forms.ComboBox();
            this.tbUserDefinedEPostElement1 = new System.Windows.Forms.TextBox();
            this.tbUserDefinedEPreElement1 = new System.Windows.Forms.TextBox();
            this.cb_user_defined_elements1 = new System.Windows.Forms.ComboBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.TextBox();
            this.cbAutoFrameDesgnF = new System.Windows.Forms.CheckBox();
            this.cbAutoFrameDesgnE = new System.Windows.Forms.CheckBox();
            this.cbAutoFrameDesgnUserDefined = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAutoFrameDesgnFreeInput = new System.Windows.Forms.CheckBox();
            this.tabControl.SuspendLayout();
            this.tabPageWithDesignationSystem1.SuspendLayout();
            this.tabPageWithDesignationSystemElec1.SuspendLayout();
            this.tabPageUserDefinedDesignationSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageWithDesignationSystem1);
            this.tabControl.Controls.Add(this.tabPageWithDesignationSystemElec1);
            this.tabControl.Controls.Add(this.tabPageUserDefinedDesignationSystem);
            this.tabControl.Location = new System.Drawing.Point(3, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(306, 167);
            this.tabControl.TabIndex = 4;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageWithDesignationSystem1
            // 
            this.tabPageWithDesignationSystem1.Controls.Add(this.cbAutoFrameDesgnF);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPostElement4);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPreElement4);
            this.tabPageWithDesignationSystem1.Controls.Add(this.cb_pre_elements4);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPostElement3);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPreElement3);
            this.tabPageWithDesignationSystem1.Controls.Add(this.cb_pre_elements3);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPostElement2);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPreElement2);
            this.tabPageWithDesignationSystem1.Controls.Add(this.cb_pre_elements2);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPostElement1);
            this.tabPageWithDesignationSystem1.Controls.Add(this.tbFPreElement1);
            this.tabPageWithDesignationSystem1.Controls.Add(this.cb_pre_elements1);
            this.tabPageWithDesignationSystem1.Location = new System.Drawing.Point(4, 22);
            this.tabPageWithDesignationSystem1.Name = "tabPageWithDesignationSystem1";
            this.tabPageWithDesignationSystem1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWithDesignationSystem1.Size = new System.Drawing.Size(298, 141);
            this.tabPageWithDesignationSystem1.TabIndex = 0;
            this.tabPageWithDesignationSystem1.Text = "~TabFluidics";
            this.tabPageWithDesignationSystem1.UseVisualStyleBackColor = true;
            // 
            // tbFPostElement4
            // 
            this.tbFPostElement4.Location = new System.Drawing.Point(255, 91);
            this.tbFPostElement4.Name = "tbFPostElement4";
            this.tbFPostElement4.Size = new System.Drawing.Size(37, 20);
            this.tbFPostElement4.TabIndex = 11;
            this.tbFPostElement4.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbFPreElement4
            // 
            this.tbFPreElement4.Location = new System.Drawing.Point(6, 91);
            this.tbFPreElement4.Name = "tbFPreElement4";
            this.tbFPreElement4.Size = new System.Drawing.Size(37, 20);
            this.tbFPreElement4.TabIndex = 9;
            this.tbFPreElement4.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_pre_elements4
            // 
            this.cb_pre_elements4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_pre_elements4.FormattingEnabled = true;
            this.cb_pre_elements4.Location = new System.Drawing.Point(49, 91);
            this.cb_pre_elements4.Name = "cb_pre_elements4";
            this.cb_pre_elements4.Size = new System.Drawing.Size(200, 21);
            this.cb_pre_elements4.TabIndex = 10;
            this.cb_pre_elements4.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbFPostElement3
            // 
            this.tbFPostElement3.Location = new System.Drawing.Point(255, 64);
            this.tbFPostElement3.Name = "tbFPostElement3";
            this.tbFPostElement3.Size = new System.Drawing.Size(37, 20);
            this.tbFPostElement3.TabIndex = 8;
            this.tbFPostElement3.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbFPreElement3
            // 
            this.tbFPreElement3.Location = new System.Drawing.Point(6, 64);
            this.tbFPreElement3.Name = "tbFPreElement3";
            this.tbFPreElement3.Size = new System.Drawing.Size(37, 20);
            this.tbFPreElement3.TabIndex = 6;
            this.tbFPreElement3.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_pre_elements3
            // 
            this.cb_pre_elements3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_pre_elements3.FormattingEnabled = true;
            this.cb_pre_elements3.Location = new System.Drawing.Point(49, 64);
            this.cb_pre_elements3.Name = "cb_pre_elements3";
            this.cb_pre_elements3.Size = new System.Drawing.Size(200, 21);
            this.cb_pre_elements3.TabIndex = 7;
            this.cb_pre_elements3.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbFPostElement2
            // 
            this.tbFPostElement2.Location = new System.Drawing.Point(255, 37);
            this.tbFPostElement2.Name = "tbFPostElement2";
            this.tbFPostElement2.Size = new System.Drawing.Size(37, 20);
            this.tbFPostElement2.TabIndex = 5;
            this.tbFPostElement2.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbFPreElement2
            // 
            this.tbFPreElement2.Location = new System.Drawing.Point(6, 37);
            this.tbFPreElement2.Name = "tbFPreElement2";
            this.tbFPreElement2.Size = new System.Drawing.Size(37, 20);
            this.tbFPreElement2.TabIndex = 3;
            this.tbFPreElement2.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_pre_elements2
            // 
            this.cb_pre_elements2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_pre_elements2.FormattingEnabled = true;
            this.cb_pre_elements2.Location = new System.Drawing.Point(49, 37);
            this.cb_pre_elements2.Name = "cb_pre_elements2";
            this.cb_pre_elements2.Size = new System.Drawing.Size(200, 21);
            this.cb_pre_elements2.TabIndex = 4;
            this.cb_pre_elements2.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbFPostElement1
            // 
            this.tbFPostElement1.Location = new System.Drawing.Point(255, 10);
            this.tbFPostElement1.Name = "tbFPostElement1";
            this.tbFPostElement1.Size = new System.Drawing.Size(37, 20);
            this.tbFPostElement1.TabIndex = 2;
            this.tbFPostElement1.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbFPreElement1
            // 
            this.tbFPreElement1.Location = new System.Drawing.Point(6, 10);
            this.tbFPreElement1.Name = "tbFPreElement1";
            this.tbFPreElement1.Size = new System.Drawing.Size(37, 20);
            this.tbFPreElement1.TabIndex = 0;
            this.tbFPreElement1.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_pre_elements1
            // 
            this.cb_pre_elements1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_pre_elements1.FormattingEnabled = true;
            this.cb_pre_elements1.Location = new System.Drawing.Point(49, 10);
            this.cb_pre_elements1.Name = "cb_pre_elements1";
            this.cb_pre_elements1.Size = new System.Drawing.Size(200, 21);
            this.cb_pre_elements1.TabIndex = 1;
            this.cb_pre_elements1.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tabPageWithDesignationSystemElec1
            // 
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.cbAutoFrameDesgnE);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPostElement4);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPreElement4);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.cb_elements4);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPostElement3);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPreElement3);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.cb_elements3);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPostElement2);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPreElement2);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.cb_elements2);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPostElement1);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.tbEPreElement1);
            this.tabPageWithDesignationSystemElec1.Controls.Add(this.cb_elements1);
            this.tabPageWithDesignationSystemElec1.Location = new System.Drawing.Point(4, 22);
            this.tabPageWithDesignationSystemElec1.Name = "tabPageWithDesignationSystemElec1";
            this.tabPageWithDesignationSystemElec1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWithDesignationSystemElec1.Size = new System.Drawing.Size(298, 141);
            this.tabPageWithDesignationSystemElec1.TabIndex = 1;
            this.tabPageWithDesignationSystemElec1.Text = "~TabElectric";
            this.tabPageWithDesignationSystemElec1.UseVisualStyleBackColor = true;
            // 
            // tbEPostElement4
            // 
            this.tbEPostElement4.Location = new System.Drawing.Point(255, 91);
            this.tbEPostElement4.Name = "tbEPostElement4";
            this.tbEPostElement4.Size = new System.Drawing.Size(37, 20);
            this.tbEPostElement4.TabIndex = 23;
            this.tbEPostElement4.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbEPreElement4
            // 
            this.tbEPreElement4.Location = new System.Drawing.Point(6, 91);
            this.tbEPreElement4.Name = "tbEPreElement4";
            this.tbEPreElement4.Size = new System.Drawing.Size(37, 20);
            this.tbEPreElement4.TabIndex = 21;
            this.tbEPreElement4.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_elements4
            // 
            this.cb_elements4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_elements4.FormattingEnabled = true;
            this.cb_elements4.Location = new System.Drawing.Point(49, 91);
            this.cb_elements4.Name = "cb_elements4";
            this.cb_elements4.Size = new System.Drawing.Size(200, 21);
            this.cb_elements4.TabIndex = 22;
            this.cb_elements4.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbEPostElement3
            // 
            this.tbEPostElement3.Location = new System.Drawing.Point(255, 64);
            this.tbEPostElement3.Name = "tbEPostElement3";
            this.tbEPostElement3.Size = new System.Drawing.Size(37, 20);
            this.tbEPostElement3.TabIndex = 20;
            this.tbEPostElement3.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbEPreElement3
            // 
            this.tbEPreElement3.Location = new System.Drawing.Point(6, 64);
            this.tbEPreElement3.Name = "tbEPreElement3";
            this.tbEPreElement3.Size = new System.Drawing.Size(37, 20);
            this.tbEPreElement3.TabIndex = 18;
            this.tbEPreElement3.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_elements3
            // 
            this.cb_elements3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_elements3.FormattingEnabled = true;
            this.cb_elements3.Location = new System.Drawing.Point(49, 64);
            this.cb_elements3.Name = "cb_elements3";
            this.cb_elements3.Size = new System.Drawing.Size(200, 21);
            this.cb_elements3.TabIndex = 19;
            this.cb_elements3.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbEPostElement2
            // 
            this.tbEPostElement2.Location = new System.Drawing.Point(255, 37);
            this.tbEPostElement2.Name = "tbEPostElement2";
            this.tbEPostElement2.Size = new System.Drawing.Size(37, 20);
            this.tbEPostElement2.TabIndex = 17;
            this.tbEPostElement2.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbEPreElement2
            // 
            this.tbEPreElement2.Location = new System.Drawing.Point(6, 37);
            this.tbEPreElement2.Name = "tbEPreElement2";
            this.tbEPreElement2.Size = new System.Drawing.Size(37, 20);
            this.tbEPreElement2.TabIndex = 15;
            this.tbEPreElement2.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_elements2
            // 
            this.cb_elements2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_elements2.FormattingEnabled = true;
            this.cb_elements2.Location = new System.Drawing.Point(49, 37);
            this.cb_elements2.Name = "cb_elements2";
            this.cb_elements2.Size = new System.Drawing.Size(200, 21);
            this.cb_elements2.TabIndex = 16;
            this.cb_elements2.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbEPostElement1
            // 
            this.tbEPostElement1.Location = new System.Drawing.Point(255, 10);
            this.tbEPostElement1.Name = "tbEPostElement1";
            this.tbEPostElement1.Size = new System.Drawing.Size(37, 20);
            this.tbEPostElement1.TabIndex = 14;
            this.tbEPostElement1.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbEPreElement1
            // 
            this.tbEPreElement1.Location = new System.Drawing.Point(6, 10);
            this.tbEPreElement1.Name = "tbEPreElement1";
            this.tbEPreElement1.Size = new System.Drawing.Size(37, 20);
            this.tbEPreElement1.TabIndex = 12;
            this.tbEPreElement1.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_elements1
            // 
            this.cb_elements1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_elements1.FormattingEnabled = true;
            this.cb_elements1.Location = new System.Drawing.Point(49, 10);
            this.cb_elements1.Name = "cb_elements1";
            this.cb_elements1.Size = new System.Drawing.Size(200, 21);
            this.cb_elements1.TabIndex = 13;
            this.cb_elements1.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tabPageUserDefinedDesignationSystem
            // 
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.cbAutoFrameDesgnUserDefined);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPostElement4);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPreElement4);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.cb_user_defined_elements4);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPostElement3);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPreElement3);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.cb_user_defined_elements3);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPostElement2);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPreElement2);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.cb_user_defined_elements2);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPostElement1);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.tbUserDefinedEPreElement1);
            this.tabPageUserDefinedDesignationSystem.Controls.Add(this.cb_user_defined_elements1);
            this.tabPageUserDefinedDesignationSystem.Location = new System.Drawing.Point(4, 22);
            this.tabPageUserDefinedDesignationSystem.Name = "tabPageUserDefinedDesignationSystem";
            this.tabPageUserDefinedDesignationSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUserDefinedDesignationSystem.Size = new System.Drawing.Size(298, 141);
            this.tabPageUserDefinedDesignationSystem.TabIndex = 2;
            this.tabPageUserDefinedDesignationSystem.Text = "~TabUserDefined";
            this.tabPageUserDefinedDesignationSystem.UseVisualStyleBackColor = true;
            // 
            // tbUserDefinedEPostElement4
            // 
            this.tbUserDefinedEPostElement4.Location = new System.Drawing.Point(255, 91);
            this.tbUserDefinedEPostElement4.Name = "tbUserDefinedEPostElement4";
            this.tbUserDefinedEPostElement4.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPostElement4.TabIndex = 11;
            this.tbUserDefinedEPostElement4.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbUserDefinedEPreElement4
            // 
            this.tbUserDefinedEPreElement4.Location = new System.Drawing.Point(6, 91);
            this.tbUserDefinedEPreElement4.Name = "tbUserDefinedEPreElement4";
            this.tbUserDefinedEPreElement4.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPreElement4.TabIndex = 9;
            this.tbUserDefinedEPreElement4.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_user_defined_elements4
            // 
            this.cb_user_defined_elements4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_user_defined_elements4.FormattingEnabled = true;
            this.cb_user_defined_elements4.Location = new System.Drawing.Point(49, 91);
            this.cb_user_defined_elements4.Name = "cb_user_defined_elements4";
            this.cb_user_defined_elements4.Size = new System.Drawing.Size(200, 21);
            this.cb_user_defined_elements4.TabIndex = 10;
            this.cb_user_defined_elements4.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbUserDefinedEPostElement3
            // 
            this.tbUserDefinedEPostElement3.Location = new System.Drawing.Point(255, 64);
            this.tbUserDefinedEPostElement3.Name = "tbUserDefinedEPostElement3";
            this.tbUserDefinedEPostElement3.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPostElement3.TabIndex = 8;
            this.tbUserDefinedEPostElement3.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbUserDefinedEPreElement3
            // 
            this.tbUserDefinedEPreElement3.Location = new System.Drawing.Point(6, 64);
            this.tbUserDefinedEPreElement3.Name = "tbUserDefinedEPreElement3";
            this.tbUserDefinedEPreElement3.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPreElement3.TabIndex = 6;
            this.tbUserDefinedEPreElement3.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_user_defined_elements3
            // 
            this.cb_user_defined_elements3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_user_defined_elements3.FormattingEnabled = true;
            this.cb_user_defined_elements3.Location = new System.Drawing.Point(49, 64);
            this.cb_user_defined_elements3.Name = "cb_user_defined_elements3";
            this.cb_user_defined_elements3.Size = new System.Drawing.Size(200, 21);
            this.cb_user_defined_elements3.TabIndex = 7;
            this.cb_user_defined_elements3.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbUserDefinedEPostElement2
            // 
            this.tbUserDefinedEPostElement2.Location = new System.Drawing.Point(255, 37);
            this.tbUserDefinedEPostElement2.Name = "tbUserDefinedEPostElement2";
            this.tbUserDefinedEPostElement2.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPostElement2.TabIndex = 5;
            this.tbUserDefinedEPostElement2.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbUserDefinedEPreElement2
            // 
            this.tbUserDefinedEPreElement2.Location = new System.Drawing.Point(6, 37);
            this.tbUserDefinedEPreElement2.Name = "tbUserDefinedEPreElement2";
            this.tbUserDefinedEPreElement2.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPreElement2.TabIndex = 3;
            this.tbUserDefinedEPreElement2.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_user_defined_elements2
            // 
            this.cb_user_defined_elements2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_user_defined_elements2.FormattingEnabled = true;
            this.cb_user_defined_elements2.Location = new System.Drawing.Point(49, 37);
            this.cb_user_defined_elements2.Name = "cb_user_defined_elements2";
            this.cb_user_defined_elements2.Size = new System.Drawing.Size(200, 21);
            this.cb_user_defined_elements2.TabIndex = 4;
            this.cb_user_defined_elements2.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // tbUserDefinedEPostElement1
            // 
            this.tbUserDefinedEPostElement1.Location = new System.Drawing.Point(255, 10);
            this.tbUserDefinedEPostElement1.Name = "tbUserDefinedEPostElement1";
            this.tbUserDefinedEPostElement1.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPostElement1.TabIndex = 2;
            this.tbUserDefinedEPostElement1.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // tbUserDefinedEPreElement1
            // 
            this.tbUserDefinedEPreElement1.Location = new System.Drawing.Point(6, 10);
            this.tbUserDefinedEPreElement1.Name = "tbUserDefinedEPreElement1";
            this.tbUserDefinedEPreElement1.Size = new System.Drawing.Size(37, 20);
            this.tbUserDefinedEPreElement1.TabIndex = 0;
            this.tbUserDefinedEPreElement1.TextChanged += new System.EventHandler(this.tb_pre_elements1_TextChanged);
            // 
            // cb_user_defined_elements1
            // 
            this.cb_user_defined_elements1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_user_defined_elements1.FormattingEnabled = true;
            this.cb_user_defined_elements1.Location = new System.Drawing.Point(49, 10);
            this.cb_user_defined_elements1.Name = "cb_user_defined_elements1";
            this.cb_user_defined_elements1.Size = new System.Drawing.Size(200, 21);
            this.cb_user_defined_elements1.TabIndex = 1;
            this.cb_user_defined_elements1.SelectedIndexChanged += new System.EventHandler(this.cb_pre_elements1_SelectedIndexChanged);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(198, 167);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(111, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "~ButtonReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(91, 169);
            this.label2.Name = "label2";
            this.label2.ReadOnly = true;
            this.label2.Size = new System.Drawing.Size(101, 20);
            this.label2.TabIndex = 0;
            // 
            // cbAutoFrameDesgnF
            // 
            this.cbAutoFrameDesgnF.AutoSize = true;
            this.cbAutoFrameDesgnF.Location = new System.Drawing.Point(6, 118);
            this.cbAutoFrameDesgnF.Name = "cbAutoFrameDesgnF";
            this.cbAutoFrameDesgnF.Size = new System.Drawing.Size(234, 17);
            this.cbAutoFrameDesgnF.TabIndex = 12;
            this.cbAutoFrameDesgnF.Text = "~OptionViewFrameDesignationAutomatically";
            this.cbAutoFrameDesgnF.UseVisualStyleBackColor = true;
            // 
            // cbAutoFrameDesgnE
            // 
            this.cbAutoFrameDesgnE.AutoSize = true;
            this.cbAutoFrameDesgnE.Location = new System.Drawing.Point(6, 118);
            this.cbAutoFrameDesgnE.Name = "cbAutoFrameDesgnE";
            this.cbAutoFrameDesgnE.Size = new System.Drawing.Size(234, 17);
            this.cbAutoFrameDesgnE.TabIndex = 24;
            this.cbAutoFrameDesgnE.Text = "~OptionViewFrameDesignationAutomatically";
            this.cbAutoFrameDesgnE.UseVisualStyleBackColor = true;
            // 
            // cbAutoFrameDesgnUserDefined
            // 
            this.cbAutoFrameDesgnUserDefined.AutoSize = true;
            this.cbAutoFrameDesgnUserDefined.Location = new System.Drawing.Point(6, 118);
            this.cbAutoFrameDesgnUserDefined.Name = "cbAutoFrameDesgnUserDefined";
            this.cbAutoFrameDesgnUserDefined.Size = new System.Drawing.Size(234, 17);
            this.cbAutoFrameDesgnUserDefined.TabIndex = 12;
            this.cbAutoFrameDesgnUserDefined.Text = "~OptionViewFrameDesignationAutomatically";
            this.cbAutoFrameDesgnUserDefined.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "~LabelExample";
            // 
            // cbAutoFrameDesgnFreeInput
            // 
            this.cbAutoFrameDesgnFreeInput.AutoSize = true;
            this.cbAutoFrameDesgnFreeInput.Location = new System.Drawing.Point(8, 195);
            this.cbAutoFrameDesgnFreeInput.Name = "cbAutoFrameDesgnFreeInput";
            this.cbAutoFrameDesgnFreeInput.Size = new System.Drawing.Size(271, 17);
            this.cbAutoFrameDesgnFreeInput.TabIndex = 13;
            this.cbAutoFrameDesgnFreeInput.Text = "~OptionFrameDesignationForFreeInputAutomatically";
            this.cbAutoFrameDesgnFreeInput.UseVisualStyleBackColor = true;
            // 
            // DesignationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbAutoFrameDesgnFreeInput);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnReset);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DesignationControl";
            this.Size = new System.Drawing.Size(311, 214);
            this.tabControl.ResumeLayout(false);
            this.tabPageWithDesignationSystem1.ResumeLayout(false);
            this.tabPageWithDesignationSystem1.PerformLayout();
            this.tabPageWithDesignationSystemElec1.ResumeLayout(false);
            this.tabPageWithDesignationSystemElec1.PerformLayout();
            this.tabPageUserDefinedDesignationSystem.ResumeLayout(false);
            this.tabPageUserDefinedDesignationSystem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageWithDesignationSystem1;
        private System.Windows.Forms.TabPage tabPageWithDesignationSystemElec1;
        private System.Windows.Forms.TabPage tabPageUserDefinedDesignationSystem;
        private System.Windows.Forms.TextBox tbFPostElement4;
        private System.Windows.Forms.TextBox tbFPreElement4;
        private System.Windows.Forms.ComboBox cb_pre_elements4;
        private System.Windows.Forms.TextBox tbFPostElement3;
        private System.Windows.Forms.TextBox tbFPreElement3;
        private System.Windows.Forms.ComboBox cb_pre_elements3;
        private System.Windows.Forms.TextBox tbFPostElement2;
        private System.Windows.Forms.TextBox tbFPreElement2;
        private System.Windows.Forms.ComboBox cb_pre_elements2;
        private System.Windows.Forms.TextBox tbFPostElement1;
        private System.Windows.Forms.TextBox tbFPreElement1;
        private System.Windows.Forms.ComboBox cb_pre_elements1;
        private System.Windows.Forms.TextBox tbEPostElement4;
        private System.Windows.Forms.TextBox tbEPreElement4;
        private System.Windows.Forms.ComboBox cb_elements4;
        private System.Windows.Forms.TextBox tbEPostElement3;
        private System.Windows.Forms.TextBox tbEPreElement3;
        private System.Windows.Forms.ComboBox cb_elements3;
        private System.Windows.Forms.TextBox tbEPostElement2;
        private System.Windows.Forms.TextBox tbEPreElement2;
        private System.Windows.Forms.ComboBox cb_elements2;
        private System.Windows.Forms.TextBox tbEPostElement1;
        private System.Windows.Forms.TextBox tbEPreElement1;
        private System.Windows.Forms.ComboBox cb_elements1;
        private System.Windows.Forms.TextBox tbUserDefinedEPostElement4;
        private System.Windows.Forms.TextBox tbUserDefinedEPreElement4;
        private System.Windows.Forms.ComboBox cb_user_defined_elements4;
        private System.Windows.Forms.TextBox tbUserDefinedEPostElement3;
        private System.Windows.Forms.TextBox tbUserDefinedEPreElement3;
        private System.Windows.Forms.ComboBox cb_user_defined_elements3;
        private System.Windows.Forms.TextBox tbUserDefinedEPostElement2;
        private System.Windows.Forms.TextBox tbUserDefinedEPreElement2;
        private System.Windows.Forms.ComboBox cb_user_defined_elements2;
        private System.Windows.Forms.TextBox tbUserDefinedEPostElement1;
        private System.Windows.Forms.TextBox tbUserDefinedEPreElement1;
        private System.Windows.Forms.ComboBox cb_user_defined_elements1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TextBox label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbAutoFrameDesgnF;
        private System.Windows.Forms.CheckBox cbAutoFrameDesgnE;
        private System.Windows.Forms.CheckBox cbAutoFrameDesgnUserDefined;
        private System.Windows.Forms.CheckBox cbAutoFrameDesgnFreeInput;
    }
}
