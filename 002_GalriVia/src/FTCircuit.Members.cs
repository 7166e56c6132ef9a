using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// A page (circuit) of a project: its objects and the page settings, most of which are
    /// inherited from the project folder the page is in when the page has none of its own.
    /// </summary>
    public partial class FTCircuit
    {
        #region Data
        public long ID = FTObject._f33c1_();
        public _c158_<SydaRo> Components = new _c158_<SydaRo>();
        public string description;
        public string file_name;
        // page identifier (e.g. "K"), shown as %PG%
        public string _f2c91_;
        // index of the page among pages of the same identifier
        public int _fbc2_;
        // scale of the page
        public double _fdee_ = 1.0;
        // the page takes the scale of its folder
        public bool _f2d48_ = true;
        public FTUnitLength _f2d47_ = FTUnitLength.Unit_mm;
        // installation (%IN%), location (%LC%) and circuit (%CT%) identifiers of the page;
        // null: taken from the folder
        public string _f119a_;
        public string _f119c_;
        public string _f119b_;
        // page of the objects to be placed (not numbered, not cross-referenced)
        public bool _f2c12_;
        // cross references and identifier variables are not shown for the page
        public bool _f2c14_;
        // the page is protected
        public bool _f2c0c_;
        // the page serves as a template for new pages
        public bool m_bCircuitIsTemplate;
        // the page is left out when the project is transferred into the structure
        public bool m_bDontTransferIntoStructure;
        // paths of the referenced project on Windows, Unix and other systems (null: the project's own)
        public string ref_prj_loc;
        public string ref_prj_unix;
        public string ref_prj_other;
        // the page was created empty (not loaded)
        public bool _f2d2c_;
        // the page is redrawn when shown
        public bool _f2c18_ = true;
        public bool _f2da7_;
        public double _f2c0f_;
        public double _f2c10_;
        public double _f2c11_;
        // text of the page in the project tree
        public string _f2d2e_;
        // id of the page in cross references
        public string _f2d38_;
        public FTKB _f1238_;
        public _c15f_ DrawingLayers = new _c15f_();
        public _c15b_ _f253b_ = new _c15b_();
        public _c15b_ _f2c20_ = new _c15b_();
        public DesignationFormat _f2c31_ = new DesignationFormat();
        // automatic attribute displays of the page, and whether the folder's are used
        public List<_c15a_> _f2c3c_ = new List<_c15a_>();
        public bool _f2c3d_ = true;
        // symbol mappings of a terminal page
        public List<_c15d_> _f2ca9_;
        public _c15c_ _f2cb1_ = new _c15c_();
        // attributes of the page
        public List<SydaRo.ComponentAttribute> _f3831_;
        bool changed_flag;
        int update_level;
        #endregion

        public FTCircuit(FTKB kb)
        {
            _f1238_ = kb;
        }

        // a page for the circuit file file_name: a page file the program wrote (XMLInOut._f45cd_,
        // told apart by its content) is read whole by its page reader; a file of the older format
        // by the reader of those files (LegacyCircuitReader): its objects, paper, drawing layers (1..8) and
        // description (first description line, else the file name); a file it cannot read leaves
        // the page empty
        public FTCircuit(string file_name, FTKB kb)
            : this(kb)
        {
            this.file_name = file_name;
            if (XMLInOut.IsPageFile(file_name))
            {
                new XMLInOut(kb).ReadPage(file_name, null, this);
                return;
            }
            _c161_[] layers = new _c161_[9];
            LegacyCircuitReader.DescrItem props;
            _s28_ paper;
            _c172_ parts_list;
            _c158_<SydaRo> comps = LegacyCircuitReader._f3e7d_(file_name, kb, layers, out props, out paper, out parts_list, null);
            if (comps == null)
                return;
            Components = comps;
            _f2666_ = paper;
            for (int i = 1; i < layers.Length; i++)
            {
                if (layers[i] == null)
                    continue;
                DrawingLayers.Layers[i] = layers[i];
                DrawingLayers._f2cad_ = false;
            }
            description = !string.IsNullOrEmpty(props.descr1) ? props.descr1 : System.IO.Path.GetFileNameWithoutExtension(file_name);
        }

        public FTCircuit(FTKB kb, _c158_<SydaRo> components)
            : this(kb)
        {
            if (components != null)
                Components = components;
        }

        #region Changes
        public bool changed
        {
            get { return changed_flag; }
        }

        public void SetChangedFlag()
        {
            changed_flag = true;
        }

        public void ResetChangedFlag()
        {
            changed_flag = false;
        }

        // begins an update of the page (changes are collected until _f2da4_)
        public void _f2da2_(bool mark_changed)
        {
            update_level++;
            if (mark_changed)
                changed_flag = true;
        }

        // an update begun with _f2da2_ is under way
        public bool _f2da3_
        {
            get { return update_level > 0; }
        }

        // ends an update begun with _f2da2_
        public void _f2da4_()
        {
            if (update_level > 0)
                update_level--;
        }

        /// <summary>
        /// Sets the scale of the page; with rescale the objects are scaled about the origin by
        /// the ratio of the new to the old scale. True when the scale changed.
        /// </summary>
        public bool _f2d61_(double scale, bool rescale)
        {
            if (scale <= 0 || FTCompare._f39d2_(scale, _fdee_))
                return false;
            if (rescale)
            {
                double f = scale / _fdee_;
                foreach (SydaRo comp in Components)
                {
                    PointD c = comp.GraphProps.center;
                    comp.GraphProps._f3462_(f, true, true);
                    PointD n = new PointD(c.X * f, c.Y * f);
                    comp.GraphProps.origin.Offset(n.X - c.X, n.Y - c.Y);
                }
            }
            _fdee_ = scale;
            Components._fdee_ = scale;
            return true;
        }

        /// <summary>
        /// Objects brought from elsewhere (a symbol, an assembled ident code) take the scale of
        /// the page they go on; with rescale they are scaled about the origin by the ratio of
        /// that scale to their own, as _f2d61_ does for a page.
        /// </summary>
        public static void _f2ea0_(_c158_<SydaRo> comps, double scale, bool rescale)
        {
            if (comps == null || scale <= 0 || FTCompare._f39d2_(scale, comps._fdee_))
                return;
            if (rescale && comps._fdee_ > 0)
            {
                double f = scale / comps._fdee_;
                foreach (SydaRo comp in comps)
                {
                    PointD c = comp.GraphProps.center;
                    comp.GraphProps._f3462_(f, true, true);
                    comp.GraphProps.origin.Offset(c.X * f - c.X, c.Y * f - c.Y);
                }
            }
            comps._fdee_ = scale;
        }
        #endregion

        #region Settings inherited from the project folder
        FTTreeNode _Folder(FTProject prj)
        {
            if (prj == null || prj._f411e_ == null)
                return null;
            return prj._f411e_._f40d9_(this);
        }

        // whether the page is left out of the structure: by its own setting or by a folder above it
        public TransferToStructure DontTransferIntoStructure(FTProject prj)
        {
            if (m_bDontTransferIntoStructure)
                return TransferToStructure.eDontTransfer;
            FTTreeNode node = _Folder(prj);
            if (node != null && node.DontTransferIntoStructure() != TransferToStructure.eNontTransfered)
                return TransferToStructure.eDontTransferInherited;
            return TransferToStructure.eNontTransfered;
        }

        delegate string NodeValue(FTTreeNode node);

        string _Inherited(string own, FTProject prj, NodeValue value)
        {
            if (!string.IsNullOrEmpty(own))
                return own;
            for (FTTreeNode node = _Folder(prj); node != null; node = node.Parent)
            {
                string v = value(node);
                if (!string.IsNullOrEmpty(v))
                    return v;
            }
            return own;
        }

        // installation identifier (%IN%)
        public string _f2d5d_(FTProject prj)
        {
            return _Inherited(_f119a_, prj, n => n._f119a_);
        }

        // location identifier (%LC%)
        public string _f2d5e_(FTProject prj)
        {
            return _Inherited(_f119c_, prj, n => n._f119c_);
        }

        // circuit identifier (%CT%)
        public string _f2d5f_(FTProject prj)
        {
            return _Inherited(_f119b_, prj, n => n._f119b_);
        }

        // the designation formats in effect for the page
        public DesignationFormat _f2d56_(FTProject prj)
        {
            if (_f2c31_ != null && !_f2c31_.inherit)
                return _f2c31_;
            FTTreeNode node = _Folder(prj);
            if (node != null)
                return node._f40ef_;
            return new DesignationFormat(true);
        }

        // the designation format of the designating system (the program's default when the page has none)
        public string _f2d54_(FTProject prj, SydaRo.DesignatingSystem system)
        {
            DesignationFormat f = _f2d56_(prj);
            if (system == SydaRo.DesignatingSystem.Electric)
                return f.electric ?? SharedResources._f2187_;
            if (system == SydaRo.DesignatingSystem.UserDefined)
                return f._f32f5_ ?? SharedResources._f2188_;
            return f.fluidic ?? SharedResources._f2186_;
        }

        // the page has designation formats of its own or from its folders
        public bool _f2d60_(FTProject prj, bool electric)
        {
            DesignationFormat f = _f2d56_(prj);
            return electric ? f.electric != null : f.fluidic != null;
        }

        // format of cross-reference texts in effect: the page's own (or its folder's), else the program's
        public string _f2d52_(FTProject prj)
        {
            string format = _f2e91_(prj);
            return !string.IsNullOrEmpty(format) ? format : SharedResources._f22b1_;
        }

        // cross-reference texts leave out the page when it is the same page
        public bool _f2d53_(FTProject prj)
        {
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f40ee_ : SharedResources._f2414_;
        }

        // language of the page
        public string _f2d5a_(FTProject prj)
        {
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f40ed_ : SharedResources._f218b_;
        }

        // catalogue path and catalogue address of the page
        public string _f2d58_(FTProject prj)
        {
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f40f1_() : SharedResources._f3257_;
        }

        public string _f2d59_(FTProject prj)
        {
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f40f2_() : SharedResources._f3256_;
        }

        // the automatic attribute displays in effect for the page
        public List<_c15a_> FindCircuitAutoAttributeDisplay(FTProject prj)
        {
            if (!_f2c3d_)
                return _f2c3c_;
            FTTreeNode node = _Folder(prj);
            if (node != null)
                return node.FindNodeAutoAttributeDisplay();
            return _f2c3c_;
        }

        // the page has automatic attribute displays of its own
        public bool _f2d95_
        {
            get { return _f2c3c_ != null && _f2c3c_.Count > 0; }
        }

        // index of the page among the pages of its identifier
        public int _f2c66_()
        {
            return _fbc2_;
        }
        #endregion

        #region Objects
        // the component with the given id, null when there is none
        public SydaRo FindComponent(long id)
        {
            foreach (SydaRo comp in Components)
            {
                if (comp.ID == id)
                    return comp;
            }
            return null;
        }

        // the connector with the given id, null when there is none
        public FTConnector _fe7a_(long id)
        {
            foreach (SydaRo comp in Components)
            {
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    if (con.ID == id)
                        return con;
                }
            }
            return null;
        }

        // clears the selection
        public void _fe7d_()
        {
            foreach (SydaRo comp in Components)
                comp.GraphProps.state = SydaRo.ComponentGraphics.State.Normal;
        }

        // the components of the page
        public SydaRo[] _f2dc_()
        {
            return Components.ToArray();
        }

        // the ids of the components the copies on this page were made from
        public void _f2c69_(HashSet<long> main_ids)
        {
            foreach (SydaRo comp in Components)
            {
                if (comp._f93a_ > 0)
                    main_ids.Add(comp._f93a_);
            }
        }

        /// <summary>
        /// Enters every object of the page by id: the page (under its negated id), components,
        /// connectors, lines and attributes.
        /// </summary>
        public void _f2d49_(Hashtable objects)
        {
            objects[-ID] = this;
            if (_f3831_ != null)
                foreach (SydaRo.ComponentAttribute a in _f3831_)
                    a._f2d49_(objects, this);
            foreach (SydaRo comp in Components)
            {
                objects[comp.ID] = comp;
                if (comp._f3831_ != null)
                    foreach (SydaRo.ComponentAttribute a in comp._f3831_)
                        a._f2d49_(objects, comp);
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    objects[con.ID] = con;
                    if (con.line != null)
                        objects[con.line.ID] = con.line;
                }
            }
        }

        public Hashtable _f2d49_()
        {
            Hashtable objects = new Hashtable();
            _f2d49_(objects);
            return objects;
        }

        // key of the grid cell (10 x 10 units) a connector position falls in
        public static int _f2d51_(PointD p)
        {
            int cx = (int)Math.Floor(Math.Round(p.X) / 10.0);
            int cy = (int)Math.Floor(Math.Round(p.Y) / 10.0);
            return cx * 73856093 ^ cy * 19349663;
        }

        /// <summary>
        /// Records the position of every visible connector of the components (and of the page's
        /// own components), grouped by grid cell, so connectors on one spot are found quickly.
        /// A connector is entered in its cell and the neighbouring cells it may touch.
        /// </summary>
        public void _f2d50_(_c158_<SydaRo> comps, ref Dictionary<int, List<FTConnector>> groups, ref Dictionary<FTConnector, PointD> origins)
        {
            if (groups == null)
                groups = new Dictionary<int, List<FTConnector>>();
            if (origins == null)
                origins = new Dictionary<FTConnector, PointD>();
            List<SydaRo> all = new List<SydaRo>(Components);
            foreach (SydaRo c in comps)
            {
                if (!all.Contains(c))
                    all.Add(c);
            }
            foreach (SydaRo comp in all)
            {
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    if (!con.GraphProps.visible)
                        continue;
                    PointD p = con.Origin;
                    origins[con] = p;
                    HashSet<int> keys = new HashSet<int>();
                    for (int dx = -1; dx <= 1; dx++)
                        for (int dy = -1; dy <= 1; dy++)
                            keys.Add(_f2d51_(new PointD(p.X + dx, p.Y + dy)));
                    foreach (int key in keys)
                    {
                        List<FTConnector> list;
                        if (!groups.TryGetValue(key, out list))
                            groups[key] = list = new List<FTConnector>();
                        list.Add(con);
                    }
                }
            }
        }

        /// <summary>
        /// Gives new ids to new components (and their connectors and lines) whose ids are already
        /// used on the page, so pasted copies never share ids with the page's objects.
        /// </summary>
        public void _f2c8a_(_c158_<SydaRo> new_comps, FTCircuit circ, FTProject prj, out bool changed, System.ComponentModel.BackgroundWorker worker)
        {
            changed = false;
            HashSet<long> used = new HashSet<long>();
            foreach (SydaRo comp in (circ ?? this).Components)
            {
                if (new_comps.Contains(comp))
                    continue;
                used.Add(comp.ID);
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    used.Add(con.ID);
                    if (con.line != null)
                        used.Add(con.line.ID);
                }
            }
            foreach (SydaRo comp in new_comps)
            {
                if (used.Contains(comp.ID))
                {
                    comp.ID = FTObject._f33c1_();
                    changed = true;
                }
                used.Add(comp.ID);
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    if (used.Contains(con.ID))
                    {
                        con.ID = FTObject._f33c1_();
                        changed = true;
                    }
                    used.Add(con.ID);
                    if (con.line != null)
                    {
                        if (used.Contains(con.line.ID))
                        {
                            con.line.ID = FTObject._f33c1_();
                            changed = true;
                        }
                        used.Add(con.line.ID);
                    }
                }
            }
        }

        // the component belongs to the scope: the page itself (0) or the group with that id
        public static bool _fde9_(SydaRo comp, long scope)
        {
            if (scope <= 0)
                return comp.GroupParent == null;
            return comp.owner_id == scope || (comp.GroupParent != null && comp.GroupParent.ID == scope);
        }

        /// <summary>
        /// Links the copies among comps to their source components on the reference page.
        /// </summary>
        public static _c158_<SydaRo> _f1a71_(_c158_<SydaRo> comps, FTCircuit ref_circ)
        {
            if (comps == null || ref_circ == null)
                return comps;
            foreach (SydaRo comp in comps)
            {
                if (comp._f93a_ > 0)
                {
                    SydaRo source = ref_circ.FindComponent(comp._f93a_);
                    if (source != null && source != comp)
                        comp.cross_reference_parent = source;
                }
            }
            return comps;
        }

        /// <summary>
        /// A copy of the page: its settings, and (with copy_components) a copy of its objects.
        /// </summary>
        public FTCircuit _f313c_(bool copy_components, bool copy_primitives, bool new_ids)
        {
            FTCircuit c = (FTCircuit)MemberwiseClone();
            c.ID = new_ids ? FTObject._f33c1_() : ID;
            c.Components = copy_components ? Clone(copy_primitives, true, true) : new _c158_<SydaRo>(0, _fdee_);
            c.DrawingLayers = DrawingLayers != null ? DrawingLayers.Clone() : null;
            c._f253b_ = _f253b_ != null ? _f253b_.Clone() : null;
            c._f2c20_ = _f2c20_ != null ? _f2c20_.Clone() : null;
            c._f2c31_ = _f2c31_ != null ? _f2c31_.Clone() : null;
            c._f2c3c_ = new List<_c15a_>();
            foreach (_c15a_ d in _f2c3c_)
                c._f2c3c_.Add(d.Clone());
            if (_f3831_ != null)
            {
                c._f3831_ = new List<SydaRo.ComponentAttribute>();
                foreach (SydaRo.ComponentAttribute a in _f3831_)
                    c._f3831_.Add(a.Clone(true));
            }
            return c;
        }

        /// <summary>
        /// Brings the cross references of comps (on circ) up to date: page references,
        /// reference pages of copies, cable directions and copies of components kept on other
        /// pages, then the cross-reference texts of the copies. The references of the project are
        /// collected first when none are given. The three flags tell whether references were cut
        /// off, connectors are left isolated and only flagged objects were changed.
        /// </summary>
        public static void _f1282_(_c158_<SydaRo> comps, FTCircuit circ, FTProject prj, FTObject._c19d_ references, FTProject.VariableTreeNode ref_tree, Hashtable objectsById, Dictionary<long, FTCircuit> componentCircuits, SydaRo[] pot_tri_cons, FTKB kb, out bool ref_clipped, out bool mark_isolated_conns, out bool flagged_only, ref bool changed, System.ComponentModel.BackgroundWorker worker)
        {
            ref_clipped = false;
            mark_isolated_conns = false;
            flagged_only = false;
            if (comps == null || circ == null)
                return;
            if (references == null || objectsById == null || componentCircuits == null)
            {
                FTProject.VariableTreeNode tree;
                FTObject._c19d_ refs;
                Hashtable objects;
                Dictionary<long, FTCircuit> circuits;
                if (_f3093_(circ, prj, out tree, out refs, out objects, out circuits))
                {
                    ref_tree = ref_tree ?? tree;
                    references = references ?? refs;
                    objectsById = objectsById ?? objects;
                    componentCircuits = componentCircuits ?? circuits;
                }
            }
            _c158_<SydaRo> result = _f3064_(comps, circ, ref changed, worker);
            if (result == null)
                return;
            result = _f3073_(result, circ, prj, objectsById, references, ref_tree, pot_tri_cons, ref changed, worker) ?? result;
            result = _f3080_(result, circ, prj, objectsById, ref changed, worker) ?? result;
            result = _f3087_(result, circ, prj, objectsById, ref changed, worker) ?? result;
            foreach (SydaRo comp in result)
            {
                if (worker != null && worker.CancellationPending)
                    return;
                if (!comp.is_cross_reference_object || comp.cross_reference_parent == null || comp.GraphProps.text_box == null)
                    continue;
                SydaRo source = comp.cross_reference_parent as SydaRo;
                if (source == null)
                    continue;
                string text = _f3090_(prj, circ, source, true, componentCircuits);
                if (text == "<?>")
                    ref_clipped = true;
                string[] lines = comp.GraphProps.text_box._f2e86_;
                if (lines == null || lines.Length != 1 || lines[0] != text)
                {
                    comp.GraphProps.text_box._f2e86_ = new string[] { text };
                    comp.changed = true;
                    changed = true;
                }
            }
        }

        #region Copying
        // the copied component now belongs to the object with the given id
        void _FROM_TO_(SydaRo target, long from_id)
        {
            if (target != null)
                target.owner_id = from_id;
        }

        // enters every object of the page (and of the pages it nests) by id, for remapping ids
        void _FixNestedCircuits(Hashtable nested)
        {
            _f2d49_(nested);
        }

        /// <summary>
        /// After copying: links between copied components (group, labels, chains) are pointed at
        /// the copies; links to components that were not copied are cut.
        /// </summary>
        void _PostClone(_c158_<SydaRo> copies)
        {
            foreach (SydaRo c in copies)
            {
                c.GroupParent = _Copy(c.GroupParent);
                c.group_parent = _Copy(c.group_parent);
                c.attached_to = _Copy(c.attached_to);
                c._f3318_ = _Copy(c._f3318_);
                c._f37b8_ = _Copy(c._f37b8_);
                if (c.group_members != null)
                    c.group_members = c.group_members.ConvertAll(m => _Copy(m)).FindAll(m => m != null);
                if (c._f376c_ != null)
                    c._f376c_ = c._f376c_.ConvertAll(m => _Copy(m)).FindAll(m => m != null);
            }
        }

        // the copy of an original component made by the running Clone, null when it has none
        static SydaRo _Copy(SydaRo original)
        {
            if (original == null)
                return null;
            SydaRo copy = original._TempObject_ as SydaRo;
            // a copy points back at its original; an original points at its copy
            if (copy != null && copy._TempObject_ == original)
                return copy;
            return null;
        }
        #endregion

        // the bounds of the components (visible or not)
        public static RectangleD GetRealExtent(_c158_<SydaRo> comps)
        {
            RectangleD r = new RectangleD();
            bool any = false;
            foreach (SydaRo comp in comps)
            {
                RectangleD e = comp.GraphProps.GetRealExtent();
                if (!any)
                    r = e;
                else
                    r.Combine(e);
                any = true;
            }
            return r;
        }

        // the bounds of the page's visible objects
        public RectangleD GetRealExtent(SydaRo.ComponentGraphics._c1a4_._c1a7_ options)
        {
            RectangleD r = new RectangleD();
            bool any = false;
            foreach (SydaRo comp in Components)
            {
                if (!comp.GraphProps.visible)
                    continue;
                RectangleD e = comp.GraphProps.GetRealExtent(options);
                if (!any)
                    r = e;
                else
                    r.Combine(e);
                any = true;
            }
            return r;
        }

        /// <summary>
        /// Draws the page's objects into a bitmap of the given size. A zoom below 0 fits the
        /// objects' bounds into the bitmap (keeping a margin of margin pixels).
        /// </summary>
        public Bitmap GetBitmap(Graphics g, int width, int height, double zoom_x, double zoom, bool draw_frame, int margin, bool transparent, FTProject prj)
        {
            Bitmap bmp = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            RectangleD ext = GetRealExtent(new SydaRo.ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true));
            double z = zoom;
            if (z <= 0 || zoom_x > 0)
            {
                double zx = ext.Width > 0 ? (width - 2 * margin) / ext.Width : 1.0;
                double zy = ext.Height > 0 ? (height - 2 * margin) / ext.Height : 1.0;
                z = Math.Max(Math.Min(zx, zy), 1e-6);
            }
            PointF offset = new PointF((float)(margin - ext.X * z + (width - 2 * margin - ext.Width * z) / 2), (float)(margin - ext.Y * z + (height - 2 * margin - ext.Height * z) / 2));
            using (Graphics bg = Graphics.FromImage(bmp))
            {
                bg.Clear(transparent ? Color.Transparent : Color.White);
                foreach (SydaRo comp in Components)
                {
                    comp.GraphProps.Draw(bg, z, offset, null, Color.Transparent);
                    // its lines, as the view draws them
                    foreach (FTConnector con in comp.GetAllConnectors())
                        if (con.line != null && comp.GraphProps.visible)
                            con.line.Draw(bg, z, offset, Color.Transparent);
                }
                if (draw_frame)
                    bg.DrawRectangle(Pens.Black, 0, 0, width - 1, height - 1);
            }
            return bmp;
        }
        #endregion
            #region undo (called by the property and text dialogs)
        /// <summary>
        /// A recorded edit of the page: its objects as they were before the edit.
        /// </summary>
        public class UndoStep
        {
            public long ID;
            public string action;
            // the step this one is undone together with (-1: none)
            public long linked_id;
            public bool objects_deleted;
            public _c158_<SydaRo> components;
        }

        // the steps belong to this session's editing, not to the page: its file keeps none
        [NonSerialized] List<UndoStep> undo_list;
        [NonSerialized] List<UndoStep> redo_list;
        [NonSerialized] _c158_<SydaRo> undo_backup;

        public List<UndoStep> undo_steps
        {
            get { return undo_list ?? (undo_list = new List<UndoStep>()); }
        }

        /// <summary>
        /// ID of the last step recorded, -1 when there is none.
        /// </summary>
        public long UndoID
        {
            get { return undo_steps.Count > 0 ? undo_steps[undo_steps.Count - 1].ID : -1; }
        }

        /// <summary>
        /// Saves the page's objects for the next undo step.
        /// </summary>
        public void BackupProperties()
        {
            undo_backup = Clone(true, true, true);
        }

        /// <summary>
        /// Marks the page as changed; with backup its objects are first saved for the undo step.
        /// </summary>
        public void MarkModified(bool backup)
        {
            if (backup)
                BackupProperties();
            SetChangedFlag();
        }

        /// <summary>
        /// Records the objects saved by BackupProperties as an undo step under the action's name,
        /// linked to the step linked_id (-1: none) so both are undone together. Nothing is
        /// recorded without a saved state.
        /// </summary>
        public void RecordUndoStep(string action, bool mark_changed, bool objects_deleted, long linked_id, bool keep_backup)
        {
            if (undo_backup == null)
                return;
            undo_steps.Add(new UndoStep { ID = FTObject._f33c1_(), action = action, linked_id = linked_id, objects_deleted = objects_deleted, components = undo_backup });
            redo_steps.Clear();
            if (!keep_backup)
                undo_backup = null;
            if (mark_changed)
                SetChangedFlag();
        }

        /// <summary>The steps undone, the last undone last; a new step drops them.</summary>
        public List<UndoStep> redo_steps
        {
            get { return redo_list ?? (redo_list = new List<UndoStep>()); }
        }

        /// <summary>
        /// Undoes the last recorded step: the page's objects are put back as they were before
        /// it, and the step, now holding the objects as they stood, can be redone. Returns the
        /// step undone, null when there is none.
        /// </summary>
        public UndoStep Undo()
        {
            return SwapStep(undo_steps, redo_steps);
        }

        /// <summary>Redoes the step undone last (see Undo). Returns it, null when there is none.</summary>
        public UndoStep Redo()
        {
            return SwapStep(redo_steps, undo_steps);
        }

        UndoStep SwapStep(List<UndoStep> from, List<UndoStep> to)
        {
            if (from.Count == 0)
                return null;
            UndoStep step = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            lock (this)
            {
                _c158_<SydaRo> current = Components;
                Components = step.components;
                step.components = current;
            }
            undo_backup = null;
            to.Add(step);
            SetChangedFlag();
            return step;
        }

        /// <summary>
        /// Drops the cached renderings of the page's texts so they are measured and laid out anew.
        /// </summary>
        public void UpdateLayout()
        {
            foreach (SydaRo comp in Components)
            {
                if (comp.GraphProps != null && comp.GraphProps.text_box != null)
                    comp.GraphProps.text_box._fdc2_ = null;
            }
        }

        /// <summary>
        /// The options are about to change (units, languages, designation formats): the page
        /// drops its cached text renderings and its library thumbnail, so both are made anew
        /// under the new options.
        /// </summary>
        public void _f2f97_()
        {
            UpdateLayout();
            if (_f2b3f_ != null)
                _f2b3f_.bmp = null;
        }

        /// <summary>
        /// Raised by Redraw: the views showing the page draw it anew.
        /// </summary>
        public event EventHandler RedrawRequested;

        public void Redraw()
        {
            EventHandler h = RedrawRequested;
            if (h != null)
                h(this, EventArgs.Empty);
        }
        #endregion

        #region export (FluidDrawControls.FormExportCircuit)
        // pages not exported as pages of their own or in a vector format: made by the program
        // from generated components, the logo of a title block, a drawing frame
        public bool is_generated;
        public bool is_logo;
        public bool is_frame;
        // the paper of the page (A4 landscape unless set)
        public _f2d42_ PageSetup = new _f2d42_ { width = 210.0, height = 297.0, landscape = true };
        // the sheet of the page drawn; a page here is one sheet, its last sheet index is 0
        public int current_page;

        public int GetLastPageIndex()
        {
            return 0;
        }
        #endregion
    }
}
