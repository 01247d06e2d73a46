/*
 * Numeric identifiers for actions of the HistoROM module, such as updating, loading, saving,
 * exporting and cursor updates.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Enumerations
{
  public enum HistoROMModuleActionsId
  {
    /// <summary>
    /// The values run without gaps from 114 to 131, so a new member should not reuse a value in
    /// that range.
    /// </summary>
    UpdateHistoROM = 114,
    UpdateHistoROMData = 115,
    UpdateScaleMinMax = 116,
    UpdateVisibleFilters = 117,
    CancelHistoROM = 118,
    ExportToExcel = 119,
    ResetHistoROM = 120,
    LoadHistoROM = 121,
    SaveHistoROM = 122,
    NewHistoROM = 123,
    EnableGUI = 124,
    UpdateCursorPosition = 125,
    UpdateNextCursorPosition = 126,
    UpdatePreviousCursorPosition = 127,
    UpdateVisibleCursor = 128,
    UpdateActiveCursor = 129,
    UpdateEnableAreas = 130,
    UpdateRequest = 131
  }
}
