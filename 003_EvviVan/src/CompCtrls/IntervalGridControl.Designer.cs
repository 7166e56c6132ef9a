namespace CompCtrls
{
    using System;
    using System.Globalization;

    public class IntervalGridControl : System.Windows.Forms.UserControl
    {
        public static NumberFormatInfo numberFormatEnUS = new CultureInfo("en-US", false).NumberFormat;
        private double currentValue;
        private bool isUpdating;
        private System.Windows.Forms.ComboBox comboBoxEditing;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnReferenceLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIntervalStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIntervalEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRange;
        private GalriVia.DataGridViewColorListBoxCell.DataGridViewColorListBoxColumn columnUnit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnDisplay;

        public IntervalGridControl()
        {
            InitializeComponent();
        }

        private void dataGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void dataGridView_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void dataGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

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

        private void InitializeComponent()
        {
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.columnReferenceLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIntervalStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIntervalEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUnit = new GalriVia.DataGridViewColorListBoxCell.DataGridViewColorListBoxColumn();
            this.columnDisplay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnReferenceLabel,
            this.columnIntervalStart,
            this.columnIntervalEnd,
            this.columnRange,
            this.columnUnit,
            this.columnDisplay});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView.ShowCellToolTips = false;
            this.dataGridView.ShowEditingIcon = false;
            this.dataGridView.Size = new System.Drawing.Size(482, 282);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEnter);
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            this.dataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);
            // 
            // columnReferenceLabel
            // 
            this.columnReferenceLabel.HeaderText = "~LabelReferenceLabel";
            this.columnReferenceLabel.Name = "columnReferenceLabel";
            // 
            // columnIntervalStart
            // 
            this.columnIntervalStart.HeaderText = "~LabelIntervalStart";
            this.columnIntervalStart.Name = "columnIntervalStart";
            // 
            // columnIntervalEnd
            // 
            this.columnIntervalEnd.HeaderText = "~LabelIntervalEnd";
            this.columnIntervalEnd.Name = "columnIntervalEnd";
            // 
            // columnRange
            // 
            this.columnRange.HeaderText = "~ColumnHeaderRange";
            this.columnRange.Name = "columnRange";
            this.columnRange.ReadOnly = true;
            // 
            // columnUnit
            // 
            this.columnUnit.HeaderText = "~LabelUnit";
            this.columnUnit.Name = "columnUnit";
            // 
            // columnDisplay
            // 
            this.columnDisplay.HeaderText = "~DoDisplay";
            this.columnDisplay.Name = "columnDisplay";
            this.columnDisplay.Visible = false;
            // 
            // IntervalGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView);
            this.Name = "IntervalGridControl";
            this.Size = new System.Drawing.Size(482, 282);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
