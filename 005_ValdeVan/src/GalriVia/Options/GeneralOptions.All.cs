using ValdeVan.EvviVan.Config.Base.Options;

namespace GalriVia.Options
{
    public abstract partial class GeneralOptions
    {
        private static OptionsCollection all;

        /// <summary>
        /// Static Options collection for client access of all options. Built on first use,
        /// when every option field is set; a property, so the descriptors do not list it.
        /// </summary>
        public static OptionsCollection All
        {
            get { return all ?? (all = new OptionsCollection(new GeneralOptionDescriptors())); }
        }
    }
}
