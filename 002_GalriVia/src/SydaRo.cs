/*
 * Models one drawn circuit object and answers questions about it by reading its model name, its
 * object type and its connectors, which it walks either through _f3847_() or by enumerating
 * itself. Visibility and parts-list rules build on each other: IsShape feeds IsVisibleComponent,
 * which feeds IsPartsListEntry and the three designation tests. JoinLines, LockPotWithLine and
 * PropagatePotDirection rewire lines and change triangle styles, and they can mark other circuits
 * of a project as modified through AddWireLockElement. HasUnflaggedChainMember and
 * GetConnectedChain recurse along connected neighbours and share a visited set so that cycles end.
 * Most queries catch their own exceptions and return false, 0 or null. A nested wrapper stores
 * set-point card parameters as attributes prefixed with "HSPoint.".
 */
using GalriVia;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace GalriVia
{
    //////////////////////////////////////////////////
    public partial class SydaRo : FTObject, System.Collections.IEnumerable
    {
        #region Definitions and Variables
        //--------------------------------------------------
        public bool
            changed_flag = false; // true if object has changed
        /// <summary>
        /// Backing field for ComponentName; writes should go through that property so that the
        /// changed flag is raised.
        /// </summary>
        private string
            component_name = null; // name of component
        public string
            full_name = null; // full name incl. std. information
        public bool
            hide_in_parts_list = false; // hide component in parts list (always reset for cross references)
        public bool
            is_overlay = false; // special component with 'overlay' property

        /// <summary>
        /// A positive value makes HasResource true and is the only way HasResourceDesignation
        /// becomes true; HasSimpleDesignation requires it to be below 1.
        /// </summary>
        public long
            resource_id = 0;
        /// <summary>
        /// A non-null value is enough for HasResource even while resource_id stays 0.
        /// </summary>
        public string
            resource_info = null; // special return information of resource object
        public string
            special_attribute = null; // special attribute (i.b. layer for STD components)
        public SydaRo._c19e_
            std_address = null; // STD component address information

        public List<SydaRo._c1ad_>
            event_handlers = null;
        public FTCircuit._c158_<SydaRo>
            linked_components = null;
        /// <summary>
        /// This capitalized field is the parent that IsPartsListEntry follows up two levels;
        /// group_parent further down is a separate field.
        /// </summary>
        public SydaRo
            GroupParent = null;
        /// <summary>
        /// Must be non-null for IsAttachedTextBox to report true.
        /// </summary>
        public SydaRo
            attached_to = null;
        /// <summary>
        /// Created lazily by AddChildComponent, which also keeps duplicates out.
        /// </summary>
        public FTCircuit._c158_<SydaRo>
            child_components = null;

        /// <summary>
        /// AddChildComponent sets this to the parent's ID; any value of 1 or more keeps the object
        /// out of the parts list.
        /// </summary>
        public long
            owner_id = 0;

        public List<SydaRo>
            related_components = null;
        private SydaRo
            related_component = null;
        public bool
            has_comp_type = false; // 'CompType=' attribute in FTC file --> component type for cross-reference listing
        public bool
            can_contain_variants = false; // true if component can contain variants
        public bool
            is_cross_reference_object = false;
        public bool
            is_chapter_block = false; // true is obj is chapter block for cross-reference
        public bool
            multi_page_connected = false; // flag if multi-page cross reference component is connected after harness

        /// <summary>
        /// When set, IsVisibleComponent is false and CollectComponentsInColumn skips the object.
        /// </summary>
        public FTObject
            cross_reference_parent = null; // cross reference component version belongs to

        private string
            signal_name = null; // signaling name of component (for STD components)
        public SydaRo._c1bb_
            specific_data = null;
        public SydaRo._c1ac_
            switching_info = null;
        public Dictionary<string, string> Slots = null;
        /// <summary>
        /// Both constructors create this object, but ImportFrom sets it to null when the source has
        /// none. A non-empty domain excludes the object from the parts list.
        /// </summary>
        public SydaRo._c1ba_
            DKI = null;
        /// <summary>
        /// Read by CountPotentialDirections on neighbours of type _e15a_: _ff95_ supplies the wire
        /// number and _f276c_ decides whether the neighbour counts +1 or -1.
        /// </summary>
        public SydaRo._c1b1_
            wire_data = null;
        public SydaRo._c1b3_
            TerminalStrip = null;
        public SydaRo._c1b8_
            extra_data = null;
        public SydaRo._c1af_
            connector_data = null;
        public SydaRo._c1b6_
            Cable = null;
        public SydaRo._c1b5_
            device_data = null;
        /// <summary>
        /// ImportFrom merges these by attribute name, whereas the DKI attributes are merged by id.
        /// </summary>
        public List<ComponentAttribute>
            component_attributes = null;

        public SydaRo
            group_parent = null;
        public List<SydaRo>
            group_members = null;
        #endregion
        #region Properties
        /// <summary>
        /// Builds "O" plus the ID, then an underscore and a name in which '.' and '+' become '_'.
        /// _f33b3_ takes precedence over the model name. Example: ID 12 with an empty _f33b3_ and
        /// MoName "Grafcet.Step" gives "O12_Grafcet_Step"; if both are empty, the result is just
        /// "O12".
        /// </summary>
        public string UniqueName {
            get {
                if (!string.IsNullOrEmpty(_f33b3_))
                    return "O" + ID.ToString() + "_" + _f33b3_.Replace('.', '_').Replace('+', '_');
                else if (!string.IsNullOrEmpty(model_info.MoName))
                    return "O" + ID.ToString() + "_" + model_info.MoName.Replace('.', '_').Replace('+', '_');
                else
                    return "O" + ID.ToString();
            }
        }

        public bool changed {
            get { return changed_flag; }
            // Any assignment overwrites the flag, so setting it to false clears a pending change.
            set { if (value) changed_flag = true; else changed_flag = false; }
        }

        /// <summary>
        /// Marks the object changed only when the new name differs (ordinal string comparison), so
        /// assigning the same value leaves changed untouched.
        /// </summary>
        public string ComponentName {
            get { return component_name; }
            set {
                if (component_name != value) {
                    changed = true;
                    component_name = value;
                }
            }
        }
        public bool IsLogoBox {
            // Model-name tests: a null MoName always gives false. Some tests need an exact match
            // and others only a prefix.
            get { return model_info.MoName != null && model_info.MoName == "Digital.Logo.Logobox"; }
        }
        public bool IsGrafcetPlc {
            get { return model_info.MoName != null && model_info.MoName.StartsWith("Grafcet.GrafcetPLC_"); }
        }
        public bool IsGrafcetIO {
            get { return model_info.MoName != null && model_info.MoName.StartsWith("ET.PLC.GrafcetIO_"); }
        }
        public bool IsGrafcet {
            get { return model_info.MoName != null && model_info.MoName.StartsWith("Grafcet."); }
        }
        public bool IsStepOrTransition {
            get { return IsGrafcetStep || IsGrafcetTransition; }
        }
        public bool IsStepTransitionOrSyncRule {
            get { return IsGrafcetStep || IsGrafcetTransition || IsGrafcetSyncRule; }
        }
        public bool IsOscilloscope {
            get { return model_info.MoName != null && model_info.MoName.StartsWith("ET.Sensor.Oscilloscope"); }
        }
        /// <summary>
        /// True as soon as any connector from _f3847_() has a partner whose component is a Grafcet
        /// action. An exception thrown during the scan ends it with false.
        /// </summary>
        public bool IsConnectedToAction
        {
            get
            {
                try
                {
                    foreach (FTConnector connector in _f3847_())
                    {
                        if (connector.connection.component != null &&
                            connector.connection.component.IsGrafcetAction)
                        {
                            return true;
                        }
                    }
                }
                catch { }
                return false;
            }
        }
        /// <summary>
        /// Looks only at each connector's _f3867_ flag, not at what the connector leads to.
        /// </summary>
        public bool HasConnectedConnector {
            get {
                try {
                    foreach (FTConnector connector in _f3847_())
                        if (connector._f3867_)
                            return true;
                }
                catch { }
                return false;
            }
        }
        public int ConnectedConnectorCount {
            get {
                // Declared outside the try, so if the scan throws, the count reached so far is
                // returned instead of 0.
                int num_connections = 0;
                try {
                    foreach (FTConnector connector in _f3847_())
                    {
                        if (connector._f3867_)
                        {
                            num_connections++;
                        }
                    }
                }
                catch { }
                return num_connections;
            }
        }
        /// <summary>
        /// Decides the input side from the rotation quadrant, then flips it with the sign of _f249_
        /// (for rotations from 45 up to 135 and from 225 up to 315) or of _f248_ (for the others).
        /// It returns true if any connected connector has the matching _f3890_() code.
        /// </summary>
        public bool HasConnectionOnInputSide {
            get {
                try {
                    foreach (FTConnector connector in _f3847_()) {
                        // Rotation is read again for every connector and is the same each time.
                        // Negative values are raised by 360 until they are non-negative. Values of
                        // 360 or more are not reduced, so most of them fall into the final else
                        // branch.
                        double rotation = GraphProps.rotation;
                        while (rotation < 0.0) rotation += 360.0;
                        // Example: rotation 90 with _f249_ at 0 or above accepts code 2 and
                        // rejects 8; with _f249_ negative it accepts 8 instead. A rotation of -90
                        // becomes 270 and, with _f249_ at 0 or above, accepts 8.
                        if (rotation > 45.0 && rotation < 135.0) {
                            if (GraphProps._f249_ >= 0.0) {
                                if (connector._f3867_ && connector._f3890_() == 2)
                                    return true;
                            }
                            else {
                                if (connector._f3867_ && connector._f3890_() == 8)
                                    return true;
                            }
                        }
                        else if (rotation >= 135.0 && rotation < 225.0) {
                            if (GraphProps._f248_ >= 0.0) {
                                if (connector._f3867_ && connector._f3890_() == 6)
                                    return true;
                            }
                            else {
                                if (connector._f3867_ && connector._f3890_() == 4)
                                    return true;
                            }
                        }
                        else if (rotation >= 225.0 && rotation < 315.0) {
                            if (GraphProps._f249_ >= 0.0) {
                                if (connector._f3867_ && connector._f3890_() == 8)
                                    return true;
                            }
                            else {
                                if (connector._f3867_ && connector._f3890_() == 2)
                                    return true;
                            }
                        }
                        else {
                            // Covers rotation below 45 and from 315 upward, where a non-negative
                            // _f248_ accepts code 4 and a negative one accepts 6.
                            if (GraphProps._f248_ >= 0.0) {
                                if (connector._f3867_ && connector._f3890_() == 4)
                                    return true;
                            }
                            else {
                                if (connector._f3867_ && connector._f3890_() == 6)
                                    return true;
                            }
                        }
                    }
                }
                catch { }
                return false;
            }
        }
        public bool IsGrafcetStep
        {
            get
            {
                // The Grafcet element tests below compare the whole model name, unlike the prefix
                // tests above.
                return model_info.MoName != null && model_info.MoName == "Grafcet.Step";
            }
        }
        public bool IsGrafcetAction
        {
            get
            {
                return model_info.MoName != null && model_info.MoName == "Grafcet.Action";
            }
        }
        public bool IsGrafcetTransition
        {
            get
            {
                return model_info.MoName != null && model_info.MoName == "Grafcet.Transition";
            }
        }
        public bool IsGrafcetSyncRule
        {
            get
            {
                return model_info.MoName != null && model_info.MoName == "Grafcet.SyncRule";
            }
        }
        public bool IsSubGrafcet
        {
            get
            {
                return model_info.MoName != null && model_info.MoName == "Grafcet.SubGrafcet";
            }
        }
        public bool IsAttachedTextBox
        {
            get
            {
                // Three conditions must all hold: the object is attached to something, it has a
                // text box, and that text box reports itself as attached.
                return attached_to != null && GraphProps.text_box != null && GraphProps.text_box.IsAttachedTextBox;
            }
        }
        public bool IsGrafcetSymbol
        {
            get
            {
                // Like IsGrafcet, but objects of type _e159_ are excluded even when their model
                // name starts with "Grafcet.".
                return _f33b4_ != FTObject.ObjectType._e159_ && model_info.MoName != null && model_info.MoName.StartsWith("Grafcet.");
            }
        }
        public bool HasMarkedConnector
        {
            get
            {
                try
                {
                    // Enumerates the object itself rather than calling _f3847_(). Any exception
                    // during the loop yields false.
                    foreach (FTConnector con in this)
                    {
                        if (con._f3880_)
                            return true;
                    }
                }
                catch { }
                return false;
            }
        }
        public bool HasResource
        {
            get
            {
                // Either the numeric id or the info string is enough here; HasResourceDesignation
                // is stricter.
                return resource_id > 0 || resource_info != null;
            }
        }
        /// <summary>
        /// -1 means no label; ImportFrom copies it from the source every time.
        /// </summary>
        public long label_index = -1;

        public DetailedDesignation detailed_designation { get { return _f3302_; } set { _f3302_ = value; } }

        public DesignationPos designation_pos = DesignationPos.NW;

        //--------------------------------------------------
        #endregion
        //--------------------------------------------------
        // Private variables
        //--------------------------------------------------
        private bool
            is_active = true;

        //--------------------------------------------------
        // Public internal fixed variables
        //--------------------------------------------------
        public ComponentGraphics GraphProps = new ComponentGraphics();
        /// <summary>
        /// Created with the object, so the MoName tests above only need to null-check MoName.
        /// </summary>
        public SydaRo._c1aa_ model_info = new SydaRo._c1aa_();

        #region Interface
        /// <summary>
        /// Decides whether the object appears in the parts list. All exceptions give false.
        /// </summary>
        public bool IsPartsListEntry {
            get {
                try {
                    // Objects on layer 0 or below, objects owned by a parent (owner_id of 1 or
                    // more) and objects flagged _f3797_ are rejected before anything else.
                    if (GraphProps.layer <= 0 || owner_id >= 1 || _f3797_)
                        return false;
                    if (DKI != null && !string.IsNullOrEmpty(DKI.domain))
                        return false;

                    bool parent_is_terminator = false;
                    bool grandparent_is_terminator = false;
                    // The terminator state of the parent and grandparent is memoized in
                    // TerminatorGroupCache, keyed by the group object. Once a group has an entry,
                    // later calls read the cached value and do not evaluate _f37ac_ again.
                    if (GroupParent != null) {
                        if (TerminatorGroupCache.ContainsKey(GroupParent))
                            parent_is_terminator = TerminatorGroupCache[GroupParent];
                        else {
                            parent_is_terminator = GroupParent._f37ac_;
                            TerminatorGroupCache[GroupParent] = parent_is_terminator;
                        }
                        SydaRo grandparent = GroupParent.GroupParent;
                        if (grandparent != null) {
                            if (TerminatorGroupCache.ContainsKey(grandparent))
                                grandparent_is_terminator = TerminatorGroupCache[grandparent];
                            else {
                                grandparent_is_terminator = grandparent._f37ac_;
                                TerminatorGroupCache[grandparent] = grandparent_is_terminator;
                            }
                        }
                    }

                    // The object must qualify by kind (visible, has a component type, or is of
                    // type Cable, _e15a_, _e159_ or Text) and by depth. Depth allows top level or
                    // one group level. A deeper object passes only if it has _f37ae_ and its
                    // parent or grandparent is a terminator group. Example: an object two groups
                    // deep without _f37ae_ fails here.
                    if ((IsVisibleComponent || has_comp_type ||
                         _f33b4_ == FTObject.ObjectType.Cable ||
                         _f33b4_ == FTObject.ObjectType._e15a_ ||
                         _f33b4_ == FTObject.ObjectType._e159_ ||
                         _f33b4_ == FTObject.ObjectType.Text) &&
                        (GroupParent == null || GroupParent.GroupParent == null ||
                         (_f37ae_ && (parent_is_terminator || grandparent_is_terminator))))
                    {
                        // Even after passing, a grouped object is listed only if its detailed
                        // designation's _f13dc_ is below 1, it has _f37ae_, or its parent is a
                        // terminator group.
                        return detailed_designation._f13dc_ < 1 || _f37ae_ || GroupParent == null || parent_is_terminator;
                    }
                    return false;
                }
                catch {
                    return false;
                }
            }
        }

        /// <summary>
        /// Needs all of these: visible, on a positive layer, not an overlay, not a connected
        /// multi-page reference, of a listed kind, not a cross-reference object, not flagged
        /// _f3797_, and no cross-reference parent.
        /// </summary>
        public bool IsVisibleComponent {
            get {
                if (GraphProps.visible && GraphProps.layer > 0 &&
                    !is_overlay && !multi_page_connected)
                {
                    if (_f33b4_ == FTObject.ObjectType.Component ||
                        has_comp_type || _f33b4_ == FTObject.ObjectType.Text ||
                        _f33b4_ == FTObject.ObjectType._e159_ ||
                        IsShape)
                    {
                        // _f1183_ is set by the second constructor's display_in_lists, so it keeps
                        // an object visible even when _f349c_ is set.
                        if ((!_f349c_ || _f1183_) &&
                            !is_cross_reference_object && !_f3797_)
                        {
                            return cross_reference_parent == null;
                        }
                    }
                }
                return false;
            }
        }
        public bool IsShape {
            get {
                // Five object types count as shapes, Bitmap among them; IsVisibleComponent accepts
                // all of them.
                return (_f33b4_ == FTObject.ObjectType._e15e_ ||
                        _f33b4_ == FTObject.ObjectType._e15f_ ||
                        _f33b4_ == FTObject.ObjectType._e15d_ ||
                        _f33b4_ == FTObject.ObjectType._e15c_ ||
                        _f33b4_ == FTObject.ObjectType.Bitmap);
            }
        }
        public bool HasSimpleDesignation {
            get {
                // For a visible object with resource_id below 1, exactly one of simple and
                // detailed designation holds. When resource_id is positive and the detailed
                // designation is active, both resource and detailed are true and simple is false.
                return IsVisibleComponent && resource_id < 1 && 
                    (!detailed_designation._f37c0_ || detailed_designation._f13dc_ < 1);
            }
        }
        public bool HasResourceDesignation {
            get {
                // Because resource_id must be positive, resource_info on its own is not enough
                // here.
                return IsVisibleComponent && HasResource && resource_id > 0;
            }
        }
        public bool HasDetailedDesignation {
            get {
                return IsVisibleComponent && detailed_designation._f37c0_ && detailed_designation._f13dc_ > 0;
            }
        }
        #endregion
        //========================================================================
        // SydaRo constructor
        //========================================================================
        public SydaRo(FTObject.ObjectType object_type) : base()
        {
            // The placeholder designation is "?" followed by the ID, for example "?57". JoinLines
            // likewise treats a line designation starting with "?" as having no wire number.
            _f33b4_ = object_type;
            designation = "?" + ID.ToString();
            DKI = new SydaRo._c1ba_();
        }

        //========================================================================
        // SydaRo constructor
        //========================================================================
        public SydaRo(FTObject.ObjectType object_type, SydaRo source_component, bool display_in_lists = true) : base()
        {
            // display_in_lists is stored in _f1183_, which IsVisibleComponent consults. The
            // designation and DKI start out the same as in the other constructor.
            _f33b4_ = object_type;
            _f1183_ = display_in_lists;

            designation = "?" + ID.ToString();
            DKI = new SydaRo._c1ba_();
        }
        //========================================================================
        // SydaRo.AddChildComponent
        //------------------------------------------------------------------------
        public void AddChildComponent(SydaRo obj)
        {
            // The first child creates the list. A child already present is not added again, but
            // its owner_id is still set to this ID, which takes it out of the parts list.
            if (child_components == null)
            {
                child_components = new FTCircuit._c158_<SydaRo>
                {
                    obj
                };
            }
            else if (!child_components.Contains(obj))
            {
                child_components.Add(obj);
            }
            obj.owner_id = this.ID;
        }
        //========================================================================
        // SydaRo.IsConnectedTo
        //------------------------------------------------------------------------
        public bool IsConnectedTo(SydaRo comp)
        {
            // Compares every pair of connectors and returns true when a connector of this object
            // has a connection that is the very same connector object (reference equality) as one
            // of comp's. A null comp makes the inner foreach throw, and that is caught as false.
            try
            {
                foreach (FTConnector connector1 in this)
                    foreach (FTConnector connector2 in comp)
                        if (connector1.connection == connector2)
                            return true;
            }
            catch { }
            return false;
        }
        //========================================================================
        // SydaRo.CountPotentialDirections
        //------------------------------------------------------------------------
        public int CountPotentialDirections(SydaRo comp, out string wire_number)
        {
            // Nets the wire directions on this object's electric connectors. Each connected
            // neighbour of type _e15a_ (restricted to those connected to comp unless comp is null)
            // adds +1, or -1 when its wire_data._f276c_ is set. Example: two such wires, one of
            // them flagged, give 0.
            wire_number = null;
            try
            {
                int result = 0;
                HashSet<string> wire_numbers = new HashSet<string>();
                foreach (FTConnector connector in this)
                {
                    if (connector._f274a_ == FTObject._c2e0_.Electric &&
                        connector.connection != null)
                    {
                        SydaRo comp_pos = connector.connection.component;
                        // comp_neg is the same object as comp_pos. The type test reads comp_neg
                        // only after comp_pos has been null-checked.
                        SydaRo comp_neg = comp_pos;
                        if (comp_pos != null &&
                            comp_neg._f33b4_ == FTObject.ObjectType._e15a_)
                        {
                            if (comp == null ||
                                comp.IsConnectedTo(comp_neg))
                            {
                                wire_numbers.Add(comp_neg.wire_data._ff95_);

                                if (comp_neg.wire_data._f276c_)
                                    result--;
                                else
                                    result++;
                            }
                        }
                    }
                    // Checked after every connector: wire_number takes the collected number
                    // whenever the set holds exactly one distinct number at that point.
                    if (wire_numbers.Count == 1)
                    {
                        wire_number = wire_numbers.ElementAt(0);
                    }
                }
                return result;
            }
            catch
            {
            }
            return 0;
        }
        //========================================================================
        // SydaRo.CountLineDirections
        //------------------------------------------------------------------------
        public int CountLineDirections(SydaRo comp)
        {
            // Counts over connectors that have a connection, limited to those leading to comp
            // unless comp is null. A connector counts -1 when its own line's wire has _f276c_ set
            // or the partner line's wire has it cleared, otherwise +1. Example: three matching
            // connectors, one of which meets the -1 condition, give 1.
            try
            {
                int result = 0;
                foreach (FTConnector connector in this)
                {
                    if (connector.connection != null)
                    {
                        if (comp == null || connector.connection.component == comp)
                        {
                            if ((connector.line != null && connector.line.Wire != null && connector.line.Wire._f276c_) ||
                                (connector.connection.line != null && connector.connection.line.Wire != null && !connector.connection.line.Wire._f276c_))
                            {
                                result--;
                            }
                            else
                            {
                                result++;
                            }
                        }
                    }
                }
                return result;
            }
            catch
            {
            }
            return 0;
        }
        //========================================================================
        // SydaRo.IsFuseOrSwitch
        //------------------------------------------------------------------------
        public bool IsFuseOrSwitch(bool reverse_direction)
        {
            // Applies only when the first connector returned by _f3847_() is electric; otherwise,
            // and on any exception, the result is false.
            try
            {
                SydaRo comp = this;
                bool comp_is_fuse_or_switch = false;

                var cc = comp._f3847_();
                if (cc != null && cc.Count > 0 && cc[0]._f274a_ == FTObject._c2e0_.Electric) // current flow component?
                {
                    // A positive switching flag or a model name starting with "ET.Relay." decides
                    // the case at once, before the object type is looked at.
                    if ((comp.switching_info != null && comp.switching_info._f375b_) ||
                         (comp.model_info != null &&
                          comp.model_info.MoName != null &&
                          comp.model_info.MoName.StartsWith("ET.Relay.")))
                    {
                        comp_is_fuse_or_switch = true;
                    }
                    else  // FTC component -> MO
                    {
                        if (comp._f33b4_ == FTObject.ObjectType._e15a_) // FTC.FuseStandard component (--> all parts are fuses)
                        {
                            comp_is_fuse_or_switch = true;
                        }
                        else  // other symbol-oriented (MO) or modell-oriented (STD) component
                        {
                            bool has_start_connector = false;
                            bool has_end_connector = false;
                            // For the remaining types, having both a code-8 and a code-2 connector
                            // is enough. For type _e159_ one side suffices: code 2 when
                            // reverse_direction is false, code 8 when it is true. Example: an
                            // _e159_ object with only a code-8 connector returns false forward and
                            // true in reverse.
                            foreach (FTConnector connector in cc)
                            {
                                if (connector._f3890_() == 8)
                                    has_start_connector = true;
                                if (connector._f3890_() == 2)
                                    has_end_connector = true;
                                if (has_start_connector && has_end_connector)
                                {
                                    comp_is_fuse_or_switch = true;
                                    break;
                                }
                                // FTC component? -> all parts are switches
                                if (comp._f33b4_ == FTObject.ObjectType._e159_)
                                {
                                    if (!reverse_direction && has_end_connector ||
                                         reverse_direction && has_start_connector)
                                    {
                                        comp_is_fuse_or_switch = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                return comp_is_fuse_or_switch;
            }
            catch
            {
            }
            return false;
        }
        //========================================================================
        // SydaRo.CollectComponentsInColumn
        //------------------------------------------------------------------------
        public bool CollectComponentsInColumn(FTCircuit circ, List<SydaRo> comps)
        {
            // Adds this object's _f3792_() first without any check, then every component whose
            // center X lies strictly inside this object's horizontal span. Example: origin X 100
            // and width 50 accept centers from 101 to 149 but not 100 or 150. The method always
            // returns true, even if the scan throws partway.
            comps.Add(_f3792_());
            try
            {
                foreach (SydaRo comp in circ.Components)
                {
                    if (comp.cross_reference_parent == null)
                    {
                        if (comp.GraphProps.center.X > this.GraphProps.origin.X)
                        {
                            if (comp.GraphProps.center.X < (this.GraphProps.origin.X + this.GraphProps.extent.Width))
                            {
                                // The Contains check keeps the list free of duplicates, so this
                                // object, already added above, is not added a second time when its
                                // own center falls inside the span.
                                if (!comps.Contains(comp._f3792_()))
                                    comps.Add(comp._f3792_());
                            }
                        }
                    }
                }
            }
            catch { }
            return true;
        }
        //========================================================================
        // SydaRo.JoinLines
        //------------------------------------------------------------------------
        public bool JoinLines(FTConnector con1, FTConnector con2)
        {
            // Merges the line at con1's side and the line at con2's side into one polyline on
            // con1_con, then connects con1_con directly to con2_con. It returns false without
            // changing anything if either partner is missing or if no usable line can be found on
            // a side.
            bool is_first_line_in_serial_connection = false;
            bool is_last_line_in_serial_connection = false;
            FTConnector con1_con = con1.connection;
            FTConnector con2_con = con2.connection;
            if (con1_con != null && con2_con != null)
            {
                FTLine first_connected_line = con1_con.line;
                FTConnector start_connector = null;
                FTConnector end_connector = null;
                string wire_number = null;

                // set start connector
                if (con1.line != null && con1.line.GraphProps.point != null)
                {
                    // When con1 owns the line, that line runs away from con1 and is reversed
                    // later, so that it ends at the joint.
                    start_connector = con1;
                    is_first_line_in_serial_connection = true;
                }
                else if (con1_con.line != null && con1_con.line.GraphProps.point != null)
                {
                    start_connector = con1_con;
                }

                // start_connector stays null when neither con1 nor its partner has a drawn line;
                // nothing can be joined then.
                if (start_connector == null)
                    return false;
                // wire_number is used only to choose which line serves as the template for the
                // merged line; it is not written anywhere.
                wire_number = start_connector.line.designation;
                first_connected_line = start_connector.line;

                // set end connector
                if (con2.line != null && con2.line.GraphProps.point != null)
                {
                    end_connector = con2;
                }
                else if (con2_con.line != null && con2_con.line.GraphProps.point != null)
                {
                    // A line owned by con2's partner starts at the far end, so its points are
                    // reversed after they are appended.
                    end_connector = con2_con;
                    is_last_line_in_serial_connection = true;
                }
                if (end_connector == null)
                    return false;

                // get wire number of connectors with wire number
                if (string.IsNullOrEmpty(wire_number) || wire_number.StartsWith("?"))
                {
                    // A line designation that is empty or starts with "?" counts as having no wire
                    // number, so the end line becomes the template instead.
                    wire_number = end_connector.line.designation;
                    first_connected_line = end_connector.line;
                }

                FTLine line1 = start_connector.line;
                FTLine line2 = end_connector.line;

                if (line1 != null && line1.GraphProps.point != null &&
                    line2 != null && line2.GraphProps.point != null)
                {
                    // All points are stored relative to con1_con's origin. Each line's points are
                    // shifted by the origin of the connector that owns that line, minus con1_con's
                    // origin.
                    List<PointD> line1_points = new List<PointD>(line1.GraphProps.point.Count + line2.GraphProps.point.Count);

                    var offset1_x = con1_con.Origin.X;
                    var offset1_y = con1_con.Origin.Y;
                    var offset2_x = start_connector.Origin.X;
                    var offset2_y = start_connector.Origin.Y;

                    // line 1
                    foreach (PointD point in line1.GraphProps.point)
                    {
                        line1_points.Add(new PointD(point.X + offset2_x - offset1_x,
                                                  point.Y + offset2_y - offset1_y));
                    }
                    if (is_first_line_in_serial_connection)
                        line1_points.Reverse();

                    PointD current_end_point = line1_points[line1_points.Count - 1];
                    // Point where line2's points will begin once they are appended: its last point
                    // if it will be reversed, otherwise its first. The point is moved into the
                    // same coordinate frame as line1_points.
                    PointD target_end_point = is_last_line_in_serial_connection ? line2.GraphProps.point[line2.GraphProps.point.Count - 1] : line2.GraphProps.point[0];
                    target_end_point.Offset(end_connector.Origin);
                    target_end_point.Offset(-offset1_x, -offset1_y);

                    // When the two ends differ in both X and Y, one corner point is inserted so
                    // that every segment stays horizontal or vertical. The corner continues the
                    // direction of line1's last segment.
                    if (!FTCompare._f39d2_(current_end_point.X, target_end_point.X) &&
                        !FTCompare._f39d2_(current_end_point.Y, target_end_point.Y))
                    {
                        if (line1_points.Count > 1)
                        {
                            // Example: the last two points are (0,0) and (0,10) and the target is
                            // (5,20). The last segment is vertical, so (0,20) is added and the
                            // joint to (5,20) runs horizontally. A single-point line1 always turns
                            // horizontally first.
                            PointD p2_0 = line1_points[line1_points.Count - 2];
                            if (FTCompare._f39d2_(p2_0.X, current_end_point.X))
                            {
                                line1_points.Add(new PointD(current_end_point.X, target_end_point.Y));
                            }
                            else
                            {
                                line1_points.Add(new PointD(target_end_point.X, current_end_point.Y));
                            }
                        }
                        else
                        {
                            line1_points.Add(new PointD(target_end_point.X, current_end_point.Y));
                        }
                    }

                    // line 2
                    offset2_x = end_connector.Origin.X;
                    offset2_y = end_connector.Origin.Y;
                    foreach (PointD point in line2.GraphProps.point)
                    {
                        line1_points.Add(new PointD(point.X + offset2_x - offset1_x,
                                                  point.Y + offset2_y - offset1_y));
                    }

                    // Reverses only the points just appended from line2, which occupy the tail of
                    // the list.
                    if (is_last_line_in_serial_connection)
                        line1_points.Reverse(line1_points.Count - line2.GraphProps.point.Count, line2.GraphProps.point.Count);

                    // Both outer connectors are unlinked and all four old lines are dropped before
                    // the merged clone is attached, so that only con1_con ends up owning a line.
                    con1.connection = null;
                    con2.connection = null;

                    con1.line = null;
                    con2.line = null;
                    con1_con.line = null;
                    con2_con.line = null;

                    // The template line is cloned, given the merged point list, owned by con1_con,
                    // and the two partner connectors are linked to each other before _f3393_ runs
                    // on the new line.
                    con1_con.line = first_connected_line.Clone(true, true, false);
                    con1_con.line.GraphProps.point = line1_points;

                    con1_con.line.connector = con1_con;

                    con1_con.connection = con2_con;
                    con2_con.connection = con1_con;

                    con1_con.line._f3393_();

                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns do_lock unchanged, so callers can use it as the condition for their own change.
        /// As a side effect, when do_lock is true and comp belongs to another circuit of the
        /// project, that circuit is recorded in modified_circuits and updated once (_f2da2_(false),
        /// changed flag, _f2da7_).
        /// </summary>
        private bool AddWireLockElement(bool do_lock, SydaRo comp, Dictionary<FTCircuit, bool> modified_circuits, FTCircuit circ, FTProject prj)
        {
            try
            {
                if (do_lock && !circ.Components.Contains(comp) && prj != null)
                {
                    FTCircuit comp_circ;
                    var comp_obj = prj.FindComponent(comp.ID, out comp_circ);
                    if (comp_obj != null && comp_circ != null && comp_circ != circ)
                    {
                        // The dictionary ensures that each foreign circuit is prepared only once
                        // per propagation pass.
                        if (!modified_circuits.ContainsKey(comp_circ))
                        {
                            modified_circuits[comp_circ] = true;
                            comp_circ._f2da2_(false);
                            comp_circ.SetChangedFlag();
                            comp_circ._f2da7_ = true;
                        }
                    }
                }
            }
            catch {
            }
            return do_lock;
        }
        /// <summary>
        /// Acts only on the connector whose _f3890_() code equals line_dir, and sets the line's
        /// direction to match this pot's triangle style. tri_style_l counts as forward when the
        /// partner owns the line; tri_style_r counts as forward when con owns it. Only one of the
        /// two styles can match, so at most one branch runs.
        /// </summary>
        private void LockPotWithLine(Dictionary<FTCircuit, bool> modified_circuits, FTCircuit circ, FTProject prj, FTConnector con, FTConnector con2, FTConnector line_con, int line_dir, SydaRo.ComponentGraphics.TriConStyle tri_style_l, SydaRo.ComponentGraphics.TriConStyle tri_style_r)
        {
            try
            {
                if (con._f3890_() == line_dir)
                {
                    // set triangle style
                    if (GraphProps._f2184_ == tri_style_l)
                    {
                        bool dir_is_forward = con2 == line_con;
                        // The direction is stored in GraphProps._f3344_ for lines with _f3329_,
                        // otherwise on the wire through _f331c_. AddWireLockElement is called
                        // first with whether the value actually changes.
                        if (line_con.line._f3329_)
                        {
                            AddWireLockElement(line_con.line.GraphProps._f3344_ != dir_is_forward, line_con.component, modified_circuits, circ, prj);
                            line_con.line.GraphProps._f3344_ = dir_is_forward;
                        }
                        else
                        {
                            AddWireLockElement(line_con.line.Wire._f276c_ != dir_is_forward, line_con.component, modified_circuits, circ, prj);
                            line_con.line.Wire._f331c_(dir_is_forward);
                        }
                    }
                    if (GraphProps._f2184_ == tri_style_r)
                    {
                        bool dir_is_forward = con == line_con;
                        if (line_con.line._f3329_)
                        {
                            AddWireLockElement(line_con.line.GraphProps._f3344_ != dir_is_forward, line_con.component, modified_circuits, circ, prj);
                            line_con.line.GraphProps._f3344_ = dir_is_forward;
                        }
                        else
                        {
                            AddWireLockElement(line_con.line.Wire._f276c_ != dir_is_forward, line_con.component, modified_circuits, circ, prj);
                            line_con.line.Wire._f331c_(dir_is_forward);
                        }
                    }
                }
            }
            catch {
            }
        }
        //========================================================================
        // SydaRo.PropagatePotDirection
        //------------------------------------------------------------------------
        public void PropagatePotDirection(SydaRo[] all_pots, Dictionary<SydaRo, bool> visited_pots, Dictionary<FTCircuit, bool> modified_circuits, FTCircuit circ, FTProject prj)
        {
            // Depth-first spread of the triangle style through connected pots and through parts
            // that share the same _f3dbd_ value. An object is recorded in visited_pots before the
            // overlay check, so non-overlay objects are also visited only once and are skipped.
            try
            {
                if (visited_pots.ContainsKey(this))
                    return;
                visited_pots[this] = true;
                if (!is_overlay)
                    return;
                foreach (FTConnector con in this)
                {
                    if (con.connection != null)
                    {
                        var con2 = con.connection;
                        // Uses whichever side of the connection holds the line: con itself if it
                        // has one, otherwise its partner.
                        var line_con = con.line != null ? con : con2;
                        if (line_con.line != null)
                        {
                            // This function should operate on any line attached to the pot that doesn't have a triangle attached yet
                            LockPotWithLine(modified_circuits, circ, prj, con, con2, line_con, 4, ComponentGraphics.TriConStyle.INTL, ComponentGraphics.TriConStyle.INTR);
                            LockPotWithLine(modified_circuits, circ, prj, con, con2, line_con, 6, ComponentGraphics.TriConStyle.INTR, ComponentGraphics.TriConStyle.INTL);
                            LockPotWithLine(modified_circuits, circ, prj, con, con2, line_con, 8, ComponentGraphics.TriConStyle.INTT, ComponentGraphics.TriConStyle.INTB);
                            LockPotWithLine(modified_circuits, circ, prj, con, con2, line_con, 2, ComponentGraphics.TriConStyle.INTB, ComponentGraphics.TriConStyle.INTT);

                            // This function should operate on potentiometer that is directly connected to another potentiometer
                            bool setpot2 = false;
                            // A direct neighbour pot takes over this style only if both pots are
                            // in the same orientation family and the styles differ. Recursion then
                            // continues from the neighbour. Example: this INTL and neighbour INTR
                            // make the neighbour INTL; a neighbour with INTT is left alone.
                            if (GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTL ||
                                GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTR)
                            {
                                if (con2.component.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTL ||
                                    con2.component.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTR)
                                {
                                    setpot2 = true;
                                }
                            }
                            if (GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTT ||
                                GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTB)
                            {
                                if (con2.component.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTT ||
                                    con2.component.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTB)
                                {
                                    setpot2 = true;
                                }
                            }
                            if (setpot2)
                            {
                                if (AddWireLockElement(con2.component.GraphProps._f2184_ != GraphProps._f2184_, line_con.component, modified_circuits, circ, prj))
                                {
                                    con2.component.GraphProps._f2184_ = GraphProps._f2184_;
                                    con2.component.PropagatePotDirection(all_pots, visited_pots, modified_circuits, circ, prj);
                                    // circ is marked changed in this neighbour branch only, not in
                                    // the same-id branch below.
                                    circ.SetChangedFlag();
                                }
                            }
                        }
                    }
                }

                // Propagate to other pot parts with the same id
                if (GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTL ||
                    GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTR ||
                    GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTT ||
                    GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTB)
                {
                    // Parts sharing the same non-empty _f3dbd_ value take this style under the
                    // same family rule, and the propagation recurses from each part that changed.
                    var pid = _f333e_(FTConst._f3dbd_);
                    if (!string.IsNullOrEmpty(pid))
                    {
                        foreach (SydaRo pot_part in all_pots)
                        {
                            if (pot_part != this)
                            {
                                if (pid == pot_part._f333e_(FTConst._f3dbd_))
                                {
                                    bool setpot = false;
                                    if (GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTL ||
                                        GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTR)
                                    {
                                        if (pot_part.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTL ||
                                            pot_part.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTR)
                                        {
                                            setpot = true;
                                        }
                                    }
                                    if (GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTT ||
                                        GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTB)
                                    {
                                        if (pot_part.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTT ||
                                            pot_part.GraphProps._f2184_ == ComponentGraphics.TriConStyle.INTB)
                                        {
                                            setpot = true;
                                        }
                                    }
                                    if (setpot)
                                    {
                                        if (AddWireLockElement(pot_part.GraphProps._f2184_ != GraphProps._f2184_, pot_part, modified_circuits, circ, prj))
                                        {
                                            pot_part.GraphProps._f2184_ = GraphProps._f2184_;
                                            pot_part.PropagatePotDirection(all_pots, visited_pots, modified_circuits, circ, prj);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch {
            }
        }
        //========================================================================
        // SydaRo.ImportFrom
        //------------------------------------------------------------------------
        public bool ImportFrom(SydaRo src_comp, bool copy_link_attribs = false)
        {
            // Returns true when anything differed. The DKI data and attributes are copied only
            // when FTCompare._f3e47_ reports a difference for the _f3d80_ key. The designation,
            // label index and link data are handled afterwards regardless. An exception outside
            // the link step returns false even if fields were already changed.
            SydaRo comp = this;
            bool comp_changed = false;
            try
            {
                // Import data from source component
                if (!FTCompare._f3e47_(comp, src_comp, FTConst._f3d80_))
                {
                    comp_changed = true;

                    // DKI
                    if (src_comp.DKI != null)
                    {
                        if (comp.DKI == null)
                        {
                            // A target without DKI data receives a clone. Otherwise part_nr,
                            // description and _f2d31_ are overwritten and the attribute lists are
                            // merged by id.
                            comp.DKI = src_comp.DKI.Clone(true);
                        }
                        else
                        {
                            comp.DKI.part_nr = src_comp.DKI.part_nr;
                            comp.DKI.description = src_comp.DKI.description;
                            comp.DKI._f2d31_ = src_comp.DKI._f2d31_;

                            if (src_comp.DKI._f37ef_ != null)
                            {
                                if (comp.DKI._f37ef_ == null)
                                {
                                    comp.DKI._f37ef_ = new List<ComponentAttribute>(src_comp.DKI._f37ef_.Count);
                                    foreach (var attrib in src_comp.DKI._f37ef_)
                                    {
                                        comp.DKI._f37ef_.Add(attrib.Clone(true));
                                    }
                                }
                                else
                                {
                                    HashSet<string> src_attribnames = new HashSet<string>();
                                    foreach (var attrib in src_comp.DKI._f37ef_)
                                    {
                                        src_attribnames.Add(attrib.id);

                                        // Do not overwrite NUM attribute
                                        if (attrib.id != FTConst._f3d80_)
                                            comp.DKI.SetAttribute(attrib.id, attrib.name, attrib.value, attrib.comment);
                                    }
                                    // Obsolete ids are removed only when the two counts differ
                                    // after the SetAttribute calls. The ids are first copied into
                                    // removeids, so the list is not modified while it is being
                                    // enumerated.
                                    if (src_comp.DKI._f37ef_.Count != comp.DKI._f37ef_.Count)
                                    {
                                        // Remove obsolete attributes
                                        List<string> removeids = new List<string>(comp.DKI._f37ef_.Count);
                                        foreach (var attrib in comp.DKI._f37ef_)
                                        {
                                            removeids.Add(attrib.id);
                                        }
                                        foreach (var attribid in removeids)
                                        {
                                            if (!src_attribnames.Contains(attribid))
                                            {
                                                if (attribid != FTConst._f3d80_)
                                                    comp.DKI._f37f2_(attribid);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                                comp.DKI._f37ef_ = null;
                        }
                    }
                    else
                        comp.DKI = null;

                    // Component attributes
                    if (src_comp.component_attributes != null)
                    {
                        if (comp.component_attributes == null)
                        {
                            comp.component_attributes = new List<ComponentAttribute>(src_comp.component_attributes.Count);
                            foreach (var attrib in src_comp.component_attributes)
                            {
                                comp.component_attributes.Add(attrib.Clone(true));
                            }
                        }
                        else
                        {
                            // Same merge as for DKI, but keyed by attribute name, with no
                            // protected name, and removing through _f333b_.
                            HashSet<string> src_attribnames = new HashSet<string>();
                            foreach (var attrib in src_comp.component_attributes)
                            {
                                src_attribnames.Add(attrib.name);
                                comp.SetAttribute(attrib.name, attrib.value, attrib.comment);
                            }
                            if (src_comp.component_attributes.Count != comp.component_attributes.Count)
                            {
                                // Remove obsolete attributes
                                List<string> removeids = new List<string>(comp.component_attributes.Count);
                                foreach (var attrib in comp.component_attributes)
                                {
                                    removeids.Add(attrib.name);
                                }
                                foreach (var attribname in removeids)
                                {
                                    if (!src_attribnames.Contains(attribname))
                                    {
                                        comp._f333b_(attribname);
                                    }
                                }
                            }
                        }
                    }
                    else
                        comp.component_attributes = null;
                }

                // Detailed designation
                if (comp.detailed_designation.designating_system != src_comp.detailed_designation.designating_system ||
                    comp.detailed_designation._f37c0_ != src_comp.detailed_designation._f37c0_)
                {
                    comp_changed = true;

                    comp.detailed_designation.designating_system = src_comp.detailed_designation.designating_system;
                    comp.detailed_designation._f37c0_ = src_comp.detailed_designation._f37c0_;
                }

                // Label index
                comp.label_index = src_comp.label_index;

                // Load link attributes
                if (copy_link_attribs)
                {
                    try
                    {
                        // Pairs each source connector with the target connector found through
                        // _f2c81_ and clones _f387b_ where FTCompare._f3e45_ reports a difference.
                        // This step has its own try, so a failure here keeps the result gathered
                        // so far.
                        foreach (FTConnector src_con in src_comp)
                        {
                            FTConnector comp_con = comp._f3853_(src_con._f2c81_);
                            if (comp_con != null && src_con._f387b_ != null)
                                if (!FTCompare._f3e45_(comp_con, src_con))
                                {
                                    comp_changed = true;
                                    comp_con._f387b_ = src_con._f387b_.Clone();
                                }
                        }
                    }
                    catch { }
                }
                return comp_changed;
            }
            catch { }
            return false;
        }

        public string GetTypeResourceKey()
        {
            SydaRo comp = this;
            // Maps nine object types to fixed resource keys; any other type gets null. _e15d_ is
            // the only one that maps to "dlg-polyline" instead of a "comp..." key.
            if (comp._f33b4_ == FTObject.ObjectType.Table)
                return "compTerminalDiagram";
            else if (comp._f33b4_ == FTObject.ObjectType._e163_)
                return "compSimDiagram";
            else if (comp._f33b4_ == FTObject.ObjectType._e162_)
                return "compFunctionalDiagram";
            else if (comp._f33b4_ == FTObject.ObjectType._ec8_)
                return "compPartsList";
            else if (comp._f33b4_ == FTObject.ObjectType._e15c_)
                return "compRectangle";
            else if (comp._f33b4_ == FTObject.ObjectType._e15e_)
                return "compEllipse";
            else if (comp._f33b4_ == FTObject.ObjectType.Text)
                return "compText";
            else if (comp._f33b4_ == FTObject.ObjectType.Bitmap)
                return "compBitmap";
            else if (comp._f33b4_ == FTObject.ObjectType._e15d_)
                return "dlg-polyline";
            return null;
        }
        //========================================================================
        // SydaRo.HasUnflaggedChainMember
        //------------------------------------------------------------------------
        public bool HasUnflaggedChainMember(HashSet<long> visited_comps = null)
        {
            try
            {
                // Depth-first search over connected connectors, keyed by ID. A top-level call
                // passes null and gets a fresh set; reaching an ID again returns false, which ends
                // cycles. It is true as soon as a connector's component lacks _f375a_ or the
                // partner's search finds such a member.
                if (visited_comps == null)
                    visited_comps = new HashSet<long>();
                else if (visited_comps.Contains(ID))
                    return false;
                visited_comps.Add(ID);

                foreach (FTConnector connector in _f3847_())
                {
                    if (connector._f3867_)
                    {
                        if (!connector.component._f375a_ ||
                            connector.connection.component.HasUnflaggedChainMember(visited_comps))
                            return true;
                    }
                }
            }
            catch { }
            return false;
        }
        //========================================================================
        // SydaRo.GetConnectedChain
        //------------------------------------------------------------------------
        public SydaRo[] GetConnectedChain(HashSet<long> visited_comps = null)
        {
            try
            {
                // Returns this object followed by its connected neighbours in depth-first
                // pre-order. Example: for A-B-C starting at A, the result is [A, B, C]; B's way
                // back to A returns null and is skipped. A nested failure also yields null, so
                // that branch is simply left out.
                List<SydaRo> chain = new List<SydaRo>();
                if (visited_comps == null)
                    visited_comps = new HashSet<long>();
                else if (visited_comps.Contains(ID))
                    return null;
                visited_comps.Add(ID);
                chain.Add(this);

                foreach (FTConnector connector in _f3847_())
                {
                    if (connector._f3867_)
                    {
                        SydaRo[] sub_chain = connector.connection.component.GetConnectedChain(visited_comps);
                        if (sub_chain != null)
                            chain.AddRange(sub_chain);
                    }
                }
                return chain.ToArray();
            }
            catch { }
            return null;
        }
        //========================================================================
        // SydaRo.ToString
        //------------------------------------------------------------------------
        public override string ToString()
        {
            // Gives the designation followed by the ID in brackets, for example "?57 (57)" for a
            // newly created object.
            return designation.ToString() + " (" + ID.ToString() + ")";
        }
    }

    // Set-point card parameters
    public partial class SydaRo
    {
        // the parameters of a set-point card (W1..W8, R1..R4, switchingTime, mode,
        // numOfSetPoints), kept as the component's attributes "HSPoint.<name>"
        public SetPointParameters HSPoint
        {
            // Each access creates a new wrapper that holds only the component reference, so reads
            // and writes go straight to the component's attributes.
            get { return new SetPointParameters(this); }
        }

        public class SetPointParameters
        {
            private readonly SydaRo component;

            public SetPointParameters(SydaRo component)
            {
                this.component = component;
            }

            // false (and 0) when the parameter is not set or not a number
            public bool GetParam(string name, out double value)
            {
                // Parsing uses the invariant culture with NumberStyles.Float, which has no
                // thousands separator: "1.5" succeeds but "1,5" fails. A null attribute value also
                // makes TryParse return false.
                return double.TryParse(component.GetAttributeValue("HSPoint." + name), System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture, out value);
            }

            public bool GetParam(string name, out int value)
            {
                // NumberStyles.Integer accepts an optional sign and surrounding white space but no
                // decimal point, so "2.0" fails.
                return int.TryParse(component.GetAttributeValue("HSPoint." + name), System.Globalization.NumberStyles.Integer,
                    System.Globalization.CultureInfo.InvariantCulture, out value);
            }

            public void SetParam(string name, double value)
            {
                // The "R" round-trip format with the invariant culture lets GetParam read back the
                // same double, for example 0.1 is written as "0.1". The attribute comment is
                // passed as null.
                component.SetAttribute("HSPoint." + name, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture), null);
            }

            public void SetParam(string name, int value)
            {
                // Written with the invariant culture so that the int overload of GetParam parses
                // it back, for example -3 is written as "-3".
                component.SetAttribute("HSPoint." + name, value.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
            }
        }
    }
}
