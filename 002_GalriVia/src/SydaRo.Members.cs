using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class SydaRo : FTObject, IEnumerable
    {
        #region Data
        // terminator state of groups, cached while parts lists are built
        public static Dictionary<SydaRo, bool> TerminatorGroupCache = new Dictionary<SydaRo, bool>();

        // shown in lists (parts lists, object browser)
        public bool _f1183_ = true;
        // symbol (type) name
        public string _f33b3_;
        // grid position of the component on the page ("column\trow")
        public string _f2f2_;
        // id of the component this one is a copy of (cross reference), 0: none
        public long _f93a_;
        // version, raised whenever the component is changed
        public long _f3281_;
        // the component is a copy of another (cross reference) and follows it
        public bool _f3419_;
        // the copy is not updated from its source
        public bool _f378c_;
        // only the reference designation is shown ("?" marker), no own designation
        public bool _f375a_;
        // takes part in designation numbering although _f375a_ is set
        public bool _f337b_;
        // auxiliary object: never listed, never designated
        public bool _f3797_;
        // a terminator (end piece) of a group
        public bool _f37ac_;
        // listed in the parts list although it is a group member
        public bool _f37ae_;
        // shows the attributes of other objects (placeholder texts)
        public bool _f33e0_;
        public bool _f33e5_;
        // child counters are numbered per parent
        public bool _f33cb_ = true;
        // loaded as a single part of a multi-part device
        public bool _f370b_;
        bool _f37d2_;
        int _f37f8_;
        // the symbol's components can be electric contacts (their contact data is edited in the
        // object properties); set from the symbol's _f3a19_
        public bool _f35a8_;
        // a junction drawn where lines cross: may be shown as an interruption, takes part in
        // neither parts lists nor object IDs
        public bool _f3235_;
        // an object of kind _e151_ that is still listed in parts lists
        public bool _f35d1_;
        // the object takes no detailed designation
        public bool _f35d3_;
        // the object gets no object ID label
        public bool _f362c_;
        // designation label of the component, and the component a label belongs to
        public SydaRo _f3318_;
        public SydaRo _f37b8_;
        // the components of a chain (pneumatic tubing) this component heads
        public List<SydaRo> _f376c_;
        // anchor point of a cable's designation label
        public PointD _f382e_;
        // the page and description of the reference (cross reference) page
        public string ref_page_id;
        public string ref_page_description;

        // links kept while copying (see FTCircuit.Clone)
        public FTObject _Attached;
        public SydaRo line_start;
        public SydaRo table_owner;
        public SydaRo associated_table;
        public FTCircuit._c158_<SydaRo> Table;
        public FTCircuit._c158_<SydaRo> table_parent;
        public FTCircuit._c158_<SydaRo> symbol_attributes;
        public long custom_owner_id;
        public ComponentMcable Mcable;
        // a line jump: its open connectors are joined across one hop
        public bool jump;
        // a table embedded in another object (not copied on its own)
        public bool _Embedded;
        // a wire of a cable (selected with the cable)
        public bool _PartOfCable;
        public NestedCircuit nested_circuit = new NestedCircuit();
        public ConnectionPoints points;
        // never copied / skipped when the selection is copied
        public bool _NonClonable;
        public bool _Skippable;
        #endregion

        /// <summary>
        /// The page a component refers to (a nested or linked page), by the id of its component.
        /// </summary>
        public class NestedCircuit
        {
            public long nested_id;

            public NestedCircuit Clone()
            {
                return (NestedCircuit)MemberwiseClone();
            }
        }

        /// <summary>
        /// The connectors a component refers to by id (up to three).
        /// </summary>
        public class ConnectionPoints
        {
            public long[] ref_connector_id = new long[3];

            public ConnectionPoints Clone()
            {
                ConnectionPoints p = (ConnectionPoints)MemberwiseClone();
                p.ref_connector_id = ref_connector_id != null ? (long[])ref_connector_id.Clone() : new long[3];
                return p;
            }
        }

        #region Joins
        // the component's own attributes
        public override List<ComponentAttribute> _f3831_
        {
            get { return component_attributes; }
            set { component_attributes = value; }
        }

        // the simulation model
        public SydaRo._c1aa_ _f32fc_
        {
            get { return model_info; }
        }

        public SydaRo._c1ac_ _f3826_
        {
            get { return switching_info; }
            set { switching_info = value; }
        }

        // the group the component belongs to
        public SydaRo _f3773_
        {
            get { return GroupParent; }
        }

        // members of the group this component heads
        public List<SydaRo> _f3796_
        {
            get { return group_members ?? new List<SydaRo>(); }
        }

        // the wire data of a wire component
        public SydaRo._c1b1_ _e15a_
        {
            get { return wire_data; }
        }

        // a text showing attribute values of other objects
        public bool _f349c_
        {
            get { return GraphProps.text_box != null && GraphProps.text_box._f349c_; }
        }
        #endregion

        #region Connectors
        // all connectors of all layers; the buffer is reused when given
        public FTConnector[] GetAllConnectors(List<FTConnector> buffer = null)
        {
            List<FTConnector> list = buffer ?? new List<FTConnector>();
            list.Clear();
            if (GraphProps.Layers != null)
            {
                foreach (ComponentGraphics._c1a4_ layer in GraphProps.Layers)
                {
                    if (layer != null && layer._f35b5_ != null)
                        list.AddRange(layer._f35b5_);
                }
            }
            return list.ToArray();
        }

        // adds the connector to one of the component's layers and makes this its component
        public bool AddConnector(ComponentGraphics._c1a4_ layer, FTConnector con)
        {
            con.component = this;
            return layer.AddConnector(con);
        }

        public FTConnector[] _f3843_(List<FTConnector> buffer)
        {
            return GetAllConnectors(buffer);
        }

        public List<FTConnector> _f3847_()
        {
            return new List<FTConnector>(GetAllConnectors());
        }

        // number of connectors
        public int _f3838_
        {
            get { return GetAllConnectors().Length; }
        }

        // the first connector, null when there is none
        public FTConnector _f3841_()
        {
            FTConnector[] all = GetAllConnectors();
            return all.Length > 0 ? all[0] : null;
        }

        // the main connector: the first one carrying link data, else the first one
        public FTConnector _f3854_()
        {
            FTConnector[] all = GetAllConnectors();
            foreach (FTConnector c in all)
            {
                if (c._f387b_ != null)
                    return c;
            }
            return all.Length > 0 ? all[0] : null;
        }

        // the connector with the given name
        public FTConnector _f3853_(string name)
        {
            foreach (FTConnector c in GetAllConnectors())
            {
                if (c._f2c81_ == name)
                    return c;
            }
            return null;
        }

        // id of the connector with the given designation or name, 0 when there is none
        public long _f3340_(string name)
        {
            foreach (FTConnector c in GetAllConnectors())
            {
                if (c.designation == name || c._f2c81_ == name)
                    return c.ID;
            }
            return 0;
        }

        // number of connectors of the given type
        public int _f383f_(FTObject._c2e0_ type)
        {
            int n = 0;
            foreach (FTConnector c in GetAllConnectors())
            {
                if (c._f274a_ == type)
                    n++;
            }
            return n;
        }

        // the components joined to this one's connectors
        public IEnumerable<SydaRo> _f3837_()
        {
            List<SydaRo> result = new List<SydaRo>();
            foreach (FTConnector c in GetAllConnectors())
            {
                if (c.connection != null && c.connection.component != null && c.connection.component != this && !result.Contains(c.connection.component))
                    result.Add(c.connection.component);
            }
            return result;
        }
        #endregion

        #region Groups and attributes
        // the head of the group the component belongs to (itself when it is in no group)
        public SydaRo _f3792_()
        {
            SydaRo head = this;
            while (head.GroupParent != null && head.GroupParent != this)
                head = head.GroupParent;
            return head;
        }

        public SydaRo GetGroupHead()
        {
            return _f3792_();
        }

        /// <summary>
        /// Scales (fx, fy) and turns (rot degrees) the members of the group this component heads
        /// about the centre of its graphics, as the head itself was just scaled and turned; each
        /// member also takes the scale and turn itself and carries its labels along.
        /// comps are the objects of the page: members not on it are left alone.
        /// </summary>
        public void _f35e1_(double fx, double fy, double rot, FTCircuit._c158_<SydaRo> comps)
        {
            PointD pivot = GraphProps.center;
            foreach (SydaRo member in _f3796_)
            {
                if (member == this || (comps != null && !comps.Contains(member)))
                    continue;
                _MoveAbout(member, fx, fy, rot, pivot);
                if (member._f37b8_ == null)
                    member.GraphProps.rotation = member.GraphProps.rotation + rot;
                member.GraphProps._f248_ *= fx;
                member.GraphProps._f249_ *= fy;
                member._f35ed_(fx, fy, rot, pivot.X, pivot.Y, comps);
            }
        }

        /// <summary>
        /// Moves the labels of this component (its designation label and child labels) with a
        /// scale (fx, fy) and turn (rot degrees) about (cx, cy); the labels keep their own size
        /// and direction. comps are the objects of the page: labels not on it are left alone.
        /// </summary>
        public void _f35ed_(double fx, double fy, double rot, double cx, double cy, FTCircuit._c158_<SydaRo> comps)
        {
            List<SydaRo> labels = new List<SydaRo>();
            if (_f3318_ != null)
                labels.Add(_f3318_);
            if (child_components != null)
                labels.AddRange(child_components);
            foreach (SydaRo label in labels)
            {
                if (label == this || (comps != null && !comps.Contains(label)))
                    continue;
                _MoveAbout(label, fx, fy, rot, new PointD(cx, cy));
            }
        }

        // moves comp so its centre follows a scale and turn about pivot
        static void _MoveAbout(SydaRo comp, double fx, double fy, double rot, PointD pivot)
        {
            PointD c = comp.GraphProps.center;
            PointD n = new PointD(pivot.X + (c.X - pivot.X) * fx, pivot.Y + (c.Y - pivot.Y) * fy);
            n.RotateAt(pivot, rot);
            comp.GraphProps.origin = new PointD(comp.GraphProps.origin.X + n.X - c.X, comp.GraphProps.origin.Y + n.Y - c.Y);
        }

        /// <summary>
        /// Fits the graphics box of a group head to the real extents of its members (after a
        /// member changed its size). A head that draws primitives of its own keeps its box, as
        /// they are laid out in it.
        /// </summary>
        public void _f35ea_()
        {
            if (GraphProps.Layers != null)
                foreach (ComponentGraphics._c1a4_ layer in GraphProps.Layers)
                    if (layer != null && layer.get_prim_count > 0)
                        return;
            RectangleD box;
            if (!MembersExtent(_f3796_, out box))
                return;
            GraphProps.origin = new PointD(box.Left, box.Top);
            GraphProps.extent = new _s20_(box.Width, box.Height);
        }

        /// <summary>
        /// The box around the real extents of the members other than this one; false when there
        /// is none.
        /// </summary>
        bool MembersExtent(IEnumerable<SydaRo> members, out RectangleD box)
        {
            bool any = false;
            box = new RectangleD();
            foreach (SydaRo member in members)
            {
                if (member == null || member == this)
                    continue;
                RectangleD r = member.GraphProps.GetRealExtent();
                if (!any)
                    box = r;
                else
                    box.Combine(r);
                any = true;
            }
            return any;
        }

        /// <summary>
        /// Shows the object ID: a text label with the designation, framed as the page's display
        /// of designations says (framed: the default), placed beside the component as new
        /// designation labels are (the text's box anchored there), added to the page and linked
        /// to the component. kb: the page's knowledge base when null.
        /// </summary>
        public SydaRo _f317f_(FTKB kb, FTCircuit circ, bool framed, FTProject prj)
        {
            if (circ == null || string.IsNullOrEmpty(designation))
                return null;
            ComponentGraphics._f343c_ h_align = ComponentGraphics._f343c_.Right;
            ComponentGraphics._f343d_ v_align = ComponentGraphics._f343d_.Center;
            SydaRo label = new SydaRo(FTObject.ObjectType.Text, _f3773_, false);
            label.GraphProps.extent.Width = 10.0;
            label.GraphProps.extent.Height = 10.0;
            string placeholder = "?";
            label.GraphProps.origin = _f3361_(kb ?? circ._f1238_, null, out h_align, out v_align, ref placeholder, true, circ.Components._fdee_);
            label.GraphProps.layer = GraphProps.layer;
            label.GraphProps.text_box = new ComponentGraphics.FTTextBox(new string[] { designation }, ComponentGraphics.FTTextBox._f349b_._f619_, 0.0, Color.Black, h_align, v_align, ComponentGraphics.FTTextBox.TextType._e186_);
            label.GraphProps.text_box._f348d_ = new string[] { designation + FTConst._f3dad_ };
            RectangleD box = label.GraphProps.text_box._f34ab_(label.GraphProps.origin);
            label.GraphProps.origin = new PointD(box.X, box.Y);
            label.GraphProps.extent = new _s20_(box.Width, box.Height);
            label.GraphProps.text_box._f2c36_ = circ._f3072_(framed, prj);
            circ.Components.Add(label);
            _f3318_ = label;
            label._f37b8_ = this;
            return label;
        }

        /// <summary>
        /// The label (child or designation label) whose text shows the given attribute of this
        /// component, null when there is none.
        /// </summary>
        public SydaRo _f333f_(string attribute)
        {
            List<SydaRo> labels = new List<SydaRo>();
            if (_f3318_ != null)
                labels.Add(_f3318_);
            if (child_components != null)
                labels.AddRange(child_components);
            foreach (SydaRo label in labels)
            {
                string[] shown = label.GraphProps.text_box != null ? label.GraphProps.text_box._f348d_ : null;
                if (shown == null)
                    continue;
                foreach (string s in shown)
                {
                    if (s == attribute || s == designation + "." + attribute)
                        return label;
                }
            }
            return null;
        }

        // makes label the label showing the attribute (found again by _f333f_)
        public void _f317c_(string attribute, SydaRo label)
        {
            if (label.GraphProps.text_box != null)
                label.GraphProps.text_box._f348d_ = new string[] { designation + "." + attribute };
            label._f37b8_ = this;
            AddChildComponent(label);
        }

        // an attribute value: the component's own, else the catalogue's, else the model's
        public string _f3827_(string name)
        {
            string v = GetAttributeValue(name);
            if (v == null && DKI != null)
                v = DKI.GetAttributeValue(name);
            if (v == null && model_info != null)
                v = model_info._f3756_(name);
            return v;
        }

        // sets the component's own attribute of that name (added when missing), as _f3827_ reads it first
        public void _f3828_(string name, string value)
        {
            SetAttribute(name, value, null);
        }

        /// <summary>
        /// Takes over the reference page and its description; true when either changed.
        /// </summary>
        public bool _f380f_(string page_id, string page_description)
        {
            if (ref_page_id == page_id && ref_page_description == page_description)
                return false;
            ref_page_id = page_id;
            ref_page_description = page_description;
            _f3281_++;
            return true;
        }

        // the designation is built from a format of the page (detailed designation)
        public bool _f33ab_(DesignationFormat format)
        {
            if (format == null || !_f3302_._f37c0_)
                return false;
            switch (_f3302_.designating_system)
            {
                case DesignatingSystem.Electric:
                    return format.electric != null;
                case DesignatingSystem.UserDefined:
                    return format._f32f5_ != null;
                default:
                    return format.fluidic != null;
            }
        }

        // without detailed designations: the option for the component's system (fluidic or
        // electric) says whether its designation is framed
        public bool _f33ab_(bool fluidic, bool electric)
        {
            return _f3302_.designating_system == DesignatingSystem.Electric ? electric : fluidic;
        }

        // the components placed together with this one (its children)
        public SydaRo[] _f36f1_(bool only_unplaced, double zoom, FTKB kb, FTCircuit circ)
        {
            if (child_components == null || child_components.Count == 0)
                return null;
            List<SydaRo> result = new List<SydaRo>();
            foreach (SydaRo c in child_components)
            {
                if (!only_unplaced || circ == null || !circ.Components.Contains(c))
                    result.Add(c);
            }
            return result.ToArray();
        }
        #endregion

        #region Selection
        /// <summary>
        /// Sets the selection state of the component and, as the rules say, of the members of
        /// its group (All: every member, down to depth levels when depth is above 0).
        /// </summary>
        public void Select(ComponentGraphics.State state, FTCircuit.FTSelectRules rules, bool with_labels, int depth, bool only_members)
        {
            if (!only_members)
                GraphProps.state = state;
            if (with_labels && _f3318_ != null)
                _f3318_.GraphProps.state = state;
            if (rules == FTCircuit.FTSelectRules.None || group_members == null)
                return;
            foreach (SydaRo member in group_members)
            {
                if (member == null || member == this)
                    continue;
                if (rules == FTCircuit.FTSelectRules.All && depth != 1)
                    member.Select(state, rules, with_labels, depth > 0 ? depth - 1 : 0, false);
                else
                    member.GraphProps.state = state;
            }
        }

        // gives the component and the tables it parents the selection state of its parent
        public void _TellChildsToMatchSelectParent(ComponentGraphics.State state)
        {
            GraphProps.state = state;
            if (Table != null)
            {
                foreach (SydaRo t in Table)
                {
                    if (t != null && t != this)
                        t.GraphProps.state = state;
                }
            }
        }
        #endregion

        #region Line ends and jumps
        // the two ends of a line end symbol are joined to each other or back to the symbol itself
        public bool _IsHuggingItself(FTConnector begin, FTConnector end)
        {
            if (begin == null || end == null)
                return false;
            if (begin.connection == end || end.connection == begin)
                return true;
            return (begin.connection != null && begin.connection.component == this) || (end.connection != null && end.connection.component == this);
        }

        /// <summary>
        /// Joins the open connector open_con of a jump across one hop: to an open connector of a
        /// component joined at another connector of the jump that lies on the same spot. True
        /// when a join was made.
        /// </summary>
        public bool _ONE_HOP_CACULATION(FTConnector open_con)
        {
            if (open_con == null || open_con.connection != null)
                return false;
            PointD p = open_con.Center;
            foreach (FTConnector con in GetAllConnectors())
            {
                if (con == open_con || con.connection == null || con.connection.component == null || con.connection.component == this)
                    continue;
                foreach (FTConnector other in con.connection.component.GetAllConnectors())
                {
                    if (other.connection == null && other.component != this && FTCompare._f3e49_(other.Center, p) < 1.0)
                    {
                        open_con.connection = other;
                        other.connection = open_con;
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Label position
        // position of a designation label next to the anchor point (above right of it)
        public PointD _f3361_(PointD anchor)
        {
            return new PointD(anchor.X + 2.0, anchor.Y - 2.0);
        }

        /// <summary>
        /// Position of the designation label of the component on the side given by
        /// designation_pos, with the text alignment that keeps it clear of the symbol.
        /// </summary>
        public PointD _f3361_(FTKB kb, FTCircuit circ, out ComponentGraphics._f343c_ h_align, out ComponentGraphics._f343d_ v_align, ref string placeholder, bool outside, double zoom)
        {
            RectangleD r = GraphProps.GetRealExtent();
            double gap = outside ? 2.0 : -2.0;
            double x, y;
            switch (designation_pos)
            {
                case DesignationPos.N:
                    x = r.Center.X; y = r.Top - gap; h_align = ComponentGraphics._f343c_.Center; v_align = ComponentGraphics._f343d_.Bottom; break;
                case DesignationPos.NE:
                    x = r.Right + gap; y = r.Top; h_align = ComponentGraphics._f343c_.Left; v_align = ComponentGraphics._f343d_.Bottom; break;
                case DesignationPos.E:
                    x = r.Right + gap; y = r.Center.Y; h_align = ComponentGraphics._f343c_.Left; v_align = ComponentGraphics._f343d_.Center; break;
                case DesignationPos.SE:
                    x = r.Right + gap; y = r.Bottom; h_align = ComponentGraphics._f343c_.Left; v_align = ComponentGraphics._f343d_.Top; break;
                case DesignationPos.S:
                    x = r.Center.X; y = r.Bottom + gap; h_align = ComponentGraphics._f343c_.Center; v_align = ComponentGraphics._f343d_.Top; break;
                case DesignationPos.SW:
                    x = r.Left - gap; y = r.Bottom; h_align = ComponentGraphics._f343c_.Right; v_align = ComponentGraphics._f343d_.Top; break;
                case DesignationPos.W:
                    x = r.Left - gap; y = r.Center.Y; h_align = ComponentGraphics._f343c_.Right; v_align = ComponentGraphics._f343d_.Center; break;
                default:
                    x = r.Left - gap; y = r.Top; h_align = ComponentGraphics._f343c_.Right; v_align = ComponentGraphics._f343d_.Bottom; break;
            }
            if (string.IsNullOrEmpty(placeholder) || placeholder == "?")
                placeholder = designation;
            return new PointD(x, y);
        }
        #endregion

        #region Copy
        /// <summary>
        /// A copy of the component with its own graphics (layers, connectors with new ids) and
        /// data. Lines and joins are not copied (see FTCircuit.Clone); the copy and the original
        /// point at each other through _TempObject_. match_nested keeps the links to other
        /// objects (labels, groups), allow_nested_selection keeps attribute references.
        /// </summary>
        public SydaRo Clone(bool copy_primitives, bool match_nested, bool allow_nested_selection)
        {
            SydaRo c = (SydaRo)MemberwiseClone();
            c._f33c2_(this, true);
            c.GraphProps = GraphProps.Clone(copy_primitives, true);
            foreach (FTConnector con in c.GetAllConnectors())
                con.component = c;
            if (component_attributes != null)
            {
                c.component_attributes = new List<ComponentAttribute>(component_attributes.Count);
                foreach (ComponentAttribute a in component_attributes)
                    c.component_attributes.Add(a.Clone(allow_nested_selection));
            }
            c.DKI = DKI != null ? DKI.Clone(true) : null;
            c.model_info = model_info != null ? model_info.Clone() : new _c1aa_();
            c.switching_info = switching_info != null ? switching_info.Clone() : null;
            c.specific_data = specific_data != null ? specific_data.Clone() : null;
            c.wire_data = wire_data != null ? wire_data.Clone() : null;
            c.TerminalStrip = TerminalStrip != null ? TerminalStrip.Clone() : null;
            c.extra_data = extra_data != null ? extra_data.Clone() : null;
            c.connector_data = connector_data != null ? connector_data.Clone() : null;
            c.Cable = Cable != null ? Cable.Clone() : null;
            c.device_data = device_data != null ? device_data.Clone() : null;
            c.std_address = std_address != null ? std_address.Clone() : null;
            c.Mcable = Mcable != null ? Mcable.Clone() : null;
            c.nested_circuit = nested_circuit != null ? nested_circuit.Clone() : new NestedCircuit();
            c.points = points != null ? points.Clone() : null;
            c.Table = Table != null ? new FTCircuit._c158_<SydaRo>(Table, Table._fdee_) : null;
            c.table_parent = table_parent != null ? new FTCircuit._c158_<SydaRo>(table_parent, table_parent._fdee_) : null;
            c.symbol_attributes = symbol_attributes != null ? new FTCircuit._c158_<SydaRo>(symbol_attributes, symbol_attributes._fdee_) : null;
            c.Slots = Slots != null ? new Dictionary<string, string>(Slots) : null;
            c.group_members = group_members != null ? new List<SydaRo>(group_members) : null;
            c.child_components = null;
            c.linked_components = null;
            c._f376c_ = _f376c_ != null ? new List<SydaRo>(_f376c_) : null;
            if (!match_nested)
            {
                c._f3318_ = null;
                c._f37b8_ = null;
                c.GroupParent = null;
                c.group_parent = null;
                c.attached_to = null;
                c._Attached = null;
            }
            c._TempObject_ = this;
            _TempObject_ = c;
            return c;
        }
        #endregion
    }
}
