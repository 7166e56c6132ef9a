/*
 * Option handler for a component properties dialog: it keeps the dialog passed at construction,
 * forwards the cell-created, value-changed and clicked option events unchanged to its base class,
 * and exposes one shared en-US number format.
 */
using ValdeVan.EvviVan.Config.Base.OptionsPage;
using ValdeVan.EvviVan.Config.Controls.PropertiesDialog;
using ValdeVan.EvviVan.Config.Controls.PropertiesDialog.RuntimeTable;
using ValdeVan.EvviVan.Config.Controls.PropertiesDialog.SysVarGroup;
using ValdeVan.EvviVan.Config.Controls.PropertiesDialog.SysVarRuntimeTable;
using ValdeVan.EvviVan.Config.Resources;
using ValdeVan.EvviVan.DeviceDriverContainer;
using ValdeVan.EvviVan.DevTags;
using ValdeVan.EvviVan.Server.Controls;
using ValdeVan.EvviVan.Server.Controls.PropertiesDialogNew;
using ValdeVan.EvviVan.SysVarContainer;
using ValdeVan.EvviVan.Tags;
using ValdeVan.EvviVan.Tags.Controls.TagPropertiesDialog;
using ValdeVan.EvviVan.Tags.Controls.TagPropertiesNew;
using System.Globalization;

namespace EvviVan
{
    class PropertiesDialogOptionHandler : _c387_
    {
        /// <summary>
        /// Set once by the constructor to the dialog this handler was built for.
        /// </summary>
        private ComponentPropertiesDialog Dlg;
        public PropertiesDialogOptionHandler(ComponentPropertiesDialog Dlg)
        {
            this.Dlg = Dlg;
        }
        #region Events
        /// <summary>
        /// This and the next two overrides add no behaviour; each passes the same sender and
        /// arguments straight to the base implementation.
        /// </summary>
        public override void OptionCellCreated(object sender, _c354_ eventArgs)
        {
            base.OptionCellCreated(sender, eventArgs);
        }

        public override void AfterOptionValueChanged(object sender, _c354_ eventArgs)
        {
            base.AfterOptionValueChanged(sender, eventArgs);
        }

        public override void OptionClicked(object sender, _c354_ eventArgs)
        {
            base.OptionClicked(sender, eventArgs);
        }
        /// <summary>
        /// Passing false ignores the user's regional overrides, so formatting and parsing with this
        /// always use default en-US rules, e.g. 1.5 written with a period.
        /// </summary>
        public static NumberFormatInfo EnUsNumberFormat = new CultureInfo("en-US", false).NumberFormat;
        #endregion
    }
}
