using System.IO;

namespace GalriVia
{
		/// <summary>
		/// A project as a tab of the symbol library window (LibraryWindow): its flags and the file
		/// watcher updates of a library read from a folder.
		/// </summary>
		public partial class FTProject
		{
				/// <summary>A project around an existing page tree (a library read from a folder, a backup).</summary>
				public FTProject(FTTreeNode root)
				{
						_f411e_ = root ?? new FTTreeNode(null);
				}

				/// <summary>An empty project bound to the file file_name.</summary>
				public FTProject(string file_name) : this()
				{
						this.file_name = file_name;
				}

				// read-only: locked by another user, missing or write-protected file
				public bool _f0_;
				// the tab shows a subfolder of another project's tree
				public bool _f3f2c_;
				// changed since it was loaded or saved
				public bool _f2c30_;
				// its file changed on disk and is read again
				public bool _f2b50_;
				// a subfolder of this project is open in a tab of its own
				public bool _f1c57_;
				// read from a folder of symbol files (or a backup of such a tree), not from one file
				public bool _f1bfe_;

				/// <summary>
				/// Follows a created, deleted or changed symbol file in the folder this project was
				/// read from: the page of that file leaves its folder node and, unless deleted, is read
				/// again. Returns true when the tree changed.
				/// </summary>
				public bool _f3f6a_(FileSystemEventArgs e, FTKB kb)
				{
						if (_f411e_ == null || string.IsNullOrEmpty(file_name) || Directory.Exists(e.FullPath))
								return false;
						FTTreeNode folder = _f411e_._f4118_(Path.GetDirectoryName(e.FullPath), file_name);
						if (folder == null)
								return false;
						bool changed = false;
						FTCircuit old = folder._f410a_(e.FullPath);
						if (old != null && e.ChangeType != WatcherChangeTypes.Created)
								changed = folder._f410f_(old);
						if (e.ChangeType != WatcherChangeTypes.Deleted && File.Exists(e.FullPath) && folder._f410a_(e.FullPath) == null)
								changed |= folder._f4113_(e.FullPath, kb, null, null) != null;
						return changed;
				}

				/// <summary>
				/// Follows a renamed symbol file: the page of the old file is removed and the new
				/// file is read into the folder node of its directory. Returns true when the tree changed.
				/// </summary>
				public bool _f3f6a_(string old_path, string new_path, FTKB kb)
				{
						bool changed = _f3f6a_(new FileSystemEventArgs(WatcherChangeTypes.Deleted, Path.GetDirectoryName(old_path), Path.GetFileName(old_path)), kb);
						return _f3f6a_(new FileSystemEventArgs(WatcherChangeTypes.Created, Path.GetDirectoryName(new_path), Path.GetFileName(new_path)), kb) || changed;
				}
		}
}
