using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Xml;

namespace GalriVia
{
		/// <summary>
		/// What the symbol library window (003 _c98_) asks before it reads a library.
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
								XmlDocument doc = new XmlDocument();
								if (input_buffer != null)
										doc.Load(new MemoryStream(input_buffer));
								else
										doc.Load(file_name);
								XmlElement root = doc.DocumentElement;
								if (root == null || root.Name != ProjectElement)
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
				public FTTreeNode _f45a8_(string path, _c238_.SetProgressBarValueDelegate set_progress_val, int file_count, ref int symbols, BackgroundWorker worker)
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
		}
}
