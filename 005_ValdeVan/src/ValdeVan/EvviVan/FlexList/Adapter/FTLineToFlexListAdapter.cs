using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;
using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    /// <summary>
    /// Adapter for lines: designation, catalogue data, layer, page and attributes of the line.
    /// The hydraulic and electrical adapters add their list flags.
    /// </summary>
    public class FTLineToFlexListAdapter : FlexListAdapterBase
    {
        private FTCircuit parentCircuit;

        public override FlexListObjectClass ObjectClass
        {
            get { return ObjectClasses.Line; }
        }

        public override object WrappedObject
        {
            get { return Line; }
        }

        public FTLine Line { get; private set; }

        // the source and target connector, each resolved once (see SourceConnector, TargetConnector)
        protected FTConnector m_SourceConnector;
        protected bool m_SourceConnectorSearched;
        protected FTConnector m_TargetConnector;
        protected bool m_TargetConnectorSearched;

        // the connectors and cable symbols shared by the adapters of one evaluation, set by Initialize
        protected EvaluationCache _allConnectors;

        /// <summary>
        /// The connector the line starts at: the one holding it.
        /// </summary>
        public virtual FTConnector SourceConnector
        {
            get { return Line != null ? Line.connector : null; }
        }

        /// <summary>
        /// The connector the line ends at: the one joined to the holding connector.
        /// </summary>
        public virtual FTConnector TargetConnector
        {
            get { return Line != null && Line.connector != null ? Line.connector.connection : null; }
        }

        /// <summary>
        /// The page is looked up by the component holding the line when none was given.
        /// </summary>
        public override FTCircuit ParentCircuit
        {
            get
            {
                if (parentCircuit == null && ParentProject != null && Line != null && Line.connector != null && Line.connector.component != null)
                {
                    FTCircuit circuit;
                    ParentProject.FindComponent(Line.connector.component.ID, out circuit);
                    parentCircuit = circuit;
                }
                return parentCircuit;
            }
        }

        public FTLineToFlexListAdapter(FTProject parentProject, FTCircuit parentCircuit, FTLine line, EvaluationCache cache)
        {
            Line = line;
            ParentProject = parentProject;
            this.parentCircuit = parentCircuit;
            _f5826_ = cache;
        }

        /// <summary>
        /// Takes the evaluation's cache as the shared connector map; an adapter made without a
        /// cache gets one of its own.
        /// </summary>
        protected void Initialize()
        {
            _allConnectors = _f5826_ ?? new EvaluationCache(null);
        }

        /// <summary>
        /// Names are matched by case-insensitive prefix; a failure gives PropertyNotFound.
        /// </summary>
        public override IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage)
        {
            try
            {
                propertyName = NormalizePropertyName(propertyName);
                if (string.IsNullOrEmpty(propertyName))
                    return FlexListPropertyValue.Empty;
                if (Line == null)
                    return FlexListPropertyValue.PropertyNotFound;

                if (propertyName.StartsWith(Properties.Designation.Name, StringComparison.OrdinalIgnoreCase))
                    return FlexListPropertyValue.Create(Line.designation, Line.ID, Properties.Designation.Name);

                if (propertyName.StartsWith(Properties.Description.Name, StringComparison.OrdinalIgnoreCase))
                    return FlexListPropertyValue.Create(Line.DKI != null ? Line.DKI.description : "", Line.ID, Properties.Description.Name);

                if (propertyName.StartsWith(Properties.DkiAttribute.Name, StringComparison.OrdinalIgnoreCase))
                {
                    string attributeName = GetAttributeName(propertyName);
                    string value = null;
                    if (Line.DKI != null && Line.DKI.domain == null && _f5826_ != null)
                        value = _f5826_.GetAttributeValueFromZalleviaCatalog(attributeName, Line.DKI.part_nr, dkiLanguage);
                    if (string.IsNullOrEmpty(value) && Line.DKI != null)
                        value = Line.DKI.GetAttributeValue(attributeName);
                    return FlexListPropertyValue.Create(value ?? "", Line.ID, string.Format("{0}[{1}]", Properties.DkiAttribute.Name, attributeName));
                }

                if (propertyName.StartsWith(Properties.UserAttribute.Name, StringComparison.OrdinalIgnoreCase))
                    return GetUserAttributeValue(propertyName, Line.ID, Line.GetAttributeValue);

                if (propertyName.StartsWith(Properties.Page.Name, StringComparison.OrdinalIgnoreCase))
                    return GetPagePropertyValue(propertyName, dkiLanguage);

                if (propertyName.StartsWith(Properties.DrawingLayer.Name, StringComparison.OrdinalIgnoreCase) && Line.GraphProps != null)
                    return FlexListPropertyValue.Create(Line.GraphProps.layer, Line.ID);

                if (propertyName.StartsWith(Properties.SymbolName.Name, StringComparison.OrdinalIgnoreCase) && Line.DKI != null)
                    return FlexListPropertyValue.Create(Line.DKI.sym_name, Line.ID);
            }
            catch (Exception) { }

            return FlexListPropertyValue.PropertyNotFound;
        }

        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            yield return Properties.Designation;
            yield return Properties.Description;
            yield return Properties.Page;
            yield return Properties.DrawingLayer;
            yield return Properties.SymbolName;

            if (Line != null)
                foreach (FlexListProperty property in GetUserAttributeProperties(Line._f3831_))
                    yield return property;

            if (Line != null && Line.DKI != null && Line.DKI._f37ef_ != null)
                foreach (SydaRo.ComponentAttribute attr in Line.DKI._f37ef_)
                    if (!IsInternalAttribute(attr.id, true))
                        yield return CreateDynamicProperty(Properties.DkiAttribute, attr.id);
        }
    }
}
