/*
 * A user control that edits a label layout as a grid in which each row holds a prefix, an aspect,
 * a postfix, a numbering mode, a value and a Variabel flag. On load it gathers the attribute names
 * of every component in every project circuit into attribs and then adds three default rows.
 * Adding those rows fires RowsAdded, which fills each row's aspect and numbering combo boxes, so
 * attribs must be filled first. The aspect column also takes free text: the editing handlers make
 * the combo typeable only while item 0 is selected, and CellValidating stores an unknown typed
 * value in item 0 so the cell's value is always one of its Items.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GalriVia;
using FluidDraw;
using System.Collections.Generic;

namespace DsgnCtrl
{
	public class _c61_ : System.Windows.Forms.UserControl
	{
    /// <summary>
    /// Read only by the Load handler, which walks its circuits for attribute names.
    /// </summary>
    private GalriVia.FTProject project;
    private IContainer components;
    private DataGridView dataGridView1;
    private CheckBox chbRmDuplicates;
    private CheckBox lblFrameLabel;
    private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
    private DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
    private DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn dataGridViewCheckBoxColumn1;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewComboBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private DataGridViewComboBoxColumn Column5;
    private DataGridViewTextBoxColumn Column4;
    private DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn Column6;
    private CheckBox chbUnsuppressEmptyContainers;
    private CheckBox chbShortened;
    private TextBox textBox1;
    private Label label1;
    /// <summary>
    /// Attribute names offered in the aspect column; as a set, a name shared by many components
    /// appears once, and it grows only in the Load handler.
    /// </summary>
    private System.Collections.Generic.HashSet<string> attribs = new System.Collections.Generic.HashSet<string>();

    public _c61_(GalriVia.FTProject prj)
		{
      InitializeComponent();
      project = prj;
		}


    /// <summary>
    /// The grid reuses one editing ComboBox, so the handler is detached before being attached to
    /// keep a single subscription; the style is then set from the current selection, typeable only
    /// at index 0.
    /// </summary>
    private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      if (dataGridView1.CurrentCell.ColumnIndex == 1)
      {
        ComboBox cb = e.Control as ComboBox;
        if (cb != null)
        {
          cb.SelectedIndexChanged -= cb_SelectedIndexChanged;
          cb.DropDownStyle = cb.SelectedIndex == 0 ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
          cb.SelectedIndexChanged += cb_SelectedIndexChanged;
        }
      }
    }

    /// <summary>
    /// Accepts typed aspect text: a non-empty value not yet in Items replaces item 0, the pending
    /// edit is committed, and the value is then set. For example, typing "Raum" makes Items[0]
    /// "Raum" and the cell value "Raum"; empty text is left alone.
    /// </summary>
    private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
      if (e.ColumnIndex == 1)
      {
        DataGridViewComboBoxCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
        if (cell != null
                && e.FormattedValue.ToString() != string.Empty
                && !cell.Items.Contains(e.FormattedValue))
        {
          cell.Items[0] = e.FormattedValue;
          if (dataGridView1.IsCurrentCellDirty)
          {
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
          }
          cell.Value = e.FormattedValue;
        }
      }
    }

    /// <summary>
    /// Cancels data errors on the aspect column, where a typed value may not be in Items when the
    /// grid first checks it.
    /// </summary>
    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      if (e.ColumnIndex == 1)
      {
        e.Cancel = true;
      }

    }

    /// <summary>
    /// Keeps the combo style in step while the user changes the selection in the aspect column.
    /// </summary>
    private void cb_SelectedIndexChanged(object sender, EventArgs e)
    {
      if(dataGridView1.CurrentCell.ColumnIndex == 1)
        ((ComboBox)sender).DropDownStyle = ((ComboBox)sender).SelectedIndex == 0 ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
    }

    /// <summary>
    /// Builds a row whose six cells match the column order: text, combo, text, combo, text and the
    /// disable-checkbox cell.
    /// </summary>
    private DataGridViewRow NewRow()
    {
      DataGridViewRow r = new DataGridViewRow();
      DataGridViewTextBoxCell c0 = new DataGridViewTextBoxCell();
      DataGridViewComboBoxCell c1 = new DataGridViewComboBoxCell();
      DataGridViewTextBoxCell c5 = new DataGridViewTextBoxCell();
      DataGridViewComboBoxCell c6 = new DataGridViewComboBoxCell();
      DataGridViewTextBoxCell c7 = new DataGridViewTextBoxCell();
      DataGridViewDisableCheckBoxCell c8 = new DataGridViewDisableCheckBoxCell();

      r.Cells.AddRange(new DataGridViewCell[] { c0, c1, c5, c6, c7, c8 });

      return r;
    }

    private void _c61__Load(object sender, EventArgs e)
    {
      #region collect attribs for comboBox columns
      foreach (GalriVia.FTCircuit c in project._f3f2d_)
      {
        foreach (GalriVia.SydaRo item in c.Components)
        {
          // add component attribs to the aspect column
          foreach (GalriVia.SydaRo.ComponentAttribute ca in item._f31a5_)
          {
            attribs.Add(ca.name);
          }
        }
      }

      #endregion
      List<DataGridViewRow> grv = new List<DataGridViewRow>();
      DataGridViewRow r = NewRow();
      grv.Add(r);
      DataGridViewRow r2 = NewRow();
      grv.Add(r2);
      DataGridViewRow r3 = NewRow();
      grv.Add(r3);

      // Clearing first leaves exactly the three default rows, whose addition fires RowsAdded and
      // fills their combo items.
      dataGridView1.Rows.Clear();
      dataGridView1.Rows.AddRange(grv.ToArray());

      // Values are set only after the rows are in the grid, so each combo value matches an item
      // RowsAdded has just added; index 5 is the Variabel checkbox, true only for the third row.
      r.Cells[0].Value = "=";
      r.Cells[1].Value = "Komponente";
      r.Cells[3].Value = "1,2,3,...";
      r.Cells[5].Value = false;

      r2.Cells[0].Value = "+";
      r2.Cells[1].Value = "Ort";
      r2.Cells[3].Value = "Konstant";
      r2.Cells[5].Value = false;

      r3.Cells[0].Value = ":";
      r3.Cells[1].Value = "Blattnummer";
      r3.Cells[3].Value = "Automatisch";
      r3.Cells[5].Value = true;
    }

    private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
      try
      {
        // Covers every row of a batch, from e.RowIndex for e.RowCount rows.
        for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
        {
          // add combobox items to aspect column
          DataGridViewComboBoxCell c1 = (DataGridViewComboBoxCell)dataGridView1.Rows[i].Cells[1];
          // Item 0 starts empty; it is the slot CellValidating overwrites with free text.
          c1.Items.Add("");
          c1.Items.Add("Komponente");
          c1.Items.Add("Anlage");
          c1.Items.Add("Schaltkreis");
          c1.Items.Add("Ort");
          c1.Items.Add("Blattnummer");
          // Each attribute name is added after passing through SharedResources.TransProg.
          foreach (var s in attribs)
          {
            c1.Items.Add(GalriVia.SharedResources.TransProg(s));
          }
          // add combobox items to nummerierung column
          DataGridViewComboBoxCell c3 = (DataGridViewComboBoxCell)dataGridView1.Rows[i].Cells[3];
          c3.Items.Add("Konstant");
          c3.Items.Add("Automatisch");
          c3.Items.Add("1,2,3,...");
          c3.Items.Add("10,20,30,...");
          c3.Items.Add("a,b,c,...");
          // Default numbering for each new row; the Load handler overrides it for its three rows.
          c3.Value = "Automatisch";
        }
      }
      catch
      { }
    }

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
    private void InitializeComponent()
    {
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column6 = new GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
      this.chbRmDuplicates = new System.Windows.Forms.CheckBox();
      this.lblFrameLabel = new System.Windows.Forms.CheckBox();
      this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dataGridViewCheckBoxColumn1 = new GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
      this.chbUnsuppressEmptyContainers = new System.Windows.Forms.CheckBox();
      this.chbShortened = new System.Windows.Forms.CheckBox();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // dataGridView1
      // 
      this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column5,
            this.Column4,
            this.Column6});
      this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dataGridView1.Location = new System.Drawing.Point(0, 0);
      this.dataGridView1.MultiSelect = false;
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
      this.dataGridView1.Size = new System.Drawing.Size(571, 229);
      this.dataGridView1.TabIndex = 0;
      this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
      this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
      this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
      this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
      // 
      // Column1
      // 
      this.Column1.FillWeight = 50F;
      this.Column1.HeaderText = "Prefix";
      this.Column1.Name = "Column1";
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Aspect";
      this.Column2.Name = "Column2";
      // 
      // Column3
      // 
      this.Column3.FillWeight = 50F;
      this.Column3.HeaderText = "Postfix";
      this.Column3.Name = "Column3";
      // 
      // Column5
      // 
      this.Column5.HeaderText = "Nummerierung";
      this.Column5.Name = "Column5";
      // 
      // Column4
      // 
      this.Column4.HeaderText = "Wert";
      this.Column4.Name = "Column4";
      this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // Column6
      // 
      this.Column6.FillWeight = 50F;
      this.Column6.HeaderText = "Variabel";
      this.Column6.Name = "Column6";
      // 
      // chbRmDuplicates
      // 
      this.chbRmDuplicates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chbRmDuplicates.AutoSize = true;
      this.chbRmDuplicates.Location = new System.Drawing.Point(3, 305);
      this.chbRmDuplicates.Name = "chbRmDuplicates";
      this.chbRmDuplicates.Size = new System.Drawing.Size(206, 17);
      this.chbRmDuplicates.TabIndex = 1;
      this.chbRmDuplicates.Text = "Gemeinsame Bestandteile ausblenden";
      this.chbRmDuplicates.UseVisualStyleBackColor = true;
      // 
      // lblFrameLabel
      // 
      this.lblFrameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblFrameLabel.AutoSize = true;
      this.lblFrameLabel.Location = new System.Drawing.Point(3, 351);
      this.lblFrameLabel.Name = "lblFrameLabel";
      this.lblFrameLabel.Size = new System.Drawing.Size(154, 17);
      this.lblFrameLabel.TabIndex = 2;
      this.lblFrameLabel.Text = "Kennzeichnung Umrahmen";
      this.lblFrameLabel.UseVisualStyleBackColor = true;
      // 
      // dataGridViewComboBoxColumn1
      // 
      this.dataGridViewComboBoxColumn1.HeaderText = "Aspect";
      this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
      this.dataGridViewComboBoxColumn1.Width = 117;
      // 
      // dataGridViewComboBoxColumn3
      // 
      this.dataGridViewComboBoxColumn3.HeaderText = "Nummerierung";
      this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
      this.dataGridViewComboBoxColumn3.Width = 117;
      // 
      // dataGridViewCheckBoxColumn1
      // 
      this.dataGridViewCheckBoxColumn1.FillWeight = 50F;
      this.dataGridViewCheckBoxColumn1.HeaderText = "Variabel";
      this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
      this.dataGridViewCheckBoxColumn1.Width = 59;
      // 
      // chbUnsuppressEmptyContainers
      // 
      this.chbUnsuppressEmptyContainers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chbUnsuppressEmptyContainers.AutoSize = true;
      this.chbUnsuppressEmptyContainers.Location = new System.Drawing.Point(3, 282);
      this.chbUnsuppressEmptyContainers.Name = "chbUnsuppressEmptyContainers";
      this.chbUnsuppressEmptyContainers.Size = new System.Drawing.Size(249, 17);
      this.chbUnsuppressEmptyContainers.TabIndex = 3;
      this.chbUnsuppressEmptyContainers.Text = "Prefix/Postfix bei fehlendem Wert unterdrücken";
      this.chbUnsuppressEmptyContainers.UseVisualStyleBackColor = true;
      // 
      // chbShortened
      // 
      this.chbShortened.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chbShortened.AutoSize = true;
      this.chbShortened.Location = new System.Drawing.Point(3, 328);
      this.chbShortened.Name = "chbShortened";
      this.chbShortened.Size = new System.Drawing.Size(127, 17);
      this.chbShortened.TabIndex = 4;
      this.chbShortened.Text = "Verkürzte Darstellung";
      this.chbShortened.UseVisualStyleBackColor = true;
      // 
      // textBox1
      // 
      this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBox1.Location = new System.Drawing.Point(106, 246);
      this.textBox1.Name = "textBox1";
      this.textBox1.ReadOnly = true;
      this.textBox1.Size = new System.Drawing.Size(462, 20);
      this.textBox1.TabIndex = 5;
      this.textBox1.Text = "=AM1+UC2-AB3:4.6";
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 249);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(43, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "Beispiel";
      // 
      // _c61_
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.chbShortened);
      this.Controls.Add(this.chbUnsuppressEmptyContainers);
      this.Controls.Add(this.lblFrameLabel);
      this.Controls.Add(this.chbRmDuplicates);
      this.Controls.Add(this.dataGridView1);
      this.Name = "_c61_";
      this.Size = new System.Drawing.Size(571, 372);
      this.Load += new System.EventHandler(this._c61__Load);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		#endregion
	}
}
