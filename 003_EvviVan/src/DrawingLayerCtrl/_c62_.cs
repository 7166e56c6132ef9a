/*
 * Shows a fixed table of 256 layer rows built from an array of layer definitions, and writes the
 * user's edits back into that array. Fill rebuilds every row from the array and sets the filling
 * flag so that end-edit events raised during the rebuild are ignored. Layer creates a definition
 * only when its row is first edited. The end-edit and double-click handlers update that definition
 * and then raise CellEndEdit. Setting Layers copies the given definitions into a fresh 256-slot
 * array and refills the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrawingLayerCtrl
{
    /// <summary>
    /// Grid of the 256 drawing layers of a page, folder or of the options (new: the options
    /// dialog and the properties dialog CircuitPropertiesDialog hold it and nothing defined it): one row per layer
    /// with its number, description, visibility, printing and colour. Layers holds the
    /// definitions (null: a visible layer without settings); an edit creates the definition of
    /// its layer. CellEndEdit tells which cell of which layer was edited.
    /// </summary>
    public class _c62_ : UserControl
    {
        /// <summary>The edited cell: layer (row) number, column name and the new text.</summary>
        public class _c63_ : EventArgs
        {
            public int RowIndex;
            public string Name;
            public string Text;

            public _c63_(int row, string name, string text)
            {
                RowIndex = row;
                Name = name;
                Text = text;
            }
        }

        public event EventHandler<_c63_> CellEndEdit;

        private DataGridView grid;
        /// <summary>
        /// Always 256 slots; a null slot shows as a visible, printable layer with an empty
        /// description and a black colour.
        /// </summary>
        private GalriVia.FTCircuit._c161_[] layers = new GalriVia.FTCircuit._c161_[256];
        /// <summary>
        /// True while Fill rebuilds the rows, so grid_CellEndEdit skips any edit event the rebuild
        /// raises.
        /// </summary>
        private bool filling;

        public _c62_()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Row index equals layer number, because Fill adds one row per array slot in order.
            // The colour column is read-only because colour changes only through the double-click
            // dialog.
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "LayerNumber", HeaderText = "#", ReadOnly = true, FillWeight = 15 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "LayerDescription", HeaderText = GalriVia.SharedResources.TransProg("~ColumnHeaderComment"), FillWeight = 55 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "LayerVisible", HeaderText = GalriVia.SharedResources.TransProg("~ColumnHeaderLayerVisible"), FillWeight = 10 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "LayerPrintable", HeaderText = GalriVia.SharedResources.TransProg("~ColumnHeaderLayerPrintable"), FillWeight = 10 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "LayerColor", HeaderText = GalriVia.SharedResources.TransProg("~ColumnHeaderLayerColor"), ReadOnly = true, FillWeight = 10 });
            grid.CellEndEdit += new DataGridViewCellEventHandler(grid_CellEndEdit);
            grid.CurrentCellDirtyStateChanged += new EventHandler(grid_CurrentCellDirtyStateChanged);
            grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
            Controls.Add(grid);
            Fill();
        }

        /// <summary>The layer definitions, one per layer number (null: no settings).</summary>
        public GalriVia.FTCircuit._c161_[] Layers
        {
            get { return layers; }
            set
            {
                // The slots are copied into a new array, but the definitions are shared
                // references, so editing an existing definition changes the caller's object.
                // Longer input is cut at 256 entries, and shorter input leaves the remaining slots
                // null.
                layers = new GalriVia.FTCircuit._c161_[256];
                if (value != null)
                    Array.Copy(value, layers, Math.Min(value.Length, layers.Length));
                Fill();
            }
        }

        /// <summary>The layers are shown but cannot be edited.</summary>
        public bool ReadOnly
        {
            get { return grid.ReadOnly; }
            set { grid.ReadOnly = value; }
        }

        void Fill()
        {
            filling = true;
            try
            {
                grid.Rows.Clear();
                for (int i = 0; i < layers.Length; i++)
                {
                    GalriVia.FTCircuit._c161_ layer = layers[i];
                    // Example: a null slot 7 gives the row "7", "", checked, checked, "".
                    int row = grid.Rows.Add(i.ToString(), layer != null ? Shown(layer.name) : "", layer == null || layer.visible, layer == null || layer.printable, "");
                    grid.Rows[row].Cells["LayerColor"].Style.BackColor = layer != null ? layer.color : Color.Black;
                }
            }
            finally
            {
                filling = false;
            }
        }

        /// <summary>
        /// Names starting with "~" are passed to TransProg as resource keys; other names are shown
        /// unchanged, and null or empty gives "".
        /// </summary>
        static string Shown(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "";
            return name.StartsWith("~") ? GalriVia.SharedResources.TransProg(name) : name;
        }

        /// <summary>
        /// Unedited layers stay null; a definition created here starts with whatever its
        /// constructor sets.
        /// </summary>
        GalriVia.FTCircuit._c161_ Layer(int row)
        {
            if (layers[row] == null)
                layers[row] = new GalriVia.FTCircuit._c161_();
            return layers[row];
        }

        void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // check boxes take their new state at once, not when the cell is left
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (filling || e.RowIndex < 0)
                return;
            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Null when the cell is empty, for example a description that was cleared.
            string text = value != null ? value.ToString() : null;
            switch (column.Name)
            {
                case "LayerDescription":
                    Layer(e.RowIndex).name = text;
                    break;
                case "LayerVisible":
                    // A check box value that is null or not a bool counts as unchecked.
                    Layer(e.RowIndex).visible = value is bool && (bool)value;
                    break;
                case "LayerPrintable":
                    Layer(e.RowIndex).printable = value is bool && (bool)value;
                    break;
            }
            // Copied to a local first, so an unsubscribe between the null check and the call
            // cannot leave a null handler.
            EventHandler<_c63_> h = CellEndEdit;
            if (h != null)
                h(this, new _c63_(e.RowIndex, column.Name, text));
        }

        void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The column's ReadOnly flag stops typing but not double-clicks, so the control's
            // ReadOnly is checked here.
            if (ReadOnly || e.RowIndex < 0 || grid.Columns[e.ColumnIndex].Name != "LayerColor")
                return;
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog starts at the layer's colour, or black for a null slot, matching what
                // Fill shows.
                dlg.Color = layers[e.RowIndex] != null ? layers[e.RowIndex].color : Color.Black;
                // Cancelling leaves the layer unchanged and creates no definition.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                Layer(e.RowIndex).color = dlg.Color;
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = dlg.Color;
                EventHandler<_c63_> h = CellEndEdit;
                if (h != null)
                    h(this, new _c63_(e.RowIndex, "LayerColor", null));
            }
        }
    }
}
