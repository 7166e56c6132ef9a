namespace GalriVia
{
    // Members the object properties and cable symbol dialogs (003 _c97_, _c88_) call.
    public partial class FTCircuit
    {
        // the connector line with the given id, null when there is none
        public FTLine _fe76_(long id)
        {
            return _fe76_(Components, id);
        }

        // the terminal strip with the given designation on the page, null when there is none
        public SydaRo _f1da4_(string designation, FTProject prj)
        {
            foreach (SydaRo comp in Components)
                if (comp._f33b4_ == FTObject.ObjectType.TerminalStrip && comp.designation == designation)
                    return comp;
            return null;
        }

        // the cable (a component holding cable data) with the given designation, null when there is none
        public SydaRo _f1da5_(string designation)
        {
            foreach (SydaRo comp in Components)
                if (comp.Cable != null && comp.designation == designation)
                    return comp;
            return null;
        }
    }
}
