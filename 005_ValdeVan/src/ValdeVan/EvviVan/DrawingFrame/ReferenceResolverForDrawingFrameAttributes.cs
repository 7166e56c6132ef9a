using ValdeVan.EvviVan.Table.Base;

namespace ValdeVan.EvviVan.DrawingFrame.Base
{
	/// <summary>
	/// Resolves the references "[name]" of a title block by the drawing-frame attributes; with
	/// no attributes nothing is resolved.
	/// </summary>
	public class ReferenceResolverForDrawingFrameAttributes : IReferencesResolver
	{
		private readonly DrawingFrameAttributeCollection _attributes;

		public ReferenceResolverForDrawingFrameAttributes(DrawingFrameAttributeCollection attributes)
		{
			_attributes = attributes;
		}

		public bool TryResolve(string name, out string value)
		{
			value = null;
			return _attributes != null && _attributes.TryGetValue(name, out value);
		}
	}
}
