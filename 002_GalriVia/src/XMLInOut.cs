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
		public class XMLInOut
		{
				public delegate string AskForPasswordDelegate(string file_name);
				public delegate void ShowValidationMessagesDelegate(string file_name, List<string> messages);

				/// <summary>
				/// Status texts of the product. Its entries are hidden strings of the product and
				/// are not supplied here, so the test codes built from them are unavailable.
				/// </summary>
				public static readonly string[] stat_str = new string[0];

				/// <summary>
				/// A record of the product catalogue: part number, symbol, identifiers, type and
				/// reservation of one product.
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
				}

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
				/// false when anything could not be written.
				/// </summary>
				public bool Save(string file_name, FTProject prj, bool handle_ids, _c238_.SetProgressBarValueDelegate set_progress_val)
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
										w.WriteAttributeString("use_project_path", XmlConvert.ToString(prj._f1d0e_));
										w.WriteAttributeString("translate_texts", XmlConvert.ToString(prj._f4129_));
										if (prj._f4128_ != null)
												w.WriteAttributeString("translation_marker", prj._f4128_);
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

				private void WriteFolder(XmlWriter w, FTTreeNode node, string dir, ref int done, int total, _c238_.SetProgressBarValueDelegate set_progress_val)
				{
						w.WriteStartElement(FolderElement);
						w.WriteAttributeString("id", XmlConvert.ToString(node.ID));
						WriteOptional(w, "text", node.text);
						if (node._f2e6f_ != node.text)
								WriteOptional(w, "display_text", node._f2e6f_);
						WriteOptional(w, "password", node.password);
						WriteOptional(w, "path", node.path);
						WriteOptional(w, "file_name", node.file_name);
						WriteOptional(w, "language", node._f218d_);
						WriteOptional(w, "translation_path", node._f218f_);
						WriteOptional(w, "translation_language", node._f218e_);
						w.WriteAttributeString("collapsed", XmlConvert.ToString(node._f40c6_));
						WriteAttributes(w, node._f3831_);
						if (node.Circuits != null)
								foreach (FTCircuit circ in node.Circuits)
								{
										w.WriteStartElement(PageElement);
										w.WriteAttributeString("file", RelativePath(dir, circ.file_name));
										w.WriteEndElement();
										if (!_f45cd_(circ.file_name, circ, null, false, false))
												throw new IOException(circ.file_name);
										done++;
										if (set_progress_val != null && total > 0)
												set_progress_val(done * 100 / total);
								}
						if (node._f40c4_ != null)
								foreach (FTTreeNode child in node._f40c4_)
										WriteFolder(w, child, dir, ref done, total, set_progress_val);
						w.WriteEndElement();
				}

				public FTProject XMLReadProject(string file_name)
				{
						return XMLReadProject(file_name, null, null, null, true, 2, 0, null);
				}

				/// <summary>
				/// Reads a project file and, when full_read is set, every page it names. Pages
				/// whose file is missing are left out. Returns null when the project file cannot be
				/// read.
				/// </summary>
				public FTProject XMLReadProject(string file_name, AskForPasswordDelegate ask_for_password, ShowValidationMessagesDelegate show_validation_messages, _c238_.SetProgressBarValueDelegate set_progress_val, bool full_read, int read_mode, int read_offset, _c264_ cb)
				{
						try
						{
								XmlDocument doc = new XmlDocument();
								doc.Load(file_name);
								XmlElement root = doc.DocumentElement;
								if (root == null || root.Name != ProjectElement)
										return null;
								if (ask_for_password != null)
										_f4623_ = ask_for_password;
								if (show_validation_messages != null)
										_f4624_ = show_validation_messages;
								FTProject prj = new FTProject();
								prj.file_name = file_name;
								prj._f1d0e_ = ReadBool(root, "use_project_path", false);
								prj._f4129_ = ReadBool(root, "translate_texts", false);
								prj._f4128_ = root.HasAttribute("translation_marker") ? root.GetAttribute("translation_marker") : null;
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

				private void ReadFolder(XmlElement e, FTTreeNode node, string dir, bool full_read, ref int done, int total, _c238_.SetProgressBarValueDelegate set_progress_val, _c264_ cb)
				{
						node.ID = XmlConvert.ToInt64(e.GetAttribute("id"));
						node.text = ReadOptional(e, "text");
						node.password = ReadOptional(e, "password");
						node.path = ReadOptional(e, "path");
						node.file_name = ReadOptional(e, "file_name");
						node._f218d_ = ReadOptional(e, "language");
						node._f218f_ = ReadOptional(e, "translation_path");
						node._f218e_ = ReadOptional(e, "translation_language");
						node._f40c6_ = ReadBool(e, "collapsed", true);
						if (e.HasAttribute("display_text"))
								node._f2e6f_ = e.GetAttribute("display_text");
						List<SydaRo.ComponentAttribute> attributes = ReadAttributes(e);
						if (attributes.Count > 0)
								node._f3831_ = attributes;
						foreach (XmlNode child in e.ChildNodes)
						{
								XmlElement c = child as XmlElement;
								if (c == null)
										continue;
								if (c.Name == PageElement)
								{
										string page_file = Path.Combine(dir, c.GetAttribute("file"));
										if (full_read)
										{
												node._f4113_(page_file, kb, _f4623_, _f4624_);
										}
										else
										{
												FTCircuit circ = new FTCircuit(kb);
												circ.file_name = page_file;
												node._f4113_(circ);
										}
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
				/// Reads a page file. Returns null when the file is missing or is not a page file.
				/// A protected page is read only when the password asked for matches.
				/// </summary>
				public FTCircuit _f47a2_(string file_name, string password)
				{
						try
						{
								XmlDocument doc = new XmlDocument();
								doc.Load(file_name);
								XmlElement root = doc.DocumentElement;
								if (root == null || root.Name != PageElement)
										return null;
								string stored_password = ReadOptional(root, "password");
								if (stored_password != null)
								{
										if (password == null && _f4623_ != null)
												password = _f4623_(file_name);
										if (password != stored_password)
												return null;
								}
								FTCircuit circ = new FTCircuit(kb);
								circ.file_name = file_name;
								circ.ID = XmlConvert.ToInt64(root.GetAttribute("id"));
								circ.description = ReadOptional(root, "description");
								List<SydaRo.ComponentAttribute> attributes = ReadAttributes(root);
								if (attributes.Count > 0)
										circ._f3831_ = attributes;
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
				/// Writes a page file. Returns false when it could not be written.
				/// </summary>
				public bool _f45cd_(string file_name, FTCircuit circ, string password, bool handle_ids, bool selected_only)
				{
						try
						{
								XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
								using (XmlWriter w = XmlWriter.Create(file_name, settings))
								{
										w.WriteStartElement(PageElement);
										w.WriteAttributeString("id", XmlConvert.ToString(circ.ID));
										WriteOptional(w, "description", circ.description);
										WriteOptional(w, "password", password);
										WriteAttributes(w, circ._f3831_);
										w.WriteEndElement();
								}
								return true;
						}
						catch
						{
								return false;
						}
				}
				#endregion

				#region helpers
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
		}
}
