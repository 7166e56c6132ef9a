using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
	public partial class LibraryWindow : Form
	{
		// Get Picked By Selection Point.
		FTCircuit _f1212_(Point point, FTTreeNode tree)
		{
			if (tree.Circuits != null)
			{
				foreach (var circ in tree.Circuits)
				{
					// Hits are tested against the drawn rectangle, and circuits in _f117e_ are
					// passed over, so a covered point can fall through to the next match.
					if (circ._f2b3f_.draw_rect.Contains(point))
					{
						if (!_f117e_.Contains(circ))
						{
							 return circ;
						}
					}
				}
			}
			// Child nodes are searched only while this node and the child both have symbol groups
			// hidden, the same rule used by the pick and selection walks below.
			if (!tree._f40c6_ && tree._f40c4_ != null)
			{
				foreach (var subtree in tree._f40c4_)
				{
					if (!subtree._f40c6_)
					{
						FTCircuit circ = _f1212_(point, subtree);
						if (circ != null)
						{
							return circ;
						}
					}
				}
			}
			return null;
		}

#if LIBRARY_READABLE_COPIES // the other copy of _f1211_ (LibraryWindow.Selection.cs), which is built; this one stays out
		// Get Picked By Point.
		FTCircuit GetPickedByPoint(Point point, FTTreeNode tree)
		{
			if (tree.Circuits != null)
			{
				foreach (var circ in tree.Circuits)
				{
					// Unlike selection picking, this tests the symbol rectangle and returns the
					// first hit without any exclusion.
					if (circ._f2b3f_.draw_rect.Contains(point))
					{
						return circ;
					}
				}
			}
			if (!tree._f40c6_ && tree._f40c4_ != null)
			{
				foreach (var subtree in tree._f40c4_)
				{
					if (!subtree._f40c6_)
					{
						FTCircuit circ = GetPickedByPoint(point, subtree);
						if (circ != null)
						{
							return circ;
						}
					}
				}
			}
			return null;
		}
#endif

		// Get Selected Circuits.
		List<FTCircuit> GetSelectedCircuits(FTTreeNode tree)
		{
			List<FTCircuit> ret = new List<FTCircuit>();
			if (tree.Circuits != null)
			{
				foreach (FTCircuit circ in tree.Circuits)
				{
					if (circ._f2b3f_.state == SydaRo.ComponentGraphics.State.Selected)
					{
						ret.Add(circ);
					}
				}
			}
			if (!tree._f40c6_ && tree._f40c4_ != null)
			{
				foreach (FTTreeNode subtree in tree._f40c4_)
				{
					if (!subtree._f40c6_)
					{
						ret.AddRange(GetSelectedCircuits(subtree));
					}
				}
			}
			return ret;
		}

		// Write Symbol Infos Of A Node.
		private static void WriteSymbolInfos(FTTreeNode tree, StringBuilder str)
		{
			try
			{
				if (tree.Circuits != null)
				{
					foreach (FTCircuit sym_circ in tree.Circuits)
					{
						// A failing symbol is skipped alone, so one bad circuit does not end the
						// export of the rest.
						try
						{
							if (sym_circ.file_name == null)
							{
								continue;
							}
							// Symbol names are compared and written in lower case without the
							// extension, so "Valve.CIRC" becomes "valve".
							string sym_name = System.IO.Path.GetFileNameWithoutExtension(sym_circ.file_name).ToLower();
							if (sym_name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > 0)
							{
								continue;
							}
							foreach (SydaRo comp in sym_circ.Components)
							{
								// Only the first selected, visible, top-level, non-table component
								// of each symbol is written; the break stops after one symbol-info
								// element per circuit.
								if ((comp.GraphProps.state == SydaRo.ComponentGraphics.State.Selected) && comp._Attached == null && comp._f33b4_ != FTObject.ObjectType.Table && comp.GroupParent == null && comp.GraphProps.visible)
								{
									RectangleD rect = comp.GraphProps.GetRealExtent();
									str.AppendLine(string.Format("<symbol-info name=\"{0}\" width=\"{1}\" height=\"{2}\">", sym_name, rect.ToRectangle().Width, rect.ToRectangle().Height));
									foreach (FTConnector conn in (IEnumerable)comp)
									{
										str.AppendLine(string.Format("<connector ident=\"{0}\" type=\"{1}\" x=\"{2}\" y=\"{3}\"/>", conn._f2c81_, conn._f274a_.ToString(), conn.Center._f316a_().X, conn.Center._f316a_().Y));
									}
									str.AppendLine("</symbol-info>");
									break;
								}
							}
						}
						catch { }
					}
				}
				if (tree._f40c4_ != null)
				{
					foreach (FTTreeNode subtree in tree._f40c4_)
					{
						WriteSymbolInfos(subtree, str);
					}
				}
			}
			catch { }
		}

		// Get Symbol Infos As XML.
		public string GetSymbolInfos()
		{
			try
			{
				StringBuilder str = new StringBuilder();
				str.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
				str.AppendLine("<symbol-infos>");
				// The full tree, when loaded, is written in place of the standard tree; other
				// project tabs are added after it, skipping both trees and externally loaded ones.
				if (FullSymbolTree != null)
				{
					WriteSymbolInfos(FullSymbolTree._f411e_, str);
				}
				else
				{
					WriteSymbolInfos(StandardSymbolTree._f411e_, str);
				}
				foreach (TabPage tab_page in _f1308_.TabPages)
				{
					if (tab_page.Tag != null)
					{
						FTProject tree = tab_page.Tag as FTProject;
						if (tree != null && tree != StandardSymbolTree && tree != FullSymbolTree && !tree._f3f2c_ && tree._f411e_ != null)
						{
							WriteSymbolInfos(tree._f411e_, str);
						}
					}
				}
				str.AppendLine("</symbol-infos>");
				return str.ToString();
			}
			catch { }
			// Null comes back on any failure; WriteSymbolInfos then writes that to the file.
			return null;
		}

		// Write Symbol Infos To File.
		public void WriteSymbolInfos(string xml_output)
		{
			try
			{
				File.WriteAllText(xml_output, GetSymbolInfos());
			}
			catch { }
		}

		// Get Node Paths.
		private static Dictionary<string, FTTreeNode> GetNodePaths(FTTreeNode tree, string parent = null, Dictionary<string, FTTreeNode> dict = null)
		{
			if (dict == null)
			{
				dict = new Dictionary<string, FTTreeNode>();
			}
			try
			{
				// Keys are upper-case text joined with backslashes, so root "Std" with child
				// "Pumps" gives "STD\PUMPS"; a duplicate path throws and ends the walk for the
				// rest of the tree.
				string path = tree.text.ToUpper();
				if (parent != null)
				{
					path = parent + "\\" + path;
				}
				dict.Add(path, tree);
				if (tree._f40c4_ != null && tree._f40c4_.Count > 0)
				{
					foreach (FTTreeNode subtree in tree._f40c4_)
					{
						GetNodePaths(subtree, path, dict);
					}
				}
			}
			catch { }
			return dict;
		}

		// Get Node Symbol Names.
		private static Dictionary<string, List<FTTreeNode>> GetNodeSymbolNames(FTTreeNode tree, Dictionary<string, List<FTTreeNode>> dict = null)
		{
			if (dict == null)
			{
				dict = new Dictionary<string, List<FTTreeNode>>();
			}
			try
			{
				if (tree.Circuits != null && tree.Circuits.Count > 0)
				{
					foreach (var sym_circ in tree.Circuits)
					{
						// One name maps to every node holding a circuit of that name; a node with
						// two circuits of the same name is listed twice.
						string sym_name = System.IO.Path.GetFileNameWithoutExtension(sym_circ.file_name).ToLower();
						if (dict.ContainsKey(sym_name))
						{
							dict[sym_name].Add(tree);
						}
						else
						{
							dict.Add(sym_name, new List<FTTreeNode>() { tree });
						}
					}
				}
				if (tree._f40c4_ != null && tree._f40c4_.Count > 0)
				{
					foreach (FTTreeNode subtree in tree._f40c4_)
					{
						GetNodeSymbolNames(subtree, dict);
					}
				}
			}
			catch { }
			return dict;
		}

		// Find And Remove Symbol Circuit.
		static bool _f1219_(string sym_name, FTTreeNode tree, string node_path)
		{
			try
			{
				if (string.IsNullOrEmpty(node_path))
				{
					// No path given, search the whole tree.
					return FindAndRemoveSymCirc(sym_name, tree, (FTCircuit)null);
				}
				else
				{
					// Find next node.
					string[] path = node_path.Split(System.IO.Path.DirectorySeparatorChar);
					// Path parts match node text ignoring case; the first part must name this node
					// and the remainder, minus it and its separator, is handed to each child.
					if (path[0].ToUpper() == tree.text.ToUpper())
					{
						// Found a node, now check if it has a symbol with the same name.
						if (tree.Circuits != null)
						{
							foreach (var sym_circ in tree.Circuits)
							{
								if (System.IO.Path.GetFileNameWithoutExtension(sym_circ.file_name).ToLower() == sym_name.ToLower())
								{
									// Returning right after Remove keeps the enumeration from
									// going on over a changed list.
									return tree.Circuits.Remove(sym_circ);
								}
							}
						}
						// Searh for next node within this node.
						if (tree._f40c4_ != null)
						{
							foreach (FTTreeNode subtree in tree._f40c4_)
							{
								if (_f1219_(sym_name, subtree, node_path.Substring(path[0].Length + 1)))
								{
									return true;
								}
							}
						}
					}
				}
			}
			catch { }
			return false;
		}

		// Find And Update Symbol Circuit.
		static bool _f121b_(FTCircuit sym_circ, string node_path, Dictionary<string, FTTreeNode> paths, bool make_copy)
		{
			if (node_path == null || node_path.Length < 1)
			{
				return false;
			}
			try
			{
				if (sym_circ == null || sym_circ.Components == null || string.IsNullOrEmpty(sym_circ.file_name))
				{
					// Cannot find symbol circuit based on symbol name.
					return false;
				}
				// Upper-cased to match the keys built by GetNodePaths.
				node_path = node_path.ToUpper();
				string sym_name = System.IO.Path.GetFileNameWithoutExtension(sym_circ.file_name).ToLower();
				if (paths.ContainsKey(node_path))
				{
					FTTreeNode node = paths[node_path];
					try
					{
						if (node.Circuits != null)
						{
							foreach (var stored_circ in node.Circuits)
							{
								if (stored_circ.file_name == null || stored_circ.file_name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > 0)
								{
									continue;
								}
								if (System.IO.Path.GetFileNameWithoutExtension(stored_circ.file_name).ToLower() == sym_name)
								{
									// Only the first stored circuit with this name is removed
									// before the new one is added; the break also stops
									// enumerating the changed list.
									if (node.Circuits.Remove(stored_circ))
									{
										break;
									}
								}
							}
						}
					}
					catch { }
					if (make_copy)
					{
						// With make_copy the node receives a new circuit holding cloned
						// components, so later edits to the passed circuit do not reach the tree.
						sym_circ = new FTCircuit((FTKB)null) { file_name = sym_circ.file_name, Components = sym_circ.Clone(true, true, true) };
					}
					if (node._f4113_(sym_circ))
					{
						return true;
					}
				}
			}
			catch { }
			return false;
		}

		// Find And Update Symbol Circuit.
		static bool FindAndUpdateSymCirc(FTCircuit sym_circ, FTTreeNode tree, string node_path)
		{
			if (node_path == null || node_path.Length < 1)
			{
				return false;
			}
			try
			{
				if (sym_circ == null || sym_circ.Components == null || string.IsNullOrEmpty(sym_circ.file_name))
				{
					// Cannot find symbol circuit based on symbol name.
					return false;
				}
				string sym_name = System.IO.Path.GetFileNameWithoutExtension(sym_circ.file_name).ToLower();
				string[] path = node_path.Split(System.IO.Path.DirectorySeparatorChar);
				if (path[0].ToUpper() == tree.text.ToUpper())
				{
					// At the last path part this node is updated; otherwise the search goes on in
					// the children with the rest of the path.
					if (path.Length == 1)
					{
						// We have reached the end of the path and can update this node. Now we need to check if it has a circuit with the same name.
						try
						{
							if (tree.Circuits != null)
							{
								foreach (var stored_circ in tree.Circuits)
								{
									if (stored_circ.file_name == null || stored_circ.file_name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > 0)
									{
										continue;
									}
									if (System.IO.Path.GetFileNameWithoutExtension(stored_circ.file_name).ToLower() == sym_name)
									{
										if (tree.Circuits.Remove(stored_circ))
										{
											break;
										}
									}
								}
							}
						}
						catch { }
						if (tree._f4113_(sym_circ))
						{
							return true;
						}
					}
					if (tree._f40c4_ != null)
					{
						foreach (FTTreeNode subtree in tree._f40c4_)
						{
							if (FindAndUpdateSymCirc(sym_circ, subtree, node_path.Substring(path[0].Length + 1)))
							{
								return true;
							}
						}
					}
				}
			}
			catch { }
			return false;
		}

		// Find And Remove Symbol Circuit.
		static bool _f121e_(string sym_name, FTCircuit sym_circ, Dictionary<string, List<FTTreeNode>> paths, bool make_copy)
		{
			if (sym_name == null || sym_name.Length < 1)
			{
				return false;
			}
			bool ret = false;
			try
			{
				sym_name = sym_name.ToLower();
				// The dictionary is keyed by symbol name, as built by GetNodeSymbolNames, not by
				// node path.
				string path = sym_name;
				if (paths.ContainsKey(path))
				{
					foreach (FTTreeNode node in paths[path])
					{
						if (node.Circuits != null)
						{
							foreach (var stored_circ in node.Circuits)
							{
								try
								{
									if (stored_circ.file_name == null || stored_circ.file_name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > 0)
									{
										continue;
									}
									if (System.IO.Path.GetFileNameWithoutExtension(stored_circ.file_name).ToLower() == sym_name)
									{
										if (node.Circuits.Remove(stored_circ))
										{
											if (sym_circ != null && make_copy)
											{
												sym_circ = new FTCircuit((FTKB)null) { file_name = sym_circ.file_name, Components = sym_circ.Clone(true, true, true) };
											}
											// A null circuit means remove only; otherwise the
											// replacement must be added for the node to count as
											// done.
											if (sym_circ == null || node._f4113_(sym_circ))
											{
												ret = true;
												break;
											}
										}
									}
								}
								catch { }
							}
						}
					}
				}
			}
			catch { }
			return ret;
		}

		// Find And Remove Symbol Circuit.
		static bool FindAndRemoveSymCirc(string sym_name, FTTreeNode tree, FTCircuit sym_circ)
		{
			if (sym_name == null || sym_name.Length < 1)
			{
				return false;
			}
			bool ret = false;
			try
			{
				if (tree.Circuits != null)
				{
					foreach (var stored_circ in tree.Circuits)
					{
						try
						{
							if (stored_circ.file_name == null || stored_circ.file_name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > 0)
							{
								continue;
							}
							if (System.IO.Path.GetFileNameWithoutExtension(stored_circ.file_name).ToLower() == sym_name.ToLower())
							{
								if (tree.Circuits.Remove(stored_circ))
								{
									if (sym_circ == null || tree._f4113_(sym_circ))
									{
										ret = true;
										break;
									}
								}
							}
						}
						catch { }
					}
				}
				// Children are searched even after a match here, so a name held in several nodes
				// is replaced in all of them.
				if (tree._f40c4_ != null)
				{
					foreach (FTTreeNode subtree in tree._f40c4_)
					{
						if (FindAndRemoveSymCirc(sym_name, subtree, sym_circ))
						{
							ret = true;
						}
					}

				}
			}
			catch { }
			return ret;
		}

		// Find Symbol Circuit.
		FTCircuit FindSymCirc(string sym_name, FTTreeNode tree)
		{
			if (sym_name == null || sym_name.Length < 1)
			{
				return null;
			}
			try
			{
				// Look in this node.
				if (tree.Circuits != null)
				{
					foreach (var circuit in tree.Circuits)
					{
						// An exact-case match is tried before the case-blind one for each circuit
						// in turn.
						if (System.IO.Path.GetFileNameWithoutExtension(circuit.file_name) == sym_name)
						{
							return circuit;
						}
						if (System.IO.Path.GetFileNameWithoutExtension(circuit.file_name).ToLower() == sym_name.ToLower())
						{
							return circuit;
						}
					}
				}
				// Look in child nodes.
				if (tree._f40c4_ != null)
				{
					foreach (FTTreeNode child in tree._f40c4_)
					{
						FTCircuit ret = FindSymCirc(sym_name, child);
						if (ret != null)
						{
							return ret;
						}
					}
				}
			}
			catch { }
			return null;
		}

		// Find Symbol Circuit.
		public FTCircuit _f1221_(string sym_name)
		{
			if (sym_name == null || sym_name.Length < 1)
			{
				return null;
			}
			// Search order is full tree, standard tree, then the other project tabs; the first hit
			// wins.
			if (FullSymbolTree != null)
			{
				FTCircuit ret = FindSymCirc(sym_name, FullSymbolTree._f411e_);
				if (ret != null)
				{
					return ret;
				}
			}
			if (StandardSymbolTree != null)
			{
				FTCircuit ret = FindSymCirc(sym_name, StandardSymbolTree._f411e_);
				if (ret != null)
				{
					return ret;
				}
			}
			foreach (TabPage tab_page in _f1308_.TabPages)
			{
				if (tab_page.Tag != null && tab_page.Tag is FTProject && tab_page.Tag != StandardSymbolTree)
				{
					FTProject tree = (FTProject)tab_page.Tag;
					if (tree._f411e_ != null)
					{
						FTCircuit ret = FindSymCirc(sym_name, tree._f411e_);
						if (ret != null)
						{
							return ret;
						}
					}
				}
			}
			return null;
		}

		// Sort Nodes.
		void _f1223_(FTTreeNode tree)
		{
			try
			{
				if (tree.Circuits != null)
				{
					// Circuits and child nodes are sorted by text at every level, depth first.
					tree.Circuits.Sort(new FTCircuit.CompareByText());
				}
				if (tree._f40c4_ != null)
				{
					tree._f40c4_.Sort(new FTTreeNode._c246_());
					foreach (FTTreeNode subtree in tree._f40c4_)
					{
						_f1223_(subtree);
					}
				}
			}
			catch { }
		}

#if LIBRARY_READABLE_COPIES // nothing calls it
		// Get The Component Used For Assembling.
		static SydaRo GetMasterComp(SydaRo comp_g)
		{
			// A component with a positive ident code used is its own master; otherwise direct
			// children are checked before any deeper level.
			if (comp_g.ident_used_for_code > 0)
			{
				return comp_g;
			}
			SydaRo master = null;
			if (comp_g.group_members != null)
			{
				foreach (var comp in comp_g.group_members)
				{
					if (comp.ident_used_for_code > 0)
					{
						master = comp;
						break;
					}
				}
				if (master == null)
				{
					foreach (var subcomp_g in comp_g.group_members)
					{
						master = GetMasterComp(subcomp_g);
						if (master != null)
						{
							break;
						}
					}
				}
			}
			return master;
		}
#endif

		#region ident stuff

		// Get Ident SourceTree.
		FTIdentCode GetIdentStandardTree()
		{
			try
			{
				// The catalogue of the catalogue language, once it has been read.
				string ident_code1 = _f1179_._f1a7c_._f22b3_;
				if (!_f1179_._f2265_.ContainsKey(ident_code1)) { return null; }
				List<FTProject> GetSrc = new List<FTProject>();
				if (FullSymbolTree != null)
				{
					GetSrc.Add(FullSymbolTree);
				}
				if (StandardSymbolTree != null)
				{
					GetSrc.Add(StandardSymbolTree);
				}
				foreach (System.Windows.Forms.TabPage tab_page in _f1308_.TabPages)
				{
					if (tab_page.Tag != null && tab_page.Tag is FTProject && tab_page.Tag != StandardSymbolTree)
					{
						GetSrc.Add((FTProject)tab_page.Tag);
					}
				}
				// Sources go in the order full tree, standard tree, then project tabs, as in
				// FindSymCirc.
				return new FTIdentCode(_f1180_, GetSrc, _f1179_._f2265_[ident_code1], GalriVia.Options.GeneralOptions.InsertLegacyValveTerminalSymbols.Value);
			}
			catch
			{
			}
			return null;
		}

		// Get imx stream from file.
		private MemoryStream GetImxStreamFromFile(string file)
		{
			try
			{
				// The name is put in the data folder with its extension changed to "db", so
				// "X_DOCK" reads X_DOCK.db; a missing file gives null.
				string file_path = System.IO.Path.ChangeExtension(System.IO.Path.Combine(GalriVia.SharedResources.db_path, file), "db");
				if (File.Exists(file_path))
				{
					return new MemoryStream(GalriVia.XMLInOut.Read_File(file_path, null));
				}
			}
			catch { }
			return null;
		}

		// Clear Serer Cache.
		public void ClearServerCache()
		{
			try
			{
				_f126f_.Clear();
				foreach (string file in IMXFileCache.Values)
				{
					if (file != null && File.Exists(file))
					{
						try
						{
							File.Delete(file);
						}
						catch { }
					}
				}
			}
			catch { }
			// Cleared outside the try so the cache is empty even when deleting a file fails.
			IMXFileCache.Clear();
		}

		// Import Circuit.
		private FTCircuit._c158_<SydaRo> ImportCircFile(string @file, FTCircuit._c158_<SydaRo> new_comps)
		{
			try
			{
				if (@file == null || !File.Exists(@file))
				{
					return null;
				}
				// The symbol file is read and then removed from memory at once; the returned
				// circuit is used from here on.
				FTCircuit sym_circ = _f1179_.read_file3(@file);
				_f1179_.delete_mem(@file);
				if (sym_circ != null)
				{
					sym_circ.CalcBrutoCircuitRect(1, false);
					sym_circ = FTIdentCode.GroupComponents(sym_circ);
					new_comps = sym_circ.Components;
					if (new_comps.Count > 0)
					{
						foreach (SydaRo comp in new_comps)
						{
							try
							{
								string sym_name = comp.DKI.sym_name;
								if (sym_name != null && SharedResources.SymbolSpecification != null && SharedResources.SymbolSpecification.ContainsKey(sym_name))
								{
									SymbolSpec hd = SharedResources.SymbolSpecification[sym_name];
									SydaRo.DesignatingSystem ds = hd.designating_system;
									comp.DKI.sym_name = sym_name;
									if (ds != SydaRo.DesignatingSystem.NoSymbol)
									{
										comp._f3616_.designating_system = ds;
										comp._f3616_._f360c_ = true;
										comp.designation = comp._f3616_._f3607_ = hd.designation;
									}
								}
							}
							catch { }
							// Every component leaves here with a designation; an empty one becomes
							// "?" plus its ID, so ID 17 gives "?17".
							if (comp._f3616_._f360c_ && string.IsNullOrEmpty(comp._f3616_._f3607_))
							{
								comp._f3616_._f3607_ = "?" + comp.ID.ToString();
							}
							if (string.IsNullOrEmpty(comp.designation))
							{
								comp.designation = "?" + comp.ID.ToString();
							}
						}
						int counter = 0;
						foreach (SydaRo comp in new_comps)
						{
							if ((comp.GraphProps.state == SydaRo.ComponentGraphics.State.Selected))
							{
								counter++;
							}
						}
						// A single selected component is selected on its own, with all its parts;
						// any other count wraps the top-level components in one new group.
						if (counter == 1)
						{
							foreach (SydaRo comp in new_comps)
							{
								comp.Select(SydaRo.ComponentGraphics.State.Selected, FTCircuit.FTSelectRules.All, false, 0, false);
							}
						}
						else
						{
							SydaRo grp = new SydaRo(FTObject.ObjectType.group_comp);
							grp.group_selected = true;
							FTCircuit._c158_<SydaRo> list_copy = new FTCircuit._c158_<SydaRo>();
							foreach (SydaRo comp in new_comps)
							{
								if (comp.GroupParent == null)
								{
									list_copy.Add(comp);
								}
							}
							// A group is built for two or more top-level components, or for one
							// that is not already a group, so an existing group is never wrapped
							// again.
							if ((list_copy.Count > 1) || ((list_copy.Count > 0) && (list_copy[0]._f33b4_ != FTObject.ObjectType.group_comp)))
							{
								grp.group_members = list_copy;
								grp.Select(SydaRo.ComponentGraphics.State.Selected, FTCircuit.FTSelectRules.All, false, 0, false);
								new_comps.Add(grp);
								FTCircuit.GetAllChildren(new_comps);
								grp.GroupComponents();
								// Moving by minus the origin puts the new group's origin at 0,0,
								// so the insert point is relative to the group.
								// The members go with it (their places are not kept relative to it).
								PointD grp_origin = grp.GraphProps.origin;
								foreach (SydaRo comp in new_comps)
								{
									comp.GraphProps.Move(-grp_origin.X, -grp_origin.Y);
								}
							}
						}
						// Bumped once per import that produced components, so buffers keyed on
						// this version are seen as changed.
						GalriVia.SharedResources._buffer_mod_version++;
					}
				}
				return new_comps;
			}
			catch
			{
				return null;
			}
		}

		// Get Imx Circuit.
		public FTCircuit._c158_<SydaRo> ImportCircuit(string lang, string ident_code1, string ident_code2, string part_no, out bool offline_message, out bool msg_server_config)
		{
			offline_message = false;
			bool offline = false;
			msg_server_config = false;
			if (ident_code1 == null) { ident_code1 = ""; }
			if (ident_code2 == null) { ident_code2 = ""; }
			if (string.IsNullOrWhiteSpace(ident_code1) && string.IsNullOrWhiteSpace(ident_code2))
			{
				return null;
			}
			// A tab joins the two codes, so the pair ("A", "BC") keys as "A\tBC" and stays
			// distinct from ("AB", "C"); null codes were turned into "" above.
			string cache_key = ident_code1 + "\t" + ident_code2;
			string curr_dir = System.IO.Directory.GetCurrentDirectory();
			try
			{
				FTCircuit._c158_<SydaRo> new_comps = null;
				if (IMXFileCache.ContainsKey(cache_key))
				{
					// A cached entry can be null or point at a deleted file; ImportCircFile then
					// returns null and the cached-failure path runs, setting the offline flag only
					// if this part number was recorded as offline earlier.
					new_comps = ImportCircFile(IMXFileCache[cache_key], new_comps);
					if (new_comps != null)
					{
						return new_comps;
					}
					if (_f126f_.Contains(part_no))
					{
						offline_message = true;
					}
				}
				else if (SharedResources.IMX_ENABLED)
				{
					// Change the working directory before calling the imx functions to undo any damage done by FluiDRAW.dll.
					System.IO.Directory.SetCurrentDirectory(SharedResources.SAFE_PATH);

					string file = null;
					// FormWait replacement only in scope of this method below.
					Func<ValdeVan.Common.Controls.CancellableProgressDialog, CancellationToken, Task> waitprog = async (dlg, token) =>
						{
							try
							{
								using (Stream st1 = GetImxStreamFromFile("X_CIRCTYPES"))
								using (Stream st2 = GetImxStreamFromFile("X_CLASS2SYM"))
								using (Stream st3 = GetImxStreamFromFile("X_MATID2SYM"))
								using (Stream st4 = GetImxStreamFromFile("X_OBJ2MAIN"))
								using (Stream st5 = GetImxStreamFromFile("X_SYM2CONN"))
								using (Stream st6 = GetImxStreamFromFile("X_DOCK"))
								using (Stream st7 = GetImxStreamFromFile("X_IMXPARTS"))
								using (Stream st8 = new MemoryStream(Encoding.UTF8.GetBytes(GetSymbolInfos())))
								{
									FTIdent.IMX server = FTIdent.IMX.Initialize(st1, st2, st3, st4, st5, st6, st7, st8);
									Dictionary<string, string> ht = new Dictionary<string, string>();
									ht["caller-name"] = "FluidDraw Professional";
									ht["caller-version"] = ParentWnd.EVVIVAN_APP_VERSION;
									ht["db-version"] = GalriVia.SharedResources.factory_dkis_version;
									ht["part-number"] = part_no;
									var result = await server.CreateCircuitAsync(ident_code1 ?? "", ident_code2 ?? "", "MFS", token, ht);
									if (result != null && result.Error == FTIdent.IMX.Errors.None && result.Circuit != null)
									{
										file = _f1179_.GetNewCircuitFileName("imx", "circ", Path.GetTempPath(), true, null);
										result.Circuit.Save(file);
										new_comps = ImportCircFile(file, new_comps);
									}
									else
									{
										if (result.Error == FTIdent.IMX.Errors.NoImxPartNumber || result.Error == FTIdent.IMX.Errors.ServerProhibitsImx)
										{
											// These two error codes mark the part as unavailable
											// online; the flag is added to the offline part number
											// set only after the dialog returns.
											offline = true;
										}
									}
								}
							}
							catch
							{
							}
						};
					// Show progress ..
					using (var formwait = new ValdeVan.Common.Controls.CancellableProgressDialog("FluidDraw Professional", GalriVia.SharedResources.TransProg("~ButtonCancel"), waitprog, 100, System.Windows.Forms.ProgressBarStyle.Marquee))
					{
						formwait.Message = (ident_code1 ?? "") + " " + (ident_code2 ?? "");
						formwait.Title = GalriVia.SharedResources.TransProg("~TitleWaitWhileLoading");
						// After 30 seconds the dialog ends; any result other than OK returns null
						// and sets msg_server_config for the caller.
						formwait.Timeout = new TimeSpan(0, 0, 30);

						try
						{
							var ret = formwait.ShowDialog(this);
							if (ret != System.Windows.Forms.DialogResult.OK)
							{
								msg_server_config = true;
								return null;
							}
						}
						catch
						{
						}
					}
					// Only a non-empty result backed by a saved temp file goes into the cache, so
					// a later call with the same codes re-imports that file instead of asking the
					// server again.
					if (new_comps != null && new_comps.Count > 0 && file != null)
					{
						IMXFileCache[cache_key] = file;
						return new_comps;
					}
					// When the offline flag was already set from the cache, the failure is not
					// cached again and no temp file is deleted.
					if (!offline_message)
					{
						offline_message = offline;
						if (offline_message)
						{
							_f126f_.Add(part_no);
						}
						// A failed lookup is cached as null, so later calls with the same code
						// pair skip the server and fall through to the offline check against the
						// part number set.
						IMXFileCache[cache_key] = null;
						try
						{
							if (file != null)
							{
								File.Delete(file);
							}
						}
						catch { }
					}
				}
			}
			catch
			{
			}
			finally
			{
				// Restores the working directory on every exit, including the early return after a
				// cancelled or failed dialog and any exception.
				System.IO.Directory.SetCurrentDirectory(curr_dir);
			}
			return null;
		}

		// Assemble Ident Code.
		public FTCircuit._c158_<SydaRo> AssembleIdentCode(string ident_code, bool set_used_layer_debug, double maxStripe, string domain, out string warnings, bool show_message = true)
		{
			warnings = "";
			try
			{
				var fttree = GetIdentStandardTree();
				if (fttree != null)
				{
					var comps = fttree.AssembleIdentCode(ident_code, set_used_layer_debug, maxStripe, domain, out warnings, show_message);
					// When assembling with virtual parts gives nothing, it is tried once more
					// without them; the flag stays off on this tree object afterwards.
					if (fttree.use_virtual_parts && comps == null)
					{
						fttree.use_virtual_parts = false;
						comps = fttree.AssembleIdentCode(ident_code, set_used_layer_debug, maxStripe, domain, out warnings, show_message);
					}

					if (show_message && !string.IsNullOrEmpty(warnings))
					{
						MessageBox.Show(warnings, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					return comps;
				}
			}
			catch (System.Exception) { }
			return null;
		}

		// Check Ident Code Syntax.
		private static bool IsIdentCode(string ident_code)
		{
			try
			{
				// An ident code must be 5 to 999 chars after trimming, hold a dash, be all upper
				// case and use only word chars, '-', '+', ':', '/' and '"'; removing those chars
				// must leave nothing.
				ident_code = ident_code.Trim();
				if (ident_code != null && ident_code.Length > 4 && ident_code.Length < 1000 && ident_code.Contains('-') && ident_code.ToUpper() == ident_code)
				{
					ident_code = Regex.Replace(ident_code, "[\\w\\-\\+:/\"]+", "");
					if (ident_code.Length < 1)
					{
						return true;
					}
				}
			}
			catch { }
			return false;
		}

		// Code From Ident SourceTree PartNo PickSymbol.
		public bool OrderDetailsAvailable(string ident_code1, string ident_code2, ref string part_nr)
		{
			try
			{
				if (!SharedResources.IMX_ENABLED)
				{
					return false;
				}
				if (IsIdentCode(ident_code1))
				{
					// The second code is optional, but when given it must pass the same syntax
					// check as the first.
					if (string.IsNullOrWhiteSpace(ident_code2) || IsIdentCode(ident_code2))
					{
						string offline_message = null;
						// A part number given by the caller is kept; only an empty one is looked
						// up from the two codes.
						if (string.IsNullOrWhiteSpace(part_nr))
						{
							part_nr = _f1179_.IdentCode2PartNUmberWebServicesOline(ident_code1, ident_code2, out offline_message);
						}
						if (!string.IsNullOrEmpty(part_nr))
						{
							return true;
						}
						if (!string.IsNullOrEmpty(offline_message))
						{
							ParentWnd.LogMessage(offline_message, 1000);
						}
					}
				}
			}
			catch { }
			return false;
		}
		#endregion

		#region methods
		// Undock The Window.
		private void FormSymbols_Undock(object sender, EventArgs e)
		{
			this.Dock = DockStyle.None;
		}

		public bool DoesIdentCodeCheckRequestMakeSense()
		{
			return SelectedCircuits.Count > 0;
		}

		// Notify The Main Window.
		private void FormSymbols_Activate(object sender, EventArgs e)
		{
			_f1179_.SymbolWindowActivated(this);
		}

		// Redraw The Symbol View.
		private void SymbolView_Redraw(object sender, EventArgs e)
		{
			_f401_.Invalidate(true);
			this.Update();
		}

		// Refresh The Symbol View.
		public void RefreshSymbolView()
		{
			ClearDrawRects();
			_f401_.Invalidate(true);
			this.Update();
		}

		// Clear Draw Rectangles Of A Node.
		internal void ClearDrawRects(FTTreeNode tree)
		{
			try
			{
				if (tree != null)
				{
					// Reset rectangles make point picking miss until the next paint sets them
					// again.
					tree.draw_rect = default(Rectangle);
					if (tree.Circuits != null)
					{
						foreach (FTCircuit circ in tree.Circuits)
						{
							circ._f2b3f_.draw_rect = default(Rectangle);
						}
					}
					if (tree._f40c4_ != null)
					{
						foreach (FTTreeNode subtree in tree._f40c4_)
						{
							ClearDrawRects(subtree);
						}
					}
				}
			}
			catch { }
		}

		// Clear Draw Rectangles Of The Active Tree.
		private void ClearDrawRects()
		{
			try
			{
				FTProject proj = _f11ec_();
				if (proj != null)
				{
					ClearDrawRects(proj._f411e_);
				}
			}
			catch { }
		}
		#endregion
	}
}
