/*
 * Copies and queries the circuit's components. Clone deep-copies every component in two passes
 * under a lock. The first pass copies each component and each line hanging off its connectors, and
 * the second rewires every cross reference (connections, attachments, groups, tables, attribute
 * references) from the originals to their copies. References that point outside the copied set are
 * dropped. An optional pass then remaps stored numeric IDs through a table built by
 * _FixNestedCircuits, and _TempObject_ links on the copies are cleared last. The remaining members
 * scan Components in order, filter by selection state and item kind, and cap their results with a
 * max argument.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;													

namespace GalriVia {
    public partial class FTCircuit {		//Class used for the whole Schematic
        /// <summary>
        /// Returns a new component collection holding copies of every component in this circuit,
        /// with internal links rewired to point at the copies. The two-pass design exists because a
        /// reference can point at an item whose copy has not been made yet. The rewiring uses
        /// _TempObject_ links set by the element Clone methods: on an original item it yields that
        /// item's copy, and on a cloned connector it yields the connector it was made from.
        /// </summary>
        public FTCircuit._c158_<SydaRo> Clone(bool copy_primitives, bool match_nested_circuits_for_folders, bool allow_nested_selection) {
            // The incoming value is overwritten with true, so every allow_nested_selection branch
            // below always runs, and the copies are also made with true.
            allow_nested_selection = true;
            // Declared outside the lock so the nested-ID pass and the reset, which run after the
            // lock is released, can still reach the copies.
            FTCircuit._c158_<SydaRo> components = null;
            //
            List<FTConnector> __connectors = new List<FTConnector>();
            // Both passes and _PostClone run while holding the circuit's monitor. Another caller
            // that also locks this circuit cannot change Components halfway through the copy. The
            // nested-ID remapping and the flag reset below run after the lock is released.
            lock (this) {
                //
                // Answer
                //
                components = new FTCircuit._c158_<SydaRo>(this.Components.Count, this.Components._fdee_);
                // Only the list container is new; the long IDs it holds are the same values as in
                // the source, not remapped to the copies.
                components.LinkedComponents = new List<long>(this.Components.LinkedComponents);
                //
                // old object id --> new object
                //
                Dictionary<long, SydaRo> mapping = new Dictionary<long, SydaRo>(this.Components.Count);
                //
                // Step 1: Primitive clone without any connections
                //
                foreach (SydaRo orginal in this.Components) {
                    // A duplicate ID among the originals would make mapping.Add below throw and
                    // abort the whole clone.
                    SydaRo clone = orginal.Clone(copy_primitives, match_nested_circuits_for_folders, allow_nested_selection);
                    components.Add(clone);
                    //
                    mapping.Add(orginal.ID, clone);
                    //
                    for (int _i = 0; _i < orginal.GraphProps.Layers.Length; _i++) {
                        // l0 is the original's layer and l1 the copy's layer at the same index;
                        // connectors are matched by position within them.
                        SydaRo.ComponentGraphics._c1a4_ l0 = orginal.GraphProps.Layers[_i];
                        SydaRo.ComponentGraphics._c1a4_ l1 = clone.GraphProps.Layers[_i];
                        //
                        // Connector and Line have pointers to eachother, start logic now to make the connections
                        //
                        if (l0._f35b5_ != null && l0._f35b5_.Length > 0) {
                            for (int _j = 0; _j < l0._f35b5_.Length; _j++) {
                                FTConnector _c0 = l0._f35b5_[_j];
                                FTConnector _c1 = l1._f35b5_[_j];

                                // A connector's line is copied here rather than in pass two
                                // because later steps reach lines only through connector.line. The
                                // copy is linked in both directions (connector to line and line
                                // back to connector) so that either side can find the other.
                                if (_c0.line != null) {
                                    // The third argument to the line's Clone is always true here,
                                    // independent of the caller's flags.
                                    FTLine line = _c0.line.Clone(match_nested_circuits_for_folders, allow_nested_selection, true);
                                    _c1.line = line;
                                    line.connector = _c1;
                                }
                            }
                        }
                    }
                }

                //
                // Step 2: Every object now has at least one clone. Try to deep copy all cross references.
                //
                foreach (SydaRo component in components) {
                    //
                    // Connector
                    //
                    foreach (FTConnector connector in component.GetAllConnectors(__connectors)) {
                        // cp is the source connector this copy was made from. Its connection is
                        // followed to find the peer on the original side.
                        FTConnector cp = (FTConnector)connector._TempObject_;
                        //
                        // Connectors
                        //
                        FTConnector other = cp.connection;
                        if (other != null) {
                            // When the peer lies outside the copied set, its _TempObject_ is null
                            // and the copied connector ends up with no connection. The assignment
                            // on the next lines sets the back link, so both copied peers point at
                            // each other.
                            connector.connection = (FTConnector)other._TempObject_;
                            if (connector.connection != null) {
                                connector.connection.connection = connector;
                            }
                        }
                        //
                        // Components
                        //
                        if (connector.attached_component != null && connector.attached_component._TempObject_ != null) {
                            if (mapping.ContainsKey(connector.attached_component.ID) == true) {
                                // Swaps in the copy and makes the connector its _Attached owner.
                                // _FROM_TO_ is called with the new component and this connector's
                                // ID.
                                connector.attached_component = (SydaRo)connector.attached_component._TempObject_;
                                _FROM_TO_(connector.attached_component, connector.ID);
                                connector.attached_component._Attached = connector;
                            } else {
                                connector.attached_component = null;
                            }
                        }
                        //
                        // Lines
                        //
                        if (connector.line != null) {
                            // l is the line copy made in pass one; its line_start still refers to
                            // an original component until it is remapped here.
                            FTLine l = connector.line;
                            if (l.line_start != null) {
                                // line_start is remapped only when the original is in mapping;
                                // otherwise it is cleared so the copy never links back into the
                                // source circuit.
                                if (mapping.ContainsKey(l.line_start.ID) == true) {
                                    l.line_start = (SydaRo)l.line_start._TempObject_;
                                    _FROM_TO_(l.line_start, l.ID);
                                    l.line_start._Attached = l;
                                } else {
                                    l.line_start = null;
                                }
                            }
                            // Attribute references on the line follow a three-way rule. If the ID
                            // is in mapping and a copy exists, the reference is swapped and the
                            // line becomes its _Attached owner. If the ID is in mapping but no
                            // copy exists, the reference is left unchanged. If the ID is not in
                            // mapping, the reference is cleared.
                            if (allow_nested_selection) {
                                foreach (SydaRo.ComponentAttribute att in l._f3341_) {
                                    if (att.reference != null) {
                                        if (mapping.ContainsKey(att.reference.ID) == true) {
                                            if (att.reference._TempObject_ != null) {
                                                att.reference = (SydaRo)att.reference._TempObject_;
                                                _FROM_TO_(att.reference, att.ID);
                                                att.reference._Attached = l;
                                            }
                                        } else {
                                            att.reference = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //
                    // Components
                    //
                    if (component.group_members != null) //If the component is a GROUP
                    {
                        // Builds a fresh member list instead of editing in place, because the copy
                        // may still share the original's list object. Members without a copy are
                        // silently dropped. For example, a group of 3 with one member outside the
                        // copy ends up with 2 members.
                        List<SydaRo> _members = new List<SydaRo>(component.group_members.Count);
                        foreach (SydaRo n in component.group_members) //Pass over all the members of the group and replace them with their clones
                        {
                            if (n._TempObject_ != null) {
                                _members.Add((SydaRo)n._TempObject_);             //Add to group's member list the member's clone
                                ((SydaRo)n._TempObject_)._Attached = component; //Register the group to be the new owner of the member component
                            }
                        }
                        // Replacing the list, rather than editing it, leaves the original group's
                        // member list untouched.
                        component.group_members = _members;             //Replace existing group's member list with the one containing all the new cloned objects
                    }

                    // Table, table_parent and symbol_attributes are each rebuilt the same way:
                    // copies are kept in the same order, and entries without a copy are dropped.
                    // The new collections use this circuit's own _fdee_ value, not the one taken
                    // from Components.
                    if (component.Table != null) {
                        FTCircuit._c158_<SydaRo> _tables = new FTCircuit._c158_<SydaRo>(component.Table.Count, this._fdee_);
                        foreach (SydaRo n in component.Table) {
                            if (n._TempObject_ != null) {
                                _tables.Add((SydaRo)n._TempObject_);
                            }
                        }
                        component.Table = _tables;
                    }
                    //
                    if (component.table_parent != null) {
                        FTCircuit._c158_<SydaRo> _parent_tables = new FTCircuit._c158_<SydaRo>(component.table_parent.Count, this._fdee_);
                        foreach (SydaRo n in component.table_parent) {
                            if (n._TempObject_ != null) {
                                _parent_tables.Add((SydaRo)n._TempObject_);
                            }
                        }
                        component.table_parent = _parent_tables;
                    }
                    //
                    //
                    //
                    if (component.line_start != null) {
                        if (mapping.ContainsKey(component.line_start.ID) == true) {
                            component.line_start = (SydaRo)component.line_start._TempObject_;
                            _FROM_TO_(component.line_start, component.ID);
                            component.line_start._Attached = component;
                        } else {
                            component.line_start = null;
                        }
                    }
                    //
                    if (component.table_owner != null) {
                        // table_owner and associated_table are only swapped or cleared; unlike
                        // line_start, no _Attached owner or _FROM_TO_ call is set for them.
                        if (mapping.ContainsKey(component.table_owner.ID) == true) {
                            component.table_owner = (SydaRo)component.table_owner._TempObject_;
                        } else {
                            component.table_owner = null;
                        }
                    }
                    //
                    if (component.symbol_attributes != null) {
                        FTCircuit._c158_<SydaRo> _symbols = new FTCircuit._c158_<SydaRo>(component.symbol_attributes.Count, this._fdee_);
                        foreach (SydaRo n in component.symbol_attributes) {
                            if (n._TempObject_ != null) {
                                _symbols.Add((SydaRo)n._TempObject_);
                            }
                        }
                        component.symbol_attributes = _symbols;
                    }
                    //
                    if (component.associated_table != null) {
                        if (mapping.ContainsKey(component.associated_table.ID) == true) {
                            component.associated_table = (SydaRo)component.associated_table._TempObject_;
                        } else {
                            component.associated_table = null;
                        }
                    }
                    //
                    if (allow_nested_selection) {
                        foreach (SydaRo.ComponentAttribute a0 in component._f3341_) {
                            if (a0.reference != null) {
                                if (mapping.ContainsKey(a0.reference.ID) == true) {
                                    if (a0.reference._TempObject_ != null) {
                                        a0.reference = (SydaRo)a0.reference._TempObject_;
                                        _FROM_TO_(a0.reference, a0.ID);
                                        a0.reference._Attached = component;
                                    }
                                } else {
                                    a0.reference = null;
                                }
                            }
                        }
                    }
                }
                //
                _PostClone(components);



            }
            // Optional pass for stored numeric IDs, as opposed to object references.
            // _FixNestedCircuits fills the hashtable from this circuit. Each stored ID found in
            // the table is replaced by the ID of that object's copy. IDs that are not found, or
            // whose object has no copy, keep their old value.
            if (match_nested_circuits_for_folders) {
                Hashtable nested = new Hashtable();
                this._FixNestedCircuits(nested);
                foreach (SydaRo _new in components) {
                    // Any exception while remapping one copy is swallowed, so the rest of that
                    // component's IDs stay unmapped but the remaining components are still
                    // processed.
                    try {
                        // Text boxes that take properties from a parent attribute have their
                        // attribute and parameter ID arrays rebuilt. Each array has its own try,
                        // so a failure in one does not stop the other.
                        if (_new.GraphProps.text_box != null && _new.GraphProps.text_box.has_parent_attribute_properties) {
                            try {
                                if (_new.GraphProps.text_box.attribute_ids != null && _new.GraphProps.text_box.attribute_ids.Length > 0) {
                                    // A new array is built and assigned only after every entry is
                                    // mapped. If mapping throws midway, the old array is kept
                                    // whole rather than left half-rewritten.
                                    long[] x = new long[_new.GraphProps.text_box.attribute_ids.Length];
                                    for (int i = 0; i < _new.GraphProps.text_box.attribute_ids.Length; i++) {
                                        //
                                        long att_id = _new.GraphProps.text_box.attribute_ids[i];
                                        x[i] = _FindMapped(nested, att_id);
                                        //
                                    }
                                    _new.GraphProps.text_box.attribute_ids = x;
                                }
                            } catch {
                            }
                            try {
                                if (_new.GraphProps.text_box.parameter_ids != null && _new.GraphProps.text_box.parameter_ids.Length > 0) {
                                    // Jagged copy of parameter_ids. Each inner row gets the same
                                    // length as the source row, and each entry goes through
                                    // _FindMapped.
                                    long[][] x = new long[_new.GraphProps.text_box.parameter_ids.Length][];
                                    for (int i = 0; i < _new.GraphProps.text_box.parameter_ids.Length; i++) {
                                        x[i] = new long[_new.GraphProps.text_box.parameter_ids[i].Length];
                                        for (int j = 0; j < _new.GraphProps.text_box.parameter_ids[i].Length; j++) {
                                            //
                                            long att_id = _new.GraphProps.text_box.parameter_ids[i][j];
                                            x[i][j] = _FindMapped(nested, att_id);
                                            //
                                        }
                                    }
                                    _new.GraphProps.text_box.parameter_ids = x;
                                }
                            } catch {
                            }
                        }
                        // An ID of zero or less is treated as no nested circuit and is left alone.
                        if (_new.nested_circuit.nested_id > 0) {
                            long id = _new.nested_circuit.nested_id;
                            if (nested.ContainsKey(id) == true) {
                                object x = nested[id];
                                // The entry is used only when it is a component and it has a copy.
                                // For example, if ID 42 maps to a component whose copy has ID 97,
                                // nested_id becomes 97.
                                if (x is SydaRo) {
                                    if (((SydaRo)x)._TempObject_ != null) {
                                        _new.nested_circuit.nested_id = ((SydaRo)x)._TempObject_.ID;
                                    }
                                }
                            }
                        }
                        // Same remapping as nested_id, applied to the custom owner ID.
                        if (_new.custom_owner_id > 0) {
                            long id = _new.custom_owner_id;
                            if (nested.ContainsKey(id) == true) {
                                object x = nested[id];
                                if (x is SydaRo) {
                                    if (((SydaRo)x)._TempObject_ != null) {
                                        _new.custom_owner_id = ((SydaRo)x)._TempObject_.ID;
                                    }
                                }
                            }
                        }
                        // Terminal strip entries keep a reference ID to a component. Each one is
                        // remapped to the copy's ID when the table entry is a component that has a
                        // copy.
                        if (_new._f33b4_ == FTObject.ObjectType.TerminalStrip && _new.TerminalStrip != null && _new.TerminalStrip.terminals != null) {
                            foreach (SydaRo._c1b3_._c1b4_ terminal in _new.TerminalStrip.terminals) {
                                long id = terminal.ref_id;
                                if (nested.ContainsKey(id) == true) {
                                    object x = nested[id];
                                    if (x is SydaRo) {
                                        if (((SydaRo)x)._TempObject_ != null) {
                                            terminal.ref_id = ((SydaRo)x)._TempObject_.ID;
                                        }
                                    }
                                }
                            }
                        }
                        // Same per-entry remapping for the cable list of an Mcable component.
                        if (_new._f33b4_ == FTObject.ObjectType.Mcable && _new.Mcable != null && _new.Mcable.cables != null) {
                            foreach (SydaRo.ComponentMcable.Cable_t cable in _new.Mcable.cables) {
                                long id = cable.ref_id;
                                if (nested.ContainsKey(id) == true) {
                                    object x = nested[id];
                                    if (x is SydaRo) {
                                        if (((SydaRo)x)._TempObject_ != null) {
                                            cable.ref_id = ((SydaRo)x)._TempObject_.ID;
                                        }
                                    }
                                }
                            }
                        }
                        // Each wire holds three stored IDs. The first two are remapped only if the
                        // table maps them to connectors, and the third only if it maps to a line.
                        // An entry of any other type leaves the ID as it was.
                        if (_new._f33b4_ == FTObject.ObjectType.Cable && _new.Cable != null && _new.Cable.wires != null) {
                            foreach (SydaRo._c1b6_._c1b7_ wire in _new.Cable.wires) {
                                long id = wire._f37e0_;
                                if (nested.ContainsKey(id) == true) {
                                    object x = nested[id];
                                    if (x is FTConnector) {
                                        if (((FTConnector)x)._TempObject_ != null) {
                                            wire._f37e0_ = ((FTConnector)x)._TempObject_.ID;
                                        }
                                    }
                                }
                                id = wire._f37e1_;
                                if (nested.ContainsKey(id) == true) {
                                    object x = nested[id];
                                    if (x is FTConnector) {
                                        if (((FTConnector)x)._TempObject_ != null) {
                                            wire._f37e1_ = ((FTConnector)x)._TempObject_.ID;
                                        }
                                    }
                                }
                                id = wire._f1898_;
                                if (nested.ContainsKey(id) == true) {
                                    object x = nested[id];
                                    if (x is FTLine) {
                                        if (((FTLine)x)._TempObject_ != null) {
                                            wire._f1898_ = ((FTLine)x)._TempObject_.ID;
                                        }
                                    }
                                }
                            }
                        }
                        // Jumpers store a component ID and a connector ID. Each is remapped only
                        // when the table entry has the matching type and has a copy.
                        foreach (FTConnector connector in _new.GetAllConnectors(__connectors)) {
                            if (connector.Jumper != null) {
                                // A failure in one jumper is swallowed and the loop moves on to
                                // the next connector.
                                try {
                                    long id = connector.Jumper.component_id;
                                    if (nested.ContainsKey(id) == true) {
                                        object x = nested[id];
                                        if (x is SydaRo) {
                                            if (((SydaRo)x)._TempObject_ != null) {
                                                connector.Jumper.component_id = ((SydaRo)x)._TempObject_.ID;
                                            }
                                        }
                                    }
                                    id = connector.Jumper.connector_id;
                                    if (nested.ContainsKey(id) == true) {
                                        object x = nested[id];
                                        if (x is FTConnector) {
                                            if (((FTConnector)x)._TempObject_ != null) {
                                                connector.Jumper.connector_id = ((FTConnector)x)._TempObject_.ID;
                                            }
                                        }
                                    }

                                } catch {
                                }
                            }
                        }
                        // Unlike the other remaps, each connector ID is zeroed first, so an ID
                        // with no mapped copy ends up as 0 rather than keeping the old value.
                        if (_new.points != null) {
                            try {
                                for (int i = 0; i < _new.points.ref_connector_id.Length; i++) {
                                    long id = _new.points.ref_connector_id[i];
                                    _new.points.ref_connector_id[i] = 0;
                                    if (nested.ContainsKey(id) == true) {
                                        object x = nested[id];
                                        if (x is FTConnector) {
                                            if (((FTConnector)x)._TempObject_ != null) {
                                                _new.points.ref_connector_id[i] = ((FTConnector)x)._TempObject_.ID;
                                            }
                                        }
                                    }
                                }
                            } catch {
                                // If walking the array throws (for example because
                                // ref_connector_id is null), it is replaced by a fresh
                                // three-element array of zeros.
                                _new.points.ref_connector_id = new long[3];
                            }
                        }
                    } catch {
                    }
                }
            }
            //
            // Reset all temporary flags
            //
            foreach (SydaRo component in components) {
                //
                component._TempObject_ = null;
                //
                foreach (SydaRo.ComponentAttribute att in component._f3341_) {
                    att._TempObject_ = null;
                }
                //
                foreach (FTConnector connector in component.GetAllConnectors(__connectors)) {
                    connector._TempObject_ = null;
                    if (connector.line != null) {
                        connector.line._TempObject_ = null;
                        foreach (SydaRo.ComponentAttribute att in connector.line._f3341_) {
                            att._TempObject_ = null;
                        }
                    }
                }
                //
                component.changed = false; //No change since last save
                //
            }
            // Returns the copies. Any exception thrown inside the lock by the passes or _PostClone
            // propagates to the caller instead of returning a partial result.
            return components;
        }
        /// <summary>
        /// Maps one stored ID through the table from _FixNestedCircuits. If the entry is a
        /// component, connector, line or attribute with a copy, the copy's ID is returned. In every
        /// other case, including a missing entry, an entry of another type, no copy or an
        /// exception, the input ID is returned unchanged. For example, 42 gives 97 when it maps to
        /// an object whose copy has ID 97, and gives 42 when not found.
        /// </summary>
        static long _FindMapped(Hashtable mapping, long ID) {
            try {
                if (mapping.ContainsKey(ID) == true) {
                    object x = mapping[ID];
                    if (x is SydaRo) {
                        if (((SydaRo)x)._TempObject_ != null) {
                            return ((SydaRo)x)._TempObject_.ID;
                        }
                    } else if (x is FTConnector) {
                        if (((FTConnector)x)._TempObject_ != null) {
                            return ((FTConnector)x)._TempObject_.ID;
                        }
                    } else if (x is FTLine) {
                        if (((FTLine)x)._TempObject_ != null) {
                            return ((FTLine)x)._TempObject_.ID;
                        }
                    } else if (x is SydaRo.ComponentAttribute) {
                        if (((SydaRo.ComponentAttribute)x)._TempObject_ != null) {
                            return ((SydaRo.ComponentAttribute)x)._TempObject_.ID;
                        }
                    }
                }
            } catch { }
            return ID;
        }
        /// <summary>
        /// Re-selects the group head of every selected component that belongs to a group, so a
        /// selected member causes its whole group to be selected with FTSelectRules.All.
        /// </summary>
        public void RedrawMembers() {
            //
            // If this is a group, then ask all the members to refresh
            //
            foreach (SydaRo c in this.Components) {
                // Only selected components that have a GroupParent trigger the call. Ungrouped
                // components are left as they are.
                if (c.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                    if (c.GroupParent != null) {
                        c.GetGroupHead().Select(SydaRo.ComponentGraphics.State.Selected, FTCircuit.FTSelectRules.All, false, 0, false);
                    }
                }
            }     //end for all group heads
            //
        }
        /// <summary>
        /// Removes dangling line ends and returns true if at least one component was removed. It
        /// first clears table-frame connectors that are connected back to the frame itself. It then
        /// repeats a full scan until a scan removes nothing, because each removal can leave further
        /// line ends unconnected.
        /// </summary>
        public bool RemoveDanglingElements() {
            bool ret = false;
            //
            // If component is removed, ret := true
            //
            List<FTConnector> __connectors = new List<FTConnector>();
            //
            foreach (SydaRo p in this.Components) {
                //
                if (p._f33b4_ == FTObject.ObjectType.TableFrame) {
                    //
                    // Clear all tables' association
                    //
                    foreach (FTConnector c in p.GetAllConnectors(__connectors)) {
                        // Only a connection whose far side belongs to the same table frame is
                        // cleared; connections to other components are kept.
                        if (c.connection != null) //if position has connection to other objects then ..
                        {
                            if (c.connection.component == p) {
                                c.ClearConnections();
                            }        //clear mutual connection
                        }
                    }
                }
            }         //end for all table_parents
                      //
            bool cont; //False by default
            //
            //LOOP> as long as removing dangling elements will create possibility for more removals then repeat for all elements
            do {
                //
                cont = false;
                //
                foreach (SydaRo p in this.Components) {
                    //
                    // Check LINE END
                    //
                    if (p._f33b4_ == FTObject.ObjectType.LineEnd) {
                        // A line end is expected to hold at least two connectors on layer 0. Any
                        // exception while reading them, such as a missing layer or connector, is
                        // treated the same as a dangling line end.
                        try {
                            FTConnector c0 = p.GraphProps.Layers[0]._f35b5_[0];
                            FTConnector c1 = p.GraphProps.Layers[0]._f35b5_[1];
                            //
                            FTConnector o0 = c0.connection; //Begin point connected component(wire normally)
                            FTConnector o1 = c1.connection; //End point connected component(wire normally)
                                                            //
                            if (o0 == null && o1 == null) //IF BOTH POINTS ARE DANGLING
                            {
                                //
                                // ONLY IF THIS IS THE TOP LEVEL SIGNAL (I.E. THIS IS NOT A GROUPED SIGNAL)
                                //
                                if (p.GroupParent == null) {
                                    //
                                    // REMOVE -<ITEM>- FROM -<COLLECTION>-
                                    //
                                    this.Components.Remove(p);
                                    //
                                    ret = true;
                                    // Removal changes Components while it is being enumerated, so
                                    // the foreach is left immediately. cont then makes the outer
                                    // do loop start a fresh scan.
                                    cont = true;
                                    break; // ... only for this "for" loop (which is processing /p/ )
                                }
                                //
                                //
                            } else if (p._IsHuggingItself(c0 /*begin*/, c1 /*end*/)) {
                                //
                                // ONLY IF THIS IS THE TOP LEVEL SIGNAL (I.E. THIS IS NOT A GROUPED SIGNAL)
                                //
                                if (p.GroupParent == null) {
                                    //
                                    // REMOVE -<ITEM>- FROM -<COLLECTION>-
                                    //
                                    this.Components.Remove(p);
                                    //
                                    ret = true;
                                    cont = true;
                                    break;
                                }
                            }
                        } catch {
                            // Same top-level rule in the exception case: a grouped line end that
                            // throws is kept.
                            if (p.GroupParent == null) {
                                //
                                // REMOVE -<ITEM>- FROM -<COLLECTION>-
                                //
                                this.Components.Remove(p);
                                //
                                ret = true;
                                cont = true;
                                break;
                            }
                        }
                    }
                    //
                    try {
                        // For components with jump set, _ONE_HOP_CACULATION is applied to each
                        // unconnected connector owned by this component. The connector scan
                        // restarts each time the call returns true, and stops when it returns
                        // false for every such connector. Exceptions are swallowed so the scan of
                        // other components continues.
                        if (p.jump == true) {
                            //
                            bool redo;
                            do {
                                redo = false;
                                foreach (FTConnector c0 in p.GetAllConnectors(__connectors)) {
                                    if (c0.connection == null) {
                                        if (c0.component == p) {
                                            if (p._ONE_HOP_CACULATION(c0) == true) {
                                                redo = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            } while (redo);
                        }
                    } catch { }
                }
            } while (cont);
            //
            // EXIT> IF NO MORE ELEMENTS CAN BE REMOVED THEN GET OUT OF THE LOOP
            //
            return ret;
        }

        /// <summary>
        /// Determines whether any component, line or connector of this circuit is selected.
        /// </summary>
        /// <returns>True if anything is selected</returns>
        public bool HasSelection() {
            // Each query is capped at 1, so the check stops at the first selected item of each
            // kind. Components are checked first, then lines, then connectors, and any exception
            // yields false.
            try {
                return GetAllSelectedComponents(1).Count > 0 || GetAllSelectedLines(1).Count > 0 || GetAllSelectedConnectors(1).Count > 0;
            } catch { }
            return false;
        }

        // Determine if anything is printed on layer > 0 on this circuit.
        public bool HasLayerGt0 {
            // True as soon as any component has a drawing layer above 0. An empty circuit, or an
            // exception during the scan, yields false.
            get {
                try {
                    foreach (SydaRo p in this.Components) {
                        if (p.GraphProps.layer > 0) {
                            return true;
                        }
                    }
                } catch { }
                return false;
            }
        }

        /// <summary>
        /// Collects selected connectors from every component in Components order. A max of 0 or
        /// less means no limit; for example, max 1 returns right after the first match. An
        /// exception ends the scan, and whatever was gathered so far is returned.
        /// </summary>
        public List<FTConnector> GetAllSelectedConnectors(int max) {
            //
            List<FTConnector> ret = new List<FTConnector>(this.Components.Count);
            //
            try {
                //
                List<FTConnector> __connectors = new List<FTConnector>();
                //
                //
                //
                foreach (SydaRo p in this.Components) {
                    //
                    // Connector
                    //
                    foreach (FTConnector connector in p.GetAllConnectors(__connectors)) {
                        // Only the connector's own state counts; a connector on a selected
                        // component is not included unless it is itself selected.
                        if (connector.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                            ret.Add(connector);
                            if (max > 0) {
                                if (ret.Count >= max) {
                                    return ret;
                                }
                            }
                        }
                    }
                }
            } catch { }
            //
            return ret;
        }


        /// <summary>
        /// Returns the selected connectors. As a default function, this returns all the selected connectors. However, an overload of the function provides a maximum count parameter. 
        /// </summary>
        /// <returns>A list of the selected connectors</returns>
        public List<FTConnector> GetAllSelectedConnectors() {
            // -1 disables the cap in the overload above.
            return GetAllSelectedConnectors(-1);
        }


        /// <summary>
        /// Returns a list of the visible components that lie on visible drawing layers.
        /// </summary>
        /// <param name="max">A limit to the number of elements which will be returned. Passing a value of -1 will return all the elements which qualify.</param>
        /// <returns></returns>
        public FTCircuit._c158_<SydaRo> GetAllVisibleComponents(int max) {
            //
            try {
                // A component qualifies when it is visible and its layer index is within 0..255.
                // Its drawing layer must also be either unset (null) or visible, so a component on
                // an undefined layer is treated as visible.
                FTCircuit._c158_<SydaRo> components = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_); //Answer
                foreach (SydaRo p in this.Components) {
                    if (p.GraphProps.visible == true) {
                        int k = p.GraphProps.layer;
                        //
                        if (k >= 0 && k <= 255) {
                            //
                            if (this.DrawingLayers.Layers[k] == null || this.DrawingLayers.Layers[k].visible == true) {
                                components.Add(p);
                                if (max > 0) {
                                    if (components.Count >= max) {
                                        return components;
                                    }
                                }
                            }
                            //
                        }
                    }
                }
                // On an exception the partial result is discarded and an empty collection built
                // with the parameterless constructor is returned.
                return components;
            } catch { }
            return new FTCircuit._c158_<SydaRo>();
        }

        /// <summary>
        /// Returns a list of the visible components that lie on visible drawing layers.
        /// </summary>
        /// <returns></returns>
        public FTCircuit._c158_<SydaRo> GetAllVisibleComponents() {
            // -1 returns every qualifying component.
            return GetAllVisibleComponents(-1);
        }


        /// <summary>
        /// Collects the lines reached through each component's connectors whose own state is
        /// Selected. Lines are found only through connectors; max of 0 or less means no limit, and
        /// an exception returns what was gathered so far.
        /// </summary>
        public List<FTLine> GetAllSelectedLines(int max) {
            //
            List<FTLine> ret = new List<FTLine>(this.Components.Count);
            //
            try {
                //
                List<FTConnector> __connectors = new List<FTConnector>();
                //
                //
                //
                foreach (SydaRo p in this.Components) {
                    //
                    // Connector
                    //
                    foreach (FTConnector connector in p.GetAllConnectors(__connectors)) {
                        if (connector.line != null) {
                            if (connector.line.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                                ret.Add(connector.line);
                                if (max > 0) {
                                    if (ret.Count >= max) {
                                        return ret;
                                    }
                                }
                            }
                        }
                    }
                }
            } catch { }
            //
            return ret;
        }

        /// <summary>
        /// Returns the selected components. As a default function, this returns all the selected components. however. an overload of the function provides a maximum count parameter. 
        /// </summary>
        /// <returns>A list of the selected components</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponents(int max) {
            //
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            // No try here, so an exception while scanning propagates to the caller. In
            // HasSelection it is caught and the result becomes false.
            foreach (SydaRo p in this.Components) {
                //
                if (p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                    //
                    ret.Add(p);
                    //
                    if (max > 0) {
                        if (ret.Count >= max) {
                            return ret;
                        }
                    }
                }
            }
            //
            return ret;
        }

        /// <summary>
        /// Returns the selected connectors sorted by their drawing order.
        /// </summary>
        /// <returns>A list of the selected connectors</returns>
        public List<FTConnector> GetAllSelectedConnectorsSortedByDrawingOrder() {
            //
            List<FTConnector> ret = new List<FTConnector>();
            //
            try {
                //
                foreach (FTConnector p in this.GetAllSelectedConnectors()) {
                    // Copies into a fresh list and then sorts it with FTConnectorDrawingOrder. If
                    // the sort throws, the list is returned in its collected order.
                    ret.Add(p);
                }
                //
                ret.Sort(new FTConnectorDrawingOrder());
                //
            } catch { }
            //
            return ret;
        }

        /// <summary>
        /// Returns the selected components. As a default function, this returns all the selected components. however. an overload of the function provides a maximum count parameter. 
        /// </summary>
        /// <returns>A list of the selected components</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponents() {
            //
            return GetAllSelectedComponents(-1);
            //
        }

        /// <summary>
        /// Returns the selected components. In this overload, selected element will be filterd so that nested attribute elements are NOT returned.
        /// </summary>
        /// <param name="max">A maximum count parameter</param>
        /// <returns>A list of the selected components</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponentsSkipNested(int max) {
            //
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            // Selected components are included unless they are flagged _Skippable or _PartOfCable.
            foreach (SydaRo p in this.Components) {
                //
                if (p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected && p._Skippable == false && p._PartOfCable == false) {
                    //
                    ret.Add(p);
                    //
                    if (max > 0) {
                        if (ret.Count >= max) {
                            return ret;
                        }
                    }
                }
            }
            //
            return ret;
        }

        /// <summary>
        /// Returns the selected components. In this overload, selected element will be filterd so that nested attribute elements are NOT returned.
        /// </summary>
        /// <returns>A list of the selected components</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponentsSkipNested() {
            //
            return GetAllSelectedComponentsSkipNested(-1);
            //
        }

        /// <summary>
        /// Returns the selected top level table parents that hold at least one table.
        /// </summary>
        /// <param name="max">A maximum count parameter</param>
        /// <returns>A list of the selected table parents</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponentsSkipNestedGroupTables(int max) {
            //
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            //
            foreach (SydaRo p in this.Components) {
                //
                if (p._NonClonable == false && p.GroupParent == null && p.Table != null && p.Table.Count > 0 && p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected && p._f33b4_ == FTObject.ObjectType.TableParent && p._Embedded == false) {
                    //
                    ret.Add(p);
                    //
                    if (max > 0) {
                        if (ret.Count >= max) {
                            return ret;
                        }
                    }
                }
            }
            //
            return ret;
        }

        /// <summary>
        /// Returns the selected top level table parents that hold at least one table.
        /// </summary>
        /// <returns>A list of the selected table parents</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponentsSkipNestedGroupTables() {
            //
            return GetAllSelectedComponentsSkipNestedGroupTables(-1);
            //
        }

        /// <summary>
        /// Returns the selected table frames.
        /// </summary>
        /// <param name="max">A maximum count parameter</param>
        /// <returns>A list of the selected components</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponentsTable(int max) {
            //
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            // Includes selected components of type TableFrame, in Components order.
            foreach (SydaRo p in this.Components) {
                //
                if (p._f33b4_ == FTObject.ObjectType.TableFrame && p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                    //
                    ret.Add(p);
                    //
                    if (max > 0) {
                        if (ret.Count >= max) {
                            return ret;
                        }
                    }
                }
            }
            //
            return ret;
        }

        /// <summary>
        /// Returns the selected table frames.
        /// </summary>
        /// <returns>A list of the selected components</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedComponentsTable() {
            //
            return GetAllSelectedComponentsTable(-1);
            //
        }

        /// <summary>
        /// Returns selected components that have at least one event handler, as an untyped
        /// ArrayList. A null or empty handler list excludes the component.
        /// </summary>
        public ArrayList GetAllSelectedElementsWithAnEventHandler() {
            ArrayList ret = new ArrayList(this.Components.Count);
            //
            foreach (SydaRo p in this.Components) {
                //
                if (p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                    if (p.event_handlers != null) {
                        if (p.event_handlers.Count > 0) {
                            ret.Add(p);
                        }
                    }
                }
            }
            //
            return ret;
        }

        /// <summary>
        /// Returns the TextBoxes that can overlay the view of the Schematic
        /// </summary>
        /// <param name="max">A maximum count parameter. -1 will return all</param>
        /// <returns>A list of the special text_boxes</returns>
        public FTCircuit._c158_<SydaRo> GetAllSelectedTextBoxes(int max, bool only_if_owner_is_not_selected) {
            //
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            //
            foreach (SydaRo p in this.Components) {
                //
                try {
                    //
                    // Check text_area.
                    //
                    if (p.GraphProps.text_box != null && p.GraphProps.text_box.text_area == true) {
                        //
                        // Check if this is selected or the owner is selected
                        //
                        if (p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected || (p.table_owner != null && p.table_owner.GraphProps.state == SydaRo.ComponentGraphics.State.Selected)) {
                            //
                            //
                            //
                            bool inc = true;
                            //
                            if (only_if_owner_is_not_selected == true && p._Attached != null) {

                                //
                                // Check if text_area belongs to a connector
                                //
                                if (p._Attached is FTConnector) {
                                    //
                                    FTConnector c = (FTConnector)p._Attached;
                                    //
                                    if (c.component != null) {
                                        if (c.component.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                                            inc = false;
                                        }
                                    }
                                }
                            }
                            //
                            if (inc) {
                                // A component whose checks throw is skipped by the per-item try,
                                // and the scan continues.
                                ret.Add(p);
                                if (max > 0) {
                                    if (ret.Count >= max) {
                                        return ret;
                                    }
                                }
                            }
                        }
                    }
                } catch { }
            }
            //
            return ret;
        }


        /// <summary>
        /// Returns every selected component with no GroupParent; despite the name, component type
        /// is not checked. On an exception it returns null, unlike most other queries here, so
        /// callers must handle a null result.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedTablesWithoutParents(int max) {
            //
            try {
                FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
                foreach (SydaRo p in this.Components) {
                    //
                    if (p.GroupParent == null && p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                        ret.Add(p);
                        if (max > 0) {
                            if (ret.Count >= max) {
                                return ret;
                            }
                        }
                    }
                }
                return ret;
            } catch { }
            return null;
        }

        /// <summary>
        /// -1 returns every match.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedTablesWithoutParents() {
            return GetAllSelectedTablesWithoutParents(-1);
        }

        /// <summary>
        /// Pushes selection state through table links. A TableParent hands its state to each of its
        /// tables. A Table with an owner hands its own state to the owner's
        /// _TellChildsToMatchSelectParent.
        /// </summary>
        public void _TellChildsToMatchSelectParent() {
            foreach (SydaRo p in this.Components) {
                //
                SydaRo.ComponentGraphics.State pState = p.GraphProps.state;
                //
                if (p._f33b4_ == FTObject.ObjectType.TableParent && p.Table != null) {
                    //
                    foreach (SydaRo c in p.Table) {
                        //
                        c._TellChildsToMatchSelectParent(pState);
                        //
                    }
                    //
                } else if (p._f33b4_ == FTObject.ObjectType.Table && p.table_owner != null) {
                    //
                    p.table_owner._TellChildsToMatchSelectParent(pState);
                    //
                } //if this is table_parent
                  //
            }         //end for all table_parents
                      //
        }

        /// <summary>
        /// Selected, non-skippable components are included when they have no _Attached owner or the
        /// owner is not selected. For a connector owner, both the connector and its component must
        /// be unselected. If the connector has no component, the check throws and the item is
        /// skipped.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedUnselectedParentsSkipNested(int max) {
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            foreach (SydaRo p in this.Components) {
                try {
                    if (p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected && p._Skippable == false) {
                        bool inc = false;
                        //
                        if (p._Attached == null) {
                            inc = true;
                        } else if (p._Attached is SydaRo) {
                            if (((SydaRo)p._Attached).GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                inc = true;
                            }
                        } else if (p._Attached is FTConnector) {
                            //
                            FTConnector c = (FTConnector)p._Attached;
                            if (c.GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                if (c.component.GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                    inc = true;
                                }
                            }
                            //
                        }
                        //
                        if (inc) {
                            ret.Add(p);
                            if (max > 0) {
                                if (ret.Count >= max) {
                                    return ret;
                                }
                            }
                        }
                    }
                } catch { }
            }
            return ret;
        }

        /// <summary>
        /// Same rule as the skip-nested variant, but _Skippable items are also included. A
        /// connector owner without a component is checked explicitly and excludes the item instead
        /// of throwing.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedTablesUnselectedParents(int max) {
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            foreach (SydaRo p in this.Components) {
                bool inc = false;
                //
                try {
                    if (p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                        //
                        if (p._Attached == null) {
                            inc = true;
                        } else if (p._Attached is SydaRo) {
                            if (((SydaRo)p._Attached).GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                inc = true;
                            }
                        } else if (p._Attached is FTConnector) {
                            //
                            FTConnector c = (FTConnector)p._Attached;
                            if (c.GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                if (c.component != null) {
                                    if (c.component.GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                        inc = true;
                                    }
                                }
                            }
                            //
                        }
                        //
                        if (inc) {
                            ret.Add(p);
                            if (max > 0) {
                                if (ret.Count >= max) {
                                    return ret;
                                }
                            }
                        }
                    }
                } catch { }
            }
            return ret;
        }

        public FTCircuit._c158_<SydaRo> GetAllSelectedTableParentsUnselectedParents(int max) {
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            foreach (SydaRo p in this.Components) {
                bool inc = false;
                //
                try {
                    // The test uses the group head's state, not the component's own state, so
                    // every member of a selected group is considered here. The owner rules that
                    // follow are the same as in the two methods above.
                    if (p.GetGroupHead().GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                        //
                        if (p._Attached == null) {
                            inc = true;
                        } else if (p._Attached is SydaRo) {
                            if (((SydaRo)p._Attached).GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                inc = true;
                            }
                        } else if (p._Attached is FTConnector) {
                            //
                            FTConnector c = (FTConnector)p._Attached;
                            if (c.GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                if (c.component != null) {
                                    if (c.component.GraphProps.state != SydaRo.ComponentGraphics.State.Selected) {
                                        inc = true;
                                    }
                                }
                            }
                            //
                        }
                        //
                        if (inc) {
                            ret.Add(p);
                            if (max > 0) {
                                if (ret.Count >= max) {
                                    return ret;
                                }
                            }
                        }
                    }
                } catch { }
            }
            return ret;
        }

        /// <summary>
        /// Selected top-level clonable components with no _Attached owner, excluding Table
        /// components. On an exception it returns a new empty collection with capacity 1.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedTableParentsWithoutParents(int max) {
            //
            try {
                FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
                foreach (SydaRo p in this.Components) {
                    if (p._Attached == null && p._f33b4_ != FTObject.ObjectType.Table && p.GroupParent == null && p._NonClonable == false && p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                        ret.Add(p);
                        if (max > 0) {
                            if (ret.Count >= max) {
                                return ret;
                            }
                        }
                    }
                }
                return ret;
            } catch { }
            return new FTCircuit._c158_<SydaRo>(1, this._fdee_);
        }


        /// <summary>
        /// A component qualifies when it has no _Attached owner or is a Table, and is also top
        /// level, clonable and selected. Unlike the method above, tables attached to something are
        /// included here.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedParentsIncludeTables(int max) {
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            foreach (SydaRo p in this.Components) {
                if (p._Attached == null || p._f33b4_ == FTObject.ObjectType.Table) {
                    if (p.GroupParent == null && p._NonClonable == false && p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                        ret.Add(p);
                        if (max > 0) {
                            if (ret.Count >= max) {
                                return ret;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// -1 returns every match.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedParentsIncludeTables() {
            return GetAllSelectedParentsIncludeTables(-1);
        }

        /// <summary>
        /// Selected, clonable components with no GroupParent, regardless of type or _Attached
        /// owner.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedClonableParents(int max) {
            FTCircuit._c158_<SydaRo> ret = new FTCircuit._c158_<SydaRo>(this.Components.Count, this._fdee_);
            foreach (SydaRo p in this.Components) {
                if (!p._NonClonable && p.GroupParent == null && p.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) {
                    ret.Add(p);
                    if (max > 0) {
                        if (ret.Count >= max) {
                            return ret;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// -1 returns every match.
        /// </summary>
        public FTCircuit._c158_<SydaRo> GetAllSelectedClonableParents() {
            return GetAllSelectedClonableParents(-1);
        }
    }               //Class used for the whole Schematic
}
