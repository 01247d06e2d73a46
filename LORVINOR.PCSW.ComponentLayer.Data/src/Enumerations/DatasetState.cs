using System.ComponentModel;

#region REGION DATA CONTRACT ENUMARATORS

namespace LORVINOR.PCSW.ComponentLayer.Data.Enumerations
{
    /// <summary>
    /// Unknown is 0, so an unset DatasetState field reads as Unknown.
    /// </summary>
    [ReadOnly(true)]
    public enum DatasetState : int
    {
        /// <summary>
        /// The state of the device is not recognized or not available ( e.g. for long running device diag processes )
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// The device data were modified, still valid, only some mode details have to be supplied
        /// </summary>
        ValidModified = 1,
        /// <summary>
        /// The device data were modified, completely invalid
        /// </summary>
        InvalidModified = 2,

        // No dataset state received yet.
        INVALID = -1,
    }
}

#endregion
