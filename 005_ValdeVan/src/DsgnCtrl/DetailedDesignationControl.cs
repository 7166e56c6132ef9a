using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GalriVia;

namespace DsgnCtrl
{
    /// <summary>
    /// Edits the parts an object's designation is built from (SydaRo.DetailedDesignation): the
    /// designating system, the installation, location and circuit identifiers (each may follow
    /// the page), the counter text and the texts before and after. The designation built from
    /// them (_f921_) is shown in the caller's designation box as the parts change.
    /// </summary>
    public class DetailedDesignationControl : UserControl
    {
        // installation, circuit and location identifiers, and whether each follows the page
        public TextBox _f945_;
        public TextBox _f944_;
        public TextBox _f943_;
        public CheckBox _f942_;
        public CheckBox _f941_;
        public CheckBox _f940_;
        // the object's counter text, e.g. "1V1"
        public TextBox _f923_;
        // texts before and after the designation, and "no such texts"
        public TextBox _f94f_;
        public TextBox _f950_;
        public CheckBox _f951_;
        public CheckBox _f3f8_;
        private ComboBox comboBoxSystem;

        private SydaRo.DetailedDesignation designation;
        private FTCircuit circ;
        private FTProject prj;
        private TextBox designationBox;
        private FTDomainTools._c2ed_ lkb;
        private bool loading;

        private static readonly SydaRo.DesignatingSystem[] systems =
        {
            SydaRo.DesignatingSystem.None, SydaRo.DesignatingSystem._e19e_, SydaRo.DesignatingSystem.Electric, SydaRo.DesignatingSystem.UserDefined
        };

        public DetailedDesignationControl()
        {
            comboBoxSystem = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(150, 6), Size = new Size(200, 21) };
            comboBoxSystem.Items.AddRange(new object[] { "~DesignationFreeInput", "~DesignationFluidic", "~DesignationElectric", "~DesignationUserDefined" });
            comboBoxSystem.SelectedIndex = 0;
            Controls.Add(NewLabel("~DesignatingSystem", 6, 9));
            Controls.Add(comboBoxSystem);
            _f945_ = AddPart("~TitleInstallation", 36, out _f942_);
            _f943_ = AddPart("~TitleLocation", 62, out _f940_);
            _f944_ = AddPart("~TitleCircuit", 88, out _f941_);
            _f923_ = AddText("~TitleComponent", 114, 150);
            _f94f_ = AddText("~TextBefore", 140, 150);
            _f950_ = AddText("~TextAfter", 166, 150);
            _f951_ = new CheckBox { Text = "~NoTextBeforeAfter", Location = new Point(6, 192), AutoSize = true };
            _f3f8_ = new CheckBox { Text = "~DesignationOption", Location = new Point(260, 192), AutoSize = true };
            Controls.Add(_f951_);
            Controls.Add(_f3f8_);
            Size = new Size(534, 253);

            comboBoxSystem.SelectedIndexChanged += Part_Changed;
            foreach (CheckBox follow in new[] { _f942_, _f941_, _f940_, _f951_ })
                follow.CheckedChanged += Part_Changed;
            foreach (TextBox part in new[] { _f945_, _f944_, _f943_, _f923_, _f94f_, _f950_ })
                part.TextChanged += Part_Changed;
        }

        private static Label NewLabel(string text, int x, int y)
        {
            return new Label { Text = text, Location = new Point(x, y), AutoSize = true };
        }

        private TextBox AddText(string label, int y, int width)
        {
            TextBox box = new TextBox { Location = new Point(150, y), Size = new Size(width, 20) };
            Controls.Add(NewLabel(label, 6, y + 3));
            Controls.Add(box);
            return box;
        }

        private TextBox AddPart(string label, int y, out CheckBox followsPage)
        {
            TextBox box = AddText(label, y, 150);
            followsPage = new CheckBox { Text = "~FromPage", Location = new Point(310, y), AutoSize = true };
            Controls.Add(followsPage);
            return box;
        }

        /// <summary>
        /// The designating system whose format builds the designation; None means the
        /// designation is typed in as a whole.
        /// </summary>
        public SydaRo.DesignatingSystem DesignatingSystem
        {
            get { return comboBoxSystem.SelectedIndex < 0 ? SydaRo.DesignatingSystem.None : systems[comboBoxSystem.SelectedIndex]; }
            set
            {
                int index = Array.IndexOf(systems, value);
                comboBoxSystem.SelectedIndex = index < 0 ? 0 : index;
            }
        }

        /// <summary>
        /// Writes the parts edited here into designation: installation, circuit, location and
        /// counter, which of them follow the page, and the designating system (None turns the
        /// detailed designation off: the designation is then typed in as a whole).
        /// </summary>
        public void WriteParts(SydaRo.DetailedDesignation designation)
        {
            designation._f119a_ = _f945_.Text;
            designation._f119c_ = _f943_.Text;
            designation._f37bb_ = _f923_.Text;
            designation._f119b_ = _f944_.Text;
            designation._f37bd_ = _f942_.Checked;
            designation._f37bf_ = _f940_.Checked;
            designation._f37be_ = _f941_.Checked;
            designation._f30a4_ = _f3f8_.Checked;
            designation.designating_system = DesignatingSystem;
            designation._f37c0_ = designation.designating_system != SydaRo.DesignatingSystem.None;
        }

