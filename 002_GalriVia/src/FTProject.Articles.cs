using System.Collections.Generic;
using System.IO;
using ValdeVan.EvviVan.FlexList.Base;

namespace GalriVia
{
		// Articles inserted into a project (main window: product list imported, articles and codes
		// inserted).
		public partial class FTProject
		{
				/// <summary>
				/// The page of the objects still to be placed (shown in the object browser, placed on
				/// pages later): the first page of the folder FTConst._ObjectsToBePlaced. With create
				/// a missing folder or page is made; the new page's file lies beside the project file.
				/// Null when there is none, or when the project has no page yet whose knowledge base a
				/// new page could take.
				/// </summary>
				public FTCircuit _f4321_(bool create)
				{
						if (_f411e_ == null)
								return null;
						FTTreeNode folder = _f411e_._f4116_();
						if (folder != null && folder.Circuits != null && folder.Circuits.Count > 0)
								return folder.Circuits[0];
						if (!create)
								return null;
						FTCircuit model = null;
						foreach (FTCircuit circ in _f411e_)
						{
								model = circ;
								break;
						}
						if (model == null)
								return null;
						FTCircuit page = new FTCircuit(model._f1238_);
						page.description = FTConst._f3f78_;
						page._f2d61_(model._fdee_, false);
						string dir = !string.IsNullOrEmpty(file_name) ? Path.GetDirectoryName(Path.GetFullPath(file_name))
								: !string.IsNullOrEmpty(model.file_name) ? Path.GetDirectoryName(Path.GetFullPath(model.file_name)) : null;
						if (!string.IsNullOrEmpty(dir))
						{
								string name = Path.Combine(dir, FTConst._ObjectsToBePlaced + ".circ");
								for (int n = 2; File.Exists(name); n++)
										name = Path.Combine(dir, FTConst._ObjectsToBePlaced + n + ".circ");
								page.file_name = name;
						}
						List<FTCircuit> pages = folder != null && folder.Circuits != null ? folder.Circuits : new List<FTCircuit>();
						pages.Add(page);
						_f411e_._f4117_(pages);
						_f2c30_ = true;
						return page;
				}

				/// <summary>
				/// Enters objects inserted into the project's pages: the project is marked changed, and
				/// every text among comps that names attributes ("designation.attribute": a label, or an
				/// attribute text whose lines name them) shows their values: the attribute of the named
				/// component among comps (its own, catalogue or model value),
				/// else what the project's list evaluation (root: the project as a list object) gives
				/// for the attribute of the object of that designation on any page.
				/// </summary>
				public void _f4306_(FTCircuit._c158_<SydaRo> comps, IFlexListObject root)
				{
						if (comps == null)
								return;
						_f2c30_ = true;
						List<IFlexListObject> objects = null;
						foreach (SydaRo label in comps)
						{
								SydaRo.ComponentGraphics.FTTextBox tb = label.GraphProps.text_box;
								if (tb == null)
										continue;
								// an attribute text not yet named takes its lines as its placeholders
								string[] placeholders = tb._f348d_ ?? (tb.text_type == SydaRo.ComponentGraphics.FTTextBox.TextType._e186_ ? tb._f2e86_ : null);
								if (placeholders != null)
										placeholders = (string[])placeholders.Clone();
								if (placeholders == null || placeholders.Length == 0)
										continue;
								string[] values = new string[placeholders.Length];
								bool any = false;
								for (int i = 0; i < placeholders.Length; i++)
								{
										string placeholder = placeholders[i] ?? "";
										values[i] = placeholder;
										int dot = placeholder.LastIndexOf('.');
										if (dot <= 0 || dot == placeholder.Length - 1)
												continue;
										string designation = placeholder.Substring(0, dot);
										string attribute = placeholder.Substring(dot + 1);
										// a label belongs to its component, a text to the object of the
										// designation, else to itself when it has the attribute (its
										// designation may have been numbered since the text was made)
										SydaRo owner = label._f37b8_;
										if (owner == null)
												foreach (SydaRo comp in comps)
														if (comp.designation == designation)
														{
																owner = comp;
																break;
														}
										if (owner == null && label._f3827_(attribute) != null)
												owner = label;
										if (owner != null)
												placeholders[i] = placeholder = owner.designation + "." + attribute;
										string value = owner != null ? owner._f3827_(attribute) : null;
										if (value == null && root != null)
										{
												if (objects == null)
														objects = new List<IFlexListObject>(root.GetAllSubObjectsOf(new _c385_("Component")));
												foreach (IFlexListObject obj in objects)
												{
														SydaRo comp = obj.WrappedObject as SydaRo;
														if (comp == null || comp.designation != designation)
																continue;
														IPropertyValue v = obj.GetPropertyValue("UserAttribute[" + attribute + "]", null);
														if (v != null && v.Found && v.Value != null)
																value = v.Value.ToString();
														break;
												}
										}
										if (value != null)
										{
												values[i] = value;
												any = true;
										}
										else
												values[i] = placeholder;
								}
								if (any)
								{
										tb._f348d_ = placeholders;
										tb._f2e86_ = values;
										tb._f349c_ = true;
										label.changed = true;
								}
						}
				}
		}
}
