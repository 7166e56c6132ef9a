/*
 * Provides a settings panel for the simulation: a slow-motion factor, a screen-redraw sync option,
 * an ideal-fluidic-lines option, and line colours for four line kinds, each on its own tab. The
 * input controls are public fields, so the hosting code reads and writes their values directly.
 * The panel itself does not load, validate or save anything.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EvviVan 
{
	public class OptionsGeneral : UserControl
	{
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private Label labelSlowMotionRatio;
		private TabControl tabControlLines;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPageElectric;
		private TabPage tabPageDigital;
		private Label labelHydraulicVaporPressure;
		private Label label3;
		private Label label1;
		private Label labelPneumaticVacuum;
		private Label labelPneumaticUnderPressure;
		private Label labelPneumaticPressureless;
		private Label labelElectricUnderCurrent;
		private Label labelElectricCurrentless;
		private Label labelDigitalHi;
		private Label labelDigitalLo;
		public TextBox textBoxSlowMotionFactor;
		public CheckBox checkBoxSyncWithRedraw;
		public GroupBox groupBoxSlowMotion;
		public Button buttonReset;
		public LineCtrls.ColorControl colorHydraulicPressureless;
		public LineCtrls.ColorControl colorHydraulicVaporPressure;
		public LineCtrls.ColorControl colorHydraulicUnderPressure;
		public RadioButton radioElectricColorByPotential;
		public RadioButton radioElectricColorByCurrent;
		public LineCtrls.ColorControl colorPneumaticVacuum;
		public LineCtrls.ColorControl colorPneumaticUnderPressure;
		public LineCtrls.ColorControl colorPneumaticPressureless;
		public LineCtrls.ColorControl colorElectricUnderCurrent;
		public LineCtrls.ColorControl colorElectricCurrentless;
		public LineCtrls.ColorControl colorDigitalHi;
		public LineCtrls.ColorControl colorDigitalLo;
		public CheckBox checkBoxIdealFluidicLines;

		/// <summary>
		/// Write-only. The reset button starts hidden, and setting this to true is the only way
		/// shown here to reveal it.
		/// </summary>
		public bool ShowResetButton
		{
			set { buttonReset.Visible = value; }
		}
		
		/// <summary>
		/// InitializeComponent must run first because it creates buttonReset. Setting Visible
		/// before that would throw. No Click handler is attached here; the button is public so the
		/// host can attach one.
		/// </summary>
		public OptionsGeneral()
		{
			InitializeComponent();
			buttonReset.Visible = false;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Layout is suspended on every container before children are added and resumed at the end,
		/// so positioning runs once rather than after each addition.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabControlLines = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.labelPneumaticVacuum = new System.Windows.Forms.Label();
			this.labelPneumaticUnderPressure = new System.Windows.Forms.Label();
			this.labelPneumaticPressureless = new System.Windows.Forms.Label();
			this.colorPneumaticVacuum = new LineCtrls.ColorControl();
			this.colorPneumaticUnderPressure = new LineCtrls.ColorControl();
			this.colorPneumaticPressureless = new LineCtrls.ColorControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.labelHydraulicVaporPressure = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.colorHydraulicVaporPressure = new LineCtrls.ColorControl();
			this.colorHydraulicUnderPressure = new LineCtrls.ColorControl();
			this.colorHydraulicPressureless = new LineCtrls.ColorControl();
			this.tabPageElectric = new System.Windows.Forms.TabPage();
			this.labelElectricUnderCurrent = new System.Windows.Forms.Label();
			this.labelElectricCurrentless = new System.Windows.Forms.Label();
			this.colorElectricUnderCurrent = new LineCtrls.ColorControl();
			this.colorElectricCurrentless = new LineCtrls.ColorControl();
			this.radioElectricColorByPotential = new System.Windows.Forms.RadioButton();
			this.radioElectricColorByCurrent = new System.Windows.Forms.RadioButton();
			this.tabPageDigital = new System.Windows.Forms.TabPage();
			this.labelDigitalHi = new System.Windows.Forms.Label();
			this.labelDigitalLo = new System.Windows.Forms.Label();
			this.colorDigitalHi = new LineCtrls.ColorControl();
			this.colorDigitalLo = new LineCtrls.ColorControl();
			this.groupBoxSlowMotion = new System.Windows.Forms.GroupBox();
			this.textBoxSlowMotionFactor = new System.Windows.Forms.TextBox();
			this.labelSlowMotionRatio = new System.Windows.Forms.Label();
			this.checkBoxSyncWithRedraw = new System.Windows.Forms.CheckBox();
			this.buttonReset = new System.Windows.Forms.Button();
			this.checkBoxIdealFluidicLines = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.tabControlLines.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPageElectric.SuspendLayout();
			this.tabPageDigital.SuspendLayout();
			this.groupBoxSlowMotion.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tabControlLines);
			this.groupBox1.Location = new System.Drawing.Point(3, 55);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 159);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "~LabelSimulationLineColors";
			// 
			// tabControlLines
			// 
			this.tabControlLines.Controls.Add(this.tabPage2);
			this.tabControlLines.Controls.Add(this.tabPage1);
			this.tabControlLines.Controls.Add(this.tabPageElectric);
			this.tabControlLines.Controls.Add(this.tabPageDigital);
			this.tabControlLines.Location = new System.Drawing.Point(6, 19);
			this.tabControlLines.Name = "tabControlLines";
			this.tabControlLines.SelectedIndex = 0;
			this.tabControlLines.Size = new System.Drawing.Size(450, 135);
			this.tabControlLines.TabIndex = 9;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.labelPneumaticVacuum);
			this.tabPage2.Controls.Add(this.labelPneumaticUnderPressure);
			this.tabPage2.Controls.Add(this.labelPneumaticPressureless);
			this.tabPage2.Controls.Add(this.colorPneumaticVacuum);
			this.tabPage2.Controls.Add(this.colorPneumaticUnderPressure);
			this.tabPage2.Controls.Add(this.colorPneumaticPressureless);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(442, 109);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "~OptionPneumaticLine";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// labelPneumaticVacuum
			// 
			this.labelPneumaticVacuum.AutoSize = true;
			this.labelPneumaticVacuum.Location = new System.Drawing.Point(3, 68);
			this.labelPneumaticVacuum.Name = "labelPneumaticVacuum";
			this.labelPneumaticVacuum.Size = new System.Drawing.Size(155, 13);
			this.labelPneumaticVacuum.TabIndex = 10;
			this.labelPneumaticVacuum.Text = "~ColorPneumaticLineIsVacuum";
			// 
			// labelPneumaticUnderPressure
			// 
			this.labelPneumaticUnderPressure.AutoSize = true;
			this.labelPneumaticUnderPressure.Location = new System.Drawing.Point(3, 41);
			this.labelPneumaticUnderPressure.Name = "labelPneumaticUnderPressure";
			this.labelPneumaticUnderPressure.Size = new System.Drawing.Size(186, 13);
			this.labelPneumaticUnderPressure.TabIndex = 9;
			this.labelPneumaticUnderPressure.Text = "~ColorPneumaticLineIsUnderPressure";
			// 
			// labelPneumaticPressureless
			// 
			this.labelPneumaticPressureless.AutoSize = true;
			this.labelPneumaticPressureless.Location = new System.Drawing.Point(3, 14);
			this.labelPneumaticPressureless.Name = "labelPneumaticPressureless";
			this.labelPneumaticPressureless.Size = new System.Drawing.Size(175, 13);
			this.labelPneumaticPressureless.TabIndex = 8;
			this.labelPneumaticPressureless.Text = "~ColorPneumaticLineIsPressureless";
			// 
			// colorPneumaticVacuum
			// 
			this.colorPneumaticVacuum.color = System.Drawing.Color.Black;
			this.colorPneumaticVacuum.Location = new System.Drawing.Point(223, 60);
			this.colorPneumaticVacuum.Name = "colorPneumaticVacuum";
			this.colorPneumaticVacuum.Size = new System.Drawing.Size(140, 21);
			this.colorPneumaticVacuum.TabIndex = 5;
			// 
			// colorPneumaticUnderPressure
			// 
			this.colorPneumaticUnderPressure.color = System.Drawing.Color.Black;
			this.colorPneumaticUnderPressure.Location = new System.Drawing.Point(223, 33);
			this.colorPneumaticUnderPressure.Name = "colorPneumaticUnderPressure";
			this.colorPneumaticUnderPressure.Size = new System.Drawing.Size(140, 21);
			this.colorPneumaticUnderPressure.TabIndex = 6;
			// 
			// colorPneumaticPressureless
			// 
			this.colorPneumaticPressureless.color = System.Drawing.Color.Black;
			this.colorPneumaticPressureless.Location = new System.Drawing.Point(223, 6);
			this.colorPneumaticPressureless.Name = "colorPneumaticPressureless";
			this.colorPneumaticPressureless.Size = new System.Drawing.Size(140, 21);
			this.colorPneumaticPressureless.TabIndex = 7;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.labelHydraulicVaporPressure);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.colorHydraulicVaporPressure);
			this.tabPage1.Controls.Add(this.colorHydraulicUnderPressure);
			this.tabPage1.Controls.Add(this.colorHydraulicPressureless);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(369, 109);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "~OptionHydraulicLine";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// labelHydraulicVaporPressure
			// 
			this.labelHydraulicVaporPressure.AutoSize = true;
			this.labelHydraulicVaporPressure.Location = new System.Drawing.Point(3, 68);
			this.labelHydraulicVaporPressure.Name = "labelHydraulicVaporPressure";
			this.labelHydraulicVaporPressure.Size = new System.Drawing.Size(179, 13);
			this.labelHydraulicVaporPressure.TabIndex = 4;
			this.labelHydraulicVaporPressure.Text = "~ColorHydraulicLineIsVaporPressure";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 41);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(180, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "~ColorHydraulicLineIsUnderPressure";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(169, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "~ColorHydraulicLineIsPressureless";
			// 
			// colorHydraulicVaporPressure
			// 
			this.colorHydraulicVaporPressure.color = System.Drawing.Color.Black;
			this.colorHydraulicVaporPressure.Location = new System.Drawing.Point(223, 60);
			this.colorHydraulicVaporPressure.Name = "colorHydraulicVaporPressure";
			this.colorHydraulicVaporPressure.Size = new System.Drawing.Size(140, 21);
			this.colorHydraulicVaporPressure.TabIndex = 1;
			// 
			// colorHydraulicUnderPressure
			// 
			this.colorHydraulicUnderPressure.color = System.Drawing.Color.Black;
			this.colorHydraulicUnderPressure.Location = new System.Drawing.Point(223, 33);
			this.colorHydraulicUnderPressure.Name = "colorHydraulicUnderPressure";
			this.colorHydraulicUnderPressure.Size = new System.Drawing.Size(140, 21);
			this.colorHydraulicUnderPressure.TabIndex = 1;
			// 
			// colorHydraulicPressureless
			// 
			this.colorHydraulicPressureless.color = System.Drawing.Color.Black;
			this.colorHydraulicPressureless.Location = new System.Drawing.Point(223, 6);
			this.colorHydraulicPressureless.Name = "colorHydraulicPressureless";
			this.colorHydraulicPressureless.Size = new System.Drawing.Size(140, 21);
			this.colorHydraulicPressureless.TabIndex = 1;
			// 
			// tabPageElectric
			// 
			this.tabPageElectric.Controls.Add(this.labelElectricUnderCurrent);
			this.tabPageElectric.Controls.Add(this.labelElectricCurrentless);
			this.tabPageElectric.Controls.Add(this.colorElectricUnderCurrent);
			this.tabPageElectric.Controls.Add(this.colorElectricCurrentless);
			this.tabPageElectric.Controls.Add(this.radioElectricColorByPotential);
			this.tabPageElectric.Controls.Add(this.radioElectricColorByCurrent);
			this.tabPageElectric.Location = new System.Drawing.Point(4, 22);
			this.tabPageElectric.Name = "tabPageElectric";
			this.tabPageElectric.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageElectric.Size = new System.Drawing.Size(369, 109);
			this.tabPageElectric.TabIndex = 2;
			this.tabPageElectric.Text = "~OptionElectricLine";
			this.tabPageElectric.UseVisualStyleBackColor = true;
			// 
			// labelElectricUnderCurrent
			// 
			this.labelElectricUnderCurrent.AutoSize = true;
			this.labelElectricUnderCurrent.Location = new System.Drawing.Point(3, 41);
			this.labelElectricUnderCurrent.Name = "labelElectricUnderCurrent";
			this.labelElectricUnderCurrent.Size = new System.Drawing.Size(156, 13);
			this.labelElectricUnderCurrent.TabIndex = 17;
			this.labelElectricUnderCurrent.Text = "~ColorElectricLineUnderCurrent";
			// 
			// labelElectricCurrentless
			// 
			this.labelElectricCurrentless.AutoSize = true;
			this.labelElectricCurrentless.Location = new System.Drawing.Point(3, 14);
			this.labelElectricCurrentless.Name = "labelElectricCurrentless";
			this.labelElectricCurrentless.Size = new System.Drawing.Size(153, 13);
			this.labelElectricCurrentless.TabIndex = 16;
			this.labelElectricCurrentless.Text = "~ColorElectricLineIsCurrentless";
			// 
			// colorElectricUnderCurrent
			// 
			this.colorElectricUnderCurrent.color = System.Drawing.Color.Black;
			this.colorElectricUnderCurrent.Location = new System.Drawing.Point(223, 33);
			this.colorElectricUnderCurrent.Name = "colorElectricUnderCurrent";
			this.colorElectricUnderCurrent.Size = new System.Drawing.Size(140, 21);
			this.colorElectricUnderCurrent.TabIndex = 14;
			// 
			// colorElectricCurrentless
			// 
			this.colorElectricCurrentless.color = System.Drawing.Color.Black;
			this.colorElectricCurrentless.Location = new System.Drawing.Point(223, 6);
			this.colorElectricCurrentless.Name = "colorElectricCurrentless";
			this.colorElectricCurrentless.Size = new System.Drawing.Size(140, 21);
			this.colorElectricCurrentless.TabIndex = 15;
			// 
			// radioElectricColorByPotential
			// 
			this.radioElectricColorByPotential.AutoSize = true;
			this.radioElectricColorByPotential.Location = new System.Drawing.Point(6, 83);
			this.radioElectricColorByPotential.Name = "radioElectricColorByPotential";
			this.radioElectricColorByPotential.Size = new System.Drawing.Size(227, 17);
			this.radioElectricColorByPotential.TabIndex = 12;
			this.radioElectricColorByPotential.TabStop = true;
			this.radioElectricColorByPotential.Text = "~OptionElectricLineColorBasedOnPotential";
			this.radioElectricColorByPotential.UseVisualStyleBackColor = true;
			// 
			// radioElectricColorByCurrent
			// 
			this.radioElectricColorByCurrent.AutoSize = true;
			this.radioElectricColorByCurrent.Location = new System.Drawing.Point(6, 60);
			this.radioElectricColorByCurrent.Name = "radioElectricColorByCurrent";
			this.radioElectricColorByCurrent.Size = new System.Drawing.Size(220, 17);
			this.radioElectricColorByCurrent.TabIndex = 11;
			this.radioElectricColorByCurrent.TabStop = true;
			this.radioElectricColorByCurrent.Text = "~OptionElectricLineColorBasedOnCurrent";
			this.radioElectricColorByCurrent.UseVisualStyleBackColor = true;
			// 
			// tabPageDigital
			// 
			this.tabPageDigital.Controls.Add(this.labelDigitalHi);
			this.tabPageDigital.Controls.Add(this.labelDigitalLo);
			this.tabPageDigital.Controls.Add(this.colorDigitalHi);
			this.tabPageDigital.Controls.Add(this.colorDigitalLo);
			this.tabPageDigital.Location = new System.Drawing.Point(4, 22);
			this.tabPageDigital.Name = "tabPageDigital";
			this.tabPageDigital.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDigital.Size = new System.Drawing.Size(369, 109);
			this.tabPageDigital.TabIndex = 3;
			this.tabPageDigital.Text = "~OptionDigitalLine";
			this.tabPageDigital.UseVisualStyleBackColor = true;
			// 
			// labelDigitalHi
			// 
			this.labelDigitalHi.AutoSize = true;
			this.labelDigitalHi.Location = new System.Drawing.Point(3, 41);
			this.labelDigitalHi.Name = "labelDigitalHi";
			this.labelDigitalHi.Size = new System.Drawing.Size(97, 13);
			this.labelDigitalHi.TabIndex = 9;
			this.labelDigitalHi.Text = "~ColorDigitalLineHi";
			// 
			// labelDigitalLo
			// 
			this.labelDigitalLo.AutoSize = true;
			this.labelDigitalLo.Location = new System.Drawing.Point(3, 14);
			this.labelDigitalLo.Name = "labelDigitalLo";
			this.labelDigitalLo.Size = new System.Drawing.Size(99, 13);
			this.labelDigitalLo.TabIndex = 8;
			this.labelDigitalLo.Text = "~ColorDigitalLineLo";
			// 
			// colorDigitalHi
			// 
			this.colorDigitalHi.color = System.Drawing.Color.Black;
			this.colorDigitalHi.Location = new System.Drawing.Point(223, 33);
			this.colorDigitalHi.Name = "colorDigitalHi";
			this.colorDigitalHi.Size = new System.Drawing.Size(140, 21);
			this.colorDigitalHi.TabIndex = 6;
			// 
			// colorDigitalLo
			// 
			this.colorDigitalLo.color = System.Drawing.Color.Black;
			this.colorDigitalLo.Location = new System.Drawing.Point(223, 6);
			this.colorDigitalLo.Name = "colorDigitalLo";
			this.colorDigitalLo.Size = new System.Drawing.Size(140, 21);
			this.colorDigitalLo.TabIndex = 7;
			// 
			// groupBoxSlowMotion
			// 
			this.groupBoxSlowMotion.Controls.Add(this.textBoxSlowMotionFactor);
			this.groupBoxSlowMotion.Controls.Add(this.labelSlowMotionRatio);
			this.groupBoxSlowMotion.Controls.Add(this.checkBoxSyncWithRedraw);
			this.groupBoxSlowMotion.Location = new System.Drawing.Point(3, 3);
			this.groupBoxSlowMotion.Name = "groupBoxSlowMotion";
			this.groupBoxSlowMotion.Size = new System.Drawing.Size(464, 46);
			this.groupBoxSlowMotion.TabIndex = 8;
			this.groupBoxSlowMotion.TabStop = false;
			this.groupBoxSlowMotion.Text = "~LabelSimulationSlowMotionFactor";
			// 
			// textBoxSlowMotionFactor
			// 
			this.textBoxSlowMotionFactor.Location = new System.Drawing.Point(30, 19);
			this.textBoxSlowMotionFactor.Name = "textBoxSlowMotionFactor";
			this.textBoxSlowMotionFactor.Size = new System.Drawing.Size(57, 20);
			this.textBoxSlowMotionFactor.TabIndex = 1;
			// 
			// labelSlowMotionRatio
			// 
			this.labelSlowMotionRatio.AutoSize = true;
			this.labelSlowMotionRatio.Location = new System.Drawing.Point(5, 22);
			this.labelSlowMotionRatio.Name = "labelSlowMotionRatio";
			this.labelSlowMotionRatio.Size = new System.Drawing.Size(19, 13);
			this.labelSlowMotionRatio.TabIndex = 0;
			this.labelSlowMotionRatio.Text = "1 :";
			// 
			// checkBoxSyncWithRedraw
			// 
			this.checkBoxSyncWithRedraw.AutoSize = true;
			this.checkBoxSyncWithRedraw.Location = new System.Drawing.Point(200, 18);
			this.checkBoxSyncWithRedraw.Name = "checkBoxSyncWithRedraw";
			this.checkBoxSyncWithRedraw.Size = new System.Drawing.Size(198, 17);
			this.checkBoxSyncWithRedraw.TabIndex = 8;
			this.checkBoxSyncWithRedraw.Text = "~SyncSimulationWithScreenRedraw";
			this.checkBoxSyncWithRedraw.UseVisualStyleBackColor = true;
			// 
			// buttonReset
			// 
			this.buttonReset.Location = new System.Drawing.Point(398, 233);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(96, 23);
			this.buttonReset.TabIndex = 9;
			this.buttonReset.Text = "~ButtonReset";
			this.buttonReset.UseVisualStyleBackColor = true;
			// 
			// checkBoxIdealFluidicLines
			// 
			this.checkBoxIdealFluidicLines.AutoSize = true;
			this.checkBoxIdealFluidicLines.Location = new System.Drawing.Point(13, 220);
			this.checkBoxIdealFluidicLines.Name = "checkBoxIdealFluidicLines";
			this.checkBoxIdealFluidicLines.Size = new System.Drawing.Size(179, 17);
			this.checkBoxIdealFluidicLines.TabIndex = 10;
			this.checkBoxIdealFluidicLines.Text = "~OptionTreatFluidicLinesAsIdeal";
			this.checkBoxIdealFluidicLines.UseVisualStyleBackColor = true;
			// 
			// OptionsGeneral
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxIdealFluidicLines);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.groupBoxSlowMotion);
			this.Controls.Add(this.groupBox1);
			this.Name = "OptionsGeneral";
			this.Size = new System.Drawing.Size(497, 259);
			this.groupBox1.ResumeLayout(false);
			this.tabControlLines.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPageElectric.ResumeLayout(false);
			this.tabPageElectric.PerformLayout();
			this.tabPageDigital.ResumeLayout(false);
			this.tabPageDigital.PerformLayout();
			this.groupBoxSlowMotion.ResumeLayout(false);
			this.groupBoxSlowMotion.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
