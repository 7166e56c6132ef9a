using System.Windows.Forms;

namespace EvviVan
{
    /// <summary>
    /// The page content of the physical environment parameters in the options dialog (new: the
    /// dialog's designer creates it and nothing defined it). The dialog always removes that page
    /// (OptionsDialog constructor) and calls no member of it, so it holds nothing of its own.
    /// </summary>
    public class _c2a_ : UserControl
    {
    }

    /// <summary>
    /// The page content of the fluid properties in the options dialog (new, like _c2a_: created
    /// by the designer on a page the dialog always removes, no member called).
    /// </summary>
    public class _cc6_ : UserControl
    {
    }
}
