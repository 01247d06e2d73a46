/*
 * Defines two user-level scales: the FDT one numbered implicitly 0 to 3, the local one explicitly
 * 1 to 5.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public enum EnumFDTUserLevel
    {
        FDTUserLevel_enObserver,
        FDTUserLevel_enOperator,
        FDTUserLevel_enMaintenance,
        FDTUserLevel_enPlanningEngineer
    }
    public enum EnumLocalUserLevel
    {
        /// <summary>
        /// Numbering from 1 leaves 0, this enum's default value, without a named member.
        /// </summary>
        LocalUserLevel_Operator = 1,
        LocalUserLevel_Maintenance = 2,
        LocalUserLevel_Service = 3,
        LocalUserLevel_Production = 4,
        LocalUserLevel_Development = 5
    }
}
