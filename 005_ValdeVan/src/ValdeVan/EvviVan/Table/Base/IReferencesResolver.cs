using System.Text.RegularExpressions;

namespace ValdeVan.EvviVan.Table.Base
{
	/// <summary>
	/// Gives the values of the references "[name]" a table cell may hold (drawing-frame
	/// attributes in a title block, properties in a parts-list template).
	/// </summary>
	public interface IReferencesResolver
	{
		/// <summary>False when the name is not known; the reference is then shown as it is.</summary>
		bool TryResolve(string name, out string value);
	}

	public static class ReferencesResolverExtensions
	{
		private static readonly Regex Reference = new Regex(@"\[(?<name>[^\[\]]+)\]");

		/// <summary>The text with every known reference replaced by its value.</summary>
		public static string Resolve(this IReferencesResolver resolver, string text)
		{
			if (resolver == null || string.IsNullOrEmpty(text))
			{
				return text;
			}
			return Reference.Replace(text, m =>
			{
				string value;
				return resolver.TryResolve(m.Groups["name"].Value, out value) ? value : m.Value;
			});
		}
	}
}
