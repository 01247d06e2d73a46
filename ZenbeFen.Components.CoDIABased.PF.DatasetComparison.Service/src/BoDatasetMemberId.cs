namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// Members of the comparison module's BO dataset that the GUI reads and writes. The value is
    /// also the client reference of a read or write request, so a response maps back to its
    /// member by a cast.
    /// </summary>
    public enum BoDatasetMemberId
    {
        /// <summary>The comparison configuration: the "show only differences" flag (a boolean).</summary>
        Configuration = 0,

        /// <summary>The compare mode of the panel; it has no member in the BO dataset.</summary>
        CompareMode = 1,

        /// <summary>Change marker of the displayed comparison result (a 32 bit tick count).</summary>
        CmpResultTimestamp = 2
    }
}
