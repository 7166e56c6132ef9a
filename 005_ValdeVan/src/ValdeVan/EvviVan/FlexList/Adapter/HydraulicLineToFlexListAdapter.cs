/*
 * Exposes a hydraulic line to FlexList. It reports the HydraulicLine object class, answers
 * DisplayInTubeList from the line's display_in_tube_or_wiring_lists flag and leaves every other
 * property to the base line adapter. Connector resolution is inherited unchanged, and
 * GetSupportedProperties adds DisplayInTubeList to the base list, matching what GetPropertyValue
 * handles.
 */
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;
using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    public class HydraulicLineToFlexListAdapter : FTLineToFlexListAdapter
    {
        #region Class Properties

        public override FlexListObjectClass ObjectClass
        {
            get { return FlexListAdapterBase.ObjectClasses.HydraulicLine; }
        }
        #endregion

        #region Constructor

        public HydraulicLineToFlexListAdapter(FTProject parentProject, FTCircuit parentCircuit, FTLine line, EvaluationCache cache) : base(parentProject, parentCircuit, line, cache) { }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Checks in order: an empty normalized name gives Empty, a missing Line gives
        /// PropertyNotFound, and a name starting with DisplayInTubeList.Name (case-insensitive)
        /// gives the line's flag with its ID. Any other name goes to the base adapter, and any
        /// exception becomes PropertyNotFound.
        /// </summary>
        public override IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage)
        {
            IPropertyValue propertyValue;
            try
            {
                propertyName = NormalizePropertyName(propertyName);

                if (string.IsNullOrEmpty(propertyName))
                {
                    propertyValue = FlexListPropertyValue.Empty;
                    goto GotPropertyValue;
                }

                // Line must be defined to evaluate the property value
                if (Line == null)
                {
                    propertyValue = FlexListPropertyValue.PropertyNotFound;
                    goto GotPropertyValue;
                }
                else if (propertyName.StartsWith(FlexListAdapterBase.Properties.DisplayInTubeList.Name, StringComparison.OrdinalIgnoreCase))
                {
                    propertyValue = FlexListPropertyValue.Create(Line.display_in_tube_or_wiring_lists, Line.ID);
                    goto GotPropertyValue;
                }
                else
                {
                    propertyValue = base.GetPropertyValue(propertyName, dkiLanguage);
                }
            }
            catch (Exception)
            {
                goto GotError;
            }
            goto GotPropertyValue;

        GotError:
            propertyValue = FlexListPropertyValue.PropertyNotFound;
        GotPropertyValue:
            // return the property value
            return propertyValue;
        }

        /// <summary>
        /// Base properties come first, then DisplayInTubeList.
        /// </summary>
        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            foreach (FlexListProperty property in base.GetSupportedProperties())
            {
                yield return property;
            }
            yield return FlexListAdapterBase.Properties.DisplayInTubeList;
        }
        #endregion
    }
}
