/*
 * Edits how one signal line is drawn: arrowheads at either end, whether its description and
 * additional description show, its color and its dash style. The constructor pushes the caller's
 * values through the public properties, and after the form closes with OK the caller reads those
 * same properties back. The color is held in a field and mirrored onto a swatch panel. The dash
 * style is translated on each access between DashStyle and the GalriVia.LineStyle held by the
 * style control. Two CheckedChanged handlers keep the additional-description option from staying
 * on while the description option is off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalriVia;
using System.Drawing.Drawing2D;

namespace MivoTia
{
  public class SignalLineDialog : Form
  {
    private FunctionDiagramGUI.OpenHelp openHelp = null;
    /// <summary>
    /// Backing value for LineColor; panelColor only displays it and is never read back.
    /// </summary>
    private Color lineColor;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.CheckBox checkBoxDescription;
    private System.Windows.Forms.CheckBox checkBoxStartArrow;
    private System.Windows.Forms.CheckBox checkBoxEndArrow;
    private System.Windows.Forms.Label labelLineStyle;
    private System.Windows.Forms.Label labelColor;
    private System.Windows.Forms.Panel panelColor;
    private System.Windows.Forms.Button buttonColor;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOptions;
    private LineCtrls.LineStyleControl lineStyleControl;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
    private System.Windows.Forms.CheckBox checkBoxAdditionalDescription;

    public bool StartArrow
    {
      get
      {
        return checkBoxStartArrow.Checked;
      }
      set
      {
        checkBoxStartArrow.Checked = value;
      }
    }
    public bool EndArrow
    {
      get
      {
        return checkBoxEndArrow.Checked;
      }
      set
      {
        checkBoxEndArrow.Checked = value;
      }
    }
    public bool ShowDescription
    {
      get
      {
        return checkBoxDescription.Checked;
      }
      set
      {
        checkBoxDescription.Checked = value;
      }
    }
    public bool ShowAdditionalDescription
    {
      get
      {
        return checkBoxAdditionalDescription.Checked;
      }
      set
      {
        checkBoxAdditionalDescription.Checked = value;
      }
    }

    public Color LineColor
    {
      get
      {
        return lineColor;
      }
      set
      {
        lineColor = value;
        panelColor.BackColor = value;
      }
    }
    /// <summary>
    /// Maps the style control's value to a DashStyle; STY_STDLINE, any unlisted value and a null
    /// control all read as Solid. The setter maps back, sending Solid, DashDotDot and Custom to
    /// STY_STDLINE, so a DashDotDot passed in reads back as Solid.
    /// </summary>
    public DashStyle LineStyle
    {
      get
      {
        GalriVia.LineStyle? style = lineStyleControl?.style;
        if (style != null)
        {
          switch (style.GetValueOrDefault())
          {
            case GalriVia.LineStyle.STY_DASH:
              return DashStyle.Dash;

            case GalriVia.LineStyle.STY_DASHDOT:
              return DashStyle.DashDot;

            case GalriVia.LineStyle.STY_DOT:
              return DashStyle.Dot;
          }
        }

        return DashStyle.Solid;
      }
      set
      {
        if (lineStyleControl == null)
        {
          return;
        }

        switch (value)
        {
          case DashStyle.Dash:
            lineStyleControl.style = GalriVia.LineStyle.STY_DASH;
            break;

          case DashStyle.DashDot:
            lineStyleControl.style = GalriVia.LineStyle.STY_DASHDOT;
            break;

          case DashStyle.Dot:
            lineStyleControl.style = GalriVia.LineStyle.STY_DOT;
            break;

          default:
            lineStyleControl.style = GalriVia.LineStyle.STY_STDLINE;
            break;
        }
      }
    }

    /// <summary>
    /// ShowDescription must be set before ShowAdditionalDescription, because its change handler
    /// forces the additional box to match and would undo an earlier additional value. With
    /// description true and additional false, the first assignment checks both boxes and the second
    /// unchecks only the additional one. With description false and additional true, the additional
    /// handler checks the description box too, so both end up true.
    /// </summary>
    public SignalLineDialog(bool startArrow, bool endArrow, bool description, bool additonalDescription, Color lineColor, DashStyle lineStyle, FunctionDiagramGUI.OpenHelp openHelp)
    {
      InitializeComponent();

      ShowDescription = description;
      ShowAdditionalDescription = additonalDescription;
      EndArrow = endArrow;
      StartArrow = startArrow;

      LineColor = lineColor;
      LineStyle = lineStyle;

      FunctionDiagramGUI.WindowData.Apply(this);
      this.openHelp = openHelp;
    }

    /// <summary>
    /// The picker opens on the current color; closing it any way but OK leaves LineColor unchanged.
    /// </summary>
    private void buttonColor_Click(object sender, EventArgs e)
    {
      using (ColorDialog cl = new ColorDialog())
      {
        cl.Color = LineColor;
        if (cl.ShowDialog() == DialogResult.OK)
        {
          LineColor = cl.Color;
        }
      }
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      openHelp?.Invoke("dsd-signal-line-dialog");
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Checking the additional description also checks the description; unchecking it leaves the
    /// description alone.
    /// </summary>
    private void checkBoxAdditionalDescription_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox cb = sender as CheckBox;
      if (cb != null)
      {
        if (cb.Checked)
        {
          checkBoxDescription.Checked = true;
        }
      }
    }
    /// <summary>
    /// The additional box follows the description box in both checked and enabled state, so
    /// clearing the description also clears and locks the additional one.
    /// </summary>
    private void checkBoxDescription_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox cb = sender as CheckBox;
      if (cb != null)
      {
        checkBoxAdditionalDescription.Checked = cb.Checked;
        checkBoxAdditionalDescription.Enabled = cb.Checked;
      }
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The additional-description box starts disabled and the style control starts at STY_STDLINE
    /// until the constructor applies the caller's values.
    /// </summary>
    void InitializeComponent()
    {
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.checkBoxDescription = new System.Windows.Forms.CheckBox();
      this.checkBoxStartArrow = new System.Windows.Forms.CheckBox();
      this.checkBoxEndArrow = new System.Windows.Forms.CheckBox();
      this.labelLineStyle = new System.Windows.Forms.Label();
      this.labelColor = new System.Windows.Forms.Label();
      this.panelColor = new System.Windows.Forms.Panel();
      this.buttonColor = new System.Windows.Forms.Button();
      this.tableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
      this.lineStyleControl = new LineCtrls.LineStyleControl();
      this.checkBoxAdditionalDescription = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanelOptions.SuspendLayout();
      this.tableLayoutPanelButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonOK
      // 
      this.buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.buttonOK.Location = new System.Drawing.Point(4, 8);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 0;
      this.buttonOK.Text = "~ButtonOK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.buttonCancel.DialogResult = DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(85, 8);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 23);
      this.buttonCancel.TabIndex = 1;
      this.buttonCancel.Text = "~ButtonCancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonHelp
      // 
      this.buttonHelp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.buttonHelp.Location = new System.Drawing.Point(166, 8);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(75, 23);
      this.buttonHelp.TabIndex = 2;
      this.buttonHelp.Text = "~ButtonHelp";
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // checkBoxDescription
      // 
      this.checkBoxDescription.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.checkBoxDescription.AutoSize = true;
      this.checkBoxDescription.CheckAlign = ContentAlignment.MiddleRight;
      this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxDescription, 2);
      this.checkBoxDescription.Location = new System.Drawing.Point(164, 6);
      this.checkBoxDescription.Margin = new Padding(3, 6, 3, 6);
      this.checkBoxDescription.Name = "checkBoxDescription";
      this.checkBoxDescription.RightToLeft = RightToLeft.No;
      this.checkBoxDescription.Size = new System.Drawing.Size(151, 17);
      this.checkBoxDescription.TabIndex = 0;
      this.checkBoxDescription.Text = "~OptionDisplayDescription";
      this.checkBoxDescription.UseVisualStyleBackColor = true;
      this.checkBoxDescription.CheckedChanged += new System.EventHandler(this.checkBoxDescription_CheckedChanged);
      // 
      // checkBoxStartArrow
      // 
      this.checkBoxStartArrow.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.checkBoxStartArrow.AutoSize = true;
      this.checkBoxStartArrow.CheckAlign = ContentAlignment.MiddleRight;
      this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxStartArrow, 2);
      this.checkBoxStartArrow.Location = new System.Drawing.Point(180, 64);
      this.checkBoxStartArrow.Margin = new Padding(3, 6, 3, 6);
      this.checkBoxStartArrow.Name = "checkBoxStartArrow";
      this.checkBoxStartArrow.RightToLeft = RightToLeft.No;
      this.checkBoxStartArrow.Size = new System.Drawing.Size(135, 17);
      this.checkBoxStartArrow.TabIndex = 2;
      this.checkBoxStartArrow.Text = "~OptionStartWithArrow";
      this.checkBoxStartArrow.UseVisualStyleBackColor = true;
      // 
      // checkBoxEndArrow
      // 
      this.checkBoxEndArrow.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.checkBoxEndArrow.AutoSize = true;
      this.checkBoxEndArrow.CheckAlign = ContentAlignment.MiddleRight;
      this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxEndArrow, 2);
      this.checkBoxEndArrow.Location = new System.Drawing.Point(183, 93);
      this.checkBoxEndArrow.Margin = new Padding(3, 6, 3, 6);
      this.checkBoxEndArrow.Name = "checkBoxEndArrow";
      this.checkBoxEndArrow.RightToLeft = RightToLeft.No;
      this.checkBoxEndArrow.Size = new System.Drawing.Size(132, 17);
      this.checkBoxEndArrow.TabIndex = 3;
      this.checkBoxEndArrow.Text = "~OptionEndWithArrow";
      this.checkBoxEndArrow.UseVisualStyleBackColor = true;
      // 
      // labelLineStyle
      // 
      this.labelLineStyle.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.labelLineStyle.AutoSize = true;
      this.labelLineStyle.Location = new System.Drawing.Point(73, 126);
      this.labelLineStyle.Name = "labelLineStyle";
      this.labelLineStyle.Size = new System.Drawing.Size(83, 13);
      this.labelLineStyle.TabIndex = 4;
      this.labelLineStyle.Text = "~LabelLineStyle";
      // 
      // labelColor
      // 
      this.labelColor.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.labelColor.AutoSize = true;
      this.labelColor.Location = new System.Drawing.Point(92, 160);
      this.labelColor.Name = "labelColor";
      this.labelColor.Size = new System.Drawing.Size(64, 13);
      this.labelColor.TabIndex = 6;
      this.labelColor.Text = "~LabelColor";
      // 
      // panelColor
      // 
      this.panelColor.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
      this.panelColor.BackColor = Color.White;
      this.panelColor.BorderStyle = BorderStyle.FixedSingle;
      this.panelColor.Location = new System.Drawing.Point(162, 155);
      this.panelColor.Margin = new Padding(3, 6, 3, 6);
      this.panelColor.Name = "panelColor";
      this.panelColor.Size = new System.Drawing.Size(153, 23);
      this.panelColor.TabIndex = 7;
      // 
      // buttonColor
      // 
      this.buttonColor.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.buttonColor.AutoSize = true;
      this.buttonColor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.buttonColor.Location = new System.Drawing.Point(321, 155);
      this.buttonColor.Name = "buttonColor";
      this.buttonColor.Size = new System.Drawing.Size(26, 23);
      this.buttonColor.TabIndex = 8;
      this.buttonColor.Text = "...";
      this.buttonColor.UseVisualStyleBackColor = true;
      this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
      // 
      // tableLayoutPanelOptions
      // 
      this.tableLayoutPanelOptions.ColumnCount = 3;
      this.tableLayoutPanelOptions.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelOptions.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelOptions.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelOptions.Controls.Add(this.lineStyleControl, 1, 4);
      this.tableLayoutPanelOptions.Controls.Add(this.checkBoxEndArrow, 0, 3);
      this.tableLayoutPanelOptions.Controls.Add(this.labelLineStyle, 0, 4);
      this.tableLayoutPanelOptions.Controls.Add(this.checkBoxStartArrow, 0, 2);
      this.tableLayoutPanelOptions.Controls.Add(this.buttonColor, 2, 5);
      this.tableLayoutPanelOptions.Controls.Add(this.checkBoxDescription, 0, 0);
      this.tableLayoutPanelOptions.Controls.Add(this.panelColor, 1, 5);
      this.tableLayoutPanelOptions.Controls.Add(this.labelColor, 0, 5);
      this.tableLayoutPanelOptions.Controls.Add(this.checkBoxAdditionalDescription, 0, 1);
      this.tableLayoutPanelOptions.Location = new System.Drawing.Point(12, 12);
      this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
      this.tableLayoutPanelOptions.RowCount = 7;
      this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelOptions.Size = new System.Drawing.Size(350, 194);
      this.tableLayoutPanelOptions.TabIndex = 0;
      // 
      // lineStyleControl
      // 
      this.lineStyleControl.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
      this.lineStyleControl.Location = new System.Drawing.Point(162, 122);
      this.lineStyleControl.Margin = new Padding(3, 6, 3, 6);
      this.lineStyleControl.Name = "lineStyleControl";
      this.lineStyleControl.Size = new System.Drawing.Size(153, 21);
      this.lineStyleControl.style = GalriVia.LineStyle.STY_STDLINE;
      this.lineStyleControl.TabIndex = 5;
      // 
      // checkBoxAdditionalDescription
      // 
      this.checkBoxAdditionalDescription.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.checkBoxAdditionalDescription.AutoSize = true;
      this.checkBoxAdditionalDescription.CheckAlign = ContentAlignment.MiddleRight;
      this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxAdditionalDescription, 2);
      this.checkBoxAdditionalDescription.Enabled = false;
      this.checkBoxAdditionalDescription.Location = new System.Drawing.Point(118, 35);
      this.checkBoxAdditionalDescription.Margin = new Padding(3, 6, 3, 6);
      this.checkBoxAdditionalDescription.Name = "checkBoxAdditionalDescription";
      this.checkBoxAdditionalDescription.RightToLeft = RightToLeft.No;
      this.checkBoxAdditionalDescription.Size = new System.Drawing.Size(197, 17);
      this.checkBoxAdditionalDescription.TabIndex = 1;
      this.checkBoxAdditionalDescription.Text = "~OptionDisplayAdditionalDescription";
      this.checkBoxAdditionalDescription.UseVisualStyleBackColor = true;
      this.checkBoxAdditionalDescription.CheckedChanged += new System.EventHandler(this.checkBoxAdditionalDescription_CheckedChanged);
      // 
      // tableLayoutPanelButtons
      // 
      this.tableLayoutPanelButtons.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.tableLayoutPanelButtons.ColumnCount = 4;
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 3, 1);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 2, 1);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 1, 1);
      this.tableLayoutPanelButtons.Location = new System.Drawing.Point(121, 212);
      this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
      this.tableLayoutPanelButtons.RowCount = 2;
      this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelButtons.Size = new System.Drawing.Size(244, 34);
      this.tableLayoutPanelButtons.TabIndex = 1;
      // 
      // SignalLineDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(367, 258);
      this.Controls.Add(this.tableLayoutPanelButtons);
      this.Controls.Add(this.tableLayoutPanelOptions);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SignalLineDialog";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "~TitleSignalLine";
      this.tableLayoutPanelOptions.ResumeLayout(false);
      this.tableLayoutPanelOptions.PerformLayout();
      this.tableLayoutPanelButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
