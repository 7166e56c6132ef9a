/*
 * Edits one cable symbol component of a circuit: the cable it belongs to or a free wiring name,
 * its drawing layer, one grid row per wire (name, start pin, end pin, display flag, find button)
 * and which cable attributes are shown as text. The constructor stores the project, circuit,
 * component ID and main window, and registers the dialog in the main window's _f1897_ list until
 * FormClosed removes it. Each activation calls SetupDialog, which fills the layer list, cable
 * list, wire grid and enabled states from the live component. ButtonApply_Click writes the grid
 * and fields back to the component, its lines and the cables' Mcable lists, records undo steps,
 * and then calls SetupDialog again. Most edits sit between circ._f2da2_(false) and circ._f2da4_(),
 * and nearly every handler closes the dialog once FindComponent no longer returns the component.
 * The isSettingUp flag keeps change handlers from applying while the dialog fills its own
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Non-modal properties form for a single cable symbol, always looked up again by componentId
    /// in circ rather than held as an object, so each handler sees the circuit's current state.
    /// </summary>
    public class CableSymbolDialog : Form
    {
        /// <summary>
        /// Circuit whose line the timer animates; set by CableGrid_CellClick and cleared by _f24c_
        /// when the countdown ends.
        /// </summary>
        private GalriVia.FTCircuit highlightCircuit;
        /// <summary>
        /// ID of the line animated in highlightCircuit; reset to 0 together with highlightCircuit.
        /// </summary>
        private long highlightLineId;

        /// <summary>
        /// Read-only access to the ID of the cable symbol this dialog edits.
        /// </summary>
        public long _f22b_ { get { return componentId; } }

        private bool error;

        /// <summary>
        /// The en-US number format, built with useUserOverride false so user changes to that
        /// culture's regional settings do not alter it.
        /// </summary>
        public static NumberFormatInfo _f125_ = new CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// Commits a pending edit of the current cell in the wire grid
        /// </summary>
        private void CableGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing at once puts a combo or checkbox choice into the cell's Value before the
            // cell loses focus, so code reading the grid sees the new value.
            if (_fc72_.IsCurrentCellDirty)
            {
                _fc72_.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Set while the dialog fills its controls
        /// </summary>
        private bool isSettingUp;
        /// <summary>
        /// Cable's ID
        /// </summary>
        private long componentId;
        /// <summary>
        /// Timer animating the highlighted wire
        /// </summary>
        private System.Windows.Forms.Timer highlightTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Remaining ticks of the highlight animation
        /// </summary>
        private int highlightTicks = 10;

        private bool reserved;
        /// <summary>
        /// Tab requested by the caller; Dialog_Load selects tabPage2 when it equals
        /// _c9d_._f136b_._e62_.
        /// </summary>
        private _c9d_._f136b_ selectedTab;
        /// <summary>
        /// Project passed in by the caller; used when the main window refreshes after a cable is
        /// opened or created.
        /// </summary>
        private FTProject prj;
        /// <summary>
        /// Circuit that holds the cable symbol; the base project returned by
        /// mainWindow.GetProject(circ) is the fallback for pins, lines and cables not found here.
        /// </summary>
        private FTCircuit circ;
        /// <summary>
        /// Main window that owns the list of open dialogs, resolves cable designations and
        /// refreshes views.
        /// </summary>
        private MainFrame mainWindow;
        /// <summary>
        /// Contain all tab pages has been removed
        /// </summary>
        private List<TabPage> removedTabPages = new List<TabPage>();

        /// <summary>
        /// Combo entry pairing a pin ID with its display text; ToString returns the text, and
        /// ButtonApply_Click finds the chosen pin by comparing that text, with ID -1 marking the
        /// blank entry.
        /// </summary>
        public class _c89_
        {
            public long id;
            public string designation;
            public _c89_(long Id, string Designation)
            {
                id = Id;
                designation = Designation;
            }
            public override string ToString()
            {
                return designation;
            }
        }

        /// <summary>
        /// Removes a tab page from the tab control and remembers it
        /// </summary>
        /// <param name="page">Tab page to be removed</param>
        private void RemoveTabPage(TabPage page)
        {
            // Only pages still in the tab control are removed, and a page is remembered once, so
            // repeated calls during refreshes keep removedTabPages free of duplicates.
            if (tabControl.TabPages.Contains(page))
            {
                tabControl.TabPages.Remove(page);
                if (!removedTabPages.Contains(page)) { removedTabPages.Add(page); }
            }
        }

        /// <summary>
        /// Create the Cable Symbol dialog
        /// </summary>
        /// <param name="project">Reference project</param>
        /// <param name="ref_circ">Component's origin circuit</param>
        /// <param name="id">Component's ID to be checked</param>
        /// <param name="parent_wnd">Parent window for the dialog</param>
        /// <param name="selected_tab">Display checking tab selecting</param>
        public CableSymbolDialog(GalriVia.FTProject project, GalriVia.FTCircuit ref_circ, long id, MainFrame parent_wnd, _c9d_._f136b_ selected_tab)
        {
            // The controls must exist before they can be translated and before the help button is
            // replaced.
            InitializeComponent();

            GalriVia.SharedResources.TranslateControls(this);
            GalriVia.SharedResources.ReplaceHelpButton(this, _f49_, new System.ComponentModel.CancelEventHandler(Dialog_HelpButtonClicked));

            prj = project;
            circ = ref_circ;
            mainWindow = parent_wnd;
            // The main window keeps this dialog in _f1897_ while it is open; Dialog_FormClosed
            // removes it again.
            mainWindow._f1897_.Add(this);
            componentId = id;
            selectedTab = selected_tab;
            // _f24c_ runs every 100 ms; with highlightTicks starting at 10 it stops on the
            // eleventh counted tick, about 1.1 s after the highlight starts.
            highlightTimer.Tick += new EventHandler(_f24c_);
            highlightTimer.Interval = 100;
        }

        /// <summary>
        /// When the dialog is loading
        /// </summary>
        private void Dialog_Load(object sender, EventArgs e)
        {
            // The tool strip with the row move buttons is kept hidden.
            toolStrip4.Visible = false;
            try
            {
                // The requested tab is honoured only while tabPage2 is still in the tab control.
                if (selectedTab == _c9d_._f136b_._e62_ && tabControl.TabPages.Contains(tabPage2))
                {
                    tabControl.SelectedTab = tabPage2;
                }
                SydaRo component = circ.FindComponent(componentId);
                if (component == null)
                {
                    this.Close();
                    return;
                }
                // With no cable data, or a cable that has _f37e3_ set, the wiring option is
                // hidden, a stored wiring mode is reset to cable mode with an empty name, the
                // single-reverse button takes the cable combo's left edge and the wire grid tab is
                // removed; otherwise only the single-reverse button is hidden.
                if (component.Cable == null || component.Cable._f37e3_ != null)
                {
                    if (component.Cable != null && component.Cable._f363f_)
                    {
                        component.Cable._f363f_ = false;
                        component.Cable._f37e7_ = "";
                    }
                    radioButtonWiring.Visible = false;
                    textBoxWiring.Visible = false;

                    buttonReverseSingleDirection.Left = comboBoxCable.Left;
                    if (tabControl.TabPages.Contains(tabPage1))
                    {
                        RemoveTabPage(tabPage1);
                    }
                }
                else
                {
                    buttonReverseSingleDirection.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Closing dialog
        /// </summary>
        private void Dialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dialog_FormClosed unregisters the dialog, calls circ._f2f51_() and disposes tab
            // pages that were taken out of the tab control.
            mainWindow._f1897_.Remove(this);

            circ._f2f51_();
            // Pages back in the tab control are dropped from removedTabPages, because the form
            // disposes them with its controls; only pages left outside are disposed here.
            foreach (TabPage page in tabControl.TabPages)
            {
                if (removedTabPages.Contains(page)) { removedTabPages.Remove(page); }
            }
            foreach (TabPage page in removedTabPages)
            {
                page.Dispose();
            }
        }

        /// <summary>
        /// If the cancel button gets pressed
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Focus goes back to the main window; changes already written by Apply, Reverse or
            // Find remain, since Cancel reverts nothing.
            mainWindow.Activate();
            Close();
        }

        /// <summary>
        /// If the OK button gets clicked
        /// </summary>
        private bool applySucceeded = true;
        /// <summary>
        /// Runs Apply first and closes only when applySucceeded is still true afterwards, returning
        /// focus to the main window.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.ButtonApply_Click(sender, e);
            if (applySucceeded)
            {
                mainWindow.Activate();
                Close();
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The help topic follows the visible tab: the attribute tab has its own page, every
            // other tab opens the general one.
            if (tabControl.SelectedTab == tabPage2)
            {
                GalriVia.SharedResources.OpenHelp(this, "dialog-cable-symbol-props2");
            }
            else
            {
                GalriVia.SharedResources.OpenHelp(this, "dialog-cable-symbol-props");
            }
        }

        private void Dialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event stops the default help-button handling, and the dialog's own
            // help button handler opens the topic instead.
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Fills the layer combo with layers 1 to 255, so item index equals layer number minus one,
        /// and selects the component's layer.
        /// </summary>
        private void PopulateLayerList()
        {
            SydaRo component = circ.FindComponent(componentId);
            if (component == null)
            {
                this.Close();
                return;
            }

            comboBoxLayer.SuspendLayout();
            comboBoxLayer.Items.Clear();
            // Any missing layer entry is created in the circuit here, so filling the list also
            // completes circ.DrawingLayers.Layers for indexes 1 to 255.
            for (int index = 1; index < 256; index++)
            {
                if (circ.DrawingLayers.Layers[index] == null)
                {
                    circ.DrawingLayers.Layers[index] = new FTCircuit._c161_();
                }
                string str = circ.DrawingLayers.Layers[index].name != null ? circ.DrawingLayers.Layers[index].name : "";
                comboBoxLayer.Items.Add((object)(index.ToString() + " " + str));
            }
            // A layer outside 0..255 falls back to 1; layer 0 passes the check and gives
            // SelectedIndex -1, no selection, which Apply turns back into 0 (-1 + 1); layer 3
            // selects index 2, the item "3 " plus the layer name.
            int layer = component.GraphProps.layer;
            if (layer < 0 || layer > (int)byte.MaxValue)
                layer = 1;
            comboBoxLayer.SelectedIndex = layer - 1;
            comboBoxLayer.ResumeLayout();
        }

        /// <summary>
        /// Fills the cable combo with the designations returned by FTCircuit._f2b19_ and selects
        /// the current cable, or shows a name found through the pin connections when the current
        /// one is not in the list.
        /// </summary>
        private void PopulateCableList()
        {
            SydaRo component = circ.FindComponent(componentId);
            FTProject baseProject = mainWindow.GetProject(circ);
            if (component == null)
            {
                this.Close();
                return;
            }
            comboBoxCable.SuspendLayout();
            comboBoxCable.Items.Clear();
            string item = "";
            if (component.Cable != null && component.Cable._f37e7_ != null)
                item = component.Cable._f37e7_;
            List<string> designationsList = new List<string>();
            // _f2b19_ fills designationsList and returns the position of item in it; a negative
            // result means no list entry is selected.
            int designationsPosition = FTCircuit._f2b19_(baseProject, circ, item, designationsList);

            try
            {
                // Search the base connection of cable wirings
                if (component.Cable != null && component.Cable._f37e3_ != null
                    && 0 < component.Cable._f37e3_._f1898_)
                {
                    // The connection search runs only for a cable with _f37e3_ and a positive
                    // _f37e3_._f1898_, and only when it is in wiring mode or has no name yet.
                    if (component.Cable._f363f_ || String.IsNullOrEmpty(item))
                    {
                        FTCircuit baseCircuit = circ;
                        long cableId = component.Cable._f37e3_._f37e0_;
                        // The pin is looked up in this circuit first and in the base project
                        // second; the out parameter then names the circuit that holds it, which is
                        // where its lines are searched.
                        FTConnector pin = circ._fe7a_(cableId);
                        if (pin == null && baseProject != null)
                            // The pin is found in the reference project
                            pin = baseProject._fe7a_(cableId, out baseCircuit);
                        // Check the favorite connection cable
                        if (pin != null)
                        {
                            SydaRo[] wiringCables;
                            // Each connected connector of the pin's component is checked, and a
                            // later match overwrites an earlier one, so the last connector whose
                            // line carries cables supplies the name.
                            foreach (FTConnector buddy in pin.component)
                                if (buddy.connection != null)
                                {
                                    // A connector's own line is used when present, otherwise the
                                    // line of the connector it is connected to.
                                    FTLine line = buddy.line != null  ? buddy.line : buddy.connection.line;
                                    wiringCables = baseCircuit._f2cb6_(line.ID);
                                    if (wiringCables != null
                                        && 0 < wiringCables.Length)
                                        item = wiringCables[0].Cable._f37e7_;
                                }
                        }
                    }
                }
            }
            catch { }

            foreach (string str in designationsList)
                comboBoxCable.Items.Add((object)str);
            // The name found through the connections only reaches the combo when
            // designationsPosition is negative, because the position was computed from the earlier
            // name.
            if (designationsPosition >= 0)
                comboBoxCable.SelectedIndex = designationsPosition;
            else
                comboBoxCable.Text = item;
            comboBoxCable.ResumeLayout();
        }

        /// <summary>
        /// Rebuilds the wire grid from a cable's wire list: one row per wire with position, line
        /// name, start and end pin choices, display flag and find button, and cells without data
        /// are made read-only and grey.
        /// </summary>
        private void PopulateWireGrid(SydaRo._c1b6_ CD)
        {
            if (CD == null) return;
            // The radio buttons follow the stored mode; RadioButtonCable_CheckedChanged skips
            // Apply here because SetupDialog sets isSettingUp first.
            radioButtonCable.Checked = !CD._f363f_;
            radioButtonWiring.Checked = CD._f363f_;
            _fc72_.SuspendLayout();
            // Line IDs of the selected rows are saved so the same wires are selected again after
            // the rows are rebuilt; the reverse and move actions depend on this.
            List<long> selID = new List<long>();
            if (_fc72_.SelectedRows != null && 0 < _fc72_.SelectedRows.Count)
            {
                foreach (DataGridViewRow dsrow in _fc72_.SelectedRows)
                {
                    if (dsrow.Tag is long)
                    {
                        selID.Add((long)dsrow.Tag);
                    }
                }
            }
            _fc72_.Rows.Clear();
            // A cable without a wire list leaves the grid empty.
            if (CD == null || CD.wires == null) return;
            bool autonompos = false;
            FTLine ln;
            FTConnector Pin;
            FTProject baseProject = mainWindow.GetProject(circ);
            // FTCircuit._f3080_ is run over all components of the circuit before the lines are
            // read.
            FTCircuit._f3080_(circ.Components, circ, baseProject, null, ref autonompos, null);
            DataGridViewCellStyle cs_readonly = new DataGridViewCellStyle();
            cs_readonly.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
            int i = 0;
            foreach (SydaRo._c1b6_._c1b7_ wire in CD.wires)
            {
                try
                {
                    i++;
                    DataGridViewTextBoxCell cell0 = new DataGridViewTextBoxCell();
                    // Position numbers start at 1 and follow the order of the cable's wire list.
                    cell0.Value = i.ToString();
                    cell0.Tag = i;
                    DataGridViewTextBoxCell cell1 = new DataGridViewTextBoxCell();
                    FTCircuit CC = circ;
                    // The line is taken from this circuit only; a wire whose line is not found
                    // there gets a row with no line ID, and later handlers skip that row.
                    ln = circ._fe76_(wire._f1898_);
                    if (ln != null && ln.designation != null)
                    {
                        cell1.Value = ln.designation;
                        cell1.Tag = ln.ID;
                    }

                    DataGridViewComboBoxCell cell2 = new DataGridViewComboBoxCell();
                    List<_c89_> para2 = new List<_c89_>();
                    // Start pin choices come from _f3189_._f3185_; with two or more candidates a
                    // blank entry with ID -1 comes first so the start can be cleared, e.g.
                    // candidates A and B give the items " ", A, B, while a single candidate A
                    // gives only A and the cell becomes read-only.
                    if (ln != null && ln.Wire != null && ln.Wire._f3189_._f3185_ != null)
                    {
                        if (1 < ln.Wire._f3189_._f3185_.Length)
                        {
                            string buf = " ";
                            cell2.Items.Add(buf);
                            para2.Add(new _c89_(-1, buf));
                        }
                        foreach (long l2 in ln.Wire._f3189_._f3185_)
                        {
                            // Each candidate pin is searched in this circuit and then in the base
                            // project; candidates found in neither are left out of the list.
                            Pin = CC._fe7a_(l2);
                            if (Pin == null && baseProject != null)
                                Pin = baseProject._fe7a_(l2);
                            if (Pin != null)
                            {
                                // Entry text is the component designation, followed by " : " and
                                // the pin designation when the pin has one; Apply resolves the
                                // choice by this text, so identical texts resolve to the first
                                // entry.
                                string buf = Pin.designation == null ? Pin.component.designation : Pin.component.designation + " : " + Pin.designation;
                                cell2.Items.Add(buf);
                                para2.Add(new _c89_(Pin.ID, buf));
                                // The entry matching the line's current start target is
                                // preselected.
                                if (l2 == ln.Wire._f3189_._ffd8_)
                                {
                                    cell2.Value = buf;
                                }
                            }
                        }
                        cell2.Tag = para2;
                    }

                    // End pin choices are built from _f3188_ by the same rules as the start pins.
                    DataGridViewComboBoxCell cell3 = new DataGridViewComboBoxCell();
                    List<_c89_> para3 = new List<_c89_>();
                    if (ln != null && ln.Wire != null && ln.Wire._f3188_._f3185_ != null)
                    {
                        if (1 < ln.Wire._f3188_._f3185_.Length)
                        {
                            string buf = " ";
                            cell3.Items.Add(buf);
                            para3.Add(new _c89_(-1, buf));
                        }
                        foreach (long l2 in ln.Wire._f3188_._f3185_)
                        {
                            Pin = CC._fe7a_(l2);
                            if (Pin == null && baseProject != null)
                                Pin = baseProject._fe7a_(l2);
                            if (Pin != null)
                            {
                                string buf = Pin.designation == null ? Pin.component.designation : Pin.component.designation + " : " + Pin.designation;
                                cell3.Items.Add(buf);
                                para3.Add(new _c89_(Pin.ID, buf));
                                if (l2 == ln.Wire._f3188_._ffd8_)
                                {
                                    cell3.Value = buf;
                                }
                            }
                        }
                        cell3.Tag = para3;
                    }

                // The display checkbox shows whether the line's _f317d_ text is visible; rows
                // without a line get a disabled, unchecked box.
                DataGridViewDisableCheckBoxCell cell4 = new DataGridViewDisableCheckBoxCell();
                    if (ln != null)
                    {
                        cell4.Tag = ln.ID;
                        cell4.Value = (ln._f317d_ != null && ln._f317d_.GraphProps.visible);
                        cell4.Enabled = true;
                    }
                    else
                    {
                        cell4.Value = false;
                        cell4.Enabled = false;
                    }

                    DataGridViewRow row = new DataGridViewRow();
                    // The find button and row.Tag are set only when the line exists; CellClick,
                    // the reverse actions and Apply all ignore rows whose Tag is null.
                    DataGridViewButtonCell cell5 = new DataGridViewButtonCell();
                    if (ln != null)
                    {
                        cell5.Value = GalriVia.SharedResources.TransProg("~ButtonFind");
                        cell5.Tag = ln.ID;
                        row.Tag = wire._f1898_;
                    }
                    row.Cells.Add(cell0);
                    row.Cells.Add(cell1);
                    row.Cells.Add(cell2);
                    row.Cells.Add(cell3);
                    row.Cells.Add(cell4);
                    row.Cells.Add(cell5);
                    _fc72_.Rows.Add(row);
                    // Selection is restored after the row is added to the grid, matched by the
                    // wire's line ID.
                    row.Selected = selID.Contains(wire._f1898_);

                    if (cell1.Tag == null)
                    {
                        cell1.ReadOnly = true;
                        cell1.Style = cs_readonly;
                    }
                    // Combos with fewer than two entries offer no real choice and are locked.
                    if (cell2.Tag == null || cell2.Items.Count < 2)
                    {
                        cell2.ReadOnly = true;
                        cell2.Style = cs_readonly;
                    }
                    if (cell3.Tag == null || cell3.Items.Count < 2)
                    {
                        cell3.ReadOnly = true;
                        cell3.Style = cs_readonly;
                    }
                    if (cell4.Tag == null)
                    {
                        cell4.ReadOnly = true;
                        cell4.Style = cs_readonly;
                    }
                    if (cell5.Tag == null)
                    {
                        cell5.ReadOnly = true;
                        cell5.FlatStyle = FlatStyle.Flat;
                        cell5.Style = cs_readonly;
                    }
                }
                catch { }
            }
            _fc72_.ResumeLayout();
        }

        /// <summary>
        /// Initialises the cable attribute selection list
        /// </summary>
        /// <param name="cable_attribs">The cable's attributes</param>
        private void SetupUserAttributes(SydaRo.ComponentAttribute[] cable_attribs, List<SydaRo.ComponentAttribute> this_attribs)
        {
            SydaRo component = circ.FindComponent(componentId);
            if (component == null)
            {
                this.Close();
                return;
            }

            // Listing is bracketed by circ._f2da2_(false) and circ._f2da4_(), after circ._f2beb_
            // and SharedResources._f30d7_ have run with the base project.
            circ._f2da2_(false);
            FTProject baseProject = mainWindow.GetProject(circ);
            DataGridViewCellStyle cs_readonly = new DataGridViewCellStyle();
            cs_readonly.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
            this.circ._f2beb_(baseProject);
            GalriVia.SharedResources._f30d7_(circ, baseProject);

            int cable_count = (int)(cable_attribs == null ? 0 : cable_attribs.Length);
            checkedListBoxAttributes.Items.Clear();

            for (int i = 0; i < cable_count; i++)
            {
                try
                {
                    SydaRo.ComponentAttribute cable_attrib = cable_attribs[i];
                    // Attributes named FTConst._f3dac_ or starting with FTConst._f3b84_ are not
                    // offered; the _f3dac_ attribute has the separate display object ID checkbox.
                    if (cable_attrib.name == FTConst._f3dac_ || cable_attrib.name.StartsWith(FTConst._f3b84_)) continue;
                    SydaRo attrib_component = component._f333f_(cable_attrib.name);
                    // The list box is sorted, so items appear in the order of their _c8a_ text,
                    // not the order of cable_attribs; Apply reads each item's attribute name back
                    // from _f1b_.
                    checkedListBoxAttributes.Items.Add(new _c8a_(cable_attrib), ((attrib_component != null && attrib_component.GraphProps.visible)));
                }
                catch { }
            }
            circ._f2da4_();
        }

        /// <summary>
        /// Refills every control from the component; called from Dialog_Activated, Apply and the
        /// reverse and create actions, and it discards unapplied grid edits.
        /// </summary>
        public void SetupDialog()
        {
            try
            {
                // isSettingUp blocks Apply from RadioButtonCable_CheckedChanged and a nested
                // SetupDialog while controls are set; the finally block clears it on every path,
                // including an early close.
                isSettingUp = true;
                SydaRo component = circ.FindComponent(componentId);
                if (component == null)
                {
                    this.Close();
                    return;
                }

                circ._f2da2_(false);
                FTProject baseProject = mainWindow.GetProject(circ);
                // FTCircuit._f1282_ runs with the main window's _f1311_ before any list is filled.
                FTCircuit._f1282_(circ, baseProject, mainWindow._f1311_);

                this.SuspendLayout();
                PopulateLayerList();
                // PopulateCableList can fire ComboBoxCable_SelectedIndexChanged, which checks the
                // display object ID box; the checkbox is set from the component only afterwards,
                // so that forced check does not survive setup.
                PopulateCableList();
                if (component.Cable != null)
                    textBoxWiring.Text = component.Cable._f37e7_;
                SydaRo component2 = component._f333f_(FTConst._f3dac_);
                // The object ID counts as shown only when its text component exists, is visible
                // and is still in the circuit.
                bool showDesignation = component2 != null && component2.GraphProps.visible && circ.FindComponent(component2.ID) != null;
                checkBoxDisplayObjectID.Checked = showDesignation;
                if (component.Cable != null)
                    PopulateWireGrid(component.Cable);
                // UpdateControls comes last because it reads the radio buttons and combo text set
                // above.
                UpdateControls();
                this.ResumeLayout(false);
                this.PerformLayout();
                circ._f2da4_();
            }
            finally
            {
                isSettingUp = false;
            }
        }

        /// <summary>
        /// Writes 1, 2, 3 ... into the position column in current row order; with one row or none
        /// nothing is rewritten.
        /// </summary>
        private void RenumberPositions()
        {
            if (_fc72_.Rows.Count > 1)
            {
                int i = 1;
                foreach (DataGridViewRow row in _fc72_.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        DataGridViewCell cell = row.Cells[0];
                        cell.Value = ((i++)).ToString();
                    }
                }
            }
        }

        private void ButtonWiresRowsUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when there are at least two rows and the first row is not selected, so
                // the first selected row always has a row above it.
                if (1 < _fc72_.Rows.Count && !_fc72_.Rows[0].Selected)
                {
                    DataGridViewRow[] objs = new DataGridViewRow[_fc72_.Rows.Count];
                    List<DataGridViewRow> monolist = new List<DataGridViewRow>(_fc72_.SelectedRows.Count);
                    int i = 0;
                    // Each selected row swaps with the entry already placed above it, so a block
                    // moves up together: rows A, B, C with B and C selected become B, C, A.
                    foreach (DataGridViewRow dsrow in _fc72_.Rows)
                    {
                        if (_fc72_.SelectedRows.Contains(dsrow))
                        {
                            objs[i] = objs[i - 1];
                            objs[i - 1] = dsrow;
                            monolist.Add(dsrow);
                        }
                        else
                        {
                            objs[i] = dsrow;
                        }
                        // Stops once every slot of objs is filled.
                        if (objs.Length <= (++i)) break;
                    }
                    _fc72_.SuspendLayout();
                    // The rows are cleared and re-added in the new order; the new order reaches
                    // the cable only when Apply rebuilds the wire list from the grid.
                    _fc72_.Rows.Clear();
                    try
                    {
                        _fc72_.Rows.AddRange(objs);
                        // Row 0 is deselected before the moved rows are selected again, so
                        // repeated clicks keep moving the same block.
                        _fc72_.Rows[0].Selected = false;
                        foreach (DataGridViewRow row in monolist)
                        {
                            row.Selected = true;
                        }
                    }
                    catch { }
                    RenumberPositions();
                    _fc72_.ResumeLayout();
                }
            }
            catch { }
        }

        private void ButtonWiresRowsDown_Click(object sender, EventArgs e)
        {
            try
            {
                int buf = _fc72_.Rows.Count;
                // Acts only when there are at least two rows and the last row is not selected, so
                // every selected row has a row below it.
                if (1 < buf && !_fc72_.Rows[buf - 1].Selected)
                {
                    DataGridViewRow[] objs = new DataGridViewRow[buf];
                    List<DataGridViewRow> monolist = new List<DataGridViewRow>(_fc72_.SelectedRows.Count);
                    // Runs bottom to top so each selected row swaps with the entry already placed
                    // below it: rows A, B, C with A selected become B, A, C.
                    for (int i = buf - 1; i >= 0; i--)
                    {
                        DataGridViewRow dsrow = _fc72_.Rows[i];
                        if (_fc72_.SelectedRows.Contains(dsrow))
                        {
                            objs[i] = objs[i + 1];
                            objs[i + 1] = dsrow;
                            monolist.Add(dsrow);
                        }
                        else
                        {
                            objs[i] = dsrow;
                        }
                    }
                    _fc72_.SuspendLayout();
                    _fc72_.Rows.Clear();
                    try
                    {
                        _fc72_.Rows.AddRange(objs);
                        _fc72_.Rows[0].Selected = false;
                        foreach (DataGridViewRow row in monolist)
                        {
                            row.Selected = true;
                        }
                    }
                    catch { }
                    RenumberPositions();
                    _fc72_.ResumeLayout();
                }
            }
            catch { }
        }

        /// <summary>
        /// Handling DataError with no body keeps the grid from showing its default error dialog for
        /// a cell value it cannot take.
        /// </summary>
        private void CableGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Timer tick of the find highlight: reapplies the AnimatedHighlighted state to the line
        /// each tick and ends the animation when the countdown runs out.
        /// </summary>
        public void _f24c_(object state, EventArgs myEventArgs)
        {
            try
            {
                // Ticks while the circuit is flagged changed or has _f2da3_ set neither count down
                // nor redraw, and the timer keeps running until a tick passes this test.
                if (highlightCircuit != null && !highlightCircuit.changed && !highlightCircuit._f2da3_)
                {
                    FTLine line = highlightCircuit._fe76_(highlightLineId);
                    // The post-decrement tests the old value, so from 10 the animation runs for
                    // values 10 down to 1 and stops when 0 is tested; the highlight is still
                    // applied on that last tick.
                    if (highlightTicks-- <= 0)
                    {
                        highlightTimer.Stop();
                        highlightCircuit = null;
                        highlightLineId = 0;
                    }
                    if (line != null) line.GraphProps._f34bc_(SydaRo.ComponentGraphics._f34af_.AnimatedHighlighted);
                }
            }
            catch { }
        }

        /// <summary>
        /// A click on a wire row clears the graphic state of all components and pin lines,
        /// highlights that wire's line and starts the highlight timer; a click on the find button
        /// applies the dialog first and then calls the main window's _f238_ for the circuit.
        /// </summary>
        private void CableGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                int columnIndex = e.ColumnIndex;
                // Header clicks report negative indexes and are ignored.
                if (rowIndex < 0 || columnIndex < 0) return;
                DataGridViewRow row = _fc72_.Rows[rowIndex];
                if (row.Tag != null && !row.IsNewRow)
                {
                    long lineID = (long)row.Tag;
                    FTCircuit autonomCircuit = circ;
                    FTLine line = circ._fe76_(lineID);
                    if (line != null)
                    {
                        autonomCircuit._f2da2_(false);

                        // Every component and every line attached to its pins gets _f34bf_, so
                        // only the clicked line is left highlighted.
                        foreach (SydaRo c in autonomCircuit.Components)
                        {
                            c.GraphProps._f34bf_();
                            foreach (FTConnector pin in c)
                            {
                                if (pin.line != null) pin.line.GraphProps._f34bf_();
                            }
                        }

                        mainWindow.InvalidateAllViews(autonomCircuit, false);
                        if (_fc72_.Rows[rowIndex].Cells[columnIndex] is DataGridViewButtonCell)
                        {
                            // Apply runs before the main window acts on the circuit, so grid edits
                            // are written first.
                            this.ButtonApply_Click(sender, e);
                            mainWindow._f238_(autonomCircuit);
                        }
                        try
                        {
                            if (_fc72_.Columns[e.ColumnIndex].Name == "ColumnDisplay")
                            {
                                DataGridViewDisableCheckBoxCell cell1 = (DataGridViewDisableCheckBoxCell)_fc72_.Rows[e.RowIndex].Cells["ColumnDisplay"];

                                // A disabled display checkbox, from a row without a line, is made
                                // read-only so the click cannot toggle it.
                                cell1.ReadOnly = !cell1.Enabled;
                            }                         
                        }
                        catch { }
                        line.GraphProps._f34bc_(SydaRo.ComponentGraphics._f34af_.AnimatedHighlighted);

                        // Stores the target for _f24c_ and restarts the countdown at 10, so
                        // clicking another row moves the animation to the new line.
                        this.highlightCircuit = autonomCircuit;
                        this.highlightLineId = line.ID;
                        this.highlightTicks = 10;
                        this.highlightTimer.Start();

                        // The circuit is flagged changed, and until that flag is cleared the timer
                        // ticks do nothing.
                        autonomCircuit.SetChangedFlag();
                        autonomCircuit._f2da4_();
                    }
                }
            }
            catch { }
        }

        private void CableGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void CableGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void CableGrid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Position and name columns are compared after FTCompare.SortKey (numbers in numeric order), with null treated as an empty
            // string. String.Compare here is culture-sensitive. All other columns keep the grid's
            // default sort.
            if (e.Column.Index == 0 || e.Column.Index == 1)
            {
                try
                {
                    String s1 = e.CellValue1 == null ? "" : e.CellValue1.ToString();
                    String s2 = e.CellValue2 == null ? "" : e.CellValue2.ToString();
                    s1 = FTCompare.SortKey(s1);
                    s2 = FTCompare.SortKey(s2);
                    e.SortResult = String.Compare(s1, s2);
                    e.Handled = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Reverses every line of the cable's wires as one undoable step, after Apply has written
        /// pending grid edits.
        /// </summary>
        private void ButtonReverseAllCableDirections_Click(object sender, EventArgs e)
        {
            try
            {
                SydaRo component = circ.FindComponent(componentId);
                if (component == null)
                {
                    this.Close();
                    return;
                }
                if (component.Cable != null && component.Cable.wires != null)
                {
                    this.ButtonApply_Click(sender, e);
                    circ._f2da2_(false);
                    // Properties are backed up before the lines are reversed so RecordUndoStep can
                    // record the change against this state.
                    circ.BackupProperties();
                    foreach (SydaRo._c1b6_._c1b7_ wire in component.Cable.wires)
                    {
                        FTLine line = circ._fe76_(wire._f1898_);
                        if (line != null)
                        {
                            line.Wire.Reverse();
                        }
                    }
                    circ.RecordUndoStep("~ActionEditComponentProperties", true, false, -1L, false);
                    circ._f2da4_();
                    // SetupDialog refills the grid so start and end pins show the reversed lines.
                    SetupDialog();
                }
            }
            catch { }

        }

        private void ButtonReverseCableDirection_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a selected row.
                if (0 < _fc72_.SelectedRows.Count)
                {
                    SydaRo component = circ.FindComponent(componentId);
                    if (component == null)
                    {
                        this.Close();
                        return;
                    }
                    if (component.Cable != null && component.Cable.wires != null)
                    {
                        // Apply ends with SetupDialog, which rebuilds the rows but restores the
                        // selection by line ID, so SelectedRows still names the wires chosen
                        // before.
                        this.ButtonApply_Click(sender, e);
                        circ._f2da2_(false);
                        foreach (DataGridViewRow dsrow in _fc72_.SelectedRows)
                        {
                            if (dsrow.Tag != null && !dsrow.IsNewRow)
                            {
                                // row.Tag holds the line ID of the wire; rows without a found line
                                // have no Tag and are skipped.
                                long autonomID = (long)dsrow.Tag;
                                FTLine line = circ._fe76_(autonomID);
                                if (line != null)
                                {
                                    line.Wire.Reverse();
                                }
                            }
                        }
                        circ._f2da4_();
                        SetupDialog();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Dialog activation
        /// </summary>
        private void Dialog_Activated(object sender, EventArgs e)
        {
            // Every activation rereads the component, so changes made in the main window appear
            // here, and grid edits not yet applied are replaced.
            try
            {
                SydaRo component = circ.FindComponent(componentId);
                if (component == null)
                {
                    this.Close();
                    return;
                }
                // Grid column headers and tool strip items are translated on every activation.
                GalriVia.SharedResources.TransProg(this._fc72_.Columns);
                GalriVia.SharedResources.TranslateControls(this.toolStrip4.Items);

                if (!isSettingUp)
                {
                    this.SetupDialog();
                }
                // After the refill the component is selected in the circuit and all views of the
                // circuit are redrawn.
                circ._fe7d_();
                component.SelectObject();
                mainWindow.InvalidateAllViews(circ, true);
            }
            catch { }
        }

        /// <summary>
        /// Saves changes to the specified circuit
        /// </summary>
        /// <param name="changedCircuits">The list of circuits which have been marked as changed by this dialog</param>
        /// <param name="savedCircuits">The list of circuits for which an undo step has been recorded</param>
        /// <param name="undoStrings">The undo description for each circuit</param>
        /// <param name="term_circ">The circuit in which changes have been made</param>
        /// <param name="undo_str">The undo description, or null</param>
        private void SaveChangedAndUndo(List<GalriVia.FTCircuit> changedCircuits, List<GalriVia.FTCircuit> savedCircuits, Dictionary<GalriVia.FTCircuit, string> undoStrings, GalriVia.FTCircuit term_circ, string undo_str)
        {
            if (term_circ != circ)
            {
                if (!changedCircuits.Contains(term_circ))
                {
                    term_circ._f2da2_(false);
                    term_circ.SetChangedFlag();
                    changedCircuits.Add(term_circ);
                }
                if (undo_str != null && !savedCircuits.Contains(term_circ))
                {
                    savedCircuits.Add(term_circ);
                    if (!undoStrings.ContainsKey(term_circ)) undoStrings[term_circ] = undo_str;
                    term_circ.BackupProperties();
                }
            }
        }

        /// <summary>
        /// Looking for the reference cable
        /// </summary>
        private void ButtonProperties_Click(object sender, EventArgs e)
        {
            // Apply first so the cable chosen in the combo is stored before the main window acts
            // on it.
            this.ButtonApply_Click(sender, e);
            if (circ.FindComponent(componentId) == null)
            {
                this.Close();
                return;
            }
            circ._f2da2_(false);
            try
            {
                FTCircuit cc = circ;
                // _f1da5_ resolves the combo text to a component and may change cc to the circuit
                // holding it; both must be non-null before the main window calls _f3e3_ and
                // _f1c05_.
                SydaRo sID = mainWindow._f1da5_(comboBoxCable.Text, ref cc);
                if (sID != null && cc != null)
                {
                    mainWindow._f3e3_(cc, sID);
                    mainWindow._f1c05_(prj, null);
                    UpdateControls();
                }
            }
            catch { }
            circ._f2da4_();
        }

        private void ButtonCreateNewCable_Click(object sender, EventArgs e)
        {
            // Apply first so pending edits are stored before the main window's _f1e21_ is asked
            // for a new component of type _e156_.
            this.ButtonApply_Click(sender, e);
            if (circ.FindComponent(componentId) == null)
            {
                this.Close();
                return;
            }
            circ._f2da2_(false);
            SydaRo component = mainWindow._f1e21_(this, prj, circ, FTObject.ObjectType._e156_);

            if (!isSettingUp && component != null)
            {
                mainWindow._f1c05_(prj, null);
                SetupDialog();
                // The new designation is set after SetupDialog, whose PopulateCableList refills
                // the combo list.
                comboBoxCable.Text = component.designation;
            }
            circ._f2da4_();
        }

        private void ComboBoxCable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a cable turns on the display object ID checkbox and updates the enabled
            // states; nothing is written until Apply.
            checkBoxDisplayObjectID.Checked = true;
            UpdateControls();
        }

        private void RadioButtonCable_CheckedChanged(object sender, EventArgs e)
        {
            // Only radioButtonCable is wired, and the two radio buttons share the form as
            // container, so checking either one fires this handler and applies the mode at once.
            if (!isSettingUp)
                this.ButtonApply_Click(sender, e);
        }

        /// <summary>
        /// Sets the enabled state of the cable and wiring controls from the radio buttons, fills
        /// the attribute list and the renumber start for the chosen cable, and shows the attribute
        /// tab only while the stored cable is not in wiring mode.
        /// </summary>
        private void UpdateControls()
        {
            SydaRo component = circ.FindComponent(componentId);
            if (component == null)
            {
                this.Close();
                return;
            }
            if (radioButtonCable.Checked)
            {
                comboBoxCable.Enabled = true;
                // Opening the cable is possible only once a cable name is chosen.
                buttonProperties.Enabled = !String.IsNullOrEmpty(comboBoxCable.Text);
                buttonCreateNewCable.Enabled = true;
                textBoxWiring.Enabled = false;
                try
                {
                    FTProject baseProject = mainWindow.GetProject(circ);
                    FTCircuit cc = circ;
                    // The cable is searched through the main window first and then in the base
                    // project, whose out parameter gives its circuit.
                    SydaRo sID = mainWindow._f1da5_(comboBoxCable.Text, ref cc);
                    if (sID == null && baseProject != null)
                        sID = baseProject._f1da5_(comboBoxCable.Text, out cc);

                    if (sID != null && cc != null)
                    {
                        // Take the attributes of cable symbol, not the base and the structure
                        SetupUserAttributes(sID._AllAttributes, component._f3831_);
                        // The renumber start becomes one more than the highest numeric wire name
                        // among the other symbols of the same cable: names 1, 2, 7 and A give 8.
                        int nextCableNumber = 0;
                        foreach (SydaRo.ComponentMcable.Cable_t wc in sID.Mcable.cables)
                        {
                            // This symbol's own wires are skipped, so renumbering continues after
                            // the other symbols of the cable.
                            if (wc.ref_id != componentId)
                            {
                                FTCircuit cc2 = circ;
                                SydaRo sID2 = circ.FindComponent(wc.ref_id);
                                if (sID2 == null && baseProject != null)
                                    sID2 = baseProject.FindComponent(wc.ref_id, out cc2);
                                if (sID2 != null && sID2.Cable != null && cc2 != null)
                                {
                                    foreach (SydaRo._c1b6_._c1b7_ wwc in sID2.Cable.wires)
                                    {
                                        int t;
                                        // Wire names that do not parse as integers do not count.
                                        if (int.TryParse(wwc.name, out t) && t > nextCableNumber) nextCableNumber = t;
                                    }
                                }
                            }
                        }
                        numericUpDownRenumberFrom.Value = nextCableNumber + 1;
                    }
                }
                catch
                {
                    // Any failure during the lookup, including a value above the control's maximum
                    // of 999999999, leaves the start at 1.
                    numericUpDownRenumberFrom.Value = 1;
                }
            }
            else
            {
                numericUpDownRenumberFrom.Value = 1;
                comboBoxCable.Enabled = false;
                buttonProperties.Enabled = false;
                buttonCreateNewCable.Enabled = false;
                textBoxWiring.Enabled = true;
            }
            // The tab decision reads the stored wiring flag, not the radio button, so it changes
            // only after Apply has written the mode.
            if (component.Cable != null && component.Cable._f363f_)   // Cable is using
            {
                if (tabControl.TabPages.Contains(tabPage2))
                {
                    RemoveTabPage(tabPage2);
                }
            }
            else if (!tabControl.TabPages.Contains(tabPage2))
            {
                tabControl.TabPages.Add(tabPage2);
            }
        }

        /// <summary>
        /// Overwrites the name column of every row with consecutive numbers from the up-down value,
        /// e.g. 8, 9, 10 for three rows starting at 8; the lines are renamed only by Apply.
        /// </summary>
        private void buttonRenumber_Click(object sender, EventArgs e)
        {
            int i = (int)numericUpDownRenumberFrom.Value;
            foreach (DataGridViewRow row in _fc72_.Rows)
            {
                if (!row.IsNewRow)
                {
                    // Column 1 holds the wire name; Apply writes it to the line only for rows
                    // whose line exists.
                    DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)row.Cells[1];

                    cell.Value = ((i++)).ToString();
                }
            }
        }

        /// <summary>
        /// Writes the dialog state back: wire list and per-wire names, pins and display flags,
        /// cable or wiring assignment, layer, object ID and attribute texts, then records undo
        /// steps and refills the dialog.
        /// </summary>
        private void ButtonApply_Click(object sender, EventArgs e)
        {
            applySucceeded = true;
            SydaRo component = circ.FindComponent(componentId);
            if (component == null)
            {
                this.Close();
                return;
            }
            circ._f2da2_(false);
            circ.SetChangedFlag();
            // The backup is taken before any edit so the undo step recorded near the end of Apply
            // covers all changes to circ.
            circ.BackupProperties();
            component.changed = true;
            // _f3281_ on the component is incremented on each Apply.
            component._f3281_++;
            if (component.Cable == null) component.Cable = new SydaRo._c1b6_();
            FTProject baseProject = mainWindow.GetProject(circ);
            List<FTCircuit> changed = new List<FTCircuit>();
            List<FTCircuit> saved = new List<FTCircuit>();
            Dictionary<FTCircuit, string> undo_strings = new Dictionary<FTCircuit, string>();
            // The wire list is rebuilt from the grid in row order, which is how the up and down
            // moves change the cable's wire order; a row without a line still adds an empty wire.
            component.Cable.wires = new List<SydaRo._c1b6_._c1b7_>(_fc72_.Rows.Count);
            foreach (DataGridViewRow row in _fc72_.Rows)    // Wiring stuff
            {
                if (!row.IsNewRow)
                {
                    DataGridViewTextBoxCell cell1 = (DataGridViewTextBoxCell)row.Cells[1];
                    SydaRo._c1b6_._c1b7_ wire = new SydaRo._c1b6_._c1b7_();
                    component.Cable.wires.Add(wire);
                    if (row.Tag != null)
                    {
                        wire._f1898_ = (long)row.Tag;
                        FTCircuit cc = circ;
                        FTLine ln = circ._fe76_(wire._f1898_);
                        if (ln != null)
                        {
                            // Only a changed name is written, and the line then keeps it
                            // (_f2e24_).
                            if (cell1.Value != null && cell1.Value.ToString() != ln.designation) // Wiring named
                            {
                                SaveChangedAndUndo(changed, saved, undo_strings, cc, "~ActionEditComponentProperties");
                                ln._f2e24_ = true;
                                ln.designation = cell1.Value.ToString();
                            }
                            DataGridViewComboBoxCell cell2 = (DataGridViewComboBoxCell)row.Cells[2];
                            // The chosen start entry is matched by text; a choice equal to the
                            // current start target finds no match and changes nothing.
                            if (cell2.Value != null && cell2.Tag != null)
                            {
                                foreach (_c89_ Item in (List<_c89_>)cell2.Tag)
                                {
                                    if (Item.ToString() == cell2.Value.ToString() && ln.Wire._f3189_._ffd8_ != Item.id)  // Start of wiring setting
                                    {
                                        SaveChangedAndUndo(changed, saved, undo_strings, cc, null);
                                        // A real pin stores its ID and text as the new start
                                        // target; the blank entry, ID -1, clears ID, text and
                                        // reference.
                                        if (0 < Item.id)  // Start the wiring is selected
                                        {
                                            ln.Wire._f3189_._ffd8_ = Item.id;
                                            ln.Wire._f3189_.target = Item.designation;

                                            FTConnector pin = cc._fe7a_(Item.id) ;
                                            if (pin == null && baseProject != null)
                                            {
                                                FTCircuit atcc;
                                                pin = baseProject._fe7a_(Item.id, out atcc);
                                                // For a pin in the base project the reference string
                                                // comes from FTCircuit._f2f0a_ with that pin's
                                                // circuit.
                                                ln.Wire._f3189_._f3184_ = FTCircuit._f2f0a_(baseProject, pin, atcc);
                                                break;
                                            }

                                            // If the pin is found nowhere, the ID and text are set
                                            // but the reference string keeps its old value.
                                            if (pin == null) break;
                                            // For a pin in this circuit the reference is "O", the
                                            // component ID, a dot and the pin's _f2c81_: component
                                            // ID 42 with _f2c81_ 3 gives O42.3.
                                            ln.Wire._f3189_._f3184_ = "O" + pin.component.ID.ToString() + "." + pin._f2c81_;
                                            break;
                                        }
                                        else        // Start the wiring is not selected
                                        {
                                            ln.Wire._f3189_._ffd8_ = 0;
                                            ln.Wire._f3189_.target = null;
                                            ln.Wire._f3189_._f3184_ = null;
                                        }
                                        break;
                                    }
                                }
                                
                            }
                            {
                                // The end pin is written by the same rules as the start pin, using
                                // _f3188_.
                                DataGridViewComboBoxCell cell3 = (DataGridViewComboBoxCell)row.Cells[3];
                                if (cell3.Value != null && cell3.Tag != null)
                                {
                                    foreach (_c89_ Item in (List<_c89_>)cell3.Tag)
                                    {
                                        if (Item.ToString() == cell3.Value.ToString() && ln.Wire._f3188_._ffd8_ != Item.id)  // End of wiring setting
                                        {
                                            SaveChangedAndUndo(changed, saved, undo_strings, cc, null);
                                            if (0 < Item.id)  // End of wiring is Selected
                                            {
                                                ln.Wire._f3188_._ffd8_ = Item.id;
                                                ln.Wire._f3188_.target = Item.designation;

                                                FTConnector pin = cc._fe7a_(Item.id);
                                                if (pin == null && baseProject != null)
                                                {
                                                    FTCircuit atcc;
                                                    pin = baseProject._fe7a_(Item.id, out atcc);
                                                    ln.Wire._f3188_._f3184_ = FTCircuit._f2f0a_(baseProject, pin, atcc);
                                                    break;
                                                }
                                                if (pin == null) break;
                                                ln.Wire._f3188_._f3184_ = "O" + pin.component.ID.ToString() + "." + pin._f2c81_;
                                                break;
                                            }
                                            else        // End of wiring is not selected
                                            {
                                                ln.Wire._f3188_._ffd8_ = 0;
                                                ln.Wire._f3188_.target = null;
                                                ln.Wire._f3188_._f3184_ = null;
                                            }
                                            break;
                                        }
                                    }
                                }
                                DataGridViewDisableCheckBoxCell cell4 = (DataGridViewDisableCheckBoxCell)row.Cells[4];
                                // The checkbox value is the bool PopulateWireGrid stored; the
                                // line's _f317d_ text follows it when that text exists.
                                if (((bool)cell4.Value))
                                {
                                    if(ln._f317d_ != null)
                                        ln._f317d_.GraphProps.visible = true;
                                }
                                else
                                {
                                    if(ln._f317d_ != null)
                                        ln._f317d_.GraphProps.visible = false;
                                }
                            }
                        }
                    }
                }
            }
            try
            {
                string newTextValue = radioButtonCable.Checked ? comboBoxCable.Text : textBoxWiring.Text;
                // When the name and mode are unchanged, cable membership and the stored name are
                // left as they are.
                if (component.Cable._f37e7_ == newTextValue && component.Cable._f363f_ == radioButtonWiring.Checked) ;
                else
                {
                    component.Cable._f37e4_ = true;
                    component.Cable._f363f_ = radioButtonWiring.Checked;
                    component.Cable._f37e7_ = newTextValue;
                    component.SetAttribute(FTConst._f3dac_, component.Cable._f37e7_, "");
                    bool finished = false;
                    string cableTag = null;
                    // Each pass finds a cable that still lists this symbol, in the circuit or the
                    // base project, removes one entry and searches again; the loop ends when no
                    // holder is returned.
                    while (!finished)
                    {
                        finished = true;
                        FTCircuit cc = circ;
                        SydaRo sID = circ._f2cb5_(componentId);
                        if (sID == null && baseProject != null)
                            sID = baseProject._f2cb5_(componentId, out cc);
                        if (sID != null && cc != null)
                        {
                            finished = false;
                            // Each cable's circuit is locked while its cable list is changed.
                            lock (cc)
                            {
                                foreach (SydaRo.ComponentMcable.Cable_t wc in sID.Mcable.cables)
                                {
                                    if (wc.ref_id == componentId)
                                    {
                                        // The name of the removed entry is kept and given to the
                                        // entry in the new cable, so the symbol keeps its tag when
                                        // moved between cables.
                                        cableTag = wc.name;
                                        SaveChangedAndUndo(changed, saved, undo_strings, cc, "~ActionEditComponentProperties");
                                        sID.Mcable.cables.Remove(wc);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (radioButtonCable.Checked)
                    {
                        FTCircuit cc = circ;
                        // In cable mode the symbol is added to the cable named in the combo,
                        // creating its Mcable if needed, and FTCircuit._f2ed6_ is called with that
                        // cable; in wiring mode it is called with null.
                        SydaRo sID = mainWindow._f1da5_(comboBoxCable.Text, ref cc);
                        if (sID != null && cc != null)
                        {
                            lock (cc)
                            {
                                SydaRo.ComponentMcable.Cable_t wc = new SydaRo.ComponentMcable.Cable_t();
                                wc.ref_id = componentId;
                                wc.name = cableTag;
                                if (sID.Mcable == null) sID.Mcable = new SydaRo.ComponentMcable();
                                sID.Mcable.cables.Add(wc);
                                FTCircuit._f2ed6_(component, sID);
                            }
                        }
                    }
                    else
                    {
                        FTCircuit._f2ed6_(component, null);
                    }
                }
            }
            catch { }
            // The combo index plus one is the layer number, so index 4 stores layer 5.
            int layer = comboBoxLayer.SelectedIndex + 1;
            int oldLayer = component.GraphProps.layer;
            component.GraphProps.layer = layer;

            // Items returned by _f36f1_ move with the component only when they were on its old
            // layer: with old layer 3 and new layer 5, items on 3 go to 5 and items on 7 stay.
            SydaRo[] pins = component._f36f1_(false, circ._fdee_, null, circ);
            if (pins != null && 0 < pins.Length)
            {
                foreach (SydaRo pin in pins)
                {
                    if (pin.GraphProps.layer == oldLayer) pin.GraphProps.layer = layer;
                }
            }

            try
            {
                // The object ID attribute is written again with the cable name, whether or not the
                // assignment changed.
                component.SetAttribute(FTConst._f3dac_, component.Cable._f37e7_, "");

                SydaRo fc;
                fc = component._f333f_(FTConst._f3dac_);
                // An existing object ID text just follows the checkbox; without one, a checked box
                // can create it.
                if (fc != null && circ.FindComponent(fc.ID) != null)
                    circ.FindComponent(fc.ID).GraphProps.visible = checkBoxDisplayObjectID.Checked;
                else if (checkBoxDisplayObjectID.Checked)
                {
                    // A new object ID text is created only when no auto-display entry for the
                    // designation is switched on (as new components get their labels). Entries
                    // with _f2c37_ set are not counted.
                    bool all0_flag = true;
                    foreach (FTCircuit._c15a_ cc in circ.FindCircuitAutoAttributeDisplay(baseProject))
                    {
                        if (cc._f2f_ != FTConst._f3dac_) continue;
                        if (cc._f2c37_) continue;
                        all0_flag = false;
                    }
                    if (all0_flag)
                    {
                        component._f317f_(null, circ, component._f33ab_(circ._f2d56_(baseProject)), baseProject);
                    }
                }
            }
            catch { }

            try
            {
                // Following are parts of setup for attributes related cable are changed visible
                for (int i = 0; i < (int)(checkedListBoxAttributes.Items.Count); i++)
                {
                    string attrib_name = (string)(((_c8a_)(checkedListBoxAttributes.Items[i]))._f1b_);
                    // Attributes without a value on this component are left alone.
                    if (component.GetAttributeValue(attrib_name) == null) continue;
                    bool is_checked = (bool)checkedListBoxAttributes.GetItemChecked(i);
                    SydaRo fc = component._f333f_(attrib_name);
                    if (fc != null && circ.FindComponent(fc.ID) != null)
                        circ.FindComponent(fc.ID).GraphProps.visible = is_checked;
                    else if (is_checked)
                    {
                        // A new attribute text is centred, aligned to the top, and placed below
                        // the component, shifted right by a tenth of its width: origin (100, 50)
                        // with extent 40 by 20 puts it at (104, 70).
                        SydaRo.ComponentGraphics._f343c_ tp = SydaRo.ComponentGraphics._f343c_.Center;
                        SydaRo.ComponentGraphics._f343d_ tq = SydaRo.ComponentGraphics._f343d_.Top;

                        SydaRo text = new SydaRo(FTObject.ObjectType.Text, component._f3773_, false);
                        text.GraphProps.origin = new PointD(component.GraphProps.origin.X + 0.1 * component.GraphProps.extent.Width, component.GraphProps.origin.Y + component.GraphProps.extent.Height);
                        text.GraphProps.extent.Width = 10f;
                        text.GraphProps.extent.Height = 10f;
                        // The text takes the component's layer when DrawingLayers._f2cac_ is set,
                        // otherwise layer _f2cab_.
                        text.GraphProps.layer = circ.DrawingLayers._f2cac_ ? component.GraphProps.layer : circ.DrawingLayers._f2cab_;
                        // The text box holds the component designation, a dot and the attribute
                        // name, and attribute_ids links it to that attribute.
                        text.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new string[] { component.designation + "." + attrib_name }, SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0.0, Color.Black, tp, tq, SydaRo.ComponentGraphics.FTTextBox.TextType._e186_);
                        text.GraphProps.text_box.attribute_ids = new long[] { component._f3340_(attrib_name) };

                        circ.Components.Add(text);

                        // The new text is added to the circuit and registered with the component
                        // under the attribute name, so the next Apply or refresh finds it through
                        // _f333f_.
                        component._f317c_(attrib_name, text);
                    }
                }
            }
            catch { }

            if (baseProject != null) baseProject.SetChangedFlag(circ);

            HashSet<string> autonomyAttributs;
            // With the object ID display off, a set holding only FTConst._f3dac_ is passed to
            // _f2cb2_; with it on, null is passed.
            if (!checkBoxDisplayObjectID.Checked)
            {
                autonomyAttributs = new HashSet<string>();
                autonomyAttributs.Add(FTConst._f3dac_);
            }
            else
            {
                autonomyAttributs = null;
            }

            FTCircuit._c158_<SydaRo> comp = new FTCircuit._c158_<SydaRo>();
            comp.Add(component);
            circ._f2cb2_(comp, baseProject, autonomyAttributs);
            // Records circ's undo step against the backup taken at the start, before the other
            // circuits' steps.
            circ.RecordUndoStep("~ActionEditComponentProperties", true, false, -1L, false);

            circ.UpdateLayout();
            circ._f2da4_();

            try
            {
                foreach (FTCircuit cc in saved)
                {
                    // Other circuits record their steps after circ's, passing circ.UndoID and the
                    // first undo text stored for them.
                    if (undo_strings.ContainsKey(cc)) cc.RecordUndoStep(undo_strings[cc], true, false, circ.UndoID, false);
                }
                foreach (FTCircuit cc in changed)
                {
                    // Each circuit that SaveChangedAndUndo opened with _f2da2_ gets its matching
                    // _f2da4_ here.
                    cc._f2da4_();
                }
            }
            catch
            {
            }

            circ.Redraw();

            // The dialog is refilled from the written data unless Apply was reached during setup.
            if (!isSettingUp)
            {
                SetupDialog();
            }
        }

        /// <summary>
        /// Reverses the single line named by the cable's _f37e3_ as one undoable step; this button
        /// is visible only for cables with _f37e3_, where the wire grid tab is removed.
        /// </summary>
        private void ButtonReverseSingleDirection_Click(object sender, EventArgs e)
        {
            try
            {
                SydaRo autonomComponent = circ.FindComponent(componentId);
                if (autonomComponent == null)
                {
                    Close();
                    return;
                }
                if (autonomComponent.Cable != null && autonomComponent.Cable._f37e3_ != null)
                {
                    // Apply runs first, then the backup, so the undo step covers only the
                    // reversal.
                    this.ButtonApply_Click(sender, e);
                    circ._f2da2_(false);
                    circ.BackupProperties();
                    FTLine line = circ._fe76_(autonomComponent.Cable._f37e3_._f1898_);
                    if (line != null)
                    {
                        line.Wire.Reverse();
                    }
                    circ.RecordUndoStep("~ActionEditComponentProperties", true, false, -1L, false);
                    circ._f2da4_();
                    SetupDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// Item of the attribute list: _f1b_ keeps the attribute name for Apply, and the shown text
        /// is the attribute comment, or the name when there is no comment, followed by the current
        /// value in brackets when one is set.
        /// </summary>
        public class _c8a_
        {
            public string _f1b_;
            public long _fc50_;
            public string text;
            public _c8a_(SydaRo.ComponentAttribute attrib)
            {

                _f1b_ = attrib.name;
                string str = attrib.comment;
                if (string.IsNullOrEmpty(str))
                    str = attrib.name;
                text = str;
                if (!string.IsNullOrEmpty(attrib.value))
                    text = text + " (" + GalriVia.SharedResources.TransProg("~LabelCurrentAttributeValue") + " = " + attrib.value + ")";
            }
            public override string ToString()
            {
                return text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when it exists, then the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button _f49_;
        public System.Windows.Forms.Button ButtonApply;
        public System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButtonWiresRowsUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonWiresRowsDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.Button buttonReverseAllCableDirections;
        private System.Windows.Forms.RadioButton radioButtonCable;
        /// <summary>
        /// Wire grid; PopulateWireGrid and ButtonApply_Click rely on its column order: 0 position,
        /// 1 name, 2 start pin, 3 end pin, 4 display, 5 find button.
        /// </summary>
        public System.Windows.Forms.DataGridView _fc72_;
        private System.Windows.Forms.RadioButton radioButtonWiring;
        private System.Windows.Forms.Button buttonProperties;
        private System.Windows.Forms.CheckBox checkBoxDisplayObjectID;
        private System.Windows.Forms.Button buttonCreateNewCable;
        private System.Windows.Forms.ComboBox comboBoxCable;
        private System.Windows.Forms.ComboBox comboBoxLayer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxWiring;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnObjectID;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnFrom;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnTo;
        private GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn ColumnDisplay;
        private System.Windows.Forms.DataGridViewButtonColumn columnFindTarget;
        private System.Windows.Forms.Button buttonRenumber;
        private System.Windows.Forms.NumericUpDown numericUpDownRenumberFrom;
        private System.Windows.Forms.CheckedListBox checkedListBoxAttributes;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button buttonReverseCableDirection;
        private System.Windows.Forms.Button buttonReverseSingleDirection;

        /// <summary>
        /// Creates and lays out the controls: the grid allows no user added or deleted rows and
        /// selects whole rows, which the move and reverse actions use; the cable and layer combos
        /// accept only list entries; renumbering runs from 1 to 999999999; and the attribute list
        /// is sorted and checks an item on a single click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CableSymbolDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this._f49_ = new System.Windows.Forms.Button();
            this.ButtonApply = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonWiresRowsUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWiresRowsDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonReverseAllCableDirections = new System.Windows.Forms.Button();
            this.radioButtonCable = new System.Windows.Forms.RadioButton();
            this._fc72_ = new System.Windows.Forms.DataGridView();
            this.columnPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnObjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFrom = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnTo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnDisplay = new GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
            this.columnFindTarget = new System.Windows.Forms.DataGridViewButtonColumn();
            this.radioButtonWiring = new System.Windows.Forms.RadioButton();
            this.buttonProperties = new System.Windows.Forms.Button();
            this.checkBoxDisplayObjectID = new System.Windows.Forms.CheckBox();
            this.buttonCreateNewCable = new System.Windows.Forms.Button();
            this.comboBoxCable = new System.Windows.Forms.ComboBox();
            this.comboBoxLayer = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxWiring = new System.Windows.Forms.TextBox();
            this.buttonRenumber = new System.Windows.Forms.Button();
            this.numericUpDownRenumberFrom = new System.Windows.Forms.NumericUpDown();
            this.checkedListBoxAttributes = new System.Windows.Forms.CheckedListBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonReverseCableDirection = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonReverseSingleDirection = new System.Windows.Forms.Button();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._fc72_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRenumberFrom)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _f49_
            // 
            this._f49_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._f49_.Location = new System.Drawing.Point(547, 481);
            this._f49_.Name = "_f49_";
            this._f49_.Size = new System.Drawing.Size(75, 23);
            this._f49_.TabIndex = 15;
            this._f49_.Text = "~ButtonHelp";
            this._f49_.UseVisualStyleBackColor = true;
            this._f49_.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // ButtonApply
            // 
            this.ButtonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonApply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonApply.Location = new System.Drawing.Point(451, 481);
            this.ButtonApply.Name = "ButtonApply";
            this.ButtonApply.Size = new System.Drawing.Size(90, 23);
            this.ButtonApply.TabIndex = 14;
            this.ButtonApply.Text = "~ButtonApply";
            this.ButtonApply.UseVisualStyleBackColor = true;
            this.ButtonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(370, 481);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 13;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(289, 481);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripSeparator9,
            this.toolStripButton13,
            this.toolStripSeparator10,
            this.toolStripButtonWiresRowsUp,
            this.toolStripButtonWiresRowsDown,
            this.toolStripSeparator11});
            this.toolStrip4.Location = new System.Drawing.Point(346, 103);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip4.Size = new System.Drawing.Size(159, 25);
            this.toolStrip4.TabIndex = 9;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Enabled = false;
            this.toolStripButton10.Image = global::EvviVan.Properties.Resources.MenuItemCut_Image;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton10.Text = "~MenuItemCut";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Enabled = false;
            this.toolStripButton11.Image = global::EvviVan.Properties.Resources.MenuItemCopy_Image;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton11.Text = "~MenuItemCopy";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Enabled = false;
            this.toolStripButton12.Image = global::EvviVan.Properties.Resources.MenuItemPaste_Image;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton12.Text = "~MenuItemPaste";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Enabled = false;
            this.toolStripButton13.Image = global::EvviVan.Properties.Resources.delete;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton13.Text = "~MenuItemDelete";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonWiresRowsUp
            // 
            this.toolStripButtonWiresRowsUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWiresRowsUp.Image = global::EvviVan.Properties.Resources.ButtonUp_Image;
            this.toolStripButtonWiresRowsUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWiresRowsUp.Name = "toolStripButtonWiresRowsUp";
            this.toolStripButtonWiresRowsUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonWiresRowsUp.Text = "~ButtonUp";
            this.toolStripButtonWiresRowsUp.Click += new System.EventHandler(this.ButtonWiresRowsUp_Click);
            // 
            // toolStripButtonWiresRowsDown
            // 
            this.toolStripButtonWiresRowsDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWiresRowsDown.Image = global::EvviVan.Properties.Resources.ButtonDown_Image;
            this.toolStripButtonWiresRowsDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWiresRowsDown.Name = "toolStripButtonWiresRowsDown";
            this.toolStripButtonWiresRowsDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonWiresRowsDown.Text = "~ButtonDown";
            this.toolStripButtonWiresRowsDown.Click += new System.EventHandler(this.ButtonWiresRowsDown_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonReverseAllCableDirections
            // 
            this.buttonReverseAllCableDirections.Location = new System.Drawing.Point(179, 6);
            this.buttonReverseAllCableDirections.Name = "buttonReverseAllCableDirections";
            this.buttonReverseAllCableDirections.Size = new System.Drawing.Size(170, 23);
            this.buttonReverseAllCableDirections.TabIndex = 1;
            this.buttonReverseAllCableDirections.Text = "~ButtonReverseAllCableDirections";
            this.buttonReverseAllCableDirections.UseVisualStyleBackColor = true;
            this.buttonReverseAllCableDirections.Click += new System.EventHandler(this.ButtonReverseAllCableDirections_Click);
            // 
            // radioButtonCable
            // 
            this.radioButtonCable.AutoSize = true;
            this.radioButtonCable.Location = new System.Drawing.Point(12, 48);
            this.radioButtonCable.Name = "radioButtonCable";
            this.radioButtonCable.Size = new System.Drawing.Size(152, 17);
            this.radioButtonCable.TabIndex = 2;
            this.radioButtonCable.TabStop = true;
            this.radioButtonCable.Text = "~OptionConnectionIsCable";
            this.radioButtonCable.UseVisualStyleBackColor = true;
            this.radioButtonCable.CheckedChanged += new System.EventHandler(this.RadioButtonCable_CheckedChanged);
            // 
            // _fc72_
            // 
            this._fc72_.AllowUserToAddRows = false;
            this._fc72_.AllowUserToDeleteRows = false;
            this._fc72_.AllowUserToResizeRows = false;
            this._fc72_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._fc72_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._fc72_.BackgroundColor = System.Drawing.SystemColors.Control;
            this._fc72_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._fc72_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._fc72_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnPosition,
            this.columnObjectID,
            this.columnFrom,
            this.columnTo,
            this.ColumnDisplay,
            this.columnFindTarget});
            this._fc72_.Location = new System.Drawing.Point(0, 35);
            this._fc72_.Name = "_fc72_";
            this._fc72_.RowHeadersVisible = false;
            this._fc72_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._fc72_.Size = new System.Drawing.Size(602, 297);
            this._fc72_.TabIndex = 11;
            this._fc72_.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CableGrid_CellClick);
            this._fc72_.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.CableGrid_DataError);
            this._fc72_.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.CableGrid_SortCompare);
            // 
            // columnPosition
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.columnPosition.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnPosition.HeaderText = "~ColumnHeaderPosition";
            this.columnPosition.Name = "columnPosition";
            this.columnPosition.ReadOnly = true;
            this.columnPosition.Width = 146;
            // 
            // columnObjectID
            // 
            this.columnObjectID.HeaderText = "~ObjectID";
            this.columnObjectID.Name = "columnObjectID";
            this.columnObjectID.Width = 81;
            // 
            // columnFrom
            // 
            this.columnFrom.HeaderText = "~ColumnHeaderCableFrom";
            this.columnFrom.MinimumWidth = 70;
            this.columnFrom.Name = "columnFrom";
            this.columnFrom.Width = 140;
            // 
            // columnTo
            // 
            this.columnTo.HeaderText = "~ColumnHeaderCableTo";
            this.columnTo.MinimumWidth = 70;
            this.columnTo.Name = "columnTo";
            this.columnTo.Width = 130;
            // 
            // ColumnDisplay
            // 
            this.ColumnDisplay.HeaderText = "~DoDisplay";
            this.ColumnDisplay.Name = "ColumnDisplay";
            this.ColumnDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDisplay.Width = 68;
            // 
            // columnFindTarget
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.columnFindTarget.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnFindTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnFindTarget.HeaderText = "~ColumnHeaderFindTarget";
            this.columnFindTarget.Name = "columnFindTarget";
            this.columnFindTarget.ReadOnly = true;
            this.columnFindTarget.Text = "~ButtonFindTarget";
            this.columnFindTarget.Width = 141;
            // 
            // radioButtonWiring
            // 
            this.radioButtonWiring.AutoSize = true;
            this.radioButtonWiring.Location = new System.Drawing.Point(12, 75);
            this.radioButtonWiring.Name = "radioButtonWiring";
            this.radioButtonWiring.Size = new System.Drawing.Size(155, 17);
            this.radioButtonWiring.TabIndex = 6;
            this.radioButtonWiring.TabStop = true;
            this.radioButtonWiring.Text = "~OptionConnectionIsWiring";
            this.radioButtonWiring.UseVisualStyleBackColor = true;
            // 
            // buttonProperties
            // 
            this.buttonProperties.Location = new System.Drawing.Point(304, 45);
            this.buttonProperties.Name = "buttonProperties";
            this.buttonProperties.Size = new System.Drawing.Size(113, 23);
            this.buttonProperties.TabIndex = 4;
            this.buttonProperties.Text = "~ButtonProperties";
            this.buttonProperties.UseVisualStyleBackColor = true;
            this.buttonProperties.Click += new System.EventHandler(this.ButtonProperties_Click);
            // 
            // checkBoxDisplayObjectID
            // 
            this.checkBoxDisplayObjectID.AutoSize = true;
            this.checkBoxDisplayObjectID.Location = new System.Drawing.Point(178, 103);
            this.checkBoxDisplayObjectID.Name = "checkBoxDisplayObjectID";
            this.checkBoxDisplayObjectID.Size = new System.Drawing.Size(140, 17);
            this.checkBoxDisplayObjectID.TabIndex = 8;
            this.checkBoxDisplayObjectID.Text = "~OptionDisplayObjectID";
            this.checkBoxDisplayObjectID.UseVisualStyleBackColor = true;
            // 
            // buttonCreateNewCable
            // 
            this.buttonCreateNewCable.Location = new System.Drawing.Point(423, 45);
            this.buttonCreateNewCable.Name = "buttonCreateNewCable";
            this.buttonCreateNewCable.Size = new System.Drawing.Size(113, 23);
            this.buttonCreateNewCable.TabIndex = 5;
            this.buttonCreateNewCable.Text = "~ButtonCreateNewCable";
            this.buttonCreateNewCable.UseVisualStyleBackColor = true;
            this.buttonCreateNewCable.Click += new System.EventHandler(this.ButtonCreateNewCable_Click);
            // 
            // comboBoxCable
            // 
            this.comboBoxCable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCable.FormattingEnabled = true;
            this.comboBoxCable.Location = new System.Drawing.Point(178, 47);
            this.comboBoxCable.Name = "comboBoxCable";
            this.comboBoxCable.Size = new System.Drawing.Size(120, 21);
            this.comboBoxCable.TabIndex = 3;
            this.comboBoxCable.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCable_SelectedIndexChanged);
            // 
            // comboBoxLayer
            // 
            this.comboBoxLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayer.FormattingEnabled = true;
            this.comboBoxLayer.Location = new System.Drawing.Point(100, 12);
            this.comboBoxLayer.Name = "comboBoxLayer";
            this.comboBoxLayer.Size = new System.Drawing.Size(249, 21);
            this.comboBoxLayer.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "~LabelLayer";
            // 
            // textBoxWiring
            // 
            this.textBoxWiring.Location = new System.Drawing.Point(178, 74);
            this.textBoxWiring.Name = "textBoxWiring";
            this.textBoxWiring.Size = new System.Drawing.Size(120, 20);
            this.textBoxWiring.TabIndex = 7;
            // 
            // buttonRenumber
            // 
            this.buttonRenumber.Location = new System.Drawing.Point(355, 6);
            this.buttonRenumber.Name = "buttonRenumber";
            this.buttonRenumber.Size = new System.Drawing.Size(170, 23);
            this.buttonRenumber.TabIndex = 2;
            this.buttonRenumber.Text = "~ButtonRenumberWiresFrom";
            this.buttonRenumber.UseVisualStyleBackColor = true;
            this.buttonRenumber.Click += new System.EventHandler(this.buttonRenumber_Click);
            // 
            // numericUpDownRenumberFrom
            // 
            this.numericUpDownRenumberFrom.Location = new System.Drawing.Point(531, 9);
            this.numericUpDownRenumberFrom.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownRenumberFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRenumberFrom.Name = "numericUpDownRenumberFrom";
            this.numericUpDownRenumberFrom.Size = new System.Drawing.Size(67, 20);
            this.numericUpDownRenumberFrom.TabIndex = 3;
            this.numericUpDownRenumberFrom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkedListBoxAttributes
            // 
            this.checkedListBoxAttributes.CheckOnClick = true;
            this.checkedListBoxAttributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxAttributes.FormattingEnabled = true;
            this.checkedListBoxAttributes.IntegralHeight = false;
            this.checkedListBoxAttributes.Location = new System.Drawing.Point(0, 0);
            this.checkedListBoxAttributes.Name = "checkedListBoxAttributes";
            this.checkedListBoxAttributes.Size = new System.Drawing.Size(602, 289);
            this.checkedListBoxAttributes.Sorted = true;
            this.checkedListBoxAttributes.TabIndex = 18;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(12, 121);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(610, 315);
            this.tabControl.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.buttonReverseCableDirection);
            this.tabPage1.Controls.Add(this._fc72_);
            this.tabPage1.Controls.Add(this.numericUpDownRenumberFrom);
            this.tabPage1.Controls.Add(this.buttonReverseAllCableDirections);
            this.tabPage1.Controls.Add(this.buttonRenumber);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(602, 289);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "~ElectricWires";
            // 
            // buttonReverseCableDirection
            // 
            this.buttonReverseCableDirection.Location = new System.Drawing.Point(3, 6);
            this.buttonReverseCableDirection.Name = "buttonReverseCableDirection";
            this.buttonReverseCableDirection.Size = new System.Drawing.Size(170, 23);
            this.buttonReverseCableDirection.TabIndex = 0;
            this.buttonReverseCableDirection.Text = "~ButtonReverseCableDirection";
            this.buttonReverseCableDirection.UseVisualStyleBackColor = true;
            this.buttonReverseCableDirection.Click += new System.EventHandler(this.ButtonReverseCableDirection_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.checkedListBoxAttributes);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(602, 289);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "~TabDisplayAttributes";
            // 
            // buttonReverseSingleDirection
            // 
            this.buttonReverseSingleDirection.Location = new System.Drawing.Point(366, 74);
            this.buttonReverseSingleDirection.Name = "buttonReverseSingleDirection";
            this.buttonReverseSingleDirection.Size = new System.Drawing.Size(170, 23);
            this.buttonReverseSingleDirection.TabIndex = 20;
            this.buttonReverseSingleDirection.Text = "~ButtonReverseCableDirection";
            this.buttonReverseSingleDirection.UseVisualStyleBackColor = true;
            this.buttonReverseSingleDirection.Click += new System.EventHandler(this.ButtonReverseSingleDirection_Click);
            // 
            // CableSymbolDialog
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(634, 516);
            this.Controls.Add(this.buttonReverseSingleDirection);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.checkBoxDisplayObjectID);
            this.Controls.Add(this.textBoxWiring);
            this.Controls.Add(this.buttonCreateNewCable);
            this.Controls.Add(this.buttonProperties);
            this.Controls.Add(this.comboBoxLayer);
            this.Controls.Add(this.comboBoxCable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radioButtonWiring);
            this.Controls.Add(this.toolStrip4);
            this.Controls.Add(this.radioButtonCable);
            this.Controls.Add(this._f49_);
            this.Controls.Add(this.ButtonApply);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            // the icon is the program's (SharedResources.TranslateControls)
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_c88_";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~ElectricCableSymbol";
            this.Activated += new System.EventHandler(this.Dialog_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Dialog_FormClosed);
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._fc72_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRenumberFrom)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
