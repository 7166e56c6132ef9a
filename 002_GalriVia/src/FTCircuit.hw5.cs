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
    }
}
