using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;
using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    /// <summary>
    /// Adapter for a connector of a component: its designation, the description of its link label,
    /// the component's page and its attributes.
    /// </summary>
    public class FTConnectorToFlexListAdapter : FlexListAdapterBase
    {
        private readonly FTCircuit parentCircuit;

        public override FlexListObjectClass ObjectClass
        {
            get { return ObjectClasses.Connector; }
        }

        public override object WrappedObject
        {
            get { return Connector; }
        }

        public FTConnector Connector { get; private set; }

        public override FTCircuit ParentCircuit
        {
            get { return parentCircuit; }
        }

        public FTConnectorToFlexListAdapter(FTProject parentProject, FTCircuit parentCircuit, FTConnector connector, EvaluationCache cache)
        {
            Connector = connector;
            ParentProject = parentProject;
            this.parentCircuit = parentCircuit;
            _f5826_ = cache;
        }

        public override IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage)
        {
            try
            {
                propertyName = NormalizePropertyName(propertyName);
                if (string.IsNullOrEmpty(propertyName))
                    return FlexListPropertyValue.Empty;
                if (Connector == null)
                    return FlexListPropertyValue.PropertyNotFound;

                if (propertyName.StartsWith(Properties.Designation.Name, StringComparison.OrdinalIgnoreCase))
                    return FlexListPropertyValue.Create(Connector.designation, Connector.ID, Properties.Designation.Name);

                if (propertyName.StartsWith(Properties.Description.Name, StringComparison.OrdinalIgnoreCase))
                    return FlexListPropertyValue.Create(Connector._f387b_ != null ? Connector._f387b_.description ?? "" : "", Connector.ID, Properties.Description.Name);

                if (propertyName.StartsWith(Properties.UserAttribute.Name, StringComparison.OrdinalIgnoreCase))
                {
                    string attributeName = GetAttributeName(propertyName);
                    return FlexListPropertyValue.Create(Connector.GetAttributeValue(attributeName) ?? "", Connector.ID, string.Format("{0}[{1}]", Properties.UserAttribute.Name, attributeName));
                }

                if (propertyName.StartsWith(Properties.Page.Name, StringComparison.OrdinalIgnoreCase))
                    return GetPagePropertyValue(propertyName, dkiLanguage);
            }
            catch (Exception) { }

            return FlexListPropertyValue.PropertyNotFound;
        }

        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            yield return Properties.Designation;
            yield return Properties.Description;
            yield return Properties.Page;

            if (Connector != null && Connector._f3831_ != null)
                foreach (SydaRo.ComponentAttribute attr in Connector._f3831_)
                    if (!IsInternalAttribute(attr.name, false))
                        yield return CreateDynamicProperty(Properties.UserAttribute, attr.id == null ? attr.name : attr.id);
        }
    }
}
