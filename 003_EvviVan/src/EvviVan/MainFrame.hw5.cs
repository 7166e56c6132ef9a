using System.Collections.Generic;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    // Members the object properties and cable symbol dialogs (_c97_, _c88_) call on the main window.
    public partial class MainFrame
    {
        // the open cable symbol dialogs (each adds itself when shown and removes itself when closed)
        public List<Form> _f1897_ = new List<Form>();

        // the label knowledge handed on to the contact editors
        public FTDomainTools._c2ed_ _f3e4_ = new FTDomainTools._c2ed_();

        // the terminal strip with the given designation: on the given page first, then on every
        // page of the open projects; circuit receives its page
        public SydaRo _f1da4_(string designation, ref FTCircuit circuit)
        {
            SydaRo strip = circuit != null ? circuit._f1da4_(designation, _f142d_(circuit)) : null;
            foreach (FTProject prj in Projects)
            {
                if (strip != null)
                    break;
                strip = prj._f1da4_(designation, out circuit);
            }
            return strip;
        }

        // the cable with the given designation, looked up as _f1da4_ does
        public SydaRo _f1da5_(string designation, ref FTCircuit circuit)
        {
            SydaRo cable = circuit != null ? circuit._f1da5_(designation) : null;
            foreach (FTProject prj in Projects)
            {
                if (cable != null)
                    break;
                cable = prj._f1da5_(designation, out circuit);
            }
            return cable;
        }
    }
}
