using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// Names of the data objects of the comparison module's BO dataset (the fields of its
    /// container root), as GUI and BO both address them.
    /// </summary>
    public sealed class BoDatasetNames
    {
        /// <summary>Boolean: the result shows only the parameters that differ.</summary>
        public const string ShowOnlyDifferences = "ShowOnlyDifferences";

        /// <summary>Integer: changed by the GUI whenever the displayed result changes.</summary>
        public const string DisplayDataChanged = "DisplayDataChanged";

        private BoDatasetNames()
        {
        }

        /// <summary>
        /// The data object name of a member. A member without a BO dataset object
        /// (<see cref="BoDatasetMemberId.CompareMode"/>) is refused with an ArgumentException.
        /// </summary>
        public static string FromMemberId(BoDatasetMemberId memberId)
        {
            switch (memberId)
            {
                case BoDatasetMemberId.Configuration:
                    return ShowOnlyDifferences;
                case BoDatasetMemberId.CmpResultTimestamp:
                    return DisplayDataChanged;
                default:
                    throw new ArgumentException(String.Format("BoDatasetMemberId {0} has no data object in the BO dataset.", memberId), "memberId");
            }
        }
    }
}
