namespace GalriVia
{
		/// <summary>
		/// Access to the catalogue database.
		/// </summary>
		public class AdoDb
		{
				/// <summary>
				/// A language of the catalogue or of a translation file: its key (_f2bca_), its
				/// language identifier and the name shown for it (_f2bcb_).
				/// </summary>
				public struct _s13_
				{
						public string _f2bca_;
						public string ident;
						public string _f2bcb_;

						/// <summary>
						/// Lists and combo boxes show the display name.
						/// </summary>
						public override string ToString()
						{
								return _f2bcb_;
						}
				}
		}
}
