/*
 * Exposes one connector of a component to the flex list. Requested names are normalized and
 * matched by case-insensitive prefix in a fixed order; the page property is handed to the base
 * class through the page given to the constructor. A null connector, an unknown name or any
 * exception gives PropertyNotFound.
 */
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
        /// <summary>
        /// Taken as given and never looked up, so a null page stays null for the page property.
        /// </summary>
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

                // The description comes from _f387b_; a null _f387b_ or a null description both
                // give an empty string.
                if (propertyName.StartsWith(Properties.Description.Name, StringComparison.OrdinalIgnoreCase))
                    return FlexListPropertyValue.Create(Connector._f387b_ != null ? Connector._f387b_.description ?? "" : "", Connector.ID, Properties.Description.Name);

                if (propertyName.StartsWith(Properties.UserAttribute.Name, StringComparison.OrdinalIgnoreCase))
                    return GetUserAttributeValue(propertyName, Connector.ID, Connector.GetAttributeValue);

                // Tested last, so a name that also begins with one of the earlier property names
                // is answered by that property instead.
                if (propertyName.StartsWith(Properties.Page.Name, StringComparison.OrdinalIgnoreCase))
                    return GetPagePropertyValue(propertyName, dkiLanguage);
            }
            catch (Exception) { }

            // Reached both for unknown names and when any step above throws.
            return FlexListPropertyValue.PropertyNotFound;
        }

        /// <summary>
        /// User attributes follow the fixed properties only when a connector is present.
        /// </summary>
        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            yield return Properties.Designation;
            yield return Properties.Description;
            yield return Properties.Page;

            if (Connector != null)
                foreach (FlexListProperty property in GetUserAttributeProperties(Connector._f3831_))
                    yield return property;
        }
    }
}
