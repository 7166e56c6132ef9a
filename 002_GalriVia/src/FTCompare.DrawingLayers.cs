using System;

namespace GalriVia
{
    public static partial class FTCompare
    {
        /// <summary>
        /// Whether two drawing-layer settings are equal: with layers the 256 layer definitions
        /// (name, visibility, printing, colour; a missing definition equals none), with defaults
        /// the layer for new objects, keeping the objects' own layer and listing hidden objects.
        /// </summary>
        public static bool _f3fe0_(FTCircuit._c15f_ a, FTCircuit._c15f_ b, bool layers, bool defaults)
        {
            if (a == null || b == null) return a == b;
            if (defaults && (a._f2cab_ != b._f2cab_ || a._f2cac_ != b._f2cac_ || a._f1b15_ != b._f1b15_))
            {
                return false;
            }
            if (layers)
            {
                int count = Math.Max(a.Layers == null ? 0 : a.Layers.Length, b.Layers == null ? 0 : b.Layers.Length);
                for (int i = 0; i < count; i++)
                {
                    FTCircuit._c161_ la = a.Layers != null && i < a.Layers.Length ? a.Layers[i] : null;
                    FTCircuit._c161_ lb = b.Layers != null && i < b.Layers.Length ? b.Layers[i] : null;
                    if (la == null || lb == null)
                    {
                        if (la != lb) return false;
                        continue;
                    }
                    if (la.name != lb.name || la.visible != lb.visible || la.printable != lb.printable || la.color.ToArgb() != lb.color.ToArgb())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
