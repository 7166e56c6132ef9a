using ValdeVan.EvviVan.Config.Base;
using ValdeVan.EvviVan.Config.Base.Options;

namespace GalriVia.Options
{
    /// <summary>
    /// The program's general options. Every public field is a static option (listed by
    /// GeneralOptionDescriptors); All must stay the last field so it sees them all set.
    /// </summary>
    public abstract class _c1cd_
    {
        /// <summary>
        /// The user's list of parts databases and the one chosen last.
        /// </summary>
        public static readonly FileStateListOption<DatabaseState> DataBases = new FileStateListOption<DatabaseState>("DataBases");

        public static readonly StringOption LastSelectedDataBase = new StringOption("LastSelectedDataBase", null);

        /// <summary>
        /// The user's list of translation tables, the one in use and the one chosen last.
        /// </summary>
        public static readonly FileStateListOption<TranslationTableState> TranslationTables = new FileStateListOption<TranslationTableState>("TranslationTables");

        public static readonly StringOption TranslationTable = new StringOption("TranslationTable", null);

        public static readonly StringOption LastSelectedTranslationTable = new StringOption("LastSelectedTranslationTable", null);

        /// <summary>
        /// Language of the product catalogue (the xdki_&lt;lang&gt;.db read).
        /// </summary>
        public static readonly StringOption LanguageProductCatalogue = new StringOption("LanguageProductCatalogue", "en");

        public static readonly BoolOption OpenCommonLibraryWarning = new BoolOption("OpenCommonLibraryWarning", true);

        public static readonly BoolOption ShowObjectBrowserPreviewWindow = new BoolOption("ShowObjectBrowserPreviewWindow", true);

        /// <summary>
        /// Designations after EN 81346-2 instead of the classic form.
        /// </summary>
        public static readonly BoolOption ReferenceDesignationEN81346_2 = new BoolOption("ReferenceDesignationEN81346_2", false);

        /// <summary>
        /// Text heights (mm) of connector identifiers, automatically inserted texts and
        /// dimensions.
        /// </summary>
        public static readonly DoubleOption ConnectorIDFontSize = new DoubleOption("ConnectorIDFontSize", 2.5);

        public static readonly DoubleOption AutoInsertFontSize = new DoubleOption("AutoInsertFontSize", 3.5);

        public static readonly DoubleOption DimensionFontSize = new DoubleOption("DimensionFontSize", 3.5);

        /// <summary>
        /// Static Options collection for client access of all options
        /// </summary>
        public static readonly OptionsCollection All = new OptionsCollection(new GeneralOptionDescriptors());
    }
}
