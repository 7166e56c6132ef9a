namespace CompCtrls
{
    using GalriVia;
    using FTDomainTools;

    /// <summary>
    /// Summary description for ElectricContactDialog.
    /// </summary>
    public class ElectricContactDialog : System.Windows.Forms.Form
    {
        private GalriVia.FTCircuit circ;
        private GalriVia.FTProject prj;
        private GalriVia.FTConnector con;
        private FTDomainTools._c2ed_ lkb;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private LabelCtrl._c281_ labelCtrl;
        public System.Windows.Forms.Button ButtonHelp;
        public System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.Button ButtonOK;

        public ElectricContactDialog(GalriVia.FTCircuit ref_circ, GalriVia.FTProject project, GalriVia.FTConnector connector, FTDomainTools._c2ed_ lkb, LabelCtrl.OpenCompPropsDelegate openCompProps)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            GalriVia.SharedResources.TranslateControls(this);

            GalriVia.SharedResources.ReplaceHelpButton(this, ButtonHelp, new System.ComponentModel.CancelEventHandler(Form_HelpButtonClicked));

            this.circ = ref_circ;
            this.prj = project;
            this.con = connector;
            this.lkb = lkb;

            this.labelCtrl._f4805_ = openCompProps;
        }

        private void Form_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.labelCtrl._f4800_ = 0;
                this.labelCtrl.prj = prj;
                this.labelCtrl.circ = circ;
                this.labelCtrl._f22a_ = con.component.ID; // self
                this.labelCtrl._f24cd_ = this.lkb;


                this.labelCtrl.Visible = true;

                // select target component
                this.labelCtrl._f480c_(con, null);
            }
            catch { }
        }

        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.con.designation = this.con.component.designation = this.labelCtrl._f4815_;
                if (this.labelCtrl.TargetId > 0)
                {
                    this.con._f387b_._f3860_ = this.labelCtrl.TargetId;
                    GalriVia.FTConnector tagCon = circ._fe7a_(con._f387b_._f3860_);
                    if (tagCon == null && prj != null)
                    {
                        GalriVia.FTCircuit circuit_tmp;
                        tagCon = prj._fe7a_(con._f387b_._f3860_);
                    }
                    if (tagCon != null)
                        this.con._f387b_._f385f_ = tagCon.component.ID;
                    else
                        this.con._f387b_._f385f_ = -1;
                    this.con._f387b_._f331f_ = null;
                }
                else
                {
                    this.con._f387b_._f3860_ = -1;
                    this.con._f387b_._f385f_ = -1;
                    this.con._f387b_._f331f_ = null;
                }
            }
            catch { }
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            GalriVia.SharedResources.OpenHelp(this, "connect-electric-contacts");
        }

        private void Form_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            this.buttonHelp_Click(sender, new System.EventArgs());
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.labelCtrl = new LabelCtrl._c281_();
            this.ButtonHelp = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCtrl
            // 
            this.labelCtrl.Location = new System.Drawing.Point(9, 17);
            this.labelCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.labelCtrl.Name = "labelCtrl";
            this.labelCtrl.Size = new System.Drawing.Size(272, 92);
            this.labelCtrl.TabIndex = 0;
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonHelp.Location = new System.Drawing.Point(203, 123);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new System.Drawing.Size(75, 23);
            this.ButtonHelp.TabIndex = 9;
            this.ButtonHelp.Text = "~ButtonHelp";
            this.ButtonHelp.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(122, 123);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 8;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(41, 123);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 7;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ElectricContactDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 158);
            this.Controls.Add(this.ButtonHelp);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.labelCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ElectricContactDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~ColumnHeaderElectricContact";
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);
        }
    }
}
