using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;

namespace ValdeVan.EvviVan.Config.Base.Templates
{
	/// <summary>
	/// A folder of a template tree as the template browser shows it.
	/// </summary>
	public abstract class TemplateNode
	{
		private readonly List<TemplateNode> _children = new List<TemplateNode>();

		protected TemplateNode(string filePattern)
		{
			FilePattern = filePattern;
		}

		public string DisplayName { get; set; }

		public string FilePattern { get; set; }

		public bool Expanded { get; set; }

		public bool ReadOnly { get; set; }

		public IList<TemplateNode> Children
		{
			get { return _children; }
		}

		public void AddChild(TemplateNode child)
		{
			if (child != null) _children.Add(child);
		}

		/// <summary>
		/// The template files of this folder that match its pattern; none for a folder that
		/// does not exist.
		/// </summary>
		public virtual IEnumerable<string> GetFiles()
		{
			string dir = DirectoryPath;
			if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) return new string[0];
			return Directory.GetFiles(dir, string.IsNullOrEmpty(FilePattern) ? "*.*" : FilePattern);
		}

		/// <summary>
		/// The folder on disk, null for a virtual one.
		/// </summary>
		public virtual string DirectoryPath
		{
			get { return null; }
		}
	}

	/// <summary>
	/// The data of the tree's virtual root folder.
	/// </summary>
	public class TemplateRootData
	{
		/// <summary>
		/// Further file types the browser offers, "label|pattern" entries joined by '#'.
		/// </summary>
		public string _f5559_ { get; set; }

		public bool Expanded { get; set; }
	}

	/// <summary>
	/// The folders in which templates of one kind are found: built-in ones beside the
	/// installation and the user's own folder.
	/// </summary>
	public class TemplateTree : TemplateNode
	{
		private readonly TemplateRootData _rootData = new TemplateRootData();

		public TemplateTree(string displayName, string filePattern) : base(filePattern)
		{
			DisplayName = displayName;
		}

		public TemplateRootData RootData
		{
			get { return _rootData; }
		}

		private readonly List<KeyValuePair<string, string>> _recentlyAdded = new List<KeyValuePair<string, string>>();

		/// <summary>
		/// Template files added lately, newest first: file name and the name shown for it (null:
		/// the file's own name).
		/// </summary>
		public IList<KeyValuePair<string, string>> RecentlyAddedItems
		{
			get { return _recentlyAdded; }
		}

		/// <summary>
		/// Puts a template file at the top of the recently added ones; a file listed already
		/// moves up.
		/// </summary>
		public void AddNewRecentlyAddedItem(string fileName, string displayName)
		{
			if (string.IsNullOrEmpty(fileName)) return;
			_recentlyAdded.RemoveAll(item => string.Equals(item.Key, fileName, StringComparison.OrdinalIgnoreCase));
			_recentlyAdded.Insert(0, new KeyValuePair<string, string>(fileName, displayName));
		}

		/// <summary>
		/// The first user folder of the tree, searched depth first; null when there is none.
		/// </summary>
		public TemplateUserDirectory GetUserTemplateDirectory()
		{
			return Find<TemplateUserDirectory>(this);
		}

		private static T Find<T>(TemplateNode node) where T : TemplateNode
		{
			foreach (TemplateNode child in node.Children)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null) return found;
			}
			return null;
		}
	}

	/// <summary>
	/// A folder given relative to the program's directory (the built-in templates).
	/// </summary>
	public class TemplateInstDirectory : TemplateNode
	{
		public TemplateInstDirectory(string relativePath, string filePattern) : base(filePattern)
		{
			RelativePath = relativePath;
		}

		public string RelativePath { get; private set; }

		public override string DirectoryPath
		{
			get
			{
				string path = RelativePath.Replace('\\', Path.DirectorySeparatorChar);
				// against the program's folder (bin/ of the install), also when a test runner hosts it
				return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
			}
		}
	}

	/// <summary>
	/// The user's own template folder; its path is an option the user may change.
	/// </summary>
	public class TemplateUserDirectory : TemplateNode
	{
		public TemplateUserDirectory(string path, string filePattern) : base(filePattern)
		{
			Path = path;
		}

		public string Path { get; set; }

		public override string DirectoryPath
		{
			get { return Path; }
		}
	}

	/// <summary>
	/// An option that holds a template tree; what is saved is the user folder's path.
	/// </summary>
	public class TemplateTreeOption : Option<TemplateTree>
	{
		public TemplateTreeOption(string ident, TemplateTree tree) : base(ident, tree) { }

		protected override string ToText(TemplateTree value)
		{
			TemplateUserDirectory dir = value == null ? null : value.GetUserTemplateDirectory();
			return dir == null ? null : dir.Path;
		}

		protected override TemplateTree FromText(string text)
		{
			TemplateUserDirectory dir = Value == null ? null : Value.GetUserTemplateDirectory();
			if (dir != null && !string.IsNullOrEmpty(text)) dir.Path = text;
			return Value;
		}

		public override void Accept(_f549f_ visitor)
		{
			visitor.Visit(this);
		}
	}
}
