namespace GrafcetDialogs
{
    partial class IoLabelsControl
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
            this.groupBoxInputs = new System.Windows.Forms.GroupBox();
            this.textBoxI31 = new System.Windows.Forms.TextBox();
            this.labelI31 = new System.Windows.Forms.Label();
            this.textBoxI30 = new System.Windows.Forms.TextBox();
            this.labelI30 = new System.Windows.Forms.Label();
            this.textBoxI29 = new System.Windows.Forms.TextBox();
            this.labelI29 = new System.Windows.Forms.Label();
            this.textBoxI28 = new System.Windows.Forms.TextBox();
            this.labelI28 = new System.Windows.Forms.Label();
            this.textBoxI27 = new System.Windows.Forms.TextBox();
            this.labelI27 = new System.Windows.Forms.Label();
            this.textBoxI26 = new System.Windows.Forms.TextBox();
            this.labelI26 = new System.Windows.Forms.Label();
            this.textBoxI25 = new System.Windows.Forms.TextBox();
            this.labelI25 = new System.Windows.Forms.Label();
            this.textBoxI23 = new System.Windows.Forms.TextBox();
            this.labelI23 = new System.Windows.Forms.Label();
            this.textBoxI22 = new System.Windows.Forms.TextBox();
            this.labelI22 = new System.Windows.Forms.Label();
            this.textBoxI21 = new System.Windows.Forms.TextBox();
            this.labelI21 = new System.Windows.Forms.Label();
            this.textBoxI20 = new System.Windows.Forms.TextBox();
            this.labelI20 = new System.Windows.Forms.Label();
            this.textBoxI19 = new System.Windows.Forms.TextBox();
            this.labelI19 = new System.Windows.Forms.Label();
            this.textBoxI18 = new System.Windows.Forms.TextBox();
            this.labelI18 = new System.Windows.Forms.Label();
            this.textBoxI17 = new System.Windows.Forms.TextBox();
            this.labelI17 = new System.Windows.Forms.Label();
            this.textBoxI24 = new System.Windows.Forms.TextBox();
            this.labelI24 = new System.Windows.Forms.Label();
            this.textBoxI16 = new System.Windows.Forms.TextBox();
            this.labelI16 = new System.Windows.Forms.Label();
            this.textBoxI15 = new System.Windows.Forms.TextBox();
            this.labelI15 = new System.Windows.Forms.Label();
            this.textBoxI14 = new System.Windows.Forms.TextBox();
            this.labelI14 = new System.Windows.Forms.Label();
            this.textBoxI13 = new System.Windows.Forms.TextBox();
            this.labelI13 = new System.Windows.Forms.Label();
            this.textBoxI12 = new System.Windows.Forms.TextBox();
            this.labelI12 = new System.Windows.Forms.Label();
            this.textBoxI11 = new System.Windows.Forms.TextBox();
            this.labelI11 = new System.Windows.Forms.Label();
            this.textBoxI10 = new System.Windows.Forms.TextBox();
            this.labelI10 = new System.Windows.Forms.Label();
            this.textBoxI9 = new System.Windows.Forms.TextBox();
            this.labelI9 = new System.Windows.Forms.Label();
            this.textBoxI7 = new System.Windows.Forms.TextBox();
            this.labelI7 = new System.Windows.Forms.Label();
            this.textBoxI6 = new System.Windows.Forms.TextBox();
            this.labelI6 = new System.Windows.Forms.Label();
            this.textBoxI5 = new System.Windows.Forms.TextBox();
            this.labelI5 = new System.Windows.Forms.Label();
            this.textBoxI4 = new System.Windows.Forms.TextBox();
            this.labelI4 = new System.Windows.Forms.Label();
            this.textBoxI3 = new System.Windows.Forms.TextBox();
            this.labelI3 = new System.Windows.Forms.Label();
            this.textBoxI2 = new System.Windows.Forms.TextBox();
            this.labelI2 = new System.Windows.Forms.Label();
            this.textBoxI1 = new System.Windows.Forms.TextBox();
            this.labelI1 = new System.Windows.Forms.Label();
            this.textBoxI8 = new System.Windows.Forms.TextBox();
            this.labelI8 = new System.Windows.Forms.Label();
            this.textBoxI0 = new System.Windows.Forms.TextBox();
            this.labelI0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxOutputs = new System.Windows.Forms.GroupBox();
            this.textBoxQ31 = new System.Windows.Forms.TextBox();
            this.labelQ31 = new System.Windows.Forms.Label();
            this.textBoxQ30 = new System.Windows.Forms.TextBox();
            this.labelQ30 = new System.Windows.Forms.Label();
            this.textBoxQ29 = new System.Windows.Forms.TextBox();
            this.labelQ29 = new System.Windows.Forms.Label();
            this.textBoxQ28 = new System.Windows.Forms.TextBox();
            this.labelQ28 = new System.Windows.Forms.Label();
            this.textBoxQ27 = new System.Windows.Forms.TextBox();
            this.labelQ27 = new System.Windows.Forms.Label();
            this.textBoxQ26 = new System.Windows.Forms.TextBox();
            this.labelQ26 = new System.Windows.Forms.Label();
            this.textBoxQ25 = new System.Windows.Forms.TextBox();
            this.labelQ25 = new System.Windows.Forms.Label();
            this.textBoxQ23 = new System.Windows.Forms.TextBox();
            this.labelQ23 = new System.Windows.Forms.Label();
            this.textBoxQ22 = new System.Windows.Forms.TextBox();
            this.labelQ22 = new System.Windows.Forms.Label();
            this.textBoxQ21 = new System.Windows.Forms.TextBox();
            this.labelQ21 = new System.Windows.Forms.Label();
            this.textBoxQ20 = new System.Windows.Forms.TextBox();
            this.labelQ20 = new System.Windows.Forms.Label();
            this.textBoxQ19 = new System.Windows.Forms.TextBox();
            this.labelQ19 = new System.Windows.Forms.Label();
            this.textBoxQ18 = new System.Windows.Forms.TextBox();
            this.labelQ18 = new System.Windows.Forms.Label();
            this.textBoxQ17 = new System.Windows.Forms.TextBox();
            this.labelQ17 = new System.Windows.Forms.Label();
            this.textBoxQ24 = new System.Windows.Forms.TextBox();
            this.labelQ24 = new System.Windows.Forms.Label();
            this.textBoxQ16 = new System.Windows.Forms.TextBox();
            this.labelQ16 = new System.Windows.Forms.Label();
            this.textBoxQ15 = new System.Windows.Forms.TextBox();
            this.labelQ15 = new System.Windows.Forms.Label();
            this.textBoxQ14 = new System.Windows.Forms.TextBox();
            this.labelQ14 = new System.Windows.Forms.Label();
            this.textBoxQ13 = new System.Windows.Forms.TextBox();
            this.labelQ13 = new System.Windows.Forms.Label();
            this.textBoxQ12 = new System.Windows.Forms.TextBox();
            this.labelQ12 = new System.Windows.Forms.Label();
            this.textBoxQ11 = new System.Windows.Forms.TextBox();
            this.labelQ11 = new System.Windows.Forms.Label();
            this.textBoxQ10 = new System.Windows.Forms.TextBox();
            this.labelQ10 = new System.Windows.Forms.Label();
            this.textBoxQ9 = new System.Windows.Forms.TextBox();
            this.labelQ9 = new System.Windows.Forms.Label();
            this.textBoxQ7 = new System.Windows.Forms.TextBox();
            this.labelQ7 = new System.Windows.Forms.Label();
            this.textBoxQ6 = new System.Windows.Forms.TextBox();
            this.labelQ6 = new System.Windows.Forms.Label();
            this.textBoxQ5 = new System.Windows.Forms.TextBox();
            this.labelQ5 = new System.Windows.Forms.Label();
            this.textBoxQ4 = new System.Windows.Forms.TextBox();
            this.labelQ4 = new System.Windows.Forms.Label();
            this.textBoxQ3 = new System.Windows.Forms.TextBox();
            this.labelQ3 = new System.Windows.Forms.Label();
            this.textBoxQ2 = new System.Windows.Forms.TextBox();
            this.labelQ2 = new System.Windows.Forms.Label();
            this.textBoxQ1 = new System.Windows.Forms.TextBox();
            this.labelQ1 = new System.Windows.Forms.Label();
            this.textBoxQ8 = new System.Windows.Forms.TextBox();
            this.labelQ8 = new System.Windows.Forms.Label();
            this.textBoxQ0 = new System.Windows.Forms.TextBox();
            this.labelQ0 = new System.Windows.Forms.Label();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.comboBoxPages = new System.Windows.Forms.ComboBox();
            this.checkBoxOptionSwitchedOn = new System.Windows.Forms.CheckBox();
            this.groupBoxInputs.SuspendLayout();
            this.groupBoxOutputs.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInputs
            // 
            this.groupBoxInputs.Controls.Add(this.textBoxI31);
            this.groupBoxInputs.Controls.Add(this.labelI31);
            this.groupBoxInputs.Controls.Add(this.textBoxI30);
            this.groupBoxInputs.Controls.Add(this.labelI30);
            this.groupBoxInputs.Controls.Add(this.textBoxI29);
            this.groupBoxInputs.Controls.Add(this.labelI29);
            this.groupBoxInputs.Controls.Add(this.textBoxI28);
            this.groupBoxInputs.Controls.Add(this.labelI28);
            this.groupBoxInputs.Controls.Add(this.textBoxI27);
            this.groupBoxInputs.Controls.Add(this.labelI27);
            this.groupBoxInputs.Controls.Add(this.textBoxI26);
            this.groupBoxInputs.Controls.Add(this.labelI26);
            this.groupBoxInputs.Controls.Add(this.textBoxI25);
            this.groupBoxInputs.Controls.Add(this.labelI25);
            this.groupBoxInputs.Controls.Add(this.textBoxI23);
            this.groupBoxInputs.Controls.Add(this.labelI23);
            this.groupBoxInputs.Controls.Add(this.textBoxI22);
            this.groupBoxInputs.Controls.Add(this.labelI22);
            this.groupBoxInputs.Controls.Add(this.textBoxI21);
            this.groupBoxInputs.Controls.Add(this.labelI21);
            this.groupBoxInputs.Controls.Add(this.textBoxI20);
            this.groupBoxInputs.Controls.Add(this.labelI20);
            this.groupBoxInputs.Controls.Add(this.textBoxI19);
            this.groupBoxInputs.Controls.Add(this.labelI19);
            this.groupBoxInputs.Controls.Add(this.textBoxI18);
            this.groupBoxInputs.Controls.Add(this.labelI18);
            this.groupBoxInputs.Controls.Add(this.textBoxI17);
            this.groupBoxInputs.Controls.Add(this.labelI17);
            this.groupBoxInputs.Controls.Add(this.textBoxI24);
            this.groupBoxInputs.Controls.Add(this.labelI24);
            this.groupBoxInputs.Controls.Add(this.textBoxI16);
            this.groupBoxInputs.Controls.Add(this.labelI16);
            this.groupBoxInputs.Controls.Add(this.textBoxI15);
            this.groupBoxInputs.Controls.Add(this.labelI15);
            this.groupBoxInputs.Controls.Add(this.textBoxI14);
            this.groupBoxInputs.Controls.Add(this.labelI14);
            this.groupBoxInputs.Controls.Add(this.textBoxI13);
            this.groupBoxInputs.Controls.Add(this.labelI13);
            this.groupBoxInputs.Controls.Add(this.textBoxI12);
            this.groupBoxInputs.Controls.Add(this.labelI12);
            this.groupBoxInputs.Controls.Add(this.textBoxI11);
            this.groupBoxInputs.Controls.Add(this.labelI11);
            this.groupBoxInputs.Controls.Add(this.textBoxI10);
            this.groupBoxInputs.Controls.Add(this.labelI10);
            this.groupBoxInputs.Controls.Add(this.textBoxI9);
            this.groupBoxInputs.Controls.Add(this.labelI9);
            this.groupBoxInputs.Controls.Add(this.textBoxI7);
            this.groupBoxInputs.Controls.Add(this.labelI7);
            this.groupBoxInputs.Controls.Add(this.textBoxI6);
            this.groupBoxInputs.Controls.Add(this.labelI6);
            this.groupBoxInputs.Controls.Add(this.textBoxI5);
            this.groupBoxInputs.Controls.Add(this.labelI5);
            this.groupBoxInputs.Controls.Add(this.textBoxI4);
            this.groupBoxInputs.Controls.Add(this.labelI4);
            this.groupBoxInputs.Controls.Add(this.textBoxI3);
            this.groupBoxInputs.Controls.Add(this.labelI3);
            this.groupBoxInputs.Controls.Add(this.textBoxI2);
            this.groupBoxInputs.Controls.Add(this.labelI2);
            this.groupBoxInputs.Controls.Add(this.textBoxI1);
            this.groupBoxInputs.Controls.Add(this.labelI1);
            this.groupBoxInputs.Controls.Add(this.textBoxI8);
            this.groupBoxInputs.Controls.Add(this.labelI8);
            this.groupBoxInputs.Controls.Add(this.textBoxI0);
            this.groupBoxInputs.Controls.Add(this.labelI0);
            this.groupBoxInputs.Location = new System.Drawing.Point(3, 3);
            this.groupBoxInputs.Name = "groupBoxInputs";
            this.groupBoxInputs.Size = new System.Drawing.Size(234, 858);
            this.groupBoxInputs.TabIndex = 0;
            this.groupBoxInputs.TabStop = false;
            this.groupBoxInputs.Text = "~Inputs";
            // 
            // textBoxI31
            // 
            this.textBoxI31.Location = new System.Drawing.Point(34, 823);
            this.textBoxI31.Name = "textBoxI31";
            this.textBoxI31.Size = new System.Drawing.Size(188, 20);
            this.textBoxI31.TabIndex = 63;
            // 
            // labelI31
            // 
            this.labelI31.AutoSize = true;
            this.labelI31.Location = new System.Drawing.Point(6, 826);
            this.labelI31.Name = "labelI31";
            this.labelI31.Size = new System.Drawing.Size(22, 13);
            this.labelI31.TabIndex = 62;
            this.labelI31.Text = "I31";
            // 
            // textBoxI30
            // 
            this.textBoxI30.Location = new System.Drawing.Point(34, 797);
            this.textBoxI30.Name = "textBoxI30";
            this.textBoxI30.Size = new System.Drawing.Size(188, 20);
            this.textBoxI30.TabIndex = 61;
            // 
            // labelI30
            // 
            this.labelI30.AutoSize = true;
            this.labelI30.Location = new System.Drawing.Point(6, 800);
            this.labelI30.Name = "labelI30";
            this.labelI30.Size = new System.Drawing.Size(22, 13);
            this.labelI30.TabIndex = 60;
            this.labelI30.Text = "I30";
            // 
            // textBoxI29
            // 
            this.textBoxI29.Location = new System.Drawing.Point(34, 771);
            this.textBoxI29.Name = "textBoxI29";
            this.textBoxI29.Size = new System.Drawing.Size(188, 20);
            this.textBoxI29.TabIndex = 59;
            // 
            // labelI29
            // 
            this.labelI29.AutoSize = true;
            this.labelI29.Location = new System.Drawing.Point(6, 774);
            this.labelI29.Name = "labelI29";
            this.labelI29.Size = new System.Drawing.Size(22, 13);
            this.labelI29.TabIndex = 58;
            this.labelI29.Text = "I29";
            // 
            // textBoxI28
            // 
            this.textBoxI28.Location = new System.Drawing.Point(34, 745);
            this.textBoxI28.Name = "textBoxI28";
            this.textBoxI28.Size = new System.Drawing.Size(188, 20);
            this.textBoxI28.TabIndex = 57;
            // 
            // labelI28
            // 
            this.labelI28.AutoSize = true;
            this.labelI28.Location = new System.Drawing.Point(6, 748);
            this.labelI28.Name = "labelI28";
            this.labelI28.Size = new System.Drawing.Size(22, 13);
            this.labelI28.TabIndex = 56;
            this.labelI28.Text = "I28";
            // 
            // textBoxI27
            // 
            this.textBoxI27.Location = new System.Drawing.Point(34, 719);
            this.textBoxI27.Name = "textBoxI27";
            this.textBoxI27.Size = new System.Drawing.Size(188, 20);
            this.textBoxI27.TabIndex = 55;
            // 
            // labelI27
            // 
            this.labelI27.AutoSize = true;
            this.labelI27.Location = new System.Drawing.Point(6, 722);
            this.labelI27.Name = "labelI27";
            this.labelI27.Size = new System.Drawing.Size(22, 13);
            this.labelI27.TabIndex = 54;
            this.labelI27.Text = "I27";
            // 
            // textBoxI26
            // 
            this.textBoxI26.Location = new System.Drawing.Point(34, 693);
            this.textBoxI26.Name = "textBoxI26";
            this.textBoxI26.Size = new System.Drawing.Size(188, 20);
            this.textBoxI26.TabIndex = 53;
            // 
            // labelI26
            // 
            this.labelI26.AutoSize = true;
            this.labelI26.Location = new System.Drawing.Point(6, 696);
            this.labelI26.Name = "labelI26";
            this.labelI26.Size = new System.Drawing.Size(22, 13);
            this.labelI26.TabIndex = 52;
            this.labelI26.Text = "I26";
            // 
            // textBoxI25
            // 
            this.textBoxI25.Location = new System.Drawing.Point(34, 667);
            this.textBoxI25.Name = "textBoxI25";
            this.textBoxI25.Size = new System.Drawing.Size(188, 20);
            this.textBoxI25.TabIndex = 51;
            // 
            // labelI25
            // 
            this.labelI25.AutoSize = true;
            this.labelI25.Location = new System.Drawing.Point(6, 670);
            this.labelI25.Name = "labelI25";
            this.labelI25.Size = new System.Drawing.Size(22, 13);
            this.labelI25.TabIndex = 50;
            this.labelI25.Text = "I25";
            // 
            // textBoxI23
            // 
            this.textBoxI23.Location = new System.Drawing.Point(34, 616);
            this.textBoxI23.Name = "textBoxI23";
            this.textBoxI23.Size = new System.Drawing.Size(188, 20);
            this.textBoxI23.TabIndex = 47;
            // 
            // labelI23
            // 
            this.labelI23.AutoSize = true;
            this.labelI23.Location = new System.Drawing.Point(6, 619);
            this.labelI23.Name = "labelI23";
            this.labelI23.Size = new System.Drawing.Size(22, 13);
            this.labelI23.TabIndex = 46;
            this.labelI23.Text = "I23";
            // 
            // textBoxI22
            // 
            this.textBoxI22.Location = new System.Drawing.Point(34, 590);
            this.textBoxI22.Name = "textBoxI22";
            this.textBoxI22.Size = new System.Drawing.Size(188, 20);
            this.textBoxI22.TabIndex = 45;
            // 
            // labelI22
            // 
            this.labelI22.AutoSize = true;
            this.labelI22.Location = new System.Drawing.Point(6, 593);
            this.labelI22.Name = "labelI22";
            this.labelI22.Size = new System.Drawing.Size(22, 13);
            this.labelI22.TabIndex = 44;
            this.labelI22.Text = "I22";
            // 
            // textBoxI21
            // 
            this.textBoxI21.Location = new System.Drawing.Point(34, 564);
            this.textBoxI21.Name = "textBoxI21";
            this.textBoxI21.Size = new System.Drawing.Size(188, 20);
            this.textBoxI21.TabIndex = 43;
            // 
            // labelI21
            // 
            this.labelI21.AutoSize = true;
            this.labelI21.Location = new System.Drawing.Point(6, 567);
            this.labelI21.Name = "labelI21";
            this.labelI21.Size = new System.Drawing.Size(22, 13);
            this.labelI21.TabIndex = 42;
            this.labelI21.Text = "I21";
            // 
            // textBoxI20
            // 
            this.textBoxI20.Location = new System.Drawing.Point(34, 538);
            this.textBoxI20.Name = "textBoxI20";
            this.textBoxI20.Size = new System.Drawing.Size(188, 20);
            this.textBoxI20.TabIndex = 41;
            // 
            // labelI20
            // 
            this.labelI20.AutoSize = true;
            this.labelI20.Location = new System.Drawing.Point(6, 541);
            this.labelI20.Name = "labelI20";
            this.labelI20.Size = new System.Drawing.Size(22, 13);
            this.labelI20.TabIndex = 40;
            this.labelI20.Text = "I20";
            // 
            // textBoxI19
            // 
            this.textBoxI19.Location = new System.Drawing.Point(34, 512);
            this.textBoxI19.Name = "textBoxI19";
            this.textBoxI19.Size = new System.Drawing.Size(188, 20);
            this.textBoxI19.TabIndex = 39;
            // 
            // labelI19
            // 
            this.labelI19.AutoSize = true;
            this.labelI19.Location = new System.Drawing.Point(6, 515);
            this.labelI19.Name = "labelI19";
            this.labelI19.Size = new System.Drawing.Size(22, 13);
            this.labelI19.TabIndex = 38;
            this.labelI19.Text = "I19";
            // 
            // textBoxI18
            // 
            this.textBoxI18.Location = new System.Drawing.Point(34, 486);
            this.textBoxI18.Name = "textBoxI18";
            this.textBoxI18.Size = new System.Drawing.Size(188, 20);
            this.textBoxI18.TabIndex = 37;
            // 
            // labelI18
            // 
            this.labelI18.AutoSize = true;
            this.labelI18.Location = new System.Drawing.Point(6, 489);
            this.labelI18.Name = "labelI18";
            this.labelI18.Size = new System.Drawing.Size(22, 13);
            this.labelI18.TabIndex = 36;
            this.labelI18.Text = "I18";
            // 
            // textBoxI17
            // 
            this.textBoxI17.Location = new System.Drawing.Point(34, 460);
            this.textBoxI17.Name = "textBoxI17";
            this.textBoxI17.Size = new System.Drawing.Size(188, 20);
            this.textBoxI17.TabIndex = 35;
            // 
            // labelI17
            // 
            this.labelI17.AutoSize = true;
            this.labelI17.Location = new System.Drawing.Point(6, 463);
            this.labelI17.Name = "labelI17";
            this.labelI17.Size = new System.Drawing.Size(22, 13);
            this.labelI17.TabIndex = 34;
            this.labelI17.Text = "I17";
            // 
            // textBoxI24
            // 
            this.textBoxI24.Location = new System.Drawing.Point(34, 641);
            this.textBoxI24.Name = "textBoxI24";
            this.textBoxI24.Size = new System.Drawing.Size(188, 20);
            this.textBoxI24.TabIndex = 49;
            // 
            // labelI24
            // 
            this.labelI24.AutoSize = true;
            this.labelI24.Location = new System.Drawing.Point(6, 644);
            this.labelI24.Name = "labelI24";
            this.labelI24.Size = new System.Drawing.Size(22, 13);
            this.labelI24.TabIndex = 48;
            this.labelI24.Text = "I24";
            // 
            // textBoxI16
            // 
            this.textBoxI16.Location = new System.Drawing.Point(34, 434);
            this.textBoxI16.Name = "textBoxI16";
            this.textBoxI16.Size = new System.Drawing.Size(188, 20);
            this.textBoxI16.TabIndex = 33;
            // 
            // labelI16
            // 
            this.labelI16.AutoSize = true;
            this.labelI16.Location = new System.Drawing.Point(6, 437);
            this.labelI16.Name = "labelI16";
            this.labelI16.Size = new System.Drawing.Size(22, 13);
            this.labelI16.TabIndex = 32;
            this.labelI16.Text = "I16";
            // 
            // textBoxI15
            // 
            this.textBoxI15.Location = new System.Drawing.Point(34, 408);
            this.textBoxI15.Name = "textBoxI15";
            this.textBoxI15.Size = new System.Drawing.Size(188, 20);
            this.textBoxI15.TabIndex = 31;
            // 
            // labelI15
            // 
            this.labelI15.AutoSize = true;
            this.labelI15.Location = new System.Drawing.Point(6, 411);
            this.labelI15.Name = "labelI15";
            this.labelI15.Size = new System.Drawing.Size(22, 13);
            this.labelI15.TabIndex = 30;
            this.labelI15.Text = "I15";
            // 
            // textBoxI14
            // 
            this.textBoxI14.Location = new System.Drawing.Point(34, 382);
            this.textBoxI14.Name = "textBoxI14";
            this.textBoxI14.Size = new System.Drawing.Size(188, 20);
            this.textBoxI14.TabIndex = 29;
            // 
            // labelI14
            // 
            this.labelI14.AutoSize = true;
            this.labelI14.Location = new System.Drawing.Point(6, 385);
            this.labelI14.Name = "labelI14";
            this.labelI14.Size = new System.Drawing.Size(22, 13);
            this.labelI14.TabIndex = 28;
            this.labelI14.Text = "I14";
            // 
            // textBoxI13
            // 
            this.textBoxI13.Location = new System.Drawing.Point(34, 356);
            this.textBoxI13.Name = "textBoxI13";
            this.textBoxI13.Size = new System.Drawing.Size(188, 20);
            this.textBoxI13.TabIndex = 27;
            // 
            // labelI13
            // 
            this.labelI13.AutoSize = true;
            this.labelI13.Location = new System.Drawing.Point(6, 359);
            this.labelI13.Name = "labelI13";
            this.labelI13.Size = new System.Drawing.Size(22, 13);
            this.labelI13.TabIndex = 26;
            this.labelI13.Text = "I13";
            // 
            // textBoxI12
            // 
            this.textBoxI12.Location = new System.Drawing.Point(34, 330);
            this.textBoxI12.Name = "textBoxI12";
            this.textBoxI12.Size = new System.Drawing.Size(188, 20);
            this.textBoxI12.TabIndex = 25;
            // 
            // labelI12
            // 
            this.labelI12.AutoSize = true;
            this.labelI12.Location = new System.Drawing.Point(6, 333);
            this.labelI12.Name = "labelI12";
            this.labelI12.Size = new System.Drawing.Size(22, 13);
            this.labelI12.TabIndex = 24;
            this.labelI12.Text = "I12";
            // 
            // textBoxI11
            // 
            this.textBoxI11.Location = new System.Drawing.Point(34, 304);
            this.textBoxI11.Name = "textBoxI11";
            this.textBoxI11.Size = new System.Drawing.Size(188, 20);
            this.textBoxI11.TabIndex = 23;
            // 
            // labelI11
            // 
            this.labelI11.AutoSize = true;
            this.labelI11.Location = new System.Drawing.Point(6, 307);
            this.labelI11.Name = "labelI11";
            this.labelI11.Size = new System.Drawing.Size(22, 13);
            this.labelI11.TabIndex = 22;
            this.labelI11.Text = "I11";
            // 
            // textBoxI10
            // 
            this.textBoxI10.Location = new System.Drawing.Point(34, 278);
            this.textBoxI10.Name = "textBoxI10";
            this.textBoxI10.Size = new System.Drawing.Size(188, 20);
            this.textBoxI10.TabIndex = 21;
            // 
            // labelI10
            // 
            this.labelI10.AutoSize = true;
            this.labelI10.Location = new System.Drawing.Point(6, 281);
            this.labelI10.Name = "labelI10";
            this.labelI10.Size = new System.Drawing.Size(22, 13);
            this.labelI10.TabIndex = 20;
            this.labelI10.Text = "I10";
            // 
            // textBoxI9
            // 
            this.textBoxI9.Location = new System.Drawing.Point(34, 252);
            this.textBoxI9.Name = "textBoxI9";
            this.textBoxI9.Size = new System.Drawing.Size(188, 20);
            this.textBoxI9.TabIndex = 19;
            // 
            // labelI9
            // 
            this.labelI9.AutoSize = true;
            this.labelI9.Location = new System.Drawing.Point(6, 255);
            this.labelI9.Name = "labelI9";
            this.labelI9.Size = new System.Drawing.Size(16, 13);
            this.labelI9.TabIndex = 18;
            this.labelI9.Text = "I9";
            // 
            // textBoxI7
            // 
            this.textBoxI7.Location = new System.Drawing.Point(34, 201);
            this.textBoxI7.Name = "textBoxI7";
            this.textBoxI7.Size = new System.Drawing.Size(188, 20);
            this.textBoxI7.TabIndex = 15;
            // 
            // labelI7
            // 
            this.labelI7.AutoSize = true;
            this.labelI7.Location = new System.Drawing.Point(6, 204);
            this.labelI7.Name = "labelI7";
            this.labelI7.Size = new System.Drawing.Size(16, 13);
            this.labelI7.TabIndex = 14;
            this.labelI7.Text = "I7";
            // 
            // textBoxI6
            // 
            this.textBoxI6.Location = new System.Drawing.Point(34, 175);
            this.textBoxI6.Name = "textBoxI6";
            this.textBoxI6.Size = new System.Drawing.Size(188, 20);
            this.textBoxI6.TabIndex = 13;
            // 
            // labelI6
            // 
            this.labelI6.AutoSize = true;
            this.labelI6.Location = new System.Drawing.Point(6, 178);
            this.labelI6.Name = "labelI6";
            this.labelI6.Size = new System.Drawing.Size(16, 13);
            this.labelI6.TabIndex = 12;
            this.labelI6.Text = "I6";
            // 
            // textBoxI5
            // 
            this.textBoxI5.Location = new System.Drawing.Point(34, 149);
            this.textBoxI5.Name = "textBoxI5";
            this.textBoxI5.Size = new System.Drawing.Size(188, 20);
            this.textBoxI5.TabIndex = 11;
            // 
            // labelI5
            // 
            this.labelI5.AutoSize = true;
            this.labelI5.Location = new System.Drawing.Point(6, 152);
            this.labelI5.Name = "labelI5";
            this.labelI5.Size = new System.Drawing.Size(16, 13);
            this.labelI5.TabIndex = 10;
            this.labelI5.Text = "I5";
            // 
            // textBoxI4
            // 
            this.textBoxI4.Location = new System.Drawing.Point(34, 123);
            this.textBoxI4.Name = "textBoxI4";
            this.textBoxI4.Size = new System.Drawing.Size(188, 20);
            this.textBoxI4.TabIndex = 9;
            // 
            // labelI4
            // 
            this.labelI4.AutoSize = true;
            this.labelI4.Location = new System.Drawing.Point(6, 126);
            this.labelI4.Name = "labelI4";
            this.labelI4.Size = new System.Drawing.Size(16, 13);
            this.labelI4.TabIndex = 8;
            this.labelI4.Text = "I4";
            // 
            // textBoxI3
            // 
            this.textBoxI3.Location = new System.Drawing.Point(34, 97);
            this.textBoxI3.Name = "textBoxI3";
            this.textBoxI3.Size = new System.Drawing.Size(188, 20);
            this.textBoxI3.TabIndex = 7;
            // 
            // labelI3
            // 
            this.labelI3.AutoSize = true;
            this.labelI3.Location = new System.Drawing.Point(6, 100);
            this.labelI3.Name = "labelI3";
            this.labelI3.Size = new System.Drawing.Size(16, 13);
            this.labelI3.TabIndex = 6;
            this.labelI3.Text = "I3";
            // 
            // textBoxI2
            // 
            this.textBoxI2.Location = new System.Drawing.Point(34, 71);
            this.textBoxI2.Name = "textBoxI2";
            this.textBoxI2.Size = new System.Drawing.Size(188, 20);
            this.textBoxI2.TabIndex = 5;
            // 
            // labelI2
            // 
            this.labelI2.AutoSize = true;
            this.labelI2.Location = new System.Drawing.Point(6, 74);
            this.labelI2.Name = "labelI2";
            this.labelI2.Size = new System.Drawing.Size(16, 13);
            this.labelI2.TabIndex = 4;
            this.labelI2.Text = "I2";
            // 
            // textBoxI1
            // 
            this.textBoxI1.Location = new System.Drawing.Point(34, 45);
            this.textBoxI1.Name = "textBoxI1";
            this.textBoxI1.Size = new System.Drawing.Size(188, 20);
            this.textBoxI1.TabIndex = 3;
            // 
            // labelI1
            // 
            this.labelI1.AutoSize = true;
            this.labelI1.Location = new System.Drawing.Point(6, 48);
            this.labelI1.Name = "labelI1";
            this.labelI1.Size = new System.Drawing.Size(16, 13);
            this.labelI1.TabIndex = 2;
            this.labelI1.Text = "I1";
            // 
            // textBoxI8
            // 
            this.textBoxI8.Location = new System.Drawing.Point(34, 226);
            this.textBoxI8.Name = "textBoxI8";
            this.textBoxI8.Size = new System.Drawing.Size(188, 20);
            this.textBoxI8.TabIndex = 17;
            // 
            // labelI8
            // 
            this.labelI8.AutoSize = true;
            this.labelI8.Location = new System.Drawing.Point(6, 229);
            this.labelI8.Name = "labelI8";
            this.labelI8.Size = new System.Drawing.Size(16, 13);
            this.labelI8.TabIndex = 16;
            this.labelI8.Text = "I8";
            // 
            // textBoxI0
            // 
            this.textBoxI0.Location = new System.Drawing.Point(34, 19);
            this.textBoxI0.Name = "textBoxI0";
            this.textBoxI0.Size = new System.Drawing.Size(188, 20);
            this.textBoxI0.TabIndex = 1;
            // 
            // labelI0
            // 
            this.labelI0.AutoSize = true;
            this.labelI0.Location = new System.Drawing.Point(6, 22);
            this.labelI0.Name = "labelI0";
            this.labelI0.Size = new System.Drawing.Size(16, 13);
            this.labelI0.TabIndex = 0;
            this.labelI0.Text = "I0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "~RelatedCircuitPages";
            // 
            // groupBoxOutputs
            // 
            this.groupBoxOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOutputs.Controls.Add(this.textBoxQ31);
            this.groupBoxOutputs.Controls.Add(this.labelQ31);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ30);
            this.groupBoxOutputs.Controls.Add(this.labelQ30);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ29);
            this.groupBoxOutputs.Controls.Add(this.labelQ29);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ28);
            this.groupBoxOutputs.Controls.Add(this.labelQ28);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ27);
            this.groupBoxOutputs.Controls.Add(this.labelQ27);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ26);
            this.groupBoxOutputs.Controls.Add(this.labelQ26);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ25);
            this.groupBoxOutputs.Controls.Add(this.labelQ25);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ23);
            this.groupBoxOutputs.Controls.Add(this.labelQ23);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ22);
            this.groupBoxOutputs.Controls.Add(this.labelQ22);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ21);
            this.groupBoxOutputs.Controls.Add(this.labelQ21);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ20);
            this.groupBoxOutputs.Controls.Add(this.labelQ20);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ19);
            this.groupBoxOutputs.Controls.Add(this.labelQ19);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ18);
            this.groupBoxOutputs.Controls.Add(this.labelQ18);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ17);
            this.groupBoxOutputs.Controls.Add(this.labelQ17);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ24);
            this.groupBoxOutputs.Controls.Add(this.labelQ24);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ16);
            this.groupBoxOutputs.Controls.Add(this.labelQ16);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ15);
            this.groupBoxOutputs.Controls.Add(this.labelQ15);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ14);
            this.groupBoxOutputs.Controls.Add(this.labelQ14);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ13);
            this.groupBoxOutputs.Controls.Add(this.labelQ13);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ12);
            this.groupBoxOutputs.Controls.Add(this.labelQ12);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ11);
            this.groupBoxOutputs.Controls.Add(this.labelQ11);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ10);
            this.groupBoxOutputs.Controls.Add(this.labelQ10);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ9);
            this.groupBoxOutputs.Controls.Add(this.labelQ9);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ7);
            this.groupBoxOutputs.Controls.Add(this.labelQ7);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ6);
            this.groupBoxOutputs.Controls.Add(this.labelQ6);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ5);
            this.groupBoxOutputs.Controls.Add(this.labelQ5);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ4);
            this.groupBoxOutputs.Controls.Add(this.labelQ4);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ3);
            this.groupBoxOutputs.Controls.Add(this.labelQ3);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ2);
            this.groupBoxOutputs.Controls.Add(this.labelQ2);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ1);
            this.groupBoxOutputs.Controls.Add(this.labelQ1);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ8);
            this.groupBoxOutputs.Controls.Add(this.labelQ8);
            this.groupBoxOutputs.Controls.Add(this.textBoxQ0);
            this.groupBoxOutputs.Controls.Add(this.labelQ0);
            this.groupBoxOutputs.Location = new System.Drawing.Point(263, 3);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(234, 858);
            this.groupBoxOutputs.TabIndex = 35;
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "~Outputs";
            // 
            // textBoxQ31
            // 
            this.textBoxQ31.Location = new System.Drawing.Point(39, 824);
            this.textBoxQ31.Name = "textBoxQ31";
            this.textBoxQ31.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ31.TabIndex = 63;
            // 
            // labelQ31
            // 
            this.labelQ31.AutoSize = true;
            this.labelQ31.Location = new System.Drawing.Point(6, 831);
            this.labelQ31.Name = "labelQ31";
            this.labelQ31.Size = new System.Drawing.Size(27, 13);
            this.labelQ31.TabIndex = 62;
            this.labelQ31.Text = "Q31";
            // 
            // textBoxQ30
            // 
            this.textBoxQ30.Location = new System.Drawing.Point(39, 798);
            this.textBoxQ30.Name = "textBoxQ30";
            this.textBoxQ30.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ30.TabIndex = 61;
            // 
            // labelQ30
            // 
            this.labelQ30.AutoSize = true;
            this.labelQ30.Location = new System.Drawing.Point(6, 805);
            this.labelQ30.Name = "labelQ30";
            this.labelQ30.Size = new System.Drawing.Size(27, 13);
            this.labelQ30.TabIndex = 60;
            this.labelQ30.Text = "Q30";
            // 
            // textBoxQ29
            // 
            this.textBoxQ29.Location = new System.Drawing.Point(39, 772);
            this.textBoxQ29.Name = "textBoxQ29";
            this.textBoxQ29.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ29.TabIndex = 59;
            // 
            // labelQ29
            // 
            this.labelQ29.AutoSize = true;
            this.labelQ29.Location = new System.Drawing.Point(6, 779);
            this.labelQ29.Name = "labelQ29";
            this.labelQ29.Size = new System.Drawing.Size(27, 13);
            this.labelQ29.TabIndex = 58;
            this.labelQ29.Text = "Q29";
            // 
            // textBoxQ28
            // 
            this.textBoxQ28.Location = new System.Drawing.Point(39, 746);
            this.textBoxQ28.Name = "textBoxQ28";
            this.textBoxQ28.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ28.TabIndex = 57;
            // 
            // labelQ28
            // 
            this.labelQ28.AutoSize = true;
            this.labelQ28.Location = new System.Drawing.Point(6, 753);
            this.labelQ28.Name = "labelQ28";
            this.labelQ28.Size = new System.Drawing.Size(27, 13);
            this.labelQ28.TabIndex = 56;
            this.labelQ28.Text = "Q28";
            // 
            // textBoxQ27
            // 
            this.textBoxQ27.Location = new System.Drawing.Point(39, 720);
            this.textBoxQ27.Name = "textBoxQ27";
            this.textBoxQ27.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ27.TabIndex = 55;
            // 
            // labelQ27
            // 
            this.labelQ27.AutoSize = true;
            this.labelQ27.Location = new System.Drawing.Point(6, 727);
            this.labelQ27.Name = "labelQ27";
            this.labelQ27.Size = new System.Drawing.Size(27, 13);
            this.labelQ27.TabIndex = 54;
            this.labelQ27.Text = "Q27";
            // 
            // textBoxQ26
            // 
            this.textBoxQ26.Location = new System.Drawing.Point(39, 694);
            this.textBoxQ26.Name = "textBoxQ26";
            this.textBoxQ26.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ26.TabIndex = 53;
            // 
            // labelQ26
            // 
            this.labelQ26.AutoSize = true;
            this.labelQ26.Location = new System.Drawing.Point(6, 701);
            this.labelQ26.Name = "labelQ26";
            this.labelQ26.Size = new System.Drawing.Size(27, 13);
            this.labelQ26.TabIndex = 52;
            this.labelQ26.Text = "Q26";
            // 
            // textBoxQ25
            // 
            this.textBoxQ25.Location = new System.Drawing.Point(39, 668);
            this.textBoxQ25.Name = "textBoxQ25";
            this.textBoxQ25.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ25.TabIndex = 51;
            // 
            // labelQ25
            // 
            this.labelQ25.AutoSize = true;
            this.labelQ25.Location = new System.Drawing.Point(6, 675);
            this.labelQ25.Name = "labelQ25";
            this.labelQ25.Size = new System.Drawing.Size(27, 13);
            this.labelQ25.TabIndex = 50;
            this.labelQ25.Text = "Q25";
            // 
            // textBoxQ23
            // 
            this.textBoxQ23.Location = new System.Drawing.Point(39, 616);
            this.textBoxQ23.Name = "textBoxQ23";
            this.textBoxQ23.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ23.TabIndex = 47;
            // 
            // labelQ23
            // 
            this.labelQ23.AutoSize = true;
            this.labelQ23.Location = new System.Drawing.Point(6, 620);
            this.labelQ23.Name = "labelQ23";
            this.labelQ23.Size = new System.Drawing.Size(27, 13);
            this.labelQ23.TabIndex = 46;
            this.labelQ23.Text = "Q23";
            // 
            // textBoxQ22
            // 
            this.textBoxQ22.Location = new System.Drawing.Point(39, 590);
            this.textBoxQ22.Name = "textBoxQ22";
            this.textBoxQ22.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ22.TabIndex = 45;
            // 
            // labelQ22
            // 
            this.labelQ22.AutoSize = true;
            this.labelQ22.Location = new System.Drawing.Point(6, 594);
            this.labelQ22.Name = "labelQ22";
            this.labelQ22.Size = new System.Drawing.Size(27, 13);
            this.labelQ22.TabIndex = 44;
            this.labelQ22.Text = "Q22";
            // 
            // textBoxQ21
            // 
            this.textBoxQ21.Location = new System.Drawing.Point(39, 564);
            this.textBoxQ21.Name = "textBoxQ21";
            this.textBoxQ21.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ21.TabIndex = 43;
            // 
            // labelQ21
            // 
            this.labelQ21.AutoSize = true;
            this.labelQ21.Location = new System.Drawing.Point(6, 568);
            this.labelQ21.Name = "labelQ21";
            this.labelQ21.Size = new System.Drawing.Size(27, 13);
            this.labelQ21.TabIndex = 42;
            this.labelQ21.Text = "Q21";
            // 
            // textBoxQ20
            // 
            this.textBoxQ20.Location = new System.Drawing.Point(39, 538);
            this.textBoxQ20.Name = "textBoxQ20";
            this.textBoxQ20.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ20.TabIndex = 41;
            // 
            // labelQ20
            // 
            this.labelQ20.AutoSize = true;
            this.labelQ20.Location = new System.Drawing.Point(6, 542);
            this.labelQ20.Name = "labelQ20";
            this.labelQ20.Size = new System.Drawing.Size(27, 13);
            this.labelQ20.TabIndex = 40;
            this.labelQ20.Text = "Q20";
            // 
            // textBoxQ19
            // 
            this.textBoxQ19.Location = new System.Drawing.Point(39, 512);
            this.textBoxQ19.Name = "textBoxQ19";
            this.textBoxQ19.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ19.TabIndex = 39;
            // 
            // labelQ19
            // 
            this.labelQ19.AutoSize = true;
            this.labelQ19.Location = new System.Drawing.Point(6, 516);
            this.labelQ19.Name = "labelQ19";
            this.labelQ19.Size = new System.Drawing.Size(27, 13);
            this.labelQ19.TabIndex = 38;
            this.labelQ19.Text = "Q19";
            // 
            // textBoxQ18
            // 
            this.textBoxQ18.Location = new System.Drawing.Point(39, 486);
            this.textBoxQ18.Name = "textBoxQ18";
            this.textBoxQ18.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ18.TabIndex = 37;
            // 
            // labelQ18
            // 
            this.labelQ18.AutoSize = true;
            this.labelQ18.Location = new System.Drawing.Point(6, 490);
            this.labelQ18.Name = "labelQ18";
            this.labelQ18.Size = new System.Drawing.Size(27, 13);
            this.labelQ18.TabIndex = 36;
            this.labelQ18.Text = "Q18";
            // 
            // textBoxQ17
            // 
            this.textBoxQ17.Location = new System.Drawing.Point(39, 460);
            this.textBoxQ17.Name = "textBoxQ17";
            this.textBoxQ17.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ17.TabIndex = 35;
            // 
            // labelQ17
            // 
            this.labelQ17.AutoSize = true;
            this.labelQ17.Location = new System.Drawing.Point(6, 464);
            this.labelQ17.Name = "labelQ17";
            this.labelQ17.Size = new System.Drawing.Size(27, 13);
            this.labelQ17.TabIndex = 34;
            this.labelQ17.Text = "Q17";
            // 
            // textBoxQ24
            // 
            this.textBoxQ24.Location = new System.Drawing.Point(39, 642);
            this.textBoxQ24.Name = "textBoxQ24";
            this.textBoxQ24.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ24.TabIndex = 49;
            // 
            // labelQ24
            // 
            this.labelQ24.AutoSize = true;
            this.labelQ24.Location = new System.Drawing.Point(6, 649);
            this.labelQ24.Name = "labelQ24";
            this.labelQ24.Size = new System.Drawing.Size(27, 13);
            this.labelQ24.TabIndex = 48;
            this.labelQ24.Text = "Q24";
            // 
            // textBoxQ16
            // 
            this.textBoxQ16.Location = new System.Drawing.Point(39, 434);
            this.textBoxQ16.Name = "textBoxQ16";
            this.textBoxQ16.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ16.TabIndex = 33;
            // 
            // labelQ16
            // 
            this.labelQ16.AutoSize = true;
            this.labelQ16.Location = new System.Drawing.Point(6, 438);
            this.labelQ16.Name = "labelQ16";
            this.labelQ16.Size = new System.Drawing.Size(27, 13);
            this.labelQ16.TabIndex = 32;
            this.labelQ16.Text = "Q16";
            // 
            // textBoxQ15
            // 
            this.textBoxQ15.Location = new System.Drawing.Point(39, 408);
            this.textBoxQ15.Name = "textBoxQ15";
            this.textBoxQ15.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ15.TabIndex = 31;
            // 
            // labelQ15
            // 
            this.labelQ15.AutoSize = true;
            this.labelQ15.Location = new System.Drawing.Point(6, 415);
            this.labelQ15.Name = "labelQ15";
            this.labelQ15.Size = new System.Drawing.Size(27, 13);
            this.labelQ15.TabIndex = 30;
            this.labelQ15.Text = "Q15";
            // 
            // textBoxQ14
            // 
            this.textBoxQ14.Location = new System.Drawing.Point(39, 382);
            this.textBoxQ14.Name = "textBoxQ14";
            this.textBoxQ14.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ14.TabIndex = 29;
            // 
            // labelQ14
            // 
            this.labelQ14.AutoSize = true;
            this.labelQ14.Location = new System.Drawing.Point(6, 389);
            this.labelQ14.Name = "labelQ14";
            this.labelQ14.Size = new System.Drawing.Size(27, 13);
            this.labelQ14.TabIndex = 28;
            this.labelQ14.Text = "Q14";
            // 
            // textBoxQ13
            // 
            this.textBoxQ13.Location = new System.Drawing.Point(39, 356);
            this.textBoxQ13.Name = "textBoxQ13";
            this.textBoxQ13.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ13.TabIndex = 27;
            // 
            // labelQ13
            // 
            this.labelQ13.AutoSize = true;
            this.labelQ13.Location = new System.Drawing.Point(6, 363);
            this.labelQ13.Name = "labelQ13";
            this.labelQ13.Size = new System.Drawing.Size(27, 13);
            this.labelQ13.TabIndex = 26;
            this.labelQ13.Text = "Q13";
            // 
            // textBoxQ12
            // 
            this.textBoxQ12.Location = new System.Drawing.Point(39, 330);
            this.textBoxQ12.Name = "textBoxQ12";
            this.textBoxQ12.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ12.TabIndex = 25;
            // 
            // labelQ12
            // 
            this.labelQ12.AutoSize = true;
            this.labelQ12.Location = new System.Drawing.Point(6, 337);
            this.labelQ12.Name = "labelQ12";
            this.labelQ12.Size = new System.Drawing.Size(27, 13);
            this.labelQ12.TabIndex = 24;
            this.labelQ12.Text = "Q12";
            // 
            // textBoxQ11
            // 
            this.textBoxQ11.Location = new System.Drawing.Point(39, 304);
            this.textBoxQ11.Name = "textBoxQ11";
            this.textBoxQ11.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ11.TabIndex = 23;
            // 
            // labelQ11
            // 
            this.labelQ11.AutoSize = true;
            this.labelQ11.Location = new System.Drawing.Point(6, 311);
            this.labelQ11.Name = "labelQ11";
            this.labelQ11.Size = new System.Drawing.Size(27, 13);
            this.labelQ11.TabIndex = 22;
            this.labelQ11.Text = "Q11";
            // 
            // textBoxQ10
            // 
            this.textBoxQ10.Location = new System.Drawing.Point(39, 278);
            this.textBoxQ10.Name = "textBoxQ10";
            this.textBoxQ10.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ10.TabIndex = 21;
            // 
            // labelQ10
            // 
            this.labelQ10.AutoSize = true;
            this.labelQ10.Location = new System.Drawing.Point(6, 285);
            this.labelQ10.Name = "labelQ10";
            this.labelQ10.Size = new System.Drawing.Size(27, 13);
            this.labelQ10.TabIndex = 20;
            this.labelQ10.Text = "Q10";
            // 
            // textBoxQ9
            // 
            this.textBoxQ9.Location = new System.Drawing.Point(39, 252);
            this.textBoxQ9.Name = "textBoxQ9";
            this.textBoxQ9.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ9.TabIndex = 19;
            // 
            // labelQ9
            // 
            this.labelQ9.AutoSize = true;
            this.labelQ9.Location = new System.Drawing.Point(6, 259);
            this.labelQ9.Name = "labelQ9";
            this.labelQ9.Size = new System.Drawing.Size(21, 13);
            this.labelQ9.TabIndex = 18;
            this.labelQ9.Text = "Q9";
            // 
            // textBoxQ7
            // 
            this.textBoxQ7.Location = new System.Drawing.Point(39, 200);
            this.textBoxQ7.Name = "textBoxQ7";
            this.textBoxQ7.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ7.TabIndex = 15;
            // 
            // labelQ7
            // 
            this.labelQ7.AutoSize = true;
            this.labelQ7.Location = new System.Drawing.Point(6, 204);
            this.labelQ7.Name = "labelQ7";
            this.labelQ7.Size = new System.Drawing.Size(21, 13);
            this.labelQ7.TabIndex = 14;
            this.labelQ7.Text = "Q7";
            // 
            // textBoxQ6
            // 
            this.textBoxQ6.Location = new System.Drawing.Point(39, 174);
            this.textBoxQ6.Name = "textBoxQ6";
            this.textBoxQ6.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ6.TabIndex = 13;
            // 
            // labelQ6
            // 
            this.labelQ6.AutoSize = true;
            this.labelQ6.Location = new System.Drawing.Point(6, 178);
            this.labelQ6.Name = "labelQ6";
            this.labelQ6.Size = new System.Drawing.Size(21, 13);
            this.labelQ6.TabIndex = 12;
            this.labelQ6.Text = "Q6";
            // 
            // textBoxQ5
            // 
            this.textBoxQ5.Location = new System.Drawing.Point(39, 148);
            this.textBoxQ5.Name = "textBoxQ5";
            this.textBoxQ5.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ5.TabIndex = 11;
            // 
            // labelQ5
            // 
            this.labelQ5.AutoSize = true;
            this.labelQ5.Location = new System.Drawing.Point(6, 152);
            this.labelQ5.Name = "labelQ5";
            this.labelQ5.Size = new System.Drawing.Size(21, 13);
            this.labelQ5.TabIndex = 10;
            this.labelQ5.Text = "Q5";
            // 
            // textBoxQ4
            // 
            this.textBoxQ4.Location = new System.Drawing.Point(39, 122);
            this.textBoxQ4.Name = "textBoxQ4";
            this.textBoxQ4.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ4.TabIndex = 9;
            // 
            // labelQ4
            // 
            this.labelQ4.AutoSize = true;
            this.labelQ4.Location = new System.Drawing.Point(6, 126);
            this.labelQ4.Name = "labelQ4";
            this.labelQ4.Size = new System.Drawing.Size(21, 13);
            this.labelQ4.TabIndex = 8;
            this.labelQ4.Text = "Q4";
            // 
            // textBoxQ3
            // 
            this.textBoxQ3.Location = new System.Drawing.Point(39, 96);
            this.textBoxQ3.Name = "textBoxQ3";
            this.textBoxQ3.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ3.TabIndex = 7;
            // 
            // labelQ3
            // 
            this.labelQ3.AutoSize = true;
            this.labelQ3.Location = new System.Drawing.Point(6, 100);
            this.labelQ3.Name = "labelQ3";
            this.labelQ3.Size = new System.Drawing.Size(21, 13);
            this.labelQ3.TabIndex = 6;
            this.labelQ3.Text = "Q3";
            // 
            // textBoxQ2
            // 
            this.textBoxQ2.Location = new System.Drawing.Point(39, 70);
            this.textBoxQ2.Name = "textBoxQ2";
            this.textBoxQ2.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ2.TabIndex = 5;
            // 
            // labelQ2
            // 
            this.labelQ2.AutoSize = true;
            this.labelQ2.Location = new System.Drawing.Point(6, 74);
            this.labelQ2.Name = "labelQ2";
            this.labelQ2.Size = new System.Drawing.Size(21, 13);
            this.labelQ2.TabIndex = 4;
            this.labelQ2.Text = "Q2";
            // 
            // textBoxQ1
            // 
            this.textBoxQ1.Location = new System.Drawing.Point(39, 44);
            this.textBoxQ1.Name = "textBoxQ1";
            this.textBoxQ1.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ1.TabIndex = 3;
            // 
            // labelQ1
            // 
            this.labelQ1.AutoSize = true;
            this.labelQ1.Location = new System.Drawing.Point(6, 48);
            this.labelQ1.Name = "labelQ1";
            this.labelQ1.Size = new System.Drawing.Size(21, 13);
            this.labelQ1.TabIndex = 2;
            this.labelQ1.Text = "Q1";
            // 
            // textBoxQ8
            // 
            this.textBoxQ8.Location = new System.Drawing.Point(39, 226);
            this.textBoxQ8.Name = "textBoxQ8";
            this.textBoxQ8.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ8.TabIndex = 17;
            // 
            // labelQ8
            // 
            this.labelQ8.AutoSize = true;
            this.labelQ8.Location = new System.Drawing.Point(6, 233);
            this.labelQ8.Name = "labelQ8";
            this.labelQ8.Size = new System.Drawing.Size(21, 13);
            this.labelQ8.TabIndex = 16;
            this.labelQ8.Text = "Q8";
            // 
            // textBoxQ0
            // 
            this.textBoxQ0.Location = new System.Drawing.Point(39, 18);
            this.textBoxQ0.Name = "textBoxQ0";
            this.textBoxQ0.Size = new System.Drawing.Size(188, 20);
            this.textBoxQ0.TabIndex = 1;
            // 
            // labelQ0
            // 
            this.labelQ0.AutoSize = true;
            this.labelQ0.Location = new System.Drawing.Point(6, 22);
            this.labelQ0.Name = "labelQ0";
            this.labelQ0.Size = new System.Drawing.Size(21, 13);
            this.labelQ0.TabIndex = 0;
            this.labelQ0.Text = "Q0";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.groupBoxInputs);
            this.panelScroll.Controls.Add(this.groupBoxOutputs);
            this.panelScroll.Location = new System.Drawing.Point(6, 35);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(534, 257);
            this.panelScroll.TabIndex = 36;
            // 
            // comboBoxPages
            // 
            this.comboBoxPages.FormattingEnabled = true;
            this.comboBoxPages.Location = new System.Drawing.Point(145, 9);
            this.comboBoxPages.Name = "comboBoxPages";
            this.comboBoxPages.Size = new System.Drawing.Size(217, 21);
            this.comboBoxPages.TabIndex = 37;
            // 
            // checkBoxOptionSwitchedOn
            // 
            this.checkBoxOptionSwitchedOn.AutoSize = true;
            this.checkBoxOptionSwitchedOn.Location = new System.Drawing.Point(382, 11);
            this.checkBoxOptionSwitchedOn.Name = "checkBoxOptionSwitchedOn";
            this.checkBoxOptionSwitchedOn.Size = new System.Drawing.Size(122, 17);
            this.checkBoxOptionSwitchedOn.TabIndex = 38;
            this.checkBoxOptionSwitchedOn.Text = "~OptionSwitchedOn";
            this.checkBoxOptionSwitchedOn.UseVisualStyleBackColor = true;
            // 
            // IoLabelsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxOptionSwitchedOn);
            this.Controls.Add(this.comboBoxPages);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.label1);
            this.Name = "IoLabelsControl";
            this.Size = new System.Drawing.Size(545, 302);
            this.groupBoxInputs.ResumeLayout(false);
            this.groupBoxInputs.PerformLayout();
            this.groupBoxOutputs.ResumeLayout(false);
            this.groupBoxOutputs.PerformLayout();
            this.panelScroll.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInputs;
        private System.Windows.Forms.TextBox textBoxI8;
        private System.Windows.Forms.Label labelI8;
        private System.Windows.Forms.TextBox textBoxI0;
        private System.Windows.Forms.Label labelI0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxI15;
        private System.Windows.Forms.Label labelI15;
        private System.Windows.Forms.TextBox textBoxI14;
        private System.Windows.Forms.Label labelI14;
        private System.Windows.Forms.TextBox textBoxI13;
        private System.Windows.Forms.Label labelI13;
        private System.Windows.Forms.TextBox textBoxI12;
        private System.Windows.Forms.Label labelI12;
        private System.Windows.Forms.TextBox textBoxI11;
        private System.Windows.Forms.Label labelI11;
        private System.Windows.Forms.TextBox textBoxI10;
        private System.Windows.Forms.Label labelI10;
        private System.Windows.Forms.TextBox textBoxI9;
        private System.Windows.Forms.Label labelI9;
        private System.Windows.Forms.TextBox textBoxI7;
        private System.Windows.Forms.Label labelI7;
        private System.Windows.Forms.TextBox textBoxI6;
        private System.Windows.Forms.Label labelI6;
        private System.Windows.Forms.TextBox textBoxI5;
        private System.Windows.Forms.Label labelI5;
        private System.Windows.Forms.TextBox textBoxI4;
        private System.Windows.Forms.Label labelI4;
        private System.Windows.Forms.TextBox textBoxI3;
        private System.Windows.Forms.Label labelI3;
        private System.Windows.Forms.TextBox textBoxI2;
        private System.Windows.Forms.Label labelI2;
        private System.Windows.Forms.TextBox textBoxI1;
        private System.Windows.Forms.Label labelI1;
        private System.Windows.Forms.GroupBox groupBoxOutputs;
        private System.Windows.Forms.TextBox textBoxQ15;
        private System.Windows.Forms.Label labelQ15;
        private System.Windows.Forms.TextBox textBoxQ14;
        private System.Windows.Forms.Label labelQ14;
        private System.Windows.Forms.TextBox textBoxQ13;
        private System.Windows.Forms.Label labelQ13;
        private System.Windows.Forms.TextBox textBoxQ12;
        private System.Windows.Forms.Label labelQ12;
        private System.Windows.Forms.TextBox textBoxQ11;
        private System.Windows.Forms.Label labelQ11;
        private System.Windows.Forms.TextBox textBoxQ10;
        private System.Windows.Forms.Label labelQ10;
        private System.Windows.Forms.TextBox textBoxQ9;
        private System.Windows.Forms.Label labelQ9;
        private System.Windows.Forms.TextBox textBoxQ7;
        private System.Windows.Forms.Label labelQ7;
        private System.Windows.Forms.TextBox textBoxQ6;
        private System.Windows.Forms.Label labelQ6;
        private System.Windows.Forms.TextBox textBoxQ5;
        private System.Windows.Forms.Label labelQ5;
        private System.Windows.Forms.TextBox textBoxQ4;
        private System.Windows.Forms.Label labelQ4;
        private System.Windows.Forms.TextBox textBoxQ3;
        private System.Windows.Forms.Label labelQ3;
        private System.Windows.Forms.TextBox textBoxQ2;
        private System.Windows.Forms.Label labelQ2;
        private System.Windows.Forms.TextBox textBoxQ1;
        private System.Windows.Forms.Label labelQ1;
        private System.Windows.Forms.TextBox textBoxQ8;
        private System.Windows.Forms.Label labelQ8;
        private System.Windows.Forms.TextBox textBoxQ0;
        private System.Windows.Forms.Label labelQ0;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.ComboBox comboBoxPages;
        public System.Windows.Forms.CheckBox checkBoxOptionSwitchedOn;
        private System.Windows.Forms.TextBox textBoxI31;
        private System.Windows.Forms.Label labelI31;
        private System.Windows.Forms.TextBox textBoxI30;
        private System.Windows.Forms.Label labelI30;
        private System.Windows.Forms.TextBox textBoxI29;
        private System.Windows.Forms.Label labelI29;
        private System.Windows.Forms.TextBox textBoxI28;
        private System.Windows.Forms.Label labelI28;
        private System.Windows.Forms.TextBox textBoxI27;
        private System.Windows.Forms.Label labelI27;
        private System.Windows.Forms.TextBox textBoxI26;
        private System.Windows.Forms.Label labelI26;
        private System.Windows.Forms.TextBox textBoxI25;
        private System.Windows.Forms.Label labelI25;
        private System.Windows.Forms.TextBox textBoxI23;
        private System.Windows.Forms.Label labelI23;
        private System.Windows.Forms.TextBox textBoxI22;
        private System.Windows.Forms.Label labelI22;
        private System.Windows.Forms.TextBox textBoxI21;
        private System.Windows.Forms.Label labelI21;
        private System.Windows.Forms.TextBox textBoxI20;
        private System.Windows.Forms.Label labelI20;
        private System.Windows.Forms.TextBox textBoxI19;
        private System.Windows.Forms.Label labelI19;
        private System.Windows.Forms.TextBox textBoxI18;
        private System.Windows.Forms.Label labelI18;
        private System.Windows.Forms.TextBox textBoxI17;
        private System.Windows.Forms.Label labelI17;
        private System.Windows.Forms.TextBox textBoxI24;
        private System.Windows.Forms.Label labelI24;
        private System.Windows.Forms.TextBox textBoxI16;
        private System.Windows.Forms.Label labelI16;
        private System.Windows.Forms.TextBox textBoxQ31;
        private System.Windows.Forms.Label labelQ31;
        private System.Windows.Forms.TextBox textBoxQ30;
        private System.Windows.Forms.Label labelQ30;
        private System.Windows.Forms.TextBox textBoxQ29;
        private System.Windows.Forms.Label labelQ29;
        private System.Windows.Forms.TextBox textBoxQ28;
        private System.Windows.Forms.Label labelQ28;
        private System.Windows.Forms.TextBox textBoxQ27;
        private System.Windows.Forms.Label labelQ27;
        private System.Windows.Forms.TextBox textBoxQ26;
        private System.Windows.Forms.Label labelQ26;
        private System.Windows.Forms.TextBox textBoxQ25;
        private System.Windows.Forms.Label labelQ25;
        private System.Windows.Forms.TextBox textBoxQ23;
        private System.Windows.Forms.Label labelQ23;
        private System.Windows.Forms.TextBox textBoxQ22;
        private System.Windows.Forms.Label labelQ22;
        private System.Windows.Forms.TextBox textBoxQ21;
        private System.Windows.Forms.Label labelQ21;
        private System.Windows.Forms.TextBox textBoxQ20;
        private System.Windows.Forms.Label labelQ20;
        private System.Windows.Forms.TextBox textBoxQ19;
        private System.Windows.Forms.Label labelQ19;
        private System.Windows.Forms.TextBox textBoxQ18;
        private System.Windows.Forms.Label labelQ18;
        private System.Windows.Forms.TextBox textBoxQ17;
        private System.Windows.Forms.Label labelQ17;
        private System.Windows.Forms.TextBox textBoxQ24;
        private System.Windows.Forms.Label labelQ24;
        private System.Windows.Forms.TextBox textBoxQ16;
        private System.Windows.Forms.Label labelQ16;
    }
}
