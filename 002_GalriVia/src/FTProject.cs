using System;
using System.Collections;
using System.Collections.Generic;

namespace GalriVia
{
		/// <summary>
		/// A project: the page tree (_f411e_, its root folder holds folders and pages), the file it
		/// was read from or is saved to, and the project-wide settings the pages consult. Lookups by
		/// ID walk every page of the tree.
		/// </summary>
		public partial class FTProject
		{
				public FTProject()
				{
						_f411e_ = new FTTreeNode(null);
				}

				#region member data
				/// <summary>
				/// Taken while the pages of a project are scanned, so the page lists do not change
				/// meanwhile.
				/// </summary>
				public static readonly object _f4124_ = new object();

				/// <summary>
				/// Reads the page of a drawing-frame file. The name may be "path|linked drawing" (only
				/// the path counts) and relative to project_folder. Null when there is no such file or
				/// it is no page file that can be read.
				/// </summary>
				public static FTCircuit _f4328_(string file_name, FTKB kb, string project_folder)
				{
						if (string.IsNullOrEmpty(file_name))
								return null;
						int bar = file_name.IndexOf('|');
						string path = bar < 0 ? file_name : file_name.Substring(0, bar);
						try
						{
								if (!System.IO.Path.IsPathRooted(path) && !string.IsNullOrEmpty(project_folder))
										path = System.IO.Path.Combine(project_folder, path);
								if (!System.IO.File.Exists(path))
										return null;
						}
						catch (ArgumentException)
						{
								return null;
						}
						return new XMLInOut(kb)._f47a2_(path, null);
				}

				/// <summary>
				/// Root folder of the page tree.
				/// </summary>
				public FTTreeNode _f411e_;

				public string file_name;

				/// <summary>
				/// When set, pages of this project take the project file (not their own file) as
				/// their local folder and as the source of time variables.
				/// </summary>
				public bool _f1d0e_;

				/// <summary>
				/// When set, folder and page texts are translated key by key (see
				/// FTTreeNode._f40cf_), _f4128_ being the marker that opens a key.
				/// </summary>
				public bool _f4129_;

				public string _f4128_;

				/// <summary>
				/// The pages chosen for printing or export; null when none was chosen.
				/// </summary>
				public List<FTCircuit.PrintItem> print_collection;
				#endregion

				#region member function
				/// <summary>
				/// Finds a component by ID on any page of the tree; circuit receives its page.
				/// </summary>
				public SydaRo FindComponent(long id, out FTCircuit circuit)
				{
						circuit = null;
						if (_f411e_ == null)
								return null;
						foreach (FTCircuit circ in _f411e_)
						{
								SydaRo comp = circ.FindComponent(id);
								if (comp != null)
								{
										circuit = circ;
										return comp;
								}
						}
						return null;
				}

				/// <summary>
				/// Finds a connector by ID on any page of the tree.
				/// </summary>
				public FTConnector _fe7a_(long id)
				{
						if (_f411e_ == null)
								return null;
						foreach (FTCircuit circ in _f411e_)
						{
								FTConnector con = circ._fe7a_(id);
								if (con != null)
										return con;
						}
						return null;
				}

				/// <summary>
				/// All objects of the project by ID. A page that is not part of the tree adds its
				/// own objects.
				/// </summary>
				public Hashtable _f2d49_(FTCircuit circ)
				{
						Hashtable objects = new Hashtable();
						if (_f411e_ != null)
								_f411e_._f2d49_(objects);
						if (circ != null && (_f411e_ == null || !_f411e_._f2cd1_(circ)))
								circ._f2d49_(objects);
						return objects;
				}

				/// <summary>
				/// Maps each component ID to the page that holds it.
				/// </summary>
				public Dictionary<long, FTCircuit> GetComponetCircuits()
				{
						Dictionary<long, FTCircuit> result = new Dictionary<long, FTCircuit>();
						if (_f411e_ == null)
								return result;
						foreach (FTCircuit circ in _f411e_)
								foreach (SydaRo comp in circ.Components)
										result[comp.ID] = circ;
						return result;
				}

				/// <summary>
				/// Builds the project's variable tree and its references ("path.name" keys) as
				/// seen from the page circ.
				/// </summary>
				public void CollectReferences(FTCircuit circ, out FTProject.VariableTreeNode ref_tree, out FTObject._c19d_ references, bool add_components, bool add_connectors, bool add_lines, bool add_attributes, bool add_attrib_links, bool add_labels, bool hierarchial_component_view, bool add_local_references, bool add_all)
				{
						references = new FTObject._c19d_();
						bool includes_ref_circ;
						ref_tree = _f411e_._f40da_(circ, this, "", references, out includes_ref_circ, add_components, add_connectors, add_lines, add_attributes, add_attrib_links, add_labels, hierarchial_component_view, add_local_references, add_all);
				}
				#endregion

				/// <summary>
				/// A node of the variable tree: a folder, page, component, connector or line with
				/// the attributes listed under it.
				/// </summary>
				public class VariableTreeNode
				{
						public string text;
						public long ID;
						public string description;
						public string lang;
						public string file_name;
						/// <summary>
						/// Text shown instead of text when set.
						/// </summary>
						public string _f2d2e_;
						public string location;
						/// <summary>
						/// Text of the node this one stood under before it was regrouped.
						/// </summary>
						public string parent_text;
						public VariableTreeNode ParentNode;
						public List<SydaRo.ComponentAttribute> Attributes = new List<SydaRo.ComponentAttribute>();
						/// <summary>
						/// Child nodes; adding one makes this node its ParentNode.
						/// </summary>
						public readonly NodeCollection _f4133_;

						public VariableTreeNode()
						{
								_f4133_ = new NodeCollection(this);
						}

						public VariableTreeNode(string text, long id, string description, string lang) : this()
						{
								this.text = text;
								this.ID = id;
								this.description = description;
								this.lang = lang;
						}

						public VariableTreeNode(string text, string file_name) : this()
						{
								this.text = text;
								this.file_name = file_name;
						}
				}

				public class NodeCollection : System.Collections.ObjectModel.Collection<VariableTreeNode>
				{
						private readonly VariableTreeNode owner;

						public NodeCollection(VariableTreeNode owner)
						{
								this.owner = owner;
						}

						protected override void InsertItem(int index, VariableTreeNode item)
						{
								item.ParentNode = owner;
								base.InsertItem(index, item);
						}

						protected override void SetItem(int index, VariableTreeNode item)
						{
								item.ParentNode = owner;
								base.SetItem(index, item);
						}
				}

				#region export (FluidDrawControls.FormExportCircuit)
				// the export dialog exports all pages chosen (print_collection), not the open one
				public bool export_all_circuits;
				#endregion
		}
}
