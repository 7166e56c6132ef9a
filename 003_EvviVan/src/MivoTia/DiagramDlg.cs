/*
 * A modal dialog edits the settings of a state diagram: state count, base state, column numbering,
 * step width, a loop flag, several display toggles, and line color and style. The constructor
 * builds the controls, ties each option label to its checkbox, translates the texts and then loads
 * the caller's values through the public properties. The numeric properties parse the text boxes
 * on every read, so the text boxes are the only store for those values. OnOk validates the fields
 * in a fixed order and sets DialogResult.OK only when every check passes, after which the caller
 * reads the results back through the same properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Globalization;
using GalriVia;
using LineCtrls;
using FunctionDiagramGUI;

namespace MivoTia
{
  public class DiagramDlg : Form
  {
    /// <summary>
    /// InitializeComponent must run first, because the Tag links, the translation and Initialize
    /// all write into controls it creates.
    /// </summary>
    public DiagramDlg(int stateCount, int baseState, int startColumn, int startNumber, int number, double stepwidth, bool loop, bool displayArrows, bool displayGridHorizontal, bool displayGridVertical, bool displayText1, bool displayText2, System.Drawing.Color lineColor, DashStyle lineStyle, OpenHelp openHelp)
    {
      InitializeComponent();
      // Storing each checkbox in its label's Tag lets OnLabelClick toggle the option when the
      // label text is clicked.
      labelArrows.Tag = checkArrows;
      labelGridVertical.Tag = checkGridVertical;
      labelGridHorizontal.Tag = checkGridHorizontal;
      labelDisplayText1.Tag = checkDisplayText1;
      labelDisplayText2.Tag = checkDisplayText2;
      labelLoop.Tag = checkLoop;
      GuiTools.TranslateForm(this);
      Initialize(stateCount, baseState, startColumn, startNumber, number, stepwidth, loop, displayArrows, displayGridHorizontal, displayGridVertical, displayText1, displayText2, lineColor, lineStyle, openHelp);
    }

    private const int MaxStateCount = 20;
    private const int MaxStartColumn = 10000;
    private const int MaxNumber = 10000;
    private const int MaxStartNumber = 10000;
    /// <summary>
    /// Shared scratch targets for TryParse in the property getters; they hold nothing between
    /// calls.
    /// </summary>
    private int temp;
    private double tempDouble;
    /// <summary>
    /// Text that does not parse yields -1, which OnOk rejects as below zero.
    /// </summary>
    public int StateCount { get { return int.TryParse(textStateCount.Text, out temp) ? temp : -1;} set { if (textStateCount != null) textStateCount.Text = value.ToString(); }}
    /// <summary>
    /// The box shows the base state one-based while the property is zero-based: setting 2 shows
    /// "3", and text "3" reads back as 2. Text "0" reads as -1, which OnOk accepts, while
    /// unparsable text gives -2 so that it falls outside the accepted range.
    /// </summary>
    public int BaseState { get { return int.TryParse(textBaseState.Text, out temp) ? temp - 1 : -2;} set { if (textBaseState != null) textBaseState.Text = (value + 1).ToString(); }}
    /// <summary>
    /// Values below 1 are folded into the -1 failure value, as are unparsable ones.
    /// </summary>
    public int StartColumn { get { return int.TryParse(textStartColumn.Text, out temp) && temp >= 1 ? temp : -1;} set { if (textStartColumn != null) textStartColumn.Text = value.ToString(); }}
    public int StartNumber { get { return int.TryParse(textStartNumber.Text, out temp) ? temp : -1;} set { if (textStartNumber != null) textStartNumber.Text = value.ToString(); }}
    public int Number { get { return int.TryParse(textNumber.Text, out temp) ? temp : -1;} set { if (textNumber != null) textNumber.Text = value.ToString(); }}
    /// <summary>
    /// Commas are turned into dots before an invariant-culture parse, so "2,5" and "2.5" both read
    /// as 2.5. The setter writes at most one decimal with "0.#", so 1.0 shows as "1". A missing
    /// text box or unparsable text gives -1.
    /// </summary>
    public double StepWidth { get { return double.TryParse(textStepWidth?.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble) ? tempDouble : -1;} set { if (textStepWidth != null) textStepWidth.Text = value.ToString("0.#", CultureInfo.InvariantCulture); }} 
    public bool Loop { get { return checkLoop?.Checked ?? false;} set { if (checkLoop != null) checkLoop.Checked = value; }}
    public bool DisplayArrows { get { return checkArrows?.Checked ?? false;} set { if (checkArrows != null) checkArrows.Checked = value; }}
    public bool DisplayGridHorizontal { get { return checkGridHorizontal?.Checked ?? false;} set { if (checkGridHorizontal != null) checkGridHorizontal.Checked = value; }}
    public bool DisplayGridVertical { get { return checkGridVertical?.Checked ?? false;} set { if (checkGridVertical != null) checkGridVertical.Checked = value; }}
    public bool DisplayText1 { get { return checkDisplayText1?.Checked ?? false;} set { if (checkDisplayText1 != null) checkDisplayText1.Checked = value; }}
    public bool DisplayText2 { get { return checkDisplayText2?.Checked ?? false;} set { if (checkDisplayText2 != null) checkDisplayText2.Checked = value; }}
    /// <summary>
    /// The color is kept in a field because the panel only displays it; the setter mirrors each new
    /// value into the panel's background.
    /// </summary>
    public System.Drawing.Color LineColor { get { return lineColor; } set { lineColor = value; if (panelLineColor != null) panelLineColor.BackColor = lineColor; } }
    /// <summary>
    /// Only Dash, DashDot and Dot have their own counterparts; every other DashStyle is stored as
    /// the standard line, and any other control style reads back as Solid.
    /// </summary>
    public DashStyle LineStyle { get { return lineStyleControl.style == GalriVia.LineStyle.STY_DASH ? DashStyle.Dash : lineStyleControl.style == GalriVia.LineStyle.STY_DASHDOT ? DashStyle.DashDot : lineStyleControl.style == GalriVia.LineStyle.STY_DOT ? DashStyle.Dot : DashStyle.Solid; } set { lineStyleControl.style = value == DashStyle.Dash ? GalriVia.LineStyle.STY_DASH : value == DashStyle.DashDot ? GalriVia.LineStyle.STY_DASHDOT : value == DashStyle.Dot ? GalriVia.LineStyle.STY_DOT : GalriVia.LineStyle.STY_STDLINE; } }
    private System.Drawing.Color lineColor;
    private OpenHelp openHelp;

    /// <summary>
    /// Values go through the property setters so that their conversions apply, such as the
    /// one-based base state and the step-width format.
    /// </summary>
    private void Initialize(int stateCount, int baseState, int startColumn, int startNumber, int number, double stepwidth, bool loop, bool displayArrows, bool displayGridHorizontal, bool displayGridVertical, bool displayText1, bool displayText2, System.Drawing.Color lineColor, DashStyle lineStyle, OpenHelp openHelp)
    {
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
    #region Event ...
    /// <summary>
    /// On the first failing field, a range message is shown and the field is focused with its text
    /// selected. The dialog stays open until every check passes. Each getter re-parses its text box
    /// on every call.
    /// </summary>
    private void OnOk(object sender, EventArgs e)
    {
      if ((StateCount < 0) || (StateCount > MaxStateCount))
      {
        MessageBox.Show(GuiTools.Texts.RangeMessage(0.0, MaxStateCount, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        textStateCount.Focus();
        textStateCount.SelectAll();
      }
      else
        if ((StateCount != 0) && ((BaseState < -1) || (BaseState >= StateCount)))
        {
          MessageBox.Show(GuiTools.Texts.RangeMessage(0.0, StateCount, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          textBaseState.Focus();
          textBaseState.SelectAll();
        }
        else
          if ((Number < 0) || (Number > MaxNumber))
          {
            MessageBox.Show(GuiTools.Texts.RangeMessage(0.0, MaxNumber, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            textNumber.Focus();
            textNumber.SelectAll();
          }
          else
            if ((StartColumn < 1) || (StartColumn > MaxStartColumn))
            {
              MessageBox.Show(GuiTools.Texts.RangeMessage(1.0, MaxStartColumn, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              textStartColumn.Focus();
              textStartColumn.SelectAll();
            }
            else
              if ((StartNumber < 0) || (StartNumber > MaxStartNumber))
              {
                MessageBox.Show(GuiTools.Texts.RangeMessage(0.0, MaxStartNumber, "g"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textStartNumber.Focus();
                textStartNumber.SelectAll();
              }
              else
                if ((StepWidth < 0.1) || (StepWidth > 1000.0))
                {
                  MessageBox.Show(GuiTools.Texts.RangeMessage(0.1, 1000.0, "0.#"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                  textStepWidth.Focus();
                  textStepWidth.SelectAll();
                }
                else
                  DialogResult = DialogResult.OK;
    }
    /// <summary>
    /// buttonCancel also carries DialogResult.Cancel and is the form's CancelButton, so Esc closes
    /// the dialog the same way.
    /// </summary>
    private void OnCancel(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
    /// <summary>
    /// The color dialog opens on the current color, and only OK writes a new value back. Any
    /// exception is swallowed, which leaves the previous color in place.
    /// </summary>
    private void OnSelectColor(object sender, EventArgs e)
    {
      try
      {
        using (ColorDialog dlg = new ColorDialog())
        {
          dlg.Color = LineColor;
          if (dlg.ShowDialog() == DialogResult.OK)
            LineColor = dlg.Color;
        }
      }
      catch { }
    }
    /// <summary>
    /// Senders that are not labels, and labels whose Tag is not a CheckBox, are ignored.
    /// </summary>
    private void OnLabelClick(object sender, EventArgs e)
    {
      Label lbl = sender as Label;
      if (lbl != null)
      {
        CheckBox chk = lbl.Tag as CheckBox;
        if (chk != null) chk.Checked = !chk.Checked;
      }
    }
    /// <summary>
    /// A fixed topic key is handed to the help delegate supplied by the caller. Nothing happens
    /// when no delegate was given.
    /// </summary>
    private void OnHelp(object sender, System.EventArgs e)
    {
      if (openHelp != null)
        openHelp("dsd-diagram-column-dialog");
    }
    #endregion
    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupStates = new System.Windows.Forms.GroupBox();
      this.tableStates = new System.Windows.Forms.TableLayoutPanel();
      this.textBaseState = new System.Windows.Forms.TextBox();
      this.labelBaseState = new System.Windows.Forms.Label();
      this.labelStateCount = new System.Windows.Forms.Label();
      this.textStateCount = new System.Windows.Forms.TextBox();
      this.groupRepresentation = new System.Windows.Forms.GroupBox();
      this.tableRepresentation = new System.Windows.Forms.TableLayoutPanel();
      this.lineStyleControl = new LineCtrls.LineStyleControl();
      this.labelLineStyle = new System.Windows.Forms.Label();
      this.buttonLineColor = new System.Windows.Forms.Button();
      this.panelLineColor = new System.Windows.Forms.Panel();
      this.labelLineColor = new System.Windows.Forms.Label();
      this.checkArrows = new System.Windows.Forms.CheckBox();
      this.checkGridVertical = new System.Windows.Forms.CheckBox();
      this.checkDisplayText2 = new System.Windows.Forms.CheckBox();
      this.checkDisplayText1 = new System.Windows.Forms.CheckBox();
      this.labelArrows = new System.Windows.Forms.Label();
      this.labelGridVertical = new System.Windows.Forms.Label();
      this.labelDisplayText1 = new System.Windows.Forms.Label();
      this.labelDisplayText2 = new System.Windows.Forms.Label();
      this.labelGridHorizontal = new System.Windows.Forms.Label();
      this.checkGridHorizontal = new System.Windows.Forms.CheckBox();
      this.groupNumbering = new System.Windows.Forms.GroupBox();
      this.tableNumbering = new System.Windows.Forms.TableLayoutPanel();
      this.textStepWidth = new System.Windows.Forms.TextBox();
      this.checkLoop = new System.Windows.Forms.CheckBox();
      this.textNumber = new System.Windows.Forms.TextBox();
      this.labelLoop = new System.Windows.Forms.Label();
      this.labelStepWidth = new System.Windows.Forms.Label();
      this.textStartColumn = new System.Windows.Forms.TextBox();
      this.labelNumber = new System.Windows.Forms.Label();
      this.labelStartColumn = new System.Windows.Forms.Label();
      this.labelStartNumber = new System.Windows.Forms.Label();
      this.textStartNumber = new System.Windows.Forms.TextBox();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.tableButtons = new System.Windows.Forms.TableLayoutPanel();
      this.groupStates.SuspendLayout();
      this.tableStates.SuspendLayout();
      this.groupRepresentation.SuspendLayout();
      this.tableRepresentation.SuspendLayout();
      this.groupNumbering.SuspendLayout();
      this.tableNumbering.SuspendLayout();
      this.tableButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupStates
      // 
      this.groupStates.Controls.Add(this.tableStates);
      this.groupStates.Location = new System.Drawing.Point(12, 12);
      this.groupStates.Name = "groupStates";
      this.groupStates.Size = new System.Drawing.Size(198, 97);
      this.groupStates.TabIndex = 0;
      this.groupStates.TabStop = false;
      this.groupStates.Text = "~LabelStates";
      // 
      // tableStates
      // 
      this.tableStates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tableStates.ColumnCount = 2;
      this.tableStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableStates.Controls.Add(this.textBaseState, 1, 1);
      this.tableStates.Controls.Add(this.labelBaseState, 0, 1);
      this.tableStates.Controls.Add(this.labelStateCount, 0, 0);
      this.tableStates.Controls.Add(this.textStateCount, 1, 0);
      this.tableStates.Location = new System.Drawing.Point(6, 19);
      this.tableStates.Name = "tableStates";
      this.tableStates.RowCount = 3;
      this.tableStates.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableStates.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableStates.Size = new System.Drawing.Size(186, 72);
      this.tableStates.TabIndex = 5;
      // 
      // textBaseState
      // 
      this.textBaseState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.textBaseState.Location = new System.Drawing.Point(98, 38);
      this.textBaseState.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.textBaseState.Name = "textBaseState";
      this.textBaseState.Size = new System.Drawing.Size(85, MaxStateCount);
      this.textBaseState.TabIndex = 1;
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
      // textStateCount
      // 
      this.textStateCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.textStateCount.Location = new System.Drawing.Point(98, 6);
      this.textStateCount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.textStateCount.Name = "textStateCount";
      this.textStateCount.Size = new System.Drawing.Size(85, MaxStateCount);
      this.textStateCount.TabIndex = 0;
      // 
      // groupRepresentation
      // 
      this.groupRepresentation.Controls.Add(this.tableRepresentation);
      this.groupRepresentation.Location = new System.Drawing.Point(12, 115);
      this.groupRepresentation.Name = "groupRepresentation";
      this.groupRepresentation.Size = new System.Drawing.Size(198, 228);
      this.groupRepresentation.TabIndex = 2;
      this.groupRepresentation.TabStop = false;
      this.groupRepresentation.Text = "~LabelRepresentation";
      // 
      // tableRepresentation
      // 
      this.tableRepresentation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tableRepresentation.ColumnCount = 3;
      this.tableRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableRepresentation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableRepresentation.Controls.Add(this.lineStyleControl, 1, 6);
      this.tableRepresentation.Controls.Add(this.labelLineStyle, 0, 6);
      this.tableRepresentation.Controls.Add(this.buttonLineColor, 2, 5);
      this.tableRepresentation.Controls.Add(this.panelLineColor, 1, 5);
      this.tableRepresentation.Controls.Add(this.labelLineColor, 0, 5);
      this.tableRepresentation.Controls.Add(this.checkArrows, 2, 0);
      this.tableRepresentation.Controls.Add(this.checkGridVertical, 2, 2);
      this.tableRepresentation.Controls.Add(this.checkDisplayText2, 2, 4);
      this.tableRepresentation.Controls.Add(this.checkDisplayText1, 2, 3);
      this.tableRepresentation.Controls.Add(this.labelArrows, 0, 0);
      this.tableRepresentation.Controls.Add(this.labelGridVertical, 0, 2);
      this.tableRepresentation.Controls.Add(this.labelDisplayText1, 0, 3);
      this.tableRepresentation.Controls.Add(this.labelDisplayText2, 0, 4);
      this.tableRepresentation.Controls.Add(this.labelGridHorizontal, 0, 1);
      this.tableRepresentation.Controls.Add(this.checkGridHorizontal, 2, 1);
      this.tableRepresentation.Location = new System.Drawing.Point(6, 16);
      this.tableRepresentation.Name = "tableRepresentation";
      this.tableRepresentation.RowCount = 8;
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRepresentation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableRepresentation.Size = new System.Drawing.Size(186, 206);
      this.tableRepresentation.TabIndex = 5;
      // 
      // lineStyleControl
      // 
      this.lineStyleControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.tableRepresentation.SetColumnSpan(this.lineStyleControl, 2);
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
      this.buttonLineColor.Click += new System.EventHandler(this.OnSelectColor);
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
      // checkArrows
      // 
      this.checkArrows.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
      this.checkArrows.AutoSize = true;
      this.checkArrows.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkArrows.Location = new System.Drawing.Point(157, 6);
      this.checkArrows.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.checkArrows.Name = "checkArrows";
      this.checkArrows.Size = new System.Drawing.Size(15, 14);
      this.checkArrows.TabIndex = 0;
      this.checkArrows.UseVisualStyleBackColor = true;
      // 
      // checkGridVertical
      // 
      this.checkGridVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
      this.checkGridVertical.AutoSize = true;
      this.checkGridVertical.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkGridVertical.Location = new System.Drawing.Point(157, 58);
      this.checkGridVertical.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.checkGridVertical.Name = "checkGridVertical";
      this.checkGridVertical.Size = new System.Drawing.Size(15, 14);
      this.checkGridVertical.TabIndex = 2;
      this.checkGridVertical.UseVisualStyleBackColor = true;
      // 
      // checkDisplayText2
      // 
      this.checkDisplayText2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
      this.checkDisplayText2.AutoSize = true;
      this.checkDisplayText2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkDisplayText2.Location = new System.Drawing.Point(157, 110);
      this.checkDisplayText2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.checkDisplayText2.Name = "checkDisplayText2";
      this.checkDisplayText2.Size = new System.Drawing.Size(15, 14);
      this.checkDisplayText2.TabIndex = 4;
      this.checkDisplayText2.UseVisualStyleBackColor = true;
      // 
      // checkDisplayText1
      // 
      this.checkDisplayText1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
      this.checkDisplayText1.AutoSize = true;
      this.checkDisplayText1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkDisplayText1.Location = new System.Drawing.Point(157, 84);
      this.checkDisplayText1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.checkDisplayText1.Name = "checkDisplayText1";
      this.checkDisplayText1.Size = new System.Drawing.Size(15, 14);
      this.checkDisplayText1.TabIndex = 3;
      this.checkDisplayText1.UseVisualStyleBackColor = true;
      // 
      // labelArrows
      // 
      this.labelArrows.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.labelArrows.AutoSize = true;
      this.tableRepresentation.SetColumnSpan(this.labelArrows, 2);
      this.labelArrows.Location = new System.Drawing.Point(40, 6);
      this.labelArrows.Name = "labelArrows";
      this.labelArrows.Size = new System.Drawing.Size(111, 13);
      this.labelArrows.TabIndex = 0;
      this.labelArrows.Text = "~OptionDisplayArrows";
      this.labelArrows.Click += new System.EventHandler(this.OnLabelClick);
      // 
      // labelGridVertical
      // 
      this.labelGridVertical.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.labelGridVertical.AutoSize = true;
      this.tableRepresentation.SetColumnSpan(this.labelGridVertical, 2);
      this.labelGridVertical.Location = new System.Drawing.Point(18, 58);
      this.labelGridVertical.Name = "labelGridVertical";
      this.labelGridVertical.Size = new System.Drawing.Size(133, 13);
      this.labelGridVertical.TabIndex = 4;
      this.labelGridVertical.Text = "~OptionDisplayGridVertical";
      this.labelGridVertical.Click += new System.EventHandler(this.OnLabelClick);
      // 
      // labelDisplayText1
      // 
      this.labelDisplayText1.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.labelDisplayText1.AutoSize = true;
      this.tableRepresentation.SetColumnSpan(this.labelDisplayText1, 2);
      this.labelDisplayText1.Location = new System.Drawing.Point(45, 84);
      this.labelDisplayText1.Name = "labelDisplayText1";
      this.labelDisplayText1.Size = new System.Drawing.Size(106, 13);
      this.labelDisplayText1.TabIndex = 6;
      this.labelDisplayText1.Text = "~OptionDisplayText1";
      this.labelDisplayText1.Click += new System.EventHandler(this.OnLabelClick);
      // 
      // labelDisplayText2
      // 
      this.labelDisplayText2.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.labelDisplayText2.AutoSize = true;
      this.tableRepresentation.SetColumnSpan(this.labelDisplayText2, 2);
      this.labelDisplayText2.Location = new System.Drawing.Point(45, 110);
      this.labelDisplayText2.Name = "labelDisplayText2";
      this.labelDisplayText2.Size = new System.Drawing.Size(106, 13);
      this.labelDisplayText2.TabIndex = 8;
      this.labelDisplayText2.Text = "~OptionDisplayText2";
      this.labelDisplayText2.Click += new System.EventHandler(this.OnLabelClick);
      // 
      // labelGridHorizontal
      // 
      this.labelGridHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.labelGridHorizontal.AutoSize = true;
      this.tableRepresentation.SetColumnSpan(this.labelGridHorizontal, 2);
      this.labelGridHorizontal.Location = new System.Drawing.Point(6, 32);
      this.labelGridHorizontal.Name = "labelGridHorizontal";
      this.labelGridHorizontal.Size = new System.Drawing.Size(145, 13);
      this.labelGridHorizontal.TabIndex = 2;
      this.labelGridHorizontal.Text = "~OptionDisplayGridHorizontal";
      this.labelGridHorizontal.Click += new System.EventHandler(this.OnLabelClick);
      // 
      // checkGridHorizontal
      // 
      this.checkGridHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
      this.checkGridHorizontal.AutoSize = true;
      this.checkGridHorizontal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkGridHorizontal.Location = new System.Drawing.Point(157, 32);
      this.checkGridHorizontal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.checkGridHorizontal.Name = "checkGridHorizontal";
      this.checkGridHorizontal.Size = new System.Drawing.Size(15, 14);
      this.checkGridHorizontal.TabIndex = 1;
      this.checkGridHorizontal.UseVisualStyleBackColor = true;
      // 
      // groupNumbering
      // 
      this.groupNumbering.Controls.Add(this.tableNumbering);
      this.groupNumbering.Location = new System.Drawing.Point(227, 12);
      this.groupNumbering.Name = "groupNumbering";
      this.groupNumbering.Size = new System.Drawing.Size(173, 189);
      this.groupNumbering.TabIndex = 1;
      this.groupNumbering.TabStop = false;
      this.groupNumbering.Text = "~LabelNumbering";
      // 
      // tableNumbering
      // 
      this.tableNumbering.AutoSize = true;
      this.tableNumbering.ColumnCount = 2;
      this.tableNumbering.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableNumbering.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableNumbering.Controls.Add(this.textStepWidth, 1, 3);
      this.tableNumbering.Controls.Add(this.checkLoop, 1, 4);
      this.tableNumbering.Controls.Add(this.textNumber, 1, 0);
      this.tableNumbering.Controls.Add(this.labelLoop, 0, 4);
      this.tableNumbering.Controls.Add(this.labelStepWidth, 0, 3);
      this.tableNumbering.Controls.Add(this.textStartColumn, 1, 1);
      this.tableNumbering.Controls.Add(this.labelNumber, 0, 0);
      this.tableNumbering.Controls.Add(this.labelStartColumn, 0, 1);
      this.tableNumbering.Controls.Add(this.labelStartNumber, 0, 2);
      this.tableNumbering.Controls.Add(this.textStartNumber, 1, 2);
      this.tableNumbering.Location = new System.Drawing.Point(9, 19);
      this.tableNumbering.Name = "tableNumbering";
      this.tableNumbering.RowCount = 6;
      this.tableNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.tableNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableNumbering.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableNumbering.Size = new System.Drawing.Size(158, 160);
      this.tableNumbering.TabIndex = 5;
      // 
      // textStepWidth
      // 
      this.textStepWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.textStepWidth.Location = new System.Drawing.Point(108, 102);
      this.textStepWidth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.textStepWidth.Name = "textStepWidth";
      this.textStepWidth.Size = new System.Drawing.Size(47, MaxStateCount);
      this.textStepWidth.TabIndex = 3;
      // 
      // checkLoop
      // 
      this.checkLoop.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
      this.checkLoop.AutoSize = true;
      this.checkLoop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkLoop.Location = new System.Drawing.Point(108, 134);
      this.checkLoop.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.checkLoop.Name = "checkLoop";
      this.checkLoop.Size = new System.Drawing.Size(15, 14);
      this.checkLoop.TabIndex = 4;
      this.checkLoop.UseVisualStyleBackColor = true;
      // 
      // textNumber
      // 
      this.textNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.textNumber.Location = new System.Drawing.Point(108, 6);
      this.textNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.textNumber.Name = "textNumber";
      this.textNumber.Size = new System.Drawing.Size(47, MaxStateCount);
      this.textNumber.TabIndex = 0;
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
      this.labelLoop.Click += new System.EventHandler(this.OnLabelClick);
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
      // textStartColumn
      // 
      this.textStartColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.textStartColumn.Location = new System.Drawing.Point(108, 38);
      this.textStartColumn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.textStartColumn.Name = "textStartColumn";
      this.textStartColumn.Size = new System.Drawing.Size(47, MaxStateCount);
      this.textStartColumn.TabIndex = 1;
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
      // textStartNumber
      // 
      this.textStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.textStartNumber.Location = new System.Drawing.Point(108, 70);
      this.textStartNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.textStartNumber.Name = "textStartNumber";
      this.textStartNumber.Size = new System.Drawing.Size(47, MaxStateCount);
      this.textStartNumber.TabIndex = 2;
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
      this.buttonOK.Click += new System.EventHandler(this.OnOk);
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
      this.buttonCancel.Click += new System.EventHandler(this.OnCancel);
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
      this.buttonHelp.Click += new System.EventHandler(this.OnHelp);
      // 
      // tableButtons
      // 
      this.tableButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.tableButtons.ColumnCount = 4;
      this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableButtons.Controls.Add(this.buttonOK, 1, 1);
      this.tableButtons.Controls.Add(this.buttonHelp, 3, 1);
      this.tableButtons.Controls.Add(this.buttonCancel, 2, 1);
      this.tableButtons.Location = new System.Drawing.Point(107, 349);
      this.tableButtons.Name = "tableButtons";
      this.tableButtons.RowCount = 2;
      this.tableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableButtons.Size = new System.Drawing.Size(293, 37);
      this.tableButtons.TabIndex = 5;
      // 
      // DiagramDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(412, 398);
      this.Controls.Add(this.tableButtons);
      this.Controls.Add(this.groupRepresentation);
      this.Controls.Add(this.groupNumbering);
      this.Controls.Add(this.groupStates);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DiagramDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "~LabelDiagram";
      this.groupStates.ResumeLayout(false);
      this.tableStates.ResumeLayout(false);
      this.tableStates.PerformLayout();
      this.groupRepresentation.ResumeLayout(false);
      this.tableRepresentation.ResumeLayout(false);
      this.tableRepresentation.PerformLayout();
      this.groupNumbering.ResumeLayout(false);
      this.groupNumbering.PerformLayout();
      this.tableNumbering.ResumeLayout(false);
      this.tableNumbering.PerformLayout();
      this.tableButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupStates;
    private System.Windows.Forms.Label labelBaseState;
    private System.Windows.Forms.Label labelStateCount;
    private System.Windows.Forms.TextBox textBaseState;
    private System.Windows.Forms.TextBox textStateCount;
    private System.Windows.Forms.GroupBox groupRepresentation;
    private System.Windows.Forms.CheckBox checkDisplayText2;
    private System.Windows.Forms.CheckBox checkDisplayText1;
    private System.Windows.Forms.CheckBox checkGridVertical;
    private System.Windows.Forms.CheckBox checkArrows;
    private System.Windows.Forms.Label labelLineColor;
    private System.Windows.Forms.Label labelLineStyle;
    private System.Windows.Forms.GroupBox groupNumbering;
    private System.Windows.Forms.CheckBox checkLoop;
    private System.Windows.Forms.Label labelStepWidth;
    private System.Windows.Forms.Label labelNumber;
    private System.Windows.Forms.Label labelStartNumber;
    private System.Windows.Forms.Label labelStartColumn;
    private System.Windows.Forms.TextBox textStepWidth;
    private System.Windows.Forms.TextBox textStartColumn;
    private System.Windows.Forms.TextBox textStartNumber;
    private System.Windows.Forms.TextBox textNumber;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonHelp;
    /// <summary>
    /// Serves only as a color swatch; the LineColor setter keeps its background in step with the
    /// stored color.
    /// </summary>
    private System.Windows.Forms.Panel panelLineColor;
    private System.Windows.Forms.Button buttonLineColor;
    private System.Windows.Forms.TableLayoutPanel tableNumbering;
    private System.Windows.Forms.Label labelLoop;
    private System.Windows.Forms.TableLayoutPanel tableRepresentation;
    private System.Windows.Forms.Label labelArrows;
    private System.Windows.Forms.Label labelGridVertical;
    private System.Windows.Forms.Label labelDisplayText1;
    private System.Windows.Forms.Label labelDisplayText2;
    private System.Windows.Forms.TableLayoutPanel tableStates;
    /// <summary>
    /// Holds the style that the LineStyle property converts to and from DashStyle.
    /// </summary>
    private LineCtrls.LineStyleControl lineStyleControl;
    private System.Windows.Forms.TableLayoutPanel tableButtons;
    private System.Windows.Forms.Label labelGridHorizontal;
    private System.Windows.Forms.CheckBox checkGridHorizontal;
    #endregion
  } // class
} // namespace
