using System;
using System.Drawing;
using System.Windows.Forms;
using ValdeVan.EvviVan.Table.Base;

namespace ValdeVan.EvviVan.Table.Controls
{
	/// <summary>
	/// Shows a Table2D as its renderer draws it (cell references resolved, texts translated),
	/// scrolled within the control and zoomed with the mouse wheel while ZoomKey is held.
	/// </summary>
	public class TableView : Panel
	{
		private Table2D _table;
		private Bitmap _bitmap;
		private double _zoomFactor = 1.0;

		public TableView()
		{
			DoubleBuffered = true;
			BackColor = SystemColors.AppWorkspace;
		}

		/// <summary>The table shown; set through SetTable.</summary>
		public Table2D Table
		{
			get { return _table; }
		}

		/// <summary>Draws the table; the plain table renderer unless another is set.</summary>
		public TableBitmapRenderer TableRenderer { get; set; } = new TableBitmapRenderer();

		/// <summary>Translates the cell texts; none when null.</summary>
		public IContentTranslator Translator { get; set; }

		/// <summary>Resolves the cell references "[name]"; none when null.</summary>
		public IReferencesResolver ReferencesResolver { get; set; }

		public Color GridColor { get; set; } = Color.Black;

		public bool UseAntiAliasing { get; set; }

		public double FontSizeFactor { get; set; } = FontDefinition.Default.FontSizeFactor;

		public double AdditionalLineSpaceFactor { get; set; } = FontDefinition.Default.AdditionalLineSpaceFactor;

		public double AdditionalCellSpaceFactor { get; set; } = FontDefinition.Default.AdditionalCellSpaceFactor;

		/// <summary>
		/// Rows are shaded in bands: from row UnevenBackColorStartingRow on, every other block
		/// of UnevenBackColorEveryXRows rows.
		/// </summary>
		public bool UnevenBackColor { get; set; }

		public int UnevenBackColorEveryXRows { get; set; } = 1;

		/// <summary>Index of the table row the shading starts at; below 0: no shading.</summary>
		public int UnevenBackColorStartingRow { get; set; } = -1;

		/// <summary>The same as UnevenBackColorStartingRow.</summary>
		public int IndexOfFirstRowWithUnevenBackColor
		{
			get { return UnevenBackColorStartingRow; }
			set { UnevenBackColorStartingRow = value; }
		}

		/// <summary>Held with the mouse wheel, zooms instead of scrolling; None: no zoom.</summary>
		public Keys ZoomKey { get; set; } = Keys.Control;

		/// <summary>Space left of and above the table, in pixels.</summary>
		public int ViewOffsetX { get; set; }

		public int ViewOffsetY { get; set; }

		/// <summary>Zoom of the table (1: real size on the screen), kept between 0.1 and 10.</summary>
		public double ZoomFactor
		{
			get { return _zoomFactor; }
			set
			{
				_zoomFactor = Math.Max(0.1, Math.Min(10.0, value));
				UpdateView(true);
			}
		}

		/// <summary>Whether the renderer shades the row (see UnevenBackColor).</summary>
		public bool IsRowWithUnevenBackColor(int row)
		{
			int start = UnevenBackColorStartingRow;
			return UnevenBackColor && start >= 0 && row >= start && ((row - start) / Math.Max(1, UnevenBackColorEveryXRows)) % 2 == 0;
		}

		/// <summary>Shows the table; resetView scrolls to its top left and sets the zoom back to 1.</summary>
		public void SetTable(Table2D table, bool resetView)
		{
			_table = table;
			if (resetView)
			{
				_zoomFactor = 1.0;
				AutoScrollPosition = Point.Empty;
			}
			UpdateView(true);
		}

		/// <summary>Draws the table anew with the current settings; redraw shows it at once.</summary>
		public void UpdateView(bool redraw)
		{
			Bitmap old = _bitmap;
			_bitmap = _table == null || TableRenderer == null ? null : TableRenderer.Render(_table, this);
			if (old != null)
			{
				old.Dispose();
			}
			AutoScrollMinSize = _bitmap == null ? Size.Empty : new Size(_bitmap.Width + 2 * ViewOffsetX, _bitmap.Height + 2 * ViewOffsetY);
			if (redraw)
			{
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (_bitmap != null)
			{
				e.Graphics.DrawImageUnscaled(_bitmap, ViewOffsetX + AutoScrollPosition.X, ViewOffsetY + AutoScrollPosition.Y);
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (ZoomKey != Keys.None && (ModifierKeys & ZoomKey) == ZoomKey)
			{
				ZoomFactor = e.Delta > 0 ? ZoomFactor * 1.1 : ZoomFactor / 1.1;
				return;
			}
			base.OnMouseWheel(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _bitmap != null)
			{
				_bitmap.Dispose();
				_bitmap = null;
			}
			base.Dispose(disposing);
		}
	}
}
