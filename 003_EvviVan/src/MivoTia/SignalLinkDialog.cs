/*
 * Lets the user pick one of three connection kinds, shown as image radio buttons. The constructor
 * tags each button with its ConnectionKind and checks the one matching the caller's value. After
 * OK the caller reads ConnectionType, which recovers the kind from the checked button's tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MivoTia
{
  internal class SignalLinkDialog : Form
  {
    /// <summary>
    /// Stored in the radio buttons' Tag properties; the tag is the only link between a button and
    /// its kind.
    /// </summary>
    internal enum ConnectionKind
    {
      Or,
      And,
      And2
    }

    private FunctionDiagramGUI.OpenHelp openHelp = null;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.RadioButton radioButtonOr;
    private System.Windows.Forms.RadioButton radioButtonAnd;
    private System.Windows.Forms.RadioButton radioButtonAnd2;
    private System.Windows.Forms.GroupBox groupBoxRepresentation;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConnection;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;

    /// <summary>
    /// Returns the tag of the first checked radio button in the connection panel. If no button is
    /// checked, or the checked one's tag is not a ConnectionKind, the result is Or.
    /// </summary>
    internal ConnectionKind ConnectionType
    {
      get
      {
        foreach (Control c in tableLayoutPanelConnection.Controls)
        {
          RadioButton r = c as RadioButton;
          if (r != null && r.Checked)
          {
            object tag = r.Tag;
            if (tag is ConnectionKind)
            {
              ConnectionKind t = (ConnectionKind)tag;
              return t;
            }
          }
        }

        return ConnectionKind.Or;
      }
    }

    /// <summary>
    /// Tags must be assigned before the selection loop, which matches on them. A conType equal to
    /// no member, such as a cast integer, checks no button, and ConnectionType then reports Or.
    /// </summary>
    internal SignalLinkDialog(ConnectionKind conType, FunctionDiagramGUI.OpenHelp openHelp)
    {
      InitializeComponent();

      radioButtonOr.Tag = ConnectionKind.Or;
      radioButtonAnd.Tag = ConnectionKind.And;
      radioButtonAnd2.Tag = ConnectionKind.And2;

      foreach (Control c in tableLayoutPanelConnection.Controls)
      {
        RadioButton r = c as RadioButton;
        if (r != null)
        {
          object tag = c.Tag;
          if (tag is ConnectionKind)
          {
            ConnectionKind t = (ConnectionKind)tag;

            if (t == conType)
            {
              r.Checked = true;
              break;
            }
          }
        }
      }

      FunctionDiagramGUI.WindowData.Apply(this);
      this.openHelp = openHelp;
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      openHelp?.Invoke("dsd-signal-line-connection-dialog");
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
    /// The connection panel's outer rows and columns take 50 percent each. This centres the three
    /// radio buttons in the middle column, in rows 1 to 3.
    /// </summary>
    void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalLinkDialog));
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.radioButtonAnd = new System.Windows.Forms.RadioButton();
      this.radioButtonAnd2 = new System.Windows.Forms.RadioButton();
      this.radioButtonOr = new System.Windows.Forms.RadioButton();
      this.groupBoxRepresentation = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanelConnection = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
      this.groupBoxRepresentation.SuspendLayout();
      this.tableLayoutPanelConnection.SuspendLayout();
      this.tableLayoutPanelButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonOK
      // 
      this.buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.buttonOK.Location = new System.Drawing.Point(15, 19);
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
      this.buttonCancel.Location = new System.Drawing.Point(96, 19);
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
      this.buttonHelp.Location = new System.Drawing.Point(177, 19);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(75, 23);
      this.buttonHelp.TabIndex = 2;
      this.buttonHelp.Text = "~ButtonHelp";
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // radioButtonAnd
      // 
      this.radioButtonAnd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
      this.radioButtonAnd.Image = SignalLinkImages.Get("radioButtonAnd.Image");
      this.radioButtonAnd.Location = new Point(18, 45);
      this.radioButtonAnd.Name = "radioButtonAnd";
      this.radioButtonAnd.Size = new System.Drawing.Size(85, 32);
      this.radioButtonAnd.TabIndex = 1;
      this.radioButtonAnd.TabStop = true;
      this.radioButtonAnd.UseVisualStyleBackColor = true;
      // 
      // radioButtonAnd2
      // 
      this.radioButtonAnd2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
      this.radioButtonAnd2.Image = SignalLinkImages.Get("radioButtonAnd2.Image");
      this.radioButtonAnd2.Location = new Point(18, 83);
      this.radioButtonAnd2.Name = "radioButtonAnd2";
      this.radioButtonAnd2.Size = new System.Drawing.Size(85, 32);
      this.radioButtonAnd2.TabIndex = 2;
      this.radioButtonAnd2.TabStop = true;
      this.radioButtonAnd2.UseVisualStyleBackColor = true;
      // 
      // radioButtonOr
      // 
      this.radioButtonOr.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.radioButtonOr.Image = SignalLinkImages.Get("radioButtonOr.Image");
      this.radioButtonOr.Location = new Point(18, 7);
      this.radioButtonOr.Name = "radioButtonOr";
      this.radioButtonOr.Size = new System.Drawing.Size(85, 32);
      this.radioButtonOr.TabIndex = 0;
      this.radioButtonOr.TabStop = true;
      this.radioButtonOr.UseVisualStyleBackColor = true;
      // 
      // groupBoxRepresentation
      // 
      this.groupBoxRepresentation.Controls.Add(this.tableLayoutPanelConnection);
      this.groupBoxRepresentation.Location = new Point(65, 12);
      this.groupBoxRepresentation.Name = "groupBoxRepresentation";
      this.groupBoxRepresentation.Size = new System.Drawing.Size(133, 147);
      this.groupBoxRepresentation.TabIndex = 0;
      this.groupBoxRepresentation.TabStop = false;
      this.groupBoxRepresentation.Text = "~LabelRepresentation";
      // 
      // tableLayoutPanelConnection
      // 
      this.tableLayoutPanelConnection.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                  | AnchorStyles.Left)
                  | AnchorStyles.Right))));
      this.tableLayoutPanelConnection.ColumnCount = 3;
      this.tableLayoutPanelConnection.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelConnection.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelConnection.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelConnection.Controls.Add(this.radioButtonAnd2, 1, 3);
      this.tableLayoutPanelConnection.Controls.Add(this.radioButtonOr, 1, 1);
      this.tableLayoutPanelConnection.Controls.Add(this.radioButtonAnd, 1, 2);
      this.tableLayoutPanelConnection.Location = new Point(6, 19);
      this.tableLayoutPanelConnection.Name = "tableLayoutPanelConnection";
      this.tableLayoutPanelConnection.RowCount = 5;
      this.tableLayoutPanelConnection.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelConnection.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelConnection.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelConnection.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelConnection.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelConnection.Size = new System.Drawing.Size(121, 122);
      this.tableLayoutPanelConnection.TabIndex = 0;
      // 
      // tableLayoutPanelButtons
      // 
      this.tableLayoutPanelButtons.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.tableLayoutPanelButtons.ColumnCount = 4;
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 1, 1);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 2, 1);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 3, 1);
      this.tableLayoutPanelButtons.Location = new Point(10, 164);
      this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
      this.tableLayoutPanelButtons.RowCount = 2;
      this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle());
      this.tableLayoutPanelButtons.Size = new System.Drawing.Size(255, 45);
      this.tableLayoutPanelButtons.TabIndex = 1;
      // 
      // SignalLinkDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(268, 212);
      this.Controls.Add(this.tableLayoutPanelButtons);
      this.Controls.Add(this.groupBoxRepresentation);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SignalLinkDialog";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "~TitleSignalLink";
      this.groupBoxRepresentation.ResumeLayout(false);
      this.tableLayoutPanelConnection.ResumeLayout(false);
      this.tableLayoutPanelButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
