/*
 * Event handlers for a page or node properties dialog: choosing, previewing and editing a drawing
 * frame, paper size and scale controls, language, route and country and page-number previews,
 * per-tab help, and cleanup on close. The drawing frame path is held in `_f27d9_`. It may carry a
 * second part after "|". `UpdatePreview` strips that part, colours a missing file red, enables the
 * edit buttons and draws the frame together with a clone of the page's components. An embedded
 * frame is edited through a temporary file kept in `_f2982_`, which `_f29c0_` deletes. Nearly
 * every handler swallows exceptions, so a failure leaves the controls as they were.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GalriVia;
using static GalriVia.AdoDb;

using ValdeVan.EvviVan.DrawingFrame.Controls;

namespace EvviVan
{
	public partial class CircuitPropertiesDialog : Form
	{
		/// <summary>
		/// Runs the dialog's setup. It sets the grid's delete caption, hooks the grid events, hands
		/// tabs to `_f298e_` depending on flags and license features, adjusts anchors, hides three
		/// controls and finally calls `SetupDialog`. An exception in any step skips everything
		/// after it, `SetupDialog` included, and leaves no message.
		/// </summary>
		private void _f29aa_(object sender, EventArgs e)
		{
			try
			{
				// A cell whose value is null shows this text, the translated caption padded with
				// one space on each side.
				Task.DefaultCellStyle.NullValue = " " + SharedResources.TransProg("~ButtonDelete") + " ";

				this._f2a0e_.CellValueChanged += new DataGridViewCellEventHandler(this._f2945_);
				this._f2a0e_.CurrentCellDirtyStateChanged += new System.EventHandler(_f968_);
				this._f2a0e_.CellClick += new DataGridViewCellEventHandler(this._f260_);

                // Both tabs go to `_f298e_` when the shared flag is set or when the edited page or
                // node has its own flag set. The encryption check below can hand `_f2a15_` over a
                // second time.
                if (SharedResources._f3358_ || (this.circ != null && this.circ._f2d46_) || (this.node != null && this.node._f2d46_))
                {
                    _f298e_(_f2a15_);
                    _f298e_(_f2a1a_);
                }

				if (!SharedResources.HasFeature(SharedResources.LicenseFeature.BasicUnitLength))
				{
					_f298e_(_f2a1e_);
				}

				if (!SharedResources.HasFeature(SharedResources.LicenseFeature.Encryption))
				{
					_f298e_(_f2a15_);
				}

                // OR-ing in Right keeps each control's existing anchors and adds the right edge,
                // so these controls stretch with the dialog's width.
                _f24f3_.Anchor = _f24f3_.Anchor | AnchorStyles.Right;
                _f24ec_.Anchor = _f24ec_.Anchor | AnchorStyles.Right;
                _f2628_.Anchor = _f2628_.Anchor | AnchorStyles.Right;
                _f16b9_.Anchor = _f16b9_.Anchor | AnchorStyles.Right;

				// Adding Bottom lets the grid and `_f1996_` grow in height with the dialog.
				_f2a0e_.Anchor = _f2a0e_.Anchor | AnchorStyles.Bottom;
				_f1996_.Anchor = _f1996_.Anchor | AnchorStyles.Bottom;

                _f2a60_.Dock = DockStyle.Fill;

                // These assignments replace the anchors outright: the first two are pinned
                // bottom-left, and `_f252a_` also stretches horizontally.
                _f252b_.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                _f1994_.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                _f252a_.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

				_f2a5f_.Visible = false;
				_f17dd_.Visible = false;
				_f2a72_.Visible = false;

                SetupDialog();
			}
			catch
			{ }
		}

		private void _f29ab_(object sender, EventArgs e)
		{
			try
			{
				// Exceptions from `UpdatePreview` are already caught inside it. This wrapper adds
				// a second guard for the event.
				this.UpdatePreview();
			}
			catch
			{ }
		}

		/// <summary>
		/// Rebuilds the frame preview image. It checks the file name, enables the edit buttons,
		/// then renders either the frame file with the page's components added or, with no usable
		/// file name, the page's components alone. If nothing can be drawn, the image is cleared.
		/// </summary>
		private void UpdatePreview()
		{
			try
			{
				string file_name = _f27d9_.Text;
                string[] parts;

                // Only a split into exactly two parts strips the second part. For "C:\f.circ|x"
                // the name becomes "C:\f.circ", while "a|b|c" stays whole, fails File.Exists and
                // is coloured red.
                if (file_name.Contains("|"))
                {
                    parts = file_name.Split('|');
                    if (parts.Length == 2)
                    {
                        file_name = parts[0];
                    }
                }

				// An empty name is not marked red, because it stands for "no external frame"
				// rather than a missing file.
				if (file_name != null && file_name.Length > 0 && !System.IO.File.Exists(file_name))
				{
					_f27d9_.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					_f27d9_.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
				}

				// #1236 Enable/Disable Edit button appropriate to selected drawing frame
				try
				{
					// The edit button is enabled for an existing file, or when `_f2981_` is false
					// and the page's `_f2d37_._f3418_` is set. If evaluating this throws, the
					// catch disables the button.
					_f27e0_.Enabled = System.IO.File.Exists(file_name) || (!_f2981_ && this.circ != null && this.circ._f2d37_._f3418_ != null);
				}
				catch
				{
					_f27e0_.Enabled = false;
				}

				try
				{
					_f2a3e_.Enabled = System.IO.File.Exists(file_name);
				}
				catch
				{
					_f2a3e_.Enabled = false;
				}

				// The fallback runs after the buttons are set, so a temporary copy in `_f2982_` is
				// shown in the preview but does not change the button states.
				if (String.IsNullOrEmpty(file_name) && !String.IsNullOrEmpty(_f2982_))
				{
					// If file name is empty, but the drawing frame is embedded, show the embedded drawing frame
					file_name = _f2982_;
				}

				// `oc` carries a clone of the page's components, so the changes made for the
				// preview never touch the real page.
				FTCircuit oc = new FTCircuit(_f1311_);
				oc.Components = null;
				if (this.circ != null)
				{
					oc.Components = this.circ.Clone(true, true, true);
					// `_f2eea_(0)` is applied when an external frame exists, when `_f2981_` is
					// set, or when there is neither a file name nor `_f3418_` data.
					if (System.IO.File.Exists(file_name) || _f2981_ || (file_name.Length < 1 && String.IsNullOrEmpty(circ._f2d37_._f3418_)))
					{
						oc._f2eea_(0);
					}
				}

				try
				{
					if (file_name != null && file_name.Length > 0)
					{
						// `_f4328_` receives the raw text, including any "|" part. Only when it
						// returns null is the frame loaded from the stripped name.
						FTCircuit df = GalriVia.FTProject._f4328_(this._f27d9_.Text, null, null);
						if (df == null)
						{
							df = new FTCircuit(file_name, _f1311_);
						}

						if (df != null)
						{
							// Shifts every frame component so that the frame's extent starts at
							// the origin. For example, with extent Left 20 and Top 10, an origin
							// of (50,30) becomes (30,20).
							RectangleD df_extent = df.GetRealExtent(new SydaRo.ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true));
							foreach (SydaRo co in df.Components)
							{
								co.GraphProps.origin.X -= df_extent.Left;
								co.GraphProps.origin.Y -= df_extent.Top;
								co.GraphProps.layer = 0; // move drawing frame to layer 0
							}

							if (oc != null && oc.Components != null)
							{
								// The page's cloned components are appended after the frame's own
								// components, so one bitmap shows both.
								df.Components.AddRange(oc.Components);
							}

							using (System.Drawing.Graphics g = this._f27d6_.CreateGraphics())
							{
								try
								{
									_f27d6_.Image = df.GetBitmap(g, _f27d6_.ClientRectangle.Width, _f27d6_.ClientRectangle.Height, 0.0, 0.0, true, 0, false, prj);
								}
								catch
								{
									_f27d6_.Image = null;
								}
							}
						}

						// Returns whenever a name is present, even if `df` was null. Only an
						// exception while loading or drawing falls through to the page-only
						// preview below.
						return;
					}
				}
				catch
				{ }

				// Page-only preview, reached when there is no file name or when loading the frame
				// threw.
				if(oc != null && oc.Components != null)
				{
					using (System.Drawing.Graphics g = this._f27d6_.CreateGraphics())
					{
						try
						{
							_f27d6_.Image = oc.GetBitmap(g, _f27d6_.ClientRectangle.Width, _f27d6_.ClientRectangle.Height, 0.0, 0.0, true, 0, false, prj);
						}
						catch
						{
							_f27d6_.Image = null;
						}
					}
					return;
				}
			}
			catch
			{ }

			// Reached when there is no page (`circ` is null) or when the outer block threw. The
			// preview is then left empty.
			_f27d6_.Image = null;
		}

		/// <summary>
		/// Browse handler for the frame file. On OK it stores the chosen path and passes it to
		/// `_f2995_`.
		/// </summary>
		private void _f27c1_(object sender, EventArgs e)
		{
			try
			{
				GalriVia.ImageFileBrowser ofd = new GalriVia.ImageFileBrowser(new XMLInOut.GetBitmapFromFileDelegate(this.xml._f3c05_), false, SharedResources.TransProg("~TitleOpenDrawingFrame"));
				ofd.OpenDialog.AddExtension = true;
				ofd.OpenDialog.Filter = SharedResources.TransProg("~FileTypeCircuitFiles") + " (*.circ;*.ct)|*.circ;*.ct|" + SharedResources.TransProg("~FileTypeAllFiles") + "|*.*";
				ofd.StartLocation = GalriVia.Controls.AddonWindowLocation.Bottom;
				DialogResult dr = ofd.ShowDialog(this);
				// The file name is read before `Dispose`, since the dialog object is not used
				// afterwards.
				String file_name = ofd.OpenDialog.FileName;
				ofd.Dispose();

				if (dr == DialogResult.OK)
				{
					_f27d9_.Text = file_name;
					this._f2995_(file_name);
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Removes grid rows that are unchecked in column 3 and empty in both column 1 and column
		/// 4, then passes the current frame text to `_f2995_`. That last call happens even if the
		/// cleanup threw.
		/// </summary>
		private void _f29ad_(object sender, EventArgs e)
		{
			try
			{
				// Rows are collected first and removed afterwards, because removing from `Rows`
				// while enumerating it would change the collection during the loop.
				List<DataGridViewRow> rows_to_remove = new List<DataGridViewRow>();
				foreach (DataGridViewRow dr in this._f2a0e_.Rows)
				{
					if (!dr.IsNewRow)
					{
						// A null checkbox value counts as unchecked. A non-bool value makes the
						// cast throw, which ends the cleanup without removing anything.
						if (dr.Cells[3].Value == null || (bool)dr.Cells[3].Value == false)
						{
                            string designation = (dr.Cells[1].Value == null) ? "" : dr.Cells[1].Value.ToString();
                            string font = (dr.Cells[4].Value == null) ? "" : dr.Cells[4].Value.ToString();

                            if (String.IsNullOrEmpty(designation) && String.IsNullOrEmpty(font))
                            {
                                rows_to_remove.Add(dr);
                            }
                        }
					}
				}

				foreach (DataGridViewRow dr in rows_to_remove)
				{
					this._f2a0e_.Rows.Remove(dr);
				}
			}
			catch
			{ }

			this._f2995_(_f27d9_.Text);
		}

		/// <summary>
		/// Clears the external frame: empty text, both flags set, then a refresh. If a temporary
		/// embedded copy still exists in `_f2982_`, the preview falls back to it.
		/// </summary>
		private void _f27cd_(object sender, EventArgs e)
		{
			try
			{
				_f27d9_.Text = "";
				_f2981_ = _f2980_ = true;
				this.UpdatePreview();
			}
			catch
			{ }
		}

		/// <summary>
		/// Reacts to `_f2a11_`. While it is checked, the frame fields are disabled and the frame
		/// name is copied from the node found by `_f2337_`.
		/// </summary>
		private void _f29af_(Object sender, EventArgs e)
		{
			try
			{
				_f27d9_.Enabled = !_f2a11_.Checked;
				_f2a12_.Enabled = _f27d8_.Enabled = _f2a10_.Enabled = _f27db_.Enabled = !_f2a11_.Checked;

				try
				{
                    string s = _f27d9_.Text;
                    string[] parts;

                    // Without "|", splitting on '\0' returns the whole text as one element, so
                    // `parts[0]` is always the file part.
                    if (s.Contains("|"))
                    {
                        parts = s.Split('|');
                    }

                    else
                    {
                        parts = s.Split('\0');
                    }

					// `&&` binds tighter than `||`, so the test reads: `!Checked && (file exists
					// || (circ set && _f3418_ set))`.
					_f27e0_.Enabled = !_f2a11_.Checked && (System.IO.File.Exists(parts[0]) || this.circ != null && this.circ._f2d37_._f3418_ != null);
				}
				catch
				{
					_f27e0_.Enabled = false;
				}

                // read drawing frame of previous page(s)
				if (_f2a11_.Checked)
				{
					// Without a page, the search starts at the edited node's parent. A null node
					// throws here, and the catch leaves the text unchanged.
					FTTreeNode node = _f2337_(this.circ != null ? this.node : this.node.Parent);
					if (node != null && node._f2d37_.file_name != null)
					{
						_f27d9_.Text = node._f2d37_.file_name;
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Previews the designation format. It sets the `inherit` flag to the checkbox state, reads
		/// the resulting format and puts the old flag back, so the real object keeps its value
		/// until OK. Without a page or node, a default `DesignationFormat` is shown.
		/// </summary>
		private void _f29b0_(object sender, EventArgs e)
		{
			try
			{
				DesignationFormat df = new DesignationFormat();
				if (this.circ != null)
				{
					bool old_inherit = this.circ._f2c31_.inherit;
					this.circ._f2c31_.inherit = this._f2a26_.Checked;
					df = this.circ._f2d56_(this.prj);
					this.circ._f2c31_.inherit = old_inherit;
				}
				else if (this.node != null)
				{
					bool old_inherit = this.node._f2c31_.inherit;
					this.node._f2c31_.inherit = this._f2a26_.Checked;
					df = this.node._f40ef_;
					this.node._f2c31_.inherit = old_inherit;
				}

				DesignationFormatControl.SetDesignationFormat(df, false);
				DesignationFormatControl.Enabled = !this._f2a26_.Checked;
			}
			catch
			{ }
		}

		/// <summary>
		/// Builds a new array on each call: DIN A5 to A0 in millimetres, then the US and Legal
		/// sizes in inches. Each entry gives the short side first.
		/// </summary>
		static private ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem[] _f27c3_()
		{
			List<ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem> std_sizes = new List<ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem>();
			try
			{
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~DIN A5", 148, 210, FTUnitLength.Unit_mm));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~DIN A4", 210, 297, FTUnitLength.Unit_mm));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~DIN A3", 297, 420, FTUnitLength.Unit_mm));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~DIN A2", 420, 594, FTUnitLength.Unit_mm));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~DIN A1", 594, 841, FTUnitLength.Unit_mm));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~DIN A0", 841, 1189, FTUnitLength.Unit_mm));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~US A (Letter)", 8.5, 11, FTUnitLength.Unit_in));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~Legal", 8.5, 14, FTUnitLength.Unit_in));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~US B", 11, 17, FTUnitLength.Unit_in));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~US C", 17, 22, FTUnitLength.Unit_in));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~US D", 22, 34, FTUnitLength.Unit_in));
				std_sizes.Add(new ValdeVan.EvviVan.DrawingFrame.Base.FTStandardDrawingSizeItem("~US E", 34, 44, FTUnitLength.Unit_in));
			}
			catch
			{ }

			return std_sizes.ToArray();
		}

		/// <summary>
		/// Runs the template management dialog in a loop. "Create new" and "Edit" open the frame
		/// editor and then show the template dialog again. Choosing an existing file applies it and
		/// leaves the loop. Cancel, or OK with a missing file, also leaves the loop.
		/// </summary>
		private void _f29b1_(object sender, EventArgs e) //#4202 Integrate template management in drawing/header options dialog
		{
			try
			{
				// Passed as the ID when the dialog edits a node rather than a page.
				const int default_index = -1;
				ValdeVan.EvviVan.Config.Controls.Templates.TemplateManagementDialog result;

				while (true)
				{
					result = GlobalTemplateOptionsHandling._f1844_(GalriVia.Options.TemplateOptions.DrawingFrames, this, _f23f_._f2265_, this.prj, this.circ, this.circ != null ? this.circ.ID : default_index, "FluidDraw Professional", _f23f_._f1a04_, null, this._f27d9_.Text);
					string file_name = result.FileName;

					// The "|" part is split off only for the File.Exists check. The applied text
					// at the selection branch keeps the full `result.FileName`.
					if (file_name != null && file_name.Contains("|"))
					{
						string linkedDrawing;
					    _c233_._f3fd2_(file_name, out file_name, out linkedDrawing);
					}

					if (result.DialogResult == DialogResult.OK && result._f1841_ == ValdeVan.EvviVan.Config.Controls.Templates.TemplateManagementDialog._f5bd3_.CreateNew)
					{
						DrawingFrameEditor dfe = _c11d_._f27ca_(_f23f_._f1a7c_, null, true);
						if (dfe.ShowDialog(this) == DialogResult.OK)
						{
							_f27d9_.Text = dfe.FileName;

							// Add drawing frame to recently used items in template management dialog
							GalriVia.Options.TemplateOptions.DrawingFrames.Value.AddNewRecentlyAddedItem(dfe.FileName, null);
						}
					}
					else if (result.DialogResult == DialogResult.OK && System.IO.File.Exists(file_name))
					{
						if (result._f1841_ == ValdeVan.EvviVan.Config.Controls.Templates.TemplateManagementDialog._f5bd3_.Edit)
						{
							if(SharedResources.HasFeature(SharedResources.LicenseFeature.DrawingFrameEditor))
							{
								// Edit selected drawing frame using drawing frame editor, then return to template management
								DrawingFrameEditor dfe = _c11d_._f27ca_(_f23f_._f1a7c_, file_name, false);
								// The editor is shown only when the frame loads. The loop then
								// reopens the template dialog either way.
								if (dfe.LoadDrawingFrame(file_name, true))
								{
									dfe.ShowDialog(this);
								}
							}
						}
						else
						{
							// Setting `_f2980_` together with the new text and `_f2995_` records
							// the change before the loop ends.
							_f2980_ = true;
							_f27d9_.Text = result.FileName;
							_f2995_(result.FileName);
							break;
						}
					}
					else
					{
						break;
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Shows the paper of an edited drawing frame as the page's own paper size (custom size,
		/// orientation), so that OK gives the page the frame's size.
		/// </summary>
		private void _FramePaper(ValdeVan.EvviVan.DrawingFrame.Base.FTDrawingFrame frame)
		{
			if (frame == null || circ == null)
				return;
			// Selecting the detailed-size option makes the width, height and unit below count as
			// the page's custom size.
			_f2a17_.Checked = true;
			_f186f_.Text = frame.DrawingSize.Width.ToString(_f138_);
			_f186e_.Text = frame.DrawingSize.Height.ToString(_f138_);
			// Unit to list index: cm gives 1, inches give 2, and any other unit, millimetres
			// included, gives 0.
			_f3a1_.SelectedIndex = frame.DrawingSize.Unit == FTUnitLength.Unit_cm ? 1 : frame.DrawingSize.Unit == FTUnitLength.Unit_in ? 2 : 0;
			_f1874_.Checked = frame.DrawingSize.IsLandscape;
			_f1873_.Checked = !frame.DrawingSize.IsLandscape;
		}

		/// <summary>
		/// Orientation handler. `_f3442_` is set to false only when `_f1873_` is checked, matching
		/// `_FramePaper`, where `_f1873_` means not landscape. `_f299a_` then runs, with or without
		/// a page.
		/// </summary>
		private void _f29b2_(Object sender, EventArgs e)
		{
			try
			{
				if (this.circ != null)
				{
					if (this._f1873_.Checked)
					{
						this.circ._f2666_._f3442_ = false;
					}
					else
					{
						this.circ._f2666_._f3442_ = true;
					}
				}

				_f299a_();
			}
			catch
			{ }
		}

		/// <summary>
		/// Switches between the scale list and explicit size fields. `_f2a1d_` overrides both and
		/// disables every size and orientation control. Unchecking `_f2a1d_` re-enables only the
		/// radio buttons, while the fields follow the branch above.
		/// </summary>
		private void _f29b3_(object sender, EventArgs e)
		{
			try
			{
				if (this._f2a18_.Checked) // Show customized
				{
					this._f1871_.Enabled = true;
					this._f186e_.Enabled = false;
					this._f186f_.Enabled = false;
					this._f3a1_.Enabled = false;

					// if no scale was defined, preselect one
					if (this._f1871_.SelectedIndex < 0)
					{
						// Index 1 is preselected so a scale is always chosen once the scale mode
						// is active.
						this._f1871_.SelectedIndex = 1;
					}
				}
				else if (this._f2a17_.Checked) // Detailed representation
				{
					this._f1871_.Enabled = false;
					this._f186e_.Enabled = true;
					this._f186f_.Enabled = true;
					this._f3a1_.Enabled = true;
				}

				if (this._f2a1d_.Checked)
				{
					this._f186e_.Enabled = false;
					this._f186f_.Enabled = false;
					this._f3a1_.Enabled = false;
					this._f1871_.Enabled = false;
					this._f2a18_.Enabled = false;
					this._f2a17_.Enabled = false;
					this._f1874_.Enabled = false;
					this._f1873_.Enabled = false;
				}
				else
				{
					this._f2a18_.Enabled = true;
					this._f2a17_.Enabled = true;
					this._f1874_.Enabled = true;
					this._f1873_.Enabled = true;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Validating handler for the size boxes. The value must lie strictly between 0 and 10000,
		/// so "0" and "10000" are rejected and "9999.5" passes. A parse failure also cancels, which
		/// keeps the focus in the box. Parsing uses the current culture.
		/// </summary>
		private void _f29b4_(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			TextBox text_box = (TextBox)sender;

			try
			{
				double value = double.Parse(text_box.Text);
				if (value <= 0 || value >= 10000)
				{
					e.Cancel = true;
				}
			}
			catch
			{
				e.Cancel = true;
			}

		}

		/// <summary>
		/// Live colouring with the same range as the validating handler. A change to the limits
		/// must be made in both places.
		/// </summary>
		private void _f29b5_(object sender, EventArgs e)
		{
			bool wrong_value = false;
			TextBox text_box = (TextBox)sender;

			try
			{
				double value = double.Parse(text_box.Text);
				if (value <= 0 || value >= 10000)
				{
					wrong_value = true;
				}
			}
			catch
			{
				wrong_value = true;
			}

			if (wrong_value)
			{
				text_box.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				text_box.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
			}
		}

		/// <summary>
		/// Previews language, route and country. When `_f16b8_` is checked, the page's or node's
		/// overrides are nulled so the getters return the inherited values, then the overrides are
		/// restored. Without a page or node, the language defaults to "ENUS" and the others to
		/// empty.
		/// </summary>
		private void _f161f_(Object sender, EventArgs e)
		{
			try
			{
				string lang = "ENUS";
				string route = "";
				string country = "";
				if (this.circ != null)
				{
					string old_lang = circ._f22b3_;
					string old_route = circ._f22b4_;
					string old_country = circ._f22b5_;
					if (this._f16b8_.Checked)
					{
						circ._f22b3_ = null;
						circ._f22b4_ = null;
						circ._f22b5_ = null;
					}
					lang = circ._f2e99_(prj);
					route = circ._f2e98_(prj);
					country = circ._f2e97_(prj);
					circ._f22b3_ = old_lang;
					circ._f22b4_ = old_route;
					circ._f22b5_ = old_country;
				}
				else if (this.node != null)
				{
					string old_lang = node._f218d_;
					string old_route = node._f218f_;
					string old_country = node._f218e_;
					if (this._f16b8_.Checked)
					{
						node._f218d_ = null;
						node._f218f_ = null;
						node._f218e_ = null;
					}
					lang = node._f40f3_();
					route = node._f40f1_();
					country = node._f40f2_();
					node._f218d_ = old_lang;
					node._f218f_ = old_route;
					node._f218e_ = old_country;
				}

				// lang
				bool found = false;
				// Language matches on `ident` exactly. With no match, the selection is cleared
				// with index -1.
				foreach (AdoDb._s13_ _s in this._f2628_.Items)
				{
					if (_s.ident == lang)
					{
						this._f2628_.SelectedItem = _s;
						found = true;
						break;
					}
				}
				if (!found)
				{
					this._f2628_.SelectedIndex = -1;
				}

				//route
				found = false;
				foreach (AdoDb._s13_ _s in this._f16b9_.Items)
				{
					// Route matches on `_f2bca_`. Country below matches case-insensitively through
					// ToUpper, and a null country never matches.
					if (_s._f2bca_ == route)
					{
						this._f16b9_.SelectedItem = _s;
						found = true;
						break;
					}
				}
				if (!found)
				{
					this._f16b9_.SelectedIndex = -1;
				}

				// country
				found = false;
				foreach (string country_name in this._f24ec_.Items)
				{
					if (country != null && country_name.ToUpper() == country.ToUpper())
					{
						this._f24ec_.SelectedItem = country_name;
						found = true;
						break;
					}
				}
				if (!found)
				{
					this._f24ec_.SelectedIndex = -1;
				}

				// Dialog default or not
				this._f2628_.Enabled = !this._f16b8_.Checked;
				// The route list stays disabled while it has no items, even when not inheriting.
				this._f16b9_.Enabled = !this._f16b8_.Checked && this._f16b9_.Items.Count > 0;
				this._f24ec_.Enabled = !this._f16b8_.Checked;
			}
			catch
			{ }
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Chooses the help topic from the selected tab. An unlisted tab opens no help.
				if (this._f2a13_.SelectedTab == this._f2a16_)
				{
					// Drawing size
					SharedResources.OpenHelp(this, "dlg-drawing-size");
				}
				else if (this._f2a13_.SelectedTab == this._f2a14_)
				{
					// Node attributes
					SharedResources.OpenHelp(this, "dlg-node-attributes");
				}
				else if (this._f2a13_.SelectedTab == _f2a1e_)
				{
					// Basic unit length
					SharedResources.OpenHelp(this, "dlg-node-basic-unit-length");
				}
				else if (this._f2a13_.SelectedTab == _f24ce_)
				{
					// Language and country
					SharedResources.OpenHelp(this, "dlg-node-options-language");
				}
				else if (this._f2a13_.SelectedTab == _f2a15_)
				{
					// Encryption
					SharedResources.OpenHelp(this, "dlg-node-encryption");
				}
				else if (this._f2a13_.SelectedTab == _f24e6_)
				{
					// Continuous numbering
					SharedResources.OpenHelp(this, "dlg-node-page-designation");
				}
				else if (this._f2a13_.SelectedTab == this._f24f4_)
				{
					// Page references
					SharedResources.OpenHelp(this, "dialog-options-tab-page-references");
				}
				else if (this._f2a13_.SelectedTab == _f2a1a_)
				{
					// Project archiving
					SharedResources.OpenHelp(this, "dialog-node-props-project-archiving");
				}
				else if (this._f2a13_.SelectedTab == _f2a32_)
				{
					// Tag and breaking divisions
					SharedResources.OpenHelp(this, "dialog-page-dividers");
				}
				else if (this._f2a13_.SelectedTab == this._f2a39_)
				{
					// Drawing frame
					SharedResources.OpenHelp(this, "dialog-frame");
				}
				else if (this._f2a13_.SelectedTab == this._f2a53_)
				{
					// Line jumps
					SharedResources.OpenHelp(this, "line-jumps");
				}
				else if (this._f2a13_.SelectedTab == this._f2529_)
				{
					// Layers
					SharedResources.OpenHelp(this, "dialog-layer-props");
				}
				else if (this._f2a13_.SelectedTab == this._f2a58_)
				{
					// Attribute display
					SharedResources.OpenHelp(this, "dlg-display-attributes");
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Setting Cancel stops the form's default help handling, and the tab-specific topic opens
		/// instead.
		/// </summary>
		private void _f58_(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			this.buttonHelp_Click(sender, new EventArgs());
		}

		/// <summary>
		/// Save-as browser for the page file. It needs `circ`: with a null page the property access
		/// throws and no dialog opens.
		/// </summary>
		private void _f29bb_(object sender, EventArgs e)
		{
			try
			{
				GalriVia.XMLInOut xml_in_out = new GalriVia.XMLInOut(this._f1311_);
				GalriVia.ImageFileBrowser sfd = new GalriVia.ImageFileBrowser(new XMLInOut.GetBitmapFromFileDelegate(xml_in_out._f3c05_), true);
				sfd.SaveDialog.FileName = circ.file_name;
				sfd.StartLocation = GalriVia.Controls.AddonWindowLocation.Bottom;
				sfd.SaveDialog.AddExtension = true;
				sfd.SaveDialog.DefaultExt = "circ";
				sfd.SaveDialog.Filter = SharedResources.TransProg("~FileTypeCircuitFiles") + " (.circ)|*.circ|" + SharedResources.TransProg("~FileTypeAllFiles") + "|*.*";
				DialogResult dr = sfd.ShowDialog(this);
				String file_name = sfd.SaveDialog.FileName;
				sfd.Dispose();

				if (dr == DialogResult.OK)
				{
					this._f2732_.Text = file_name;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Highlights page components matching the selected attribute row. `_f34bf_` runs on every
		/// component, then the highlight goes only to components on layer 0 with a flagged text box
		/// whose first entry equals the row's designation.
		/// </summary>
		private void _f29bc_(Object sender, EventArgs e)
		{
			try
			{
				if (this._f2a13_.SelectedTab == this._f2a14_ &&
					this._f2a0e_.SelectedRows != null && this._f2a0e_.SelectedRows.Count == 1)
				{
					DataGridViewRow dr = _f2a0e_.SelectedRows[0];
					string designation = _f2992_(dr);
					if (this.circ != null)
					{
						foreach (SydaRo co in this.circ.Components)
						{
							co.GraphProps._f34bf_();
							if (co.GraphProps.layer == 0 && co.GraphProps.text_box != null && co.GraphProps.text_box._f349c_ &&
								co.GraphProps.text_box._f348d_ != null && co.GraphProps.text_box._f348d_.Length > 0 && co.GraphProps.text_box._f348d_[0] == designation)
							{
								// Highlight corresponding circuit component
								co.GraphProps._f34bc_(GalriVia.SydaRo.ComponentGraphics._f34af_.AnimatedHighlighted);
							}
						}
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// On Cancel, restores the automatic attribute display saved in `ori_auto_attrib_display`.
		/// The page's changed flag is set on every close.
		/// </summary>
		private void _f29bd_(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (DialogResult == DialogResult.Cancel)
				{
					if (this.circ != null)
					{
						this.circ._f2c3c_ = ori_auto_attrib_display;
					}
					else if (this.node != null)
					{
						this.node._f2c3c_ = ori_auto_attrib_display;
					}
				}

                if (circ != null)
                {
                    circ.SetChangedFlag();
                }

				// Pages still in the tab control are dropped from `_f258_` first, so only detached
				// pages are disposed here. Attached pages are disposed with the form.
				foreach (TabPage tp in _f2a13_.TabPages)
				{
					if (_f258_.Contains(tp))
					{
						_f258_.Remove(tp);
					}
				}
				foreach (TabPage tp in _f258_)
				{
					tp.Dispose();
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Checks the page file name as it is typed. A bare name such as "x.circ" has an empty
		/// directory part, fails Directory.Exists and turns red.
		/// </summary>
		private void _f29be_(object sender, EventArgs e)
		{
			try
			{
				string file_name = _f2732_.Text;
				if (file_name != null && file_name.Length > 0 &&
					(!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(file_name)) || System.IO.Path.GetFileName(file_name).IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0))
				{
					_f2732_.ForeColor = Color.Red;
				}
				else
				{
					_f2732_.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
				}

				// The description follows the new name only while it still equals the old file
				// name. For example, description "Pump" with file "C:\a\Pump.circ" becomes "Valve"
				// when the text changes to "C:\a\Valve.circ".
				if (circ != null && this.circ.description == System.IO.Path.GetFileNameWithoutExtension(circ.file_name))
				{
					_f413_.Text = System.IO.Path.GetFileNameWithoutExtension(file_name);
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Runs `_f34bf_` on each page component, then redraws all views of the page.
		/// </summary>
		private void _f29bf_(object sender, EventArgs e)
		{
			try
			{
				if (circ != null)
				{
					foreach (SydaRo co in this.circ.Components)
					{
						co.GraphProps._f34bf_();
						if (co.GraphProps.layer == 0 && co.GraphProps.text_box != null && co.GraphProps.text_box._f349c_)
						{
							co.GraphProps._f34bf_();
						}
					}
					_f23f_.InvalidateAllViews(this.circ, false);
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Deletes the temporary copy of an embedded frame. `_f2982_` is cleared even if the delete
		/// fails.
		/// </summary>
		private void _f29c0_()
		{
			try
			{
				if (!String.IsNullOrEmpty(_f2982_))
				{
					if (System.IO.File.Exists(_f2982_))
					{
						System.IO.File.Delete(_f2982_);
					}
				}
			}
			catch
			{ }

			_f2982_ = null;
		}

		/// <summary>
		/// Opens the frame editor. When the page holds an embedded frame, the user chooses between
		/// the external file and the embedded frame. The embedded frame is written to a temporary
		/// file and edited there. After OK, the page paper and preview follow the result. Without
		/// the editor feature or an editable file, the dialog closes with OK.
		/// </summary>
		private void _f27c9_(object sender, EventArgs e)
		{
			try
			{
				string file_name = _f27d9_.Text;
                string[] parts;

                if (file_name.Contains("|"))
                {
                    parts = file_name.Split('|');
                    if (parts.Length == 2)
                    {
                        file_name = parts[0];
                    }
                }

                string orig_file_name = file_name;
				bool file_exists = System.IO.File.Exists(file_name);
				bool embedded_edit_now = this.circ != null && !String.IsNullOrEmpty(circ._f2d37_._f3418_);
				bool edit_embedded_now = false;
				string local_path = System.IO.Path.Combine(SharedResources.inst_path, "frm");
				// `edit_copy` marks a file already under the install "frm" folder. It is compared
				// with lowercase ordinal prefixes, and `LoadDrawingFrame` receives its negation.
				bool edit_copy = this.node != null && file_exists && file_name.ToLower().StartsWith(local_path.ToLower());

				if (SharedResources.HasFeature(SharedResources.LicenseFeature.DrawingFrameEditor))
				{
					if (file_exists && embedded_edit_now)
					{
						// File does exist, embedded drawing frame
						string text = "~OptionEditExternalDrawingFrameTemplate";

						// #3452 Improved handling of embedded drawing frames
                        // Check if file lies within 'local' folder
						if (file_name.ToLower().StartsWith(local_path.ToLower()))
						{
							// File already embedded in project
							text = "~OptionCreateCopyAndEditDrawingFrame";
							edit_copy = true;
						}

						EditDrawingFrameChoiceDialog gqd = new EditDrawingFrameChoiceDialog("FluidDraw Professional", text);
						if (gqd.ShowDialog() == DialogResult.OK)
						{
							// A true EditEmbedded clears the external name so the embedded frame is
							// edited instead; any other OK keeps the external file.
							if (gqd.EditEmbedded)
							{
								// Continue
								file_name = _f27d9_.Text = "";
							}
						}
						else
						{
							// Cancel
							return;
						}
					}

					// A name that points nowhere, while embedded data exists, offers editing the
					// embedded frame instead. Answering No ends the edit.
					if (!String.IsNullOrEmpty(file_name) && !file_exists && embedded_edit_now)
					{
						// File name does not exist (anymore), embedded drawing frame
						if (MessageBox.Show(SharedResources.TransProg("~QuestionDrawingFrameNotFoundEditEmbeddedInstead"), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
						{
							// Continue
							file_name = _f27d9_.Text = "";
						}
						else
						{
							return;
						}
					}

					// An existing temporary copy is reused. Otherwise the page and its `_f3418_`
					// data are written to a new temporary file, and any older one is deleted
					// first.
					if (!System.IO.File.Exists(file_name) && embedded_edit_now)
					{
						// Edit embedded drawing frame
						if (String.IsNullOrEmpty(_f2982_) || !System.IO.File.Exists(_f2982_))
						{
							GalriVia.XMLInOut xioDrawingFrame = new GalriVia.XMLInOut(circ._f1238_);
							string temp_file = SharedResources.GetTempFileName();
							FTCircuit tempCircuit = new FTCircuit(circ._f1238_, circ.Clone(true, true, true));
							tempCircuit._f2d37_._f3418_ = circ._f2d37_._f3418_;
							xioDrawingFrame._f47f4_ = true;
							xioDrawingFrame._f45cd_(temp_file, tempCircuit, null, true, false);
							this._f29c0_();
							_f2982_ = temp_file;
							edit_copy = false;
						}

						file_name = _f2982_;
						edit_embedded_now = true;
					}
				}

				// The confirmation question is skipped for the embedded temporary copy.
				if (System.IO.File.Exists(file_name) &&
					(edit_embedded_now || System.Windows.Forms.MessageBox.Show(SharedResources.TransProg("~QuestionConfirmEditDrawingFrame"), "FluidDraw Professional", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
				{
					if (SharedResources.HasFeature(SharedResources.LicenseFeature.DrawingFrameEditor) && DrawingFrameEditor.IsEditable(file_name))
					{
						DrawingFrameEditor dfe = _c11d_._f27ca_(_f23f_._f1a7c_, null, false);
						dfe.LoadDrawingFrame(file_name, !edit_copy);

						DialogResult dr = dfe.ShowDialog(this);

						string old_text = _f27d9_.Text.ToLower();
						if (dr == DialogResult.OK)
						{
							// the page's paper follows the frame's new size (written on OK)
							_FramePaper(dfe.DrawingFrame);
							try
							{
								// Only update, do not refresh updates made within drawing frame editor
								if (_f27d9_.Text.ToLower() == old_text)
								{
									this.UpdatePreview();
								}
							}
							catch
							{ }

							file_name = dfe.FileName;

							// While a temporary copy is in use, the text box keeps its value, so
							// the temporary path is never shown as the frame name.
							if (_f2982_ == null)
							{
								_f27d9_.Text = file_name;
							}

							_f2995_(file_name);
							_f2987_ = false;
							_f2980_ = true;
							_f2988_ = true;
						}
						else if (_f2982_ != null) // embedded drawing frame
						{
							// Cancelling an embedded edit restores the original name and deletes
							// the temporary copy.
							_f27d9_.Text = orig_file_name;
							_f29c0_();
						}
					}
					else
					{
						// The fallback closes the dialog as accepted. `_f92_` runs first and
						// `_f2987_` is set before Close.
						this.DialogResult = DialogResult.OK;
						this._f92_(sender, e);
						this._f2987_ = true;
						this.Close();
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// No try block is needed: it only copies one checkbox state into two Enabled flags.
		/// </summary>
		private void _f29c7_(object sender, EventArgs e)
		{
			this._f2a20_.Enabled = this._f2a22_.Checked;
			this._f2a1f_.Enabled = this._f2a22_.Checked;
		}

		private void _f29c8_(Object sender, EventArgs e)
		{
			try
			{
				string pn = "";
				if (this.circ != null)
				{
					// Same preview trick as for language: clear _f119a_ to read the inherited
					// value, then restore it.
					string old_pn = circ._f119a_;
					if (this._f2a29_.Checked)
					{
						circ._f119a_ = null;
					}
					pn = circ._f2d5d_(prj);
					circ._f119a_ = old_pn;
				}
				else if (this.node != null)
				{
					string old_pn = node._f119a_;
					if (this._f2a29_.Checked)
					{
						node._f119a_ = null;
					}
					pn = node._f40f9_();
					node._f119a_ = old_pn;
				}

				// A null result is shown as an empty string. The box is disabled while the
				// inherited value is shown.
				this._f9f3_.Text = pn == null ? "" : pn;
				this._f9f3_.Enabled = !this._f2a29_.Checked;
			}
			catch
			{ }
		}
	}
}
