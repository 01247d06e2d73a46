using System.ComponentModel;

#region REGION DATA CONTRACT ENUMARATORS
namespace LORVINOR.PCSW.ComponentLayer.Data.Enumerations
{
    /// <summary>
    /// Unknown is 99 while Observer is 0, so an unset field reads as Observer. In numeric
    /// comparisons, Unknown ranks above every role.
    /// </summary>
    [ReadOnly(true)]
    public enum UserRole : byte
    {
        /// <summary>
        /// not logged in , not authenticated
        /// </summary>
        Unknown = 0x63,

        /// <summary>
        /// only alive info
        /// </summary>
        Observer = 0,
        /// <summary>
        /// read only at devices
        /// </summary>
        Operator = 1,
        /// <summary>
        /// may force cycles, edit reserved device params after consultation of a planiging engineer
        /// </summary>
        Maintenance = 2,
        /// <summary>
        /// may change any device param, force status change after consultation of a manufacturers specialized  engineer
        /// </summary>
        planningEngineer = 3,

        // Device user roles (role byte 0x00 to 0x03 of the device), named by the CoDIA GUI data model.
        READ = 4,
        MAINTENANCE = 5,
        EXPERT = 6,
        SERVICE = 7,

        UNKNOWN = Unknown
    }

}
#endregion
