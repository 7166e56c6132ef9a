namespace FTDomainTools
{
    /// <summary>
    /// The main window's label knowledge the object dialogs are handed (the detailed
    /// designation editor, the electric contact dialog) and pass on; none of its members is
    /// called by them.
    /// </summary>
    public class _c2ed_
    {
    }
}
