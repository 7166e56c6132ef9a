/*
 * Finds the points where connector lines within a scope cross and indexes them by row and by
 * column, each in two sort orders. Project-wide passes run under a lock on FTProject._f4124_: one
 * reverses cable wires so their direction follows the owner with the highest component version,
 * and another brings linked component copies up to the newest version. Cross-reference text is
 * built by filling bracketed %XX% placeholders in a template. _f3093_ builds the reference tree,
 * objectsById table and component-to-circuit map, which match the parameter types the other
 * methods take.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Compression;

namespace GalriVia
{
  public partial class FTCircuit
  {
    /// <summary>
    /// Builds a 100-unit grid of cells holding every connector line of components that pass _fde9_
    /// for scope, then tests only lines that share a cell for intersection. It returns true when at
    /// least one crossing is found, after adding the crossings to the four ref dictionaries.
    /// hasDirectLines is only ever set to true, never cleared.
    /// </summary>
    public bool _f305a_(
      long scope,
      ref Dictionary<int, List<Point>> crossingsByRow,
      ref Dictionary<int, List<Point>> crossingsByRowReversed,
      ref Dictionary<int, List<Point>> crossingsByColumn,
      ref Dictionary<int, List<Point>> crossingsByColumnReversed,
      ref bool hasDirectLines)
    {
      // Any exception clears all four output dictionaries to null and makes the method return
      // false.
      try
      {
        List<Point> crossings = new List<Point>();
        Dictionary<Point, List<Line>> linesByCell = new Dictionary<Point, List<Line>>();
        List<FTConnector> connectors = new List<FTConnector>();
        foreach (SydaRo component in Components)
        {
          if (FTCircuit._fde9_(component, scope))
          {
            foreach (FTConnector connector in component.GetAllConnectors(connectors))
            {
              if (connector.line != null)
              {
                if (connector.line.GraphProps._f334a_)
                {
                  hasDirectLines = true;
                  // A direct line is a single straight line from the connector's center to the
                  // center of its connection, so it is not cut into segments or shortened.
                  Line line = new _s1e_(connector.Center, connector.connection.Center)._f316a_();
                  int minX = Math.Min(line.p1.X, line.p2.X);
                  int maxX = Math.Max(line.p1.X, line.p2.X);
                  int minY = Math.Min(line.p1.Y, line.p2.Y);
                  int maxY = Math.Max(line.p1.Y, line.p2.Y);
                  // Each line is filed under every cell its bounding box covers. For example, x
                  // from 150 to 320 gives cellX 1, 2 and 3. Integer division truncates toward
                  // zero, so coordinates from -99 to 99 all land in cell 0.
                  for (int cellX = minX / 100; cellX <= maxX / 100; ++cellX)
                  {
                    for (int cellY = minY / 100; cellY <= maxY / 100; ++cellY)
                    {
                      Point cell = new Point(cellX, cellY);
                      if (!linesByCell.ContainsKey(cell))
                        linesByCell.Add(cell, new List<Line>());
                      linesByCell[cell].Add(line);
                    }
                  }
                }
                else
                {
                  // Segments are fetched from index 1 up to _f3365_ minus 1, so index 0 is not
                  // used by this loop.
                  for (int index = 1; index < connector.line._f3365_; ++index)
                  {
                    Line segment = connector.line._f3370_(index)._f316a_();
                    int width = Math.Abs(segment.p1.X - segment.p2.X);
                    int height = Math.Abs(segment.p1.Y - segment.p2.Y);
                    // Zero-length segments are skipped because they have no extent to cross.
                    if (width > 0 || height > 0)
                    {
                      int minX = Math.Min(segment.p1.X, segment.p2.X);
                      int maxX = Math.Max(segment.p1.X, segment.p2.X);
                      int minY = Math.Min(segment.p1.Y, segment.p2.Y);
                      int maxY = Math.Max(segment.p1.Y, segment.p2.Y);
                      // Each end is pulled in by 2 units along every axis the segment spans.
                      // Segments that only meet at a shared end, such as the corner of a route,
                      // then no longer intersect and are not reported as crossings.
                      if (width > 0)
                      {
                        minX += 2;
                        maxX -= 2;
                      }
                      if (height > 0)
                      {
                        minY += 2;
                        maxY -= 2;
                      }
                      // Rebuilds the shortened segment with its original slant. When X and Y both
                      // grow or both shrink from p1 to p2, the corners are min to max; otherwise
                      // the Y ends are swapped so the line runs the other diagonal.
                      Line shortened = (segment.p1.X < segment.p2.X) == (segment.p1.Y < segment.p2.Y) ? new Line(minX, minY, maxX, maxY) : new Line(minX, maxY, maxX, minY);
                      for (int cellX = minX / 100; cellX <= maxX / 100; ++cellX)
                      {
                        for (int cellY = minY / 100; cellY <= maxY / 100; ++cellY)
                        {
                          Point cell = new Point(cellX, cellY);
                          if (!linesByCell.ContainsKey(cell))
                            linesByCell.Add(cell, new List<Line>());
                          linesByCell[cell].Add(shortened);
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
        // A pair of lines that shares several cells is tested once in each of those cells, so the
        // same crossing point can be added more than once.
        foreach (Point cell in linesByCell.Keys)
        {
          if (linesByCell[cell].Count > 1)
          {
            for (int index1 = 0; index1 < linesByCell[cell].Count; ++index1)
            {
              Line first = linesByCell[cell][index1];
              for (int index2 = index1 + 1; index2 < linesByCell[cell].Count; ++index2)
              {
                Line second = linesByCell[cell][index2];
                // The result is accepted only if it falls inside the bounding boxes of both lines.
                // This rejects intersections that lie on the lines' extensions rather than on the
                // segments themselves.
                PointD crossing = _c22e_._f3713_(first, second);
                if (crossing.X >= Math.Min(first.p1.X, first.p2.X) && crossing.X <= Math.Max(first.p1.X, first.p2.X) && (crossing.Y >= Math.Min(first.p1.Y, first.p2.Y) && crossing.Y <= Math.Max(first.p1.Y, first.p2.Y)) && (crossing.X >= Math.Min(second.p1.X, second.p2.X) && crossing.X <= Math.Max(second.p1.X, second.p2.X) && (crossing.Y >= Math.Min(second.p1.Y, second.p2.Y) && crossing.Y <= Math.Max(second.p1.Y, second.p2.Y))))
                  crossings.Add(crossing._f316a_());
              }
            }
          }
        }
        // When no crossing is found, the method returns false and leaves the ref dictionaries
        // untouched.
        if (crossings.Count > 0)
        {
          List<Point> byRow = new List<Point>(crossings);
          List<Point> byRowReversed = new List<Point>(crossings);
          List<Point> byColumn = new List<Point>(crossings);
          // Three copies of the list are sorted with different comparer settings, and the original
          // list takes the fourth. Each dictionary is then filled from its own sorted list, so the
          // points under one key keep that list's order.
          byRow.Sort(new FTCircuit._c17f_(1, 1));
          byRowReversed.Sort(new FTCircuit._c17f_(-1, 1));
          byColumn.Sort(new FTCircuit._c180_(1, 1));
          crossings.Sort(new FTCircuit._c180_(1, -1));
          // Only crossingsByRow is checked for null. The four dictionaries are expected to be all
          // null or all present; existing ones are appended to rather than cleared.
          if (crossingsByRow == null)
          {
            crossingsByRow = new Dictionary<int, List<Point>>(crossings.Count * 3);
            crossingsByRowReversed = new Dictionary<int, List<Point>>(crossings.Count * 3);
            crossingsByColumn = new Dictionary<int, List<Point>>(crossings.Count * 3);
            crossingsByColumnReversed = new Dictionary<int, List<Point>>(crossings.Count * 3);
          }
          // Row dictionaries are keyed by Y, column dictionaries by X.
          foreach (Point point in byRow)
          {
            if (!crossingsByRow.ContainsKey(point.Y))
              crossingsByRow[point.Y] = new List<Point>() { point };
            else
              crossingsByRow[point.Y].Add(point);
          }
          foreach (Point point in byRowReversed)
          {
            if (!crossingsByRowReversed.ContainsKey(point.Y))
              crossingsByRowReversed[point.Y] = new List<Point>() { point };
            else
              crossingsByRowReversed[point.Y].Add(point);
          }
          foreach (Point point in byColumn)
          {
            if (!crossingsByColumn.ContainsKey(point.X))
              crossingsByColumn[point.X] = new List<Point>() { point };
            else
              crossingsByColumn[point.X].Add(point);
          }
          foreach (Point point in crossings)
          {
            if (!crossingsByColumnReversed.ContainsKey(point.X))
              crossingsByColumnReversed[point.X] = new List<Point>() { point };
            else
              crossingsByColumnReversed[point.X].Add(point);
          }
          return true;
        }
      }
      catch
      {
        // All four ref dictionaries are set to null together so a caller never sees a partly
        // filled set.
        crossingsByRow = crossingsByRowReversed = crossingsByColumn = crossingsByColumnReversed = null;
      }
      return false;
    }

    /// <summary>
    /// Returns comps unchanged when either _f2c12_ or _f2c14_ of ref_circ is set. Returns null, not
    /// comps, when the worker asks to cancel. Otherwise it applies _f380f_ to each eligible
    /// component and then passes the list through _f1a71_.
    /// </summary>
    public static FTCircuit._c158_<SydaRo> _f3064_(
      FTCircuit._c158_<SydaRo> comps,
      FTCircuit ref_circ,
      ref bool changed,
      BackgroundWorker worker)
    {
      if (ref_circ._f2c12_ || ref_circ._f2c14_)
        return comps;
      foreach (SydaRo comp in comps)
      {
        if (worker != null && worker.CancellationPending)
          return null;
        // Components flagged _f378c_ or _f3797_ are skipped. changed is only raised to true here,
        // never reset to false.
        if (!comp._f378c_ && !comp._f3797_ && comp._f380f_(ref_circ._f2d38_, ref_circ.description))
          comp.changed = changed = true;
      }
      comps = FTCircuit._f1a71_(comps, ref_circ);
      return comps;
    }

    /// <summary>
    /// Returns the frame style for auto-attribute text, starting from Rect when framed is true and
    /// None when it is false.
    /// </summary>
    public SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle _f3072_(
      bool framed,
      FTProject prj)
    {
      SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle textFrameStyle = framed ? SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Rect : SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None;
      try
      {
        foreach (FTCircuit._c15a_ display in FindCircuitAutoAttributeDisplay(prj))
        {
          // Only the first display entry whose _f2f_ equals FTConst._f3dac_ and that is not
          // _f2c37_ is used; later entries are ignored.
          if (display._f2f_ == FTConst._f3dac_ && !display._f2c37_)
          {
            textFrameStyle = display._f2c36_;
            // A Default style on that entry falls back to the framed flag, so the method never
            // returns Default from this branch.
            if (display._f2c36_ != SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Default)
              return textFrameStyle;
            if (framed)
              return SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Rect;
            return SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None;
          }
        }
      }
      catch
      {
      }
      // Reached when no entry matches or an exception is swallowed; it returns the style based on
      // framed unless a matching entry had already been read.
      return textFrameStyle;
    }

    /// <summary>
    /// Forwards to the full overload with null objectsById and references and a new empty
    /// VariableTreeNode.
    /// </summary>
    public static FTCircuit._c158_<SydaRo> _f3073_(
      FTCircuit._c158_<SydaRo> comps,
      FTCircuit ref_circ,
      FTProject prj,
      SydaRo[] pot_tri_cons,
      ref bool changed,
      BackgroundWorker worker)
    {
      return FTCircuit._f3073_(comps, ref_circ, prj, null, null, new FTProject.VariableTreeNode(), pot_tri_cons, ref changed, worker);
    }

    /// <summary>
    /// Returns the list it receives as is and leaves changed and the other arguments untouched.
    /// </summary>
    public static FTCircuit._c158_<SydaRo> _f3073_(
      FTCircuit._c158_<SydaRo> comps,
      FTCircuit ref_circ,
      FTProject prj,
      Hashtable objectsById,
      FTObject._c19d_ references,
      FTProject.VariableTreeNode ref_tree,
      SydaRo[] pot_tri_cons,
      ref bool changed,
      BackgroundWorker worker)
    {
      return comps;
    }

    /// <summary>
    /// Two connectors match when their _f274a_ kinds are equal, or when one is ElectricLabel and
    /// the other is ElectricSinglePole, in either order. Any exception gives false.
    /// </summary>
    private static bool _f307f_(FTConnector con1, FTConnector con2)
    {
      try
      {
        if (con1._f274a_ == con2._f274a_)
          return true;
        if (con1._f274a_ == FTObject._c2e0_.ElectricLabel && con2._f274a_ == FTObject._c2e0_.ElectricSinglePole)
          return true;
        if (con1._f274a_ == FTObject._c2e0_.ElectricSinglePole && con2._f274a_ == FTObject._c2e0_.ElectricLabel)
          return true;
      }
      catch
      {
      }
      return false;
    }

    /// <summary>
    /// First pass: for each named cable in the project's circuits (or only ref_circ when prj is
    /// null), records the owning component at the line's chosen end and the highest version seen
    /// per owner. Second pass: for each comp whose owner is outranked by another owner of the same
    /// cable name, it reverses wires that start at that other owner. Returns comps, also on
    /// cancellation.
    /// </summary>
    public static FTCircuit._c158_<SydaRo> _f3080_(
      FTCircuit._c158_<SydaRo> comps,
      FTCircuit ref_circ,
      FTProject prj,
      Hashtable objectsById,
      ref bool changed,
      BackgroundWorker worker)
    {
      List<FTCircuit> circuits = new List<FTCircuit>();
      // The lock is held for both passes. Returning early on cancellation still releases it,
      // because lock exits its block on any return.
      lock (FTProject._f4124_)
      {
        try
        {
          if (prj != null)
          {
            foreach (object item in prj._f411e_)
              circuits.Add((FTCircuit) item);
          }
          else
            circuits.Add(ref_circ);
          // versionsByCable maps cable name to owner ID to the highest version seen. cable_id_2
          // and cable_id_1 map a cable component's ID to its owner for the single-line and the
          // per-wire case respectively.
          Dictionary<string, Dictionary<long, long>> versionsByCable = new Dictionary<string, Dictionary<long, long>>();
          Dictionary<long, long> cable_id_2 = new Dictionary<long, long>();
          Dictionary<long, long> cable_id_1 = new Dictionary<long, long>();
          foreach (FTCircuit circuit in circuits)
          {
            foreach (SydaRo comp in circuit.Components)
            {
              if (worker != null && worker.CancellationPending)
                return comps;
              if (comp._f33b4_ == FTObject.ObjectType.Cable && comp.Cable != null)
              {
                string cableName = comp.Cable._f37e7_;
                if (!string.IsNullOrEmpty(cableName))
                {
                  if (!versionsByCable.ContainsKey(cableName))
                    versionsByCable[cableName] = new Dictionary<long, long>();
                  Dictionary<long, long> versions = versionsByCable[cableName];
                  // A cable with a positive _f1898_ on _f37e3_ uses that one line. Only when that
                  // check fails are the separate wires examined. A null objectsById throws here
                  // and is swallowed by the outer catch, so no wire is reversed.
                  if (comp.Cable._f37e3_ != null && comp.Cable._f37e3_._f1898_ > 0L)
                  {
                    long lineId;
                    if ((lineId = comp.Cable._f37e3_._f1898_) > 0L && objectsById.ContainsKey(lineId) && objectsById[lineId] is FTLine ftLine)
                    {
                      // The wire's _f276c_ flag selects which of the two stored connector IDs
                      // marks the owner end.
                      long connectorId = ftLine.Wire._f276c_ ? comp.Cable._f37e3_._f37e0_ : comp.Cable._f37e3_._f37e1_;
                      if (connectorId > 0L && objectsById.ContainsKey(connectorId) && objectsById[connectorId] is FTConnector ftConnector)
                      {
                        long ownerId = ftConnector.component.ID;
                        // A cable with _f37e4_ set enters with version -1, so any other owner with
                        // a version of 0 or more outranks it.
                        long version = comp.Cable._f37e4_ ? -1L : comp._f3281_;
                        // Keeps the maximum per owner. For example, versions 3 then 5 for the same
                        // owner leave 5.
                        if (versions.ContainsKey(ownerId))
                          versions[ownerId] = Math.Max(versions[ownerId], version);
                        else
                          versions[ownerId] = version;
                        cable_id_2[comp.ID] = ownerId;
                      }
                    }
                  }
                  else if (comp.Cable.wires != null)
                  {
                    foreach (SydaRo._c1b6_._c1b7_ wire in comp.Cable.wires)
                    {
                      long lineId;
                      if (wire._f1898_ > 0L && (lineId = wire._f1898_) > 0L && objectsById.ContainsKey(lineId) && objectsById[lineId] is FTLine ftLine)
                      {
                        // The same _f276c_ flag chooses between the line's own connector and its
                        // connection to find the owning component.
                        long ownerId = (ftLine.Wire._f276c_ ? ftLine.connector.component : ftLine.connector.connection.component).ID;
                        long version = comp.Cable._f37e4_ ? -1L : comp._f3281_;
                        if (versions.ContainsKey(ownerId))
                          versions[ownerId] = Math.Max(versions[ownerId], version);
                        else
                          versions[ownerId] = version;
                        // With several wires, the owner recorded for the cable is the one from the
                        // last matching wire.
                        cable_id_1[comp.ID] = ownerId;
                      }
                    }
                  }
                }
              }
            }
          }
          // Each comp has its own try, so a failure on one component does not stop the others.
          foreach (SydaRo comp in comps)
          {
            try
            {
              if (cable_id_2.ContainsKey(comp.ID))
              {
                long ownerId = cable_id_2[comp.ID];
                string cableName = comp.Cable._f37e7_;
                if (versionsByCable.ContainsKey(cableName))
                {
                  Dictionary<long, long> versions = versionsByCable[cableName];
                  foreach (long otherId in versions.Keys)
                  {
                    // Acts on the first other owner met in the enumeration whose version is higher
                    // than this comp's owner. For example, owner A at 5 and owner B at 7 make a
                    // comp owned by A look at B.
                    if (otherId != ownerId && versions.ContainsKey(ownerId) && versions[otherId] > versions[ownerId])
                    {
                      long lineId = comp.Cable._f37e3_._f1898_;
                      FTLine ftLine = FTCircuit._fe76_(comps, lineId);
                      if (ftLine != null)
                      {
                        // startId comes from the _f387b_ data of the connector at the start end.
                        // -1 means none was found and cannot match a recorded owner ID.
                        long startId = -1;
                        if (!ftLine.Wire._f276c_)
                        {
                          if (ftLine.connector._f387b_ != null)
                            startId = ftLine.connector._f387b_._f385f_;
                        }
                        else if (ftLine.connector.connection != null && ftLine.connector.connection._f387b_ != null)
                          startId = ftLine.connector.connection._f387b_._f385f_;
                        // The wire is reversed only if it currently starts at the higher-version
                        // owner.
                        if (startId == otherId)
                        {
                          ftLine.Wire.Reverse();
                          changed = true;
                          break;
                        }
                        // Every outer break ends the search after the first outranking owner,
                        // whether or not a reversal happened.
                        break;
                      }
                      break;
                    }
                  }
                }
              }
              if (cable_id_1.ContainsKey(comp.ID))
              {
                long ownerId = cable_id_1[comp.ID];
                string cableName = comp.Cable._f37e7_;
                if (versionsByCable.ContainsKey(cableName))
                {
                  Dictionary<long, long> versions = versionsByCable[cableName];
                  foreach (long otherId in versions.Keys)
                  {
                    if (otherId != ownerId && versions.ContainsKey(ownerId) && versions[otherId] > versions[ownerId])
                    {
                      // Every wire of the cable that ends at the outranking owner is reversed, not
                      // only the first.
                      foreach (SydaRo._c1b6_._c1b7_ wire in comp.Cable.wires)
                      {
                        long lineId = wire._f1898_;
                        FTLine ftLine = FTCircuit._fe76_(comps, lineId);
                        if (ftLine != null)
                        {
                          if ((ftLine.Wire._f276c_ ? ftLine.connector.connection : ftLine.connector).component.ID == otherId)
                          {
                            ftLine.Wire.Reverse();
                            changed = true;
                          }
                        }
                      }
                      break;
                    }
                  }
                }
              }
              // _f37e4_ is cleared on every comp whose cable is reached here, whether or not any
              // of its wires were reversed.
              if (comp.Cable != null)
                comp.Cable._f37e4_ = false;
            }
            catch
            {
            }
          }
        }
        catch
        {
        }
      }
      return comps;
    }

    /// <summary>
    /// Searches the connectors of all components for a line with the given ID. The break leaves
    /// only the inner loop, so a later match overrides an earlier one. Returns null when nothing
    /// matches.
    /// </summary>
    private static FTLine _fe76_(
      FTCircuit._c158_<SydaRo> comps,
      long lineId)
    {
      FTLine ftLine = null;
      foreach (SydaRo comp in comps)
      {
        foreach (FTConnector connector in comp)
        {
          if (connector.line != null && connector.line.ID == lineId)
          {
            ftLine = connector.line;
            break;
          }
        }
      }
      return ftLine;
    }

    /// <summary>
    /// Keeps linked components in step by version. A comp marked _f3419_ pulls from the object its
    /// _f93a_ names when that object is newer. Any other comp pulls from the newest copy that
    /// points back to it through _f93a_ within ref_circ.
    /// </summary>
    public static FTCircuit._c158_<SydaRo> _f3087_(
      FTCircuit._c158_<SydaRo> comps,
      FTCircuit ref_circ,
      FTProject prj,
      Hashtable objectsById,
      ref bool changed,
      BackgroundWorker worker)
    {
      List<FTCircuit> circuits = new List<FTCircuit>();
      Dictionary<long, SydaRo> latestCopies = new Dictionary<long, SydaRo>();
      lock (FTProject._f4124_)
      {
        try
        {
          if (prj != null)
          {
            foreach (object item in prj._f411e_)
              circuits.Add((FTCircuit) item);
          }
          else
            circuits.Add(ref_circ);
          foreach (FTCircuit circuit in circuits)
          {
            foreach (SydaRo component in circuit.Components)
            {
              if (worker != null && worker.CancellationPending)
                return comps;
              // A component counts as a copy only when objectsById, looked up with the negated
              // _f93a_, holds ref_circ itself, compared by reference.
              if (component._f93a_ > 0L && objectsById.ContainsKey(-component._f93a_) && objectsById[-component._f93a_] == ref_circ)
              {
                // The first copy found is cloned, so later imports into it do not alter the
                // component in its circuit. Later copies with a higher _f3281_ are imported into
                // that clone, so it ends as the newest copy.
                if (!latestCopies.ContainsKey(component._f93a_))
                  latestCopies[component._f93a_] = (SydaRo) component.Clone(true, true, true);
                else if (latestCopies[component._f93a_]._f3281_ < component._f3281_)
                  latestCopies[component._f93a_].ImportFrom(component, true);
              }
            }
          }
        }
        catch
        {
        }
      }
      try
      {
        foreach (SydaRo comp in comps)
        {
          // Only comps whose own _f3281_ is lower than the source's are updated, and changed is
          // set only when ImportFrom reports success.
          if (comp._f3419_ && comp._f93a_ > 0L)
          {
            if (objectsById.ContainsKey(comp._f93a_) && objectsById[comp._f93a_] is SydaRo)
            {
              SydaRo source = (SydaRo) objectsById[comp._f93a_];
              if (source._f3281_ > comp._f3281_ && comp.ImportFrom(source, true))
              {
                comp.changed = true;
                changed = true;
              }
            }
          }
          else if (latestCopies.ContainsKey(comp.ID) && comp._f3281_ < latestCopies[comp.ID]._f3281_ && comp.ImportFrom(latestCopies[comp.ID], true))
          {
            comp.changed = true;
            changed = true;
          }
        }
      }
      catch
      {
      }
      return comps;
    }

    /// <summary>
    /// Returns false without using any of its arguments.
    /// </summary>
    public static bool _f308c_(
      Dictionary<string, SymbolSpec> specs,
      FTCircuit._c158_<SydaRo> comps,
      FTCircuit ref_circ,
      List<long> related_comps_to_be_added,
      FTProject prj,
      FTObject._c19d_ references,
      FTProject.VariableTreeNode ref_tree,
      Hashtable objectsById,
      BackgroundWorker worker)
    {
      return false;
    }

    /// <summary>
    /// Fills a template of bracket groups such as "[%ID%][ / %PG%]". With id "K1" and pg "3" the
    /// result is "K1 / 3"; with pg empty the second group is removed and the result is "K1". Text
    /// outside brackets is kept, and a placeholder outside brackets is not replaced.
    /// </summary>
    public static string _f3090_(
      string attr_str,
      bool hidePage,
      string id,
      string pg,
      string pn,
      string cl,
      string rw,
      string to,
      string tc)
    {
      try
      {
        // For a null or empty template, or on any exception, the method falls through and returns
        // id, or "<?>" when id is empty.
        if (attr_str != null && attr_str.Length > 0)
        {
          // Hiding the page removes every group holding %PN% or %PG% before any value is filled
          // in.
          if (hidePage)
          {
            attr_str = Regex.Replace(attr_str, "\\[[^\\[\\]]*?%PN%[^\\[\\]]*?\\]", "");
            attr_str = Regex.Replace(attr_str, "\\[[^\\[\\]]*?%PG%[^\\[\\]]*?\\]", "");
          }
          // Groups cannot nest. A group holding two placeholders, such as "[%ID%-%PG%]", loses its
          // brackets on the first replacement, so the second placeholder is no longer in a group
          // and stays as literal text.
          attr_str = id == null || id.Length < 1 ? Regex.Replace(attr_str, "\\[[^\\[\\]]*?%ID%[^\\[\\]]*?\\]", "") : Regex.Replace(attr_str, "\\[(?<pre>[^\\[\\]]*?)%ID%(?<post>[^\\[\\]]*?)\\]", "${pre}" + id + "${post}");
          attr_str = pg == null || pg.Length < 1 ? Regex.Replace(attr_str, "\\[[^\\[\\]]*?%PG%[^\\[\\]]*?\\]", "") : Regex.Replace(attr_str, "\\[(?<pre>[^\\[\\]]*?)%PG%(?<post>[^\\[\\]]*?)\\]", "${pre}" + pg + "${post}");
          attr_str = pn == null || pn.Length < 1 ? Regex.Replace(attr_str, "\\[[^\\[\\]]*?%PN%[^\\[\\]]*?\\]", "") : Regex.Replace(attr_str, "\\[(?<pre>[^\\[\\]]*?)%PN%(?<post>[^\\[\\]]*?)\\]", "${pre}" + pn + "${post}");
          attr_str = cl == null || cl.Length < 1 ? Regex.Replace(attr_str, "\\[[^\\[\\]]*?%CL%[^\\[\\]]*?\\]", "") : Regex.Replace(attr_str, "\\[(?<pre>[^\\[\\]]*?)%CL%(?<post>[^\\[\\]]*?)\\]", "${pre}" + cl + "${post}");
          attr_str = rw == null || rw.Length < 1 ? Regex.Replace(attr_str, "\\[[^\\[\\]]*?%RW%[^\\[\\]]*?\\]", "") : Regex.Replace(attr_str, "\\[(?<pre>[^\\[\\]]*?)%RW%(?<post>[^\\[\\]]*?)\\]", "${pre}" + rw + "${post}");
          attr_str = to == null || to.Length < 1 ? Regex.Replace(attr_str, "\\[[^\\[\\]]*?%TO%[^\\[\\]]*?\\]", "") : Regex.Replace(attr_str, "\\[(?<pre>[^\\[\\]]*?)%TO%(?<post>[^\\[\\]]*?)\\]", "${pre}" + to + "${post}");
          attr_str = tc == null || tc.Length < 1 ? Regex.Replace(attr_str, "\\[[^\\[\\]]*?%TC%[^\\[\\]]*?\\]", "") : Regex.Replace(attr_str, "\\[(?<pre>[^\\[\\]]*?)%TC%(?<post>[^\\[\\]]*?)\\]", "${pre}" + tc + "${post}");
          // Trims the two-character sequence backslash-n, not a real newline, from both ends,
          // repeating until none is left.
          while (attr_str.EndsWith("\\n"))
            attr_str = attr_str.Substring(0, attr_str.Length - 2);
          while (attr_str.StartsWith("\\n"))
            attr_str = attr_str.Substring(2);
          return attr_str;
        }
      }
      catch
      {
      }
      return id != null && id.Length >= 1 ? id : "<?>";
    }

    /// <summary>
    /// Builds the cross-reference text for comp using display_circ's template from _f2d52_. Returns
    /// "&lt;?&gt;" when the component's circuit or row/column data cannot be found, or on any
    /// exception.
    /// </summary>
    public static string _f3090_(
      FTProject prj,
      FTCircuit display_circ,
      SydaRo comp,
      bool checkHidePage,
      Dictionary<long, FTCircuit> componentCircuits)
    {
      try
      {
        if (display_circ != null)
        {
          string attr_str = display_circ._f2d52_(prj);
          FTCircuit circuit = null;
          string to = null;
          string tc = null;
          bool flag = false;
          // hidePage can only become true when comp lies in display_circ itself; components found
          // through the project keep it false.
          if (display_circ.Components.Contains(comp) || display_circ.FindComponent(comp.ID) != null)
          {
            circuit = display_circ;
            if (checkHidePage)
              flag = display_circ._f2d53_(prj);
          }
          else if (prj != null && prj._f411e_ != null && prj._f411e_._f2cd1_(display_circ))
          {
            // The componentCircuits map is tried first; otherwise the project search fills circuit
            // through its out parameter.
            if (componentCircuits != null && componentCircuits.ContainsKey(comp.ID))
              circuit = componentCircuits[comp.ID];
            else
              prj.FindComponent(comp.ID, out circuit);
          }
          if (circuit != null)
          {
            // For a _f3797_ component the text is built from what _f3792_ returns instead.
            if (comp._f3797_)
              comp = comp._f3792_();
            if (comp._f2f2_ != null)
            {
              // _f2f2_ must split on one tab into exactly two parts, which become the column and
              // row values. Any other count gives "<?>".
              string[] strArray = comp._f2f2_.Split("\t".ToCharArray());
              if (strArray.Length == 2)
              {
                string designation = comp.designation;
                // When _f33e0_ is set, the designation comes from the FTConst._f3dbb_ attribute
                // and the TO and TC values from _f341b_; otherwise TO and TC stay null and their
                // groups are removed.
                if (comp._f33e0_)
                {
                  designation = comp.GetAttributeValue(FTConst._f3dbb_);
                  comp._f341b_(out to, out tc);
                }
                // The page value is the circuit's description, and the %PN% value is its _f2c91_.
                return FTCircuit._f3090_(attr_str, flag, designation, circuit.description, circuit._f2c91_, strArray[0], strArray[1], to, tc);
              }
            }
          }
        }
      }
      catch
      {
      }
      return "<?>";
    }

    /// <summary>
    /// All outputs are set to empty objects first, so callers get non-null values even when the
    /// method returns false.
    /// </summary>
    public static bool _f3093_(
      FTCircuit circ,
      FTProject prj,
      out FTProject.VariableTreeNode ref_tree,
      out FTObject._c19d_ references,
      out Hashtable objectsById,
      out Dictionary<long, FTCircuit> componentCircuits,
      bool add_local_references = true)
    {
      ref_tree = new FTProject.VariableTreeNode();
      references = new FTObject._c19d_();
      objectsById = new Hashtable();
      componentCircuits = new Dictionary<long, FTCircuit>();
      try
      {
        // A circuit that belongs to the project gets the project's references, object table and
        // component-to-circuit map. Otherwise only the circuit's own references are collected and
        // componentCircuits stays empty.
        if (prj != null && prj._f411e_ != null && prj._f411e_._f2cd1_(circ))
        {
          prj.CollectReferences(circ, out ref_tree, out references, true, true, true, true, true, false, false, add_local_references, false);
          objectsById = prj._f2d49_(circ);
          componentCircuits = prj.GetComponetCircuits();
        }
        else
        {
          // The tree built here is replaced by the one AddCircuitReferences returns.
          ref_tree = new FTProject.VariableTreeNode(SharedResources.TransProg("~AttributeTree"), 0L, null, null);
          ref_tree = FTTreeNode.AddCircuitReferences(circ, null, "", references, ref_tree, true, true, true, true, true, true, false, false, null, false);
          objectsById = circ._f2d49_();
        }
        return true;
      }
      catch
      {
      }
      return false;
    }

    /// <summary>
    /// Runs the full _f1282_ over all of circ's components, with changed starting as true and the
    /// out results discarded.
    /// </summary>
    public static void _f1282_(FTCircuit circ, FTProject prj, FTKB kb)
    {
      bool ref_clipped;
      bool mark_isolated_conns;
      bool flagged_only;
      bool changed = true;
      FTCircuit._f1282_(circ.Components, circ, prj, null, new FTProject.VariableTreeNode(), null, null, null, kb, out ref_clipped, out mark_isolated_conns, out flagged_only, ref changed, null);
    }

    /// <summary>
    /// Runs the full _f1282_ for a single component by wrapping it in a one-element collection
    /// built with circ._fdee_.
    /// </summary>
    public static void _f1282_(
      SydaRo comp,
      FTCircuit circ,
      FTProject prj,
      SydaRo[] pot_tri_cons,
      FTKB kb)
    {
      FTCircuit._c158_<SydaRo> comps = new FTCircuit._c158_<SydaRo>(1, circ._fdee_);
      comps.Add(comp);
      bool ref_clipped;
      bool mark_isolated_conns;
      bool flagged_only;
      bool changed = true;
      FTCircuit._f1282_(comps, circ, prj, null, new FTProject.VariableTreeNode(), null, null, pot_tri_cons, kb, out ref_clipped, out mark_isolated_conns, out flagged_only, ref changed, null);
    }
  }
}
