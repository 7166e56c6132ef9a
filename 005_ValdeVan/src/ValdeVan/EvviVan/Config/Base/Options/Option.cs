using System;
using System.Collections.Generic;
using System.Globalization;
using ValdeVan.EvviVan.Config.Base.IO;

namespace ValdeVan.EvviVan.Config.Base.Options
{
	/// <summary>
	/// An option with a typed value and a default; the text form is used by dialog conditions
	/// and by the settings files.
	/// </summary>
	public abstract class Option<T> : IOption
	{
		private T _value;

		protected Option(string ident, T defaultValue)
		{
			Ident = ident;
			DefaultValue = defaultValue;
			_value = defaultValue;
		}

		public string Ident { get; private set; }

		public T DefaultValue { get; private set; }

		public bool Indeterminate { get; set; }

		private bool _visible = true;

		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		public T Value
		{
			get { return _value; }
			set
			{
				Indeterminate = false;
				if (EqualityComparer<T>.Default.Equals(_value, value)) return;
				_value = value;
				if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			}
		}

		public event EventHandler ValueChanged;

		public void Reset()
		{
			Value = DefaultValue;
		}

		public virtual string GetValue(string ident)
		{
			return ToText(Value);
		}

		public virtual void SetValue(string ident, string value)
		{
			Value = FromText(value);
		}

		/// <summary>
		/// Text form of a value; numbers use the invariant culture so files read the same on
		/// every machine.
		/// </summary>
		protected virtual string ToText(T value)
		{
			if (value == null) return null;
			IFormattable f = value as IFormattable;
			return f != null ? f.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}

		protected abstract T FromText(string text);

		public abstract void Accept(_f549f_ visitor);

		public override string ToString()
		{
			return Ident + "=" + ToText(Value);
		}
	}

	public class BoolOption : Option<bool>
	{
		public BoolOption(string ident, bool defaultValue) : base(ident, defaultValue) { }

		protected override string ToText(bool value)
		{
			return value ? "true" : "false";
		}

		protected override bool FromText(string text)
		{
			bool b;
			return bool.TryParse((text ?? "").Trim(), out b) ? b : text == "1";
		}

		public override void Accept(_f549f_ visitor)
		{
			visitor.Visit(this);
		}
	}

	public class IntOption : Option<int>
	{
		public IntOption(string ident, int defaultValue) : base(ident, defaultValue) { }

		protected override int FromText(string text)
		{
			return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
		}

		public override void Accept(_f549f_ visitor)
		{
			visitor.Visit(this);
		}
	}

	/// <summary>
	/// An integer that selects one of a list of named values (ValueNames[value]).
	/// </summary>
	public class IntChoiceOption : IntOption
	{
		public IntChoiceOption(string ident, int defaultValue, int count) : base(ident, defaultValue)
		{
			ValueNames = new string[count];
		}

		public string[] ValueNames { get; private set; }
	}

	/// <summary>
	/// A value of an enumeration, stored by its name.
	/// </summary>
	public class EnumOption<T> : Option<T> where T : struct
	{
		public EnumOption(string ident, T defaultValue) : base(ident, defaultValue) { }

		protected override T FromText(string text)
		{
			T value;
			return Enum.TryParse(text, true, out value) ? value : DefaultValue;
		}

		public override void Accept(_f549f_ visitor)
		{
			visitor.Visit(this);
		}
	}

	public class DoubleOption : Option<double>
	{
		public DoubleOption(string ident, double defaultValue) : base(ident, defaultValue) { }

		protected override string ToText(double value)
		{
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		protected override double FromText(string text)
		{
			return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		public override void Accept(_f549f_ visitor)
		{
			visitor.Visit(this);
		}
	}

	public class StringOption : Option<string>
	{
		public StringOption(string ident, string defaultValue) : base(ident, defaultValue) { }

		protected override string FromText(string text)
		{
			return text;
		}

		public override void Accept(_f549f_ visitor)
		{
			visitor.Visit(this);
		}
	}

	/// <summary>
	/// A list of saved file entries (parts databases, translation tables), stored item by item.
	/// </summary>
	public class FileStateListOption<T> : Option<List<T>> where T : FileState, new()
	{
		public FileStateListOption(string ident) : base(ident, new List<T>()) { }

		/// <summary>
		/// The file names joined by '|', a character no path may hold.
		/// </summary>
		protected override string ToText(List<T> value)
		{
			if (value == null) return "";
			List<string> names = new List<string>(value.Count);
			foreach (T state in value) names.Add(state.FileName);
			return string.Join("|", names);
		}

		protected override List<T> FromText(string text)
		{
			List<T> list = new List<T>();
			if (string.IsNullOrEmpty(text)) return list;
			foreach (string name in text.Split('|'))
				if (name.Length > 0) list.Add(new T { FileName = name });
			return list;
		}

		public override void Accept(_f549f_ visitor)
		{
			_f549e_ listVisitor = visitor as _f549e_;
			if (listVisitor != null) listVisitor.Visit(this);
			else visitor.Visit(new StringOption(Ident, null));
		}

		/// <summary>
		/// The entries as file names, for writers that store one item per entry.
		/// </summary>
		public IEnumerable<string> FileNames
		{
			get
			{
				if (Value == null) yield break;
				foreach (T state in Value) yield return state.FileName;
			}
		}

		public void SetFileNames(IEnumerable<string> fileNames)
		{
			List<T> list = new List<T>();
			foreach (string name in fileNames) list.Add(new T { FileName = name });
			Value = list;
		}
	}
}
