/*
 * Edits one component of a circuit page in a tabbed form and writes the result back into that
 * component. Load first takes out the pages this component has no data for and sets up the valve
 * configurator, the junction style, the parameter grid and the contact label controls. Then
 * LoadPages copies the component's values into the controls while the loading flag is set, so
 * SetChanged keeps Apply disabled during that fill. Any later edit calls SetChanged. OK, Apply and
 * each label control's own apply button all run ApplyPages, which checks the numeric fields before
 * it writes anything and ends by recording one undo step and redrawing. The last selected tab and
 * the rows cut or copied from the attribute grids are static fields, so they carry over to the
 * next dialog opened in the same process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The properties of one component (MainFrame._f3e3_): designation, description, part number, layer and list
    /// flags, the parent symbol, the catalogue and the user-defined attributes, a text object's text and
    /// alignment, and the place, scale and colour of the drawing. Load fills the pages from the component, OK and
    /// Apply write them back as one undo step. Pages the component does not use are taken out.
    /// </summary>
    public partial class ComponentPropertiesDialog : Form
    {
        /// <summary>
        /// May be null. Every use in this class checks it first, so without a main window the
        /// dialog still works but shows no targets, has no project and does not invalidate views.
        /// </summary>
        private readonly MainFrame mainWindow;
        private readonly FTCircuit circ;
        /// <summary>
        /// Taken from the main window for this circuit, or null without one. When it is null,
        /// FindByDesignation and FindByID search this page only.
        /// </summary>
        private readonly FTProject prj;
        /// <summary>
        /// Edited in place by ApplyPages and nowhere else. Load and Activated close the dialog as
        /// soon as circ no longer finds this component's ID.
        /// </summary>
        private readonly SydaRo comp;
        // the detailed designation being edited (a copy until Apply)
        private SydaRo.DetailedDesignation designation;
        /// <summary>
        /// Working copies of the text box colours and font. They are picked through the colour and
        /// font dialogs and reach text_box only in ApplyPages, and only when IsText holds. A
        /// background of Transparent means no background.
        /// </summary>
        private Color textColor = Color.Black;
        private Color textBackColor = Color.Transparent;
        private Font textFont;
        /// <summary>
        /// True while LoadPages fills the controls and while Load adds the parameter rows.
        /// SetChanged checks it, so the change events raised by that filling do not enable Apply.
        /// </summary>
        private bool loading;
        /// <summary>
        /// A page removed from the tab control is no longer disposed with it. FormClosed disposes
        /// every page in this list that was not put back.
        /// </summary>
        private readonly List<TabPage> removedTabPages = new List<TabPage>();
        // rows cut or copied from the attribute grids: name, value, shown, comment
        private static List<string[]> clipboardRows = new List<string[]>();
        /// <summary>
        /// An index into whichever pages were present when it was stored. A component with other
        /// pages removed may therefore open on a different page for the same index. Load restores
        /// it only when it is in range.
        /// </summary>
        private static int lastTab;
        // the valve page: a way valve's options edited on a copy, rebuilt into the component on Apply
        private CompCtrls.ValveConfigCtrl valveConfig;
        /// <summary>
        /// Set by the configurator's ConfigChanged event and cleared after each ApplyPages, so an
        /// unchanged valve is not rebuilt.
        /// </summary>
        private bool valveChanged;
        // the connection labels page: one LabelCtrl per contact of the component
        private bool labelsChanged;
        /// <summary>
        /// A new array on each call, always in the same order. Load binds entry i to contact i, so
        /// a component with more than six contacts gets controls for its first six only.
        /// </summary>
        private LabelCtrl._c281_[] LabelControls { get { return new LabelCtrl._c281_[] { _f1699_, _f169a_, _f169e_, _f169c_, _f169d_, _f169b_ }; } }

        public ComponentPropertiesDialog(MainFrame parent_wnd, FTCircuit ref_circ, SydaRo component)
        {
            // Controls are created and translated first. The component is not read here; Load does
            // that once the form exists.
            InitializeComponent();
            GalriVia.SharedResources.TranslateControls(this);
            mainWindow = parent_wnd;
            circ = ref_circ;
            comp = component;
            // prj is fixed for the life of the dialog. It is null when there is no main window.
            prj = mainWindow != null ? mainWindow.GetProject(circ) : null;
        }

        /// <summary>
        /// Safe to call twice for the same page: a page that is not in the tab control is skipped,
        /// and a page is listed only once. For example, Load may remove the valve page before
        /// LoadPages ever runs.
        /// </summary>
        private void RemoveTabPage(TabPage page)
        {
            if (_f1645_.TabPages.Contains(page))
            {
                _f1645_.TabPages.Remove(page);
                if (!removedTabPages.Contains(page)) removedTabPages.Add(page);
            }
        }

        /// <summary>
        /// Ignored while loading is true, so only edits made by the user enable Apply. ApplyPages
        /// disables Apply again after a successful write.
        /// </summary>
        private void SetChanged()
        {
            if (!loading) ButtonApply.Enabled = true;
        }

        private bool IsText
        {
            // Both conditions are needed. A Text object without a text box gets no text page, and
            // ApplyPages does not touch text_box.
            get { return comp._f33b4_ == FTObject.ObjectType.Text && comp.GraphProps.text_box != null; }
        }

        private static string Format(double value)
        {
            // Writes numbers with a point in every culture, for example 1.5 as "1.5" and 0.00001
            // as "1E-05", so that TryParse reads them back unchanged.
            return value.ToString("G", CultureInfo.InvariantCulture);
        }

        private static bool TryParse(string text, out double value)
        {
            // Trims the text and turns a comma into a point, so "1,5" and " 1.5 " both give 1.5.
            // NumberStyles.Float also accepts a sign and an exponent, so "2e3" gives 2000.
            return double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        // the component of the page or of its project with the given designation
        private SydaRo FindByDesignation(string text, out FTCircuit found)
        {
            found = circ;
            foreach (SydaRo c in circ.Components)
                if (c != comp && c.designation == text) return c;
            if (prj != null)
                if (prj._f411e_ != null) foreach (FTCircuit pc in prj._f411e_)
                    foreach (SydaRo c in pc.Components)
                        if (c != comp && c.designation == text) { found = pc; return c; }
            found = null;
            return null;
        }

        private SydaRo FindByID(long id)
        {
            // Looks on this page first and falls back to the whole project only when the ID is not
            // found there. The circuit the project search returns is not used.
            SydaRo c = circ.FindComponent(id);
            FTCircuit found;
            if (c == null && prj != null) c = prj.FindComponent(id, out found);
            return c;
        }

        // shows the component on its page, selected
        private void ShowTarget(SydaRo target)
        {
            // Does nothing for a null target or when there is no main window, so callers can pass
            // a failed lookup straight in.
            if (target != null && mainWindow != null) mainWindow._f2c8_(target);
        }

        private void LoadPages()
        {
            // The try/finally clears loading even if filling a control throws, so later edits
            // still enable Apply.
            loading = true;
            try
            {
                SydaRo._c1ba_ dki = comp.DKI;
                // The symbol name comes from the catalogue data when it has a non-empty name,
                // otherwise from comp._f33b3_.
                _f164b_.Text = dki != null && !string.IsNullOrEmpty(dki.sym_name) ? dki.sym_name : comp._f33b3_;
                // Without catalogue data, the description and part number are attributes keyed by
                // FTConst._f3b31_ and FTConst._f3f3a_. ApplyPages writes them back to the same
                // place.
                _f413_.Text = dki != null ? dki.description : comp.GetAttributeValue(FTConst._f3b31_);
                _f164c_.Text = dki != null ? dki.part_nr : comp.GetAttributeValue(FTConst._f3f3a_);
                _f1656_.Text = comp.ID.ToString(CultureInfo.InvariantCulture);
                _f9d0_.Text = comp.designation;
                _f129c_.Checked = comp._f1183_;
                SydaRo idLabel = comp._f3318_;
                // Checked only when the label exists, is visible, and is still on this page. A
                // label that was removed from the page counts as not shown.
                _f1657_.Checked = idLabel != null && idLabel.GraphProps.visible && circ.FindComponent(idLabel.ID) != null;
                SydaRo descLabel = comp._f333f_(FTConst._f3b31_);
                _f16aa_.Checked = descLabel != null && descLabel.GraphProps.visible && circ.FindComponent(descLabel.ID) != null;

                _f316_.Items.Clear();
                // entry i - 1 stands for layer i
                for (int i = 1; i < 256; i++)
                {
                    FTCircuit._c161_ layer = circ.DrawingLayers.Layers[i];
                    _f316_.Items.Add(i.ToString(CultureInfo.InvariantCulture) + " " + (layer != null && layer.name != null ? layer.name : ""));
                }
                // A layer outside 1..255 leaves no entry selected. SelectedIndex then stays -1,
                // and ApplyPages keeps the component's layer as it was.
                if (comp.GraphProps.layer >= 1 && comp.GraphProps.layer <= 255) _f316_.SelectedIndex = comp.GraphProps.layer - 1;

                // identification: the symbol kind and the parent it follows
                _f16b3_.SelectedIndex = comp._f3419_ ? 1 : comp._f375a_ ? 2 : 0;
                // Index 1 stands for comp._f3419_ and takes its parent from comp._f93a_. Index 2
                // stands for comp._f375a_ and takes its parent from comp._f3302_._f13dc_. When
                // both flags are set, index 1 wins. The parent is shown by its designation, which
                // ApplyPages resolves back into an ID.
                SydaRo parent = comp._f3419_ ? FindByID(comp._f93a_) : comp._f375a_ ? FindByID(comp._f3302_._f13dc_) : null;
                _f16a9_.Text = parent != null ? parent.designation : "";
                _f16b4_.Enabled = _f16b3_.SelectedIndex != 0;
                // Edits go to a clone, so Cancel leaves comp._f3302_ untouched. A component
                // without one gets a fresh empty designation.
                designation = comp._f3302_ != null ? comp._f3302_.Clone() : new SydaRo.DetailedDesignation();
                if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DetailedDesignation) && !comp._f35d3_)
                    _f12b6_.Setup(designation, comp.designation, comp.ID, circ, prj, null, _f9d0_, new TextBox(), mainWindow != null ? mainWindow._f3e4_ : null, null, null, Control.ModifierKeys != Keys.Shift);
                else
                    designation = null;
                _f12b6_.Visible = designation != null;

                _f1648_.Rows.Clear();
                // Catalogue attributes fill three columns: name, value and comment.
                if (dki != null && dki._f37ef_ != null)
                    foreach (SydaRo.ComponentAttribute a in dki._f37ef_)
                        _f1648_.Rows.Add(a.name, a.value, a.comment);
                _f164a_.Rows.Clear();
                foreach (SydaRo.ComponentAttribute a in comp._f3341_)
                {
                    // Three kinds of attribute are left out of the user grid: FTConst._f3dac_, the
                    // description, and names beginning with FTConst._f3b84_. The removal loop in
                    // ApplyPages leaves these same attributes in place.
                    if (a.name == FTConst._f3dac_ || a.name == FTConst._f3b31_ || a.name.StartsWith(FTConst._f3b84_)) continue;
                    SydaRo label = comp._f333f_(a.name);
                    // The shown column is true only when the attribute has a label and that label
                    // is visible.
                    _f164a_.Rows.Add(a.name, a.value, label != null && label.GraphProps.visible, a.comment);
                }

                // drawing: rotation, scale, colour override
                _f279_.Text = Format(comp.GraphProps.rotation);
                _f275_.Text = Format(comp.GraphProps._f248_);
                _f276_.Text = Format(comp.GraphProps._f249_);
                _f1687_.Text = Format(comp.GraphProps.origin.X);
                _f1688_.Text = Format(comp.GraphProps.origin.Y);
                // A colour of Transparent means no colour override. In that case the picker is
                // disabled and shows black, and ApplyPages writes Transparent back while the box
                // is unchecked.
                _f3a9_.Checked = comp.GraphProps.color != Color.Transparent;
                _f3a6_.color = _f3a9_.Checked ? comp.GraphProps.color : Color.Black;
                _f3a6_.Enabled = _f3a9_.Checked;

                if (IsText)
                {
                    SydaRo.ComponentGraphics.FTTextBox tb = comp.GraphProps.text_box;
                    // Lines are joined with "\n". ApplyPages removes "\r" and splits on '\n', so
                    // the lines come back the same after a round trip.
                    _f1651_.Text = tb._f2e86_ != null ? string.Join("\n", tb._f2e86_) : "";
                    textColor = tb.color;
                    textBackColor = tb._f2cdf_;
                    _f16cf_.Checked = tb._f2cdf_ != Color.Transparent;
                    _f1653_.Enabled = _f16cf_.Checked;
                    // Font needs a positive size, so a stored height below 1 is shown as 1.
                    // ApplyPages then writes 1 back into the text box.
                    textFont = new Font(tb.font_name, (float)Math.Max(1.0, tb.height), tb._f243_);
                    // If the stored alignment matches none of the buttons, none is checked.
                    // ApplyPages then writes Center for that direction.
                    _f26d_.Checked = tb._f349a_ == SydaRo.ComponentGraphics._f343d_.Top;
                    _f164f_.Checked = tb._f349a_ == SydaRo.ComponentGraphics._f343d_.Center;
                    _f26e_.Checked = tb._f349a_ == SydaRo.ComponentGraphics._f343d_.Bottom;
                    _f271_.Checked = tb._f3499_ == SydaRo.ComponentGraphics._f343c_.Left;
                    _f1650_.Checked = tb._f3499_ == SydaRo.ComponentGraphics._f343c_.Center;
                    _f270_.Checked = tb._f3499_ == SydaRo.ComponentGraphics._f343c_.Right;
                }
                ButtonApply.Enabled = false;
            }
            finally
            {
                loading = false;
            }
        }

        // writes the pages back into the component as one undo step; false when a value is not valid
        private bool ApplyPages()
        {
            double rotation, sx, sy, top, left;
            if (!TryParse(_f279_.Text, out rotation) || !TryParse(_f275_.Text, out sx) || !TryParse(_f276_.Text, out sy)
                || !TryParse(_f1687_.Text, out left) || !TryParse(_f1688_.Text, out top) || sx == 0.0 || sy == 0.0)
            {
                _f1645_.SelectedTab = _f1655_;
                MessageBox.Show(this, GalriVia.SharedResources.TransProg("~ErrorInvalidInput"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Each parameter row's text is parsed into the copy kept in row.Tag and must lie
            // within min..max. The first row that fails gets an error text, its page is selected,
            // and nothing is written.
            foreach (DataGridViewRow row in _f1644_.Rows)
            {
                FTKB._c1d0_._c1fe_ p = (FTKB._c1d0_._c1fe_)row.Tag;
                if (p.SetValue(row.Cells[Value.Index].Value as string, null) && p.value >= p.min && p.value <= p.max) continue;
                row.Cells[Value.Index].ErrorText = GalriVia.SharedResources.TransProg("~ErrorInvalidInput");
                _f1645_.SelectedTab = _f1646_;
                return false;
            }
            // These calls come before any field is written, so BackupProperties runs on the values
            // from before this apply.
            circ._f2da2_(false);
            circ.SetChangedFlag();
            circ.BackupProperties();
            comp.changed = true;
            // comp._f3281_ is raised by one on every successful apply.
            comp._f3281_++;

            string newDesignation = _f9d0_.Text.Trim();
            // A blank designation box keeps the old designation. _f1606_ colours the blank box
            // MistyRose as a warning.
            if (newDesignation.Length > 0) comp.designation = newDesignation;
            if (designation != null)
            {
                // the parts edited in the designation control, written as the detailed-designation form writes them
                _f12b6_.WriteParts(designation);
                // From the first apply on, the dialog's copy is the component's own object. A
                // second Apply writes into it directly.
                comp._f3302_ = designation;
            }
            // Follows the same split as LoadPages: catalogue data when there is any, otherwise
            // attributes with an empty comment.
            if (comp.DKI != null)
            {
                comp.DKI.description = _f413_.Text;
                comp.DKI.part_nr = _f164c_.Text;
            }
            else
            {
                comp.SetAttribute(FTConst._f3b31_, _f413_.Text, "");
                comp.SetAttribute(FTConst._f3f3a_, _f164c_.Text, "");
            }
            comp._f1183_ = _f129c_.Checked;
            // Entry i - 1 is written back as layer i, so the list's first entry gives layer 1.
            if (_f316_.SelectedIndex >= 0) comp.GraphProps.layer = _f316_.SelectedIndex + 1;

            // parent symbol
            FTCircuit parentCirc;
            // The typed designation is resolved through FindByDesignation, so the parent may sit
            // on another page of the project. If it is not found, both flags end up false and
            // _f93a_ becomes 0. For example, kind 1 with "K1" found as ID 42 sets _f3419_ with
            // _f93a_ = 42. Kind 2 writes the ID into _f3302_._f13dc_ instead and sets _f93a_ to 0.
            SydaRo parent = _f16b3_.SelectedIndex != 0 ? FindByDesignation(_f16a9_.Text.Trim(), out parentCirc) : null;
            comp._f3419_ = _f16b3_.SelectedIndex == 1 && parent != null;
            comp._f93a_ = comp._f3419_ ? parent.ID : 0;
            comp._f375a_ = _f16b3_.SelectedIndex == 2 && parent != null;
            if (comp._f375a_) comp._f3302_._f13dc_ = parent.ID;

            // catalogue attributes (value and comment; the names are the catalogue's)
            if (comp.DKI != null && comp.DKI._f37ef_ != null)
            {
                // Catalogue entries are matched by name. A row the grid no longer has drops its
                // entry, a name the catalogue lacks is ignored, and the new list follows the
                // grid's row order.
                List<SydaRo.ComponentAttribute> kept = new List<SydaRo.ComponentAttribute>();
                foreach (DataGridViewRow row in _f1648_.Rows)
                {
                    if (row.IsNewRow) continue;
                    string name = Convert.ToString(row.Cells[0].Value);
                    SydaRo.ComponentAttribute a = comp.DKI._f37ef_.Find(x => x.name == name);
                    if (a == null) continue;
                    a.value = Convert.ToString(row.Cells[1].Value);
                    a.comment = Convert.ToString(row.Cells[2].Value);
                    kept.Add(a);
                }
                comp.DKI._f37ef_ = kept;
            }

            // user-defined attributes: the grid replaces the component's own ones (the designation and
            // description attributes and the hidden "~" ones stay)
            HashSet<string> names = new HashSet<string>();
            foreach (DataGridViewRow row in _f164a_.Rows)
            {
                if (row.IsNewRow) continue;
                string name = Convert.ToString(row.Cells[0].Value).Trim();
                if (name.Length == 0 || !names.Add(name)) continue;
                comp.SetAttribute(name, Convert.ToString(row.Cells[1].Value), Convert.ToString(row.Cells[3].Value));
                SydaRo label = comp._f333f_(name);
                if (label != null && circ.FindComponent(label.ID) != null) circ.FindComponent(label.ID).GraphProps.visible = Convert.ToBoolean(row.Cells[2].Value);
            }
            // Walks a copy of the attribute list, so _f333b_ can change comp._f3341_ during the
            // loop. Besides the names kept in the grid, the designation-type, description,
            // part-number and "~" attributes are kept.
            foreach (SydaRo.ComponentAttribute a in new List<SydaRo.ComponentAttribute>(comp._f3341_))
                if (a.name != FTConst._f3dac_ && a.name != FTConst._f3b31_ && a.name != FTConst._f3f3a_ && !a.name.StartsWith(FTConst._f3b84_) && !names.Contains(a.name))
                    comp._f333b_(a.name);

            // the designation and description labels
            SydaRo idLabel = comp._f3318_;
            // An existing label on this page only has its visibility switched. When there is no
            // label and the box is checked, comp._f317f_ is called instead. The description label
            // is never created here, only shown or hidden.
            if (idLabel != null && circ.FindComponent(idLabel.ID) != null) idLabel.GraphProps.visible = _f1657_.Checked;
            else if (_f1657_.Checked) comp._f317f_(null, circ, false, prj);
            SydaRo descLabel = comp._f333f_(FTConst._f3b31_);
            if (descLabel != null && circ.FindComponent(descLabel.ID) != null) descLabel.GraphProps.visible = _f16aa_.Checked;

            // drawing
            comp.GraphProps.rotation = rotation;
            comp.GraphProps._f248_ = sx;
            comp.GraphProps._f249_ = sy;
            // The first box is parsed as left (X) and the second as top (Y), in the same order
            // LoadPages filled them.
            comp.GraphProps.origin = new PointD(left, top);
            comp.GraphProps.color = _f3a9_.Checked ? _f3a6_.color : Color.Transparent;

            if (IsText)
            {
                SydaRo.ComponentGraphics.FTTextBox tb = comp.GraphProps.text_box;
                // Strips "\r" before splitting, so text typed with "\r\n" line ends gives one
                // entry per line with no empty extras.
                tb._f2e86_ = _f1651_.Text.Replace("\r", "").Split('\n');
                tb.color = textColor;
                tb._f2cdf_ = _f16cf_.Checked ? textBackColor : Color.Transparent;
                // textFont is only null when the dialog did not open on a text object. The font
                // name, size and style are copied across, not the Font object itself.
                if (textFont != null)
                {
                    tb.font_name = textFont.Name;
                    tb.height = textFont.Size;
                    tb._f243_ = textFont.Style;
                }
                tb._f349a_ = _f26d_.Checked ? SydaRo.ComponentGraphics._f343d_.Top : _f26e_.Checked ? SydaRo.ComponentGraphics._f343d_.Bottom : SydaRo.ComponentGraphics._f343d_.Center;
                tb._f3499_ = _f271_.Checked ? SydaRo.ComponentGraphics._f343c_.Left : _f270_.Checked ? SydaRo.ComponentGraphics._f343c_.Right : SydaRo.ComponentGraphics._f343c_.Center;
            }

            // Every row of the parameter grid is written, including rows the user left unchanged.
            // A clone of the edited copy goes into comp._f32fc_, and its value is then set by
            // name. Format "R" with the invariant culture writes a double that parses back to
            // exactly the same value.
            foreach (DataGridViewRow row in _f1644_.Rows)
            {
                FTKB._c1d0_._c1fe_ p = (FTKB._c1d0_._c1fe_)row.Tag;
                comp._f32fc_.Add(p.Clone());
                comp._f32fc_._f3758_(p.Name, p.value.ToString("R", CultureInfo.InvariantCulture));
            }
            if (labelsChanged)
                foreach (LabelCtrl._c281_ ctrl in LabelControls)
                    if (ctrl._f4800_ != 0) ctrl._f4813_(comp, comp._f3302_._f30a4_, comp._f33ab_(circ._f2d56_(prj)), comp._f33ab_(circ._f2d56_(prj)));
            labelsChanged = false;
            // The valve is rebuilt from the configurator only when its ConfigChanged event fired
            // since the last apply.
            if (valveChanged) valveConfig._f911_(comp, circ);
            valveChanged = false;
            // Written only while the junction page is still in the tab control and a style was
            // chosen. A style of Undefined leaves the component's style as it was.
            if (_f1645_.TabPages.Contains(_f16a3_) && _f11da_.style != SydaRo.ComponentGraphics.TriConStyle.Undefined) comp.GraphProps._f2184_ = _f11da_.style;

            if (prj != null) prj.SetChangedFlag(circ);
            // The undo step is recorded after every write, so one undo reverts the whole apply.
            // Layout, redraw and view invalidation follow it.
            circ.RecordUndoStep("~ActionEditComponentProperties", true, false, -1L, false);
            circ.UpdateLayout();
            circ._f2da4_();
            circ.Redraw();
            if (mainWindow != null) mainWindow.InvalidateAllViews(circ, false);
            // Returns true only after a complete write. OK closes the dialog on this result, and
            // Apply only clears its button.
            ButtonApply.Enabled = false;
            return true;
        }

        private void CompProps_Load(object sender, EventArgs e)
        {
            // The component may already have left the page by the time the dialog loads. The
            // dialog then closes before any page is set up.
            if (circ.FindComponent(comp.ID) == null)
            {
                Close();
                return;
            }
            // not yet joined to the component data: image, event
            // handlers, cylinder configuration, terminals, cable wires, error model
            foreach (TabPage page in new TabPage[] { _f1679_, _f1658_, _f1669_, _f1694_, _f16ab_, _f16c3_ })
                RemoveTabPage(page);
            // the valve page: the way-valve configurator in place of the designer's copy of its controls
            foreach (Control c in _f1668_.Controls) c.Visible = false;
            // The configurator works on a clone, so its edits do not reach comp until ApplyPages
            // calls _f911_. Components that are not way valves lose this page.
            valveConfig = new CompCtrls.ValveConfigCtrl(comp.Clone(true, false, false));
            _f1668_.Controls.Add(valveConfig);
            if (!valveConfig.IsWayValve) RemoveTabPage(_f1668_);
            valveConfig.ConfigChanged += (s, a) => { valveChanged = true; SetChanged(); };
            // the representation page: the line style of a junction (bridge and junction styles only when electric)
            if (comp._f33b4_ != FTObject.ObjectType._e14f_) RemoveTabPage(_f16a3_);
            else
            {
                _f11da_.style = comp.GraphProps._f2184_;
                _f11da_.showInterruption = comp._f3235_;
                foreach (FTConnector connector in comp)
                {
                    if (connector._f274a_ != FTObject._c2e0_.Electric && connector._f274a_ != FTObject._c2e0_.ElectricSinglePole)
                        _f11da_.showBridge = _f11da_.showJunction = false;
                    break;
                }
                _f11da_.Setup();
                _f11da_.callback = s => SetChanged();
            }
            // the component parameters page: the model's number parameters edited on copies in their units (as
            // MLoadDlgPar1 does); the display and controller label columns and options have no data here
            loading = true;
            // loading is set again here because the rows below raise grid events that would
            // otherwise enable Apply. The display and controller label columns and three option
            // boxes are hidden.
            Display.Visible = ColumnControllerLabel.Visible = _f16bb_.Visible = _f16bc_.Visible = _f16ba_.Visible = false;
            if (comp._f32fc_ != null && comp._f32fc_.Parameter != null)
                foreach (FTKB._c1d0_._c1fe_ par in comp._f32fc_.Parameter.Values)
                {
                    // Only non-text parameters are listed. Each row keeps its own clone in Tag, so
                    // unit changes and invalid values never touch the component before Apply.
                    if (par is FTKB._c1d0_.FTParameterString) continue; // text parameters: set by their own dialogs
                    FTKB._c1d0_._c1fe_ p = par.Clone();
                    DataGridViewRow row = _f1644_.Rows[_f1644_.Rows.Add(GalriVia.SharedResources.TransProg(p.display_name), p._f39ed_(5), p.GetMinMaxString(p.unit.GetUnitString(), 3))];
                    ((DataGridViewComboBoxCell)row.Cells[Unit.Index]).Items.AddRange(p.unit.GetUnitStrings(false) ?? new string[] { "" });
                    row.Cells[Unit.Index].Value = p.unit.GetUnitString();
                    row.Tag = p;
                }
            loading = false;
            // The parameter page is dropped when no parameter could be listed.
            if (_f1644_.Rows.Count == 0) RemoveTabPage(_f1646_);
            // the connection labels page: a LabelCtrl for each contact (label connector that is no target) of the
            // component, as the electric contact dialog sets it up; written back only when one was changed
            List<FTConnector> contacts = new List<FTConnector>();
            foreach (FTConnector con in comp.GetAllConnectors())
                if (con._f387b_ != null && (con._f387b_._f1480_ == null || !con._f387b_._f1480_.EndsWith("-target"))) contacts.Add(con);
            LabelCtrl._c281_[] labelCtrls = LabelControls;
            for (int i = 0; i < labelCtrls.Length; i++)
            {
                // Controls beyond the number of contacts are hidden and left unbound, so their
                // _f4800_ stays 0 for ApplyPages.
                labelCtrls[i].Visible = i < contacts.Count;
                if (i >= contacts.Count) continue;
                labelCtrls[i]._f4800_ = contacts[i].ID;
                labelCtrls[i].prj = prj;
                labelCtrls[i].circ = circ;
                labelCtrls[i]._f22a_ = comp.ID;
                if (mainWindow != null) labelCtrls[i]._f4805_ = mainWindow._f3e3_;
                // Each control's own apply button runs the dialog's full ApplyPages, not just a
                // write of the labels.
                labelCtrls[i].ButtonApply_Click = (s, a) => ApplyPages();
                // The control is filled before the TextChanged handlers are attached, so its
                // initial text does not set labelsChanged.
                labelCtrls[i]._f480c_(contacts[i], null);
                foreach (Control c in labelCtrls[i].Controls) c.TextChanged += (s, a) => { labelsChanged = true; SetChanged(); };
            }
            if (contacts.Count == 0) RemoveTabPage(_f1697_);
            if (!IsText) RemoveTabPage(_f164e_);
            // The catalogue page is removed when there is no catalogue data or no catalogue
            // attribute.
            if (comp.DKI == null || comp.DKI._f37ef_ == null || comp.DKI._f37ef_.Count == 0) RemoveTabPage(_f1647_);
            _f16a6_.Visible = false;
            _f16a7_.Visible = false;
            _f3a8_.Visible = _f3a7_.Visible = _f1291_.Visible = _f128e_.Visible = false;
            ShowDrawingElementControls(false);
            // LoadPages runs only after all pages are removed, so lastTab below indexes the final
            // set of pages.
            LoadPages();
            // Changing the selection raises _f15c8_, which stores the same index back into
            // lastTab.
            if (lastTab >= 0 && lastTab < _f1645_.TabPages.Count) _f1645_.SelectedIndex = lastTab;
        }

        // the line, fill, hatching, size, arc and picture place controls of the drawing page edit the
        // drawing elements of graphic objects, which this dialog leaves to the object properties
        private void ShowDrawingElementControls(bool visible)
        {
            foreach (Control c in new Control[] { _f1292_, _f1293_, _f1689_, _f1298_, _f1297_, _f1290_, _f12b2_, _f12ad_, _f12b0_, _f167a_, _f1294_, _f16c2_ })
                c.Visible = visible;
        }

        private void CompProps_Activated(object sender, EventArgs e)
        {
            // The check is repeated on every activation, so coming back to the dialog after the
            // component left the page closes it.
            if (circ.FindComponent(comp.ID) == null)
            {
                Close();
                return;
            }
            // The attribute grids' column headers are translated again on every activation.
            GalriVia.SharedResources.TransProg(_f1648_.Columns);
            GalriVia.SharedResources.TransProg(_f164a_.Columns);
        }

        private void CompProps_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pages still in the tab control are disposed with the form. Only pages that are still
            // removed are disposed here, and each only once.
            foreach (TabPage page in _f1645_.TabPages)
                removedTabPages.Remove(page);
            foreach (TabPage page in removedTabPages)
                page.Dispose();
            removedTabPages.Clear();
            // The text font is owned by the dialog and released on close.
            if (textFont != null) textFont.Dispose();
        }

        private void _f92_(object sender, EventArgs e)
        {
            // Invalid input keeps the dialog open with the offending page selected. Ctrl+Enter in
            // _f15c2_ takes the same path.
            if (!ApplyPages()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void _f253_(object sender, EventArgs e)
        {
            // Writes nothing. Anything already written by Apply stays in the component.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ButtonApply_Click(object sender, EventArgs e)
        {
            ApplyPages();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            GalriVia.SharedResources.OpenHelp(this, "dlg-common-obj-props");
        }

        private void _f15c8_(object sender, EventArgs e)
        {
            // Stored in a static field, so the next properties dialog can open on the same tab
            // index.
            lastTab = _f1645_.SelectedIndex;
        }

        // read-only boxes: the whole text is selected for copying
        private void _f15ff_(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void _f1606_(object sender, EventArgs e)
        {
            // Only marks a blank designation. ApplyPages then keeps the old designation rather
            // than clearing it.
            _f9d0_.BackColor = _f9d0_.Text.Trim().Length == 0 ? Color.MistyRose : SystemColors.Window;
            SetChanged();
        }

        private void _f15c9_(object sender, EventArgs e) { SetChanged(); }
        private void _f15ca_(object sender, EventArgs e) { SetChanged(); }
        private void _f161b_(object sender, EventArgs e) { SetChanged(); }
        private void _f161e_(object sender, EventArgs e) { SetChanged(); }

        // selects in the page every component with the same part number
        private void _f15b9_(object sender, EventArgs e)
        {
            string part = _f164c_.Text.Trim();
            if (part.Length == 0) return;
            circ._fe7d_();
            foreach (SydaRo c in circ.Components)
                if ((c.DKI != null ? c.DKI.part_nr : c.GetAttributeValue(FTConst._f3f3a_)) == part)
                    c.SelectObject();
            if (mainWindow != null) mainWindow.InvalidateAllViews(circ, true);
        }

        private void _f163d_(object sender, EventArgs e)
        {
            ShowDrawingElementControls(_f16bd_.Checked);
        }

        // identification
        private void comboBoxSymbolType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kind 0 means no parent, so the parent group is disabled for it. ApplyPages then
            // clears both parent flags.
            _f16b4_.Enabled = _f16b3_.SelectedIndex != 0;
            SetChanged();
        }

        private void _f161a_(object sender, EventArgs e)
        {
            // The find button only makes sense when a designation has been typed.
            _f16b5_.Enabled = _f16a9_.Text.Trim().Length > 0;
            SetChanged();
        }

        // offers the designations of the page's other components as parents
        private void buttonBrowseObjects_Click(object sender, EventArgs e)
        {
            // Lists only this page's components, once per designation, and skips empty ones.
            // FindByDesignation still accepts a designation from another page if it is typed in.
            // The list opens only when it has an entry.
            _f16a9_.Items.Clear();
            foreach (SydaRo c in circ.Components)
                if (c != comp && !string.IsNullOrEmpty(c.designation) && !_f16a9_.Items.Contains(c.designation))
                    _f16a9_.Items.Add(c.designation);
            _f16a9_.DroppedDown = _f16a9_.Items.Count > 0;
        }

        private void _f161c_(object sender, EventArgs e)
        {
            FTCircuit found;
            // Shows the component that ApplyPages would take as the parent.
            ShowTarget(FindByDesignation(_f16a9_.Text.Trim(), out found));
        }

        private void _f1604_(object sender, EventArgs e) { ShowTarget(comp); }
        private void _f1605_(object sender, EventArgs e) { ShowTarget(comp); }

        // text page: Enter makes a new line while the text is edited
        private void _f15e0_(object sender, EventArgs e) { AcceptButton = null; }
        private void _f15e1_(object sender, EventArgs e) { AcceptButton = ButtonOK; }

        private void InsertText(string text)
        {
            // Replaces the current selection, or inserts at the caret when nothing is selected.
            // Focus goes back to the box so typing can continue.
            _f1651_.SelectedText = text;
            _f1651_.Focus();
        }

        private void _f15ee_(object sender, EventArgs e) { InsertText(_f1671_.Text); }
        private void _f15ed_(object sender, EventArgs e) { InsertText(_f1672_.Text); }
        private void _f15ec_(object sender, EventArgs e) { InsertText(_f166d_.Text); }
        private void _f15eb_(object sender, EventArgs e) { InsertText(_f166e_.Text); }
        private void _f15ea_(object sender, EventArgs e) { InsertText(_f166f_.Text); }
        private void _f15e9_(object sender, EventArgs e) { InsertText(_f1670_.Text); }
        private void _f15e8_(object sender, EventArgs e) { InsertText(_f166b_.Text); }

        private void _f15e7_(object sender, EventArgs e)
        {
            // If the character map cannot be started, the exception's message is shown as a
            // warning instead of leaving the dialog.
            try { System.Diagnostics.Process.Start("charmap.exe"); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        // the page and project placeholders a text can show
        private void _f1616_(object sender, EventArgs e)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (string v in new string[] { FTConst._f3ddc_, FTConst._f3de7_, FTConst._f3ddd_, FTConst._f3dde_, FTConst._f3ddf_, FTConst._f3de0_, FTConst._f3de5_, FTConst._f3de6_, FTConst._f3de1_, FTConst._f3de2_, FTConst._f3de3_, FTConst._f3de4_, FTConst._f3de8_, FTConst._f3de9_, FTConst._f3dea_ })
            {
                // Copied into a local so that each menu item's lambda inserts its own placeholder,
                // not the loop variable.
                string value = v;
                menu.Items.Add(value, null, (s, a) => InsertText(value));
            }
            // The menu is disposed after its Closed event has finished, not inside it.
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(_f16a4_, new Point(0, _f16a4_.Height));
        }

        private void _f1618_(object sender, EventArgs e)
        {
            _f1645_.SelectedTab = _f1649_;
        }

        private void toolStripButtonShowTranslationTable_Click(object sender, EventArgs e)
        {
            // A removed page has no parent. Without the text page, this goes to the user attribute
            // page instead.
            _f1645_.SelectedTab = _f164e_.Parent != null ? _f164e_ : _f1649_;
        }

        private void _f161f_(object sender, EventArgs e)
        {
            // The _f16b9_ combo is usable only while _f16b8_ is unchecked.
            _f16b9_.Enabled = !_f16b8_.Checked;
            SetChanged();
        }

        private void _f1621_(object sender, EventArgs e) { SetChanged(); }
        private void _f15c5_(object sender, EventArgs e) { SetChanged(); }
        private void _f15c1_(object sender, EventArgs e) { SetChanged(); }
        private void _f15c3_(object sender, EventArgs e) { SetChanged(); }
        private void _f15c4_(object sender, EventArgs e) { SetChanged(); }

        private void _f15c2_(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps Ctrl+Enter from also adding a line to the text
                // before OK runs.
                e.SuppressKeyPress = true;
                _f92_(sender, e);
            }
        }

        private void _f15bc_(object sender, EventArgs e)
        {
            // The background colour button follows the check box. ApplyPages writes Transparent
            // while the box is unchecked, whatever colour was picked.
            _f1653_.Enabled = _f16cf_.Checked;
            SetChanged();
        }

        private void checkBoxFrameText_CheckedChanged(object sender, EventArgs e)
        {
            _f16cd_.Enabled = _f129e_.Checked;
            SetChanged();
        }

        private void _f255_(object sender, EventArgs e)
        {
            _f27b_.Color = textColor;
            // Cancelling the colour dialog keeps the previous colour and does not mark a change.
            if (_f27b_.ShowDialog(this) != DialogResult.OK) return;
            textColor = _f27b_.Color;
            SetChanged();
        }

        private void _f15bb_(object sender, EventArgs e)
        {
            // A transparent background opens the picker on white.
            _f1652_.Color = textBackColor == Color.Transparent ? Color.White : textBackColor;
            if (_f1652_.ShowDialog(this) != DialogResult.OK) return;
            textBackColor = _f1652_.Color;
            SetChanged();
        }

        private void _f1250_(object sender, EventArgs e)
        {
            // The font dialog starts from the current text font. Cancel leaves textFont as it was.
            if (textFont != null) _f129d_.Font = textFont;
            if (_f129d_.ShowDialog(this) != DialogResult.OK) return;
            textFont = _f129d_.Font;
            SetChanged();
        }

        // a file name into the text (texts can name a file or link)
        private void _f2ff_(object sender, EventArgs e)
        {
            // The chosen path is inserted as plain text at the caret.
            using (OpenFileDialog dlg = new OpenFileDialog())
                if (dlg.ShowDialog(this) == DialogResult.OK) InsertText(dlg.FileName);
        }

        private void _f1418_(object sender, CancelEventArgs e)
        {
            // Items are enabled from the text box state each time the menu opens. Paste needs text
            // on the system clipboard.
            bool selected = _f1651_.SelectionLength > 0;
            MenuItemUndo.Enabled = _f1651_.CanUndo;
            MenuItemRedo.Enabled = _f1651_.CanRedo;
            MenuItemCut.Enabled = MenuItemCopy.Enabled = MenuItemDelete.Enabled = selected;
            MenuItemPaste.Enabled = Clipboard.ContainsText();
        }

        private void _f15e5_(object sender, EventArgs e) { _f1651_.Undo(); }
        private void _f15e6_(object sender, EventArgs e) { _f1651_.Redo(); }
        private void _f15e3_(object sender, EventArgs e) { _f1651_.Cut(); }
        private void _f1414_(object sender, EventArgs e) { _f1651_.Copy(); }
        /// <summary>
        /// Only plain text is pasted, so formatting copied from elsewhere does not enter the rich
        /// text box.
        /// </summary>
        private void _f1415_(object sender, EventArgs e) { _f1651_.Paste(DataFormats.GetFormat(DataFormats.Text)); }
        private void MenuItemDelete_Click(object sender, EventArgs e) { _f1651_.SelectedText = ""; }
        private void _f15e4_(object sender, EventArgs e) { _f1651_.SelectAll(); }

        // attribute grids: cut, copy, paste, delete of whole rows
        private static void CopyRows(DataGridView grid, int columns)
        {
            // Each copy replaces everything copied before. Every row is inserted at the front, so
            // the list holds the rows in the reverse of the order SelectedRows enumerates them.
            // Slots beyond the grid's column count stay null.
            clipboardRows.Clear();
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                if (row.IsNewRow) continue;
                string[] values = new string[4];
                for (int i = 0; i < columns && i < 4; i++) values[i] = Convert.ToString(row.Cells[i].Value);
                clipboardRows.Insert(0, values);
            }
        }

        private void DeleteRows(DataGridView grid)
        {
            // The new-row placeholder cannot be removed and is skipped. Apply is enabled even when
            // no row was selected.
            foreach (DataGridViewRow row in grid.SelectedRows)
                if (!row.IsNewRow) grid.Rows.Remove(row);
            SetChanged();
        }

        private void _f15f9_(object sender, EventArgs e) { CopyRows(_f1648_, 3); }
        /// <summary>
        /// Cut is copy followed by delete, so the rows are in the static list before they leave the
        /// grid.
        /// </summary>
        private void _f15fa_(object sender, EventArgs e) { CopyRows(_f1648_, 3); DeleteRows(_f1648_); }
        private void _f15fb_(object sender, EventArgs e) { DeleteRows(_f1648_); }

        private void _f15fc_(object sender, EventArgs e)
        {
            if (_f1648_.CurrentRow == null) return;
            // Puts the current row's value cell into edit mode, since names and comments of
            // catalogue rows are not the part meant to be edited here.
            _f1648_.CurrentCell = _f1648_.CurrentRow.Cells[1];
            _f1648_.BeginEdit(true);
        }

        private void _f15fe_(object sender, DataGridViewCellEventArgs e) { SetChanged(); }

        private void _f15fd_(object sender, EventArgs e)
        {
            bool any = _f1648_.SelectedRows.Count > 0;
            // Cut, copy, delete and the _f16ce_ button are enabled only while at least one row is
            // selected.
            toolStripButtonDKICut.Enabled = toolStripButtonDKICopy.Enabled = toolStripButtonDKIDelete.Enabled = _f16ce_.Enabled = any;
        }

        // typing into a row starts editing its value
        private void _f163f_(object sender, KeyPressEventArgs e)
        {
            // A printable key typed on a row that is not being edited starts editing its value
            // cell, and the key goes into the editor.
            if (char.IsControl(e.KeyChar) || _f1648_.CurrentRow == null || _f1648_.IsCurrentCellInEditMode) return;
            _f1648_.CurrentCell = _f1648_.CurrentRow.Cells[1];
            _f1648_.BeginEdit(true);
        }

        private void _f15f3_(object sender, EventArgs e) { CopyRows(_f164a_, 4); }
        private void _f15f4_(object sender, EventArgs e) { CopyRows(_f164a_, 4); DeleteRows(_f164a_); }
        private void _f15f5_(object sender, EventArgs e) { DeleteRows(_f164a_); }

        private void toolStripButtonUserPaste_Click(object sender, EventArgs e)
        {
            foreach (string[] values in clipboardRows)
            {
                bool shown;
                bool.TryParse(values[2], out shown);
                // Pasted rows are appended in list order. The shown slot is read with
                // bool.TryParse, so "True" gives true and null or any other text gives false. A
                // pasted name that already exists is added anyway, and ApplyPages keeps the first
                // row with that name.
                _f164a_.Rows.Add(values[0], values[1], shown, values[3]);
            }
            // Apply is enabled only when something was actually pasted.
            if (clipboardRows.Count > 0) SetChanged();
        }

        // "shown" switches an attribute's existing label on the page; an attribute without a label has none to show
        private void _f1611_(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Editing the shown cell is cancelled when the trimmed name has no label on the
            // component, so the flag cannot be set for a label that does not exist.
            e.Cancel = e.ColumnIndex == 2 && comp._f333f_(Convert.ToString(_f164a_.Rows[e.RowIndex].Cells[0].Value).Trim()) == null;
        }

        // attribute names are unique: a name another row has is marked as an error
        private void _f1615_(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            DataGridViewCell cell = _f164a_.Rows[e.RowIndex].Cells[0];
            // A unique name is trimmed and written back. A duplicate keeps its untrimmed value and
            // gets the name as its error text. Example: rows "A" and " A " both trim to "A", so
            // the edited row is marked as a duplicate.
            string name = Convert.ToString(cell.Value).Trim();
            foreach (DataGridViewRow row in _f164a_.Rows)
                if (row.Index != e.RowIndex && !row.IsNewRow && Convert.ToString(row.Cells[0].Value).Trim() == name)
                {
                    cell.ErrorText = name;
                    return;
                }
            cell.ErrorText = "";
            cell.Value = name;
        }

        private void _f15ce_(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && _f164a_.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                _f164a_.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void _f15f7_(object sender, DataGridViewCellEventArgs e) { SetChanged(); }
        private void _f1641_(object sender, DataGridViewRowEventArgs e) { SetChanged(); }

        private void _f15f6_(object sender, EventArgs e)
        {
            bool any = _f164a_.SelectedRows.Count > 0;
            toolStripButtonUserCut.Enabled = toolStripButtonUserCopy.Enabled = toolStripButtonUserDelete.Enabled = any;
            // Paste depends on the static list, so rows copied in an earlier dialog can be pasted
            // here.
            toolStripButtonUserPaste.Enabled = clipboardRows.Count > 0;
        }

        private void _f1640_(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || _f164a_.CurrentRow == null || _f164a_.IsCurrentCellInEditMode) return;
            _f164a_.BeginEdit(true);
        }

        // drawing page
        private void _f39c_(object sender, EventArgs e)
        {
            TextBox box = sender as TextBox;
            double value;
            // Marks a box MistyRose while its text does not parse. ApplyPages then refuses to
            // write and selects the drawing page.
            if (box != null) box.BackColor = TryParse(box.Text, out value) ? SystemColors.Window : Color.MistyRose;
            SetChanged();
        }

        private void _f39e_(object sender, EventArgs e)
        {
            // The colour picker is usable only while the override box is checked.
            _f3a6_.Enabled = _f3a9_.Checked;
            SetChanged();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Resets rotation to 0 and both scales to 1. The origin boxes are left as they are.
            _f279_.Text = Format(0.0);
            _f275_.Text = _f276_.Text = Format(1.0);
        }

        private void _f1643_(object sender, EventArgs e) { SetChanged(); }
        private void _f163e_(object sender, EventArgs e) { SetChanged(); }

        private void _f1286_(object sender, EventArgs e)
        {
            // The _f12b0_ group follows the _f12ad_ check box.
            _f12b0_.Enabled = _f12ad_.Checked;
            SetChanged();
        }

        private void _f1285_(object sender, EventArgs e)
        {
            // The _f12ac_ colour and the _f12b2_ group both follow _f1297_.
            _f12ac_.Enabled = _f12b2_.Enabled = _f1297_.Checked;
            SetChanged();
        }

        // component parameters grid: range and name columns stay read-only
        private void _f1627_(object sender, DataGridViewCellCancelEventArgs e) { e.Cancel = _f1644_.Columns[e.ColumnIndex].ReadOnly; }
        /// <summary>
        /// Clears the error text that the validation in ApplyPages left on a cell, once that cell
        /// changes.
        /// </summary>
        private void _f1626_(object sender, DataGridViewCellEventArgs e) { _f1644_.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = ""; }
        private void _f1623_(object sender, DataGridViewCellEventArgs e)
        {
            SetChanged();
            FTKB._c1d0_._c1fe_ p = e.RowIndex >= 0 ? _f1644_.Rows[e.RowIndex].Tag as FTKB._c1d0_._c1fe_ : null;
            if (p == null || e.ColumnIndex != Unit.Index) return;
            // another unit: the value shown is converted into it, not relabelled
            DataGridViewRow row = _f1644_.Rows[e.RowIndex];
            p.SetValue(row.Cells[Value.Index].Value as string, null);
            p.unit.SetUnit(row.Cells[Unit.Index].Value as string);
            row.Cells[Value.Index].Value = p._f39ed_(5);
            row.Cells[Range.Index].Value = p.GetMinMaxString(p.unit.GetUnitString(), 3);
        }

        private void _f1625_(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox box = e.Control as ComboBox;
            // The unit combo becomes a drop-down list, so only units the row offers can be chosen.
            if (box != null) box.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        // picture page
        private void _f15de_(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // The dialog opens on the path already in the box, and Cancel keeps it.
                dlg.FileName = _f1683_.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK) _f1683_.Text = dlg.FileName;
            }
        }

        private void _f15dd_(object sender, EventArgs e) { SetChanged(); }
        private void _f15df_(object sender, EventArgs e) { SetChanged(); }

        // event handler page: the object reference of each event is a component of the page
        private void BrowseObject(TextBox box)
        {
            // Lists this page's components that have a designation, in page order. A repeated
            // designation is listed repeatedly. Choosing one writes it into the given box.
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (SydaRo c in circ.Components)
                if (!string.IsNullOrEmpty(c.designation))
                {
                    string d = c.designation;
                    menu.Items.Add(d, null, (s, a) => { box.Text = d; SetChanged(); });
                }
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(box, new Point(0, box.Height));
        }

        private void _f15dc_(object sender, EventArgs e) { BrowseObject(_f165c_); }
        private void _f15db_(object sender, EventArgs e) { BrowseObject(_f165e_); }
        private void _f15da_(object sender, EventArgs e) { BrowseObject(_f1660_); }
        private void _f15d9_(object sender, EventArgs e) { BrowseObject(_f1662_); }
        private void _f15d8_(object sender, EventArgs e) { BrowseObject(_f165a_); }

        // valve page: pilot air exhaust and ducted exhaust exclude each other; a disabled option is off
        private static void UncheckWhenDisabled(object sender)
        {
            // Every handler that calls this passes a CheckBox. An option that becomes disabled
            // loses its check, so a disabled option is never left on.
            CheckBox box = (CheckBox)sender;
            if (!box.Enabled) box.Checked = false;
        }

        /// <summary>
        /// Each pair of boxes excludes the other: checking one clears its partner.
        /// </summary>
        private void _f8fc_(object sender, EventArgs e) { if (_f919_.Checked) _f91a_.Checked = false; SetChanged(); }
        private void _f8fe_(object sender, EventArgs e) { if (_f91a_.Checked) _f919_.Checked = false; SetChanged(); }
        private void _f904_(object sender, EventArgs e) { if (_f924_.Checked) _f925_.Checked = false; SetChanged(); }
        private void _f906_(object sender, EventArgs e) { if (_f925_.Checked) _f924_.Checked = false; SetChanged(); }
        private void _f8fd_(object sender, EventArgs e) { UncheckWhenDisabled(sender); }
        private void _f8ff_(object sender, EventArgs e) { UncheckWhenDisabled(sender); }
        private void _f902_(object sender, EventArgs e) { UncheckWhenDisabled(sender); }
        private void _f905_(object sender, EventArgs e) { UncheckWhenDisabled(sender); }
        private void _f907_(object sender, EventArgs e) { UncheckWhenDisabled(sender); }
        private void _f908_(object sender, EventArgs e) { UncheckWhenDisabled(sender); }
        private void _f90c_(object sender, EventArgs e) { UncheckWhenDisabled(sender); }
        private void _f901_(object sender, EventArgs e) { SetChanged(); }
        private void _f90b_(object sender, EventArgs e) { SetChanged(); }

        // a pneumatic spring needs a supply; piloting brings the exhaust and supply options
        private void _f900_(object sender, EventArgs e) { _f91c_.Enabled = _f91b_.Checked || _f920_.Checked; SetChanged(); }
        private void _f909_(object sender, EventArgs e) { _f927_.Enabled = _f928_.Checked || _f929_.Checked; SetChanged(); }

        private void _f903_(object sender, EventArgs e)
        {
            // _f919_ and _f91a_ depend on _f920_, and _f91c_ is enabled again from the same rule
            // as in _f900_.
            _f919_.Enabled = _f91a_.Enabled = _f920_.Checked;
            _f91c_.Enabled = _f91b_.Checked || _f920_.Checked;
            SetChanged();
        }

        private void _f90a_(object sender, EventArgs e)
        {
            // The same rule for the second group: _f924_ and _f925_ depend on _f929_.
            _f924_.Enabled = _f925_.Enabled = _f929_.Checked;
            _f927_.Enabled = _f928_.Checked || _f929_.Checked;
            SetChanged();
        }

        // cylinder page: a return spring only for single acting cylinders, cushioning kinds only with cushioning
        private void _f365_(object sender, EventArgs e)
        {
            // _f36d_ is available only while _f36a_ is unchecked.
            _f36d_.Enabled = !_f36a_.Checked;
            SetChanged();
        }

        private void _f364_(object sender, EventArgs e)
        {
            // The kind boxes follow _f375_ and are cleared when it is unchecked, so no kind stays
            // on without cushioning.
            _f373_.Enabled = _f374_.Enabled = _f375_.Checked;
            if (!_f375_.Checked) _f373_.Checked = _f374_.Checked = false;
            SetChanged();
        }

        // terminal page
        private void RenumberTerminals()
        {
            // Numbers the real rows 1, 2, 3 … in grid order and moves the spinner to the count
            // when it lies within its range. Setting Value raises
            // numericUpDownTerminalCount_ValueChanged, which finds the rows already matching and
            // renumbers once more. That second pass stops because Value then equals the count.
            int n = 1;
            foreach (DataGridViewRow row in _f1695_.Rows)
                if (!row.IsNewRow) row.Cells[0].Value = (n++).ToString(CultureInfo.InvariantCulture);
            int count = n - 1;
            if (count >= _f1696_.Minimum && count <= _f1696_.Maximum && _f1696_.Value != count) _f1696_.Value = count;
            SetChanged();
        }

        private void numericUpDownTerminalCount_ValueChanged(object sender, EventArgs e)
        {
            int count = (int)_f1696_.Value;
            // The new-row placeholder is not counted. Example: 3 real rows and a spinner value of
            // 5 add two empty rows at the end. A value of 2 removes the last row.
            int rows = _f1695_.AllowUserToAddRows ? _f1695_.Rows.Count - 1 : _f1695_.Rows.Count;
            for (; rows < count; rows++) _f1695_.Rows.Add();
            for (; rows > count; rows--) _f1695_.Rows.RemoveAt(rows - 1);
            RenumberTerminals();
        }

        private void toolStripButtonTerminalDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in _f1695_.SelectedRows)
                if (!row.IsNewRow && _f1695_.Rows.Count > 2) _f1695_.Rows.Remove(row);
            RenumberTerminals();
        }

        private void MoveTerminalRow(int step)
        {
            // The new-row placeholder cannot be moved.
            if (_f1695_.CurrentRow == null || _f1695_.CurrentRow.IsNewRow) return;
            int i = _f1695_.CurrentRow.Index, j = i + step;
            // The last real row is the limit, not the placeholder below it. Moving the first row
            // up or the last row down does nothing.
            int last = _f1695_.AllowUserToAddRows ? _f1695_.Rows.Count - 2 : _f1695_.Rows.Count - 1;
            if (j < 0 || j > last) return;
            DataGridViewRow row = _f1695_.Rows[i];
            _f1695_.Rows.RemoveAt(i);
            _f1695_.Rows.Insert(j, row);
            // The moved row stays current in the same column, so repeated clicks keep moving the
            // same row.
            _f1695_.CurrentCell = _f1695_.Rows[j].Cells[Math.Max(0, _f1695_.CurrentCell != null ? _f1695_.CurrentCell.ColumnIndex : 0)];
            RenumberTerminals();
        }

        private void _f1607_(object sender, EventArgs e) { MoveTerminalRow(-1); }
        private void _f1608_(object sender, EventArgs e) { MoveTerminalRow(1); }

        // the direction column holds "->" or "<-"
        private void ReverseTerminal(DataGridViewRow row)
        {
            if (row.IsNewRow) return;
            DataGridViewCell cell = row.Cells[1];
            // Any value other than "<-", including an empty one, becomes "<-".
            cell.Value = Convert.ToString(cell.Value) == "<-" ? "->" : "<-";
        }

        private void buttonReverseSelectedTerminalDirections_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in _f1695_.SelectedRows) ReverseTerminal(row);
            SetChanged();
        }

        private void buttonReverseTerminalDirection_Click(object sender, EventArgs e)
        {
            // Unlike the button above, this reverses every row, not just the selected ones.
            foreach (DataGridViewRow row in _f1695_.Rows) ReverseTerminal(row);
            SetChanged();
        }

        // the find button column shows the component named in the row's target column
        private void _f160b_(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(_f1695_.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            FTCircuit found;
            // Reads the column just left of the clicked button column as the target designation.
            ShowTarget(FindByDesignation(Convert.ToString(_f1695_.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value), out found));
        }

        private void dataGridViewCables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(_f16ac_.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            FTCircuit found;
            // The cable grid names its target in the first column.
            ShowTarget(FindByDesignation(Convert.ToString(_f16ac_.Rows[e.RowIndex].Cells[0].Value), out found));
        }

        private void _f1609_(object sender, DataGridViewDataErrorEventArgs e)
        {
            // a value the combo column does not offer stays as it was
            e.ThrowException = false;
        }

        // positions sort as numbers
        private void _f160f_(object sender, DataGridViewSortCompareEventArgs e)
        {
            double a, b;
            // Sorts numerically only when both cells parse, so "10" comes after "9". Otherwise
            // Handled stays false and the grid compares the texts itself.
            if (TryParse(Convert.ToString(e.CellValue1), out a) && TryParse(Convert.ToString(e.CellValue2), out b))
            {
                e.SortResult = a.CompareTo(b);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rows added or removed by the grid itself are renumbered too.
        /// </summary>
        private void _f160c_(object sender, DataGridViewRowEventArgs e) { RenumberTerminals(); }
        private void _f160e_(object sender, DataGridViewRowEventArgs e) { RenumberTerminals(); }

        // a component keeps at least one terminal
        private void _f160d_(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The new-row placeholder is not counted, so the user cannot delete the last real
            // terminal row.
            e.Cancel = (_f1695_.AllowUserToAddRows ? _f1695_.Rows.Count - 1 : _f1695_.Rows.Count) <= 1;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container that InitializeComponent fills. The controls are
            // disposed by base.Dispose.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Below are the controls that InitializeComponent creates. The dialog's code reads and
        /// writes only some of them.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.DataGridView _f1644_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Range;
        /// <summary>
        /// Each row gets its own unit items in Load, and _f1625_ limits the editor to them.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn Unit;
        /// <summary>
        /// Hidden in Load together with the controller label column.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Display;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnControllerLabel;
        private System.Windows.Forms.Button ButtonApply;
        private System.Windows.Forms.TabControl _f1645_;
        private System.Windows.Forms.TabPage _f1678_;
        private System.Windows.Forms.GroupBox _f16b4_;
        private System.Windows.Forms.Button _f16b5_;
        private System.Windows.Forms.ComboBox _f16a9_;
        private System.Windows.Forms.Button _f16a8_;
        private System.Windows.Forms.ComboBox _f16b3_;
        private System.Windows.Forms.CheckBox _f16a6_;
        private System.Windows.Forms.CheckBox _f16a7_;
        private System.Windows.Forms.Button _f16a0_;
        /// <summary>
        /// Set up in LoadPages only when the detailed designation is available. Otherwise it is
        /// hidden.
        /// </summary>
        private DsgnCtrl.DetailedDesignationControl _f12b6_;
        private System.Windows.Forms.TabPage _f1646_;
        private System.Windows.Forms.CheckBox _f16bc_;
        private System.Windows.Forms.CheckBox _f16ba_;
        private System.Windows.Forms.CheckBox _f16bb_;
        private System.Windows.Forms.TabPage _f1697_;
        private System.Windows.Forms.Panel _f169f_;
        private LabelCtrl._c281_ _f169d_;
        private LabelCtrl._c281_ _f169b_;
        private LabelCtrl._c281_ _f169e_;
        private LabelCtrl._c281_ _f169c_;
        private LabelCtrl._c281_ _f1699_;
        private LabelCtrl._c281_ _f169a_;
        private System.Windows.Forms.TabPage _f164e_;
        private System.Windows.Forms.GroupBox _f16b7_;
        private System.Windows.Forms.CheckBox _f16b8_;
        private System.Windows.Forms.ComboBox _f16b9_;
        private System.Windows.Forms.Button _f16a5_;
        private System.Windows.Forms.Button _f16a4_;
        private System.Windows.Forms.Button _f16a1_;
        private System.Windows.Forms.Button _f1671_;
        private System.Windows.Forms.Button _f1672_;
        private System.Windows.Forms.Button _f166d_;
        private System.Windows.Forms.Button _f166e_;
        private System.Windows.Forms.Button _f166f_;
        private System.Windows.Forms.Button _f1670_;
        private System.Windows.Forms.Button _f166b_;
        private System.Windows.Forms.Button _f166c_;
        private System.Windows.Forms.CheckBox _f1654_;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox _f16cd_;
        private System.Windows.Forms.CheckBox _f16a2_;
        private System.Windows.Forms.CheckBox _f129e_;
        private System.Windows.Forms.Button _f267_;
        private System.Windows.Forms.Button _f1653_;
        private System.Windows.Forms.Button _f129b_;
        private System.Windows.Forms.Button _f323_;
        /// <summary>
        /// The text page's editor. Its context menu _f1477_ drives undo, redo and the clipboard.
        /// </summary>
        private System.Windows.Forms.RichTextBox _f1651_;
        private System.Windows.Forms.ContextMenuStrip _f1477_;
        private System.Windows.Forms.ToolStripMenuItem MenuItemUndo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPaste;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectAll;
        private System.Windows.Forms.GroupBox _f264_;
        private System.Windows.Forms.GroupBox _f26c_;
        private System.Windows.Forms.RadioButton _f26d_;
        private System.Windows.Forms.RadioButton _f26e_;
        private System.Windows.Forms.RadioButton _f164f_;
        private System.Windows.Forms.GroupBox _f2bc_;
        private System.Windows.Forms.RadioButton _f1650_;
        private System.Windows.Forms.RadioButton _f270_;
        private System.Windows.Forms.RadioButton _f271_;
        private System.Windows.Forms.TabPage _f1647_;
        private System.Windows.Forms.ToolStrip _f1676_;
        private System.Windows.Forms.ToolStripButton toolStripButtonDKICut;
        private System.Windows.Forms.ToolStripButton toolStripButtonDKICopy;
        private System.Windows.Forms.ToolStripButton toolStripButtonDKIPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonDKIDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton _f16ce_;
        private System.Windows.Forms.DataGridView _f1648_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f1673_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f1674_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _f1675_;
        private System.Windows.Forms.TabPage _f1649_;
        private System.Windows.Forms.ToolStrip _f1677_;
        private System.Windows.Forms.ToolStripButton toolStripButtonUserCut;
        private System.Windows.Forms.ToolStripButton toolStripButtonUserCopy;
        private System.Windows.Forms.ToolStripButton toolStripButtonUserPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonUserDelete;
        private System.Windows.Forms.ToolStripSeparator _f16b2_;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonTextBuffer;
        private System.Windows.Forms.ToolStripSeparator _f16b6_;
        private System.Windows.Forms.ToolStripButton toolStripButtonShowTranslationTable;
        private System.Windows.Forms.DataGridView _f164a_;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserAttribute;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DisplayUserItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserComment;
        private System.Windows.Forms.TabPage _f1655_;
        private System.Windows.Forms.GroupBox _f12b2_;
        private System.Windows.Forms.RadioButton _f12b3_;
        private System.Windows.Forms.RadioButton _f12b4_;
        private System.Windows.Forms.CheckBox _f12ad_;
        private System.Windows.Forms.GroupBox _f12b0_;
        private System.Windows.Forms.CheckBox _f16ca_;
        private FTHatchingControl.HatchingControl _f12b1_;
        private System.Windows.Forms.CheckBox _f3a9_;
        private System.Windows.Forms.Label _f23c_;
        private System.Windows.Forms.GroupBox _f168a_;
        private System.Windows.Forms.TextBox _f279_;
        private System.Windows.Forms.Label _f168b_;
        private System.Windows.Forms.GroupBox _f1684_;
        private System.Windows.Forms.ComboBox _f1690_;
        private System.Windows.Forms.ComboBox _f1691_;
        private System.Windows.Forms.Label _f1685_;
        private System.Windows.Forms.Label _f1686_;
        private System.Windows.Forms.TextBox _f1687_;
        private System.Windows.Forms.TextBox _f1688_;
        private System.Windows.Forms.GroupBox _f1294_;
        private System.Windows.Forms.RadioButton _f1295_;
        private System.Windows.Forms.RadioButton _f1296_;
        private System.Windows.Forms.GroupBox _f1299_;
        private System.Windows.Forms.Label _f168c_;
        private System.Windows.Forms.Label _f168d_;
        private System.Windows.Forms.TextBox _f275_;
        private System.Windows.Forms.TextBox _f276_;
        private System.Windows.Forms.GroupBox _f167a_;
        private System.Windows.Forms.ComboBox _f1692_;
        private System.Windows.Forms.ComboBox _f1693_;
        private System.Windows.Forms.Label _f167b_;
        private System.Windows.Forms.Label _f167c_;
        private System.Windows.Forms.TextBox _f167d_;
        private System.Windows.Forms.TextBox _f167e_;
        private System.Windows.Forms.Label _f1292_;
        private System.Windows.Forms.Label _f1293_;
        private System.Windows.Forms.Label _f1689_;
        private System.Windows.Forms.Label _f1298_;
        private System.Windows.Forms.CheckBox _f1297_;
        private System.Windows.Forms.GroupBox _f1290_;
        private System.Windows.Forms.Label _f89f_;
        private System.Windows.Forms.Label _f277_;
        private System.Windows.Forms.TextBox _f128d_;
        private System.Windows.Forms.TextBox _f128f_;
        private System.Windows.Forms.Label _f168e_;
        private System.Windows.Forms.Label _f168f_;
        private System.Windows.Forms.Button _f26a_;
        private LineCtrls._c282_ _f1291_;
        private LineCtrls._c282_ _f128e_;
        private LineCtrls.LineThicknessControlComboBox _f3a8_;
        private LineCtrls.LineStyleControl _f3a7_;
        private System.Windows.Forms.GroupBox _f12ae_;
        private LineCtrls.ColorControl _f3a6_;
        private System.Windows.Forms.GroupBox _f16c2_;
        private LineCtrls.ColorControl _f12ac_;
        private System.Windows.Forms.TabPage _f1679_;
        private System.Windows.Forms.GroupBox _f167f_;
        private System.Windows.Forms.Button _f1680_;
        private System.Windows.Forms.Label _f1681_;
        private System.Windows.Forms.CheckBox _f1682_;
        private System.Windows.Forms.TextBox _f1683_;
        private System.Windows.Forms.TabPage _f1658_;
        private System.Windows.Forms.ComboBox _f1663_;
        private System.Windows.Forms.ComboBox _f1664_;
        private System.Windows.Forms.ComboBox _f1665_;
        private System.Windows.Forms.ComboBox _f1666_;
        private System.Windows.Forms.ComboBox _f1667_;
        private System.Windows.Forms.Label _f2c5_;
        private System.Windows.Forms.Button _f165b_;
        private System.Windows.Forms.TextBox _f165c_;
        private System.Windows.Forms.Button _f165d_;
        private System.Windows.Forms.TextBox _f165e_;
        private System.Windows.Forms.Button _f165f_;
        private System.Windows.Forms.TextBox _f1660_;
        private System.Windows.Forms.Button _f1661_;
        private System.Windows.Forms.TextBox _f1662_;
        private System.Windows.Forms.Button _f1659_;
        private System.Windows.Forms.TextBox _f165a_;
        private System.Windows.Forms.Label _f4c3_;
        private System.Windows.Forms.Label _f2cf_;
        private System.Windows.Forms.Label _f4c1_;
        private System.Windows.Forms.Label _f2ca_;
        private System.Windows.Forms.Label _f2c8_;
        private System.Windows.Forms.Label _f266_;
        private System.Windows.Forms.Label _f278_;
        private System.Windows.Forms.TabPage _f1668_;
        private System.Windows.Forms.GroupBox _f31d_;
        private System.Windows.Forms.CheckBox _f919_;
        private System.Windows.Forms.CheckBox _f91a_;
        private System.Windows.Forms.Label _f4ae_;
        private System.Windows.Forms.CheckBox _f91b_;
        private System.Windows.Forms.CheckBox _f91c_;
        private SymCtrl.SymbolPicker _f91d_;
        private System.Windows.Forms.Label _f91e_;
        private SymCtrl.SymbolPicker _f91f_;
        private System.Windows.Forms.Label _f4b3_;
        private System.Windows.Forms.CheckBox _f920_;
        private SymCtrl.SymbolPicker _f921_;
        private System.Windows.Forms.Label _f922_;
        private System.Windows.Forms.CheckBox _f923_;
        private System.Windows.Forms.GroupBox _f319_;
        private System.Windows.Forms.CheckBox _f924_;
        private System.Windows.Forms.CheckBox _f925_;
        private System.Windows.Forms.Label _f8ac_;
        private System.Windows.Forms.Label _f926_;
        private System.Windows.Forms.Label _f4a9_;
        private System.Windows.Forms.Label _f4a4_;
        private System.Windows.Forms.CheckBox _f927_;
        private System.Windows.Forms.CheckBox _f928_;
        private System.Windows.Forms.CheckBox _f929_;
        private System.Windows.Forms.CheckBox _f92a_;
        private SymCtrl.SymbolPicker _f92b_;
        private SymCtrl.SymbolPicker _f92c_;
        private SymCtrl.SymbolPicker _f92d_;
        private System.Windows.Forms.GroupBox _f26f_;
        private System.Windows.Forms.GroupBox _f7e8_;
        private System.Windows.Forms.RadioButton _f92e_;
        private System.Windows.Forms.RadioButton _f92f_;
        private System.Windows.Forms.CheckBox _f930_;
        private SymCtrl.SymbolPicker _f931_;
        private SymCtrl.SymbolPicker _f932_;
        private SymCtrl.SymbolPicker _f933_;
        private SymCtrl.SymbolPicker _f934_;
        private System.Windows.Forms.GroupBox _f7e5_;
        private System.Windows.Forms.RadioButton _f935_;
        private System.Windows.Forms.RadioButton _f936_;
        private System.Windows.Forms.RadioButton _f937_;
        private System.Windows.Forms.RadioButton _f938_;
        private System.Windows.Forms.TabPage _f1669_;
        private System.Windows.Forms.GroupBox _f368_;
        private System.Windows.Forms.RadioButton _f369_;
        private System.Windows.Forms.RadioButton _f36a_;
        private System.Windows.Forms.RadioButton _f36b_;
        private SymCtrl.SymbolPicker _f36c_;
        private System.Windows.Forms.GroupBox _f36d_;
        private System.Windows.Forms.CheckBox _f36e_;
        private System.Windows.Forms.CheckBox _f36f_;
        private System.Windows.Forms.GroupBox _f370_;
        private SymCtrl.SymbolPicker _f371_;
        private System.Windows.Forms.GroupBox _f372_;
        private System.Windows.Forms.CheckBox _f373_;
        private System.Windows.Forms.CheckBox _f374_;
        private System.Windows.Forms.CheckBox _f375_;
        private SymCtrl.SymbolPicker _f376_;
        private System.Windows.Forms.GroupBox _f166a_;
        private System.Windows.Forms.Label _f378_;
        private System.Windows.Forms.Label _f379_;
        private System.Windows.Forms.Label _f37a_;
        private System.Windows.Forms.Label _f37b_;
        private System.Windows.Forms.Label _f37c_;
        private System.Windows.Forms.TrackBar _f37d_;
        private System.Windows.Forms.TabPage _f1694_;
        private System.Windows.Forms.Button _f16cb_;
        private System.Windows.Forms.Button _f16cc_;
        private System.Windows.Forms.Label _f2b3_;
        private System.Windows.Forms.NumericUpDown _f1696_;
        private System.Windows.Forms.Label _f3a5_;
        private System.Windows.Forms.DataGridView _f1695_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f16be_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f16bf_;
        private System.Windows.Forms.DataGridViewComboBoxColumn _f16c0_;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn _f16c1_;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonTerminalDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButtonTerminalRowsUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonTerminalRowsDown;
        private System.Windows.Forms.TabPage _f16ab_;
        private System.Windows.Forms.DataGridView _f16ac_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f16ae_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f16af_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f16b0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Page;
        private System.Windows.Forms.DataGridViewButtonColumn _f16b1_;
        private System.Windows.Forms.NumericUpDown _f16ad_;
        private System.Windows.Forms.Label _f274_;
        private System.Windows.Forms.Label _f89d_;
        private System.Windows.Forms.TabPage _f16a3_;
        /// <summary>
        /// Shown only for objects of type _e14f_. Its callback enables Apply.
        /// </summary>
        private CompCtrls.TriConStyleControl _f11da_;
        private System.Windows.Forms.TabPage _f16c3_;
        private System.Windows.Forms.CheckBox _f16c4_;
        private System.Windows.Forms.CheckBox _f16c5_;
        private System.Windows.Forms.CheckBox _f16c6_;
        private System.Windows.Forms.DataGridView _f16c7_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _fd5a_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _fd5b_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _fd59_;
        private System.Windows.Forms.DataGridViewComboBoxColumn _fd5c_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _f16c8_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _f16c9_;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _f164b_;
        private System.Windows.Forms.TextBox _f164c_;
        private System.Windows.Forms.Button _f164d_;
        private System.Windows.Forms.FontDialog _f129d_;
        private System.Windows.Forms.ColorDialog _f27b_;
        private System.Windows.Forms.ColorDialog _f1652_;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox _f316_;
        private System.Windows.Forms.TextBox _f1656_;
        private System.Windows.Forms.CheckBox _f1657_;
        private System.Windows.Forms.TextBox _f413_;
        private System.Windows.Forms.Label _f2cc_;
        private System.Windows.Forms.CheckBox _f129c_;
        private System.Windows.Forms.Button _f5c_;
        private System.Windows.Forms.Label _f273_;
        private System.Windows.Forms.TextBox _f9d0_;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.CheckBox _f16aa_;
        private System.Windows.Forms.DataGridViewComboBoxColumn _fa07_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _f97a_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _f97b_;
        private System.Windows.Forms.DataGridViewComboBoxColumn _fa08_;
        private System.Windows.Forms.DataGridViewComboBoxColumn _f1698_;
        private System.Windows.Forms.PictureBox PreviewBox;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.CheckBox _f16bd_;
        private System.Windows.Forms.CheckBox _f16cf_;
    }
}
