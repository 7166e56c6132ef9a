/*
 * Holds the element and attribute names of the options XML document, plus the format version
 * string "0.2", in a nested static class. The class and its constructor are protected, so only
 * derived reader and writer classes can reach the names. Reading and writing both depend on these
 * strings, so renaming one changes the file format for both sides. The base class holds no state
 * of its own.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Schema;
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.IO.Import;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.OptionsPage;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using GalriVia;
using System.Xml.Linq;

namespace ValdeVan.EvviVan.Config.Base.IO
{
	public abstract class XmlOptionsBase
	{
		protected XmlOptionsBase() { }


		/// <summary>
		/// The nested class is protected, so its public fields are visible only to classes derived
		/// from XmlOptionsBase.
		/// </summary>
		protected static class XmlTags
		{
			/// <summary>
			/// The root element name. A document whose root is named differently does not match
			/// this format.
			/// </summary>
			public static string Root = "evvivan-options";

			public static string Section = "section";

			public static string Type = "type";

			public static string OptionValues = "option-values";

			public static string Creator = "creator";

			public static string CreatorVersion = "creator-version";

			public static string Version = "version";

			/// <summary>
			/// Unlike its neighbours, this is a value rather than a tag name: the format version
			/// string "0.2".
			/// </summary>
			public static string CurrentVersion = "0.2";

			public static string Options = "options";

			public static string Option = "option";

			public static string Ident = "ident";

			public static string Visible = "visible";

			public static string Unit = "unit";

			public static string Item = "item";

			public static string FileName = "filename";

			public static string X = "x";

			public static string Y = "y";

			public static string Width = "width";

			public static string Height = "height";

			/// <summary>
			/// Multi-word names are lower case and joined by hyphens, as in "scroll-x",
			/// "show-index" and "creator-version".
			/// </summary>
			public static string ScrollX = "scroll-x";

			public static string ScrollY = "scroll-y";

			public static string Minimized = "minimized";

			public static string Maximized = "maximized";

			public static string ShowIndex = "show-index";

			public static string Zoom = "zoom";

			public static string Folder = "folder";

			public static string Key = "key";

			public static string Value = "value";

			/// <summary>
			/// From here on the fields are internal static readonly. They cannot be reassigned
			/// after type initialisation, and access is limited further to derived classes in the
			/// same assembly.
			/// </summary>
			internal static readonly string VirtualRootFolder = "root";

			internal static readonly string VirtualFolder = "node";

			internal static readonly string File = "file";

			internal static readonly string SubFile = "sub-file";

			internal static readonly string Path = "path";

			internal static readonly string DisplayName = "display-name";

			internal static readonly string Directory = "directory";

			internal static readonly string SubDirectory = "sub-directory";

			internal static readonly string InstDirectory = "inst-directory";

			internal static readonly string UserDirectory = "user-directory";

			internal static readonly string Project = "project";

			internal static readonly string FilePattern = "file-pattern";

			internal static readonly string IncludeSubDirs = "include-sub-dirs";

			internal static readonly string DefaultFilePattern = "default-file-pattern";

			internal static readonly string AdditionalFileFilter = "additional-file-filter";

			internal static readonly string Expanded = "expanded";

			internal static readonly string Available = "available";

			internal static readonly string Fixed = "fixed";

			internal static readonly string ReadOnly = "read-only";

			internal static readonly string Hidden = "hidden";
		}
	}
}
