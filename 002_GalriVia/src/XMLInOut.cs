using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace GalriVia
{
		/// <summary>
		/// Reads and writes project and page files as plain XML.
		/// A project file holds the page tree: folders with their settings and attributes, and
		/// for each page the path of its own page file (relative to the project file when it lies
		/// below it). A page file holds the page's ID, description and attributes.
		/// </summary>
		public partial class XMLInOut
		{
				public delegate string AskForPasswordDelegate(string file_name);
				public delegate void ShowValidationMessagesDelegate(string file_name, List<string> messages);

				/// <summary>
				/// Status texts of the product. Its entries are hidden strings of the product and
				/// are not supplied here, so the test codes built from them are unavailable.
				/// </summary>
				public static readonly string[] stat_str = new string[0];

				/// <summary>
				/// The connector type of the name (as the type is called, case ignored); NA when
				/// the name is no connector type.
				/// </summary>
				public static FTObject._c2e0_ _f39ea_(string name)
				{
						FTObject._c2e0_ type;
						if (name != null && Enum.TryParse(name.Trim(), true, out type) && Enum.IsDefined(typeof(FTObject._c2e0_), type))
								return type;
						return FTObject._c2e0_.NA;
				}

				/// <summary>
				/// A record of the product catalogue: part number, symbol, identifiers, type and
				/// reservation of one product, its colours and the search keys added to it.
				/// </summary>
				public class DkiDbStruct
				{
						public string partno;
						public string sym;
						public string ident1;
						public string ident2;
						public string type;
						public string reservation;
						public string info_id_s;
						public string color_s;
						public string bg_color_s;
						/// <summary>
						/// Symbol that replaces sym after a part-number remapping.
						/// </summary>
						public string _f4824_;
						/// <summary>
						/// Additional search keys of the product.
						/// </summary>
						public List<_c274_> _f16a7_;

						/// <summary>
						/// A search key: the part number it belongs to (_f481c_), its type, its
						/// text and a description.
						/// </summary>
						public class _c274_
						{
								public string _f481c_;
								public string type;
								public string text;
								public string description;

								public _c274_(string part_no, string type, string text, string description)
								{
										this._f481c_ = part_no;
										this.type = type;
										this.text = text;
										this.description = description;
								}
						}

						// --- called by the catalogue reader (005 DkiDatabaseReader): the line colours of a
						// product (line colour, background colour, information id), also as texts (_s) ---
						public System.Drawing.Color color;
						public System.Drawing.Color _f2d85_;
						public int _f4849_;

						// --- called by the main window's article insertion (003 MainFrame: product list,
						// codes inserted) ---
						/// <summary>
						/// The product is configured by its ident codes: it has no library symbol of its
						/// own, so its symbol is never looked up by name.
						/// </summary>
						public bool _f492e_;
						/// <summary>
						/// Insert the product by its symbol names (sym, not the remapped _f4824_) before
						/// the ident codes are assembled.
						/// </summary>
						public bool _f18c8_;
						/// <summary>
						/// Each copy of the product is inserted on its own (the count of an article).
						/// </summary>
						public bool _f1ebd_;
						/// <summary>
						/// Order code of the product (attribute FTConst._f3f47_).
						/// </summary>
						public string _f18f8_;
						/// <summary>
						/// Links (documents, pictures) of the product.
						/// </summary>
						public List<_c27f_> _f1713_;
						/// <summary>
						/// Further attributes of the product: name, value, comment.
						/// </summary>
						public List<string[]> _f1ec5_;

						/// <summary>
						/// A link of the product: its address (_f4907_).
						/// </summary>
						public class _c27f_
						{
								public string _f4907_;
						}

						// --- called by the catalogue item dialog (003 EditItemForm): the configurations
						// (custom part numbers) of a product ---
						/// <summary>
						/// Configurations of the product (custom part numbers), each with its ident codes;
						/// one without ident1 is the default. Null or empty: the product has none.
						/// </summary>
						public List<config_struct> config_data;
						/// <summary>
						/// The product is a valve terminal: with no earlier choice no configuration is
						/// preselected.
						/// </summary>
						public bool is_valve_terminal;

						/// <summary>
						/// A configuration of a product: its id (the custom part number) and its ident
						/// codes (ident1 carries the stroke in the place where it differs from the
						/// product's type).
						/// </summary>
						public class config_struct
						{
								public string config_id;
								public string ident1;
								public string ident2;

								public override string ToString()
								{
										return config_id ?? string.Empty;
								}
						}
				}

				/// <summary>
				/// A product chosen for a product list with the number of copies chosen (the catalogue
				/// item dialog, 003 EditItemForm, counts on from an earlier choice of the same product).
				/// </summary>
				public class ExchangeCollection
				{
						public DkiDbStruct DkiDbStruct;
						public int count;
				}

				/// <summary>
				/// Application name and information written into catalogue cache files.
				/// </summary>
				public string _f329a_;
				public string _f1c6b_;

				private const string ProjectElement = "project";
				private const string FolderElement = "folder";
				private const string PageElement = "page";
				private const string AttributeElement = "attribute";

				private FTKB kb;
				/// <summary>
				/// Asked for the password of a protected page file.
				/// </summary>
				public AskForPasswordDelegate _f4623_;
				/// <summary>
				/// Shown the problems found while a page file is read.
				/// </summary>
				public ShowValidationMessagesDelegate _f4624_;

				public XMLInOut(FTKB kb)
				{
						this.kb = kb;
				}

				#region project
				/// <summary>
				/// Writes the project file and every page of its tree to its own page file. Returns
				/// false when anything could not be written. handle_ids changes nothing in this
				/// format (IDs are always kept).
				/// </summary>
				public bool Save(string file_name, FTProject prj, bool handle_ids, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val)
				{
						try
						{
								string dir = Path.GetDirectoryName(Path.GetFullPath(file_name));
								int total = prj._f411e_.AllCircuits.Count;
								int done = 0;
								XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
								using (XmlWriter w = XmlWriter.Create(file_name, settings))
								{
										w.WriteStartElement(ProjectElement);
										WriteScalars(w, prj);
										WriteFolder(w, prj._f411e_, dir, ref done, total, set_progress_val);
										w.WriteEndElement();
								}
								prj.file_name = file_name;
								return true;
						}
						catch
						{
								return false;
						}
				}

				/// <summary>
				/// A folder: its settings (every public text, number, flag and enum field), its
				/// display text and password, its attributes, the designation format and inherited
				/// setting, its pages (hidden ones marked) and its subfolders.
				/// </summary>
				private void WriteFolder(XmlWriter w, FTTreeNode node, string dir, ref int done, int total, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val)
				{
						w.WriteStartElement(FolderElement);
						WriteScalars(w, node);
						if (node._f2e6f_ != node.text)
								WriteOptional(w, "display_text", node._f2e6f_);
						WriteOptional(w, "password", node.password);
						WriteAttributes(w, node._f3831_);
						WriteSettingsElement(w, "designation_format", node._f2c31_);
						WriteSettingsElement(w, "inherited_setting", node._f2d37_);
						WritePages(w, node.Circuits, false, dir, ref done, total, set_progress_val);
						WritePages(w, node._f40c5_, true, dir, ref done, total, set_progress_val);
						if (node._f40c4_ != null)
								foreach (FTTreeNode child in node._f40c4_)
										WriteFolder(w, child, dir, ref done, total, set_progress_val);
						w.WriteEndElement();
				}

				private void WritePages(XmlWriter w, List<FTCircuit> pages, bool hidden, string dir, ref int done, int total, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val)
				{
						if (pages == null)
								return;
						// a copy: the library window re-reads a page whose file is written (its
						// folder's file watcher) and puts it at the end of the folder's pages
						foreach (FTCircuit circ in pages.ToArray())
						{
								w.WriteStartElement(PageElement);
								w.WriteAttributeString("file", RelativePath(dir, circ.file_name));
								if (hidden)
										w.WriteAttributeString("hidden", XmlConvert.ToString(true));
								w.WriteEndElement();
								if (!_f45cd_(circ.file_name, circ, null, false, false))
										throw new IOException(circ.file_name);
								done++;
								if (set_progress_val != null && total > 0)
										set_progress_val(Math.Min(100, done * 100 / total));
						}
				}

				private static void WriteSettingsElement(XmlWriter w, string name, object settings)
				{
						if (settings == null)
								return;
						w.WriteStartElement(name);
						WriteScalars(w, settings);
						w.WriteEndElement();
				}

				private static void ReadSettingsElement(XmlElement e, string name, object settings)
				{
						if (settings != null && e[name] != null)
								ReadScalars(e[name], settings);
				}

				/// <summary>
				/// Contents of the project file read before (Read_File); when set, XMLReadProject
				/// reads these bytes instead of the file, which then only names the project and the
				/// folder its pages lie in.
				/// </summary>
				private byte[] input_buffer;

				public void _f4411_(byte[] data)
				{
						input_buffer = data;
				}

				/// <summary>
				/// The bytes of a file, or null when it cannot be read. The password is for
				/// protected files; files of this format are plain and need none.
				/// </summary>
				public static byte[] Read_File(string file_name, string password)
				{
						try
						{
								return File.ReadAllBytes(file_name);
						}
						catch
						{
								return null;
						}
				}

				/// <summary>
				/// The project element of a project file (or of the bytes given by _f4411_); null when
				/// the document is no project.
				/// </summary>
				XmlElement LoadProjectRoot(string file_name)
				{
						XmlDocument doc = new XmlDocument();
						if (input_buffer != null)
								doc.Load(new MemoryStream(input_buffer));
						else
								doc.Load(file_name);
						XmlElement root = doc.DocumentElement;
						return root != null && root.Name == ProjectElement ? root : null;
				}

				public FTProject XMLReadProject(string file_name)
				{
						return XMLReadProject(file_name, null, null, null, true, 2, 0, null);
				}

				/// <summary>
				/// Reads a project file and every page it names. A page whose file cannot be read
				/// stays as an empty page bound to its file name (FTTreeNode._f4113_).
				/// Returns null when the project file cannot be read. full_read, read_mode and
				/// read_offset (parts of a packed file) do not apply to plain-XML files, whose pages
				/// are always read whole from their own files.
				/// </summary>
				public FTProject XMLReadProject(string file_name, AskForPasswordDelegate ask_for_password, ShowValidationMessagesDelegate show_validation_messages, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val, bool full_read, int read_mode, int read_offset, _c264_ cb)
				{
						try
						{
								XmlElement root = LoadProjectRoot(file_name);
								if (root == null)
										return null;
								if (ask_for_password != null)
										_f4623_ = ask_for_password;
								if (show_validation_messages != null)
										_f4624_ = show_validation_messages;
								FTProject prj = new FTProject();
								ReadScalars(root, prj);
								prj.file_name = file_name;
								XmlElement top = root[FolderElement];
								int total = top != null ? top.GetElementsByTagName(PageElement).Count : 0;
								int done = 0;
								if (top != null)
										ReadFolder(top, prj._f411e_, Path.GetDirectoryName(Path.GetFullPath(file_name)), full_read, ref done, total, set_progress_val, cb);
								return prj;
						}
						catch
						{
								return null;
						}
				}

				private void ReadFolder(XmlElement e, FTTreeNode node, string dir, bool full_read, ref int done, int total, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val, _c264_ cb)
				{
						ReadScalars(e, node);
						node.password = ReadOptional(e, "password");
						if (e.HasAttribute("display_text"))
								node._f2e6f_ = e.GetAttribute("display_text");
						List<SydaRo.ComponentAttribute> attributes = ReadAttributes(e);
						if (attributes.Count > 0)
								node._f3831_ = attributes;
						ReadSettingsElement(e, "designation_format", node._f2c31_);
						ReadSettingsElement(e, "inherited_setting", node._f2d37_);
						foreach (XmlNode child in e.ChildNodes)
						{
								XmlElement c = child as XmlElement;
								if (c == null)
										continue;
								if (c.Name == PageElement)
								{
										string page_file = Path.Combine(dir, c.GetAttribute("file"));
										FTCircuit circ = node._f4113_(page_file, kb, _f4623_, _f4624_);
										if (circ != null && ReadBool(c, "hidden", false))
												node._f4119_(circ);
										done++;
										if (set_progress_val != null && cb != null)
												set_progress_val(cb._f45b4_());
										else if (set_progress_val != null && total > 0)
												set_progress_val(done * 100 / total);
								}
								else if (c.Name == FolderElement)
								{
										FTTreeNode sub = new FTTreeNode(node);
										ReadFolder(c, sub, dir, full_read, ref done, total, set_progress_val, cb);
										node.AddFolder(sub);
								}
						}
				}

				/// <summary>
				/// Progress shared by several readers that load parts of one job: counts the pages
				/// read against the expected total.
				/// </summary>
				public class _c264_
				{
						private readonly int total;
						private int done;

						public _c264_(int total)
						{
								this.total = total;
						}

						/// <summary>
						/// Counts one page read; returns the share of the total read so far in percent.
						/// </summary>
						public int _f45b4_()
						{
								int n = System.Threading.Interlocked.Increment(ref done);
								return total > 0 ? Math.Min(100, n * 100 / total) : 100;
						}
				}
				#endregion

				#region page
				/// <summary>
				/// Drawing-frame files: a page's own drawing frame (_f2d37_._f3418_) holds the text of
				/// its frame file. With this set, writing a page that has one writes that frame file
				/// (for the frame editor), and a page read keeps the text of its file as its frame.
				/// </summary>
				public bool _f47f4_;

				/// <summary>
				/// Reads a page file. Returns null when the file is missing or is not a page file.
				/// A protected page is read only when the password asked for matches.
				/// </summary>
				public FTCircuit _f47a2_(string file_name, string password)
				{
						return ReadPage(file_name, password, null);
				}

				/// <summary>
				/// True when the file holds a page file of this format (whatever its extension; a
				/// circuit file of the older format, also ".ct", does not).
				/// </summary>
				public static bool IsPageFile(string file_name)
				{
						try
						{
								using (Stream s = OpenShared(file_name))
								using (XmlReader r = XmlReader.Create(s))
										return r.MoveToContent() == XmlNodeType.Element && r.Name == PageElement;
						}
						catch
						{
								return false;
						}
				}

				/// <summary>
				/// A page file opened for reading without keeping its writer out: the library
				/// window's watcher of a folder reads a page as soon as the program writes it, and a
				/// second save of that page while it reads would otherwise fail (sharing violation).
				/// </summary>
				static Stream OpenShared(string file_name)
				{
						return new FileStream(file_name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
				}

				/// <summary>
				/// Reads a page file as _f47a2_ does, into page when given (the page the FTCircuit
				/// constructor makes for the file), else into a new page.
				/// </summary>
				internal FTCircuit ReadPage(string file_name, string password, FTCircuit page)
				{
						try
						{
								XmlDocument doc = new XmlDocument();
								using (Stream s = OpenShared(file_name))
										doc.Load(s);
								XmlElement root = doc.DocumentElement;
								if (root == null || root.Name != PageElement || root["graph"] == null)
										return null;
								string stored_password = ReadOptional(root, "password");
								if (stored_password != null)
								{
										if (password == null && _f4623_ != null)
												password = _f4623_(file_name);
										if (password != stored_password)
												return null;
								}
								FTCircuit circ = new ObjectGraph(page, kb).Read(root["graph"]) as FTCircuit;
								if (circ != null)
										circ.file_name = file_name;
								if (circ != null && _f47f4_)
										circ._f2d37_._f3418_ = File.ReadAllText(file_name);
								return circ;
						}
						catch (Exception ex)
						{
								if (_f4624_ != null && File.Exists(file_name))
										_f4624_(file_name, new List<string> { ex.Message });
								return null;
						}
				}

				/// <summary>
				/// Writes a page file: the page with everything on it (see ObjectGraph). A password
				/// given protects the file: reading it asks for that password. Returns false when
				/// it could not be written. handle_ids and selected_only change nothing in this
				/// format: the page is always written whole, with its IDs.
				/// </summary>
				public bool _f45cd_(string file_name, FTCircuit circ, string password, bool handle_ids, bool selected_only)
				{
						try
						{
								if (_f47f4_ && !string.IsNullOrEmpty(circ._f2d37_._f3418_))
								{
										File.WriteAllText(file_name, circ._f2d37_._f3418_);
										return true;
								}
								XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
								using (XmlWriter w = XmlWriter.Create(file_name, settings))
								{
										w.WriteStartElement(PageElement);
										WriteOptional(w, "password", password);
										w.WriteStartElement("graph");
										new ObjectGraph(circ, kb).Write(w);
										w.WriteEndElement();
										w.WriteEndElement();
								}
								return true;
						}
						catch
						{
								return false;
						}
				}

				/// <summary>
				/// Writes and reads an object graph as plain XML: every object once, with an id,
				/// its instance fields (public and private) as texts, inline structures, or
				/// references to other objects; lists, arrays and dictionaries with their items.
				/// Left out are delegates, drawing and window handles (fonts, pens, images, controls),
				/// render caches of drawings on screen (ComponentGraphics),
				/// streams and threads, and the objects a page only points to: the knowledge base,
				/// the project, its folders and other pages. Reading gives such knowledge-base
				/// fields the reader's knowledge base.
				/// </summary>
				private class ObjectGraph
				{
						private const System.Reflection.BindingFlags InstanceFields = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
						private readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceComparer.Instance);
						private readonly Dictionary<int, object> objects = new Dictionary<int, object>();
						private readonly List<XmlElement> pending = new List<XmlElement>();
						private readonly object root;
						private readonly FTKB kb;

						public ObjectGraph(object root, FTKB kb)
						{
								this.root = root;
								this.kb = kb;
						}

						private class ReferenceComparer : IEqualityComparer<object>
						{
								public static readonly ReferenceComparer Instance = new ReferenceComparer();
								public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
								public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
						}

						private static bool IsText(Type t)
						{
								return IsScalar(t) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(TimeSpan);
						}

						private static string Text(object v)
						{
								if (v is DateTime)
										return XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind);
								if (v is TimeSpan)
										return XmlConvert.ToString((TimeSpan)v);
								return ScalarToString(v);
						}

						private static object FromText(Type t, string s)
						{
								if (t == typeof(decimal))
										return decimal.Parse(s, CultureInfo.InvariantCulture);
								if (t == typeof(DateTime))
										return XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind);
								if (t == typeof(Guid))
										return new Guid(s);
								if (t == typeof(TimeSpan))
										return XmlConvert.ToTimeSpan(s);
								return ScalarFromString(t, s);
						}

						private static readonly Type[] LeftOut =
						{
								typeof(Delegate), typeof(System.Drawing.Image), typeof(System.Drawing.Font), typeof(System.Drawing.Pen),
								typeof(System.Drawing.Brush), typeof(System.Drawing.Graphics), typeof(System.Drawing.Region),
								typeof(System.Drawing.Drawing2D.Matrix), typeof(System.Drawing.Drawing2D.GraphicsPath), typeof(System.Drawing.StringFormat),
								typeof(System.Drawing.Icon), typeof(ComponentGraphics), typeof(System.ComponentModel.Component), typeof(Stream), typeof(System.Threading.Thread),
								typeof(System.Threading.WaitHandle), typeof(Type), typeof(System.Reflection.MemberInfo), typeof(IntPtr), typeof(UIntPtr),
								typeof(FTKB), typeof(FTProject), typeof(FTTreeNode), typeof(FTCircuit)
						};

						private bool IsLeftOut(Type t, object v)
						{
								if (v != null && ReferenceEquals(v, root))
										return false;
								foreach (Type l in LeftOut)
										if (l.IsAssignableFrom(t) || (v != null && l.IsInstanceOfType(v)))
												return true;
								return false;
						}

						/// <summary>
						/// The instance fields of t and its base types; with own_only, of those
						/// that are not framework types (a collection's own additions).
						/// </summary>
						private static IEnumerable<System.Reflection.FieldInfo> Fields(Type t, bool own_only = false)
						{
								for (Type b = t; b != null && b != typeof(object) && b != typeof(ValueType); b = b.BaseType)
								{
										if (own_only && IsFramework(b))
												break;
										foreach (System.Reflection.FieldInfo f in b.GetFields(InstanceFields | System.Reflection.BindingFlags.DeclaredOnly))
												if (!f.IsNotSerialized)
														yield return f;
								}
						}

						private static bool IsFramework(Type t)
						{
								return t.Assembly == typeof(object).Assembly || t.Assembly == typeof(System.Collections.Generic.HashSet<>).Assembly;
						}

						#region writing
						public void Write(XmlWriter w)
						{
								List<object> queue = new List<object>();
								Id(root, queue);
								for (int i = 0; i < queue.Count; i++)
										WriteObject(w, queue[i], queue);
						}

						private int Id(object o, List<object> queue)
						{
								int id;
								if (!ids.TryGetValue(o, out id))
								{
										id = ids.Count + 1;
										ids.Add(o, id);
										queue.Add(o);
								}
								return id;
						}

						private void WriteObject(XmlWriter w, object o, List<object> queue)
						{
								Type t = o.GetType();
								w.WriteStartElement("o");
								w.WriteAttributeString("id", ids[o].ToString(CultureInfo.InvariantCulture));
								w.WriteAttributeString("type", t.AssemblyQualifiedName);
								WriteContent(w, o, queue);
								w.WriteEndElement();
						}

						private void WriteContent(XmlWriter w, object o, List<object> queue)
						{
								Type t = o.GetType();
								if (t == typeof(string))
								{
										w.WriteAttributeString("v", (string)o);
										return;
								}
								Array array = o as Array;
								if (array != null)
								{
										if (array.Rank == 1)
										{
												w.WriteAttributeString("length", array.Length.ToString(CultureInfo.InvariantCulture));
												foreach (object item in array)
														WriteValue(w, "i", null, item, t.GetElementType(), queue);
										}
										return;
								}
								System.Collections.IDictionary dictionary = o as System.Collections.IDictionary;
								bool collection = dictionary != null || o is System.Collections.IList || IsSet(t);
								if (dictionary != null)
								{
										foreach (System.Collections.DictionaryEntry e in dictionary)
										{
												w.WriteStartElement("e");
												WriteValue(w, "k", null, e.Key, typeof(object), queue);
												WriteValue(w, "v", null, e.Value, typeof(object), queue);
												w.WriteEndElement();
										}
								}
								else if (collection)
								{
										foreach (object item in (System.Collections.IEnumerable)o)
												WriteValue(w, "i", null, item, typeof(object), queue);
								}
								foreach (System.Reflection.FieldInfo f in Fields(t, collection))
										WriteValue(w, "f", f.Name + "@" + f.DeclaringType.Name, f.GetValue(o), f.FieldType, queue);
						}

						private static bool IsSet(Type t)
						{
								return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(HashSet<>);
						}

						private void WriteValue(XmlWriter w, string element, string name, object v, Type declared, List<object> queue)
						{
								if (IsLeftOut(declared, v))
										return;
								w.WriteStartElement(element);
								if (name != null)
										w.WriteAttributeString("n", name);
								if (v == null)
										w.WriteAttributeString("null", "1");
								else
								{
										Type t = v.GetType();
										if (t != declared)
												w.WriteAttributeString("type", t.AssemblyQualifiedName);
										if (IsText(t))
												w.WriteAttributeString("v", Text(v));
										else if (t.IsValueType)
												WriteContent(w, v, queue);
										else
												w.WriteAttributeString("r", Id(v, queue).ToString(CultureInfo.InvariantCulture));
								}
								w.WriteEndElement();
						}
						#endregion

						#region reading
						/// <summary>
						/// Reads the graph; its first object is read into the root given (of the
						/// same type) when there is one.
						/// </summary>
						public object Read(XmlElement graph)
						{
								// All objects are made first, so references in any order resolve.
								foreach (XmlNode n in graph.ChildNodes)
								{
										XmlElement e = n as XmlElement;
										if (e == null || e.Name != "o")
												continue;
										int id = int.Parse(e.GetAttribute("id"), CultureInfo.InvariantCulture);
										Type t = Type.GetType(e.GetAttribute("type"), true);
										objects[id] = id == 1 && root != null && root.GetType() == t ? root : Create(t, e);
										pending.Add(e);
								}
								foreach (XmlElement e in pending)
										Fill(objects[int.Parse(e.GetAttribute("id"), CultureInfo.InvariantCulture)], e);
								object result;
								objects.TryGetValue(1, out result);
								return result;
						}

						private static object Create(Type t, XmlElement e)
						{
								if (t == typeof(string))
										return e.GetAttribute("v");
								if (t.IsArray)
										return Array.CreateInstance(t.GetElementType(), int.Parse(e.GetAttribute("length"), CultureInfo.InvariantCulture));
								System.Reflection.ConstructorInfo ctor = t.GetConstructor(InstanceFields, null, Type.EmptyTypes, null);
								if (ctor != null)
										return ctor.Invoke(null);
								return System.Runtime.Serialization.FormatterServices.GetUninitializedObject(t);
						}

						private object Fill(object o, XmlElement e)
						{
								Type t = o.GetType();
								if (t == typeof(string))
										return o;
								Array array = o as Array;
								if (array != null)
								{
										int i = 0;
										foreach (XmlElement c in Children(e, "i"))
												array.SetValue(Value(c, t.GetElementType()), i++);
										return o;
								}
								System.Collections.IDictionary dictionary = o as System.Collections.IDictionary;
								System.Collections.IList list = o as System.Collections.IList;
								bool collection = dictionary != null || list != null || IsSet(t);
								Dictionary<string, XmlElement> saved = new Dictionary<string, XmlElement>();
								foreach (XmlElement c in Children(e, "f"))
										saved[c.GetAttribute("n")] = c;
								foreach (System.Reflection.FieldInfo f in Fields(t, collection))
								{
										XmlElement c;
										if (saved.TryGetValue(f.Name + "@" + f.DeclaringType.Name, out c))
												f.SetValue(o, Value(c, f.FieldType));
										else if (typeof(FTKB).IsAssignableFrom(f.FieldType))
												f.SetValue(o, kb);
								}
								if (dictionary != null)
								{
										dictionary.Clear();
										// an entry whose key or value is left out (IsLeftOut) was written without it
										foreach (XmlElement c in Children(e, "e"))
												if (c["k"] != null && c["v"] != null)
														dictionary[Value(c["k"], typeof(object))] = Value(c["v"], typeof(object));
								}
								else if (list != null)
								{
										list.Clear();
										foreach (XmlElement c in Children(e, "i"))
												list.Add(Value(c, typeof(object)));
								}
								else if (collection)
								{
										System.Reflection.MethodInfo add = t.GetMethod("Add");
										t.GetMethod("Clear").Invoke(o, null);
										foreach (XmlElement c in Children(e, "i"))
												add.Invoke(o, new object[] { Value(c, typeof(object)) });
								}
								return o;
						}

						private static IEnumerable<XmlElement> Children(XmlElement e, string name)
						{
								foreach (XmlNode n in e.ChildNodes)
								{
										XmlElement c = n as XmlElement;
										if (c != null && c.Name == name)
												yield return c;
								}
						}

						private object Value(XmlElement c, Type declared)
						{
								if (c.HasAttribute("null"))
										return null;
								Type t = c.HasAttribute("type") ? Type.GetType(c.GetAttribute("type"), true) : declared;
								if (c.HasAttribute("r"))
										return objects[int.Parse(c.GetAttribute("r"), CultureInfo.InvariantCulture)];
								if (IsText(t))
										return FromText(t, c.GetAttribute("v"));
								if (Nullable.GetUnderlyingType(t) != null)
										t = Nullable.GetUnderlyingType(t);
								return Fill(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(t), c);
						}
						#endregion
				}

				#endregion

				#region catalogue
				private const string CatalogueElement = "dkidb";
				private const string EntryElement = "entry";
				private const string ItemElement = "item";

				/// <summary>
				/// The version a catalogue file was written with, or null when the file has none or
				/// cannot be read.
				/// </summary>
				public string _f484c_(string file_name)
				{
						try
						{
								using (XmlReader r = XmlReader.Create(file_name))
								{
										r.MoveToContent();
										return r.Name == CatalogueElement ? r.GetAttribute("version") : null;
								}
						}
						catch
						{
								return null;
						}
				}

				/// <summary>
				/// Fields of a record that are texts in the catalogue's language; the others are
				/// the same in every language.
				/// </summary>
				private static readonly string[] LanguageFields = { "ident1", "ident2", "_f16a7_" };

				/// <summary>
				/// Name of the file of language-common data, read before a language's file.
				/// </summary>
				public const string CommonCatalogueFile = "xdki_xx.db";

				/// <summary>
				/// Writes catalogue records with the given version. Every public field of a record
				/// is written: texts and numbers as attributes, lists as child elements. With
				/// save_lang_common_data the fields common to all languages go to the common file
				/// (CommonCatalogueFile) beside file_name, which then keeps only the part numbers and
				/// the language's texts.
				/// </summary>
				public void _f4850_(List<DkiDbStruct> list, string version, string file_name, bool save_lang_common_data)
				{
						if (save_lang_common_data)
						{
								string common_file = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file_name)), CommonCatalogueFile);
								WriteCatalogue(list, version, common_file, false);
						}
						WriteCatalogue(list, version, file_name, save_lang_common_data ? (bool?)true : null);
				}

				/// <summary>
				/// language_part: null writes every field, true only the language texts, false only
				/// the common fields; the part number is always written.
				/// </summary>
				private void WriteCatalogue(List<DkiDbStruct> list, string version, string file_name, bool? language_part)
				{
						XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
						using (XmlWriter w = XmlWriter.Create(file_name, settings))
						{
								w.WriteStartElement(CatalogueElement);
								WriteOptional(w, "version", version);
								WriteOptional(w, "application", _f329a_);
								WriteOptional(w, "info", _f1c6b_);
								foreach (DkiDbStruct entry in list)
										WriteRecord(w, EntryElement, entry, language_part);
								w.WriteEndElement();
						}
				}

				/// <summary>
				/// Reads catalogue records. With new_list (or no list given) a new list is made;
				/// otherwise the file's records are merged into list: a record with a known part
				/// number overwrites the fields the file sets, others are appended. With
				/// with_common_data the common file (CommonCatalogueFile) beside file_name is read
				/// first when it exists, so a file written with save_lang_common_data reads back
				/// whole.
				/// </summary>
				public List<DkiDbStruct> XMLReadDkiDb(string file_name, bool new_list, bool with_common_data, List<DkiDbStruct> list, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val)
				{
						List<DkiDbStruct> result = new_list || list == null ? new List<DkiDbStruct>() : list;
						string common_file = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file_name)), CommonCatalogueFile);
						if (with_common_data && File.Exists(common_file) && !string.Equals(Path.GetFullPath(file_name), common_file, StringComparison.OrdinalIgnoreCase))
								result = XMLReadDkiDb(common_file, false, false, result, null);
						Dictionary<string, DkiDbStruct> by_part_no = new Dictionary<string, DkiDbStruct>();
						foreach (DkiDbStruct e in result)
								if (e.partno != null && !by_part_no.ContainsKey(e.partno))
										by_part_no.Add(e.partno, e);
						XmlDocument doc = new XmlDocument();
						doc.Load(file_name);
						XmlElement root = doc.DocumentElement;
						if (root == null || root.Name != CatalogueElement)
								return null;
						XmlNodeList entries = root.GetElementsByTagName(EntryElement);
						for (int i = 0; i < entries.Count; i++)
						{
								XmlElement e = (XmlElement)entries[i];
								DkiDbStruct target;
								string part_no = ReadOptional(e, "partno");
								if (part_no == null || !by_part_no.TryGetValue(part_no, out target))
								{
										target = new DkiDbStruct();
										result.Add(target);
										if (part_no != null)
												by_part_no.Add(part_no, target);
								}
								ReadRecord(e, target);
								if (set_progress_val != null && entries.Count > 0)
										set_progress_val((i + 1) * 100 / entries.Count);
						}
						return result;
				}

				private static bool IsScalar(Type t)
				{
						return t == typeof(string) || t.IsPrimitive || t.IsEnum || t == typeof(System.Drawing.Color);
				}

				private static string ScalarToString(object v)
				{
						if (v is System.Drawing.Color)
						{
								// Known colours keep their name, so they read back as the same colour.
								System.Drawing.Color c = (System.Drawing.Color)v;
								return c.IsKnownColor ? c.Name : c.ToArgb().ToString(CultureInfo.InvariantCulture);
						}
						if (v is double)
								return ((double)v).ToString("R", CultureInfo.InvariantCulture);
						if (v is float)
								return ((float)v).ToString("R", CultureInfo.InvariantCulture);
						if (v is IFormattable)
								return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
						return v.ToString();
				}

				private static object ScalarFromString(Type t, string s)
				{
						if (t == typeof(string))
								return s;
						if (t == typeof(System.Drawing.Color))
						{
								int argb;
								if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out argb))
										return System.Drawing.Color.FromArgb(argb);
								return System.Drawing.Color.FromName(s);
						}
						if (t.IsEnum)
								return Enum.Parse(t, s);
						return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
				}

				private static void WriteRecord(XmlWriter w, string element, object record, bool? language_part)
				{
						w.WriteStartElement(element);
						System.Reflection.FieldInfo[] fields = record.GetType().GetFields();
						foreach (System.Reflection.FieldInfo f in fields)
						{
								object v = f.GetValue(record);
								if (v == null || !IsScalar(f.FieldType))
										continue;
								if (language_part.HasValue && f.Name != "partno" && language_part.Value != Array.IndexOf(LanguageFields, f.Name) >= 0)
										continue;
								w.WriteAttributeString(f.Name, ScalarToString(v));
						}
						foreach (System.Reflection.FieldInfo f in fields)
						{
								System.Collections.IList items = f.GetValue(record) as System.Collections.IList;
								if (items == null || IsScalar(f.FieldType))
										continue;
								if (language_part.HasValue && language_part.Value != Array.IndexOf(LanguageFields, f.Name) >= 0)
										continue;
								w.WriteStartElement(f.Name);
								foreach (object item in items)
										WriteRecord(w, ItemElement, item, null);
								w.WriteEndElement();
						}
						w.WriteEndElement();
				}

				private static void ReadRecord(XmlElement e, object record)
				{
						foreach (System.Reflection.FieldInfo f in record.GetType().GetFields())
						{
								if (IsScalar(f.FieldType))
								{
										if (e.HasAttribute(f.Name))
												f.SetValue(record, ScalarFromString(f.FieldType, e.GetAttribute(f.Name)));
								}
								else if (typeof(System.Collections.IList).IsAssignableFrom(f.FieldType) && f.FieldType.IsGenericType && e[f.Name] != null)
								{
										Type item_type = f.FieldType.GetGenericArguments()[0];
										System.Collections.IList items = (System.Collections.IList)Activator.CreateInstance(f.FieldType);
										foreach (XmlNode n in e[f.Name].ChildNodes)
										{
												XmlElement c = n as XmlElement;
												if (c == null || c.Name != ItemElement)
														continue;
												object item = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(item_type);
												ReadRecord(c, item);
												items.Add(item);
										}
										f.SetValue(record, items);
								}
						}
				}
				#endregion

				#region helpers
				/// <summary>
				/// Writes every public, writable text, number, flag and enum field of obj as an
				/// attribute named like the field; null texts are left out.
				/// </summary>
				private static void WriteScalars(XmlWriter w, object obj)
				{
						foreach (System.Reflection.FieldInfo f in obj.GetType().GetFields())
						{
								if (f.IsInitOnly || f.IsLiteral || !IsScalar(f.FieldType))
										continue;
								object v = f.GetValue(obj);
								if (v != null)
										w.WriteAttributeString(f.Name, ScalarToString(v));
						}
				}

				private static void ReadScalars(XmlElement e, object obj)
				{
						foreach (System.Reflection.FieldInfo f in obj.GetType().GetFields())
						{
								if (f.IsInitOnly || f.IsLiteral || !IsScalar(f.FieldType))
										continue;
								if (e.HasAttribute(f.Name))
										f.SetValue(obj, ScalarFromString(f.FieldType, e.GetAttribute(f.Name)));
								else if (f.FieldType == typeof(string))
										f.SetValue(obj, null);
						}
				}

				private static void WriteOptional(XmlWriter w, string name, string value)
				{
						if (value != null)
								w.WriteAttributeString(name, value);
				}

				private static string ReadOptional(XmlElement e, string name)
				{
						return e.HasAttribute(name) ? e.GetAttribute(name) : null;
				}

				private static bool ReadBool(XmlElement e, string name, bool default_value)
				{
						return e.HasAttribute(name) ? XmlConvert.ToBoolean(e.GetAttribute(name)) : default_value;
				}

				private static void WriteAttributes(XmlWriter w, List<SydaRo.ComponentAttribute> attributes)
				{
						if (attributes == null)
								return;
						foreach (SydaRo.ComponentAttribute a in attributes)
						{
								w.WriteStartElement(AttributeElement);
								w.WriteAttributeString("id", XmlConvert.ToString(a.ID));
								WriteOptional(w, "key", a.id);
								WriteOptional(w, "name", a.name);
								WriteOptional(w, "value", a.value);
								WriteOptional(w, "comment", a.comment);
								w.WriteAttributeString("inherited", XmlConvert.ToString(a.inherited));
								w.WriteEndElement();
						}
				}

				private static List<SydaRo.ComponentAttribute> ReadAttributes(XmlElement e)
				{
						List<SydaRo.ComponentAttribute> result = new List<SydaRo.ComponentAttribute>();
						foreach (XmlNode child in e.ChildNodes)
						{
								XmlElement c = child as XmlElement;
								if (c == null || c.Name != AttributeElement)
										continue;
								SydaRo.ComponentAttribute a = new SydaRo.ComponentAttribute(ReadOptional(c, "key"), ReadOptional(c, "name"), ReadOptional(c, "value"), ReadOptional(c, "comment"));
								a.ID = XmlConvert.ToInt64(c.GetAttribute("id"));
								a.inherited = ReadBool(c, "inherited", false);
								result.Add(a);
						}
						return result;
				}

				/// <summary>
				/// The path of file relative to dir when it lies below dir, else the full path.
				/// </summary>
				private static string RelativePath(string dir, string file)
				{
						string full = Path.GetFullPath(file);
						string prefix = dir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? dir : dir + Path.DirectorySeparatorChar;
						if (full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
								return full.Substring(prefix.Length);
						return full;
				}
				#endregion

				#region the main window's last session
				private const string SessionElement = "session";

				/// <summary>
				/// Writes what the main window had open when it was closed: the files of the open
				/// projects and of the pages shown in its views, with the application name and
				/// information (_f329a_, _f1c6b_). With compress the file is packed (GZip), as
				/// project files are with that option. Returns whether the file was written.
				/// </summary>
				public bool _f48f6_(string file_name, List<FTProject> projects, List<FTCircuit> pages, bool compress)
				{
						try
						{
								using (Stream file = File.Create(file_name))
								using (Stream s = compress ? new System.IO.Compression.GZipStream(file, System.IO.Compression.CompressionMode.Compress) : file)
								using (XmlWriter w = XmlWriter.Create(s, new XmlWriterSettings { Indent = true }))
								{
										w.WriteStartElement(SessionElement);
										WriteOptional(w, "application", _f329a_);
										WriteOptional(w, "info", _f1c6b_);
										if (projects != null)
												foreach (FTProject prj in projects)
														WriteSessionFile(w, ProjectElement, prj == null ? null : prj.file_name);
										if (pages != null)
												foreach (FTCircuit circ in pages)
														WriteSessionFile(w, PageElement, circ == null ? null : circ.file_name);
										w.WriteEndElement();
								}
								return true;
						}
						catch
						{
								return false;
						}
				}

				// an element naming a file (full path); files not yet saved are left out
				private static void WriteSessionFile(XmlWriter w, string element, string file_name)
				{
						if (string.IsNullOrEmpty(file_name))
								return;
						w.WriteStartElement(element);
						w.WriteAttributeString("file", Path.GetFullPath(file_name));
						w.WriteEndElement();
				}

				/// <summary>
				/// Reads the file _f48f6_ wrote (packed or not): the files of the projects and of
				/// the pages that were open, in the order written. Returns false when there is no
				/// such file or it cannot be read.
				/// </summary>
				public bool ReadSession(string file_name, out List<string> projects, out List<string> pages)
				{
						projects = new List<string>();
						pages = new List<string>();
						try
						{
								byte[] data = File.ReadAllBytes(file_name);
								Stream s = new MemoryStream(data);
								if (data.Length > 1 && data[0] == 0x1f && data[1] == 0x8b)
										s = new System.IO.Compression.GZipStream(s, System.IO.Compression.CompressionMode.Decompress);
								XmlDocument doc = new XmlDocument();
								using (s)
										doc.Load(s);
								if (doc.DocumentElement == null || doc.DocumentElement.Name != SessionElement)
										return false;
								foreach (XmlNode n in doc.DocumentElement.ChildNodes)
								{
										XmlElement e = n as XmlElement;
										if (e == null || !e.HasAttribute("file"))
												continue;
										if (e.Name == ProjectElement)
												projects.Add(e.GetAttribute("file"));
										else if (e.Name == PageElement)
												pages.Add(e.GetAttribute("file"));
								}
								return true;
						}
						catch
						{
								return false;
						}
				}
				#endregion

				#region called by the file browser with preview
				/// <summary>
				/// Renders a preview of a file at most width x height pixels; a long render polls
				/// worker.CancellationPending and may stop early. Null when there is no preview.
				/// </summary>
				public delegate System.Drawing.Bitmap GetBitmapFromFileDelegate(string fileName, int width, int height, System.ComponentModel.BackgroundWorker worker);
				#endregion

				/// <summary>
				/// The preview of a page file for the file browser (see GetBitmapFromFileDelegate):
				/// the page read and drawn to fit width x height; null when it cannot be read or the
				/// worker was cancelled.
				/// </summary>
				public System.Drawing.Bitmap _f3c05_(string fileName, int width, int height, System.ComponentModel.BackgroundWorker worker)
				{
						try
						{
								if (worker != null && worker.CancellationPending)
										return null;
								FTCircuit circ = _f47a2_(fileName, null);
								if (circ == null || (worker != null && worker.CancellationPending))
										return null;
								return circ.GetBitmap(null, width, height, 0.0, 0.0, false, 0, false, null);
						}
						catch
						{
								return null;
						}
				}
		}
}
