/*
 * Draws the Grafcet text and frames for one component, and loads the component's picture and
 * overlay layers from a knowledge base. The drawing method branches on the Grafcet role flags
 * (action, step, transition, sub-grafcet), reads attribute strings through _f32fc_, and sends
 * every mark either into a ComponentGraphics recorder, when one is given, or straight to the
 * Graphics. The picture loader fills layer 0 of GraphProps and sets its display mode, adding
 * hidden TRI, VOLM or CAM layers for some models. Small unsafe helpers measure null-terminated
 * char buffers and test for RE/FE keywords.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace GalriVia
{
	public partial class SydaRo : FTObject, IEnumerable
	{
		/// <summary>
		/// Draws the Grafcet markings of this component; does nothing unless the Grafcet feature is
		/// enabled and IsGrafcetSymbol is set. Any exception is swallowed, so a failing label leaves the
		/// rest of the diagram drawn.
		/// </summary>
		public void _f3621_(Graphics g, FTKB._c1dd_ _f12b5_, GalriVia.ComponentGraphics _fdc2_, double zoom, double _f1b8e_, Point _fd7c_, bool is_screen, FTCircuit._f2c2e_ _f2c2f_, FTCircuit._f2c1e_ gfc_display, FTCircuit circ, bool _fe68_)
		{
			try
			{
				RectangleD bounds;

				if (!(SharedResources._f31ab_(SharedResources._f31a5_.Grafcet) && IsGrafcetSymbol))
				{
					return;
				}
				// Component origin and extent are in unscaled units, so both are multiplied by
				// zoom and shifted by the screen offset _fd7c_ to get the drawing rectangle.
				bounds = new RectangleD(this.GraphProps.origin.X * zoom + _fd7c_.X, this.GraphProps.origin.Y * zoom + _fd7c_.Y, this.GraphProps.extent.Width * zoom, this.GraphProps.extent.Height * zoom);

				if (IsGrafcetAction) //Action
				{
					int actionType;
					int active;

					actionType = 0;
					// The out calls leave 0 when the attribute is missing, so an action with no
					// actionType takes none of the numbered branches below.
					this._f32fc_._f3755_("actionType", out actionType);

					active = 0;
					this._f32fc_._f3755_("active", out active);

					string variableText;
					// The stroke color comes from _f3611_ applied to the active value, and the
					// width scales with zoom.
					Pen pen = SharedResources.GetPen(this._f3611_(active, Color.Black), SharedResources._f31e3_ * zoom);
					double rotation = GraphProps.rotation;
					double scaleX = GraphProps._f248_;
					double scaleY = GraphProps._f249_;
					double centerX = bounds.Center.X;
					double centerY = bounds.Center.Y;
					bool rotated = !(FTCompare._f3e3b_(rotation));

					if (actionType == 6) // Macro-Action
					{
						// The frame is bounds grown by 4 units per side pair at zoom, divided by
						// the scale magnitude. Example: width 40, zoom 2, scaleX 1 gives 48, left
						// edge at centerX - 24; with scaleX -1 the left is centerX + 24 and the
						// width -48, so a mirrored symbol keeps its frame.
						double frameWidth = bounds.Width + (4 / Math.Abs(scaleX)) * zoom;
						double frameHeight = bounds.Height + (4 / Math.Abs(scaleY)) * zoom;
						RectangleD frame = new RectangleD(centerX - frameWidth / 2 * scaleX, centerY - frameHeight / 2 * scaleY, frameWidth * scaleX, frameHeight * scaleY);

						// A rotated frame is drawn as a closed five-point polyline through its
						// rotated corners, since the axis-aligned rectangle call cannot show
						// rotation.
						if (rotated)
						{
							PointD[] corners = FTObject._f33be_(frame, rotation);
							PointF[] outline = new PointF[5] { corners[0]._f316d_(), corners[1]._f316d_(), corners[2]._f316d_(), corners[3]._f316d_(), corners[0]._f316d_() };
							if (_fdc2_ != null)
							{
								_fdc2_.AddPolyline(pen, outline);
							}
							else
							{
								g.DrawLines(pen, outline);
							}
						}
						else
						{
							if (_fdc2_ != null)
							{
								_fdc2_.AddRectangle(pen, frame.ToRectangle());
							}
							else
							{
								g.DrawRectangle(pen, frame.ToRectangle());
							}
						}
					}
					// Types 2, 3, 5 and 1 each pass their own offsets and marker points to
					// _f3617_; type 1 passes three empty points.
					if (actionType == 2) //  Action stockee set
					{
						_f3617_(g, _fdc2_, bounds, 0, -0.5, new PointD(-5, -7), new PointD(0, -14), new PointD(5, -7), zoom, _fd7c_, is_screen, _fe68_);
					}
					if (actionType == 3) // Action stockee reset
					{
						_f3617_(g, _fdc2_, bounds, 0, 0.5, new PointD(-5, 7), new PointD(0, 14), new PointD(5, 7), zoom, _fd7c_, is_screen, _fe68_);
					}
					if (actionType == 5) // Timing
					{
						_f3617_(g, _fdc2_, bounds, 8, -0.5, new PointD(0, -7), new PointD(-8, -11), new PointD(0, -14), zoom, _fd7c_, is_screen, _fe68_);
					}
					if (actionType == 1) // Confirming
					{
						_f3617_(g, _fdc2_, bounds, 8, -0.5, new PointD(), new PointD(), new PointD(), zoom, _fd7c_, is_screen, _fe68_);
					}
					// Description text is used when the display mode is Description and cond-descr
					// is non-empty, or when the mode is not _e9e_ and show-cond-descr is set. In
					// the second case cond-descr may be empty, and then no condition label is
					// drawn at all.
					if (actionType == 5 || actionType == 1) // Timing et Confirming
					{
						bool showCondDescription;
						string conditionText = this._f32fc_._f3756_("condition");
						showCondDescription = (gfc_display == FTCircuit._f2c1e_.Description && !String.IsNullOrEmpty(this._f32fc_._f3756_("cond-descr")));
						if (gfc_display != FTCircuit._f2c1e_._e9e_  && this._f32fc_._f3753_("show-cond-descr"))
						{
							if (!showCondDescription)
							{
								showCondDescription = true;
							}
						}
						if (showCondDescription)
						{
							conditionText = this._f32fc_._f3756_("cond-descr");
						}
						if (!String.IsNullOrEmpty(conditionText))
						{
							// The label sits 10 units inside the left edge and 4 units above the
							// top, divided by scale magnitude so the gap stays constant after
							// scaling.
							_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, conditionText, new PointD(-this.GraphProps.extent.Width / 2 + 10 / Math.Abs(scaleX), -this.GraphProps.extent.Height / 2 - 4 / Math.Abs(scaleY)), ComponentGraphics._f343c_.Left, ComponentGraphics._f343d_.Bottom, Color.Transparent, false, true);
						}
					}
					string allocationText = this._f32fc_._f3756_("allocation"); 
					bool showAllocDescription = (gfc_display == FTCircuit._f2c1e_.Description && !String.IsNullOrEmpty(this._f32fc_._f3756_("alloc-descr")));
					if (gfc_display != FTCircuit._f2c1e_._e9e_ && this._f32fc_._f3753_("show-alloc-descr"))
					{
						if (!showAllocDescription)
						{
							showAllocDescription = true;
						}
					}
					// The allocation label follows the same description rule as the condition;
					// otherwise macro-actions show their sub-grafcet and steps, e.g. sub-grafcet 3
					// and steps 10,11 give "G3 { 10,11 }".
					if (showAllocDescription)
					{
						allocationText = this._f32fc_._f3756_("alloc-descr");
					}
					else if (actionType == 6)
					{
						allocationText = "G" + this._f32fc_._f3756_("sub-grafcet") + " { " + this._f32fc_._f3756_("steps") + " }"; // Macro-Action
					}
					else
					{
						variableText = this._f32fc_._f3756_("VAR");
						// Types 2 to 5 show an assignment, e.g. VAR X and allocation 1 give "X :=
						// 1"; other types show only the variable name.
						if (actionType == 2 || actionType == 3 || actionType == 4 || actionType == 5)
						{
							variableText = variableText + " := " + allocationText;
						}
						allocationText = variableText; // Set/Reset or Maintained;
					}
					double value;
					// When _fe68_ is set and a numeric value exists, it is appended in G3 format,
					// e.g. 0.12345 gives " (0.123)". A value passing FTCompare._f3e3b_ adds " /
					// FALSE" and one matching 1 adds " / TRUE"; the TRUE test runs second.
					if (_fe68_ && this._f32fc_._f3754_("value", out value))
					{
						string boolSuffix = "";
						if (FTCompare._f3e3b_(value))
						{
							boolSuffix = " / FALSE";
						}
						if (FTCompare._f39d2_(value, 1))
						{
							boolSuffix = " / TRUE";
						}
						allocationText += String.Format(SharedResources._f139_, " ({0:G3}" + boolSuffix + ")", value);
					}
					if (!String.IsNullOrEmpty(allocationText))
					{
						_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, allocationText, new PointD(-this.GraphProps.extent.Width / 2 + 4 / Math.Abs(scaleX), 0), ComponentGraphics._f343c_.Left, ComponentGraphics._f343d_.Center, Color.Transparent, false, true);
					}
				}
				if (IsGrafcetStep) // Step
				{
					int active;
					Pen pen;
					double rotation;
					double scaleX;
					double scaleY;
					double centerX;
					double centerY;
					bool rotated;
					string stepName;

					active = 0;
					this._f32fc_._f3755_("active", out active);
					pen = SharedResources.GetPen(this._f3611_(active, Color.Black), SharedResources._f31e3_ * zoom);
					rotation = GraphProps.rotation;
					scaleX = GraphProps._f248_;
					scaleY = GraphProps._f249_;
					centerX = bounds.Center.X;
					centerY = bounds.Center.Y;
					rotated = !(FTCompare._f3e3b_(rotation));
					// A missing name or flags attribute becomes an empty string so the Contains
					// tests below cannot throw.
					stepName = this._f32fc_._f3756_("name");
					if (stepName == null)
					{
						stepName = "";
					}
					string flags = this._f32fc_._f3756_("flags");
					if (flags == null)
					{
						flags = "";
					}
					// Only the first matching flag adds a prefix, checked in the order mentry,
					// mexit, macro, e.g. name 5 with macro gives "M5".
					if (flags.Contains("mentry"))
					{
						stepName = "E" + stepName;
					}
					else if(flags.Contains("mexit"))
					{
						stepName = "S" + stepName;
					}
					else if (flags.Contains("macro"))
					{
						stepName = "M" + stepName;
					}
					if (!String.IsNullOrEmpty(stepName))
					{
						_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, stepName, new PointD(), ComponentGraphics._f343c_.Center, ComponentGraphics._f343d_.Bottom, Color.Transparent);
					}
					// The star is drawn with a fixed size of 14 at zoom, 15 units left of the
					// step, independent of the default label size.
					if (flags.Contains("alink"))
					{
						// Actuator link
						_f3612_(g, _fdc2_, zoom, _f1b8e_, 14.0 * zoom, _fd7c_, "*", new PointD(-this.GraphProps.extent.Width / 2 - 15, 0), ComponentGraphics._f343c_.Center, ComponentGraphics._f343d_.Center, Color.Transparent, Color.Black, false, false, false);
					}

					// Only an active value of exactly 1 draws the activity mark through _f3620_.
					if (active == 1) // Active
					{
						_f3620_(g, _fdc2_, bounds, 0, 0.25, 4, zoom, _fd7c_, is_screen, _fe68_);
					}
					// An initial step gets the same enlarged outer frame as a macro-action, built
					// with the same size and mirroring rules.
					if (flags.Contains("initial"))
					{
						double frameWidth = bounds.Width + (4 / Math.Abs(scaleX)) * zoom;
						double frameHeight = bounds.Height + (4 / Math.Abs(scaleY)) * zoom;
						RectangleD frame = new RectangleD(centerX - frameWidth / 2 * scaleX, centerY - frameHeight / 2 * scaleY, frameWidth * scaleX, frameHeight * scaleY);

						if (rotated)
						{
							PointD[] corners = FTObject._f33be_(frame, rotation);
							PointF[] outline = new PointF[5] { corners[0]._f316d_(), corners[1]._f316d_(), corners[2]._f316d_(), corners[3]._f316d_(), corners[0]._f316d_() };

							if (_fdc2_ != null)
							{
								_fdc2_.AddPolyline(pen, outline);
							}
							else
							{
								g.DrawLines(pen, outline);
							}
						}
						else
						{
							if (_fdc2_ != null)
							{
								_fdc2_.AddRectangle(pen, frame.ToRectangle());
							}
							else
							{
								g.DrawRectangle(pen, frame.ToRectangle());
							}
						}
					}
				}
				if(IsGrafcetIO)  // Transition
				{
					string transitionName;
					string conditionText;
					string targetInfo;
					bool showCondDescription;
					
					transitionName = this._f32fc_._f3756_("name");

					if (!String.IsNullOrEmpty(transitionName))
					{
						// Trim removes every leading and trailing parenthesis before one pair is
						// added back, so "((t1))" and "t1" both show as "(t1)".
						transitionName = transitionName.Trim("()".ToCharArray());
						_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, "(" + transitionName + ")", new PointD(-this.GraphProps.extent.Width / 2 - 4, 0), ComponentGraphics._f343c_.Right, ComponentGraphics._f343d_.Center, Color.Transparent, true, false);
					}
					conditionText = this._f32fc_._f3756_("condition");
					// The condition text follows the same description rule as action conditions,
					// including the case where the flag forces an empty description.
					showCondDescription = (gfc_display == FTCircuit._f2c1e_.Description && !String.IsNullOrEmpty(this._f32fc_._f3756_("cond-descr")));
					if (gfc_display != FTCircuit._f2c1e_._e9e_ && this._f32fc_._f3753_("show-cond-descr"))
					{
						if (!showCondDescription)
						{
							showCondDescription = true;
						}
					}
					if (showCondDescription)
					{
						conditionText = this._f32fc_._f3756_("cond-descr");
					}
					if (!String.IsNullOrEmpty(conditionText))
					{
						_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, conditionText, new PointD(this.GraphProps.extent.Width / 2 + 4, 0), ComponentGraphics._f343c_.Left, ComponentGraphics._f343d_.Center, Color.Transparent, true, true);
					}
					// Target info is centered 8 units below the symbol's bottom edge.
					targetInfo = this._f32fc_._f3756_("target-info");
					if (!String.IsNullOrEmpty(targetInfo))
					{
						_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, targetInfo, new PointD(0, this.GraphProps.extent.Height / 2 + 8), ComponentGraphics._f343c_.Center, ComponentGraphics._f343d_.Top, Color.Transparent, false, false);
					}
				}
				if (IsSubGrafcet) // MacroStep or MacroTransition
				{
					string macroName;
					string activatingStep;

					macroName = this._f32fc_._f3756_("name");
					if (!String.IsNullOrEmpty(macroName))
					{
						// Both sub-grafcet labels start 10 units inside the left edge, on the
						// bottom and top edges respectively, with a white background.
						_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, " G" + macroName + " ", new PointD(-this.GraphProps.extent.Width / 2 + 10, this.GraphProps.extent.Height / 2), ComponentGraphics._f343c_.Left, ComponentGraphics._f343d_.Center, Color.White);
					}
					activatingStep = this._f3827_("ActivatedByStep");
					if (!String.IsNullOrEmpty(activatingStep))
					{
						_f3612_(g, _fdc2_, zoom, _f1b8e_, _fd7c_, activatingStep + " ", new PointD(-this.GraphProps.extent.Width / 2 + 10, -this.GraphProps.extent.Height / 2), ComponentGraphics._f343c_.Left, ComponentGraphics._f343d_.Center, Color.White);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Counts characters up to the first null char; the pointer must reference a
		/// null-terminated buffer.
		/// </summary>
		private static unsafe int _f129a_(char* p)
		{
			int n = 0;
			while (*p++ != (char) 0) n++;
			return n;
		}

		/// <summary>
		/// Accepts letters, digits and @ $ _ . as identifier characters; used to tell whether a
		/// keyword ends at a word boundary.
		/// </summary>
		private static bool _f362a_(char c)
		{
			return ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '@' || c == '$' || c == '_' || c == '.');
		}


		/// <summary>
		/// True when the buffer starts with RE or FE not followed by an identifier character. "RE
		/// x" and "FE" are keywords; "REX" and "FE.1" are not. With exactly two chars, p[2] is the
		/// terminating null, which fails the identifier test.
		/// </summary>
		private static unsafe bool is_key_word(char* p)
		{
			if (_f129a_(p) > 1 && p[0] == 'R' && p[1] == 'E' && !_f362a_(p[2])) return true; // RE
			if (_f129a_(p) > 1 && p[0] == 'F' && p[1] == 'E' && !_f362a_(p[2])) return true; // FE
			return false; // no, it's not
		}

		/// <summary>
		/// Returns the distance in chars, not bytes, from new_start to q; negative when q lies
		/// before new_start.
		/// </summary>
		private static unsafe int char_diff(char* q, char* new_start)
		{
			return (int) ((char*) q - (char*) new_start);
		}

		
		/// <summary>
		/// Starts from the extent of the object returned by _f3792_() and widens it with every
		/// output of every component in that object's _f3796_ list.
		/// </summary>
		public RectangleD _f36be_() // GetExtent
		{			
			RectangleD rect;

			rect = this._f3792_().GraphProps.GetRealExtent();
			foreach (SydaRo comp in this._f3792_()._f3796_)
			{
				foreach (SydaRo output in comp._f3837_()) 
				{
					RectangleD rect2 = output.GraphProps.GetRealExtent();
					rect.Combine(rect2);
				}
			}
			return rect;
		}

		/// <summary>
		/// Builds layer 0 from the knowledge-base picture matching this component; on any failure,
		/// or when no picture or knowledge base is available, the display mode falls back to
		/// _e166_.
		/// </summary>
		public void _f36bf_(FTKB _f1238_, double _f1b8e_, bool _fe68_)
		{
			try
			{
				string picture;

				// A component with no layers first gets a "default" layer, because the picture
				// code below always writes into Layers[0].
				if (this.GraphProps.Layers.Length < 1)
				{
					this.GraphProps._f345f_("default");
				}

				picture = this._f32fc_._f3756_("picture"); 

				// With _fe68_ set, an unchanged picture attribute returns early so the picture is
				// not reloaded on every call; a new one is stored as prev_picture first.
				if (_fe68_ && picture != null)
				{
					if (this.GetAttributeValue("prev_picture") == picture)
					{
						return;
					}
					this.SetAttribute("prev_picture", picture, "");
				}

				if (_f1238_ != null)
				{
					FTKB._c1dd_ kbEntry;

					kbEntry = _f1238_._f3c03_(this._f33b3_);
					if (kbEntry != null)
					{
						// An empty picture attribute falls back to the knowledge-base entry's
						// picture.
						if (String.IsNullOrEmpty(picture))
						{
							picture = kbEntry._f3aef_;
						}

						if (!_fe68_) // Not sim
						{
							if (this._f32fc_.MoName != null && this._f32fc_.MoName == "Pneu.ValveGroup.TAA_FS4")
							{
								int positionNo;

								// For these two valve models the initial position number selects
								// the variant picture: position 1 or 2 respectively gives the "b"
								// picture, anything else including a missing value gives the plain
								// one.
								if (this._f32fc_._f3755_("initialPosNo", out positionNo) && positionNo == 1)
								{
									picture = "pg1b.pic";
								}
								else
								{
									picture = "pg1.pic";
								}
							}
							else if (this._f32fc_.MoName != null && this._f32fc_.MoName == "Pneu.ValveGroup.TAB_FS4")
							{
								int positionNo;

								if (this._f32fc_._f3755_("initialPosNo", out positionNo) && positionNo == 2)
								{
									picture = "pg2b.pic";
								}
								else
								{
									picture = "pg2.pic";
								}
							}
							else if (this._f32fc_.MoName != null && this._f32fc_.MoName == "Pneu.Actuator.SemiRotaryMotor2")
							{
								double startIn;
								double maxIn;
								if (this._f32fc_._f3754_("motor.xStartIn", out startIn) && this._f32fc_._f3754_("motor.xMaxIn", out maxIn))
								{
									// The motor picture depends on which half of the travel the
									// start lies in, e.g. startIn 10 and maxIn 90 give 10 < 45, so
									// par1o; missing values keep the earlier picture.
									if (startIn < maxIn / 2)
									{
										picture = "par1o.pic";
									}
									else
									{
										picture = "par1u.pic";
									}
								}
								// The TRI layer is copied from the shared symbol set, shifted to x
								// = -4 and hidden until other code shows it.
								ComponentGraphics._c1a4_ triLayer = GraphProps._f345f_("TRI");
								SydaRo symbols = SharedResources._f31ed_;
								if (symbols != null)
								{
									ComponentGraphics._c1a4_ sourceLayer = symbols.GraphProps._f3464_("TRI");
									if (sourceLayer != null)
									{
										triLayer._f35d9_(sourceLayer.Clone(true, true)._f35d6_);
									}
								}
								triLayer.reference_x = -4;
								triLayer.visible = false;
							}
							else if (this._f32fc_.MoName != null && this._f32fc_.MoName == "Pneu.Sensor.Flowmeter")
							{
								ComponentGraphics._c1a4_ volumeLayer = GraphProps._f345f_("VOLM");
								SydaRo symbols = SharedResources._f31ed_;
								if (symbols != null)
								{
									ComponentGraphics._c1a4_ sourceLayer = symbols.GraphProps._f3464_("VOLM");
									if (sourceLayer != null)
									{
										volumeLayer._f35d9_(sourceLayer.Clone(true, true)._f35d6_);
									}
								}
								string measureVolume = this._f3827_("MEASURE_VOL");
								// The VOLM layer is shown only when MEASURE_VOL starts with T in
								// any case, e.g. "true"; empty or missing hides it.
								bool showVolume = !String.IsNullOrEmpty(measureVolume) && measureVolume.ToUpper().StartsWith("T");
								volumeLayer.visible = showVolume;
							}
						}
						if (this._f32fc_.MoName != null && this._f32fc_.MoName=="Mech.FS3.DistanceRule")
						{
							// This model always ends with no picture, so it takes the _e166_
							// display mode below.
							picture = null;
						}
						if (picture != null)
						{
							if (picture.Contains(","))
							{
								// A comma-separated list keeps only its first trimmed entry, e.g.
								// "a.pic, b.pic" gives "a.pic".
								picture = picture.Split(new char[] { ',' })[0].Trim();
							}
							// Pictures are looked up by upper-cased name, so the match ignores
							// case.
							if (_f1238_._f217c_.ContainsKey(picture.ToUpper()))
							{
								SydaRo pictureComponent = _f1238_._f217c_[picture.ToUpper()].Clone(true, true, false);
								if (!FTCompare._f39d2_(_f1b8e_, 1))
								{
									pictureComponent.GraphProps._f3462_(_f1b8e_, true, false);
								}
								// By default the picture is centered on the component, e.g.
								// picture width 60 and own width 40 give offsetX 10, moved by -10.
								// When layer 0 already has connectors, the first connector sets
								// the alignment instead.
								double offsetX = (pictureComponent.GraphProps.extent.Width - this.GraphProps.extent.Width) / 2;
								double offsetY = (pictureComponent.GraphProps.extent.Height - this.GraphProps.extent.Height) / 2;
								if (this.GraphProps.Layers[0]._f35d5_ > 0)
								{
									FTConnector connector = this.GraphProps.Layers[0]._f35b5_[0];
									offsetX = pictureComponent.GraphProps.origin.X - pictureComponent.GraphProps.extent.Width/2 - connector.GraphProps._f386d_.X; 
									offsetY = pictureComponent.GraphProps.origin.Y - pictureComponent.GraphProps.extent.Height/2 - connector.GraphProps._f386d_.Y;
								}
								ComponentGraphics._c1a4_ layer = pictureComponent.GraphProps.Layers[0];
									layer._f359e_(-offsetX, -offsetY);
								// The shifted picture shapes go into this component's layer 0, and
								// the mode becomes Normal only after a successful load.
								this.GraphProps.Layers[0]._f35d9_(layer._f35d6_);
								this.GraphProps._f343a_ = ComponentGraphics._f3438_.Normal;
							}
						}
						else
						{
							this.GraphProps._f343a_ = ComponentGraphics._f3438_._e166_;
						}
						if (this.GraphProps.Layers != null && this.GraphProps.Layers.Length > 0 && this._f32fc_._f153b_("actuated") != null)
						{
							// The CAM layer is added once, only for components with an actuated
							// attribute, and is never rebuilt while it exists.
							if (this.GraphProps._f3464_("CAM") == null)
							{
								double referenceX;
								double relativeOffset;
								string symbolName;

								referenceX = -this.GraphProps.extent.Width / 2;
								relativeOffset = -0.5;
								symbolName = "ARROW";
								// Components of type hupe get the SND symbol on the right edge;
								// all others get ARROW on the left edge.
								if (this._f33b3_ != null && this._f33b3_ == "hupe")
								{
									symbolName = "SND";
									referenceX = this.GraphProps.extent.Width / 2;
									relativeOffset = -0.5;
								}
								ComponentGraphics._c1a4_ camLayer = GraphProps._f345f_("CAM");
								SydaRo symbols = SharedResources._f31ed_;
								if (symbols != null)
								{
									ComponentGraphics._c1a4_ sourceLayer = symbols.GraphProps._f3464_(symbolName);
									if (sourceLayer != null)
									{
										camLayer._f35d9_(sourceLayer.Clone(true, true)._f35d6_);
									}
								}
								// The layer is shifted left by half its own width from the chosen
								// edge, e.g. own width 40 and arrow width 10 give -20 - 5 = -25.
								camLayer.reference_x = referenceX + relativeOffset * camLayer.GetRealExtent().Width;
								camLayer.visible = false;
							}
						}
					}
				}
				else
				{
					this.GraphProps._f343a_ = ComponentGraphics._f3438_._e166_;
				}
			}
			catch
			{
				this.GraphProps._f343a_ = ComponentGraphics._f3438_._e166_;
			}
		}
	}
}
