using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GalriVia;
using ValdeVan.EvviVan.Table.Base;

namespace ValdeVan.EvviVan.FlexList.Base
{
	/// <summary>What a parts list is evaluated with.</summary>
	public class FlexListEvaluationParams
	{
		public FlexListDefinition ListDefinition { get; set; }

		/// <summary>The project or page whose objects are listed.</summary>
		public IFlexListObject RootObject { get; set; }

		/// <summary>IDs of the pages listed; null or empty: all pages of the root.</summary>
		public long[] circuitIDs { get; set; }

		/// <summary>Translates the column headers; none when null.</summary>
		public IContentTranslator Translator { get; set; }

		/// <summary>Language of the catalogue values and the headers; null: the default.</summary>
		public string DkiLanguage { get; set; }
	}

	/// <summary>An evaluated parts list: one header row, then one row per object listed.</summary>
	public class FlexListResult
	{
		public FlexListResult(Table2D table)
		{
			Table = table;
		}

		/// <summary>The list; null when there was no definition.</summary>
		public Table2D Table { get; private set; }

		/// <summary>Appends a row of the given cells to the list.</summary>
		public void AppendAdditionalRow(IEnumerable<Table2DCell> cells)
		{
			Table.AddRow(cells);
		}
	}

	/// <summary>
	/// Evaluates a parts-list definition: the objects of its class below the root (on the pages
	/// chosen), one row each, the columns filled with the objects' property values and the rows
	/// sorted by the sort property.
	/// </summary>
	public static class FlexListEvaluator
	{
		public static FlexListResult Evaluate(FlexListEvaluationParams parameters)
		{
			FlexListDefinition definition = parameters.ListDefinition;
			if (definition == null)
			{
				return new FlexListResult(null);
			}
			// rows as high as the font and its space need
			Table2D table = new Table2D { HeaderRows = 1, RowHeight = 0 };
			table.AddRow(definition.View.Columns.Select(c => new Table2DCell(parameters.Translator == null ? c.Header : parameters.Translator.Translate(c.Header, parameters.DkiLanguage))));
			for (int c = 0; c < definition.View.Columns.Count; c++)
			{
				table.ColumnWidths[c] = definition.View.Columns[c].Width;
			}

			IEnumerable<IFlexListObject> objects = GetObjects(parameters.RootObject, definition.ObjectClass, parameters.circuitIDs);
			if (!string.IsNullOrEmpty(definition.SortProperty))
			{
				objects = objects.OrderBy(o => GetText(o, definition.SortProperty, parameters.DkiLanguage), StringComparer.CurrentCultureIgnoreCase);
			}
			foreach (IFlexListObject obj in objects)
			{
				table.AddRow(definition.View.Columns.Select(c => new Table2DCell(GetText(obj, c.PropertyName, parameters.DkiLanguage))));
			}
			return new FlexListResult(table);
		}

		/// <summary>
		/// The objects of the class below the root; with pages chosen and a project as root only
		/// those on (or being) these pages.
		/// </summary>
		private static IEnumerable<IFlexListObject> GetObjects(IFlexListObject root, string objectClass, long[] circuitIDs)
		{
			if (root == null || string.IsNullOrEmpty(objectClass))
			{
				return Enumerable.Empty<IFlexListObject>();
			}
			FlexListObjectClass circuitClass = FlexListAdapterBase.ObjectClasses.Circuit;
			if (circuitIDs == null || circuitIDs.Length == 0 || !FlexListAdapterBase.ObjectClasses.Project.Equals(root.ObjectClass))
			{
				return root.GetAllSubObjectsOf(new _c385_(objectClass));
			}
			IEnumerable<IFlexListObject> pages = root.GetAllSubObjectsOf(new _c385_(circuitClass.Name))
				.Where(p => p.WrappedObject is FTCircuit && circuitIDs.Contains(((FTCircuit)p.WrappedObject).ID));
			if (circuitClass.Equals(new FlexListObjectClass(objectClass)))
			{
				return pages;
			}
			return pages.SelectMany(p => p.GetAllSubObjectsOf(new _c385_(objectClass)));
		}

		private static string GetText(IFlexListObject obj, string propertyName, string dkiLanguage)
		{
			IPropertyValue value = obj.GetPropertyValue(propertyName, dkiLanguage);
			return value == null || !value.Found || value.Value == null ? "" : Convert.ToString(value.Value, CultureInfo.CurrentCulture);
		}
	}
}
