using System.Windows.Forms;
using System.Collections.Generic;
using GalriVia;
using GalriVia.ListAndTables;
using static GalriVia.XMLInOut;
using ValdeVan.EvviVan.FlexList.Base;


namespace ValdeVan.EvviVan.FlexList.Adapter
{
    /// <summary>
    /// Provides methods to create instances of IFlexListObject.
    /// </summary>
    public class FlexListObjectFactory : EvaluationFactory
    {
        /// <summary>
        /// Creates an instance of IFlexListObject with the specified project.
        /// </summary>
        public IFlexListObject CreateForProject(FTProject project,
                                       FTCircuit referenceCircuit,
                                       Dictionary<string, List<DkiDbStruct>> zalleviaCatalog)
        {
            // The reference signal list is built before the adapter so the cache is complete when
            // handed over.
            EvaluationCache cache =
                new EvaluationCache(zalleviaCatalog)
                {
                    ReferenceSignalList = SignalListHelper.CreateReferenceSignalList(project, referenceCircuit)
                };
            IFlexListObject fobj = new FTProjectToFlexListAdapter(project, cache);
            return fobj;
        }

        /// <summary>
        /// Creates an instance of IFlexListObject with the specified project.
        /// </summary>
        public IFlexListObject CreateForProject(FTProject project)
        {
            // Passes null for both the reference circuit and the catalog;
            // CreateReferenceSignalList and EvaluationCache must accept those nulls.
            IFlexListObject fobj = CreateForProject(project, null, null);
            return fobj;
        }

        /// <summary>
        /// Creates an instance of IFlexListObject with the specified circuit.
        /// </summary>
        public IFlexListObject CreateForCircuit(FTCircuit circuit,
                                       FTProject parentProject,
                                       Dictionary<string, List<DkiDbStruct>> zalleviaCatalog)
        {
            EvaluationCache cache =
                new EvaluationCache(zalleviaCatalog)
                {
                    ReferenceSignalList = SignalListHelper.CreateReferenceSignalList(parentProject, circuit)
                };
            // The parent project is passed first, ahead of the circuit.
            IFlexListObject fobj = new FTCircuitToFlexListAdapter(parentProject, circuit, cache);
            return fobj;
        }

        /// <summary>
        /// Creates an instance of IFlexListObject with the specified circuit.
        /// </summary>
        public IFlexListObject CreateForCircuit(FTCircuit circuit)
        {
            // Passes null for both the parent project and the catalog; the adapter and helpers
            // must accept a null project.
            IFlexListObject fobj = CreateForCircuit(circuit, null, null);
            return fobj;
        }
    }
}
