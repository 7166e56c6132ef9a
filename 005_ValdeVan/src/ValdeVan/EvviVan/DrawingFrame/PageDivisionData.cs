using System;
using GalriVia;

namespace ValdeVan.EvviVan.DrawingFrame.Base
{
		/// <summary>
		/// The division of a drawing frame's edge into rows or columns: either a fixed number of
		/// fields (FixedNumber above 0) or fields of a given size (Dimension in Unit), numbered
		/// with letters or numbers from FirstItem on, ascending or descending.
		/// </summary>
		public partial class PageDivisionData
		{
				public enum DividerCountMode
				{
						Number,
						LetterLower,
						LetterUpper
				}

				public int FixedNumber;
				public double Dimension;
				public FTUnitLength Unit = FTUnitLength.Unit_mm;
				public DividerCountMode NumberingScheme = DividerCountMode.Number;
				public bool IsDescendingOrder;
				public string FirstItem;

				/// <summary>
				/// Converts Dimension to new_unit, rounded to decimals places when round is set, and
				/// makes new_unit the unit.
				/// </summary>
				public void ConvertDimensionToNewUnit(FTUnitLength new_unit, bool round, int decimals)
				{
						double v = FTConvert.Value2Value(Dimension, Unit, new_unit);
						Dimension = round ? Math.Round(v, decimals) : v;
						Unit = new_unit;
				}
		}
}
