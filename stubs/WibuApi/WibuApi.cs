// Stand-in for the licence dongle API (WibuApi): the outside library and the dongle it reads are not
// available here. It knows no licence: it gives no licence information and every licence check
// refuses.

/// <summary>
/// The licence dongle API as the save confirmation (_confirm_save) calls it. Stand-in: no dongle and
/// no licence exist, so GetWibuInfo finds no licence information (null) and CheckWibuLicense
/// refuses (false), whatever it is given.
/// </summary>
public static class WibuApi
{
    /// <summary>
    /// The licence information of the dongle for the given caller and slot; null: none found.
    /// </summary>
    public static string GetWibuInfo(string caller, int slot)
    {
        return null;
    }

    /// <summary>
    /// Whether the licence information grants the given domains: never, as there is no licence.
    /// </summary>
    public static bool CheckWibuLicense(string info, int domains)
    {
        return false;
    }
}
