using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    // What the reader of the old circuit files (LegacyCircuitReader) keeps on a component.
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            // the picture is a Flash movie (SWF), which is not drawn
            public bool _f35a3_;
            // snap distances of the old files (SNAP_LEFT .. SNAP_BOTTOM); -1: none
            public int snap_left = -1;
            public int snap_top = -1;
            public int snap_right = -1;
            public int snap_bottom = -1;

            // drops the render caches of the layers (after the component was moved)
            public void _f3597_()
            {
                if (Layers == null)
                    return;
                foreach (_c1a4_ layer in Layers)
                {
                    if (layer != null)
                        layer._f3485_();
                }
            }

            // removes the layer from the component's layers
            public void _f35d5_(_c1a4_ layer)
            {
                if (Layers == null || layer == null)
                    return;
                List<_c1a4_> layers = new List<_c1a4_>(Layers);
                if (layers.Remove(layer))
                    Layers = layers.ToArray();
            }
        }

        // the object (component or connector) whose designation this text shows, null when none
        public FTObject _f394a_;
        // label text of a reference group (REF1, REF2) and whether it shows the back reference
        public string _f354a_;
        public bool _f354b_;
        // the component takes the label of its switching contact (from its definition, _c1d0_._f38eb_)
        public bool _f38eb_;
        // kinds the old files mark and the reader treats apart: a component with an indicator and
        // two labels (label1, label2), one with switch positions (pos0 .. pos5), a signal source
        // (layers AC_square .. Profile), and a component others can be placed at (location)
        public bool _f3908_;
        public bool _f3912_;
        public bool _f3914_;
        public bool _fed1_;

        // a background element of the old files (drawn behind the symbols)
        public bool _f390a_
        {
            get { return GraphProps._f3448_ == ComponentGraphics.ZLocation.Background; }
        }

        // a figure of the old files (drawn rectangle or ellipse)
        public bool _f390d_
        {
            get { return _f33b4_ == ObjectType._e167_ || _f33b4_ == ObjectType._e169_; }
        }

        // a directional valve (its model is one of the directional valves)
        public bool _f3910_
        {
            get { return _f32fc_ != null && _f32fc_.MoName != null && _f32fc_.MoName.Contains("DirectionalValve"); }
        }

        /// <summary>
        /// Rebuilds this cylinder's drawing from parts of the cylinder template the library window
        /// loads (SharedResources._f305e_ pneumatic, _f305f_ hydraulic, cut into one component per
        /// layer): the barrel (mech), the piston part (ring, null: none) and the piston with its rod
        /// (rod), which stands at x_start of the stroke x_max along the barrel. The connectors are
        /// kept, so joins and lines stay: a part's layer of the same name as theirs takes them at
        /// the places of its connectors of the same name, else their layer stays without its old
        /// drawing; with remove_lost_connector_objects the fluid connectors on a side that gets no
        /// connector (connector_left, connector_right, connector_both) lose their joins and are
        /// dropped, and their labels and the components placed on them leave circ_comps.
        /// The chosen connectors, springs and dampings are written to the model. The symbol is
        /// built unturned and unscaled, re-centred on its layers, and takes its turn and scale back.
        /// </summary>
        public void AssembleCylinder(FTCircuit._c158_<SydaRo> circ_comps, bool remove_lost_connector_objects, double x_start, double x_max,
            bool connector_left, bool connector_right, bool connector_both, bool spring_left, bool spring_right,
            bool damping_left, bool damping_left_adj, bool damping_right, SydaRo mech, SydaRo rod, SydaRo ring)
        {
            double old_rotation = GraphProps.rotation;
            double old_scale_x = GraphProps._f248_;
            double old_scale_y = GraphProps._f249_;
            try
            {
                bool left = connector_both || connector_left;
                bool right = connector_both || connector_right;
                List<ComponentGraphics._c1a4_> layers = new List<ComponentGraphics._c1a4_>();
                double barrel = 0.0;
                if (mech != null && mech.GraphProps.Layers.Length > 0)
                {
                    layers.Add(mech.GraphProps.Layers[0].Clone(true, true));
                    barrel = mech.GraphProps.extent.Width;
                }
                double piston = 0.0;
                if (ring != null && ring.GraphProps.Layers.Length > 0)
                {
                    layers.Add(ring.GraphProps.Layers[0].Clone(true, true));
                    piston = ring.GraphProps.extent.Width;
                }
                if (rod != null && rod.GraphProps.Layers.Length > 0)
                {
                    ComponentGraphics._c1a4_ rod_layer = rod.GraphProps.Layers[0].Clone(true, true);
                    double share = x_max > 0 ? Math.Max(0.0, Math.Min(1.0, x_start / x_max)) : 0.0;
                    rod_layer.reference_x += share * Math.Max(0.0, barrel - piston);
                    layers.Add(rod_layer);
                }
                if (layers.Count == 0)
                    return;
                foreach (ComponentGraphics._c1a4_ layer in GraphProps.Layers)
                {
                    if (layer == null || layer._f35b5_ == null || layer._f35b5_.Length == 0)
                        continue;
                    if (remove_lost_connector_objects)
                    {
                        foreach (FTConnector con in (FTConnector[])layer._f35b5_.Clone())
                        {
                            if (con._f274a_ != _c2e0_.Pneumatic && con._f274a_ != _c2e0_.Hydraulic)
                                continue;
                            int side = con._f3890_();
                            if ((side == 4 && !left) || (side == 6 && !right))
                            {
                                // the label of the connector and a component placed on it go too
                                SydaRo placed = circ_comps != null ? con._f3891_(circ_comps) : null;
                                if (placed != null)
                                    FTCircuit._f2eec_(circ_comps, placed);
                                if (con.attached_component != null && circ_comps != null)
                                    FTCircuit._f2eec_(circ_comps, con.attached_component);
                                if (con.connection != null && con.connection.line != null)
                                    con.connection.line = null;
                                con.line = null;
                                con.ClearConnections();
                                layer._ff67_(con);
                            }
                        }
                        if (layer._f35b5_ == null || layer._f35b5_.Length == 0)
                            continue;
                    }
                    // a template part with a layer of this name takes the connectors, at the places
                    // of its own connectors of the same name; else the layer stays with its
                    // connectors only (its old drawing gives way to the template's)
                    ComponentGraphics._c1a4_ part = layers.Find(l => l.name != null && l.name == layer.name);
                    if (part != null)
                    {
                        foreach (FTConnector con in layer._f35b5_)
                        {
                            FTConnector place = part._f35b5_ == null ? null : Array.Find(part._f35b5_, c => c._f2c81_ != null && c._f2c81_ == con._f2c81_);
                            if (place != null)
                                con.GraphProps._f386d_ = place.GraphProps._f386d_;
                            con.layer = part;
                        }
                        part._f35b5_ = layer._f35b5_;
                    }
                    else
                    {
                        layer._f35d8_();
                        layers.Add(layer);
                    }
                }
                foreach (ComponentGraphics._c1a4_ layer in layers)
                {
                    if (layer._f35b5_ == null)
                        continue;
                    foreach (FTConnector con in layer._f35b5_)
                        con.component = this;
                }
                // the components on the connectors were found where they are on the page; the
                // symbol itself is laid out unturned and unscaled
                GraphProps.rotation = 0.0;
                GraphProps._f248_ = GraphProps._f249_ = 1.0;
                PointD center = GraphProps.center;
                GraphProps.Layers = layers.ToArray();
                RectangleD box = new RectangleD();
                bool any = false;
                foreach (ComponentGraphics._c1a4_ layer in layers)
                {
                    RectangleD r = layer.GetRealExtent();
                    if (!any)
                        box = r;
                    else
                        box.Combine(r);
                    any = true;
                }
                double cx = box.X + box.Width / 2.0;
                double cy = box.Y + box.Height / 2.0;
                foreach (ComponentGraphics._c1a4_ layer in layers)
                {
                    layer.reference_x -= cx;
                    layer.reference_y -= cy;
                }
                GraphProps.extent = new _s20_(box.Width, box.Height);
                GraphProps.origin = new PointD(center.X - box.Width / 2.0, center.Y - box.Height / 2.0);
                _f32fc_._f38e8_("connector_left", left);
                _f32fc_._f38e8_("connector_right", right);
                _f32fc_._f38e8_("spring_left", spring_left);
                _f32fc_._f38e8_("spring_right", spring_right);
                _f32fc_._f38e8_("damping_left", damping_left);
                _f32fc_._f38e8_("damping_right", damping_right);
                _f3828_("DAMPING_ADJ_L", damping_left_adj ? "T" : "F");
                GraphProps._f3597_();
            }
            catch
            {
            }
            finally
            {
                GraphProps.rotation = old_rotation;
                GraphProps._f248_ = old_scale_x;
                GraphProps._f249_ = old_scale_y;
            }
        }

        // the box of the group the cylinder is in (the group's head), refitted with Refresh after
        // the cylinder was rebuilt
        public SydaRo GetCylinderCheckbox()
        {
            return GetGroupHead();
        }

        // a group fitted around its members again (GroupComponents); nothing for other components
        public void Refresh()
        {
            if (group_members != null && group_members.Count > 0)
                GroupComponents();
        }

        // the cylinder's model takes its mass (m_cyl), and the values of the cylinder models with
        // reference pressure drop (dp_ref, F_stat, v_ref, F_ref); the cylinder set-up of the old
        // reader fills in what the model takes
        public bool has_papa
        {
            get { return _HasModelValue("m_cyl"); }
        }

        public bool has_pas
        {
            get { return _HasModelValue("dp_ref"); }
        }

        bool _HasModelValue(string key)
        {
            return _f32fc_ != null && (_f32fc_._f14a6_(key) != null || _f32fc_._f3756_(key) != null);
        }

        // the turn of a label of a component turned by rotation: the same, but never upside down
        public double _f3897_(double rotation)
        {
            double r = rotation % 360.0;
            if (r < 0)
                r += 360.0;
            if (r > 90.0 && r <= 270.0)
                r -= 180.0;
            return r;
        }

        /// <summary>
        /// A label text showing text beside the connector, added to circ: attached to the
        /// connector (and placed beside it) when attach is set, shown when visible is set,
        /// selected when select is set. Null without a connector.
        /// </summary>
        public static SydaRo _f3880_(FTCircuit circ, FTConnector conn, string text, ComponentGraphics.FTTextBox.TextFrameStyle frame, bool attach, bool visible, bool select, double height)
        {
            if (conn == null)
                return null;
            SydaRo label = new SydaRo(ObjectType.Text);
            label.GraphProps.text_box = new ComponentGraphics.FTTextBox(new string[] { text ?? "" }, "Arial", height, FontStyle.Regular, 0, Color.Black, ComponentGraphics._f343c_.Left, ComponentGraphics._f343d_.Top, ComponentGraphics.FTTextBox.TextType._e186_);
            label.GraphProps.text_box._f2c36_ = frame;
            label.GraphProps._f345a_();
            label.GraphProps.visible = visible;
            if (conn.component != null)
                label.GraphProps.layer = conn.component.GraphProps.layer;
            label._f394a_ = conn;
            if (attach)
            {
                conn.attached_component = label;
                conn._f3a18_(1.0, select);
            }
            else if (select)
                label.GraphProps.state = ComponentGraphics.State.Selected;
            if (circ != null)
                circ.Components.Add(label);
            return label;
        }
    }
}
