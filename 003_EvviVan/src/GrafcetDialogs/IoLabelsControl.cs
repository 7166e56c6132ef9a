/*
 * Lets a user edit the text of up to 32 input and 32 output rows of a GalriVia.SydaRo, and pick a
 * related page from a project's circuits. The constructor gathers the designer's boxes and labels
 * into index-ordered arrays. Setup fills the page combo with one CircuitPageItem per circuit. It
 * then fills each row from the c._f32fc_ entry keyed "LabelIn"/"LabelOut" plus the index, hides
 * rows that have no entry, and shrinks both group boxes to fit. SaveTo writes the edited text back
 * under the same keys, so it is meant to follow Setup on the same object. Both methods end quietly
 * on any exception.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GrafcetDialogs
{
    public partial class IoLabelsControl : UserControl
    {
        /// <summary>
        /// Position i in each array must hold the control whose name ends in i, because Setup and
        /// SaveTo build the storage key from that position.
        /// </summary>
        TextBox[] Inputs = null, Outputs = null;
        Label[] inputLabels = null, outputLabels = null;

        public IoLabelsControl()
        {
            InitializeComponent();
            // These arrays can only be filled after InitializeComponent has created the controls;
            // before that every element would be null.
            Inputs = new TextBox[] { textBoxI0, textBoxI1, textBoxI2, textBoxI3, textBoxI4, textBoxI5, textBoxI6, textBoxI7, textBoxI8, textBoxI9, textBoxI10, textBoxI11, textBoxI12, textBoxI13, textBoxI14, textBoxI15, textBoxI16, textBoxI17, textBoxI18, textBoxI19, textBoxI20, textBoxI21, textBoxI22, textBoxI23, textBoxI24, textBoxI25, textBoxI26, textBoxI27, textBoxI28, textBoxI29, textBoxI30, textBoxI31 };
            Outputs = new TextBox[] { textBoxQ0, textBoxQ1, textBoxQ2, textBoxQ3, textBoxQ4, textBoxQ5, textBoxQ6, textBoxQ7, textBoxQ8, textBoxQ9, textBoxQ10, textBoxQ11, textBoxQ12, textBoxQ13, textBoxQ14, textBoxQ15, textBoxQ16, textBoxQ17, textBoxQ18, textBoxQ19, textBoxQ20, textBoxQ21, textBoxQ22, textBoxQ23, textBoxQ24, textBoxQ25, textBoxQ26, textBoxQ27, textBoxQ28, textBoxQ29, textBoxQ30, textBoxQ31 };
            inputLabels = new Label[] { labelI0, labelI1, labelI2, labelI3, labelI4, labelI5, labelI6, labelI7, labelI8, labelI9, labelI10, labelI11, labelI12, labelI13, labelI14, labelI15, labelI16, labelI17, labelI18, labelI19, labelI20, labelI21, labelI22, labelI23, labelI24, labelI25, labelI26, labelI27, labelI28, labelI29, labelI30, labelI31 };
            outputLabels = new Label[] { labelQ0, labelQ1, labelQ2, labelQ3, labelQ4, labelQ5, labelQ6, labelQ7, labelQ8, labelQ9, labelQ10, labelQ11, labelQ12, labelQ13, labelQ14, labelQ15, labelQ16, labelQ17, labelQ18, labelQ19, labelQ20, labelQ21, labelQ22, labelQ23, labelQ24, labelQ25, labelQ26, labelQ27, labelQ28, labelQ29, labelQ30, labelQ31 };
        }

        public void Setup(GalriVia.SydaRo c, GalriVia.FTProject prj)
        {
            try
            {
                int max = 0;
                if (c.IsLogoBox)
                {
                    comboBoxPages.Visible = false;
                    label1.Visible = false;
                    checkBoxOptionSwitchedOn.Visible = false;
                }
                else
                {
                    // For a non-logo box the combo starts with the stored "related_grafcet_pages"
                    // value, which the loop below then matches against circuit keys.
                    comboBoxPages.Text = c._f32fc_._f3756_("related_grafcet_pages");
                    checkBoxOptionSwitchedOn.Visible = false;
                }

                comboBoxPages.Items.Clear();
                if (prj != null && prj._f411e_ != null)
                {
                    List<CircuitPageItem> l = new List<CircuitPageItem>();
                    foreach (GalriVia.FTCircuit circ in prj._f411e_)
                    {
                        CircuitPageItem item = new CircuitPageItem(circ);
                        comboBoxPages.Items.Add(item);

                        // The circuit is matched against the combo's current text, which is the
                        // item key at this point, not its caption.
                        if (circ._f2d38_ == comboBoxPages.Text)
                            l.Add(item);
                    }

                    // An item is selected only when exactly one circuit matches. With no match or
                    // a duplicate key, the combo keeps the raw stored text.
                    if (l.Count == 1)
                    {
                        comboBoxPages.SelectedItem = l[0];
                    }
                }

                for (int i = 0; i < Inputs.Length; i++)
                {
                    string inl = "LabelIn" + i.ToString();
                    // A row is shown only when _f14a6_ finds an entry for its key; rows without
                    // one are hidden in the else branch.
                    if(c._f32fc_._f14a6_(inl) != null)
                    {
                        string tx = c._f32fc_._f3756_(inl);
                        Inputs[i].Text = tx;
                        // After the loop, max holds the Top of the last shown row.
                        max = Inputs[i].Top;
                    }
                    else
                    {
                        Inputs[i].Visible = inputLabels[i].Visible = false;
                    }
                }
                // The height adds the top margin and box height of row 0 to the last shown row's
                // Top. If rows I0–I3 are shown, that is 97 + 19 + 20 = 136. If no row is shown, it
                // is 0 + 19 + 20 = 39.
                groupBoxInputs.Height = max + Inputs[0].Top + Inputs[0].Height;

                max = 0;
                for (int i = 0; i < Outputs.Length; i++)
                {
                    string inl = "LabelOut" + i.ToString();
                    if (c._f32fc_._f14a6_(inl) != null)
                    {
                        string tx = c._f32fc_._f3756_(inl);
                        Outputs[i].Text = tx;
                        max = Inputs[i].Top;
                    }
                    else
                    {
                        Outputs[i].Visible = outputLabels[i].Visible = false;
                    }
                }
                groupBoxOutputs.Height = max + Inputs[0].Top + Inputs[0].Height;
            }
            catch
            { }
        }

        public void SaveTo(GalriVia.SydaRo c)
        {
            try
            {
                if (!c.IsLogoBox)
                {
                    // The typed text is saved unless a page item is selected, in which case that
                    // item's Key is saved instead.
                    string res = comboBoxPages.Text;
                    if (comboBoxPages.SelectedItem != null && comboBoxPages.SelectedItem is CircuitPageItem)
                    {
                        CircuitPageItem item = (CircuitPageItem)comboBoxPages.SelectedItem;
                        res = item.Key;
                    }
                    c._f32fc_._f3758_("related_grafcet_pages", res);
                }

                for (int i = 0; i < Inputs.Length; i++)
                {
                    string parName = "LabelIn" + i.ToString();
                    // Only keys that already have an entry are written, so rows hidden by Setup
                    // are skipped.
                    if (c._f32fc_._f14a6_(parName) != null)
                    {
                        c._f32fc_._f3758_(parName, Inputs[i].Text);

                        // A matching "in" entry, when present, also receives the same text as its
                        // display_name.
                        GalriVia.FTKB._c1d0_._c1fe_ co = c._f32fc_._f14a6_("in" + i.ToString());
                        if (co != null)
                            co.display_name = Inputs[i].Text;
                    }
                }

                for (int i = 0; i < Outputs.Length; i++)
                {
                    string parName = "LabelOut" + i.ToString();
                    if (c._f32fc_._f14a6_(parName) != null)
                    {
                        c._f32fc_._f3758_(parName, Outputs[i].Text);

                        GalriVia.FTKB._c1d0_._c1fe_ co = c._f32fc_._f14a6_("out" + i.ToString());
                        if (co != null)
                            co.display_name = Outputs[i].Text;
                    }
                }
            }
            catch
            { }
        }

        public class CircuitPageItem
        {
            public string Key;
            string Caption;
            public CircuitPageItem(GalriVia.FTCircuit circ)
            {
                Key = circ._f2d38_;
                Caption = circ.description;
            }

            /// <summary>
            /// The combo shows the circuit description, while Key keeps the value that is saved and
            /// matched.
            /// </summary>
            public override string ToString()
            {
                return Caption;
            }
        }
    }
}
