namespace CompCtrls
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class OPCTagControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Delegate to a remove method.
        /// </summary>
        public delegate void RemoveDelegate(OPCTagControl ctrl);

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelPlus;
        private System.Windows.Forms.Label labelMultiply;
        private System.Windows.Forms.Button buttonBrowseOpcVariable;
        private System.Windows.Forms.Button buttonBrowseServer;
        private System.Windows.Forms.TextBox textBoxOffset;
        private System.Windows.Forms.Button buttonBrowseVariable;
        private System.Windows.Forms.TextBox textBoxFactor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxOpcVariable;
        private System.Windows.Forms.TextBox textBoxServer;
        private System.Windows.Forms.CheckBox checkBoxActive;
        private System.Windows.Forms.TextBox textBoxVariable;
        private System.Windows.Forms.Label labelUrl;
        private System.Windows.Forms.TextBox textBoxUrl;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Panel panel;

        /// <summary>
        /// Callback to remove OPCTagControl.
        /// </summary>
        public RemoveDelegate RemoveCallback { get; set; }

        public GalriVia.FTProject Project { get; set; }

        public GalriVia.FTTreeNode Node { get; set; }

        public GalriVia.FTCircuit Circuit { get; set; }

        public long SelectedComponentId { get; set; }

        public long ComponentId { get; set; }

        public string VariableName
        {
            get { return this.textBoxVariable.Text; }
        }

        public string ServerName
        {
            get { return this.textBoxServer.Text; }
        }

        public string ServerUrl
        {
            get { return this.textBoxUrl.Text; }
        }

        public string OpcVariable
        {
            get { return this.textBoxOpcVariable.Text; }
        }

        public double Factor
        {
            get
            {
                double ret_val = 1.0;
                if (textBoxFactor.Text != null)
                    double.TryParse(textBoxFactor.Text.ToString().Replace(",", "."), System.Globalization.NumberStyles.Float, GalriVia.SharedResources.number_format, out ret_val);
                return ret_val;
            }
        }

        public double Offset
        {
            get
            {
                double ret_val = 0.0;
                if (textBoxOffset.Text != null)
                    double.TryParse(textBoxOffset.Text.ToString().Replace(",", "."), System.Globalization.NumberStyles.Float, GalriVia.SharedResources.number_format, out ret_val);
                return ret_val;
            }
        }

        public bool Active
        {
            get { return this.checkBoxActive.Checked; }
        }

        public OPCTagControl(GalriVia.SydaRo comp, string _var_name, GalriVia.FTKB._c1d0_._c1fe_._c1ff_ props)
        {
            this.InitializeComponent();

            // set properties
            if (comp != null && _var_name != null)
            {
                ComponentId = comp.ID;
                this.textBoxVariable.Text = comp.designation + "." + _var_name;
            }

            this.textBoxFactor.Text = props.factor.ToString().Replace(",", ".");
            this.textBoxOffset.Text = props.offset.ToString().Replace(",", ".");
            this.textBoxServer.Text = props._f60f_ == null ? "" : props._f60f_;
            this.textBoxUrl.Text = props._f610_ == null ? "" : props._f610_;
            this.textBoxOpcVariable.Text = props._f3988_ == null ? "" : props._f3988_;
            this.checkBoxActive.Checked = props.active;
        }

        private List<GalriVia.FTCircuit> circuits = new List<GalriVia.FTCircuit>();
        private List<GalriVia.FTCircuit> otherCircuits = new List<GalriVia.FTCircuit>();

        private bool BrowseVariable()
        {
            try
            {
                GalriVia.SydaRo[] components = null;
                if (Node != null)
                {
                    // limit search variables to circuit; there can be only one circuit in a node
                    components = Node._f2dc_();
                }
                else
                {
                    components = Circuit.Components.ToArray();
                }

                List<long> ids = new List<long>();
                if (components != null)
                {
                    foreach (GalriVia.SydaRo comp in components)
                    {
                        if (SelectedComponentId <= 0 || comp.ID == SelectedComponentId)
                        {   // limit search to selected component
                            if (!string.IsNullOrWhiteSpace(comp.designation))
                            {
                                if (SelectedComponentId > 0 || comp.GroupParent == null)
                                {   // ignore components in macros if only search current component
                                    if (comp._f32fc_ != null && !string.IsNullOrEmpty(comp._f32fc_.MoName) && comp._f32fc_.Parameter != null)
                                    {
                                        // valid component
                                        foreach (GalriVia.FTKB._c1d0_._c1fe_ props in comp._f32fc_.Parameter.Values)
                                        {
                                            if (props._f3986_)
                                            {
                                                ids.Add(comp.ID);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                {
                    string sSelectedDesignation = null;
                    sSelectedDesignation = this.textBoxVariable.Text;
                    GalriVia.FTCircuit SelectedCircuit = Circuit;
                    {   // get circuit; there should only be one circuit if nodes are defined
                        GalriVia.FTCircuit foundCircuit;
                        if (Project != null && Project.FindComponent(ComponentId, out foundCircuit) != null)
                            SelectedCircuit = foundCircuit;

                        if (SelectedCircuit == null)
                        {
                            foreach (GalriVia.FTCircuit nodeCircuit in Node)
                            {
                                SelectedCircuit = nodeCircuit;
                                break;
                            }
                        }

                        if (SelectedCircuit != null)
                        {
                            if (ids.Count < 1)
                            {
                                if (SelectedComponentId > 0)
                                    MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageNoOPCVariablesAvailable").Replace("|", Environment.NewLine), "FluidDraw", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else
                                    MessageBox.Show(GalriVia.SharedResources.TransProg("~NoValidReferenceDesignationsForOPC").Replace("|", Environment.NewLine), "FluidDraw", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                BrowseObjectsCtrl.BrowseAttribs browse_attribs = new BrowseObjectsCtrl.BrowseAttribs(Project, SelectedCircuit, GalriVia.Options.GeneralOptions.LanguageProductCatalogue.Value, true, false
                                    , false
                                    , false
                                    , false
                                    , sSelectedDesignation
                                    , -1
                                    , ids.ToArray()
                                    , null
                                    , SelectedComponentId > 0);

                                browse_attribs._f24_ = true; // display attribute, value, not qty. flow
                                if (browse_attribs.ShowDialog() == DialogResult.OK && browse_attribs._f1b_ != null)
                                {
                                    GalriVia.SydaRo comp = null;
                                    if (Circuit != null)
                                        comp = Circuit.FindComponent(browse_attribs._f1a_);
                                    if (comp == null && Project != null)
                                    {
                                        GalriVia.FTCircuit compCircuit;
                                        comp = Project.FindComponent(browse_attribs._f1a_, out compCircuit);
                                    }
                                    if (comp != null)
                                    {
                                        this.textBoxVariable.Text = comp.designation + "." + browse_attribs._f1b_;
                                        this.checkBoxActive.Checked = true;
                                        this.ComponentId = browse_attribs._f1a_;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            return false;
        }

        private bool BrowseServer()
        {
            try
            {
                BrowseOPC_UA_Server._c2da_ browse_server = new BrowseOPC_UA_Server._c2da_(this.textBoxServer.Text, this.textBoxUrl.Text, this.textBoxOpcVariable.Text);

                if (browse_server.ShowDialog() == DialogResult.OK)
                {
                    this.textBoxServer.Text = browse_server._f4f7c_;
                    this.textBoxUrl.Text = browse_server._f4e2_;
                    this.textBoxOpcVariable.Text = browse_server._f4f7d_;
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Occurs right before the browse variables dialog is opened.
        /// </summary>
        [System.ComponentModel.Description("Occurs right before the browse variables dialog is opened.")]
        public event EventHandler BeforeBrowseVariables;

        protected virtual void OnBeforeBrowseVariables()
        {
            this.BeforeBrowseVariables?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Callback to lock/unlock the parent dialog.
        /// </summary>
        [System.ComponentModel.Description("Callback to lock/unlock the parent dialog.")]
        public Action<bool> LockParentCallback { get; set; }

        private void buttonBrowseVariable_Click(object sender, EventArgs e)
        {
            this.OnBeforeBrowseVariables();
            this.LockParentCallback?.Invoke(true);
            this.BrowseVariable();
            this.LockParentCallback?.Invoke(false);
        }

        private void buttonBrowseServer_Click(object sender, EventArgs e)
        {
            this.LockParentCallback?.Invoke(true);
            this.BrowseServer();
            this.LockParentCallback?.Invoke(false);
        }

        private void buttonBrowseOpcVariable_Click(object sender, EventArgs e)
        {
            this.LockParentCallback?.Invoke(true);
            this.BrowseServer();
            this.LockParentCallback?.Invoke(false);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            this.RemoveCallback.Invoke(this);
        }

        private void OPCTagControl_Load(object sender, EventArgs e)
        {
            GalriVia.SharedResources.TranslateControls(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.labelUrl = new System.Windows.Forms.Label();
            this.textBoxUrl = new System.Windows.Forms.TextBox();
            this.checkBoxActive = new System.Windows.Forms.CheckBox();
            this.labelPlus = new System.Windows.Forms.Label();
            this.labelMultiply = new System.Windows.Forms.Label();
            this.buttonBrowseOpcVariable = new System.Windows.Forms.Button();
            this.buttonBrowseServer = new System.Windows.Forms.Button();
            this.textBoxOffset = new System.Windows.Forms.TextBox();
            this.buttonBrowseVariable = new System.Windows.Forms.Button();
            this.textBoxFactor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxOpcVariable = new System.Windows.Forms.TextBox();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.textBoxVariable = new System.Windows.Forms.TextBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUrl
            // 
            this.labelUrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelUrl.AutoSize = true;
            this.labelUrl.Location = new System.Drawing.Point(185, 50);
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Size = new System.Drawing.Size(29, 13);
            this.labelUrl.TabIndex = 15;
            this.labelUrl.Text = "URL";
            this.labelUrl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxUrl.Location = new System.Drawing.Point(220, 47);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new System.Drawing.Size(171, 20);
            this.textBoxUrl.TabIndex = 14;
            // 
            // checkBoxActive
            // 
            this.checkBoxActive.AutoSize = true;
            this.checkBoxActive.Location = new System.Drawing.Point(2, 1);
            this.checkBoxActive.Name = "checkBoxActive";
            this.checkBoxActive.Size = new System.Drawing.Size(125, 17);
            this.checkBoxActive.TabIndex = 0;
            this.checkBoxActive.Text = "~ConnectionIsActive";
            // 
            // labelPlus
            // 
            this.labelPlus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelPlus.AutoSize = true;
            this.labelPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus.Location = new System.Drawing.Point(325, 19);
            this.labelPlus.Name = "labelPlus";
            this.labelPlus.Size = new System.Drawing.Size(18, 20);
            this.labelPlus.TabIndex = 5;
            this.labelPlus.Text = "+";
            // 
            // labelMultiply
            // 
            this.labelMultiply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelMultiply.AutoSize = true;
            this.labelMultiply.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMultiply.Location = new System.Drawing.Point(256, 22);
            this.labelMultiply.Name = "labelMultiply";
            this.labelMultiply.Size = new System.Drawing.Size(15, 20);
            this.labelMultiply.TabIndex = 3;
            this.labelMultiply.Text = "*";
            // 
            // buttonBrowseOpcVariable
            // 
            this.buttonBrowseOpcVariable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonBrowseOpcVariable.Location = new System.Drawing.Point(397, 71);
            this.buttonBrowseOpcVariable.Name = "buttonBrowseOpcVariable";
            this.buttonBrowseOpcVariable.Size = new System.Drawing.Size(27, 23);
            this.buttonBrowseOpcVariable.TabIndex = 13;
            this.buttonBrowseOpcVariable.Text = "...";
            this.buttonBrowseOpcVariable.UseVisualStyleBackColor = true;
            this.buttonBrowseOpcVariable.Click += new System.EventHandler(this.buttonBrowseOpcVariable_Click);
            // 
            // buttonBrowseServer
            // 
            this.buttonBrowseServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonBrowseServer.Location = new System.Drawing.Point(397, 45);
            this.buttonBrowseServer.Name = "buttonBrowseServer";
            this.buttonBrowseServer.Size = new System.Drawing.Size(27, 23);
            this.buttonBrowseServer.TabIndex = 10;
            this.buttonBrowseServer.Text = "...";
            this.buttonBrowseServer.UseVisualStyleBackColor = true;
            this.buttonBrowseServer.Click += new System.EventHandler(this.buttonBrowseServer_Click);
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxOffset.Location = new System.Drawing.Point(349, 21);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(42, 20);
            this.textBoxOffset.TabIndex = 6;
            // 
            // buttonBrowseVariable
            // 
            this.buttonBrowseVariable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonBrowseVariable.Location = new System.Drawing.Point(397, 19);
            this.buttonBrowseVariable.Name = "buttonBrowseVariable";
            this.buttonBrowseVariable.Size = new System.Drawing.Size(26, 23);
            this.buttonBrowseVariable.TabIndex = 7;
            this.buttonBrowseVariable.Text = "...";
            this.buttonBrowseVariable.UseVisualStyleBackColor = true;
            this.buttonBrowseVariable.Click += new System.EventHandler(this.buttonBrowseVariable_Click);
            // 
            // textBoxFactor
            // 
            this.textBoxFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxFactor.Location = new System.Drawing.Point(277, 21);
            this.textBoxFactor.Name = "textBoxFactor";
            this.textBoxFactor.Size = new System.Drawing.Size(42, 20);
            this.textBoxFactor.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "OPC Variable";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "OPC Server";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "FluidSIM Variable";
            // 
            // textBoxOpcVariable
            // 
            this.textBoxOpcVariable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxOpcVariable.Location = new System.Drawing.Point(117, 73);
            this.textBoxOpcVariable.Name = "textBoxOpcVariable";
            this.textBoxOpcVariable.Size = new System.Drawing.Size(274, 20);
            this.textBoxOpcVariable.TabIndex = 12;
            // 
            // textBoxServer
            // 
            this.textBoxServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxServer.Location = new System.Drawing.Point(117, 47);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(62, 20);
            this.textBoxServer.TabIndex = 9;
            // 
            // textBoxVariable
            // 
            this.textBoxVariable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxVariable.Location = new System.Drawing.Point(117, 21);
            this.textBoxVariable.Name = "textBoxVariable";
            this.textBoxVariable.Size = new System.Drawing.Size(133, 20);
            this.textBoxVariable.TabIndex = 2;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemove.Image = CompCtrls.Properties.Resources.close;
            this.buttonRemove.Location = new System.Drawing.Point(411, 1);
            this.buttonRemove.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(14, 14);
            this.buttonRemove.TabIndex = 12;
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // panel
            // 
            this.panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.labelUrl);
            this.panel.Controls.Add(this.buttonRemove);
            this.panel.Controls.Add(this.textBoxUrl);
            this.panel.Controls.Add(this.checkBoxActive);
            this.panel.Controls.Add(this.labelPlus);
            this.panel.Controls.Add(this.buttonBrowseVariable);
            this.panel.Controls.Add(this.labelMultiply);
            this.panel.Controls.Add(this.textBoxVariable);
            this.panel.Controls.Add(this.buttonBrowseOpcVariable);
            this.panel.Controls.Add(this.textBoxServer);
            this.panel.Controls.Add(this.buttonBrowseServer);
            this.panel.Controls.Add(this.textBoxOpcVariable);
            this.panel.Controls.Add(this.textBoxOffset);
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.label2);
            this.panel.Controls.Add(this.textBoxFactor);
            this.panel.Controls.Add(this.label3);
            this.panel.Location = new System.Drawing.Point(3, 3);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(428, 102);
            this.panel.TabIndex = 16;
            // 
            // OPCTagControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "OPCTagControl";
            this.Size = new System.Drawing.Size(434, 108);
            this.Load += new System.EventHandler(this.OPCTagControl_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
