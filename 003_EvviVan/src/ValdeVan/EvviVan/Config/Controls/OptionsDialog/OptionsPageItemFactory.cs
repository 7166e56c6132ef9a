/*
 * Creates options page items by handing an identifier, an option, its collection and the dialog
 * control straight to the item's constructor.
 */
namespace ValdeVan.EvviVan.Config.Controls.OptionsDialog
{
    public class OptionsPageItemFactory
    {
        /// <summary>
        /// Virtual, so a derived factory can override Create to build a different item from the
        /// same four arguments.
        /// </summary>
        public virtual ValdeVan.EvviVan.Config.Base.OptionsPage._c35f_ Create(string ident, ValdeVan.EvviVan.Config.Base.Options.IOption option, ValdeVan.EvviVan.Config.Base.Options.OptionsCollection options, ValdeVan.EvviVan.Config.Base.OptionsPage._f5966_ optionsDialogControl)
        {
            return new ValdeVan.EvviVan.Config.Base.OptionsPage._c35f_(ident, option, options, optionsDialogControl);
        }
    }
}
