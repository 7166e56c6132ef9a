using ValdeVan.EvviVan.Config.Base;
using ValdeVan.EvviVan.Config.Base.Options;

namespace GalriVia.Options
{
    /// <summary>
    /// The program's general options. Every public field is a static option (listed by
    /// GeneralOptionDescriptors, see All).
    /// </summary>
    public abstract partial class GeneralOptions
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
        /// Languages of the program and of the product catalogue (the xdki_&lt;lang&gt;.db read).
        /// </summary>
        public static readonly StringOption LanguageProgram = new StringOption("LanguageProgram", "DE");

        public static readonly StringOption LanguageProductCatalogue = new StringOption("LanguageProductCatalogue", "en");

        public static readonly EnumOption<RegionOption> RegionAndUnits = new EnumOption<RegionOption>("RegionAndUnits", RegionOption.Metric);

        public static readonly BoolOption OpenCommonLibraryWarning = new BoolOption("OpenCommonLibraryWarning", true);

        public static readonly BoolOption ShowObjectBrowserPreviewWindow = new BoolOption("ShowObjectBrowserPreviewWindow", true);

        public static readonly BoolOption ModelessDialogs = new BoolOption("ModelessDialogs", false);

        public static readonly BoolOption SaveNewProjectAsSingleFile = new BoolOption("SaveNewProjectAsSingleFile", false);

        public static readonly BoolOption EnableZalleviaOnlineServices = new BoolOption("EnableZalleviaOnlineServices", false);

        public static readonly BoolOption InsertLegacyValveTerminalSymbols = new BoolOption("InsertLegacyValveTerminalSymbols", false);

        /// <summary>
        /// The symbol kinds the library offers.
        /// </summary>
        public static readonly BoolOption SymbolTypePneumatic = new BoolOption("SymbolTypePneumatic", true);

        public static readonly BoolOption SymbolTypeElectric = new BoolOption("SymbolTypeElectric", true);

        public static readonly BoolOption SymbolType2DConstruction = new BoolOption("SymbolType2DConstruction", true);

        public static readonly BoolOption SymbolTypeCatalog = new BoolOption("SymbolTypeCatalog", true);

        public static readonly BoolOption SymbolTypePhoto = new BoolOption("SymbolTypePhoto", true);

        /// <summary>
        /// The folders of the user's files.
        /// </summary>
        public static readonly StringOption FolderLocationCircuits = new StringOption("FolderLocationCircuits", null);

        public static readonly StringOption FolderLocationProjects = new StringOption("FolderLocationProjects", null);

        public static readonly StringOption FolderLocationProjectTemplates = new StringOption("FolderLocationProjectTemplates", null);

        public static readonly StringOption FolderLocationLibraries = new StringOption("FolderLocationLibraries", null);

        public static readonly StringOption FolderLocationDrawingFrames = new StringOption("FolderLocationDrawingFrames", null);

        public static readonly StringOption FolderLocationListsAndTables = new StringOption("FolderLocationListsAndTables", null);

        /// <summary>
        /// Designations: formats per designating system, frame designation texts, own
        /// designation letters, numbering.
        /// </summary>
        public static readonly StringOption DesignationFormatStringFluidic = new StringOption("DesignationFormatStringFluidic", FTConst._f3e9a_);

        public static readonly StringOption DesignationFormatStringElectric = new StringOption("DesignationFormatStringElectric", FTConst._f3e99_);

        public static readonly StringOption DesignationFormatStringUserDefined = new StringOption("DesignationFormatStringUserDefined", FTConst._f3e9b_);

        public static readonly StringOption FrameFluidicDesignationText = new StringOption("FrameFluidicDesignationText", null);

        public static readonly StringOption FrameElectricDesignationText = new StringOption("FrameElectricDesignationText", null);

        public static readonly StringOption CustomDesignations = new StringOption("CustomDesignations", "");

        public static readonly StringOption ReferenceFormatString = new StringOption("ReferenceFormatString", null);

        public static readonly BoolOption VerboseDesignationVariableFormat = new BoolOption("VerboseDesignationVariableFormat", false);

        public static readonly BoolOption AutoDesignationEnumeration = new BoolOption("AutoDesignationEnumeration", true);

        public static readonly BoolOption AutoDesignationEnumLinesV7 = new BoolOption("AutoDesignationEnumLinesV7", true);

