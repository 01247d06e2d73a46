namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Offline conversions of the dependency rules (LE_CstLinType_1_OfflineDep): a level unit of
    /// LevelWithConversion_ENUM16 turned into the customer output unit of CustomOutputUnit_ENUM16 that
    /// names the same unit.
    /// </summary>
    public class OfflineCalculation
    {
        /// <summary>
        /// The CustomOutputUnit_ENUM16 code of the unit that <paramref name="levelWithConversion"/>
        /// (a LevelWithConversion_ENUM16 code) names; a code with no counterpart comes back unchanged.
        /// </summary>
        public ushort Convert_LevelWithConversion_To_CstOutputUnit(ushort levelWithConversion)
        {
            switch ((LevelWithConversion_ENUM16.LevelWithConversion_ENUM16_List)levelWithConversion)
            {
                case LevelWithConversion_ENUM16.LevelWithConversion_ENUM16_List.LevelWithConversion_PercentWithConversion:
                    return (ushort)CustomOutputUnit_ENUM16.CustomOutputUnit_ENUM16_List.CustomOutputUnit_Percent;
                case LevelWithConversion_ENUM16.LevelWithConversion_ENUM16_List.LevelWithConversion_MeterPercentWithConversion:
                    return (ushort)CustomOutputUnit_ENUM16.CustomOutputUnit_ENUM16_List.CustomOutputUnit_MeterPercent;
                case LevelWithConversion_ENUM16.LevelWithConversion_ENUM16_List.LevelWithConversion_milliMeterPercentWithConversion:
                    return (ushort)CustomOutputUnit_ENUM16.CustomOutputUnit_ENUM16_List.CustomOutputUnit_milliMeterPercent;
                case LevelWithConversion_ENUM16.LevelWithConversion_ENUM16_List.LevelWithConversion_FootPercentWithConversion:
                    return (ushort)CustomOutputUnit_ENUM16.CustomOutputUnit_ENUM16_List.CustomOutputUnit_FootPercent;
                case LevelWithConversion_ENUM16.LevelWithConversion_ENUM16_List.LevelWithConversion_InchPercentWithConversion:
                    return (ushort)CustomOutputUnit_ENUM16.CustomOutputUnit_ENUM16_List.CustomOutputUnit_InchPercent;
                default:
                    return levelWithConversion;
            }
        }
    }
}
