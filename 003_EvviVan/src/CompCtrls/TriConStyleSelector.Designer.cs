namespace CompCtrls
{
    partial class TriConStyleSelector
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
            this.components = new System.ComponentModel.Container();
            this.groupJunction = new System.Windows.Forms.GroupBox();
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
            this.groupBridge = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbBrS = new System.Windows.Forms.RadioButton();
            this.rbBrN = new System.Windows.Forms.RadioButton();
            this.rbBrE = new System.Windows.Forms.RadioButton();
            this.rbBrW = new System.Windows.Forms.RadioButton();
            this.groupInterruption = new System.Windows.Forms.GroupBox();
            this.rbIntL = new System.Windows.Forms.RadioButton();
            this.rbIntR = new System.Windows.Forms.RadioButton();
            this.rbIntT = new System.Windows.Forms.RadioButton();
            this.rbIntB = new System.Windows.Forms.RadioButton();
            this.groupDistributor = new System.Windows.Forms.GroupBox();
            this.rbCircle = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbSmall = new System.Windows.Forms.RadioButton();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.layoutTimer = new System.Windows.Forms.Timer(this.components);
            this.groupJunction.SuspendLayout();
            this.groupBridge.SuspendLayout();
            this.groupInterruption.SuspendLayout();
            this.groupDistributor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupJunction
            // 
            this.groupJunction.Controls.Add(this.label3);
            this.groupJunction.Controls.Add(this.rbSNW);
            this.groupJunction.Controls.Add(this.rbWES);
            this.groupJunction.Controls.Add(this.rbEWS);
            this.groupJunction.Controls.Add(this.rbSEW);
            this.groupJunction.Controls.Add(this.rbSWE);
            this.groupJunction.Controls.Add(this.rbWEN);
            this.groupJunction.Controls.Add(this.rbEWN);
            this.groupJunction.Controls.Add(this.rbNEW);
            this.groupJunction.Controls.Add(this.rbNWE);
            this.groupJunction.Controls.Add(this.rbESN);
            this.groupJunction.Controls.Add(this.rbENS);
            this.groupJunction.Controls.Add(this.rbNSE);
            this.groupJunction.Controls.Add(this.rbSNE);
            this.groupJunction.Controls.Add(this.rbNSW);
            this.groupJunction.Controls.Add(this.rbWSN);
            this.groupJunction.Controls.Add(this.rbWNS);
            this.groupJunction.Location = new System.Drawing.Point(241, 3);
            this.groupJunction.Name = "groupJunction";
            this.groupJunction.Size = new System.Drawing.Size(225, 276);
            this.groupJunction.TabIndex = 3;
            this.groupJunction.TabStop = false;
            this.groupJunction.Text = "~LabelElectricJunction";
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
            // groupBridge
            // 
            this.groupBridge.Controls.Add(this.label2);
            this.groupBridge.Controls.Add(this.rbBrS);
            this.groupBridge.Controls.Add(this.rbBrN);
            this.groupBridge.Controls.Add(this.rbBrE);
            this.groupBridge.Controls.Add(this.rbBrW);
            this.groupBridge.Location = new System.Drawing.Point(0, 158);
            this.groupBridge.Name = "groupBridge";
            this.groupBridge.Size = new System.Drawing.Size(225, 121);
            this.groupBridge.TabIndex = 2;
            this.groupBridge.TabStop = false;
            this.groupBridge.Text = "~LabelElectricBridge";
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
            // rbBrS
            // 
            this.rbBrS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBrS.AutoCheck = false;
            this.rbBrS.Image = global::CompCtrls.Properties.Resources.tricon_bs;
            this.rbBrS.Location = new System.Drawing.Point(6, 19);
            this.rbBrS.Name = "rbBrS";
            this.rbBrS.Size = new System.Drawing.Size(48, 48);
            this.rbBrS.TabIndex = 0;
            this.rbBrS.TabStop = true;
            this.rbBrS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbBrN
            // 
            this.rbBrN.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBrN.AutoCheck = false;
            this.rbBrN.Image = global::CompCtrls.Properties.Resources.tricon_bn;
            this.rbBrN.Location = new System.Drawing.Point(60, 19);
            this.rbBrN.Name = "rbBrN";
            this.rbBrN.Size = new System.Drawing.Size(48, 48);
            this.rbBrN.TabIndex = 1;
            this.rbBrN.TabStop = true;
            this.rbBrN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbBrE
            // 
            this.rbBrE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBrE.AutoCheck = false;
            this.rbBrE.Image = global::CompCtrls.Properties.Resources.tricon_be;
            this.rbBrE.Location = new System.Drawing.Point(168, 19);
            this.rbBrE.Name = "rbBrE";
            this.rbBrE.Size = new System.Drawing.Size(48, 48);
            this.rbBrE.TabIndex = 3;
            this.rbBrE.TabStop = true;
            this.rbBrE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbBrW
            // 
            this.rbBrW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBrW.AutoCheck = false;
            this.rbBrW.Image = global::CompCtrls.Properties.Resources.tricon_bw;
            this.rbBrW.Location = new System.Drawing.Point(114, 19);
            this.rbBrW.Name = "rbBrW";
            this.rbBrW.Size = new System.Drawing.Size(48, 48);
            this.rbBrW.TabIndex = 2;
            this.rbBrW.TabStop = true;
            this.rbBrW.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupInterruption
            // 
            this.groupInterruption.Controls.Add(this.rbIntL);
            this.groupInterruption.Controls.Add(this.rbIntR);
            this.groupInterruption.Controls.Add(this.rbIntT);
            this.groupInterruption.Controls.Add(this.rbIntB);
            this.groupInterruption.Location = new System.Drawing.Point(3, 79);
            this.groupInterruption.Name = "groupInterruption";
            this.groupInterruption.Size = new System.Drawing.Size(222, 73);
            this.groupInterruption.TabIndex = 1;
            this.groupInterruption.TabStop = false;
            this.groupInterruption.Text = "~LabelElectricInterruption";
            // 
            // rbIntL
            // 
            this.rbIntL.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntL.AutoCheck = false;
            this.rbIntL.Image = global::CompCtrls.Properties.Resources.tricon_breakL;
            this.rbIntL.Location = new System.Drawing.Point(6, 19);
            this.rbIntL.Name = "rbIntL";
            this.rbIntL.Size = new System.Drawing.Size(48, 48);
            this.rbIntL.TabIndex = 0;
            this.rbIntL.TabStop = true;
            this.rbIntL.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbIntR
            // 
            this.rbIntR.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntR.AutoCheck = false;
            this.rbIntR.Image = global::CompCtrls.Properties.Resources.tricon_breakR;
            this.rbIntR.Location = new System.Drawing.Point(60, 19);
            this.rbIntR.Name = "rbIntR";
            this.rbIntR.Size = new System.Drawing.Size(48, 48);
            this.rbIntR.TabIndex = 1;
            this.rbIntR.TabStop = true;
            this.rbIntR.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbIntT
            // 
            this.rbIntT.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntT.AutoCheck = false;
            this.rbIntT.Image = global::CompCtrls.Properties.Resources.tricon_breakT;
            this.rbIntT.Location = new System.Drawing.Point(114, 19);
            this.rbIntT.Name = "rbIntT";
            this.rbIntT.Size = new System.Drawing.Size(48, 48);
            this.rbIntT.TabIndex = 2;
            this.rbIntT.TabStop = true;
            this.rbIntT.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbIntB
            // 
            this.rbIntB.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntB.AutoCheck = false;
            this.rbIntB.Image = global::CompCtrls.Properties.Resources.tricon_breakB;
            this.rbIntB.Location = new System.Drawing.Point(168, 19);
            this.rbIntB.Name = "rbIntB";
            this.rbIntB.Size = new System.Drawing.Size(48, 48);
            this.rbIntB.TabIndex = 3;
            this.rbIntB.TabStop = true;
            this.rbIntB.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupDistributor
            // 
            this.groupDistributor.Controls.Add(this.rbCircle);
            this.groupDistributor.Controls.Add(this.rbNormal);
            this.groupDistributor.Controls.Add(this.rbSmall);
            this.groupDistributor.Controls.Add(this.rbNone);
            this.groupDistributor.Location = new System.Drawing.Point(0, 0);
            this.groupDistributor.Name = "groupDistributor";
            this.groupDistributor.Size = new System.Drawing.Size(225, 73);
            this.groupDistributor.TabIndex = 0;
            this.groupDistributor.TabStop = false;
            this.groupDistributor.Text = "~T-Distributor";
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
            // layoutTimer
            // 
            this.layoutTimer.Tick += new System.EventHandler(this.LayoutTimer_Tick);
            // 
            // TriConStyleSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupDistributor);
            this.Controls.Add(this.groupInterruption);
            this.Controls.Add(this.groupBridge);
            this.Controls.Add(this.groupJunction);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(471, 282);
            this.Name = "TriConStyleSelector";
            this.Size = new System.Drawing.Size(471, 282);
            this.Load += new System.EventHandler(this.TriConStyleSelector_Load);
            this.groupJunction.ResumeLayout(false);
            this.groupBridge.ResumeLayout(false);
            this.groupInterruption.ResumeLayout(false);
            this.groupDistributor.ResumeLayout(false);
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
        private System.Windows.Forms.RadioButton rbIntL;
        private System.Windows.Forms.RadioButton rbIntR;
        private System.Windows.Forms.RadioButton rbIntT;
        private System.Windows.Forms.RadioButton rbIntB;
        private System.Windows.Forms.RadioButton rbBrS;
        private System.Windows.Forms.RadioButton rbBrN;
        private System.Windows.Forms.RadioButton rbBrW;
        private System.Windows.Forms.RadioButton rbBrE;
        private System.Windows.Forms.GroupBox groupJunction;
        private System.Windows.Forms.GroupBox groupBridge;
        private System.Windows.Forms.GroupBox groupInterruption;
        private System.Windows.Forms.GroupBox groupDistributor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer layoutTimer;
        private System.Windows.Forms.RadioButton rbCircle;
    }
}
