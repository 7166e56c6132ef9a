/*
 * Prepares a batch of newly placed components inside a circuit. It puts the batch in order: plain
 * components first, then those with a nonzero `_f3302_._f13dc_`, then those with `_f376c_` set. It
 * collects the designations already in use in the circuit, and in the project when asked, then
 * visits each new component once to set its layer, fonts, selection, connector numbering, optional
 * "?" label and a designation no other component holds. Two local tables carry state through that
 * loop: usedDesignations grows as each component is named, and renamedDesignations maps each
 * original designation to its replacement. Afterwards connectors are relinked from their updated
 * positions, child counters without digits are numbered, and connector designations are mapped
 * through the rename table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// Works on new_comps in place; new_comps may be reordered, and each member may get a new
        /// designation, layer, font and connector names. Labels and extra components made here are
        /// added to Components. The flags turn steps on or off: "?" marking, counter searching,
        /// project-wide designation checks, layer, selection, fonts, and showing hidden designation
        /// labels. prj may be null; then the project checks are skipped and fallbacks apply where
        /// the code offers them.
        /// </summary>
        public void _f2e1b_(FTCircuit._c158_<SydaRo> new_comps, bool add_quotation_mark, bool do_auto_designation, bool consider_project, bool set_layer, bool change_selection, FTProject prj, bool set_font_sizes, bool show_hidden_designation_text = false)
        {
            try
            {
                // Puts each component in exactly one of three lists. `_f376c_` set wins first.
                // Otherwise a component whose `_f3302_._f37c0_` is false, or whose `_f13dc_` is
                // below 1, counts as a root. For example, `_f37c0_` true with `_f13dc_` = 7 puts
                // it among the children.
                List<SydaRo> rootComps = new List<SydaRo>(new_comps.Count);
                List<SydaRo> childComps = new List<SydaRo>(new_comps.Count);
                List<SydaRo> attachedComps = new List<SydaRo>(new_comps.Count);
                foreach (SydaRo comp in new_comps)
                {
                    if (comp._f376c_ != null)
                    {
                        attachedComps.Add(comp);
                    }
                    else if (!comp._f3302_._f37c0_ || comp._f3302_._f13dc_ < 1L)
                    {
                        rootComps.Add(comp);
                    }
                    else
                    {
                        childComps.Add(comp);
                    }
                }
                // The batch is rewritten only when the three lists account for every element. If
                // anything throws earlier, the empty catch skips Clear, so new_comps keeps its
                // original order and is never left half filled.
                if (new_comps.Count == rootComps.Count + childComps.Count + attachedComps.Count)
                {
                    new_comps.Clear();
                    new_comps.AddRange(rootComps);
                    new_comps.AddRange(childComps);
                    new_comps.AddRange(attachedComps);
                }
            }
            catch
            {
            }
            bool unusedFlag;
            // The out value from `_f2c8a_` is not read anywhere in this method.
            this._f2c8a_(new_comps, this, prj, out unusedFlag, null);
            // Labels are made by default. Any auto attribute display of kind `FTConst._f3dac_`
            // whose `_f2c37_` is false switches them off for the whole batch, and a failed lookup
            // keeps the default.
            bool createLabels = true;
            try
            {
                List<FTCircuit._c15a_> autoDisplays = this.FindCircuitAutoAttributeDisplay(prj);
                if (autoDisplays != null)
                {
                    foreach (FTCircuit._c15a_ display in autoDisplays)
                    {
                        if (display._f2f_ == FTConst._f3dac_ && !display._f2c37_)
                        {
                            createLabels = false;
                        }
                    }
                }
            }
            catch
            {
            }
            List<int> usedStepNumbers = new List<int>();
            // Seeds the taken names from the circuit. A component counts when `_f375a_` is false
            // or `_f337b_` is true, and components with `_f3419_` set never count. When two
            // components share a designation, the first one found is kept as the holder.
            Dictionary<string, SydaRo> usedDesignations = new Dictionary<string, SydaRo>(this.Components.Count);
            // Looks up batch members by ID. Only the first component seen with a given ID is kept,
            // and later lookups of parents within the batch read this table.
            Dictionary<long, SydaRo> newCompsById = new Dictionary<long, SydaRo>(this.Components.Count);
            foreach (SydaRo comp in this.Components)
            {
                if (!comp._f375a_ || comp._f337b_)
                {
                    if (!comp._f3419_ && !usedDesignations.ContainsKey(comp.designation))
                    {
                        usedDesignations.Add(comp.designation, comp);
                    }
                }
            }
            foreach (SydaRo comp in new_comps)
            {
                if (!newCompsById.ContainsKey(comp.ID))
                {
                    newCompsById.Add(comp.ID, comp);
                }
            }
            // connectorBuffer is handed to every GetAllConnectors and `_f3843_` call below.
            List<FTConnector> connectorBuffer = new List<FTConnector>();
            Dictionary<FTConnector, PointD> connectorOrigins = new Dictionary<FTConnector, PointD>();
            Dictionary<int, List<FTConnector>> connectorGroups = new Dictionary<int, List<FTConnector>>();
            // `_f2d50_` fills connectorGroups and connectorOrigins from the batch. `_f3891_` reads
            // both here and again after the main loop.
            this._f2d50_(new_comps, ref connectorGroups, ref connectorOrigins);
            foreach (SydaRo comp in new_comps)
            {
                // Components that match SharedResources.Fitting do not give a parent link to the
                // components they connect to.
                if (!FTCompare._f3e48_(comp, SharedResources.Fitting))
                {
                    foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                    {
                        SydaRo linked = connector._f3891_(new_comps, connectorGroups, connectorOrigins);
                        // A linked batch member gets the connector's owner as its `_f13dc_` only
                        // under three conditions: it has none yet (below 1), it is in the batch,
                        // and the owner does not already point back at it. The last condition
                        // keeps two components from pointing at each other.
                        if (linked != null && linked._f3302_._f13dc_ < 1L && new_comps.Contains(linked) && connector.component._f3302_._f13dc_ != linked.ID)
                        {
                            linked._f3302_._f13dc_ = connector.component.ID;
                        }
                    }
                }
            }
            // Designations from the project join the taken set only when `_f2cd1_(this)` returns
            // true. Project components with `_f375a_` or `_f3419_` set are ignored, and names
            // already taken keep their first holder.
            if (consider_project && prj != null && prj._f411e_ != null && prj._f411e_._f2cd1_(this))
            {
                SydaRo[] projectComps = prj._f411e_._f4106_();
                if (projectComps != null)
                {
                    foreach (SydaRo projectComp in projectComps)
                    {
                        if (!projectComp._f375a_ && !projectComp._f3419_ && !usedDesignations.ContainsKey(projectComp.designation))
                        {
                            usedDesignations.Add(projectComp.designation, projectComp);
                        }
                    }
                }
            }
            if (change_selection)
            {
                // `_fe7d_` runs once, before any new component is marked Selected in the loop
                // below.
                this._fe7d_();
            }
            // Maps each component's designation before renaming to its result. Only the first
            // mapping per original name is stored, and it is used later to give matching
            // components and connectors the same new name.
            Dictionary<string, string> renamedDesignations = new Dictionary<string, string>(new_comps.Count);
            // These values are read once per call and written into a component's `_f3302_` parts
            // below when that component's `_f37bd_`, `_f37bf_` or `_f37be_` flag is set.
            string valueA = this._f2d5d_(prj);
            string valueC = this._f2d5e_(prj);
            string valueB = this._f2d5f_(prj);
            DesignationFormat designationFormat = this._f2d56_(prj);
            // Maps each positive `_f387b_._f101f_` found on the connectors of a component that
            // already holds a name to that component. A new connector carrying one of these IDs
            // has its link values reset in the loop.
            Dictionary<long, SydaRo> compsByLinkId = new Dictionary<long, SydaRo>(usedDesignations.Values.Count);
            foreach (SydaRo comp in usedDesignations.Values)
            {
                foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                {
                    if (connector._f387b_ != null && connector._f387b_._f101f_ > 0L && !compsByLinkId.ContainsKey(connector._f387b_._f101f_))
                    {
                        compsByLinkId.Add(connector._f387b_._f101f_, comp);
                    }
                }
            }
            foreach (SydaRo comp in new_comps)
            {
                // When set_layer is on and `DrawingLayers._f2cac_` is false, the component and
                // every connector line it has move to layer `DrawingLayers._f2cab_`.
                if (set_layer && !this.DrawingLayers._f2cac_)
                {
                    comp.GraphProps.layer = this.DrawingLayers._f2cab_;
                    foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                    {
                        if (connector.line != null)
                        {
                            connector.line.GraphProps.layer = this.DrawingLayers._f2cab_;
                        }
                    }
                }
                if (show_hidden_designation_text && comp._f3318_ != null)
                {
                    comp._f3318_.GraphProps.visible = true;
                }
                // Each font step is wrapped on its own, so a failure in one leaves the others
                // applied. The designation label and connector labels are restyled only when they
                // are themselves part of this batch.
                if (set_font_sizes)
                {
                    try
                    {
                        if (comp.is_cross_reference_object && comp.GraphProps.text_box != null)
                        {
                            comp.GraphProps.text_box.font_name = GalriVia.Options.GeneralOptions.CrossReferenceFont.Value;
                            comp.GraphProps.text_box.height = GalriVia.Options.GeneralOptions.CrossReferenceFontSize.Value;
                            comp.GraphProps.text_box._f243_ = (FontStyle)GalriVia.Options.GeneralOptions.CrossReferenceFontStyle.Value;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (comp._f3318_ != null && new_comps.Contains(comp._f3318_) && comp._f3318_ != null)
                        {
                            comp._f3318_.GraphProps.text_box.font_name = GalriVia.Options.GeneralOptions.ComponentIDFont.Value;
                            comp._f3318_.GraphProps.text_box.height = GalriVia.Options.GeneralOptions.ComponentIDFontSize.Value;
                            comp._f3318_.GraphProps.text_box._f243_ = (FontStyle)GalriVia.Options.GeneralOptions.ComponentIDFontStyle.Value;
                        }
                    }
                    catch
                    {
                    }
                    foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                    {
                        try
                        {
                            if (connector._f387d_ != null && new_comps.Contains(connector._f387d_) && connector._f387d_.GraphProps.text_box != null)
                            {
                                connector._f387d_.GraphProps.text_box.font_name = GalriVia.Options.GeneralOptions.ConnectorIDFont.Value;
                                connector._f387d_.GraphProps.text_box.height = GalriVia.Options.GeneralOptions.ConnectorIDFontSize.Value;
                                connector._f387d_.GraphProps.text_box._f243_ = (FontStyle)GalriVia.Options.GeneralOptions.ConnectorIDFontStyle.Value;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // A component whose `_f3773_` is a batch member is left unselected, so only
                // components without such a batch member show as Selected.
                if (change_selection && (comp._f3773_ == null || !new_comps.Contains(comp._f3773_)))
                {
                    comp.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
                }
                if (!comp._f3419_)
                {
                    // Numbering restarts at 1 for each component. Plug labels and electric labels
                    // share one counter, so a plug followed by a label on the same component gives
                    // X1 and then, with prefix M, M2.
                    int labelCount = 0;
                    foreach (FTConnector connector in comp._f3843_(connectorBuffer))
                    {
                        // The link values collide with one that a component already holding a name
                        // uses, so `_f101f_` and `_f385f_` are zeroed and `_f331f_` is cleared.
                        if (connector._f387b_ != null && connector._f387b_._f101f_ > 0L && compsByLinkId.ContainsKey(connector._f387b_._f101f_))
                        {
                            connector._f387b_._f101f_ = 0L;
                            connector._f387b_._f385f_ = 0L;
                            connector._f387b_._f331f_ = null;
                        }
                        try
                        {
                            // Only connectors whose `_f387b_` has `_f385c_` false are numbered
                            // here; those with it true take the component's designation further
                            // down.
                            if (connector._f387b_ != null && !connector._f387b_._f385c_)
                            {
                                if (connector._f274a_ == FTObject._c2e0_.ElectricLabel && connector._f387b_._f1480_ == "electric-plug")
                                {
                                    labelCount++;
                                    connector.designation = "X" + labelCount.ToString();
                                }
                                else if (string.IsNullOrEmpty(connector.designation) || (connector._f387b_._f1480_ != "controller-interface-target" && connector._f387b_._f1480_ != "motor-interface-target"))
                                {
                                    // The default prefix depends on the EN 81346-2 option. If the
                                    // component's symbol has a requirement for this connector's
                                    // `_f2c81_` that names a known symbol, that symbol's
                                    // designation replaces the prefix. Symbol names are matched in
                                    // upper case.
                                    string prefix = GalriVia.Options.GeneralOptions.ReferenceDesignationEN81346_2.Value ? "MB" : "M";
                                    try
                                    {
                                        string symbolName = comp.DKI?.sym_name?.ToUpper();
                                        if (symbolName != null && SharedResources.SymbolSpecification.ContainsKey(symbolName))
                                        {
                                            SymbolSpec spec = SharedResources.SymbolSpecification[symbolName];
                                            if (spec.requirements != null && spec.requirements.Count > 0)
                                            {
                                                foreach (SymbolSpec._c20b_ requirement in spec.requirements)
                                                {
                                                    if (requirement.connector == connector._f2c81_ && SharedResources.SymbolSpecification.ContainsKey(requirement.symbol))
                                                    {
                                                        prefix = SharedResources.SymbolSpecification[requirement.symbol].designation;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // Only ElectricLabel and PropElectricLabel connectors advance
                                    // the counter. For example, two ElectricLabel connectors with
                                    // prefix "MB" become MB1 and MB2.
                                    if (connector._f274a_ == FTObject._c2e0_.ElectricLabel)
                                    {
                                        labelCount++;
                                        connector.designation = prefix + labelCount.ToString();
                                    }
                                    else if (connector._f274a_ == FTObject._c2e0_.PropElectricLabel)
                                    {
                                        labelCount++;
                                        connector.designation = prefix + labelCount.ToString();
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // Taken from the designation as it is before any renaming in this pass. It is
                // checked again when a "?" counter is pulled out of the new name.
                bool hasQuotationMark = comp.designation.StartsWith("?") || (comp._f3302_ != null && comp._f3302_._f37c0_ && !string.IsNullOrEmpty(comp._f3302_._f37bb_) && comp._f3302_._f37bb_.StartsWith("?"));
                // A "?" label is made only when all of these hold: quotation is on, the component
                // has a name that is not already marked, it has no label yet, `_f3797_` is false,
                // and its type is not `_e162_`. The component must also be a root (`_f13dc_` below
                // 1) or have `_f37ae_` set.
                if (add_quotation_mark && !string.IsNullOrEmpty(comp.designation) && !hasQuotationMark && comp._f3318_ == null && !comp._f3797_ && comp._f33b4_ != FTObject.ObjectType._e162_ && (comp._f3302_._f13dc_ < 1L || comp._f37ae_))
                {
                    if (createLabels)
                    {
                        SydaRo.ComponentGraphics._f343c_ labelPos = SydaRo.ComponentGraphics._f343c_.Right;
                        SydaRo.ComponentGraphics._f343d_ postProcessing = SydaRo.ComponentGraphics._f343d_.Center;
                        // The new text component shares `_f3773_` with the component it labels.
                        // Its 10 by 10 extent also lets it pass the width check after the
                        // designation step, which refreshes its text.
                        SydaRo label = new SydaRo(FTObject.ObjectType.Text, comp._f3773_, false);
                        label.GraphProps.extent.Width = 10.0;
                        label.GraphProps.extent.Height = 10.0;
                        // For cables, the label sits at the point `_f3361_` gives for `_f382e_`,
                        // with Y reduced by 5. It is aligned Left when that point lies right of
                        // the cable's center, otherwise Right.
                        if (comp._f33b4_ == FTObject.ObjectType.Cable)
                        {
                            label.GraphProps.origin = comp._f3361_(comp._f382e_);
                            label.GraphProps.origin.Y -= 5.0;
                            if (label.GraphProps.origin.X > comp.GraphProps.center.X)
                            {
                                labelPos = SydaRo.ComponentGraphics._f343c_.Left;
                            }
                        }
                        else
                        {
                            string placeholder = "?";
                            // For other types, `_f3361_` returns the origin and also sets the
                            // alignment and post-processing through its out arguments, starting
                            // from the "?" placeholder text.
                            label.GraphProps.origin = comp._f3361_(this._f1238_, null, out labelPos, out postProcessing, ref placeholder, true, new_comps._fdee_);
                        }
                        label.GraphProps.layer = comp.GraphProps.layer;
                        label.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
                        label.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new string[]
                        {
                            comp.designation + FTConst._f3dad_
                        }, SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0.0, Color.Black, labelPos, postProcessing, SydaRo.ComponentGraphics.FTTextBox.TextType._e186_);
                        // The label gets the `_e18a_` frame when `_f33ab_` accepts the designation
                        // format, and no frame otherwise.
                        label.GraphProps.text_box._f2c36_ = (comp._f33ab_(designationFormat) ? SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle._e18a_ : SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None);
                        // The label and the component point at each other through `_f3318_` and
                        // `_f37b8_`. Once `_f3318_` is set, later passes do not make a second
                        // label.
                        this.Components.Add(label);
                        comp._f3318_ = label;
                        label._f37b8_ = comp;
                    }
                    // Extra components from `_f36f1_` are added even when label creation is off.
                    SydaRo[] extraComps = comp._f36f1_(true, new_comps._fdee_, this._f1238_, null);
                    if (extraComps != null && extraComps.Length != 0)
                    {
                        this.Components.AddRange(extraComps);
                    }
                }
                if (!comp._f3797_)
                {
                    // Components with `_f375a_` set are not renamed. They only get the "?" prefix
                    // when quotation is on, and their `_f385c_` connectors copy the result.
                    if (comp._f375a_ && !comp.designation.StartsWith("?"))
                    {
                        if (add_quotation_mark && !comp.designation.StartsWith("?"))
                        {
                            comp.designation = "?" + comp.designation;
                        }
                        foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                        {
                            if (connector._f387b_ != null && connector._f387b_._f385c_)
                            {
                                connector.designation = comp.designation;
                            }
                        }
                    }
                    else if (!comp._f3419_ && !comp._f375a_)
                    {
                        // The designation before renaming is kept as the key for
                        // renamedDesignations and for rewriting text lines.
                        string designation = comp.designation;
                        string newDesignation;
                        // The detailed path runs when `_f3302_._f37c0_` is set. The one exception
                        // is a Text component whose counter `_f37bb_` already starts with "?"; it
                        // falls through to the plain rename below.
                        if (comp._f3302_._f37c0_ && (comp._f33b4_ != FTObject.ObjectType.Text || !comp._f3302_._f37bb_.StartsWith("?")))
                        {
                            bool autoNumber = do_auto_designation;
                            if (comp._f3302_._f37bd_)
                            {
                                comp._f3302_._f119a_ = valueA;
                            }
                            if (comp._f3302_._f37bf_)
                            {
                                comp._f3302_._f119c_ = valueC;
                            }
                            if (comp._f3302_._f37be_)
                            {
                                comp._f3302_._f119b_ = valueB;
                            }
                            // Without automatic numbering, the "?" mark goes on the counter rather
                            // than on the whole designation.
                            if (add_quotation_mark && !do_auto_designation && !comp._f3302_._f37bb_.StartsWith("?"))
                            {
                                comp._f3302_._f37bb_ = "?" + comp._f3302_._f37bb_;
                            }
                            string counterText = comp._f3302_._f37bb_;
                            // The format is chosen by designating system: electric, user defined,
                            // or fluidic otherwise. A null format falls back to the matching
                            // SharedResources default.
                            string format = designationFormat.fluidic;
                            if (comp._f3302_.designating_system == SydaRo.DesignatingSystem.Electric)
                            {
                                format = designationFormat.electric;
                            }
                            else if (comp._f3302_.designating_system == SydaRo.DesignatingSystem.UserDefined)
                            {
                                format = designationFormat._f32f5_;
                            }
                            if (format == null)
                            {
                                format = SharedResources._f2186_;
                                if (comp._f3302_.designating_system == SydaRo.DesignatingSystem.Electric)
                                {
                                    format = SharedResources._f2187_;
                                }
                                else if (comp._f3302_.designating_system == SydaRo.DesignatingSystem.UserDefined)
                                {
                                    format = SharedResources._f2188_;
                                }
                            }
                            newDesignation = SydaRo.DetailedDesignation._f37c3_(format, valueA, valueC, comp._f3302_._f955_, comp._f3302_._f37b9_, comp._f3302_._f37ba_, counterText, comp._f3302_._f37bc_, valueB, null, this._f2c91_, comp._f2f2_);
                            // Names are always built from counter - 1, so starting at 2 means the
                            // first number tried is 1, unless the counter is seeded from the old
                            // counter below.
                            int counter = 2;
                            if (format != null && format.Contains("%CM%"))
                            {
                                string counterPrefix = null;
                                if (autoNumber)
                                {
                                    try
                                    {
                                        // Strips trailing digits and underscores to get the
                                        // prefix. For example, "K12" gives "K" and "A1_2" gives
                                        // "A". If the regex throws, the non-automatic rule below
                                        // is used instead.
                                        counterPrefix = System.Text.RegularExpressions.Regex.Replace(comp._f3302_._f37bb_, "^(?<pre>.*?)[\\d_]*$", "${pre}", System.Text.RegularExpressions.RegexOptions.RightToLeft);
                                    }
                                    catch
                                    {
                                        autoNumber = false;
                                    }
                                }
                                if (!autoNumber)
                                {
                                    try
                                    {
                                        // Keeps everything before a final "_digits" and appends
                                        // "_", then starts after the trailing number. For "V_4"
                                        // the prefix is "V_", the counter becomes 5, and the first
                                        // name tried is "V_4". With no trailing digits the counter
                                        // stays 2.
                                        counterPrefix = System.Text.RegularExpressions.Regex.Replace(comp._f3302_._f37bb_, "_\\d*$", "", System.Text.RegularExpressions.RegexOptions.RightToLeft) + "_";
                                        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(comp._f3302_._f37bb_, "\\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft);
                                        int lastNumber;
                                        if (match.Groups.Count > 0 && int.TryParse(match.Groups[0].ToString(), out lastNumber))
                                        {
                                            counter = lastNumber + 1;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (counterPrefix == null)
                                {
                                    counterPrefix = "";
                                }
                                bool searchFree = true;
                                try
                                {
                                    // If the main connector is linked (`_f385c_`), the connector
                                    // with ID `_f3860_` is looked up in the circuit and then in
                                    // the project. Its designation supplies the counter, and that
                                    // name is used without searching for a free one.
                                    FTConnector mainConnector = comp._f3854_();
                                    if (mainConnector != null && mainConnector._f387b_ != null && mainConnector._f387b_._f385c_)
                                    {
                                        long linkedId = mainConnector._f387b_._f3860_;
                                        FTConnector linkedConnector = this._fe7a_(linkedId);
                                        if (linkedConnector == null && prj != null)
                                        {
                                            linkedConnector = prj._fe7a_(linkedId);
                                        }
                                        if (linkedConnector != null)
                                        {
                                            // With the DetailedDesignation feature, the linked
                                            // connector's component becomes this component's
                                            // `_f13dc_`. `_f30a4_` is copied from it only when its
                                            // own `_f37c0_` is set; otherwise it is false.
                                            if (SharedResources._f31ab_(SharedResources._f31a5_.DetailedDesignation))
                                            {
                                                comp._f3302_._f13dc_ = linkedConnector.component.ID;
                                                if (linkedConnector.component._f3302_._f37c0_)
                                                {
                                                    comp._f3302_._f30a4_ = linkedConnector.component._f3302_._f30a4_;
                                                }
                                                else
                                                {
                                                    comp._f3302_._f30a4_ = false;
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(linkedConnector.designation))
                                            {
                                                counterText = linkedConnector.designation;
                                                // Drops a leading character that the format already
                                                // writes directly before %CM%. It then removes the
                                                // component's designation and any separators that
                                                // follow it. For example, "K1.3" on component "K1"
                                                // leaves "3".
                                                if (counterText != null && counterText.Length > 1 && format.Contains(counterText[0].ToString() + "%CM%"))
                                                {
                                                    counterText = counterText.Substring(1);
                                                }
                                                if (!string.IsNullOrEmpty(linkedConnector.component.designation) && counterText.StartsWith(linkedConnector.component.designation))
                                                {
                                                    string rest = counterText.Substring(linkedConnector.component.designation.Length);
                                                    rest = rest.TrimStart(".-:_,;*+/\\|".ToCharArray());
                                                    if (rest.Length > 0)
                                                    {
                                                        counterText = rest;
                                                    }
                                                }
                                                newDesignation = SydaRo.DetailedDesignation._f37c3_(format, comp._f3302_._f119a_, comp._f3302_._f119c_, comp._f3302_._f955_, comp._f3302_._f37b9_, comp._f3302_._f37ba_, counterText, comp._f3302_._f37bc_, comp._f3302_._f119b_, null, this._f2c91_, comp._f2f2_);
                                                searchFree = false;
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                bool loadSinglePart = comp._f370b_;
                                try
                                {
                                    SydaRo parent;
                                    // When the parent (`_f13dc_`) is in this batch and `_f370b_`
                                    // is false, the parent's `_f3302_` becomes `_f37b9_`. The name
                                    // is then rebuilt from counterPrefix and counter - 1,
                                    // overwriting counterText.
                                    if (!loadSinglePart && newCompsById.TryGetValue(comp._f3302_._f13dc_, out parent))
                                    {
                                        comp._f3302_._f37b9_ = parent._f3302_;
                                        if (comp._f3302_._f37bb_ != null && comp._f3302_._f37bb_.IndexOfAny("0123456789".ToCharArray()) < 0)
                                        {
                                            counterText += "1";
                                        }
                                        newDesignation = SydaRo.DetailedDesignation._f37c3_(format, comp._f3302_._f119a_, comp._f3302_._f119c_, comp._f3302_._f955_, comp._f3302_._f37b9_, comp._f3302_._f37ba_, counterText = counterPrefix + (counter - 1).ToString(), comp._f3302_._f37bc_, comp._f3302_._f119b_, null, this._f2c91_, comp._f2f2_);
                                    }
                                }
                                catch
                                {
                                }
                                // The search is skipped only when this component has a parent and
                                // either its counter holds a digit or the parent is in the batch.
                                // In addition, `_f370b_` must be set or the current name must be
                                // free.
                                if (comp._f3302_._f13dc_ > 0L)
                                {
                                    if ((comp._f3302_._f37bb_ != null && comp._f3302_._f37bb_.IndexOfAny("0123456789".ToCharArray()) >= 0) || newCompsById.ContainsKey(comp._f3302_._f13dc_))
                                    {
                                        if (loadSinglePart || !usedDesignations.ContainsKey(newDesignation))
                                        {
                                            searchFree = false;
                                        }
                                    }
                                }
                                if (searchFree)
                                {
                                    // Tries prefix + 1, prefix + 2 and so on (or from the seeded
                                    // counter) until a name is not in usedDesignations. It stops
                                    // after the counter passes 100000, and then keeps the last
                                    // name tried even if that name is taken.
                                    do
                                    {
                                        newDesignation = SydaRo.DetailedDesignation._f37c3_(format, comp._f3302_._f119a_, comp._f3302_._f119c_, comp._f3302_._f955_, comp._f3302_._f37b9_, comp._f3302_._f37ba_, counterText = counterPrefix + (counter - 1).ToString(), comp._f3302_._f37bc_, comp._f3302_._f119b_, null, this._f2c91_, comp._f2f2_);
                                    } while (counter++ <= 100000 && usedDesignations.ContainsKey(newDesignation));
                                }
                            }
                            else
                            {
                                // Formats without %CM% get "_n" added to the raw counter while the
                                // name is taken. For example, if the name and counter are both
                                // "Y1" and "Y1" is taken, the next name is "Y1_2". In that case
                                // the name is the bare counter, not the formatted one.
                                while (usedDesignations.ContainsKey(newDesignation))
                                {
                                    newDesignation = counterText = comp._f3302_._f37bb_ + "_" + counter.ToString();
                                    if (counter++ > 100000)
                                    {
                                        break;
                                    }
                                }
                            }
                            // Whatever counter produced the final name is stored back on the
                            // component.
                            comp._f3302_._f37bb_ = counterText;
                        }
                        else
                        {
                            // The "?" prefix is skipped when the text box holds exactly one line
                            // starting with the designation followed by ".".
                            if (add_quotation_mark && !comp.designation.StartsWith("?"))
                            {
                                try
                                {
                                    if (comp.GraphProps.text_box == null || comp.GraphProps.text_box._f348d_ == null || comp.GraphProps.text_box._f348d_.Length != 1 || !comp.GraphProps.text_box._f348d_[0].StartsWith(comp.designation + "."))
                                    {
                                        comp.designation = "?" + comp.designation;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            newDesignation = comp.designation;
                            // Plain renaming: "R" taken gives "R_2", then "R_3". "R_5" taken
                            // restarts at "R_2". The search stops after about a million tries.
                            string basePrefix = System.Text.RegularExpressions.Regex.Replace(comp.designation, "_\\d*$", "", System.Text.RegularExpressions.RegexOptions.RightToLeft) + "_";
                            int suffix = 2;
                            // If this original name was already renamed in this batch, and both
                            // this component and the holder of the name have a main connector
                            // (`_f3854_`), the earlier result is reused so both share it.
                            if (usedDesignations.ContainsKey(newDesignation) && renamedDesignations.ContainsKey(designation) && comp._f3854_() != null && usedDesignations[newDesignation]._f3854_() != null)
                            {
                                newDesignation = renamedDesignations[designation];
                            }
                            else
                            {
                                while (usedDesignations.ContainsKey(newDesignation))
                                {
                                    newDesignation = basePrefix + suffix.ToString();
                                    if (suffix++ > 1000000)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        if (!renamedDesignations.ContainsKey(designation))
                        {
                            renamedDesignations.Add(designation, newDesignation);
                        }
                        // Text lines of the form old designation + "." + rest are rewritten when
                        // `_f349c_` is set and `_f3340_` returns a positive value for rest. For
                        // example, with K1 renamed to K3, "K1.5" becomes "K3.5".
                        if (designation != newDesignation)
                        {
                            if (comp.GraphProps.text_box != null && comp.GraphProps.text_box._f349c_ && comp.GraphProps.text_box._f348d_ != null)
                            {
                                for (int lineIndex = 0; lineIndex < comp.GraphProps.text_box._f348d_.Length; lineIndex++)
                                {
                                    string line = comp.GraphProps.text_box._f348d_[lineIndex];
                                    if (line.StartsWith(designation + ".") && comp._f3340_(line.Substring(designation.Length + 1)) > 0L)
                                    {
                                        comp.GraphProps.text_box._f348d_[lineIndex] = line.Replace(designation + ".", newDesignation + ".");
                                    }
                                }
                            }
                            comp.designation = newDesignation;
                            // A component that was "?"-marked keeps, as its counter, the part of
                            // the new name from the first "?" onward.
                            if (hasQuotationMark && comp._f3302_._f37c0_ && newDesignation.IndexOf('?') >= 0)
                            {
                                comp._f3302_._f37bb_ = newDesignation.Substring(newDesignation.IndexOf('?'));
                            }
                            foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                            {
                                if (connector._f387b_ != null && connector._f387b_._f385c_)
                                {
                                    connector.designation = comp.designation;
                                    // Linked electric labels lose their link target: `_f385f_` and
                                    // `_f101f_` become -1 and `_f331f_` is cleared.
                                    if (connector._f274a_ == FTObject._c2e0_.ElectricLabel)
                                    {
                                        connector._f387b_._f331f_ = null;
                                        connector._f387b_._f385f_ = -1L;
                                        connector._f387b_._f101f_ = -1L;
                                    }
                                }
                            }
                        }
                        // The final name is added to the taken set, so later components in this
                        // batch avoid it. Components with `_f375a_` set are added only when their
                        // name starts with "?".
                        if (!comp._f375a_ || comp.designation.StartsWith("?"))
                        {
                            if (!comp._f3419_ && !usedDesignations.ContainsKey(comp.designation))
                            {
                                usedDesignations.Add(comp.designation, comp);
                            }
                        }
                    }
                }
                // A label narrower than 11 is set to the current designation and refreshed with
                // `_f345a_`. A label made above with width 10 meets this test.
                if (comp._f3318_ != null && comp._f3318_.GraphProps.extent.Width < 11.0)
                {
                    comp._f3318_.GraphProps.text_box._f2e86_ = new string[]
                    {
                        comp.designation
                    };
                    comp._f3318_.GraphProps._f345a_();
                }
                try
                {
                    // A new GRAFCET step is named one above the highest numeric step name in
                    // Components, skipping numbers already given in this batch. For example, steps
                    // 1, 2 and 5 give 6; if 6 went to an earlier new step, the result is 7.
                    if (comp._f32fc_ != null && comp._f32fc_.MoName != null && SharedResources._f31ab_(SharedResources._f31a5_.Grafcet) && comp.IsGrafcetStep)
                    {
                        int stepNumber = 1;
                        foreach (SydaRo other in this.Components)
                        {
                            int existing;
                            if (other.IsGrafcetStep && int.TryParse(other._f32fc_._f3756_("name"), out existing) && existing >= stepNumber)
                            {
                                stepNumber = existing + 1;
                            }
                        }
                        while (usedStepNumbers.Contains(stepNumber))
                        {
                            stepNumber++;
                        }
                        comp._f32fc_._f3758_("name", stepNumber.ToString());
                        usedStepNumbers.Add(stepNumber);
                    }
                }
                catch
                {
                }
            }
            // Origins are collected again after layout and labels have changed, this time only for
            // visible connectors. connectorGroups is still the one built at the start.
            connectorOrigins.Clear();
            foreach (SydaRo comp in new_comps)
            {
                foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                {
                    if (connector.GraphProps.visible)
                    {
                        connectorOrigins[connector] = connector.Origin;
                    }
                }
            }
            foreach (SydaRo comp in new_comps)
            {
                foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                {
                    // Each connector whose match lies inside the batch is joined to it through
                    // `_f3888_`.
                    SydaRo linked = connector._f3891_(new_comps, connectorGroups, connectorOrigins);
                    if (linked != null && new_comps.Contains(linked))
                    {
                        connector._f3888_(linked, new_comps, connectorGroups, connectorOrigins);
                    }
                }
            }
            // Counts children per parent ID. Child counters that are not "?" and hold no digit are
            // numbered in batch order. For example, three children of parent 42 with counter "A"
            // become "A1", "A2" and "A3"; a child with no parent just gets "1".
            Dictionary<long, int> childCounts = new Dictionary<long, int>();
            foreach (SydaRo comp in new_comps)
            {
                if (comp._f33cb_ && comp._f3302_._f37c0_ && comp._f3302_._f37bb_ != null && !comp._f3302_._f37bb_.StartsWith("?") && comp._f3302_._f37bb_.IndexOfAny("0123456789".ToCharArray()) < 0 && !comp._f370b_)
                {
                    long parentId = comp._f3302_._f13dc_;
                    if (parentId > 0L)
                    {
                        int count = 1;
                        if (childCounts.ContainsKey(parentId))
                        {
                            count = childCounts[parentId] + 1;
                        }
                        childCounts[parentId] = count;
                        comp._f3302_._f37bb_ += count.ToString();
                    }
                    else
                    {
                        comp._f3302_._f37bb_ += "1";
                    }
                }
            }
            // Connectors with `_f3886_` whose designation matches an original designation take the
            // new name recorded for it. Unchanged names map to themselves.
            foreach (SydaRo comp in new_comps)
            {
                foreach (FTConnector connector in comp.GetAllConnectors(connectorBuffer))
                {
                    if (connector._f3886_ && !string.IsNullOrEmpty(connector.designation) && renamedDesignations.ContainsKey(connector.designation))
                    {
                        connector.designation = renamedDesignations[connector.designation];
                    }
                }
            }
            try
            {
                // Only with the FluidDrawV7 feature: each line's designation is passed to
                // `_f2e19_` together with the names handled so far. Lines with `_f2e24_` set,
                // lines with no designation and lines marked "?" are skipped.
                if (SharedResources._f31ab_(SharedResources._f31a5_.FluidDrawV7))
                {
                    HashSet<string> handledLines = new HashSet<string>();
                    foreach (SydaRo comp in new_comps)
                    {
                        foreach (FTConnector connector in (IEnumerable)comp)
                        {
                            if (connector.line != null && !connector.line._f2e24_ && !string.IsNullOrEmpty(connector.line.designation) && !connector.line.designation.StartsWith("?"))
                            {
                                this._f2e19_(connector.line, connector.line.designation, prj, consider_project, handledLines);
                                handledLines.Add(connector.line.designation);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
