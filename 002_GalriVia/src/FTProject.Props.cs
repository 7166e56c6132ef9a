using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Project settings the project properties dialog (003 CircuitPropertiesDialog) reads and sets.
    /// </summary>
    public partial class FTProject
    {
        // the root folder still bears the project file's name (the user has not renamed it)
        public bool _f42e3_;

        /// <summary>
        /// True when the pages cannot be stored inside the project file: a page has no file
        /// name, or two pages have the same one (inside the project file pages are kept by
        /// their file names).
        /// </summary>
        public bool _f430d_()
        {
            if (_f411e_ == null)
                return false;
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (FTCircuit circ in _f411e_)
            {
                if (string.IsNullOrEmpty(circ.file_name))
                    return true;
                if (!names.Add(System.IO.Path.GetFileName(circ.file_name)))
                    return true;
            }
            return false;
        }
    }
}
