using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Files packed along with an old circuit file (movies of its documents), by file name; case
    /// is ignored. The reader takes a packed file in place of the one stored in the circuit.
    /// </summary>
    public class PackedBinary
    {
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public PackedBinary(IDictionary<string, byte[]> packed)
        {
            foreach (KeyValuePair<string, byte[]> f in packed)
                files[f.Key] = f.Value;
        }

        public bool Contains(string name)
        {
            return name != null && files.ContainsKey(name);
        }

        // the bytes of the packed file, null when it is not packed
        public byte[] _f4185_(string name)
        {
            byte[] data;
            return name != null && files.TryGetValue(name, out data) ? data : null;
        }
    }
}
