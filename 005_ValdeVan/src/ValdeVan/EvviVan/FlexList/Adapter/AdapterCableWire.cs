/*
 * Adapts a circuit's FTLine to the flex list as a cable wire object, handing all constructor
 * arguments unchanged to the base adapter.
 */
using ValdeVan.EvviVan.FlexList.Base;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
	public class AdapterCableWire : FTLineToFlexListAdapter
	{
		public override ValdeVan.EvviVan.FlexList.Base.FlexListObjectClass ObjectClass
		{
			get
			{
				// Read from the shared ObjectClasses table on every access; nothing is stored per
				// instance.
				ValdeVan.EvviVan.FlexList.Base.FlexListObjectClass cableWire = FlexListAdapterBase.ObjectClasses.CableWire;
				return cableWire;
			}
		}

		public AdapterCableWire(GalriVia.FTProject parentProject, GalriVia.FTCircuit parentCircuit, GalriVia.FTLine line, EvaluationCache cache) : base(parentProject, parentCircuit, line, cache)
		{
		}
	}
}
