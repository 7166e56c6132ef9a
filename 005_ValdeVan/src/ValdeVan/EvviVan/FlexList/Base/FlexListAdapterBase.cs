using System;
using System.Collections.Generic;
using GalriVia;

namespace ValdeVan.EvviVan.FlexList.Base
{
	/// <summary>
	/// Base of the adapters that present a project, circuit, component, connector or line to a
	/// parts list: the property and class names, and the helpers for property names.
	/// </summary>
	public abstract class FlexListAdapterBase : IFlexListObject
	{
		/// <summary>
		/// The evaluation cache shared by all adapters of one evaluation.
		/// </summary>
		protected EvaluationCache _f5826_;

		public abstract FlexListObjectClass ObjectClass { get; }

		public abstract object WrappedObject { get; }

		public FTProject ParentProject { get; protected set; }

		public virtual FTCircuit ParentCircuit
		{
			get { return null; }
		}

		public abstract IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage);

		public abstract IEnumerable<FlexListProperty> GetSupportedProperties();

		/// <summary>
		/// Objects without sub-objects yield none.
		/// </summary>
		public virtual IEnumerable<IFlexListObject> GetAllSubObjectsOf(_c385_ selectParam)
		{
			yield break;
		}

		public virtual IEnumerable<FlexListObjectClass> GetSupportedSubClasses()
		{
			yield break;
		}

		/// <summary>
		/// The name without blanks around it and without a leading '$' (the column marker of
		/// list templates); null gives "".
		/// </summary>
		public static string NormalizePropertyName(string propertyName)
		{
			if (propertyName == null) return "";
			string name = propertyName.Trim();
			return name.StartsWith("$", StringComparison.Ordinal) ? name.Substring(1).TrimStart() : name;
		}

		/// <summary>
		/// The attribute of a dynamic property name, "X" for "UserAttribute[X]"; "" when the
		/// name has none.
		/// </summary>
		public static string GetAttributeName(string propertyName)
		{
			if (string.IsNullOrEmpty(propertyName)) return "";
			int open = propertyName.IndexOf('[');
			int close = propertyName.LastIndexOf(']');
			if (open < 0 || close <= open) return "";
			return propertyName.Substring(open + 1, close - open - 1).Trim();
		}

		/// <summary>
		/// "Page..." of an object on a page: blank on the page of the objects to be placed, "Page"
		/// alone is the page's full description, "PageX" asks the page for X.
		/// </summary>
		protected IPropertyValue GetPagePropertyValue(string propertyName, string dkiLanguage)
		{
			if (ParentCircuit != null && ParentCircuit._f2c12_)
				return FlexListPropertyValue.Empty;
			string pagePropertyName = propertyName.Length == Properties.Page.Name.Length ? Properties.FullDescription.Name : propertyName.Substring(Properties.Page.Name.Length);
			return new ValdeVan.EvviVan.FlexList.Adapter.FTCircuitToFlexListAdapter(ParentProject, ParentCircuit, _f5826_).GetPropertyValue(pagePropertyName, dkiLanguage);
		}

		/// <summary>
		/// Attributes the program keeps for itself are not offered as columns: unnamed ones and
		/// those whose name (user attributes) or id (catalogue attributes) starts with '_'.
		/// </summary>
		protected static bool IsInternalAttribute(string nameOrId, bool isDkiAttribute)
		{
			if (string.IsNullOrEmpty(nameOrId)) return true;
			return nameOrId.StartsWith("_", StringComparison.Ordinal) || (isDkiAttribute && nameOrId.StartsWith("#", StringComparison.Ordinal));
		}

		protected static FlexListProperty CreateDynamicProperty(FlexListProperty baseProperty, string argument)
		{
			return new FlexListProperty(baseProperty, argument);
		}

