/*
 * Rebuilds this component's drawing from a template component's named layers and from the layers
 * of selected actuator and body components. It then carries connectors, connections and attached
 * labels from the old layers over to the new ones. The method works in a fixed order: it records
 * connector positions, derives a scale from the CON layers and sorts the template layers into
 * slots. Next it stores state values through _f32fc_._f38e8_, assembles the left side, the bodies
 * and the right side into one list, and swaps that list in. Rotation and scale are set to identity
 * for the whole run and restored at the end, even when an exception cuts the rebuild short.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace GalriVia
{
    public partial class SydaRo : FTObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// circ_comps receives the removals of components tied to connectors that did not survive.
        /// pins selects the template layer named "CON" plus that number. The boolean flags decide
        /// which optional template layers are taken and where CON layers are inserted. The selected
        /// components supply actuator and body layers, and any of them may be null to leave that
        /// part out. The method changes this component's layers, extent and origin in place and
        /// returns nothing.
        /// </summary>
        public void _f911_(FTCircuit._c158_<SydaRo> circ_comps, int pins, bool remove_lost_connector_obects, bool _f3ecf_, bool _f3ed0_, bool _f3ed1_, bool _f3ed2_, bool _f3ed3_, bool _f3ed4_, bool _f3ed5_, bool _f3ed6_, bool _f3ed7_, bool _f3ed8_, bool _f3ed9_, bool _f3863_, bool _f3864_, bool _f3865_, bool _f3866_, bool _f3867_, bool _f3868_, bool _f3869_, bool _f386a_, SydaRo symLeftManualAct_selected_comp, SydaRo symRightManualAct_selected_comp, SydaRo symLeftElPneuAct_selected_comp, SydaRo symRightElPneuAct_selected_comp, SydaRo symLeftMechAct_selected_comp, SydaRo symRightMechAct_selected_comp, SydaRo symBody1_selected_comp, SydaRo symBody2_selected_comp, SydaRo symBody3_selected_comp, SydaRo symBody4_selected_comp)
        {
            // SharedResources._f3334_ chooses between the two layout paths: when false each side
            // is handed to _f387e_, when true the sides are built inline below with fixed offsets.
            var inline_layout = SharedResources._f3334_;
            // The template whose layers are sorted below is one of two shared components, picked
            // by _f3911_.
            SydaRo comp0 = (_f3911_ ? SharedResources._f3344_ : SharedResources._f3343_);
            // Rotation and both scale factors are saved and set to identity, so every extent and
            // connector position read during the rebuild is unrotated and unscaled; the lines
            // after the catch put them back.
            var old_rotation = GraphProps.rotation;
            double old_scale_x = GraphProps._f248_;
            double old_scale_y = GraphProps._f249_;
            double scale = 1.0;
            GraphProps.rotation = 0.0;
            GraphProps._f248_ = GraphProps._f249_ = 1.0;
            try
            {
                // Connector positions are captured before any layer changes so they can be written
                // back once the new layers are scaled and centered. Connectors created later are
                // not in this dictionary and keep the place the layout gives them. A connector
                // returned twice by GetAllConnectors would make Add throw, and the outer catch
                // would then end the rebuild with no layer replaced.
                var old_connector_positions = new Dictionary<FTConnector, PointD>();
                foreach (FTConnector connector in GetAllConnectors())
                {
                    // Connectors with _f3a20_ set get _f3a1a_ called, and the flag is set to true
                    // again afterwards, so the last loop of the method finds these connectors and
                    // calls _f3a18_ on the visible ones.
                    if (connector._f3a20_)
                    {
                        connector._f3a1a_();
                        connector._f3a20_ = true;
                    }
                    old_connector_positions.Add(connector, connector.GraphProps._f386d_);
                }
                // When the template has no layer named for the pin count, this extent stays
                // default-constructed.
                RectangleD template_con_extent;
                template_con_extent = new RectangleD();
                // Only the first template layer named "CON" plus pins counts, for example "CON3"
                // when pins is 3.
                foreach (SydaRo.ComponentGraphics._c1a4_ item in comp0.GraphProps.Layers)
                {
                    if (item.name.Equals("CON" + pins.ToString()))
                    {
                        template_con_extent = item.GetRealExtent();
                        break;
                    }
                }
                // scale is the ratio of this component's CON layer height to the template's; a
                // height of 36 against 24 gives 1.5. If this component has no such layer, scale
                // stays 1.0. It is applied to the new layers by _f3462_ after they are swapped in.
                foreach (SydaRo.ComponentGraphics._c1a4_ layer in GraphProps.Layers)
                {
                    if (layer.name.Equals("CON" + pins.ToString()))
                    {
                        RectangleD realExtent = layer.GetRealExtent();
                        scale = (realExtent.Height / template_con_extent.Height);
                        break;
                    }
                }
                // These are the step sizes of the inline layout: actuator layers move sideways by
                // three quarters of length (18) and vertically by half of height (12).
                double length = 24.0;
                double height = 24.0;

                // Each slot stays null unless a matching template layer is found, and later code
                // tests these nulls to decide which parts and extensions go into the drawing.
                SydaRo left_spring_body = null;
                SydaRo left_valve_body = null;
                SydaRo right_valve_body = null;
                SydaRo right_spring_body = null;

                SydaRo symPILTL_body = null;
                SydaRo symPILTR_body = null;
                SydaRo symEXT_name_body1 = null;
                SydaRo symEXT_name_body2 = null;
                SydaRo symEXT_name_body3 = null;
                SydaRo symEXT_name_body4 = null;

                SydaRo symEXTR_name_body1 = null;
                SydaRo symEXTR_name_body2 = null;
                SydaRo symEXTR_name_body3 = null;
                SydaRo symEXTR_name_body4 = null;

                SydaRo symEXTV_name_body1 = null;
                SydaRo symEXTV_name_body2 = null;

                SydaRo symEXTVL_checked = null;
                SydaRo symEXTVR_checked = null;
                SydaRo symLAireEXL = null;
                SydaRo symLAireEXR = null;
                SydaRo symLAireEX2L = null;
                SydaRo symLAireEX2R = null;
                SydaRo symDOM1L_checked = null;
                SydaRo symRightAireEx = null;
                SydaRo con_body = null;

                // Each template layer is wrapped in its own new component that holds one clone,
                // with the reference point zeroed and the extent set to the clone's real extent.
                // Later code can then clone that single layer and place it freely. Layers whose
                // name matches none of the tests below are dropped.
                foreach (SydaRo.ComponentGraphics._c1a4_ layer in comp0.GraphProps.Layers)
                {
                    var layer_comp = new SydaRo(FTObject.ObjectType.Component);
                    layer_comp.GraphProps.Layers = new SydaRo.ComponentGraphics._c1a4_[1];
                    SydaRo.ComponentGraphics._c1a4_ layer_clone = layer.Clone(true, true);
                    layer_comp.GraphProps.Layers[0] = layer_clone;
                    layer_clone.reference_x = (layer_clone.reference_y = 0.0);
                    RectangleD realExtent2 = layer_clone.GetRealExtent();
                    layer_comp.GraphProps.extent = new _s20_(realExtent2.Width, realExtent2.Height);
                    // The CON layer has no continue, but none of the later names can match a CON
                    // name, so it only fills con_body.
                    if (layer.name.Equals("CON" + pins.ToString()))
                    {
                        con_body = layer_comp;
                    }

                    // spring layers
                    if (layer.name.Equals("SPLB"))
                    {
                        // Spring layers are taken whenever present; after the loop, _f3ed8_,
                        // _f3ed9_ and the selected actuators decide which one is used.
                        left_spring_body = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("SPRB"))
                    {
                        right_spring_body = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("SPLT"))
                    {
                        left_valve_body = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("SPRT"))
                    {
                        right_valve_body = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("SPLS"))
                    {
                        symPILTL_body = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("SPRS"))
                    {
                        symPILTR_body = layer_comp;
                        continue;
                    }

                    // pilot layers
                    if (layer.name.Equals("PLTL") && _f3ecf_)
                    {
                        // PLTL and PPLTL both fill the left pilot slot, so if both flags are set,
                        // whichever comes later in the template's layer order wins. The right side
                        // works the same way with PLTR and PPLTR.
                        symEXT_name_body1 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("PLTR") && _f3ed0_)
                    {
                        symEXTR_name_body1 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("PPLTL") && _f3ed1_)
                    {
                        symEXT_name_body1 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("PPLTR") && _f3ed2_)
                    {
                        symEXTR_name_body1 = layer_comp;
                        continue;
                    }

                    // extension layers
                    if (layer.name.Equals("EXTL1"))
                    {
                        // Extension layers are taken unconditionally. The inline path picks EXTL1
                        // or EXTL2 by how far the actuators were pushed left and puts EXTL3 ahead
                        // of a DOM layer; the right side mirrors this with EXTR1 to EXTR3.
                        symEXT_name_body2 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTL2"))
                    {
                        symEXT_name_body3 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTL3"))
                    {
                        symEXT_name_body4 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTR1"))
                    {
                        symEXTR_name_body2 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTR2"))
                    {
                        symEXTR_name_body3 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTR3"))
                    {
                        symEXTR_name_body4 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTV1"))
                    {
                        symEXTV_name_body1 = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTV2"))
                    {
                        symEXTV_name_body2 = layer_comp;
                        continue;
                    }

                    // extsup layers
                    if (layer.name.Equals("EXTSUPL") && _f3ed3_)
                    {
                        // These optional layers are taken only when their flag is set, so a
                        // cleared flag leaves the slot null and the layer out of the result.
                        symEXTVL_checked = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("EXTSUPR") && _f3ed4_)
                    {
                        symEXTVR_checked = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("PLAIREXL") && _f3863_)
                    {
                        symLAireEXL = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("PLAIREXR") && _f3864_)
                    {
                        symLAireEXR = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("PLAIREX2L") && _f3865_)
                    {
                        symLAireEX2L = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("PLAIREX2R") && _f3866_)
                    {
                        symLAireEX2R = layer_comp;
                        continue;
                    }

                    // dom
                    if (layer.name.Equals("DOML1") && _f3ed5_ && _f3ed6_)
                    {
                        // With _f3ed5_ set, _f3ed6_ picks DOML1 or DOML2 for the left slot and
                        // _f3ed7_ picks DOMR1 or DOMR2 for the right slot; with _f3ed5_ clear both
                        // slots stay null.
                        symDOM1L_checked = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("DOML2") && _f3ed5_ && !_f3ed6_)
                    {
                        symDOM1L_checked = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("DOMR1") && _f3ed5_ && _f3ed7_)
                    {
                        symRightAireEx = layer_comp;
                        continue;
                    }
                    if (layer.name.Equals("DOMR2") && _f3ed5_ && !_f3ed7_)
                    {
                        symRightAireEx = layer_comp;
                        continue;
                    }
                }

                // location of schematic parts
                SydaRo a_symLeftManualAct_selected_comp = symLeftManualAct_selected_comp;
                SydaRo a_symRightManualAct_selected_comp = symRightManualAct_selected_comp;

                // _f387d_ derives sizes, positions and angles for each side from its flag, pilot
                // layer and actuators; these values are used only by _f387e_ on the non-inline
                // path.
                _f387d_(_f3ed8_, symEXT_name_body1, a_symLeftManualAct_selected_comp, symLeftElPneuAct_selected_comp, symLeftMechAct_selected_comp, out int leftl_w, out int leftl_h, out int leftl_x, out int leftl_top, out int leftl_x2, out int leftl_wline, out int leftl_hline, out double leftl_angle, out double leftl_angle2);
                _f387d_(_f3ed9_, symEXTR_name_body1, a_symRightManualAct_selected_comp, symRightElPneuAct_selected_comp, symRightMechAct_selected_comp, out int rightl_w, out int rightl_h, out int rightl_x, out int rightl_top, out int rightl_x2, out int rightl_wline, out int rightl_hline, out double rightl_angle, out double rightl_angle2);

                SydaRo left_ext = null;
                SydaRo right_ext = null;
                // left_ext starts as the SPLB layer. On the inline path, an electro-pneumatic
                // actuator or pilot layer switches it to SPLT, and a manual or mechanical actuator
                // or left DOM layer switches it to SPLS, which overrides SPLT when both apply. It
                // stays null when _f3ed8_ is clear.
                if (_f3ed8_)
                {
                    left_ext = left_spring_body;
                    if (inline_layout)
                    {
                        if (symLeftElPneuAct_selected_comp != null || symEXT_name_body1 != null)
                        {
                            left_ext = left_valve_body;
                        }
                        if (a_symLeftManualAct_selected_comp != null || symLeftMechAct_selected_comp != null || symDOM1L_checked != null)
                        {
                            left_ext = symPILTL_body;
                        }
                    }
                }
                // Mirrors the left choice with SPRB, SPRT and SPRS, using the right actuators and
                // the right DOM layer.
                if (_f3ed9_)
                {
                    right_ext = right_spring_body;
                    if (inline_layout)
                    {
                        if (symRightElPneuAct_selected_comp != null || symEXTR_name_body1 != null)
                        {
                            right_ext = right_valve_body;
                        }
                        if (a_symRightManualAct_selected_comp != null || symRightMechAct_selected_comp != null || symRightAireEx != null)
                        {
                            right_ext = symPILTR_body;
                        }
                    }
                }

                // pilotL_state encodes the left pilot: 0 for none, 1 for _f3ecf_, or 3 for _f3ed1_
                // when _f3ecf_ is clear, each raised by one when _f3ed3_ is set. For example,
                // _f3ed1_ and _f3ed3_ set give 4. The result of storing it is passed to
                // _c237_.Verify as a non-null test.
                int pilotL_state = 0;
                if (_f3ecf_)
                {
                    pilotL_state = 1;
                }
                else if (_f3ed1_)
                {
                    pilotL_state = 3;
                }
                if (_f3ed3_)
                {
                    ++pilotL_state;
                }
                _c237_.Verify(_f32fc_._f38e8_("pilotL", pilotL_state) != null);
                // The right pilot uses the same encoding with _f3ed0_, _f3ed2_ and _f3ed4_.
                int pilotR_state = 0;
                if (_f3ed0_)
                {
                    pilotR_state = 1;
                }
                else if (_f3ed2_)
                {
                    pilotR_state = 3;
                }
                if (_f3ed4_)
                {
                    ++pilotR_state;
                }
                _c237_.Verify(_f32fc_._f38e8_("pilotR", pilotR_state) != null);
                // springL and springR are true only when that side has a chosen spring layer and
                // _f3861_ is false for both manual actuators, so either manual actuator passing
                // _f3861_ turns off both springs.
                _c237_.Verify(_f32fc_._f38e8_("springL", left_ext != null && !_f3861_(a_symLeftManualAct_selected_comp) && !_f3861_(a_symRightManualAct_selected_comp)) != null);
                _c237_.Verify(_f32fc_._f38e8_("springR", right_ext != null && !_f3861_(a_symLeftManualAct_selected_comp) && !_f3861_(a_symRightManualAct_selected_comp)) != null);
                // These two results are stored without a Verify check.
                _f32fc_._f38e8_("dirL", _f3862_(symLeftMechAct_selected_comp));
                _f32fc_._f38e8_("dirR", _f3862_(symRightMechAct_selected_comp));
                // aFL is 5 when _f3ed5_ and _f3ed7_ are both set, aFR is 5 when _f3ed5_ and
                // _f3ed6_ are both set, and each is 10 otherwise.
                _f32fc_._f38e8_("aFL", (_f3ed5_ && _f3ed7_) ? 5 : 10);
                _f32fc_._f38e8_("aFR", (_f3ed5_ && _f3ed6_) ? 5 : 10);

                // comp_layers collects the new layers in drawing order: left side, bodies, right
                // side. cur_x is the running x that _f90d_ advances as DOM and body layers are
                // placed. The eight connector variables record the new actuator connectors by side
                // and kind, so lost old connectors can hand over their links later.
                List<SydaRo.ComponentGraphics._c1a4_> comp_layers = new List<SydaRo.ComponentGraphics._c1a4_>();
                double cur_x = 0.0;
                FTConnector ftconnector_left_mech_act_label = null, ftconnector_left_elec_label = null, ftconnector_left_pneumatic = null, ftconnector_left_hydraulic = null;
                FTConnector ftconnector_right_mech_act_label = null, ftconnector_right_elec_label = null, ftconnector_right_pneumatic = null, ftconnector_right_hydraulic = null;

                if (!inline_layout)
                {
                    // On the non-inline path, the left side goes to _f387e_ with direction -1.0,
                    // the left slots and the left geometry; it adds layers, moves cur_x and sets
                    // the left connector variables through its ref arguments.
                    _f387e_(-1.0, length, height, symEXT_name_body1, symEXT_name_body4, symEXTV_name_body1, symEXTV_name_body2, symEXTVL_checked, symLAireEXL, symLAireEX2L, symDOM1L_checked, a_symLeftManualAct_selected_comp, symLeftElPneuAct_selected_comp, symLeftMechAct_selected_comp, leftl_w, leftl_h, leftl_x, leftl_top, leftl_x2, leftl_wline, leftl_hline, leftl_angle, leftl_angle2, left_ext, comp_layers, ref cur_x, ref ftconnector_left_mech_act_label, ref ftconnector_left_elec_label, ref ftconnector_left_pneumatic, ref ftconnector_left_hydraulic);
                }
                else
                {
                    bool left_ext1_needed = false;
                    bool left_ext2_needed = false;

                    // The left mechanical actuator is placed first. If another actuator is on this
                    // side, its _f248_ is set to 0.7 and its reference_y is lowered by 12, and
                    // each further condition moves it 18 further left. Starting from reference_x 0
                    // with manual and electro-pneumatic actuators, a left_ext and no pilot, it
                    // ends at -36, which is past -length, so the longer EXTL2 extension is needed.
                    // With only a pilot it ends at -18, and EXTL1 is enough.
                    if (symLeftMechAct_selected_comp != null)
                    {
                        SydaRo.ComponentGraphics._c1a4_ clone = symLeftMechAct_selected_comp.GraphProps.Layers[0].Clone(true, true);
                        comp_layers.Add(clone);                        
                        // The mechanical label connector of this clone is kept so a lost old label
                        // connector can pass on its designation and label.
                        ftconnector_left_mech_act_label = clone._f35e4_(FTObject._c2e0_.MechanicalLabel);
                        if ((a_symLeftManualAct_selected_comp != null) || (symLeftElPneuAct_selected_comp != null))
                        {
                            clone._f248_ = 0.7;
                            clone.reference_y -= height / 2.0;
                            if (left_ext != null && symEXT_name_body1 == null)
                            {
                                clone.reference_x -= length * 3.0 / 4.0;
                            }
                        }
                        if ((a_symLeftManualAct_selected_comp != null) && (symLeftElPneuAct_selected_comp != null))
                        {
                            clone.reference_x -= length * 3.0 / 4.0;
                        }
                        if (symEXT_name_body1 != null)
                        {
                            clone.reference_x -= length * 3.0 / 4.0;
                        }
                        if (clone.reference_x < 0.0)
                        {
                            left_ext1_needed = true;
                        }
                        if (clone.reference_x < -length)
                        {
                            left_ext2_needed = true;
                        }
                    }
                    // The manual actuator follows the same rule, but only an electro-pneumatic
                    // actuator triggers the 0.7 factor and the vertical move, and it gets no extra
                    // shift for having both other actuators.
                    if (a_symLeftManualAct_selected_comp != null)
                    {
                        SydaRo.ComponentGraphics._c1a4_ clone2 = a_symLeftManualAct_selected_comp.GraphProps.Layers[0].Clone(true, true);
                        comp_layers.Add(clone2);
                        if (symLeftElPneuAct_selected_comp != null)
                        {
                            clone2._f248_ = 0.7;
                            clone2.reference_y -= height / 2.0;
                            if (left_ext != null && symEXT_name_body1 == null)
                            {
                                clone2.reference_x -= length * 3.0 / 4.0;
                            }
                        }
                        if (symEXT_name_body1 != null)
                        {
                            clone2.reference_x -= length * 3.0 / 4.0;
                        }
                        if (clone2.reference_x < 0.0)
                        {
                            left_ext1_needed = true;
                        }
                        if (clone2.reference_x < -length)
                        {
                            left_ext2_needed = true;
                        }
                    }
                    // At most one left extension is added, and the longer one wins. If the
                    // template lacks the chosen EXTL layer, the null access throws and the outer
                    // catch ends the rebuild before any layer is replaced.
                    if (left_ext2_needed)
                    {
                        comp_layers.Add(symEXT_name_body3.GraphProps.Layers[0].Clone(true, true));
                    }
                    else if (left_ext1_needed)
                    {
                        comp_layers.Add(symEXT_name_body2.GraphProps.Layers[0].Clone(true, true));
                    }
                    // The electro-pneumatic actuator supplies the electric label, pneumatic and
                    // hydraulic connectors used later to rehome connections of lost connectors. It
                    // only shifts left when a pilot layer sits beside it.
                    if (symLeftElPneuAct_selected_comp != null)
                    {
                        SydaRo.ComponentGraphics._c1a4_ clone3 = symLeftElPneuAct_selected_comp.GraphProps.Layers[0].Clone(true, true);
                        comp_layers.Add(clone3);
                        ftconnector_left_elec_label = clone3._f35e4_(FTObject._c2e0_.ElectricLabel);
                        ftconnector_left_pneumatic = clone3._f35e4_(FTObject._c2e0_.Pneumatic);
                        ftconnector_left_hydraulic = clone3._f35e4_(FTObject._c2e0_.Hydraulic);
                        if (symEXT_name_body1 != null)
                        {
                            clone3.reference_x -= length * 3.0 / 4.0;
                        }
                    }
                    // The pilot, supply and chosen spring layers follow the actuators and are not
                    // shifted here.
                    if (symEXT_name_body1 != null)
                    {
                        comp_layers.Add(symEXT_name_body1.GraphProps.Layers[0].Clone(true, true));
                    }
                    if (symEXTVL_checked != null)
                    {
                        comp_layers.Add(symEXTVL_checked.GraphProps.Layers[0].Clone(true, true));
                    }
                    if (left_ext != null)
                    {
                        comp_layers.Add(left_ext.GraphProps.Layers[0].Clone(true, true));
                    }
                    // A left DOM layer is placed through _f90d_ with its own index, preceded by
                    // EXTL3 when a spring layer was chosen. This advances cur_x, so the bodies
                    // start after it.
                    if (symDOM1L_checked != null)
                    {
                        if (left_ext != null)
                        {
                            comp_layers.Add(symEXT_name_body4.GraphProps.Layers[0].Clone(true, true));
                        }
                        int dom_index = 0;
                        _f90d_(symDOM1L_checked, comp_layers, ref cur_x, ref dom_index);
                    }
                }

                // body_index is shared by all four bodies, so _f90d_ continues its count across
                // the calls. Before each body whose flag is set, a copy of the CON layer is placed
                // at the current cur_x through _f1508_.
                int body_index = 0;
                if (symBody1_selected_comp != null)
                {
                    if (_f3867_)
                    {
                        _f1508_(comp_layers, con_body, cur_x);
                    }
                    _f90d_(symBody1_selected_comp, comp_layers, ref cur_x, ref body_index);
                }
                if (symBody2_selected_comp != null)
                {
                    if (_f3868_)
                    {
                        _f1508_(comp_layers, con_body, cur_x);
                    }
                    _f90d_(symBody2_selected_comp, comp_layers, ref cur_x, ref body_index);
                }
                if (symBody3_selected_comp != null)
                {
                    if (_f3869_)
                    {
                        _f1508_(comp_layers, con_body, cur_x);
                    }
                    _f90d_(symBody3_selected_comp, comp_layers, ref cur_x, ref body_index);
                }
                if (symBody4_selected_comp != null)
                {
                    if (_f386a_)
                    {
                        _f1508_(comp_layers, con_body, cur_x);
                    }
                    _f90d_(symBody4_selected_comp, comp_layers, ref cur_x, ref body_index);
                }

                if (!inline_layout)
                {
                    // On the non-inline path, the right side mirrors the left call with direction
                    // 1.0 and the right slots.
                    _f387e_(1.0, length, height, symEXTR_name_body1, symEXTR_name_body4, symEXTV_name_body1, symEXTV_name_body2, symEXTVR_checked, symLAireEXR, symLAireEX2R, symRightAireEx, symRightManualAct_selected_comp, symRightElPneuAct_selected_comp, symRightMechAct_selected_comp, rightl_w, rightl_h, rightl_x, rightl_top, rightl_x2, rightl_wline, rightl_hline, rightl_angle, rightl_angle2, right_ext, comp_layers, ref cur_x, ref ftconnector_right_mech_act_label, ref ftconnector_right_elec_label, ref ftconnector_right_pneumatic, ref ftconnector_right_hydraulic);
                }
                else
                {
                    bool right_ext1_needed = false;
                    bool right_ext2_needed = false;
                    // The inline right side runs in the reverse order of the left. The DOM layer
                    // comes first, preceded by EXTR3 when a spring layer was chosen. Then come the
                    // actuators, the extension, pilot, supply and spring layers, all placed
                    // through _f1508_ at the current cur_x, which returns the layer it produced.
                    if (symRightAireEx != null)
                    {
                        if (right_ext != null)
                        {
                            _f1508_(comp_layers, symEXTR_name_body4, cur_x);
                        }
                        int dom_index2 = 0;
                        _f90d_(symRightAireEx, comp_layers, ref cur_x, ref dom_index2);
                    }
                    // Right actuators move right by 18 for each condition. The extension test
                    // measures from cur_x: an offset above 0 needs EXTR1 and above 24 needs EXTR2.
                    // For example, cur_x 96 and reference_x 132 give 36, so EXTR2 is added.
                    if (symRightMechAct_selected_comp != null)
                    {
                        SydaRo.ComponentGraphics._c1a4_ clone4 = _f1508_(comp_layers, symRightMechAct_selected_comp, cur_x);
                        ftconnector_right_mech_act_label = clone4._f35e4_(FTObject._c2e0_.MechanicalLabel);
                        if ((symRightManualAct_selected_comp != null) || (symRightElPneuAct_selected_comp != null))
                        {
                            clone4._f248_ = 0.7;
                            clone4.reference_y -= height / 2.0;
                            if ((right_ext != null) && (symEXTR_name_body1 == null))
                            {
                                clone4.reference_x += length * 3.0 / 4.0;
                            }
                        }
                        if ((symRightManualAct_selected_comp != null) && (symRightElPneuAct_selected_comp != null))
                        {
                            clone4.reference_x += length * 3.0 / 4.0;
                        }
                        if (symEXTR_name_body1 != null)
                        {
                            clone4.reference_x += length * 3.0 / 4.0;
                        }
                        if (clone4.reference_x - cur_x > 0.0)
                        {
                            right_ext1_needed = true;
                        }
                        if (clone4.reference_x - cur_x > length)
                        {
                            right_ext2_needed = true;
                        }
                    }
                    if (symRightManualAct_selected_comp != null)
                    {
                        SydaRo.ComponentGraphics._c1a4_ clone5 = _f1508_(comp_layers, symRightManualAct_selected_comp, cur_x);
                        if (symRightElPneuAct_selected_comp != null)
                        {
                            clone5._f248_ = 0.7;
                            clone5.reference_y -= height / 2.0;
                            if ((right_ext != null) && (symEXTR_name_body1 == null))
                            {
                                clone5.reference_x += length * 3.0 / 4.0;
                            }
                        }
                        if (symEXTR_name_body1 != null)
                        {
                            clone5.reference_x += length * 3.0 / 4.0;
                        }
                        if (clone5.reference_x - cur_x > 0.0)
                        {
                            right_ext1_needed = true;
                        }
                        if (clone5.reference_x - cur_x > length)
                        {
                            right_ext2_needed = true;
                        }
                    }
                    if (right_ext2_needed)
                    {
                        _f1508_(comp_layers, symEXTR_name_body3, cur_x);
                    }
                    else if (right_ext1_needed)
                    {
                        _f1508_(comp_layers, symEXTR_name_body2, cur_x);
                    }
                    // The right electro-pneumatic actuator fills the right electric label,
                    // pneumatic and hydraulic connector variables, and it moves right by 18 only
                    // when a right pilot layer is present.
                    if (symRightElPneuAct_selected_comp != null)
                    {
                        SydaRo.ComponentGraphics._c1a4_ clone6 = _f1508_(comp_layers, symRightElPneuAct_selected_comp, cur_x);
                        ftconnector_right_elec_label = clone6._f35e4_(FTObject._c2e0_.ElectricLabel);
                        ftconnector_right_pneumatic = clone6._f35e4_(FTObject._c2e0_.Pneumatic);
                        ftconnector_right_hydraulic = clone6._f35e4_(FTObject._c2e0_.Hydraulic);
                        if (symEXTR_name_body1 != null)
                        {
                            clone6.reference_x += length * 3.0 / 4.0;
                        }
                    }
                    if (symEXTR_name_body1 != null)
                    {
                        _f1508_(comp_layers, symEXTR_name_body1, cur_x);
                    }
                    if (symEXTVR_checked != null)
                    {
                        _f1508_(comp_layers, symEXTVR_checked, cur_x);
                    }
                    if (right_ext != null)
                    {
                        _f1508_(comp_layers, right_ext, cur_x);
                    }
                }
                // With an empty list nothing is swapped and the component keeps its layers; only
                // the _f3a1a_ calls from the first loop have taken effect.
                if (comp_layers.Count > 0)
                {
                    PointD old_con_origin;
                    old_con_origin = new PointD();
                    // Old layers that have at least one connector are indexed by name. The old CON
                    // origin is the first connector of a CON layer, and if there are several, the
                    // last such layer wins. Every old connector's origin is kept by ID so labels
                    // can be moved later. Two old connector layers with the same name would make
                    // Add throw.
                    var old_conname_connlayer_map = new Dictionary<string, SydaRo.ComponentGraphics._c1a4_>();
                    var old_connid_connpos_map = new Dictionary<long, PointD>();
                    foreach (SydaRo.ComponentGraphics._c1a4_ layer in GraphProps.Layers)
                    {
                        if (layer._f35b5_ != null && layer._f35b5_.Length != 0)
                        {
                            old_conname_connlayer_map.Add(layer.name, layer);
                            if (layer.name.StartsWith("CON"))
                            {
                                old_con_origin = layer._f35b5_[0].Origin;
                            }
                            foreach (FTConnector connector in layer._f35b5_)
                            {
                                old_connid_connpos_map.Add(connector.ID, connector.Origin);
                            }
                        }
                    }
                    SydaRo.ComponentGraphics._c1a4_ value;
                    int layer_index = 0;
                    // The new array replaces the old layers, keeping the order of comp_layers.
                    GraphProps.Layers = new SydaRo.ComponentGraphics._c1a4_[comp_layers.Count];
                    foreach (SydaRo.ComponentGraphics._c1a4_ newlayer in comp_layers)
                    {
                        GraphProps.Layers[layer_index] = newlayer;
                        ++layer_index;
                        // A new layer whose name matches an old connector layer takes over the old
                        // connector array, so existing connections, lines and labels stay with
                        // those objects. Its _f35b7_ and reference_y_before_move are copied as
                        // well. Removing the map entry leaves only the old layers that found no
                        // match, and these are the lost connectors handled below.
                        if (old_conname_connlayer_map.ContainsKey(newlayer.name))
                        {
                            value = old_conname_connlayer_map[newlayer.name];
                            newlayer._f35b7_ = value._f35b7_;
                            newlayer.reference_y_before_move = value.reference_y_before_move;
                            try
                            {
                                // For the supply layers, the saved position of the old single
                                // connector is replaced by the new connector's position. The
                                // write-back after scaling then moves it to where the new layout
                                // puts it. Any exception in this step is ignored.
                                if (newlayer.name == "EXTSUPL" || newlayer.name == "EXTSUPR")
                                {
                                    if (newlayer._f35b5_ != null && newlayer._f35b5_.Length == 1 && value._f35b5_ != null && value._f35b5_.Length == 1)
                                    {
                                        if (old_connector_positions.ContainsKey(value._f35b5_[0]))
                                        {
                                            old_connector_positions[value._f35b5_[0]] = newlayer._f35b5_[0].GraphProps._f386d_;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                            newlayer._f35b5_ = value._f35b5_;
                            old_conname_connlayer_map.Remove(newlayer.name);
                        }
                        else if (newlayer._f35b5_ != null)
                        {
                            // Layers with no old counterpart keep their cloned connectors, which
                            // are pointed at this component.
                            FTConnector[] new_connectors = newlayer._f35b5_;
                            for (int index = 0; index < new_connectors.Length; index++)
                            {
                                new_connectors[index].component = this;
                            }
                        }
                    }
                    // Only when remove_lost_connector_obects is set, connectors on unmatched old
                    // layers are either rehomed onto a new actuator connector or torn down;
                    // otherwise they are left as they are.
                    if (remove_lost_connector_obects && old_conname_connlayer_map.Count > 0)
                    {
                        foreach (SydaRo.ComponentGraphics._c1a4_ layer2 in old_conname_connlayer_map.Values)
                        {
                            foreach (FTConnector connector2 in layer2._f35b5_)
                            {
                                if (connector2._f274a_ == FTObject._c2e0_.Pneumatic || connector2._f274a_ == FTObject._c2e0_.Hydraulic)
                                {
                                    // The layer name sets the side: a name ending in R picks the
                                    // right connectors and any other name the left. A pneumatic
                                    // connector maps to the pneumatic replacement and a hydraulic
                                    // one to the hydraulic replacement.
                                    FTConnector lNeuer = layer2.name.ToUpper().EndsWith("R") ? ftconnector_right_pneumatic : ftconnector_left_pneumatic;
                                    FTConnector lHyd = layer2.name.ToUpper().EndsWith("R") ? ftconnector_right_hydraulic : ftconnector_left_hydraulic;
                                    FTConnector connector3 = connector2._f274a_ == FTObject._c2e0_.Pneumatic ? lNeuer : lHyd;
                                    // Rehoming needs a replacement whose _f2c81_ equals the old
                                    // one. The designation is copied and the connection is
                                    // relinked both ways. With a line, the line is moved over and
                                    // _f38b7_ is called on the new connector; without one, it is
                                    // called on the far connector. Either call gets the offset
                                    // between the new and old positions. The attached label moves
                                    // across with its back reference.
                                    if (connector3 != null && connector3._f2c81_ == connector2._f2c81_)
                                    {
                                        connector3.designation = connector2.designation;
                                        if (connector2.connection != null)
                                        {
                                            connector3.connection = connector2.connection;
                                            connector3.connection.connection = connector3;
                                            connector2.connection = null;
                                            if (connector2.line != null)
                                            {
                                                connector3.line = connector2.line;
                                                connector3.line.connector = connector3;
                                                connector2.line = null;
                                                connector3._f38b7_(connector3, connector3.GraphProps._f386d_.X - connector2.GraphProps._f386d_.X, connector3.GraphProps._f386d_.Y - connector2.GraphProps._f386d_.Y);
                                            }
                                            else
                                            {
                                                connector3.connection._f38b7_(connector3, connector3.GraphProps._f386d_.X - connector2.GraphProps._f386d_.X, connector3.GraphProps._f386d_.Y - connector2.GraphProps._f386d_.Y);
                                            }
                                        }
                                        if (connector2.attached_component != null)
                                        {
                                            connector3.attached_component = connector2.attached_component;
                                            connector3.attached_component._Attached = connector3;
                                            connector2.attached_component = null;
                                        }
                                    }
                                    else
                                    {
                                        // Without a suitable replacement, the old connector is cut
                                        // loose. Its connections are cleared, and its attached
                                        // component is taken out of its group and removed from
                                        // circ_comps through FTCircuit._f2eec_. Any component that
                                        // _f3891_ finds for it in circ_comps is removed the same
                                        // way.
                                        if (connector2.connection != null)
                                        {
                                            connector2.ClearConnections();
                                        }
                                        if (connector2.attached_component != null)
                                        {
                                            if (connector2.attached_component.GroupParent != null && connector2.attached_component.GroupParent._f3796_.Contains(connector2.attached_component))
                                            {
                                                connector2.attached_component.GroupParent._f3796_.Remove(connector2.attached_component);
                                            }
                                            FTCircuit._f2eec_(circ_comps, connector2.attached_component);
                                        }
                                        SydaRo connected_con;
                                        if ((connected_con = connector2._f3891_(circ_comps)) != null)
                                        {
                                            if (connector2.component.GroupParent != null && connector2.component.GroupParent._f3796_.Contains(connected_con))
                                            {
                                                connector2.component.GroupParent._f3796_.Remove(connected_con);
                                            }
                                            FTCircuit._f2eec_(circ_comps, connected_con);
                                        }
                                    }
                                }
                                else if (connector2._f274a_ == FTObject._c2e0_.MechanicalLabel || connector2._f274a_ == FTObject._c2e0_.ElectricLabel)
                                {
                                    // Mechanical labels pick the right side only when the layer
                                    // name contains MECHR, while electric labels use the
                                    // trailing-R rule. Only the designation and the attached label
                                    // carry over, and a label connector with no replacement is
                                    // left untouched.
                                    FTConnector lMech = layer2.name.ToUpper().Contains("MECHR") ? ftconnector_right_mech_act_label : ftconnector_left_mech_act_label;
                                    FTConnector lElec = layer2.name.ToUpper().EndsWith("R") ? ftconnector_right_elec_label : ftconnector_left_elec_label;
                                    FTConnector connector4 = connector2._f274a_ == FTObject._c2e0_.MechanicalLabel ? lMech : lElec;
                                    if (connector4 != null)
                                    {
                                        connector4.designation = connector2.designation;
                                        if (connector2.attached_component != null)
                                        {
                                            connector4.attached_component = connector2.attached_component;
                                            connector4.attached_component._Attached = connector4;
                                            connector2.attached_component = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A group left with fewer than two members, for example this component alone
                    // after a label was removed, is itself removed from circ_comps and detached
                    // from this component.
                    if (GroupParent != null && GroupParent._f3796_.Count < 2)
                    {
                        FTCircuit._f2eec_(circ_comps, GroupParent);
                        GroupParent = null;
                        GraphProps._f341f_ = null;
                    }
                    PointD origin2 = GraphProps.origin;
                    _s20_ extent = GraphProps.extent;
                    // Scale is reapplied to the layers while the origin and extent
                    // are kept as they were.
                    GraphProps._f3462_(scale, true, false);
                    GraphProps.origin = origin2;
                    GraphProps.extent = extent;
                    // Saved positions are written back after scaling, so connectors that existed
                    // before keep their place; for the supply connectors, the value written is the
                    // updated one from the swap.
                    foreach (FTConnector connector6 in GetAllConnectors())
                    {
                        if (old_connector_positions.ContainsKey(connector6))
                        {
                            connector6.GraphProps._f386d_ = old_connector_positions[connector6];
                        }
                    }
                    // The bounding box starts at zero on every side, so it always contains the
                    // point (0,0). Layers spanning x from -30 to 10 give a center of -10, and
                    // layers lying entirely right of 5 still give a min_x of 0.
                    double min_x = 0.0;
                    double val = 0.0;
                    double val2 = 0.0;
                    double val3 = 0.0;
                    double val4 = 0.0;
                    foreach (SydaRo.ComponentGraphics._c1a4_ layer3 in GraphProps.Layers)
                    {
                        RectangleD layer_extent = layer3.GetRealExtent();
                        if (layer_extent.X < min_x)
                        {
                            min_x = layer_extent.X;
                        }
                        if (layer_extent.X + layer_extent.Width > val)
                        {
                            val = layer_extent.X + layer_extent.Width;
                        }
                        if (layer_extent.Y < val2)
                        {
                            val2 = layer_extent.Y;
                        }
                        if (layer_extent.Y + layer_extent.Height > val3)
                        {
                            val3 = layer_extent.Y + layer_extent.Height;
                        }
                    }
                    double center_x = (min_x + val) / 2.0;
                    double center_y = (val2 + val3) / 2.0;
                    // Every layer is shifted so the box is centered on the reference point. val4
                    // records how far the first connector of a CON layer moved in x from the old
                    // CON origin, for example 6 when it went from 12 to 18.
                    foreach (SydaRo.ComponentGraphics._c1a4_ layer4 in GraphProps.Layers)
                    {
                        layer4.reference_x -= center_x;
                        layer4.reference_y -= center_y;
                        if (layer4.name.StartsWith("CON") && layer4._f35b5_ != null && layer4._f35b5_.Length != 0)
                        {
                            PointD con_origin = layer4._f35b5_[0].Origin;
                            val4 = con_origin.X - old_con_origin.X;
                        }
                    }
                    // The extent read here is still the old one restored after _f3462_. Without a
                    // CON shift, the origin moves by half the size change, so old width 40 and new
                    // width 60 move origin.X by -10. With a shift, the values _f33ba_ gives for
                    // val4 times old_scale_x under the saved rotation are subtracted as well.
                    RectangleD new_extent = GraphProps.GetRealExtent();
                    if (FTCompare._f3ff3_(val4))
                    {
                        GraphProps.origin = new PointD(GraphProps.origin.X + GraphProps.extent.Width / 2.0 - new_extent.Width / 2.0, GraphProps.origin.Y + GraphProps.extent.Height / 2.0 - new_extent.Height / 2.0);
                    }
                    else
                    {
                        double shift_x = FTObject._f33ba_(1, old_rotation, val4 * old_scale_x, 0.0);
                        double shift_y = FTObject._f33ba_(0, old_rotation, val4 * old_scale_x, 0.0);
                        GraphProps.origin = new PointD(GraphProps.origin.X - shift_x + GraphProps.extent.Width / 2.0 - new_extent.Width / 2.0, GraphProps.origin.Y - shift_y + GraphProps.extent.Height / 2.0 - new_extent.Height / 2.0);
                    }
                    // The stored extent now matches the rebuilt layers.
                    GraphProps.extent = new _s20_(new_extent.Width, new_extent.Height);
                    // Labels on connectors that existed before are moved by the distance their
                    // connector moved, found by ID in the old position map; the ref local lets
                    // Offset change the stored origin itself.
                    if (remove_lost_connector_obects)
                    {
                        foreach (FTConnector connector7 in GetAllConnectors())
                        {
                            if (connector7.attached_component != null && old_connid_connpos_map.ContainsKey(connector7.ID))
                            {
                                ref PointD label_origin = ref connector7.attached_component.GraphProps.origin;
                                PointD old_position = old_connid_connpos_map[connector7.ID];
                                label_origin.Offset(connector7.Origin.X - old_position.X, connector7.Origin.Y - old_position.Y);
                            }
                        }
                    }
                    // Pairs with the first loop: each flagged connector has its flag cleared and,
                    // if visible, gets _f3a18_ called with circ_comps._fdee_.
                    foreach (FTConnector connector8 in GetAllConnectors())
                    {
                        if (connector8._f3a20_)
                        {
                            connector8._f3a20_ = false;
                            if (connector8.GraphProps.visible)
                            {
                                connector8._f3a18_(circ_comps._fdee_, false);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Any exception in the rebuild is swallowed, and steps already done stay done. Because
            // rotation and scales are restored after the try/catch, they come back whether the
            // rebuild finished or stopped early.
            GraphProps.rotation = old_rotation;
            GraphProps._f248_ = old_scale_x;
            GraphProps._f249_ = old_scale_y;
        }

    }
}
