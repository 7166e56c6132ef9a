namespace GalriVia
{
		/// <summary>
		/// Access to the catalogue database.
		/// </summary>
		public class AdoDb
		{
				/// <summary>
				/// Stand-in: the catalogue database is an Access file read through the Jet/ACE
				/// database engine, which is not available here. No records can be made, so null
				/// is returned and the callers fall back to the shipped catalogue files.
				/// </summary>
				public System.Collections.Generic.List<XMLInOut.DkiDbStruct> MakeXmlDb(string lang, bool full_data)
				{
						return null;
				}

				/// <summary>
				/// Stand-in as MakeXmlDb, for the accessory catalogue.
				/// </summary>
				public System.Collections.Generic.List<XMLInOut.DkiDbStruct> MakeXmlAccessoryDb()
				{
						return null;
				}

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
