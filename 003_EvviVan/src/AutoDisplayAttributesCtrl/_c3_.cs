using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalriVia;

namespace AutoDisplayAttributesCtrl
{
    /// <summary>
    /// The automatic attribute displays of a page or project folder as the properties dialog edits
    /// them: one row per attribute with whether it is shown on new objects and its text frame.
    /// </summary>
    public class _c3_ : UserControl
    {
        readonly DataGridView grid = new DataGridView();
        readonly DataGridViewCheckBoxColumn shown = new DataGridViewCheckBoxColumn();
        readonly DataGridViewTextBoxColumn attribute = new DataGridViewTextBoxColumn();
        readonly DataGridViewComboBoxColumn frame = new DataGridViewComboBoxColumn();
        FTCircuit._c15a_[] items = new FTCircuit._c15a_[0];

        public _c3_()
        {
            shown.HeaderText = SharedResources.TransProg("~ColumnHeaderLayerVisible");
            shown.Width = 60;
            attribute.HeaderText = SharedResources.TransProg("~ColumnHeaderAttribute");
            attribute.ReadOnly = true;
            attribute.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            frame.HeaderText = SharedResources.TransProg("~OptionDoFrame");
            frame.Width = 120;
            foreach (SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle style in Enum.GetValues(typeof(SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle)))
                frame.Items.Add(style.ToString());
            grid.Columns.AddRange(new DataGridViewColumn[] { shown, attribute, frame });
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(grid);
        }

        /// <summary>
        /// The displays shown, one row each, in the order given.
        /// </summary>
        public FTCircuit._c15a_[] _f16_
        {
            get { return GetAutoAttribList().ToArray(); }
            set
            {
                items = value ?? new FTCircuit._c15a_[0];
                grid.Rows.Clear();
                foreach (FTCircuit._c15a_ item in items)
                {
                    string name = item._f2f_ ?? "";
                    grid.Rows.Add(!item._f2c37_, SharedResources.TransProg(name), item._f2c36_.ToString());
                }
            }
        }

        public bool ReadOnly
        {
            get { return grid.ReadOnly; }
            set { grid.ReadOnly = value; }
        }

        /// <summary>
        /// The displays as edited: copies of the rows' entries with their shown flag and frame;
        /// an entry the user changed is no longer a default one.
        /// </summary>
        public List<FTCircuit._c15a_> GetAutoAttribList()
        {
            grid.EndEdit();
            List<FTCircuit._c15a_> list = new List<FTCircuit._c15a_>(items.Length);
            for (int i = 0; i < items.Length && i < grid.Rows.Count; i++)
            {
                FTCircuit._c15a_ item = items[i].Clone();
                bool off = !(grid.Rows[i].Cells[0].Value is bool && (bool)grid.Rows[i].Cells[0].Value);
                SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle style = item._f2c36_;
                object v = grid.Rows[i].Cells[2].Value;
                if (v != null)
                    Enum.TryParse(v.ToString(), out style);
                if (off != item._f2c37_ || style != item._f2c36_)
                    item._f2c3a_ = false;
                item._f2c37_ = off;
                item._f2c36_ = style;
                list.Add(item);
            }
            return list;
        }
    }
}
