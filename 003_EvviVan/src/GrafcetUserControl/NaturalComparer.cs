using System;
using System.Collections.Generic;
using System.Globalization;

namespace GrafcetUserControl
{
	/// <summary>
	/// Orders names as a person reads them: runs of digits compare by their number, so "T2"
	/// comes before "T10"; other text compares without regard to case. The split names are
	/// cached while the comparer lives (one sort), and the cache goes with Dispose.
	/// </summary>
	public sealed class NaturalComparer : IComparer<string>, IDisposable
	{
		private Dictionary<string, string[]> parts = new Dictionary<string, string[]>();

		public int Compare(string x, string y)
		{
			if (ReferenceEquals(x, y))
				return 0;
			if (x == null)
				return -1;
			if (y == null)
				return 1;
			string[] a = Split(x);
			string[] b = Split(y);
			for (int i = 0; i < a.Length && i < b.Length; i++)
			{
				int result;
				if (char.IsDigit(a[i][0]) && char.IsDigit(b[i][0]))
				{
					string na = a[i].TrimStart('0'), nb = b[i].TrimStart('0');
					result = na.Length != nb.Length ? na.Length.CompareTo(nb.Length) : string.CompareOrdinal(na, nb);
					if (result == 0)
						result = a[i].Length.CompareTo(b[i].Length);
				}
				else
					result = string.Compare(a[i], b[i], true, CultureInfo.CurrentCulture);
				if (result != 0)
					return result;
			}
			return a.Length.CompareTo(b.Length);
		}

		/// <summary>
		/// The runs of digits and of other characters of a name.
		/// </summary>
		private string[] Split(string s)
		{
			string[] result;
			if (parts != null && parts.TryGetValue(s, out result))
				return result;
			List<string> runs = new List<string>();
			int start = 0;
			for (int i = 1; i <= s.Length; i++)
			{
				if (i == s.Length || char.IsDigit(s[i]) != char.IsDigit(s[i - 1]))
				{
					runs.Add(s.Substring(start, i - start));
					start = i;
				}
			}
			if (runs.Count == 0)
				runs.Add(string.Empty);
			result = runs.ToArray();
			if (parts != null)
				parts[s] = result;
			return result;
		}

		public void Dispose()
		{
			parts = null;
		}
	}
}
