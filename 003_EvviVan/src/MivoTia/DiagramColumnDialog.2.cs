/*
 * Implements a modal dialog for the settings of a diagram column: state count and base state,
 * numbering (count, start column, start number, step width, loop), display options, and line color
 * and style. The constructor builds the controls and ties each option label to its check box. It
 * localizes the form, then pushes the given values into the controls through the property setters.
 * The numeric getters parse their text box on every read and return a negative sentinel when
 * parsing fails. OnOkClick checks the values in a fixed order and sets DialogResult.OK only when
 * all are in range, so a caller can read the properties after the dialog closes with OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using LineCtrls;

namespace MivoTia
{
	public class DiagramColumnDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Help callback stored by Initialize; OnHelpClick passes it a topic key and does nothing
		/// when it is null.
		/// </summary>
		private FunctionDiagramGUI.OpenHelp openHelp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;


		/// <summary>
		/// Upper bounds enforced by OnOkClick; the state count message passes the literal 20, which
		/// must be kept in step with this constant.
		/// </summary>
		const int MaxStateCount = 20;
		const int MaxNumber = 10000;
		const int MaxStartColumn = 10000;
		const int MaxStartNumber = 10000;


		#region Control Definitions
		private System.Windows.Forms.GroupBox groupBoxStates;
		private System.Windows.Forms.Label labelBaseState;
		private System.Windows.Forms.Label labelStateCount;
		private System.Windows.Forms.TextBox textBoxBaseState;
		private System.Windows.Forms.TextBox textBoxStateCount;
		private System.Windows.Forms.GroupBox groupBoxRepresentation;
		private System.Windows.Forms.CheckBox checkBoxDisplayText2;
		private System.Windows.Forms.CheckBox checkBoxDisplayText1;
		private System.Windows.Forms.CheckBox checkBoxDisplayGridVertical;
		private System.Windows.Forms.CheckBox checkBoxDisplayArrows;
		private System.Windows.Forms.Label labelLineColor;
		private System.Windows.Forms.Label labelLineStyle;
		private System.Windows.Forms.GroupBox groupBoxNumbering;
		private System.Windows.Forms.CheckBox checkBoxLoop;
		private System.Windows.Forms.Label labelStepWidth;
		private System.Windows.Forms.Label labelNumber;
		private System.Windows.Forms.Label labelStartNumber;
		private System.Windows.Forms.Label labelStartColumn;
		private System.Windows.Forms.TextBox textBoxStepWidth;
		private System.Windows.Forms.TextBox textBoxStartColumn;
		private System.Windows.Forms.TextBox textBoxStartNumber;
		private System.Windows.Forms.TextBox textBoxNumber;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Panel panelLineColor;
		private System.Windows.Forms.Button buttonLineColor;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNumbering;
		private Label labelLoop;
		private TableLayoutPanel tableLayoutPanelRepresentation;
		private Label labelDisplayArrows;
		private Label labelDisplayGridVertical;
		private Label labelDisplayText1;
		private Label labelDisplayText2;
		private TableLayoutPanel tableLayoutPanelStates;
		private LineStyleControl lineStyleControl;
		private TableLayoutPanel tableLayoutPanelButtons;
		private Label labelDisplayGridHorizontal;
		private CheckBox checkBoxDisplayGridHorizontal;
		#endregion


		/// <summary>
		/// Shared scratch target for int.TryParse in every int getter, so it holds no value of its
		/// own between reads.
		/// </summary>
		int temp;

		public int StateCount
		{
			get 
			{
				// Unparsable or empty text yields -1, which OnOkClick rejects as below 0.
				if (int.TryParse(textBoxStateCount.Text, out temp))
				{
					return temp;
				}
				else
				{
					return -1;
				}
			}
			set 
			{
				if (textBoxStateCount != null) 
				{
					textBoxStateCount.Text = value.ToString();
				}
			}
		}

		public int BaseState
		{
			get 
			{
				// The box shows a 1-based state and the property is 0-based, so text "3" reads as
				// 2. Text "0" reads as -1, which OnOkClick accepts.
				if (int.TryParse(textBoxBaseState.Text, out temp))
				{
					return temp-1;
				}
				else
				{
					// Returns -2 on parse failure so it falls below the lowest value OnOkClick
					// allows, which is -1.
					return -2;
				}
			}
			set
			{
				if (textBoxBaseState != null) 
				{
					// Adds 1 back for display, so a value of 2 shows "3" and a value of -1 shows
					// "0".
					textBoxBaseState.Text = (value+1).ToString();
				}
			}
		}

		public int StartColumn
		{
			get 
			{
				// Values below 1 are reported as -1, the same as unparsable text, so OnOkClick
				// needs only one range check.
				if (int.TryParse(textBoxStartColumn.Text, out temp) && temp>=1)
					return temp;
				else
					return -1;
			}
			set
			{
				if (textBoxStartColumn != null) 
				{
					textBoxStartColumn.Text = value.ToString();
				}
			}
		}

		public int StartNumber
		{
			get 
			{
				if (int.TryParse(textBoxStartNumber.Text, out temp))
					return temp;
				else
					return -1;
			}
			set
			{
				if (textBoxStartNumber != null) 
				{
					textBoxStartNumber.Text = value.ToString();
				}
			}
		}

		public int Number
		{
			get 
			{
				if (int.TryParse(textBoxNumber.Text, out temp))
					return temp;
				else
					return -1;
			}
			set
			{
				if (textBoxNumber != null) 
				{
					textBoxNumber.Text = value.ToString();
				}
			}
		}

		/// <summary>
		/// Only the out target of double.TryParse; the setter writes the text box and does not
		/// store here.
		/// </summary>
		double stepWidth;
		public double StepWidth
		{
			get 
			{
				// A comma becomes a dot before an invariant-culture parse, so "2,5" and "2.5" both
				// read as 2.5. A comma is never a group separator: "1,000" reads as 1. A null text
				// box gives a null string, the parse fails, and the getter returns -1.
				if (double.TryParse(textBoxStepWidth?.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out stepWidth))
				{
					return stepWidth;
				}
				else
				{
					return -1;
				}
			}
			set 
			{
				if (textBoxStepWidth != null) 
				{
					// The "0.#" format keeps at most one decimal, so 3.0 shows as "3" and 0.5 as
					// "0.5". Finer values are rounded when shown, and they are read back rounded.
					textBoxStepWidth.Text = value.ToString("0.#",CultureInfo.InvariantCulture);
				}
			}
		}
        

		public bool Loop
		{
			get 
			{
				// When the check box does not exist, the getter reads false instead of throwing.
				return checkBoxLoop?.Checked ?? false;
			}
			set 
			{
				if (checkBoxLoop != null) 
				{
					checkBoxLoop.Checked = value;
				}
			}
		}
		public bool DisplayArrows
		{
			get  
			{
				return checkBoxDisplayArrows?.Checked ?? false;
			}
			set  
			{
				if (checkBoxDisplayArrows != null) 
				{
					checkBoxDisplayArrows.Checked = value;
				}
			}
		}
		
        public bool DisplayGridHorizontal
		{
			get 
			{
				return checkBoxDisplayGridHorizontal?.Checked ?? false;
			}
			set  
			{
				if (checkBoxDisplayGridHorizontal != null) 
				{
					checkBoxDisplayGridHorizontal.Checked = value;
				}
			}
		}

        public bool DisplayGridVertical
		{
			get  
			{
				return checkBoxDisplayGridVertical?.Checked ?? false;
			}
			set  
			{
				if (checkBoxDisplayGridVertical != null) 
				{
					checkBoxDisplayGridVertical.Checked = value;
				}
			}
		}

		public bool DisplayText1
		{
			get 
			{
				return checkBoxDisplayText1?.Checked ?? false;
			}
			set 
			{
				if (checkBoxDisplayText1 != null) 
				{
					checkBoxDisplayText1.Checked = value;
				}
			}
		}

		public bool DisplayText2
		{
			get 
			{
				return checkBoxDisplayText2?.Checked ?? false;
			}
			set 
			{
				if (checkBoxDisplayText2 != null) 
				{
					checkBoxDisplayText2.Checked = value;
				}
			}
		}

		/// <summary>
		/// The field is the stored value; the panel only shows it, and the getter never reads the
		/// panel.
		/// </summary>
		Color lineColor;
		public Color LineColor
		{
			get 
			{
				return lineColor;
			}
			set 
			{
				lineColor = value;
				if (panelLineColor != null) 
				{
					panelLineColor.BackColor = lineColor;
				}
			}
		}

		public DashStyle LineStyle
		{
			get 
			{
				// Any other control style, including STY_STDLINE, maps to Solid.
				switch (lineStyleControl.style)
				{
					case GalriVia.LineStyle.STY_DASH: return DashStyle.Dash;
					case GalriVia.LineStyle.STY_DASHDOT: return DashStyle.DashDot;
					case GalriVia.LineStyle.STY_DOT: return DashStyle.Dot;
					default: return DashStyle.Solid;
				}
			}
			set 
			{
				switch (value)
				{
					case DashStyle.Dash: lineStyleControl.style = GalriVia.LineStyle.STY_DASH; break;
					case DashStyle.DashDot: lineStyleControl.style = GalriVia.LineStyle.STY_DASHDOT; break;
					case DashStyle.Dot: lineStyleControl.style = GalriVia.LineStyle.STY_DOT; break;
					// DashStyle values other than Dash, DashDot and Dot, such as DashDotDot or
					// Custom, become the standard line, so they read back as Solid.
					default: lineStyleControl.style = GalriVia.LineStyle.STY_STDLINE; break;
				}
			}
		}

		public DiagramColumnDialog(int stateCount,int baseState, int startColumn, int startNumber, int number, double stepwidth, bool loop, bool displayArrows, bool displayGridHorizontal, bool displayGridVertical, bool displayText1, bool displayText2, Color lineColor, DashStyle lineStyle, FunctionDiagramGUI.OpenHelp openHelp)
		{
			// Must run first: the Tag assignments and Initialize below dereference controls that
			// it creates.
			InitializeComponent();
			// Each Tag lets OnOptionLabelClick toggle the check box next to a clicked label.
			labelDisplayArrows.Tag = checkBoxDisplayArrows;
			labelDisplayGridVertical.Tag = checkBoxDisplayGridVertical;
			labelDisplayGridHorizontal.Tag = checkBoxDisplayGridHorizontal;
			labelDisplayText1.Tag = checkBoxDisplayText1;
			labelDisplayText2.Tag = checkBoxDisplayText2;
			labelLoop.Tag = checkBoxLoop;
			// Localization runs before Initialize, so the values set afterwards are what the
			// controls hold when the dialog opens.
			FunctionDiagramGUI.Picasso.Localize(this);
			this.Initialize(stateCount,baseState,startColumn,startNumber,number,stepwidth,loop,displayArrows,displayGridHorizontal,displayGridVertical,displayText1,displayText2,lineColor,lineStyle,openHelp);
		}

		void Initialize(int stateCount, int baseState, int startColumn, int startNumber, int number, double stepwidth, bool loop, bool displayArrows, bool displayGridHorizontal, bool displayGridVertical, bool displayText1, bool displayText2, Color lineColor, DashStyle lineStyle, FunctionDiagramGUI.OpenHelp openHelp)
		{
			// Each value goes through its property setter, so BaseState is shown 1-based,
			// StepWidth is formatted, and LineColor also paints the panel.
			StateCount = stateCount;
			BaseState = baseState;
			StartColumn = startColumn;
			StartNumber = startNumber;
			Number = number;
			StepWidth = stepwidth;

			Loop = loop;
			DisplayArrows = displayArrows;
			DisplayGridHorizontal = displayGridHorizontal;
			DisplayGridVertical = displayGridVertical;
			DisplayText1 = displayText1;
            DisplayText2 = displayText2;
			LineColor = lineColor;
			LineStyle = lineStyle;
			this.openHelp = openHelp;
		}
		
		private void OnOkClick(object sender, System.EventArgs e)
		{
			// The first failing check shows a warning, focuses and selects the offending box, and
			// returns without setting DialogResult, so the dialog stays open.
			if (this.StateCount < 0 || this.StateCount > MaxStateCount)
			{
				MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(0, 20, "g"), this.Text,MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.textBoxStateCount.Focus();
				this.textBoxStateCount.SelectAll();
				return;
			}
			// With zero states the base state is not checked. Otherwise, with 4 states, the text
			// may be 0 to 4 (property -1 to 3), which matches the 0..StateCount range in the
			// message.
			if (this.StateCount!=0 && (this.BaseState < -1 || this.BaseState >= this.StateCount))
			{
				MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(0, this.StateCount, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.textBoxBaseState.Focus();
				this.textBoxBaseState.SelectAll();
				return;
			}
			if (this.Number < 0 || this.Number > MaxNumber)
			{
				MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(0, MaxNumber, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.textBoxNumber.Focus();
				this.textBoxNumber.SelectAll();
				return;
			}
			// Catches both unparsable text and values below 1, since the getter maps both to -1.
			if (this.StartColumn < 1 || this.StartColumn > MaxStartColumn)
			{
				MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(1, MaxStartColumn, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.textBoxStartColumn.Focus();
				this.textBoxStartColumn.SelectAll();
				return;
			}
			if (this.StartNumber < 0 || this.StartNumber > MaxStartNumber)
			{
				MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(0, MaxStartNumber, "g"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.textBoxStartNumber.Focus();
				this.textBoxStartNumber.SelectAll();
				return;
			}
			// Unparsable text reads as -1 and fails the 0.1 lower bound.
			if (this.StepWidth < 0.1 || this.StepWidth > 1000)
			{
				MessageBox.Show(FunctionDiagramGUI.Picasso.Language.OutOfRangeMessage(0.1, 1000, "0.#"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.textBoxStepWidth.Focus();
				this.textBoxStepWidth.SelectAll();
				return;
			}

			// Setting DialogResult on a modal form closes it and returns OK to the caller of
			// ShowDialog.
			DialogResult=DialogResult.OK;
		}

		private void OnCancelClick(object sender, System.EventArgs e)
		{
			// buttonCancel is also the form's CancelButton with DialogResult.Cancel, so Escape
			// closes the dialog the same way.
			DialogResult=DialogResult.Cancel;
		}

		private void OnLineColorClick(object sender, System.EventArgs e)
		{
			try 
			{
				// The picker opens on the current color; the LineColor setter updates both the
				// field and the preview panel.
				using (ColorDialog colorDialog = new ColorDialog())
				{
					colorDialog.Color = this.LineColor;
					if (colorDialog.ShowDialog()==DialogResult.OK) 
					{
						this.LineColor = colorDialog.Color;
					}
				}
			}
			catch {}
		}

		/// <summary>
		/// Click handler shared by all option labels; a label without a check box in its Tag is
		/// ignored.
		/// </summary>
		private void OnOptionLabelClick(object sender, EventArgs e)
		{
			Label label=sender as Label;
			if (label!=null) 
			{
				CheckBox checkBox=label.Tag as CheckBox;
				if (checkBox!=null) 
				{
					// XOR with true flips the current state, so each click toggles it.
					checkBox.Checked^=true;
				}
			}
		}

		private void OnHelpClick(object sender, System.EventArgs e)
		{
			// The string is a help topic key passed to the caller's delegate.
			this.openHelp?.Invoke("dsd-diagram-column-dialog");
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxStates = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelStates = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxBaseState = new System.Windows.Forms.TextBox();
            this.labelBaseState = new System.Windows.Forms.Label();
            this.labelStateCount = new System.Windows.Forms.Label();
            this.textBoxStateCount = new System.Windows.Forms.TextBox();
            this.groupBoxRepresentation = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRepresentation = new System.Windows.Forms.TableLayoutPanel();
            this.lineStyleControl = new LineCtrls.LineStyleControl();
            this.labelLineStyle = new System.Windows.Forms.Label();
            this.buttonLineColor = new System.Windows.Forms.Button();
            this.panelLineColor = new System.Windows.Forms.Panel();
            this.labelLineColor = new System.Windows.Forms.Label();
            this.checkBoxDisplayArrows = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayGridVertical = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayText2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayText1 = new System.Windows.Forms.CheckBox();
            this.labelDisplayArrows = new System.Windows.Forms.Label();
            this.labelDisplayGridVertical = new System.Windows.Forms.Label();
            this.labelDisplayText1 = new System.Windows.Forms.Label();
            this.labelDisplayText2 = new System.Windows.Forms.Label();
            this.labelDisplayGridHorizontal = new System.Windows.Forms.Label();
            this.checkBoxDisplayGridHorizontal = new System.Windows.Forms.CheckBox();
            this.groupBoxNumbering = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelNumbering = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxStepWidth = new System.Windows.Forms.TextBox();
            this.checkBoxLoop = new System.Windows.Forms.CheckBox();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.labelLoop = new System.Windows.Forms.Label();
            this.labelStepWidth = new System.Windows.Forms.Label();
            this.textBoxStartColumn = new System.Windows.Forms.TextBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.labelStartColumn = new System.Windows.Forms.Label();
            this.labelStartNumber = new System.Windows.Forms.Label();
            this.textBoxStartNumber = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxStates.SuspendLayout();
            this.tableLayoutPanelStates.SuspendLayout();
            this.groupBoxRepresentation.SuspendLayout();
            this.tableLayoutPanelRepresentation.SuspendLayout();
            this.groupBoxNumbering.SuspendLayout();
            this.tableLayoutPanelNumbering.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStates
            // 
            this.groupBoxStates.Controls.Add(this.tableLayoutPanelStates);
            this.groupBoxStates.Location = new System.Drawing.Point(12, 12);
            this.groupBoxStates.Name = "groupBoxStates";
            this.groupBoxStates.Size = new System.Drawing.Size(198, 97);
            this.groupBoxStates.TabIndex = 0;
            this.groupBoxStates.TabStop = false;
            this.groupBoxStates.Text = "~LabelStates";
            // 
            // tableLayoutPanelStates
            // 
            this.tableLayoutPanelStates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.tableLayoutPanelStates.ColumnCount = 2;
            this.tableLayoutPanelStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelStates.Controls.Add(this.textBoxBaseState, 1, 1);
            this.tableLayoutPanelStates.Controls.Add(this.labelBaseState, 0, 1);
            this.tableLayoutPanelStates.Controls.Add(this.labelStateCount, 0, 0);
            this.tableLayoutPanelStates.Controls.Add(this.textBoxStateCount, 1, 0);
            this.tableLayoutPanelStates.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanelStates.Name = "tableLayoutPanelStates";
            this.tableLayoutPanelStates.RowCount = 3;
            this.tableLayoutPanelStates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStates.Size = new System.Drawing.Size(186, 72);
            this.tableLayoutPanelStates.TabIndex = 5;
            // 
            // textBoxBaseState
            // 
            this.textBoxBaseState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBaseState.Location = new System.Drawing.Point(98, 38);
            this.textBoxBaseState.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.textBoxBaseState.Name = "textBoxBaseState";
            this.textBoxBaseState.Size = new System.Drawing.Size(85, 20);
            this.textBoxBaseState.TabIndex = 1;
            // 
            // labelBaseState
            // 
            this.labelBaseState.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelBaseState.AutoSize = true;
            this.labelBaseState.Location = new System.Drawing.Point(3, 41);
            this.labelBaseState.Name = "labelBaseState";
            this.labelBaseState.Size = new System.Drawing.Size(89, 13);
            this.labelBaseState.TabIndex = 2;
            this.labelBaseState.Text = "~LabelBaseState";
            // 
            // labelStateCount
            // 
            this.labelStateCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelStateCount.AutoSize = true;
            this.labelStateCount.Location = new System.Drawing.Point(15, 9);
            this.labelStateCount.Name = "labelStateCount";
            this.labelStateCount.Size = new System.Drawing.Size(77, 13);
            this.labelStateCount.TabIndex = 0;
            this.labelStateCount.Text = "~LabelNumber";
            // 
            // textBoxStateCount
            // 
            this.textBoxStateCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStateCount.Location = new System.Drawing.Point(98, 6);
            this.textBoxStateCount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.textBoxStateCount.Name = "textBoxStateCount";
            this.textBoxStateCount.Size = new System.Drawing.Size(85, 20);
            this.textBoxStateCount.TabIndex = 0;
            // 
            // groupBoxRepresentation
            // 
            this.groupBoxRepresentation.Controls.Add(this.tableLayoutPanelRepresentation);
            this.groupBoxRepresentation.Location = new System.Drawing.Point(12, 115);
            this.groupBoxRepresentation.Name = "groupBoxRepresentation";
            this.groupBoxRepresentation.Size = new System.Drawing.Size(198, 228);
            this.groupBoxRepresentation.TabIndex = 2;
            this.groupBoxRepresentation.TabStop = false;
            this.groupBoxRepresentation.Text = "~LabelRepresentation";
            // 
            // tableLayoutPanelRepresentation
            // 
            this.tableLayoutPanelRepresentation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.tableLayoutPanelRepresentation.ColumnCount = 3;
            this.tableLayoutPanelRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRepresentation.Controls.Add(this.lineStyleControl, 1, 6);
            this.tableLayoutPanelRepresentation.Controls.Add(this.labelLineStyle, 0, 6);
            this.tableLayoutPanelRepresentation.Controls.Add(this.buttonLineColor, 2, 5);
            this.tableLayoutPanelRepresentation.Controls.Add(this.panelLineColor, 1, 5);
            this.tableLayoutPanelRepresentation.Controls.Add(this.labelLineColor, 0, 5);
            this.tableLayoutPanelRepresentation.Controls.Add(this.checkBoxDisplayArrows, 2, 0);
            this.tableLayoutPanelRepresentation.Controls.Add(this.checkBoxDisplayGridVertical, 2, 2);
            this.tableLayoutPanelRepresentation.Controls.Add(this.checkBoxDisplayText2, 2, 4);
            this.tableLayoutPanelRepresentation.Controls.Add(this.checkBoxDisplayText1, 2, 3);
            this.tableLayoutPanelRepresentation.Controls.Add(this.labelDisplayArrows, 0, 0);
            this.tableLayoutPanelRepresentation.Controls.Add(this.labelDisplayGridVertical, 0, 2);
            this.tableLayoutPanelRepresentation.Controls.Add(this.labelDisplayText1, 0, 3);
            this.tableLayoutPanelRepresentation.Controls.Add(this.labelDisplayText2, 0, 4);
            this.tableLayoutPanelRepresentation.Controls.Add(this.labelDisplayGridHorizontal, 0, 1);
            this.tableLayoutPanelRepresentation.Controls.Add(this.checkBoxDisplayGridHorizontal, 2, 1);
            this.tableLayoutPanelRepresentation.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanelRepresentation.Name = "tableLayoutPanelRepresentation";
            this.tableLayoutPanelRepresentation.RowCount = 8;
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRepresentation.Size = new System.Drawing.Size(186, 206);
            this.tableLayoutPanelRepresentation.TabIndex = 5;
            // 
            // lineStyleControl
            // 
            this.lineStyleControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelRepresentation.SetColumnSpan(this.lineStyleControl, 2);
            this.lineStyleControl.Location = new System.Drawing.Point(102, 171);
            this.lineStyleControl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lineStyleControl.Name = "lineStyleControl";
            this.lineStyleControl.Size = new System.Drawing.Size(81, 21);
            this.lineStyleControl.style = GalriVia.LineStyle.STY_STDLINE;
            this.lineStyleControl.TabIndex = 6;
            // 
            // labelLineStyle
            // 
            this.labelLineStyle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelLineStyle.AutoSize = true;
            this.labelLineStyle.Location = new System.Drawing.Point(13, 175);
            this.labelLineStyle.Name = "labelLineStyle";
            this.labelLineStyle.Size = new System.Drawing.Size(83, 13);
            this.labelLineStyle.TabIndex = 13;
            this.labelLineStyle.Text = "~LabelLineStyle";
            // 
            // buttonLineColor
            // 
            this.buttonLineColor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonLineColor.AutoSize = true;
            this.buttonLineColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonLineColor.Location = new System.Drawing.Point(157, 136);
            this.buttonLineColor.Name = "buttonLineColor";
            this.buttonLineColor.Size = new System.Drawing.Size(26, 23);
            this.buttonLineColor.TabIndex = 5;
            this.buttonLineColor.Text = "...";
            this.buttonLineColor.UseVisualStyleBackColor = true;
            this.buttonLineColor.Click += new System.EventHandler(this.OnLineColorClick);
            // 
            // panelLineColor
            // 
            this.panelLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLineColor.BackColor = System.Drawing.Color.White;
            this.panelLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLineColor.Location = new System.Drawing.Point(102, 136);
            this.panelLineColor.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelLineColor.Name = "panelLineColor";
            this.panelLineColor.Size = new System.Drawing.Size(49, 23);
            this.panelLineColor.TabIndex = 5;
            // 
            // labelLineColor
            // 
            this.labelLineColor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelLineColor.AutoSize = true;
            this.labelLineColor.Location = new System.Drawing.Point(12, 141);
            this.labelLineColor.Name = "labelLineColor";
            this.labelLineColor.Size = new System.Drawing.Size(84, 13);
            this.labelLineColor.TabIndex = 10;
            this.labelLineColor.Text = "~LabelLineColor";
            // 
            // checkBoxDisplayArrows
            // 
            this.checkBoxDisplayArrows.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDisplayArrows.AutoSize = true;
            this.checkBoxDisplayArrows.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDisplayArrows.Location = new System.Drawing.Point(157, 6);
            this.checkBoxDisplayArrows.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkBoxDisplayArrows.Name = "checkBoxDisplayArrows";
            this.checkBoxDisplayArrows.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDisplayArrows.TabIndex = 0;
            this.checkBoxDisplayArrows.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayGridVertical
            // 
            this.checkBoxDisplayGridVertical.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDisplayGridVertical.AutoSize = true;
            this.checkBoxDisplayGridVertical.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDisplayGridVertical.Location = new System.Drawing.Point(157, 58);
            this.checkBoxDisplayGridVertical.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkBoxDisplayGridVertical.Name = "checkBoxDisplayGridVertical";
            this.checkBoxDisplayGridVertical.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDisplayGridVertical.TabIndex = 2;
            this.checkBoxDisplayGridVertical.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayText2
            // 
            this.checkBoxDisplayText2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDisplayText2.AutoSize = true;
            this.checkBoxDisplayText2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDisplayText2.Location = new System.Drawing.Point(157, 110);
            this.checkBoxDisplayText2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkBoxDisplayText2.Name = "checkBoxDisplayText2";
            this.checkBoxDisplayText2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDisplayText2.TabIndex = 4;
            this.checkBoxDisplayText2.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayText1
            // 
            this.checkBoxDisplayText1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDisplayText1.AutoSize = true;
            this.checkBoxDisplayText1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDisplayText1.Location = new System.Drawing.Point(157, 84);
            this.checkBoxDisplayText1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkBoxDisplayText1.Name = "checkBoxDisplayText1";
            this.checkBoxDisplayText1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDisplayText1.TabIndex = 3;
            this.checkBoxDisplayText1.UseVisualStyleBackColor = true;
            // 
            // labelDisplayArrows
            // 
            this.labelDisplayArrows.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDisplayArrows.AutoSize = true;
            this.tableLayoutPanelRepresentation.SetColumnSpan(this.labelDisplayArrows, 2);
            this.labelDisplayArrows.Location = new System.Drawing.Point(40, 6);
            this.labelDisplayArrows.Name = "labelDisplayArrows";
            this.labelDisplayArrows.Size = new System.Drawing.Size(111, 13);
            this.labelDisplayArrows.TabIndex = 0;
            this.labelDisplayArrows.Text = "~OptionDisplayArrows";
            this.labelDisplayArrows.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // labelDisplayGridVertical
            // 
            this.labelDisplayGridVertical.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDisplayGridVertical.AutoSize = true;
            this.tableLayoutPanelRepresentation.SetColumnSpan(this.labelDisplayGridVertical, 2);
            this.labelDisplayGridVertical.Location = new System.Drawing.Point(18, 58);
            this.labelDisplayGridVertical.Name = "labelDisplayGridVertical";
            this.labelDisplayGridVertical.Size = new System.Drawing.Size(133, 13);
            this.labelDisplayGridVertical.TabIndex = 4;
            this.labelDisplayGridVertical.Text = "~OptionDisplayGridVertical";
            this.labelDisplayGridVertical.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // labelDisplayText1
            // 
            this.labelDisplayText1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDisplayText1.AutoSize = true;
            this.tableLayoutPanelRepresentation.SetColumnSpan(this.labelDisplayText1, 2);
            this.labelDisplayText1.Location = new System.Drawing.Point(45, 84);
            this.labelDisplayText1.Name = "labelDisplayText1";
            this.labelDisplayText1.Size = new System.Drawing.Size(106, 13);
            this.labelDisplayText1.TabIndex = 6;
            this.labelDisplayText1.Text = "~OptionDisplayText1";
            this.labelDisplayText1.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // labelDisplayText2
            // 
            this.labelDisplayText2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDisplayText2.AutoSize = true;
            this.tableLayoutPanelRepresentation.SetColumnSpan(this.labelDisplayText2, 2);
            this.labelDisplayText2.Location = new System.Drawing.Point(45, 110);
            this.labelDisplayText2.Name = "labelDisplayText2";
            this.labelDisplayText2.Size = new System.Drawing.Size(106, 13);
            this.labelDisplayText2.TabIndex = 8;
            this.labelDisplayText2.Text = "~OptionDisplayText2";
            this.labelDisplayText2.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // labelDisplayGridHorizontal
            // 
            this.labelDisplayGridHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDisplayGridHorizontal.AutoSize = true;
            this.tableLayoutPanelRepresentation.SetColumnSpan(this.labelDisplayGridHorizontal, 2);
            this.labelDisplayGridHorizontal.Location = new System.Drawing.Point(6, 32);
            this.labelDisplayGridHorizontal.Name = "labelDisplayGridHorizontal";
            this.labelDisplayGridHorizontal.Size = new System.Drawing.Size(145, 13);
            this.labelDisplayGridHorizontal.TabIndex = 2;
            this.labelDisplayGridHorizontal.Text = "~OptionDisplayGridHorizontal";
            this.labelDisplayGridHorizontal.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // checkBoxDisplayGridHorizontal
            // 
            this.checkBoxDisplayGridHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDisplayGridHorizontal.AutoSize = true;
            this.checkBoxDisplayGridHorizontal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDisplayGridHorizontal.Location = new System.Drawing.Point(157, 32);
            this.checkBoxDisplayGridHorizontal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkBoxDisplayGridHorizontal.Name = "checkBoxDisplayGridHorizontal";
            this.checkBoxDisplayGridHorizontal.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDisplayGridHorizontal.TabIndex = 1;
            this.checkBoxDisplayGridHorizontal.UseVisualStyleBackColor = true;
            // 
            // groupBoxNumbering
            // 
            this.groupBoxNumbering.Controls.Add(this.tableLayoutPanelNumbering);
            this.groupBoxNumbering.Location = new System.Drawing.Point(227, 12);
            this.groupBoxNumbering.Name = "groupBoxNumbering";
            this.groupBoxNumbering.Size = new System.Drawing.Size(173, 189);
            this.groupBoxNumbering.TabIndex = 1;
            this.groupBoxNumbering.TabStop = false;
            this.groupBoxNumbering.Text = "~LabelNumbering";
            // 
            // tableLayoutPanelNumbering
            // 
            this.tableLayoutPanelNumbering.AutoSize = true;
            this.tableLayoutPanelNumbering.ColumnCount = 2;
            this.tableLayoutPanelNumbering.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelNumbering.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelNumbering.Controls.Add(this.textBoxStepWidth, 1, 3);
            this.tableLayoutPanelNumbering.Controls.Add(this.checkBoxLoop, 1, 4);
            this.tableLayoutPanelNumbering.Controls.Add(this.textBoxNumber, 1, 0);
            this.tableLayoutPanelNumbering.Controls.Add(this.labelLoop, 0, 4);
            this.tableLayoutPanelNumbering.Controls.Add(this.labelStepWidth, 0, 3);
            this.tableLayoutPanelNumbering.Controls.Add(this.textBoxStartColumn, 1, 1);
            this.tableLayoutPanelNumbering.Controls.Add(this.labelNumber, 0, 0);
            this.tableLayoutPanelNumbering.Controls.Add(this.labelStartColumn, 0, 1);
            this.tableLayoutPanelNumbering.Controls.Add(this.labelStartNumber, 0, 2);
            this.tableLayoutPanelNumbering.Controls.Add(this.textBoxStartNumber, 1, 2);
            this.tableLayoutPanelNumbering.Location = new System.Drawing.Point(9, 19);
            this.tableLayoutPanelNumbering.Name = "tableLayoutPanelNumbering";
            this.tableLayoutPanelNumbering.RowCount = 6;
            this.tableLayoutPanelNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNumbering.Size = new System.Drawing.Size(158, 160);
            this.tableLayoutPanelNumbering.TabIndex = 5;
            // 
            // textBoxStepWidth
            // 
            this.textBoxStepWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStepWidth.Location = new System.Drawing.Point(108, 102);
            this.textBoxStepWidth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.textBoxStepWidth.Name = "textBoxStepWidth";
            this.textBoxStepWidth.Size = new System.Drawing.Size(47, 20);
            this.textBoxStepWidth.TabIndex = 3;
            // 
            // checkBoxLoop
            // 
            this.checkBoxLoop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLoop.AutoSize = true;
            this.checkBoxLoop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLoop.Location = new System.Drawing.Point(108, 134);
            this.checkBoxLoop.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkBoxLoop.Name = "checkBoxLoop";
            this.checkBoxLoop.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLoop.TabIndex = 4;
            this.checkBoxLoop.UseVisualStyleBackColor = true;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNumber.Location = new System.Drawing.Point(108, 6);
            this.textBoxNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(47, 20);
            this.textBoxNumber.TabIndex = 0;
            // 
            // labelLoop
            // 
            this.labelLoop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelLoop.AutoSize = true;
            this.labelLoop.Location = new System.Drawing.Point(33, 134);
            this.labelLoop.Name = "labelLoop";
            this.labelLoop.Size = new System.Drawing.Size(69, 13);
            this.labelLoop.TabIndex = 8;
            this.labelLoop.Text = "~OptionLoop";
            this.labelLoop.Click += new System.EventHandler(this.OnOptionLabelClick);
            // 
            // labelStepWidth
            // 
            this.labelStepWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelStepWidth.AutoSize = true;
            this.labelStepWidth.Location = new System.Drawing.Point(12, 105);
            this.labelStepWidth.Name = "labelStepWidth";
            this.labelStepWidth.Size = new System.Drawing.Size(90, 13);
            this.labelStepWidth.TabIndex = 6;
            this.labelStepWidth.Text = "~LabelStepWidth";
            // 
            // textBoxStartColumn
            // 
            this.textBoxStartColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStartColumn.Location = new System.Drawing.Point(108, 38);
            this.textBoxStartColumn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.textBoxStartColumn.Name = "textBoxStartColumn";
            this.textBoxStartColumn.Size = new System.Drawing.Size(47, 20);
            this.textBoxStartColumn.TabIndex = 1;
            // 
            // labelNumber
            // 
            this.labelNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNumber.AutoSize = true;
            this.labelNumber.Location = new System.Drawing.Point(25, 9);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(77, 13);
            this.labelNumber.TabIndex = 4;
            this.labelNumber.Text = "~LabelNumber";
            // 
            // labelStartColumn
            // 
            this.labelStartColumn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelStartColumn.AutoSize = true;
            this.labelStartColumn.Location = new System.Drawing.Point(5, 41);
            this.labelStartColumn.Name = "labelStartColumn";
            this.labelStartColumn.Size = new System.Drawing.Size(97, 13);
            this.labelStartColumn.TabIndex = 0;
            this.labelStartColumn.Text = "~LabelStartColumn";
            // 
            // labelStartNumber
            // 
            this.labelStartNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelStartNumber.AutoSize = true;
            this.labelStartNumber.Location = new System.Drawing.Point(3, 73);
            this.labelStartNumber.Name = "labelStartNumber";
            this.labelStartNumber.Size = new System.Drawing.Size(99, 13);
            this.labelStartNumber.TabIndex = 2;
            this.labelStartNumber.Text = "~LabelStartNumber";
            // 
            // textBoxStartNumber
            // 
            this.textBoxStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStartNumber.Location = new System.Drawing.Point(108, 70);
            this.textBoxStartNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.textBoxStartNumber.Name = "textBoxStartNumber";
            this.textBoxStartNumber.Size = new System.Drawing.Size(47, 20);
            this.textBoxStartNumber.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(11, 11);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(89, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "~ButtonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(106, 11);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(89, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "~ButtonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(201, 11);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(89, 23);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "~ButtonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButtons.ColumnCount = 4;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 1, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 3, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 2, 1);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(107, 349);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 2;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(293, 37);
            this.tableLayoutPanelButtons.TabIndex = 5;
            // 
            // DiagramColumnDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(412, 398);
            this.Controls.Add(this.tableLayoutPanelButtons);
            this.Controls.Add(this.groupBoxRepresentation);
            this.Controls.Add(this.groupBoxNumbering);
            this.Controls.Add(this.groupBoxStates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagramColumnDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~LabelDiagram";
            this.groupBoxStates.ResumeLayout(false);
            this.tableLayoutPanelStates.ResumeLayout(false);
            this.tableLayoutPanelStates.PerformLayout();
            this.groupBoxRepresentation.ResumeLayout(false);
            this.tableLayoutPanelRepresentation.ResumeLayout(false);
            this.tableLayoutPanelRepresentation.PerformLayout();
            this.groupBoxNumbering.ResumeLayout(false);
            this.groupBoxNumbering.PerformLayout();
            this.tableLayoutPanelNumbering.ResumeLayout(false);
            this.tableLayoutPanelNumbering.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        
    }
}
