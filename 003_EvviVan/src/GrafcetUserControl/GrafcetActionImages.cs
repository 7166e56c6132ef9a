using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GrafcetUserControl
{
	/// <summary>
	/// The pictures of the Grafcet action kinds, drawn in code (the image resources are not in the
	/// sources): a step on the left with its action box, and the mark of the kind on the box
	/// (condition stroke, arrow of the stored action, event arrow, clearing star, forcing frame).
	/// </summary>
	internal static class GrafcetActionImages
	{
		private const int Width = 52;
		private const int Height = 36;

		internal static Bitmap Get(string name)
		{
			Bitmap bmp = new Bitmap(Width, Height);
			using (Graphics g = Graphics.FromImage(bmp))
			using (Pen pen = new Pen(Color.Black, 1.5f))
			using (Font font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold))
			{
				g.Clear(Color.White);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				// step, its link and the action box
				g.DrawRectangle(pen, 2, 12, 14, 14);
				g.DrawLine(pen, 16, 19, 24, 19);
				Rectangle box = new Rectangle(24, 12, 25, 14);
				g.DrawRectangle(pen, box);
				switch (name)
				{
					case "pictureBoxSimpleAction.Image":
						g.DrawString("A", font, Brushes.Black, 31, 13);
						break;
					case "pictureBoxConditionalAction.Image":
						g.DrawString("A", font, Brushes.Black, 31, 13);
						g.DrawLine(pen, 36, 3, 36, 12);
						g.DrawString("c", font, Brushes.Black, 38, 0);
						break;
					case "pictureBoxActivationAction.Image":
						g.DrawString("A:=1", font, Brushes.Black, 24, 13);
						Arrow(g, pen, 30, 10, true);
						break;
					case "pictureBoxDeactivationAction.Image":
						g.DrawString("A:=1", font, Brushes.Black, 24, 13);
						Arrow(g, pen, 30, 10, false);
						break;
					case "pictureBoxEventAction.Image":
						g.DrawString("A:=1", font, Brushes.Black, 24, 13);
						g.DrawLine(pen, 36, 1, 36, 12);
						Arrow(g, pen, 42, 10, true);
						break;
					case "pictureBoxActivationAtClearing.Image":
						g.DrawString("A:=1", font, Brushes.Black, 24, 13);
						g.DrawString("*", font, Brushes.Black, 30, 0);
						Arrow(g, pen, 40, 10, true);
						break;
					case "pictureBoxForcedControlOrder.Image":
						g.DrawRectangle(pen, box.X + 2, box.Y + 2, box.Width - 4, box.Height - 4);
						g.DrawString("F/", font, Brushes.Black, 29, 14);
						break;
					default:
						bmp.Dispose();
						throw new ArgumentException("No Grafcet action picture " + name, "name");
				}
			}
			return bmp;
		}

		/// <summary>
		/// The vertical arrow of a stored action: up on activation, down on deactivation.
		/// </summary>
		private static void Arrow(Graphics g, Pen pen, int x, int bottom, bool up)
		{
			int top = bottom - 8;
			g.DrawLine(pen, x, top, x, bottom);
			int tip = up ? top : bottom, back = up ? top + 3 : bottom - 3;
			g.DrawLine(pen, x, tip, x - 3, back);
			g.DrawLine(pen, x, tip, x + 3, back);
		}
	}
}
