using System.Collections;
using System.Collections.Generic;

namespace GalriVia.ListAndTables
{
	/// <summary>
	/// The reference variables ("path.name" keys) of a project as seen from one page, by which the
	/// placeholders of text objects are resolved.
	/// </summary>
	public class ReferenceSignalList
	{
		private readonly FTObject._c19d_ _references;

		public ReferenceSignalList(FTObject._c19d_ references)
		{
			_references = references ?? new FTObject._c19d_();
		}

		/// <summary>
		/// The value of the placeholder name; objectId receives the object it was read from. A
		/// name not found by its key is looked up by its last part on the objects it was linked
		/// to (linkIds); "&lt;?&gt;" when neither finds it.
		/// </summary>
		public string ResolveAttributeLink(string name, long[] linkIds, out long objectId)
		{
			objectId = -1;
			if (string.IsNullOrEmpty(name))
				return "";
			FTObject._c19c_ value;
			if (_references.TryGetValue(name, out value))
			{
				objectId = value.ID;
				return value.value;
			}
			int dot = name.LastIndexOf('.');
			if (linkIds != null && dot >= 0)
			{
				string suffix = name.Substring(dot);
				foreach (KeyValuePair<string, FTObject._c19c_> pair in _references)
					if (pair.Key.EndsWith(suffix) && System.Array.IndexOf(linkIds, pair.Value.ID) >= 0)
					{
						objectId = pair.Value.ID;
						return pair.Value.value;
					}
			}
			return "<?>";
		}
	}

	public static class SignalListHelper
	{
		/// <summary>
		/// The reference signal list of the project as seen from the reference circuit (the
		/// project's first page when none is given); a page outside a project gives its own
		/// references, neither gives null.
		/// </summary>
		public static ReferenceSignalList CreateReferenceSignalList(FTProject project, FTCircuit referenceCircuit)
		{
			FTCircuit circuit = referenceCircuit;
			if (circuit == null && project != null && project._f411e_ != null)
				foreach (FTCircuit c in project._f411e_)
				{
					circuit = c;
					break;
				}
			if (circuit == null)
				return null;
			FTProject.VariableTreeNode tree;
			FTObject._c19d_ references;
			Hashtable objects;
			Dictionary<long, FTCircuit> circuits;
			FTCircuit._f3093_(circuit, project, out tree, out references, out objects, out circuits);
			return new ReferenceSignalList(references);
		}
	}
}