        /// <summary>
        /// Set while several objects with different systems are edited: no system is shown.
        /// </summary>
        public bool Indeterminate
        {
            get { return comboBoxSystem.SelectedIndex < 0; }
            set
            {
                if (value) comboBoxSystem.SelectedIndex = -1;
                else if (comboBoxSystem.SelectedIndex < 0) comboBoxSystem.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the parts of a designation. designationBox gets the built designation (and is
        /// typed into when no system is chosen), objectIdBox the object's ID (-1: none). The
        /// callers pass null for the three object arguments and nothing here reads them.
        /// </summary>
        public void Setup(SydaRo.DetailedDesignation detailedDesignation, string designation, long objectId, FTCircuit circuit, FTProject project, object unused1,
            TextBox designationBox, TextBox objectIdBox, FTDomainTools._c2ed_ lkb, object unused2, object unused3, bool expanded)
        {
            this.designation = detailedDesignation ?? new SydaRo.DetailedDesignation();
            circ = circuit;
            prj = project;
            this.designationBox = designationBox;
            this.lkb = lkb;
            loading = true;
            try
            {
                _f945_.Text = this.designation._f119a_ ?? "";
                _f944_.Text = this.designation._f119b_ ?? "";
                _f943_.Text = this.designation._f119c_ ?? "";
                _f923_.Text = this.designation._f37bb_ ?? designation ?? "";
                _f94f_.Text = this.designation._f37ba_ ?? "";
                _f950_.Text = this.designation._f37bc_ ?? "";
                _f942_.Checked = this.designation._f37bd_;
                _f941_.Checked = this.designation._f37be_;
                _f940_.Checked = this.designation._f37bf_;
                _f951_.Checked = string.IsNullOrEmpty(this.designation._f37ba_) && string.IsNullOrEmpty(this.designation._f37bc_);
                _f3f8_.Checked = this.designation._f30a4_;
                DesignatingSystem = this.designation._f37c0_ ? this.designation.designating_system : SydaRo.DesignatingSystem.None;
                if (objectIdBox != null)
                    objectIdBox.Text = objectId < 0 ? "" : objectId.ToString(CultureInfo.InvariantCulture);
                if (designationBox != null && this.designationBox.Text.Length == 0)
                    designationBox.Text = designation ?? "";
            }
            finally
            {
                loading = false;
            }
            UpdateParts();
        }

        /// <summary>
        /// The designation the parts give: the format of the system (the page's, else the
        /// program's default) filled with the identifiers, the counter and the texts; with no
        /// system, the text of the designation box.
        /// </summary>
        public string _f921_
        {
            get
            {
                SydaRo.DesignatingSystem system = DesignatingSystem;
                if (system == SydaRo.DesignatingSystem.None)
                    return designationBox != null ? designationBox.Text : _f923_.Text;
                DesignationFormat formats = circ != null ? circ._f2d56_(prj) : null;
                string format;
                if (system == SydaRo.DesignatingSystem.Electric)
                    format = formats != null && formats.electric != null ? formats.electric : SharedResources._f2187_;
                else if (system == SydaRo.DesignatingSystem.UserDefined)
                    format = formats != null && formats._f32f5_ != null ? formats._f32f5_ : SharedResources._f2188_;
                else
                    format = formats != null && formats.fluidic != null ? formats.fluidic : SharedResources._f2186_;
                bool texts = !_f951_.Checked;
                return SydaRo.DetailedDesignation._f37c3_(format, _f945_.Text, _f943_.Text, designation != null ? designation._f955_ : null,
                    designation != null ? designation._f37b9_ : null, texts ? _f94f_.Text : null, _f923_.Text, texts ? _f950_.Text : null,
                    _f944_.Text, null, circ != null ? circ._f2c91_ : null, null);
            }
        }

        /// <summary>
        /// Edits the parts several objects share (object properties of a selection): the
        /// counter text, which each object keeps, is emptied and not edited.
        /// </summary>
        public void _f930_()
        {
            _f923_.Text = "";
            _f923_.Enabled = false;
        }

        private void Part_Changed(object sender, EventArgs e)
        {
            if (!loading)
                UpdateParts();
        }

        /// <summary>
        /// Identifiers that follow the page show the page's and are not edited; texts before
        /// and after are off with "no such texts"; with no system the designation box is typed in.
        /// </summary>
        private void UpdateParts()
        {
            loading = true;
            try
            {
                if (circ != null)
                {
                    if (_f942_.Checked) _f945_.Text = circ._f2d5d_(prj) ?? "";
                    if (_f940_.Checked) _f943_.Text = circ._f2d5e_(prj) ?? "";
                    if (_f941_.Checked) _f944_.Text = circ._f2d5f_(prj) ?? "";
                }
                _f945_.ReadOnly = _f942_.Checked;
                _f944_.ReadOnly = _f941_.Checked;
                _f943_.ReadOnly = _f940_.Checked;
                _f94f_.Enabled = _f950_.Enabled = !_f951_.Checked;
                bool built = DesignatingSystem != SydaRo.DesignatingSystem.None;
                if (designationBox != null)
                {
                    designationBox.ReadOnly = built;
                    if (built)
                        designationBox.Text = _f921_;
                }
            }
            finally
            {
                loading = false;
            }
        }
    }
}
