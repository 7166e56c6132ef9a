using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalriVia;

namespace LabelCtrl
{
    /// <summary>
    /// Opens the properties of a component on its page.
    /// </summary>
    public delegate void OpenCompPropsDelegate(FTCircuit circ, SydaRo comp);

    /// <summary>
    /// Shows a page in the circuit view.
    /// </summary>
    public delegate void SetCircuitViewCallBackDelegate(FTCircuit circ);

    /// <summary>
    /// Applies the changes of the dialog holding the control.
    /// </summary>
    public delegate void ButtonApply_ClickDelegate(object sender, EventArgs e);

    /// <summary>
    /// Sets up an electric contact: its designation and the target it belongs to (the coil or
    /// interface connector of another component, e.g. a valve solenoid, whose function ends in
    /// "-target"). Picking a target gives the contact that component's designation.
    /// </summary>
    public class _c281_ : UserControl
    {
        // the connector being edited as another object's contact (0: none)
        public long _f4800_;
        public FTProject prj;
        public FTCircuit circ;
        // id of the component holding the contact: its own connectors are no targets
        public long _f22a_;
        public FTDomainTools._c2ed_ _f24cd_;
        // opens the properties of the chosen target's component
        public OpenCompPropsDelegate _f4805_;
        // shows the chosen target's page before its properties open
        public SetCircuitViewCallBackDelegate _f4806_;
        // applies the holding dialog's changes before another component's properties open
        public ButtonApply_ClickDelegate ButtonApply_Click;
        // the holding dialog's changes were applied (through ButtonApply_Click)
        public bool _f4802_;

        private Label labelDesignation;
        private TextBox textDesignation;
        private Label labelTarget;
        private ComboBox comboTarget;
        private Button buttonTarget;

        /// <summary>
        /// A target offered in the list: a connector and the page it stands on.
        /// </summary>
        private class Target
        {
            public FTConnector con;
            public FTCircuit circ;

            public override string ToString()
            {
                string text = con.component.designation + " " + con.designation;
                if (con._f387b_ != null && !string.IsNullOrEmpty(con._f387b_.description))
                    text += " (" + SharedResources.TransProg(con._f387b_.description) + ")";
                return text;
            }
        }

        public _c281_()
        {
            labelDesignation = new Label { Text = "~TabPageDesignation", Location = new System.Drawing.Point(0, 3), Size = new System.Drawing.Size(90, 20) };
            textDesignation = new TextBox { Location = new System.Drawing.Point(95, 0), Size = new System.Drawing.Size(175, 20), TabIndex = 0 };
            labelTarget = new Label { Text = "~LabelTarget", Location = new System.Drawing.Point(0, 35), Size = new System.Drawing.Size(90, 20) };
            comboTarget = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(95, 32), Size = new System.Drawing.Size(175, 21), TabIndex = 1 };
            buttonTarget = new Button { Text = "~ButtonFindTarget", Location = new System.Drawing.Point(95, 62), Size = new System.Drawing.Size(175, 23), TabIndex = 2 };
            comboTarget.SelectedIndexChanged += comboTarget_SelectedIndexChanged;
            buttonTarget.Click += buttonTarget_Click;
            Controls.AddRange(new Control[] { labelDesignation, textDesignation, labelTarget, comboTarget, buttonTarget });
            SharedResources.TranslateControls(this);
        }

        /// <summary>
        /// The designation entered for the contact.
        /// </summary>
        public string _f4815_
        {
            get { return textDesignation.Text; }
        }

        /// <summary>
        /// ID of the chosen target connector, 0 when none is chosen.
        /// </summary>
        public long TargetId
        {
            get
            {
                Target t = comboTarget.SelectedItem as Target;
                return t != null ? t.con.ID : 0L;
            }
        }

        /// <summary>
        /// Shows the contact's designation and lists the targets of the page (and of the
        /// project's other pages), selecting the one the contact is linked to. An explicit
        /// designation (not null) replaces the contact's.
        /// </summary>
        public void _f480c_(FTConnector contact, string designation)
        {
            textDesignation.Text = designation ?? contact.designation;
            comboTarget.BeginUpdate();
            comboTarget.Items.Clear();
            comboTarget.Items.Add("-");
            List<FTCircuit> pages = new List<FTCircuit>();
            if (circ != null)
                pages.Add(circ);
            if (prj != null && prj._f411e_ != null)
                foreach (FTCircuit page in prj._f411e_)
                    if (!pages.Contains(page))
                        pages.Add(page);
            long linked = contact._f387b_ != null ? contact._f387b_._f3860_ : 0L;
            int selected = 0;
            foreach (FTCircuit page in pages)
            {
                if (page.Components == null)
                    continue;
                foreach (SydaRo comp in page.Components)
                {
                    if (comp.ID == _f22a_)
                        continue;
                    foreach (FTConnector con in comp.GetAllConnectors())
                    {
                        if (con._f387b_ == null || con._f387b_._f1480_ == null || !con._f387b_._f1480_.EndsWith("-target"))
                            continue;
                        if (con.ID == linked)
                            selected = comboTarget.Items.Count;
                        comboTarget.Items.Add(new Target { con = con, circ = page });
                    }
                }
            }
            comboTarget.EndUpdate();
            comboTarget.SelectedIndex = selected;
        }

        // a contact with a target is named after the target's component; without one its
        // designation is entered freely
        private void comboTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            Target t = comboTarget.SelectedItem as Target;
            buttonTarget.Enabled = t != null;
            textDesignation.ReadOnly = t != null;
            if (t != null)
                textDesignation.Text = t.con.component.designation;
        }

        private void buttonTarget_Click(object sender, EventArgs e)
        {
            Target t = comboTarget.SelectedItem as Target;
            if (t == null)
                return;
            if (ButtonApply_Click != null && !_f4802_)
            {
                ButtonApply_Click(this, EventArgs.Empty);
                _f4802_ = true;
            }
            if (_f4806_ != null)
                _f4806_(t.circ);
            if (_f4805_ != null)
                _f4805_(t.circ, t.con.component);
        }

        /// <summary>
        /// Writes the entered designation and the chosen target to the contact being edited
        /// (the connector _f4800_ of comp): the contact and its component take the designation
        /// and the link leads to the target connector and its component (none: the link is
        /// cleared). A designation label of comp is framed as the options (fluidic, electric)
        /// say.
        /// </summary>
        public void _f4813_(SydaRo comp, bool show_connection_designation, bool fluidic, bool electric)
        {
            FTConnector con = null;
            foreach (FTConnector c in comp.GetAllConnectors())
                if (c.ID == _f4800_)
                    con = c;
            if (con == null || con._f387b_ == null)
                return;
            con.designation = comp.designation = _f4815_;
            comp._f3302_._f30a4_ = show_connection_designation;
            long target = TargetId;
            if (target > 0)
            {
                con._f387b_._f3860_ = target;
                FTConnector tagCon = circ != null ? circ._fe7a_(target) : null;
                if (tagCon == null && prj != null)
                    tagCon = prj._fe7a_(target);
                con._f387b_._f385f_ = tagCon != null ? tagCon.component.ID : -1;
            }
            else
            {
                con._f387b_._f3860_ = -1;
                con._f387b_._f385f_ = -1;
            }
            con._f387b_._f331f_ = null;
            if (comp._f3318_ != null && comp._f3318_.GraphProps.text_box != null)
                comp._f3318_.GraphProps.text_box._f2c36_ = comp._f33ab_(fluidic, electric) ? SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle._e18a_ : SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None;
        }
    }
}