		/// <summary>
		/// "UserAttribute[X]" of an object: the value lookup gives X's value (null: none).
		/// </summary>
		protected static IPropertyValue GetUserAttributeValue(string propertyName, long objectId, Func<string, string> lookup)
		{
			string attributeName = GetAttributeName(propertyName);
			return FlexListPropertyValue.Create(lookup(attributeName) ?? "", objectId, string.Format("{0}[{1}]", Properties.UserAttribute.Name, attributeName));
		}

		/// <summary>
		/// The value of the first attribute whose name or id is the given one; null when none.
		/// </summary>
		protected static string FindAttributeValue(List<SydaRo.ComponentAttribute> attributes, string nameOrId)
		{
			if (attributes != null)
				foreach (SydaRo.ComponentAttribute attr in attributes)
					if (attr.name == nameOrId || attr.id == nameOrId)
						return attr.value;
			return null;
		}

		/// <summary>
		/// One UserAttribute column for each attribute the program does not keep for itself.
		/// </summary>
		protected static IEnumerable<FlexListProperty> GetUserAttributeProperties(List<SydaRo.ComponentAttribute> attributes)
		{
			if (attributes != null)
				foreach (SydaRo.ComponentAttribute attr in attributes)
					if (!IsInternalAttribute(attr.name, false))
						yield return CreateDynamicProperty(Properties.UserAttribute, attr.id == null ? attr.name : attr.id);
		}

		/// <summary>
		/// The property names the adapters understand.
		/// </summary>
		public static class Properties
		{
			public static readonly FlexListProperty Designation = new FlexListProperty("Designation");
			public static readonly FlexListProperty Description = new FlexListProperty("Description");
			public static readonly FlexListProperty FullDescription = new FlexListProperty("FullDescription");
			public static readonly FlexListProperty DisplayInPartsList = new FlexListProperty("DisplayInPartsList");
			public static readonly FlexListProperty DisplayInTubeList = new FlexListProperty("DisplayInTubeList");
			public static readonly FlexListProperty DisplayInWireList = new FlexListProperty("DisplayInWireList");
			public static readonly FlexListProperty Location = new FlexListProperty("Location");
			public static readonly FlexListProperty Page = new FlexListProperty("Page");
			public static readonly FlexListProperty DrawingLayer = new FlexListProperty("DrawingLayer");
			public static readonly FlexListProperty ConnectionLabels = new FlexListProperty("ConnectionLabels");
			public static readonly FlexListProperty SymbolName = new FlexListProperty("SymbolName");
			public static readonly FlexListProperty TextObject = new FlexListProperty("TextObject");
			public static readonly FlexListProperty UserAttribute = new FlexListProperty("UserAttribute");
			public static readonly FlexListProperty DkiAttribute = new FlexListProperty("DkiAttribute");
			public static readonly FlexListProperty Cable = new FlexListProperty("Cable");
			public static readonly FlexListProperty Wiring = new FlexListProperty("Wiring");
		}

		/// <summary>
		/// The object classes of the adapters.
		/// </summary>
		public static class ObjectClasses
		{
			public static readonly FlexListObjectClass Project = new FlexListObjectClass("Project");
			public static readonly FlexListObjectClass Circuit = new FlexListObjectClass("Circuit");
			public static readonly FlexListObjectClass Component = new FlexListObjectClass("Component");
			public static readonly FlexListObjectClass SubComponent = new FlexListObjectClass("SubComponent");
			public static readonly FlexListObjectClass SecondarySymbol = new FlexListObjectClass("SecondarySymbol");
			public static readonly FlexListObjectClass Connector = new FlexListObjectClass("Connector");
			public static readonly FlexListObjectClass Line = new FlexListObjectClass("Line");
			public static readonly FlexListObjectClass ElectricalLine = new FlexListObjectClass("ElectricalLine");
			public static readonly FlexListObjectClass HydraulicLine = new FlexListObjectClass("HydraulicLine");
			public static readonly FlexListObjectClass Cable = new FlexListObjectClass("Cable");
			public static readonly FlexListObjectClass CableWire = new FlexListObjectClass("CableWire");
		}
	}
}
