using System;
using System.Drawing;
using GalriVia;

// The drawing-frame controls look for the frame model in this namespace (TabBordersControl
// names FTDrawingFrame with only this namespace in scope), beside PageDivisionData.
namespace ValdeVan.EvviVan.DrawingFrame.Base
{
		/// <summary>
		/// The settings of a drawing frame: paper size and orientation, outer and inner margins
		/// with their borders, the page division into rows and columns, the title block corner
		/// and the marks drawn on the edges.
		/// </summary>
		public class FTDrawingFrame
		{
				public string Name;
				public _DrawingSize DrawingSize = new _DrawingSize();
				public _TitleBlockPosition TitleBlockPosition = new _TitleBlockPosition();
				public PageDivisionData PageDivisionRowObject = new PageDivisionData();
				public PageDivisionData PageDivisionColumnObject = new PageDivisionData();
				public _Border BorderOuter = new _Border();
				public _Border BorderInner = new _Border();
				public _Area AreaOuter = new _Area();
				public _Area AreaInner = new _Area();
				public bool ShowPageDivision;
				/// <summary>
				/// When set, the page division leaves out the I/O areas.
				/// </summary>
				public bool SkipIOinPageDivision;
				public bool ShowFoldingMarks;
				public bool ShowEdgeMarks;
				public bool ShowCenteringMarks;
				/// <summary>
				/// When set, the outer margin belongs to the drawing area.
				/// </summary>
				public bool AddOuterMarginToDrawingArea;

				/// <summary>
				/// Whether folding marks can be shown on this frame's paper.
				/// </summary>
				public _FoldingMarkSettings FoldingMarkSettings
				{
						get { return new _FoldingMarkSettings(DrawingSize.CanShowFoldingMarks); }
				}

				/// <summary>
				/// Width and height of the paper as it lies (after orientation), in the unit of
				/// DrawingSize.
				/// </summary>
				public _Dimensions PaperDimensions
				{
						get { return new _Dimensions(DrawingSize.PaperWidth, DrawingSize.PaperHeight, DrawingSize.Unit); }
				}

				private static double Convert(double value, FTUnitLength from, FTUnitLength to, bool round, int decimals)
				{
						double v = FTConvert.Value2Value(value, from, to);
						return round ? Math.Round(v, decimals) : v;
				}

				public class _Dimensions
				{
						public readonly double Width;
						public readonly double Height;
						public readonly FTUnitLength Unit;

						public _Dimensions(double width, double height, FTUnitLength unit)
						{
								Width = width;
								Height = height;
								Unit = unit;
						}
				}

				/// <summary>
				/// The paper: its two side lengths as given (Width, Height), their unit and the
				/// orientation. PaperWidth and PaperHeight are the sides as the paper lies: the
				/// longer one across in landscape, the shorter one across in portrait.
				/// </summary>
				public class _DrawingSize
				{
						public double Width;
						public double Height;
						public FTUnitLength Unit = FTUnitLength.Unit_mm;
						public bool IsLandscape;

						/// <summary>
						/// The side lengths of A4 in mm; folding marks are meant for paper that is
						/// folded down to A4, so only larger paper has them.
						/// </summary>
						private const double A4ShortSide = 210.0;
						private const double A4LongSide = 297.0;

						public double PaperWidth
						{
								get { return IsLandscape ? Math.Max(Width, Height) : Math.Min(Width, Height); }
						}

						public double PaperHeight
						{
								get { return IsLandscape ? Math.Min(Width, Height) : Math.Max(Width, Height); }
						}

						public bool CanShowFoldingMarks
						{
								get
								{
										double short_side = FTConvert.Value2Value(Math.Min(Width, Height), Unit, FTUnitLength.Unit_mm);
										double long_side = FTConvert.Value2Value(Math.Max(Width, Height), Unit, FTUnitLength.Unit_mm);
										return short_side > A4ShortSide || long_side > A4LongSide;
								}
						}

						public void SetSize(double width, double height, FTUnitLength unit)
						{
								Width = width;
								Height = height;
								Unit = unit;
						}

						/// <summary>
						/// Converts the side lengths to new_unit, rounded to decimals places when
						/// round is set, and makes new_unit the unit.
						/// </summary>
						public void ConvertDimensionToNewUnit(FTUnitLength new_unit, bool round, int decimals)
						{
								Width = Convert(Width, Unit, new_unit, round, decimals);
								Height = Convert(Height, Unit, new_unit, round, decimals);
								Unit = new_unit;
						}
				}

				/// <summary>
				/// The corner or edge middle where the title block sits: HAlign "left", "center"
				/// or "right", VAlign as the VAlign constants.
				/// </summary>
				public class _TitleBlockPosition
				{
						public string HAlign;
						public string VAlign;
				}

				public class _Border
				{
						public bool IsVisible;
						public double Thickness;
						public LineStyle Style;
						public Color Color = Color.Black;
				}

				/// <summary>
				/// Margins on the four sides, in Unit.
				/// </summary>
				public class _Area
				{
						public double Left;
						public double Top;
						public double Right;
						public double Bottom;
						public FTUnitLength Unit = FTUnitLength.Unit_mm;

						public void ConvertDimensionToNewUnit(FTUnitLength new_unit, bool round, int decimals)
						{
								Left = Convert(Left, Unit, new_unit, round, decimals);
								Top = Convert(Top, Unit, new_unit, round, decimals);
								Right = Convert(Right, Unit, new_unit, round, decimals);
								Bottom = Convert(Bottom, Unit, new_unit, round, decimals);
								Unit = new_unit;
						}
				}

				public class _FoldingMarkSettings
				{
						public readonly bool AllowsFoldingMarks;

						public _FoldingMarkSettings(bool allows_folding_marks)
						{
								AllowsFoldingMarks = allows_folding_marks;
						}
				}
		}
}
