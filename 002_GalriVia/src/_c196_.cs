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
		}
}
