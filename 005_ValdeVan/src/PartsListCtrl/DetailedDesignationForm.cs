/*
 * A dialog that shows a preview of a SydaRo and lets DetailedDesignationControl edit its
 * designation. The SydaRo, circuit, project and lkb arrive through the second constructor, or
 * through Setup without lkb. They must be set before the form loads, because Form_Load hands them
 * to the control and draws the preview. ButtonOK_Click then writes the edited parts back and may
 * replace the designation with the control's result.
 */
using DsgnCtrl;
using FTDomainTools;
using GalriVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PartsListCtrl
{
    public class DetailedDesignationForm : Form
    {
        private SydaRo c;
        private FTCircuit circ;
        private FTProject prj;
        private FTDomainTools._c2ed_ lkb;
        private IContainer components;
        private DetailedDesignationControl designationControl;
        public Button ButtonHelp;
        public Button ButtonCancel;
        public Button ButtonOK;
        private TextBox textBoxDesignation;
        private Label labelObjectId;
        private PictureBox PreviewBox;
        private TextBox textBoxObjectId;

        /// <summary>
        /// This constructor leaves the SydaRo unset, so Setup must run before the form is shown.
        /// Only this constructor reroutes the title-bar help button.
        /// </summary>
        public DetailedDesignationForm()
        {
            InitializeComponent();
            SharedResources.TranslateControls((Form)this);
            SharedResources.ReplaceHelpButton(this, ButtonHelp, new CancelEventHandler(Form_HelpButtonClicked));
        }

        public DetailedDesignationForm(SydaRo comp, FTCircuit circuit, FTProject project, FTDomainTools._c2ed_ lkb)
        {
            InitializeComponent();
            SharedResources.TranslateControls((Form)this);
            c = comp;
            circ = circuit;
            prj = project;
            this.lkb = lkb;
        }

        public void Setup(SydaRo comp, FTCircuit circuit, FTProject project)
        {
            c = comp;
            circ = circuit;
            prj = project;
        }

        private void DrawPreview(SydaRo c)
        {
            Graphics graphics = PreviewBox.CreateGraphics();
            try
            {
                // The clone is drawn so that the origin and extent changes below do not alter the
                // caller's object.
                SydaRo clone = c.Clone(true, true, true);
                PointD pointD1 = clone.GraphProps.origin;
                RectangleD rectangleD;
                if (clone.GraphProps.text_box != null)
                {
                    // The origin is first shifted by the text box setting. With an extent height
                    // of 40, Bottom adds 40, Center adds 20 and other values add nothing. The text
                    // box rectangle then replaces the clone's vertical position and size.
                    if (clone.GraphProps.text_box._f349a_ == SydaRo.ComponentGraphics._f343d_.Bottom)
                        pointD1.Y += clone.GraphProps.extent.Height;
                    else if (clone.GraphProps.text_box._f349a_ == SydaRo.ComponentGraphics._f343d_.Center)
                        pointD1.Y += clone.GraphProps.extent.Height / 2.0;
                    rectangleD = clone.GraphProps.text_box._f34ab_(pointD1);
                    clone.GraphProps.origin.Y = rectangleD.Y;
                    clone.GraphProps.extent.Height = rectangleD.Height;
                    clone.GraphProps.extent.Width = rectangleD.Width;
                }
                Bitmap bitmap = clone.GetBitmap(graphics, PreviewBox.ClientSize.Width, PreviewBox.ClientSize.Height, 0.0);
                PreviewBox.Image = (Image)bitmap;
            }
            finally
            {
                // The Graphics object is disposed in finally, so it is released even when drawing
                // throws.
                graphics.Dispose();
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // The object id stays at -1 when _f3841_ returns no connector.
            long oId = -1;
            FTConnector connector = c._f3841_();
            if (connector != null)
                oId = connector.ID;
            designationControl.Setup(c._f3302_, c.designation, oId, circ, prj, null, textBoxDesignation, textBoxObjectId, lkb, null, null, false);
            DrawPreview(c);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The read-only box text is copied back first. After WriteParts, the designation is
            // overwritten with _f921_ only when _f37c0_ is set.
            c.designation = textBoxDesignation.Text;
            designationControl.WriteParts(c._f3302_);
            if (!c._f3302_._f37c0_)
                return;
            c.designation = designationControl._f921_;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            SharedResources.OpenHelp((Form)this, "dialog-comp-props-tab-identification-details");
        }

        private void Form_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling suppresses the default help handling, and the same help topic as the Help
            // button is opened instead.
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            designationControl = new DetailedDesignationControl();
            ButtonHelp = new Button();
            ButtonCancel = new Button();
            ButtonOK = new Button();
            textBoxDesignation = new TextBox();
            labelObjectId = new Label();
            PreviewBox = new PictureBox();
            textBoxObjectId = new TextBox();
            ((ISupportInitialize)PreviewBox).BeginInit();
            SuspendLayout();
            designationControl.Location = new Point(8, 169);
            designationControl.Name = "designationControl";
            designationControl.Size = new Size(534, 253);
            designationControl.TabIndex = 3;
            ButtonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonHelp.Location = new Point(467, 443);
            ButtonHelp.Name = "ButtonHelp";
            ButtonHelp.Size = new Size(75, 23);
            ButtonHelp.TabIndex = 6;
            ButtonHelp.Text = "~ButtonHelp";
            ButtonHelp.UseVisualStyleBackColor = true;
            ButtonHelp.Click += new EventHandler(buttonHelp_Click);
            ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonCancel.DialogResult = DialogResult.Cancel;
            ButtonCancel.Location = new Point(386, 443);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(75, 23);
            ButtonCancel.TabIndex = 5;
            ButtonCancel.Text = "~ButtonCancel";
            ButtonCancel.UseVisualStyleBackColor = true;
            ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonOK.DialogResult = DialogResult.OK;
            ButtonOK.Location = new Point(305, 443);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(75, 23);
            ButtonOK.TabIndex = 4;
            ButtonOK.Text = "~ButtonOK";
            ButtonOK.UseVisualStyleBackColor = true;
            ButtonOK.Click += new EventHandler(ButtonOK_Click);
            textBoxDesignation.Location = new Point(12, 143);
            textBoxDesignation.Name = "textBoxDesignation";
            textBoxDesignation.ReadOnly = true;
            textBoxDesignation.Size = new Size(222, 20);
            textBoxDesignation.TabIndex = 2;
            labelObjectId.AutoSize = true;
            labelObjectId.Location = new Point(269, 120);
            labelObjectId.Name = "labelObjectId";
            labelObjectId.Size = new Size(56, 13);
            labelObjectId.TabIndex = 0;
            labelObjectId.Text = "~ObjectID";
            PreviewBox.BorderStyle = BorderStyle.Fixed3D;
            PreviewBox.Location = new Point(12, 12);
            PreviewBox.Name = "PreviewBox";
            PreviewBox.Size = new Size(222, 125);
            PreviewBox.TabIndex = 17;
            PreviewBox.TabStop = false;
            textBoxObjectId.Location = new Point(386, 117);
            textBoxObjectId.Name = "textBoxObjectId";
            textBoxObjectId.Size = new Size(137, 20);
            textBoxObjectId.TabIndex = 1;
            AcceptButton = (IButtonControl)ButtonOK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = (IButtonControl)ButtonCancel;
            ClientSize = new Size(554, 478);
            Controls.Add((Control)textBoxObjectId);
            Controls.Add((Control)PreviewBox);
            Controls.Add((Control)textBoxDesignation);
            Controls.Add((Control)labelObjectId);
            Controls.Add((Control)ButtonHelp);
            Controls.Add((Control)ButtonCancel);
            Controls.Add((Control)ButtonOK);
            Controls.Add((Control)designationControl);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = nameof(DetailedDesignationForm);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "~TitleDetailedDesignation";
            Load += new EventHandler(Form_Load);
            ((ISupportInitialize)PreviewBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
