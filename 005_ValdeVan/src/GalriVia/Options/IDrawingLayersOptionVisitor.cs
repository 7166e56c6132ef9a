using System.Xml.Serialization;
using ValdeVan.EvviVan.Config.Base.IO;
using System.ComponentModel.Design;

namespace GalriVia.Options
{
    /// <summary>
    /// The options visitor
    /// </summary>
    public interface IDrawingLayersOptionVisitor : _f549f_, _f549e_
    {
        /// <summary>
        /// Visits the drawing layers option
        /// </summary>
        /// <param name="option"><see cref="DrawingLayersOption"/></param>
        void Visit(DrawingLayersOption option);
    }
}
