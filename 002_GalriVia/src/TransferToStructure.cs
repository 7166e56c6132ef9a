namespace GalriVia
{
    /// <summary>
    /// Whether a page or project folder goes into the structure when the project is transferred:
    /// eNontTransfered when nothing keeps it out, otherwise kept out by its own setting or by a
    /// folder above it.
    /// </summary>
    public enum TransferToStructure
    {
        eNontTransfered,
        eDontTransfer,
        eDontTransferInherited
    }
}
