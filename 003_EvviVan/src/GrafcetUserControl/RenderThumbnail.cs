/*
 * Draws combo box entries that pair a text with a small black-and-white icon. RenderStringPair
 * holds the text, the bitmap and a free Tag. OwnerDrawComboBox lists such pairs and paints each
 * one itself: it draws the icon through ChangeColorOfBW with black and the item's foreground
 * colour, and it shows a translated text when the dictionary set through TranslationDictionary has
 * an entry for the pair's text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace GrafcetUserControl
{
	public class RenderStringPair
	{
		private string text = "";
		private Bitmap bmp = null;

		public Bitmap BMP
		{
			get { return bmp; }
			set { bmp = value; }
		}
		public string Text {
			get { return text; }
			set { text = value; }
		}
		private object tag = null;

		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		public RenderStringPair(string t, Bitmap b)
		{
			this.text = t;
			this.bmp = b;
			// Changes the given bitmap in place so that its white areas become transparent; b must
			// not be null.
			this.bmp.MakeTransparent(Color.White);
		}
	}

	public class OwnerDrawComboBox : ComboBox
	{
		public OwnerDrawComboBox()
		{
			// DropDownList lets the user pick only listed items; OwnerDrawFixed gives every item
			// the same height.
			this.DropDownStyle = ComboBoxStyle.DropDownList;
			this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		}

		public OwnerDrawComboBox(List<RenderStringPair> items) : this()
		{
			this.Items.AddRange(items.ToArray());
		}

		public void addRange(List<RenderStringPair> items)
		{
			this.Items.AddRange(items.ToArray());
		}

		private Dictionary<string, string> dicTranslations;
		public Dictionary<string, string> TranslationDictionary {
			set { dicTranslations = value; }
		}

		protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
		{
			if (e.Index < 0 || e.Index >= this.Items.Count)
			{
				return;
			}
			RenderStringPair p;
			// Exact type test: items of any other type, subclasses included, are skipped and left
			// unpainted.
			if (typeof(RenderStringPair) == this.Items[e.Index].GetType())
			{
				p = this.Items[e.Index] as RenderStringPair;
			}
			else
			{
				return;
			}

			e.DrawBackground();
			// The focus rectangle is drawn only when Focus is the sole state flag.
			if (e.State == DrawItemState.Focus)
				e.DrawFocusRectangle();

			using (SolidBrush brush = new SolidBrush(e.ForeColor))
			{

					string txt;

					if (p.BMP != null)
					{
						// The text starts at twice the icon width from the control's left edge and
						// a quarter of the icon height below the item's top. This leaves room for
						// the icon, which is drawn at the item's top-left corner.
						if (dicTranslations != null && dicTranslations.TryGetValue(p.Text, out txt))
							e.Graphics.DrawString(txt, e.Font, brush, (float)p.BMP.Width * 2, (float)e.Bounds.Y + (float)p.BMP.Height / 4.0f);
						else
							e.Graphics.DrawString(p.Text, e.Font, brush, (float)p.BMP.Width * 2, (float)e.Bounds.Y + (float)p.BMP.Height / 4.0f);

						// The bitmap returned for drawing is disposed right after use.
						using (var bmp = GalriVia.FTBitmapLib.ChangeColorOfBW(p.BMP, System.Drawing.Color.Black, e.ForeColor))
						{
							e.Graphics.DrawImage(bmp, e.Bounds.X, e.Bounds.Y, bmp.Width, bmp.Height);
						}
					}
					else
					{
						if (dicTranslations != null && dicTranslations.TryGetValue(p.Text, out txt))
							e.Graphics.DrawString(txt, e.Font, brush, e.Bounds);
						else
							e.Graphics.DrawString(p.Text, e.Font, brush, e.Bounds);
					}
			}
		}

	}
}
