using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    /// <summary>
    /// Adapter for a cable (a component holding cable symbols). It reports the Cable object class
    /// and otherwise behaves as the general component adapter; the electrical line adapter asks it
    /// for the cable properties of its line.
    /// </summary>
    public class CableToFlexListAdapter : SydaRoToFlexListAdapter
    {
        #region Class Properties

        public override FlexListObjectClass ObjectClass
        {
            get { return ObjectClasses.Cable; }
        }

        #endregion

        #region Constructor

        public CableToFlexListAdapter(FTProject parentProject, FTCircuit parentCircuit, SydaRo cable, EvaluationCache cache) : base(parentProject, parentCircuit, cable, cache) { }

        #endregion
    }
}
