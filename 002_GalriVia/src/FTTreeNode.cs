/*
 * Keeps a tree of folders, each holding pages (FTCircuit) directly in Circuits, child folders in
 * _f40c4_, a second page list _f40c5_, attributes in _f3831_ and many display and numbering
 * settings. Most settings come in pairs of a value and a take-from-parent flag, and their getters
 * climb Parent until a folder with its own value answers, with the root or SharedResources as the
 * last fallback. Enumerating a folder with foreach yields the pages of its whole subtree, and
 * AllCircuits counts them by that same walk. The component-gathering methods lock this folder's
 * sync_root and scan that walk. _f40da_ and AddCircuitReferences turn the tree into a
 * VariableTreeNode tree and fill a reference map with dotted-path keys, and the add, move and
 * remove methods change the tree in place, mostly catching exceptions and returning false or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
		
namespace GalriVia
{
		/// <summary>
		/// Enumerating a folder yields FTCircuit pages, not child folders; child folders are
		/// reached through _f40c4_.
		/// </summary>
		public class FTTreeNode : IEnumerable
		{
				/// <summary>
				/// A null parent makes this folder a root. Field initializers have already run when
				/// the body starts, so DrawingLayers exists and the flags below hold their declared
				/// defaults until the root branch overrides them.
				/// </summary>
				public FTTreeNode(FTTreeNode parent)
				{
						ID = SharedResources._f327c_;
						Parent = parent;
					
						// A root has nothing above it to inherit from, so its take-from-parent
						// flags are cleared: _f40ec_, _f40f4_, FindNodeAutoAttributeDisplay and
						// _f2d60_ then answer with the root's own values.
						if (parent == null) {
							DrawingLayers._f2cad_= false;
							_f2d44_ = false;
							_f2c3d_ = false;
							_f2c33_ = false;
							_f2c3c_ = FTCircuit._c15a_._f2c38_();
						}
					
						// Created last; it keeps a reference to this folder and counts its pages
						// on demand rather than storing a number.
						AllCircuits = new _c247_(this);
				}
				#region member data
				/// <summary>
				/// Key under which _f2d49_ registers the folder and the value _f40d7_ searches for.
				/// </summary>
				public long ID;
				
				/// <summary>
				/// Null until the first attribute is added. Entries with inherited set are copies
				/// of the parent's attributes made by _f40da_; lookups such as _f40fd_ go to the
				/// parent for them instead of reading the copy.
				/// </summary>
				public List<SydaRo.ComponentAttribute> _f3831_;
				
				/// <summary>
				/// Child folders, null while there are none. Clone and _f4117_ set each child's
				/// Parent to this folder; AddFolder and _f4115_ leave Parent as the caller built
				/// it.
				/// </summary>
				public List<FTTreeNode> _f40c4_;
				
				/// <summary>
				/// Null only at the root; the inherited-setting getters and lookups recurse through
				/// it.
				/// </summary>
				public FTTreeNode Parent;
				
				/// <summary>
				/// Pages directly in this folder, null while there are none; foreach over the
				/// folder covers these and those of every subfolder.
				/// </summary>
				public List<FTCircuit> Circuits;
				
				/// <summary>
				/// Pages moved out of Circuits by _f4119_ and back by _f411a_. foreach and
				/// AllCircuits skip them, while _f2cd1_, _f410a_ and _f411b_ look in them.
				/// </summary>
				public List<FTCircuit> _f40c5_;
				
				public _c247_ AllCircuits;
				
				/// <summary>
				/// Set for the whole subtree by _f4100_.
				/// </summary>
				public bool _f40c6_ = true;
				
				/// <summary>
				/// True for the folder whose text equals FTConst._ObjectsToBePlaced. Pages added to
				/// it get _f2c12_ set, _f40da_ leaves it out of the variable tree, and _f4116_
				/// searches for it.
				/// </summary>
				public bool _f40ca_ { 
						get {
								return text == FTConst._ObjectsToBePlaced;
						}
				}
				
				public bool _f40c8_=false;
				public _f40c7_ _f40c9_=_f40c7_.None;
				
				private object sync_root=new object();
				
				public string text;
				
				private string display_text;
				/// <summary>
				/// Falls back to text for the special folder or while no display text is set;
				/// otherwise returns the stored display text with leading and trailing tabs
				/// removed, so "\tPumps\t" reads as "Pumps". The setter stores the value untrimmed.
				/// </summary>
				public string _f2e6f_
				{
						get
						{
								if (_f40ca_ || string.IsNullOrEmpty(display_text))
										return text;
								else
										return display_text.Trim(new char[]{'\t'});
						}
						set
						{
								display_text = value;
						}
				}

				public string path;
				
				private string password_value;
				/// <summary>
				/// Once the stored value equals SharedResources._f3202_, later assignments are
				/// ignored and the value stays as it is.
				/// </summary>
				public string password
				{
						get
						{
								return password_value;
						}
						set
						{
								if (password != SharedResources._f3202_)
										password_value = value;
						}
				}
				/// <summary>
				/// _f4113_ compares this flag on a page with the same flag on the root folder
				/// before it accepts the page.
				/// </summary>
				public bool _f2c0c_
				{
						get
						{
								return password != null && password == SharedResources._f3202_;
						}
				}
				
				public string _f40cc_;
				public string file_name;
				public Rectangle draw_rect;
				public string _f218d_=null;
				/// <summary>
				/// True when _f218d_ is null or empty; _f40f1_ and _f40f2_ read it.
				/// </summary>
				public bool _f2d46_
				{
						get
						{
								return string.IsNullOrEmpty(_f218d_);
						}
				}
				public string _f218f_ = null;
				public string _f218e_ = null;
				// the folder serves as a template; its pages are left out of the structure
				public bool m_bCircuitIsTemplate;
				public bool m_bDontTransferIntoStructure;
				// paths of the referenced project on Windows, Unix and other systems (null: the project's own)
				public string ref_prj_loc;
				public string ref_prj_unix;
				public string ref_prj_other;
				/// <summary>
				/// Whether the folder is left out of the structure: by its own setting or by a
				/// folder above it.
				/// </summary>
				public TransferToStructure DontTransferIntoStructure()
				{
						if (m_bDontTransferIntoStructure)
								return TransferToStructure.eDontTransfer;
						// The check recurses up to the first flagged folder or to the root, so a
						// flag on any ancestor makes this folder report eDontTransferInherited
						// even if its own flag is clear.
						if (Parent != null && Parent.DontTransferIntoStructure() != TransferToStructure.eNontTransfered)
								return TransferToStructure.eDontTransferInherited;
						return TransferToStructure.eNontTransfered;
				}
				/// <summary>
				/// When its _f2cad_ flag is set, _f40ec_ ignores this object and asks the parent.
				/// </summary>
				public FTCircuit._c15f_ DrawingLayers = new FTCircuit._c15f_();
				/// <summary>
				/// Take-from-parent flag for _f2d43_; _f40f4_ reads the pair.
				/// </summary>
				public bool _f2d44_=true;
				public FTCircuit._f2d42_ _f2d43_;
				public FTUnitLength _f2d47_;
				/// <summary>
				/// Returned by _f40f5_ unless _f2d48_ is set and there is a parent; _f40f6_ pushes
				/// it down to subfolders and pages that have _f2d48_ set.
				/// </summary>
				public double _fdee_=1;
				public bool _f2d48_;
				public string _f119a_;
				/// <summary>
				/// Starts as "" rather than null, and _f40fa_ only asks the parent on null, so a
				/// fresh folder answers _f40fa_ with its own "" until this field is set to null.
				/// </summary>
				public string _f119c_ = "";
				public string _f119b_;
				/// <summary>
				/// Take-from-parent flag for _f2c34_; _f2d60_ reads the pair.
				/// </summary>
				public bool _f2c33_=true;
				public bool _f2c34_;
				/// <summary>
				/// Read by FindNodeAutoAttributeDisplay, _f40d2_ and _f2d95_, and renamed in place
				/// by _f40d8_.
				/// </summary>
				public List<FTCircuit._c15a_>  _f2c3c_=new List<FTCircuit._c15a_>();
				public bool _f2c3d_ = true;
				/// <summary>
				/// Only takes effect through _f40ee_ in a folder whose _f218b_ is non-null.
				/// </summary>
				public bool _f2414_ = FTConst._f3dc9_;
				/// <summary>
				/// Null means take it from the parent: _f2c32_ is true and _f40ed_, _f40ee_ and
				/// _f40f8_ climb past this folder.
				/// </summary>
				public string _f218b_=null;
				/// <summary>
				/// Its inherit flag decides whether _f40ef_ and _f40f7_ answer here or at the
				/// parent.
				/// </summary>
				public DesignationFormat _f2c31_ = new DesignationFormat();
				/// <summary>
				/// Its _f32b9_ flag decides whether _f40f0_ and _f2211_ stop at this folder or go
				/// on to the parent.
				/// </summary>
				public _c196_ _f2d37_ = new _c196_();
				#endregion member data
				
				#region member function
				/// <summary>
				/// MemberwiseClone copies every field by reference, so the copy shares ID, Parent,
				/// _f40c5_, _f2c3c_, _f2c31_, _f2d37_ and the rest with the source, except the
				/// lists rebuilt below. Attributes are rebuilt only when deep is true; layers,
				/// pages and subfolders are always rebuilt. The copy keeps the source's Parent but
				/// is not added to that parent's _f40c4_.
				/// </summary>
				public FTTreeNode Clone(bool deep)
				{
						FTTreeNode other = (FTTreeNode)MemberwiseClone();
						if (deep && _f3831_ != null)
						{
								other._f3831_ = new List<SydaRo.ComponentAttribute>(_f3831_.Count);
								foreach (SydaRo.ComponentAttribute attr in _f3831_)
										other._f3831_.Add(attr.Clone(deep));
						}
						if (DrawingLayers != null)
								other.DrawingLayers = DrawingLayers.Clone();
						if (Circuits != null)
						{
								other.Circuits = new List<FTCircuit>(Circuits.Count);
								foreach (FTCircuit circ in Circuits)
								{
										// The page copy comes from _f313c_; the fields set after
										// it are copied over explicitly, and three of them get
										// their own Clone so the copy does not share those objects
										// with the source page.
										FTCircuit a = circ._f313c_(true, deep, true);
										a.description = circ.description;
										a._f2c91_ = circ._f2c91_;
										a.file_name = circ.file_name;
										a._f2da7_ = circ._f2da7_;
										a._f2d47_ = circ._f2d47_;
										a._fdee_ = circ._fdee_;
										a._f2c11_ = circ._f2c11_;
										a._f2c10_ = circ._f2c10_;
										a._f2c0f_ = circ._f2c0f_;
										a._f2c12_ = circ._f2c12_;
										a._f253b_ = circ._f253b_.Clone();
										a._f2c20_ = circ._f2c20_.Clone();
										a._f2c31_ = circ._f2c31_.Clone();
										a._f119a_ = circ._f119a_;
										a._f119c_ = circ._f119c_;
										a._f119b_ = circ._f119b_;
										a._f2c3d_ = circ._f2c3d_;
										other.Circuits.Add(a);
								}
						}
						if (_f40c4_ != null)
						{
								other._f40c4_ = new List<FTTreeNode>(_f40c4_.Count);
								foreach (FTTreeNode folder in _f40c4_)
								{
										FTTreeNode b = folder.Clone(deep);
										other._f40c4_.Add(b);
										// Each cloned subfolder is pointed at the copy, so
										// inherited lookups from inside the cloned subtree climb
										// through the cloned folders and not through the
										// originals.
										b.Parent = other;
								}
						}
						return other;
				}
				/// <summary>
				/// Climbs Parent recursively to the root; _f428f_ further down gives the same
				/// folder with a loop.
				/// </summary>
				public FTTreeNode _f40cd_
				{
						get
						{
								if (Parent != null)
										return Parent._f40cd_;
								else
										return this;
						}
				}
				
				/// <summary>
				/// Sets this folder's display text from the project's translation, when one exists,
				/// and then walks every subfolder whether or not this folder had one. When _f40cf_
				/// finds no match it returns null, and the _f2e6f_ getter then falls back to text.
				/// </summary>
				public void _f40ce_(FTProject prj)
				{
						SharedResources.translation_struct t = SharedResources.GetTranslation(this, prj);
						if (t != null)
						{
								// translate node text
								_f2e6f_ = _f40cf_(prj, text, t);
						}
						if (_f40c4_ != null)
								foreach (FTTreeNode node in _f40c4_)
										node._f40ce_(prj);
				}
				
				/// <summary>
				/// Returns null when there are no translations, the text is empty, nothing matched,
				/// the split produced no text, or any step threw.
				/// </summary>
				public static string _f40cf_(FTProject prj, string text, SharedResources.translation_struct translations)
				{
						try
						{
								if (translations == null || string.IsNullOrEmpty(text))
										return null;
								// translate node text
								if (prj._f4129_) {
										string t = "";
										foreach (string[] s in SydaRo.ComponentGraphics.FTTextBox._f3487_(text, prj._f4128_))
										{
												string a = s[0];
												t += a;
			
												string c = s[2];
												if (!string.IsNullOrEmpty(s[1]) && translations.dic.ContainsKey(s[1]))
														t += translations.dic[s[1]];
												else
														t += s[1];
			
												t += c;
										}
										if (t.Length > 0)
												return t;
								} else {
										// Without splitting, only a translation of the whole text
										// counts.
										if (translations.dic.ContainsKey(text))
												return translations.dic[text];
								}
						} catch {
						}
						return null;
				}
				
				/// <summary>
				/// Returns every folder below this one, not including itself: all direct children
				/// first, then each child's own descendants. Children A and B with A holding A1
				/// give A, B, A1. If a step throws, the list gathered so far is returned.
				/// </summary>
				public List<FTTreeNode> _f40d0_()
				{
						List<FTTreeNode> l_c = new List<FTTreeNode>();
						try {
								if (_f40c4_ != null)
								{
										l_c.AddRange(_f40c4_);
										foreach (FTTreeNode node in _f40c4_)
										{
												l_c.AddRange(node._f40d0_());
										}
								}
						} catch {
						}
						return l_c;
				}

				/// <summary>
				/// Orders folders by text, ignoring case, through ToString.
				/// </summary>
				public class _c246_ : IComparer<FTTreeNode>
				{
						public int Compare(FTTreeNode a, FTTreeNode b)
						{
								return string.Compare(a.ToString(), b.ToString(), true);
						}
				}

				public override string ToString()
				{
						return text;
				}
				
				/// <summary>
				/// Climbs from node while it has a parent and its _f2d37_._f32b9_ is set, and
				/// returns the first folder where the flag is clear or the root. Unlike _f40f0_ it
				/// returns the folder rather than its _c196_, and returns the root instead of null.
				/// A null node gives null.
				/// </summary>
				public static FTTreeNode _f2211_(FTTreeNode node)
				{
						try
						{
								if (node == null)
										return null;
								if (node.Parent == null || !node._f2d37_._f32b9_)
										return node;
								if (node.Parent != null)
										return _f2211_(node.Parent);
						}
						catch
						{
						}
						return null;
				}
				
				/// <summary>
				/// True as soon as any page in the subtree has _f2cb1_._f2caf_ clear; a null node,
				/// an empty subtree or an exception gives false.
				/// </summary>
				public static bool _f40d1_(FTTreeNode node)
				{
						try
						{
								if (node == null)
										return false;
								if (node.Circuits != null)
								{
										foreach (FTCircuit circ in node.Circuits)
										{
												if (!circ._f2cb1_._f2caf_)
														return true;
										}
								}
								if (node._f40c4_ != null)
								{
										foreach (FTTreeNode n in node._f40c4_)
										{
												if (_f40d1_(n))
														return true;
										}
								}
						}
						catch
						{
						}
						return false;
				}
				
				public bool visible { get;  set;}=true;
				
				/// <summary>
				/// Makes sure the folder has an attribute for each name listed by the text boxes of
				/// the given frame components. Only text boxes with _f349c_ set on components whose
				/// _f37b8_ is null count, and names starting with "%" are skipped.
				/// </summary>
				public void _f2dbe_(FTCircuit._c158_<SydaRo> frame_comps)
				{
						try
						{
								// Built once from the existing attributes before the loop;
								// attributes added further down are not put into it.
								Dictionary<string, bool> names = new Dictionary<string, bool>();
								if (_f3831_ != null)
								{
										foreach (SydaRo.ComponentAttribute a in _f3831_)
										{
												if (!names.ContainsKey(a.name))
														names.Add(a.name, true);
										}
								}
								foreach (SydaRo c in frame_comps)
								{
										if (c.GraphProps.text_box != null && c.GraphProps.text_box._f349c_ && c._f37b8_ == null)
										{
												foreach (string s in c.GraphProps.text_box._f348d_)
												{
														if (!names.ContainsKey(s) && !s.StartsWith("%"))
														{
																if (_f3831_ == null)
																		_f3831_ = new List<SydaRo.ComponentAttribute>();
																// New attributes get an empty value and comment, so
																// GetAttributeValue on them returns "".
																_f3831_.Add(new SydaRo.ComponentAttribute(s, "", ""));
														}
												}
										}
								}
						}
						catch
						{
						}
				}
				
				/// <summary>
				/// Fills objects with an entry for this folder, keyed by ID and replacing any entry
				/// under the same key, then lets each attribute, page and subfolder register
				/// itself, giving an index of the whole subtree.
				/// </summary>
				public void _f2d49_(Hashtable objects)
				{
						objects[ID] = this;
						if (_f3831_ != null)
								foreach (SydaRo.ComponentAttribute attrib in _f3831_)
								{
										attrib._f2d49_(objects, this);
								}
						if (Circuits != null)
								foreach (FTCircuit circ in Circuits)
								{
										circ._f2d49_(objects);
								}
						if (_f40c4_ != null)
								foreach (FTTreeNode node in _f40c4_)
										node._f2d49_(objects);
				}

				/// <summary>
				/// True when the list is null or empty, or when every entry has _f2c3a_ set.
				/// </summary>
				public bool _f40d2_
				{
						get
						{
								if (_f2c3c_ != null)
								{
										foreach (FTCircuit._c15a_ display in _f2c3c_)
										{
												if (!display._f2c3a_)
														return false;
										}
								}
								return true;
						}
				}
				/// <summary>
				/// True as soon as any folder in the subtree has a non-empty _f2c3c_ or any page
				/// reports _f2d95_; checked in that order, folder first.
				/// </summary>
				public bool _f2d95_
				{
						get
						{
								if (_f2c3c_ != null && _f2c3c_.Count > 0)
										return true;
								if (Circuits != null)
								{
										foreach (FTCircuit c in Circuits)
										{
												if (c._f2d95_)
														return true;
										}
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												if (node._f2d95_)
														return true;
										}
								}
								return false;
						}
				}
				
				/// <summary>
				/// Depth-first search by ID, this folder first; the first match wins and null means
				/// none, also after an exception.
				/// </summary>
				public FTTreeNode _f40d7_(long id)
				{
						try
						{
								if (ID == id)
										return this;
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												FTTreeNode n = node._f40d7_(id);
												if (n != null)
														return n;
										}
								}
						}
						catch
						{
						}
						return null;
				}

				/// <summary>
				/// Renames old_attrib_name to new_attrib_name in this folder's display list, in
				/// each page's display list, in the tables of every Table component, and then in
				/// every subfolder. Equal names return at once. Each component has its own try so
				/// one failing table does not stop the others.
				/// </summary>
				public void _f40d8_(string old_attrib_name, string new_attrib_name)
				{
						try
						{
								if (old_attrib_name == new_attrib_name)
										return;
								if (_f2c3c_ != null)
								{
										_f40d8_(old_attrib_name, new_attrib_name, _f2c3c_);
								}
								if (Circuits != null)
								{
										foreach (FTCircuit circ in Circuits)
										{
												_f40d8_(old_attrib_name, new_attrib_name, circ._f2c3c_);
												foreach (SydaRo comp in circ.Components)
												{
														try
														{
																if (comp._f33b4_ == FTObject.ObjectType.Table && comp.GraphProps.text_box != null && comp.GraphProps.text_box._f3494_ != null)
																{
																		comp.GraphProps.text_box._f3494_._f2cc5_._f5c75_(old_attrib_name, new_attrib_name);
																}
														}
														catch
														{
														}
												}
										}
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
												node._f40d8_(old_attrib_name, new_attrib_name);
								}
						}
						catch
						{
						}
				}
				
				/// <summary>
				/// Finds an entry already named new_attrib_name first, then renames the first entry
				/// named old_attrib_name and drops the existing one so the name appears once: [old,
				/// new] becomes a single entry that was old. With no entry named old, nothing
				/// changes even if new exists.
				/// </summary>
				static void _f40d8_(string old_attrib_name, string new_attrib_name, List<FTCircuit._c15a_> display_list)
				{
						try
						{
								if (display_list != null)
								{
										FTCircuit._c15a_ existing = null;
										foreach (FTCircuit._c15a_ display in display_list)
										{
												if (display._f2f_ == new_attrib_name)
												{
														existing = display;
														break;
												}
										}
										foreach (FTCircuit._c15a_ display in display_list)
										{
												if (display._f2f_ == old_attrib_name)
												{
														display._f2f_ = new_attrib_name;
														if (existing != null)
															display_list.Remove(existing);
														// The break must follow the Remove: continuing the
														// foreach over a List that has just changed would
														// throw.
														break;
												}
										}
								} 
						}
						catch
						{
						}
				}
				
				/// <summary>
				/// Returns the folder whose Circuits hold circ directly, searching depth-first;
				/// _f40c5_ is not searched. List.Contains compares with Equals.
				/// </summary>
				public FTTreeNode _f40d9_(FTCircuit circ)
				{
						try
						{
								if (Circuits != null && Circuits.Contains(circ))
										return this;
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												FTTreeNode n = node._f40d9_(circ);
												if (n != null)
														return n;
										}
								}
						}
						catch
						{
						}
						return null;
				}
				
				/// <summary>
				/// Locking on ref_circ makes two builds for the same reference page run one after
				/// the other; builds for other pages are not blocked. The result holds this
				/// folder's attributes, one child node per subfolder and one per page, and every
				/// attribute it adds is also put into references under name_path plus "." plus its
				/// name.
				/// </summary>
				public FTProject.VariableTreeNode _f40da_(FTCircuit ref_circ, FTProject prj, string name_path, FTObject._c19d_ references, out bool includes_ref_circ, bool add_components, bool add_connectors, bool add_lines, bool add_attributes, bool add_attrib_links, bool add_labels, bool hierarchial_component_view, bool add_local_references, bool add_all=false)
				{
						lock (ref_circ)
						{
								includes_ref_circ = false;
								// The fourth argument is the first _f218d_ found up the Parent
								// chain, or the SharedResources default.
								FTProject.VariableTreeNode tree = new FTProject.VariableTreeNode(text, 0, null, _f40f3_());
								if (!string.IsNullOrEmpty(_f2e6f_))
										tree._f2d2e_ = _f2e6f_;
								Hashtable comp_full_names = new Hashtable();
								Hashtable node_attribs_to_be_copied = new Hashtable();
								Hashtable parent_attribs_to_be_copied = new Hashtable();
								if (add_attributes && _f3831_ != null)
								{
										// Own attributes go into the tree and the map and are
										// remembered by name; inherited copies are only
										// remembered, so the parent loop below can reuse them
										// instead of adding a second copy.
										foreach (SydaRo.ComponentAttribute a in _f3831_)
										{
												if (!a.inherited)
												{
														if (!comp_full_names.ContainsKey(a.name))
																comp_full_names.Add(a.name, a);
														tree.Attributes.Add(a);
														references.Add(name_path + "." + a.name, new FTObject._c19c_(a.ID, a.value));
														if (includes_ref_circ)
																references.Add(a.name, new FTObject._c19c_(a.ID, a.value));
												}
												else
														parent_attribs_to_be_copied.Add(a.name, a);
										}
								}
								// The root has no Parent, so at the root this block is skipped and
								// any inherited copies there are kept as they are.
								if (add_attributes && Parent != null && Parent._f3831_ != null)
								{
										foreach (SydaRo.ComponentAttribute ca in Parent._f3831_)
										{
												if (!comp_full_names.ContainsKey(ca.name))
												{
														SydaRo.ComponentAttribute n_attrib;
														// The first time a parent attribute is seen here it
														// is cloned, marked inherited and appended to this
														// folder's list; when an inherited copy already
														// exists, it takes the parent's current value and
														// comment. A parent "Voltage" = 230 with an old copy
														// holding 110 leaves the copy at 230.
														if (!parent_attribs_to_be_copied.ContainsKey(ca.name))
														{
																n_attrib = ca.Clone(true);
																parent_attribs_to_be_copied.Add(n_attrib.name, n_attrib);
																n_attrib.inherited = true;
																if (_f3831_ == null)
																		_f3831_ = new List<SydaRo.ComponentAttribute>(Parent._f3831_.Count);
																_f3831_.Add(n_attrib);
														}
														else
														{
																n_attrib = (SydaRo.ComponentAttribute)parent_attribs_to_be_copied[ca.name];
																n_attrib.value = ca.value;
																n_attrib.comment = ca.comment;
														}
														// Marks the copies that are still backed by a parent
														// attribute; the pruning step below keeps only
														// these.
														if (!node_attribs_to_be_copied.ContainsKey(n_attrib))
																node_attribs_to_be_copied.Add(n_attrib, true);
														tree.Attributes.Add(n_attrib);
														references.Add(name_path + "." + n_attrib.name, new FTObject._c19c_(n_attrib.ID, n_attrib.value));
														if (includes_ref_circ)
																references.Add(n_attrib.name, new FTObject._c19c_(n_attrib.ID, n_attrib.value));
												}
										}
										// Inherited copies that were not marked are dropped, such
										// as a copy whose attribute the parent no longer has, or
										// one shadowed by an own attribute of the same name. The
										// removals are collected first because removing inside the
										// foreach would throw.
										if (_f3831_ != null && _f3831_.Count > 0)
										{
												List<SydaRo.ComponentAttribute> attrs_to_remove = new List<SydaRo.ComponentAttribute>(_f3831_.Count);
												foreach (SydaRo.ComponentAttribute attr in _f3831_)
												{
														if (attr.inherited && !node_attribs_to_be_copied.ContainsKey(attr))
																attrs_to_remove.Add(attr);
												}
												foreach (SydaRo.ComponentAttribute attr in attrs_to_remove)
												{
														_f3831_.Remove(attr);
												}
										}
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												// The special folder from _f40ca_ and everything
												// below it are left out of the tree.
												if (!node._f40ca_)
												{
														bool includes;
														// Each subfolder extends name_path with its text, so
														// "Root" with a child "Sub" gives keys starting
														// "Root.Sub."; add_all is always false for
														// subfolders.
														tree._f4133_.Add(node._f40da_(ref_circ, prj, name_path + "." + node.text, references, out includes, add_components, add_connectors, add_lines, add_attributes, add_attrib_links, add_labels, hierarchial_component_view, add_local_references, false));
														if (includes) includes_ref_circ = true;
												}
										}
								}
								if (Circuits != null)
								{
										foreach (FTCircuit circ in Circuits)
										{
												if (circ == ref_circ)
												{
														includes_ref_circ = true;
												}
												// The folder's attribute list, just refreshed above,
												// goes along so the page can inherit it; only the
												// reference page gets add_local_references.
												// AddCircuitReferences returns the same tree object
												// it was given.
												tree = AddCircuitReferences(circ, prj, name_path, references, tree, add_local_references && circ == ref_circ, add_components, add_connectors, add_lines, add_attributes, add_attrib_links, add_labels, hierarchial_component_view, _f3831_, false);
										}
								}
								return tree;
						}
				}
				
				/// <summary>
				/// Appends one node for circ under tree and fills references with the page's
				/// predefined variables, attributes, components, connectors and lines. Each value
				/// is added under ref_path plus its name; a short key without the path is added too
				/// for the reference page and, for component entries, for components with
				/// _f3302_._f37c0_ set.
				/// </summary>
				internal static FTProject.VariableTreeNode AddCircuitReferences(FTCircuit circ, FTProject prj, string name_path, FTObject._c19d_ references, FTProject.VariableTreeNode tree, bool includes_ref_circ, bool add_components, bool add_connectors, bool add_lines, bool add_attributes, bool add_attrib_links, bool add_labels, bool hierarchial_component_view, List<SydaRo.ComponentAttribute> parent_attribs, bool add_all=false)
				{
						// True when there is no project or project tree, or when the page belongs
						// to that tree; most short keys of the predefined variables need it
						// together with includes_ref_circ.
						bool prefix_with_global_vars = prj == null || prj._f411e_ == null || prj._f411e_._f2cd1_(circ);
						bool suppress_pre_post = circ._f2c14_;
						int parallel_index = circ._f2c66_();

						// The dot is added only to a non-empty path: "Root.Sub" with a page
						// described "P1" gives ref_path "Root.Sub.P1.", and an empty path gives
						// "P1.".
						if (name_path != null && name_path.Length > 0)
								name_path += ".";
						string circ_name = circ.description != null && circ.description.Length > 0 ? circ.description : circ.file_name;
						string ref_path = name_path + circ_name + ".";
						FTProject.VariableTreeNode circ_tree = new FTProject.VariableTreeNode(circ_name, circ.file_name);
						circ_tree._f2d2e_ = circ._f2d2e_;
						circ_tree.lang = circ._f2d5a_(prj);
						// The page node is attached to the folder's tree before it is filled, so
						// it is there even if later steps throw.
						tree._f4133_.Add(circ_tree);
						Hashtable circ_attribs_to_be_copied = new Hashtable();
						Hashtable node_attribs_to_be_copied = new Hashtable();
						Hashtable parent_attribs_to_be_copied = new Hashtable();
						Dictionary<long, List<FTConnector>> comp_connectors = new Dictionary<long, List<FTConnector>>();
						// With _f2c14_ set the whole else branch is skipped, so the page gets no
						// predefined variables and no attributes, and connector and line entries
						// are switched off; components can still be added.
						if (circ._f2c14_)
						{
							add_labels = add_lines = add_connectors = false;
						} else {
								try
								{
										string line_identifier = circ._f2d5d_(prj);
										if (!string.IsNullOrEmpty(line_identifier))
										{
											if (circ._f2d60_(prj, false))
											{
												// When _f2d60_ is set, only the first bracket group
												// holding %IN% in the designation format is kept,
												// with the brackets dropped and the identifier put
												// in place of %IN%. Format "=A[-%IN%]B" with
												// identifier "3" gives "-3".
												Match bracketmatch = Regex.Match(circ._f2d54_(prj, SydaRo.DesignatingSystem._e19e_), @"\[(?<pre>[^\[\]]*?)(%IN%)(?<post>[^\[\]]*?)\]");
												if (bracketmatch.Success)
													line_identifier = Regex.Replace(bracketmatch.Value, @"\[(?<pre>[^\[\]]*?)%IN%(?<post>[^\[\]]*?)\]", @"${pre}" + line_identifier + "${post}");
											}
												// Full key first; the short key follows only for the
												// reference page when prefix_with_global_vars holds.
												string key = ref_path + FTConst._f3de0_;
												references.Add(key, new FTObject._c19c_(circ.ID, line_identifier));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3de0_, new FTObject._c19c_(circ.ID, line_identifier));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3de0_, line_identifier);
										}
										string connector_identifier = circ._f2d5e_(prj);
										if (!string.IsNullOrEmpty(connector_identifier))
										{
											if (circ._f2d60_(prj, false))
											{
												// Same bracket handling as the line identifier, with
												// %CT% in place of %IN%.
												Match bracketmatch = Regex.Match(circ._f2d54_(prj, SydaRo.DesignatingSystem._e19e_), @"\[(?<pre>[^\[\]]*?)(%CT%)(?<post>[^\[\]]*?)\]");
												if (bracketmatch.Success)
													connector_identifier = Regex.Replace(bracketmatch.Value, @"\[(?<pre>[^\[\]]*?)%CT%(?<post>[^\[\]]*?)\]", @"${pre}" + connector_identifier + "${post}");
											}
												string key = ref_path + FTConst._f3dde_;
												references.Add(key, new FTObject._c19c_(circ.ID, connector_identifier));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3dde_, new FTObject._c19c_(circ.ID, connector_identifier));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3dde_, connector_identifier);
										}
										string label_identifier = circ._f2d5f_(prj);
										if (!string.IsNullOrEmpty(label_identifier))
										{
											if (circ._f2d60_(prj, false))
											{
												// Same bracket handling again, with %LC%.
												Match bracketmatch = Regex.Match(circ._f2d54_(prj, SydaRo.DesignatingSystem._e19e_), @"\[(?<pre>[^\[\]]*?)(%LC%)(?<post>[^\[\]]*?)\]");
												if (bracketmatch.Success)
													label_identifier = Regex.Replace(bracketmatch.Value, @"\[(?<pre>[^\[\]]*?)%LC%(?<post>[^\[\]]*?)\]", @"${pre}" + label_identifier + "${post}");
											}
												string key = ref_path + FTConst._f3ddf_;
												references.Add(key, new FTObject._c19c_(circ.ID, label_identifier));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3ddf_, new FTObject._c19c_(circ.ID, label_identifier));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3ddf_, label_identifier);
										}
								}
								catch
								{
								}
								try
								{
										if (!string.IsNullOrEmpty(circ._f2c91_))
										{
												string id = circ._f2c91_;
												// A page with a parallel index gets a numbered id:
												// "K1" with _fbc2_ = 0 becomes "K1-1".
												if (parallel_index > 0)
														id = circ._f2c91_ + "-" + (circ._fbc2_ + 1);

												string id_key = ref_path + FTConst._f3ddc_;
												references.Add(id_key, new FTObject._c19c_(circ.ID, id));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3ddc_, new FTObject._c19c_(circ.ID, id));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3ddc_, id);
										}
										if (!string.IsNullOrEmpty(circ.description))
										{
												string description_key = ref_path + FTConst._f3ddd_;
												references.Add(description_key, new FTObject._c19c_(circ.ID, circ.description));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3ddd_, new FTObject._c19c_(circ.ID, circ.description));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3ddd_, circ.description);
										}
										// The user name of the process, so every page built in one
										// run gets the same value.
										if (!string.IsNullOrEmpty(Environment.UserName))
										{
												string user_key = ref_path + FTConst._f3dea_;
												references.Add(user_key, new FTObject._c19c_(circ.ID, Environment.UserName));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3dea_, new FTObject._c19c_(circ.ID, Environment.UserName));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3dea_, Environment.UserName);
										}
										if (!string.IsNullOrEmpty(circ.file_name))
										{
												string name_key = ref_path + FTConst._f3de2_;
												try
												{
														// The key holds the file name without folder and
														// extension, "C:\p\Page1.xml" giving "Page1"; if
														// that call throws, the whole file name is used.
														references.Add(name_key, new FTObject._c19c_(circ.ID, Path.GetFileNameWithoutExtension(circ.file_name)));
												}
												catch
												{
														references.Add(name_key, new FTObject._c19c_(circ.ID, circ.file_name));
												}
												if (includes_ref_circ && prefix_with_global_vars)
												{
														try
														{
																references.Add(FTConst._f3de2_, new FTObject._c19c_(circ.ID, Path.GetFileNameWithoutExtension(circ.file_name)));
																if (add_attributes)
																		AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3de2_, Path.GetFileNameWithoutExtension(circ.file_name));
														}
														catch
														{
																references.Add(FTConst._f3de2_, new FTObject._c19c_(circ.ID, circ.file_name));
														}
												}
										}
										if (!string.IsNullOrEmpty(circ.file_name))
										{
												try
												{
														string file_key = ref_path + FTConst._f3de3_;
														references.Add(file_key, new FTObject._c19c_(circ.ID, circ.file_name));
														if (includes_ref_circ && prefix_with_global_vars)
																references.Add(FTConst._f3de3_, new FTObject._c19c_(circ.ID, circ.file_name));
														if (add_attributes)
																AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3de3_, circ.file_name);
												}
												catch
												{
												}
										}
										// Project values are only added for pages in the project's
										// tree when the project has a file name.
										if (prj != null && !string.IsNullOrEmpty(prj.file_name) && prj._f411e_ != null && prj._f411e_._f2cd1_(circ))
										{
												try
												{
														string project_key = ref_path + FTConst._f3de4_;
														references.Add(project_key, new FTObject._c19c_(circ.ID, prj.file_name));
														if (includes_ref_circ && prefix_with_global_vars)
																references.Add(FTConst._f3de4_, new FTObject._c19c_(circ.ID, prj.file_name));
												}
												catch
												{
												}
												try
												{
														// Walks from the folder holding the page up to the
														// root. The first folder gets key FTConst._f3de8_;
														// after it i is 2, so the next key is
														// "%ParentParentDescription", then
														// "%ParentParentParentDescription" and so on. A
														// folder with empty display text adds nothing but
														// still moves the count on.
														FTTreeNode node = prj._f411e_._f2361_(circ);
														string key = FTConst._f3de8_;
														int i = 1;
														while (node != null)
														{
																if (!string.IsNullOrEmpty(node._f2e6f_))
																{
																		string node_desc_key = ref_path + key;
																		references.Add(node_desc_key, new FTObject._c19c_(circ.ID, node._f2e6f_));
																		if (includes_ref_circ && prefix_with_global_vars)
																				references.Add(key, new FTObject._c19c_(circ.ID, node._f2e6f_));
																}
																node = node.Parent;
																i++;
																key = "%";
																for (int j = 0; j < i; j++)
																{
																		key += "Parent";
																}
																key += "Description";
														}
												}
												catch
												{
												}
												try
												{
														string prj_desc_key = ref_path + FTConst._f3de9_;
														if (!string.IsNullOrEmpty(prj._f411e_._f2e6f_))
														{
																references.Add(prj_desc_key, new FTObject._c19c_(circ.ID, prj._f411e_._f2e6f_));
																// Here the short key depends only on
																// includes_ref_circ, not on prefix_with_global_vars.
																if (includes_ref_circ)
																		references.Add(FTConst._f3de9_, new FTObject._c19c_(circ.ID, prj._f411e_._f2e6f_));
														}
												}
												catch
												{
												}
										}
										int doc_count = 1;
										try
										{
												// For a page in the project tree, counts the tree's
												// pages with neither _f2c12_ nor _f2c14_ set: five
												// pages with one flagged give "4". Otherwise, or on
												// an exception, the count is 1.
												if (prj != null && prj._f411e_ != null && prj._f411e_._f2cd1_(circ))
												{
														doc_count = 0;
														foreach (FTCircuit c in prj._f411e_)
														{
																if (!c._f2c12_ && !c._f2c14_)
																		doc_count++;
														}
												}
										}
										catch
										{
												doc_count = 1;
										}
										{
											string doc_count_str = doc_count.ToString();
											// When prj is SharedResources._f31ba_ and has a
											// non-empty print_collection, the size of that
											// collection replaces the page count.
											if (prj != null && SharedResources._f31ba_ == prj && prj.print_collection != null && prj.print_collection.Count > 0)
											{
													int print_count = prj.print_collection.Count;
													doc_count_str = print_count.ToString();
											}
										  string count_key = ref_path + FTConst._f3de7_;
											references.Add(count_key, new FTObject._c19c_(circ.ID, doc_count_str));
											if (includes_ref_circ)
													references.Add(FTConst._f3de7_, new FTObject._c19c_(circ.ID, doc_count_str));
										}
								}
								catch
								{
								}
								try
								{
										string file_name = circ.file_name;
										try
										{
												// A page of the project tree takes its time stamps
												// from the project file when prj._f1d0e_ is set;
												// otherwise from its own file. Nothing is added when
												// the file does not exist.
												if (prj != null && prj._f411e_ != null && prj._f411e_._f2cd1_(circ) && prj._f1d0e_ && prj.file_name != null)
														file_name = prj.file_name;
										}
										catch
										{
												file_name = circ.file_name;
										}
										if (!string.IsNullOrEmpty(file_name) && File.Exists(file_name))
										{
												// Three entries come from the same write time: full,
												// short date and short time, each written in the
												// current culture's format.
												DateTime write_time = File.GetLastWriteTime(file_name);
												string time_str = write_time.ToString();
												string time_key = ref_path + FTConst._f3de1_;
												references.Add(time_key, new FTObject._c19c_(circ.ID, time_str));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3de1_, new FTObject._c19c_(circ.ID, time_str));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3de1_, time_str);

												time_str = write_time.ToShortDateString();
												time_key = ref_path + FTConst._f3de5_;
												references.Add(time_key, new FTObject._c19c_(circ.ID, time_str));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3de5_, new FTObject._c19c_(circ.ID, time_str));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3de5_, time_str);

												time_str = write_time.ToShortTimeString();
												time_key = ref_path + FTConst._f3de6_;
												references.Add(time_key, new FTObject._c19c_(circ.ID, time_str));
												if (includes_ref_circ && prefix_with_global_vars)
														references.Add(FTConst._f3de6_, new FTObject._c19c_(circ.ID, time_str));
												if (add_attributes)
														AddPredefinedVariable(circ_tree, circ.ID, FTConst._f3de6_, time_str);
										}
								}
								catch
								{
								}
								// The page's own attributes, handled as in _f40da_: own ones are
								// added and remembered by name, inherited copies are held back for
								// the parent step.
								if (add_attributes && circ._f3831_ != null)
								{
										foreach (SydaRo.ComponentAttribute a in circ._f3831_)
										{
												if (!a.inherited)
												{
														if (!circ_attribs_to_be_copied.ContainsKey(a.name))
																circ_attribs_to_be_copied.Add(a.name, a);
														circ_tree.Attributes.Add(a);
														string ref_key = ref_path + a.name;
														references.Add(ref_key, new FTObject._c19c_(a.ID, a.value));
														if (includes_ref_circ)
																references.Add(a.name, new FTObject._c19c_(a.ID, a.value));
												}
												else
														parent_attribs_to_be_copied.Add(a.name, a);
										}
								}
								// parent_attribs is the containing folder's attribute list; the
								// page copies, refreshes and prunes inherited attributes from it
								// the same way a folder does from its parent.
								if (add_attributes && parent_attribs != null)
								{
										foreach (SydaRo.ComponentAttribute ca in parent_attribs)
										{
												if (!circ_attribs_to_be_copied.ContainsKey(ca.name))
												{
														SydaRo.ComponentAttribute n_attrib;
														if (!parent_attribs_to_be_copied.ContainsKey(ca.name))
														{
																n_attrib = ca.Clone(true);
																parent_attribs_to_be_copied.Add(n_attrib.name, n_attrib);
																n_attrib.inherited = true;
																if (circ._f3831_ == null)
																		circ._f3831_ = new List<SydaRo.ComponentAttribute>(parent_attribs.Count);
																circ._f3831_.Add(n_attrib);
														}
														else
														{
																n_attrib = (SydaRo.ComponentAttribute)parent_attribs_to_be_copied[ca.name];
																n_attrib.value = ca.value;
																n_attrib.comment = ca.comment;
														}
														if (!node_attribs_to_be_copied.ContainsKey(n_attrib))
																node_attribs_to_be_copied.Add(n_attrib, true);
														circ_tree.Attributes.Add(n_attrib);
														string ref_key = ref_path + n_attrib.name;
														references.Add(ref_key, new FTObject._c19c_(n_attrib.ID, n_attrib.value));
														if (includes_ref_circ)
																references.Add(n_attrib.name, new FTObject._c19c_(n_attrib.ID, n_attrib.value));
												}
										}
										if (circ._f3831_ != null && circ._f3831_.Count > 0)
										{
												List<SydaRo.ComponentAttribute> attrs_to_remove = new List<SydaRo.ComponentAttribute>(circ._f3831_.Count);
												foreach (SydaRo.ComponentAttribute attr in circ._f3831_)
												{
														if (attr.inherited && !node_attribs_to_be_copied.ContainsKey(attr))
																attrs_to_remove.Add(attr);
												}
												foreach (SydaRo.ComponentAttribute attr in attrs_to_remove)
												{
														circ._f3831_.Remove(attr);
												}
										}
								}
						}
						if (add_components)
						{
								Dictionary<long, FTProject.VariableTreeNode> comp_trees = new Dictionary<long, FTProject.VariableTreeNode>();
								List<FTConnector> conns = new List<FTConnector>();
								foreach (SydaRo comp in circ.Components)
								{
									// Components with _f37b8_ set or with a designation starting
									// "$DIV_RULER_COMP" are always skipped. Of the rest, one
									// counts when add_attrib_links or add_all is set, when it has
									// no designation, when _f337b_ is clear, or when _f33e0_ is
									// set, but _f3797_ excludes it unless add_attrib_links is set.
									if (comp._f37b8_ == null && (string.IsNullOrEmpty(comp.designation) || !comp.designation.StartsWith("$DIV_RULER_COMP")))
										if (add_attrib_links || comp.designation == null || comp.designation.Length <= 0 || add_all || !comp._f337b_ || comp._f33e0_)
												if (add_attrib_links || !comp._f3797_)
												{
														FTProject.VariableTreeNode comp_tree;
														// Components without _f33e0_ are named by
														// designation and recorded in comp_trees for the
														// hierarchy step; those with it are named by their
														// FTConst._f3dbb_ attribute, falling back to the
														// designation, and are not recorded.
														if (!comp._f33e0_)
														{
																comp_tree = new FTProject.VariableTreeNode(comp.designation, comp.ID, comp.DKI.description, circ_tree.lang);
																comp_trees[comp.ID] = comp_tree;
														}
														else
														{
															string name = comp.GetAttributeValue(FTConst._f3dbb_);
															if (string.IsNullOrEmpty(name))
															{
																name = comp.designation;
															}
															comp_tree = new FTProject.VariableTreeNode(name, comp.ID, comp.DKI.description, circ_tree.lang);
														}
														comp_tree.location = comp._f2f2_;
														bool comp_tree_added_to_circ_tree = false;
														// The node is attached only when the component has a
														// designation, attributes or a DKI count above zero;
														// otherwise a designated connector below may still
														// attach it.
														if (!string.IsNullOrEmpty(comp.designation) || comp._f3831_ != null && comp._f3831_.Count > 0 || comp.DKI != null && comp.DKI._f37ee_ > 0)
														{
																circ_tree._f4133_.Add(comp_tree);
																comp_tree.ParentNode = circ_tree;
																
																comp_tree_added_to_circ_tree = true;
																if (add_attributes)
																{
																		SydaRo.ComponentAttribute designation_attrib = new SydaRo.ComponentAttribute(FTConst._f3dac_, SharedResources.TransProg(FTConst._f3dac_), comp.designation, "");
																		designation_attrib.ID = comp.ID;
																		comp_tree.Attributes.Add(designation_attrib);
																		string temp = comp.designation + FTConst._f3dad_;
																		string ref_key = ref_path + temp;
																		references.Add(ref_key, new FTObject._c19c_(comp.ID, comp.designation));
																		if (includes_ref_circ || comp._f3302_._f37c0_)
																				references.Add(temp, new FTObject._c19c_(comp.ID, comp.designation));
																		string u = comp._f2f2_;
																		if (u == null)
																			u = "";
																		// The location key is added only for a non-empty
																		// location or when _f2c14_ is set, while the
																		// full-location key is always added, with "" for a
																		// null location.
																		if (!string.IsNullOrEmpty(u) || suppress_pre_post)
																		{
																				string _name = comp.designation + FTConst._f3db0_;
																				string location_key = ref_path + _name;
																				references.Add(location_key, new FTObject._c19c_(comp.ID, u));
																				if (includes_ref_circ || comp._f3302_._f37c0_)
																					references.Add(_name, new FTObject._c19c_(comp.ID, u));
																		}
																		string _name_ = comp.designation + FTConst._f3db2_;
																		string full_location_key = ref_path + _name_;
																		references.Add(full_location_key, new FTObject._c19c_(comp.ID, u));
																		if (includes_ref_circ || comp._f3302_._f37c0_)
																			references.Add(_name_, new FTObject._c19c_(comp.ID, u));

																		foreach (SydaRo.ComponentAttribute attr in comp._f3341_)
																		{
																				comp_tree.Attributes.Add(attr);
																				string uu;
																				// The attribute id wins over its name for the key:
																				// designation "K1" with id "COIL" gives "K1.COIL".
																				if (attr.id != null && attr.id.Length > 0)
																					uu = comp.designation + "." + attr.id;
																				else 
																					uu = comp.designation + "." + attr.name;
																				
																				string attr_key = ref_path + uu;
																				references.Add(attr_key, new FTObject._c19c_(attr.ID, attr.value));
																				if (includes_ref_circ || comp._f3302_._f37c0_)
																						references.Add(uu, new FTObject._c19c_(attr.ID, attr.value));
																		}
																		// DKI attributes only go into the map, keyed by
																		// name, and are not shown in the component node.
																		if (comp.DKI._f37ef_ != null)
																		{
																				foreach (SydaRo.ComponentAttribute attr in comp.DKI._f37ef_)
																				{
																						string uu = comp.designation + "." + attr.name;
																						string attr_key = ref_path + uu;
																						references.Add(attr_key, new FTObject._c19c_(attr.ID, attr.value));
																						if (includes_ref_circ || comp._f3302_._f37c0_)
																								references.Add(uu, new FTObject._c19c_(attr.ID, attr.value));
																				}
																		}
																}
														}
														if (add_connectors)
														{
																// The list is stored per component ID so the line
																// pass below can reuse it instead of calling
																// GetAllConnectors again.
																comp_connectors[comp.ID] = new List<FTConnector>(comp.GetAllConnectors(conns));
																foreach (FTConnector conn in comp_connectors[comp.ID])
																{
																		if (conn.designation != null && conn.designation.Length > 0)
																		{
																			// Connectors without a designation, or whose _f387b_
																			// has _f385c_ set, get no node.
																			if (conn._f387b_ == null || !conn._f387b_._f385c_)
																			{
																				FTProject.VariableTreeNode con_tree = new FTProject.VariableTreeNode(conn.designation, conn.ID, null, circ_tree.lang);
																				if (!comp_tree_added_to_circ_tree)
																				{
																						circ_tree._f4133_.Add(comp_tree);
																						comp_tree_added_to_circ_tree = true;
																				}
																				comp_tree._f4133_.Add(con_tree);
																				if (add_attributes)
																				{
																						SydaRo.ComponentAttribute designation_attrib = new SydaRo.ComponentAttribute(FTConst._f3dac_, SharedResources.TransProg(FTConst._f3dac_), conn.designation, "");
																						designation_attrib.ID = conn.ID;
																						con_tree.Attributes.Add(designation_attrib);
																						// Key of the form
																						// designation.connector.FTConst._f3dac_, with "K1"
																						// and "A1" giving "K1.A1." followed by the constant.
																						string t = comp.designation + "." + conn.designation + "." + FTConst._f3dac_;
																						string ref_key = ref_path + t;
																						references.Add(ref_key, new FTObject._c19c_(conn.ID, conn.designation));
																						if (includes_ref_circ || comp._f3302_._f37c0_)
																								references.Add(t, new FTObject._c19c_(conn.ID, conn.designation));
																				}
																			}
																		}
																}
														}
												}
								}
								// Needs both the flag and the DetailedDesignation license feature.
								// A recorded component with _f3302_._f37c0_ set moves under the
								// node of component _f3302_._f13dc_ when its text starts with that
								// node's text: "K1.1" moves under "K1", "M2" stays.
								if (hierarchial_component_view && SharedResources.HasFeature(SharedResources.LicenseFeature.DetailedDesignation))
								{
										foreach (SydaRo comp in circ.Components)
										{
												if (comp_trees.ContainsKey(comp.ID) && comp._f3302_._f37c0_ && comp._f3302_._f13dc_ > 0 && comp_trees.ContainsKey(comp._f3302_._f13dc_))
												{
														FTProject.VariableTreeNode node = comp_trees[comp.ID];
														FTProject.VariableTreeNode parent = comp_trees[comp._f3302_._f13dc_];
														if (node.text.StartsWith(parent.text))
														{
															node.ParentNode._f4133_.Remove(node);
															// parent_text keeps the text of the node the
															// component was under before the move.
															node.parent_text = node.ParentNode.text;
															parent._f4133_.Add(node);
															node.ParentNode = parent;
														}
												}
										}
								}
						}
						if (add_lines)
						{
								List<FTConnector> conns = new List<FTConnector>();
								foreach (SydaRo comp in circ.Components)
								{
										// Text components are skipped; others reuse the connector
										// list from the component pass or fetch their connectors
										// now.
										if (comp._f33b4_ != FTObject.ObjectType.Text)
												foreach (FTConnector conn in comp_connectors.ContainsKey(comp.ID) ? (IEnumerable<FTConnector>)comp_connectors[comp.ID] : comp.GetAllConnectors(conns))
												{
														// Lines are found through connectors that are
														// connected; a line reached through two such
														// connectors is added once per connector.
														if (conn.line != null && conn.connection != null)
														{
																FTLine line = conn.line;
																// Lines whose designation starts with "?" are
																// skipped unless add_attrib_links is set.
																if (add_attrib_links || line.designation == null || line.designation.Length <= 0 || !line.designation.StartsWith("?"))
																{
																		if (line.designation != null && line.designation.Length > 0 ||
																		    line._f3831_ != null && line._f3831_.Count > 0 || line.DKI != null && line.DKI._f37ee_ > 0)
																		{
																				FTProject.VariableTreeNode line_tree = new FTProject.VariableTreeNode(line.designation, line.ID, line.DKI.description, circ_tree.lang);
																				circ_tree._f4133_.Add(line_tree);
																				if (add_attributes)
																				{
																						SydaRo.ComponentAttribute designation_attrib = new SydaRo.ComponentAttribute(FTConst._f3dac_, SharedResources.TransProg(FTConst._f3dac_), line.designation, "");
																						designation_attrib.ID = line.ID;
																						line_tree.Attributes.Add(designation_attrib);
																						string temp = line.designation + "." + FTConst._f3dac_;
																						string ref_key = ref_path + temp;
																						references.Add(ref_key, new FTObject._c19c_(line.ID, line.designation));
																						if (includes_ref_circ || comp._f3302_._f37c0_)
																								references.Add(temp, new FTObject._c19c_(line.ID, line.designation));

																						// The null check is on _f3831_, while the loop reads
																						// _f3341_.
																						if (line._f3831_ != null)
																						{
																								foreach (SydaRo.ComponentAttribute attr in line._f3341_)
																								{
																										line_tree.Attributes.Add(attr);
																										string uu;
																										if (attr.id != null && attr.id.Length > 0)
																											uu = line.designation + "." + attr.id;
																										else
																											uu = line.designation + "." + attr.name;
                                           
																										string attr_key = ref_path + uu;
																										references.Add(attr_key, new FTObject._c19c_(attr.ID, attr.value));
																										if (includes_ref_circ || comp._f3302_._f37c0_)
																												references.Add(uu, new FTObject._c19c_(attr.ID, attr.value));
																								}
																						}
                                            
																				}
																		}
																}
														}
												}
								}
						}
						// The same tree object that came in, now holding the page node as a child.
						return tree;
				}

				/// <summary>
				/// Adds a variable to the page node as an attribute with comment "PredefVar",
				/// carrying the page's ID; exceptions are ignored.
				/// </summary>
				static void AddPredefinedVariable(FTProject.VariableTreeNode circ_tree, long ID, string varPage, string val)
				{
						try
						{
								SydaRo.ComponentAttribute attrib = new SydaRo.ComponentAttribute(varPage, val, "PredefVar");
								attrib.ID = ID;
								circ_tree.Attributes.Add(attrib);
						}
						catch
						{
						}
				}
				
				/// <summary>
				/// Assigning true clears _f218b_ so the folder takes the value from above;
				/// assigning false changes nothing, and a folder gets its own value only by setting
				/// _f218b_.
				/// </summary>
				public bool _f2c32_
				{
						get
						{
								return _f218b_ == null;
						}
						set
						{
								if (value)
										_f218b_ = null;
						}
				}
				/// <summary>
				/// With _f2d44_ clear the folder's own _f2d43_ answers; otherwise the parent's, and
				/// at a root with the flag set, its own again.
				/// </summary>
				public FTCircuit._f2d42_ _f40f4_()
				{
						if (!_f2d44_)
								return _f2d43_;
						if (Parent != null)
								return Parent._f40f4_();
						return _f2d43_;
				}
				/// <summary>
				/// The SharedResources default is reached only when a root has _f2cad_ set again
				/// after construction, since the constructor clears it on roots.
				/// </summary>
				public FTCircuit._c15f_ _f40ec_
				{
						get
						{
								if (!DrawingLayers._f2cad_)
										return DrawingLayers;
								if (Parent != null)
										return Parent._f40ec_;
								else
										return SharedResources._f2413_;
						}
				}
				/// <summary>
				/// Keyed on _f2c32_, so it and _f40ee_ below always come from the same folder, the
				/// one _f40f8_ returns.
				/// </summary>
				public string _f40ed_
				{
						get
						{
								if (!_f2c32_)
										return _f218b_;
								if (Parent != null)
										return Parent._f40ed_;
								else
										return SharedResources._f218b_;
						}
				}
				public bool _f40ee_
				{
						get
						{
								if (!_f2c32_)
										return _f2414_;
								if (Parent != null)
										return Parent._f40ee_;
								else
										return SharedResources._f2414_;
						}
				}
				/// <summary>
				/// When every folder up to the root inherits, each call returns a new
				/// DesignationFormat(true), so changes made to that result are not kept anywhere.
				/// </summary>
				public DesignationFormat _f40ef_
				{
						get
						{
								if (!_f2c31_.inherit)
										return _f2c31_;
								if (Parent != null)
										return Parent._f40ef_;
								else
										return new DesignationFormat(true);
						}
				}
				/// <summary>
				/// Null when every folder up to the root has _f32b9_ set.
				/// </summary>
				public _c196_ _f40f0_
				{
						get
						{
								if (!_f2d37_._f32b9_)
										return _f2d37_;
								if (Parent != null)
										return Parent._f40f0_;
								else
										return null;
						}
				}
				/// <summary>
				/// Answers here when _f218f_ is set, or when _f218d_ is set even if _f218f_ is
				/// null: with _f218d_ = "X" and _f218f_ null it returns null without asking the
				/// parent. A root with neither set returns SharedResources._f3257_.
				/// </summary>
				public string _f40f1_() {
						if (_f218f_ != null || !_f2d46_)
								return _f218f_;
						if (Parent != null)
								return Parent._f40f1_();
						if (!_f2d46_)
								return "";
						return SharedResources._f3257_;
				}
				
				/// <summary>
				/// Same rule as _f40f1_, for _f218e_, with SharedResources._f3256_ at the root.
				/// </summary>
				public string _f40f2_() {
						if (_f218e_ != null || !_f2d46_)
								return _f218e_;
						if (Parent != null)
								return Parent._f40f2_();
						if (!_f2d46_)
								return "";
						return SharedResources._f3256_;
				}
				
				/// <summary>
				/// The first non-null _f218d_ up the chain, or SharedResources._f3254_; an empty
				/// string counts as set.
				/// </summary>
				public string _f40f3_() {
						if (_f218d_ != null)
								return _f218d_;
						if (Parent != null)
								return Parent._f40f3_();
						return SharedResources._f3254_;
				}
				
				/// <summary>
				/// A root built by the constructor has the flag clear and returns its own list.
				/// </summary>
				public List<FTCircuit._c15a_> FindNodeAutoAttributeDisplay()
				{
						if (!_f2c3d_)
								return _f2c3c_;
						if (Parent != null)
								return Parent.FindNodeAutoAttributeDisplay();
						return _f2c3c_;
				}
				
				/// <summary>
				/// Only folders with _f2d48_ set climb; the first folder without it, or the root,
				/// answers with its own _fdee_.
				/// </summary>
				public double _f40f5_()
				{
						if (_f2d48_ && Parent != null)
								return Parent._f40f5_();
						return _fdee_;
				}
				
				/// <summary>
				/// Pushes this folder's _fdee_ into subfolders that have _f2d48_ set, recursing
				/// only into those, and into pages with _f2d48_ set. A subfolder with its own value
				/// stops the push, so its children keep theirs: with a root at 2, an inheriting
				/// child becomes 2 while a child with its own value, and all below it, stay as they
				/// are.
				/// </summary>
				public void _f40f6_()
				{
						try
						{
								if (_f40c4_ != null) {
										foreach (FTTreeNode node in _f40c4_) {
												if (node._f2d48_) {
														node._fdee_ = _fdee_;
														node._f40f6_();
												}
										}
								}
								if (Circuits != null) {
										foreach (FTCircuit circ in Circuits) {
												if (circ._f2d48_)
												{
														// For each page the call order is _f2da2_(false),
														// then _f2d61_ with the new value, then _f2da4_; the
														// page is marked changed only when _f2d61_ returns
														// true.
														circ._f2da2_(false);
														if (circ._f2d61_(_fdee_, false))
																circ.SetChangedFlag();
														circ._f2da4_();
												}
										}
								}
						} catch {
						}
				}

				/// <summary>
				/// The folder whose DesignationFormat _f40ef_ returns, or null when it falls back
				/// to the new default.
				/// </summary>
				public FTTreeNode _f40f7_() {
						if (!_f2c31_.inherit)
								return this;
						if (Parent != null)
								return Parent._f40f7_();
						return null;		
				}
				
				/// <summary>
				/// The folder whose _f218b_ feeds _f40ed_ and _f40ee_, or null when it comes from
				/// SharedResources.
				/// </summary>
				public FTTreeNode _f40f8_()
				{
						if (!_f2c32_)
								return this;
						if (Parent != null)
								return Parent._f40f8_();
						return null;
				}
				
				/// <summary>
				/// The first non-null value up the chain, or null; _f40fa_ and _f40fb_ below follow
				/// the same rule for their fields.
				/// </summary>
				public string _f40f9_()
				{
						if (_f119a_ != null)
								return _f119a_;
						if (Parent != null)
								return Parent._f40f9_();
						return null;
				}
				
				public string _f40fa_()
				{
						if (_f119c_ != null)
								return _f119c_;
						if (Parent != null)
								return Parent._f40fa_();
						return null;
				}
				
				public string _f40fb_()
				{
						if (_f119b_ != null)
								return _f119b_;
						if (Parent != null)
								return Parent._f40fb_();
						return null;
				}
				
				/// <summary>
				/// overwrite_inherit skips this folder's own value and asks the parent. A root has
				/// _f2c33_ cleared by the constructor, so it returns _f2c34_, but with
				/// overwrite_inherit it returns false since there is no parent.
				/// </summary>
				public bool _f2d60_(bool overwrite_inherit=false)
				{
						try
						{
								if (!overwrite_inherit && !_f2c33_)
										return _f2c34_;
								if (Parent != null)
										return Parent._f2d60_(false);
						}
						catch
						{
						}
						return false;
				}
				
				/// <summary>
				/// Only looks in this folder's list: an inherited entry is resolved through the
				/// parent's _f40fd_, and no entry here gives null even when an ancestor has the
				/// name, unlike _f40fd_.
				/// </summary>
				public string GetAttributeValue(string name)
				{
						if (_f3831_ != null)
						{
								foreach (SydaRo.ComponentAttribute a in _f3831_)
								{
										if (a.name == name)
										{
												if (a.inherited && Parent != null)
														return Parent._f40fd_(name);
												return a.value;
										}
								}
						}
						return null;
				}
				
				/// <summary>
				/// Inherited copies count as present.
				/// </summary>
				public bool HasAttribute(string name)
				{
						if (_f3831_ != null)
						{
								foreach (SydaRo.ComponentAttribute a in _f3831_)
								{
										if (a.name == name)
										{
												return true;
										}
								}
						}
						return false;
				}
				
				/// <summary>
				/// The first entry with the name gets the value, even an inherited copy, whose
				/// value _f40fd_ then skips in favour of the parent's and _f40da_ overwrites. A new
				/// entry gets the comment; an existing one keeps its comment.
				/// </summary>
				public void _f40fc_(string name, string value, string comment="")
				{
						if (_f3831_ == null)
								_f3831_ = new List<SydaRo.ComponentAttribute>();
						foreach (SydaRo.ComponentAttribute a in _f3831_)
								if (a.name == name)
								{
										a.value = value;
										return;
								}
						_f3831_.Add(new SydaRo.ComponentAttribute(name, value, comment));
				}
				
				/// <summary>
				/// Reads the value up the chain: the first folder holding a non-inherited entry
				/// answers, null when none does.
				/// </summary>
				public string _f40fd_(string name)
				{
						if (_f3831_ != null)
						{
								foreach (SydaRo.ComponentAttribute a in _f3831_)
								{
										if (a.name == name)
										{
												if (a.inherited && Parent != null)
														return Parent._f40fd_(name);
												return a.value;
										}
								}
						}
						if (Parent != null)
								return Parent._f40fd_(name);
						return null;
				}
				
				/// <summary>
				/// Same walk as _f40fd_, returning the comment instead of the value.
				/// </summary>
				public string _f40fe_(string name)
				{
						if (_f3831_ != null)
						{
								foreach (SydaRo.ComponentAttribute a in _f3831_)
								{
										if (a.name == name)
										{
												if (a.inherited && Parent != null)
														return Parent._f40fe_(name);
												return a.comment;
										}
								}
						}
						if (Parent != null)
								return Parent._f40fe_(name);
						return null;
				}
				
				/// <summary>
				/// Same walk as _f40fd_, returning the folder that holds the non-inherited entry.
				/// </summary>
				public FTTreeNode _f40ff_(string name)
				{
						if (_f3831_ != null)
						{
								foreach (SydaRo.ComponentAttribute a in _f3831_)
								{
										if (a.name == name)
										{
												if (a.inherited && Parent != null)
														return Parent._f40ff_(name);
												return this;
										}
								}
						}
						if (Parent != null)
								return Parent._f40ff_(name);
						return null;
				}
				
				/// <summary>
				/// Yields this folder's pages first, then each subfolder's in order, depth-first: a
				/// folder with page P and subfolder S holding Q yields P, Q. Pages in _f40c5_ are
				/// never yielded.
				/// </summary>
				System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
				{
						if (Circuits != null)
								foreach (FTCircuit circ in Circuits)
								{
										yield return circ;
								}
						if (_f40c4_ != null)
								foreach (FTTreeNode node in _f40c4_)
										foreach (FTCircuit circ in node)
										{
												yield return circ;
										}
				}
				
				public class _c247_
				{
						private FTTreeNode Node;
					
						public _c247_(FTTreeNode node)
						{
								Node = node;
						}
						
						/// <summary>
						/// Counts by walking the whole subtree on every read; the gathering methods
						/// below read it before walking again.
						/// </summary>
						public int Count {
								get {
										int i = 0;
										foreach (FTCircuit circ in Node)
										{
												i++;
										}
										return i;
								}
						}
				}
				
				/// <summary>
				/// Sets the flag on this folder and every folder below it.
				/// </summary>
				public void _f4100_(bool collapsed)
				{
						_f40c6_ = collapsed;
						if (_f40c4_ != null)
								foreach (FTTreeNode node in _f40c4_)
										node._f4100_(collapsed);
				}
				
				/// <summary>
				/// The dotted path from this folder to page c; at this level the page's _f2d2e_
				/// names it, while deeper levels use _f4102_, which names the page by description
				/// or file name, as in "Root.Sub.P1". Null when c is not in Circuits of the
				/// subtree.
				/// </summary>
				public string _f4101_(FTCircuit c)
				{
						if (Circuits != null)
								foreach (FTCircuit circ in Circuits)
								{
										if (c == circ)
										{
												string v = circ._f2d2e_;
												return text + "." + v;
										}
								}
						if (_f40c4_ != null)
						{
								foreach (FTTreeNode node in _f40c4_)
								{
										string path = node._f4102_(c);
										if (path != null)
												return text + "." + path;
								}
						}
						return null;
				}

				/// <summary>
				/// The path is this folder's text, the texts of the folders in between and the
				/// page's description, or its file name when that is empty.
				/// </summary>
				public string _f4102_(FTCircuit c)
				{
						if (Circuits != null)
								foreach (FTCircuit circ in Circuits)
										{
												if (c == circ)
												{
														string circ_name = circ.description != null && circ.description.Length > 0 ? circ.description : circ.file_name;
														return text + "." + circ_name;
												}
										}
						if (_f40c4_ != null)
						{
								foreach (FTTreeNode node in _f40c4_)
								{
										string path = node._f4102_(c);
										if (path != null)
												return text + "." + path;
								}
						}
						return null;
				}
				
				/// <summary>
				/// Builds a relative folder path for page c from the folder texts only, without the
				/// page name, replacing invalid path characters, '/' and '\' with '_'. Root "A/B"
				/// with a subfolder "C" holding the page gives "A_B" + separator + "C".
				/// </summary>
				public string _f4103_(FTCircuit c)
				{
						if (Circuits != null)
								foreach (FTCircuit circ in Circuits)
								{
										if (c == circ)
										{
												string node_name = text;
												foreach (char x in Path.GetInvalidPathChars())
												{
														node_name = node_name.Replace(x, '_');
												}
												node_name = node_name.Replace('/', '_');
												node_name = node_name.Replace('\\', '_');
												return node_name;
										}
								}
						if (_f40c4_ != null)
						{
								foreach (FTTreeNode node in _f40c4_)
								{
										string path = node._f4103_(c);
										if (path != null) {
												string node_name = text;
												foreach (char x in Path.GetInvalidPathChars())
												{
														node_name = node_name.Replace(x, '_');
												}
												node_name = node_name.Replace('/', '_');
												node_name = node_name.Replace('\\', '_');
												return node_name + Path.DirectorySeparatorChar + path;
										}
								}
						}
						return null;
				}
				
				/// <summary>
				/// Dotted path from this folder down to node, both included; null when node is not
				/// below.
				/// </summary>
				public string _f4102_(FTTreeNode node)
				{
						if (node == this)
								return text;
						if (_f40c4_ != null)
						{
								foreach (FTTreeNode n in _f40c4_)
								{
										string path = n._f4102_(node);
										if (path != null)
												return text + "." + path;
								}
						}
						return null;
				}

				/// <summary>
				/// Marks every page of the subtree as changed; pages in _f40c5_ are not marked.
				/// </summary>
				public void SetChangedFlag()
				{
						if (AllCircuits.Count > 0)
								foreach (FTCircuit circ in this)
								{
										circ.SetChangedFlag();
								}
				}

				public void _f2c69_(HashSet<long> MainIDs)
				{
						// The lock belongs to this folder only: subfolders have their own
						// sync_root, so holding it does not block calls made on a subfolder.
						lock (sync_root)
						{
								try {
										if (AllCircuits.Count > 0)
												foreach (FTCircuit circ in this)
														circ._f2c69_(MainIDs);
								}
								catch
								{
								}
						}
				}
				
				/// <summary>
				/// Joins the arrays returned by every page of the subtree; null rather than an
				/// empty array when nothing was found or an exception occurred.
				/// </summary>
				public SydaRo[] _f2dc_()
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = null;
											foreach (FTCircuit circ in this)
											{
												SydaRo[] x = circ._f2dc_();
												if (x != null)
														{
																if (comps == null)
																		comps = new FTCircuit._c158_<SydaRo>();
																comps.AddRange(x);
														}
											}
											if (comps != null && comps.Count > 0)
													return comps.ToArray();
									}
								}
						catch
						{
						}
						return null;
					}
				}
				
				/// <summary>
				/// Maps each component whose _f3826_._f375b_ is set to its page. If Dictionary.Add
				/// throws on a repeated component, the catch makes the whole result null.
				/// </summary>
				public Dictionary<SydaRo, FTCircuit> GetSwitchComps()
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											Dictionary<SydaRo, FTCircuit> comps = null;
											foreach (FTCircuit circ in this)
											{
													foreach (SydaRo comp in circ.Components)
														if (comp._f3826_ != null && comp._f3826_._f375b_)
														{
																if (comps == null)
																		comps = new Dictionary<SydaRo, FTCircuit>();
																comps.Add(comp, circ);
														}
											}
											if (comps != null && comps.Count > 0)
													return comps;
									}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Components of type _e15a_; a null key takes all of them, otherwise only those
				/// whose _e15a_._ff95_ equals the key. This and the gathering methods below return
				/// null instead of an empty array.
				/// </summary>
				public SydaRo[] _f4104_(string key=null)
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = null;
											foreach (FTCircuit circ in this)
											{
													foreach (SydaRo comp in circ.Components)
															if (comp._f33b4_ == FTObject.ObjectType._e15a_)
																	if (key == null || comp._e15a_ != null && comp._e15a_._ff95_ == key)
																	{
																			if (comps == null)
																					comps = new FTCircuit._c158_<SydaRo>();
																			comps.Add(comp);
																	}
											}
											if (comps != null && comps.Count > 0)
													return comps.ToArray();
						}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Terminal strip components of every page in the subtree.
				/// </summary>
				public SydaRo[] _f2ef2_()
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = null;
											foreach (FTCircuit circ in this)
											{
													foreach (SydaRo comp in circ.Components)
															if (comp._f33b4_ == FTObject.ObjectType.TerminalStrip)
															{
																	if (comps == null)
																			comps = new FTCircuit._c158_<SydaRo>();
																	comps.Add(comp);
															}
											}
											if (comps != null && comps.Count > 0)
													return comps.ToArray();
						}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Components of type _e160_ of every page in the subtree.
				/// </summary>
				public SydaRo[] _f2ef4_()
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = null;
											foreach (FTCircuit circ in this)
											{
													foreach (SydaRo comp in circ.Components)
															if (comp._f33b4_ == FTObject.ObjectType._e160_)
															{
																	if (comps == null)
																			comps = new FTCircuit._c158_<SydaRo>();
																	comps.Add(comp);
															}
											}
											if (comps != null && comps.Count > 0)
													return comps.ToArray();
						}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Cable components; a null name takes all, otherwise an exact, case-sensitive
				/// match on Cable._f37e7_.
				/// </summary>
				public SydaRo[] _f2ef5_(string cable_name=null)
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = null;
											foreach (FTCircuit circ in this)
											{
													foreach (SydaRo comp in circ.Components)
															if (comp._f33b4_ == FTObject.ObjectType.Cable)
																	if (cable_name == null || comp.Cable != null && comp.Cable._f37e7_ == cable_name)
																	{
																			if (comps == null)
																					comps = new FTCircuit._c158_<SydaRo>();
																			comps.Add(comp);
																	}
											}
											if (comps != null && comps.Count > 0)
													return comps.ToArray();
						}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Components whose _f33e5_ flag is set.
				/// </summary>
				public SydaRo[] _f2ef6_()
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = null;
											foreach (FTCircuit circ in this)
											{
													foreach (SydaRo comp in circ.Components)
															if (comp._f33e5_)
															{
																	if (comps == null)
																			comps = new FTCircuit._c158_<SydaRo>();
																	comps.Add(comp);
															}
											}
											if (comps != null && comps.Count > 0)
													return comps.ToArray();
						}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Groups components of type _e159_ with _f33e0_ set by their FTConst._f3dbd_
				/// value; components with an empty value are skipped, and each list holds a
				/// component only once.
				/// </summary>
				public Dictionary<string, List<SydaRo>> GetPotentialComps()
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											Dictionary<string, List<SydaRo>> lists = null;
											foreach (FTCircuit circ in this)
											{
													foreach (SydaRo comp in circ.Components)
													{
															if (comp._f33b4_ == FTObject.ObjectType._e159_ && comp._f33e0_)
															{
																	string token = comp._f333e_(FTConst._f3dbd_);
																	if (!string.IsNullOrEmpty(token))
																	{
																			List<SydaRo> objs = null;
																			if (lists != null && lists.ContainsKey(token))
																					objs = lists[token];
																			else
																			{
																					if (lists == null)
																							lists = new Dictionary<string, List<SydaRo>>();
																					lists.Add(token, objs = new List<SydaRo>(1));
																			}
																			if (!objs.Contains(comp))
																					objs.Add(comp);
																	}
															}
													}
											}
											if (lists != null && lists.Count > 0)
													return lists;
						}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Pages with _f2c12_ set, which pages in the special folder get, are skipped here
				/// and in the methods below.
				/// </summary>
				public SydaRo[] _f4105_()
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = null;
											foreach (FTCircuit circ in this)
											{
													if (!circ._f2c12_)
															foreach (SydaRo comp in circ.Components)
															{
																	if (comp._f33b4_ == FTObject.ObjectType._e159_)
																	{
																			if (comps == null)
																					comps = new FTCircuit._c158_<SydaRo>();
																			comps.Add(comp);
																	}
															}
											}
											if (comps != null && comps.Count > 0)
													return comps.ToArray();
						}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Every component of the pages without _f2c12_.
				/// </summary>
				public SydaRo[] _f4106_()
				{
						lock (sync_root)
						{
								try
								{

				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = new FTCircuit._c158_<SydaRo>();
											foreach (FTCircuit circ in this)
											{
													if (!circ._f2c12_)
															foreach (SydaRo comp in circ.Components)
															{
																	comps.Add(comp);
															}
											}
											if (comps.Count > 0)
													return comps.ToArray();
									}
								}
								catch
								{
								}
								return null;
						}
				}
				
				/// <summary>
				/// As above, also leaving out the page whose ID equals exclude_circ_id.
				/// </summary>
				public SydaRo[] _f4106_(long exclude_circ_id)
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = new FTCircuit._c158_<SydaRo>();
											foreach (FTCircuit circ in this)
											{
													if (circ.ID != exclude_circ_id && !circ._f2c12_)
															foreach (SydaRo comp in circ.Components)
															{
																	comps.Add(comp);
															}
											}
											if (comps.Count > 0)
													return comps.ToArray();
									}
								}
								catch
								{
								}
								return null;
						}
				}
				
				/// <summary>
				/// Components whose _f93a_ equals id.
				/// </summary>
				public SydaRo[] _f4107_(long id)
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = new FTCircuit._c158_<SydaRo>();
											foreach (FTCircuit circ in this)
											{
													if (!circ._f2c12_)
															foreach (SydaRo comp in circ.Components)
															{
																	if (comp._f93a_ == id)
																	{
																			comps.Add(comp);
																	}
															}
											}
											if (comps.Count > 0)
													return comps.ToArray();
									}
								}
						catch
						{
						}
						return null;
				}
				}
				
				/// <summary>
				/// Components whose _f3302_ has _f37c0_ set and _f13dc_ equal to id, the same link
				/// the hierarchy step in AddCircuitReferences follows.
				/// </summary>
				public SydaRo[] _f4108_(long id)
				{
						lock (sync_root)
						{
								try
								{
				if (AllCircuits.Count > 0)
									{
											FTCircuit._c158_<SydaRo> comps = new FTCircuit._c158_<SydaRo>();
											foreach (FTCircuit circ in this)
											{
													if (!circ._f2c12_)
															foreach (SydaRo comp in circ.Components)
															{
																	if (comp._f3302_ != null && comp._f3302_._f37c0_ && comp._f3302_._f13dc_ == id)
																	{
																			comps.Add(comp);
																	}
															}
											}
											if (comps.Count > 0)
													return comps.ToArray();
									}
								}
								catch
								{
								}
								return null;
						}
				}
				
				/// <summary>
				/// Looks for circ among the enumerated pages first, then in _f40c5_ of this folder
				/// and of every subfolder. A subtree with no enumerated pages returns false at
				/// once, without looking at _f40c5_.
				/// </summary>
				public bool _f2cd1_(FTCircuit circ)
				{
						try
						{
								if (AllCircuits.Count < 1)
										return false;
								foreach (FTCircuit c in this)
										if (c == circ)
												return true;
						} catch {
						}
						try
								{
										if (_f40c5_ != null && _f40c5_.Contains(circ))
												return true;
										if (_f40c4_ != null)
										{
												foreach (FTTreeNode node in _f40c4_)
												{
														if (node._f2cd1_(circ))
																return true;
												}
										}
								} catch {
								}
						return false;
				}
				
				/// <summary>
				/// Compares file names ignoring case. With ends_with, any page whose name ends with
				/// the given file's name part also matches, so "Page1.xml" matches
				/// "C:\x\MyPage1.xml". A null file_name throws inside the try and gives false.
				/// </summary>
				public bool _f2cd1_(string file_name, bool ends_with = false)
				{
						try
						{
								if (AllCircuits.Count < 1)
										return false;
								file_name = file_name.ToLowerInvariant();
								string n = Path.GetFileName(file_name);
								try
								{
										if (Circuits != null)
												foreach (FTCircuit c in Circuits)
											{
													if (c.file_name.ToLowerInvariant() == file_name)
															return true;
													if (ends_with && c.file_name.ToLowerInvariant().EndsWith(n))
															return true;
											}
								} catch {
								}
								try
								{
										if (_f40c5_ != null)
										{
												foreach (FTCircuit circ in _f40c5_)
												{
														if (circ.file_name.ToLowerInvariant() == file_name)
																return true;
														if (ends_with && circ.file_name.ToLowerInvariant().EndsWith(n))
																return true;
												}
										}
								} catch {
								}
								try
								{
										if (_f40c4_ != null)
										{
												foreach (FTTreeNode node in _f40c4_)
												{
														if (node._f2cd1_(file_name, ends_with))
																return true;
												}
										}
								} catch {
								}
						}
						catch
						{
						}
						return false;
				}
				
				/// <summary>
				/// Exact, case-insensitive match on the full file name, searching Circuits, then
				/// _f40c5_, then subfolders. A null Circuits throws inside its own try, so the
				/// search simply goes on with the other lists.
				/// </summary>
				public FTCircuit _f410a_(string file_name)
				{
						try
						{
								if (AllCircuits.Count < 1)
										return null;
								file_name = file_name.ToLowerInvariant();
								string n = Path.GetFileName(file_name);
								try
								{
										foreach (FTCircuit c in Circuits)
										{
												if (c.file_name.ToLowerInvariant() == file_name)
														return c;
										}
								} catch {
								}
								try
								{
										if (_f40c5_ != null)
										{
												foreach (FTCircuit circ in _f40c5_)
														{
																if (circ.file_name.ToLowerInvariant() == file_name)
																		return circ;
														}
												}
								} catch {
								}
								try
								{
										if (_f40c4_ != null)
												foreach (FTTreeNode node in _f40c4_) {
														FTCircuit circ = node._f410a_(file_name);
														if (circ != null)
																return circ;
												}
								} catch {
								}
						}
						catch
						{
						}
						return null;
				}
				
				/// <summary>
				/// Compares only the file-name part of each enumerated page: "page1.xml" matches
				/// "C:\a\Page1.XML", but a given name that includes a folder matches nothing.
				/// </summary>
				public FTCircuit _f410b_(string file_name)
				{
						try
						{
								if (AllCircuits.Count < 1)
										return null;
								file_name = file_name.ToLowerInvariant();
								foreach (FTCircuit c in this)
								{
										if (Path.GetFileName(c.file_name).ToLowerInvariant() == file_name)
												return c;
								}
						}
						catch
						{
						}
						return null;
				}
				
				/// <summary>
				/// Checks the texts of direct children first, ignoring case, and only then, when
				/// recursive, descends into each child.
				/// </summary>
				public bool _f410c_(string file_name, bool recursive)
				{
						try
						{
								if (_f40c4_ == null)
										return false;
								file_name = file_name.ToLowerInvariant();
								foreach (FTTreeNode node in _f40c4_)
										if (node.text.ToLowerInvariant() == file_name)
												return true;
								if (recursive)
										foreach (FTTreeNode node in _f40c4_)
												if (node._f410c_(file_name, true))
														return true;
						}
						catch
						{
						}
						return false;
				}
				
				/// <summary>
				/// True when folder is a direct child, or anywhere below when recursive.
				/// </summary>
				public bool _f410c_(FTTreeNode folder, bool recursive)
				{
						try
						{
								if (_f40c4_ == null)
										return false;
								if (_f40c4_.Contains(folder))
										return true;
								if (recursive)
										foreach (FTTreeNode node in _f40c4_)
												if (node._f410c_(folder, true))
														return true;
						}
						catch
						{
						}
						return false;
				}
				
				/// <summary>
				/// True only for a strict ancestor; a folder is not its own ancestor.
				/// </summary>
				public bool _f410d_(FTTreeNode node)
				{
						if (Parent == null)
								return false;
						if (Parent == node)
								return true;
						return Parent._f410d_(node);
				}
				
				/// <summary>
				/// Drops every page with null or no Components from this folder and all below it,
				/// collecting them first so the list is not changed while it is walked. True when
				/// anything was dropped anywhere.
				/// </summary>
				public bool _f410e_()
				{
						bool b = false;
						try
						{
								if (Circuits != null)
								{
										List<FTCircuit> circuits = new List<FTCircuit>(Circuits.Count);
										foreach (FTCircuit circ in Circuits)
										{
												if (circ.Components == null || circ.Components.Count < 1)
														circuits.Add(circ);
										}
										if (circuits.Count > 0)
												b = true;
										foreach (FTCircuit circ in circuits)
												Circuits.Remove(circ);
								}
						}
						catch
						{
						}
						try
						{
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												if (node._f410e_())
														b = true;
										}
								}
						}
						catch
						{
						}
						return b;
				}
				
				/// <summary>
				/// Removes circ from the first folder, depth-first, whose Circuits hold it;
				/// exceptions in the path call before the removal do not stop it.
				/// </summary>
				public bool _f410f_(FTCircuit circ)
				{
						try
						{
								if (Circuits != null && Circuits.Contains(circ))
								{
										try
										{
												FTTreeNode n = this._f40cd_;
												string node_path = n._f4102_(this);
												n._f2dad_(node_path + "." + circ.description, circ.description);
										}
										catch
										{
										}
										Circuits.Remove(circ);
										return true;
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												if (node._f410f_(circ))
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
				/// Removes folder from the first list, depth-first, that holds it directly.
				/// </summary>
				public bool _f4110_(FTTreeNode folder)
				{
						try
						{
								if (_f40c4_ != null && _f40c4_.Contains(folder))
								{
										_f40c4_.Remove(folder);
										return true;
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												if (node._f4110_(folder))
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
				/// Removes the first folder, depth-first, whose text matches exactly; returning
				/// right after the Remove keeps the foreach from continuing over the changed list.
				/// </summary>
				public bool _f4110_(string folder_text)
				{
						try
						{
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												if (node.text == folder_text)
												{
														_f40c4_.Remove(node);
														return true;
												}
												if (node._f4110_(folder_text))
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
				/// Needs at least two pages and insert_before between 0 and the count before
				/// removal; the index is then used on the shortened list. With [A, B, C], moving A
				/// to 2 removes it to give [B, C] and inserts at 2, giving [B, C, A].
				/// </summary>
				public bool _f4111_(FTCircuit circ, int insert_before)
				{
						try
						{
								if (circ == null || Circuits == null || !Circuits.Contains(circ) || insert_before < 0 || insert_before > Circuits.Count || Circuits.Count < 2)
										return false;
								Circuits.Remove(circ);
								if (Circuits.Count >= insert_before)
										Circuits.Insert(insert_before, circ);
								else
										Circuits.Add(circ);
								return true;
						}
						catch
						{
						}
						Circuits.Add(circ);
						return false;
				}
				
				public bool _f4112_(FTTreeNode node, int insert_before)
				{
						try
						{
								// An index past the end after removal appends the folder.
								if (node == null || _f40c4_ == null || !_f40c4_.Contains(node) || insert_before < 0)
										return false;
								// With [A, B, C], moving A to 1 gives [B, A, C].
								_f40c4_.Remove(node);
								if (_f40c4_.Count >= insert_before)
										_f40c4_.Insert(insert_before, node);
								else
										_f40c4_.Add(node);
								return true;
						}
						catch
						{
						}
						return false;
				}
				
				/// <summary>
				/// A page with _f2c0c_ set is refused unless the root also has it, and a page
				/// already in Circuits is refused. A page added to the special folder gets _f2c12_
				/// set.
				/// </summary>
				public bool _f4113_(FTCircuit circ)
				{
						if (circ._f2c0c_ && !_f40cd_._f2c0c_)
								return false;
						if (Circuits == null)
								Circuits = new System.Collections.Generic.List<FTCircuit>(1);
						else if (Circuits.Contains(circ))
								return false;
						Circuits.Add(circ);
						if (_f40ca_)
								circ._f2c12_ = true;
						try
						{
								FTTreeNode n = this._f40cd_;
								string node_path = n._f4102_(this);
								if (node_path != null)
										n._f2dad_(circ.description, node_path + "." + circ.description);
						}
						catch
						{
						}
						return true;
				}
				
				/// <summary>
				/// A file already in Circuits, compared ignoring case, gives null. Other files are
				/// read with XMLInOut unless the extension is ".txt". If that yields nothing, a
				/// FTCircuit built from the file is kept only if it has components, and otherwise
				/// an empty page with this file name and _f2d2c_ set is added instead.
				/// </summary>
				public FTCircuit _f4113_(string file_name, FTKB kb, XMLInOut.AskForPasswordDelegate ask_for_password, XMLInOut.ShowValidationMessagesDelegate show_validation_messages)
				{
						try
						{
								if (Circuits != null)
										foreach (FTCircuit c in Circuits)
										{
												if (file_name.ToUpperInvariant() == c.file_name.ToUpperInvariant())
														return null;
										}
								XMLInOut xml_io = new XMLInOut(kb);
								xml_io._f4623_ = ask_for_password;
								xml_io._f4624_ = show_validation_messages;
								bool is_text_file = Path.GetExtension(file_name).ToLower() == ".txt";
								FTCircuit circ = is_text_file ? null : xml_io._f47a2_(file_name, null);
								if (circ == null && !is_text_file)
								{
										circ = new FTCircuit(file_name, kb);
										if (circ.Components.Count < 1)
												circ = null;
								}
								if (circ == null)
								{
										circ = new FTCircuit(kb);
										circ.file_name = file_name;
										circ._f2d2c_ = true;
								}
								if (circ != null)
								{
										_f4113_(circ);
										if (this._f40ca_)
												circ._f2c12_ = true;
										return circ;
								}
						}
						catch
						{
						}
						return null;
				}
				
				/// <summary>
				/// The folder's Parent is not set here, so it must already point to this folder for
				/// inherited lookups to climb through it; a folder already present is refused.
				/// </summary>
				public bool AddFolder(FTTreeNode folder)
				{
						try
						{
								if (_f40c4_ == null)
										_f40c4_ = new System.Collections.Generic.List<FTTreeNode>(1);
								else if (_f40c4_.Contains(folder))
										return false;
								_f40c4_.Add(folder);
								return true;
						}
						catch
						{
						}
						return false;
				}
				
				/// <summary>
				/// Inserts folder before the sibling insert_before, or after it with insert_after.
				/// A sibling that is not found gives index -1, and the folder goes to the front,
				/// also with insert_after since -1 + 1 is 0.
				/// </summary>
				public bool _f4115_(FTTreeNode folder, FTTreeNode insert_before, bool insert_after)
				{
						try
						{
								if (_f40c4_ == null)
										_f40c4_ = new System.Collections.Generic.List<FTTreeNode>(1);
								else if (_f40c4_.Contains(folder))
										return false;
								int index = _f40c4_.IndexOf(insert_before);
								if (insert_after)
										index++;
								if (index < 0)
										index = 0;
								_f40c4_.Insert(index, folder);
								return true;
						}
						catch
						{
						}
						return false;
				}
				
				/// <summary>
				/// Depth-first: each child is checked before its own children are searched.
				/// </summary>
				public FTTreeNode _f4116_()
				{
						try
						{
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode folder in _f40c4_)
										{
												if (folder._f40ca_)
														return folder;
												FTTreeNode found = folder._f4116_();
												if (found != null)
														return found;
										}
								}
						}
						catch
						{
						}
						return null;
				}
				
				/// <summary>
				/// Puts the given list itself into the special folder as its Circuits, replacing
				/// the old list; _f2c12_ is not set on those pages here. When the tree has no such
				/// folder, one is made directly under this folder with Parent set.
				/// </summary>
				public bool _f4117_(List<FTCircuit> new_unplaced_circuits)
				{
						try
						{
								FTTreeNode unplaced_node = _f4116_();
								if (unplaced_node != null)
								{
										unplaced_node.Circuits = new_unplaced_circuits;
								}
								else
								{
										if (_f40c4_ == null)
												_f40c4_ = new System.Collections.Generic.List<FTTreeNode>(1);
										FTTreeNode folder = new FTTreeNode(this);
										folder.text = FTConst._ObjectsToBePlaced;
										folder.Circuits = new_unplaced_circuits;
										_f40c4_.Add(folder);
								}
								return true;
						}
						catch
						{
						}
						return false;
				}

				/// <summary>
				/// index is the page's position in the Circuits of the folder returned, or -1 with
				/// a null result when circ is in none.
				/// </summary>
				public FTTreeNode _f2361_(FTCircuit circ, out int index)
				{
						try
						{
								if (Circuits == null && _f40c4_ == null)
								{
										index = -1;
										return null;
								}
								if (Circuits != null)
								{
										index = Circuits.IndexOf(circ);
										if (index >= 0)
										{
												return this;
										}
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												FTTreeNode n = node._f2361_(circ, out index);
												if (n != null)
														return n;
										}
								}
						}
						catch
						{
						}
						index = -1;
						return null;
				}
				
				public FTTreeNode _f2361_(FTCircuit circ)
				{
						int index;
						return _f2361_(circ, out index);
				}
				
				/// <summary>
				/// Finds a folder by a filesystem-style path: start grows by each child's path,
				/// then by its text, and is compared with path ignoring case. Start "C:\prj" with a
				/// child path "A" tries "C:\prj\A"; a rooted child path replaces start in
				/// Path.Combine.
				/// </summary>
				public FTTreeNode _f4118_(string path, string start)
				{
						try
						{
								if (start.ToLowerInvariant() == path.ToLowerInvariant())
								{
										return this;
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode folder in _f40c4_)
										{
												if (folder.path != null)
												{
														FTTreeNode found_by_path = folder._f4118_(path, System.IO.Path.Combine(start, folder.path));
														if (found_by_path != null)
														{
																return found_by_path;
														}
												}
												if (folder.text != null)
												{
														FTTreeNode found_by_text = folder._f4118_(path, System.IO.Path.Combine(start, folder.text));
														if (found_by_text != null)
														{
																return found_by_text;
														}
												}
										}
								}
						}
						catch
						{
						}
						return null;
				}
				
				public bool _f2dad_(string old_attrib_name, string new_attrib_name)
				{
						return false;
				}
				
				/// <summary>
				/// Moves circ from Circuits to _f40c5_ in the first folder, depth-first, that holds
				/// it.
				/// </summary>
				internal bool _f4119_(FTCircuit circ)
				{
						try
						{
								if (Circuits != null && Circuits.Contains(circ))
								{
									Circuits.Remove(circ);
									if (_f40c5_ == null)
										_f40c5_ = new List<FTCircuit>();
									_f40c5_.Add(circ);
										return true;
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												if (node._f4119_(circ))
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
				/// Moves circ back from _f40c5_ to Circuits in the first folder holding it there,
				/// creating Circuits if needed.
				/// </summary>
				internal bool _f411a_(FTCircuit circ)
				{
						try
						{
								if (_f40c5_ != null && _f40c5_.Contains(circ))
								{
										_f40c5_.Remove(circ);
										if (Circuits == null)
												Circuits = new List<FTCircuit>();
										Circuits.Add(circ);
										return true;
								}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												if (node._f411a_(circ))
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
				/// Gathers _f40c5_ of this folder and then of every subfolder, depth-first; pages
				/// gathered before an exception are still returned.
				/// </summary>
				internal FTCircuit[] _f411b_()
				{
						List<FTCircuit> circuits = new List<FTCircuit>();
						try
						{
							if (_f40c5_ != null)
							{
									foreach (FTCircuit circ in _f40c5_)
									{
											circuits.Add(circ);
									}
							}
								if (_f40c4_ != null)
								{
										foreach (FTTreeNode node in _f40c4_)
										{
												circuits.AddRange(node._f411b_());
										}
								}
						}
						catch
						{
						}
						return circuits.ToArray();
				}
				#endregion member function
				
				public enum _f40c7_
				{
						None, _e1fe_, _e1ff_, Indeterminate
				}

				// --- page-properties dialog (003 CircuitPropertiesDialog): cross-reference texts (the drawing frame is _f2d37_) ---
				public string _f22b1_;
				public bool _f253a_;
				public bool _f2d6c_ = true;

				/// <summary>
				/// The cross-reference format and flag in effect: the folder's own, or its parent's
				/// when it takes them from above; the root uses its own.
				/// </summary>
				public string _f42af_
				{
						get
						{
								if (!_f2d6c_ || Parent == null)
										return _f22b1_;
								return Parent._f42af_;
						}
				}

				/// <summary>
				/// Same rule as _f42af_, for the flag.
				/// </summary>
				public bool _f42b0_
				{
						get
						{
								if (!_f2d6c_ || Parent == null)
										return _f253a_;
								return Parent._f42b0_;
						}
				}

				// automatic numbering of new objects: taken from the parent (_f2e84_) or set here
				public bool _f2e84_ = true;
				public FTCircuit._f2e82_ _f2e83_ = FTCircuit._f2e82_._fc75_;

				/// <summary>
				/// The folder's own setting, or the parent's when it takes it from above (or with
				/// overwrite_inherit); the root uses its own.
				/// </summary>
				public bool GetCircuitAutoNumberFlag(bool overwrite_inherit)
				{
						if ((overwrite_inherit || _f2e84_) && Parent != null)
								return Parent.GetCircuitAutoNumberFlag(false);
						// The answer is true only when the deciding folder's _f2e83_ is _fc76_.
						return _f2e83_ == FTCircuit._f2e82_._fc76_;
				}

				// the root of the tree this folder is in
				public FTTreeNode _f428f_
				{
						get
						{
								FTTreeNode n = this;
								while (n.Parent != null)
										n = n.Parent;
								return n;
						}
				}

				/// <summary>
				/// The dotted path of target below this folder ("Root.Folder.Sub"), as texts name
				/// the attributes of folders and pages; null when target is not in this tree.
				/// </summary>
				public string _f42c4_(FTTreeNode target)
				{
						for (FTTreeNode n = target; n != null; n = n.Parent)
						{
								if (n == this)
								{
										string path = null;
										// Prepends texts from target up to this folder, stopping
										// at this folder's Parent: this "Root", target "Sub" under
										// "Folder" give "Root.Folder.Sub", and target equal to
										// this gives its text alone.
										for (FTTreeNode m = target; m != Parent; m = m.Parent)
												path = path == null ? m.text : m.text + "." + path;
										return path;
								}
						}
						return null;
				}

				/// <summary>
				/// Renames the attribute references old_ref to new_ref in the texts of every page of
				/// this folder and its subfolders; true when a text changed.
				/// </summary>
				public bool _f2eed_(string old_ref, string new_ref)
				{
						bool changed = false;
						foreach (FTCircuit circ in this)
						{
								// Only pages whose own texts changed are marked changed.
								if (FTCircuit._f2eed_(circ.Components, old_ref, new_ref))
								{
										circ.SetChangedFlag();
										changed = true;
								}
						}
						return changed;
				}

				// the folder text as read from the file, before the library window (003 LibraryWindow) translated it
				public string _f3edf_;
		}
}
