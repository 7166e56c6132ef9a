/*
 * Edits property bindings for components, shown as a stack of OPCTagControl rows in a scrolling
 * panel; each row carries a server name, item name, tag, factor, offset and active flag. On Load,
 * one row is built for each parameter that already has a Properties object, for the components
 * chosen by CompID across all circuits of Node, or else within Circuit. UpdateSymbol writes the
 * rows back: it clears Properties on every matching parameter, assigns a new object from each row,
 * records one linked undo step across the touched circuits and calls _f2da4_ on each changed
 * circuit. UpdateSymbol does nothing until Load has run. Rows are added with the Add button and
 * removed through their own callback, after which the remaining rows are restacked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace CompCtrls
{
    public  class UserControl_PropertyDefinition : System.Windows.Forms.UserControl
    {
        private IContainer components;
        private Button buttonAdd;
        private Button buttonRemove;
        private Panel panelRows;

        /// <summary>
        /// Project, Node, Circuit and CompID should be set before Load, because Load reads them to
        /// choose the rows and CreatePropControl copies them into every row it creates.
        /// </summary>
        public GalriVia.FTProject  Project { get; set; }
        public GalriVia.FTTreeNode Node { get; set; }
        public GalriVia.FTCircuit  Circuit { get; set; }
        public long CompID { get; set; }

        /// <summary>
        /// Stays false until Load has finished, so UpdateSymbol returns false without touching any
        /// circuit if it is called before the control is loaded.
        /// </summary>
        private Boolean doUpdate = false;

        [Description("Occurs right before the browse variables dialog of a variable control is opened.")]
        public event System.EventHandler BeforeBrowseVariables;

        /// <summary>
        /// These lists are never cleared, so a circuit is flagged and backed up at most once for
        /// the lifetime of this control, however often UpdateSymbol runs.
        /// </summary>
        private List<GalriVia.FTCircuit> lstCircuitsChanged = new List<FTCircuit>();
        private List<GalriVia.FTCircuit> lstCircuitsUndo    = new List<FTCircuit>();

        /// <summary>
        /// Adds circ to each list only if it is absent; on first sight it is flagged as changed,
        /// and its properties are backed up before UpdateSymbol overwrites any of them. Any
        /// exception is discarded.
        /// </summary>
        private void SaveChangedAndUndo(List<GalriVia.FTCircuit> dr_circChanged, List<GalriVia.FTCircuit> dr_circUndo, GalriVia.FTCircuit circ)
        {
            try
            {
                //Set changed flag and save circuit to database although nothing may be changed.
                if (!dr_circChanged.Contains(circ))
                {
                    circ._f2da2_(false);
                    circ.SetChangedFlag();
                    dr_circChanged.Add(circ);
                }

                //Save undo information and write undo block, because values may have been changed.
                if (!dr_circUndo.Contains(circ))
                {
                    dr_circUndo.Add(circ);
                    // The backup must come before the clearing loops in UpdateSymbol, which is why
                    // SaveChangedAndUndo is called ahead of each of them.
                    circ.BackupProperties();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true once the rows have been processed, even if the undo or save stage fails.
        /// Returns false before Load, or when an exception escapes the clearing stage or the
        /// reading of a row outside its own catch.
        /// </summary>
        public bool UpdateSymbol() {
            if (!doUpdate) return false;

            // These are the shared field lists themselves, so entries added here persist into
            // later calls.
            List<GalriVia.FTCircuit> lstChanged = lstCircuitsChanged;
            List<GalriVia.FTCircuit> lstUndo    = lstCircuitsUndo;

            try
            {
                //Update property values for node...
                if (Node != null)
                {
                    //Remove old values from 'Properties' dictionary...
                    foreach (GalriVia.FTCircuit C in Node)
                    {
                        SaveChangedAndUndo(lstChanged, lstUndo, C);

                        foreach (GalriVia.SydaRo cmp in C.Components)
                        {
                            // A CompID of zero or less means every component of the node's circuits.
                            if ((CompID <= 0 || CompID == cmp.ID) && cmp._f32fc_.Parameter != null)
                            {
                                // Every matching binding is cleared before the rows are read, so a
                                // property whose row was removed from the panel ends up unbound.
                                foreach (var prop in cmp._f32fc_.Parameter.Values) prop.Properties = null;
                            }
                        }
                    }
                }
                //... Or for circuit...
                else if (Circuit != null)
                {
                    // Circuit is used only when Node is null; if both are set, Node takes
                    // precedence.
                    SaveChangedAndUndo(lstChanged, lstUndo, Circuit);

                    foreach (GalriVia.SydaRo cmp in Circuit.Components)
                    {
                        if (CompID <= 0 || CompID == cmp.ID)
                        {
                            if (cmp._f32fc_.Parameter != null)
                            {
                                foreach (var prop in cmp._f32fc_.Parameter.Values) prop.Properties = null;
                            }
                        }
                    }
                }

                //Collect changed values from variable controls...
                foreach (System.Windows.Forms.Control c in panelRows.Controls)
                {
                    // Panel children that are not OPCTagControl rows are skipped.
                    OPCTagControl vc = c as OPCTagControl;
                    if (vc != null)
                    {
                        string PropPath   = vc.VariableName;
                        string ServerName = vc.ServerName;
                        string ItemName   = vc.OpcVariable;
                        string Tag        = vc.ServerUrl;
                        double Fact       = vc.Factor;
                        double Off        = vc.Offset;
                        bool   Act        = vc.Active;

                        try
                        {
                            // A row whose ComponentId is zero or negative writes nothing.
                            if (vc.ComponentId > 0)
                            {
                                long id = vc.ComponentId;

                                //Find component in circuit or node...
                                GalriVia.SydaRo cmp = null;
                                if (Circuit != null)  cmp = Circuit.FindComponent(id);
                                // The project is searched only when the circuit search fails and a
                                // Node is set; any exception here is discarded by the row's catch,
                                // and that row is skipped.
                                if (cmp == null && Node != null) { FTCircuit tmp; cmp = Project.FindComponent(id, out tmp); }

                                if (cmp != null)
                                {
                                    //Check property string...
                                    string sym     = PropPath;
                                    // Only the text after the last dot names the parameter: for
                                    // "Motor.Gain", lastdot is 5 and PropName is "Gain". A path
                                    // with no dot, or with its only dot at index 0 such as
                                    // ".Gain", skips the row through continue.
                                    int    lastdot = sym.LastIndexOf('.');

                                    string PropName = null;
                                    if (lastdot > 0) PropName = sym.Substring(lastdot + 1); else continue;

                                    //'PropName' can only be the pure Component Property, like "Gain"...
                                    GalriVia.FTKB._c1d0_._c1fe_ prop = null;
                                    if (PropName != null)
                                    {
                                        // If the lookup by PropName returns null, the row writes
                                        // nothing.
                                        if ((prop = cmp._f32fc_._f14a6_(PropName)) != null)
                                        {
                                            //Transform 'Properties' object and handle empty strings as null..
                                            string sr = null;
                                            if (ServerName != null) sr = ServerName;
                                            string si = null;
                                            if (ItemName != null) si = ItemName;
                                            string t = null;
                                            if (Tag != null) t = Tag;

                                            double f = Fact;
                                            double o = Off;

                                            // Because all matching bindings were cleared earlier,
                                            // when two rows name the same component and parameter,
                                            // the later row in panel order wins.
                                            prop.Properties = new GalriVia.FTKB._c1d0_._c1fe_._c1ff_(sr, si, t, f, o, Act);
                                        }
                                    }
                                }//if (cmp != null)...
                            }//if (PropPath...
                        }
                        catch
                        {
                        }
                    }
                }//for (...

                //Finally save DEPENDED objects.
                //In sense of component internally referenced properties.
                //And write undo block...
                //At first remember first circuit for a rollup undo...
                //Watch when this function is called to check circuit existence!
                try
                {
                    // With circuits A, B and C in lstUndo, A records its step with -1, and B and C
                    // record theirs with A.UndoID, linking all three to A's entry.
                    GalriVia.FTCircuit undo_circ = null;
                    foreach (GalriVia.FTCircuit C in lstUndo)
                    {
                        if (undo_circ == null) //Make first entry in rollup undo...
                        {
                            C.RecordUndoStep("~ActionEditComponentProperties", true, false, -1, false);
                            undo_circ = C;
                        }
                        else  //Make all subsequent undo entries rollup...
                        {
                            C.RecordUndoStep("~ActionEditComponentProperties", true, false, undo_circ.UndoID, false);
                        }
                    }

                    // This covers every circuit in lstChanged, including circuits added in earlier
                    // calls.
                    foreach (GalriVia.FTCircuit C in lstChanged) C._f2da4_(); //All user controls had been saved already.
                }
                catch
                {
                }

                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Handed to each row as LockParentCallback when the row is created, so it must be set
        /// before Load for the loaded rows to receive it.
        /// </summary>
        [Description("Callback to lock/unlock the parent dialog.")]
        public Action<Boolean> LockUnlock { get; set; }

        public UserControl_PropertyDefinition()
        {
            InitializeComponent();

            // The remove button is enabled here but stays hidden, because InitializeComponent sets
            // its Visible to false.
            this.buttonRemove.Enabled = true;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Exceptions from AddRow are discarded, so a click never raises one.
            try { AddRow(); }
            catch { }
        }

        private void AddRow()
        {
            try
            {
                // The loop finds the lowest Bottom among existing rows, so the new row goes
                // directly beneath them, and it takes the width of the last row scanned. With no
                // rows, both values stay 0: the row starts at the top and keeps the panel width
                // set by CreatePropControl.
                int yTop = 0;

                //Get width before add row for pre-sizing!
                int width = 0;
                foreach (Control c in panelRows.Controls)
                {
                    width = c.Width;
                    if (c.Bottom > yTop) yTop = c.Bottom;
                }

                //Lock layout for smooth adding and avoid screen updates...
                panelRows.SuspendLayout();
                {
                    // The new row starts with no component and no property path, bound to a
                    // default-constructed properties object.
                    GalriVia.FTKB._c1d0_._c1fe_._c1ff_ empty_prop = new GalriVia.FTKB._c1d0_._c1fe_._c1ff_();
                    OPCTagControl cp = CreatePropControl(yTop, null, null, empty_prop);
                    if (width > 0) cp.Width = width; //don't resize parent but set width instead because it leeds to spaghetti resizing events...

                    panelRows.Controls.Add(cp);
                    panelRows.ResumeLayout();
                    // Scrolls the panel so the new row, which sits below all others, is visible.
                    panelRows.ScrollControlIntoView(cp);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// doUpdate becomes true at the end whether or not building the rows succeeded.
        /// </summary>
        private void UserControl_PropertyDefinition_Load(object sender, EventArgs e)
        {
            // Rows are collected first and then added in a single AddRange while layout is
            // suspended.
            List<OPCTagControl> ctrl = new List<OPCTagControl>();

            try
            {
                // With this control 323 high, a 23-pixel button and 3-pixel margins, the button
                // top is 323 - 23 - 3 = 297, wherever the control sits in its parent. The panel
                // becomes 479 - 3 - 3 = 473 wide and 297 - 3 - 3 = 291 high.
                this.buttonAdd.Location = new Point(this.buttonAdd.Left, this.Height - this.buttonAdd.Height - this.buttonAdd.Margin.Bottom);
                this.panelRows.Width    = this.Width - this.panelRows.Margin.Left - this.panelRows.Margin.Right;
                this.panelRows.Height   = this.buttonAdd.Top - this.panelRows.Margin.Top - this.panelRows.Margin.Bottom;

                int yTop = 0;

                if (Node != null)
                {
                    // yTop is passed by ref, so rows from each later circuit stack below those of
                    // earlier circuits.
                    foreach (GalriVia.FTCircuit C in Node) addSymbolProperties(C, ctrl, ref yTop);
                }
                else if (Circuit != null)
                {
                    addSymbolProperties(Circuit, ctrl, ref yTop);
                }

                if (ctrl.Count > 0)
                {
                    this.panelRows.SuspendLayout();

                    this.panelRows.Controls.AddRange(ctrl.ToArray());

                    this.panelRows.ResumeLayout(false);
                }
            }
            catch
            {
            }

            //Activate user updates...
            doUpdate = true;
        }

        /// <summary>
        /// Appends one row for each parameter that has a Properties object, on each component
        /// matching CompID; a component whose Parameter is null adds nothing. yTop advances by each
        /// row's height. An exception ends the scan of this circuit, but the rows already added to
        /// lstCtrl are kept.
        /// </summary>
        private void addSymbolProperties(GalriVia.FTCircuit prj_circ, List<OPCTagControl> lstCtrl, ref int yTop)
        {
            try
            {
                foreach (var cmp in prj_circ.Components)
                {
                    if (CompID <= 0 || cmp.ID == CompID)
                    {
                        if (cmp._f32fc_.Parameter != null)
                        {
                            foreach (GalriVia.FTKB._c1d0_._c1fe_ prop in cmp._f32fc_.Parameter.Values)
                            {
                                if (prop.Properties != null)
                                {
                                    var p = prop.Properties;

                                    OPCTagControl pc = CreatePropControl(yTop, cmp, prop.Name, p);
                                    yTop += pc.Height;

                                    lstCtrl.Add(pc);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wires the row to this control's remove handler, context, browse event and lock callback.
        /// The row is placed at vertical position y, spans the panel width and keeps its own
        /// height.
        /// </summary>
        private OPCTagControl CreatePropControl(int y, GalriVia.SydaRo comp, string propPath, GalriVia.FTKB._c1d0_._c1fe_._c1ff_ props)
        {
            OPCTagControl pc = new OPCTagControl(comp, propPath, props);

            pc.RemoveCallback = new OPCTagControl.RemoveDelegate(RemoveControl);

            pc.Circuit    = this.Circuit;
            pc.Project    = this.Project;
            pc.Node       = this.Node;
            pc.SelectedComponentId = this.CompID;

            pc.AutoScroll = true;
            pc.Location = new System.Drawing.Point(0, y);
            pc.Size = new System.Drawing.Size(panelRows.Width, pc.Height);
            pc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right))));

            // Copies the subscribers present now into the row; handlers attached to this control
            // later do not reach rows that already exist.
            if (this.BeforeBrowseVariables != null) pc.BeforeBrowseVariables += BeforeBrowseVariables;

            pc.LockParentCallback = LockUnlock;

            return pc;
        }

        /// <summary>
        /// Called by a row through RemoveCallback. The remaining rows are restacked from y = 0 in
        /// collection order: for three rows 30 high at tops 0, 30 and 60, removing the first leaves
        /// the others at 0 and 30.
        /// </summary>
        private void RemoveControl(OPCTagControl del_ctrl)
        {
            try
            {
                panelRows.SuspendLayout();

                panelRows.Controls.Remove(del_ctrl);

                int y = 0;
                foreach (Control c in panelRows.Controls)
                {
                    c.Top = y;
                    y += c.Height;
                }

                panelRows.ResumeLayout();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes only the first panel child whose own Focused is true. The break stops the
        /// enumeration right after the collection changes.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Control c in panelRows.Controls)
                {
                    if (c.Focused)
                    {
                        panelRows.Controls.Remove(c);
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        private void PropertyTable_Resize(object sender, EventArgs e)
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // As in other controls, the components container is disposed only when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.panelRows = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(3, 297);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(99, 23);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "~ButtonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemove.Location = new System.Drawing.Point(108, 297);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(99, 23);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "~ButtonRemove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Visible = false;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // panelRows
            // 
            this.panelRows.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRows.AutoScroll = true;
            this.panelRows.Location = new System.Drawing.Point(3, 3);
            this.panelRows.Name = "panelRows";
            this.panelRows.Size = new System.Drawing.Size(473, 288);
            this.panelRows.TabIndex = 5;
            // 
            // UserControl_PropertyDefinition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRows);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonAdd);
            this.Name = "UserControl_PropertyDefinition";
            this.Size = new System.Drawing.Size(479, 323);
            this.Load += new System.EventHandler(this.UserControl_PropertyDefinition_Load);
            this.Resize += new System.EventHandler(this.PropertyTable_Resize);
            this.ResumeLayout(false);

        }

        #endregion

    }
} //class
