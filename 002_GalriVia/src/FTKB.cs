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
				/// The model of the knowledge base with the given model name, or null.
				/// </summary>
				public _c1d0_ _f3d9f_(string mo_name)
				{
						_c1d0_ model;
						if (mo_name != null && Models != null && Models.TryGetValue(mo_name, out model))
								return model;
						return null;
				}

				/// <summary>
				/// Component definitions by symbol name (the symbol code of the old circuit files); case
				/// is ignored.
				/// </summary>
				public Dictionary<string, _c1d0_> _f3dad_ = new Dictionary<string, _c1d0_>(StringComparer.OrdinalIgnoreCase);

				/// <summary>
				/// The component definition of the symbol name, or null.
				/// </summary>
				public _c1d0_ _f3dae_(string sym_name)
				{
						_c1d0_ definition;
						if (sym_name != null && _f3dad_.TryGetValue(sym_name, out definition))
								return definition;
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

				#region component parameter model (called by the parameter and OPC dialogs)
				/// <summary>
				/// Parameter models by model name (MoName); case is ignored.
				/// </summary>
				public Dictionary<string, _c1d0_> Models = new Dictionary<string, _c1d0_>(StringComparer.OrdinalIgnoreCase);

				/// <summary>
				/// The parameters of a simulation model: each one a value with its unit and range, and
				/// its link to an OPC variable.
				/// </summary>
				public class _c1d0_
				{
						/// <summary>
						/// Parameters by key; null when the model has none.
						/// </summary>
						public Dictionary<string, _c1fe_> Parameter;

						#region component definition (read by the old-format circuit reader)
						public string name;
						/// <summary>
						/// The simulation model name (MoName) of the components of this definition.
						/// </summary>
						public string _f1f54_;
						/// <summary>
						/// Title, translated when shown; used when display_names has no entry.
						/// </summary>
						public string _f3c96_;
						/// <summary>
						/// Shown names by language (and "title").
						/// </summary>
						public Dictionary<string, string> display_names = new Dictionary<string, string>();
						/// <summary>
						/// Slots (layers the component's parts go to, e.g. "PLCtrl") by name; null when none.
						/// </summary>
						public Dictionary<string, _c21f_> Slot;
						/// <summary>
						/// Attributes by name, each a list of values; null when none.
						/// </summary>
						public Dictionary<string, _c21e_> Attributes;
						/// <summary>
						/// Switching kind given to components of this definition (SydaRo._c1ac_._f526_); null
						/// when they do not switch.
						/// </summary>
						public string _f52a_;
						/// <summary>
						/// Components of this definition get a label.
						/// </summary>
						public bool _f39fc_;
						/// <summary>
						/// Components of this definition take their contact label (SydaRo._f38eb_).
						/// </summary>
						public bool _f38eb_;

						/// <summary>
						/// The attribute of the name, null when missing unless create is set.
						/// </summary>
						public _c21e_ _f3d9a_(string attr_name, bool create)
						{
								_c21e_ attr;
								if (attr_name != null && Attributes != null && Attributes.TryGetValue(attr_name, out attr))
										return attr;
								if (!create || attr_name == null)
										return null;
								if (Attributes == null)
										Attributes = new Dictionary<string, _c21e_>();
								attr = new _c21e_(attr_name);
								Attributes[attr_name] = attr;
								return attr;
						}

						/// <summary>
						/// The index-th value of the attribute as text, null when there is none.
						/// </summary>
						public string _f2593_(string attr_name, int index)
						{
								_c21e_ attr = _f3d9a_(attr_name, false);
								if (attr == null || index < 0 || index >= attr._f3d94_.Count || attr._f3d94_[index] == null)
										return null;
								return Convert.ToString(attr._f3d94_[index], System.Globalization.CultureInfo.InvariantCulture);
						}

						public string GetAttribute(string attr_name, int index)
						{
								return _f2593_(attr_name, index);
						}

						/// <summary>
						/// A copy of the parameters for a component of this definition; null when there are none.
						/// </summary>
						public Dictionary<string, _c1fe_> CopyParamList()
						{
								if (Parameter == null)
										return null;
								Dictionary<string, _c1fe_> list = new Dictionary<string, _c1fe_>();
								foreach (KeyValuePair<string, _c1fe_> p in Parameter)
										list[p.Key] = p.Value.Clone();
								return list;
						}

						/// <summary>
						/// An attribute of a definition: its name and values.
						/// </summary>
						public class _c21e_
						{
								public string name;
								public List<object> _f3d94_ = new List<object>();

								public _c21e_(string name)
								{
										this.name = name;
								}
						}

						/// <summary>
						/// A slot of a definition: the layer of that name takes the connector named.
						/// </summary>
						public class _c21f_
						{
								public string name;
								public string _f3d97_;

								public _c21f_(string name, string connector)
								{
										this.name = name;
										_f3d97_ = connector;
								}
						}

						/// <summary>
						/// A parameter holding a number.
						/// </summary>
						public class FTParameterReal : _c1fe_
						{
								public FTParameterReal(string name, string display_name, string unit, double value, double min, double max)
										: base(name, display_name, unit, value, min, max)
								{
								}
						}

						/// <summary>
						/// A parameter holding a whole number; mo_value_mapping may name its values.
						/// </summary>
						public class FTParameterInt : _c1fe_
						{
								public FTParameterInt(string name, string display_name, int value, int min, int max)
										: base(name, display_name, null, value, min, max)
								{
								}
						}

						/// <summary>
						/// A parameter holding a truth value (value 1 or 0).
						/// </summary>
						public class FTParameterBool : _c1fe_
						{
								public FTParameterBool(string name, string display_name, bool value)
										: base(name, display_name, null, value ? 1 : 0, 0, 1)
								{
								}
						}

						/// <summary>
						/// A parameter holding text.
						/// </summary>
						public class FTParameterString : _c1fe_
						{
								public string text;

								public FTParameterString(string name, string display_name, string text)
										: base(name, display_name, null, 0, double.MinValue, double.MaxValue)
								{
										this.text = text;
								}

								public override void SetValue(string text)
								{
										this.text = text;
								}
						}
						#endregion

						/// <summary>
						/// The parameter of the key, or null.
						/// </summary>
						public _c1fe_ _f14a6_(string key)
						{
								_c1fe_ p;
								if (key != null && Parameter != null && Parameter.TryGetValue(key, out p))
										return p;
								return null;
						}

						/// <summary>
						/// Adds a parameter under its name, replacing one of the same name.
						/// </summary>
						public void Add(_c1fe_ p)
						{
								if (Parameter == null)
										Parameter = new Dictionary<string, _c1fe_>();
								Parameter[p.Name] = p;
						}

						/// <summary>
						/// A parameter: value, limits and unit. Value and limits are kept in the unit's base
						/// unit (the first of its family); unit is the unit the value is shown in.
						/// </summary>
						public class _c1fe_
						{
								public string Name;
								public string display_name;
								public double value;
								public double min = double.MinValue;
								public double max = double.MaxValue;
								public _c200_ unit = new _c200_(null);
								/// <summary>
								/// The parameter may be linked to an OPC variable.
								/// </summary>
								public bool _f3986_;
								/// <summary>
								/// The parameter's OPC link, null when it has none.
								/// </summary>
								public _c1ff_ Properties;
								/// <summary>
								/// Factor from a value of the old circuit files to this parameter's value.
								/// </summary>
								public double _f3d19_ = 1;
								/// <summary>
								/// Values by name (names the old circuit files use for them); null when none.
								/// </summary>
								public Dictionary<string, int> mo_value_mapping;

								public _c1fe_(string name, string display_name, string unit, double value, double min, double max)
								{
										Name = name;
										this.display_name = display_name;
										this.unit = new _c200_(unit);
										this.value = value;
										this.min = min;
										this.max = max;
								}

								public _c1fe_ Clone()
								{
										_c1fe_ p = (_c1fe_)MemberwiseClone();
										p.unit = unit.Clone();
										if (Properties != null)
												p.Properties = Properties.Clone();
										return p;
								}

								/// <summary>
								/// The value in the shown unit, rounded to digits decimals, in invariant form.
								/// </summary>
								public string _f39ed_(int digits)
								{
										return Math.Round(unit.FromBase(value), digits).ToString(System.Globalization.CultureInfo.InvariantCulture);
								}

								/// <summary>
								/// The lower limit in the unit named (the shown unit when the name is unknown).
								/// </summary>
								public double _f54d9_(string unit_name)
								{
										return Limit(min, unit_name);
								}

								/// <summary>
								/// The upper limit in the unit named (the shown unit when the name is unknown).
								/// </summary>
								public double _f54da_(string unit_name)
								{
										return Limit(max, unit_name);
								}

								double Limit(double limit, string unit_name)
								{
										if (limit == double.MinValue || limit == double.MaxValue)
												return limit;
										_c200_ u = unit.Clone();
										if (!u.SetUnit(unit_name))
												u = unit;
										return u.FromBase(limit);
								}

								/// <summary>
								/// "min ... max unit" with the limits in the unit named, rounded to digits decimals.
								/// </summary>
								public string GetMinMaxString(string unit_name, int digits)
								{
										System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
										double lo = _f54d9_(unit_name), hi = _f54da_(unit_name);
										string s = (lo == double.MinValue ? "-\u221e" : Math.Round(lo, digits).ToString(ci)) + " ... " + (hi == double.MaxValue ? "\u221e" : Math.Round(hi, digits).ToString(ci));
										return string.IsNullOrEmpty(unit_name) ? s : s + " " + unit_name;
								}

								/// <summary>
								/// Sets the value from text in the unit named (a decimal comma is read as a point).
								/// False, with the value kept, when the text is no number.
								/// </summary>
								public bool SetValue(string text, string unit_name)
								{
										double v;
										if (text == null || !double.TryParse(text.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v))
												return false;
										_c200_ u = unit.Clone();
										if (!u.SetUnit(unit_name))
												u = unit;
										value = u.ToBase(v);
										return true;
								}

								/// <summary>
								/// Sets the value given in the unit named (the shown unit when the name is unknown).
								/// </summary>
								public void SetValue(double v, string unit_name)
								{
										_c200_ u = unit.Clone();
										if (!u.SetUnit(unit_name))
												u = unit;
										value = u.ToBase(v);
								}

								public void SetValue(bool on)
								{
										value = on ? 1 : 0;
								}

								/// <summary>
								/// Sets the value from text in the shown unit (text parameters keep the text).
								/// </summary>
								public virtual void SetValue(string text)
								{
										SetValue(text, null);
								}

								/// <summary>
								/// The value in the model's unit (the base unit the value is kept in).
								/// </summary>
								public double GetMoUnitValue()
								{
										return value;
								}

								/// <summary>
								/// The link of a parameter to a variable of an OPC server.
								/// </summary>
								public class _c1ff_
								{
										public string _f60f_;   // server name
										public string _f3988_;  // item (variable) on the server
										public string _f610_;   // server URL
										public double factor = 1.0;
										public double offset;
										public bool active;

										public _c1ff_()
										{
										}

										public _c1ff_(string server, string item, string url, double factor, double offset, bool active)
										{
												_f60f_ = server;
												_f3988_ = item;
												_f610_ = url;
												this.factor = factor;
												this.offset = offset;
												this.active = active;
										}

										public _c1ff_ Clone()
										{
												return (_c1ff_)MemberwiseClone();
										}
								}
						}

						/// <summary>
						/// The unit a parameter is shown in, with the other units of its quantity. The first
						/// unit of a family is its base unit; the factor converts a value in a unit to it.
						/// </summary>
						public class _c200_
						{
								static readonly string[][] names = {
										new[] { "m", "mm", "cm", "km", "in" },
										new[] { "Pa", "kPa", "MPa", "bar", "psi" },
										new[] { "N", "kN" },
										new[] { "kg", "g", "t" },
										new[] { "s", "ms", "min", "h" },
										new[] { "m/s", "mm/s", "km/h" },
										new[] { "m^3/s", "l/min", "l/s" },
										new[] { "m^3", "l", "cm^3" },
										new[] { "m^2", "mm^2", "cm^2" },
										new[] { "V", "mV", "kV" },
										new[] { "A", "mA" },
										new[] { "W", "kW" },
										new[] { "Hz", "kHz" },
										new[] { "rad", "deg" },
										new[] { "1/s", "1/min" },
								};
								static readonly double[][] factors = {
										new[] { 1.0, 1e-3, 1e-2, 1e3, 0.0254 },
										new[] { 1.0, 1e3, 1e6, 1e5, 6894.757293168 },
										new[] { 1.0, 1e3 },
										new[] { 1.0, 1e-3, 1e3 },
										new[] { 1.0, 1e-3, 60.0, 3600.0 },
										new[] { 1.0, 1e-3, 1.0 / 3.6 },
										new[] { 1.0, 1e-3 / 60.0, 1e-3 },
										new[] { 1.0, 1e-3, 1e-6 },
										new[] { 1.0, 1e-6, 1e-4 },
										new[] { 1.0, 1e-3, 1e3 },
										new[] { 1.0, 1e-3 },
										new[] { 1.0, 1e3 },
										new[] { 1.0, 1e3 },
										new[] { 1.0, Math.PI / 180.0 },
										new[] { 1.0, 1.0 / 60.0 },
								};
								int family = -1;
								int index;
								string name;

								/// <summary>
								/// The unit of the name; a name of no known family stays a plain label.
								/// </summary>
								public _c200_(string unit_name)
								{
										name = unit_name;
										Find(unit_name, out family, out index);
								}

								static bool Find(string unit_name, out int f, out int i)
								{
										for (f = 0; f < names.Length; f++)
												for (i = 0; i < names[f].Length; i++)
														if (names[f][i] == unit_name)
																return true;
										f = -1;
										i = 0;
										return false;
								}

								public _c200_ Clone()
								{
										return (_c200_)MemberwiseClone();
								}

								/// <summary>
								/// The units the value may be shown in, translated when asked; null for a
								/// parameter without unit, only its own unit when its family is unknown.
								/// </summary>
								public string[] GetUnitStrings(bool translated)
								{
										if (string.IsNullOrEmpty(name))
												return null;
										string[] list = family < 0 ? new[] { name } : (string[])names[family].Clone();
										if (translated)
												for (int i = 0; i < list.Length; i++)
														list[i] = SharedResources.TransProg(list[i]);
										return list;
								}

								public string GetUnitString()
								{
										return name == null ? "" : name;
								}

								/// <summary>
								/// Shows the value in the unit named, which must be of the same family. False,
								/// with the unit kept, otherwise.
								/// </summary>
								public bool SetUnit(string unit_name)
								{
										if (unit_name == name)
												return true;
										int f, i;
										if (family < 0 || !Find(unit_name, out f, out i) || f != family)
												return false;
										index = i;
										name = unit_name;
										return true;
								}

								public double FromBase(double v)
								{
										return family < 0 ? v : v / factors[family][index];
								}

								public double ToBase(double v)
								{
										return family < 0 ? v : v * factors[family][index];
								}
						}
				}
				#endregion
		}
}
