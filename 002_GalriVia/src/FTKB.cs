using System;
using System.Collections.Generic;

namespace GalriVia
{
		/// <summary>
		/// The knowledge base: one entry per component type with its default picture, and the
		/// picture symbols themselves (components keyed by upper-case picture file name).
		/// </summary>
		public class FTKB
		{
				/// <summary>
				/// Entries by component type name; case is ignored.
				/// </summary>
				public Dictionary<string, _c1dd_> _f3c02_ = new Dictionary<string, _c1dd_>(StringComparer.OrdinalIgnoreCase);

				/// <summary>
				/// Picture symbols by upper-case picture file name.
				/// </summary>
				public Dictionary<string, SydaRo> _f217c_ = new Dictionary<string, SydaRo>();

				/// <summary>
				/// The entry of a component type, or null when the type is unknown.
				/// </summary>
				public _c1dd_ _f3c03_(string type_name)
				{
						_c1dd_ entry;
						if (type_name != null && _f3c02_.TryGetValue(type_name, out entry))
								return entry;
						return null;
				}

				/// <summary>
				/// A component type of the knowledge base.
				/// </summary>
				public class _c1dd_
				{
						public string name;
						/// <summary>
						/// Picture used when a component sets none.
						/// </summary>
						public string _f3aef_;

						public _c1dd_(string name, string picture)
						{
								this.name = name;
								this._f3aef_ = picture;
						}
				}
		}
}
