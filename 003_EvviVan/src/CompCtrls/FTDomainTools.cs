namespace FTDomainTools
{
    /// <summary>
    /// The main window's domain tool set handed on to the contact and designation editors
    /// (ElectricContactDialog, LabelCtrl._c281_, the designation control); none of them calls a
    /// member of it, they only keep it.
    /// </summary>
    public class _c2ed_
    {
    }
}
