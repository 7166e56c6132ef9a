using System.Windows.Forms;

namespace EvviVan
{
    public partial class CircuitPropertiesDialog : Form
    {
        /// <summary>
        /// The tab the properties dialog opens on (new: the callers pass it and SetupDialog picks
        /// the page from it; _e82_ asks for no particular page).
        /// </summary>
        public enum SelectOptimalTab
        {
            _e82_,
            TabDrawingFrame,
            TabPaperSize,
            TabLanguage,
            TabDesignationFormat,
            TabPageDivider,
            TabAttributes,
            TabArchive,
            TabBasicUnitLength,
            TabEncryption,
            TabReferences,
            TabCrossReferences,
            TabRepresentation
        }
    }
}
