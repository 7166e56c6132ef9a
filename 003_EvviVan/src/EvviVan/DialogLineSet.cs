/*
 * Modal form that edits the settings for drawing conduction lines, defining an electrical
 * potential, or defining a connector, depending on the line and pot flags given to the
 * constructor. Its public fields act as both input and output. The constructor stores the incoming
 * values in those fields, DialogLineSet_Load copies them into the controls, and DialogLineSet_OK
 * copies the controls back into the fields when OK is clicked. Line mode shows the multiple-line
 * settings and the start and end appearance groups. The other modes hide those groups and shrink
 * the window. The help button picks its topic from the same two flags.
 */
namespace EvviVan
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Globalization;
    using GalriVia;
    using static GalriVia.SydaRo;

	/// <summary>
	/// Zusammenfassung für DialogLineSet.
	/// </summary>
	public class DialogLineSet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Seeds CheckMultiple on load and is overwritten from it on OK; it also decides whether
		/// the ESC hint label starts visible.
		/// </summary>
		public bool is_multi;
		public GalriVia.FTObject.ObjectType line_type = GalriVia.FTObject.ObjectType.Pneumatic;
		public GalriVia.FTUnitLength unit;
		public double distance;
		public bool oid_start;
		public bool oid_end = false;
		public bool xref_start = false;
		public bool xref_end = false;
		/// <summary>
		/// Mode flags fixed at construction: line is tested before pot in Load, OK and help, so
		/// line mode wins when both are true.
		/// </summary>
		private bool line;
		private bool pot;
		/// <summary>
		/// Forced to false by the constructor when pot is false; CheckID is then hidden and
		/// unchecked, so OK writes false back again.
		/// </summary>
		public bool connector = true;
		/// <summary>
		/// Line count; NumberUpDown only accepts 1 to 500.
		/// </summary>
		public int number = 1;
		public System.Windows.Forms.Button ButtonHelp;
		public System.Windows.Forms.Button ButtonCancel;
		public System.Windows.Forms.Button ButtonOK;
		private System.Windows.Forms.RadioButton RadioPneumatic;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton RadioElectric;
		private System.Windows.Forms.CheckBox CheckMultiple;
		private System.Windows.Forms.RadioButton RadioElLabel;
		private System.Windows.Forms.Label LabelDistance;
		private System.Windows.Forms.ComboBox UnitCombo;
		private System.Windows.Forms.TextBox DistanceBox;
		private System.Windows.Forms.Label LabelNumber;
		private System.Windows.Forms.NumericUpDown NumberUpDown;
		private System.Windows.Forms.GroupBox grpMultiple;
		private System.Windows.Forms.Label LabelFinishESC;
		private ValdeVan.Common.Controls.DisplayTriCon StartPointLine;
		private System.Windows.Forms.GroupBox grpStartPoint;
		private ValdeVan.Common.Controls.DisplayTriCon EndPointLine;
		private System.Windows.Forms.CheckBox CheckID;
		private System.Windows.Forms.CheckBox CheckCRef1;
		private System.Windows.Forms.CheckBox CheckCRef2;
		private System.Windows.Forms.CheckBox CheckLineStartID;
		private System.Windows.Forms.GroupBox grpEndPoint;
		private System.Windows.Forms.RadioButton RadioHydraulic;
		private System.Windows.Forms.RadioButton RadioDigital;
		private System.Windows.Forms.RadioButton RadioGrafcet;
		private System.Windows.Forms.CheckBox _checkLineEndID;
		private System.Windows.Forms.RadioButton radioElectricSinglePole;
		/// <summary>
        /// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Start and end point styles, shown in and read back from StartPointLine and EndPointLine
        /// only in line mode.
        /// </summary>
        public GalriVia.SydaRo.ComponentGraphics.TriConStyle style_start = GalriVia.SydaRo.ComponentGraphics.TriConStyle.Undefined;
        public GalriVia.SydaRo.ComponentGraphics.TriConStyle style_end = GalriVia.SydaRo.ComponentGraphics.TriConStyle.Undefined;

        /// <summary>
        /// InitializeComponent must run first because the body below sets properties on the
        /// controls it creates. The passed values are only stored here and reach the controls in
        /// DialogLineSet_Load.
        /// </summary>
        public DialogLineSet(GalriVia.FTObject.ObjectType type, bool set_multi,
			bool line, bool _pot, int number, GalriVia.FTUnitLength u, double dist,
			GalriVia.SydaRo.ComponentGraphics.TriConStyle s_style,
			GalriVia.SydaRo.ComponentGraphics.TriConStyle e_style,
			bool oid_start, bool oid_end, bool xr_start, bool xr_end)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

            this.line = line;
            this.pot = _pot;
            // Outside potential mode the object-ID checkbox is hidden and connector is cleared.
            if (!pot) {
                this.connector = false;
                CheckID.Visible = false;
            } else {
                CheckID.Visible = true;
            }

			// Digital and GRAFCET options are hidden in every mode; the electric label option
			// stays visible only in plain connector mode (neither line nor pot).
			if(this.line) {
				Text = "~MenuItemDrawConductionLine";
				groupBox1.Text = "~LabelConnectionLineType";
				RadioElectric.Text = "~OptionElectricLine";
				RadioPneumatic.Text = "~OptionPneumaticLine";
				RadioHydraulic.Text = "~OptionHydraulicLine";
				RadioDigital.Text = "~OptionDigitalLine";
				RadioGrafcet.Text = "~OptionGRAFCETLine";
				RadioHydraulic.Visible = true;
				RadioDigital.Visible = false;
				RadioGrafcet.Visible = false;
				RadioElLabel.Visible = false; 
				CheckMultiple.Text = "~OptionDefineMultipleLines";
			} else {
				grpMultiple.Visible = false;
				RadioHydraulic.Visible = true;
				RadioDigital.Visible = false;
				RadioGrafcet.Visible = false;
				if(_pot) {
					Text = "~MenuItemDefineElectricalPotential";
					RadioElLabel.Visible = false;
				}
			}
			// Called after the mode-specific Text keys are assigned, so it sees the final keys.
			GalriVia.SharedResources.TranslateControls(this);
			GalriVia.SharedResources.ReplaceHelpButton(this, ButtonHelp, new System.ComponentModel.CancelEventHandler(ButtonHelp_Cancel));
			// Strips trailing periods from the title, e.g. "Draw line..." becomes "Draw line".
			this.Text = this.Text.TrimEnd(".".ToCharArray());
			line_type = type;
			is_multi = set_multi;
			this.number = number;
			this.unit = u;
			this.distance = dist;
			this.style_start = s_style;
			this.style_end = e_style;
			this.oid_start = oid_start;
			this.xref_start = xr_start;
			this.oid_end = oid_end;
			this.xref_end = xr_end;
		}

		/// <summary>
		/// Selects the radio button matching line_type. ElectricLabel is honoured only while its
		/// radio is visible; otherwise it, and any type not listed, falls through to Pneumatic.
		/// </summary>
		private void DialogLineSet_Load (object sender, System.EventArgs e)
		{
			if(this.line_type == GalriVia.FTObject.ObjectType.Electric) {
				RadioElectric.Checked = true;
			} else if (this.line_type == GalriVia.FTObject.ObjectType.ElectricSinglePole) {
				radioElectricSinglePole.Checked = true;
			} else if (RadioElLabel.Visible && this.line_type == GalriVia.FTObject.ObjectType.ElectricLabel ) {
				RadioElLabel.Checked = true;
			} else if (this.line_type == GalriVia.FTObject.ObjectType.Hydraulic) {
				RadioHydraulic.Checked = true;
			} else if (this.line_type == GalriVia.FTObject.ObjectType.Digital) {
				RadioDigital.Checked = true;
			} else if (this.line_type == GalriVia.FTObject.ObjectType.Grafcet) {
				RadioGrafcet.Checked = true;
			} else {
				RadioPneumatic.Checked = true;
			}
			// Checking the box here also raises CheckedChanged, which runs UpdateMultiGroupBox.
			this.CheckMultiple.Checked = this.is_multi;
			this.CheckID.Checked = this.connector;

			this.LabelFinishESC.Visible = this.CheckMultiple.Checked;

			if(this.line) {
				// If number is outside 1..500, setting Value throws and the empty catch skips
				// every remaining assignment in this block, including distance, unit, styles and
				// checkboxes.
				try {
					this.NumberUpDown.Value = (decimal)this.number;
					// Formatted with the current culture, so in a comma culture 2.456 shows as
					// "2,46"; the OK handler turns the comma back into a period before parsing.
					this.DistanceBox.Text = string.Format("{0:G}", System.Math.Round(this.distance, 2));
					// A unit other than these four leaves the drop-down list at its default, with
					// nothing selected, and OK then keeps unit unchanged.
					if(this.unit == GalriVia.FTUnitLength.Unit_mm) {
						this.UnitCombo.SelectedIndex = 0;
					} else if (this.unit == GalriVia.FTUnitLength.Unit_cm) {
						this.UnitCombo.SelectedIndex = 1;
					} else if (this.unit == GalriVia.FTUnitLength.Unit_in) {
						this.UnitCombo.SelectedIndex = 2;
					} else if (this.unit == GalriVia.FTUnitLength.Unit_Modul) {
						this.UnitCombo.SelectedIndex = 3;
					}

					this.StartPointLine.style = this.style_start;
					this.EndPointLine.style = this.style_end;

					this.CheckLineStartID.Checked = this.oid_start;
					// CheckCRef1 and CheckCRef2 are hidden by the designer, so the cross-reference
					// flags pass through the dialog unchanged.
					this.CheckCRef1.Checked = this.xref_start;
					this._checkLineEndID.Checked = this.oid_end;
					this.CheckCRef2.Checked = this.xref_end;
				} catch {
				}
			} else {
				// fit dialog box into available space
				this.Width = this.groupBox1.Width + 2 * this.groupBox1.Left + this.Width - this.ClientRectangle.Width;
				// remove the gray boxes at the bottom
				this.Height -= this.grpMultiple.Height;
				// Removes 74 + 112 = 186 pixels, the heights of the multiple-line and start point
				// groups.
				this.Height -= this.grpStartPoint.Height;
				// hide the start and end point group boxes
				this.grpStartPoint.Visible	= false;
				this.grpEndPoint.Visible		= false;
			}
		}

		/// <summary>
		/// Runs on the OK button's Click before the dialog closes with DialogResult.OK. Outside
		/// line mode only the type, multi and connector fields are updated.
		/// </summary>
		private void DialogLineSet_OK (object sender, System.EventArgs e)
		{
			if(this.RadioPneumatic.Checked) {
				this.line_type = GalriVia.FTObject.ObjectType.Pneumatic;
			} else if (this.RadioHydraulic.Checked) {
				this.line_type = GalriVia.FTObject.ObjectType.Hydraulic;
			} else if(this.RadioElectric.Checked) {
				this.line_type = GalriVia.FTObject.ObjectType.Electric;
			} else if(this.radioElectricSinglePole.Checked) {
				this.line_type = GalriVia.FTObject.ObjectType.ElectricSinglePole;
			} else if(this.RadioElLabel.Checked) {
				this.line_type = GalriVia.FTObject.ObjectType.ElectricLabel;
			} else if(this.RadioDigital.Checked) {
				this.line_type = GalriVia.FTObject.ObjectType.Digital;
			} else if(this.RadioGrafcet.Checked) {
				this.line_type = GalriVia.FTObject.ObjectType.Grafcet;
			}
			this.is_multi = this.CheckMultiple.Checked;
			this.connector = this.CheckID.Checked;

			if( this.line ) {
				this.number = (int)this.NumberUpDown.Value;
				try {
                    // Commas become periods and the text is parsed with the fixed en-US format, so
                    // "2,5" and "2.5" both give 2.5; unparsable text leaves distance at its
                    // previous value.
                    this.distance = Double.Parse(this.DistanceBox.Text.Replace(',', '.'), _decimalPoint);
				} catch {
					;
				}
				if(this.UnitCombo.SelectedIndex == 0) {
					this.unit = GalriVia.FTUnitLength.Unit_mm;
				} else if(UnitCombo.SelectedIndex == 1) {
					this.unit = GalriVia.FTUnitLength.Unit_cm;
				} else if(UnitCombo.SelectedIndex == 2) {
					this.unit = GalriVia.FTUnitLength.Unit_in;
				} else if(UnitCombo.SelectedIndex == 3) {
					this.unit = GalriVia.FTUnitLength.Unit_Modul;
				}

				this.style_start = this.StartPointLine.style;
				this.style_end = this.EndPointLine.style;

				this.oid_start = this.CheckLineStartID.Checked;
				this.xref_start = this.CheckCRef1.Checked;

				this.oid_end = this._checkLineEndID.Checked;
				this.xref_end = this.CheckCRef2.Checked;
			}
		}

		/// <summary>
		/// en-US NumberFormat with user overrides disabled, so the decimal separator is always a
		/// period regardless of the user's regional settings.
		/// </summary>
		public static System.Globalization.NumberFormatInfo _decimalPoint = new CultureInfo("en-US", false).NumberFormat;

		/// <summary>
		/// Wired to CheckMultiple.CheckedChanged; shows the ESC hint only while multiple lines are
		/// requested.
		/// </summary>
		private void UpdateMultiGroupBox (object sender, System.EventArgs e)
		{
			this.LabelFinishESC.Visible = this.CheckMultiple.Checked;
		}

		/// <summary>
		/// Topic priority is line, then pot, then the connector topic.
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			if(this.line) {
				GalriVia.SharedResources.OpenHelp(this, "dlg-draw-conduction-line");
			} else if(pot) {
				GalriVia.SharedResources.OpenHelp(this, "dlg-define-potential");
			} else {
				GalriVia.SharedResources.OpenHelp(this, "dlg-define-connector");
			}
		}

		/// <summary>
		/// Handler passed to ReplaceHelpButton; it cancels the event and opens the same topic as a
		/// click on ButtonHelp.
		/// </summary>
		private void ButtonHelp_Cancel(object sender, System.ComponentModel.CancelEventArgs e) {
			e.Cancel = true;
			buttonHelp_Click(sender, new EventArgs());
		}

		private void RadioElectric_CheckedChanged(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.ButtonHelp = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.RadioPneumatic = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioElectricSinglePole = new System.Windows.Forms.RadioButton();
			this.RadioGrafcet = new System.Windows.Forms.RadioButton();
			this.RadioDigital = new System.Windows.Forms.RadioButton();
			this.RadioHydraulic = new System.Windows.Forms.RadioButton();
			this.RadioElLabel = new System.Windows.Forms.RadioButton();
			this.RadioElectric = new System.Windows.Forms.RadioButton();
			this.CheckMultiple = new System.Windows.Forms.CheckBox();
			this.LabelDistance = new System.Windows.Forms.Label();
			this.UnitCombo = new System.Windows.Forms.ComboBox();
			this.DistanceBox = new System.Windows.Forms.TextBox();
			this.LabelNumber = new System.Windows.Forms.Label();
			this.NumberUpDown = new System.Windows.Forms.NumericUpDown();
			this.grpMultiple = new System.Windows.Forms.GroupBox();
			this.LabelFinishESC = new System.Windows.Forms.Label();
			this.grpStartPoint = new System.Windows.Forms.GroupBox();
			this.CheckLineStartID = new System.Windows.Forms.CheckBox();
			this.StartPointLine = new ValdeVan.Common.Controls.DisplayTriCon();
			this.CheckCRef1 = new System.Windows.Forms.CheckBox();
			this.CheckCRef2 = new System.Windows.Forms.CheckBox();
			this.grpEndPoint = new System.Windows.Forms.GroupBox();
			this.EndPointLine = new ValdeVan.Common.Controls.DisplayTriCon();
			this.CheckID = new System.Windows.Forms.CheckBox();
			this._checkLineEndID = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumberUpDown)).BeginInit();
			this.grpMultiple.SuspendLayout();
			this.grpStartPoint.SuspendLayout();
			this.grpEndPoint.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonHelp.Location = new System.Drawing.Point(390, 427);
			this.ButtonHelp.Name = "ButtonHelp";
			this.ButtonHelp.Size = new System.Drawing.Size(75, 23);
			this.ButtonHelp.TabIndex = 4;
			this.ButtonHelp.Text = "~ButtonHelp";
			this.ButtonHelp.UseVisualStyleBackColor = true;
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(309, 427);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.TabIndex = 3;
			this.ButtonCancel.Text = "~ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOK.Location = new System.Drawing.Point(228, 427);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.TabIndex = 2;
			this.ButtonOK.Text = "~ButtonOK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.DialogLineSet_OK);
			// 
			// RadioPneumatic
			// 
			this.RadioPneumatic.AutoSize = true;
			this.RadioPneumatic.Location = new System.Drawing.Point(6, 19);
			this.RadioPneumatic.Name = "RadioPneumatic";
			this.RadioPneumatic.Size = new System.Drawing.Size(162, 17);
			this.RadioPneumatic.TabIndex = 0;
			this.RadioPneumatic.TabStop = true;
			this.RadioPneumatic.Text = "~OptionPneumaticConnector";
			this.RadioPneumatic.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioElectricSinglePole);
			this.groupBox1.Controls.Add(this.RadioGrafcet);
			this.groupBox1.Controls.Add(this.RadioDigital);
			this.groupBox1.Controls.Add(this.RadioHydraulic);
			this.groupBox1.Controls.Add(this.RadioElLabel);
			this.groupBox1.Controls.Add(this.RadioElectric);
			this.groupBox1.Controls.Add(this.RadioPneumatic);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(453, 113);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "~LabelConnectorType";
			// 
			// radioElectricSinglePole
			// 
			this.radioElectricSinglePole.AutoSize = true;
			this.radioElectricSinglePole.Location = new System.Drawing.Point(6, 88);
			this.radioElectricSinglePole.Name = "radioElectricSinglePole";
			this.radioElectricSinglePole.Size = new System.Drawing.Size(197, 17);
			this.radioElectricSinglePole.TabIndex = 3;
			this.radioElectricSinglePole.TabStop = true;
			this.radioElectricSinglePole.Text = "~OptionElectricSinglePoleConnector";
			this.radioElectricSinglePole.UseVisualStyleBackColor = true;
			// 
			// RadioGrafcet
			// 
			this.RadioGrafcet.AutoSize = true;
			this.RadioGrafcet.Location = new System.Drawing.Point(247, 65);
			this.RadioGrafcet.Name = "RadioGrafcet";
			this.RadioGrafcet.Size = new System.Drawing.Size(147, 17);
			this.RadioGrafcet.TabIndex = 6;
			this.RadioGrafcet.TabStop = true;
			this.RadioGrafcet.Text = "~OptionGrafcetConnector";
			this.RadioGrafcet.UseVisualStyleBackColor = true;
			// 
			// RadioDigital
			// 
			this.RadioDigital.AutoSize = true;
			this.RadioDigital.Location = new System.Drawing.Point(247, 42);
			this.RadioDigital.Name = "RadioDigital";
			this.RadioDigital.Size = new System.Drawing.Size(141, 17);
			this.RadioDigital.TabIndex = 5;
			this.RadioDigital.TabStop = true;
			this.RadioDigital.Text = "~OptionDigitalConnector";
			this.RadioDigital.UseVisualStyleBackColor = true;
			// 
			// RadioHydraulic
			// 
			this.RadioHydraulic.AutoSize = true;
			this.RadioHydraulic.Location = new System.Drawing.Point(6, 42);
			this.RadioHydraulic.Name = "RadioHydraulic";
			this.RadioHydraulic.Size = new System.Drawing.Size(156, 17);
			this.RadioHydraulic.TabIndex = 1;
			this.RadioHydraulic.TabStop = true;
			this.RadioHydraulic.Text = "~OptionHydraulicConnector";
			this.RadioHydraulic.UseVisualStyleBackColor = true;
			// 
			// RadioElLabel
			// 
			this.RadioElLabel.AutoSize = true;
			this.RadioElLabel.Location = new System.Drawing.Point(247, 19);
			this.RadioElLabel.Name = "RadioElLabel";
			this.RadioElLabel.Size = new System.Drawing.Size(124, 17);
			this.RadioElLabel.TabIndex = 4;
			this.RadioElLabel.TabStop = true;
			this.RadioElLabel.Text = "~OptionElectricLabel";
			this.RadioElLabel.UseVisualStyleBackColor = true;
			// 
			// RadioElectric
			// 
			this.RadioElectric.AutoSize = true;
			this.RadioElectric.Location = new System.Drawing.Point(6, 65);
			this.RadioElectric.Name = "RadioElectric";
			this.RadioElectric.Size = new System.Drawing.Size(147, 17);
			this.RadioElectric.TabIndex = 2;
			this.RadioElectric.TabStop = true;
			this.RadioElectric.Text = "~OptionElectricConnector";
			this.RadioElectric.UseVisualStyleBackColor = true;
			this.RadioElectric.CheckedChanged += new System.EventHandler(this.RadioElectric_CheckedChanged);
			// 
			// CheckMultiple
			// 
			this.CheckMultiple.AutoSize = true;
			this.CheckMultiple.Location = new System.Drawing.Point(18, 131);
			this.CheckMultiple.Name = "CheckMultiple";
			this.CheckMultiple.Size = new System.Drawing.Size(185, 17);
			this.CheckMultiple.TabIndex = 0;
			this.CheckMultiple.Text = "~OptionDefineMultipleConnectors";
			this.CheckMultiple.UseVisualStyleBackColor = true;
			this.CheckMultiple.CheckedChanged += new System.EventHandler(this.UpdateMultiGroupBox);
			// 
			// LabelDistance
			// 
			this.LabelDistance.AutoSize = true;
			this.LabelDistance.Location = new System.Drawing.Point(6, 47);
			this.LabelDistance.Name = "LabelDistance";
			this.LabelDistance.Size = new System.Drawing.Size(102, 13);
			this.LabelDistance.TabIndex = 3;
			this.LabelDistance.Text = "~LabelLineDistance";
			// 
			// UnitCombo
			// 
			this.UnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UnitCombo.FormattingEnabled = true;
			this.UnitCombo.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in",
            "M"});
			this.UnitCombo.Location = new System.Drawing.Point(183, 44);
			this.UnitCombo.Name = "UnitCombo";
			this.UnitCombo.Size = new System.Drawing.Size(108, 21);
			this.UnitCombo.TabIndex = 5;
			// 
			// DistanceBox
			// 
			this.DistanceBox.Location = new System.Drawing.Point(119, 44);
			this.DistanceBox.Name = "DistanceBox";
			this.DistanceBox.Size = new System.Drawing.Size(58, 20);
			this.DistanceBox.TabIndex = 4;
            // 
            // LabelNumber
            // 
            this.LabelNumber.AutoSize = true;
            this.LabelNumber.Location = new System.Drawing.Point(6, 20);
            this.LabelNumber.Name = "LabelNumber";
            this.LabelNumber.Size = new System.Drawing.Size(113, 13);
            this.LabelNumber.TabIndex = 1;
            this.LabelNumber.Text = "~LabelNumberOfLines";
            // 
            // NumberUpDown
            // 
            this.NumberUpDown.Location = new System.Drawing.Point(183, 18);
            this.NumberUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.NumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumberUpDown.Name = "NumberUpDown";
            this.NumberUpDown.Size = new System.Drawing.Size(51, 20);
            this.NumberUpDown.TabIndex = 2;
            this.NumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // grpMultiple
            // 
            this.grpMultiple.Controls.Add(this.NumberUpDown);
            this.grpMultiple.Controls.Add(this.LabelNumber);
            this.grpMultiple.Controls.Add(this.UnitCombo);
            this.grpMultiple.Controls.Add(this.DistanceBox);
            this.grpMultiple.Controls.Add(this.LabelDistance);
            this.grpMultiple.Location = new System.Drawing.Point(12, 179);
            this.grpMultiple.Name = "grpMultiple";
            this.grpMultiple.Size = new System.Drawing.Size(297, 74);
            this.grpMultiple.TabIndex = 1;
            this.grpMultiple.TabStop = false;
            // 
            // LabelFinishESC
            // 
            this.LabelFinishESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFinishESC.Location = new System.Drawing.Point(15, 151);
            this.LabelFinishESC.Name = "LabelFinishESC";
            this.LabelFinishESC.Size = new System.Drawing.Size(450, 25);
            this.LabelFinishESC.TabIndex = 5;
            this.LabelFinishESC.Text = "~FinishOperationWithESCKey";
            this.LabelFinishESC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpStartPoint
            // 
            this.grpStartPoint.Controls.Add(this.CheckLineStartID);
            this.grpStartPoint.Controls.Add(this.StartPointLine);
            this.grpStartPoint.Location = new System.Drawing.Point(12, 259);
            this.grpStartPoint.Name = "grpStartPoint";
            this.grpStartPoint.Size = new System.Drawing.Size(224, 112);
            this.grpStartPoint.TabIndex = 7;
            this.grpStartPoint.TabStop = false;
            this.grpStartPoint.Text = "~StartPointAppearance";
            // 
            // CheckLineStartID
            // 
            this.CheckLineStartID.AutoSize = true;
            this.CheckLineStartID.Location = new System.Drawing.Point(6, 84);
            this.CheckLineStartID.Name = "CheckLineStartID";
            this.CheckLineStartID.Size = new System.Drawing.Size(140, 17);
            this.CheckLineStartID.TabIndex = 1;
            this.CheckLineStartID.Text = "~OptionDisplayObjectID";
            this.CheckLineStartID.UseVisualStyleBackColor = true;
            // 
            // StartPointLine
            // 
            this.StartPointLine.Location = new System.Drawing.Point(6, 23);
            this.StartPointLine.Name = "StartPointLine";
            this.StartPointLine.Size = new System.Drawing.Size(72, 55);
            this.StartPointLine.style = ((GalriVia.SydaRo.ComponentGraphics.TriConStyle)(GalriVia.SydaRo.ComponentGraphics.TriConStyle.None));
            this.StartPointLine.TabIndex = 0;
            this.StartPointLine.ViewZoomed = false;
            // 
            // CheckCRef1
            // 
            this.CheckCRef1.AutoSize = true;
            this.CheckCRef1.Location = new System.Drawing.Point(18, 377);
            this.CheckCRef1.Name = "CheckCRef1";
            this.CheckCRef1.Size = new System.Drawing.Size(171, 17);
            this.CheckCRef1.TabIndex = 2;
            this.CheckCRef1.Text = "~OptionCreateCrossReference";
            this.CheckCRef1.UseVisualStyleBackColor = true;
            this.CheckCRef1.Visible = false;
            // 
            // CheckCRef2
            // 
            this.CheckCRef2.AutoSize = true;
            this.CheckCRef2.Location = new System.Drawing.Point(259, 377);
            this.CheckCRef2.Name = "CheckCRef2";
            this.CheckCRef2.Size = new System.Drawing.Size(171, 17);
            this.CheckCRef2.TabIndex = 5;
            this.CheckCRef2.Text = "~OptionCreateCrossReference";
            this.CheckCRef2.UseVisualStyleBackColor = true;
            this.CheckCRef2.Visible = false;
            // 
            // grpEndPoint
            // 
            this.grpEndPoint.Controls.Add(this.EndPointLine);
            this.grpEndPoint.Controls.Add(this._checkLineEndID);
            this.grpEndPoint.Location = new System.Drawing.Point(242, 259);
            this.grpEndPoint.Name = "grpEndPoint";
            this.grpEndPoint.Size = new System.Drawing.Size(224, 112);
            this.grpEndPoint.TabIndex = 8;
            this.grpEndPoint.TabStop = false;
            this.grpEndPoint.Text = "~EndPointAppearance";
            // 
            // EndPointLine
            // 
            this.EndPointLine.Location = new System.Drawing.Point(17, 23);
            this.EndPointLine.Name = "EndPointLine";
            this.EndPointLine.Size = new System.Drawing.Size(72, 55);
            this.EndPointLine.style = ((GalriVia.SydaRo.ComponentGraphics.TriConStyle)(GalriVia.SydaRo.ComponentGraphics.TriConStyle.None));
            this.EndPointLine.TabIndex = 3;
            this.EndPointLine.ViewZoomed = false;
            // 
            // CheckID
            // 
            this.CheckID.AutoSize = true;
            this.CheckID.Location = new System.Drawing.Point(259, 131);
            this.CheckID.Name = "CheckID";
            this.CheckID.Size = new System.Drawing.Size(140, 17);
            this.CheckID.TabIndex = 9;
            this.CheckID.Text = "~OptionDisplayObjectID";
            this.CheckID.UseVisualStyleBackColor = true;
            // 
            // _checkLineEndID
            // 
            this._checkLineEndID.AutoSize = true;
            this._checkLineEndID.Location = new System.Drawing.Point(17, 84);
            this._checkLineEndID.Name = "_checkLineEndID";
            this._checkLineEndID.Size = new System.Drawing.Size(140, 17);
            this._checkLineEndID.TabIndex = 4;
            this._checkLineEndID.Text = "~OptionDisplayObjectID";
            this._checkLineEndID.UseVisualStyleBackColor = true;
            // 
            // DialogLineSet
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(477, 462);
            this.Controls.Add(this.CheckID);
            this.Controls.Add(this.CheckCRef1);
            this.Controls.Add(this.CheckCRef2);
            this.Controls.Add(this.grpEndPoint);
            this.Controls.Add(this.grpStartPoint);
            this.Controls.Add(this.LabelFinishESC);
            this.Controls.Add(this.CheckMultiple);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ButtonHelp);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.grpMultiple);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogLineSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~MenuItemDrawDefineConnector";
            this.Load += new System.EventHandler(this.DialogLineSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumberUpDown)).EndInit();
            this.grpMultiple.ResumeLayout(false);
            this.grpMultiple.PerformLayout();
            this.grpStartPoint.ResumeLayout(false);
            this.grpStartPoint.PerformLayout();
            this.grpEndPoint.ResumeLayout(false);
            this.grpEndPoint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
