/*
 * Builds an options-dialog page for a component that holds a single "Events" cell, and switches
 * that cell to variable editing when its control is created. Create guards construction, the
 * constructor describes the page and stores it as an XML node, and OptionCellCreated adjusts cells
 * as they appear.
 */
using System;
using System.Collections.Generic;
using GalriVia;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using Resources=ValdeVan.EvviVan.Config.Properties.Resources;

namespace ValdeVan.EvviVan.Config.Controls.PropertiesDialog.Pages
{
    public class EventsPage : ValdeVan.EvviVan.Config.Base.OptionsPage.OptionsPage
    {
        private SydaRo component;
        /// <summary>
        /// Returns null instead of throwing when the component is null or construction fails, so
        /// callers must check the result.
        /// </summary>
        public static EventsPage Create(List<Style> pageStyles, SydaRo component)
        {
            try
            {
                if (component != null)
                {
                    return new EventsPage(pageStyles, component);
                }
            }
            catch (Exception) { }
            return null;
        }

        protected EventsPage(List<Style> pageStyles, SydaRo component) : base("events")
        {
            this.component = component;
            DisplayName = "~TabEventHandlers";
            DialogName = "dialog-comp-props-tab-events";

            Page page1 = new Page(Ident) { DisplayName = DisplayName, DialogName = DialogName, Columns = 6 };
            // A null style list adds no styles to the page.
            if (pageStyles != null)
            {
                foreach (Style style in pageStyles)
                {
                    page1.AddStyle(style);
                }
            }

            page1.Body.Text = DisplayName;
            page1.Body.Style.Ident = "header";

            // This string is the same one OptionCellCreated compares against cell.Ident.
            page1.Body.AddRow().AddCell("Events");

            xmlNode = page1.CreateXmlNode(false);
        }

        public override void OptionCellCreated(object sender, ValdeVan.EvviVan.Config.Base.OptionsPage.OptionCellEventArgs eventArgs)
        {
            // Base handling runs first, then only the cell whose Ident is "Events" changes.
            base.OptionCellCreated(sender, eventArgs);

            FSOptionDialog.OptionsPageCellControl cell = sender as FSOptionDialog.OptionsPageCellControl;
            if (cell != null)
            {
                if (cell.Ident == "Events")
                {
                    cell.VariableEditing = true;
                }
            }
        }

        public void ApplyValuesTo(SydaRo c)
        {
        }
    }
}
