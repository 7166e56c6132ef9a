/*
 * Exposes an electrical line to FlexList as a property source. It resolves the line's two end
 * connectors and answers wire-list, cable and wiring queries, leaving other properties to the base
 * line adapter. Connector resolution and cable lookups both go through _allConnectors, which
 * Initialize creates on first need and which also holds the cached cable-symbol dictionary, so the
 * circuits are scanned for cable symbols only once per _allConnectors object. SourceConnector and
 * TargetConnector are each computed once, on first read. GetPropertyValue reads the property name
 * by prefix and, for cable properties, can hand the rest of the name to a CableToFlexListAdapter
 * built on the matching bundle.
 */
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;
using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    public class ElectricalLineToFlexListAdapter : FTLineToFlexListAdapter
    {
        #region Class Properties

        public override FlexListObjectClass ObjectClass
        {
            get { return FlexListAdapterBase.ObjectClasses.ElectricalLine; }
        }
        /// <summary>
        /// Computed on first read and then cached in m_SourceConnector. The
        /// m_SourceConnectorSearched flag, not a null check, decides whether to search again, so a
        /// connector that could not be found stays null for the life of this adapter.
        /// </summary>
        public override GalriVia.FTConnector SourceConnector
        {
            get
            {
                if (!m_SourceConnectorSearched)
                {
                    // In case of wire the line connector is a connection.
                    // All the way back we should find the circuit that has the matching wire and
                    // linked to that wire the wire_piece_connection_id will be set.
                    if ((Line.Wire != null) && (Line.Wire._f3189_ != null) && (Line.Wire._f3189_._ffd8_ > 0))
                    {
                        // _allConnectors is created lazily here because both connector getters and
                        // the cable lookup need it, whichever of them runs first.
                        if (_allConnectors == null) { Initialize(); }
                        // The map is keyed by the id read from _ffd8_. Only the connector (Item1)
                        // is used; the circuit in the tuple is ignored here.
                        Dictionary<long, Tuple<FTConnector, FTCircuit>> allConnectors = _allConnectors.GetAllConnectors(ParentProject, ParentCircuit);
                        if (allConnectors != null)
                        {
                            Tuple<FTConnector, FTCircuit> connectorAndCircuit;
                            // Source uses the wire's start (_f3189_), while target uses
                            // its end (_f3188_). An id missing from the map leaves the connector
                            // unset but still marks it as searched.
                            if (allConnectors.TryGetValue(Line.Wire._f3189_._ffd8_, out connectorAndCircuit))
                            {
                                m_SourceConnector = connectorAndCircuit.Item1;
                            }
                        }
                    }
                    else
                    {
                        // Normally Wire == null, but for some line types (e.g. hydraulic lines) may be false
                        m_SourceConnector = (Line.Wire?._f276c_ == true) ? Line.connector.connection : Line.connector;
                    }
                    // Set only after the search finishes, so if anything above throws, the flag
                    // stays false and the next read repeats the search.
                    m_SourceConnectorSearched = true;
                }
                return m_SourceConnector;
            }
        }

        /// <summary>
        /// This mirrors SourceConnector. With the wire's direction flag (_f276c_) set, the line's own connector is the
        /// target and its connection is the source; otherwise the roles are swapped.
        /// </summary>
        public override GalriVia.FTConnector TargetConnector
        {
            get
            {
                // Same caching rule as SourceConnector, using m_TargetConnectorSearched.
                if (!m_TargetConnectorSearched)
                {
                    // In case of wire the line connector is a connection.
                    // All the way back we should find the circuit that has the matching wire and
                    // linked to that wire the wire_piece_connection_id will be set.
                    if ((Line.Wire != null) && (Line.Wire._f3188_ != null) && (Line.Wire._f3188_._ffd8_ > 0))
                    {
                        // Reached only when the wire has a _f3188_ with a positive _ffd8_. A wire
                        // without such an id is handled like a line with no wire: it takes the
                        // else branch, which picks between Line.connector and its connection.
                        if (_allConnectors == null) { Initialize(); }
                        Dictionary<long, Tuple<FTConnector, FTCircuit>> allConnectors = _allConnectors.GetAllConnectors(ParentProject, ParentCircuit);
                        if (allConnectors != null)
                        {
                            Tuple<FTConnector, FTCircuit> connectorAndCircuit;
                            if (allConnectors.TryGetValue(Line.Wire._f3188_._ffd8_, out connectorAndCircuit))
                            {
                                m_TargetConnector = connectorAndCircuit.Item1;
                            }
                        }
                    }
                    else
                    {
                        // Normally Wire == null, but for some line types (e.g. hydraulic lines) may be false
                        m_TargetConnector = (Line.Wire?._f276c_ == true) ? Line.connector : Line.connector.connection;
                    }
                    m_TargetConnectorSearched = true;
                }
                return m_TargetConnector;
            }
        }
        #endregion

        #region Constructor

        public ElectricalLineToFlexListAdapter(FTProject parentProject, FTCircuit parentCircuit, FTLine line, EvaluationCache cache) : base(parentProject, parentCircuit, line, cache) { }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Matches the normalized name by case-insensitive prefix in a fixed order:
        /// DisplayInWireList, then Cable, then Wiring, then the base adapter. Every branch jumps to
        /// GotPropertyValue with its result, and any exception thrown along the way becomes
        /// PropertyNotFound through GotError.
        /// </summary>
        public override IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage)
        {
            IPropertyValue propertyValue;
            try
            {
                propertyName = NormalizePropertyName(propertyName);

                // An empty normalized name yields Empty rather than PropertyNotFound.
                if (string.IsNullOrEmpty(propertyName))
                {
                    propertyValue = FlexListPropertyValue.Empty;
                    goto GotPropertyValue;
                }
                if (Line == null)
                {
                    propertyValue = FlexListPropertyValue.PropertyNotFound;
                    goto GotPropertyValue;
                }
                // Because this is a prefix match, any name starting with DisplayInWireList.Name
                // gets the display_in_tube_or_wiring_lists value, whatever follows it.
                if (propertyName.StartsWith(FlexListAdapterBase.Properties.DisplayInWireList.Name, StringComparison.OrdinalIgnoreCase))
                {
                    propertyValue = FlexListPropertyValue.Create(Line.display_in_tube_or_wiring_lists, Line.ID);
                    goto GotPropertyValue;
                }
                // For each bundle entry (one with an Mcable), each member cable is looked up by
                // ref_id in the same dictionary and its wires are compared with Line.ID, and the
                // first bundle whose member cable carries this line wins. If none does, control
                // falls through to the Wiring check and then to the base adapter.
                if (propertyName.StartsWith(FlexListAdapterBase.Properties.Cable.Name, StringComparison.OrdinalIgnoreCase))
                {
                    if (Line != null)
                    {
                        Dictionary<long, SydaRo> allLocalCableBundlesAndCableSymbols = GetAllCableBundlesAndCableSymbols();
                        if (allLocalCableBundlesAndCableSymbols != null)
                        {
                            foreach (KeyValuePair<long, SydaRo> keyValuePair in allLocalCableBundlesAndCableSymbols)
                            {
                                SydaRo cableBundle = keyValuePair.Value;
                                if (cableBundle.Mcable == null) { continue; }
                                if (cableBundle.Mcable.cables == null) { continue; }
                                foreach (SydaRo.ComponentMcable.Cable_t componentCableInfo in cableBundle.Mcable.cables)
                                {
                                    // Member cables are resolved through the same dictionary, so a
                                    // ref_id pointing to a symbol on another page is found only
                                    // when the dictionary was filled from the whole project.
                                    if (allLocalCableBundlesAndCableSymbols.TryGetValue(componentCableInfo.ref_id, out SydaRo cable))
                                    {
                                        if (cable.Cable == null) { continue; }
                                        if (cable.Cable.wires == null) { continue; }
                                        foreach (SydaRo._c1b6_._c1b7_ wireInfo in cable.Cable.wires)
                                        {
                                            if (wireInfo._f1898_ == Line.ID)
                                            {
                                                // A name exactly as long as Cable.Name is the Cable
                                                // property itself, so the bundle's designation is
                                                // returned together with the bundle's ID.
                                                if (propertyName.Length == FlexListAdapterBase.Properties.Cable.Name.Length)
                                                {
                                                    propertyValue = FlexListPropertyValue.Create(cableBundle.designation, cableBundle.ID);
                                                    goto GotPropertyValue;
                                                }
                                                else
                                                {
                                                    // Longer names are treated as Cable.Name plus a
                                                    // suffix. For example, if Cable.Name has 5
                                                    // characters, a 12-character name passes its last 7
                                                    // characters on, and the bundle adapter evaluates
                                                    // them as one of its own properties.
                                                    string propertyNameRemainder = propertyName.Substring(FlexListAdapterBase.Properties.Cable.Name.Length);
                                                    // The new adapter receives _allConnectors, so it
                                                    // works from the data already gathered here.
                                                    CableToFlexListAdapter cableToFlexListAdapter = new CableToFlexListAdapter(ParentProject, ParentCircuit, cableBundle, _allConnectors);
                                                    propertyValue = cableToFlexListAdapter.GetPropertyValue(propertyNameRemainder, dkiLanguage);
                                                    goto GotPropertyValue;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Considers only plain cables (no Mcable) that have _f363f_ set. For the first
                // such cable whose wires include this line, it returns the cable's _f37e7_ with
                // that cable's ID.
                if (propertyName.StartsWith(FlexListAdapterBase.Properties.Wiring.Name, StringComparison.OrdinalIgnoreCase))
                {
                    if (Line != null)
                    {
                        Dictionary<long, SydaRo> allLocalCableBundlesAndCableSymbols = GetAllCableBundlesAndCableSymbols();
                        if (allLocalCableBundlesAndCableSymbols != null)
                        {
                            foreach (KeyValuePair<long, SydaRo> keyValuePair in allLocalCableBundlesAndCableSymbols)
                            {
                                SydaRo cable = keyValuePair.Value;
                                if (cable.Mcable != null) { continue; }
                                if (cable.Cable == null) { continue; }
                                if (!cable.Cable._f363f_) { continue; }
                                foreach (SydaRo._c1b6_._c1b7_ wireInfo in cable.Cable.wires)
                                {
                                    if (wireInfo._f1898_ == Line.ID)
                                    {
                                        propertyValue = FlexListPropertyValue.Create(cable.Cable._f37e7_, cable.ID);
                                        goto GotPropertyValue;
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached when no branch above produced a value, including Cable or Wiring names
                // for which no cable carries this line.
                propertyValue = base.GetPropertyValue(propertyName, dkiLanguage);
            }
            catch (Exception)
            {
                goto GotError;
            }
            // Skips the GotError label on the normal path.
            goto GotPropertyValue;

        GotError:
            propertyValue = FlexListPropertyValue.PropertyNotFound;
        GotPropertyValue:
            // return the property value
            return propertyValue;
        }

        /// <summary>
        /// Yields the base adapter's properties first, then the three handled here. Because this is
        /// an iterator, nothing is evaluated until the caller enumerates it.
        /// </summary>
        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            foreach (FlexListProperty property in base.GetSupportedProperties())
            {
                yield return property;
            }
            yield return FlexListAdapterBase.Properties.DisplayInWireList;
            yield return FlexListAdapterBase.Properties.Cable;
            yield return FlexListAdapterBase.Properties.Wiring;
        }

        /// <summary>
        /// Return a dictionary of all Cable bundle symbols (Cable) symbols and Cable symbols (Cable) in the circuit.
        /// Use dictionary to simplify lookup of the name later
        /// </summary>
        /// <returns>Dictionary of all Cable bundle symbols in the circuit</returns>
        protected Dictionary<long, SydaRo> GetAllCableBundlesAndCableSymbols()
        {
            // Builds the dictionary once and stores it on _allConnectors, so later calls from any
            // code holding that object get the cached instance back.
            try
            {
                if (_allConnectors == null) { Initialize(); }
                if (_allConnectors.CableBundlesAndCableSymbols != null)
                {
                    return _allConnectors.CableBundlesAndCableSymbols;
                }
                // The dictionary is stored before it is filled, so if filling throws, the partial
                // result stays cached and is returned now and on every later call.
                _allConnectors.CableBundlesAndCableSymbols = new Dictionary<long, SydaRo>();
                List<FTCircuit> circuits = new List<FTCircuit>();
                // Scans every page in ParentProject._f411e_ when that list is available and
                // otherwise only ParentCircuit. With neither, the cached dictionary stays empty.
                if (ParentProject != null && ParentProject._f411e_ != null) { foreach (FTCircuit page in ParentProject._f411e_) { circuits.Add(page); } }
                else if (ParentCircuit != null) { circuits.Add(ParentCircuit); }

                // NOTE: We must get all Circuit Cable bundle and Cable symbols because the
                // wires for Cable can be routed off-page
                foreach (FTCircuit circuit in circuits)
                {
                    // get all cable bundle and cable symbols
                    foreach (SydaRo component in circuit.Components)
                    {
                        // Keeps components that have an Mcable (bundles) or a Cable and skips
                        // everything else.
                        if (component.Mcable == null && component.Cable == null) { continue; }
                        // Add throws on a repeated component ID, which ends the scan through the
                        // catch below.
                        _allConnectors.CableBundlesAndCableSymbols.Add(component.ID, component);
                    }
                }
            }
            catch (Exception excp)
            {
                // The error is only written to debug output; the caller still receives the
                // dictionary.
                System.Diagnostics.Debug.WriteLine($"ElectricalLineToFlexListAdapter.GetAllCableBundlesAndCableSymbols Exception {excp}");
            }
            return _allConnectors.CableBundlesAndCableSymbols;
        }
        #endregion
    }
}
