using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Xml;

namespace GalriVia
{
		/// <summary>
		/// What the symbol library window (003 LibraryWindow) asks before it reads a library.
		/// </summary>
		public partial class XMLInOut
		{
				/// <summary>
				/// The number of parts a symbol library is read in (each part by a job of its own)
				/// and, in page_count, the number of its pages. A library of this format (plain XML)
				/// is read in one part; 0 when the file (or the bytes given by _f4411_) is no project.
				/// </summary>
				public int _f459d_(string file_name, out int page_count)
				{
						page_count = 0;
						try
						{
								XmlElement root = LoadProjectRoot(file_name);
								if (root == null)
										return 0;
								page_count = root.GetElementsByTagName(PageElement).Count;
								return 1;
						}
						catch
						{
								return 0;
						}
				}

				/// <summary>Stops a folder read (_f45a8_) when cancelled.</summary>
				public CancellationToken _f2893_;

				/// <summary>
				/// Reads a folder of symbol files (and its subfolders) into a folder tree, as the
				/// library window reads a library kept as a folder: every file whose extension starts
				/// with "c" becomes a page (".ct" files through the FTCircuit constructor, the others
				/// as page files); a "dirinfo.ct" only gives its description to the folder. symbols
				/// counts the files read, and progress is reported against file_count. The read stops
				/// when the worker or _f2893_ is cancelled; null when the folder does not exist.
				/// </summary>
				public FTTreeNode _f45a8_(string path, LoadProgressDialog.SetProgressBarValueDelegate set_progress_val, int file_count, ref int symbols, BackgroundWorker worker)
				{
						if (!Directory.Exists(path))
								return null;
						FTTreeNode folder = new FTTreeNode(null);
						folder.text = path;
						string[] files = Directory.GetFiles(path, "*.c*");
						folder.Circuits = new List<FTCircuit>(files.Length);
						foreach (string file_name in files)
						{
								if ((worker != null && worker.CancellationPending) || _f2893_.IsCancellationRequested)
										return folder;
								FTCircuit circ = null;
								try
								{
										if (Path.GetExtension(file_name).ToUpperInvariant() == ".CT")
												circ = new FTCircuit(file_name, kb);
										else
												circ = _f47a2_(file_name, null);
								}
								catch
								{
								}
								symbols++;
								if (set_progress_val != null && file_count > 0)
										set_progress_val(System.Math.Min(100, symbols * 100 / file_count));
								if (circ == null)
										continue;
								if (string.Compare(Path.GetFileName(file_name), "dirinfo.ct", true) != 0)
										folder._f4113_(circ);
								else if (!string.IsNullOrEmpty(circ.description))
										folder.text = circ.description;
						}
						string[] dirs = Directory.GetDirectories(path);
						folder._f40c4_ = new List<FTTreeNode>(dirs.Length);
						foreach (string subdir in dirs)
						{
								FTTreeNode child = _f45a8_(subdir, set_progress_val, file_count, ref symbols, worker);
								if (child != null)
								{
										folder._f40c4_.Add(child);
										child.Parent = folder;
								}
						}
						return folder;
				}

				/// <summary>
				/// Turns the XML page file of a symbol into a .sym page file: the page is read and
				/// written again under the new name. Nothing is written when the XML file cannot be
				/// read as a page.
				/// </summary>
				public static void _f45fd_(string xml_file, string sym_file)
				{
						XMLInOut io = new XMLInOut(null);
						FTCircuit circ = io._f47a2_(xml_file, null);
						if (circ != null)
								io._f45cd_(sym_file, circ, null, true, false);
				}

				/// <summary>
				/// Unpacks a symbol update package (.fdupd, a zip archive) into a folder of its own
				/// below temp_path, named after the package; returns that folder, or null when the
				/// package cannot be read. Entries that would land outside the folder are skipped.
				/// </summary>
				public string _f4538_(string package_file, string temp_path)
				{
						try
						{
								string dir = Path.GetFullPath(Path.Combine(temp_path, Path.GetFileNameWithoutExtension(package_file)));
								if (Directory.Exists(dir))
										Directory.Delete(dir, true);
								Directory.CreateDirectory(dir);
								using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(File.OpenRead(package_file), System.IO.Compression.ZipArchiveMode.Read))
								{
										foreach (System.IO.Compression.ZipArchiveEntry entry in zip.Entries)
										{
												string target = Path.GetFullPath(Path.Combine(dir, entry.FullName));
												if (!target.StartsWith(dir + Path.DirectorySeparatorChar))
														continue;
												if (entry.FullName.EndsWith("/"))
												{
														Directory.CreateDirectory(target);
														continue;
												}
												Directory.CreateDirectory(Path.GetDirectoryName(target));
												using (Stream input = entry.Open())
												using (Stream output = File.Create(target))
														input.CopyTo(output);
										}
								}
								return dir;
						}
						catch
						{
								return null;
						}
				}

