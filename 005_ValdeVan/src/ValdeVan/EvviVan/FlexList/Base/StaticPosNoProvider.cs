namespace ValdeVan.EvviVan.FlexList.Base
{
    /// <summary>
    /// The settings of the static position numbers of a parts list: whether new entries get
    /// their number at once and whether numbers given before are kept.
    /// </summary>
    public class StaticPosNoProvider
    {
        public bool AssignPositionNumbersAutomatically { get; set; }

        public bool KeepPreviouslyAssignedNumbers { get; set; } = true;

        /// <summary>
        /// A copy the dialogs change until the user confirms.
        /// </summary>
        public StaticPosNoProvider CreateCopy()
        {
            return (StaticPosNoProvider)MemberwiseClone();
        }

        /// <summary>
        /// What a renumbering covers: all entries or only those without a number, and whether the
        /// entries the user added by hand are included.
        /// </summary>
        public class RenumberSettings
        {
            public bool RenumberOnlyEmptyElements { get; set; }

            public bool IncludeUserDefinedEntries { get; set; }

            public RenumberSettings CreateCopy()
            {
                return (RenumberSettings)MemberwiseClone();
            }
        }
    }
}
