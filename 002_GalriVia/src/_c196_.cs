namespace GalriVia
{
		/// <summary>
		/// A folder setting of the page tree that a folder either has of its own or takes from
		/// its parent (see FTTreeNode._f40f0_ and FTTreeNode._f2211_).
		/// </summary>
		public class _c196_
		{
				/// <summary>
				/// True while the folder inherits the setting from its parent; a new folder does.
				/// </summary>
				public bool _f32b9_ = true;
				/// <summary>
				/// Drawing frame of the page or folder: its file, and the frame itself as saved with
				/// the page (null: none).
				/// </summary>
				public string file_name;
				public string _f3418_;
		}
}
