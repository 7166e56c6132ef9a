namespace CompCtrls
{
    partial class TriConStyleControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxJunction = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rbSNW = new System.Windows.Forms.RadioButton();
            this.rbWES = new System.Windows.Forms.RadioButton();
            this.rbEWS = new System.Windows.Forms.RadioButton();
            this.rbSEW = new System.Windows.Forms.RadioButton();
            this.rbSWE = new System.Windows.Forms.RadioButton();
            this.rbWEN = new System.Windows.Forms.RadioButton();
            this.rbEWN = new System.Windows.Forms.RadioButton();
            this.rbNEW = new System.Windows.Forms.RadioButton();
            this.rbNWE = new System.Windows.Forms.RadioButton();
            this.rbESN = new System.Windows.Forms.RadioButton();
            this.rbENS = new System.Windows.Forms.RadioButton();
            this.rbNSE = new System.Windows.Forms.RadioButton();
            this.rbSNE = new System.Windows.Forms.RadioButton();
            this.rbNSW = new System.Windows.Forms.RadioButton();
            this.rbWSN = new System.Windows.Forms.RadioButton();
            this.rbWNS = new System.Windows.Forms.RadioButton();
            this.groupBoxBridge = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbBRS = new System.Windows.Forms.RadioButton();
            this.rbBRN = new System.Windows.Forms.RadioButton();
            this.rbBRE = new System.Windows.Forms.RadioButton();
            this.rbBRW = new System.Windows.Forms.RadioButton();
            this.groupBoxInterruption = new System.Windows.Forms.GroupBox();
            this.rbINTL = new System.Windows.Forms.RadioButton();
            this.rbINTR = new System.Windows.Forms.RadioButton();
            this.rbINTT = new System.Windows.Forms.RadioButton();
            this.rbINTB = new System.Windows.Forms.RadioButton();
            this.groupBoxDistributor = new System.Windows.Forms.GroupBox();
            this.rbCircle = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbSmall = new System.Windows.Forms.RadioButton();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.timerInit = new System.Windows.Forms.Timer(this.components);
            this.groupBoxJunction.SuspendLayout();
            this.groupBoxBridge.SuspendLayout();
            this.groupBoxInterruption.SuspendLayout();
            this.groupBoxDistributor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxJunction
            // 
            this.groupBoxJunction.Controls.Add(this.label3);
            this.groupBoxJunction.Controls.Add(this.rbSNW);
            this.groupBoxJunction.Controls.Add(this.rbWES);
            this.groupBoxJunction.Controls.Add(this.rbEWS);
            this.groupBoxJunction.Controls.Add(this.rbSEW);
            this.groupBoxJunction.Controls.Add(this.rbSWE);
            this.groupBoxJunction.Controls.Add(this.rbWEN);
            this.groupBoxJunction.Controls.Add(this.rbEWN);
            this.groupBoxJunction.Controls.Add(this.rbNEW);
            this.groupBoxJunction.Controls.Add(this.rbNWE);
            this.groupBoxJunction.Controls.Add(this.rbESN);
            this.groupBoxJunction.Controls.Add(this.rbENS);
            this.groupBoxJunction.Controls.Add(this.rbNSE);
            this.groupBoxJunction.Controls.Add(this.rbSNE);
            this.groupBoxJunction.Controls.Add(this.rbNSW);
            this.groupBoxJunction.Controls.Add(this.rbWSN);
            this.groupBoxJunction.Controls.Add(this.rbWNS);
            this.groupBoxJunction.Location = new System.Drawing.Point(241, 3);
            this.groupBoxJunction.Name = "groupBoxJunction";
            this.groupBoxJunction.Size = new System.Drawing.Size(225, 276);
            this.groupBoxJunction.TabIndex = 3;
            this.groupBoxJunction.TabStop = false;
            this.groupBoxJunction.Text = "~LabelElectricJunction";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(213, 39);
            this.label3.TabIndex = 33;
            this.label3.Text = "~NoteTerminalTargets";
            // 
            // rbSNW
            // 
            this.rbSNW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSNW.AutoCheck = false;
            this.rbSNW.Image = global::CompCtrls.Properties.Resources.tricon_snw;
            this.rbSNW.Location = new System.Drawing.Point(6, 19);
            this.rbSNW.Name = "rbSNW";
            this.rbSNW.Size = new System.Drawing.Size(48, 48);
            this.rbSNW.TabIndex = 0;
            this.rbSNW.TabStop = true;
            this.rbSNW.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbWES
            // 
            this.rbWES.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWES.AutoCheck = false;
            this.rbWES.Image = global::CompCtrls.Properties.Resources.tricon_wes;
            this.rbWES.Location = new System.Drawing.Point(6, 127);
            this.rbWES.Name = "rbWES";
            this.rbWES.Size = new System.Drawing.Size(48, 48);
            this.rbWES.TabIndex = 8;
            this.rbWES.TabStop = true;
            this.rbWES.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbEWS
            // 
            this.rbEWS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbEWS.AutoCheck = false;
            this.rbEWS.Image = global::CompCtrls.Properties.Resources.tricon_ews;
            this.rbEWS.Location = new System.Drawing.Point(6, 181);
            this.rbEWS.Name = "rbEWS";
            this.rbEWS.Size = new System.Drawing.Size(48, 48);
            this.rbEWS.TabIndex = 12;
            this.rbEWS.TabStop = true;
            this.rbEWS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbSEW
            // 
            this.rbSEW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSEW.AutoCheck = false;
            this.rbSEW.Image = global::CompCtrls.Properties.Resources.tricon_sew;
            this.rbSEW.Location = new System.Drawing.Point(168, 19);
            this.rbSEW.Name = "rbSEW";
            this.rbSEW.Size = new System.Drawing.Size(48, 48);
            this.rbSEW.TabIndex = 3;
            this.rbSEW.TabStop = true;
            this.rbSEW.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbSWE
            // 
            this.rbSWE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSWE.AutoCheck = false;
            this.rbSWE.Image = global::CompCtrls.Properties.Resources.tricon_swe;
            this.rbSWE.Location = new System.Drawing.Point(114, 19);
            this.rbSWE.Name = "rbSWE";
            this.rbSWE.Size = new System.Drawing.Size(48, 48);
            this.rbSWE.TabIndex = 2;
            this.rbSWE.TabStop = true;
            this.rbSWE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbWEN
            // 
            this.rbWEN.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWEN.AutoCheck = false;
            this.rbWEN.Image = global::CompCtrls.Properties.Resources.tricon_wen;
            this.rbWEN.Location = new System.Drawing.Point(60, 127);
            this.rbWEN.Name = "rbWEN";
            this.rbWEN.Size = new System.Drawing.Size(48, 48);
            this.rbWEN.TabIndex = 9;
            this.rbWEN.TabStop = true;
            this.rbWEN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbEWN
            // 
            this.rbEWN.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbEWN.AutoCheck = false;
            this.rbEWN.Image = global::CompCtrls.Properties.Resources.tricon_ewn;
            this.rbEWN.Location = new System.Drawing.Point(60, 181);
            this.rbEWN.Name = "rbEWN";
            this.rbEWN.Size = new System.Drawing.Size(48, 48);
            this.rbEWN.TabIndex = 13;
            this.rbEWN.TabStop = true;
            this.rbEWN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbNEW
            // 
            this.rbNEW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNEW.AutoCheck = false;
            this.rbNEW.Image = global::CompCtrls.Properties.Resources.tricon_new;
            this.rbNEW.Location = new System.Drawing.Point(168, 73);
            this.rbNEW.Name = "rbNEW";
            this.rbNEW.Size = new System.Drawing.Size(48, 48);
            this.rbNEW.TabIndex = 7;
            this.rbNEW.TabStop = true;
            this.rbNEW.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbNWE
            // 
            this.rbNWE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNWE.AutoCheck = false;
            this.rbNWE.Image = global::CompCtrls.Properties.Resources.tricon_nwe;
            this.rbNWE.Location = new System.Drawing.Point(114, 73);
            this.rbNWE.Name = "rbNWE";
            this.rbNWE.Size = new System.Drawing.Size(48, 48);
            this.rbNWE.TabIndex = 6;
            this.rbNWE.TabStop = true;
            this.rbNWE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbESN
            // 
            this.rbESN.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbESN.AutoCheck = false;
            this.rbESN.Image = global::CompCtrls.Properties.Resources.tricon_esn;
            this.rbESN.Location = new System.Drawing.Point(114, 181);
            this.rbESN.Name = "rbESN";
            this.rbESN.Size = new System.Drawing.Size(48, 48);
            this.rbESN.TabIndex = 14;
            this.rbESN.TabStop = true;
            this.rbESN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbENS
            // 
            this.rbENS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbENS.AutoCheck = false;
            this.rbENS.Image = global::CompCtrls.Properties.Resources.tricon_ens;
            this.rbENS.Location = new System.Drawing.Point(168, 181);
            this.rbENS.Name = "rbENS";
            this.rbENS.Size = new System.Drawing.Size(48, 48);
            this.rbENS.TabIndex = 15;
            this.rbENS.TabStop = true;
            this.rbENS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbNSE
            // 
            this.rbNSE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNSE.AutoCheck = false;
            this.rbNSE.Image = global::CompCtrls.Properties.Resources.tricon_nse;
            this.rbNSE.Location = new System.Drawing.Point(60, 73);
            this.rbNSE.Name = "rbNSE";
            this.rbNSE.Size = new System.Drawing.Size(48, 48);
            this.rbNSE.TabIndex = 5;
            this.rbNSE.TabStop = true;
            this.rbNSE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbSNE
            // 
            this.rbSNE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSNE.AutoCheck = false;
            this.rbSNE.Image = global::CompCtrls.Properties.Resources.tricon_sne;
            this.rbSNE.Location = new System.Drawing.Point(60, 19);
            this.rbSNE.Name = "rbSNE";
            this.rbSNE.Size = new System.Drawing.Size(48, 48);
            this.rbSNE.TabIndex = 1;
            this.rbSNE.TabStop = true;
            this.rbSNE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbNSW
            // 
            this.rbNSW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNSW.AutoCheck = false;
            this.rbNSW.Image = global::CompCtrls.Properties.Resources.tricon_nsw;
            this.rbNSW.Location = new System.Drawing.Point(6, 73);
            this.rbNSW.Name = "rbNSW";
            this.rbNSW.Size = new System.Drawing.Size(48, 48);
            this.rbNSW.TabIndex = 4;
            this.rbNSW.TabStop = true;
            this.rbNSW.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbWSN
            // 
            this.rbWSN.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWSN.AutoCheck = false;
            this.rbWSN.Image = global::CompCtrls.Properties.Resources.tricon_wsn;
            this.rbWSN.Location = new System.Drawing.Point(114, 127);
            this.rbWSN.Name = "rbWSN";
            this.rbWSN.Size = new System.Drawing.Size(48, 48);
            this.rbWSN.TabIndex = 10;
            this.rbWSN.TabStop = true;
            this.rbWSN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbWNS
            // 
            this.rbWNS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWNS.AutoCheck = false;
            this.rbWNS.Image = global::CompCtrls.Properties.Resources.tricon_wns;
            this.rbWNS.Location = new System.Drawing.Point(168, 127);
            this.rbWNS.Name = "rbWNS";
            this.rbWNS.Size = new System.Drawing.Size(48, 48);
            this.rbWNS.TabIndex = 11;
            this.rbWNS.TabStop = true;
            this.rbWNS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxBridge
            // 
            this.groupBoxBridge.Controls.Add(this.label2);
            this.groupBoxBridge.Controls.Add(this.rbBRS);
            this.groupBoxBridge.Controls.Add(this.rbBRN);
            this.groupBoxBridge.Controls.Add(this.rbBRE);
            this.groupBoxBridge.Controls.Add(this.rbBRW);
            this.groupBoxBridge.Location = new System.Drawing.Point(0, 158);
            this.groupBoxBridge.Name = "groupBoxBridge";
            this.groupBoxBridge.Size = new System.Drawing.Size(225, 121);
            this.groupBoxBridge.TabIndex = 2;
            this.groupBoxBridge.TabStop = false;
            this.groupBoxBridge.Text = "~LabelElectricBridge";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 46);
            this.label2.TabIndex = 33;
            this.label2.Text = "~NoteAutoBridging";
            // 
            // rbBRS
            // 
            this.rbBRS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBRS.AutoCheck = false;
            this.rbBRS.Image = global::CompCtrls.Properties.Resources.tricon_bs;
            this.rbBRS.Location = new System.Drawing.Point(6, 19);
            this.rbBRS.Name = "rbBRS";
            this.rbBRS.Size = new System.Drawing.Size(48, 48);
            this.rbBRS.TabIndex = 0;
            this.rbBRS.TabStop = true;
            this.rbBRS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbBRN
            // 
            this.rbBRN.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBRN.AutoCheck = false;
            this.rbBRN.Image = global::CompCtrls.Properties.Resources.tricon_bn;
            this.rbBRN.Location = new System.Drawing.Point(60, 19);
            this.rbBRN.Name = "rbBRN";
            this.rbBRN.Size = new System.Drawing.Size(48, 48);
            this.rbBRN.TabIndex = 1;
            this.rbBRN.TabStop = true;
            this.rbBRN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbBRE
            // 
            this.rbBRE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBRE.AutoCheck = false;
            this.rbBRE.Image = global::CompCtrls.Properties.Resources.tricon_be;
            this.rbBRE.Location = new System.Drawing.Point(168, 19);
            this.rbBRE.Name = "rbBRE";
            this.rbBRE.Size = new System.Drawing.Size(48, 48);
            this.rbBRE.TabIndex = 3;
            this.rbBRE.TabStop = true;
            this.rbBRE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbBRW
            // 
            this.rbBRW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBRW.AutoCheck = false;
            this.rbBRW.Image = global::CompCtrls.Properties.Resources.tricon_bw;
            this.rbBRW.Location = new System.Drawing.Point(114, 19);
            this.rbBRW.Name = "rbBRW";
            this.rbBRW.Size = new System.Drawing.Size(48, 48);
            this.rbBRW.TabIndex = 2;
            this.rbBRW.TabStop = true;
            this.rbBRW.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxInterruption
            // 
            this.groupBoxInterruption.Controls.Add(this.rbINTL);
            this.groupBoxInterruption.Controls.Add(this.rbINTR);
            this.groupBoxInterruption.Controls.Add(this.rbINTT);
            this.groupBoxInterruption.Controls.Add(this.rbINTB);
            this.groupBoxInterruption.Location = new System.Drawing.Point(3, 79);
            this.groupBoxInterruption.Name = "groupBoxInterruption";
            this.groupBoxInterruption.Size = new System.Drawing.Size(222, 73);
            this.groupBoxInterruption.TabIndex = 1;
            this.groupBoxInterruption.TabStop = false;
            this.groupBoxInterruption.Text = "~LabelElectricInterruption";
            // 
            // rbINTL
            // 
            this.rbINTL.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbINTL.AutoCheck = false;
            this.rbINTL.Image = global::CompCtrls.Properties.Resources.tricon_breakL;
            this.rbINTL.Location = new System.Drawing.Point(6, 19);
            this.rbINTL.Name = "rbINTL";
            this.rbINTL.Size = new System.Drawing.Size(48, 48);
            this.rbINTL.TabIndex = 0;
            this.rbINTL.TabStop = true;
            this.rbINTL.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbINTR
            // 
            this.rbINTR.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbINTR.AutoCheck = false;
            this.rbINTR.Image = global::CompCtrls.Properties.Resources.tricon_breakR;
            this.rbINTR.Location = new System.Drawing.Point(60, 19);
            this.rbINTR.Name = "rbINTR";
            this.rbINTR.Size = new System.Drawing.Size(48, 48);
            this.rbINTR.TabIndex = 1;
            this.rbINTR.TabStop = true;
            this.rbINTR.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbINTT
            // 
            this.rbINTT.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbINTT.AutoCheck = false;
            this.rbINTT.Image = global::CompCtrls.Properties.Resources.tricon_breakT;
            this.rbINTT.Location = new System.Drawing.Point(114, 19);
            this.rbINTT.Name = "rbINTT";
            this.rbINTT.Size = new System.Drawing.Size(48, 48);
            this.rbINTT.TabIndex = 2;
            this.rbINTT.TabStop = true;
            this.rbINTT.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbINTB
            // 
            this.rbINTB.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbINTB.AutoCheck = false;
            this.rbINTB.Image = global::CompCtrls.Properties.Resources.tricon_breakB;
            this.rbINTB.Location = new System.Drawing.Point(168, 19);
            this.rbINTB.Name = "rbINTB";
            this.rbINTB.Size = new System.Drawing.Size(48, 48);
            this.rbINTB.TabIndex = 3;
            this.rbINTB.TabStop = true;
            this.rbINTB.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxDistributor
            // 
            this.groupBoxDistributor.Controls.Add(this.rbCircle);
            this.groupBoxDistributor.Controls.Add(this.rbNormal);
            this.groupBoxDistributor.Controls.Add(this.rbSmall);
            this.groupBoxDistributor.Controls.Add(this.rbNone);
            this.groupBoxDistributor.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDistributor.Name = "groupBoxDistributor";
            this.groupBoxDistributor.Size = new System.Drawing.Size(225, 73);
            this.groupBoxDistributor.TabIndex = 0;
            this.groupBoxDistributor.TabStop = false;
            this.groupBoxDistributor.Text = "~T-Distributor";
            // 
            // rbCircle
            // 
            this.rbCircle.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCircle.AutoCheck = false;
            this.rbCircle.Image = global::CompCtrls.Properties.Resources.tricon_circle;
            this.rbCircle.Location = new System.Drawing.Point(114, 19);
            this.rbCircle.Name = "rbCircle";
            this.rbCircle.Size = new System.Drawing.Size(48, 48);
            this.rbCircle.TabIndex = 2;
            this.rbCircle.TabStop = true;
            this.rbCircle.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbNormal
            // 
            this.rbNormal.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNormal.AutoCheck = false;
            this.rbNormal.Image = global::CompCtrls.Properties.Resources.tricon_norm;
            this.rbNormal.Location = new System.Drawing.Point(6, 19);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(48, 48);
            this.rbNormal.TabIndex = 0;
            this.rbNormal.TabStop = true;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbSmall
            // 
            this.rbSmall.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSmall.AutoCheck = false;
            this.rbSmall.Image = global::CompCtrls.Properties.Resources.tricon_small;
            this.rbSmall.Location = new System.Drawing.Point(60, 19);
            this.rbSmall.Name = "rbSmall";
            this.rbSmall.Size = new System.Drawing.Size(48, 48);
            this.rbSmall.TabIndex = 1;
            this.rbSmall.TabStop = true;
            this.rbSmall.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbNone
            // 
            this.rbNone.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNone.AutoCheck = false;
            this.rbNone.Image = global::CompCtrls.Properties.Resources.tricon_none;
            this.rbNone.Location = new System.Drawing.Point(168, 19);
            this.rbNone.Name = "rbNone";
            this.rbNone.Size = new System.Drawing.Size(48, 48);
            this.rbNone.TabIndex = 3;
            this.rbNone.TabStop = true;
            this.rbNone.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // timerInit
            // 
            this.timerInit.Tick += new System.EventHandler(this.timerInit_Tick);
            // 
            // TriConStyleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDistributor);
            this.Controls.Add(this.groupBoxInterruption);
            this.Controls.Add(this.groupBoxBridge);
            this.Controls.Add(this.groupBoxJunction);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(471, 282);
            this.Name = "TriConStyleControl";
            this.Size = new System.Drawing.Size(471, 282);
            this.Load += new System.EventHandler(this.TriConStyleControl_Load);
            this.groupBoxJunction.ResumeLayout(false);
            this.groupBoxBridge.ResumeLayout(false);
            this.groupBoxInterruption.ResumeLayout(false);
            this.groupBoxDistributor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbSNW;
        private System.Windows.Forms.RadioButton rbNSW;
        private System.Windows.Forms.RadioButton rbWNS;
        private System.Windows.Forms.RadioButton rbWSN;
        private System.Windows.Forms.RadioButton rbSNE;
        private System.Windows.Forms.RadioButton rbNSE;
        private System.Windows.Forms.RadioButton rbENS;
        private System.Windows.Forms.RadioButton rbESN;
        private System.Windows.Forms.RadioButton rbNWE;
        private System.Windows.Forms.RadioButton rbNEW;
        private System.Windows.Forms.RadioButton rbEWN;
        private System.Windows.Forms.RadioButton rbWEN;
        private System.Windows.Forms.RadioButton rbSWE;
        private System.Windows.Forms.RadioButton rbSEW;
        private System.Windows.Forms.RadioButton rbEWS;
        private System.Windows.Forms.RadioButton rbWES;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbSmall;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.RadioButton rbINTL;
        private System.Windows.Forms.RadioButton rbINTR;
        private System.Windows.Forms.RadioButton rbINTT;
        private System.Windows.Forms.RadioButton rbINTB;
        private System.Windows.Forms.RadioButton rbBRS;
        private System.Windows.Forms.RadioButton rbBRN;
        private System.Windows.Forms.RadioButton rbBRW;
        private System.Windows.Forms.RadioButton rbBRE;
        private System.Windows.Forms.GroupBox groupBoxJunction;
        private System.Windows.Forms.GroupBox groupBoxBridge;
        private System.Windows.Forms.GroupBox groupBoxInterruption;
        private System.Windows.Forms.GroupBox groupBoxDistributor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timerInit;
        private System.Windows.Forms.RadioButton rbCircle;
    }
}
