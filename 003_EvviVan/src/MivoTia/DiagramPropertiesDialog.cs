/*
 * A modal WinForms dialog for editing the settings of a function diagram: description column count
 * and width, diagram column count and width, row height, diagram colour, and an optional separator
 * interval and start column. The constructor loads the caller's values through the public
 * properties, and each property reads or writes the text of its control. OkButton_Click reads the
 * same properties back and checks each against a fixed range. It closes the form with
 * DialogResult.OK only when every check passes. The caller then reads the properties for the
 * accepted values.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GalriVia;
using FunctionDiagramGUI;
using DialogResult = System.Windows.Forms.DialogResult;
using Timer = System.Windows.Forms.Timer;

namespace MivoTia;

internal class DiagramPropertiesDialog : Form
{
	private const int MaxDescriptionColumns = 50;

	private const int MaxDiagramColumns = 10000;

	private const int MaxSizePx = 4000;

	private OpenHelp openHelp;

	private System.ComponentModel.IContainer components;

	private GroupBox textColumnsGroupBox;

	private Label descriptionWidthLabel;

	private Label descriptionCountLabel;

	private TextBox descriptionCountTextBox;

	private TextBox descriptionWidthTextBox;

	private GroupBox diagramColumnsGroupBox;

	private Label diagramColorLabel;

	private TextBox rowHeightTextBox;

	private Label rowHeightLabel;

	private Button okButton;

	private Button cancelButton;

	private Button helpButton;

	private Label diagramWidthLabel;

	private Label diagramCountLabel;

	private TextBox diagramCountTextBox;

	private TextBox diagramWidthTextBox;

	private Panel diagramColorPanel;

	private Button diagramColorButton;

	private TableLayoutPanel textColumnsLayout;

	private TableLayoutPanel diagramColumnsLayout;

	private TableLayoutPanel rowHeightLayout;

	private TableLayoutPanel buttonsLayout;

	private CheckBox separatorCheckBox;

	private TextBox separatorIntervalTextBox;

	private Label label1;

	private _c322_ descriptionWidthUnitBox;

	private _c322_ rowHeightUnitBox;

	private _c322_ diagramWidthUnitBox;

	private Label label2;

	private TextBox separatorStartTextBox;

	/// <summary>
	/// Returns -1 when the text is not an integer. That value falls below every lower bound in
	/// OkButton_Click, so bad input is caught there rather than throwing here. The same pattern is
	/// used by DiagramColumnCount, SeparatorInterval and SeparatorStartColumn.
	/// </summary>
	internal int DescriptionColumnCount
	{
		get
		{
			if (int.TryParse(descriptionCountTextBox.Text, out var result))
			{
				return result;
			}
			return -1;
		}
		set
		{
			descriptionCountTextBox.Text = value.ToString();
		}
	}

	internal double DescriptionColumnWidth
	{
		// Commas are turned into dots before an invariant-culture parse, so "12,5" is read as
		// 12.5. The parsed number and the unit box's _f56c4_ flag go to Dsd._f550c_, and
		// OkButton_Click checks that result against 1..4000. Unparseable text gives -1.0, which
		// fails that check.
		get
		{
			if (!double.TryParse(descriptionWidthTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
			{
				return -1.0;
			}
			if (descriptionWidthTextBox.Tag is _c322_ unitBox)
			{
				return Dsd._f550c_(result, unitBox._f56c4_);
			}
			return Dsd._f550c_(result, true);
		}
		set
		{
			// The value is rounded first, so 12.5 becomes 13 before it is converted to the display
			// unit. When _f56c4_ is true the unit is millimetres, otherwise inches. The "0.##"
			// format keeps at most two decimals, and the text box shows millimetres if no unit box
			// is attached.
			value = Math.Round(value, MidpointRounding.AwayFromZero);
			if (descriptionWidthTextBox.Tag is _c322_ unitBox)
			{
				descriptionWidthTextBox.Text = FTConvert._f3fd6_(value, (!unitBox._f56c4_) ? FTUnitLength.Unit_in : FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
			else
			{
				descriptionWidthTextBox.Text = FTConvert._f3fd6_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
		}
	}

	internal int DiagramColumnCount
	{
		get
		{
			if (int.TryParse(diagramCountTextBox.Text, out var result))
			{
				return result;
			}
			return -1;
		}
		set
		{
			diagramCountTextBox.Text = value.ToString();
		}
	}

	internal int SeparatorInterval
	{
		get
		{
			if (int.TryParse(separatorIntervalTextBox.Text, out var result))
			{
				return result;
			}
			return -1;
		}
		set
		{
			separatorIntervalTextBox.Text = value.ToString();
		}
	}

	internal int SeparatorStartColumn
	{
		get
		{
			if (int.TryParse(separatorStartTextBox.Text, out var result))
			{
				return result;
			}
			return -1;
		}
		set
		{
			separatorStartTextBox.Text = value.ToString();
		}
	}

	internal double DiagramColumnWidth
	{
		get
		{
			if (!double.TryParse(diagramWidthTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
			{
				return -1.0;
			}
			if (diagramWidthTextBox.Tag is _c322_ unitBox)
			{
				return Dsd._f550c_(result, unitBox._f56c4_);
			}
			return Dsd._f550c_(result, true);
		}
		set
		{
			value = Math.Round(value, MidpointRounding.AwayFromZero);
			if (diagramWidthTextBox.Tag is _c322_ unitBox)
			{
				diagramWidthTextBox.Text = FTConvert._f3fd6_(value, (!unitBox._f56c4_) ? FTUnitLength.Unit_in : FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
			else
			{
				diagramWidthTextBox.Text = FTConvert._f3fd6_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
		}
	}

	internal double RowHeight
	{
		get
		{
			if (!double.TryParse(rowHeightTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
			{
				return -1.0;
			}
			if (rowHeightTextBox.Tag is _c322_ unitBox)
			{
				return Dsd._f550c_(result, unitBox._f56c4_);
			}
			return Dsd._f550c_(result, true);
		}
		set
		{
			value = Math.Round(value, MidpointRounding.AwayFromZero);
			if (rowHeightTextBox.Tag is _c322_ unitBox)
			{
				rowHeightTextBox.Text = FTConvert._f3fd6_(value, (!unitBox._f56c4_) ? FTUnitLength.Unit_in : FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
			else
			{
				rowHeightTextBox.Text = FTConvert._f3fd6_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
			}
		}
	}

	/// <summary>
	/// The colour lives only in the panel's BackColor; there is no separate field behind this
	/// property.
	/// </summary>
	internal Color DiagramColor
	{
		get
		{
			return diagramColorPanel.BackColor;
		}
		set
		{
			diagramColorPanel.BackColor = value;
		}
	}

	/// <summary>
	/// The order here matters. The unit boxes must exist and be linked through both _f56c2_ and the
	/// text boxes' Tag before the three length setters run. Those setters read Tag to choose the
	/// display unit, and without the link they would fall back to millimetres.
	/// </summary>
	internal DiagramPropertiesDialog(int descriptionColumnCount, double descriptionColumnWidth_px, int diagramColumnCount, int separatorInterval, int separatorStartColumn, double diagramColumnWidth, double rowHeight, Color diagramColor, OpenHelp openHelp)
	{
		InitializeComponent();
		descriptionWidthUnitBox._f56c2_ = descriptionWidthTextBox;
		rowHeightUnitBox._f56c2_ = rowHeightTextBox;
		diagramWidthUnitBox._f56c2_ = diagramWidthTextBox;
		descriptionWidthTextBox.Tag = descriptionWidthUnitBox;
		rowHeightTextBox.Tag = rowHeightUnitBox;
		diagramWidthTextBox.Tag = diagramWidthUnitBox;
		DescriptionColumnCount = descriptionColumnCount;
		DescriptionColumnWidth = descriptionColumnWidth_px;
		DiagramColumnCount = diagramColumnCount;
		SeparatorInterval = separatorInterval;
		SeparatorStartColumn = separatorStartColumn;
		DiagramColumnWidth = diagramColumnWidth;
		RowHeight = rowHeight;
		DiagramColor = diagramColor;
		_c322_._f56c6_(this, _c322_._f56c0_);
		_c311_._f5527_(this);
		this.openHelp = openHelp;
	}

	/// <summary>
	/// Both separator text boxes follow the check box, so neither can be edited while separators
	/// are off.
	/// </summary>
	private void SeparatorCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		separatorIntervalTextBox.Enabled = separatorCheckBox.Checked;
		separatorStartTextBox.Enabled = separatorCheckBox.Checked;
	}

	/// <summary>
	/// An interval above zero counts as separators being on. When the check box turns on,
	/// CheckedChanged enables both boxes. When it stays off, the start box stays disabled as the
	/// designer created it.
	/// </summary>
	private void Dialog_Load(object sender, System.EventArgs e)
	{
		separatorCheckBox.Checked = SeparatorInterval > 0;
		separatorIntervalTextBox.Enabled = separatorCheckBox.Checked;
	}

	/// <summary>
	/// Each check runs in turn, and the first failure shows a range message and puts focus on that
	/// field with its text selected. The handler then returns without setting DialogResult, so the
	/// dialog stays open. The three length messages all convert their 1 and 4000 bounds with the
	/// unit picked in descriptionWidthUnitBox.
	/// </summary>
	private void OkButton_Click(object sender, System.EventArgs e)
	{
		FTUnitLength unit = descriptionWidthUnitBox._f56c4_ ? FTUnitLength.Unit_mm : FTUnitLength.Unit_in;
		if (DescriptionColumnCount < 1 || DescriptionColumnCount > 50)
		{
			string text = _c311_._f5513_._f554e_(1.0, 50.0, "g");
			MessageBox.Show(text, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			descriptionCountTextBox.Focus();
			descriptionCountTextBox.SelectAll();
		}
		else if (DescriptionColumnWidth < 1.0 || DescriptionColumnWidth > 4000.0)
		{
			string text2 = _c311_._f5513_._f554e_(FTConvert._f3fd6_(1.0, unit), FTConvert._f3fd6_(4000.0, unit), "0.##");
			MessageBox.Show(text2, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			descriptionWidthTextBox.Focus();
			descriptionWidthTextBox.SelectAll();
		}
		else if (DiagramColumnCount < 1 || DiagramColumnCount > 10000)
		{
			string text3 = _c311_._f5513_._f554e_(1.0, 10000.0, "g");
			MessageBox.Show(text3, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			diagramCountTextBox.Focus();
			diagramCountTextBox.SelectAll();
		}
		else if (DiagramColumnWidth < 1.0 || DiagramColumnWidth > 4000.0)
		{
			string text4 = _c311_._f5513_._f554e_(FTConvert._f3fd6_(1.0, unit), FTConvert._f3fd6_(4000.0, unit), "0.##");
			MessageBox.Show(text4, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			diagramWidthTextBox.Focus();
			diagramWidthTextBox.SelectAll();
		}
		else if (RowHeight < 1.0 || RowHeight > 4000.0)
		{
			string text5 = _c311_._f5513_._f554e_(FTConvert._f3fd6_(1.0, unit), FTConvert._f3fd6_(4000.0, unit), "0.##");
			MessageBox.Show(text5, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			rowHeightTextBox.Focus();
			rowHeightTextBox.SelectAll();
		}
		else if (separatorCheckBox.Checked && (SeparatorInterval < 0 || SeparatorInterval > 10000))
		{
			string text6 = _c311_._f5513_._f554e_(0.0, 10000.0, "g");
			MessageBox.Show(text6, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			separatorIntervalTextBox.Focus();
			separatorIntervalTextBox.SelectAll();
		}
		else if (separatorCheckBox.Checked && (SeparatorStartColumn < 0 || SeparatorStartColumn > 10000))
		{
			string text7 = _c311_._f5513_._f554e_(0.0, 10000.0, "g");
			MessageBox.Show(text7, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			separatorStartTextBox.Focus();
			separatorStartTextBox.SelectAll();
		}
		else
		{
			// When separators are off, the interval is forced to 0, which Dialog_Load reads back
			// as off. The start column is left as typed.
			if (!separatorCheckBox.Checked)
			{
				SeparatorInterval = 0;
			}
			base.DialogResult = DialogResult.OK;
		}
	}

	/// <summary>
	/// The picker opens on the current colour, and the panel changes only when the user confirms
	/// with OK.
	/// </summary>
	private void ColorButton_Click(object sender, System.EventArgs e)
	{
		using ColorDialog colorDialog = new ColorDialog();
		colorDialog.Color = DiagramColor;
		if (colorDialog.ShowDialog() == DialogResult.OK)
		{
			DiagramColor = colorDialog.Color;
		}
	}

	private void HelpButton_Click(object sender, System.EventArgs e)
	{
		// This does nothing when the constructor was given a null openHelp.
		openHelp?.Invoke("dsd-diagram-dialog");
	}

	private void CancelButton_Click(object sender, System.EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates the controls, places them in table layouts and wires the click, CheckedChanged and
	/// Load handlers. Layout is suspended while the properties are set and resumed once at the end.
	/// The three unit boxes created here are the ones the constructor later links to their text
	/// boxes.
	/// </summary>
	private void InitializeComponent()
	{
		textColumnsGroupBox = new System.Windows.Forms.GroupBox();
		textColumnsLayout = new System.Windows.Forms.TableLayoutPanel();
		descriptionCountLabel = new System.Windows.Forms.Label();
		descriptionWidthTextBox = new System.Windows.Forms.TextBox();
		descriptionWidthLabel = new System.Windows.Forms.Label();
		descriptionCountTextBox = new System.Windows.Forms.TextBox();
		diagramColumnsGroupBox = new System.Windows.Forms.GroupBox();
		diagramColumnsLayout = new System.Windows.Forms.TableLayoutPanel();
		diagramColorButton = new System.Windows.Forms.Button();
		diagramCountLabel = new System.Windows.Forms.Label();
		diagramColorPanel = new System.Windows.Forms.Panel();
		diagramCountTextBox = new System.Windows.Forms.TextBox();
		diagramColorLabel = new System.Windows.Forms.Label();
		diagramWidthLabel = new System.Windows.Forms.Label();
		diagramWidthTextBox = new System.Windows.Forms.TextBox();
		separatorIntervalTextBox = new System.Windows.Forms.TextBox();
		separatorCheckBox = new System.Windows.Forms.CheckBox();
		label1 = new System.Windows.Forms.Label();
		rowHeightTextBox = new System.Windows.Forms.TextBox();
		rowHeightLabel = new System.Windows.Forms.Label();
		okButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		helpButton = new System.Windows.Forms.Button();
		rowHeightLayout = new System.Windows.Forms.TableLayoutPanel();
		buttonsLayout = new System.Windows.Forms.TableLayoutPanel();
		label2 = new System.Windows.Forms.Label();
		separatorStartTextBox = new System.Windows.Forms.TextBox();
		rowHeightUnitBox = new _c322_();
		diagramWidthUnitBox = new _c322_();
		descriptionWidthUnitBox = new _c322_();
		textColumnsGroupBox.SuspendLayout();
		textColumnsLayout.SuspendLayout();
		diagramColumnsGroupBox.SuspendLayout();
		diagramColumnsLayout.SuspendLayout();
		rowHeightLayout.SuspendLayout();
		buttonsLayout.SuspendLayout();
		SuspendLayout();
		textColumnsGroupBox.Controls.Add(textColumnsLayout);
		textColumnsGroupBox.Location = new System.Drawing.Point(12, 12);
		textColumnsGroupBox.Name = "textColumnsGroupBox";
		textColumnsGroupBox.Size = new System.Drawing.Size(199, 83);
		textColumnsGroupBox.TabIndex = 0;
		textColumnsGroupBox.TabStop = false;
		textColumnsGroupBox.Text = "~LabelTextColumns";
		textColumnsLayout.ColumnCount = 4;
		textColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		textColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		textColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		textColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		textColumnsLayout.Controls.Add(descriptionCountLabel, 0, 0);
		textColumnsLayout.Controls.Add(descriptionWidthTextBox, 1, 1);
		textColumnsLayout.Controls.Add(descriptionWidthLabel, 0, 1);
		textColumnsLayout.Controls.Add(descriptionCountTextBox, 1, 0);
		textColumnsLayout.Controls.Add(descriptionWidthUnitBox, 2, 1);
		textColumnsLayout.Location = new System.Drawing.Point(6, 19);
		textColumnsLayout.Name = "textColumnsLayout";
		textColumnsLayout.RowCount = 3;
		textColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		textColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		textColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		textColumnsLayout.Size = new System.Drawing.Size(187, 58);
		textColumnsLayout.TabIndex = 0;
		descriptionCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		descriptionCountLabel.AutoSize = true;
		descriptionCountLabel.Location = new System.Drawing.Point(3, 6);
		descriptionCountLabel.Name = "descriptionCountLabel";
		descriptionCountLabel.Size = new System.Drawing.Size(77, 13);
		descriptionCountLabel.TabIndex = 0;
		descriptionCountLabel.Text = "~LabelNumber";
		descriptionWidthTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		descriptionWidthTextBox.Location = new System.Drawing.Point(86, 29);
		descriptionWidthTextBox.Name = "descriptionWidthTextBox";
		descriptionWidthTextBox.Size = new System.Drawing.Size(54, 20);
		descriptionWidthTextBox.TabIndex = 1;
		descriptionWidthLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		descriptionWidthLabel.AutoSize = true;
		descriptionWidthLabel.Location = new System.Drawing.Point(12, 33);
		descriptionWidthLabel.Name = "descriptionWidthLabel";
		descriptionWidthLabel.Size = new System.Drawing.Size(68, 13);
		descriptionWidthLabel.TabIndex = 2;
		descriptionWidthLabel.Text = "~LabelWidth";
		descriptionCountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		descriptionCountTextBox.Location = new System.Drawing.Point(86, 3);
		descriptionCountTextBox.Name = "descriptionCountTextBox";
		descriptionCountTextBox.Size = new System.Drawing.Size(54, 20);
		descriptionCountTextBox.TabIndex = 0;
		diagramColumnsGroupBox.Controls.Add(diagramColumnsLayout);
		diagramColumnsGroupBox.Location = new System.Drawing.Point(217, 12);
		diagramColumnsGroupBox.Name = "diagramColumnsGroupBox";
		diagramColumnsGroupBox.Size = new System.Drawing.Size(269, 164);
		diagramColumnsGroupBox.TabIndex = 1;
		diagramColumnsGroupBox.TabStop = false;
		diagramColumnsGroupBox.Text = "~LabelDiagramColumns";
		diagramColumnsLayout.ColumnCount = 4;
		diagramColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		diagramColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		diagramColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		diagramColumnsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		diagramColumnsLayout.Controls.Add(diagramColorButton, 2, 2);
		diagramColumnsLayout.Controls.Add(diagramCountLabel, 0, 0);
		diagramColumnsLayout.Controls.Add(diagramColorPanel, 1, 2);
		diagramColumnsLayout.Controls.Add(diagramCountTextBox, 1, 0);
		diagramColumnsLayout.Controls.Add(diagramColorLabel, 0, 2);
		diagramColumnsLayout.Controls.Add(diagramWidthLabel, 0, 1);
		diagramColumnsLayout.Controls.Add(diagramWidthTextBox, 1, 1);
		diagramColumnsLayout.Controls.Add(separatorIntervalTextBox, 1, 3);
		diagramColumnsLayout.Controls.Add(separatorCheckBox, 0, 3);
		diagramColumnsLayout.Controls.Add(label1, 2, 3);
		diagramColumnsLayout.Controls.Add(diagramWidthUnitBox, 2, 1);
		diagramColumnsLayout.Controls.Add(label2, 0, 4);
		diagramColumnsLayout.Controls.Add(separatorStartTextBox, 1, 4);
		diagramColumnsLayout.Location = new System.Drawing.Point(6, 19);
		diagramColumnsLayout.Name = "diagramColumnsLayout";
		diagramColumnsLayout.RowCount = 5;
		diagramColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		diagramColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		diagramColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		diagramColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		diagramColumnsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		diagramColumnsLayout.Size = new System.Drawing.Size(257, 135);
		diagramColumnsLayout.TabIndex = 0;
		diagramColorButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		diagramColorButton.AutoSize = true;
		diagramColorButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		diagramColorButton.Location = new System.Drawing.Point(206, 56);
		diagramColorButton.Name = "diagramColorButton";
		diagramColorButton.Size = new System.Drawing.Size(26, 23);
		diagramColorButton.TabIndex = 3;
		diagramColorButton.Text = "...";
		diagramColorButton.UseVisualStyleBackColor = true;
		diagramColorButton.Click += ColorButton_Click;
		diagramCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		diagramCountLabel.AutoSize = true;
		diagramCountLabel.Location = new System.Drawing.Point(63, 6);
		diagramCountLabel.Name = "diagramCountLabel";
		diagramCountLabel.Size = new System.Drawing.Size(77, 13);
		diagramCountLabel.TabIndex = 0;
		diagramCountLabel.Text = "~LabelNumber";
		diagramColorPanel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		diagramColorPanel.BackColor = System.Drawing.Color.White;
		diagramColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		diagramColorPanel.Location = new System.Drawing.Point(146, 57);
		diagramColorPanel.Name = "diagramColorPanel";
		diagramColorPanel.Size = new System.Drawing.Size(54, 20);
		diagramColorPanel.TabIndex = 6;
		diagramCountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		diagramCountTextBox.Location = new System.Drawing.Point(146, 3);
		diagramCountTextBox.Name = "diagramCountTextBox";
		diagramCountTextBox.Size = new System.Drawing.Size(54, 20);
		diagramCountTextBox.TabIndex = 0;
		diagramColorLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		diagramColorLabel.AutoSize = true;
		diagramColorLabel.Location = new System.Drawing.Point(76, 61);
		diagramColorLabel.Name = "diagramColorLabel";
		diagramColorLabel.Size = new System.Drawing.Size(64, 13);
		diagramColorLabel.TabIndex = 5;
		diagramColorLabel.Text = "~LabelColor";
		diagramWidthLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		diagramWidthLabel.AutoSize = true;
		diagramWidthLabel.Location = new System.Drawing.Point(72, 33);
		diagramWidthLabel.Name = "diagramWidthLabel";
		diagramWidthLabel.Size = new System.Drawing.Size(68, 13);
		diagramWidthLabel.TabIndex = 2;
		diagramWidthLabel.Text = "~LabelWidth";
		diagramWidthTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		diagramWidthTextBox.Location = new System.Drawing.Point(146, 29);
		diagramWidthTextBox.Name = "diagramWidthTextBox";
		diagramWidthTextBox.Size = new System.Drawing.Size(54, 20);
		diagramWidthTextBox.TabIndex = 1;
		separatorIntervalTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		separatorIntervalTextBox.Location = new System.Drawing.Point(146, 85);
		separatorIntervalTextBox.Name = "separatorIntervalTextBox";
		separatorIntervalTextBox.Size = new System.Drawing.Size(54, 20);
		separatorIntervalTextBox.TabIndex = 5;
		separatorCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		separatorCheckBox.AutoSize = true;
		separatorCheckBox.Location = new System.Drawing.Point(3, 86);
		separatorCheckBox.Name = "separatorCheckBox";
		separatorCheckBox.Size = new System.Drawing.Size(137, 17);
		separatorCheckBox.TabIndex = 4;
		separatorCheckBox.Text = "~OptionSeparatorEvery";
		separatorCheckBox.UseVisualStyleBackColor = true;
		separatorCheckBox.CheckedChanged += SeparatorCheckBox_CheckedChanged;
		label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
		label1.AutoSize = true;
		label1.Location = new System.Drawing.Point(206, 88);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(75, 13);
		label1.TabIndex = 10;
		label1.Text = "~LabelColumn";
		rowHeightTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		rowHeightTextBox.Location = new System.Drawing.Point(102, 3);
		rowHeightTextBox.Name = "rowHeightTextBox";
		rowHeightTextBox.Size = new System.Drawing.Size(54, 20);
		rowHeightTextBox.TabIndex = 0;
		rowHeightLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		rowHeightLabel.AutoSize = true;
		rowHeightLabel.Location = new System.Drawing.Point(3, 7);
		rowHeightLabel.Name = "rowHeightLabel";
		rowHeightLabel.Size = new System.Drawing.Size(93, 13);
		rowHeightLabel.TabIndex = 0;
		rowHeightLabel.Text = "~LabelRowHeight";
		okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		okButton.Location = new System.Drawing.Point(14, 9);
		okButton.Name = "okButton";
		okButton.Size = new System.Drawing.Size(83, 23);
		okButton.TabIndex = 0;
		okButton.Text = "~ButtonOK";
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += OkButton_Click;
		cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		cancelButton.Location = new System.Drawing.Point(103, 9);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new System.Drawing.Size(83, 23);
		cancelButton.TabIndex = 1;
		cancelButton.Text = "~ButtonCancel";
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += CancelButton_Click;
		helpButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		helpButton.Location = new System.Drawing.Point(192, 9);
		helpButton.Name = "helpButton";
		helpButton.Size = new System.Drawing.Size(83, 23);
		helpButton.TabIndex = 2;
		helpButton.Text = "~ButtonHelp";
		helpButton.UseVisualStyleBackColor = true;
		helpButton.Click += HelpButton_Click;
		rowHeightLayout.ColumnCount = 3;
		rowHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		rowHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		rowHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		rowHeightLayout.Controls.Add(rowHeightTextBox, 1, 0);
		rowHeightLayout.Controls.Add(rowHeightLabel, 0, 0);
		rowHeightLayout.Controls.Add(rowHeightUnitBox, 2, 0);
		rowHeightLayout.Location = new System.Drawing.Point(18, 101);
		rowHeightLayout.Name = "rowHeightLayout";
		rowHeightLayout.RowCount = 2;
		rowHeightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		rowHeightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		rowHeightLayout.Size = new System.Drawing.Size(187, 26);
		rowHeightLayout.TabIndex = 2;
		buttonsLayout.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		buttonsLayout.ColumnCount = 4;
		buttonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		buttonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		buttonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		buttonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		buttonsLayout.Controls.Add(okButton, 1, 1);
		buttonsLayout.Controls.Add(cancelButton, 2, 1);
		buttonsLayout.Controls.Add(helpButton, 3, 1);
		buttonsLayout.Location = new System.Drawing.Point(208, 181);
		buttonsLayout.Name = "buttonsLayout";
		buttonsLayout.RowCount = 2;
		buttonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
		buttonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		buttonsLayout.Size = new System.Drawing.Size(278, 35);
		buttonsLayout.TabIndex = 3;
		label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
		label2.AutoSize = true;
		label2.Location = new System.Drawing.Point(43, 115);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(97, 13);
		label2.TabIndex = 11;
		label2.Text = "~LabelStartColumn";
		separatorStartTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		separatorStartTextBox.Enabled = false;
		separatorStartTextBox.Location = new System.Drawing.Point(146, 111);
		separatorStartTextBox.Name = "separatorStartTextBox";
		separatorStartTextBox.Size = new System.Drawing.Size(54, 20);
		separatorStartTextBox.TabIndex = 12;
		rowHeightUnitBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		rowHeightUnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		rowHeightUnitBox.FormattingEnabled = true;
		rowHeightUnitBox.Location = new System.Drawing.Point(162, 3);
		rowHeightUnitBox.MaximumSize = new System.Drawing.Size(50, 0);
		rowHeightUnitBox.Name = "rowHeightUnitBox";
		rowHeightUnitBox.Size = new System.Drawing.Size(22, 21);
		rowHeightUnitBox.TabIndex = 1;
		diagramWidthUnitBox.Dock = System.Windows.Forms.DockStyle.Left;
		diagramWidthUnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		diagramWidthUnitBox.FormattingEnabled = true;
		diagramWidthUnitBox.Location = new System.Drawing.Point(206, 29);
		diagramWidthUnitBox.MinimumSize = new System.Drawing.Size(50, 0);
		diagramWidthUnitBox.Name = "diagramWidthUnitBox";
		diagramWidthUnitBox.Size = new System.Drawing.Size(50, 21);
		diagramWidthUnitBox.TabIndex = 2;
		descriptionWidthUnitBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		descriptionWidthUnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		descriptionWidthUnitBox.FormattingEnabled = true;
		descriptionWidthUnitBox.Location = new System.Drawing.Point(146, 29);
		descriptionWidthUnitBox.MinimumSize = new System.Drawing.Size(50, 0);
		descriptionWidthUnitBox.Name = "descriptionWidthUnitBox";
		descriptionWidthUnitBox.Size = new System.Drawing.Size(50, 21);
		descriptionWidthUnitBox.TabIndex = 2;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(498, 228);
		Controls.Add(buttonsLayout);
		Controls.Add(rowHeightLayout);
		Controls.Add(diagramColumnsGroupBox);
		Controls.Add(textColumnsGroupBox);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "DiagramPropertiesDialog";
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "~TitleFunctionalDiagramProperties";
		base.Load += Dialog_Load;
		textColumnsGroupBox.ResumeLayout(false);
		textColumnsLayout.ResumeLayout(false);
		textColumnsLayout.PerformLayout();
		diagramColumnsGroupBox.ResumeLayout(false);
		diagramColumnsLayout.ResumeLayout(false);
		diagramColumnsLayout.PerformLayout();
		rowHeightLayout.ResumeLayout(false);
		rowHeightLayout.PerformLayout();
		buttonsLayout.ResumeLayout(false);
		ResumeLayout(false);
	}
}