        /// <summary>
        /// Designations after EN 81346-2 instead of the classic form.
        /// </summary>
        public static readonly BoolOption ReferenceDesignationEN81346_2 = new BoolOption("ReferenceDesignationEN81346_2", false);

        /// <summary>
        /// Fonts (name, height in mm, FontStyle flags) of component and connector identifiers,
        /// cross references, automatically inserted texts and dimensions.
        /// </summary>
        public static readonly StringOption ComponentIDFont = new StringOption("ComponentIDFont", "Arial");

        public static readonly DoubleOption ComponentIDFontSize = new DoubleOption("ComponentIDFontSize", 3.5);

        public static readonly IntOption ComponentIDFontStyle = new IntOption("ComponentIDFontStyle", 0);

        public static readonly StringOption ConnectorIDFont = new StringOption("ConnectorIDFont", "Arial");

        public static readonly DoubleOption ConnectorIDFontSize = new DoubleOption("ConnectorIDFontSize", 2.5);

        public static readonly IntOption ConnectorIDFontStyle = new IntOption("ConnectorIDFontStyle", 0);

        public static readonly StringOption CrossReferenceFont = new StringOption("CrossReferenceFont", "Arial");

        public static readonly DoubleOption CrossReferenceFontSize = new DoubleOption("CrossReferenceFontSize", 2.5);

        public static readonly IntOption CrossReferenceFontStyle = new IntOption("CrossReferenceFontStyle", 0);

        public static readonly DoubleOption AutoInsertFontSize = new DoubleOption("AutoInsertFontSize", 3.5);

        public static readonly DoubleOption DimensionFontSize = new DoubleOption("DimensionFontSize", 3.5);

        /// <summary>
        /// The drawing layer of new dimensions; ValueNames holds the names of layers 0 to 255.
        /// </summary>
        public static readonly IntChoiceOption DimensionDefaultLayer = new IntChoiceOption("DimensionDefaultLayer", 1, 256);

        /// <summary>
        /// Lines: jumps where lines cross, several attribute lines in one text, the delimiter
        /// of line tokens.
        /// </summary>
        public static readonly BoolOption ShowLineJump = new BoolOption("ShowLineJump", true);

        public static readonly BoolOption OptionAllowMultiAttributeTextLines = new BoolOption("OptionAllowMultiAttributeTextLines", false);

        public static readonly StringOption LineTokenDelimiter = new StringOption("LineTokenDelimiter", ";");

        /// <summary>
        /// DXF export of texts and blocks.
        /// </summary>
        public static readonly StringOption DXFExportTextLayer = new StringOption("DXFExportTextLayer", "TEXT");

        public static readonly DoubleOption DXFExportTextScale = new DoubleOption("DXFExportTextScale", 1.0);

        public static readonly DoubleOption DXFExportTextWidthRatio = new DoubleOption("DXFExportTextWidthRatio", 1.0);

        public static readonly DoubleOption DXFExportTextInsertOffsetX = new DoubleOption("DXFExportTextInsertOffsetX", 0.0);

        public static readonly DoubleOption DXFExportTextInsertOffsetY = new DoubleOption("DXFExportTextInsertOffsetY", 0.0);

        public static readonly DoubleOption DXFExportInsertBlockZScale = new DoubleOption("DXFExportInsertBlockZScale", 1.0);

        /// <summary>
        /// Simulation: ideal lines, Grafcet mode, ambient temperature (°C) and bulk modulus of
        /// the fluid (MPa).
        /// </summary>
        public static readonly BoolOption SimIdealLines = new BoolOption("SimIdealLines", false);

        public static readonly BoolOption SimGrafcetMode = new BoolOption("SimGrafcetMode", false);

        public static readonly DoubleOption PhysicalEnvironmentAmbientTemp = new DoubleOption("PhysicalEnvironmentAmbientTemp", 20.0);

        public static readonly DoubleOption PhysicalFluidBulkModSim = new DoubleOption("PhysicalFluidBulkModSim", 1600.0);

        /// <summary>
        /// OPC UA server: port, numeric or verbose node IDs.
        /// </summary>
        public static readonly IntOption OPCUAServerPort = new IntOption("OPCUAServerPort", 4840);

        public static readonly BoolOption OPCIntegerNodeIDs = new BoolOption("OPCIntegerNodeIDs", false);

        public static readonly BoolOption OptionVerboseOPCNodeIDs = new BoolOption("OptionVerboseOPCNodeIDs", false);
    }
}
