using System.Collections.Generic;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    // Members the object properties and cable symbol dialogs (ObjectPropertiesDialog, CableSymbolDialog) call on the main window.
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
            SydaRo strip = circuit != null ? circuit._f1da4_(designation, GetProject(circuit)) : null;
            foreach (FTProject prj in Projects)
            {
                if (strip != null)
                    break;
                strip = prj._f1da4_(designation, out circuit);
            }
            return strip;
        }

        // A new terminal strip (type TerminalStrip) or cable (the cable dialog's type) on circ,
        // designated -X1, -X2 ... (strips) or -W1, -W2 ... (cables) with the first number no strip
        // or cable of the page or of prj uses yet. The caller (owner: the dialog asking) records
        // the undo step around it. Null without a page.
        public SydaRo _f1e21_(Form owner, FTProject prj, FTCircuit circ, FTObject.ObjectType type)
        {
            if (circ == null)
                return null;
            bool strip = type == FTObject.ObjectType.TerminalStrip;
            string designation;
            for (int n = 1; ; n++)
            {
                designation = (strip ? "-X" : "-W") + n;
                FTCircuit found_circ;
                if (strip ? circ._f1da4_(designation, prj) != null : circ._f1da5_(designation) != null)
                    continue;
                if (prj != null && (strip ? prj._f1da4_(designation, out found_circ) : prj._f1da5_(designation, out found_circ)) != null)
                    continue;
                break;
            }
            SydaRo comp = new SydaRo(strip ? FTObject.ObjectType.TerminalStrip : FTObject.ObjectType.Cable);
            comp.designation = designation;
            if (strip)
                comp.TerminalStrip = new SydaRo._c1b3_();
            else
                comp.Cable = new SydaRo._c1b6_ { _f37e7_ = designation };
            circ.Components.Add(comp);
            circ.SetChangedFlag();
            if (prj != null)
                prj.SetChangedFlag(circ);
            return comp;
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
