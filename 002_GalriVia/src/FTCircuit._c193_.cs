using System.Collections.Generic;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// A drawing check of the pages that may warn (options dialog, page of drawing warnings):
        /// its name (a translation key, shown translated) and whether it warns (_f3206_).
        /// </summary>
        public class _c193_
        {
            public string name;
            public bool _f3206_ = true;

            public _c193_(string name)
            {
                this.name = name;
            }

            public override string ToString()
            {
                return SharedResources.TransProg(name);
            }
        }

        /// <summary>
        /// Which drawing checks warn (the program options' list, MainFrame.ProgramOptions._f1733_); a check
        /// adds its entry here.
        /// </summary>
        public class DrawingWarnings
        {
            public List<_c193_> _f3225_ = new List<_c193_>();
        }
    }
}
