/*
 * Bit flags for which curve channels and which event categories are shown, so filters can be
 * combined with bitwise OR. The four channels use the bits 0x1 to 0x8 and the five event
 * categories use 0x10 to 0x100. Every later name is an alias for one of these bits.
 */
using System;

namespace LORVINOR.CoDIA.HistoROM.Common.Enumerations
{
  /// <summary>
  /// Kanalfilter und Eventfilter
  /// </summary>
  [Flags]
  public enum HistoROMFilters
  {
    /// <summary>
    /// Zero means nothing is visible. A HasFlag test against this value is always true, so test for
    /// it with equality.
    /// </summary>
    NoneVisible = 0x0000,
    ChannnelOneVisible = 0x0001,
    ChannnelTwoVisible = 0x0002,
    ChannnelThreeVisible = 0x0004,
    ChannnelFourVisible = 0x0008,
    /// <summary>
    /// The event bits start above the channel bits, so the two groups never overlap. For example,
    /// Channel1 | EventFailureVisible = 0x11.
    /// </summary>
    EventFailureVisible = 0x10,
    EventFunctionCheckVisible = 0x20,
    EventOutOfSpecificationVisible = 0x40,
    EventMaintenanceRequiredVisible = 0x80,
    EventInformationVisible = 0x100,
    None = NoneVisible,
    CurveNone = NoneVisible,
    Channel1 = ChannnelOneVisible,
    Channel2 = ChannnelTwoVisible,
    Channel3 = ChannnelThreeVisible,
    Channel4 = ChannnelFourVisible,
    FilterOne = ChannnelOneVisible,
    FilterTwo = ChannnelTwoVisible,
    FilterThree = ChannnelThreeVisible,
    FilterFour = ChannnelFourVisible,
    kIndexFilterNone = NoneVisible,
    kIndexFilterFailure = EventFailureVisible,
    kIndexFilterCheck = EventFunctionCheckVisible,
    kIndexFilterOutOfSpec = EventOutOfSpecificationVisible,
    kIndexFilterMaintenance = EventMaintenanceRequiredVisible,
    kIndexFilterInfo = EventInformationVisible,
    /// <summary>
    /// These names share the event bits, so testing FirmwareChange is the same as testing
    /// EventFailureVisible.
    /// </summary>
    FirmwareChange = EventFailureVisible,
    SensorConfigurationChange = EventFunctionCheckVisible,
    StatusDiagnosisMessage = EventOutOfSpecificationVisible,
    StatusPower = EventMaintenanceRequiredVisible,
    StatusMaxMinValue = EventInformationVisible,
  }
}
