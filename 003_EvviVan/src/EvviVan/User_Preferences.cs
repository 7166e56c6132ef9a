namespace EvviVan
{
    /// <summary>
    /// Settings of the user's licence (new: the save confirmation _confirm_save reads
    /// LicenseNoneFloatStatus and nothing defined it).
    /// </summary>
    public static class User_Preferences
    {
        /// <summary>
        /// The user's licence is a fixed one (not floating), as the licence states it; false while
        /// no licence says so.
        /// </summary>
        public static bool LicenseNoneFloatStatus;
    }
}
