/*
 * Cursor request codes 1 to 7, each with a second name that has the same value. Either name can be
 * used.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Enumerations
{
  /// <summary>
  /// Cursor Anforderungen
  /// </summary>
  public enum CursorRequests
  {
    NextPosition = 1,
    PreviousPosition = 2,
    VisibleCursor = 3,
    ActivCursor = 4,
    PositionDiagram = 5,
    PositionList = 6,
    ClickedOnShape = 7,
    /// <summary>
    /// The aliases share values with the names above, so Enum.ToString may return either name for a
    /// given value.
    /// </summary>
    Next = NextPosition,
    Previous = PreviousPosition,
    Visible = VisibleCursor,
    Activate = ActivCursor,
    Jump = PositionDiagram,
    JumpToEntry = PositionList,
    MarkerLabelSync = ClickedOnShape
  }
}
