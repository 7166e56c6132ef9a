/*
 * Lays out a fixed form for one module port: an input group and an output group of six text boxes
 * each, a check box, and a port-number drop-down whose list is filled with the single item "1".
 * The text boxes, check box and drop-down are public fields, so the hosting code reads and writes
 * their values directly. The control has no logic of its own beyond building this layout and
 * disposing it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace CompCtrls
{
    public  class UserControl_EasyPort : System.Windows.Forms.UserControl
    {
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupOutput;
        private GroupBox groupInput;
        private GroupBox groupBoxPortNr;
        public TextBox outV1;
        public TextBox outV0;
        public TextBox outID1;
        public TextBox outID0;
        public TextBox outL0;
        public TextBox outL1;
        public TextBox inID0;
        public TextBox inID1;
        public TextBox inL0;
        public TextBox inL1;
        public TextBox inV0;
        public TextBox inV1;
        public CheckBox boolMainConnect;
        public ComboBox comboPort;

        public UserControl_EasyPort()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call; when
            // disposing is false, only the base class cleans up.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupOutput = new System.Windows.Forms.GroupBox();
            this.outV1 = new System.Windows.Forms.TextBox();
            this.outV0 = new System.Windows.Forms.TextBox();
            this.outID1 = new System.Windows.Forms.TextBox();
            this.outID0 = new System.Windows.Forms.TextBox();
            this.outL0 = new System.Windows.Forms.TextBox();
            this.outL1 = new System.Windows.Forms.TextBox();
            this.groupInput = new System.Windows.Forms.GroupBox();
            this.inID0 = new System.Windows.Forms.TextBox();
            this.inID1 = new System.Windows.Forms.TextBox();
            this.inL0 = new System.Windows.Forms.TextBox();
            this.inL1 = new System.Windows.Forms.TextBox();
            this.inV0 = new System.Windows.Forms.TextBox();
            this.inV1 = new System.Windows.Forms.TextBox();
            this.boolMainConnect = new System.Windows.Forms.CheckBox();
            this.comboPort = new System.Windows.Forms.ComboBox();
            this.groupBoxPortNr = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupOutput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.groupBoxPortNr.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupOutput);
            this.groupBox1.Controls.Add(this.groupInput);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 216);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupOutput
            // 
            this.groupOutput.Controls.Add(this.outV1);
            this.groupOutput.Controls.Add(this.outV0);
            this.groupOutput.Controls.Add(this.outID1);
            this.groupOutput.Controls.Add(this.outID0);
            this.groupOutput.Controls.Add(this.outL0);
            this.groupOutput.Controls.Add(this.outL1);
            this.groupOutput.Location = new System.Drawing.Point(276, 19);
            this.groupOutput.Name = "groupOutput";
            this.groupOutput.Size = new System.Drawing.Size(214, 185);
            this.groupOutput.TabIndex = 1;
            this.groupOutput.TabStop = false;
            this.groupOutput.Text = "~Outputs";
            // 
            // outV1
            // 
            this.outV1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outV1.Location = new System.Drawing.Point(38, 149);
            this.outV1.Name = "outV1";
            this.outV1.Size = new System.Drawing.Size(138, 20);
            this.outV1.TabIndex = 5;
            // 
            // outV0
            // 
            this.outV0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outV0.Location = new System.Drawing.Point(38, 123);
            this.outV0.Name = "outV0";
            this.outV0.Size = new System.Drawing.Size(138, 20);
            this.outV0.TabIndex = 4;
            // 
            // outID1
            // 
            this.outID1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outID1.Location = new System.Drawing.Point(38, 97);
            this.outID1.Name = "outID1";
            this.outID1.Size = new System.Drawing.Size(138, 20);
            this.outID1.TabIndex = 3;
            // 
            // outID0
            // 
            this.outID0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outID0.Location = new System.Drawing.Point(38, 71);
            this.outID0.Name = "outID0";
            this.outID0.Size = new System.Drawing.Size(138, 20);
            this.outID0.TabIndex = 2;
            // 
            // outL0
            // 
            this.outL0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outL0.Location = new System.Drawing.Point(38, 45);
            this.outL0.Name = "outL0";
            this.outL0.Size = new System.Drawing.Size(138, 20);
            this.outL0.TabIndex = 1;
            // 
            // outL1
            // 
            this.outL1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outL1.Location = new System.Drawing.Point(38, 19);
            this.outL1.Name = "outL1";
            this.outL1.Size = new System.Drawing.Size(138, 20);
            this.outL1.TabIndex = 0;
            // 
            // groupInput
            // 
            this.groupInput.Controls.Add(this.inID0);
            this.groupInput.Controls.Add(this.inID1);
            this.groupInput.Controls.Add(this.inL0);
            this.groupInput.Controls.Add(this.inL1);
            this.groupInput.Controls.Add(this.inV0);
            this.groupInput.Controls.Add(this.inV1);
            this.groupInput.Location = new System.Drawing.Point(14, 19);
            this.groupInput.Name = "groupInput";
            this.groupInput.Size = new System.Drawing.Size(214, 185);
            this.groupInput.TabIndex = 0;
            this.groupInput.TabStop = false;
            this.groupInput.Text = "~Inputs";
            // 
            // inID0
            // 
            this.inID0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inID0.Location = new System.Drawing.Point(38, 149);
            this.inID0.Name = "inID0";
            this.inID0.Size = new System.Drawing.Size(138, 20);
            this.inID0.TabIndex = 5;
            // 
            // inID1
            // 
            this.inID1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inID1.Location = new System.Drawing.Point(38, 123);
            this.inID1.Name = "inID1";
            this.inID1.Size = new System.Drawing.Size(138, 20);
            this.inID1.TabIndex = 4;
            // 
            // inL0
            // 
            this.inL0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inL0.Location = new System.Drawing.Point(38, 97);
            this.inL0.Name = "inL0";
            this.inL0.Size = new System.Drawing.Size(138, 20);
            this.inL0.TabIndex = 3;
            // 
            // inL1
            // 
            this.inL1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inL1.Location = new System.Drawing.Point(38, 71);
            this.inL1.Name = "inL1";
            this.inL1.Size = new System.Drawing.Size(138, 20);
            this.inL1.TabIndex = 2;
            // 
            // inV0
            // 
            this.inV0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inV0.Location = new System.Drawing.Point(38, 45);
            this.inV0.Name = "inV0";
            this.inV0.Size = new System.Drawing.Size(138, 20);
            this.inV0.TabIndex = 1;
            // 
            // inV1
            // 
            this.inV1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inV1.Location = new System.Drawing.Point(38, 19);
            this.inV1.Name = "inV1";
            this.inV1.Size = new System.Drawing.Size(138, 20);
            this.inV1.TabIndex = 0;
            // 
            // boolMainConnect
            // 
            this.boolMainConnect.AutoSize = true;
            this.boolMainConnect.Location = new System.Drawing.Point(260, 246);
            this.boolMainConnect.Name = "boolMainConnect";
            this.boolMainConnect.Size = new System.Drawing.Size(208, 17);
            this.boolMainConnect.TabIndex = 3;
            this.boolMainConnect.Text = "~OptionPriorityForConnectedHardware";
            this.boolMainConnect.UseVisualStyleBackColor = true;
            // 
            // comboPort
            // 
            this.comboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPort.FormattingEnabled = true;
            this.comboPort.Items.AddRange(new object[] {
            "1"});
            this.comboPort.Location = new System.Drawing.Point(14, 19);
            this.comboPort.Name = "comboPort";
            this.comboPort.Size = new System.Drawing.Size(55, 21);
            this.comboPort.TabIndex = 2;
            // 
            // groupBoxPortNr
            // 
            this.groupBoxPortNr.Controls.Add(this.comboPort);
            this.groupBoxPortNr.Location = new System.Drawing.Point(3, 225);
            this.groupBoxPortNr.Name = "groupBoxPortNr";
            this.groupBoxPortNr.Size = new System.Drawing.Size(228, 51);
            this.groupBoxPortNr.TabIndex = 4;
            this.groupBoxPortNr.TabStop = false;
            this.groupBoxPortNr.Text = "~EasyPortModuleNumber";
            // 
            // UserControl_EasyPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPortNr);
            this.Controls.Add(this.boolMainConnect);
            this.Controls.Add(this.groupBox1);
            this.Name = "UserControl_EasyPort";
            this.Size = new System.Drawing.Size(510, 301);
            this.groupBox1.ResumeLayout(false);
            this.groupOutput.ResumeLayout(false);
            this.groupOutput.PerformLayout();
            this.groupInput.ResumeLayout(false);
            this.groupInput.PerformLayout();
            this.groupBoxPortNr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
} //class
