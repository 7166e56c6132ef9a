/*
 * Draws a component's text labels and small markers (a line with a triangle, and a filled dot),
 * and also provides some helpers: the component's extent, a colour lookup, and reading a pair of
 * strings from an attached line. Every drawing method either records into a ComponentGraphics when
 * one is passed or paints straight onto the Graphics. Positions are computed from the component's
 * GraphProps: the centre, the rotation and the two flip factors _f248_ and _f249_. A negative flip
 * factor mirrors offsets and swaps the text alignment. The shorter _f3612_ overloads only fill in
 * defaults and forward to the full overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GalriVia
{
	public partial class SydaRo : FTObject, IEnumerable
	{
		/// <summary>
		/// Disposes the object at GraphProps.text_box._f3495_._f416f_ only when every link of that
		/// chain is non-null, then clears the reference.
		/// </summary>
		~SydaRo()
		{
			if(GraphProps != null && GraphProps.text_box != null && GraphProps.text_box._f3495_ != null && GraphProps.text_box._f3495_._f416f_ != null)
			{
				GraphProps.text_box._f3495_._f416f_.Dispose();
				GraphProps.text_box._f3495_._f416f_ = null;
			}
		}
		
		/// <summary>
		/// Returns true only when _f3847_ yields exactly one connector that leads to a line.
		/// Otherwise, or if any exception is thrown, it returns false and both outputs stay null.
		/// </summary>
		public bool _f341b_(out string first, out string second)
		{
			first = second = null;
			try
			{
				List<FTConnector> points = _f3847_();
				if(points != null && points.Count == 1)
				{
					// The line is taken from the connector itself or, failing that, from the line
					// of its connection.
					FTLine l = points[0].line;
					if(l == null)
						l = points[0].connection.line;
					if(l != null)
					{
						// The direction flag comes from the line's GraphProps._f3344_ when _f3329_
						// is set, and from its Wire._f276c_ otherwise.
						bool rev = l._f3329_ ? l.GraphProps._f3344_ : l.Wire._f276c_;
						// The flag is inverted when the connector holds the line directly. For
						// example, a false flag on a directly held line gives rev true, so the
						// outputs become _f3300_ and _f3301_.
						if(points[0].line == l)
							rev = !rev;
						if(!rev)
						{
							first = l._f32fe_;
							second = l._f32ff_;
						}
						else
						{
							first = l._f3300_;
							second = l._f3301_;
						}
						return true;
					}
				}
			}
			catch { }
			return false;
		}

		#region _f3610_

		/// <summary>
		/// Starts from GraphProps.GetRealExtent with all seven option flags and _f35c3_ set. It
		/// then widens the result with the extent of the _f387d_ object of each enumerated
		/// connector that has one.
		/// </summary>
		public RectangleD _f3610_()
		{
			ComponentGraphics._c1a4_._c1a7_ x = new ComponentGraphics._c1a4_._c1a7_(
					true, true, true, true, true, true, true);
			x._f35c3_ = true;
			RectangleD r = GraphProps.GetRealExtent(x);

			foreach (FTConnector p in this)
				if (p._f387d_ != null)
					r.Combine(p._f387d_.GraphProps.GetRealExtent());
			return r;
		}

		#endregion
		
		/// <summary>
		/// Looks up an integer under the key "color" followed by the number, so enabled 2 reads
		/// "color2". A found value is taken as ARGB; a missing key or an exception gives
		/// defaultColor.
		/// </summary>
		public Color _f3611_(int enabled, Color defaultColor)
		{
			try
			{
				int c;
				if (_f32fc_._f3755_("color" + enabled, out c))
					return Color.FromArgb(c);
			}
			catch { }
			return defaultColor;
		}
		
		#region _f3612_
		/// <summary>
		/// Forwards with font size 7 * zoom, flip_text_pos true, no decoration and no border.
		/// </summary>
		void _f3612_(Graphics g,
										GalriVia.ComponentGraphics drawing,
										double zoom, double scale, Point origin,
										string text, PointD offset,
										ComponentGraphics._f343c_ hAlign, ComponentGraphics._f343d_ vAlign,
										Color backColor, Color foreColor)
		{
			_f3612_(g, drawing, zoom, scale, 7 * zoom, origin, text, offset, hAlign, vAlign,
				backColor, foreColor, true, false, false);
		}

		/// <summary>
		/// Same as the overload above, but the foreground is fixed to black.
		/// </summary>
		void _f3612_(Graphics g,
										GalriVia.ComponentGraphics drawing,
										double zoom, double scale, Point origin,
										string text, PointD offset,
										ComponentGraphics._f343c_ hAlign, ComponentGraphics._f343d_ vAlign,
										Color backColor)
		{
			_f3612_(g, drawing, zoom, scale, 7 * zoom, origin, text, offset, hAlign, vAlign,
				backColor, Color.Black, true, false, false);
		}

		/// <summary>
		/// Black text at 7 * zoom, with the caller choosing flip_text_pos and decoration.
		/// </summary>
		void _f3612_(Graphics g,
										GalriVia.ComponentGraphics drawing,
										double zoom, double scale, Point origin,
										string text, PointD offset,
										ComponentGraphics._f343c_ hAlign, ComponentGraphics._f343d_ vAlign,
										Color backColor, bool flip_text_pos, bool decorated)
		{
			_f3612_(g, drawing, zoom, scale, 7 * zoom, origin, text, offset, hAlign, vAlign,
				backColor, Color.Black, flip_text_pos, decorated, false);
		}

		/// <summary>
		/// Places text relative to origin, not to the component centre, and ignores rotation; the
		/// flip factors only swap alignment. Unlike _f3612_, it requires g even when recording,
		/// because the text is measured on g.
		/// </summary>
		void _f3613_(Graphics g,
										   GalriVia.ComponentGraphics drawing,
										   double zoom, double scale, double fontSize,
										   Point origin,
										   string text, PointD offset,
										   ComponentGraphics._f343c_ hAlign, ComponentGraphics._f343d_ vAlign,
										   Color backColor, Color foreColor)
		{
			if (g == null)
			{
				return;
			}
			try
			{
				// The offset is scaled here and multiplied by zoom below.
				offset = new PointD(offset.X * scale, offset.Y * scale);
				StringFormat f = new StringFormat();

				// A negative flip mirrors the text, so Left and Right trade places; Center is
				// kept.
				if (this.GraphProps._f248_ < 0)
				{
					if (hAlign == ComponentGraphics._f343c_.Left)
						hAlign = ComponentGraphics._f343c_.Right;
					else if (hAlign == ComponentGraphics._f343c_.Right)
						hAlign = ComponentGraphics._f343c_.Left;
				}
				if (this.GraphProps._f249_ < 0)
				{
					if (vAlign == ComponentGraphics._f343d_.Top)
						vAlign = ComponentGraphics._f343d_.Bottom;
					else if (vAlign == ComponentGraphics._f343d_.Bottom)
						vAlign = ComponentGraphics._f343d_.Top;
				}

				switch (hAlign)
				{
					case ComponentGraphics._f343c_.Left:
						f.Alignment = StringAlignment.Near; break;
					case ComponentGraphics._f343c_.Right:
						f.Alignment = StringAlignment.Far; break;
					default:
						f.Alignment = StringAlignment.Center; break;
				}
				switch (vAlign)
				{
					case ComponentGraphics._f343d_.Top:
						f.LineAlignment = StringAlignment.Near; break;
					case ComponentGraphics._f343d_.Bottom:
						f.LineAlignment = StringAlignment.Far; break;
					default:
						f.LineAlignment = StringAlignment.Center; break;
				}

				// The anchor is the zoomed offset added to origin, then moved down by one zoomed
				// unit.
				PointD center = new PointD(offset.X * zoom + origin.X, offset.Y * zoom + origin.Y);
				center.Offset(0, 1 * zoom);

				Font font = SharedResources.GetFont(g, SharedResources._f31e1_, fontSize, FontStyle.Regular);
				SolidBrush sb = SharedResources._f329c_(foreColor);

				Matrix transform = new Matrix();

				// The top-left corner is found by pulling the anchor back by the measured size;
				// for example, a 40-wide centred text moves the corner 20 to the left.
				SizeF size = g.MeasureString(text, font, center._f316d_(), f);
				PointF corner = center._f316d_();

				if (hAlign == ComponentGraphics._f343c_.Center)
					corner.X -= size.Width / 2;
				else if (hAlign == ComponentGraphics._f343c_.Right)
					corner.X -= size.Width;
				if (vAlign == ComponentGraphics._f343d_.Center)
					corner.Y -= size.Height / 2;
				else if (vAlign == ComponentGraphics._f343d_.Bottom)
					corner.Y -= size.Height;

				// The background rectangle is filled only when FTCompare._f3e3e_ rejects
				// backColor.
				if (drawing != null)
				{
					if (!FTCompare._f3e3e_(backColor))
					{
						Rectangle r = new Rectangle((int)corner.X, (int)corner.Y, (int)size.Width, (int)size.Height);
						drawing.FillRectangle(SharedResources._f329c_(backColor), r, transform);
					}
					drawing.AddText(text, font, sb, center.X, center.Y, f, transform, false);
				}
				else
				{
					GraphicsState gs = null;
					if (!transform.IsIdentity)
					{
						gs = g.Save();
						g.Transform = transform;
					}
					try
					{
						if (!FTCompare._f3e3e_(backColor))
							g.FillRectangle(SharedResources._f329c_(backColor), new RectangleF(corner, size));
						g.DrawString(text, font, sb, center._f316d_(), f);
					}
					catch { }
					if (gs != null)
						g.Restore(gs);
				}
			}
			catch { }
		}

		/// <summary>
		/// Full text drawing. The anchor is the component centre plus a flipped, zoomed offset,
		/// rotated with the component. The text itself is turned so it never reads upside down.
		/// Either g or drawing is enough; when g is null the text is measured on a temporary
		/// bitmap.
		/// </summary>
		void _f3612_(Graphics g,
										GalriVia.ComponentGraphics drawing,
										double zoom, double scale, double fontSize, Point origin,
										string text, PointD offset,
										ComponentGraphics._f343c_ hAlign, ComponentGraphics._f343d_ vAlign,
										Color backColor, Color foreColor, bool flip_text_pos, bool decorated, bool drawBorder)
		{
			if (g == null && drawing == null)
			{
				return;
			}
			// The unswapped alignments are kept because the corner shift further down uses them,
			// together with the flip signs.
			ComponentGraphics._f343c_ origHAlign = hAlign;
			ComponentGraphics._f343d_ origVAlign = vAlign;
			try
			{
				// The offset is scaled first; zoom and the flip factors are applied when center2
				// is built.
				offset = new PointD(offset.X * scale, offset.Y * scale);
				StringFormat f = new StringFormat();

				if (this.GraphProps._f248_ < 0)
				{
					if (hAlign == ComponentGraphics._f343c_.Left)
						hAlign = ComponentGraphics._f343c_.Right;
					else if (hAlign == ComponentGraphics._f343c_.Right)
						hAlign = ComponentGraphics._f343c_.Left;
				}
				if (this.GraphProps._f249_ < 0)
				{
					if (vAlign == ComponentGraphics._f343d_.Top)
						vAlign = ComponentGraphics._f343d_.Bottom;
					else if (vAlign == ComponentGraphics._f343d_.Bottom)
						vAlign = ComponentGraphics._f343d_.Top;
				}
				double rot = this.GraphProps.rotation;
				double textAngle = rot;
				// Only when IsGrafcetIO is set does the text turn to read along a component standing
				// near vertical (45..135 or 225..315 degrees). The text angle then drops by 90,
				// and the alignment is swapped between the horizontal and vertical axes.
				if (IsGrafcetIO)
				{
					if ((rot > 45 && rot < 135) || (rot > 225 && rot < 315))
					{
						textAngle -= 90;
						if (textAngle < 0) textAngle += 360;
						// Centred text becomes vertically centred, and its horizontal side is
						// chosen by the rotation band and the sign of _f249_. Other alignments
						// move onto the vertical axis.
						if (hAlign == ComponentGraphics._f343c_.Center)
						{
							vAlign = ComponentGraphics._f343d_.Center;
							if (rot > 45 && rot < 135)
								hAlign = GraphProps._f249_ > 0 ? ComponentGraphics._f343c_.Left : ComponentGraphics._f343c_.Right;
							else
								hAlign = GraphProps._f249_ > 0 ? ComponentGraphics._f343c_.Right : ComponentGraphics._f343c_.Left;
						}
						else
						{
							if (rot > 45 && rot < 135)
								vAlign = hAlign == ComponentGraphics._f343c_.Left ?
									ComponentGraphics._f343d_.Top : ComponentGraphics._f343d_.Bottom;
							else
								vAlign = hAlign == ComponentGraphics._f343c_.Left ?
									ComponentGraphics._f343d_.Bottom : ComponentGraphics._f343d_.Top;
							hAlign = ComponentGraphics._f343c_.Center;
						}
					}
				}
				// An angle strictly between 90 and 270 gets another 180, so the text never reads
				// upside down. For example, 180 becomes 360, which counts as no turn at all.
				if(textAngle > 90 && textAngle < 270) textAngle += 180;
				// For a component facing backwards, flip_text_pos swings the offset to the
				// opposite side by adding 180 to rot. Otherwise both alignments are mirrored
				// instead.
				if (rot > 90 && rot < 270)
				{
					if (flip_text_pos)
						rot = rot + 180;
					else
					{
						if (hAlign == ComponentGraphics._f343c_.Left)
							hAlign = ComponentGraphics._f343c_.Right;
						else if (hAlign == ComponentGraphics._f343c_.Right)
							hAlign = ComponentGraphics._f343c_.Left;
						if (vAlign == ComponentGraphics._f343d_.Top)
							vAlign = ComponentGraphics._f343d_.Bottom;
						else if (vAlign == ComponentGraphics._f343d_.Bottom)
							vAlign = ComponentGraphics._f343d_.Top;
					}
				}

				switch (hAlign)
				{
					case ComponentGraphics._f343c_.Left:
						f.Alignment = StringAlignment.Near; break;
					case ComponentGraphics._f343c_.Right:
						f.Alignment = StringAlignment.Far; break;
					default:
						f.Alignment = StringAlignment.Center; break;
				}
				switch (vAlign)
				{
					case ComponentGraphics._f343d_.Top:
						f.LineAlignment = StringAlignment.Near; break;
					case ComponentGraphics._f343d_.Bottom:
						f.LineAlignment = StringAlignment.Far; break;
					default:
						f.LineAlignment = StringAlignment.Center; break;
				}

				// Example: with centre (10,10), zoom 2, origin (0,0), scale 1, offset (5,0), flip
				// 1 and rot 0, center is (20,20), center2 is (30,20), and after the one-unit drop
				// it is (30,22).
				PointD center = new PointD(GraphProps.center.X * zoom + origin.X, GraphProps.center.Y * zoom + origin.Y);
				PointD center2 = center;
				center2.Offset(offset.X * GraphProps._f248_ * zoom, offset.Y * GraphProps._f249_ * zoom);
				center2.RotateAt(center, rot);
				center2.Offset(0, 1 * zoom);

				Font font = SharedResources.GetFont(g, SharedResources._f31e1_, fontSize, FontStyle.Regular);
				SolidBrush sb;
				// Decorated labels on IsGrafcetIO components take their colour from the "enabled"
				// status through _f3611_. If the status is absent, foreColor is kept.
				if (decorated && IsGrafcetIO)
				{
					Color c = foreColor;
					int status = 0;
					if (_f32fc_._f3755_("enabled", out status))
						c = _f3611_(status, c);
					sb = SharedResources._f329c_(c);
				}
				else
					sb = SharedResources._f329c_(foreColor);

				// The transform turns the text about center2 by -textAngle. It stays identity when
				// FTCompare._f3e3b_ treats textAngle % 360 as zero.
				Matrix transform = new Matrix();
				//rotate the text so it's straight again
				if (!FTCompare._f3e3b_(textAngle % 360))
					transform.RotateAt(-(float)textAngle, center2._f316d_(), MatrixOrder.Append);

				SizeF size;
				// Recording into drawing alone, the text is measured on a one-pixel bitmap.
				if (g != null)
					size = g.MeasureString(text, font, center2._f316d_(), f);
				else
					using (Bitmap bmp = new Bitmap(1, 1))
					using (Graphics mg = Graphics.FromImage(bmp))
						size = mg.MeasureString(text, font, center2._f316d_(), f);
				PointF corner = center2._f316d_();

				// The shift uses the original alignments times the flip sign, so a flipped box
				// extends the other way. For example, width 40, Center and _f248_ -1 move the
				// corner 20 to the right.
				double d1 = 0, d2 = 0;
				if (origHAlign == ComponentGraphics._f343c_.Center)
					d1 = -size.Width / 2;
				else if (origHAlign == ComponentGraphics._f343c_.Right)
					d1 = -size.Width;

				if (origVAlign == ComponentGraphics._f343d_.Center)
					d2 = -size.Height / 2;
				else if (origVAlign == ComponentGraphics._f343d_.Bottom)
					d2 = -size.Height;

				corner.X += (int)(Math.Sign(GraphProps._f248_) * d1);
				corner.Y += (int)(Math.Sign(GraphProps._f249_) * d2);

				// With a negative flip factor, the width or height comes out negative; the
				// unrotated branches normalise it before filling.
				Rectangle r = new Rectangle((int)((int)corner.X), (int)((int)corner.Y),
				(int)(Math.Sign(GraphProps._f248_) * size.Width), (int)(size.Height * Math.Sign(GraphProps._f249_)));
				if (drawing != null)
				{
					if (!FTCompare._f3e3e_(backColor))
					{
						// When rotated, the background is the polygon that _f33be_ builds from r,
						// rotated about center2, rather than a rectangle.
						if (!FTCompare._f3e3b_(rot % 360)) {
							Point[] pa = FTObject._f33be_(r, center2, rot);
							drawing.FillPolygon(SharedResources._f329c_(backColor), pa);
							if(drawBorder) drawing.AddClosedPolyline(Pens.Black, pa);
						}
						else {
							// A negative width moves the left edge back by that width: X 100 with
							// width -40 becomes X 60 with width 40.
							if (r.Width < 0)
							{
								r.Offset(r.Width, 0);
								r.Width = -r.Width;
							}
							if (r.Height < 0)
							{
								r.Offset(0, r.Height);
								r.Height = -r.Height;
							}
							drawing.FillRectangle(SharedResources._f329c_(backColor), r, transform);
							if(drawBorder) drawing.AddRectangle(Pens.Black, r);
						}
					}
					// The text is recorded at center2 with the rotation transform; the decorated
					// flag is passed along.
					drawing.AddText(text, font, sb, center2.X, center2.Y, f, transform, decorated);
				}
				else
				{
					// The background is painted before the transform is set, so it uses the
					// polygon already rotated in device coordinates.
					if (!FTCompare._f3e3e_(backColor))
					{
						if (!FTCompare._f3e3b_(rot % 360))
						{
							Point[] pa = FTObject._f33be_(r, center2, rot);
							g.FillPolygon(SharedResources._f329c_(backColor), pa);
							if (drawBorder)
								g.DrawPolygon(Pens.Black, pa);
						}
						else
						{
							if (r.Width < 0)
							{
								r.Offset(r.Width, 0);
								r.Width = -r.Width;
							}
							if (r.Height < 0)
							{
								r.Offset(0, r.Height);
								r.Height = -r.Height;
							}
							g.FillRectangle(SharedResources._f329c_(backColor), r);
							if (drawBorder)
								g.DrawRectangle(Pens.Black, r);
						}
					}

					// Graphics state is saved only for a non-identity transform. It is restored
					// even when drawing throws, because the inner catch swallows the error first.
					GraphicsState gs = null;
					if (!transform.IsIdentity)
					{
						gs = g.Save();
						g.Transform = transform;
					}
					try
					{
						// Decorated text is drawn through _f3519_ at center2 rounded to whole
						// pixels.
						if (decorated)
						{
							ComponentGraphics._c1a4_._s2a_._f3519_(g, text, font, sb,
							(int)Math.Round(center2.X),
							(int)Math.Round(center2.Y),
							f);
						}
						else
							g.DrawString(text, font, sb, center2._f316d_(), f);
					}
					catch { }
					if (gs != null)
						g.Restore(gs);
				}
			}
			catch { }
		}

		/// <summary>
		/// Centred on both axes with a SystemColors.Window background; it forwards through the
		/// black-text overload.
		/// </summary>
		void _f3612_(Graphics g,
										GalriVia.ComponentGraphics drawing,
										double zoom, double scale, Point origin,
										string text, PointD offset)
		{
			_f3612_(g, drawing, zoom, scale, origin,
				text, offset, ComponentGraphics._f343c_.Center, ComponentGraphics._f343d_.Center,
				SystemColors.Window);
		}
		#endregion

		#region _f3617_
		public void _f3617_(Graphics g,
									  GalriVia.ComponentGraphics drawing,
							RectangleD rect, double abs_x_offset, double relYOffset,
							PointD t1, PointD t2, PointD t3, double zoom, Point origin,
							bool is_screen, bool option)
		{
			double rot = GraphProps.rotation;
			//rectangle's offset when flip x = -1:
			double flipX = GraphProps._f248_;
			double signX = Math.Sign(flipX);
			//rectangle's offset when flip y = -1:
			double flipY = GraphProps._f249_;
			double signY = Math.Sign(flipY);
			double cx = rect.Center.X;
			double cy = rect.Center.Y;
			bool rotated = !FTCompare._f3e3b_(rot);
			Pen pen = SharedResources.GetPen(Color.Black, SharedResources._f31e3_ * zoom);
			SolidBrush brush = SharedResources._f329c_(Color.Black);
			// A negative relYOffset makes the line run toward negative Y before signY is applied.
			double direction = relYOffset < 0 ? -1 : 1;

			// Example: centre (50,50), width 20, height 40, flips 1, abs_x_offset 2, zoom 1 and
			// relYOffset -0.5 give lineStart (42,30). Direction is then -1, so lineEnd is (42,16).
			PointD lineStart = new PointD(cx - rect.Width / 2 * flipX + abs_x_offset * signX * zoom,
				cy + rect.Height * relYOffset * flipY);
			PointD lineEnd = new PointD(lineStart.X, lineStart.Y + direction * 14 * zoom * signY);

			// The triangle corners are mirrored by the flip signs and scaled by zoom before any
			// rotation.
			PointD[] pold = new PointD[3] 
			{ 
				new PointD(lineStart.X + t1.X * signX * zoom, lineStart.Y + t1.Y * signY * zoom), 
				new PointD(lineStart.X + t2.X * signX * zoom, lineStart.Y + t2.Y * signY * zoom),
				new PointD(lineStart.X + t3.X * signX * zoom, lineStart.Y + t3.Y * signY * zoom)
			};

			// The triangle and the line are rotated about the rectangle centre with the same
			// angle, so they stay together.
			if (rotated)
			{
				pold = _f33bd_(pold, rect.Center, rot);
				PointD[] rotatedLine = _f33bf_(lineStart, lineEnd, rect.Center, rot);
				lineStart = rotatedLine[0];
				lineEnd = rotatedLine[1];
			}
			if (drawing != null)
			{
				drawing.AddLine(pen, lineStart._f316a_(), lineEnd._f316a_());
			}
			else
				g.DrawLine(pen, lineStart._f316a_(), lineEnd._f316a_());

			// The first point is repeated to close the outline for the direct FillPolygon path.
			Point[] ar = new Point[] {
				pold[0]._f316a_(), pold[1]._f316a_(), pold[2]._f316a_(), pold[0]._f316a_()
			};

			if (drawing != null)
			{
				drawing.AddTriangle(brush,
					(int)Math.Round(pold[0].X), (int)Math.Round(pold[0].Y),
					(int)Math.Round(pold[1].X), (int)Math.Round(pold[1].Y),
					(int)Math.Round(pold[2].X), (int)Math.Round(pold[2].Y));
			}
			else
				g.FillPolygon(brush, ar);
		}
		#endregion

		#region _f3620_
		/// <summary>
		/// Draws a filled black dot of radius r * zoom. Its centre lies at fractions of the
		/// rectangle's size from the rectangle's centre, mirrored by the flip factors and rotated
		/// about that centre.
		/// </summary>
		public void _f3620_(Graphics g,
									  GalriVia.ComponentGraphics drawing,
									RectangleD rect, double rel_x1_offset, double rel_y1_offset, double r,
									double zoom, Point origin,
									bool is_screen, bool option)
		{
			double rot = GraphProps.rotation;
			//rectangle's offset when flip x = -1:
			double flipX = GraphProps._f248_;
			//rectangle's offset when flip y = -1:
			double flipY = GraphProps._f249_;
			double cx = rect.Center.X;
			double cy = rect.Center.Y;
			bool rotated = !FTCompare._f3e3b_(rot);
			SolidBrush brush = SharedResources._f329c_(Color.Black);

			// This starts as the dot's centre, which is rotated, and is then moved to the top-left
			// of the dot's bounding box. A circle looks the same at any rotation.
			PointD corner = new PointD(cx + rect.Width * rel_x1_offset * flipX,
				cy + rect.Height * rel_y1_offset * flipY);

			if (rotated)
			{
				PointD[] pold = new PointD[] { corner };
				pold = _f33bd_(pold, rect.Center, rot);
				corner = pold[0];
			}
			// Example: r 3 and zoom 2 move the point by -6 on each axis and give a 12-pixel
			// ellipse.
			corner.Offset(-r * zoom, -r * zoom);

			if (drawing != null)
			{
				drawing.FillEllipse(brush, (int)corner._f316a_().X, (int)corner._f316a_().Y, ((int)(2 * r * zoom)), (int)(2 * r * zoom));
			}
			else
				g.FillEllipse(brush, corner._f316a_().X, corner._f316a_().Y, ((int)(2 * r * zoom)), (int)(2 * r * zoom));
		}
		#endregion
	}
}