				/// <summary>
				/// Reads a symbol update file:
				/// &lt;symbol-updates&gt; with &lt;symbol name designation designation-classic
				/// designation-iec designating-system function&gt; elements (each with
				/// &lt;requirement connector symbol/&gt; children) giving symbol specifications,
				/// &lt;update action="ADD|REPLACE|REMOVE" symbol path/&gt; elements giving the changes of
				/// the symbol libraries (into sym_part_numbers as "ACTION:symbol" = folder path), and
				/// &lt;string lang key text/&gt; elements giving new texts (into string_updates, by
				/// language and key; may be null). Returns the specifications by symbol name (empty
				/// when the file cannot be read).
				/// </summary>
				public Dictionary<string, SymbolSpec> XMLReadSymUpdates(string file_name, Dictionary<string, string> sym_part_numbers, Dictionary<string, Dictionary<string, string>> string_updates)
				{
						Dictionary<string, SymbolSpec> specs = new Dictionary<string, SymbolSpec>();
						XmlDocument doc = new XmlDocument();
						try
						{
								doc.Load(file_name);
						}
						catch
						{
								return specs;
						}
						if (doc.DocumentElement == null)
								return specs;
						foreach (XmlNode node in doc.DocumentElement.ChildNodes)
						{
								XmlElement e = node as XmlElement;
								if (e == null)
										continue;
								if (e.Name == "symbol" && e.HasAttribute("name"))
								{
										SymbolSpec spec = new SymbolSpec();
										spec.name = e.GetAttribute("name").ToUpper();
										spec.designation = ReadOptional(e, "designation");
										spec._f103f_ = ReadOptional(e, "designation-classic");
										spec._f1552_ = ReadOptional(e, "designation-iec");
										spec._f50d_ = ReadOptional(e, "function");
										SydaRo.DesignatingSystem ds;
										if (e.HasAttribute("designating-system") && System.Enum.TryParse(e.GetAttribute("designating-system"), out ds))
												spec.designating_system = ds;
										foreach (XmlElement r in e.GetElementsByTagName("requirement"))
												spec.requirements.Add(new SymbolSpec._c20b_ { connector = r.GetAttribute("connector"), symbol = r.GetAttribute("symbol") });
										specs[spec.name] = spec;
								}
								else if (e.Name == "update" && sym_part_numbers != null && e.HasAttribute("symbol"))
								{
										sym_part_numbers[e.GetAttribute("action").ToUpper() + ":" + e.GetAttribute("symbol")] = e.GetAttribute("path");
								}
								else if (e.Name == "string" && string_updates != null && e.HasAttribute("key"))
								{
										string lang = e.GetAttribute("lang");
										if (!string_updates.ContainsKey(lang))
												string_updates[lang] = new Dictionary<string, string>();
										string_updates[lang][e.GetAttribute("key")] = e.GetAttribute("text");
								}
						}
						return specs;
				}

				/// <summary>Clipboard format of components copied from a page (see LoadClipboard).</summary>
				public const string ClipboardFormat = "GalriVia.Components";

				/// <summary>True when the clipboard holds components (ClipboardFormat).</summary>
				public bool CanLoadClipboard()
				{
						try
						{
								return System.Windows.Forms.Clipboard.ContainsData(ClipboardFormat);
						}
						catch
						{
								return false;
						}
				}

				/// <summary>
				/// The components on the clipboard: its ClipboardFormat text is a &lt;clipboard
				/// basic-unit&gt; element with one &lt;graph&gt; per copied set of components (an object
				/// graph, as in page files). Each set is scaled from the clipboard's basic unit to
				/// basic_unit. Null when the clipboard holds none.
				/// </summary>
				public List<FTCircuit._c158_<SydaRo>> LoadClipboard(double basic_unit)
				{
						try
						{
								string text = System.Windows.Forms.Clipboard.GetData(ClipboardFormat) as string;
								if (string.IsNullOrEmpty(text))
										return null;
								XmlDocument doc = new XmlDocument();
								doc.LoadXml(text);
								XmlElement root = doc.DocumentElement;
								double unit = root.HasAttribute("basic-unit") ? double.Parse(root.GetAttribute("basic-unit"), System.Globalization.CultureInfo.InvariantCulture) : basic_unit;
								List<FTCircuit._c158_<SydaRo>> list = new List<FTCircuit._c158_<SydaRo>>();
								foreach (XmlElement graph in root.GetElementsByTagName("graph"))
								{
										FTCircuit._c158_<SydaRo> comps = new ObjectGraph(null, kb).Read(graph) as FTCircuit._c158_<SydaRo>;
										if (comps == null)
												continue;
										if (unit != basic_unit)
										{
												FTCircuit circ = new FTCircuit(kb, comps);
												circ._fdee_ = unit;
												circ._f2d61_(basic_unit, false);
										}
										list.Add(comps);
								}
								return list;
						}
						catch
						{
								return null;
						}
				}
		}
}
