namespace GalriVia.Options
{
    public abstract partial class GeneralOptions
    {
        /// <summary>
        /// The attributes shown automatically beside components.
        /// </summary>
        public static readonly AutoAttribDisplayOption AutoAttribDisplay = new AutoAttribDisplayOption("AutoAttribDisplay");
    }
}
