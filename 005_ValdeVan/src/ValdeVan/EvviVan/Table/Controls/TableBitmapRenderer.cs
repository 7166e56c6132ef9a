using System;
using System.Drawing;
using System.Drawing.Text;
using ValdeVan.EvviVan.Table.Base;

namespace ValdeVan.EvviVan.Table.Controls
{
	/// <summary>
	/// Draws a Table2D into a bitmap with the settings of its view: cell texts with references
	/// resolved and translated, font and spaces by the view's factors, zoomed, with grid lines.
	/// A column is as wide as the table sets or as its widest text needs; a row as high as the
	/// table sets or as a line of text with its space needs.
	/// </summary>
	public class TableBitmapRenderer
	{
		/// <summary>The picture of the table; null for a table without cells.</summary>
		public Bitmap Render(Table2D table, TableView view)
		{
			if (table == null || table.Rows.Count == 0 || table.ColumnCount == 0)
			{
				return null;
			}
			int rows = table.Rows.Count, columns = table.ColumnCount;
			string[,] texts = new string[rows, columns];
			for (int r = 0; r < rows; r++)
			{
				for (int c = 0; c < columns; c++)
				{
					string text = view.ReferencesResolver.Resolve(table.GetText(r, c));
					texts[r, c] = view.Translator == null ? text : view.Translator.Translate(text, null);
				}
			}

			using (Bitmap measureBitmap = new Bitmap(1, 1))
			using (Graphics measure = Graphics.FromImage(measureBitmap))
			{
				// pixels per drawing unit (mm)
				float scale = (float)(view.ZoomFactor * measure.DpiX / 25.4);
				float fontSize = (float)Math.Max(1.0, table.FontHeight * view.FontSizeFactor * scale);
				using (Font font = new Font(table.FontName, fontSize, GraphicsUnit.Pixel))
				{
					float pad = (float)(fontSize * view.AdditionalCellSpaceFactor);
					float rowHeight = Math.Max((float)(table.RowHeight * scale), (float)(font.GetHeight(measure) * (1.0 + view.AdditionalLineSpaceFactor)));
					float[] widths = new float[columns];
					for (int c = 0; c < columns; c++)
					{
						widths[c] = (float)(table.ColumnWidths[c] * scale);
						for (int r = 0; r < rows; r++)
						{
							widths[c] = Math.Max(widths[c], measure.MeasureString(texts[r, c], font).Width + 2 * pad);
						}
					}
					float width = 0;
					foreach (float w in widths)
					{
						width += w;
					}

					Bitmap bitmap = new Bitmap((int)Math.Ceiling(width) + 1, (int)Math.Ceiling(rows * rowHeight) + 1);
					using (Graphics g = Graphics.FromImage(bitmap))
					using (Pen grid = new Pen(view.GridColor))
					using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
					{
						g.TextRenderingHint = view.UseAntiAliasing ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
						g.Clear(Color.White);
						for (int r = 0; r < rows; r++)
						{
							float y = r * rowHeight;
							using (SolidBrush back = new SolidBrush(GetRowBackColor(table, r, view)))
							{
								g.FillRectangle(back, 0, y, width, rowHeight);
							}
							float x = 0;
							for (int c = 0; c < columns; c++)
							{
								g.DrawString(texts[r, c], font, Brushes.Black, new RectangleF(x + pad, y, Math.Max(1, widths[c] - 2 * pad), rowHeight), format);
								x += widths[c];
							}
						}
						float gx = 0;
						for (int c = 0; c <= columns; c++)
						{
							g.DrawLine(grid, gx, 0, gx, rows * rowHeight);
							if (c < columns) gx += widths[c];
						}
						for (int r = 0; r <= rows; r++)
						{
							g.DrawLine(grid, 0, r * rowHeight, width, r * rowHeight);
						}
					}
					return bitmap;
				}
			}
		}

		/// <summary>Back colour of a row: shaded where the view bands rows, white otherwise.</summary>
		protected virtual Color GetRowBackColor(Table2D table, int row, TableView view)
		{
			return view.IsRowWithUnevenBackColor(row) ? SystemColors.ControlLight : Color.White;
		}
	}
}
