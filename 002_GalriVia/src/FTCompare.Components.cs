/*
 * Decides whether two components or two connectors count as the same: by catalogue symbol, by
 * catalogue data and attribute lists, or by connector link data. Attribute lists are compared as
 * sets keyed by id or name, so their order does not matter.
 */
using System;
using System.Collections.Generic;

namespace GalriVia
{
    public static partial class FTCompare
    {
        // the component is the given fitting (same catalogue symbol)
        public static bool _f3e48_(SydaRo comp, SydaRo fitting)
        {
            // Null on either side gives false, even when both are null.
            if (comp == null || fitting == null)
                return false;
            if (comp == fitting)
                return true;
            // An empty or null symbol name on the fitting never matches, so two components without
            // a catalogue symbol are not the same fitting.
            return comp.DKI != null && fitting.DKI != null && !string.IsNullOrEmpty(fitting.DKI.sym_name) && comp.DKI.sym_name == fitting.DKI.sym_name;
        }

        /// <summary>
        /// The catalogue data and the attributes of a and b are equal; the catalogue attribute
        /// with the id excluded_id is not compared.
        /// </summary>
        public static bool _f3e47_(SydaRo a, SydaRo b, string excluded_id)
        {
            // Two nulls count as equal. A component with catalogue data never equals one without.
            if (a == null || b == null)
                return a == b;
            if ((a.DKI == null) != (b.DKI == null))
                return false;
            if (a.DKI != null)
            {
                if (a.DKI.part_nr != b.DKI.part_nr || a.DKI.description != b.DKI.description || a.DKI._f2d31_ != b.DKI._f2d31_)
                    return false;
                // Catalogue attributes are keyed by id and skip excluded_id. The component
                // attributes below are keyed by name, and none are excluded.
                if (!_SameAttributes(a.DKI._f37ef_, b.DKI._f37ef_, excluded_id, true))
                    return false;
            }
            return _SameAttributes(a.component_attributes, b.component_attributes, null, false);
        }

        static bool _SameAttributes(List<SydaRo.ComponentAttribute> x, List<SydaRo.ComponentAttribute> y, string excluded, bool by_id)
        {
            // Entries with a null key or the excluded id are dropped, and a later duplicate key
            // overwrites an earlier one, so [A=1, A=2] and [A=2] compare equal.
            Dictionary<string, SydaRo.ComponentAttribute> dx = new Dictionary<string, SydaRo.ComponentAttribute>();
            Dictionary<string, SydaRo.ComponentAttribute> dy = new Dictionary<string, SydaRo.ComponentAttribute>();
            if (x != null)
                foreach (SydaRo.ComponentAttribute a in x)
                    if ((by_id ? a.id : a.name) != null && (excluded == null || a.id != excluded))
                        dx[by_id ? a.id : a.name] = a;
            if (y != null)
                foreach (SydaRo.ComponentAttribute a in y)
                    if ((by_id ? a.id : a.name) != null && (excluded == null || a.id != excluded))
                        dy[by_id ? a.id : a.name] = a;
            // With equal counts, finding every key of dx in dy proves the key sets match.
            if (dx.Count != dy.Count)
                return false;
            foreach (KeyValuePair<string, SydaRo.ComponentAttribute> kv in dx)
            {
                SydaRo.ComponentAttribute o;
                if (!dy.TryGetValue(kv.Key, out o) || o.value != kv.Value.value || o.comment != kv.Value.comment)
                    return false;
            }
            return true;
        }

        // the link data of the two connectors are equal
        public static bool _f3e45_(FTConnector a, FTConnector b)
        {
            if (a == null || b == null)
                return a == b;
            // Connectors without link data equal only each other.
            FTConnector._c1bc_ x = a._f387b_, y = b._f387b_;
            if (x == null || y == null)
                return x == y;
            return x._f101f_ == y._f101f_ && x._f385f_ == y._f385f_ && x._f3860_ == y._f3860_ && x._f331f_ == y._f331f_ && x._f385c_ == y._f385c_ && x._f1480_ == y._f1480_ && x.description == y.description && x._f3861_ == y._f3861_;
        }
    }
}
