/*
 * Presents a secondary symbol component to FlexList under the SecondarySymbol object class,
 * relying entirely on SydaRoToFlexListAdapter for property lookup and supported properties.
 */
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    public class SecondarySymbolToFlexListAdapter : SydaRoToFlexListAdapter
    {
        #region Class Properties

        public override FlexListObjectClass ObjectClass
        {
            get { return ObjectClasses.SecondarySymbol; }
        }

        #endregion

        #region Constructor

        public SecondarySymbolToFlexListAdapter(FTProject parentProject, FTCircuit parentCircuit, SydaRo component, EvaluationCache cache) : base(parentProject, parentCircuit, component, cache) { }

        #endregion
    }
}
