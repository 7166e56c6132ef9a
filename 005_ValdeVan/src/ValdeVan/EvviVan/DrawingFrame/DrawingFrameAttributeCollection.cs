using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.DrawingFrame.Base
{
	/// <summary>
	/// The attributes a drawing frame's title block shows (name to value, names compared
	/// without case), e.g. the reference values of a title-block preview.
	/// </summary>
	public class DrawingFrameAttributeCollection : Dictionary<string, string>
	{
		public DrawingFrameAttributeCollection() : base(StringComparer.OrdinalIgnoreCase)
		{
		}
	}
}
