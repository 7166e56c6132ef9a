using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.FlexList.Base
{
	/// <summary>
	/// An object a parts list (flex list) evaluates: its class, its property values by name
	/// and its sub-objects.
	/// </summary>
	public interface IFlexListObject
	{
		FlexListObjectClass ObjectClass { get; }

		/// <summary>
		/// The model object behind the adapter.
		/// </summary>
		object WrappedObject { get; }

		IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage);

		IEnumerable<FlexListProperty> GetSupportedProperties();

		IEnumerable<IFlexListObject> GetAllSubObjectsOf(_c385_ selectParam);

		IEnumerable<FlexListObjectClass> GetSupportedSubClasses();
	}

	/// <summary>
	/// A kind of object in a parts list (component, connector, line ...), known by name.
	/// </summary>
	public class FlexListObjectClass
	{
		public FlexListObjectClass(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public override bool Equals(object obj)
		{
			FlexListObjectClass other = obj as FlexListObjectClass;
			return other != null && string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
			return Name == null ? 0 : Name.ToUpperInvariant().GetHashCode();
		}

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// A property a column of a parts list shows. A dynamic property stands for one attribute
	/// of its base property: its name is "Base[argument]".
	/// </summary>
	public class FlexListProperty
	{
		public FlexListProperty(string name)
		{
			Name = name;
		}

		public FlexListProperty(FlexListProperty baseProperty, string argument)
		{
			BaseProperty = baseProperty;
			Argument = argument;
			Name = string.Format("{0}[{1}]", baseProperty.Name, argument);
		}

		public string Name { get; private set; }

		public FlexListProperty BaseProperty { get; private set; }

		public string Argument { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// Selects the sub-objects of one class.
	/// </summary>
	public class _c385_
	{
		public _c385_(string objectClass)
		{
			ObjectClass = objectClass;
		}

		public string ObjectClass { get; set; }
	}

	/// <summary>
	/// The value of one property of one object; a value not found is told apart from an empty
	/// one.
	/// </summary>
	public interface IPropertyValue
	{
		object Value { get; }

		/// <summary>
		/// The ID of the object the value was read from, -1 when none.
		/// </summary>
		long ObjectID { get; }

		string PropertyName { get; }

		bool Found { get; }
	}

	public class FlexListPropertyValue : IPropertyValue
	{
		public static readonly FlexListPropertyValue Empty = new FlexListPropertyValue("", -1, null, true);

		public static readonly FlexListPropertyValue PropertyNotFound = new FlexListPropertyValue(null, -1, null, false);

		private FlexListPropertyValue(object value, long objectId, string propertyName, bool found)
		{
			Value = value;
			ObjectID = objectId;
			PropertyName = propertyName;
			Found = found;
		}

		public static FlexListPropertyValue Create(object value, long objectId)
		{
			return new FlexListPropertyValue(value, objectId, null, true);
		}

		public static FlexListPropertyValue Create(object value, long objectId, string propertyName)
		{
			return new FlexListPropertyValue(value, objectId, propertyName, true);
		}

		public object Value { get; private set; }

		public long ObjectID { get; private set; }

		public string PropertyName { get; private set; }

		public bool Found { get; private set; }

		public override string ToString()
		{
			return Value == null ? "" : Convert.ToString(Value, System.Globalization.CultureInfo.CurrentCulture);
		}
	}

	/// <summary>
	/// Base of the factories that wrap the program's objects for evaluation by a parts list.
	/// </summary>
	public abstract class EvaluationFactory
	{
	}
}
