/*
 * Adds connector queries, reference-cycle checks, designation-string assembly, dimension
 * measurement and bitmap rendering to SydaRo. Connectors come either from GetAllConnectors or from
 * the class's own enumerator, which walks GraphProps.Layers and yields each layer's _f35b5_ list.
 * For objects of type _e15b_, most connector-kind properties ask the children in _f376c_ instead
 * of their own connectors. Designation prefixes follow a component's reference IDs (_f93a_, then
 * _f3302_._f13dc_), looking first in the given circuit and then in the project. Each chain is
 * guarded by _HasReferenceCycle. Many members catch every exception and return a default such as
 * false, 0, "?", a partial collection or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace GalriVia
{
    public partial class SydaRo : FTObject, IEnumerable
    {

        #region Functions
        /// <summary>
        /// Returns true when the two objects have equal _f3773_ and at least one visible connector
        /// of this object lies within 1.0 of a visible connector of comp, measured by
        /// FTCompare._f3e49_ on their origins. This object's connectors come from GetAllConnectors
        /// with con_buffer, while comp's come from its enumerator, which advances comp's _f37f8_
        /// counter.
        /// </summary>
        public bool _SharesConnectorPosition(SydaRo comp, List<FTConnector> con_buffer)
        {
            // Objects with different _f3773_ never match, so their connectors are not examined at
            // all.
            if (_f3773_ == comp._f3773_)
            {
                // The whole list from GetAllConnectors is scanned, and each visible entry is
                // compared with every connector of comp, so the cost grows with the product of
                // both counts.
                FTConnector[] coni = GetAllConnectors(con_buffer);
                foreach (FTConnector con_1 in coni)
                {
                    if (con_1.GraphProps.visible)
                    {
                        foreach (FTConnector con_2 in comp)
                        {
                            // The first close pair ends the search, so the result only says
                            // whether any pair exists, not how many.
                            if (con_2.GraphProps.visible && FTCompare._f3e49_(con_1.Origin, con_2.Origin) < 1.0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Gathers, for each visible connector of this object, the connectors that _f388c_ reports
        /// against comps. Null results are skipped, and the lists are concatenated without removing
        /// duplicates.
        /// </summary>
        public FTConnector[] _GetIncidentConnectors(List<SydaRo> comps)
        {
            List<FTConnector> con_list = new List<FTConnector>();
            foreach (FTConnector current_con in this)
            {
                if (current_con.GraphProps.visible)
                {
                    // Connectors with GraphProps.visible false contribute nothing, even if _f388c_
                    // would find partners for them.
                    List<FTConnector> list_incident_connectors = current_con._f388c_(comps);
                    if (list_incident_connectors != null)
                    {
                        con_list.AddRange(list_incident_connectors);
                    }
                }
            }
            return con_list.ToArray();
        }

        /// <summary>
        /// Finds every visible connector that shares a rounded integer position with at least one
        /// other visible connector among comps. Objects of type _e159_ are skipped. The first
        /// connector seen at a point is remembered, and each later one at that point adds both
        /// itself and the remembered one to the set. Example: A, B and C all at (10,20): A is
        /// stored, B adds {A,B}, C adds A again (ignored by the HashSet) and C, giving {A,B,C}. If
        /// an exception occurs, the connectors found up to that point are returned.
        /// </summary>
        public static HashSet<FTConnector> _GetIncidentConnectors(FTCircuit._c158_<SydaRo> comps)
        {
            HashSet<FTConnector> result = new HashSet<FTConnector>();
            try
            {

                // A null or empty collection yields an empty set.
                if (comps != null && comps.Count > 0)
                {
                    List<FTConnector> all_connectors = new List<FTConnector>();
                    // The capacity of four entries per component is only an initial size; the maps
                    // grow past it if needed.
                    Dictionary<FTConnector, Point> con_pos_map = new Dictionary<FTConnector, Point>(comps.Count * 4);
                    Dictionary<Point, FTConnector> pos_con_map = new Dictionary<Point, FTConnector>(comps.Count * 4);


                    foreach (SydaRo comp in comps)
                    {
                        if (comp._f33b4_ != FTObject.ObjectType._e159_)
                        {
                            FTConnector[] all_cons = comp.GetAllConnectors(all_connectors);
                            foreach (FTConnector con in all_cons)
                            {
                                if (con.GraphProps.visible)
                                {
                                    PointD posd = con.Origin;
                                    // Positions are rounded to an integer Point by _f316a_, so two
                                    // origins that round to the same point count as coincident
                                    // even if they differ slightly.
                                    Point pos = posd._f316a_();
                                    con_pos_map[con] = pos;
                                    // Only the first connector at each point stays in pos_con_map,
                                    // which is why that entry is re-added on every later
                                    // collision; the set absorbs the repeats.
                                    if (pos_con_map.ContainsKey(pos))
                                    {
                                        result.Add(pos_con_map[pos]);
                                        result.Add(con);
                                    }
                                    else
                                    {
                                        pos_con_map[pos] = con;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Checks the members of _f376c_ that are not fittings. A member is "open" when fewer other
        /// members share a connector position with it than its pneumatic connector count
        /// _f383f_(Pneumatic). The result is true only while at most one member is open.
        /// match_count counts matching members, not connector pairs. Example: every member has 2
        /// pneumatic connectors; a member touching just one neighbour is open, and a second such
        /// member makes the result false. An empty or null _f376c_, or any exception, gives false.
        /// </summary>
        public bool _IsChainConnected
        {
            get
            {
                try
                {
                    List<FTConnector> all_connectors = new List<FTConnector>();
                    // all_connectors is one buffer handed to every _SharesConnectorPosition call
                    // in this traversal.
                    if (_f376c_ != null && _f376c_.Count > 0)
                    {
                        // If SharedResources.Fitting is null, fitting_id is null. Members whose
                        // DKI or sym_name is null then compare equal to it and are skipped as
                        // well.
                        string fitting_id = SharedResources.Fitting?.DKI.sym_name;
                        int open_count = 0;
                        foreach (SydaRo comp in _f376c_)
                        {
                            // Members with the fitting's sym_name are never counted as open, but
                            // they still act as partners in the inner loop.
                            if (comp.DKI?.sym_name != fitting_id)
                            {
                                int match_count = 0;
                                foreach (SydaRo comp_2 in _f376c_)
                                {
                                    if (comp != comp_2)
                                    {
                                        // Each pair is tested from both sides over the whole loop,
                                        // so the work is quadratic in the member count.
                                        if (comp._SharesConnectorPosition(comp_2, all_connectors))
                                        {
                                            match_count++;
                                            // The loop stops once the matches reach the member's
                                            // pneumatic connector count.
                                            if (match_count >= comp._f383f_(FTObject._c2e0_.Pneumatic))
                                                break;
                                        }
                                    }
                                }
                                // A member with zero pneumatic connectors can never be open,
                                // because match_count is never below zero.
                                if (match_count < comp._f383f_(FTObject._c2e0_.Pneumatic))
                                {
                                    open_count++;
                                }
                                // Checked inside the loop, so the scan ends as soon as a second
                                // open member is found.
                                if (open_count > 1)
                                {
                                    return false;
                                }
                            }
                        }
                        return true;
                    }
                }
                catch
                {
                }
                // Reached for an empty or null member list and after any exception.
                return false;
            }
        }

		/// <summary>
		/// True when a non-_e15b_ object with _f3838_ &gt; 0 has a connector of kind ElectricLabel
		/// or PropElectricLabel. For an _e15b_ object it is true when any child answers true,
		/// recursively through nested children. Each connector's GraphProps.visible flag is not
		/// read; only _f274a_ decides. A non-_e15b_ object with _f3838_ of 0 gives false without
		/// fetching connectors.
		/// </summary>
		public bool _ElectricConnectorsVisible
		{
			get
			{


                // _f3838_ is used as a connector count gate: at zero, GetAllConnectors is not
                // called.
                if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
                {
                    FTConnector[] cons = GetAllConnectors();
					foreach (FTConnector con in cons)
					{

                        // Either of the two electric label kinds is enough.
                        if (con._f274a_ == FTObject._c2e0_.ElectricLabel 
                            || con._f274a_ == FTObject._c2e0_.PropElectricLabel)
						{
							return true;
						}
					}
				}
                else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
                {
					// The recursion stops at the first child that reports such a connector, so
					// later children are not visited.
					foreach (SydaRo comp in _f376c_)
					{
						if (comp._ElectricConnectorsVisible)
							return true;
					}
				}

				// Also reached by an _e15b_ object whose _f376c_ is null.
				return false;
			}
		}

		/// <summary>
		/// Same structure as _ElectricConnectorsVisible, matching only RotationalLabel connectors.
		/// </summary>
		public bool _SpinningConnectorsVisible
		{
			get
			{
                if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
                {
                    FTConnector[] cons = GetAllConnectors();
					foreach (FTConnector con in cons)
					{
                        if (con._f274a_ == FTObject._c2e0_.RotationalLabel)
                        {
                            return true;
                        }
                    }
                }
                else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
                {
					foreach (SydaRo comp in _f376c_)
					{
						if (comp._SpinningConnectorsVisible)
							return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Same structure as _ElectricConnectorsVisible, matching only Hydraulic connectors.
		/// </summary>
		public bool _HydraulicConnectorsVisible
		{
			get
			{
                if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
                {
                    FTConnector[] cons = GetAllConnectors();
					foreach (FTConnector con in cons)
					{
						if (con._f274a_ == FTObject._c2e0_.Hydraulic)
						{
							return true;
						}
					}
				}
				else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
				{
					foreach (SydaRo comp in _f376c_)
					{
						if (comp._HydraulicConnectorsVisible)
							return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Same structure as _ElectricConnectorsVisible, matching only Pneumatic connectors.
		/// </summary>
		public bool _PneumaticConnectorsVisible
		{
			get
			{
				if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
				{
					FTConnector[] cons = GetAllConnectors();
					foreach (FTConnector con in cons)
					{
						if (con._f274a_ == FTObject._c2e0_.Pneumatic)
						{
							return true;
						}
					}
				}
				else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
				{
					foreach (SydaRo comp in _f376c_)
					{
						if (comp._PneumaticConnectorsVisible)
							return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Union of the pneumatic and hydraulic checks: any connector of either kind, directly or
		/// in any child of an _e15b_ object, gives true.
		/// </summary>
		public bool _FluidConnectorsVisible
		{
			get
			{
                if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
                {

                    FTConnector[] cons = GetAllConnectors();
					foreach (FTConnector con in cons)
					{
						if (con._f274a_ == FTObject._c2e0_.Pneumatic || con._f274a_ == FTObject._c2e0_.Hydraulic)
						{
							return true;
						}
					}
				}
				else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
				{
					foreach (SydaRo comp in _f376c_)
					{
						if (comp._FluidConnectorsVisible)
							return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Starts from true and turns false at the first connector that is neither Pneumatic nor
		/// Hydraulic. An _e15b_ object is false when any child is false. The result is vacuously
		/// true for an object with _f3838_ of 0, for an _e15b_ object with null or empty _f376c_,
		/// and for a non-_e15b_ object with no connectors.
		/// </summary>
		public bool _OnlyFluidConnectorsVisible
		{
			get
			{
				if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
				{
					// Connectors come from this object's enumerator rather than GetAllConnectors,
					// so each pass advances _f37f8_.
					foreach (FTConnector con in this)
					{
						if (con._f274a_ != FTObject._c2e0_.Pneumatic && con._f274a_ != FTObject._c2e0_.Hydraulic)
						{
							return false;
						}
					}
				}
				else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
				{
					foreach (SydaRo comp in _f376c_)
					{
						if (!comp._OnlyFluidConnectorsVisible)
							return false;
					}
				}

				// Reached when no offending connector or child was found, including all vacuous
				// cases.
				return true;
			}
		}




		/// <summary>
		/// Same structure as the other connector-kind checks, matching Digital connectors. It
		/// enumerates this object directly, which advances _f37f8_.
		/// </summary>
		public bool _DigitalConnectorsVisible
		{
			get
			{
				if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
				{
					// The enumerator stops as soon as a match returns, so _f37f8_ only counts the
					// connectors actually reached.
					foreach (FTConnector con in this)
					{
						if (con._f274a_ == FTObject._c2e0_.Digital)
						{
							return true;
						}
					}
				}
				else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
				{
					foreach (SydaRo comp in _f376c_)
					{
						if (comp._DigitalConnectorsVisible)
							return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Like _DigitalConnectorsVisible but for Grafcet connectors. Any exception during the walk
		/// yields false instead of propagating.
		/// </summary>
		public bool _GrafcetConnectorsVisible
		{
			get
			{
				// The try covers the recursion too, so a failure in any nested child also ends in
				// false.
				try
				{
					if (_f33b4_ != FTObject.ObjectType._e15b_ && _f3838_ > 0)
					{
						foreach (FTConnector con in this)
						{
							if (con._f274a_ == FTObject._c2e0_.Grafcet)
							{
								return true;
							}
						}
					}
					else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
					{
						foreach (SydaRo comp in _f376c_)
						{
							if (comp._GrafcetConnectorsVisible)
								return true;
						}
					}
				}
				catch
				{
				}
				return false;
			}
		}

		/// <summary>
		/// An object with _f3838_ &gt; 0 has connectors regardless of its type. Otherwise only an
		/// _e15b_ object can still be true, through a child that has connectors. Exceptions give
		/// false.
		/// </summary>
		public bool _HasConnectors
		{
			get
			{
				try
				{
					// For an _e15b_ object with its own positive _f3838_, the children are not
					// examined.
					if (_f3838_ > 0)
					{
						return true;

					}
                    else if (_f33b4_ == FTObject.ObjectType._e15b_ && _f376c_ != null)
					{
						foreach (SydaRo comp in _f376c_)
						{
							if (comp._HasConnectors)
								return true;
						}
					}
				}
				catch
				{
				}
				return false;
			}
		}

		/// <summary>
		/// True as soon as any enumerated connector has a non-null connection. It looks only at
		/// this object's own layers and never at children in _f376c_. Exceptions give false.
		/// </summary>
		public bool _Connected
		{
			get
			{
				try
				{
					// Enumeration advances _f37f8_ once per connector visited before the first
					// connected one is found.
					foreach (FTConnector con in this)
					{
						if (con.connection != null)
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
        /// only for group components; GraphProps._f341e_ refers to the child GraphProps
        /// </summary>
		public void _UpdateGroupChildren()
		{
            // The child list is rebuilt from scratch on every call, so children removed from
            // _f376c_ no longer appear in it.
            if (_f33b4_ == FTObject.ObjectType._e15b_)
            {
                // A fresh list is created even when _f376c_ is null, leaving an _e15b_ object with
                // an empty but non-null child list.
                GraphProps._f341e_ = new ArrayList();
                if (_f376c_ != null)
                {
                    foreach (SydaRo comp in _f376c_)
                    {
                        // Each child gets back-links both ways: its GraphProps points to this
                        // object's GraphProps, and GroupParent to this object.
                        GraphProps._f341e_.Add(comp.GraphProps);
                        comp.GraphProps._f341f_ = GraphProps;
                        comp.GroupParent = this;
                    }
                }

            }
            else
            {
                // For any other type the child list is set to null. Child back-links set by an
                // earlier call are not cleared here.
                GraphProps._f341e_ = null;
            }
		}

        /// <summary>
        /// Builds a new array on every read. Attributes of DKI._f37ef_ come first, followed by this
        /// object's own _f3831_, with duplicates kept. Either source may be null and is then left
        /// out.
        /// </summary>
        public ComponentAttribute[] _AllAttributes
        {
            get
            {
                List<SydaRo.ComponentAttribute> attributes = new List<SydaRo.ComponentAttribute>();
                if (DKI != null && DKI._f37ef_ != null)
                    foreach (ComponentAttribute ca in DKI._f37ef_)
                        attributes.Add(ca);
                if (_f3831_ != null)
                    foreach (ComponentAttribute ca in _f3831_)
                        attributes.Add(ca);

                return attributes.ToArray();     
            }
        }

        /// <summary>
        /// Follows the chain of _f3302_._f13dc_ references and reports true when it reaches an ID
        /// already in visited. Each target is looked up in ref_circ, then in the project, whose out
        /// parameter supplies the circuit used for the next step. An unresolved ID, an ID of 0 or
        /// less, or any exception ends the chain with false. Example: A refers to B and B to A.
        /// visited starts as {A}; B is not yet visited, so it is added; B's reference A is found in
        /// visited, giving true.
        /// </summary>
        private bool _HasDesignationCycle(Dictionary<long, bool> visited, FTCircuit ref_circ, FTProject prj)
        {

            try
            {
                // An ID of 0 or less means no reference, so the chain ends here without a cycle.
                if (_f3302_._f13dc_ > 0)
                {
                    // The test runs before any lookup, so a reference to an already visited
                    // component is reported even if that component cannot be found.
                    if (visited.ContainsKey(_f3302_._f13dc_))
                        return true;

                    FTCircuit ref_circ_ref = ref_circ;
                    // The current circuit is searched before the project, so a component with that
                    // ID in ref_circ is used even if the project has another with the same ID.
                    SydaRo comp = ref_circ.FindComponent(_f3302_._f13dc_);
                    if (comp == null && prj != null)
                    {
                        comp = prj.FindComponent(_f3302_._f13dc_, out ref_circ_ref);
                    }
                    // Without a project, a reference to a component outside ref_circ ends the
                    // chain with false.
                    if (comp != null)
                    {
                        // The found component is recorded under its own ID before recursing, so
                        // revisiting it further along the chain is detected.
                        visited.Add(comp.ID, true);
                        return comp._HasDesignationCycle(visited, ref_circ_ref, prj);
                    }


                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Seeds visited with this object's own ID, so a chain that leads back to the start counts
        /// as a cycle.
        /// </summary>
        public bool _HasDesignationCycle(FTCircuit ref_circ, FTProject prj)
        {
            Dictionary<long, bool> visited = new Dictionary<long, bool>();
            visited.Add(ID, true);
            return _HasDesignationCycle(visited, ref_circ, prj);
        }

        /// <summary>
        /// Same walk as _HasDesignationCycle but along _f93a_ references instead of
        /// _f3302_._f13dc_.
        /// </summary>
        private bool _HasFieldCycle(Dictionary<long, bool> visited, FTCircuit ref_circ, FTProject prj)
        {
            try
            {
                if (_f93a_ > 0)
                {
                    if (visited.ContainsKey(_f93a_))
                        return true;

                    FTCircuit ref_circ_ref = ref_circ;
                    SydaRo comp = ref_circ.FindComponent(_f93a_);
                    if (comp == null && prj != null)
                    {
                        comp = prj.FindComponent(_f93a_, out ref_circ_ref);
                    }
                    if (comp != null)
                    {
                        visited.Add(comp.ID, true);
                        return comp._HasFieldCycle(visited, ref_circ_ref, prj);
                    }


                }
            }
            catch
            {
            }

            return false;
        }

        public bool _HasFieldCycle(FTCircuit ref_circ, FTProject prj)
        {
            Dictionary<long, bool> visited = new Dictionary<long, bool>();
            visited.Add(ID, true);
            return _HasFieldCycle(visited, ref_circ, prj);
        }


        /// <summary>
        /// Follows both kinds of reference depth-first: first _f93a_, then _f3302_._f13dc_, with
        /// one visited dictionary shared by both branches and all nested calls. Because of this
        /// sharing, a component reachable by two different paths is reported as a cycle. Example:
        /// A's _f93a_ and _f3302_._f13dc_ both point to B; the first branch adds B, and the second
        /// finds B already visited, returning true.
        /// </summary>
        private bool _HasReferenceCycle(Dictionary<long, bool> visited, FTCircuit ref_circ, FTProject prj)
        {
            try
            {
                // When the _f93a_ branch finds no cycle, execution falls through to the _f13dc_
                // branch instead of returning.
                if (_f93a_ > 0)
                {
                    if (visited.ContainsKey(_f93a_))
                        return true;
                    FTCircuit ref_circ_ref = ref_circ;
                    SydaRo comp = ref_circ.FindComponent(_f93a_);
                    if (comp == null && prj != null)
                    {
                        comp = prj.FindComponent(_f93a_, out ref_circ_ref);
                    }
                    if (comp != null)
                    {
                        visited.Add(comp.ID, true);
                        if (comp._HasReferenceCycle(visited, ref_circ_ref, prj))
                            return true;
                    }
                }

                // This branch runs with the visited entries left behind by the _f93a_ branch.
                if (_f3302_._f13dc_ > 0)
                {

                    if (visited.ContainsKey(_f3302_._f13dc_))
                        return true;

                    FTCircuit ref_circ_ref = ref_circ;
                    SydaRo comp = ref_circ.FindComponent(_f3302_._f13dc_);
                    if (comp == null && prj != null) {
                        comp = prj.FindComponent(_f3302_._f13dc_, out ref_circ_ref);
                    }
                    if (comp != null)
                    {
                        visited.Add(comp.ID, true);
                        if (comp._HasReferenceCycle(visited, ref_circ_ref, prj))
                            return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Entry point used by the three prefix methods before they follow any reference. The start
        /// ID is put in visited first.
        /// </summary>
        public bool _HasReferenceCycle(FTCircuit ref_circ, FTProject prj)
        {
            Dictionary<long, bool> visited = new Dictionary<long, bool>();
            visited.Add(ID, true);
            return _HasReferenceCycle(visited, ref_circ, prj);
        }

        /// <summary>
        /// Resolves the connector prefix. On a reference cycle, the component's own _f119a_ is
        /// returned. When _f3302_._f37c0_ is set and _f37bd_ is not, the own _f119a_ is also used.
        /// When both are set, the prefix is taken over from the referenced component (its _f93a_ if
        /// positive, otherwise _f3302_._f13dc_), recursively, as long as that component also has
        /// _f37c0_. Every other path, including an exception, falls back to the circuit-level value
        /// ref_circ._f2d5d_(prj).
        /// </summary>
        public string _DesignationPrefixConnector(FTCircuit ref_circ, FTProject prj)
        {
            // The cycle check runs again at every recursion level, so the recursion along a
            // reference chain is always finite, at the cost of repeated traversals.
            if (_HasReferenceCycle(ref_circ, prj))
            {
                return _f3302_._f119a_;
            }

            try
            {
                // With _f37c0_ cleared, the component's own _f119a_ is ignored and the
                // circuit-level prefix is returned.
                if (_f3302_._f37c0_)
                {
					if (!_f3302_._f37bd_)
					{
						return _f3302_._f119a_;
					}
					else
					{
						// _f93a_ takes priority. _f3302_._f13dc_ is used only when _f93a_ is 0 or
						// less.
						long ref_id = _f93a_ > 0 ? _f93a_ : _f3302_._f13dc_;
						// A reference to the component itself is ignored and falls through to the
						// circuit-level value.
						if (ref_id > 0 && ref_id != ID)
						{
							FTCircuit ref_circ_ref = ref_circ;
							SydaRo comp = ref_circ.FindComponent(ref_id);
							if (comp == null && prj != null)
							{
								comp = prj.FindComponent(ref_id, out ref_circ_ref);
							}

							// The recursion passes the circuit where the referenced component was
							// found, so its own fallback uses that circuit's prefix rather than
							// ref_circ's.
							if (comp != null && comp._f3302_._f37c0_)
								return comp._DesignationPrefixConnector(ref_circ_ref, prj);
						}
					}
				}
            }
            catch
            {
            }

            // Also reached when the referenced component is missing or has _f37c0_ cleared.
            return ref_circ._f2d5d_(prj);
        }

        /// <summary>
        /// Same resolution as _DesignationPrefixConnector, using flag _f37bf_, own value _f119c_
        /// and circuit fallback _f2d5e_.
        /// </summary>
        public string _DesignationPrefixLocation(FTCircuit ref_circ, FTProject prj)
        {
            if (_HasReferenceCycle(ref_circ, prj))
            {
                return _f3302_._f119c_;
            }

            try
            {
                if (_f3302_._f37c0_)
                {
					if (!_f3302_._f37bf_)
					{
						return _f3302_._f119c_;
					}
					else
					{
						long ref_id = _f93a_ > 0 ? _f93a_ : _f3302_._f13dc_;
						if (ref_id > 0 && ref_id != ID)
						{
							FTCircuit ref_circ_ref = ref_circ;
							SydaRo comp = ref_circ.FindComponent(ref_id);
							if (comp == null && prj != null)
							{
								comp = prj.FindComponent(ref_id, out ref_circ_ref);
							}
							if (comp != null && comp._f3302_._f37c0_)
								return comp._DesignationPrefixLocation(ref_circ_ref, prj);
						}
					}
				}
            }
            catch
            {
            }

            return ref_circ._f2d5e_(prj);
        }

        /// <summary>
        /// Same resolution as _DesignationPrefixConnector, using flag _f37be_, own value _f119b_
        /// and circuit fallback _f2d5f_.
        /// </summary>
        public string _DesignationPrefixFunction(FTCircuit ref_circ, FTProject prj)
        {
            if (_HasReferenceCycle(ref_circ, prj))
            {
                return _f3302_._f119b_;
            }

            try
            {
                if (_f3302_._f37c0_)
                {
					if (!_f3302_._f37be_)
					{
						return _f3302_._f119b_;
					}
					else
					{
						long ref_id = _f93a_ > 0 ? _f93a_ : _f3302_._f13dc_;
						if (ref_id > 0 && ref_id != ID)
						{
							FTCircuit ref_circ_ref = ref_circ;
							SydaRo comp = ref_circ.FindComponent(ref_id);
							if (comp == null && prj != null) {
								comp = prj.FindComponent(ref_id, out ref_circ_ref);
							}
							if (comp != null && comp._f3302_._f37c0_)
								return comp._DesignationPrefixFunction(ref_circ_ref, prj);
						}
					}
				}
            }
            catch
            {
            }

            return ref_circ._f2d5f_(prj);
        }

        /// <summary>
        /// Thin wrapper over _f3302_._f37c1_ that also supplies _f2f2_.
        /// </summary>
        public string _DesignationString(DesignationFormat designation_format, bool show_connection_designation,
            string prefix_connector, string src_inherited_circ_id, string src_inherited_loc_id, string prefix_connector_disp,
            string disp_inherited_circ_id, string disp_inherited_loc_id, string inherited_circ_id)
        {
			// The first three strings go by ref, but they are this method's own parameters, so any
			// value _f37c1_ writes into them is lost when this call returns.
			return _f3302_._f37c1_(designation_format, show_connection_designation,
				ref prefix_connector, ref src_inherited_circ_id, ref src_inherited_loc_id, prefix_connector_disp,
				disp_inherited_circ_id, disp_inherited_loc_id, inherited_circ_id, _f2f2_);
        }

        /// <summary>
        /// Uses _f3302_._f30a4_ as the show flag. The same three prefixes fill both the source
        /// slots and the display slots.
        /// </summary>
        public string _DesignationString(DesignationFormat designation_format, string prefix_connector, string prefix_location, string prefix_function, string inherited_circ_id)
        {
            // The location and function prefixes go into the second and third string slots,
            // whatever those parameters are named.
            return _DesignationString(designation_format, _f3302_._f30a4_, prefix_connector, prefix_location, prefix_function,
                prefix_connector, prefix_location, prefix_function, inherited_circ_id);
        }

        /// <summary>
        /// Resolves the source prefixes per component through the reference chain, but takes the
        /// display prefixes as plain circuit-level values from display_circ. format_result reports
        /// _f33ab_ on the format chosen by src_circ.
        /// </summary>
        public string _DesignationString(bool show_connection_designation, FTCircuit src_circ, FTCircuit display_circ, FTProject prj, out bool format_result)
        {
            DesignationFormat designation_format = src_circ._f2d56_(prj);
            string strDesignationPrefixConnector = _DesignationPrefixConnector(src_circ, prj);
            string strDesignationPrefixLocation = _DesignationPrefixLocation(src_circ, prj);
            string strDesignationPrefixFunction = _DesignationPrefixFunction(src_circ, prj);
            format_result = _f33ab_(designation_format);


            // The display prefixes never follow component references; only display_circ's settings
            // are used.
            string prefix_connector_disp = display_circ._f2d5d_(prj);
            string prefix_loc_disp = display_circ._f2d5e_(prj);
            string prefix_func_disp = display_circ._f2d5f_(prj);
            string disp_inherited_circ_id = src_circ._f2c91_;
            FTCircuit inherited_circ;
            // When _f93a_ resolves in the project to a component in a known circuit, that
            // circuit's _f2c91_ replaces src_circ's. Without a project, src_circ's value is kept.
            if (_f93a_ > 0 && prj != null && prj.FindComponent(_f93a_, out inherited_circ) != null && inherited_circ != null)
            {
                disp_inherited_circ_id = inherited_circ._f2c91_;
            }
            return _DesignationString(designation_format, show_connection_designation, strDesignationPrefixConnector,
                strDesignationPrefixLocation, strDesignationPrefixFunction, prefix_connector_disp,
                prefix_loc_disp, prefix_func_disp, disp_inherited_circ_id);
        }

        /// <summary>
        /// Builds the connection-only designation. It clears _f3302_._f13dc_ and _f955_ (and
        /// _f37b9_ when show_only_con_designation is set), formats with null prefixes, and then
        /// puts all three back. If formatting throws, the previous _f3302_._f37bb_ is returned
        /// instead.
        /// </summary>
        public string _DesignationStringForConnections(bool show_only_con_designation, FTCircuit src_circ, FTCircuit display_circ, FTProject prj, out bool format_result)
        {
            DesignationFormat designation_format = src_circ._f2d56_(prj);
            _DesignationPrefixConnector(src_circ, prj);
            _DesignationPrefixLocation(src_circ, prj);
            _DesignationPrefixFunction(src_circ, prj);
            format_result = _f33ab_(designation_format);

            display_circ._f2d5d_(prj);
            display_circ._f2d5e_(prj);
            display_circ._f2d5f_(prj);

            // The values are saved before clearing because _f3302_ is this object's own state and
            // must look unchanged to later callers.
            long saved_ref_id = _f3302_._f13dc_;
            string saved_map_external_id = _f3302_._f955_;
            _f3302_._f13dc_ = 0;
            _f3302_._f955_ = "";
            string connection_info = _f3302_._f37bb_;
            SydaRo.DetailedDesignation sub_designation_save = _f3302_._f37b9_;
            // _f37b9_ is cleared only on request, but it is always restored from the saved copy.
            if (show_only_con_designation)
                _f3302_._f37b9_ = null;

            // The empty catch lets the restoring lines below run even when formatting fails, so no
            // cleared field stays cleared.
            try {
				connection_info = _DesignationString(designation_format, true, null, null, null, null, null, null, src_circ._f2c91_);
            }
            catch { }

            // Restores in the reverse order of saving; all three assignments run on every path
            // because no exception escapes the try.
            _f3302_._f37b9_ = sub_designation_save;
            _f3302_._f13dc_ = saved_ref_id;
            _f3302_._f955_ = saved_map_external_id;

            return connection_info;
        }

        public String designation
        {
            get { return _f32fb_; }
            set { _f32fb_ = value; }
        }

        /// <summary>
        /// The field checked depends on _f3302_._f37c0_. When cleared, the designation property is
        /// checked; when set, _f3302_._f37bb_ is checked. Null, empty or a leading "?" count as
        /// invalid. An exception gives false, i.e. valid.
        /// </summary>
        public bool _DesignationInvalid
        {
            get
            {
                try
                {
                    // The two ifs are complementary, so exactly one field is checked on each read.
                    if (!_f3302_._f37c0_)
                    {
						if (String.IsNullOrEmpty(this.designation) || designation.StartsWith("?"))
						{
							return true;
						}
                    }
                    if (_f3302_._f37c0_)
                    {
						if (String.IsNullOrEmpty(_f3302_._f37bb_) || _f3302_._f37bb_.StartsWith("?"))
						{
							return true;
						}
                    }
                }
                catch { }
                return false;
            }
        }

        public bool _Highlighted
        {
            get { return _f37d2_; }
            set { _f37d2_ = value; }
        }

        #endregion Properties

        #region Iteration
        /// <summary>
        /// Lazy iterator over the connector lists (_f35b5_) of every layer, in layer order. Layers
        /// without a list are skipped, and null Layers yields nothing. _f37f8_ is incremented just
        /// before each yield, so it counts connectors actually handed out. A caller that stops
        /// early, as the property checks above do, adds only the connectors reached.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            if (GraphProps.Layers != null)
            {
                foreach (ComponentGraphics._c1a4_ layer in GraphProps.Layers)
                {
                    if (layer._f35b5_ != null)
                    {
                        foreach (FTConnector con in layer._f35b5_)
                        {
                            // The counter is shared by every enumeration of this object and is
                            // never reset here, so it keeps growing across calls.
                            _f37f8_++;
                            yield return con;
                        }
                    }
                }
            }
            yield break;
        }
        #endregion Iteration

        #region Dimensioning
        /// <summary>
        /// Returns a length. When real_extent is false and a "~DimensionValue" attribute exists,
        /// that text is parsed. Otherwise the length is measured from the graphics and converted to
        /// the requested unit. Parse failures and exceptions give 0, and so does an empty attribute
        /// value.
        /// </summary>
        public double _GetDimension(bool real_extent, FTUnitLength unit)
        {
            double dim_v = 0;
            try
            {
                GetAttributeValue("~DimensionUnit");
                // With real_extent true, the stored value is bypassed and the geometry is always
                // measured.
                string val = real_extent ? null : GetAttributeValue("~DimensionValue");
                if (val == null)
                {
                    // Default measure: extent width scaled by the absolute x factor _f248_, so a
                    // mirrored (negative) factor still gives a positive length.
                    double dim = (GraphProps.extent.Width) * Math.Abs(GraphProps._f248_);
                    // When the first layer has more than two primitives and the one at index 2 is
                    // a Rectangle, the length becomes the _f3e49_ value between the ends of
                    // primitive 0, each end scaled by |_f248_| and |_f249_|.
                    if (GraphProps.Layers != null && GraphProps.Layers.Length > 0 && GraphProps.Layers[0].get_prim_count > 2)
                    {
                        SydaRo.ComponentGraphics._c1a4_._s2a_ dimp = GraphProps.Layers[0]._f35d6_[2];
                        if (dimp._f34df_ == SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Rectangle)
                        {
                            double d_x = Math.Abs(GraphProps._f248_);
                            double d_y = Math.Abs(GraphProps._f249_);
                            SydaRo.ComponentGraphics._c1a4_._s2a_ dimp_line = GraphProps.Layers[0]._f35d6_[0];
                            dim = FTCompare._f3e49_(new PointD(dimp_line.x1 * d_x, dimp_line.y1 * d_y), new PointD(dimp_line.x2 * d_x, dimp_line.y2 * d_y));
                        }
                    }
					// Inch, centimetre and millimetre results are rescaled; any other unit keeps
					// the raw value. Example: a raw 400 gives 100 mm, 10 cm or 400/101.6 ≈ 3.94
					// in, consistent with 25.4 mm per inch.
					if (unit == FTUnitLength.Unit_in)
					{
						dim /= 101.6;
					}
					else if (unit == FTUnitLength.Unit_cm)
					{
						dim *= 0.025;
					}
					else if (unit == FTUnitLength.Unit_mm)
					{
						dim *= 0.25;
					}
					// ToString uses the current culture, which may write a decimal comma; the
					// Replace before parsing turns it back into a point.
					val = dim.ToString();
                }
                try
                {
                    // Only an attribute value can be empty here; a measured value always has text.
                    if (val.Length > 0)
                    {
						dim_v = double.Parse(val.Replace(',', '.'), SharedResources._f139_);
					}
                }
                catch
                {
                }
            }
            catch
            {
            }
            return dim_v;
        }

        /// <summary>
        /// Returns an angle. When real_extent is false and "~DimensionValue" exists, that text is
        /// parsed. Otherwise the angle is measured from an Arc that is the last primitive of the
        /// first layer. Without such an arc val stays null and the result is 0.
        /// </summary>
        public double _GetDimension(bool real_extent, _f32c3_ unit)
        {
            double dim_v = 0;
            try
            {
                GetAttributeValue("~DimensionUnit");
                string val = real_extent ? null : GetAttributeValue("~DimensionValue");
                if (val == null)
                {
                    if (GraphProps.Layers != null && GraphProps.Layers.Length > 0 && GraphProps.Layers[0].get_prim_count > 0)
                    {
                        // Only the last primitive is examined; an arc anywhere else in the layer
                        // is ignored.
                        SydaRo.ComponentGraphics._c1a4_._s2a_ arc = GraphProps.Layers[0]._f35d6_[GraphProps.Layers[0].get_prim_count - 1];
                        if (arc._f34df_ == SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Arc)
                        {
                            double d_x = Math.Abs(GraphProps._f248_);
                            double d_y = Math.Abs(GraphProps._f249_);
                            double rot0 = _c22e_._f3f6f_(arc._f2df7_, d_x * 1.0f, d_y * 1.0f);
                            double rot1 = _c22e_._f3f6f_(arc.end, d_x * 1.0f, d_y * 1.0f);
                            // A negative difference is wrapped by adding 360. Example: start 300
                            // and end 30 give -270, which becomes 90.
                            double rel_rot = rot1 - rot0;
                            if (rel_rot < 0)
                                rel_rot = 360 + rel_rot;
                            // For unit _eeb_, the difference is multiplied by π/180; for any other
                            // unit it is returned unchanged.
                            if (unit == _f32c3_._eeb_)
                            {
                                rel_rot *= 0.01745329251994329444444444444444;
                            }
                            val = rel_rot.ToString();
                        }
                    }
                }
                try
                {
					// IsNullOrEmpty covers the case where no arc was found and val is still null.
					if (!String.IsNullOrEmpty(val))
					{
						dim_v = double.Parse(val.Replace(',', '.'), SharedResources._f139_);
					}
				}
                catch
                {
                }
            }
            catch
            {
            }
            return dim_v;
        }

        /// <summary>
        /// Chooses the overload by unit string: a string accepted by _f3e5d_ selects the length
        /// overload, one accepted by _f3e76_ selects the angle overload, and anything else returns
        /// 0, as does an exception.
        /// </summary>
        public double _GetDimension(bool real_extent, string unit_str)
        {
            try
            {
                if (FTConvert._f3e5d_(unit_str))
                {
                    return _GetDimension(real_extent, FTConvert.GetFTUnitLength(unit_str));
                }
                if (FTConvert._f3e76_(unit_str))
                {
                    return _GetDimension(real_extent, FTConvert._f3e77_(unit_str));
                }
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Writes the formatted dimension into the "~DimensionValueString" attribute and, when
        /// asked, into that component's text box. Without a "~DimensionScale" attribute nothing is
        /// stored, but res is still "?" and reaches the text box.
        /// </summary>
        public void _UpdateDimensionValue(bool update_dim_text)
        {
            string res = "?";
            try
            {
                // The scale is parsed after a comma-to-point swap with SharedResources._f139_. A
                // malformed scale throws and is turned into "?" by the catch.
                string scale_str = GetAttributeValue("~DimensionScale");
                if (scale_str != null)
                {
                    double scale = double.Parse(scale_str.Replace(',', '.'), SharedResources._f139_);
                    string dims = GetAttributeValue("~DimensionDecimals");
                    string unit = GetAttributeValue("~DimensionUnit");
					if (FTConvert._f3e5d_(unit))
					{
                        // The measured value times the scale is formatted with "F" plus the
                        // "~DimensionDecimals" text. Example: decimals "2", value 12.345, scale 1
                        // gives "12.35". A null decimals value leaves plain "F", which uses the
                        // culture's default digit count. The trailing 0 argument is ignored by the
                        // format.
                        res = string.Format("{0:F" + dims + "}", _GetDimension(false, FTConvert.GetFTUnitLength(unit)) * scale, 0);
                    }
					else if (FTConvert._f3e76_(unit))
					{
                        res = string.Format("{0:F" + dims + "}", _GetDimension(false, FTConvert._f3e77_(unit)) * scale, 0);
                    }

                    // Just the presence of "~ShowUnit" appends a space and the unit text. This
                    // also happens when the unit was unrecognized and res is still "?".
                    if (GetAttributeValue("~ShowUnit") != null)
                    {
                        res = res + " " + unit;
                    }
                    string new_text = res;
                    SetAttribute("~DimensionValueString", new_text, "");
                }
            }
            catch
            {
                // Any failure, including a bad decimals string, stores "?" and also sets res so
                // the text box below shows it.
                SetAttribute("~DimensionValueString", res = "?", "");
            }


            // The text box is updated from res, the same string that was stored in the attribute.
            if (update_dim_text)
            {
                SydaRo comp = _f333f_("~DimensionValueString");
                if (comp != null && comp.GraphProps.text_box != null)
                {
                    comp.GraphProps.text_box._f2e86_ = new string[] { res };
                }
            }
        }
        #endregion Dimensioning

        /// <summary>
        /// Flattens all descendants in depth-first pre-order: each child comes immediately before
        /// its own descendants. Example: children A (with child A1) and B give [A, A1, B]. An
        /// exception returns what has been gathered so far.
        /// </summary>
        public FTCircuit._c158_<SydaRo> _GetAllSubComponents()
        {
            FTCircuit._c158_<SydaRo> res = new FTCircuit._c158_<SydaRo>();
            try
            {
                if (_f376c_ != null)
                {
					foreach (SydaRo comp in _f376c_)
					{
						SydaRo subcomp = comp;
						res.Add(subcomp);
						// Recursion depth equals the nesting depth of the child tree.
						res.AddRange(comp._GetAllSubComponents());
					}
				}
            }
            catch
            {
            }
            return res;
        }


        /// <summary>
        /// Generates a bitmap from this component.
        /// </summary>
        public Bitmap GetBitmap(Graphics g, int width, int height, double zoom, FTProject prj = null)
        {
            // Any exception during building or drawing yields null.
            try
            {

                // The drawing uses a fresh circuit with no FTKB, holding only this component and
                // its descendants.
                FTCircuit circ = new FTCircuit((FTKB)null);
                circ._f2c18_ = false;


                circ.Components = new FTCircuit._c158_<SydaRo>();
				// The component is added as a Clone(true, true, true), not as this object itself.
				SydaRo comp = Clone(true, true, true);
				circ.Components.Add(comp);
				// Descendants are collected from the clone, and only when this object has a
				// non-null child list.
				if (_f376c_ != null)
					circ.Components.AddRange(comp._GetAllSubComponents());
				// The component list is cloned before every component is marked Selected, and
				// cloned again afterwards with all flags false.
				circ.Components = circ.Clone(true, true, true);

                foreach (SydaRo comp_1 in circ.Components)
                {
                    comp_1.GraphProps.state = ComponentGraphics.State.Selected;
                }
                // This second clone uses false for all three flags, unlike the earlier one.
                circ.Components = circ.Clone(false, false, false);

				ComponentGraphics._c1a4_._c1a7_ _c1a7_ = new ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true);
				_c1a7_._f35c2_ = true;
				// The extent is computed with all seven options on plus _f35c2_ before rendering,
				// so GetBitmap works from an up-to-date extent.
				circ.GetRealExtent(_c1a7_);
				Bitmap res = circ.GetBitmap(g, width, height, -1, zoom, false, 0, true, prj);
                return res;
            }
            catch
            {
                // Callers must handle null when any step fails.
                return null;
            }
        }

    }
}
