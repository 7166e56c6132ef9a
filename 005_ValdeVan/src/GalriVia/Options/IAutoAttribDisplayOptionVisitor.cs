using GalriVia.Options;
using ValdeVan.EvviVan.Config.Base.IO;

namespace GalriVia.Options
{
    /// <summary>
    /// The options visitor
    /// </summary>
    public interface IAutoAttribDisplayOptionVisitor : _f549f_, _f549e_
    {
        /// <summary>
        /// Visits the <see cref="AutoAttribDisplayOption"/>
        /// </summary>
        void Visit(AutoAttribDisplayOption option);
    }
}
