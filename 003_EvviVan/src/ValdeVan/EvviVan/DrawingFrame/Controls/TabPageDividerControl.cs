/*
 * Provides a WinForms panel that edits the row and column page-division settings of the attached
 * DrawingFrame. The constructor builds, translates and fills the controls, while the change
 * handlers are attached only in the Load event, so filling the controls does not write anything
 * back. After that, each user edit goes through EventHandler: UpdateData copies every control into
 * the frame's row and column objects and the flags, then UpdateView reloads the controls from
 * those objects. While UpdateView writes the controls, _lock is set so that the change events it
 * raises are ignored.
 */
using GalriVia;
using System;
using System.Windows.Forms;
using ValdeVan.EvviVan.DrawingFrame.Base;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
  /// <summary>
  /// Summary description for TabPageDividerControl.
  /// </summary>
  public class TabPageDividerControl : UserControl
  {
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// True only while UpdateView is writing the controls. EventHandler and both unit handlers
    /// return while it is set, so those writes never loop back into DrawingFrame.
    /// </summary>
    private Boolean _lock = false;
    private System.Windows.Forms.GroupBox groupBoxPageDividerColumns;
    private System.Windows.Forms.ComboBox comboBoxUnitColumnsWidth;
    private System.Windows.Forms.TextBox textBoxColumnsFirstItem;
    private System.Windows.Forms.TextBox textBoxColumnsWidth;
    private System.Windows.Forms.ComboBox comboBoxColumnsNumbering;
    private System.Windows.Forms.RadioButton radioButtonColumnWidth;
    private System.Windows.Forms.NumericUpDown numericUpDownNofColumns;
    private System.Windows.Forms.RadioButton radioButtonNofColumns;
    private System.Windows.Forms.CheckBox checkBoxColumnsDescendingOrder;
    private System.Windows.Forms.Label labelColumnsFirstItem;
    private System.Windows.Forms.Label labelColumnsNumbering;
    private System.Windows.Forms.GroupBox groupBoxPageDividerRows;
    private System.Windows.Forms.ComboBox comboBoxUnitRowHeight;
    private System.Windows.Forms.TextBox textBoxRowsHeight;
    private System.Windows.Forms.RadioButton radioButtonRowHeight;
    private System.Windows.Forms.RadioButton radioButtonNofRows;
    private System.Windows.Forms.TextBox textBoxRowsFirstItem;
    private System.Windows.Forms.ComboBox comboBoxRowsNumbering;
    private System.Windows.Forms.NumericUpDown numericUpDownNofRows;
    private System.Windows.Forms.CheckBox checkBoxRowsDescendingOrder;
    private System.Windows.Forms.Label labelRowsFirstItem;
    private System.Windows.Forms.Label labelRowsNumbering;
    private System.Windows.Forms.CheckBox checkBoxShowPageDivision;
    private CheckBox checkBoxSkipIOinPageDivision;
    /// <summary>
    /// The edited frame. While it is null, UpdateView, UpdateData and the unit handlers do nothing,
    /// so it must be assigned before UpdateView can show any values.
    /// </summary>
    public FTDrawingFrame DrawingFrame { get; set; }

    /// <summary>
    /// InitializeComponent must run first, because translation and InitializeControls use the
    /// controls it creates.
    /// </summary>
    public TabPageDividerControl()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      // Translate the controls
      SharedResources.TranslateControls(this);

      // Initialise the controls
      InitializeControls();
    }

    #region Initialisation Functions


    /// <summary>
    /// Initialisiert die Ansicht
    /// </summary>
    private void InitializeControls()
    {
      // If the unit list is empty, SelectedIndex = 0 throws ArgumentOutOfRangeException, and the
      // catch swallows it. The numbering combos are then left unfilled.
      try
      {
        // Cell width and height - Initialize ComboBox with metric and english units
        string[] aUnits = GalriVia.FTConvert.GetUnitLengthList();
        comboBoxUnitRowHeight.Items.AddRange(aUnits);
        comboBoxUnitRowHeight.SelectedIndex = 0;
        comboBoxUnitColumnsWidth.Items.AddRange(aUnits);
        comboBoxUnitColumnsWidth.SelectedIndex = 0;

        // These texts must match GetStringFromMode and GetModeFromString exactly, because the
        // numbering combos are set and read by text.
        string[] enumItems = new string[] {"1..99","A..Z","a..z"};

        comboBoxRowsNumbering.Items.AddRange(enumItems);
        comboBoxColumnsNumbering.Items.AddRange(enumItems);

      }
      catch(Exception) { }
    }

    /// <summary>
    /// Runs from Load, after the constructor has already set the combo indexes, so none of those
    /// initial changes reach the handlers.
    /// </summary>
    private void RegisterEventHandlers()
    {
      // Umrandungsdarstellung
      this.checkBoxShowPageDivision.CheckedChanged += this.EventHandler;

      // Rows
      this.radioButtonNofRows.CheckedChanged += this.EventHandler;
      this.textBoxRowsHeight.TextChanged += this.EventHandler;
      // The unit combos do not use EventHandler: a unit change converts the stored dimension
      // instead of copying the text box value.
      this.comboBoxUnitRowHeight.SelectedIndexChanged += this.comboBoxUnitRowHeight_SelectedIndexChanged;
      this.numericUpDownNofRows.ValueChanged += this.EventHandler;
      this.comboBoxRowsNumbering.SelectedIndexChanged += this.EventHandler;
      this.textBoxRowsFirstItem.TextChanged += this.EventHandler;
      this.checkBoxRowsDescendingOrder.CheckedChanged += this.EventHandler;

      // Column
      this.radioButtonNofColumns.CheckedChanged += this.EventHandler;
      this.textBoxColumnsWidth.TextChanged += this.EventHandler;
      this.comboBoxUnitColumnsWidth.SelectedIndexChanged += this.comboBoxUnitColumnsWidth_SelectedIndexChanged;
      this.numericUpDownNofColumns.ValueChanged += this.EventHandler;
      this.comboBoxColumnsNumbering.SelectedIndexChanged += this.EventHandler;
      this.textBoxColumnsFirstItem.TextChanged += this.EventHandler;
      this.checkBoxColumnsDescendingOrder.CheckedChanged += this.EventHandler;

      // Skip letters I and O
      this.checkBoxSkipIOinPageDivision.CheckedChanged += this.EventHandler;
    }

    private void UserControl_Load(object sender, EventArgs e)
    {
      RegisterEventHandlers();
    }


    #endregion


    #region Eventhandler

    /// <summary>
    /// The model is written before the view is reloaded, so the controls show normalized values.
    /// For example, a rows spinner at 0 stores FixedNumber 1, and UpdateView then sets the spinner
    /// to 1.
    /// </summary>
    private void EventHandler(object sender, EventArgs e)
    {
      if (_lock == false)
      {
        UpdateData();
        UpdateView();
      }
    }

    /// <summary>
    /// Bei der Einheitenauswahl die Koordinaten auf die neue Einheit umrechnen
    /// </summary>
    private void comboBoxUnitRowHeight_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (DrawingFrame == null) return;
        if (_lock) return;
        // Converts the stored row dimension into the newly selected unit. UpdateView then puts the
        // converted number into the text box, unless that box is marked red.
        DrawingFrame.PageDivisionRowObject.ConvertDimensionToNewUnit(FTConvert.GetFTUnitLength(comboBoxUnitRowHeight.Text), true, 2);
        UpdateView();
      }
      catch (Exception)
      {
        // ignored
      }

    }


    /// <summary>
    /// Column counterpart of comboBoxUnitRowHeight_SelectedIndexChanged, working on
    /// PageDivisionColumnObject and the width text box.
    /// </summary>
    private void comboBoxUnitColumnsWidth_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (DrawingFrame == null) return;
        if (_lock) return;
        DrawingFrame.PageDivisionColumnObject.ConvertDimensionToNewUnit(FTConvert.GetFTUnitLength(comboBoxUnitColumnsWidth.Text), true, 2);
        UpdateView();
      }
      catch (Exception)
      {
        // ignored
      }

    }

    #endregion

    #region Settings

    /// <summary>
    /// Zeigt die Einstellungen im Dialog an
    /// </summary>
    public void UpdateView()
    {
      try
      {
        if (DrawingFrame == null) return;
        // Set only after the null check. The finally block clears it on every path, including
        // exceptions.
        _lock = true;
        // The spinner is written only in count mode, so it keeps its last value while dimension
        // mode is active. A FixedNumber outside the spinner's range makes this assignment throw,
        // and the catch then leaves the remaining controls unchanged.
        if (DrawingFrame.PageDivisionRowObject.FixedNumber > 0)
        {
          numericUpDownNofRows.Value = DrawingFrame.PageDivisionRowObject.FixedNumber;
        }
        // The box is rewritten only when it is not red, parses to a value in range, and differs
        // from Dimension. Invalid red input therefore stays for correction, and equal text such as
        // "50.0" against 50 is not reformatted.
        if ((textBoxRowsHeight.ForeColor != System.Drawing.Color.Red) && (TryGetHeight(out var h2)) && (h2 != DrawingFrame.PageDivisionRowObject.Dimension))
          textBoxRowsHeight.Text = DrawingFrame.PageDivisionRowObject.Dimension.ToString();
        comboBoxUnitRowHeight.SelectedItem = FTConvert.GetUnitLengthStr(DrawingFrame.PageDivisionRowObject.Unit);
        // FixedNumber > 0 means count mode and 0 means dimension mode. The radio buttons and the
        // enabled states of both inputs are derived from this one test.
        bool isFixedNumber = DrawingFrame.PageDivisionRowObject.FixedNumber > 0;
        radioButtonNofRows.Checked = isFixedNumber;
        numericUpDownNofRows.Enabled = isFixedNumber;
        radioButtonRowHeight.Checked = !isFixedNumber;
        textBoxRowsHeight.Enabled = !isFixedNumber;
        comboBoxUnitRowHeight.Enabled = !isFixedNumber;
        // Unknown modes are shown as "1..99", which is the fallback in GetStringFromMode.
        comboBoxRowsNumbering.SelectedItem = GetStringFromMode(DrawingFrame.PageDivisionRowObject.NumberingScheme);
        textBoxRowsFirstItem.Text = DrawingFrame.PageDivisionRowObject.FirstItem;
        checkBoxRowsDescendingOrder.Checked = DrawingFrame.PageDivisionRowObject.IsDescendingOrder;

        // Colums
        if (DrawingFrame.PageDivisionColumnObject.FixedNumber > 0)
        {
          numericUpDownNofColumns.Value = DrawingFrame.PageDivisionColumnObject.FixedNumber;
        }
        // Same rule as for the row height: red or unparsable text is left alone, and only a
        // differing valid value is replaced.
        if ((textBoxColumnsWidth.ForeColor != System.Drawing.Color.Red) && (TryGetWidth(out var w)) && (w != DrawingFrame.PageDivisionColumnObject.Dimension))
          textBoxColumnsWidth.Text = DrawingFrame.PageDivisionColumnObject.Dimension.ToString();

        comboBoxUnitColumnsWidth.SelectedItem = FTConvert.GetUnitLengthStr(DrawingFrame.PageDivisionColumnObject.Unit);
        var isColFixed = DrawingFrame.PageDivisionColumnObject.FixedNumber > 0;
        radioButtonNofColumns.Checked = isColFixed;
        numericUpDownNofColumns.Enabled = isColFixed;
        radioButtonColumnWidth.Checked = !isColFixed;
        textBoxColumnsWidth.Enabled = !isColFixed;
        comboBoxUnitColumnsWidth.Enabled = !isColFixed;
        comboBoxColumnsNumbering.SelectedItem = GetStringFromMode(DrawingFrame.PageDivisionColumnObject.NumberingScheme);
        textBoxColumnsFirstItem.Text = DrawingFrame.PageDivisionColumnObject.FirstItem;
        checkBoxColumnsDescendingOrder.Checked = DrawingFrame.PageDivisionColumnObject.IsDescendingOrder;

        // Flag Umrandungsdarstellung
        checkBoxShowPageDivision.Checked = DrawingFrame.ShowPageDivision;
        checkBoxSkipIOinPageDivision.Checked = DrawingFrame.SkipIOinPageDivision;
      }
      catch (Exception)
      {
        // ignored
      }

      finally
      {
        // Clearing the lock in finally ensures an exception never leaves all change events
        // suppressed.
        _lock = false;
      }
    }

    /// <summary>
    /// Aktualisiert die Umrandungseinstellungen
    /// </summary>
    public void UpdateData()
    {
      try
      {
        if (DrawingFrame == null) return;
        // The radio button decides which side is written: count mode sets only FixedNumber, while
        // dimension mode sets Dimension, Unit and FixedNumber = 0.
        if (radioButtonNofRows.Checked)
        {
          // If the spinner stands at 0, FixedNumber becomes 1 so the panel stays in count mode.
          DrawingFrame.PageDivisionRowObject.FixedNumber = Math.Max(1, (int)numericUpDownNofRows.Value);
        }
        else
        {
          // An invalid height (not a number, ≤ 0 or ≥ 1000) leaves Dimension unchanged and turns
          // the box red. The unit and FixedNumber = 0 are still written, so the mode switch takes
          // effect anyway.
          if (TryGetHeight(out double h2))
          {
            DrawingFrame.PageDivisionRowObject.Dimension = h2;
            textBoxRowsHeight.ForeColor = System.Windows.Forms.Control.DefaultForeColor;
          }
          else
            textBoxRowsHeight.ForeColor = System.Drawing.Color.Red;
          // Here the unit is copied as is. Only a change of the unit combo itself converts the
          // dimension.
          DrawingFrame.PageDivisionRowObject.Unit = FTConvert.GetFTUnitLength(comboBoxUnitRowHeight.Text);
          // Zero marks dimension mode, which is what UpdateView reads back.
          DrawingFrame.PageDivisionRowObject.FixedNumber = 0;
        }
        // Anfang
        DrawingFrame.PageDivisionRowObject.FirstItem = textBoxRowsFirstItem.Text;
        // Numbering is read from the combo text. Empty text, as when nothing is selected, becomes
        // Number.
        DrawingFrame.PageDivisionRowObject.NumberingScheme = GetModeFromString(comboBoxRowsNumbering.Text);
        DrawingFrame.PageDivisionRowObject.IsDescendingOrder = checkBoxRowsDescendingOrder.Checked;

        // Columns
        if (radioButtonNofColumns.Checked)
        {
          // Clamped to at least 1 as for rows, so that count mode survives the round trip through
          // UpdateView.
          DrawingFrame.PageDivisionColumnObject.FixedNumber = Math.Max(1, (int)numericUpDownNofColumns.Value);
        }
        else
        {
          // Same validation as for the row height: an invalid width marks the box red and keeps
          // the previous Dimension.
          if (TryGetWidth(out double w))
          {
            DrawingFrame.PageDivisionColumnObject.Dimension = w;
            textBoxColumnsWidth.ForeColor = System.Windows.Forms.Control.DefaultForeColor;
          }
          else
            textBoxColumnsWidth.ForeColor = System.Drawing.Color.Red;
          DrawingFrame.PageDivisionColumnObject.Unit = FTConvert.GetFTUnitLength(comboBoxUnitColumnsWidth.Text);
          // Zero marks dimension mode, as for rows.
          DrawingFrame.PageDivisionColumnObject.FixedNumber = 0;
        }
        // Anfang
        DrawingFrame.PageDivisionColumnObject.FirstItem = textBoxColumnsFirstItem.Text;
        DrawingFrame.PageDivisionColumnObject.NumberingScheme = GetModeFromString(comboBoxColumnsNumbering.Text);
        DrawingFrame.PageDivisionColumnObject.IsDescendingOrder = checkBoxColumnsDescendingOrder.Checked;

        // Flag Umrandungsdarstellung
        DrawingFrame.ShowPageDivision = checkBoxShowPageDivision.Checked;
        // Both flags are copied on every edit, whichever control raised the event.
        DrawingFrame.SkipIOinPageDivision = checkBoxSkipIOinPageDivision.Checked;
      }
      catch (Exception)
      {
        // ignored
      }

    }

    /// <summary>
    /// Inverse of GetModeFromString. Any mode not listed shows as "1..99".
    /// </summary>
    private string GetStringFromMode(PageDivisionData.DividerCountMode mode)
    {
      switch (mode)
      {
        case PageDivisionData.DividerCountMode.LetterLower:
          return "a..z";
        case PageDivisionData.DividerCountMode.LetterUpper:
          return "A..Z";
        case PageDivisionData.DividerCountMode.Number:
          return "1..99";
        default:
          return "1..99";
      }
    }

    /// <summary>
    /// Any unrecognised text maps to Number, so a round trip never yields an undefined mode.
    /// </summary>
    private PageDivisionData.DividerCountMode GetModeFromString(string mode)
    {
      switch (mode)
      {
        case "a..z":
          return PageDivisionData.DividerCountMode.LetterLower;
        case "A..Z":
          return PageDivisionData.DividerCountMode.LetterUpper;
        case "1..99":
          return PageDivisionData.DividerCountMode.Number;
        default:
          return PageDivisionData.DividerCountMode.Number;
      }
    }

    /// <summary>
    /// Parses with the current culture and accepts only the open range (0, 1000). For example, "0"
    /// and "1000" are rejected and "999.5" is accepted. When the value is out of range, rowHeight
    /// still holds the parsed number, but the result is false.
    /// </summary>
    private bool TryGetHeight(out double rowHeight)
    {
      rowHeight = 0;
      try
      {
        bool result = false;
        if (double.TryParse(textBoxRowsHeight.Text, out rowHeight))
        {
          if ((rowHeight > 0) && (rowHeight < 1000))
            result = true;
        }
        return result;
      }
      catch (Exception)
      {
        // ignored
      }

      return false;
    }

    /// <summary>
    /// Same parsing and (0, 1000) range as TryGetHeight, applied to the column width box.
    /// </summary>
    private bool TryGetWidth(out double columnWidth)
    {
      columnWidth = 0;
      try
      {
        bool result = false;
        if (double.TryParse(textBoxColumnsWidth.Text, out columnWidth))
        {
          if ((columnWidth > 0) && (columnWidth < 1000))
            result = true;
        }
        return result;
      }
      catch (Exception)
      {
        // ignored
      }

      return false;
    }

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The designer-created components container is disposed only on an explicit Dispose, not
      // from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBoxPageDividerColumns = new System.Windows.Forms.GroupBox();
      this.comboBoxUnitColumnsWidth = new System.Windows.Forms.ComboBox();
      this.textBoxColumnsFirstItem = new System.Windows.Forms.TextBox();
      this.textBoxColumnsWidth = new System.Windows.Forms.TextBox();
      this.comboBoxColumnsNumbering = new System.Windows.Forms.ComboBox();
      this.radioButtonNofColumns = new System.Windows.Forms.RadioButton();
      this.numericUpDownNofColumns = new System.Windows.Forms.NumericUpDown();
      this.radioButtonColumnWidth = new System.Windows.Forms.RadioButton();
      this.checkBoxColumnsDescendingOrder = new System.Windows.Forms.CheckBox();
      this.labelColumnsFirstItem = new System.Windows.Forms.Label();
      this.labelColumnsNumbering = new System.Windows.Forms.Label();
      this.groupBoxPageDividerRows = new System.Windows.Forms.GroupBox();
      this.comboBoxUnitRowHeight = new System.Windows.Forms.ComboBox();
      this.textBoxRowsHeight = new System.Windows.Forms.TextBox();
      this.radioButtonRowHeight = new System.Windows.Forms.RadioButton();
      this.radioButtonNofRows = new System.Windows.Forms.RadioButton();
      this.textBoxRowsFirstItem = new System.Windows.Forms.TextBox();
      this.comboBoxRowsNumbering = new System.Windows.Forms.ComboBox();
      this.numericUpDownNofRows = new System.Windows.Forms.NumericUpDown();
      this.checkBoxRowsDescendingOrder = new System.Windows.Forms.CheckBox();
      this.labelRowsFirstItem = new System.Windows.Forms.Label();
      this.labelRowsNumbering = new System.Windows.Forms.Label();
      this.checkBoxShowPageDivision = new System.Windows.Forms.CheckBox();
      this.checkBoxSkipIOinPageDivision = new System.Windows.Forms.CheckBox();
      this.groupBoxPageDividerColumns.SuspendLayout();
      this.groupBoxPageDividerRows.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxPageDividerColumns
      // 
      this.groupBoxPageDividerColumns.AutoSize = true;
      this.groupBoxPageDividerColumns.Controls.Add(this.comboBoxUnitColumnsWidth);
      this.groupBoxPageDividerColumns.Controls.Add(this.textBoxColumnsFirstItem);
      this.groupBoxPageDividerColumns.Controls.Add(this.textBoxColumnsWidth);
      this.groupBoxPageDividerColumns.Controls.Add(this.comboBoxColumnsNumbering);
      this.groupBoxPageDividerColumns.Controls.Add(this.radioButtonNofColumns);
      this.groupBoxPageDividerColumns.Controls.Add(this.numericUpDownNofColumns);
      this.groupBoxPageDividerColumns.Controls.Add(this.radioButtonColumnWidth);
      this.groupBoxPageDividerColumns.Controls.Add(this.checkBoxColumnsDescendingOrder);
      this.groupBoxPageDividerColumns.Controls.Add(this.labelColumnsFirstItem);
      this.groupBoxPageDividerColumns.Controls.Add(this.labelColumnsNumbering);
      this.groupBoxPageDividerColumns.Location = new System.Drawing.Point(3, 211);
      this.groupBoxPageDividerColumns.Name = "groupBoxPageDividerColumns";
      this.groupBoxPageDividerColumns.Size = new System.Drawing.Size(400, 170);
      this.groupBoxPageDividerColumns.TabIndex = 10;
      this.groupBoxPageDividerColumns.TabStop = false;
      this.groupBoxPageDividerColumns.Text = "~LabelPageDividerColumns";
      // 
      // comboBoxUnitColumnsWidth
      // 
      this.comboBoxUnitColumnsWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitColumnsWidth.FormattingEnabled = true;
      this.comboBoxUnitColumnsWidth.Location = new System.Drawing.Point(284, 23);
      this.comboBoxUnitColumnsWidth.Name = "comboBoxUnitColumnsWidth";
      this.comboBoxUnitColumnsWidth.Size = new System.Drawing.Size(61, 21);
      this.comboBoxUnitColumnsWidth.TabIndex = 15;
      // 
      // textBoxColumnsFirstItem
      // 
      this.textBoxColumnsFirstItem.Location = new System.Drawing.Point(205, 104);
      this.textBoxColumnsFirstItem.Name = "textBoxColumnsFirstItem";
      this.textBoxColumnsFirstItem.Size = new System.Drawing.Size(73, 20);
      this.textBoxColumnsFirstItem.TabIndex = 7;
      this.textBoxColumnsFirstItem.Text = "A";
      // 
      // textBoxColumnsWidth
      // 
      this.textBoxColumnsWidth.Location = new System.Drawing.Point(205, 24);
      this.textBoxColumnsWidth.Name = "textBoxColumnsWidth";
      this.textBoxColumnsWidth.Size = new System.Drawing.Size(73, 20);
      this.textBoxColumnsWidth.TabIndex = 14;
      this.textBoxColumnsWidth.Text = "50";
      // 
      // comboBoxColumnsNumbering
      // 
      this.comboBoxColumnsNumbering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxColumnsNumbering.FormattingEnabled = true;
      this.comboBoxColumnsNumbering.Location = new System.Drawing.Point(205, 77);
      this.comboBoxColumnsNumbering.Name = "comboBoxColumnsNumbering";
      this.comboBoxColumnsNumbering.Size = new System.Drawing.Size(73, 21);
      this.comboBoxColumnsNumbering.TabIndex = 6;
      // 
      // radioButtonNofColumns
      // 
      this.radioButtonNofColumns.AutoSize = true;
      this.radioButtonNofColumns.Location = new System.Drawing.Point(19, 50);
      this.radioButtonNofColumns.Name = "radioButtonNofColumns";
      this.radioButtonNofColumns.Size = new System.Drawing.Size(176, 17);
      this.radioButtonNofColumns.TabIndex = 13;
      this.radioButtonNofColumns.Text = "~OptionFixedNumberOfColumns";
      this.radioButtonNofColumns.UseVisualStyleBackColor = true;
      // 
      // numericUpDownNofColumns
      // 
      this.numericUpDownNofColumns.Location = new System.Drawing.Point(205, 50);
      this.numericUpDownNofColumns.Name = "numericUpDownNofColumns";
      this.numericUpDownNofColumns.Size = new System.Drawing.Size(73, 20);
      this.numericUpDownNofColumns.TabIndex = 5;
      // 
      // radioButtonColumnWidth
      // 
      this.radioButtonColumnWidth.AutoSize = true;
      this.radioButtonColumnWidth.Checked = true;
      this.radioButtonColumnWidth.Location = new System.Drawing.Point(19, 25);
      this.radioButtonColumnWidth.Name = "radioButtonColumnWidth";
      this.radioButtonColumnWidth.Size = new System.Drawing.Size(126, 17);
      this.radioButtonColumnWidth.TabIndex = 12;
      this.radioButtonColumnWidth.TabStop = true;
      this.radioButtonColumnWidth.Text = "~OptionColumnWidth";
      this.radioButtonColumnWidth.UseVisualStyleBackColor = true;
      // 
      // checkBoxColumnsDescendingOrder
      // 
      this.checkBoxColumnsDescendingOrder.AutoSize = true;
      this.checkBoxColumnsDescendingOrder.Location = new System.Drawing.Point(19, 134);
      this.checkBoxColumnsDescendingOrder.Name = "checkBoxColumnsDescendingOrder";
      this.checkBoxColumnsDescendingOrder.Size = new System.Drawing.Size(147, 17);
      this.checkBoxColumnsDescendingOrder.TabIndex = 3;
      this.checkBoxColumnsDescendingOrder.Text = "~OptionDescendingOrder";
      this.checkBoxColumnsDescendingOrder.UseVisualStyleBackColor = true;
      // 
      // labelColumnsFirstItem
      // 
      this.labelColumnsFirstItem.AutoSize = true;
      this.labelColumnsFirstItem.Location = new System.Drawing.Point(16, 108);
      this.labelColumnsFirstItem.Name = "labelColumnsFirstItem";
      this.labelColumnsFirstItem.Size = new System.Drawing.Size(79, 13);
      this.labelColumnsFirstItem.TabIndex = 2;
      this.labelColumnsFirstItem.Text = "~LabelFirstItem";
      // 
      // labelColumnsNumbering
      // 
      this.labelColumnsNumbering.AutoSize = true;
      this.labelColumnsNumbering.Location = new System.Drawing.Point(16, 80);
      this.labelColumnsNumbering.Name = "labelColumnsNumbering";
      this.labelColumnsNumbering.Size = new System.Drawing.Size(91, 13);
      this.labelColumnsNumbering.TabIndex = 1;
      this.labelColumnsNumbering.Text = "~LabelNumbering";
      // 
      // groupBoxPageDividerRows
      // 
      this.groupBoxPageDividerRows.AutoSize = true;
      this.groupBoxPageDividerRows.Controls.Add(this.comboBoxUnitRowHeight);
      this.groupBoxPageDividerRows.Controls.Add(this.textBoxRowsHeight);
      this.groupBoxPageDividerRows.Controls.Add(this.radioButtonNofRows);
      this.groupBoxPageDividerRows.Controls.Add(this.radioButtonRowHeight);
      this.groupBoxPageDividerRows.Controls.Add(this.textBoxRowsFirstItem);
      this.groupBoxPageDividerRows.Controls.Add(this.comboBoxRowsNumbering);
      this.groupBoxPageDividerRows.Controls.Add(this.numericUpDownNofRows);
      this.groupBoxPageDividerRows.Controls.Add(this.checkBoxRowsDescendingOrder);
      this.groupBoxPageDividerRows.Controls.Add(this.labelRowsFirstItem);
      this.groupBoxPageDividerRows.Controls.Add(this.labelRowsNumbering);
      this.groupBoxPageDividerRows.Location = new System.Drawing.Point(3, 33);
      this.groupBoxPageDividerRows.Name = "groupBoxPageDividerRows";
      this.groupBoxPageDividerRows.Size = new System.Drawing.Size(400, 171);
      this.groupBoxPageDividerRows.TabIndex = 9;
      this.groupBoxPageDividerRows.TabStop = false;
      this.groupBoxPageDividerRows.Text = "~LabelPageDividerRows";
      // 
      // comboBoxUnitRowHeight
      // 
      this.comboBoxUnitRowHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUnitRowHeight.FormattingEnabled = true;
      this.comboBoxUnitRowHeight.Location = new System.Drawing.Point(284, 23);
      this.comboBoxUnitRowHeight.Name = "comboBoxUnitRowHeight";
      this.comboBoxUnitRowHeight.Size = new System.Drawing.Size(61, 21);
      this.comboBoxUnitRowHeight.TabIndex = 11;
      // 
      // textBoxRowsHeight
      // 
      this.textBoxRowsHeight.Location = new System.Drawing.Point(205, 24);
      this.textBoxRowsHeight.Name = "textBoxRowsHeight";
      this.textBoxRowsHeight.Size = new System.Drawing.Size(73, 20);
      this.textBoxRowsHeight.TabIndex = 10;
      this.textBoxRowsHeight.Text = "50";
      // 
      // radioButtonRowHeight
      // 
      this.radioButtonRowHeight.AutoSize = true;
      this.radioButtonRowHeight.Checked = true;
      this.radioButtonRowHeight.Location = new System.Drawing.Point(19, 25);
      this.radioButtonRowHeight.Name = "radioButtonRowHeight";
      this.radioButtonRowHeight.Size = new System.Drawing.Size(116, 17);
      this.radioButtonRowHeight.TabIndex = 8;
      this.radioButtonRowHeight.TabStop = true;
      this.radioButtonRowHeight.Text = "~OptionRowHeight";
      this.radioButtonRowHeight.UseVisualStyleBackColor = true;
      // 
      // radioButtonNofRows
      // 
      this.radioButtonNofRows.AutoSize = true;
      this.radioButtonNofRows.Location = new System.Drawing.Point(19, 50);
      this.radioButtonNofRows.Name = "radioButtonNofRows";
      this.radioButtonNofRows.Size = new System.Drawing.Size(163, 17);
      this.radioButtonNofRows.TabIndex = 9;
      this.radioButtonNofRows.Text = "~OptionFixedNumberOfRows";
      this.radioButtonNofRows.UseVisualStyleBackColor = true;
      // 
      // textBoxRowsFirstItem
      // 
      this.textBoxRowsFirstItem.Location = new System.Drawing.Point(205, 104);
      this.textBoxRowsFirstItem.Name = "textBoxRowsFirstItem";
      this.textBoxRowsFirstItem.Size = new System.Drawing.Size(73, 20);
      this.textBoxRowsFirstItem.TabIndex = 7;
      this.textBoxRowsFirstItem.Text = "A";
      // 
      // comboBoxRowsNumbering
      // 
      this.comboBoxRowsNumbering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxRowsNumbering.FormattingEnabled = true;
      this.comboBoxRowsNumbering.Location = new System.Drawing.Point(205, 77);
      this.comboBoxRowsNumbering.Name = "comboBoxRowsNumbering";
      this.comboBoxRowsNumbering.Size = new System.Drawing.Size(73, 21);
      this.comboBoxRowsNumbering.TabIndex = 6;
      // 
      // numericUpDownNofRows
      // 
      this.numericUpDownNofRows.Location = new System.Drawing.Point(205, 50);
      this.numericUpDownNofRows.Name = "numericUpDownNofRows";
      this.numericUpDownNofRows.Size = new System.Drawing.Size(73, 20);
      this.numericUpDownNofRows.TabIndex = 5;
      // 
      // checkBoxRowsDescendingOrder
      // 
      this.checkBoxRowsDescendingOrder.AutoSize = true;
      this.checkBoxRowsDescendingOrder.Location = new System.Drawing.Point(19, 135);
      this.checkBoxRowsDescendingOrder.Name = "checkBoxRowsDescendingOrder";
      this.checkBoxRowsDescendingOrder.Size = new System.Drawing.Size(147, 17);
      this.checkBoxRowsDescendingOrder.TabIndex = 3;
      this.checkBoxRowsDescendingOrder.Text = "~OptionDescendingOrder";
      this.checkBoxRowsDescendingOrder.UseVisualStyleBackColor = true;
      // 
      // labelRowsFirstItem
      // 
      this.labelRowsFirstItem.AutoSize = true;
      this.labelRowsFirstItem.Location = new System.Drawing.Point(16, 108);
      this.labelRowsFirstItem.Name = "labelRowsFirstItem";
      this.labelRowsFirstItem.Size = new System.Drawing.Size(79, 13);
      this.labelRowsFirstItem.TabIndex = 2;
      this.labelRowsFirstItem.Text = "~LabelFirstItem";
      // 
      // labelRowsNumbering
      // 
      this.labelRowsNumbering.AutoSize = true;
      this.labelRowsNumbering.Location = new System.Drawing.Point(16, 80);
      this.labelRowsNumbering.Name = "labelRowsNumbering";
      this.labelRowsNumbering.Size = new System.Drawing.Size(91, 13);
      this.labelRowsNumbering.TabIndex = 1;
      this.labelRowsNumbering.Text = "~LabelNumbering";
      // 
      // checkBoxShowPageDivision
      // 
      this.checkBoxShowPageDivision.AutoSize = true;
      this.checkBoxShowPageDivision.Checked = true;
      this.checkBoxShowPageDivision.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxShowPageDivision.Location = new System.Drawing.Point(4, 6);
      this.checkBoxShowPageDivision.Name = "checkBoxShowPageDivision";
      this.checkBoxShowPageDivision.Size = new System.Drawing.Size(153, 17);
      this.checkBoxShowPageDivision.TabIndex = 11;
      this.checkBoxShowPageDivision.Text = "~OptionShowPageDivision";
      this.checkBoxShowPageDivision.UseVisualStyleBackColor = true;
      // 
      // checkBoxSkipIOinPageDivision
      // 
      this.checkBoxSkipIOinPageDivision.AutoSize = true;
      this.checkBoxSkipIOinPageDivision.Location = new System.Drawing.Point(22, 387);
      this.checkBoxSkipIOinPageDivision.Name = "checkBoxSkipIOinPageDivision";
      this.checkBoxSkipIOinPageDivision.Size = new System.Drawing.Size(146, 17);
      this.checkBoxSkipIOinPageDivision.TabIndex = 12;
      this.checkBoxSkipIOinPageDivision.Text = "~OptionSkipLettersIandO";
      this.checkBoxSkipIOinPageDivision.UseVisualStyleBackColor = true;
      // 
      // TabPageDividerControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.checkBoxSkipIOinPageDivision);
      this.Controls.Add(this.checkBoxShowPageDivision);
      this.Controls.Add(this.groupBoxPageDividerColumns);
      this.Controls.Add(this.groupBoxPageDividerRows);
      this.Name = "TabPageDividerControl";
      this.Size = new System.Drawing.Size(406, 407);
      this.Load += new System.EventHandler(this.UserControl_Load);
      this.groupBoxPageDividerColumns.ResumeLayout(false);
      this.groupBoxPageDividerColumns.PerformLayout();
      this.groupBoxPageDividerRows.ResumeLayout(false);
      this.groupBoxPageDividerRows.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion


  }
}
