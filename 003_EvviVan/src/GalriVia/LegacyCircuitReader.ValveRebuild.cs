/*
 * Rebuilds a legacy directional-valve component in place so that it matches a platform template.
 * The pin count comes from the suffix of its MoName and is used to find the template's "CON<n>"
 * connector layer. Named pneumatic or hydraulic connectors are realigned and stretched to a 36 by
 * 48 frame, and attached components and connections are moved with them. Step 3 fills a
 * name-to-connector dictionary, and the _f3ee1_ overloads later use it to move actuator connectors
 * onto actuator layers, so step 3 must run first. All option flags and chosen template components
 * are then passed in one call to _f911_.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class LegacyCircuitReader
    {
        /// <summary>
        /// Works in place on comp: reads its text values, rewrites its layers, origin and extent,
        /// and moves components from circ_comps that hang on kept connectors; any exception in any
        /// step is caught at the end and the method returns with whatever was done so far.
        /// </summary>
        private static void _f3ec8_(SydaRo comp, SydaRo templateWV, FTCircuit._c158_<SydaRo> circ_comps)
        {
            //set all the variables... this thing calls a whole lot more variables than is typical because of all the different things it supports
            try
            {
                // Stays 0 when MoName ends in none of the listed suffixes, so the template search
                // below looks for a layer named "CON0" and no body table is chosen in step 6.
                int pinCount = 0;    //number of pneumatic connectors (2 to 10)
                string compMoName = comp._f32fc_.MoName;
                // Example: a MoName ending in "FivePins" gives pinCount 5; the comparison is
                // case-sensitive.
                if (compMoName.EndsWith("TwoPins"))
                    pinCount = 2;
                else if (compMoName.EndsWith("ThreePins"))
                    pinCount = 3;
                else if (compMoName.EndsWith("FourPins"))
                    pinCount = 4;
                else if (compMoName.EndsWith("FivePins"))
                    pinCount = 5;
                else if (compMoName.EndsWith("SixPins"))
                    pinCount = 6;
                else if (compMoName.EndsWith("SevenPins"))
                    pinCount = 7;
                else if (compMoName.EndsWith("EightPins"))
                    pinCount = 8;
                else if (compMoName.EndsWith("NinePins"))
                    pinCount = 9;
                else if (compMoName.EndsWith("TenPins"))
                    pinCount = 10;

                //2.0.2 DXF data
                int valueClassCount = 0;
                int posReset = 0;

                // For these components VALUECLASS is overwritten with fixed two-entry text before
                // it is read, so the count below becomes 2 for them.
                if (comp._f33b3_ != null && comp._f33b3_ == "PVWM_DXF")
                    comp._f3828_("VALUECLASS", "(1\tC3P-S) (2\tC3C-S)");

                //2.0.3 valvetype
                string valueClass = comp._f3827_("VALUECLASS");
                if (valueClass != null)
                {
                    // Splitting on '(', ' ' and ')' with empty entries dropped turns "(1\tC3P-S)
                    // (2\tC3C-S)" into "1\tC3P-S" and "2\tC3C-S"; the tab is not a separator, so
                    // it survives inside each entry.
                    string[] valueClassParts = valueClass.Split("( )".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
                    if (valueClassParts != null && valueClassParts.Length != 0)
                        valueClassCount = valueClassParts.Length;
                }

                //2.0.4 pos_reset
                string posResetText = comp._f3827_("POS_RESET");
                // Reads only the character at index 1, so "(2...)" gives 2; a non-digit leaves
                // posReset at 0, and text shorter than two characters makes Substring throw, which
                // ends the whole rebuild in the outer catch.
                if (posResetText != null)
                    int.TryParse(posResetText.Substring(1, 1), out posReset);

                //3. change valve connectors as needed for platform
                Dictionary<string, FTConnector> connectorsByName = new Dictionary<string, FTConnector>();
                // Centers are stored before any move so that step 3 can later compute how far each
                // kept connector travelled.
                Dictionary<FTConnector, PointD> originalCenters = new Dictionary<FTConnector, PointD>();
                // If no template layer matches or it holds no fluid connectors, this stays 1000000
                // and the X shift below is made from that value.
                double templateMinX = 1000000;  //large enough to find smallest x-value in the template
                foreach (SydaRo.ComponentGraphics._c1a4_ layer in templateWV.GraphProps.Layers)
                {
                    // Only the first template layer with this name and a connector array is
                    // scanned; the break stops the search there.
                    if (layer.name == "CON" + pinCount.ToString() && layer._f35b5_ != null)
                    {
                        foreach (var conn in layer._f35b5_)
                        {
                            if (conn._f274a_ == FTObject._c2e0_.Pneumatic || conn._f274a_ == FTObject._c2e0_.Hydraulic)
                            {
                                if (conn.GraphProps._f386d_.X < templateMinX)
                                    templateMinX = conn.GraphProps._f386d_.X;
                            }
                        }
                        break;
                    }
                }
                // Every comp layer with a connector array is handled on its own: kept list and
                // minimum X restart for each layer.
                foreach (SydaRo.ComponentGraphics._c1a4_ layer in comp.GraphProps.Layers)
                {
                    if (layer._f35b5_ != null)
                    {
                        List<FTConnector> keptConnectors = new List<FTConnector>();
                        double minX = 1000000;  //large enough to find smallest x-value per platform
                        double minY = 1000000;  //large enough to find smallest y-value per platform
                        // Visible named connectors from every layer go into one dictionary, so the
                        // same visible name on two layers makes Add throw and ends the rebuild;
                        // only fluid connectors whose name starts with "C" are kept on the layer.
                        foreach (var conn in layer._f35b5_)
                        {
                            //connectors without a name don't matter to us
                            if (!string.IsNullOrEmpty(conn._f2c81_))
                            {
                                //visible connectors are indexed by name
                                if (conn.GraphProps.visible)
                                    connectorsByName.Add(conn._f2c81_, conn);

                                //pneumatic connectors only kept for certain platform configurations
                                if (conn._f274a_ == FTObject._c2e0_.Pneumatic || conn._f274a_ == FTObject._c2e0_.Hydraulic)
                                {
                                    originalCenters.Add(conn, conn.Center);//we will need this later to move attached components and connections

                                    //keep and store pneumatic connectors for platform
                                    if (conn._f2c81_.StartsWith("C"))
                                    {
                                        // Set once per kept connector, but always to the same
                                        // value, so a layer is renamed only when it keeps at least
                                        // one connector.
                                        layer.name = "CON" + pinCount.ToString();    //rename layer to fit platform

                                        keptConnectors.Add(conn);                        //keep each connector needed for platform
                                        if (conn.GraphProps._f386d_.X < minX)
                                            minX = conn.GraphProps._f386d_.X;
                                        if (conn.GraphProps._f386d_.Y < minY)
                                            minY = conn.GraphProps._f386d_.Y;
                                    }
                                }
                            }
                        }

                        //remove unused connectors
                        if (keptConnectors.Count > 0)
                        {
                            // Attachments are looked up before anything moves, while connector and
                            // component positions still match.
                            Dictionary<FTConnector, SydaRo> attachedComponents = new Dictionary<FTConnector, SydaRo>();//components attached to the kept connectors
                            foreach (var keptConnector in keptConnectors)
                            {
                                // A null result means nothing is attached; such connectors are
                                // left out of the dictionary.
                                var attached = keptConnector._f3891_(circ_comps);
                                if (attached != null)
                                    attachedComponents.Add(keptConnector, attached);
                            }

                            // The first kept connector's center is captured before the move so the
                            // origin can be shifted by how far that connector moved.
                            PointD firstCenter = keptConnectors[0].Center;
                            double firstX = firstCenter.X;
                            double firstY = firstCenter.Y;
                            // The extent is fixed at 36 by 48 whatever the pin count.
                            comp.GraphProps.extent.Width = 36d;
                            comp.GraphProps.extent.Height = 48d;
                            foreach (FTConnector movedConnector in keptConnectors)
                            {
                                // Example: templateMinX 6 and minX -12 add 18 to every kept X,
                                // keeping their spacing; Y is scaled by 4/3, the ratio 48/36, so
                                // 18 becomes 24.
                                movedConnector.GraphProps._f386d_.X += templateMinX - minX;
                                movedConnector.GraphProps._f386d_.Y *= (float)(4f / 3f);
                            }

                            // The origin shift is the first connector's center before the move
                            // minus its center after it.
                            comp.GraphProps.origin.X +=
                                (-1 * keptConnectors[0].Center.X) + firstX;

                            // After this, a 6-unit correction is chosen by rotation via
                            // FTCompare._f39d2_: 90 and 270 change X, 180 and any other value
                            // change Y, with the sign from _f249_ or _f248_; Math.Sign gives 0 for
                            // a zero value, so then nothing changes.
                            comp.GraphProps.origin.Y +=
                                (-1 * keptConnectors[0].Center.Y) + firstY;

                            //correct the positions of the origin and connectors to bring the canvas back to center when rotated
                            if (FTCompare._f39d2_(comp.GraphProps.rotation, 90f))//facing left
                                comp.GraphProps.origin.X -= 6 * Math.Sign(comp.GraphProps._f249_);
                            else if (FTCompare._f39d2_(comp.GraphProps.rotation, 180f))//facing up
                                comp.GraphProps.origin.Y += 6 * Math.Sign(comp.GraphProps._f248_);
                            else if (FTCompare._f39d2_(comp.GraphProps.rotation, 270f))//facing right
                                comp.GraphProps.origin.X += 6 * Math.Sign(comp.GraphProps._f249_);
                            else//rotation == 0, facing down
                                comp.GraphProps.origin.Y -= 6 * Math.Sign(comp.GraphProps._f248_);

                            // Runs after the origin correction, so the offsets include every
                            // change made to the connector's center above.
                            foreach (var keptConnector in keptConnectors)
                            {
                                // Offset is old center minus new center and is applied negated.
                                // Example: a center moving from (10, 20) to (28, 26) gives offset
                                // (-18, -6), and attached parts move by (+18, +6).
                                double offsetX = originalCenters[keptConnector].X - keptConnector.Center.X;
                                double offsetY = originalCenters[keptConnector].Y - keptConnector.Center.Y;

                                //move attached components along with the connectors
                                if (attachedComponents.ContainsKey(keptConnector))
                                    attachedComponents[keptConnector].GraphProps.origin.Offset(-offsetX, -offsetY);

                                //move valve connections by the connector offsets
                                if (keptConnector.connection != null && keptConnector.line != null)
                                    keptConnector._f38b7_(keptConnector, -offsetX, -offsetY);
                            }
                            // The layer now holds only the kept "C" connectors; all others,
                            // electric ones included, leave this array but stay reachable through
                            // connectorsByName for the actuator layers in step 5.
                            layer._f35b5_ = keptConnectors.ToArray();
                            SydaRo.ComponentGraphics._c1a4_._s2a_ frame = default(SydaRo.ComponentGraphics._c1a4_._s2a_);
                            // Both values are 1 from here on, so the frame rectangle is (-12, -24,
                            // 36, 48), matching the new extent.
                            posReset = valueClassCount = 1;
                            frame._f34ee_(new RectangleD(-18f * posReset + 6f, -24d, 36f * valueClassCount, 48d),
                                0d, Color.Black, Color.Transparent, LineStyle.STY_STDLINE);
                            // The single frame is passed to _f35d9_ as a one-element array.
                            layer._f35d9_(new SydaRo.ComponentGraphics._c1a4_._s2a_[] { frame });
                        }
                        else
                        {
                            // Layers whose connectors were all dropped get a null array; layers
                            // that had no array are left untouched.
                            layer._f35b5_ = null;//no connectors kept on this layer
                        }
                    }
                }

                //4. Set up component lists for connector placement
                Dictionary<string, SydaRo> templateComps = SetupTemplateComps(templateWV);

                //5. Set up most general valve parameters
                bool pilotLeft = false;//pilot left
                bool pilotRight = false;//pilot right
                bool pneuSpringLeft = false;//pneu spring left
                bool pneuSpringRight = false;//pneu spring right
                bool detentedLeft = false;//detented left
                bool detentedRight = false;//detented right
                bool dominantNotOne = false;//dominant is not 1
                bool dominantTwo = false;//dominant is 2
                bool dominantHalf = false;//dominant is .5
                bool springLeft = false;//spring left
                bool springRight = false;//spring right
                // At most one of the four reset flags becomes true, set in step 7 from the
                // POS_RESET text.
                bool resetOther = false;
                bool resetTwo = false;
                bool resetThree = false;
                bool resetFour = false;
                // Actuator and body slots hold template components from templateComps; null means
                // that option is absent or its name was not found.
                SydaRo manualLeft = null;
                SydaRo manualRight = null;
                SydaRo elPnLeft = null;
                SydaRo elPnRight = null;
                SydaRo mechanicalLeft = null;
                SydaRo mechanicalRight = null;
                SydaRo body1 = null;
                SydaRo body2 = null;
                SydaRo body3 = null;
                SydaRo body4 = null;
                // The texts compared differ: the pilot and EXT keys match "T" while the spring
                // keys match "TRUE"; any other value, null included, leaves the flag false.
                if (comp._f3827_("PILOT_L") == "T")
                    pilotLeft = true;
                if (comp._f3827_("PILOT_R") == "T")
                    pilotRight = true;
                if (comp._f3827_("PNEU_SPRING_L") == "TRUE")
                    pneuSpringLeft = true;
                if (comp._f3827_("PNEU_SPRING_R") == "TRUE")
                    pneuSpringRight = true;
                // Besides the flag, a left detent moves connector "SEL" onto layer "EXTSUPL" and
                // places it from the template component of that name.
                if (comp._f3827_("EXT_L") == "T")
                {
                    detentedLeft = true;
                    // If the layer is not found, AddConnector inside _f3ee1_ throws on null and
                    // _f3ee1_ swallows it, so the rest of this method still runs.
                    SydaRo.ComponentGraphics._c1a4_ detentedLeftLayer = comp.GraphProps._f345f_("EXTSUPL");
                    _f3ee1_("SEL", "EXTSUPL", connectorsByName, templateComps, detentedLeftLayer);
                }
                if (comp._f3827_("EXT_R") == "T")
                {
                    detentedRight = true;
                    SydaRo.ComponentGraphics._c1a4_ detentedRightLayer = comp.GraphProps._f345f_("EXTSUPR");
                    _f3ee1_("SER", "EXTSUPR", connectorsByName, templateComps, detentedRightLayer);
                }
                // "2" sets dominantNotOne and dominantTwo, "0.5" sets dominantNotOne and
                // dominantHalf, "1" sets none, and any other non-empty text such as "3" sets only
                // dominantNotOne.
                string dominant = comp._f3827_("DOMINANT");//might be nil
                if (!string.IsNullOrEmpty(dominant))
                {
                    if (dominant != "1")
                        dominantNotOne = true;
                    if (dominant == "2")
                        dominantTwo = true;
                    if (dominant == "0.5")
                        dominantHalf = true;
                }
                // Spring flags come from the MoName holder's _f3753_ check, not from the
                // component's text values.
                if (comp._f32fc_._f3753_("springL"))
                    springLeft = true;
                if (comp._f32fc_._f3753_("springR"))
                    springRight = true;

                //6. Work on main section
                if (valueClass != null)
                {
                    // Only 2, 3, 4, 5, 6 and 8 pins have a body table; for 7, 9, 10 or 0 pins no
                    // body is chosen.
                    Dictionary<string, string> bodies = null;
                    if (pinCount == 2)
                        bodies = v2bodies;
                    if (pinCount == 3)
                        bodies = v3bodies;
                    if (pinCount == 4)
                        bodies = v4bodies;
                    if (pinCount == 5)
                        bodies = v5bodies;
                    if (pinCount == 6)
                        bodies = v6bodies;
                    if (pinCount == 8)
                        bodies = v8bodies;
                    if (bodies != null)
                    {
                        // Same split as for the count above; each entry such as "1\tC3P-S" is then
                        // cut at the tab, and its second part, "C3P-S", is the key into the body
                        // table.
                        string[] bodyEntries = valueClass.Split("( )".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        if (bodyEntries != null && bodyEntries.Length != 0)
                        {
                            foreach (var entry in bodyEntries)
                            {
                                var entryParts = entry.Split('\t');
                                if (entryParts != null && entryParts.Length > 1 && bodies.ContainsKey(entryParts[1]))
                                {
                                    string bodyName = bodies[entryParts[1]];
                                    if (templateComps.ContainsKey(bodyName))
                                    {
                                        // Bodies fill the four slots in entry order; entries not
                                        // in the table or not in templateComps take no slot, and a
                                        // fifth match is ignored.
                                        if (body1 == null)
                                            body1 = templateComps[bodyName];
                                        else if (body2 == null)
                                            body2 = templateComps[bodyName];
                                        else if (body3 == null)
                                            body3 = templateComps[bodyName];
                                        else if (body4 == null)
                                            body4 = templateComps[bodyName];
                                    }
                                }
                            }
                        }
                    }
                }
                //
                string manualLeftValue = comp._f3827_("ACTUATION_L_MA");
                if (!string.IsNullOrEmpty(manualLeftValue))
                {
                    string manualLeftName = manualLeftValue;
                    // Known codes map to template names AMANL1 to AMANL8; an unknown code is kept
                    // as it is and looked up directly.
                    if (manualLeftValue == "AL_MA1")
                        manualLeftName = "AMANL1";
                    else if (manualLeftValue == "AL_MA2F")
                        manualLeftName = "AMANL2";
                    else if (manualLeftValue == "AL_MA3")
                        manualLeftName = "AMANL3";
                    else if (manualLeftValue == "AL_MA4F")
                        manualLeftName = "AMANL4";
                    else if (manualLeftValue == "AL_MA5")
                        manualLeftName = "AMANL5";
                    else if (manualLeftValue == "AL_MA6F")
                        manualLeftName = "AMANL6";
                    else if (manualLeftValue == "AL_MA7")
                        manualLeftName = "AMANL7";
                    else if (manualLeftValue == "AL_MA8F")
                        manualLeftName = "AMANL8";

                    // Manual actuators only pick a template component; unlike mechanical and
                    // electric or pneumatic ones, no connector is moved.
                    if (manualLeftName != null && templateComps.ContainsKey(manualLeftName))
                        manualLeft = templateComps[manualLeftName];
                }
                string manualRightValue = comp._f3827_("ACTUATION_R_MA");
                if (!string.IsNullOrEmpty(manualRightValue))
                {
                    string manualRightName = manualRightValue;
                    // Mirrors the left side with AMANR names.
                    if (manualRightValue == "AR_MA1")
                        manualRightName = "AMANR1";
                    else if (manualRightValue == "AR_MA2F")
                        manualRightName = "AMANR2";
                    else if (manualRightValue == "AR_MA3")
                        manualRightName = "AMANR3";
                    else if (manualRightValue == "AR_MA4F")
                        manualRightName = "AMANR4";
                    else if (manualRightValue == "AR_MA5")
                        manualRightName = "AMANR5";
                    else if (manualRightValue == "AR_MA6F")
                        manualRightName = "AMANR6";
                    else if (manualRightValue == "AR_MA7")
                        manualRightName = "AMANR7";
                    else if (manualRightValue == "AR_MA8F")
                        manualRightName = "AMANR8";

                    if (manualRightName != null && templateComps.ContainsKey(manualRightName))
                        manualRight = templateComps[manualRightName];
                }
                string mechanicalLeftValue = comp._f3827_("ACTUATION_L_ME");
                if (!string.IsNullOrEmpty(mechanicalLeftValue))
                {
                    string mechanicalLeftName = mechanicalLeftValue;
                    // AL_ME3 and AL_ME3B map to the "a" and "b" variants of the third mechanical
                    // template.
                    if (mechanicalLeftValue == "AL_ME1")
                        mechanicalLeftName = "AMECHL1";
                    else if (mechanicalLeftValue == "AL_ME2")
                        mechanicalLeftName = "AMECHL2";
                    else if (mechanicalLeftValue == "AL_ME3")
                        mechanicalLeftName = "AMECHL3a";
                    else if (mechanicalLeftValue == "AL_ME3B")
                        mechanicalLeftName = "AMECHL3b";
                    else if (mechanicalLeftValue == "AL_ME4")
                        mechanicalLeftName = "AMECHL4";
                    else if (mechanicalLeftValue == "AL_ME5")
                        mechanicalLeftName = "AMECHL5";

                    if (mechanicalLeftName != null && templateComps.ContainsKey(mechanicalLeftName))
                    {
                        mechanicalLeft = templateComps[mechanicalLeftName];
                        SydaRo.ComponentGraphics._c1a4_ mechanicalLeftLayer = comp.GraphProps._f345f_(mechanicalLeftName);
                        // Connector "ML" keeps its name and is moved onto the layer named like the
                        // chosen template component.
                        _f3ee1_("ML", mechanicalLeftName, connectorsByName, templateComps, mechanicalLeftLayer);
                    }
                }
                string mechanicalRightValue = comp._f3827_("ACTUATION_R_ME");
                if (!string.IsNullOrEmpty(mechanicalRightValue))
                {
                    string mechanicalRightName = mechanicalRightValue;
                    // Mirrors the left side with AMECHR names and connector "MR".
                    if (mechanicalRightValue == "AR_ME1")
                        mechanicalRightName = "AMECHR1";
                    else if (mechanicalRightValue == "AR_ME2")
                        mechanicalRightName = "AMECHR2";
                    else if (mechanicalRightValue == "AR_ME3")
                        mechanicalRightName = "AMECHR3a";
                    else if (mechanicalRightValue == "AR_ME3B")
                        mechanicalRightName = "AMECHR3b";
                    else if (mechanicalRightValue == "AR_ME4")
                        mechanicalRightName = "AMECHR4";
                    else if (mechanicalRightValue == "AR_ME5")
                        mechanicalRightName = "AMECHR5";

                    if (mechanicalRightName != null && templateComps.ContainsKey(mechanicalRightName))
                    {
                        mechanicalRight = templateComps[mechanicalRightName];
                        SydaRo.ComponentGraphics._c1a4_ mechanicalRightLayer = comp.GraphProps._f345f_(mechanicalRightName);
                        _f3ee1_("MR", mechanicalRightName, connectorsByName, templateComps, mechanicalRightLayer);
                    }
                }
                string elPnLeftValue = comp._f3827_("ACTUATION_L_EL_PN");
                if (!string.IsNullOrEmpty(elPnLeftValue))
                {
                    string elPnLeftName = elPnLeftValue;
                    // Codes ending in H select hydraulic templates; unknown codes are looked up
                    // unchanged.
                    if (elPnLeftValue == "AL_PE1")
                        elPnLeftName = "AEML";
                    else if (elPnLeftValue == "AL_PE2")
                        elPnLeftName = "APNEUL";
                    else if (elPnLeftValue == "AL_PE12")
                        elPnLeftName = "APNEUEML";
                    else if (elPnLeftValue == "AL_PE2H")
                        elPnLeftName = "AHYDL";
                    else if (elPnLeftValue == "AL_PE12H")
                        elPnLeftName = "AHYDEML";

                    if (elPnLeftName != null && templateComps.ContainsKey(elPnLeftName))
                    {
                        elPnLeft = templateComps[elPnLeftName];
                        SydaRo.ComponentGraphics._c1a4_ elPnLeftLayer = comp.GraphProps._f345f_(elPnLeftName);
                        // Two connectors move onto the same actuator layer: "PL" keeps its name,
                        // while "EL" is placed from template connector "Y1" and, if it is an
                        // electric label, renamed to "Y1".
                        _f3ee1_("PL", elPnLeftName, connectorsByName, templateComps, elPnLeftLayer);
                        _f3ee1_("EL", "Y1", elPnLeftName, connectorsByName, templateComps, elPnLeftLayer);
                    }
                }
                string elPnRightValue = comp._f3827_("ACTUATION_R_EL_PN");
                if (!string.IsNullOrEmpty(elPnRightValue))
                {
                    string elPnRightName = elPnRightValue;
                    if (elPnRightValue == "AR_PE1")
                        elPnRightName = "AEMR";
                    else if (elPnRightValue == "AR_PE2")
                        elPnRightName = "APNEUR";
                    else if (elPnRightValue == "AR_PE12")
                        elPnRightName = "APNEUEMR";
                    else if (elPnRightValue == "AR_PE2H")
                        elPnRightName = "AHYDR";
                    else if (elPnRightValue == "AR_PE12H")
                        elPnRightName = "AHYDEMR";

                    if (elPnRightName != null && templateComps.ContainsKey(elPnRightName))
                    {
                        elPnRight = templateComps[elPnRightName];
                        SydaRo.ComponentGraphics._c1a4_ elPnRightLayer = comp.GraphProps._f345f_(elPnRightName);
                        _f3ee1_("PR", elPnRightName, connectorsByName, templateComps, elPnRightLayer);
                        // Right side pairs "ER" with "Y2"; the coil marker set in _f3ee1_ is false
                        // here because only "EL" sets it true.
                        _f3ee1_("ER", "Y2", elPnRightName, connectorsByName, templateComps, elPnRightLayer);
                    }
                }

                //7. Add possible de-energized positions
                string resetPosition = comp._f3827_("POS_RESET");
                // "(2", "(3" and "(4" prefixes pick their flag; any other text, "(1" or an empty
                // string included, sets resetOther.
                if (resetPosition != null)
                {
                    if (resetPosition.StartsWith("(2"))
                        resetTwo = true;
                    else if (resetPosition.StartsWith("(3"))
                        resetThree = true;
                    else if (resetPosition.StartsWith("(4"))
                        resetFour = true;
                    else
                        resetOther = true;
                }

                //8. Link options selected to determine appearance at PI
                comp._f911_(circ_comps, pinCount, true, pilotLeft, pilotRight, pneuSpringLeft, pneuSpringRight, detentedLeft, detentedRight, dominantNotOne, dominantTwo, dominantHalf, springLeft, springRight, false, false, false, false, resetOther, resetTwo, resetThree, resetFour, manualLeft, manualRight, elPnLeft, elPnRight, mechanicalLeft, mechanicalRight, body1, body2, body3, body4);
                // Arguments are positional and must stay in this order; four literal false values
                // sit between springRight and resetOther, and the symbol name is set after the
                // call.
                comp.DKI.sym_name = "CONFDV";

                //9. Set respond-to-selection
                if (comp._f3826_ == null)
                    comp._f3826_ = new SydaRo._c1ac_();
                // An existing _f3826_ object is reused, so only _f526_ is overwritten.
                comp._f3826_._f526_ = "directional-valve";
            }
            catch (Exception e)
            { }

        }




        /// <summary>
        /// Moves the connector named con_name from the step 3 dictionary onto layer; when
        /// layer_components has tpl_layer_name, it takes the position of that template's connector
        /// named new_con_name, and an electric-label connector also gets coil data and the new
        /// name.
        /// </summary>
        private static void _f3ee1_(string con_name, string new_con_name, string tpl_layer_name, Dictionary<string, FTConnector> connectors,
            Dictionary<string, SydaRo> layer_components, SydaRo.ComponentGraphics._c1a4_ layer)
        {
            // Any exception, such as a null layer, is caught here and dropped, so the caller goes
            // on with its next option.
            try
            {
                //correctly model connectors that can move, rename them to match on PI
                if (connectors.ContainsKey(con_name))
                {
                    FTConnector connector = connectors[con_name];
                    // The connector joins the layer even when no template component is found,
                    // keeping its old position.
                    layer.AddConnector(connector);

                    if (layer_components.ContainsKey(tpl_layer_name))
                    {
                        //update DXF location with new connector location
                        FTConnector templateConnector = layer_components[tpl_layer_name]._f3853_(new_con_name);
                        // A template without that connector leaves the position unchanged, but the
                        // rename below still happens.
                        if (templateConnector != null)
                        {
                            connector.GraphProps._f386d_ = templateConnector.GraphProps._f386d_;
                        }

                        //update connector name as appropriate
                        if (connector._f274a_ == FTObject._c2e0_.ElectricLabel)
                        {
                            if (connector._f387b_ == null)
                                connector._f387b_ = new FTConnector._c1bc_();
                            connector._f387b_._f1480_ = "solenoid-valve-coil-target";
                            connector._f387b_.description = "~ElectricValveActuation";
                            // True only for the left "EL" connector; every other con_name gives
                            // false.
                            connector._f387b_._f3861_ = con_name == "EL";
                            // The dictionary stays keyed by the old name, so later lookups in the
                            // same rebuild still use con_name.
                            connector._f2c81_ = new_con_name;
                        }
                    }
                }
            }
            catch (Exception e)
            { }
        }
        /// <summary>
        /// Shorthand for the case where the template connector has the same name as the moved one,
        /// as for "SEL", "ML" or "PL".
        /// </summary>
        private static void _f3ee1_(string con_name, string tpl_layer_name, Dictionary<string, FTConnector> connectors,
            Dictionary<string, SydaRo> layer_components, SydaRo.ComponentGraphics._c1a4_ layer)
        {
            _f3ee1_(con_name, con_name, tpl_layer_name, connectors, layer_components, layer);
        }



    }
}
