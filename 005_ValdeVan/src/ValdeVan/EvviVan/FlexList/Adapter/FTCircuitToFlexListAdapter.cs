/*
 * Exposes one page (circuit) to the flex list as an object with properties and sub-objects.
 * GetPropertyValue normalizes the requested name, tests it against the known property names by
 * case-insensitive prefix in a fixed order, and turns a null page, an unknown name or any
 * exception into PropertyNotFound. GetAllSubObjectsOf walks the page's components once and wraps
 * each component, sub-component or line in its own adapter, chosen by the requested object class.
 * Every adapter it creates gets this adapter's project, page and evaluation cache, so one
 * evaluation shares one cache.
 */
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;
using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    /// <summary>
    /// Adapter for a page (circuit): its descriptions and attributes, and as sub-objects its
    /// components, their sub-components and its lines.
    /// </summary>
    public class FTCircuitToFlexListAdapter : FlexListAdapterBase
    {
        /// <summary>
        /// May be null; every method checks it before use, and ParentCircuit returns this same
        /// page.
        /// </summary>
        private readonly FTCircuit circuit;

        public override FlexListObjectClass ObjectClass
        {
            get { return ObjectClasses.Circuit; }
        }

        public override object WrappedObject
        {
            get { return circuit; }
        }

        public override FTCircuit ParentCircuit
        {
            get { return circuit; }
        }

        /// <summary>
        /// The project may be null (a page outside a project).
        /// </summary>
        public FTCircuitToFlexListAdapter(FTProject parentProject, FTCircuit circuit, EvaluationCache cache)
        {
            ParentProject = parentProject;
            this.circuit = circuit;
            // Kept so each sub-object adapter made in GetAllSubObjectsOf gets the same cache
            // instead of building its own.
            _f5826_ = cache;
        }

        /// <summary>
        /// Names are matched by case-insensitive prefix, FullDescription before Description;
        /// a failure gives PropertyNotFound.
        /// </summary>
        public override IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage)
        {
            try
            {
                // Normalizing comes first, so an empty name gives Empty rather than
                // PropertyNotFound.
                propertyName = NormalizePropertyName(propertyName);
                if (string.IsNullOrEmpty(propertyName))
                    return FlexListPropertyValue.Empty;
                if (circuit == null)
                    return FlexListPropertyValue.PropertyNotFound;

                // Prefix matching means a requested name that begins with a property's name and
                // carries more text after it still picks that property.
                if (propertyName.StartsWith(Properties.FullDescription.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // the page's text in the project tree, else its description, else its file name
                    string value = !string.IsNullOrEmpty(circuit._f2d2e_) ? circuit._f2d2e_
                        : !string.IsNullOrEmpty(circuit.description) ? circuit.description
                        : System.IO.Path.GetFileNameWithoutExtension(circuit.file_name ?? "");
                    // The last fallback drops folder and extension, so a file name "Page1.ct"
                    // gives "Page1"; a null file name gives an empty string through the ?? "".
                    return FlexListPropertyValue.Create(value, circuit.ID, Properties.FullDescription.Name);
                }

                if (propertyName.StartsWith(Properties.Description.Name, StringComparison.OrdinalIgnoreCase))
                    return FlexListPropertyValue.Create(circuit.description ?? "", circuit.ID, Properties.Description.Name);

                // The attribute named in the property name is looked up among the page's own
                // attributes in _f3831_.
                if (propertyName.StartsWith(Properties.UserAttribute.Name, StringComparison.OrdinalIgnoreCase))
                    return GetUserAttributeValue(propertyName, circuit.ID, name => FindAttributeValue(circuit._f3831_, name));
            }
            catch (Exception) { }

            // Reached both when no name matches and when any step above throws.
            return FlexListPropertyValue.PropertyNotFound;
        }

        /// <summary>
        /// Evaluated lazily; the user attributes are added only when a page is present.
        /// </summary>
        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            yield return Properties.Description;
            yield return Properties.FullDescription;

            if (circuit != null)
                foreach (FlexListProperty property in GetUserAttributeProperties(circuit._f3831_))
                    yield return property;
        }

        /// <summary>
        /// Components (auxiliary objects left out), the sub-components they head, and the lines
        /// held by their connectors; HydraulicLine gives the lines of hydraulic and pneumatic
        /// connectors, ElectricalLine the wires (lines of electric connectors).
        /// </summary>
        public override IEnumerable<IFlexListObject> GetAllSubObjectsOf(_c385_ selectParam)
        {
            // A null page, a null selection or an empty class name gives an empty sequence.
            if (circuit == null || selectParam == null || string.IsNullOrEmpty(selectParam.ObjectClass))
                yield break;
            string objectClass = selectParam.ObjectClass;

            foreach (SydaRo component in circuit.Components)
            {
                // Components with _f3797_ set are skipped for every requested class, including
                // their sub-components and lines.
                if (component._f3797_)
                    continue;
                // the page's parts: its components and the texts that stand for a catalogue entry (a part number), not other texts or drawing objects
                if (objectClass.Equals(ObjectClasses.Component.Name, StringComparison.OrdinalIgnoreCase) && (component._f33b4_ == FTObject.ObjectType.Component || component.DKIComponent))
                    yield return new SydaRoToFlexListAdapter(ParentProject, circuit, component, _f5826_);
                else if (objectClass.Equals(ObjectClasses.SubComponent.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Each component contributes the sub-components it returns, so a page with
                    // several components lists them component by component.
                    foreach (SydaRo sub in component._GetAllSubComponents())
                        yield return new SubComponentToFlexListAdapter(ParentProject, circuit, sub, _f5826_);
                }
                else if (objectClass.Equals(ObjectClasses.Line.Name, StringComparison.OrdinalIgnoreCase)
                    || objectClass.Equals(ObjectClasses.HydraulicLine.Name, StringComparison.OrdinalIgnoreCase)
                    || objectClass.Equals(ObjectClasses.ElectricalLine.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // With plain Line both flags are false and every line passes the filter below.
                    bool hydraulic = objectClass.Equals(ObjectClasses.HydraulicLine.Name, StringComparison.OrdinalIgnoreCase);
                    bool electrical = objectClass.Equals(ObjectClasses.ElectricalLine.Name, StringComparison.OrdinalIgnoreCase);
                    foreach (FTConnector connector in component)
                    {
                        // A line is yielded only from the connector it names as its own connector;
                        // a connector that refers to a line owned by another connector is skipped.
                        if (connector.line == null || connector.line.connector != connector)
                            continue;
                        // Line gives every line as a general line, HydraulicLine only lines at
                        // hydraulic or pneumatic connectors, ElectricalLine only lines with
                        // _f318a_ set.
                        if (!hydraulic && !electrical)
                            yield return new FTLineToFlexListAdapter(ParentProject, circuit, connector.line, _f5826_);
                        else if (hydraulic && (connector._f274a_ == FTObject._c2e0_.Hydraulic || connector._f274a_ == FTObject._c2e0_.Pneumatic))
                            yield return new HydraulicLineToFlexListAdapter(ParentProject, circuit, connector.line, _f5826_);
                        else if (electrical && connector.line._f318a_)
                            yield return new ElectricalLineToFlexListAdapter(ParentProject, circuit, connector.line, _f5826_);
                    }
                }
            }
        }

        /// <summary>
        /// The class names GetAllSubObjectsOf acts on; any other class name yields nothing there.
        /// </summary>
        public override IEnumerable<FlexListObjectClass> GetSupportedSubClasses()
        {
            yield return ObjectClasses.Component;
            yield return ObjectClasses.SubComponent;
            yield return ObjectClasses.Line;
            yield return ObjectClasses.HydraulicLine;
            yield return ObjectClasses.ElectricalLine;
        }
    }
}
