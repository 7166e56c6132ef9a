/*
 * Converts a directional valve component `comp` into a configurable valve symbol, using a template
 * component `templateWV`. It first reads the pin count from the type name, then rebuilds each
 * connector layer. Only pneumatic or hydraulic connectors whose labels start with "C" stay in a
 * layer. They are realigned to the template, and the component, attached parts and lines are moved
 * so the drawing stays connected. Properties such as pilot, spring, supply, dominance, body
 * classes and actuation are then read one by one. Each is turned into flags or template symbol
 * components, and the matching loose connectors are moved into their template layers through
 * `_f3d29_`. Finally everything is passed to `_f87d_`, and `comp` is tagged as a directional
 * valve.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class _c21e_
    {
        /// <summary>
        /// Changes `comp`, its connectors and the components and lines attached to them in place.
        /// `circ_comps` is only used to look up the components attached to connectors.
        /// </summary>
        private static void _f3d10_(SydaRo comp, SydaRo templateWV, FTCircuit._c158_<SydaRo> circ_comps)
        {
			try
			{
				///the number of ways are between 2 and 10
				int num_ways = 0;
				// `num_ways` is taken from the type name's suffix, so "…FourPins" gives 4. Any
				// other suffix leaves 0, so the template layer searched is "CON0" and no body
				// table is chosen.
				string type_name = comp._f32fc_.MoName;
				if (type_name.EndsWith("TwoPins")) num_ways = 2;
				else if (type_name.EndsWith("ThreePins")) num_ways = 3;
				else if (type_name.EndsWith("FourPins")) num_ways = 4;
				else if (type_name.EndsWith("FivePins")) num_ways = 5;
				else if (type_name.EndsWith("SixPins")) num_ways = 6;
				else if (type_name.EndsWith("SevenPins")) num_ways = 7;
				else if (type_name.EndsWith("EightPins")) num_ways = 8;
				else if (type_name.EndsWith("NinePins")) num_ways = 9;
				else if (type_name.EndsWith("TenPins")) num_ways = 10;

				// `v_count` is the number of value-class entries and `pos_count` is the digit
				// after the first character of POS_RESET. Both stay 0 when their property is
				// missing.
				int v_count = 0;
				int pos_count = 0;
				//determine number of connections from its pops value
				if (comp._f33b3_ != null && comp._f33b3_ == "PVWM_DXF")
				{
					// For the PVWM_DXF source the VALUECLASS property is overwritten with a fixed
					// two-entry list before it is read below.
					comp._f3828_("VALUECLASS", "(1\tC3P-S) (2\tC3C-S)");
				}
				string value_class = comp._f3827_("VALUECLASS");
				if (value_class != null)
				{
					// Splitting on '(', ' ' and ')' keeps tab-joined entries whole. The fixed
					// value above yields "1\tC3P-S" and "2\tC3C-S", so `v_count` is 2.
					string[] v_list = value_class.Split("( )".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
					if (v_list != null && v_list.Length > 0)
					{
						v_count = v_list.Length;
					}
				}
				string pos_reset = comp._f3827_("POS_RESET");
				if (pos_reset != null)
				{
					// Reads exactly one character at index 1: "(3…" gives 3. If the text is
					// shorter than 2 characters, Substring throws and the rest of the method is
					// skipped.
					int.TryParse(pos_reset.Substring(1, 1), out pos_count);
				}

				//create the connectors
				Dictionary<string, FTConnector> circ_connectors = new Dictionary<string, FTConnector>();
				//this dictionary gives back the original position of a pneumatic or hydraulic connector
				Dictionary<FTConnector, PointD> pneu_pos = new Dictionary<FTConnector, PointD>();

				//determine the most left position of the layer connections
				double min_x_all = 1e+06;
				// Finds the smallest X among pneumatic or hydraulic connectors in the first
				// template layer named "CON"+`num_ways`, then stops. If none is found, `min_x_all`
				// stays 1e+06.
				foreach (SydaRo.ComponentGraphics._c1a4_ layer_temp in templateWV.GraphProps.Layers)
				{
					if (layer_temp.name == "CON" + num_ways.ToString() && layer_temp._f35b5_ != null)
					{
						foreach (FTConnector con in layer_temp._f35b5_)
						{
							if (con._f274a_ == FTObject._c2e0_.Pneumatic || con._f274a_ == FTObject._c2e0_.Hydraulic)
							{
								if (con.GraphProps._f386d_.X < min_x_all) min_x_all = con.GraphProps._f386d_.X;
							}
						}
						break;
					}
				}

				// Each layer of `comp` is either reduced to its aligned "C" connectors with a new
				// body rectangle, or left with no connectors.
				foreach (SydaRo.ComponentGraphics._c1a4_ layer in comp.GraphProps.Layers)
				{
					if (layer._f35b5_ != null)
					{
						//check if there is a connector with a non null cplabel,
						//then this connector is a template connector
						List<FTConnector> easy_cons = new List<FTConnector>();
						// Leftmost and topmost start values. They are compared only for connectors
						// added to `easy_cons`.
						double min_x = 1e+06;
						double min_y = 1e+06;
						foreach (FTConnector con in layer._f35b5_)
						{
							if (string.IsNullOrEmpty(con._f2c81_) == false)
							{
								// Every labelled connector is indexed, so `_f3d29_` can later move
								// it into another layer even after this layer drops it.
								// Dictionary.Add throws on a repeated visible label, which ends
								// the whole conversion.
								if (con.GraphProps.visible == true) circ_connectors.Add(con._f2c81_, con);
								if (con._f274a_ == FTObject._c2e0_.Pneumatic || con._f274a_ == FTObject._c2e0_.Hydraulic)
								{
									// Stores the center before any moves; the displacement loop
									// below relies on this.
									pneu_pos.Add(con, con.Center);
								}
								if (con._f2c81_.StartsWith("C"))
								{
									if (con._f274a_ == FTObject._c2e0_.Pneumatic || con._f274a_ == FTObject._c2e0_.Hydraulic)
									{
										// A layer holding a pneumatic or hydraulic "C" connector
										// is renamed "CON"+`num_ways`, matching the template layer
										// used for `min_x_all`.
										layer.name = "CON" + num_ways.ToString();
										easy_cons.Add(con);
										if (con.GraphProps._f386d_.X < min_x) min_x = con.GraphProps._f386d_.X;
										if (con.GraphProps._f386d_.Y < min_y) min_y = con.GraphProps._f386d_.Y;
									}
								}
							}
						}
						if (easy_cons.Count > 0)
						{
							Dictionary<FTConnector, SydaRo> con_comps = new Dictionary<FTConnector, SydaRo>();
							foreach (FTConnector con in easy_cons)
							{
								// Records the component `_f3891_` returns from `circ_comps` for
								// each connector, so that component can be dragged along with it.
								SydaRo con_comp = con._f3891_(circ_comps);
								if (con_comp != null)
								{
									con_comps.Add(con, con_comp);
								}
							}

							// The first connector's center before moving is the anchor that the
							// origin correction restores.
							double oldX = easy_cons[0].Center.X;
							double oldY = easy_cons[0].Center.Y;
							comp.GraphProps.extent.Width = 36;
							comp.GraphProps.extent.Height = 48;
							foreach (FTConnector con in easy_cons)
							{
								// Shifts X so the leftmost connector lines up with the template's
								// leftmost: with `min_x_all` 10 and `min_x` 4, each X gains 6. Y
								// is scaled by a fixed factor.
								con.GraphProps._f386d_.X += min_x_all - min_x;
								con.GraphProps._f386d_.Y *= 1.3333333730697632; 
							}
							//correct offset
							comp.GraphProps.origin.X += -easy_cons[0].Center.X + oldX;
							comp.GraphProps.origin.Y += -easy_cons[0].Center.Y + oldY;
							// A further 6-unit shift, whose axis depends on the rotation (90, 180
							// or 270). Any other rotation takes the final branch. The sign comes
							// from `_f249_` or `_f248_`.
							if (FTCompare._f39d2_(comp.GraphProps.rotation, 90f))
								comp.GraphProps.origin.X -= 6 * Math.Sign(comp.GraphProps._f249_);
							else if (FTCompare._f39d2_(comp.GraphProps.rotation, 180f))
								comp.GraphProps.origin.Y += 6 * Math.Sign(comp.GraphProps._f248_);
							else if (FTCompare._f39d2_(comp.GraphProps.rotation, 270f))
								comp.GraphProps.origin.X += 6 * Math.Sign(comp.GraphProps._f249_);
							else
								comp.GraphProps.origin.Y -= 6 * Math.Sign(comp.GraphProps._f248_);
							foreach (FTConnector con in easy_cons)
							{
								// The difference is original center minus new center. An original
								// X of 100 and new X of 106 gives -6, so the attached component
								// and line are offset by +6 and follow the connector.
								double x_dif = pneu_pos[con].X - con.Center.X;
								double y_dif = pneu_pos[con].Y - con.Center.Y;
								if (con_comps.ContainsKey(con))
									con_comps[con].GraphProps.origin.Offset(-x_dif, -y_dif);
								if (con.connection != null && con.line != null)
								{
									con._f38b7_(con, -x_dif, -y_dif);
								}
							}
							// The layer now keeps only the aligned connectors. Other labelled
							// connectors survive only in `circ_connectors`.
							layer._f35b5_ = easy_cons.ToArray();
							SydaRo.ComponentGraphics._c1a4_._f35d6_ vsymbol = new SydaRo.ComponentGraphics._c1a4_._f35d6_();
							int dir_x = pos_count == 1 ? 1 : 1;
							int dir_y = v_count == 1 ? 1 : v_count == 2 ? 1 : 1;

							// Both `dir` factors are 1, so the body is a 36×48 rectangle from
							// (-12,-24), matching the extent set above.
							vsymbol._f34ee_(new RectangleD(-18 * dir_x+6, -24, 36 * dir_x, 48 * dir_y), 0d, Color.Black, Color.Transparent, LineStyle.STY_STDLINE);
							layer._f35d9_(new SydaRo.ComponentGraphics._c1a4_._f35d6_[] { vsymbol });

						}
						else
						{
							// Layers without such connectors lose all their connectors here.
							layer._f35b5_ = null;
						}
					}
				}


				//add connectors from template 
				Dictionary<string, SydaRo> layer_comps = SetupTemplateComps(templateWV);
				// Configuration flags and symbol slots handed to `_f87d_` at the end. Unset ones
				// stay false or null.
				bool vc1ext = false;
				bool vc1int = false;
				bool vc2ext = false;
				bool vc2int = false;
				bool vc3ext = false;
				bool vc4ext = false;
				bool vc4int = false;
				bool pilotL = false;
				bool pilotR = false;
				bool vc2_3 = false;
				bool vc2_4 = false;
				bool boxedCrossing = false;
				bool boxed = false;
				bool boxedVertical = false;
				bool boxedCrossingPassIntermediate = false;
				SydaRo vsymbolML = null;
				SydaRo vsymbolMR = null;
				SydaRo vsymbolML2 = null;
				SydaRo vsymbolMR2 = null;
				SydaRo vsymbolPL = null;
				SydaRo vsymbolPR = null;
				SydaRo vsymbolPL2 = null;
				SydaRo vsymbolPR2 = null;
				SydaRo vsymbolMechL = null;
				SydaRo vsymbolMechR = null;
				{
					//analyse pilot ports
					if (comp._f3827_("PILOT_L") == "T")
					{
						pilotL = true;
					}
					if (comp._f3827_("PILOT_R") == "T")
					{
						pilotR = true;
					}
					//analyse pneumatic spring
					if (comp._f3827_("PNEU_SPRING_L") == "TRUE")
					{
						vc2_3 = true;
					}
					if (comp._f3827_("PNEU_SPRING_R") == "TRUE")
					{
						vc2_4 = true;
					}
					//analyse external supply
					if (comp._f3827_("EXT_L") == "T")
					{
						vc1ext = true;
						// Moves the connector labelled "SEL" into `comp`'s EXTSUPL layer and
						// places it where the template's EXTSUPL component has its "SEL"
						// connector.
						SydaRo.ComponentGraphics._c1a4_ vSUPLCON = comp.GraphProps._f345f_("EXTSUPL");
						_f3d29_("SEL", "EXTSUPL", circ_connectors, layer_comps, vSUPLCON);

					}
					if (comp._f3827_("EXT_R") == "T")
					{
						vc1int = true;
						SydaRo.ComponentGraphics._c1a4_ vSUPRCON = comp.GraphProps._f345f_("EXTSUPR");
						_f3d29_("SER", "EXTSUPR", circ_connectors, layer_comps, vSUPRCON);

					}

					//analyse dominant configuration
					string domiValue = comp._f3827_("DOMINANT");
					if (!string.IsNullOrEmpty(domiValue))
					{
						// DOMINANT "1" sets nothing and "2" sets `vc2ext` and `vc2int`. "0.5" sets
						// `vc2ext` and `vc3ext`, and any other non-empty value sets only `vc2ext`.
						if (domiValue != "1") vc2ext = true;
						if (domiValue == "2") vc2int = true;
						if (domiValue == "0.5") vc3ext = true;
					}

					if (comp._f32fc_._f3753_("springL"))
					{
						vc4ext = true;
					}
					if (comp._f32fc_._f3753_("springR"))
					{
						vc4int = true;
					}

					if (value_class != null)
					{
						Dictionary<string, string> bodies = null;
						// Body tables exist only for 2, 3, 4, 5, 6 and 8 ways. Other counts leave
						// `bodies` null, so no body symbols are chosen.
						if (num_ways == 2) bodies = v2bodies;
						if (num_ways == 3) bodies = v3bodies;
						if (num_ways == 4) bodies = v4bodies;
						if (num_ways == 5) bodies = v5bodies;
						if (num_ways == 6) bodies = v6bodies;
						if (num_ways == 8) bodies = v8bodies;
						if (bodies != null)
						{
							string[] v_list = value_class.Split("( )".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
							if (v_list != null && v_list.Length > 0)
							{
								foreach (string v in v_list)
								{
									// Each entry is "position\tclass". The class is looked up in
									// the body table, and the resulting layer name in the template
									// components.
									string[] v2 = v.Split(new char[] { '\t' });
									if (v2 != null && v2.Length > 1 && bodies.ContainsKey(v2[1]))
									{
										string layername = bodies[v2[1]];
										if (layer_comps.ContainsKey(layername))
										{
											// Matches fill ML, MR, ML2 and MR2 in order of
											// appearance; a fifth match is ignored.
											if (vsymbolML == null)
												vsymbolML = layer_comps[layername];
											else if (vsymbolMR == null)
												vsymbolMR = layer_comps[layername];
											else if (vsymbolML2 == null)
												vsymbolML2 = layer_comps[layername];
											else if (vsymbolMR2 == null)
												vsymbolMR2 = layer_comps[layername];
										}
									}
								}
							}
						}
					}

					//Actuation L Manual
					{
						string actLMValue = comp._f3827_("ACTUATION_L_MA");
						if (!string.IsNullOrEmpty(actLMValue))
						{
							// A value not listed below is used as the layer name itself, so it
							// still resolves if a template layer has that name.
							string layername = actLMValue;
							if (actLMValue == "AL_MA1") layername = "AMANL1";
							else if (actLMValue == "AL_MA2F") layername = "AMANL2";
							else if (actLMValue == "AL_MA3") layername = "AMANL3";
							else if (actLMValue == "AL_MA4F") layername = "AMANL4";
							else if (actLMValue == "AL_MA5") layername = "AMANL5";
							else if (actLMValue == "AL_MA6F") layername = "AMANL6";
							else if (actLMValue == "AL_MA7") layername = "AMANL7";
							else if (actLMValue == "AL_MA8F") layername = "AMANL8";
							if (layername != null && layer_comps.ContainsKey(layername))
							{
								vsymbolPL = layer_comps[layername];
							}
						}
					}

					//Actuation R Manual
					{
						string actRMValue = comp._f3827_("ACTUATION_R_MA");
						if (!string.IsNullOrEmpty(actRMValue))
						{
							string layername = actRMValue;
							if (actRMValue == "AR_MA1") layername = "AMANR1";
							else if (actRMValue == "AR_MA2F") layername = "AMANR2";
							else if (actRMValue == "AR_MA3") layername = "AMANR3";
							else if (actRMValue == "AR_MA4F") layername = "AMANR4";
							else if (actRMValue == "AR_MA5") layername = "AMANR5";
							else if (actRMValue == "AR_MA6F") layername = "AMANR6";
							else if (actRMValue == "AR_MA7") layername = "AMANR7";
							else if (actRMValue == "AR_MA8F") layername = "AMANR8";
							if (layername != null && layer_comps.ContainsKey(layername))
							{
								vsymbolPR = layer_comps[layername];
							}
						}
					}

					// Actuation L Mechanic
					{
						string actLMechanicValue = comp._f3827_("ACTUATION_L_ME");
						if (!string.IsNullOrEmpty(actLMechanicValue))
						{
							string layername = actLMechanicValue;
							if (actLMechanicValue == "AL_ME1") layername = "AMECHL1";
							else if (actLMechanicValue == "AL_ME2") layername = "AMECHL2";
							else if (actLMechanicValue == "AL_ME3") layername = "AMECHL3a";
							else if (actLMechanicValue == "AL_ME3B") layername = "AMECHL3b";
							else if (actLMechanicValue == "AL_ME4") layername = "AMECHL4";
							else if (actLMechanicValue == "AL_ME5") layername = "AMECHL5";
							if (layername != null && layer_comps.ContainsKey(layername))
							{
								vsymbolMechL = layer_comps[layername];
								SydaRo.ComponentGraphics._c1a4_ vMECHLCON = comp.GraphProps._f345f_(layername);
								// Moves the "ML" connector into `comp`'s layer of the same name,
								// placed as in the template's mechanic symbol.
								_f3d29_("ML", layername, circ_connectors, layer_comps, vMECHLCON);
							}
						}
						// Actuation R Mechanic
						{
							string actRMechanicValue = comp._f3827_("ACTUATION_R_ME");
							if (!string.IsNullOrEmpty(actRMechanicValue))
							{
								string layername = actRMechanicValue;
								if (actRMechanicValue == "AR_ME1") layername = "AMECHR1";
								else if (actRMechanicValue == "AR_ME2") layername = "AMECHR2";
								else if (actRMechanicValue == "AR_ME3") layername = "AMECHR3a";
								else if (actRMechanicValue == "AR_ME3B") layername = "AMECHR3b";
								else if (actRMechanicValue == "AR_ME4") layername = "AMECHR4";
								else if (actRMechanicValue == "AR_ME5") layername = "AMECHR5";
								if (layername != null && layer_comps.ContainsKey(layername))
								{
									vsymbolMechR = layer_comps[layername];
									SydaRo.ComponentGraphics._c1a4_ vMECHRCON = comp.GraphProps._f345f_(layername);
									_f3d29_("MR", layername, circ_connectors, layer_comps, vMECHRCON);
								}
							}
							//Actuation L : Electric/ Pneumatic / Hydraulic
							{
								string actLValue = comp._f3827_("ACTUATION_L_EL_PN");
								if (!string.IsNullOrEmpty(actLValue))
								{
									string layername = actLValue;
									if (actLValue == "AL_PE1") layername = "AEML";
									else if (actLValue == "AL_PE2") layername = "APNEUL";
									else if (actLValue == "AL_PE12") layername = "APNEUEML";
									else if (actLValue == "AL_PE2H") layername = "AHYDL";
									else if (actLValue == "AL_PE12H") layername = "AHYDEML";
									if (layername != null && layer_comps.ContainsKey(layername))
									{
										vsymbolPL2 = layer_comps[layername];
										SydaRo.ComponentGraphics._c1a4_ vMECHL2CON = comp.GraphProps._f345f_(layername);
										_f3d29_("PL", layername, circ_connectors, layer_comps, vMECHL2CON);
										// Moves the "EL" connector a second time, this time
										// positioning it from the template's "Y1" connector. Being
										// an electric label, it is also renamed "Y1".
										_f3d29_("EL", "Y1", layername, circ_connectors, layer_comps, vMECHL2CON);
									}
								}
							}
							//Actuation R : Electric/ Pneumatic / Hydraulic
							{
								string actRValue = comp._f3827_("ACTUATION_R_EL_PN");
								if (!string.IsNullOrEmpty(actRValue))
								{
									string layername = actRValue;
									if (actRValue == "AR_PE1") layername = "AEMR";
									else if (actRValue == "AR_PE2") layername = "APNEUR";
									else if (actRValue == "AR_PE12") layername = "APNEUEMR";
									else if (actRValue == "AR_PE2H") layername = "AHYDR";
									else if (actRValue == "AR_PE12H") layername = "AHYDEMR";
									if (layername != null && layer_comps.ContainsKey(layername))
									{
										vsymbolPR2 = layer_comps[layername];
										SydaRo.ComponentGraphics._c1a4_ vMECHR2CON = comp.GraphProps._f345f_(layername);
										_f3d29_("PR", layername, circ_connectors, layer_comps, vMECHR2CON);
										_f3d29_("ER", "Y2", layername, circ_connectors, layer_comps, vMECHR2CON);
									}
								}
							}
							//analyse position
							{
								// Exactly one box flag is set whenever POS_RESET exists: "(2"
								// vertical, "(3" crossing, "(4" crossing with intermediate,
								// anything else plain boxed.
								string posValue = comp._f3827_("POS_RESET");
								if (posValue != null)
								{
									if (posValue.StartsWith("(2"))
										boxedVertical = true;
									else if (posValue.StartsWith("(3"))
										boxedCrossing = true;
									else if (posValue.StartsWith("(4"))
										boxedCrossingPassIntermediate = true;
									else boxed = true;
								}
							}
							// Hands every collected flag and symbol to `_f87d_` together with
							// `num_ways`. The positions of the literal true and the four false
							// values must match its parameter list.
							comp._f87d_(circ_comps, num_ways, true, pilotL, pilotR, vc2_3, vc2_4, vc1ext, vc1int, vc2ext, vc2int, vc3ext, vc4ext, vc4int,
								false, false, false, false,
								boxed, boxedVertical, boxedCrossing, boxedCrossingPassIntermediate,
								vsymbolPL, vsymbolPR, vsymbolPL2, vsymbolPR2, vsymbolMechL, vsymbolMechR,
								vsymbolML, vsymbolMR, vsymbolML2, vsymbolMR2
								);
							// Sets the symbol name and creates `_f3826_` if absent before marking
							// the component type.
							comp.DKI.sym_name = "CONFDV";
							if (comp._f3826_ == null) comp._f3826_ = new SydaRo._c1ac_();
							comp._f3826_._f526_ = "directional-valve";
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Moves connector `con_name` from `connectors` into `layer`. If absent, nothing happens.
		/// The position is copied from connector `new_con_name` of the template component for
		/// `tpl_layer_name`; if that template is missing, the connector is added but not moved.
		/// </summary>
		private static void _f3d29_(string con_name, string new_con_name, string tpl_layer_name, Dictionary<string, FTConnector> connectors, Dictionary<string, SydaRo> layer_components, SydaRo.ComponentGraphics._c1a4_ layer)
		{
			try
			{
				if (connectors.ContainsKey(con_name))
				{
					FTConnector con = connectors[con_name];
					layer.AddConnector(con);
					if (layer_components.ContainsKey(tpl_layer_name))
					{
						FTConnector v_temp_con = layer_components[tpl_layer_name]._f3853_(new_con_name);
						if (v_temp_con != null)
						{
							con.GraphProps._f386d_ = v_temp_con.GraphProps._f386d_;
						}
						// Only electric labels get coil metadata and the rename. `_f3861_` is true
						// only for the "EL" connector, so "ER" gets false.
						if (con._f274a_ == FTObject._c2e0_.ElectricLabel)
						{
							if (con._f387b_ == null) con._f387b_ = new FTConnector._c1bc_();
							con._f387b_._f1480_ = "solenoid-valve-coil-target";
							con._f387b_.description = "~ElectricValveActuation";
							con._f387b_._f3861_ = con_name == "EL";
							con._f2c81_ = new_con_name;
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Shorthand where the template connector has the same name as the source connector, so no
		/// rename takes place.
		/// </summary>
		private static void _f3d29_(string con_name, string tpl_layer_name, Dictionary<string, FTConnector> connectors, Dictionary<string, SydaRo> layer_components, SydaRo.ComponentGraphics._c1a4_ layer)
		{
			_f3d29_(con_name, con_name, tpl_layer_name, connectors, layer_components, layer);
		}

	}
}
