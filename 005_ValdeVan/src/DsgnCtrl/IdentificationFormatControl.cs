/*
 * A WinForms user control that edits a three-row identification format in a six-column grid of
 * prefix, aspect, postfix, numbering, value and a variable flag, showing a fixed example string
 * beneath it. On load it gathers attribute names from every component of every circuit in the
 * project into a set, then adds the rows. Adding those rows fires the row-added handler, which
 * fills each row's aspect and numbering drop-down lists, so the attribute set must be filled
 * before the rows are added. The editing, validating and data-error handlers let the aspect column
 * take free text by storing it in the list's first, otherwise blank, entry.
 */
using GalriVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DsgnCtrl
{
    public class IdentificationFormatControl : UserControl
    {
        public IdentificationFormatControl(FTProject prj)
        {
            InitializeComponent();
            project = prj;
        }

        /// <summary>
        /// The grid reuses its editing combo box, so the handler is detached before it is attached
        /// again; otherwise each edit would add one more subscription. The box is editable only
        /// when the first entry, the free-text slot, is selected, and a pick-only list otherwise.
        /// </summary>
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView.CurrentCell.ColumnIndex == 1)
            {
                ComboBox comboBox = e.Control as ComboBox;
                if (comboBox != null)
                {
                    comboBox.SelectedIndexChanged -= ComboBox_SelectedIndexChanged;
                    comboBox.DropDownStyle = ((comboBox.SelectedIndex == 0) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList);
                    comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// Typed text that is not one of the aspect choices replaces item 0, the blank slot added
        /// first for each row. For example, typing "XY" turns item 0 into "XY", and the cell value
        /// is set to it, so the entry passes validation. An empty entry is left alone.
        /// </summary>
        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DataGridViewComboBoxCell dataGridViewComboBoxCell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                if (dataGridViewComboBoxCell != null && e.FormattedValue.ToString() != "" && !dataGridViewComboBoxCell.Items.Contains(e.FormattedValue))
                {
                    // The text has to be in Items before it is assigned as the value, otherwise
                    // the combo cell would reject it.
                    dataGridViewComboBoxCell.Items[0] = e.FormattedValue;
                    if (dataGridView.IsCurrentCellDirty)
                    {
                        dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    dataGridViewComboBoxCell.Value = e.FormattedValue;
                }
            }
        }

        /// <summary>
        /// Aspect values that are not in the list are dropped quietly instead of raising the grid's
        /// error dialog.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                e.Cancel = true;
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dataGridView.CurrentCell.ColumnIndex == 1)
            {
                (sender as ComboBox).DropDownStyle = (((sender as ComboBox).SelectedIndex == 0) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList);
            }
        }

        /// <summary>
        /// Builds a row whose cell types match the six columns in order; cells 1 and 3 are combo
        /// cells, which the row-added handler casts to.
        /// </summary>
        private DataGridViewRow NewRow()
        {
            DataGridViewRow dataGridViewRow = new DataGridViewRow();
            DataGridViewTextBoxCell item = new DataGridViewTextBoxCell();
            DataGridViewComboBoxCell item2 = new DataGridViewComboBoxCell();
            DataGridViewTextBoxCell item3 = new DataGridViewTextBoxCell();
            DataGridViewComboBoxCell item4 = new DataGridViewComboBoxCell();
            DataGridViewTextBoxCell item5 = new DataGridViewTextBoxCell();
            DataGridViewDisableCheckBoxCell item6 = new DataGridViewDisableCheckBoxCell();
            dataGridViewRow.Cells.AddRange(new DataGridViewCell[]
            {
                item,
                item2,
                item3,
                item4,
                item5,
                item6
            });
            return dataGridViewRow;
        }

        /// <summary>
        /// Duplicate attribute names across components collapse because the field is a HashSet.
        /// </summary>
        private void Control_Load(object sender, EventArgs e)
        {
            foreach (object obj in project._f411e_)
            {
                FTCircuit ftcircuit = (FTCircuit)obj;
                foreach (SydaRo sydaro in ftcircuit.Components)
                {
                    foreach (SydaRo.ComponentAttribute componentAttribute in sydaro._f3831_)
                    {
                        attribs.Add(componentAttribute.name);
                    }
                }
            }
            List<DataGridViewRow> list = new List<DataGridViewRow>();
            DataGridViewRow dataGridViewRow = NewRow();
            list.Add(dataGridViewRow);
            DataGridViewRow dataGridViewRow2 = NewRow();
            list.Add(dataGridViewRow2);
            DataGridViewRow dataGridViewRow3 = NewRow();
            list.Add(dataGridViewRow3);
            // AddRange fires Grid_RowsAdded, which fills each row's Items before the Values below
            // are assigned, so those values ("Komponente", "Ort", "Blattnummer", and the numbering
            // modes) are already in the lists.
            dataGridView.Rows.Clear();
            dataGridView.Rows.AddRange(list.ToArray());
            dataGridViewRow.Cells[0].Value = "=";
            dataGridViewRow.Cells[1].Value = "Komponente";
            dataGridViewRow.Cells[3].Value = "1,2,3,...";
            dataGridViewRow.Cells[5].Value = false;
            dataGridViewRow2.Cells[0].Value = "+";
            dataGridViewRow2.Cells[1].Value = "Ort";
            dataGridViewRow2.Cells[3].Value = "Konstant";
            dataGridViewRow2.Cells[5].Value = false;
            dataGridViewRow3.Cells[0].Value = ":";
            dataGridViewRow3.Cells[1].Value = "Blattnummer";
            dataGridViewRow3.Cells[3].Value = "Automatisch";
            dataGridViewRow3.Cells[5].Value = true;
        }

        /// <summary>
        /// Gives aspect cells a leading blank item, the five fixed aspects and each collected
        /// attribute name passed through TransProg, and gives numbering cells five modes with
        /// "Automatisch" as the default. Any exception, such as a row whose cells are not combo
        /// cells, ends the loop and is swallowed.
        /// </summary>
        private void Grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                {
                    DataGridViewComboBoxCell dataGridViewComboBoxCell = (DataGridViewComboBoxCell)dataGridView.Rows[i].Cells[1];
                    dataGridViewComboBoxCell.Items.Add("");
                    dataGridViewComboBoxCell.Items.Add("Komponente");
                    dataGridViewComboBoxCell.Items.Add("Anlage");
                    dataGridViewComboBoxCell.Items.Add("Schaltkreis");
                    dataGridViewComboBoxCell.Items.Add("Ort");
                    dataGridViewComboBoxCell.Items.Add("Blattnummer");
                    foreach (string value in attribs)
                    {
                        dataGridViewComboBoxCell.Items.Add(SharedResources.TransProg(value));
                    }
                    DataGridViewComboBoxCell dataGridViewComboBoxCell2 = (DataGridViewComboBoxCell)dataGridView.Rows[i].Cells[3];
                    dataGridViewComboBoxCell2.Items.Add("Konstant");
                    dataGridViewComboBoxCell2.Items.Add("Automatisch");
                    dataGridViewComboBoxCell2.Items.Add("1,2,3,...");
                    dataGridViewComboBoxCell2.Items.Add("10,20,30,...");
                    dataGridViewComboBoxCell2.Items.Add("a,b,c,...");
                    dataGridViewComboBoxCell2.Value = "Automatisch";
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dataGridView = new DataGridView();
            prefixColumn = new DataGridViewTextBoxColumn();
            aspectColumn = new DataGridViewComboBoxColumn();
            postfixColumn = new DataGridViewTextBoxColumn();
            numberingColumn = new DataGridViewComboBoxColumn();
            valueColumn = new DataGridViewTextBoxColumn();
            variableColumn = new DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
            hideCommonPartsCheckBox = new CheckBox();
            frameIdentifierCheckBox = new CheckBox();
            spareAspectColumn = new DataGridViewComboBoxColumn();
            spareNumberingColumn = new DataGridViewComboBoxColumn();
            spareVariableColumn = new DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
            suppressAffixCheckBox = new CheckBox();
            shortFormCheckBox = new CheckBox();
            exampleTextBox = new TextBox();
            label1 = new Label();
            ((ISupportInitialize)dataGridView).BeginInit();
            SuspendLayout();
            dataGridView.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                prefixColumn,
                aspectColumn,
                postfixColumn,
                numberingColumn,
                valueColumn,
                variableColumn
            });
            dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView.Location = new Point(0, 0);
            dataGridView.MultiSelect = false;
            dataGridView.Name = "dataGridView";
            dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridView.Size = new Size(571, 229);
            dataGridView.TabIndex = 0;
            dataGridView.RowsAdded += Grid_RowsAdded;
            dataGridView.EditingControlShowing += Grid_EditingControlShowing;
            dataGridView.CellValidating += Grid_CellValidating;
            dataGridView.DataError += Grid_DataError;
            prefixColumn.FillWeight = 50f;
            prefixColumn.HeaderText = "Prefix";
            prefixColumn.Name = "prefixColumn";
            aspectColumn.HeaderText = "Aspect";
            aspectColumn.Name = "aspectColumn";
            postfixColumn.FillWeight = 50f;
            postfixColumn.HeaderText = "Postfix";
            postfixColumn.Name = "postfixColumn";
            numberingColumn.HeaderText = "Nummerierung";
            numberingColumn.Name = "numberingColumn";
            valueColumn.HeaderText = "Wert";
            valueColumn.Name = "valueColumn";
            valueColumn.Resizable = DataGridViewTriState.True;
            valueColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            variableColumn.FillWeight = 50f;
            variableColumn.HeaderText = "Variabel";
            variableColumn.Name = "variableColumn";
            hideCommonPartsCheckBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            hideCommonPartsCheckBox.AutoSize = true;
            hideCommonPartsCheckBox.Location = new Point(3, 305);
            hideCommonPartsCheckBox.Name = "hideCommonPartsCheckBox";
            hideCommonPartsCheckBox.Size = new Size(206, 17);
            hideCommonPartsCheckBox.TabIndex = 1;
            hideCommonPartsCheckBox.Text = "Gemeinsame Bestandteile ausblenden";
            hideCommonPartsCheckBox.UseVisualStyleBackColor = true;
            frameIdentifierCheckBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            frameIdentifierCheckBox.AutoSize = true;
            frameIdentifierCheckBox.Location = new Point(3, 351);
            frameIdentifierCheckBox.Name = "frameIdentifierCheckBox";
            frameIdentifierCheckBox.Size = new Size(154, 17);
            frameIdentifierCheckBox.TabIndex = 2;
            frameIdentifierCheckBox.Text = "Kennzeichnung Umrahmen";
            frameIdentifierCheckBox.UseVisualStyleBackColor = true;
            spareAspectColumn.HeaderText = "Aspect";
            spareAspectColumn.Name = "spareAspectColumn";
            spareAspectColumn.Width = 117;
            spareNumberingColumn.HeaderText = "Nummerierung";
            spareNumberingColumn.Name = "spareNumberingColumn";
            spareNumberingColumn.Width = 117;
            spareVariableColumn.FillWeight = 50f;
            spareVariableColumn.HeaderText = "Variabel";
            spareVariableColumn.Name = "spareVariableColumn";
            spareVariableColumn.Width = 59;
            suppressAffixCheckBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            suppressAffixCheckBox.AutoSize = true;
            suppressAffixCheckBox.Location = new Point(3, 282);
            suppressAffixCheckBox.Name = "suppressAffixCheckBox";
            suppressAffixCheckBox.Size = new Size(249, 17);
            suppressAffixCheckBox.TabIndex = 3;
            suppressAffixCheckBox.Text = "Prefix/Postfix bei fehlendem Wert unterdrücken";
            suppressAffixCheckBox.UseVisualStyleBackColor = true;
            shortFormCheckBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            shortFormCheckBox.AutoSize = true;
            shortFormCheckBox.Location = new Point(3, 328);
            shortFormCheckBox.Name = "shortFormCheckBox";
            shortFormCheckBox.Size = new Size(127, 17);
            shortFormCheckBox.TabIndex = 4;
            shortFormCheckBox.Text = "Verkürzte Darstellung";
            shortFormCheckBox.UseVisualStyleBackColor = true;
            exampleTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            exampleTextBox.Location = new Point(106, 246);
            exampleTextBox.Name = "exampleTextBox";
            exampleTextBox.ReadOnly = true;
            exampleTextBox.Size = new Size(462, 20);
            exampleTextBox.TabIndex = 5;
            exampleTextBox.Text = "=AM1+UC2-AB3:4.6";
            label1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            label1.AutoSize = true;
            label1.Location = new Point(3, 249);
            label1.Name = "label1";
            label1.Size = new Size(43, 13);
            label1.TabIndex = 6;
            label1.Text = "Beispiel";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label1);
            Controls.Add(exampleTextBox);
            Controls.Add(shortFormCheckBox);
            Controls.Add(suppressAffixCheckBox);
            Controls.Add(frameIdentifierCheckBox);
            Controls.Add(hideCommonPartsCheckBox);
            Controls.Add(dataGridView);
            Name = "IdentificationFormatControl";
            Size = new Size(571, 372);
            Load += Control_Load;
            ((ISupportInitialize)dataGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The project passed to the constructor; only Control_Load reads it, to collect attribute
        /// names.
        /// </summary>
        private FTProject project;

        private IContainer components;

        private DataGridView dataGridView;

        private CheckBox hideCommonPartsCheckBox;

        private CheckBox frameIdentifierCheckBox;

        private DataGridViewComboBoxColumn spareAspectColumn;

        private DataGridViewComboBoxColumn spareNumberingColumn;

        private DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn spareVariableColumn;

        private DataGridViewTextBoxColumn prefixColumn;

        private DataGridViewComboBoxColumn aspectColumn;

        private DataGridViewTextBoxColumn postfixColumn;

        private DataGridViewComboBoxColumn numberingColumn;

        private DataGridViewTextBoxColumn valueColumn;

        private DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn variableColumn;

        private CheckBox suppressAffixCheckBox;

        /// <summary>
        /// Attribute names from all project components, filled on load and appended to each aspect
        /// list in set order.
        /// </summary>
        private HashSet<string> attribs = new HashSet<string>();

        private CheckBox shortFormCheckBox;

        private TextBox exampleTextBox;

        private Label label1;
    }
}
