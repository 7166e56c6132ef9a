/*
 * Presents a project to a parts-list evaluation. Property lookups read the description and user
 * attributes from the root node of the project's tree. Sub-object queries walk that tree page by
 * page, wrapping each page in a new circuit adapter that shares this evaluation cache. Each page
 * adapter is either yielded itself (class Circuit) or asked for its own sub-objects, so a
 * project-level list joins the results of every page in tree order.
 */
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;
using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.FlexList.Adapter
{
    /// <summary>
    /// Adapter for a project: its description and attributes (those of the project tree's root),
    /// its pages as sub-objects, and the sub-objects of all its pages.
    /// </summary>
    public class FTProjectToFlexListAdapter : FlexListAdapterBase
    {
        public override FlexListObjectClass ObjectClass
        {
            get { return ObjectClasses.Project; }
        }

        public override object WrappedObject
        {
            get { return ParentProject; }
        }

        public FTProjectToFlexListAdapter(FTProject project, EvaluationCache cache)
        {
            ParentProject = project;
            // The same cache is handed to every page adapter created below.
            _f5826_ = cache;
        }

        public override IPropertyValue GetPropertyValue(string propertyName, string dkiLanguage)
        {
            try
            {
                propertyName = NormalizePropertyName(propertyName);
                // A blank or "$"-only name gives Empty (found, ""), not PropertyNotFound.
                if (string.IsNullOrEmpty(propertyName))
                    return FlexListPropertyValue.Empty;
                FTTreeNode root = ParentProject != null ? ParentProject._f411e_ : null;
                if (root == null)
                    return FlexListPropertyValue.PropertyNotFound;

                // Both checks are needed because "FullDescription" does not start with
                // "Description". Both give the root node's text, with "" when it has none.
                if (propertyName.StartsWith(Properties.Description.Name, StringComparison.OrdinalIgnoreCase)
                    || propertyName.StartsWith(Properties.FullDescription.Name, StringComparison.OrdinalIgnoreCase))
                    return FlexListPropertyValue.Create(root.text ?? "", root.ID);

                // For "UserAttribute[X]", X is matched by name or id among the root's attributes.
                // A missing X still counts as found, with value "".
                if (propertyName.StartsWith(Properties.UserAttribute.Name, StringComparison.OrdinalIgnoreCase))
                    return GetUserAttributeValue(propertyName, root.ID, name => FindAttributeValue(root._f3831_, name));
            }
            catch (Exception) { }

            // Reached for unknown names and for any exception caught above.
            return FlexListPropertyValue.PropertyNotFound;
        }

        public override IEnumerable<FlexListProperty> GetSupportedProperties()
        {
            yield return Properties.Description;
            yield return Properties.FullDescription;

            // The dynamic UserAttribute columns exist only when the project has a tree root.
            if (ParentProject != null && ParentProject._f411e_ != null)
                foreach (FlexListProperty property in GetUserAttributeProperties(ParentProject._f411e_._f3831_))
                    yield return property;
        }

        /// <summary>
        /// Circuit gives the pages in the order of the project tree; any other class gives the
        /// sub-objects of that class of every page, page by page.
        /// </summary>
        public override IEnumerable<IFlexListObject> GetAllSubObjectsOf(_c385_ selectParam)
        {
            if (ParentProject == null || ParentProject._f411e_ == null || selectParam == null || string.IsNullOrEmpty(selectParam.ObjectClass))
                yield break;
            bool circuits = selectParam.ObjectClass.Equals(ObjectClasses.Circuit.Name, StringComparison.OrdinalIgnoreCase);
            foreach (FTCircuit circuit in ParentProject._f411e_)
            {
                FTCircuitToFlexListAdapter page = new FTCircuitToFlexListAdapter(ParentProject, circuit, _f5826_);
                if (circuits)
                    yield return page;
                else
                    foreach (IFlexListObject obj in page.GetAllSubObjectsOf(selectParam))
                        yield return obj;
            }
        }

        public override IEnumerable<FlexListObjectClass> GetSupportedSubClasses()
        {
            yield return ObjectClasses.Circuit;
            // A circuit adapter without a page is built here only to ask which sub-classes pages
            // offer.
            foreach (FlexListObjectClass objectClass in new FTCircuitToFlexListAdapter(ParentProject, null, _f5826_).GetSupportedSubClasses())
                yield return objectClass;
        }
    }
}
