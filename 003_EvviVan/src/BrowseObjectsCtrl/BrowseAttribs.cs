using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GalriVia;

namespace BrowseObjectsCtrl
{
    /// <summary>
    /// Picks a parameter of a component for an OPC link: lists "designation.parameter" for the
    /// parameters of the components given by id that may be linked (with their values when _f24_
    /// is set). On OK _f1a_ holds the component's id and _f1b_ the parameter's name.
    /// </summary>
    public class BrowseAttribs : Form
    {
        /// <summary>
        /// Show the parameters' values beside their names.
        /// </summary>
        public bool _f24_;
        /// <summary>
        /// Id of the component picked, -1 while none is.
        /// </summary>
        public long _f1a_ = -1;
        /// <summary>
        /// Name of the parameter picked, null while none is.
        /// </summary>
        public string _f1b_;

        private readonly FTProject project;
        private readonly FTCircuit circuit;
        private readonly string selected;
        private readonly long[] ids;
        private ListView list = new ListView();
        private Button buttonOK = new Button();
        private Button buttonCancel = new Button();

        /// <summary>
        /// selected: the entry ("designation.parameter") picked first; ids: the components listed
        /// (looked up on circ, then in the project).
        /// </summary>
        public BrowseAttribs(FTProject prj, FTCircuit circ, string language, bool parameters, bool attributes, bool connectors, bool lines, bool multi_select,
            string selected, int column, long[] ids, string[] types, bool single_component)
        {
            project = prj;
            circuit = circ;
            this.selected = selected;
            this.ids = ids ?? new long[0];

            Text = "~TitleBrowseVariables";
            ClientSize = new Size(360, 320);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            list.Name = "list";
            list.View = View.Details;
            list.FullRowSelect = true;
            list.HideSelection = false;
            list.MultiSelect = false;
            list.Columns.Add("~ColumnHeaderVariable", 220);
            list.Columns.Add("~ColumnHeaderValue", 110);
            list.SetBounds(8, 8, 344, 272);
            list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            list.DoubleClick += (s, e) => buttonOK.PerformClick();
            buttonOK.Name = "buttonOK";
            buttonOK.Text = "~ButtonOK";
            buttonOK.SetBounds(196, 288, 75, 23);
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.Click += ButtonOK_Click;
            buttonCancel.Text = "~ButtonCancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(277, 288, 75, 23);
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.AddRange(new Control[] { list, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            SharedResources.TranslateControls(this);
            Load += BrowseAttribs_Load;
        }

        private void BrowseAttribs_Load(object sender, EventArgs e)
        {
            list.Items.Clear();
            foreach (long id in ids)
            {
                SydaRo comp = circuit != null ? circuit.FindComponent(id) : null;
                FTCircuit found;
                if (comp == null && project != null)
                    comp = project.FindComponent(id, out found);
                if (comp == null || comp._f32fc_.Parameter == null)
                    continue;
                foreach (FTKB._c1d0_._c1fe_ p in comp._f32fc_.Parameter.Values)
                {
                    if (!p._f3986_)
                        continue;
                    ListViewItem item = new ListViewItem(comp.designation + "." + p.Name);
                    item.SubItems.Add(_f24_ ? p._f39ed_(5) + " " + p.unit.GetUnitString() : "");
                    item.Tag = new KeyValuePair<long, string>(comp.ID, p.Name);
                    list.Items.Add(item);
                    if (item.Text == selected)
                        item.Selected = true;
                }
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (list.SelectedItems.Count < 1)
                return;
            KeyValuePair<long, string> pick = (KeyValuePair<long, string>)list.SelectedItems[0].Tag;
            _f1a_ = pick.Key;
            _f1b_ = pick.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
