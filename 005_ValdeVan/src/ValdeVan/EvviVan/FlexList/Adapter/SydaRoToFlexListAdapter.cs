/*
 * Wraps a SydaRo component so the flex-list framework can read named property values from it, list
 * the properties it offers, and walk its connectors as sub-objects. The constructor stores the
 * project, an optional circuit, the component and an evaluation cache, and every method reads from
 * these. ParentCircuit finds the circuit lazily through the project when none was passed in.
 * GetPropertyValue normalizes the requested name and tests it by prefix against a fixed chain of
 * property names, where the first match answers. Page requests are handed to a fresh circuit
 * adapter, and connector sub-objects get connector adapters that share the same project, circuit
 * and cache.
 */
using ValdeVan.EvviVan.FlexList.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
	/// <summary>
	/// Flexlist Adapter for SydaRo
	/// </summary>
    public class SydaRoToFlexListAdapter : FlexListAdapterBase
    {
        /// <summary>
        /// Circuit that holds the component. It may be null after construction, and ParentCircuit
        /// then fills it in on first read.
        /// </summary>
        private GalriVia.FTCircuit parentCircuit;

        public override FlexListObjectClass ObjectClass
        {
            get
            {
                FlexListObjectClass result = FlexListAdapterBase.ObjectClasses.Component;
                return result;
            }
        }

        public override object WrappedObject
        {
            get { object result = Component; return result; }
        }

        /// <summary>
        /// Set only by the constructor and may be null. GetPropertyValue then answers
        /// PropertyNotFound, and GetAllSubObjectsOf yields nothing.
        /// </summary>
        public GalriVia.SydaRo Component { get; private set; }

        public override GalriVia.FTCircuit ParentCircuit
        {
            get
            {
                // The project lookup runs only while the field is still null. If FindComponent
                // leaves the circuit null, the lookup is tried again on the next read. Without a
                // project the result stays null.
                if (parentCircuit == null && ParentProject != null)
                {
                    GalriVia.FTCircuit circuit;
                    ParentProject.FindComponent(Component.ID, out circuit);
                    parentCircuit = circuit;
                }

                GalriVia.FTCircuit result = parentCircuit;
                return result;
            }
        }

        /// <summary>
        /// parentCircuit may be null here, because ParentCircuit resolves it later from
        /// parentProject.
        /// </summary>
        public SydaRoToFlexListAdapter(GalriVia.FTProject parentProject,
            GalriVia.FTCircuit parentCircuit,
            GalriVia.SydaRo component,
            EvaluationCache cache)
        {
            Component = component;
            ParentProject = parentProject;
            this.parentCircuit = parentCircuit;
            _f5826_ = cache;
        }

        public override IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage)
        {
            try
            {
                // Normalization comes before the empty check, so a name that normalizes to empty
                // answers Empty rather than PropertyNotFound.
                propertyName = FlexListAdapterBase.NormalizePropertyName(propertyName);
                if (string.IsNullOrEmpty(propertyName))
                {
                    return FlexListPropertyValue.Empty;
                }

                if (Component == null)
                {
                    return FlexListPropertyValue.PropertyNotFound;
                }

                // Every branch below matches by case-insensitive prefix, in this fixed order. If
                // one property name is a prefix of another, the earlier branch answers, so the
                // order of the branches matters.
                if (propertyName.StartsWith(Properties.Designation.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return FlexListPropertyValue.Create(Component.designation,
                                                        Component.ID, Properties.Designation.Name);
                }

                if (propertyName.StartsWith(Properties.Description.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // The description comes from the component's description attribute (FTConst._f3b31_) first. The DKI
                    // description is used only when that is null or empty.
                    string value = Component.GetAttributeValue(GalriVia.FTConst._f3b31_);

                    if (string.IsNullOrEmpty(value))
                    {
                        value = Component.DKI.description;
                    }

                    return FlexListPropertyValue.Create(value,
                                                         Component.ID,
                                                         Properties.Description.Name);
                }

                if (propertyName.StartsWith(Properties.DisplayInPartsList.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Unlike Designation and Description, this value is created without a property
                    // name argument.
                    return FlexListPropertyValue.Create(Component._f1183_, Component.ID);
                }

                if (propertyName.StartsWith(Properties.Location.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // On the page of the objects to be placed (_f2c12_), Location is blank rather than not-found.
                    if (ParentCircuit != null && ParentCircuit._f2c12_)
                    {
                        return FlexListPropertyValue.Empty;
                    }

                    // The location text comes from a static circuit helper that receives the
                    // project, the circuit and the component.
                    return FlexListPropertyValue.Create(GalriVia.FTCircuit._f3090_(ParentProject, ParentCircuit, Component, false, null), Component.ID);
                }

                if (propertyName.StartsWith(Properties.DkiAttribute.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // GetAttributeName takes the attribute part out of the requested property
                    // name. The label that is returned is rebuilt as the DkiAttribute name
                    // followed by that attribute in square brackets, for example "[Weight]" after
                    // the prefix.
                    string attributeName = FlexListAdapterBase.GetAttributeName(propertyName);
                    string value = null;

                    // The catalog is consulted only when the part has no catalogue domain of its own and a cache exists. An
                    // empty or null catalog result falls back to the component's own DKI
                    // attribute, and a final null becomes "".
                    if (Component.DKI.domain == null)
                    {
                        if (_f5826_ != null)
                        {
                            value = _f5826_.GetAttributeValueFromZalleviaCatalog(attributeName,
                                                                               Component.DKI.part_nr,
                                                                               dkiLanguage);
                        }
                    }

                    if (string.IsNullOrEmpty(value))
                    {
                        value = Component.DKI.GetAttributeValue(attributeName);
                    }

                    return FlexListPropertyValue.Create(value ?? "",
                                                         Component.ID,
                                                         string.Format("{0}[{1}]", Properties.DkiAttribute.Name, attributeName));
                }

                if (propertyName.StartsWith(Properties.UserAttribute.Name, StringComparison.OrdinalIgnoreCase))
                {
                    string attributeName = FlexListAdapterBase.GetAttributeName(propertyName);
                    string value = Component.GetAttributeValue(attributeName);

                    // A missing user attribute yields an empty string rather than
                    // PropertyNotFound.
                    return FlexListPropertyValue.Create(value ?? "",
                                                         Component.ID,
                                                         string.Format("{0}[{1}]", Properties.UserAttribute.Name, attributeName));
                }

                if (propertyName.StartsWith(Properties.TextObject.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Resolution needs the placeholder names, the cache and its reference signal list. parameter_ids is read
                    // with the same index as _f348d_, so it must have at least as many entries.
                    // One resolved value per link is joined with newlines.
                    if (Component?.GraphProps?.text_box?._f348d_ != null && _f5826_ != null && _f5826_.ReferenceSignalList != null)
                    {
                        var textResolved = new List<string>(Component.GraphProps.text_box._f348d_.Length);
                        for (int i = 0; i < Component.GraphProps.text_box._f348d_.Length; i++)
                        {
                            string attrName = Component.GraphProps.text_box._f348d_[i];
                            // Entry i of parameter_ids holds the link IDs for placeholder name i.
                            long[] attrLinkIDs = Component.GraphProps.text_box.parameter_ids[i];
                            // The second output of the resolver is discarded. Only the resolved
                            // text is kept.
                            string attrValue = _f5826_.ReferenceSignalList.ResolveAttributeLink(attrName, attrLinkIDs, out _);
                            textResolved.Add(attrValue);
                        }

                        // For example, two placeholders that resolve to "A" and "B" give "A" and
                        // "B" separated by Environment.NewLine.
                        return FlexListPropertyValue.Create(string.Join(Environment.NewLine, textResolved.ToArray()),
                                                             Component.ID, Properties.TextObject.Name);
                    }
                    else if (Component?.GraphProps?.text_box?._f2e86_ != null)
                    {
                        return FlexListPropertyValue.Create(string.Join(Environment.NewLine, Component.GraphProps.text_box._f2e86_),
                                                             Component.ID, Properties.TextObject.Name);
                    }
                    else if (Component?.GraphProps?.text_box?._f2e86_ != null)
                    {
                        return FlexListPropertyValue.Create(string.Join(Environment.NewLine, Component.GraphProps.text_box._f2e86_),
                                                             Component.ID, Properties.TextObject.Name);
                    }
                }

                if (propertyName.StartsWith(Properties.Page.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // This follows the same rule as Location: on a _f2c12_ circuit, Page is blank.
                    if (ParentCircuit != null && ParentCircuit._f2c12_)
                    {
                        return FlexListPropertyValue.Empty;
                    }

                    // A bare Page request maps to the circuit's FullDescription. A longer name
                    // passes everything after the Page prefix to the circuit adapter as its own
                    // property name. A new circuit adapter is built on each call.
                    if (propertyName.Length == Properties.Page.Name.Length)
                    {
                        return new FTCircuitToFlexListAdapter(ParentProject, ParentCircuit, _f5826_)
                            .GetPropertyValue(Properties.FullDescription.Name, dkiLanguage);
                    }
                    else
                    {
                        string pagePropertyName = propertyName.Substring(Properties.Page.Name.Length);
                        return new FTCircuitToFlexListAdapter(ParentProject, ParentCircuit, _f5826_)
                            .GetPropertyValue(pagePropertyName, dkiLanguage);
                    }

                }

                if (propertyName.StartsWith(Properties.ConnectionLabels.Name, StringComparison.OrdinalIgnoreCase))
                {
                    string labelText = "";

                    List<string> labels = new List<string>();

                    // Only connectors whose link label (_f387b_) is set and does not take the component's designation (_f385c_) contribute a
                    // label. If none qualify, the result is an empty string, not PropertyNotFound.
                    foreach (GalriVia.FTConnector connector in Component)
                    {
                        if (connector._f387b_ != null
                            && !connector._f387b_._f385c_)
                        {
                            labels.Add(connector.designation);
                        }
                    }

                    if (labels.Count > 0)
                    {
                        labelText = string.Join(", ", labels.ToArray());
                    }

                    return FlexListPropertyValue.Create(labelText, Component.ID);
                }

                if (propertyName.StartsWith(Properties.DrawingLayer.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // If GraphProps is null, DrawingLayer is not answered here and falls through
                    // to PropertyNotFound. SymbolName behaves the same way when DKI is null.
                    if (Component.GraphProps != null)
                    {
                        return FlexListPropertyValue.Create(Component.GraphProps.layer,
                                                    Component.ID);
                    }
                }

                if (propertyName.StartsWith(Properties.SymbolName.Name, StringComparison.OrdinalIgnoreCase))
                {
                    if (Component.DKI != null)
                    {
                        return FlexListPropertyValue.Create(Component.DKI.sym_name,
                                                     Component.ID);
                    }
                }
            }
            catch (Exception) { }

            return FlexListPropertyValue.PropertyNotFound;
        }

        /// <summary>
        /// The nine fixed properties are yielded even when Component is null. DkiAttribute and
        /// UserAttribute appear only as per-attribute dynamic properties.
        /// </summary>
        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            yield return Properties.Designation;
            yield return Properties.Description;
            yield return Properties.DisplayInPartsList;
            yield return Properties.Location;
            yield return Properties.Page;
            yield return Properties.DrawingLayer;
            yield return Properties.ConnectionLabels;
            yield return Properties.SymbolName;
            yield return Properties.TextObject;

            if (Component != null && Component._f3831_ != null)
            {
                foreach (GalriVia.SydaRo.ComponentAttribute attr in Component._f3831_)
                {
                    // User attributes are filtered by name with the flag false, while DKI
                    // attributes below are filtered by id with the flag true.
                    if (IsInternalAttribute(attr.name, false))
                    {
                        continue;
                    }

                    // The dynamic property uses the attribute id when one is set and otherwise its
                    // name. That same text is what GetPropertyValue later looks up as the
                    // attribute name.
                    yield return CreateDynamicProperty(Properties.UserAttribute, attr.id == null ? attr.name : attr.id);
                }
            }

            if (Component != null
                && Component.DKI != null
                && Component.DKI._f37ef_ != null)
            {
                foreach (GalriVia.SydaRo.ComponentAttribute attr in Component.DKI._f37ef_)
                {
                    if (IsInternalAttribute(attr.id, true))
                    {
                        continue;
                    }

                    yield return CreateDynamicProperty(Properties.DkiAttribute, attr.id == null ? attr.name : attr.id);
                }
            }
        }
        
        /// <summary>
        /// This is an iterator, so the null checks run at the first MoveNext and not when the
        /// method is called. Any object class other than Connector yields nothing.
        /// </summary>
        public override IEnumerable<IFlexListObject> GetAllSubObjectsOf(_c385_ selectParam)
        {
            if (Component == null)
            {
                yield break;
            }

            if (selectParam == null)
            {
                yield break;
            }

            if (string.IsNullOrEmpty(selectParam.ObjectClass))
            {
                yield break;
            }

            if (selectParam.ObjectClass.Equals(FlexListAdapterBase.ObjectClasses.Connector.Name, StringComparison.OrdinalIgnoreCase))
            {
                // Components of object type _e14f_ list no connector sub-objects.
                if (Component._f33b4_ == GalriVia.FTObject.ObjectType._e14f_)
                {
                    yield break;
                }

                foreach (GalriVia.FTConnector connector in Component)
                {
                    // only visible connectors are listed as sub objects
                    if (connector.GraphProps != null && connector.GraphProps.visible)
                    {
                        // Each connector adapter reuses this adapter's project, resolved circuit
                        // and cache.
                        yield return new FTConnectorToFlexListAdapter(
                            ParentProject,
                            ParentCircuit,
                            connector,
                            _f5826_);
                    }
                }
            }
        }

        public override IEnumerable<FlexListObjectClass> GetSupportedSubClasses()
        {
            // Connector is the only sub-class, which matches the one class that GetAllSubObjectsOf
            // answers.
            yield return FlexListAdapterBase.ObjectClasses.Connector;
        }
    }
}
