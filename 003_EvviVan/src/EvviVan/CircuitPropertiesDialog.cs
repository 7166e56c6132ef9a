/*
 * Fills the properties grid with attribute rows for a circuit and its tree-node ancestors, and
 * draws a small preview rectangle whose proportions follow a flag on the edited circuit. _f124c_
 * starts at the given circuit, moves to its tree node and then up through each parent. All levels
 * share one set of names, so an attribute is shown only once, taken from the nearest level.
 * _f299a_ invalidates the preview panel, which makes _f2999_ repaint it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
	/// <summary>
	/// Formulář pro zobrazení a editaci jednoho nebo více objektů.
	/// </summary>
	public partial class CircuitPropertiesDialog : Form
	{
		/// <summary>
		/// Adds one grid row for each own (non-inherited) attribute whose name is not yet in
		/// added_attribs, then recurses to the next level. The attributes come from circuit if it
		/// is set, otherwise from treeNode; when circuit is set, treeNode is the next level to
		/// visit. Any exception is swallowed, so a failure ends the walk without notice.
		/// </summary>
		private void _f124c_(FTCircuit circuit, FTTreeNode treeNode,
			ArrayList connectableAttribs,
			Dictionary<string, bool> added_attribs
		)
		{
			try
			{
				// nakopírujeme vlastní atributy (z circType)
				List<SydaRo.ComponentAttribute> user_attributes =
					circuit != null ? 
					circuit._f3831_ : 
					treeNode._f3831_;


				if (user_attributes != null)
				{
					SharedResources.translation_struct change_info = null;
					// The prefix is used to resolve "~" keys into display names.
					string prefix = circuit != null ?
						circuit._f2e99_(prj) :
						treeNode._f40f3_();

					// An optional translation table in the grid's Tag maps names and values to
					// replacement text.
					if (_f2a0e_.Tag != null && _f2a0e_.Tag is SharedResources.translation_struct)
					{
						change_info = (SharedResources.translation_struct)_f2a0e_.Tag;
					}

					DataGridViewCellStyle localizedStyle = new DataGridViewCellStyle();
		
					localizedStyle.BackColor =
						System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlLight);

					DataGridViewRow current_row = null;


					foreach (SydaRo.ComponentAttribute a in user_attributes)
					{
						// přejdeme pouze na vlastní atributy kreslíků
						if (!a.inherited)
						{
							if (circ == null)
							{
								node.GetAttributeValue(a.name);
							}
							else
							{
								circ.GetAttributeValue(a.name);
							}

							// A row is editable when it belongs to the circuit itself, or to the
							// starting node when no circuit is being edited; rows from ancestor
							// levels are shown read-only.
							bool editable = circuit != null ||
								(circ == null && node == treeNode);

							// Nearer levels are visited first, so a name that is already present
							// hides the same name on every ancestor.
							if (!added_attribs.ContainsKey(a.name))
							{
								bool isLocalizedKey = false;

								added_attribs.Add(a.name, true);

								DataGridViewTextBoxCell 
									nameCell = new DataGridViewTextBoxCell();

								string key = a.name;

								// A leading "~" marks a localized key; its translated text gets a
								// light background, and the name cell is made read-only once the
								// row has been added.
								if (key.StartsWith("~"))
								{
									key = SharedResources._f33ce_(key, prefix, false);
									nameCell.Style = new DataGridViewCellStyle(localizedStyle);
									isLocalizedKey = true;
								}

								// Tag keeps the raw attribute name, while Value holds the
								// displayed text.
								nameCell.Tag = a.name;

								if (change_info != null && change_info.dic.ContainsKey(key))
								{
									key = change_info.dic[key];
									nameCell.Style.BackColor =
										System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Info);
								}

								nameCell.Value = key;

								DataGridViewTextBoxCell 
									valueCell = new DataGridViewTextBoxCell();
		
								string val = a.value.ToString();
								// Tag keeps the untranslated value.
								valueCell.Tag = val;

								if (change_info != null && change_info.dic.ContainsKey(val))
								{
									val = change_info.dic[val];
									valueCell.Style.BackColor =
										System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Info);
								}

								valueCell.Value = val;

								// sloupec tlačítka (pro připojené kreslíky)
								DataGridViewButtonCell 
									buttonCell = new DataGridViewButtonCell();

								// sloupec zaškrtávátka
								DataGridViewDisableCheckBoxCell 
									checkCell = new DataGridViewDisableCheckBoxCell();

								DataGridViewTextBoxCell 
									commentCell = new DataGridViewTextBoxCell();

								commentCell.Value = a.comment;
								commentCell.ToolTipText = a.comment;

								DataGridViewRow 
									r = new DataGridViewRow();

								r.Cells.AddRange(new DataGridViewCell[]
									{
									nameCell,
									valueCell,
									buttonCell,
									checkCell,
									commentCell
									}
								);

								r.Tag = a;

								// The row for the attribute named in _f2985_ becomes the current
								// row, and focus goes to its value column.
								if (_f2985_ != null && a.name == _f2985_)
								{
									current_row = r;
								}

								// Read-only rows get a checked checkbox and the disabled style.
								if ( ! editable )
								{
									checkCell.Value = true;
									
									nameCell.ReadOnly = valueCell.ReadOnly =
										commentCell.ReadOnly = true;
									
									nameCell.Style = valueCell.Style = commentCell.Style =
										DataGridViewDisableCheckBoxCell._f3b31_;
								}

								// Connectable attributes get a find-target button and an enabled
								// checkbox.
								if (connectableAttribs != null &&
									connectableAttribs.Contains(a.name))
								{
									buttonCell.Value = " " + SharedResources.TransProg("~ButtonFindTarget") + " "; 
									checkCell.Enabled = true;
									checkCell.Style = 
										DataGridViewDisableCheckBoxCell._f3b32_;
									if (treeNode == null)
									{
										buttonCell.Tag = null;
									}
									else // zde je treeNode != null
									{
										// The button's Tag is the node that _f40ff_ returns for
										// this attribute; it falls back to treeNode itself for a
										// root node or when the lookup returns null.
										buttonCell.Tag = treeNode.Parent != 
											null ? treeNode._f40ff_(a.name) : treeNode;

										if (buttonCell.Tag == null)
											buttonCell.Tag = treeNode;
									}
								}

								_f2a0e_.Rows.Add(r);

								if (isLocalizedKey)
								{
									nameCell.ReadOnly = true;
								}

								if (current_row != null)
								{
									_f2a0e_.CurrentCell = current_row.Cells[1];
								}
							}
						}
					}
				}

				// The recursion runs from the circuit level to its tree node, then through each
				// parent until the root.
				if (circuit != null)
				{
					if (treeNode != null)
					{
						_f124c_(null, treeNode, connectableAttribs, added_attribs);
					}
				}
				else
				{ // we will iterate through all of the parents
					if (treeNode.Parent != null)
					{
						_f124c_(null, treeNode.Parent, connectableAttribs, added_attribs);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Paint handler for _f2a19_: draws a white rectangle with a black border, inset one pixel,
		/// shortened along one side by a quarter of the other side and centered on that axis.
		/// </summary>
		private void _f2999_(
			object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				Graphics graphics = e.Graphics;
				Rectangle rect = _f2a19_.ClientRectangle;

				rect.Inflate(-1, -1);

				// Example for a 100x100 panel: the inset gives 98x98, the height becomes 98-24=74,
				// and an offset of (98-74)/2=12 centers it vertically. The else branch does the
				// same horizontally.
				if (circ._f2666_._f3442_)
				{
					rect.Height -= rect.Width / 4;
					rect.Offset(0, (rect.Width - rect.Height) / 2);
				}
				else
				{
					rect.Width -= rect.Height / 4;
					rect.Offset((rect.Height - rect.Width) / 2, 0);
				}

				graphics.FillRectangle(Brushes.White, rect);
				graphics.DrawRectangle(Pens.Black, rect);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Forces _f2a19_ to repaint through _f2999_.
		/// </summary>
		private void _f299a_()
		{
			try
			{
				_f2a19_.Invalidate();
			}
			catch
			{
			}
		}
	}
}
