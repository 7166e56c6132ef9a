/*
 * Shows a project as a Windows Forms tree and keeps that tree in step with the project. UpdateTree
 * first runs CollectCircuitObjects over the project's pages, except those flagged _f2c12_, to sort
 * components, connectors and lines into lookup tables keyed by ID. It then builds a detached
 * NodeInfo model of category groups filtered by a search text, sorts it, and turns it into
 * TreeNodes with BuildTreeNodes. The new tree is left alone when equal to the shown one, merged
 * into it by tag keys, or swapped in whole, with the earlier selection, top node and expanded
 * nodes restored. In that tree each node below the root carries a NodeInfo whose ID names a
 * project object or, when negative, a group, and the Selected* properties and Select* methods map
 * between those IDs and the project held by the root node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvviVan
{
  public class ProjectTreeView : TreeView, IEnumerable
  {
    /// <summary>
    /// Horizontal mouse-wheel message number; WndProc compares each incoming message against it.
    /// </summary>
    private const int WM_MOUSEHWHEEL = 0x020E;

    /// <summary>
    /// Applied to the control's ImageList at the start of each UpdateTree; while it is null
    /// BuildTreeNodes still sets ImageIndex but leaves SelectedImageIndex alone, and the root gets
    /// no image indexes.
    /// </summary>
    ImageList tree_images = null;

    /// <summary>
    /// The default handling runs first; for horizontal-wheel messages the result handed back to the
    /// sender is then replaced with 1, while other messages keep whatever result the base class
    /// set.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      base.WndProc(ref m);
      if(m.Msg == WM_MOUSEHWHEEL)
      {
        m.Result = (IntPtr)1;
      }
    }

    /// <summary>
    /// Only stores the list; it reaches the control's ImageList, and affects the image indexes, on
    /// the next UpdateTree call.
    /// </summary>
    public void SetImageList(ImageList image_list)
    {
      tree_images = image_list;
    }

    /// <summary>
    /// Appends the node before its children, so the list ends up in pre-order: parent, then each
    /// child's subtree in collection order.
    /// </summary>
    private void CollectNodes(TreeNode tree, List<TreeNode> list)
    {
      list.Add(tree);
      if (tree.Nodes != null)
      {
        foreach (TreeNode child in tree.Nodes)
        {
          CollectNodes(child, list);
        }
      }
    }

    /// <summary>
    /// Lets foreach (TreeNode node in this) visit every node in pre-order. The whole list is
    /// gathered before the first yield, so nodes the caller adds, removes or moves during the loop
    /// don't change which nodes are visited; an empty tree yields nothing.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      if (Nodes != null)
      {
        List<TreeNode> list = new List<TreeNode>();
        foreach (TreeNode tree in Nodes)
        {
          CollectNodes(tree, list);
        }
        foreach (TreeNode node in list)
        {
          yield return node;
        }
      }
    }

    /// <summary>
    /// Resolves the selection by the tag's exact runtime type: a project tag gives that project's
    /// _f411e_, an FTTreeNode tag is returned as is, and anything else, subclasses included since
    /// GetType is compared for equality, gives null. Nodes built by UpdateTree carry NodeInfo tags,
    /// so in that tree only the root yields a value.
    /// </summary>
    public GalriVia.FTTreeNode SelectedTreeNode
    {
      get
      {
        TreeNode selected = SelectedNode;
        if (selected != null && selected.Tag != null)
        {
          if (selected.Tag.GetType() == typeof(GalriVia.FTProject))
          {
            return ((GalriVia.FTProject)selected.Tag)._f411e_;
          }
          else if (selected.Tag.GetType() == typeof(GalriVia.FTTreeNode))
          {
            return (GalriVia.FTTreeNode)selected.Tag;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// A node tagged with a boxed long defers to its parent; then a NodeInfo with a positive ID is
    /// looked up with FindCircuit in the project held by the root. Group nodes have negative IDs
    /// and give null, and null is also returned when FindCircuit finds nothing for the ID.
    /// </summary>
    public GalriVia.FTCircuit SelectedCircuit
    {
      get
      { 
        TreeNode selected = SelectedNode;
        if (selected != null && selected.Tag is long && selected.Parent != null)
        {
          selected = selected.Parent;
        }
        if (selected != null && selected.Tag != null && selected.Tag.GetType() == typeof(NodeInfo))
        {
          NodeInfo info = (NodeInfo)selected.Tag;
          // A selection exists, so the tree is not empty; Nodes[0] is the first top-level node,
          // which UpdateTree makes the project root.
          if (info.ID > 0 && Nodes[0].Tag != null && Nodes[0].Tag is GalriVia.FTProject)
          {
            GalriVia.FTCircuit page = ((GalriVia.FTProject)Nodes[0].Tag).FindCircuit(info.ID);
            if (page != null)
            {
              return page;
            }
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Same path as SelectedCircuit, but the ID goes to FindObject; the object is returned only
    /// when the project also reports the page holding it, otherwise null.
    /// </summary>
    public GalriVia.FTObject SelectedObject
    {
      get
      {
        TreeNode selected = SelectedNode;
        if (selected != null && selected.Tag is long && selected.Parent != null)
        {
          selected = selected.Parent;
        }
        if (selected != null && selected.Tag != null && selected.Tag.GetType() == typeof(NodeInfo))
        {
          NodeInfo info = (NodeInfo)selected.Tag;
          if (info.ID > 0 && Nodes[0].Tag != null && Nodes[0].Tag is GalriVia.FTProject)
          {
            GalriVia.FTCircuit page = null;
            GalriVia.FTObject obj = ((GalriVia.FTProject)Nodes[0].Tag).FindObject(info.ID, out page);
            if (obj != null && page != null)
            {
              return obj;
            }
          }
        }
        return null;
      }
    }

    /// <summary>
    /// This and the two properties below narrow SelectedObject to one type with an is test, so a
    /// selection of any other kind, or none, gives null rather than an exception.
    /// </summary>
    public GalriVia.SydaRo SelectedComponent
    {
      get
      {
        GalriVia.FTObject obj = SelectedObject;
        if (obj != null && obj is GalriVia.SydaRo)
        {
          return (GalriVia.SydaRo)obj;
        }
        return null;
      }
    }

    public GalriVia.FTConnector SelectedConnector
    {
      get
      {
        GalriVia.FTObject obj = SelectedObject;
        if (obj != null && obj is GalriVia.FTConnector)
        {
          return (GalriVia.FTConnector)obj;
        }
        return null;
      }
    }

    public GalriVia.FTLine SelectedLine
    {
      get
      {
        GalriVia.FTObject obj = SelectedObject;
        if (obj != null && obj is GalriVia.FTLine)
        {
          return (GalriVia.FTLine)obj;
        }
        return null;
      }
    }

    /// <summary>
    /// Does not read the selection; the value is -1 in every case.
    /// </summary>
    public long SelectedID
    {
      get
      {
        return -1L;
      }
    }

    /// <summary>
    /// Nodes built by BuildTreeNodes carry NodeInfo tags, so the page is found by its ID, which
    /// its page nodes carry; errors such as an empty tree are swallowed.
    /// </summary>
    public void SelectCircuit(GalriVia.FTCircuit circ)
    {
      try
      {
        // The ID is passed boxed as a long, which FindNodeByTag compares with NodeInfo.ID. Page
        // nodes sit under the objects they belong to, so the first page node with this ID in
        // pre-order is the one selected.
        TreeNode found = FindNodeByTag(Nodes[0], circ.ID);
        if (found != null)
        {
          SelectedNode = found;
        }
      }
      catch{}
    }

    /// <summary>
    /// Selects the first node in pre-order whose NodeInfo.ID equals id, so an object listed in
    /// several groups, such as a component also shown under Lines, is selected where it appears
    /// first. An empty tree throws on Nodes[0] and is ignored.
    /// </summary>
    public void SelectObject(long id)
    {
      try
      {
        TreeNode found = FindNodeByTag(Nodes[0], id);
        if (found != null)
        {
          SelectedNode = found;
        }
      }
      catch { }
    }

    /// <summary>
    /// Depth-first, pre-order search that matches a tag by reference or by the tag's own Equals.
    /// For a NodeInfo, Equals compares the tab-joined Tag strings, so a NodeInfo saved from an
    /// earlier tree finds the new node with the same ID chain, e.g. "42\t-1\t7". Returns null when
    /// nothing matches.
    /// </summary>
    private TreeNode FindNodeByTag(TreeNode tree, object tag)
    {
      try
      {
        // A null tag throws on Equals; the catch then skips this node and its whole subtree. An
        // ID (long) matches the NodeInfo of that object.
        if (tree.Tag == tag || tree.Tag.Equals(tag) || tree.Tag is NodeInfo && tag is long && ((NodeInfo)tree.Tag).ID == (long)tag)
        {
          return tree;
        }
        // Children are searched in collection order and the first hit stops the search, so earlier
        // siblings' subtrees take precedence.
        foreach (TreeNode child in tree.Nodes)
        {
          TreeNode found = FindNodeByTag(child, tag);
          if (found != null)
          {
            return found;
          }
        }
      }
      catch { }
      return null;
    }

    /// <summary>
    /// A page node carries the page's ID in its NodeInfo; the page is looked up in the project at
    /// the root.
    /// </summary>
    private TreeNode FindCircuitNode(TreeNode tree, string file_name)
    {
      try
      {
        // The first node in pre-order whose page has this file name wins; string == compares
        // ordinally, so names differing in case or path form don't match. A NodeInfo whose ID is
        // no page makes FindCircuit return null, the pattern test fails, and the search moves into
        // its children.
        if (tree.Tag is NodeInfo && Nodes[0].Tag is GalriVia.FTProject && ((GalriVia.FTProject)Nodes[0].Tag).FindCircuit(((NodeInfo)tree.Tag).ID) is GalriVia.FTCircuit page && page.file_name == file_name)
        {
          return tree;
        }
        foreach (TreeNode child in tree.Nodes)
        {
          TreeNode found = FindCircuitNode(child, file_name);
          if (found != null)
          {
            return found;
          }
        }
      }
      catch { }
      return null;
    }

    /// <summary>
    /// True when some page node (its NodeInfo ID a page of the project at the root) under a
    /// component node names a page that no longer contains that component; line nodes are
    /// skipped, and other nodes are searched recursively.
    /// </summary>
    public bool HasMissingComponents(TreeNode tree)
    {
      try
      {
        foreach (TreeNode child in tree.Nodes)
        {
          // Casting Nodes[0].Tag to FTProject throws when the root holds something else, and the
          // single outer catch then ends the whole walk with false. A node meeting this condition
          // is not descended into, whatever the check below finds.
          if (child.Tag is NodeInfo && child.Parent != null && child.Parent.Tag is NodeInfo && ((NodeInfo)child.Parent.Tag).object_type != GalriVia.FTObject.ObjectType.Line && ((GalriVia.FTProject)Nodes[0].Tag).FindCircuit(((NodeInfo)child.Tag).ID) is GalriVia.FTCircuit page)
          {
            long id = ((NodeInfo)child.Parent.Tag).ID;
            // The component ID comes from the parent NodeInfo: a page node with ID 5 under a
            // component node with ID 42 gives true when page 5's FindComponent(42) returns null.
            if (page.FindComponent(id) == null)
            {
              return true;
            }
          }
          else if (HasMissingComponents(child))
          {
            return true;
          }
        }
      }
      catch { }
      return false;
    }

    /// <summary>
    /// Turns a NodeInfo list into TreeNodes recursively, children first so each parent can be
    /// created with its child array. A null list gives null and an empty list an empty array; an
    /// exception outside the per-node try makes the whole level null, and the caller then builds
    /// its node without children.
    /// </summary>
    private TreeNode[] BuildTreeNodes(List<NodeInfo> Tree, string file_name)
    {
      if (Tree == null) { return null; }
      try
      {
        List<TreeNode> nodes = new List<TreeNode>();
        if (Tree != null && Tree.Count > 0)
        {
          foreach (NodeInfo cffInfo in Tree)
          {
            if (cffInfo != null)
            {
              // A NodeInfo without children gives null here, which selects the leaf constructor
              // below.
              TreeNode[] childNodes = BuildTreeNodes(cffInfo.Nodes, file_name);
              TreeNode tr;
              String text;
              try
              {
                text = cffInfo.text;
                // Only leaf texts go through TransProg again; parent texts are used as stored, and
                // '~'-prefixed keys were already translated in the NodeInfo constructor.
                if (childNodes != null)
                {
                  tr = new TreeNode(text, childNodes);
                }
                else
                {
                  tr = new TreeNode(GalriVia.SharedResources.TransProg(text));
                }
                if(!string.IsNullOrEmpty(cffInfo.tool_tip) && cffInfo.tool_tip.ToLower().Contains(".circ"))
                {
                  tr.ImageIndex = 2;
                }
                else if (cffInfo.object_type == GalriVia.FTObject.ObjectType.Connector)
                {
                  tr.ImageIndex = 8;
                }
                else if (cffInfo.object_type == GalriVia.FTObject.ObjectType.Line)
                {
                  tr.ImageIndex = 9;
                }
                else if (cffInfo.object_type == GalriVia.FTObject.ObjectType.Terminal)
                {
                  tr.ImageIndex = 10;
                }
                else
                {
                  tr.ImageIndex = 6;
                }
              }
              catch
              {
                // Fallback when building or translating fails: the raw text and the children, with
                // no image index set here.
                tr = new TreeNode(cffInfo.text, childNodes);
              }
              // With an image list, group nodes (negative IDs) get indexes 0 and 1 for normal and
              // selected, overriding the choice above; other nodes keep the same image when
              // selected.
              if (tree_images != null)
              {
                if (cffInfo.ID < 0)
                {
                  tr.ImageIndex = 0;
                  tr.SelectedImageIndex = 1;
                }
                else
                {
                  tr.SelectedImageIndex = tr.ImageIndex;
                }
              }
              // The NodeInfo becomes the tag, which FindNodeByTag, IndexNodes, the merge and the
              // Selected* properties read back.
              tr.ToolTipText = cffInfo.tool_tip;
              tr.Tag = cffInfo;
              nodes.Add(tr);
            }
          }
        }
        return nodes.ToArray();
      }
      catch{}
      return null;
    }

    /// <summary>
    /// Maps each node's Tag.ToString() to the node, parent first; for NodeInfo tags that string is
    /// the tab-joined ID chain. A later node with the same key replaces an earlier one, and a null
    /// tag throws, which returns false and makes UpdateTree give up the merge.
    /// </summary>
    private bool IndexNodes(TreeNode tree, Dictionary<string, TreeNode> index)
    {
      try
      {
        index[tree.Tag.ToString()] = tree;
        foreach (TreeNode child in tree.Nodes)
        {
          if (!IndexNodes(child, index))
          {
            return false;
          }
        }
      }
      catch
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Looks up key in index only; a missing key gives null.
    /// </summary>
    private TreeNode FindIndexedNode(TreeNode tree, string key, Dictionary<string, TreeNode> index)
    {
      try
      {
        if (index.ContainsKey(key))
        {
          return index[key];
        }
      }
      catch{}
      return null;
    }

    /// <summary>
    /// Walks t1 and, for each node whose key is in index (built from the other tree), copies text
    /// and tool tip from the counterpart and recurses into its children. A node with no counterpart
    /// goes to missing_nodes and its subtree is not visited, so only the topmost missing node of a
    /// branch is listed. Returns false only on an exception, such as a null tag.
    /// </summary>
    private bool SyncNodes(TreeNode t1, TreeNode t2, Dictionary<string, TreeNode> index, List<TreeNode> missing_nodes)
    {
      try
      {
        TreeNode found = FindIndexedNode(t2, t1.Tag.ToString(), index);
        if (found != null)
        {
          if (t1.Text != found.Text)
          {
            t1.Text = found.Text;
          }
          if (t1.ToolTipText != found.ToolTipText)
          {
            t1.ToolTipText = found.ToolTipText;
          }
          foreach (TreeNode c in t1.Nodes)
          {
            if (!SyncNodes(c, t2, index, missing_nodes))
            {
              return false;
            }
          }
          return true;
        }
        else
        {
          missing_nodes.Add(t1);
        }
      }
      catch
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Sorts one page's components into the caller's tables keyed by object ID. The tables are
    /// shared across pages, so a later entry with the same ID overwrites an earlier one while
    /// list-valued tables keep appending. Each component runs in its own try, so one that throws is
    /// skipped, but what it had already written stays.
    /// </summary>
    private static void CollectCircuitObjects(GalriVia.FTCircuit circ, Dictionary<long, long> termimal_strip_ref, Dictionary<long, long> cable_bundle_ref, Dictionary<long, List<long>> sub_comp_refs, Dictionary<long, List<long>> sec_comp_refs, Dictionary<long, GalriVia.SydaRo> main_comps, Dictionary<long, GalriVia.SydaRo> sec_comps, Dictionary<long, GalriVia.SydaRo> sub_comps, Dictionary<long, GalriVia.SydaRo> terminal_strips, Dictionary<long, GalriVia.SydaRo> terminals, Dictionary<long, GalriVia.SydaRo> cable_bundles, Dictionary<long, GalriVia.SydaRo> cables, Dictionary<long, GalriVia.SydaRo> cross_ref_comps, Dictionary<long, GalriVia.SydaRo> pot_comps, Dictionary<long, GalriVia.SydaRo> text_comps, Dictionary<long, GalriVia.FTConnector> connertors, Dictionary<long, GalriVia.FTLine> lines, Dictionary<long, GalriVia.FTCircuit> pages, Dictionary<string, List<long>> cross_ref_label_comps, Dictionary<string, List<long>> guids)
    {
      try
      {
        bool circs_invisible = circ._f2b3f_._f2b3d_;
        List<GalriVia.FTConnector> temp_list_connectors = new List<GalriVia.FTConnector>();
        foreach (GalriVia.SydaRo comp in circ.Components)
        {
          try
          {
            // When circ._f2b3f_._f2b3d_ is set, components are taken even if not visible;
            // otherwise invisible ones are left out.
            if (!circs_invisible && !comp.GraphProps.visible)
            {
              // skip invisible components
            }
            else
            {
              // Components with _f1183_ false reach none of the tables, not even pages.
              if (!comp._f1183_) { continue; }

              // Recorded before classification, so every kept component, whatever its kind, can
              // later be given a page node.
              pages[comp.ID] = circ;
              foreach (GalriVia.FTConnector connector in comp.GetAllConnectors(temp_list_connectors))
              {
                // Only visible connectors count. Jumper components keep their connectors out of
                // the connector table, yet the lines on those connectors are still recorded.
                if (connector.GraphProps.visible)
                {
                  if (comp._f33b4_ != GalriVia.FTObject.ObjectType.Jumper)
                  {
                    connertors[connector.ID] = connector;
                  }
                  if (connector.line != null)
                  {
                    lines[connector.line.ID] = connector.line;
                  }
                }
              }

              // The branches are exclusive and checked in this order, so a symbol is never also
              // filed as a terminal strip or cross-reference. A text component without _f33e0_
              // goes on to the cross-reference and interruption checks, and a component matching
              // no branch is only in pages.
              if (comp.is_symbol)
              {
                if (comp.is_main_symbol)
                {
                  main_comps[comp.ID] = comp;
                }
                else if (comp.is_secondary_symbol)
                {
                  sec_comps[comp.ID] = comp;
                  // Secondary symbols are grouped under detailed_designation._f13dc_;
                  // AddComponentNode later looks this table up with a component ID, so these keys
                  // are compared against component IDs.
                  if (!sec_comp_refs.ContainsKey(comp.detailed_designation._f13dc_))
                  {
                    sec_comp_refs[comp.detailed_designation._f13dc_] = new List<long>();
                  }
                  sec_comp_refs[comp.detailed_designation._f13dc_].Add(comp.ID);
                }
                else if (comp.is_sub_symbol)
                {
                  sub_comps[comp.ID] = comp;
                  // Sub symbols are grouped by owner_id: two sub symbols with owner 42 give
                  // sub_comp_refs[42] holding both IDs, and they are listed under component 42
                  // later.
                  if (!sub_comp_refs.ContainsKey(comp.owner_id))
                  {
                    sub_comp_refs[comp.owner_id] = new List<long>();
                  }
                  sub_comp_refs[comp.owner_id].Add(comp.ID);
                }
              }
              else if (comp._f33b4_ == GalriVia.FTObject.ObjectType.TerminalStrip) // Terminal Strip
              {
                terminal_strips[comp.ID] = comp;
                // Maps each referenced terminal (ref_id above 0) to the strip's ID; a terminal
                // referenced by two strips keeps the later strip.
                foreach(GalriVia.SydaRo._c1b3_._c1b4_ terminal in comp.TerminalStrip.terminals)
                {
                  if (terminal.ref_id > 0)
                  {
                    termimal_strip_ref[terminal.ref_id] = comp.ID;
                  }
                }
              }
              else if (comp._f33b4_ == GalriVia.FTObject.ObjectType.Terminal)
              {
                terminals[comp.ID] = comp;
              }
              else if (comp._f33b4_ == GalriVia.FTObject.ObjectType.CableBundle) // Cable Bundle
              {
                cable_bundles[comp.ID] = comp;
                // Same mapping for cables referenced by a bundle, from cable ref_id to bundle ID.
                foreach (GalriVia.SydaRo.ComponentMcable.Cable_t cable in comp.Mcable.cables)
                {
                  if (cable.ref_id > 0)
                  {
                    cable_bundle_ref[cable.ref_id] = comp.ID;
                  }
                }
              }
              else if (comp._f33b4_ == GalriVia.FTObject.ObjectType.Cable)
              {
                cables[comp.ID] = comp;
              }
              else if (comp._f33b4_ == GalriVia.FTObject.ObjectType.Text && comp._f33e0_)
              {
                text_comps[comp.ID] = comp;
              }
              else if (comp.is_cross_reference_object || !string.IsNullOrEmpty(comp.cross_ref_label))
              {
                // A component counts as a cross-reference when flagged as one or when it has a
                // label; components sharing a label are listed together so each can be offered as
                // a target of the others.
                cross_ref_comps[comp.ID] = comp;
                if (!string.IsNullOrEmpty(comp.cross_ref_label))
                {
                  if (!cross_ref_label_comps.ContainsKey(comp.cross_ref_label))
                  {
                    cross_ref_label_comps[comp.cross_ref_label] = new List<long>();
                  }
                  cross_ref_label_comps[comp.cross_ref_label].Add(comp.ID);
                }
              }
              else if (comp.is_interruption)
              {
                pot_comps[comp.ID] = comp;
                // Interruptions are grouped by their FTConst._f3dbd_ attribute value; those
                // sharing a value are later shown as targets of one another.
                string terminal_strip_id = comp.GetAttributeValue(GalriVia.FTConst._f3dbd_);
                if (!string.IsNullOrEmpty(terminal_strip_id))
                {
                  if (!guids.ContainsKey(terminal_strip_id))
                  {
                    guids.Add(terminal_strip_id, new List<long>());
                  }
                  guids[terminal_strip_id].Add(comp.ID);
                }
              }
            }
          }
          catch { }
        }
      }
      catch { }
    }

    /// <summary>
    /// Builds the node for one component with optional connector, secondary-symbol and sub-symbol
    /// groups and its page, then attaches it to parent_node only if it or something below it passes
    /// the filter. The node is returned either way, or null when something throws (e.g. a component
    /// missing from pages), in which case nothing is attached; callers ignore the result.
    /// </summary>
    private static NodeInfo AddComponentNode(NodeInfo parent_node, GalriVia.ProjectTreeContent types, string filter, ObjectBrowserWindow._f21aa_ search_options, Dictionary<object, bool> matched_nodes, Dictionary<long, List<long>> sub_comp_refs, Dictionary<long, List<long>> sec_comp_refs, Dictionary<long, GalriVia.SydaRo> sec_comps, Dictionary<long, GalriVia.SydaRo> sub_comps, Dictionary<long, GalriVia.FTCircuit> pages, Dictionary<long, bool> done_components, GalriVia.SydaRo comp)
    {
      try
      {
        // Marked before descending, so a secondary or sub symbol pointing back at an ancestor is
        // skipped, which stops cycles, and each secondary or sub symbol appears only under the
        // first component that reaches it.
        done_components[comp.ID] = true;
        GalriVia.FTCircuit page = pages[comp.ID];
        // Created without a parent, so its Tag is just its ID until the AddChild below appends the
        // parent's Tag; groups built in between keep the short form, e.g. component 42's connector
        // group gets "-8\t42".
        NodeInfo comp_node = new NodeInfo(null, comp.ID, comp.designation, comp.DKI.description, GalriVia.FTObject.ObjectType.Component);
        #region Connectors
        // Group -8 is created whenever the component has connectors, even if none is visible and
        // the group stays empty.
        if ((types & GalriVia.ProjectTreeContent.Connectors) == GalriVia.ProjectTreeContent.Connectors && comp.GetAllConnectors().Length > 0)
        {
          NodeInfo connectors_node = new NodeInfo(comp_node, -8, "~MenuItemSelectionConnectors", "", GalriVia.FTObject.ObjectType.NA);
          foreach (GalriVia.FTConnector conn in comp.GetAllConnectors())
          {
            if(conn.GraphProps.visible)
            {
              NodeInfo conn_node = new NodeInfo(connectors_node, conn.ID, GalriVia.SharedResources.TransProg("~ObjectTypeConnector") + ": " + conn.designation, conn._f274a_.ToString(), GalriVia.FTObject.ObjectType.Connector);
            }
          }
        }
        #endregion

        #region Secondary Symbols
        if ((types & GalriVia.ProjectTreeContent.SecondarySymbols) == GalriVia.ProjectTreeContent.SecondarySymbols && sec_comp_refs.ContainsKey(comp.ID))
        {
          NodeInfo sec_comp_node = new NodeInfo(comp_node, -256, "~MenuItemSelectionSecondarySymbols", "", GalriVia.FTObject.ObjectType.NA);
          // Each recursive call adds the symbol's own groups and page and attaches it to this
          // group only if it matches the filter.
          foreach (long id in sec_comp_refs[comp.ID])
          {
            if (!done_components.ContainsKey(id))
            {
              GalriVia.SydaRo sec_comp = sec_comps[id];
              AddComponentNode(sec_comp_node, types, filter, search_options, matched_nodes, sub_comp_refs, sec_comp_refs, sec_comps, sub_comps, pages, done_components, sec_comp);
            }
          }
        }
        #endregion

        #region Sub Symbols
        if ((types & GalriVia.ProjectTreeContent.SubComponents) == GalriVia.ProjectTreeContent.SubComponents && sub_comp_refs.ContainsKey(comp.ID))
        {
          NodeInfo sub_node = new NodeInfo(comp_node, -32, "~MenuItemSelectionSubComponents", "", GalriVia.FTObject.ObjectType.NA);
          foreach (long id in sub_comp_refs[comp.ID])
          {
            if (!done_components.ContainsKey(id))
            {
              GalriVia.SydaRo sub = sub_comps[id];
              AddComponentNode(sub_node, types, filter, search_options, matched_nodes, sub_comp_refs, sec_comp_refs, sec_comps, sub_comps, pages, done_components, sub);
            }
          }
        }
        #endregion

        AddPageNode(comp_node, page);

        // Matches tests the node's text first and then its descendants, so a component is kept
        // when, for example, only its page or one connector matches the search text.
        if (comp_node.Matches(filter, search_options))
        {
          parent_node.AddChild(comp_node);
          // matched_nodes is keyed by the final Tag string, read after AddChild has appended the
          // parent chain; UpdateTree expands the nodes whose NodeInfo Tag is in it.
          if (!string.IsNullOrEmpty(filter))
          {
            matched_nodes[comp_node.Tag] = true;
          }
        }
        return comp_node;
      }
      catch
      {
      }
      return null;
    }

    /// <summary>
    /// Returns true when the shown tree matches the project afterwards, and false when file_name or
    /// _f411e_ is null or an exception escapes. types selects which category groups appear; filter
    /// and search_options decide which entries are kept and which get expanded.
    /// </summary>
    public bool UpdateTree(GalriVia.FTProject project, GalriVia.ProjectTreeContent types, string filter, ObjectBrowserWindow._f21aa_ search_options)
    {
      try
      {
        if (project.file_name != null && project._f411e_ != null)
        {
          // Selection and top node are remembered as tags so they can be found again among freshly
          // built nodes.
          Object selected_tag = (SelectedNode == null ? null : SelectedNode.Tag);
          Object topNode_tag = (TopNode == null ? null : TopNode.Tag);

          Hashtable expanded_nodes = new Hashtable();
          Dictionary<object, bool> matched_nodes = new Dictionary<object, bool>();
          // Expanded state is keyed by the NodeInfo Tag string (the ID chain) when there is one,
          // else by the tag object itself, such as the project on the root.
          foreach (TreeNode node in this)
          {
            if (node.Tag != null && node.IsExpanded)
            {
              if (node.Tag is NodeInfo)
              {
                expanded_nodes[((NodeInfo)node.Tag).Tag] = true;
              }
              else
              {
                expanded_nodes[node.Tag] = true;
              }
            }
          }

          if(tree_images != null)
          {
            ImageList = tree_images;
          }
          {
            Dictionary<long, long> termimal_strip_ref = new Dictionary<long, long>();
            Dictionary<long, long> cable_bundle_ref = new Dictionary<long, long>();
            Dictionary<long, List<long>> sub_comp_refs = new Dictionary<long, List<long>>();
            Dictionary<long, List<long>> sec_comp_refs = new Dictionary<long, List<long>>();
            Dictionary<long, GalriVia.SydaRo> main_comps = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> sec_comps = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> sub_comps = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> terminal_strips = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> terminals = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> cable_bundles = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> cables = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> cross_ref_comps = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> pot_comps = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.SydaRo> text_comps = new Dictionary<long, GalriVia.SydaRo>();
            Dictionary<long, GalriVia.FTConnector> connertors = new Dictionary<long, GalriVia.FTConnector>();
            Dictionary<long, GalriVia.FTLine> lines = new Dictionary<long, GalriVia.FTLine>();
            Dictionary<long, GalriVia.FTCircuit> pages = new Dictionary<long, GalriVia.FTCircuit>();
            Dictionary<string, List<long>> cross_ref_label_comps = new Dictionary<string, List<long>>();
            Dictionary<string, List<long>> guids = new Dictionary<string, List<long>>();

            // Root of the detached model with ID _f411e_.ID; every category group below is
            // attached to it at creation, so group Tags read "<group id>\t<root id>".
            NodeInfo root_node = new NodeInfo(null, project._f411e_.ID, project._f411e_.text, project.file_name, GalriVia.FTObject.ObjectType.NA);
            {
              foreach (GalriVia.FTCircuit circ in project._f411e_)
              {
                // Pages with _f2c12_ set add nothing to the tables, so their objects appear only
                // in the Lines and Tubes sections, which walk the pages directly.
                if (!circ._f2c12_)
                {
                  CollectCircuitObjects(circ, termimal_strip_ref, cable_bundle_ref, sub_comp_refs, sec_comp_refs, main_comps, sec_comps, sub_comps, terminal_strips, terminals, cable_bundles, cables, cross_ref_comps, pot_comps, text_comps, connertors, lines, pages, cross_ref_label_comps, guids);
                }
              }
            }

            {
              // Shared by all main components, so a secondary or sub symbol reachable from two of
              // them is listed only under the first one processed.
              Dictionary<long, bool> done_components = new Dictionary<long, bool>();

              // Main components
              if ((types & GalriVia.ProjectTreeContent.MainComponents) == GalriVia.ProjectTreeContent.MainComponents)
              {
                NodeInfo main_comps_node = new NodeInfo(root_node, -1, "~MenuItemSelectionMainComponents", "", GalriVia.FTObject.ObjectType.NA);
                // Main components are visited in table order; the order shown comes from the Sort
                // step further down.
                foreach (GalriVia.SydaRo comp in main_comps.Values)
                {
                  AddComponentNode(main_comps_node, types, filter, search_options, matched_nodes, sub_comp_refs, sec_comp_refs, sec_comps, sub_comps, pages, done_components, comp);
                }
              }

              // Terminal strips
              if ((types & GalriVia.ProjectTreeContent.TerminalStrips) == GalriVia.ProjectTreeContent.TerminalStrips)
              {
                NodeInfo terminal_strips_node = new NodeInfo(root_node, -4, "~MenuItemSelectionTerminalStrips", "", GalriVia.FTObject.ObjectType.NA);
                foreach (GalriVia.SydaRo trm_strip in terminal_strips.Values)
                {
                  GalriVia.FTCircuit page = pages[trm_strip.ID];
                  // The strip node starts detached and joins the group only if it or a terminal
                  // below it passes the filter.
                  NodeInfo trm_strip_node = new NodeInfo(null, trm_strip.ID, trm_strip.designation, trm_strip.DKI.description, GalriVia.FTObject.ObjectType.TerminalStrip);
                  // terminals
                  if ((types & GalriVia.ProjectTreeContent.Terminals) == GalriVia.ProjectTreeContent.Terminals)
                  {
                    NodeInfo terminals_node = new NodeInfo(trm_strip_node, -2, "~MenuItemSelectionTerminals", "", GalriVia.FTObject.ObjectType.NA);
                    foreach (GalriVia.SydaRo._c1b3_._c1b4_ terminal in trm_strip.TerminalStrip.terminals)
                    {
                      // Only terminals collected from included pages are listed; a slot with
                      // ref_id 0 or below, or a terminal that was not collected, is skipped.
                      if (terminal.ref_id > 0 && terminals.ContainsKey(terminal.ref_id))
                      {
                        NodeInfo conn_node = new NodeInfo(terminals_node, terminal.ref_id, GalriVia.SharedResources.TransProg("~TitleElectricalTerminal") + ": " + terminal.name, terminals[terminal.ref_id].DKI.description, GalriVia.FTObject.ObjectType.Terminal);
                        if (pages.ContainsKey(terminal.ref_id))
                        {
                          AddPageNode(conn_node, pages[terminal.ref_id]);
                        }
                      }
                    }
                  }
                  if (trm_strip_node.Matches(filter, search_options))
                  {
                    terminal_strips_node.AddChild(trm_strip_node);
                    if (!string.IsNullOrEmpty(filter))
                    {
                      matched_nodes[trm_strip_node.Tag] = true;
                    }
                  }
                }
              }

              // Cables
              if ((types & GalriVia.ProjectTreeContent.CableBundles) == GalriVia.ProjectTreeContent.CableBundles)
              {
                NodeInfo cables_node = new NodeInfo(root_node, -512, "~MenuItemSelectionCables", "", GalriVia.FTObject.ObjectType.NA);
                foreach (GalriVia.SydaRo cable_bundle in cable_bundles.Values)
                {
                  GalriVia.FTCircuit page = pages[cable_bundle.ID];
                  NodeInfo bdl_node = new NodeInfo(null, cable_bundle.ID, cable_bundle.designation, cable_bundle.DKI.description, GalriVia.FTObject.ObjectType.CableBundle);
                  foreach (GalriVia.SydaRo.ComponentMcable.Cable_t cable in cable_bundle.Mcable.cables)
                  {
                    if (cable.ref_id > 0 && cables.ContainsKey(cable.ref_id))
                    {
                      GalriVia.SydaRo component = cables[cable.ref_id];
                      // The count stays 0 when the cable component has no Cable or wire list,
                      // which also suppresses the wires group.
                      int wire_count = 0;
                      if (component != null && component.Cable != null && component.Cable.wires != null)
                      {
                        wire_count = component.Cable.wires.Count;
                      }
                      // A cable with 3 wires reads "<translated ~ElectricCableSymbol>: 3 wires",
                      // with the cable name as tool tip.
                      NodeInfo cable_node = new NodeInfo(bdl_node, cable.ref_id, GalriVia.SharedResources.TransProg("~ElectricCableSymbol")+": " + wire_count.ToString() + " wires", cable.name, GalriVia.FTObject.ObjectType.Cable);
                      // Wires
                      if ((types & GalriVia.ProjectTreeContent.Wires) == GalriVia.ProjectTreeContent.Wires && wire_count > 0)
                      {
                        NodeInfo wires_node = new NodeInfo(cable_node, -4096, "~ElectricWires", "", GalriVia.FTObject.ObjectType.NA);
                        foreach (GalriVia.SydaRo._c1b6_._c1b7_ wire in component.Cable.wires)
                        {
                          // A wire is listed only when its _f1898_ line was seen on a visible
                          // connector during collection and that line has a Wire; the node's ID is
                          // that line ID.
                          if (lines.ContainsKey(wire._f1898_))
                          {
                            GalriVia.FTLine line = lines[wire._f1898_];
                            if (line != null && line.Wire != null)
                            {
                              GalriVia.FTConnector conn1 = null;
                              GalriVia.FTConnector conn2 = null;
                              // The wire's end connectors are taken when they are in the connector
                              // table (visible, on a page that is not excluded).
                              if (connertors.ContainsKey(wire._f37e0_))
                              {
                                conn1 = connertors[wire._f37e0_];
                              }
                              if (connertors.ContainsKey(wire._f37e1_))
                              {
                                conn2 = connertors[wire._f37e1_];
                              }
                              // Each end reads "component : connector": component K1 and connector
                              // 13 give "K1 : 13", no component designation gives " : 13", and an
                              // end not in the table stays empty, giving a node text such as "W5
                              // K1 : 13 --> ".
                              String term1 = "";
                              if (conn1 != null)
                              {
                                if (conn1.component != null && conn1.component.designation != null)
                                {
                                  term1 = conn1.component.designation;
                                }
                                if (conn1.designation != null)
                                {
                                  term1 = term1 + " : " + conn1.designation;
                                }
                              }
                              String term2 = "";
                              if (conn2 != null)
                              {
                                if (conn2.component != null && conn2.component.designation != null)
                                {
                                  term2 = conn2.component.designation;
                                }
                                if (conn2.designation != null)
                                {
                                  term2 = term2 + " : " + conn2.designation;
                                }
                              }
                              String line_des = "";
                              if (line.designation != null)
                              {
                                line_des = line.designation + "  ";
                              }
                              new NodeInfo(wires_node, wire._f1898_, GalriVia.SharedResources.TransProg("~CableWire")+": " + line_des + term1 + " --> " + term2, wire.name, GalriVia.FTObject.ObjectType.Line);
                            }
                          }
                        }
                      }
                      if (pages.ContainsKey(cable.ref_id))
                      {
                        AddPageNode(cable_node, pages[cable.ref_id]);
                      }
                    }
                  }
                  if (bdl_node.Matches(filter, search_options))
                  {
                    cables_node.AddChild(bdl_node);
                    if (!string.IsNullOrEmpty(filter))
                    {
                      matched_nodes[bdl_node.Tag] = true;
                    }
                  }
                }
              }

              // Interruptions
              if ((types & GalriVia.ProjectTreeContent.Interruptions) == GalriVia.ProjectTreeContent.Interruptions)
              {
                NodeInfo interruptions_node = new NodeInfo(root_node, -64, "~MenuItemSelectionInterruptions", "", GalriVia.FTObject.ObjectType.NA);
                foreach (GalriVia.SydaRo interruption in pot_comps.Values)
                {
                  GalriVia.FTCircuit page = pages[interruption.ID];
                  // The _f3dbd_ attribute value is both the grouping key and the tool tip; the
                  // _f3dbb_ value is the node text.
                  string id = interruption.GetAttributeValue(GalriVia.FTConst._f3dbd_);
                  NodeInfo intr_node = new NodeInfo(null, interruption.ID, interruption.GetAttributeValue(GalriVia.FTConst._f3dbb_), interruption.GetAttributeValue(GalriVia.FTConst._f3dbd_), GalriVia.FTObject.ObjectType.NA);
                  if(!string.IsNullOrEmpty(id) && guids.ContainsKey(id))
                  {
                    // Every other interruption sharing the value becomes a target child, so three
                    // sharing one value give each node two targets; pot_comps holds each listed ID
                    // because both tables are filled together.
                    foreach (long id2 in guids[id])
                    {
                      if (id2 != interruption.ID)
                      {
                        GalriVia.SydaRo comp = pot_comps[id2];
                        NodeInfo ref_node = new NodeInfo(intr_node, comp.ID, GalriVia.SharedResources.TransProg("~LabelTarget")+": " + comp.GetAttributeValue(GalriVia.FTConst._f3dbb_), comp.GetAttributeValue(GalriVia.FTConst._f3dbd_), GalriVia.FTObject.ObjectType.TerminalStrip);
                        if (pages.ContainsKey(ref_node.ID))
                        {
                          AddPageNode(ref_node, pages[ref_node.ID]);
                        }
                      }
                    }
                  }
                  AddPageNode(intr_node, page);
                  if (intr_node.Matches(filter, search_options))
                  {
                    interruptions_node.AddChild(intr_node);
                    if (!string.IsNullOrEmpty(filter))
                    {
                      matched_nodes[intr_node.Tag] = true;
                    }
                  }
                }
              }

              // Cross-References
              if ((types & GalriVia.ProjectTreeContent.CrossReferences) == GalriVia.ProjectTreeContent.CrossReferences)
              {
                NodeInfo cross_refs_node = new NodeInfo(root_node, -128, "~MenuItemSelectionCrossReferences", "", GalriVia.FTObject.ObjectType.NA);
                foreach (GalriVia.SydaRo cross_ref in cross_ref_comps.Values)
                {
                  GalriVia.FTCircuit page = pages[cross_ref.ID];
                  GalriVia.SydaRo cross_ref_attr_comp = cross_ref;
                  // With two or more child components, Reference and Label are read from
                  // GetCrossReferenceChild(); if that returns null both stay empty.
                  if (cross_ref.child_components != null && cross_ref.child_components.Count >= 2)
                  {
                    cross_ref_attr_comp = cross_ref.GetCrossReferenceChild();
                  }
                  String Reference = "";
                  String Label = "";
                  if (cross_ref_attr_comp != null)
                  {
                    Reference = cross_ref_attr_comp.GetAttributeValue("Reference");
                    Label = cross_ref_attr_comp.GetAttributeValue("Label");
                    // When the Reference attribute is empty or the text box is not an attribute
                    // link, the first text line of the text box is used as the reference; without
                    // a text box the Reference attribute is kept.
                    if (string.IsNullOrEmpty(Reference) || cross_ref_attr_comp.GraphProps.text_box != null && !cross_ref_attr_comp.GraphProps.text_box._f349c_)
                    {
                      Reference = cross_ref_attr_comp.GraphProps.text_box != null && cross_ref_attr_comp.GraphProps.text_box._f2e86_ != null && cross_ref_attr_comp.GraphProps.text_box._f2e86_.Length > 0 ? cross_ref_attr_comp.GraphProps.text_box._f2e86_[0] : "";
                    }
                  }
                  // The cross-reference's own node, held in page_node: its text is the reference
                  // worked out above and its tool tip the label.
                  NodeInfo page_node = new NodeInfo(null, cross_ref.ID, Reference, Label, GalriVia.FTObject.ObjectType.NA);
                  GalriVia.SydaRo[] found = null;
                  // search reuse caches
                  if (!string.IsNullOrEmpty(cross_ref.cross_ref_label) && cross_ref_label_comps.ContainsKey(cross_ref.cross_ref_label))
                  {
                    // The label list includes this cross-reference itself, filtered out below; a
                    // label present in the cache skips the project-wide search even when this is
                    // its only member.
                    int sz = cross_ref_label_comps[cross_ref.cross_ref_label].Count;
                    found = new GalriVia.SydaRo[sz];
                    for (int j = 0; j < sz; j++)
                    {
                      found[j] = cross_ref_comps[cross_ref_label_comps[cross_ref.cross_ref_label][j]];
                    }
                  }
                  // if not found in cache, search project
                  if (found == null)
                  {
                    try
                    {
                      // (a text box keeps no reference target of its own in the core: the
                      // reference worked out above is searched)
                      found = GalriVia.FTCircuit.FindCrossReferenceTargets(Reference, page, project);
                    }
                    catch { }
                  }
                  if (found != null)
                  {
                    foreach (GalriVia.SydaRo f in found)
                    {
                      // Each target other than the cross-reference itself becomes a child; its
                      // page is added only if the target was collected.
                      if (f != null && cross_ref != f)
                      {
                        NodeInfo cross_ref_node = new NodeInfo(page_node, f.ID, GalriVia.SharedResources.TransProg("~LabelTarget")+": " + Reference, Label, GalriVia.FTObject.ObjectType.TerminalStrip);
                        if (pages.ContainsKey(cross_ref_node.ID))
                        {
                          AddPageNode(cross_ref_node, pages[cross_ref_node.ID]);
                        }
                      }
                    }
                  }
                  AddPageNode(page_node, page);
                  if (page_node.Matches(filter, search_options))
                  {
                    cross_refs_node.AddChild(page_node);
                    if (!string.IsNullOrEmpty(filter))
                    {
                      matched_nodes[page_node.Tag] = true;
                    }
                  }
                }
              }

              // Lines
              if ((types & GalriVia.ProjectTreeContent.Lines) == GalriVia.ProjectTreeContent.Lines)
              {
                NodeInfo lines_node = new NodeInfo(root_node, -16, "~MenuItemSelectionConnectionLines", "", GalriVia.FTObject.ObjectType.NA);
                // Unlike the collection pass, this walks every page and every connector with no
                // _f2c12_, visibility or _f1183_ checks, and a line reached through several
                // connectors gets one node per connector.
                foreach (GalriVia.FTCircuit circuit in project._f411e_)
                {
                  foreach (GalriVia.SydaRo component in circuit.Components)
                  {
                    foreach (GalriVia.FTConnector connector in component.GetAllConnectors())
                    {
                      if (connector.line != null)
                      {
                        GalriVia.FTLine line = connector.line;
                        NodeInfo line_node = new NodeInfo(null, line.ID, line.designation, line.DKI.description, GalriVia.FTObject.ObjectType.Line);
                        // With connectors enabled, each line node gets a -8 group holding this
                        // connector with its component and page, plus the connector across
                        // connector.connection with its component and, when collected, that
                        // component's page.
                        if ((types & GalriVia.ProjectTreeContent.Connectors) == GalriVia.ProjectTreeContent.Connectors)
                        {
                          NodeInfo conns_node = new NodeInfo(line_node, -8, "~MenuItemSelectionConnectors", "", GalriVia.FTObject.ObjectType.NA);
                          AddPageNode(new NodeInfo(new NodeInfo(conns_node, connector.ID, GalriVia.SharedResources.TransProg("~ObjectTypeConnector") + ": " + connector.designation, connector._f274a_.ToString(), GalriVia.FTObject.ObjectType.Connector),
                            component.ID, GalriVia.SharedResources.TransProg("~TitleComponent") + ": " + component.designation, component.DKI.description, GalriVia.FTObject.ObjectType.Component), circuit);
                          GalriVia.FTConnector con = connector.connection;
                          if (con != null)
                          {
                            NodeInfo conns_node2 = new NodeInfo(conns_node, con.ID, GalriVia.SharedResources.TransProg("~ObjectTypeConnector") + ": " + con.designation, con._f274a_.ToString(), GalriVia.FTObject.ObjectType.Connector);
                            GalriVia.SydaRo con_comp = con.component;
                            if (con_comp != null)
                            {
                              NodeInfo comp_node = new NodeInfo(conns_node2, con_comp.ID, GalriVia.SharedResources.TransProg("~TitleComponent") + ": " + con_comp.designation, con_comp.DKI.description, GalriVia.FTObject.ObjectType.Component);
                              if (pages.ContainsKey(con_comp.ID))
                              {
                                AddPageNode(comp_node, pages[con_comp.ID]);
                              }
                            }
                          }
                        }
                        AddPageNode(line_node, circuit);
                        if (line_node.Matches(filter, search_options))
                        {
                          lines_node.AddChild(line_node);
                          if (!string.IsNullOrEmpty(filter))
                          {
                            matched_nodes[line_node.Tag] = true;
                          }
                        }
                      }
                    }
                  }
                }
              }

              // Tubes
              if ((types & GalriVia.ProjectTreeContent.Tubes) == GalriVia.ProjectTreeContent.Tubes)
              {
                NodeInfo tubes_node = new NodeInfo(root_node, -2048, "~MenuItemSelectionTubes", "", GalriVia.FTObject.ObjectType.NA);
                foreach (GalriVia.FTCircuit circuit in project._f411e_)
                {
                  foreach (GalriVia.SydaRo component in circuit.Components)
                  {
                    foreach (GalriVia.FTConnector connector in component.GetAllConnectors())
                    {
                      // Only lines flagged for tube or wiring lists, and only from their first
                      // segment; unlike Lines, connectors sit directly under the line node and the
                      // line node gets no page of its own.
                      if (connector.line != null && connector.line.display_in_tube_or_wiring_lists && connector.line.is_first_segment)
                      {
                        GalriVia.FTLine line = connector.line;
                        NodeInfo line_node = new NodeInfo(null, line.ID, line.designation, line.DKI.description, GalriVia.FTObject.ObjectType.Line);
                        AddPageNode(new NodeInfo(new NodeInfo(line_node, connector.ID, GalriVia.SharedResources.TransProg("~ObjectTypeConnector") + ": " + connector.designation, connector._f274a_.ToString(), GalriVia.FTObject.ObjectType.Connector),
                          component.ID, GalriVia.SharedResources.TransProg("~TitleComponent") + ": " + component.designation, component.DKI.description, GalriVia.FTObject.ObjectType.Component), circuit);
                        GalriVia.FTConnector con = connector.connection;
                        if (con != null)
                        {
                          NodeInfo conns_node2 = new NodeInfo(line_node, con.ID, GalriVia.SharedResources.TransProg("~ObjectTypeConnector") + ": " + con.designation, con._f274a_.ToString(), GalriVia.FTObject.ObjectType.Connector);
                          GalriVia.SydaRo con_comp = con.component;
                          if (con_comp != null)
                          {
                            NodeInfo comp_node = new NodeInfo(conns_node2, con_comp.ID, GalriVia.SharedResources.TransProg("~TitleComponent") + ": " + con_comp.designation, con_comp.DKI.description, GalriVia.FTObject.ObjectType.Component);
                            if (pages.ContainsKey(con_comp.ID))
                            {
                              AddPageNode(comp_node, pages[con_comp.ID]);
                            }
                          }
                        }
                        if (line_node.Matches(filter, search_options))
                        {
                          tubes_node.AddChild(line_node);
                          if (!string.IsNullOrEmpty(filter))
                          {
                            matched_nodes[line_node.Tag] = true;
                          }
                        }
                      }
                    }
                  }
                }
              }

              // Attribute Links
              if ((types & GalriVia.ProjectTreeContent.AttributeLinks) == GalriVia.ProjectTreeContent.AttributeLinks)
              {
                NodeInfo texts_node = new NodeInfo(root_node, -8192, "~MenuItemSelectionAttributeLinks", "", GalriVia.FTObject.ObjectType.NA);
                foreach (GalriVia.SydaRo text_box in text_comps.Values)
                {
                  try
                  {
                    GalriVia.FTCircuit page = pages[text_box.ID];
                    // Text boxes without _f2e86_ lines are left out; those lines joined by " | "
                    // form the text and the _f348d_ lines joined by newlines the tool tip. An
                    // exception skips just this text box.
                    if (text_box.GraphProps.text_box._f2e86_ != null)
                    {
                      NodeInfo text_node = new NodeInfo(null, text_box.ID, String.Join(" | ", text_box.GraphProps.text_box._f2e86_), String.Join(Environment.NewLine, text_box.GraphProps.text_box._f348d_), GalriVia.FTObject.ObjectType.Text);
                      AddPageNode(text_node, page);
                      if (text_node.Matches(filter, search_options))
                      {
                        texts_node.AddChild(text_node);
                        if (!string.IsNullOrEmpty(filter))
                        {
                          matched_nodes[text_node.Tag] = true;
                        }
                      }
                    }
                  }catch{}
                }
              }
              // Only the entries inside each group are sorted; the groups themselves keep the
              // order in which they were created above.
              if(root_node.Nodes != null)
              {
                foreach(NodeInfo child in root_node.Nodes)
                {
                  child.Sort(true);
                }
              }

              // At most two passes. The first returns when ProjectTreeEqual reports no change,
              // breaks to a full rebuild when the group counts differ, or tries a merge and breaks
              // on success. A failed merge clears the control, so the second pass builds the
              // TreeNodes again, skips the comparison since no nodes remain, and breaks at the
              // count check.
              Boolean begin_update = false;
              Boolean merged = false;
              TreeNode root = null;
              while (true)
              {
                TreeNode[] nodes = BuildTreeNodes(root_node.Nodes, project.file_name);
                // Root label is _f411e_._f2e6f_ when not empty, else the file name without its
                // directory.
                String text = project._f411e_._f2e6f_ != null && project._f411e_._f2e6f_.Length > 0 ? project._f411e_._f2e6f_ : System.IO.Path.GetFileName(project.file_name);
                if (nodes != null)
                {
                  root = new TreeNode(text, nodes);
                }
                else
                {
                  root = new TreeNode(text);
                }
                if(tree_images != null)
                {
                  root.ImageIndex = 0;
                  if (nodes != null)
                  {
                    root.SelectedImageIndex = 1;
                  }
                }
                root.ToolTipText = project.file_name;
                root.Tag = project;
                // This return happens before BeginUpdate and without calling
                // project.SetChangedFlag below, leaving the control untouched.
                if (Nodes.Count >= 1 && GalriVia.FTCompare.ProjectTreeEqual(Nodes[0], root, true))
                {
                  return true;
                }
                // SuspendLayout and BeginUpdate are entered once and left together after the loop.
                if (!begin_update)
                {
                  begin_update = true;
                  SuspendLayout();
                  BeginUpdate();
                }
                // A different number of top-level groups, e.g. after a category is switched on in
                // types, cannot be merged and goes straight to the full rebuild.
                if (Nodes.Count <= 0 || Nodes[0].Nodes == null || Nodes[0].Nodes.Count != root.Nodes.Count)
                {
                  break;
                }
                try
                {
                  Dictionary<string, TreeNode> tree1 = new Dictionary<string, TreeNode>();
                  Dictionary<string, TreeNode> tree2 = new Dictionary<string, TreeNode>();
                  // tree1 indexes the shown tree and tree2 the new one, both by Tag string; a null
                  // tag anywhere makes IndexNodes false, the merge is skipped and merged stays
                  // false.
                  if (IndexNodes(Nodes[0], tree1) && IndexNodes(root, tree2))
                  {
                    List<TreeNode> remove_nodes = new List<TreeNode>();
                    // First sync: shown nodes take text and tool tip from their new counterparts,
                    // and shown nodes without a counterpart are collected and passed to
                    // Nodes.Remove.
                    if (SyncNodes(Nodes[0], root, tree2, remove_nodes))
                    {
                      if (remove_nodes.Count > 0)
                      {
                        foreach (TreeNode node in remove_nodes)
                        {
                          Nodes.Remove(node);
                        }
                      }
                      List<TreeNode> add_nodes = new List<TreeNode>();
                      // Second sync: new nodes without a counterpart in the shown tree are
                      // collected, and each is inserted under the shown counterpart of its parent,
                      // right after the shown counterpart of its previous sibling or first when it
                      // has none.
                      if (SyncNodes(root, Nodes[0], tree1, add_nodes))
                      {
                        merged = true;
                        foreach (TreeNode node in add_nodes)
                        {
                          // The indexer throws when the parent's key is missing; the catch below
                          // then ends the merge as failed.
                          TreeNode parent_node = tree1[node.Parent.Tag.ToString()];
                          if (parent_node != null)
                          {
                            int ind = 0;
                            if (node.PrevNode != null)
                            {
                              if (!tree1.ContainsKey(node.PrevNode.Tag.ToString()))
                              {
                                merged = false;
                                break;
                              }
                              // If the new node's previous sibling maps to a shown node at index
                              // 3, the new node goes in at 4; a previous sibling unknown to the
                              // shown tree aborts the merge.
                              ind = tree1[node.PrevNode.Tag.ToString()].Index + 1;
                            }
                            parent_node.Nodes.Insert(ind, node);
                          }
                        }
                        if (merged)
                        {
                          // After a successful merge only matched nodes and their ancestors are
                          // expanded; other expansion and the selection stay as they were.
                          foreach (TreeNode node in this)
                          {
                            if (node.Tag is NodeInfo && matched_nodes.ContainsKey(((NodeInfo)node.Tag).Tag))
                            {
                              for (TreeNode parent = node; parent != null; parent = parent.Parent)
                              {
                                parent.Expand();
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
                catch
                {
                  merged = false;
                }
                if (merged)
                {
                  break;
                }
                Nodes.Clear();
              }
              // Full rebuild: the new root replaces everything, then selection, expansion and
              // scroll position are restored from the saved tags.
              if (!merged)
              {
                Nodes.Clear();
                Nodes.Add(root);
                // Works because NodeInfo.Equals compares Tag strings, so the saved NodeInfo
                // matches a new node with the same ID chain.
                TreeNode selected_node = FindNodeByTag(Nodes[0], selected_tag);
                if (selected_node != null)
                {
                  SelectedNode = selected_node;
                }
                else
                {
                  // If the exact node is gone and the old selection's ID is a page of the project,
                  // the first node showing a page with that file name is chosen; otherwise the
                  // root.
                  if (selected_tag is NodeInfo && project.FindCircuit(((NodeInfo)selected_tag).ID) is GalriVia.FTCircuit selected_page)
                  {
                    selected_node = FindCircuitNode(Nodes[0], selected_page.file_name);
                  }
                  if (selected_node != null)
                  {
                    SelectedNode = selected_node;
                  }
                  else
                  {
                    SelectedNode = Nodes[0];
                  }
                }
                // No remembered expansion and no search hits: only the root's first level is
                // shown.
                if (expanded_nodes.Count < 1 && matched_nodes.Count < 1)
                {
                  CollapseAll();
                  Nodes[0].Expand();
                }
                else
                {
                  // Pre-order walk, so each parent's state is set before its children's; a matched
                  // node then re-expands its whole ancestor chain even if one of them was
                  // collapsed earlier in the walk.
                  foreach (TreeNode node in this)
                  {
                    if (node.Tag is NodeInfo && matched_nodes.ContainsKey(((NodeInfo)node.Tag).Tag))
                    {
                      // expand match nodes and parents
                      for (TreeNode parent = node; parent != null; parent = parent.Parent)
                      {
                        parent.Expand();
                      }
                    }
                    else if (node == SelectedNode || node.Tag != null && (expanded_nodes.ContainsKey(node.Tag) || (node.Tag is NodeInfo && expanded_nodes.ContainsKey(((NodeInfo)node.Tag).Tag))))
                    {
                      // expand nodes which were already expanded in the past
                      node.Expand();
                    }
                    else
                    {
                      // collapse all other nodes
                      node.Collapse();
                    }
                  }
                }
                // The top node is restored the same way as the selection, falling back to the
                // root.
                TreeNode topnode = FindNodeByTag(Nodes[0], topNode_tag);
                if (topnode != null)
                {
                  TopNode = topnode;
                }
                else
                {
                  if (topNode_tag is NodeInfo && project.FindCircuit(((NodeInfo)topNode_tag).ID) is GalriVia.FTCircuit top_page)
                  {
                    topnode = FindCircuitNode(Nodes[0], top_page.file_name);
                  }
                  if (topnode != null)
                  {
                    TopNode = topnode;
                  }
                  else
                  {
                    TopNode = Nodes[0];
                  }
                }
              }
              // begin_update is set on every path that reaches here, since both the merge and the
              // full rebuild pass the BeginUpdate step.
              if (begin_update)
              {
                EndUpdate();
                ResumeLayout();
                begin_update = false;
              }
              // The project's changed mark follows its pages only after a successful rebuild; any
              // exception falls through to return false.
              project.SetChangedFlag(null);
              return true;
            }
          }
        }
      }
      catch
      {
      }
      return false;
    }

    /// <summary>
    /// Adds a page child with ID circ.ID, text "&lt;translated ~TitlePage&gt;: " + circ._f2d38_ and
    /// the page file name as tool tip, unless circ._f2b3f_._f2b3d_ is set. SelectedCircuit,
    /// FindCircuitNode, HasMissingComponents and the ".circ" image rule in BuildTreeNodes depend on
    /// these IDs and tool tips.
    /// </summary>
    private static void AddPageNode(NodeInfo node, GalriVia.FTCircuit circ)
    {
      if (!circ._f2b3f_._f2b3d_)
      {
        new NodeInfo(node, circ.ID, GalriVia.SharedResources.TransProg("~TitlePage") + ": " + circ._f2d38_, circ.file_name, GalriVia.FTObject.ObjectType.NA);
      }
    }

    /// <summary>
    /// Recursively adds a node for each sub symbol listed under comp, with its page when known,
    /// then that sub symbol's own sub symbols beneath it. An ID missing from subsymbols throws, as
    /// nothing here catches it.
    /// </summary>
    private static void AddSubSymbolNodes(Dictionary<long, List<long>> sub_comp_refs, Dictionary<long, GalriVia.SydaRo> subsymbols, Dictionary<long, GalriVia.FTCircuit> pages, Dictionary<long, bool> done_components, GalriVia.SydaRo comp, NodeInfo node)
    {
      if (sub_comp_refs.ContainsKey(comp.ID))
      {
        foreach (long id in sub_comp_refs[comp.ID])
        {
          GalriVia.SydaRo sub = subsymbols[id];
          NodeInfo sub_node = new NodeInfo(node, sub.ID, GalriVia.SharedResources.TransProg("~SubSymbol") + ": " + sub.designation, sub.DKI.description, GalriVia.FTObject.ObjectType.Component);
          if(pages.ContainsKey(sub.ID))
          {
            AddPageNode(sub_node, pages[sub.ID]);
          }
          AddSubSymbolNodes(sub_comp_refs, subsymbols, pages, done_components, sub, sub_node);
        }
      }
    }

    /// <summary>
    /// Selects the first node showing a page with this file name and reports whether one was found;
    /// Nodes[0] requires a non-empty tree.
    /// </summary>
    public bool SelectCircuitByFile(string text)
    {
      TreeNode result = FindCircuitNode(Nodes[0], text);
      if (result != null)
      {
        SelectedNode = result;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Detached model of one tree entry, built by UpdateTree before any TreeNode exists. Tag starts
    /// as the ID and gains "\t" plus the parent's Tag when attached, and it is the identity used
    /// for equality, hashing, indexing and the matched and expanded lookups.
    /// </summary>
    public class NodeInfo
    {
      public long ID;
      public GalriVia.FTObject.ObjectType object_type;
      /// <summary>
      /// Changes when the node is attached, so Equals and GetHashCode give different results before
      /// and after AddChild; a NodeInfo used as a hash key across that point is no longer found.
      /// </summary>
      public String Tag;
      public String text;
      /// <summary>
      /// Upper-cased text, used for the case-insensitive Contains in Matches and as input to the
      /// sort key.
      /// </summary>
      public String text_upper;
      public String sort_key;
      public String tool_tip;
      /// <summary>
      /// Null until the first child is added; BuildTreeNodes, Matches and Sort treat null as no
      /// children.
      /// </summary>
      public List<NodeInfo> Nodes;
      public NodeInfo(NodeInfo parent, long _ID, string _text, string _tool_tip, GalriVia.FTObject.ObjectType ot)
      {
        ID = _ID;
        Tag = ID.ToString();
        text = _text;
        // Empty text becomes "?", so ToUpper and the sort key below always get a string; a text
        // starting with '~' is a resource key and is translated.
        if(string.IsNullOrEmpty(text))
        {
          text = "?";
        }
        if(text.StartsWith("~"))
        {
          text = GalriVia.SharedResources.TransProg(text);
        }
        text_upper = text.ToUpper();
        sort_key = GalriVia.FTCompare.SortKey(text_upper);
        tool_tip = _tool_tip;
        if(string.IsNullOrEmpty(tool_tip))
        {
          tool_tip = "";
        }
        object_type = ot;
        // Attaching comes last, after Tag is set from the ID, so the child's Tag becomes
        // "<id>\t<parent Tag at this moment>".
        if (parent != null)
        {
          parent.AddChild(this);
        }
      }
      /// <summary>
      /// Appends the parent's current Tag to the child's: child 5 under a node tagged "-8\t42"
      /// becomes "5\t-8\t42". A node attached twice gets the suffix twice. Returns the child, or
      /// null if something throws.
      /// </summary>
      public NodeInfo AddChild(NodeInfo child)
      {
        try
        {
          if (Nodes == null)
          {
            Nodes = new List<NodeInfo>();
          }
          Nodes.Add(child);
          child.Tag += "\t" + Tag;
          return child;
        }
        catch { }
        return null;
      }

      /// <summary>
      /// An empty filter matches everything. Otherwise the node's own text is tested, then each
      /// descendant in turn, so a parent matches when any node below it does; an exception counts
      /// as no match.
      /// </summary>
      public Boolean Matches(string filter, ObjectBrowserWindow._f21aa_ search_options)
      {
        try
        {
          Boolean MatchCase = (search_options & ObjectBrowserWindow._f21aa_.MatchCase) == ObjectBrowserWindow._f21aa_.MatchCase;
          Boolean WholeWord = (search_options & ObjectBrowserWindow._f21aa_.WholeWord) == ObjectBrowserWindow._f21aa_.WholeWord;
          Boolean RegEx = (search_options & ObjectBrowserWindow._f21aa_.RegEx) == ObjectBrowserWindow._f21aa_.RegEx;
          if (string.IsNullOrEmpty(filter))
          {
            return true;
          }
          else if (RegEx)
          {
            // The RegEx option gives wildcards rather than full regular expressions: '?' is any
            // one character, '*' a lazy run, and '\?' and '\*' stand for literal characters.
            // "K?1*" escapes to "K\?1\*" and becomes "K.1.*?"; in "A\*B" the pair is parked as
            // character 0x02, passes Escape unchanged and comes back as "\*".
            String pattern = filter;
            pattern = pattern.Replace( @"\?", "\x01");
            pattern = pattern.Replace( @"\*", "\x02");
            pattern = System.Text.RegularExpressions.Regex.Escape(pattern);
            pattern = pattern.Replace(@"\?", ".");
            pattern = pattern.Replace(@"\*", ".*?");
            pattern = pattern.Replace("\x01", @"\?");
            pattern = pattern.Replace("\x02", @"\*");
            // only use IgnoreCase if search is not case sensitive
            if (WholeWord) 
            {
              // Whole word is tried as a full-text match first, then with \b boundaries; the first
              // catches a text like "-" equal to the filter, where \b cannot match because no word
              // character is involved.
              if (MatchCase)
              {
                if (System.Text.RegularExpressions.Regex.IsMatch(text, "^" + pattern + "$")) { return true; }
                if (System.Text.RegularExpressions.Regex.IsMatch(text, @"\b" + pattern + @"\b")) {return true;}
              }
              else
              {
                if (System.Text.RegularExpressions.Regex.IsMatch(text, "^" + pattern + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) { return true; }
                if (System.Text.RegularExpressions.Regex.IsMatch(text, @"\b" + pattern + @"\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) {return true;}
              }
            }
            else
            {
              if (MatchCase)
              {
                if (System.Text.RegularExpressions.Regex.IsMatch(text, pattern)) { return true; }
              }
              else if (System.Text.RegularExpressions.Regex.IsMatch(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase)) { return true; }
            }
          }
          else
          {
            // Without MatchCase the filter is upper-cased once and compared with text_upper; since
            // filter is reassigned, the child calls below receive the upper-cased form, which
            // compares the same.
            if (!MatchCase)
            {
              filter = filter.ToUpper();
            }
            if (MatchCase && text.Contains(filter))
            {
              if (!WholeWord) { return true; }
              // Regex.Escape makes the plain filter literal before the same full-text and \b
              // checks as in the RegEx branch.
              if (System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(filter) + "$")) { return true; }
              if (System.Text.RegularExpressions.Regex.IsMatch(text, @"\b" + System.Text.RegularExpressions.Regex.Escape(filter) + @"\b")) { return true; }
            }
            if (!MatchCase && text_upper.Contains(filter))
            {
              if (!WholeWord) { return true; }
              if (System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(filter) + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) { return true; }
              if (System.Text.RegularExpressions.Regex.IsMatch(text, @"\b" + System.Text.RegularExpressions.Regex.Escape(filter) + @"\b" , System.Text.RegularExpressions.RegexOptions.IgnoreCase)) { return true; }
            }
          }

          if (Nodes != null)
          {
            foreach (NodeInfo child in Nodes)
            {
              if (child.Matches(filter, search_options))
              {
                return true;
              }
            }
          }
        }
        catch
        {
        }
        return false;
      }

      /// <summary>
      /// Sorts this node's children with NodeComparer and, when recursive, every level below; a
      /// list with one entry is left as is.
      /// </summary>
      public void Sort(bool recursive)
      {
        if (Nodes != null)
        {
          if (Nodes.Count > 1)
          {
            // sort nodes by text (not name)
            Nodes.Sort(new NodeComparer());
          }
          if (recursive && Nodes.Count > 0)
          {
            foreach (var child in Nodes)
            {
              child.Sort(recursive);
            }
          }
        }
      }

      /// <summary>
      /// Returns the Tag chain, which IndexNodes uses as the dictionary key for NodeInfo-tagged
      /// TreeNodes.
      /// </summary>
      public override string ToString()
      {
        return Tag.ToString();
      }

      /// <summary>
      /// Two NodeInfos are equal when their Tag strings are equal (string == compares by value), so
      /// equality follows the ID chain, not the text.
      /// </summary>
      public override bool Equals(object obj)
      {
        try
        {
          if (obj is NodeInfo)
          {
            return this.Tag == ((NodeInfo)obj).Tag;
          }
        }
        catch
        {
        }
        return false;
      }

      public override int GetHashCode()
      {
        return Tag.GetHashCode();
      }

      public class NodeComparer : IComparer<NodeInfo>
      {
        /// <summary>
        /// Entries with equal sort keys are ordered by Tag with the culture-sensitive
        /// string.Compare, before the children check. Otherwise a node with children comes before a
        /// leaf whatever their sort keys, and two nodes of the same kind go by sort key.
        /// </summary>
        public int Compare(NodeInfo r1, NodeInfo r2)
        {
          if(r1 == r2)
          {
            return 0;
          }
          if (r1.sort_key == r2.sort_key)
          {
            return string.Compare(r1.Tag, r2.Tag);
          }
          if(r1.Nodes != null && r2.Nodes == null)
          {
            return -1;
          }
          if(r2.Nodes != null && r1.Nodes == null)
          {
            return 1;
          }
          return string.Compare(r1.sort_key, r2.sort_key);
        }
      }
    }
  }
}
